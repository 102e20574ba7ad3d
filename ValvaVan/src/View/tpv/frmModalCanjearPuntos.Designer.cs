namespace ValvaVan.View.Tpv
{
    partial class frmModalCanjearPuntos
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
            this.lblDisponibles = new System.Windows.Forms.Label();
            this.lblPuntos = new System.Windows.Forms.Label();
            this.nudPuntos = new Velvavan.NumericUpDownButtons();
            this.lblValor = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblDisponibles);
            this.pnlPrincipal.Controls.Add(this.lblPuntos);
            this.pnlPrincipal.Controls.Add(this.nudPuntos);
            this.pnlPrincipal.Controls.Add(this.lblValor);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(430, 250);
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
            this.mshFormulario.Size = new System.Drawing.Size(430, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // lblDisponibles
            // 
            this.lblDisponibles.Location = new System.Drawing.Point(20, 40);
            this.lblDisponibles.Name = "lblDisponibles";
            this.lblDisponibles.Size = new System.Drawing.Size(390, 25);
            this.lblDisponibles.TabIndex = 1;
            // 
            // lblPuntos
            // 
            this.lblPuntos.AutoSize = true;
            this.lblPuntos.Location = new System.Drawing.Point(20, 92);
            this.lblPuntos.Name = "lblPuntos";
            this.lblPuntos.Size = new System.Drawing.Size(120, 19);
            this.lblPuntos.TabIndex = 2;
            this.lblPuntos.Text = "CONSUMIR_PUNTOS";
            // 
            // nudPuntos
            // 
            this.nudPuntos.DecimalPlaces = 0;
            this.nudPuntos.Increment = 1;
            this.nudPuntos.Location = new System.Drawing.Point(200, 82);
            this.nudPuntos.Maximum = 0;
            this.nudPuntos.Minimum = 0;
            this.nudPuntos.Name = "nudPuntos";
            this.nudPuntos.Size = new System.Drawing.Size(210, 40);
            this.nudPuntos.TabIndex = 0;
            this.nudPuntos.ValueChanged += new System.EventHandler(this.nudPuntos_ValueChanged);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(20, 135);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(390, 25);
            this.lblValor.TabIndex = 3;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(230, 180);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(180, 55);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "DESEO_CANJEAR_PUNTOS";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalCanjearPuntos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalCanjearPuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PUNTOS_DE_FIDELIDAD";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalCanjearPuntos_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblDisponibles;
        private System.Windows.Forms.Label lblPuntos;
        private Velvavan.NumericUpDownButtons nudPuntos;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Button btnGuardar;
    }
}
