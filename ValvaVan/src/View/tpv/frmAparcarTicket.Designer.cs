namespace ValvaVan.View.Tpv
{
    partial class frmAparcarTicket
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
            this.lblNombreTicket = new System.Windows.Forms.Label();
            this.txtNombreTicket = new System.Windows.Forms.TextBox();
            this.btnTeclado = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblNombreTicket);
            this.pnlPrincipal.Controls.Add(this.txtNombreTicket);
            this.pnlPrincipal.Controls.Add(this.btnTeclado);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(410, 200);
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
            this.mshFormulario.Size = new System.Drawing.Size(410, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // lblNombreTicket
            // 
            this.lblNombreTicket.AutoSize = true;
            this.lblNombreTicket.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblNombreTicket.Location = new System.Drawing.Point(20, 45);
            this.lblNombreTicket.Name = "lblNombreTicket";
            this.lblNombreTicket.Size = new System.Drawing.Size(120, 19);
            this.lblNombreTicket.TabIndex = 1;
            this.lblNombreTicket.Text = "TPV_NOMBRE";
            // 
            // txtNombreTicket
            // 
            this.txtNombreTicket.Font = new System.Drawing.Font("Calibri", 16F);
            this.txtNombreTicket.Location = new System.Drawing.Point(20, 75);
            this.txtNombreTicket.MaxLength = 60;
            this.txtNombreTicket.Name = "txtNombreTicket";
            this.txtNombreTicket.Size = new System.Drawing.Size(300, 34);
            this.txtNombreTicket.TabIndex = 0;
            this.txtNombreTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNombreTicket_KeyPress);
            // 
            // btnTeclado
            // 
            this.btnTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeclado.Location = new System.Drawing.Point(330, 75);
            this.btnTeclado.Name = "btnTeclado";
            this.btnTeclado.Size = new System.Drawing.Size(60, 34);
            this.btnTeclado.TabIndex = 2;
            this.btnTeclado.TabStop = false;
            this.btnTeclado.Text = "⌨";
            this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(230, 135);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 50);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_APARCAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAparcarTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmAparcarTicket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_APARCAR_TICKET";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmAparcarTicket_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblNombreTicket;
        private System.Windows.Forms.TextBox txtNombreTicket;
        private System.Windows.Forms.Button btnTeclado;
        private System.Windows.Forms.Button btnGuardar;
    }
}
