namespace ValvaVan.View.Facturacion
{
    partial class frmGeneralSepa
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
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevo = new System.Windows.Forms.ToolStripLabel();
            this.dgvRemesas = new System.Windows.Forms.DataGridView();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemesas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.dgvRemesas);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.Size = new System.Drawing.Size(770, 530);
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
            this.mshFormulario.Size = new System.Drawing.Size(770, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // tspMenu
            // 
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.Location = new System.Drawing.Point(0, 24);
            this.tspMenu.Size = new System.Drawing.Size(770, 27);
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbRecargar, this.tsbNuevo });
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.TabIndex = 2;
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Text = "FAC_RECARGAR";
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            // 
            // tsbNuevo
            // 
            this.tsbNuevo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevo.Text = "SEPA_NUEVO_ADEUDO";
            this.tsbNuevo.Name = "tsbNuevo";
            this.tsbNuevo.Click += new System.EventHandler(this.tsbNuevo_Click);
            // 
            // dgvRemesas
            // 
            this.dgvRemesas.AllowUserToAddRows = false;
            this.dgvRemesas.AllowUserToDeleteRows = false;
            this.dgvRemesas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRemesas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRemesas.BackgroundColor = System.Drawing.Color.White;
            this.dgvRemesas.Location = new System.Drawing.Point(12, 60);
            this.dgvRemesas.Size = new System.Drawing.Size(746, 460);
            this.dgvRemesas.ReadOnly = true;
            this.dgvRemesas.RowHeadersVisible = false;
            this.dgvRemesas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemesas.Name = "dgvRemesas";
            this.dgvRemesas.TabIndex = 3;
            // 
            // frmGeneralSepa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(780, 540);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralSepa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_SEPA";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemesas)).EndInit();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbNuevo;
        private System.Windows.Forms.DataGridView dgvRemesas;
    }
}
