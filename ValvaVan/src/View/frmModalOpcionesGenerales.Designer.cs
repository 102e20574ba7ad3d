namespace ValvaVan.View
{
    partial class frmModalOpcionesGenerales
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

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.gbxCorreo = new System.Windows.Forms.GroupBox();
            this.lblServidorSmtp = new System.Windows.Forms.Label();
            this.txtServidorSmtp = new System.Windows.Forms.TextBox();
            this.lblPuertoSmtp = new System.Windows.Forms.Label();
            this.txtPuertoSmtp = new System.Windows.Forms.TextBox();
            this.lblUsuarioSmtp = new System.Windows.Forms.Label();
            this.txtUsuarioSmtp = new System.Windows.Forms.TextBox();
            this.lblContrasenaSmtp = new System.Windows.Forms.Label();
            this.txtContrasenaSmtp = new System.Windows.Forms.TextBox();
            this.lblRemitente = new System.Windows.Forms.Label();
            this.txtRemitente = new System.Windows.Forms.TextBox();
            this.chkSsl = new System.Windows.Forms.CheckBox();
            this.gbxFuncionalidades = new System.Windows.Forms.GroupBox();
            this.chkTrackingEcologico = new System.Windows.Forms.CheckBox();
            this.chkLotesCaducidad = new System.Windows.Forms.CheckBox();
            this.btnImpresoras = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.gbxCorreo.SuspendLayout();
            this.gbxFuncionalidades.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.gbxCorreo);
            this.pnlPrincipal.Controls.Add(this.gbxFuncionalidades);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(390, 370);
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
            this.mshFormulario.Size = new System.Drawing.Size(390, 24);
            this.mshFormulario.TabIndex = 1;
            // 
            // lblServidorSmtp
            // 
            this.lblServidorSmtp.Location = new System.Drawing.Point(10, 22);
            this.lblServidorSmtp.Name = "lblServidorSmtp";
            this.lblServidorSmtp.Size = new System.Drawing.Size(165, 20);
            this.lblServidorSmtp.TabIndex = 5;
            this.lblServidorSmtp.Text = "INST_SERVIDOR";
            this.lblServidorSmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServidorSmtp
            // 
            this.txtServidorSmtp.Location = new System.Drawing.Point(180, 22);
            this.txtServidorSmtp.Name = "txtServidorSmtp";
            this.txtServidorSmtp.Size = new System.Drawing.Size(180, 20);
            this.txtServidorSmtp.TabIndex = 5;
            // 
            // lblPuertoSmtp
            // 
            this.lblPuertoSmtp.Location = new System.Drawing.Point(10, 50);
            this.lblPuertoSmtp.Name = "lblPuertoSmtp";
            this.lblPuertoSmtp.Size = new System.Drawing.Size(165, 20);
            this.lblPuertoSmtp.TabIndex = 7;
            this.lblPuertoSmtp.Text = "INST_PUERTO";
            this.lblPuertoSmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPuertoSmtp
            // 
            this.txtPuertoSmtp.Location = new System.Drawing.Point(180, 50);
            this.txtPuertoSmtp.Name = "txtPuertoSmtp";
            this.txtPuertoSmtp.Size = new System.Drawing.Size(180, 20);
            this.txtPuertoSmtp.TabIndex = 7;
            // 
            // lblUsuarioSmtp
            // 
            this.lblUsuarioSmtp.Location = new System.Drawing.Point(10, 78);
            this.lblUsuarioSmtp.Name = "lblUsuarioSmtp";
            this.lblUsuarioSmtp.Size = new System.Drawing.Size(165, 20);
            this.lblUsuarioSmtp.TabIndex = 9;
            this.lblUsuarioSmtp.Text = "INST_USUARIO";
            this.lblUsuarioSmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsuarioSmtp
            // 
            this.txtUsuarioSmtp.Location = new System.Drawing.Point(180, 78);
            this.txtUsuarioSmtp.Name = "txtUsuarioSmtp";
            this.txtUsuarioSmtp.Size = new System.Drawing.Size(180, 20);
            this.txtUsuarioSmtp.TabIndex = 9;
            // 
            // lblContrasenaSmtp
            // 
            this.lblContrasenaSmtp.Location = new System.Drawing.Point(10, 106);
            this.lblContrasenaSmtp.Name = "lblContrasenaSmtp";
            this.lblContrasenaSmtp.Size = new System.Drawing.Size(165, 20);
            this.lblContrasenaSmtp.TabIndex = 11;
            this.lblContrasenaSmtp.Text = "INST_CONTRASENA";
            this.lblContrasenaSmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrasenaSmtp
            // 
            this.txtContrasenaSmtp.Location = new System.Drawing.Point(180, 106);
            this.txtContrasenaSmtp.Name = "txtContrasenaSmtp";
            this.txtContrasenaSmtp.PasswordChar = '*';
            this.txtContrasenaSmtp.Size = new System.Drawing.Size(180, 20);
            this.txtContrasenaSmtp.TabIndex = 11;
            // 
            // lblRemitente
            // 
            this.lblRemitente.Location = new System.Drawing.Point(10, 134);
            this.lblRemitente.Name = "lblRemitente";
            this.lblRemitente.Size = new System.Drawing.Size(165, 20);
            this.lblRemitente.TabIndex = 13;
            this.lblRemitente.Text = "OPC_NOMBRE_REMITENTE";
            this.lblRemitente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemitente
            // 
            this.txtRemitente.Location = new System.Drawing.Point(180, 134);
            this.txtRemitente.Name = "txtRemitente";
            this.txtRemitente.Size = new System.Drawing.Size(180, 20);
            this.txtRemitente.TabIndex = 13;
            // 
            // chkSsl
            // 
            this.chkSsl.AutoSize = true;
            this.chkSsl.Location = new System.Drawing.Point(12, 164);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.TabIndex = 14;
            this.chkSsl.Text = "OPC_USAR_SSL";
            this.chkSsl.UseVisualStyleBackColor = true;
            // 
            // gbxCorreo
            // 
            this.gbxCorreo.Controls.Add(this.lblServidorSmtp);
            this.gbxCorreo.Controls.Add(this.txtServidorSmtp);
            this.gbxCorreo.Controls.Add(this.lblPuertoSmtp);
            this.gbxCorreo.Controls.Add(this.txtPuertoSmtp);
            this.gbxCorreo.Controls.Add(this.lblUsuarioSmtp);
            this.gbxCorreo.Controls.Add(this.txtUsuarioSmtp);
            this.gbxCorreo.Controls.Add(this.lblContrasenaSmtp);
            this.gbxCorreo.Controls.Add(this.txtContrasenaSmtp);
            this.gbxCorreo.Controls.Add(this.lblRemitente);
            this.gbxCorreo.Controls.Add(this.txtRemitente);
            this.gbxCorreo.Controls.Add(this.chkSsl);
            this.gbxCorreo.Location = new System.Drawing.Point(10, 32);
            this.gbxCorreo.Name = "gbxCorreo";
            this.gbxCorreo.Size = new System.Drawing.Size(370, 200);
            this.gbxCorreo.TabIndex = 14;
            this.gbxCorreo.TabStop = false;
            this.gbxCorreo.Text = "OPC_CORREO_SMTP";
            // 
            // chkTrackingEcologico
            // 
            this.chkTrackingEcologico.AutoSize = true;
            this.chkTrackingEcologico.Location = new System.Drawing.Point(12, 24);
            this.chkTrackingEcologico.Name = "chkTrackingEcologico";
            this.chkTrackingEcologico.TabIndex = 16;
            this.chkTrackingEcologico.Text = "PRI_TRACKING_ECOLOGICO";
            this.chkTrackingEcologico.UseVisualStyleBackColor = true;
            // 
            // chkLotesCaducidad
            // 
            this.chkLotesCaducidad.AutoSize = true;
            this.chkLotesCaducidad.Location = new System.Drawing.Point(12, 52);
            this.chkLotesCaducidad.Name = "chkLotesCaducidad";
            this.chkLotesCaducidad.TabIndex = 17;
            this.chkLotesCaducidad.Text = "PRI_LOTE_Y_CADUCIDAD";
            this.chkLotesCaducidad.UseVisualStyleBackColor = true;
            // 
            // btnImpresoras
            // 
            this.btnImpresoras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpresoras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImpresoras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpresoras.Location = new System.Drawing.Point(200, 30);
            this.btnImpresoras.Name = "btnImpresoras";
            this.btnImpresoras.Size = new System.Drawing.Size(160, 30);
            this.btnImpresoras.Text = "CONFIGURACION_IMPRESORAS";
            this.btnImpresoras.Click += new System.EventHandler(this.btnImpresoras_Click);
            // 
            // gbxFuncionalidades
            // 
            this.gbxFuncionalidades.Controls.Add(this.chkTrackingEcologico);
            this.gbxFuncionalidades.Controls.Add(this.chkLotesCaducidad);
            this.gbxFuncionalidades.Controls.Add(this.btnImpresoras);
            this.gbxFuncionalidades.Location = new System.Drawing.Point(10, 240);
            this.gbxFuncionalidades.Name = "gbxFuncionalidades";
            this.gbxFuncionalidades.Size = new System.Drawing.Size(370, 80);
            this.gbxFuncionalidades.TabIndex = 17;
            this.gbxFuncionalidades.TabStop = false;
            this.gbxFuncionalidades.Text = "OPC_FUNCIONALIDADES";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(170, 330);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 30);
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "INST_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(280, 330);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 19;
            this.btnGuardar.Text = "INST_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalOpcionesGenerales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(400, 380);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalOpcionesGenerales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRI_OPCIONES_GENERALES";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gbxCorreo.ResumeLayout(false);
            this.gbxCorreo.PerformLayout();
            this.gbxFuncionalidades.ResumeLayout(false);
            this.gbxFuncionalidades.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.GroupBox gbxCorreo;
        private System.Windows.Forms.Label lblServidorSmtp;
        private System.Windows.Forms.TextBox txtServidorSmtp;
        private System.Windows.Forms.Label lblPuertoSmtp;
        private System.Windows.Forms.TextBox txtPuertoSmtp;
        private System.Windows.Forms.Label lblUsuarioSmtp;
        private System.Windows.Forms.TextBox txtUsuarioSmtp;
        private System.Windows.Forms.Label lblContrasenaSmtp;
        private System.Windows.Forms.TextBox txtContrasenaSmtp;
        private System.Windows.Forms.Label lblRemitente;
        private System.Windows.Forms.TextBox txtRemitente;
        private System.Windows.Forms.CheckBox chkSsl;
        private System.Windows.Forms.GroupBox gbxFuncionalidades;
        private System.Windows.Forms.CheckBox chkTrackingEcologico;
        private System.Windows.Forms.CheckBox chkLotesCaducidad;
        private System.Windows.Forms.Button btnImpresoras;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnGuardar;
    }
}
