namespace ValvaVan.View.Facturacion
{
    partial class frmTypeAndPurposeSEPA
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
            this.lblTipo = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.lblProposito = new System.Windows.Forms.Label();
            this.cmbProposito = new System.Windows.Forms.ComboBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.cmbTipo);
            this.pnlPrincipal.Controls.Add(this.lblProposito);
            this.pnlPrincipal.Controls.Add(this.cmbProposito);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(310, 160);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.TabIndex = 0;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Size = new System.Drawing.Size(310, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(12, 40);
            this.lblTipo.Size = new System.Drawing.Size(100, 20);
            this.lblTipo.Text = "CAT_TIPO";
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.TabIndex = 2;
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new System.Drawing.Point(120, 37);
            this.cmbTipo.Size = new System.Drawing.Size(178, 21);
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.TabIndex = 3;
            // 
            // lblProposito
            // 
            this.lblProposito.Location = new System.Drawing.Point(12, 70);
            this.lblProposito.Size = new System.Drawing.Size(100, 20);
            this.lblProposito.Text = "SEPA_PROPOSITO";
            this.lblProposito.Name = "lblProposito";
            this.lblProposito.TabIndex = 4;
            // 
            // cmbProposito
            // 
            this.cmbProposito.Location = new System.Drawing.Point(120, 67);
            this.cmbProposito.Size = new System.Drawing.Size(178, 21);
            this.cmbProposito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProposito.Name = "cmbProposito";
            this.cmbProposito.TabIndex = 5;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(178, 115);
            this.btnGuardar.Size = new System.Drawing.Size(120, 30);
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmTypeAndPurposeSEPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTypeAndPurposeSEPA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_SEPA";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Label lblProposito;
        private System.Windows.Forms.ComboBox cmbProposito;
        private System.Windows.Forms.Button btnGuardar;
    }
}
