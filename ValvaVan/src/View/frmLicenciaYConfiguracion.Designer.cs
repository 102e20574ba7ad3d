namespace ValvaVan.View
{
    partial class frmLicenciaYConfiguracion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbcConfiguracion = new System.Windows.Forms.TabControl();
            this.tbpFtp = new System.Windows.Forms.TabPage();
            this.chkPrestashop17oSuperior = new System.Windows.Forms.CheckBox();
            this.btnConfiguracionEmbebida = new System.Windows.Forms.Button();
            this.grbFtpOptions = new System.Windows.Forms.GroupBox();
            this.chkMode = new System.Windows.Forms.CheckBox();
            this.chkAutofirmado = new System.Windows.Forms.CheckBox();
            this.chkSFTP = new System.Windows.Forms.CheckBox();
            this.chkTLS = new System.Windows.Forms.CheckBox();
            this.pnlPuertoFtp = new System.Windows.Forms.Panel();
            this.txtPuertoFtp = new System.Windows.Forms.TextBox();
            this.lblPuertoFtp = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAyudaFtp = new System.Windows.Forms.Button();
            this.btnSiguienteSegundaPagina = new System.Windows.Forms.Button();
            this.btnAtras = new System.Windows.Forms.Button();
            this.pnlContrasenaFtp = new System.Windows.Forms.Panel();
            this.txtContrasenaFtp = new System.Windows.Forms.TextBox();
            this.pnlUsuarioFtp = new System.Windows.Forms.Panel();
            this.txtUsuarioFtp = new System.Windows.Forms.TextBox();
            this.pnlServidorFtp = new System.Windows.Forms.Panel();
            this.txtServidorFtp = new System.Windows.Forms.TextBox();
            this.pbxLogoSmall = new System.Windows.Forms.PictureBox();
            this.lblContrasena = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblServidor = new System.Windows.Forms.Label();
            this.lblMensajeFTP = new System.Windows.Forms.Label();
            this.tbpMySqlYCorreo = new System.Windows.Forms.TabPage();
            this.chkTunelHTTP = new System.Windows.Forms.CheckBox();
            this.pnlPuertoBD = new System.Windows.Forms.Panel();
            this.txtBdPort = new System.Windows.Forms.TextBox();
            this.lblInstPuerto = new System.Windows.Forms.Label();
            this.pnlUrlWeb = new System.Windows.Forms.Panel();
            this.txtUrlWeb = new System.Windows.Forms.TextBox();
            this.lblInstUrlWeb = new System.Windows.Forms.Label();
            this.pnlCookieKey = new System.Windows.Forms.Panel();
            this.txtCookieKey = new System.Windows.Forms.TextBox();
            this.lblInstCookieKey = new System.Windows.Forms.Label();
            this.pnlContrasenaBd = new System.Windows.Forms.Panel();
            this.txtContrasenaBd = new System.Windows.Forms.TextBox();
            this.lblInstContrasena = new System.Windows.Forms.Label();
            this.pnlUsuarioBd = new System.Windows.Forms.Panel();
            this.txtUsuarioBd = new System.Windows.Forms.TextBox();
            this.lblInstUsuario = new System.Windows.Forms.Label();
            this.pnlBd = new System.Windows.Forms.Panel();
            this.txtBaseDatos = new System.Windows.Forms.TextBox();
            this.lblInstBaseDeDatos = new System.Windows.Forms.Label();
            this.btnCancelarMySql = new System.Windows.Forms.Button();
            this.btnReintentarMySql = new System.Windows.Forms.Button();
            this.btnPasoAnteriorMySql = new System.Windows.Forms.Button();
            this.pnlServidorBd = new System.Windows.Forms.Panel();
            this.txtServidorBaseDatos = new System.Windows.Forms.TextBox();
            this.pbxLogoSmall4 = new System.Windows.Forms.PictureBox();
            this.lblInstServidorMysql = new System.Windows.Forms.Label();
            this.lblInstTextoTiendaEncontradaVend = new System.Windows.Forms.Label();
            this.tbpAyudaLicencia = new System.Windows.Forms.TabPage();
            this.btnVolverLicencia = new System.Windows.Forms.Button();
            this.btnAyudaLicenciaBig = new System.Windows.Forms.Button();
            this.lblAyudaLicencia = new System.Windows.Forms.Label();
            this.tbpAyudaFtp = new System.Windows.Forms.TabPage();
            this.btnVolverFtp = new System.Windows.Forms.Button();
            this.btnAyudaFtpBig = new System.Windows.Forms.Button();
            this.lblAyudaFtp = new System.Windows.Forms.Label();
            this.TbpBuscandoTienda = new System.Windows.Forms.TabPage();
            this.pbxLoader = new System.Windows.Forms.PictureBox();
            this.lblBuscando = new System.Windows.Forms.Label();
            this.pbxLogoPeldazaLoader = new System.Windows.Forms.PictureBox();
            this.tbpTiendaEncontrada = new System.Windows.Forms.TabPage();
            this.btnAyudaTiendaEncontrada = new System.Windows.Forms.Button();
            this.pnlNombreConexion = new System.Windows.Forms.Panel();
            this.txtNombreConexion = new System.Windows.Forms.TextBox();
            this.pnlNombreTienda = new System.Windows.Forms.Panel();
            this.txtNombreTienda = new System.Windows.Forms.TextBox();
            this.lblNombreConexion = new System.Windows.Forms.Label();
            this.lblNombreTienda = new System.Windows.Forms.Label();
            this.btnCancelar2 = new System.Windows.Forms.Button();
            this.btnSiTienda = new System.Windows.Forms.Button();
            this.btnNoTienda = new System.Windows.Forms.Button();
            this.pbxLogoSmall2 = new System.Windows.Forms.PictureBox();
            this.lblTextoTiendaEncontrada = new System.Windows.Forms.Label();
            this.tbpAyudaTiendaEncontrada = new System.Windows.Forms.TabPage();
            this.btnVolvarAyudaTiendaEncontrada = new System.Windows.Forms.Button();
            this.btnAyudaTiendaEncontradaBig = new System.Windows.Forms.Button();
            this.lblTextoAyudaTiendaEncontrada = new System.Windows.Forms.Label();
            this.tbpTiendaNoEncontrada = new System.Windows.Forms.TabPage();
            this.btnExplorarFTP = new System.Windows.Forms.Button();
            this.btnCancelar3 = new System.Windows.Forms.Button();
            this.btnSiguientePasoTiendaNoEncontrada = new System.Windows.Forms.Button();
            this.btnPasoAnteriorTiendaNoEncontrada = new System.Windows.Forms.Button();
            this.btnAyudaTiendaNoEncontrada = new System.Windows.Forms.Button();
            this.pnlRutaTienda = new System.Windows.Forms.Panel();
            this.txtRutaTienda = new System.Windows.Forms.TextBox();
            this.lblRutaConfiguracion = new System.Windows.Forms.Label();
            this.pbxLogoSmall3 = new System.Windows.Forms.PictureBox();
            this.lblTiendaNoEncontradaTexto = new System.Windows.Forms.Label();
            this.tbpExploradorCarpetas = new System.Windows.Forms.TabPage();
            this.btnSubir = new System.Windows.Forms.Button();
            this.lbxCarpeta = new System.Windows.Forms.ListBox();
            this.btnGuardarRutaFtp = new System.Windows.Forms.Button();
            this.btnAnteriorExploradorCarpetas = new System.Windows.Forms.Button();
            this.btnAyudaExploradorCarpetas = new System.Windows.Forms.Button();
            this.pbxLogoSmall5 = new System.Windows.Forms.PictureBox();
            this.lblTextoExploradorCarpetas = new System.Windows.Forms.Label();
            this.tbpAyudaTiendaNoEncontrada = new System.Windows.Forms.TabPage();
            this.btnVolverAyudaTiendaNoEncontrada = new System.Windows.Forms.Button();
            this.btnAyudaTiendaNoEncontradaBig = new System.Windows.Forms.Button();
            this.lblTextoAyudaTiendaNoEncontrada = new System.Windows.Forms.Label();
            this.tbpAyudaExploradorCarpetas = new System.Windows.Forms.TabPage();
            this.btnAtrasAyudaExploradorCarpetas = new System.Windows.Forms.Button();
            this.btnAyudaExploradorCarpetasBig = new System.Windows.Forms.Button();
            this.lblTextoAyudaExploradorCarpetas = new System.Windows.Forms.Label();
            this.tbpLicencia = new System.Windows.Forms.TabPage();
            this.btnDemoERP = new System.Windows.Forms.Button();
            this.btnDemo = new System.Windows.Forms.Button();
            this.btnGuardarLicencia = new System.Windows.Forms.Button();
            this.btnAyudaLicencia = new System.Windows.Forms.Button();
            this.pnlFondoLicencia = new System.Windows.Forms.Panel();
            this.txtLicencia = new System.Windows.Forms.TextBox();
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.lblLicencia = new System.Windows.Forms.Label();
            this.lblTexto = new System.Windows.Forms.Label();
            this.btnSiguiente = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.pnlParcheSuperior = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbcConfiguracion.SuspendLayout();
            this.tbpFtp.SuspendLayout();
            this.grbFtpOptions.SuspendLayout();
            this.pnlPuertoFtp.SuspendLayout();
            this.pnlContrasenaFtp.SuspendLayout();
            this.pnlUsuarioFtp.SuspendLayout();
            this.pnlServidorFtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall)).BeginInit();
            this.tbpMySqlYCorreo.SuspendLayout();
            this.pnlPuertoBD.SuspendLayout();
            this.pnlUrlWeb.SuspendLayout();
            this.pnlCookieKey.SuspendLayout();
            this.pnlContrasenaBd.SuspendLayout();
            this.pnlUsuarioBd.SuspendLayout();
            this.pnlBd.SuspendLayout();
            this.pnlServidorBd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall4)).BeginInit();
            this.tbpAyudaLicencia.SuspendLayout();
            this.tbpAyudaFtp.SuspendLayout();
            this.TbpBuscandoTienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldazaLoader)).BeginInit();
            this.tbpTiendaEncontrada.SuspendLayout();
            this.pnlNombreConexion.SuspendLayout();
            this.pnlNombreTienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall2)).BeginInit();
            this.tbpAyudaTiendaEncontrada.SuspendLayout();
            this.tbpTiendaNoEncontrada.SuspendLayout();
            this.pnlRutaTienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall3)).BeginInit();
            this.tbpExploradorCarpetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall5)).BeginInit();
            this.tbpAyudaTiendaNoEncontrada.SuspendLayout();
            this.tbpAyudaExploradorCarpetas.SuspendLayout();
            this.tbpLicencia.SuspendLayout();
            this.pnlFondoLicencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcConfiguracion
            // 
            this.tbcConfiguracion.Controls.Add(this.tbpFtp);
            this.tbcConfiguracion.Controls.Add(this.tbpMySqlYCorreo);
            this.tbcConfiguracion.Controls.Add(this.tbpAyudaLicencia);
            this.tbcConfiguracion.Controls.Add(this.tbpAyudaFtp);
            this.tbcConfiguracion.Controls.Add(this.TbpBuscandoTienda);
            this.tbcConfiguracion.Controls.Add(this.tbpTiendaEncontrada);
            this.tbcConfiguracion.Controls.Add(this.tbpAyudaTiendaEncontrada);
            this.tbcConfiguracion.Controls.Add(this.tbpTiendaNoEncontrada);
            this.tbcConfiguracion.Controls.Add(this.tbpExploradorCarpetas);
            this.tbcConfiguracion.Controls.Add(this.tbpAyudaTiendaNoEncontrada);
            this.tbcConfiguracion.Controls.Add(this.tbpAyudaExploradorCarpetas);
            this.tbcConfiguracion.Controls.Add(this.tbpLicencia);
            this.tbcConfiguracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcConfiguracion.Location = new System.Drawing.Point(0, 0);
            this.tbcConfiguracion.Margin = new System.Windows.Forms.Padding(0);
            this.tbcConfiguracion.Name = "tbcConfiguracion";
            this.tbcConfiguracion.SelectedIndex = 0;
            this.tbcConfiguracion.Size = new System.Drawing.Size(630, 470);
            this.tbcConfiguracion.TabIndex = 2;
            this.tbcConfiguracion.TabStop = false;
            this.tbcConfiguracion.SelectedIndexChanged += new System.EventHandler(this.tbcConfiguracion_SelectedIndexChanged);
            // 
            // tbpFtp
            // 
            this.tbpFtp.BackColor = System.Drawing.Color.Transparent;
            this.tbpFtp.Controls.Add(this.chkPrestashop17oSuperior);
            this.tbpFtp.Controls.Add(this.btnConfiguracionEmbebida);
            this.tbpFtp.Controls.Add(this.grbFtpOptions);
            this.tbpFtp.Controls.Add(this.pnlPuertoFtp);
            this.tbpFtp.Controls.Add(this.lblPuertoFtp);
            this.tbpFtp.Controls.Add(this.btnCancelar);
            this.tbpFtp.Controls.Add(this.btnAyudaFtp);
            this.tbpFtp.Controls.Add(this.btnSiguienteSegundaPagina);
            this.tbpFtp.Controls.Add(this.btnAtras);
            this.tbpFtp.Controls.Add(this.pnlContrasenaFtp);
            this.tbpFtp.Controls.Add(this.pnlUsuarioFtp);
            this.tbpFtp.Controls.Add(this.pnlServidorFtp);
            this.tbpFtp.Controls.Add(this.pbxLogoSmall);
            this.tbpFtp.Controls.Add(this.lblContrasena);
            this.tbpFtp.Controls.Add(this.lblUsuario);
            this.tbpFtp.Controls.Add(this.lblServidor);
            this.tbpFtp.Controls.Add(this.lblMensajeFTP);
            this.tbpFtp.Location = new System.Drawing.Point(4, 22);
            this.tbpFtp.Margin = new System.Windows.Forms.Padding(0);
            this.tbpFtp.Name = "tbpFtp";
            this.tbpFtp.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFtp.Size = new System.Drawing.Size(622, 444);
            this.tbpFtp.TabIndex = 1;
            this.tbpFtp.Text = "PRINCIPAL_FTP";
            // 
            // chkPrestashop17oSuperior
            // 
            this.chkPrestashop17oSuperior.AutoSize = true;
            this.chkPrestashop17oSuperior.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkPrestashop17oSuperior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkPrestashop17oSuperior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkPrestashop17oSuperior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPrestashop17oSuperior.Location = new System.Drawing.Point(134, 354);
            this.chkPrestashop17oSuperior.Name = "chkPrestashop17oSuperior";
            this.chkPrestashop17oSuperior.Size = new System.Drawing.Size(319, 17);
            this.chkPrestashop17oSuperior.TabIndex = 10;
            this.chkPrestashop17oSuperior.Text = "La tienda tiene instalada Prestashop 1.7 o una versión superior";
            this.chkPrestashop17oSuperior.UseVisualStyleBackColor = true;
            // 
            // btnConfiguracionEmbebida
            // 
            this.btnConfiguracionEmbebida.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnConfiguracionEmbebida.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnConfiguracionEmbebida.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnConfiguracionEmbebida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfiguracionEmbebida.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfiguracionEmbebida.Location = new System.Drawing.Point(20, 375);
            this.btnConfiguracionEmbebida.Name = "btnConfiguracionEmbebida";
            this.btnConfiguracionEmbebida.Size = new System.Drawing.Size(192, 29);
            this.btnConfiguracionEmbebida.TabIndex = 25;
            this.btnConfiguracionEmbebida.Text = "INST_EMBEDDED";
            this.btnConfiguracionEmbebida.UseVisualStyleBackColor = true;
            this.btnConfiguracionEmbebida.Visible = false;
            this.btnConfiguracionEmbebida.Click += new System.EventHandler(this.btnConfiguracionEmbebida_Click);
            // 
            // grbFtpOptions
            // 
            this.grbFtpOptions.Controls.Add(this.chkMode);
            this.grbFtpOptions.Controls.Add(this.chkAutofirmado);
            this.grbFtpOptions.Controls.Add(this.chkSFTP);
            this.grbFtpOptions.Controls.Add(this.chkTLS);
            this.grbFtpOptions.Location = new System.Drawing.Point(260, 217);
            this.grbFtpOptions.Name = "grbFtpOptions";
            this.grbFtpOptions.Size = new System.Drawing.Size(274, 133);
            this.grbFtpOptions.TabIndex = 24;
            this.grbFtpOptions.TabStop = false;
            this.grbFtpOptions.Text = "INST_GROUP_FTP_OPTIONS";
            this.grbFtpOptions.Enter += new System.EventHandler(this.grbFtpOptions_Enter);
            // 
            // chkMode
            // 
            this.chkMode.AutoSize = true;
            this.chkMode.Checked = true;
            this.chkMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.chkMode.Location = new System.Drawing.Point(17, 19);
            this.chkMode.Name = "chkMode";
            this.chkMode.Size = new System.Drawing.Size(132, 17);
            this.chkMode.TabIndex = 5;
            this.chkMode.Text = "INST_MODO_PASIVO";
            this.chkMode.UseVisualStyleBackColor = false;
            // 
            // chkAutofirmado
            // 
            this.chkAutofirmado.AutoSize = true;
            this.chkAutofirmado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkAutofirmado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkAutofirmado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkAutofirmado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutofirmado.Location = new System.Drawing.Point(17, 103);
            this.chkAutofirmado.Name = "chkAutofirmado";
            this.chkAutofirmado.Size = new System.Drawing.Size(210, 17);
            this.chkAutofirmado.TabIndex = 9;
            this.chkAutofirmado.Text = "INST_CERTIFICADO_AUTOFIRMADO";
            this.chkAutofirmado.UseVisualStyleBackColor = true;
            // 
            // chkSFTP
            // 
            this.chkSFTP.AutoSize = true;
            this.chkSFTP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkSFTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkSFTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkSFTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSFTP.Location = new System.Drawing.Point(17, 47);
            this.chkSFTP.Name = "chkSFTP";
            this.chkSFTP.Size = new System.Drawing.Size(154, 17);
            this.chkSFTP.TabIndex = 6;
            this.chkSFTP.Text = "INST_PROTOCOLO_SFTP";
            this.chkSFTP.UseVisualStyleBackColor = true;
            // 
            // chkTLS
            // 
            this.chkTLS.AutoSize = true;
            this.chkTLS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkTLS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkTLS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkTLS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTLS.Location = new System.Drawing.Point(17, 75);
            this.chkTLS.Name = "chkTLS";
            this.chkTLS.Size = new System.Drawing.Size(135, 17);
            this.chkTLS.TabIndex = 7;
            this.chkTLS.Text = "INST_TLS_EXPLICITO";
            this.chkTLS.UseVisualStyleBackColor = true;
            // 
            // pnlPuertoFtp
            // 
            this.pnlPuertoFtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPuertoFtp.Controls.Add(this.txtPuertoFtp);
            this.pnlPuertoFtp.Location = new System.Drawing.Point(134, 217);
            this.pnlPuertoFtp.Name = "pnlPuertoFtp";
            this.pnlPuertoFtp.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlPuertoFtp.Size = new System.Drawing.Size(120, 37);
            this.pnlPuertoFtp.TabIndex = 23;
            // 
            // txtPuertoFtp
            // 
            this.txtPuertoFtp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPuertoFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPuertoFtp.Location = new System.Drawing.Point(8, 10);
            this.txtPuertoFtp.Margin = new System.Windows.Forms.Padding(10);
            this.txtPuertoFtp.Name = "txtPuertoFtp";
            this.txtPuertoFtp.Size = new System.Drawing.Size(104, 13);
            this.txtPuertoFtp.TabIndex = 4;
            this.txtPuertoFtp.Text = "21";
            // 
            // lblPuertoFtp
            // 
            this.lblPuertoFtp.Location = new System.Drawing.Point(51, 227);
            this.lblPuertoFtp.Name = "lblPuertoFtp";
            this.lblPuertoFtp.Size = new System.Drawing.Size(77, 18);
            this.lblPuertoFtp.TabIndex = 22;
            this.lblPuertoFtp.Text = "INST_PUERTO";
            this.lblPuertoFtp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.Location = new System.Drawing.Point(352, 375);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(117, 29);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = "INST_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnAyudaFtp
            // 
            this.btnAyudaFtp.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaFtp.FlatAppearance.BorderSize = 0;
            this.btnAyudaFtp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaFtp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaFtp.Location = new System.Drawing.Point(4, 388);
            this.btnAyudaFtp.Name = "btnAyudaFtp";
            this.btnAyudaFtp.Size = new System.Drawing.Size(58, 52);
            this.btnAyudaFtp.TabIndex = 20;
            this.btnAyudaFtp.UseVisualStyleBackColor = false;
            this.btnAyudaFtp.Click += new System.EventHandler(this.btnAyudaFtp_Click);
            // 
            // btnSiguienteSegundaPagina
            // 
            this.btnSiguienteSegundaPagina.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiguienteSegundaPagina.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiguienteSegundaPagina.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiguienteSegundaPagina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiguienteSegundaPagina.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteSegundaPagina.Location = new System.Drawing.Point(477, 375);
            this.btnSiguienteSegundaPagina.Name = "btnSiguienteSegundaPagina";
            this.btnSiguienteSegundaPagina.Size = new System.Drawing.Size(117, 29);
            this.btnSiguienteSegundaPagina.TabIndex = 12;
            this.btnSiguienteSegundaPagina.Text = "INST_SIGUIENTE_PASO";
            this.btnSiguienteSegundaPagina.UseVisualStyleBackColor = true;
            this.btnSiguienteSegundaPagina.Click += new System.EventHandler(this.btnSiguiente_Click);
            // 
            // btnAtras
            // 
            this.btnAtras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtras.Location = new System.Drawing.Point(218, 375);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(125, 29);
            this.btnAtras.TabIndex = 10;
            this.btnAtras.Text = "INST_PASO_ANTERIOR";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Visible = false;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // pnlContrasenaFtp
            // 
            this.pnlContrasenaFtp.Controls.Add(this.txtContrasenaFtp);
            this.pnlContrasenaFtp.Location = new System.Drawing.Point(134, 165);
            this.pnlContrasenaFtp.Name = "pnlContrasenaFtp";
            this.pnlContrasenaFtp.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlContrasenaFtp.Size = new System.Drawing.Size(400, 37);
            this.pnlContrasenaFtp.TabIndex = 17;
            // 
            // txtContrasenaFtp
            // 
            this.txtContrasenaFtp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContrasenaFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContrasenaFtp.Location = new System.Drawing.Point(8, 10);
            this.txtContrasenaFtp.Margin = new System.Windows.Forms.Padding(10);
            this.txtContrasenaFtp.Name = "txtContrasenaFtp";
            this.txtContrasenaFtp.PasswordChar = '*';
            this.txtContrasenaFtp.Size = new System.Drawing.Size(384, 13);
            this.txtContrasenaFtp.TabIndex = 3;
            // 
            // pnlUsuarioFtp
            // 
            this.pnlUsuarioFtp.Controls.Add(this.txtUsuarioFtp);
            this.pnlUsuarioFtp.Location = new System.Drawing.Point(134, 115);
            this.pnlUsuarioFtp.Name = "pnlUsuarioFtp";
            this.pnlUsuarioFtp.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlUsuarioFtp.Size = new System.Drawing.Size(400, 37);
            this.pnlUsuarioFtp.TabIndex = 16;
            // 
            // txtUsuarioFtp
            // 
            this.txtUsuarioFtp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsuarioFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsuarioFtp.Location = new System.Drawing.Point(8, 10);
            this.txtUsuarioFtp.Margin = new System.Windows.Forms.Padding(10);
            this.txtUsuarioFtp.Name = "txtUsuarioFtp";
            this.txtUsuarioFtp.Size = new System.Drawing.Size(384, 13);
            this.txtUsuarioFtp.TabIndex = 2;
            // 
            // pnlServidorFtp
            // 
            this.pnlServidorFtp.Controls.Add(this.txtServidorFtp);
            this.pnlServidorFtp.Location = new System.Drawing.Point(134, 67);
            this.pnlServidorFtp.Name = "pnlServidorFtp";
            this.pnlServidorFtp.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlServidorFtp.Size = new System.Drawing.Size(400, 37);
            this.pnlServidorFtp.TabIndex = 15;
            // 
            // txtServidorFtp
            // 
            this.txtServidorFtp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtServidorFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServidorFtp.Location = new System.Drawing.Point(8, 10);
            this.txtServidorFtp.Margin = new System.Windows.Forms.Padding(10);
            this.txtServidorFtp.Name = "txtServidorFtp";
            this.txtServidorFtp.Size = new System.Drawing.Size(384, 13);
            this.txtServidorFtp.TabIndex = 1;
            // 
            // pbxLogoSmall
            // 
            this.pbxLogoSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoSmall.Location = new System.Drawing.Point(20, 7);
            this.pbxLogoSmall.Name = "pbxLogoSmall";
            this.pbxLogoSmall.Size = new System.Drawing.Size(64, 64);
            this.pbxLogoSmall.TabIndex = 14;
            this.pbxLogoSmall.TabStop = false;
            // 
            // lblContrasena
            // 
            this.lblContrasena.Location = new System.Drawing.Point(51, 175);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(77, 18);
            this.lblContrasena.TabIndex = 13;
            this.lblContrasena.Text = "INST_CONTRASENA";
            this.lblContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(66, 125);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(62, 18);
            this.lblUsuario.TabIndex = 12;
            this.lblUsuario.Text = "INST_USUARIO";
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblServidor
            // 
            this.lblServidor.Location = new System.Drawing.Point(66, 74);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(62, 18);
            this.lblServidor.TabIndex = 10;
            this.lblServidor.Text = "INST_SERVIDOR";
            this.lblServidor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMensajeFTP
            // 
            this.lblMensajeFTP.Location = new System.Drawing.Point(131, 23);
            this.lblMensajeFTP.Name = "lblMensajeFTP";
            this.lblMensajeFTP.Size = new System.Drawing.Size(341, 18);
            this.lblMensajeFTP.TabIndex = 9;
            this.lblMensajeFTP.Text = "INST_TEXTO_DATOS_FTP";
            this.lblMensajeFTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpMySqlYCorreo
            // 
            this.tbpMySqlYCorreo.Controls.Add(this.chkTunelHTTP);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlPuertoBD);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstPuerto);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlUrlWeb);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstUrlWeb);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlCookieKey);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstCookieKey);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlContrasenaBd);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstContrasena);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlUsuarioBd);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstUsuario);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlBd);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstBaseDeDatos);
            this.tbpMySqlYCorreo.Controls.Add(this.btnCancelarMySql);
            this.tbpMySqlYCorreo.Controls.Add(this.btnReintentarMySql);
            this.tbpMySqlYCorreo.Controls.Add(this.btnPasoAnteriorMySql);
            this.tbpMySqlYCorreo.Controls.Add(this.pnlServidorBd);
            this.tbpMySqlYCorreo.Controls.Add(this.pbxLogoSmall4);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstServidorMysql);
            this.tbpMySqlYCorreo.Controls.Add(this.lblInstTextoTiendaEncontradaVend);
            this.tbpMySqlYCorreo.Location = new System.Drawing.Point(4, 22);
            this.tbpMySqlYCorreo.Margin = new System.Windows.Forms.Padding(0);
            this.tbpMySqlYCorreo.Name = "tbpMySqlYCorreo";
            this.tbpMySqlYCorreo.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMySqlYCorreo.Size = new System.Drawing.Size(622, 444);
            this.tbpMySqlYCorreo.TabIndex = 2;
            this.tbpMySqlYCorreo.Text = "tbpMySqlYCorreo";
            this.tbpMySqlYCorreo.UseVisualStyleBackColor = true;
            // 
            // chkTunelHTTP
            // 
            this.chkTunelHTTP.AutoSize = true;
            this.chkTunelHTTP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chkTunelHTTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkTunelHTTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkTunelHTTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTunelHTTP.Location = new System.Drawing.Point(281, 353);
            this.chkTunelHTTP.Name = "chkTunelHTTP";
            this.chkTunelHTTP.Size = new System.Drawing.Size(125, 17);
            this.chkTunelHTTP.TabIndex = 45;
            this.chkTunelHTTP.Text = "INST_TUNEL_HTTP";
            this.chkTunelHTTP.UseVisualStyleBackColor = true;
            // 
            // pnlPuertoBD
            // 
            this.pnlPuertoBD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPuertoBD.Controls.Add(this.txtBdPort);
            this.pnlPuertoBD.Location = new System.Drawing.Point(147, 345);
            this.pnlPuertoBD.Name = "pnlPuertoBD";
            this.pnlPuertoBD.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlPuertoBD.Size = new System.Drawing.Size(120, 37);
            this.pnlPuertoBD.TabIndex = 44;
            // 
            // txtBdPort
            // 
            this.txtBdPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBdPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBdPort.Location = new System.Drawing.Point(8, 10);
            this.txtBdPort.Margin = new System.Windows.Forms.Padding(10);
            this.txtBdPort.Name = "txtBdPort";
            this.txtBdPort.Size = new System.Drawing.Size(104, 13);
            this.txtBdPort.TabIndex = 7;
            this.txtBdPort.Text = "3306";
            // 
            // lblInstPuerto
            // 
            this.lblInstPuerto.Location = new System.Drawing.Point(64, 355);
            this.lblInstPuerto.Name = "lblInstPuerto";
            this.lblInstPuerto.Size = new System.Drawing.Size(77, 18);
            this.lblInstPuerto.TabIndex = 43;
            this.lblInstPuerto.Text = "INST_PUERTO";
            this.lblInstPuerto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlUrlWeb
            // 
            this.pnlUrlWeb.Controls.Add(this.txtUrlWeb);
            this.pnlUrlWeb.Location = new System.Drawing.Point(147, 299);
            this.pnlUrlWeb.Name = "pnlUrlWeb";
            this.pnlUrlWeb.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlUrlWeb.Size = new System.Drawing.Size(400, 37);
            this.pnlUrlWeb.TabIndex = 42;
            // 
            // txtUrlWeb
            // 
            this.txtUrlWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUrlWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrlWeb.Location = new System.Drawing.Point(8, 10);
            this.txtUrlWeb.Margin = new System.Windows.Forms.Padding(10);
            this.txtUrlWeb.Name = "txtUrlWeb";
            this.txtUrlWeb.Size = new System.Drawing.Size(384, 13);
            this.txtUrlWeb.TabIndex = 6;
            // 
            // lblInstUrlWeb
            // 
            this.lblInstUrlWeb.Location = new System.Drawing.Point(8, 306);
            this.lblInstUrlWeb.Name = "lblInstUrlWeb";
            this.lblInstUrlWeb.Size = new System.Drawing.Size(133, 18);
            this.lblInstUrlWeb.TabIndex = 41;
            this.lblInstUrlWeb.Text = "INST_URL_WEB";
            this.lblInstUrlWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCookieKey
            // 
            this.pnlCookieKey.Controls.Add(this.txtCookieKey);
            this.pnlCookieKey.Location = new System.Drawing.Point(147, 253);
            this.pnlCookieKey.Name = "pnlCookieKey";
            this.pnlCookieKey.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlCookieKey.Size = new System.Drawing.Size(400, 37);
            this.pnlCookieKey.TabIndex = 40;
            // 
            // txtCookieKey
            // 
            this.txtCookieKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCookieKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCookieKey.Enabled = false;
            this.txtCookieKey.Location = new System.Drawing.Point(8, 10);
            this.txtCookieKey.Margin = new System.Windows.Forms.Padding(10);
            this.txtCookieKey.Name = "txtCookieKey";
            this.txtCookieKey.Size = new System.Drawing.Size(384, 13);
            this.txtCookieKey.TabIndex = 5;
            // 
            // lblInstCookieKey
            // 
            this.lblInstCookieKey.Location = new System.Drawing.Point(8, 260);
            this.lblInstCookieKey.Name = "lblInstCookieKey";
            this.lblInstCookieKey.Size = new System.Drawing.Size(133, 18);
            this.lblInstCookieKey.TabIndex = 39;
            this.lblInstCookieKey.Text = "INST_COOKIE_KEY";
            this.lblInstCookieKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlContrasenaBd
            // 
            this.pnlContrasenaBd.Controls.Add(this.txtContrasenaBd);
            this.pnlContrasenaBd.Location = new System.Drawing.Point(147, 206);
            this.pnlContrasenaBd.Name = "pnlContrasenaBd";
            this.pnlContrasenaBd.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlContrasenaBd.Size = new System.Drawing.Size(400, 37);
            this.pnlContrasenaBd.TabIndex = 38;
            // 
            // txtContrasenaBd
            // 
            this.txtContrasenaBd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContrasenaBd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContrasenaBd.Location = new System.Drawing.Point(8, 10);
            this.txtContrasenaBd.Margin = new System.Windows.Forms.Padding(10);
            this.txtContrasenaBd.Name = "txtContrasenaBd";
            this.txtContrasenaBd.Size = new System.Drawing.Size(384, 13);
            this.txtContrasenaBd.TabIndex = 4;
            // 
            // lblInstContrasena
            // 
            this.lblInstContrasena.Location = new System.Drawing.Point(8, 213);
            this.lblInstContrasena.Name = "lblInstContrasena";
            this.lblInstContrasena.Size = new System.Drawing.Size(133, 18);
            this.lblInstContrasena.TabIndex = 37;
            this.lblInstContrasena.Text = "INST_CONTRASENA";
            this.lblInstContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlUsuarioBd
            // 
            this.pnlUsuarioBd.Controls.Add(this.txtUsuarioBd);
            this.pnlUsuarioBd.Location = new System.Drawing.Point(147, 157);
            this.pnlUsuarioBd.Name = "pnlUsuarioBd";
            this.pnlUsuarioBd.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlUsuarioBd.Size = new System.Drawing.Size(400, 37);
            this.pnlUsuarioBd.TabIndex = 36;
            // 
            // txtUsuarioBd
            // 
            this.txtUsuarioBd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsuarioBd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsuarioBd.Location = new System.Drawing.Point(8, 10);
            this.txtUsuarioBd.Margin = new System.Windows.Forms.Padding(10);
            this.txtUsuarioBd.Name = "txtUsuarioBd";
            this.txtUsuarioBd.Size = new System.Drawing.Size(384, 13);
            this.txtUsuarioBd.TabIndex = 3;
            // 
            // lblInstUsuario
            // 
            this.lblInstUsuario.Location = new System.Drawing.Point(8, 164);
            this.lblInstUsuario.Name = "lblInstUsuario";
            this.lblInstUsuario.Size = new System.Drawing.Size(133, 18);
            this.lblInstUsuario.TabIndex = 35;
            this.lblInstUsuario.Text = "INST_USUARIO";
            this.lblInstUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBd
            // 
            this.pnlBd.Controls.Add(this.txtBaseDatos);
            this.pnlBd.Location = new System.Drawing.Point(147, 111);
            this.pnlBd.Name = "pnlBd";
            this.pnlBd.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlBd.Size = new System.Drawing.Size(400, 37);
            this.pnlBd.TabIndex = 34;
            // 
            // txtBaseDatos
            // 
            this.txtBaseDatos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseDatos.Enabled = false;
            this.txtBaseDatos.Location = new System.Drawing.Point(8, 10);
            this.txtBaseDatos.Margin = new System.Windows.Forms.Padding(10);
            this.txtBaseDatos.Name = "txtBaseDatos";
            this.txtBaseDatos.Size = new System.Drawing.Size(384, 13);
            this.txtBaseDatos.TabIndex = 2;
            // 
            // lblInstBaseDeDatos
            // 
            this.lblInstBaseDeDatos.Location = new System.Drawing.Point(8, 118);
            this.lblInstBaseDeDatos.Name = "lblInstBaseDeDatos";
            this.lblInstBaseDeDatos.Size = new System.Drawing.Size(133, 18);
            this.lblInstBaseDeDatos.TabIndex = 33;
            this.lblInstBaseDeDatos.Text = "INST_BASE_DE_DATOS";
            this.lblInstBaseDeDatos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarMySql
            // 
            this.btnCancelarMySql.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelarMySql.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancelarMySql.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancelarMySql.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarMySql.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarMySql.Location = new System.Drawing.Point(281, 388);
            this.btnCancelarMySql.Name = "btnCancelarMySql";
            this.btnCancelarMySql.Size = new System.Drawing.Size(117, 29);
            this.btnCancelarMySql.TabIndex = 9;
            this.btnCancelarMySql.Text = "INST_CANCELAR";
            this.btnCancelarMySql.UseVisualStyleBackColor = true;
            this.btnCancelarMySql.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnReintentarMySql
            // 
            this.btnReintentarMySql.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnReintentarMySql.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnReintentarMySql.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnReintentarMySql.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReintentarMySql.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReintentarMySql.Location = new System.Drawing.Point(406, 388);
            this.btnReintentarMySql.Name = "btnReintentarMySql";
            this.btnReintentarMySql.Size = new System.Drawing.Size(117, 29);
            this.btnReintentarMySql.TabIndex = 10;
            this.btnReintentarMySql.Text = "INST_REINTENTAR";
            this.btnReintentarMySql.UseVisualStyleBackColor = true;
            this.btnReintentarMySql.Click += new System.EventHandler(this.btnReintentarMySql_Click);
            // 
            // btnPasoAnteriorMySql
            // 
            this.btnPasoAnteriorMySql.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPasoAnteriorMySql.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnPasoAnteriorMySql.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPasoAnteriorMySql.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPasoAnteriorMySql.Location = new System.Drawing.Point(147, 388);
            this.btnPasoAnteriorMySql.Name = "btnPasoAnteriorMySql";
            this.btnPasoAnteriorMySql.Size = new System.Drawing.Size(125, 29);
            this.btnPasoAnteriorMySql.TabIndex = 8;
            this.btnPasoAnteriorMySql.Text = "INST_PASO_ANTERIOR";
            this.btnPasoAnteriorMySql.UseVisualStyleBackColor = true;
            this.btnPasoAnteriorMySql.Click += new System.EventHandler(this.btnPasoAnteriorMySql_Click);
            // 
            // pnlServidorBd
            // 
            this.pnlServidorBd.Controls.Add(this.txtServidorBaseDatos);
            this.pnlServidorBd.Location = new System.Drawing.Point(147, 64);
            this.pnlServidorBd.Name = "pnlServidorBd";
            this.pnlServidorBd.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlServidorBd.Size = new System.Drawing.Size(400, 37);
            this.pnlServidorBd.TabIndex = 29;
            // 
            // txtServidorBaseDatos
            // 
            this.txtServidorBaseDatos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtServidorBaseDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServidorBaseDatos.Location = new System.Drawing.Point(8, 10);
            this.txtServidorBaseDatos.Margin = new System.Windows.Forms.Padding(10);
            this.txtServidorBaseDatos.Name = "txtServidorBaseDatos";
            this.txtServidorBaseDatos.Size = new System.Drawing.Size(384, 13);
            this.txtServidorBaseDatos.TabIndex = 1;
            // 
            // pbxLogoSmall4
            // 
            this.pbxLogoSmall4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoSmall4.Location = new System.Drawing.Point(9, 8);
            this.pbxLogoSmall4.Name = "pbxLogoSmall4";
            this.pbxLogoSmall4.Size = new System.Drawing.Size(64, 64);
            this.pbxLogoSmall4.TabIndex = 28;
            this.pbxLogoSmall4.TabStop = false;
            // 
            // lblInstServidorMysql
            // 
            this.lblInstServidorMysql.Location = new System.Drawing.Point(8, 75);
            this.lblInstServidorMysql.Name = "lblInstServidorMysql";
            this.lblInstServidorMysql.Size = new System.Drawing.Size(133, 18);
            this.lblInstServidorMysql.TabIndex = 27;
            this.lblInstServidorMysql.Text = "INST_SERVIDOR_MYSQL";
            this.lblInstServidorMysql.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInstTextoTiendaEncontradaVend
            // 
            this.lblInstTextoTiendaEncontradaVend.Location = new System.Drawing.Point(99, 8);
            this.lblInstTextoTiendaEncontradaVend.Name = "lblInstTextoTiendaEncontradaVend";
            this.lblInstTextoTiendaEncontradaVend.Size = new System.Drawing.Size(483, 53);
            this.lblInstTextoTiendaEncontradaVend.TabIndex = 16;
            this.lblInstTextoTiendaEncontradaVend.Text = "INST_TEXTO_TIENDA_ENCONTRADA";
            this.lblInstTextoTiendaEncontradaVend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpAyudaLicencia
            // 
            this.tbpAyudaLicencia.Controls.Add(this.btnVolverLicencia);
            this.tbpAyudaLicencia.Controls.Add(this.btnAyudaLicenciaBig);
            this.tbpAyudaLicencia.Controls.Add(this.lblAyudaLicencia);
            this.tbpAyudaLicencia.Location = new System.Drawing.Point(4, 22);
            this.tbpAyudaLicencia.Name = "tbpAyudaLicencia";
            this.tbpAyudaLicencia.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAyudaLicencia.Size = new System.Drawing.Size(622, 444);
            this.tbpAyudaLicencia.TabIndex = 3;
            this.tbpAyudaLicencia.Text = "tbpAyudaLicencia";
            this.tbpAyudaLicencia.ToolTipText = "ayuda licencia";
            this.tbpAyudaLicencia.UseVisualStyleBackColor = true;
            // 
            // btnVolverLicencia
            // 
            this.btnVolverLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVolverLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVolverLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVolverLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolverLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolverLicencia.Location = new System.Drawing.Point(425, 378);
            this.btnVolverLicencia.Name = "btnVolverLicencia";
            this.btnVolverLicencia.Size = new System.Drawing.Size(117, 29);
            this.btnVolverLicencia.TabIndex = 13;
            this.btnVolverLicencia.Text = "INST_VOLVER";
            this.btnVolverLicencia.UseVisualStyleBackColor = true;
            this.btnVolverLicencia.Click += new System.EventHandler(this.btnVolverLicencia_Click);
            // 
            // btnAyudaLicenciaBig
            // 
            this.btnAyudaLicenciaBig.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicenciaBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaLicenciaBig.FlatAppearance.BorderSize = 0;
            this.btnAyudaLicenciaBig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicenciaBig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicenciaBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaLicenciaBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaLicenciaBig.Location = new System.Drawing.Point(5, 324);
            this.btnAyudaLicenciaBig.Name = "btnAyudaLicenciaBig";
            this.btnAyudaLicenciaBig.Size = new System.Drawing.Size(125, 115);
            this.btnAyudaLicenciaBig.TabIndex = 12;
            this.btnAyudaLicenciaBig.UseVisualStyleBackColor = false;
            // 
            // lblAyudaLicencia
            // 
            this.lblAyudaLicencia.Location = new System.Drawing.Point(72, 25);
            this.lblAyudaLicencia.Name = "lblAyudaLicencia";
            this.lblAyudaLicencia.Size = new System.Drawing.Size(470, 291);
            this.lblAyudaLicencia.TabIndex = 9;
            this.lblAyudaLicencia.Text = "INST_AYUDA_LICENCIA";
            // 
            // tbpAyudaFtp
            // 
            this.tbpAyudaFtp.Controls.Add(this.btnVolverFtp);
            this.tbpAyudaFtp.Controls.Add(this.btnAyudaFtpBig);
            this.tbpAyudaFtp.Controls.Add(this.lblAyudaFtp);
            this.tbpAyudaFtp.Location = new System.Drawing.Point(4, 22);
            this.tbpAyudaFtp.Name = "tbpAyudaFtp";
            this.tbpAyudaFtp.Size = new System.Drawing.Size(622, 444);
            this.tbpAyudaFtp.TabIndex = 4;
            this.tbpAyudaFtp.Text = "tbpAyudaFtp";
            this.tbpAyudaFtp.UseVisualStyleBackColor = true;
            // 
            // btnVolverFtp
            // 
            this.btnVolverFtp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVolverFtp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVolverFtp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVolverFtp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolverFtp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolverFtp.Location = new System.Drawing.Point(424, 378);
            this.btnVolverFtp.Name = "btnVolverFtp";
            this.btnVolverFtp.Size = new System.Drawing.Size(117, 29);
            this.btnVolverFtp.TabIndex = 16;
            this.btnVolverFtp.Text = "INST_VOLVER";
            this.btnVolverFtp.UseVisualStyleBackColor = true;
            this.btnVolverFtp.Click += new System.EventHandler(this.btnVolverFtp_Click);
            // 
            // btnAyudaFtpBig
            // 
            this.btnAyudaFtpBig.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtpBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaFtpBig.FlatAppearance.BorderSize = 0;
            this.btnAyudaFtpBig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtpBig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaFtpBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaFtpBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaFtpBig.Location = new System.Drawing.Point(4, 324);
            this.btnAyudaFtpBig.Name = "btnAyudaFtpBig";
            this.btnAyudaFtpBig.Size = new System.Drawing.Size(125, 115);
            this.btnAyudaFtpBig.TabIndex = 15;
            this.btnAyudaFtpBig.UseVisualStyleBackColor = false;
            // 
            // lblAyudaFtp
            // 
            this.lblAyudaFtp.Location = new System.Drawing.Point(71, 25);
            this.lblAyudaFtp.Name = "lblAyudaFtp";
            this.lblAyudaFtp.Size = new System.Drawing.Size(470, 291);
            this.lblAyudaFtp.TabIndex = 14;
            this.lblAyudaFtp.Text = "INST_PELDAZA_AUTOMATICO";
            // 
            // TbpBuscandoTienda
            // 
            this.TbpBuscandoTienda.Controls.Add(this.pbxLoader);
            this.TbpBuscandoTienda.Controls.Add(this.lblBuscando);
            this.TbpBuscandoTienda.Controls.Add(this.pbxLogoPeldazaLoader);
            this.TbpBuscandoTienda.Location = new System.Drawing.Point(4, 22);
            this.TbpBuscandoTienda.Name = "TbpBuscandoTienda";
            this.TbpBuscandoTienda.Size = new System.Drawing.Size(622, 444);
            this.TbpBuscandoTienda.TabIndex = 5;
            this.TbpBuscandoTienda.Text = "TbpBuscandoTienda";
            this.TbpBuscandoTienda.UseVisualStyleBackColor = true;
            // 
            // pbxLoader
            // 
            this.pbxLoader.Image = global::ValvaVan.Properties.Resources.cargando;
            this.pbxLoader.Location = new System.Drawing.Point(149, 269);
            this.pbxLoader.Name = "pbxLoader";
            this.pbxLoader.Size = new System.Drawing.Size(304, 32);
            this.pbxLoader.TabIndex = 13;
            this.pbxLoader.TabStop = false;
            // 
            // lblBuscando
            // 
            this.lblBuscando.Location = new System.Drawing.Point(124, 235);
            this.lblBuscando.Name = "lblBuscando";
            this.lblBuscando.Size = new System.Drawing.Size(341, 18);
            this.lblBuscando.TabIndex = 12;
            this.lblBuscando.Text = "INST_BUSCANDO";
            this.lblBuscando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxLogoPeldazaLoader
            // 
            this.pbxLogoPeldazaLoader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoPeldazaLoader.Location = new System.Drawing.Point(106, 24);
            this.pbxLogoPeldazaLoader.Name = "pbxLogoPeldazaLoader";
            this.pbxLogoPeldazaLoader.Size = new System.Drawing.Size(395, 110);
            this.pbxLogoPeldazaLoader.TabIndex = 11;
            this.pbxLogoPeldazaLoader.TabStop = false;
            // 
            // tbpTiendaEncontrada
            // 
            this.tbpTiendaEncontrada.Controls.Add(this.btnAyudaTiendaEncontrada);
            this.tbpTiendaEncontrada.Controls.Add(this.pnlNombreConexion);
            this.tbpTiendaEncontrada.Controls.Add(this.pnlNombreTienda);
            this.tbpTiendaEncontrada.Controls.Add(this.lblNombreConexion);
            this.tbpTiendaEncontrada.Controls.Add(this.lblNombreTienda);
            this.tbpTiendaEncontrada.Controls.Add(this.btnCancelar2);
            this.tbpTiendaEncontrada.Controls.Add(this.btnSiTienda);
            this.tbpTiendaEncontrada.Controls.Add(this.btnNoTienda);
            this.tbpTiendaEncontrada.Controls.Add(this.pbxLogoSmall2);
            this.tbpTiendaEncontrada.Controls.Add(this.lblTextoTiendaEncontrada);
            this.tbpTiendaEncontrada.Location = new System.Drawing.Point(4, 22);
            this.tbpTiendaEncontrada.Name = "tbpTiendaEncontrada";
            this.tbpTiendaEncontrada.Size = new System.Drawing.Size(622, 444);
            this.tbpTiendaEncontrada.TabIndex = 6;
            this.tbpTiendaEncontrada.Text = "tbpTiendaEncontrada";
            this.tbpTiendaEncontrada.UseVisualStyleBackColor = true;
            // 
            // btnAyudaTiendaEncontrada
            // 
            this.btnAyudaTiendaEncontrada.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaTiendaEncontrada.FlatAppearance.BorderSize = 0;
            this.btnAyudaTiendaEncontrada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaTiendaEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaTiendaEncontrada.Location = new System.Drawing.Point(3, 389);
            this.btnAyudaTiendaEncontrada.Name = "btnAyudaTiendaEncontrada";
            this.btnAyudaTiendaEncontrada.Size = new System.Drawing.Size(58, 52);
            this.btnAyudaTiendaEncontrada.TabIndex = 31;
            this.btnAyudaTiendaEncontrada.UseVisualStyleBackColor = false;
            this.btnAyudaTiendaEncontrada.Click += new System.EventHandler(this.btnAyudaTiendaEncontrada_Click);
            // 
            // pnlNombreConexion
            // 
            this.pnlNombreConexion.Controls.Add(this.txtNombreConexion);
            this.pnlNombreConexion.Location = new System.Drawing.Point(134, 252);
            this.pnlNombreConexion.Name = "pnlNombreConexion";
            this.pnlNombreConexion.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlNombreConexion.Size = new System.Drawing.Size(400, 37);
            this.pnlNombreConexion.TabIndex = 30;
            // 
            // txtNombreConexion
            // 
            this.txtNombreConexion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreConexion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreConexion.Location = new System.Drawing.Point(8, 10);
            this.txtNombreConexion.Margin = new System.Windows.Forms.Padding(10);
            this.txtNombreConexion.Name = "txtNombreConexion";
            this.txtNombreConexion.Size = new System.Drawing.Size(384, 13);
            this.txtNombreConexion.TabIndex = 2;
            // 
            // pnlNombreTienda
            // 
            this.pnlNombreTienda.Controls.Add(this.txtNombreTienda);
            this.pnlNombreTienda.Location = new System.Drawing.Point(134, 132);
            this.pnlNombreTienda.Name = "pnlNombreTienda";
            this.pnlNombreTienda.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlNombreTienda.Size = new System.Drawing.Size(400, 37);
            this.pnlNombreTienda.TabIndex = 29;
            // 
            // txtNombreTienda
            // 
            this.txtNombreTienda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreTienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreTienda.Location = new System.Drawing.Point(8, 10);
            this.txtNombreTienda.Margin = new System.Windows.Forms.Padding(10);
            this.txtNombreTienda.Name = "txtNombreTienda";
            this.txtNombreTienda.Size = new System.Drawing.Size(384, 13);
            this.txtNombreTienda.TabIndex = 1;
            // 
            // lblNombreConexion
            // 
            this.lblNombreConexion.Location = new System.Drawing.Point(131, 231);
            this.lblNombreConexion.Name = "lblNombreConexion";
            this.lblNombreConexion.Size = new System.Drawing.Size(152, 18);
            this.lblNombreConexion.TabIndex = 28;
            this.lblNombreConexion.Text = "INST_NOMBRE_CONEXION";
            this.lblNombreConexion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNombreTienda
            // 
            this.lblNombreTienda.Location = new System.Drawing.Point(131, 111);
            this.lblNombreTienda.Name = "lblNombreTienda";
            this.lblNombreTienda.Size = new System.Drawing.Size(184, 18);
            this.lblNombreTienda.TabIndex = 27;
            this.lblNombreTienda.Text = "INST_NOMBRE_TIENDA";
            this.lblNombreTienda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancelar2
            // 
            this.btnCancelar2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar2.Location = new System.Drawing.Point(304, 377);
            this.btnCancelar2.Name = "btnCancelar2";
            this.btnCancelar2.Size = new System.Drawing.Size(105, 29);
            this.btnCancelar2.TabIndex = 4;
            this.btnCancelar2.Text = "INST_CANCELAR";
            this.btnCancelar2.UseVisualStyleBackColor = true;
            this.btnCancelar2.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnSiTienda
            // 
            this.btnSiTienda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiTienda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiTienda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiTienda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiTienda.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiTienda.Location = new System.Drawing.Point(417, 377);
            this.btnSiTienda.Name = "btnSiTienda";
            this.btnSiTienda.Size = new System.Drawing.Size(117, 29);
            this.btnSiTienda.TabIndex = 5;
            this.btnSiTienda.Text = "INST_SI_CONECTAR";
            this.btnSiTienda.UseVisualStyleBackColor = true;
            this.btnSiTienda.Click += new System.EventHandler(this.btnSiTienda_Click);
            // 
            // btnNoTienda
            // 
            this.btnNoTienda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNoTienda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNoTienda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoTienda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoTienda.Location = new System.Drawing.Point(134, 377);
            this.btnNoTienda.Name = "btnNoTienda";
            this.btnNoTienda.Size = new System.Drawing.Size(164, 29);
            this.btnNoTienda.TabIndex = 3;
            this.btnNoTienda.Text = "INST_NO_SELECCIONAR_OTRA";
            this.btnNoTienda.UseVisualStyleBackColor = true;
            this.btnNoTienda.Click += new System.EventHandler(this.btnNoTienda_Click);
            // 
            // pbxLogoSmall2
            // 
            this.pbxLogoSmall2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoSmall2.Location = new System.Drawing.Point(20, 8);
            this.pbxLogoSmall2.Name = "pbxLogoSmall2";
            this.pbxLogoSmall2.Size = new System.Drawing.Size(64, 64);
            this.pbxLogoSmall2.TabIndex = 23;
            this.pbxLogoSmall2.TabStop = false;
            // 
            // lblTextoTiendaEncontrada
            // 
            this.lblTextoTiendaEncontrada.Location = new System.Drawing.Point(131, 24);
            this.lblTextoTiendaEncontrada.Name = "lblTextoTiendaEncontrada";
            this.lblTextoTiendaEncontrada.Size = new System.Drawing.Size(403, 70);
            this.lblTextoTiendaEncontrada.TabIndex = 22;
            this.lblTextoTiendaEncontrada.Text = "INST_PELDAZA_LOCALIZADA";
            this.lblTextoTiendaEncontrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpAyudaTiendaEncontrada
            // 
            this.tbpAyudaTiendaEncontrada.Controls.Add(this.btnVolvarAyudaTiendaEncontrada);
            this.tbpAyudaTiendaEncontrada.Controls.Add(this.btnAyudaTiendaEncontradaBig);
            this.tbpAyudaTiendaEncontrada.Controls.Add(this.lblTextoAyudaTiendaEncontrada);
            this.tbpAyudaTiendaEncontrada.Location = new System.Drawing.Point(4, 22);
            this.tbpAyudaTiendaEncontrada.Name = "tbpAyudaTiendaEncontrada";
            this.tbpAyudaTiendaEncontrada.Size = new System.Drawing.Size(622, 444);
            this.tbpAyudaTiendaEncontrada.TabIndex = 7;
            this.tbpAyudaTiendaEncontrada.Text = "tbpAyudaTiendaEncontrada";
            this.tbpAyudaTiendaEncontrada.UseVisualStyleBackColor = true;
            // 
            // btnVolvarAyudaTiendaEncontrada
            // 
            this.btnVolvarAyudaTiendaEncontrada.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVolvarAyudaTiendaEncontrada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVolvarAyudaTiendaEncontrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVolvarAyudaTiendaEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolvarAyudaTiendaEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolvarAyudaTiendaEncontrada.Location = new System.Drawing.Point(424, 380);
            this.btnVolvarAyudaTiendaEncontrada.Name = "btnVolvarAyudaTiendaEncontrada";
            this.btnVolvarAyudaTiendaEncontrada.Size = new System.Drawing.Size(117, 29);
            this.btnVolvarAyudaTiendaEncontrada.TabIndex = 19;
            this.btnVolvarAyudaTiendaEncontrada.Text = "INST_VOLVER";
            this.btnVolvarAyudaTiendaEncontrada.UseVisualStyleBackColor = true;
            this.btnVolvarAyudaTiendaEncontrada.Click += new System.EventHandler(this.btnVolvarAyudaTiendaEncontrada_Click);
            // 
            // btnAyudaTiendaEncontradaBig
            // 
            this.btnAyudaTiendaEncontradaBig.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontradaBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaTiendaEncontradaBig.FlatAppearance.BorderSize = 0;
            this.btnAyudaTiendaEncontradaBig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontradaBig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaEncontradaBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaTiendaEncontradaBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaTiendaEncontradaBig.Location = new System.Drawing.Point(4, 326);
            this.btnAyudaTiendaEncontradaBig.Name = "btnAyudaTiendaEncontradaBig";
            this.btnAyudaTiendaEncontradaBig.Size = new System.Drawing.Size(125, 115);
            this.btnAyudaTiendaEncontradaBig.TabIndex = 18;
            this.btnAyudaTiendaEncontradaBig.UseVisualStyleBackColor = false;
            // 
            // lblTextoAyudaTiendaEncontrada
            // 
            this.lblTextoAyudaTiendaEncontrada.Location = new System.Drawing.Point(71, 27);
            this.lblTextoAyudaTiendaEncontrada.Name = "lblTextoAyudaTiendaEncontrada";
            this.lblTextoAyudaTiendaEncontrada.Size = new System.Drawing.Size(470, 291);
            this.lblTextoAyudaTiendaEncontrada.TabIndex = 17;
            this.lblTextoAyudaTiendaEncontrada.Text = "INST_PELDAZA_AYUDA_TIENDA_FINAL";
            // 
            // tbpTiendaNoEncontrada
            // 
            this.tbpTiendaNoEncontrada.Controls.Add(this.btnExplorarFTP);
            this.tbpTiendaNoEncontrada.Controls.Add(this.btnCancelar3);
            this.tbpTiendaNoEncontrada.Controls.Add(this.btnSiguientePasoTiendaNoEncontrada);
            this.tbpTiendaNoEncontrada.Controls.Add(this.btnPasoAnteriorTiendaNoEncontrada);
            this.tbpTiendaNoEncontrada.Controls.Add(this.btnAyudaTiendaNoEncontrada);
            this.tbpTiendaNoEncontrada.Controls.Add(this.pnlRutaTienda);
            this.tbpTiendaNoEncontrada.Controls.Add(this.lblRutaConfiguracion);
            this.tbpTiendaNoEncontrada.Controls.Add(this.pbxLogoSmall3);
            this.tbpTiendaNoEncontrada.Controls.Add(this.lblTiendaNoEncontradaTexto);
            this.tbpTiendaNoEncontrada.Location = new System.Drawing.Point(4, 22);
            this.tbpTiendaNoEncontrada.Name = "tbpTiendaNoEncontrada";
            this.tbpTiendaNoEncontrada.Size = new System.Drawing.Size(622, 444);
            this.tbpTiendaNoEncontrada.TabIndex = 8;
            this.tbpTiendaNoEncontrada.Text = "tbpTiendaNoEncontrada";
            this.tbpTiendaNoEncontrada.UseVisualStyleBackColor = true;
            // 
            // btnExplorarFTP
            // 
            this.btnExplorarFTP.BackColor = System.Drawing.Color.Transparent;
            this.btnExplorarFTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExplorarFTP.FlatAppearance.BorderSize = 0;
            this.btnExplorarFTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExplorarFTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExplorarFTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExplorarFTP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExplorarFTP.Location = new System.Drawing.Point(542, 210);
            this.btnExplorarFTP.Name = "btnExplorarFTP";
            this.btnExplorarFTP.Size = new System.Drawing.Size(32, 32);
            this.btnExplorarFTP.TabIndex = 43;
            this.btnExplorarFTP.UseVisualStyleBackColor = false;
            this.btnExplorarFTP.Click += new System.EventHandler(this.btnExplorarFTP_Click);
            // 
            // btnCancelar3
            // 
            this.btnCancelar3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancelar3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar3.Location = new System.Drawing.Point(292, 358);
            this.btnCancelar3.Name = "btnCancelar3";
            this.btnCancelar3.Size = new System.Drawing.Size(117, 29);
            this.btnCancelar3.TabIndex = 42;
            this.btnCancelar3.Text = "INST_CANCELAR";
            this.btnCancelar3.UseVisualStyleBackColor = true;
            this.btnCancelar3.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnSiguientePasoTiendaNoEncontrada
            // 
            this.btnSiguientePasoTiendaNoEncontrada.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiguientePasoTiendaNoEncontrada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiguientePasoTiendaNoEncontrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiguientePasoTiendaNoEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiguientePasoTiendaNoEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguientePasoTiendaNoEncontrada.Location = new System.Drawing.Point(417, 358);
            this.btnSiguientePasoTiendaNoEncontrada.Name = "btnSiguientePasoTiendaNoEncontrada";
            this.btnSiguientePasoTiendaNoEncontrada.Size = new System.Drawing.Size(117, 29);
            this.btnSiguientePasoTiendaNoEncontrada.TabIndex = 41;
            this.btnSiguientePasoTiendaNoEncontrada.Text = "INST_SIGUIENTE_PASO";
            this.btnSiguientePasoTiendaNoEncontrada.UseVisualStyleBackColor = true;
            this.btnSiguientePasoTiendaNoEncontrada.Click += new System.EventHandler(this.btnSiguientePasoTiendaNoEncontrada_Click);
            // 
            // btnPasoAnteriorTiendaNoEncontrada
            // 
            this.btnPasoAnteriorTiendaNoEncontrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPasoAnteriorTiendaNoEncontrada.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnPasoAnteriorTiendaNoEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPasoAnteriorTiendaNoEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPasoAnteriorTiendaNoEncontrada.Location = new System.Drawing.Point(158, 358);
            this.btnPasoAnteriorTiendaNoEncontrada.Name = "btnPasoAnteriorTiendaNoEncontrada";
            this.btnPasoAnteriorTiendaNoEncontrada.Size = new System.Drawing.Size(125, 29);
            this.btnPasoAnteriorTiendaNoEncontrada.TabIndex = 40;
            this.btnPasoAnteriorTiendaNoEncontrada.Text = "INST_PASO_ANTERIOR";
            this.btnPasoAnteriorTiendaNoEncontrada.UseVisualStyleBackColor = true;
            this.btnPasoAnteriorTiendaNoEncontrada.Click += new System.EventHandler(this.btnPasoAnteriorTiendaNoEncontrada_Click);
            // 
            // btnAyudaTiendaNoEncontrada
            // 
            this.btnAyudaTiendaNoEncontrada.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaTiendaNoEncontrada.FlatAppearance.BorderSize = 0;
            this.btnAyudaTiendaNoEncontrada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaTiendaNoEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaTiendaNoEncontrada.Location = new System.Drawing.Point(3, 389);
            this.btnAyudaTiendaNoEncontrada.Name = "btnAyudaTiendaNoEncontrada";
            this.btnAyudaTiendaNoEncontrada.Size = new System.Drawing.Size(58, 52);
            this.btnAyudaTiendaNoEncontrada.TabIndex = 39;
            this.btnAyudaTiendaNoEncontrada.UseVisualStyleBackColor = false;
            this.btnAyudaTiendaNoEncontrada.Click += new System.EventHandler(this.btnAyudaTiendaNoEncontrada_Click);
            // 
            // pnlRutaTienda
            // 
            this.pnlRutaTienda.Controls.Add(this.txtRutaTienda);
            this.pnlRutaTienda.Location = new System.Drawing.Point(134, 207);
            this.pnlRutaTienda.Name = "pnlRutaTienda";
            this.pnlRutaTienda.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlRutaTienda.Size = new System.Drawing.Size(400, 37);
            this.pnlRutaTienda.TabIndex = 38;
            // 
            // txtRutaTienda
            // 
            this.txtRutaTienda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRutaTienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRutaTienda.Location = new System.Drawing.Point(8, 10);
            this.txtRutaTienda.Margin = new System.Windows.Forms.Padding(10);
            this.txtRutaTienda.Name = "txtRutaTienda";
            this.txtRutaTienda.Size = new System.Drawing.Size(384, 13);
            this.txtRutaTienda.TabIndex = 8;
            this.txtRutaTienda.Text = "/";
            // 
            // lblRutaConfiguracion
            // 
            this.lblRutaConfiguracion.Location = new System.Drawing.Point(8, 217);
            this.lblRutaConfiguracion.Name = "lblRutaConfiguracion";
            this.lblRutaConfiguracion.Size = new System.Drawing.Size(120, 18);
            this.lblRutaConfiguracion.TabIndex = 37;
            this.lblRutaConfiguracion.Text = "INST_RUTA_CONFIGURACION";
            this.lblRutaConfiguracion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbxLogoSmall3
            // 
            this.pbxLogoSmall3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoSmall3.Location = new System.Drawing.Point(20, 8);
            this.pbxLogoSmall3.Name = "pbxLogoSmall3";
            this.pbxLogoSmall3.Size = new System.Drawing.Size(64, 64);
            this.pbxLogoSmall3.TabIndex = 33;
            this.pbxLogoSmall3.TabStop = false;
            this.pbxLogoSmall3.Click += new System.EventHandler(this.pbxLogoSmall3_Click);
            // 
            // lblTiendaNoEncontradaTexto
            // 
            this.lblTiendaNoEncontradaTexto.Location = new System.Drawing.Point(131, 24);
            this.lblTiendaNoEncontradaTexto.Name = "lblTiendaNoEncontradaTexto";
            this.lblTiendaNoEncontradaTexto.Size = new System.Drawing.Size(403, 110);
            this.lblTiendaNoEncontradaTexto.TabIndex = 32;
            this.lblTiendaNoEncontradaTexto.Text = "INST_PELDAZA_HA_CONSEGUIDO_DETECTAR";
            this.lblTiendaNoEncontradaTexto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpExploradorCarpetas
            // 
            this.tbpExploradorCarpetas.Controls.Add(this.btnSubir);
            this.tbpExploradorCarpetas.Controls.Add(this.lbxCarpeta);
            this.tbpExploradorCarpetas.Controls.Add(this.btnGuardarRutaFtp);
            this.tbpExploradorCarpetas.Controls.Add(this.btnAnteriorExploradorCarpetas);
            this.tbpExploradorCarpetas.Controls.Add(this.btnAyudaExploradorCarpetas);
            this.tbpExploradorCarpetas.Controls.Add(this.pbxLogoSmall5);
            this.tbpExploradorCarpetas.Controls.Add(this.lblTextoExploradorCarpetas);
            this.tbpExploradorCarpetas.Location = new System.Drawing.Point(4, 22);
            this.tbpExploradorCarpetas.Name = "tbpExploradorCarpetas";
            this.tbpExploradorCarpetas.Size = new System.Drawing.Size(622, 444);
            this.tbpExploradorCarpetas.TabIndex = 9;
            this.tbpExploradorCarpetas.Text = "tbpExploradorCarpetas";
            this.tbpExploradorCarpetas.UseVisualStyleBackColor = true;
            // 
            // btnSubir
            // 
            this.btnSubir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubir.Location = new System.Drawing.Point(500, 84);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new System.Drawing.Size(75, 23);
            this.btnSubir.TabIndex = 48;
            this.btnSubir.Text = "INST_SUBIR";
            this.btnSubir.UseVisualStyleBackColor = true;
            this.btnSubir.Click += new System.EventHandler(this.button4_Click);
            // 
            // lbxCarpeta
            // 
            this.lbxCarpeta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxCarpeta.FormattingEnabled = true;
            this.lbxCarpeta.Location = new System.Drawing.Point(137, 84);
            this.lbxCarpeta.Name = "lbxCarpeta";
            this.lbxCarpeta.Size = new System.Drawing.Size(357, 238);
            this.lbxCarpeta.TabIndex = 47;
            this.lbxCarpeta.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbxCarpeta_DrawItem);
            this.lbxCarpeta.DoubleClick += new System.EventHandler(this.lbxCarpeta_DoubleClick);
            // 
            // btnGuardarRutaFtp
            // 
            this.btnGuardarRutaFtp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardarRutaFtp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGuardarRutaFtp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGuardarRutaFtp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardarRutaFtp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarRutaFtp.Location = new System.Drawing.Point(377, 360);
            this.btnGuardarRutaFtp.Name = "btnGuardarRutaFtp";
            this.btnGuardarRutaFtp.Size = new System.Drawing.Size(117, 29);
            this.btnGuardarRutaFtp.TabIndex = 46;
            this.btnGuardarRutaFtp.Text = "INST_GUARDAR";
            this.btnGuardarRutaFtp.UseVisualStyleBackColor = true;
            this.btnGuardarRutaFtp.Click += new System.EventHandler(this.btnGuardarRutaFtp_Click);
            // 
            // btnAnteriorExploradorCarpetas
            // 
            this.btnAnteriorExploradorCarpetas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnteriorExploradorCarpetas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAnteriorExploradorCarpetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnteriorExploradorCarpetas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnteriorExploradorCarpetas.Location = new System.Drawing.Point(137, 360);
            this.btnAnteriorExploradorCarpetas.Name = "btnAnteriorExploradorCarpetas";
            this.btnAnteriorExploradorCarpetas.Size = new System.Drawing.Size(125, 29);
            this.btnAnteriorExploradorCarpetas.TabIndex = 45;
            this.btnAnteriorExploradorCarpetas.Text = "INST_PASO_ANTERIOR";
            this.btnAnteriorExploradorCarpetas.UseVisualStyleBackColor = true;
            this.btnAnteriorExploradorCarpetas.Click += new System.EventHandler(this.btnAnteriorExploradorCarpetas_Click);
            // 
            // btnAyudaExploradorCarpetas
            // 
            this.btnAyudaExploradorCarpetas.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaExploradorCarpetas.FlatAppearance.BorderSize = 0;
            this.btnAyudaExploradorCarpetas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaExploradorCarpetas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaExploradorCarpetas.Location = new System.Drawing.Point(5, 388);
            this.btnAyudaExploradorCarpetas.Name = "btnAyudaExploradorCarpetas";
            this.btnAyudaExploradorCarpetas.Size = new System.Drawing.Size(58, 52);
            this.btnAyudaExploradorCarpetas.TabIndex = 44;
            this.btnAyudaExploradorCarpetas.UseVisualStyleBackColor = false;
            this.btnAyudaExploradorCarpetas.Click += new System.EventHandler(this.btnAyudaExploradorCarpetas_Click);
            // 
            // pbxLogoSmall5
            // 
            this.pbxLogoSmall5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoSmall5.Location = new System.Drawing.Point(22, 7);
            this.pbxLogoSmall5.Name = "pbxLogoSmall5";
            this.pbxLogoSmall5.Size = new System.Drawing.Size(64, 64);
            this.pbxLogoSmall5.TabIndex = 43;
            this.pbxLogoSmall5.TabStop = false;
            // 
            // lblTextoExploradorCarpetas
            // 
            this.lblTextoExploradorCarpetas.Location = new System.Drawing.Point(134, 22);
            this.lblTextoExploradorCarpetas.Name = "lblTextoExploradorCarpetas";
            this.lblTextoExploradorCarpetas.Size = new System.Drawing.Size(403, 48);
            this.lblTextoExploradorCarpetas.TabIndex = 42;
            this.lblTextoExploradorCarpetas.Text = "INST_SELECCIONE_UBICACION";
            this.lblTextoExploradorCarpetas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpAyudaTiendaNoEncontrada
            // 
            this.tbpAyudaTiendaNoEncontrada.Controls.Add(this.btnVolverAyudaTiendaNoEncontrada);
            this.tbpAyudaTiendaNoEncontrada.Controls.Add(this.btnAyudaTiendaNoEncontradaBig);
            this.tbpAyudaTiendaNoEncontrada.Controls.Add(this.lblTextoAyudaTiendaNoEncontrada);
            this.tbpAyudaTiendaNoEncontrada.Location = new System.Drawing.Point(4, 22);
            this.tbpAyudaTiendaNoEncontrada.Name = "tbpAyudaTiendaNoEncontrada";
            this.tbpAyudaTiendaNoEncontrada.Size = new System.Drawing.Size(622, 444);
            this.tbpAyudaTiendaNoEncontrada.TabIndex = 10;
            this.tbpAyudaTiendaNoEncontrada.Text = "tbpAyudaTiendaNoEncontrada";
            this.tbpAyudaTiendaNoEncontrada.UseVisualStyleBackColor = true;
            // 
            // btnVolverAyudaTiendaNoEncontrada
            // 
            this.btnVolverAyudaTiendaNoEncontrada.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVolverAyudaTiendaNoEncontrada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVolverAyudaTiendaNoEncontrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVolverAyudaTiendaNoEncontrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolverAyudaTiendaNoEncontrada.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolverAyudaTiendaNoEncontrada.Location = new System.Drawing.Point(425, 378);
            this.btnVolverAyudaTiendaNoEncontrada.Name = "btnVolverAyudaTiendaNoEncontrada";
            this.btnVolverAyudaTiendaNoEncontrada.Size = new System.Drawing.Size(117, 29);
            this.btnVolverAyudaTiendaNoEncontrada.TabIndex = 22;
            this.btnVolverAyudaTiendaNoEncontrada.Text = "INST_VOLVER";
            this.btnVolverAyudaTiendaNoEncontrada.UseVisualStyleBackColor = true;
            this.btnVolverAyudaTiendaNoEncontrada.Click += new System.EventHandler(this.btnVolverAyudaTiendaNoEncontrada_Click);
            // 
            // btnAyudaTiendaNoEncontradaBig
            // 
            this.btnAyudaTiendaNoEncontradaBig.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontradaBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaTiendaNoEncontradaBig.FlatAppearance.BorderSize = 0;
            this.btnAyudaTiendaNoEncontradaBig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontradaBig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaTiendaNoEncontradaBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaTiendaNoEncontradaBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaTiendaNoEncontradaBig.Location = new System.Drawing.Point(5, 324);
            this.btnAyudaTiendaNoEncontradaBig.Name = "btnAyudaTiendaNoEncontradaBig";
            this.btnAyudaTiendaNoEncontradaBig.Size = new System.Drawing.Size(125, 115);
            this.btnAyudaTiendaNoEncontradaBig.TabIndex = 21;
            this.btnAyudaTiendaNoEncontradaBig.UseVisualStyleBackColor = false;
            // 
            // lblTextoAyudaTiendaNoEncontrada
            // 
            this.lblTextoAyudaTiendaNoEncontrada.Location = new System.Drawing.Point(72, 25);
            this.lblTextoAyudaTiendaNoEncontrada.Name = "lblTextoAyudaTiendaNoEncontrada";
            this.lblTextoAyudaTiendaNoEncontrada.Size = new System.Drawing.Size(470, 291);
            this.lblTextoAyudaTiendaNoEncontrada.TabIndex = 20;
            this.lblTextoAyudaTiendaNoEncontrada.Text = "INST_PELDAZA_NO_LOCALIZADA";
            // 
            // tbpAyudaExploradorCarpetas
            // 
            this.tbpAyudaExploradorCarpetas.Controls.Add(this.btnAtrasAyudaExploradorCarpetas);
            this.tbpAyudaExploradorCarpetas.Controls.Add(this.btnAyudaExploradorCarpetasBig);
            this.tbpAyudaExploradorCarpetas.Controls.Add(this.lblTextoAyudaExploradorCarpetas);
            this.tbpAyudaExploradorCarpetas.Location = new System.Drawing.Point(4, 22);
            this.tbpAyudaExploradorCarpetas.Name = "tbpAyudaExploradorCarpetas";
            this.tbpAyudaExploradorCarpetas.Size = new System.Drawing.Size(622, 444);
            this.tbpAyudaExploradorCarpetas.TabIndex = 11;
            this.tbpAyudaExploradorCarpetas.Text = "tbpAyudaExploradorCarpetas";
            this.tbpAyudaExploradorCarpetas.UseVisualStyleBackColor = true;
            // 
            // btnAtrasAyudaExploradorCarpetas
            // 
            this.btnAtrasAyudaExploradorCarpetas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAtrasAyudaExploradorCarpetas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAtrasAyudaExploradorCarpetas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAtrasAyudaExploradorCarpetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtrasAyudaExploradorCarpetas.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtrasAyudaExploradorCarpetas.Location = new System.Drawing.Point(425, 377);
            this.btnAtrasAyudaExploradorCarpetas.Name = "btnAtrasAyudaExploradorCarpetas";
            this.btnAtrasAyudaExploradorCarpetas.Size = new System.Drawing.Size(117, 29);
            this.btnAtrasAyudaExploradorCarpetas.TabIndex = 22;
            this.btnAtrasAyudaExploradorCarpetas.Text = "INST_VOLVER";
            this.btnAtrasAyudaExploradorCarpetas.UseVisualStyleBackColor = true;
            this.btnAtrasAyudaExploradorCarpetas.Click += new System.EventHandler(this.btnAtrasAyudaExploradorCarpetas_Click);
            // 
            // btnAyudaExploradorCarpetasBig
            // 
            this.btnAyudaExploradorCarpetasBig.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetasBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaExploradorCarpetasBig.FlatAppearance.BorderSize = 0;
            this.btnAyudaExploradorCarpetasBig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetasBig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaExploradorCarpetasBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaExploradorCarpetasBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaExploradorCarpetasBig.Location = new System.Drawing.Point(5, 323);
            this.btnAyudaExploradorCarpetasBig.Name = "btnAyudaExploradorCarpetasBig";
            this.btnAyudaExploradorCarpetasBig.Size = new System.Drawing.Size(125, 115);
            this.btnAyudaExploradorCarpetasBig.TabIndex = 21;
            this.btnAyudaExploradorCarpetasBig.UseVisualStyleBackColor = false;
            // 
            // lblTextoAyudaExploradorCarpetas
            // 
            this.lblTextoAyudaExploradorCarpetas.Location = new System.Drawing.Point(72, 24);
            this.lblTextoAyudaExploradorCarpetas.Name = "lblTextoAyudaExploradorCarpetas";
            this.lblTextoAyudaExploradorCarpetas.Size = new System.Drawing.Size(470, 291);
            this.lblTextoAyudaExploradorCarpetas.TabIndex = 20;
            this.lblTextoAyudaExploradorCarpetas.Text = "INST_PELDAZA_NO_LOCALIZADA_CARPETA";
            // 
            // tbpLicencia
            // 
            this.tbpLicencia.BackColor = System.Drawing.Color.Transparent;
            this.tbpLicencia.Controls.Add(this.btnDemoERP);
            this.tbpLicencia.Controls.Add(this.btnDemo);
            this.tbpLicencia.Controls.Add(this.btnGuardarLicencia);
            this.tbpLicencia.Controls.Add(this.btnAyudaLicencia);
            this.tbpLicencia.Controls.Add(this.pnlFondoLicencia);
            this.tbpLicencia.Controls.Add(this.pbxLogoPeldaza);
            this.tbpLicencia.Controls.Add(this.lblLicencia);
            this.tbpLicencia.Controls.Add(this.lblTexto);
            this.tbpLicencia.Controls.Add(this.btnSiguiente);
            this.tbpLicencia.Controls.Add(this.btnSalir);
            this.tbpLicencia.Location = new System.Drawing.Point(4, 22);
            this.tbpLicencia.Margin = new System.Windows.Forms.Padding(0);
            this.tbpLicencia.Name = "tbpLicencia";
            this.tbpLicencia.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLicencia.Size = new System.Drawing.Size(622, 444);
            this.tbpLicencia.TabIndex = 0;
            this.tbpLicencia.Text = "PRINCIPAL_LICENCIA";
            // 
            // btnDemoERP
            // 
            this.btnDemoERP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDemoERP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDemoERP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDemoERP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemoERP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDemoERP.Location = new System.Drawing.Point(333, 357);
            this.btnDemoERP.Name = "btnDemoERP";
            this.btnDemoERP.Size = new System.Drawing.Size(146, 29);
            this.btnDemoERP.TabIndex = 14;
            this.btnDemoERP.Text = "INST_DEMO_ERP";
            this.btnDemoERP.UseVisualStyleBackColor = true;
            this.btnDemoERP.Click += new System.EventHandler(this.btnDemoERP_Click);
            // 
            // btnDemo
            // 
            this.btnDemo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDemo.Location = new System.Drawing.Point(165, 357);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(162, 29);
            this.btnDemo.TabIndex = 13;
            this.btnDemo.Text = "INST_DEMO";
            this.btnDemo.UseVisualStyleBackColor = true;
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // btnGuardarLicencia
            // 
            this.btnGuardarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardarLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGuardarLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGuardarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarLicencia.Location = new System.Drawing.Point(523, 357);
            this.btnGuardarLicencia.Name = "btnGuardarLicencia";
            this.btnGuardarLicencia.Size = new System.Drawing.Size(80, 29);
            this.btnGuardarLicencia.TabIndex = 12;
            this.btnGuardarLicencia.Text = "INST_GUARDAR";
            this.btnGuardarLicencia.UseVisualStyleBackColor = true;
            this.btnGuardarLicencia.Visible = false;
            this.btnGuardarLicencia.Click += new System.EventHandler(this.btnGuardarLicencia_Click);
            // 
            // btnAyudaLicencia
            // 
            this.btnAyudaLicencia.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaLicencia.FlatAppearance.BorderSize = 0;
            this.btnAyudaLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAyudaLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyudaLicencia.Location = new System.Drawing.Point(5, 388);
            this.btnAyudaLicencia.Name = "btnAyudaLicencia";
            this.btnAyudaLicencia.Size = new System.Drawing.Size(58, 52);
            this.btnAyudaLicencia.TabIndex = 11;
            this.btnAyudaLicencia.UseVisualStyleBackColor = false;
            this.btnAyudaLicencia.Click += new System.EventHandler(this.btnAyudaLicencia_Click);
            // 
            // pnlFondoLicencia
            // 
            this.pnlFondoLicencia.Controls.Add(this.txtLicencia);
            this.pnlFondoLicencia.Location = new System.Drawing.Point(165, 286);
            this.pnlFondoLicencia.Name = "pnlFondoLicencia";
            this.pnlFondoLicencia.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlFondoLicencia.Size = new System.Drawing.Size(400, 37);
            this.pnlFondoLicencia.TabIndex = 8;
            // 
            // txtLicencia
            // 
            this.txtLicencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLicencia.Location = new System.Drawing.Point(8, 10);
            this.txtLicencia.Margin = new System.Windows.Forms.Padding(10);
            this.txtLicencia.Name = "txtLicencia";
            this.txtLicencia.Size = new System.Drawing.Size(384, 13);
            this.txtLicencia.TabIndex = 7;
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(105, 25);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(395, 110);
            this.pbxLogoPeldaza.TabIndex = 10;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // lblLicencia
            // 
            this.lblLicencia.Location = new System.Drawing.Point(39, 296);
            this.lblLicencia.Name = "lblLicencia";
            this.lblLicencia.Size = new System.Drawing.Size(76, 16);
            this.lblLicencia.TabIndex = 9;
            this.lblLicencia.Text = "INST_LICENCIA";
            // 
            // lblTexto
            // 
            this.lblTexto.Location = new System.Drawing.Point(39, 148);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(526, 119);
            this.lblTexto.TabIndex = 8;
            this.lblTexto.Text = "INST_TEXTO_BIENVENIDA";
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiguiente.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiguiente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.Location = new System.Drawing.Point(486, 357);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(117, 29);
            this.btnSiguiente.TabIndex = 3;
            this.btnSiguiente.Text = "INST_SIGUIENTE_PASO";
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(19, 357);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(139, 29);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "INST_INSTALAR_DESPUES";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // pnlParcheSuperior
            // 
            this.pnlParcheSuperior.BackColor = System.Drawing.Color.Transparent;
            this.pnlParcheSuperior.Location = new System.Drawing.Point(1, -1);
            this.pnlParcheSuperior.Name = "pnlParcheSuperior";
            this.pnlParcheSuperior.Size = new System.Drawing.Size(630, 24);
            this.pnlParcheSuperior.TabIndex = 45;
            this.pnlParcheSuperior.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlParcheSuperior_Paint);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(625, -2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 482);
            this.panel4.TabIndex = 49;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(-13, -7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 482);
            this.panel3.TabIndex = 47;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(-2, 466);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(635, 19);
            this.panel2.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-2, -15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 19);
            this.panel1.TabIndex = 46;
            // 
            // frmLicenciaYConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(630, 470);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlParcheSuperior);
            this.Controls.Add(this.tbcConfiguracion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLicenciaYConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valvavan - Comercio on/off";
            this.Load += new System.EventHandler(this.frmLicenciaYConfiguracion_Load);
            this.tbcConfiguracion.ResumeLayout(false);
            this.tbpFtp.ResumeLayout(false);
            this.tbpFtp.PerformLayout();
            this.grbFtpOptions.ResumeLayout(false);
            this.grbFtpOptions.PerformLayout();
            this.pnlPuertoFtp.ResumeLayout(false);
            this.pnlPuertoFtp.PerformLayout();
            this.pnlContrasenaFtp.ResumeLayout(false);
            this.pnlContrasenaFtp.PerformLayout();
            this.pnlUsuarioFtp.ResumeLayout(false);
            this.pnlUsuarioFtp.PerformLayout();
            this.pnlServidorFtp.ResumeLayout(false);
            this.pnlServidorFtp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall)).EndInit();
            this.tbpMySqlYCorreo.ResumeLayout(false);
            this.tbpMySqlYCorreo.PerformLayout();
            this.pnlPuertoBD.ResumeLayout(false);
            this.pnlPuertoBD.PerformLayout();
            this.pnlUrlWeb.ResumeLayout(false);
            this.pnlUrlWeb.PerformLayout();
            this.pnlCookieKey.ResumeLayout(false);
            this.pnlCookieKey.PerformLayout();
            this.pnlContrasenaBd.ResumeLayout(false);
            this.pnlContrasenaBd.PerformLayout();
            this.pnlUsuarioBd.ResumeLayout(false);
            this.pnlUsuarioBd.PerformLayout();
            this.pnlBd.ResumeLayout(false);
            this.pnlBd.PerformLayout();
            this.pnlServidorBd.ResumeLayout(false);
            this.pnlServidorBd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall4)).EndInit();
            this.tbpAyudaLicencia.ResumeLayout(false);
            this.tbpAyudaFtp.ResumeLayout(false);
            this.TbpBuscandoTienda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldazaLoader)).EndInit();
            this.tbpTiendaEncontrada.ResumeLayout(false);
            this.pnlNombreConexion.ResumeLayout(false);
            this.pnlNombreConexion.PerformLayout();
            this.pnlNombreTienda.ResumeLayout(false);
            this.pnlNombreTienda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall2)).EndInit();
            this.tbpAyudaTiendaEncontrada.ResumeLayout(false);
            this.tbpTiendaNoEncontrada.ResumeLayout(false);
            this.pnlRutaTienda.ResumeLayout(false);
            this.pnlRutaTienda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall3)).EndInit();
            this.tbpExploradorCarpetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall5)).EndInit();
            this.tbpAyudaTiendaNoEncontrada.ResumeLayout(false);
            this.tbpAyudaExploradorCarpetas.ResumeLayout(false);
            this.tbpLicencia.ResumeLayout(false);
            this.pnlFondoLicencia.ResumeLayout(false);
            this.pnlFondoLicencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbcConfiguracion;
        private System.Windows.Forms.TabPage tbpFtp;
        private System.Windows.Forms.TabPage tbpMySqlYCorreo;
        private System.Windows.Forms.Label lblMensajeFTP;
        private System.Windows.Forms.Label lblContrasena;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblServidor;
        private System.Windows.Forms.Label lblInstTextoTiendaEncontradaVend;
        private System.Windows.Forms.TabPage tbpLicencia;
        private System.Windows.Forms.Label lblLicencia;
        private System.Windows.Forms.Label lblTexto;
        private System.Windows.Forms.TextBox txtLicencia;
        private System.Windows.Forms.Button btnSiguiente;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel pnlFondoLicencia;
        private System.Windows.Forms.TabPage tbpAyudaLicencia;
        private System.Windows.Forms.Button btnAyudaLicencia;
        private System.Windows.Forms.Label lblAyudaLicencia;
        private System.Windows.Forms.Button btnAyudaLicenciaBig;
        private System.Windows.Forms.Button btnVolverLicencia;
        private System.Windows.Forms.PictureBox pbxLogoSmall;
        private System.Windows.Forms.Panel pnlServidorFtp;
        private System.Windows.Forms.Panel pnlContrasenaFtp;
        private System.Windows.Forms.TextBox txtContrasenaFtp;
        private System.Windows.Forms.Panel pnlUsuarioFtp;
        private System.Windows.Forms.TextBox txtUsuarioFtp;
        private System.Windows.Forms.TextBox txtServidorFtp;
        private System.Windows.Forms.Button btnAyudaFtp;
        private System.Windows.Forms.Button btnSiguienteSegundaPagina;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.TabPage tbpAyudaFtp;
        private System.Windows.Forms.Button btnVolverFtp;
        private System.Windows.Forms.Button btnAyudaFtpBig;
        private System.Windows.Forms.Label lblAyudaFtp;
        private System.Windows.Forms.Panel pnlPuertoFtp;
        private System.Windows.Forms.TextBox txtPuertoFtp;
        private System.Windows.Forms.Label lblPuertoFtp;
        private System.Windows.Forms.CheckBox chkMode;
        private System.Windows.Forms.CheckBox chkAutofirmado;
        private System.Windows.Forms.CheckBox chkTLS;
        private System.Windows.Forms.CheckBox chkSFTP;
        private System.Windows.Forms.TabPage TbpBuscandoTienda;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.PictureBox pbxLogoPeldazaLoader;
        private System.Windows.Forms.Label lblBuscando;
        private System.Windows.Forms.TabPage tbpTiendaEncontrada;
        private System.Windows.Forms.Button btnCancelar2;
        private System.Windows.Forms.Button btnSiTienda;
        private System.Windows.Forms.Button btnNoTienda;
        private System.Windows.Forms.PictureBox pbxLogoSmall2;
        private System.Windows.Forms.Label lblTextoTiendaEncontrada;
        private System.Windows.Forms.Panel pnlNombreConexion;
        private System.Windows.Forms.TextBox txtNombreConexion;
        private System.Windows.Forms.Panel pnlNombreTienda;
        private System.Windows.Forms.TextBox txtNombreTienda;
        private System.Windows.Forms.Label lblNombreConexion;
        private System.Windows.Forms.Label lblNombreTienda;
        private System.Windows.Forms.Button btnAyudaTiendaEncontrada;
        private System.Windows.Forms.TabPage tbpAyudaTiendaEncontrada;
        private System.Windows.Forms.Button btnVolvarAyudaTiendaEncontrada;
        private System.Windows.Forms.Button btnAyudaTiendaEncontradaBig;
        private System.Windows.Forms.Label lblTextoAyudaTiendaEncontrada;
        private System.Windows.Forms.TabPage tbpTiendaNoEncontrada;
        private System.Windows.Forms.Button btnAyudaTiendaNoEncontrada;
        private System.Windows.Forms.Panel pnlRutaTienda;
        private System.Windows.Forms.TextBox txtRutaTienda;
        private System.Windows.Forms.Label lblRutaConfiguracion;
        private System.Windows.Forms.PictureBox pbxLogoSmall3;
        private System.Windows.Forms.Label lblTiendaNoEncontradaTexto;
        private System.Windows.Forms.Button btnCancelar3;
        private System.Windows.Forms.Button btnSiguientePasoTiendaNoEncontrada;
        private System.Windows.Forms.Button btnPasoAnteriorTiendaNoEncontrada;
        private System.Windows.Forms.Button btnExplorarFTP;
        private System.Windows.Forms.TabPage tbpExploradorCarpetas;
        private System.Windows.Forms.Button btnGuardarRutaFtp;
        private System.Windows.Forms.Button btnAnteriorExploradorCarpetas;
        private System.Windows.Forms.Button btnAyudaExploradorCarpetas;
        private System.Windows.Forms.PictureBox pbxLogoSmall5;
        private System.Windows.Forms.Label lblTextoExploradorCarpetas;
        private System.Windows.Forms.ListBox lbxCarpeta;
        private System.Windows.Forms.Button btnSubir;
        private System.Windows.Forms.TabPage tbpAyudaTiendaNoEncontrada;
        private System.Windows.Forms.TabPage tbpAyudaExploradorCarpetas;
        private System.Windows.Forms.Button btnVolverAyudaTiendaNoEncontrada;
        private System.Windows.Forms.Button btnAyudaTiendaNoEncontradaBig;
        private System.Windows.Forms.Label lblTextoAyudaTiendaNoEncontrada;
        private System.Windows.Forms.Button btnAtrasAyudaExploradorCarpetas;
        private System.Windows.Forms.Button btnAyudaExploradorCarpetasBig;
        private System.Windows.Forms.Label lblTextoAyudaExploradorCarpetas;
        private System.Windows.Forms.Button btnCancelarMySql;
        private System.Windows.Forms.Button btnReintentarMySql;
        private System.Windows.Forms.Button btnPasoAnteriorMySql;
        private System.Windows.Forms.Panel pnlServidorBd;
        private System.Windows.Forms.TextBox txtServidorBaseDatos;
        private System.Windows.Forms.PictureBox pbxLogoSmall4;
        private System.Windows.Forms.Label lblInstServidorMysql;
        private System.Windows.Forms.Panel pnlUsuarioBd;
        private System.Windows.Forms.TextBox txtUsuarioBd;
        private System.Windows.Forms.Label lblInstUsuario;
        private System.Windows.Forms.Panel pnlBd;
        private System.Windows.Forms.TextBox txtBaseDatos;
        private System.Windows.Forms.Label lblInstBaseDeDatos;
        private System.Windows.Forms.Panel pnlUrlWeb;
        private System.Windows.Forms.TextBox txtUrlWeb;
        private System.Windows.Forms.Label lblInstUrlWeb;
        private System.Windows.Forms.Panel pnlCookieKey;
        private System.Windows.Forms.TextBox txtCookieKey;
        private System.Windows.Forms.Label lblInstCookieKey;
        private System.Windows.Forms.Panel pnlContrasenaBd;
        private System.Windows.Forms.TextBox txtContrasenaBd;
        private System.Windows.Forms.Label lblInstContrasena;
        private System.Windows.Forms.Panel pnlPuertoBD;
        private System.Windows.Forms.TextBox txtBdPort;
        private System.Windows.Forms.Label lblInstPuerto;
        private System.Windows.Forms.Panel pnlParcheSuperior;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnGuardarLicencia;
        private System.Windows.Forms.PictureBox pbxLoader;
        private System.Windows.Forms.Button btnDemo;
        private System.Windows.Forms.Button btnDemoERP;
        private System.Windows.Forms.CheckBox chkTunelHTTP;
        private System.Windows.Forms.GroupBox grbFtpOptions;
        private System.Windows.Forms.Button btnConfiguracionEmbebida;
        private System.Windows.Forms.CheckBox chkPrestashop17oSuperior;
	}
}
