namespace ValvaVan.View
{
    partial class frmModalEditarConexion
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
            this.lblNombreConexion = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.gbxFtp = new System.Windows.Forms.GroupBox();
            this.lblServidorFtp = new System.Windows.Forms.Label();
            this.txtServidorFtp = new System.Windows.Forms.TextBox();
            this.lblUsuarioFtp = new System.Windows.Forms.Label();
            this.txtUsuarioFtp = new System.Windows.Forms.TextBox();
            this.lblContrasenaFtp = new System.Windows.Forms.Label();
            this.txtContrasenaFtp = new System.Windows.Forms.TextBox();
            this.lblPuertoFtp = new System.Windows.Forms.Label();
            this.txtPuertoFtp = new System.Windows.Forms.TextBox();
            this.lblRutaFtp = new System.Windows.Forms.Label();
            this.txtRutaFtp = new System.Windows.Forms.TextBox();
            this.chkModoPasivo = new System.Windows.Forms.CheckBox();
            this.chkSFTP = new System.Windows.Forms.CheckBox();
            this.chkAutofirmado = new System.Windows.Forms.CheckBox();
            this.gbxBaseDatos = new System.Windows.Forms.GroupBox();
            this.lblServidorBd = new System.Windows.Forms.Label();
            this.txtServidorBd = new System.Windows.Forms.TextBox();
            this.lblBaseDatos = new System.Windows.Forms.Label();
            this.txtBaseDatos = new System.Windows.Forms.TextBox();
            this.lblUsuarioBd = new System.Windows.Forms.Label();
            this.txtUsuarioBd = new System.Windows.Forms.TextBox();
            this.lblContrasenaBd = new System.Windows.Forms.Label();
            this.txtContrasenaBd = new System.Windows.Forms.TextBox();
            this.lblPuertoBd = new System.Windows.Forms.Label();
            this.txtPuertoBd = new System.Windows.Forms.TextBox();
            this.lblCookieKey = new System.Windows.Forms.Label();
            this.txtCookieKey = new System.Windows.Forms.TextBox();
            this.lblUrlWeb = new System.Windows.Forms.Label();
            this.txtUrlWeb = new System.Windows.Forms.TextBox();
            this.lblPrefijoTablas = new System.Windows.Forms.Label();
            this.txtPrefijoTablas = new System.Windows.Forms.TextBox();
            this.chkTunelHttp = new System.Windows.Forms.CheckBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.gbxFtp.SuspendLayout();
            this.gbxBaseDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblNombreConexion);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.gbxFtp);
            this.pnlPrincipal.Controls.Add(this.gbxBaseDatos);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(590, 400);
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
            this.mshFormulario.Size = new System.Drawing.Size(590, 24);
            this.mshFormulario.TabIndex = 1;
            // 
            // lblNombreConexion
            // 
            this.lblNombreConexion.Location = new System.Drawing.Point(10, 32);
            this.lblNombreConexion.Name = "lblNombreConexion";
            this.lblNombreConexion.Size = new System.Drawing.Size(160, 20);
            this.lblNombreConexion.TabIndex = 2;
            this.lblNombreConexion.Text = "INST_NOMBRE_CONEXION";
            this.lblNombreConexion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(175, 32);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(300, 20);
            this.lblNombre.TabIndex = 3;
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServidorFtp
            // 
            this.lblServidorFtp.Location = new System.Drawing.Point(10, 22);
            this.lblServidorFtp.Name = "lblServidorFtp";
            this.lblServidorFtp.Size = new System.Drawing.Size(122, 20);
            this.lblServidorFtp.TabIndex = 7;
            this.lblServidorFtp.Text = "INST_SERVIDOR";
            this.lblServidorFtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServidorFtp
            // 
            this.txtServidorFtp.Location = new System.Drawing.Point(137, 22);
            this.txtServidorFtp.Name = "txtServidorFtp";
            this.txtServidorFtp.Size = new System.Drawing.Size(138, 20);
            this.txtServidorFtp.TabIndex = 7;
            // 
            // lblUsuarioFtp
            // 
            this.lblUsuarioFtp.Location = new System.Drawing.Point(10, 50);
            this.lblUsuarioFtp.Name = "lblUsuarioFtp";
            this.lblUsuarioFtp.Size = new System.Drawing.Size(122, 20);
            this.lblUsuarioFtp.TabIndex = 9;
            this.lblUsuarioFtp.Text = "INST_USUARIO";
            this.lblUsuarioFtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsuarioFtp
            // 
            this.txtUsuarioFtp.Location = new System.Drawing.Point(137, 50);
            this.txtUsuarioFtp.Name = "txtUsuarioFtp";
            this.txtUsuarioFtp.Size = new System.Drawing.Size(138, 20);
            this.txtUsuarioFtp.TabIndex = 9;
            // 
            // lblContrasenaFtp
            // 
            this.lblContrasenaFtp.Location = new System.Drawing.Point(10, 78);
            this.lblContrasenaFtp.Name = "lblContrasenaFtp";
            this.lblContrasenaFtp.Size = new System.Drawing.Size(122, 20);
            this.lblContrasenaFtp.TabIndex = 11;
            this.lblContrasenaFtp.Text = "INST_CONTRASENA";
            this.lblContrasenaFtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrasenaFtp
            // 
            this.txtContrasenaFtp.Location = new System.Drawing.Point(137, 78);
            this.txtContrasenaFtp.Name = "txtContrasenaFtp";
            this.txtContrasenaFtp.PasswordChar = '*';
            this.txtContrasenaFtp.Size = new System.Drawing.Size(138, 20);
            this.txtContrasenaFtp.TabIndex = 11;
            // 
            // lblPuertoFtp
            // 
            this.lblPuertoFtp.Location = new System.Drawing.Point(10, 106);
            this.lblPuertoFtp.Name = "lblPuertoFtp";
            this.lblPuertoFtp.Size = new System.Drawing.Size(122, 20);
            this.lblPuertoFtp.TabIndex = 13;
            this.lblPuertoFtp.Text = "INST_PUERTO";
            this.lblPuertoFtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPuertoFtp
            // 
            this.txtPuertoFtp.Location = new System.Drawing.Point(137, 106);
            this.txtPuertoFtp.Name = "txtPuertoFtp";
            this.txtPuertoFtp.Size = new System.Drawing.Size(138, 20);
            this.txtPuertoFtp.TabIndex = 13;
            // 
            // lblRutaFtp
            // 
            this.lblRutaFtp.Location = new System.Drawing.Point(10, 134);
            this.lblRutaFtp.Name = "lblRutaFtp";
            this.lblRutaFtp.Size = new System.Drawing.Size(122, 20);
            this.lblRutaFtp.TabIndex = 15;
            this.lblRutaFtp.Text = "INST_RUTA_CONFIGURACION";
            this.lblRutaFtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRutaFtp
            // 
            this.txtRutaFtp.Location = new System.Drawing.Point(137, 134);
            this.txtRutaFtp.Name = "txtRutaFtp";
            this.txtRutaFtp.Size = new System.Drawing.Size(138, 20);
            this.txtRutaFtp.TabIndex = 15;
            // 
            // chkModoPasivo
            // 
            this.chkModoPasivo.AutoSize = true;
            this.chkModoPasivo.Location = new System.Drawing.Point(12, 164);
            this.chkModoPasivo.Name = "chkModoPasivo";
            this.chkModoPasivo.TabIndex = 16;
            this.chkModoPasivo.Text = "INST_MODO_PASIVO";
            this.chkModoPasivo.UseVisualStyleBackColor = true;
            // 
            // chkSFTP
            // 
            this.chkSFTP.AutoSize = true;
            this.chkSFTP.Location = new System.Drawing.Point(12, 192);
            this.chkSFTP.Name = "chkSFTP";
            this.chkSFTP.TabIndex = 17;
            this.chkSFTP.Text = "INST_PROTOCOLO_SFTP";
            this.chkSFTP.UseVisualStyleBackColor = true;
            // 
            // chkAutofirmado
            // 
            this.chkAutofirmado.AutoSize = true;
            this.chkAutofirmado.Location = new System.Drawing.Point(12, 220);
            this.chkAutofirmado.Name = "chkAutofirmado";
            this.chkAutofirmado.TabIndex = 18;
            this.chkAutofirmado.Text = "INST_CERTIFICADO_AUTOFIRMADO";
            this.chkAutofirmado.UseVisualStyleBackColor = true;
            // 
            // gbxFtp
            // 
            this.gbxFtp.Controls.Add(this.lblServidorFtp);
            this.gbxFtp.Controls.Add(this.txtServidorFtp);
            this.gbxFtp.Controls.Add(this.lblUsuarioFtp);
            this.gbxFtp.Controls.Add(this.txtUsuarioFtp);
            this.gbxFtp.Controls.Add(this.lblContrasenaFtp);
            this.gbxFtp.Controls.Add(this.txtContrasenaFtp);
            this.gbxFtp.Controls.Add(this.lblPuertoFtp);
            this.gbxFtp.Controls.Add(this.txtPuertoFtp);
            this.gbxFtp.Controls.Add(this.lblRutaFtp);
            this.gbxFtp.Controls.Add(this.txtRutaFtp);
            this.gbxFtp.Controls.Add(this.chkModoPasivo);
            this.gbxFtp.Controls.Add(this.chkSFTP);
            this.gbxFtp.Controls.Add(this.chkAutofirmado);
            this.gbxFtp.Location = new System.Drawing.Point(10, 60);
            this.gbxFtp.Name = "gbxFtp";
            this.gbxFtp.Size = new System.Drawing.Size(285, 290);
            this.gbxFtp.TabIndex = 18;
            this.gbxFtp.TabStop = false;
            this.gbxFtp.Text = "PRINCIPAL_FTP";
            // 
            // lblServidorBd
            // 
            this.lblServidorBd.Location = new System.Drawing.Point(10, 22);
            this.lblServidorBd.Name = "lblServidorBd";
            this.lblServidorBd.Size = new System.Drawing.Size(122, 20);
            this.lblServidorBd.TabIndex = 21;
            this.lblServidorBd.Text = "INST_SERVIDOR";
            this.lblServidorBd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServidorBd
            // 
            this.txtServidorBd.Location = new System.Drawing.Point(137, 22);
            this.txtServidorBd.Name = "txtServidorBd";
            this.txtServidorBd.Size = new System.Drawing.Size(138, 20);
            this.txtServidorBd.TabIndex = 21;
            // 
            // lblBaseDatos
            // 
            this.lblBaseDatos.Location = new System.Drawing.Point(10, 50);
            this.lblBaseDatos.Name = "lblBaseDatos";
            this.lblBaseDatos.Size = new System.Drawing.Size(122, 20);
            this.lblBaseDatos.TabIndex = 23;
            this.lblBaseDatos.Text = "INST_BASE_DE_DATOS";
            this.lblBaseDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBaseDatos
            // 
            this.txtBaseDatos.Location = new System.Drawing.Point(137, 50);
            this.txtBaseDatos.Name = "txtBaseDatos";
            this.txtBaseDatos.Size = new System.Drawing.Size(138, 20);
            this.txtBaseDatos.TabIndex = 23;
            // 
            // lblUsuarioBd
            // 
            this.lblUsuarioBd.Location = new System.Drawing.Point(10, 78);
            this.lblUsuarioBd.Name = "lblUsuarioBd";
            this.lblUsuarioBd.Size = new System.Drawing.Size(122, 20);
            this.lblUsuarioBd.TabIndex = 25;
            this.lblUsuarioBd.Text = "INST_USUARIO";
            this.lblUsuarioBd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsuarioBd
            // 
            this.txtUsuarioBd.Location = new System.Drawing.Point(137, 78);
            this.txtUsuarioBd.Name = "txtUsuarioBd";
            this.txtUsuarioBd.Size = new System.Drawing.Size(138, 20);
            this.txtUsuarioBd.TabIndex = 25;
            // 
            // lblContrasenaBd
            // 
            this.lblContrasenaBd.Location = new System.Drawing.Point(10, 106);
            this.lblContrasenaBd.Name = "lblContrasenaBd";
            this.lblContrasenaBd.Size = new System.Drawing.Size(122, 20);
            this.lblContrasenaBd.TabIndex = 27;
            this.lblContrasenaBd.Text = "INST_CONTRASENA";
            this.lblContrasenaBd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrasenaBd
            // 
            this.txtContrasenaBd.Location = new System.Drawing.Point(137, 106);
            this.txtContrasenaBd.Name = "txtContrasenaBd";
            this.txtContrasenaBd.PasswordChar = '*';
            this.txtContrasenaBd.Size = new System.Drawing.Size(138, 20);
            this.txtContrasenaBd.TabIndex = 27;
            // 
            // lblPuertoBd
            // 
            this.lblPuertoBd.Location = new System.Drawing.Point(10, 134);
            this.lblPuertoBd.Name = "lblPuertoBd";
            this.lblPuertoBd.Size = new System.Drawing.Size(122, 20);
            this.lblPuertoBd.TabIndex = 29;
            this.lblPuertoBd.Text = "INST_PUERTO";
            this.lblPuertoBd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPuertoBd
            // 
            this.txtPuertoBd.Location = new System.Drawing.Point(137, 134);
            this.txtPuertoBd.Name = "txtPuertoBd";
            this.txtPuertoBd.Size = new System.Drawing.Size(138, 20);
            this.txtPuertoBd.TabIndex = 29;
            // 
            // lblCookieKey
            // 
            this.lblCookieKey.Location = new System.Drawing.Point(10, 162);
            this.lblCookieKey.Name = "lblCookieKey";
            this.lblCookieKey.Size = new System.Drawing.Size(122, 20);
            this.lblCookieKey.TabIndex = 31;
            this.lblCookieKey.Text = "INST_COOKIE_KEY";
            this.lblCookieKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCookieKey
            // 
            this.txtCookieKey.Location = new System.Drawing.Point(137, 162);
            this.txtCookieKey.Name = "txtCookieKey";
            this.txtCookieKey.Size = new System.Drawing.Size(138, 20);
            this.txtCookieKey.TabIndex = 31;
            // 
            // lblUrlWeb
            // 
            this.lblUrlWeb.Location = new System.Drawing.Point(10, 190);
            this.lblUrlWeb.Name = "lblUrlWeb";
            this.lblUrlWeb.Size = new System.Drawing.Size(122, 20);
            this.lblUrlWeb.TabIndex = 33;
            this.lblUrlWeb.Text = "INST_URL_WEB";
            this.lblUrlWeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUrlWeb
            // 
            this.txtUrlWeb.Location = new System.Drawing.Point(137, 190);
            this.txtUrlWeb.Name = "txtUrlWeb";
            this.txtUrlWeb.Size = new System.Drawing.Size(138, 20);
            this.txtUrlWeb.TabIndex = 33;
            // 
            // lblPrefijoTablas
            // 
            this.lblPrefijoTablas.Location = new System.Drawing.Point(10, 218);
            this.lblPrefijoTablas.Name = "lblPrefijoTablas";
            this.lblPrefijoTablas.Size = new System.Drawing.Size(122, 20);
            this.lblPrefijoTablas.TabIndex = 35;
            this.lblPrefijoTablas.Text = "INST_PREFIJO_TABLAS";
            this.lblPrefijoTablas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrefijoTablas
            // 
            this.txtPrefijoTablas.Location = new System.Drawing.Point(137, 218);
            this.txtPrefijoTablas.Name = "txtPrefijoTablas";
            this.txtPrefijoTablas.Size = new System.Drawing.Size(138, 20);
            this.txtPrefijoTablas.TabIndex = 35;
            // 
            // chkTunelHttp
            // 
            this.chkTunelHttp.AutoSize = true;
            this.chkTunelHttp.Location = new System.Drawing.Point(12, 248);
            this.chkTunelHttp.Name = "chkTunelHttp";
            this.chkTunelHttp.TabIndex = 36;
            this.chkTunelHttp.Text = "INST_TUNEL_HTTP";
            this.chkTunelHttp.UseVisualStyleBackColor = true;
            // 
            // gbxBaseDatos
            // 
            this.gbxBaseDatos.Controls.Add(this.lblServidorBd);
            this.gbxBaseDatos.Controls.Add(this.txtServidorBd);
            this.gbxBaseDatos.Controls.Add(this.lblBaseDatos);
            this.gbxBaseDatos.Controls.Add(this.txtBaseDatos);
            this.gbxBaseDatos.Controls.Add(this.lblUsuarioBd);
            this.gbxBaseDatos.Controls.Add(this.txtUsuarioBd);
            this.gbxBaseDatos.Controls.Add(this.lblContrasenaBd);
            this.gbxBaseDatos.Controls.Add(this.txtContrasenaBd);
            this.gbxBaseDatos.Controls.Add(this.lblPuertoBd);
            this.gbxBaseDatos.Controls.Add(this.txtPuertoBd);
            this.gbxBaseDatos.Controls.Add(this.lblCookieKey);
            this.gbxBaseDatos.Controls.Add(this.txtCookieKey);
            this.gbxBaseDatos.Controls.Add(this.lblUrlWeb);
            this.gbxBaseDatos.Controls.Add(this.txtUrlWeb);
            this.gbxBaseDatos.Controls.Add(this.lblPrefijoTablas);
            this.gbxBaseDatos.Controls.Add(this.txtPrefijoTablas);
            this.gbxBaseDatos.Controls.Add(this.chkTunelHttp);
            this.gbxBaseDatos.Location = new System.Drawing.Point(305, 60);
            this.gbxBaseDatos.Name = "gbxBaseDatos";
            this.gbxBaseDatos.Size = new System.Drawing.Size(285, 290);
            this.gbxBaseDatos.TabIndex = 36;
            this.gbxBaseDatos.TabStop = false;
            this.gbxBaseDatos.Text = "INST_SERVIDOR_MYSQL";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(370, 358);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 30);
            this.btnCancelar.TabIndex = 37;
            this.btnCancelar.Text = "INST_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(480, 358);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 38;
            this.btnGuardar.Text = "INST_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalEditarConexion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalEditarConexion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CON_EDITAR";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gbxFtp.ResumeLayout(false);
            this.gbxFtp.PerformLayout();
            this.gbxBaseDatos.ResumeLayout(false);
            this.gbxBaseDatos.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblNombreConexion;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.GroupBox gbxFtp;
        private System.Windows.Forms.Label lblServidorFtp;
        private System.Windows.Forms.TextBox txtServidorFtp;
        private System.Windows.Forms.Label lblUsuarioFtp;
        private System.Windows.Forms.TextBox txtUsuarioFtp;
        private System.Windows.Forms.Label lblContrasenaFtp;
        private System.Windows.Forms.TextBox txtContrasenaFtp;
        private System.Windows.Forms.Label lblPuertoFtp;
        private System.Windows.Forms.TextBox txtPuertoFtp;
        private System.Windows.Forms.Label lblRutaFtp;
        private System.Windows.Forms.TextBox txtRutaFtp;
        private System.Windows.Forms.CheckBox chkModoPasivo;
        private System.Windows.Forms.CheckBox chkSFTP;
        private System.Windows.Forms.CheckBox chkAutofirmado;
        private System.Windows.Forms.GroupBox gbxBaseDatos;
        private System.Windows.Forms.Label lblServidorBd;
        private System.Windows.Forms.TextBox txtServidorBd;
        private System.Windows.Forms.Label lblBaseDatos;
        private System.Windows.Forms.TextBox txtBaseDatos;
        private System.Windows.Forms.Label lblUsuarioBd;
        private System.Windows.Forms.TextBox txtUsuarioBd;
        private System.Windows.Forms.Label lblContrasenaBd;
        private System.Windows.Forms.TextBox txtContrasenaBd;
        private System.Windows.Forms.Label lblPuertoBd;
        private System.Windows.Forms.TextBox txtPuertoBd;
        private System.Windows.Forms.Label lblCookieKey;
        private System.Windows.Forms.TextBox txtCookieKey;
        private System.Windows.Forms.Label lblUrlWeb;
        private System.Windows.Forms.TextBox txtUrlWeb;
        private System.Windows.Forms.Label lblPrefijoTablas;
        private System.Windows.Forms.TextBox txtPrefijoTablas;
        private System.Windows.Forms.CheckBox chkTunelHttp;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnGuardar;
    }
}
