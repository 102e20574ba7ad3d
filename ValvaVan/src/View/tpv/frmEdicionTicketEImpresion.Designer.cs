namespace ValvaVan.View.Tpv
{
    partial class frmEdicionTicketEImpresion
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
            this.lblEditable = new System.Windows.Forms.Label();
            this.swcEditable = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblImprimible = new System.Windows.Forms.Label();
            this.swcImprimible = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblEditable);
            this.pnlPrincipal.Controls.Add(this.swcEditable);
            this.pnlPrincipal.Controls.Add(this.lblImprimible);
            this.pnlPrincipal.Controls.Add(this.swcImprimible);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(380, 220);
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
            this.mshFormulario.Size = new System.Drawing.Size(380, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // lblEditable
            // 
            this.lblEditable.AutoSize = true;
            this.lblEditable.Location = new System.Drawing.Point(20, 55);
            this.lblEditable.Name = "lblEditable";
            this.lblEditable.Size = new System.Drawing.Size(150, 19);
            this.lblEditable.TabIndex = 1;
            this.lblEditable.Text = "TPV_TICKET_EDITABLE";
            // 
            // swcEditable
            // 
            this.swcEditable.Location = new System.Drawing.Point(250, 48);
            this.swcEditable.Name = "swcEditable";
            this.swcEditable.OffText = "NO";
            this.swcEditable.OnText = "SI";
            this.swcEditable.Size = new System.Drawing.Size(110, 36);
            this.swcEditable.TabIndex = 2;
            // 
            // lblImprimible
            // 
            this.lblImprimible.AutoSize = true;
            this.lblImprimible.Location = new System.Drawing.Point(20, 110);
            this.lblImprimible.Name = "lblImprimible";
            this.lblImprimible.Size = new System.Drawing.Size(150, 19);
            this.lblImprimible.TabIndex = 3;
            this.lblImprimible.Text = "TPV_TICKET_IMPRIMIBLE";
            // 
            // swcImprimible
            // 
            this.swcImprimible.Location = new System.Drawing.Point(250, 103);
            this.swcImprimible.Name = "swcImprimible";
            this.swcImprimible.OffText = "NO";
            this.swcImprimible.OnText = "SI";
            this.swcImprimible.Size = new System.Drawing.Size(110, 36);
            this.swcImprimible.TabIndex = 4;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(200, 158);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 50);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmEdicionTicketEImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(390, 230);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmEdicionTicketEImpresion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_EDITAR_E_IMPRIMIR";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmEdicionTicketEImpresion_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblEditable;
        private DevComponents.DotNetBar.Controls.SwitchButton swcEditable;
        private System.Windows.Forms.Label lblImprimible;
        private DevComponents.DotNetBar.Controls.SwitchButton swcImprimible;
        private System.Windows.Forms.Button btnGuardar;
    }
}
