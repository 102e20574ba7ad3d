namespace ValvaVan.View.Tpv
{
    partial class frmModalSeleccionaBolsa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnBolsa1 = new System.Windows.Forms.Button();
            this.btnBolsa2 = new System.Windows.Forms.Button();
            this.btnBolsa3 = new System.Windows.Forms.Button();
            this.btnBolsa4 = new System.Windows.Forms.Button();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.nudCantidad = new Velvavan.NumericUpDownButtons();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnBolsa1);
            this.pnlPrincipal.Controls.Add(this.btnBolsa2);
            this.pnlPrincipal.Controls.Add(this.btnBolsa3);
            this.pnlPrincipal.Controls.Add(this.btnBolsa4);
            this.pnlPrincipal.Controls.Add(this.lblCantidad);
            this.pnlPrincipal.Controls.Add(this.nudCantidad);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(440, 360);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(440, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // btnBolsa1
            // 
            this.btnBolsa1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBolsa1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBolsa1.Location = new System.Drawing.Point(20, 40);
            this.btnBolsa1.Name = "btnBolsa1";
            this.btnBolsa1.Size = new System.Drawing.Size(195, 120);
            this.btnBolsa1.TabIndex = 1;
            this.btnBolsa1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBolsa1.Click += new System.EventHandler(this.btnBolsa_Click);
            // 
            // btnBolsa2
            // 
            this.btnBolsa2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBolsa2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBolsa2.Location = new System.Drawing.Point(225, 40);
            this.btnBolsa2.Name = "btnBolsa2";
            this.btnBolsa2.Size = new System.Drawing.Size(195, 120);
            this.btnBolsa2.TabIndex = 2;
            this.btnBolsa2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBolsa2.Click += new System.EventHandler(this.btnBolsa_Click);
            // 
            // btnBolsa3
            // 
            this.btnBolsa3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBolsa3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBolsa3.Location = new System.Drawing.Point(20, 170);
            this.btnBolsa3.Name = "btnBolsa3";
            this.btnBolsa3.Size = new System.Drawing.Size(195, 120);
            this.btnBolsa3.TabIndex = 3;
            this.btnBolsa3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBolsa3.Click += new System.EventHandler(this.btnBolsa_Click);
            // 
            // btnBolsa4
            // 
            this.btnBolsa4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBolsa4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBolsa4.Location = new System.Drawing.Point(225, 170);
            this.btnBolsa4.Name = "btnBolsa4";
            this.btnBolsa4.Size = new System.Drawing.Size(195, 120);
            this.btnBolsa4.TabIndex = 4;
            this.btnBolsa4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBolsa4.Click += new System.EventHandler(this.btnBolsa_Click);
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(20, 312);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(100, 19);
            this.lblCantidad.TabIndex = 5;
            this.lblCantidad.Text = "TPV_CANTIDAD";
            // 
            // nudCantidad
            // 
            this.nudCantidad.DecimalPlaces = 0;
            this.nudCantidad.Increment = 1;
            this.nudCantidad.Location = new System.Drawing.Point(225, 302);
            this.nudCantidad.Maximum = 1000;
            this.nudCantidad.Minimum = 1;
            this.nudCantidad.Name = "nudCantidad";
            this.nudCantidad.Size = new System.Drawing.Size(195, 40);
            this.nudCantidad.TabIndex = 6;
            this.nudCantidad.Value = 1;
            // 
            // frmModalSeleccionaBolsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(450, 370);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalSeleccionaBolsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_BOLSAS";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalSeleccionaBolsa_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnBolsa1;
        private System.Windows.Forms.Button btnBolsa2;
        private System.Windows.Forms.Button btnBolsa3;
        private System.Windows.Forms.Button btnBolsa4;
        private System.Windows.Forms.Label lblCantidad;
        private Velvavan.NumericUpDownButtons nudCantidad;
    }
}
