namespace ValvaVan.View.Clientes
{
    partial class frmModalCrearCuenta
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearCuenta));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblDenominacion = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.imgCuenta = new System.Windows.Forms.PictureBox();
            this.pnlBanco = new System.Windows.Forms.Panel();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.pnlBic = new System.Windows.Forms.Panel();
            this.txtBic = new System.Windows.Forms.TextBox();
            this.lblBic = new System.Windows.Forms.Label();
            this.pnlIbanCompleto = new System.Windows.Forms.Panel();
            this.txtIbanCompleto = new System.Windows.Forms.TextBox();
            this.lblIBANCompleto = new System.Windows.Forms.Label();
            this.lblNumeroCuenta = new System.Windows.Forms.Label();
            this.lblDC = new System.Windows.Forms.Label();
            this.lblIdOficina = new System.Windows.Forms.Label();
            this.lblIdBanco = new System.Windows.Forms.Label();
            this.pnlNumeroCuenta = new System.Windows.Forms.Panel();
            this.txtNumeroCuenta = new System.Windows.Forms.TextBox();
            this.pnlDc = new System.Windows.Forms.Panel();
            this.txtDc = new System.Windows.Forms.TextBox();
            this.pnlIdOficina = new System.Windows.Forms.Panel();
            this.txtOficina = new System.Windows.Forms.TextBox();
            this.pnlIdBanco = new System.Windows.Forms.Panel();
            this.txtIdBanco = new System.Windows.Forms.TextBox();
            this.pnlIban = new System.Windows.Forms.Panel();
            this.txtIban = new System.Windows.Forms.TextBox();
            this.lblIBAN = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDenominacion = new System.Windows.Forms.Panel();
            this.txtDenominacion = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlPais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCuenta)).BeginInit();
            this.pnlBanco.SuspendLayout();
            this.pnlBic.SuspendLayout();
            this.pnlIbanCompleto.SuspendLayout();
            this.pnlNumeroCuenta.SuspendLayout();
            this.pnlDc.SuspendLayout();
            this.pnlIdOficina.SuspendLayout();
            this.pnlIdBanco.SuspendLayout();
            this.pnlIban.SuspendLayout();
            this.pnlDenominacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(605, 271);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(115, 51);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblDenominacion
            // 
            this.lblDenominacion.AutoSize = true;
            this.lblDenominacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDenominacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDenominacion.Location = new System.Drawing.Point(8, 45);
            this.lblDenominacion.Name = "lblDenominacion";
            this.lblDenominacion.Size = new System.Drawing.Size(169, 15);
            this.lblDenominacion.TabIndex = 54;
            this.lblDenominacion.Text = "CLI_DENOMINACION_CUENTA";
            this.lblDenominacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlPais);
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.pnlPrincipal.Controls.Add(this.imgCuenta);
            this.pnlPrincipal.Controls.Add(this.pnlBanco);
            this.pnlPrincipal.Controls.Add(this.lblBanco);
            this.pnlPrincipal.Controls.Add(this.pnlBic);
            this.pnlPrincipal.Controls.Add(this.lblBic);
            this.pnlPrincipal.Controls.Add(this.pnlIbanCompleto);
            this.pnlPrincipal.Controls.Add(this.lblIBANCompleto);
            this.pnlPrincipal.Controls.Add(this.lblNumeroCuenta);
            this.pnlPrincipal.Controls.Add(this.lblDC);
            this.pnlPrincipal.Controls.Add(this.lblIdOficina);
            this.pnlPrincipal.Controls.Add(this.lblIdBanco);
            this.pnlPrincipal.Controls.Add(this.pnlNumeroCuenta);
            this.pnlPrincipal.Controls.Add(this.pnlDc);
            this.pnlPrincipal.Controls.Add(this.pnlIdOficina);
            this.pnlPrincipal.Controls.Add(this.pnlIdBanco);
            this.pnlPrincipal.Controls.Add(this.pnlIban);
            this.pnlPrincipal.Controls.Add(this.lblIBAN);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDenominacion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblDenominacion);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(736, 338);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlPais
            // 
            this.pnlPais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(142, 96);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 93;
            // 
            // cmbPais
            // 
            this.cmbPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(3, 3);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(225, 21);
            this.cmbPais.TabIndex = 10;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(139, 81);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(28, 15);
            this.lblPais.TabIndex = 91;
            this.lblPais.Text = "País";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imgCuenta
            // 
            this.imgCuenta.Image = global::ValvaVan.Properties.Resources.cross_24;
            this.imgCuenta.Location = new System.Drawing.Point(101, 148);
            this.imgCuenta.Name = "imgCuenta";
            this.imgCuenta.Size = new System.Drawing.Size(31, 28);
            this.imgCuenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgCuenta.TabIndex = 90;
            this.imgCuenta.TabStop = false;
            // 
            // pnlBanco
            // 
            this.pnlBanco.Controls.Add(this.txtBanco);
            this.pnlBanco.Location = new System.Drawing.Point(142, 265);
            this.pnlBanco.Name = "pnlBanco";
            this.pnlBanco.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBanco.Size = new System.Drawing.Size(231, 28);
            this.pnlBanco.TabIndex = 9;
            // 
            // txtBanco
            // 
            this.txtBanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBanco.Location = new System.Drawing.Point(8, 6);
            this.txtBanco.Margin = new System.Windows.Forms.Padding(5);
            this.txtBanco.Multiline = true;
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(215, 16);
            this.txtBanco.TabIndex = 9;
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBanco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblBanco.Location = new System.Drawing.Point(9, 271);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(69, 15);
            this.lblBanco.TabIndex = 89;
            this.lblBanco.Text = "CLI_BANCO";
            this.lblBanco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBic
            // 
            this.pnlBic.Controls.Add(this.txtBic);
            this.pnlBic.Location = new System.Drawing.Point(142, 228);
            this.pnlBic.Name = "pnlBic";
            this.pnlBic.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBic.Size = new System.Drawing.Size(231, 28);
            this.pnlBic.TabIndex = 8;
            // 
            // txtBic
            // 
            this.txtBic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBic.Location = new System.Drawing.Point(8, 6);
            this.txtBic.Margin = new System.Windows.Forms.Padding(5);
            this.txtBic.Multiline = true;
            this.txtBic.Name = "txtBic";
            this.txtBic.Size = new System.Drawing.Size(215, 16);
            this.txtBic.TabIndex = 8;
            // 
            // lblBic
            // 
            this.lblBic.AutoSize = true;
            this.lblBic.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblBic.Location = new System.Drawing.Point(9, 234);
            this.lblBic.Name = "lblBic";
            this.lblBic.Size = new System.Drawing.Size(46, 15);
            this.lblBic.TabIndex = 89;
            this.lblBic.Text = "CLI_BIC";
            this.lblBic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlIbanCompleto
            // 
            this.pnlIbanCompleto.Controls.Add(this.txtIbanCompleto);
            this.pnlIbanCompleto.Location = new System.Drawing.Point(142, 191);
            this.pnlIbanCompleto.Name = "pnlIbanCompleto";
            this.pnlIbanCompleto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIbanCompleto.Size = new System.Drawing.Size(231, 28);
            this.pnlIbanCompleto.TabIndex = 7;
            // 
            // txtIbanCompleto
            // 
            this.txtIbanCompleto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIbanCompleto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIbanCompleto.Location = new System.Drawing.Point(8, 6);
            this.txtIbanCompleto.Margin = new System.Windows.Forms.Padding(5);
            this.txtIbanCompleto.Multiline = true;
            this.txtIbanCompleto.Name = "txtIbanCompleto";
            this.txtIbanCompleto.ReadOnly = true;
            this.txtIbanCompleto.Size = new System.Drawing.Size(215, 16);
            this.txtIbanCompleto.TabIndex = 7;
            // 
            // lblIBANCompleto
            // 
            this.lblIBANCompleto.AutoSize = true;
            this.lblIBANCompleto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIBANCompleto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIBANCompleto.Location = new System.Drawing.Point(9, 197);
            this.lblIBANCompleto.Name = "lblIBANCompleto";
            this.lblIBANCompleto.Size = new System.Drawing.Size(123, 15);
            this.lblIBANCompleto.TabIndex = 87;
            this.lblIBANCompleto.Text = "CLI_IBAN_COMPLETO";
            this.lblIBANCompleto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumeroCuenta
            // 
            this.lblNumeroCuenta.AutoSize = true;
            this.lblNumeroCuenta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumeroCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNumeroCuenta.Location = new System.Drawing.Point(486, 127);
            this.lblNumeroCuenta.Name = "lblNumeroCuenta";
            this.lblNumeroCuenta.Size = new System.Drawing.Size(128, 15);
            this.lblNumeroCuenta.TabIndex = 85;
            this.lblNumeroCuenta.Text = "CLI_NUMERO_CUENTA";
            this.lblNumeroCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDC
            // 
            this.lblDC.AutoSize = true;
            this.lblDC.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDC.Location = new System.Drawing.Point(399, 127);
            this.lblDC.Name = "lblDC";
            this.lblDC.Size = new System.Drawing.Size(44, 15);
            this.lblDC.TabIndex = 84;
            this.lblDC.Text = "CLI_DC";
            this.lblDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIdOficina
            // 
            this.lblIdOficina.AutoSize = true;
            this.lblIdOficina.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdOficina.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdOficina.Location = new System.Drawing.Point(312, 127);
            this.lblIdOficina.Name = "lblIdOficina";
            this.lblIdOficina.Size = new System.Drawing.Size(91, 15);
            this.lblIdOficina.TabIndex = 83;
            this.lblIdOficina.Text = "CLI_ID_OFICINA";
            this.lblIdOficina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIdBanco
            // 
            this.lblIdBanco.AutoSize = true;
            this.lblIdBanco.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdBanco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdBanco.Location = new System.Drawing.Point(225, 127);
            this.lblIdBanco.Name = "lblIdBanco";
            this.lblIdBanco.Size = new System.Drawing.Size(86, 15);
            this.lblIdBanco.TabIndex = 82;
            this.lblIdBanco.Text = "CLI_ID_BANCO";
            this.lblIdBanco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNumeroCuenta
            // 
            this.pnlNumeroCuenta.Controls.Add(this.txtNumeroCuenta);
            this.pnlNumeroCuenta.Location = new System.Drawing.Point(489, 148);
            this.pnlNumeroCuenta.Name = "pnlNumeroCuenta";
            this.pnlNumeroCuenta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNumeroCuenta.Size = new System.Drawing.Size(231, 28);
            this.pnlNumeroCuenta.TabIndex = 6;
            // 
            // txtNumeroCuenta
            // 
            this.txtNumeroCuenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumeroCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumeroCuenta.Location = new System.Drawing.Point(8, 6);
            this.txtNumeroCuenta.Margin = new System.Windows.Forms.Padding(5);
            this.txtNumeroCuenta.Multiline = true;
            this.txtNumeroCuenta.Name = "txtNumeroCuenta";
            this.txtNumeroCuenta.Size = new System.Drawing.Size(215, 16);
            this.txtNumeroCuenta.TabIndex = 6;
            this.txtNumeroCuenta.TextChanged += new System.EventHandler(this.txtNumeroCuenta_TextChanged);
            // 
            // pnlDc
            // 
            this.pnlDc.Controls.Add(this.txtDc);
            this.pnlDc.Location = new System.Drawing.Point(402, 148);
            this.pnlDc.Name = "pnlDc";
            this.pnlDc.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDc.Size = new System.Drawing.Size(81, 28);
            this.pnlDc.TabIndex = 5;
            // 
            // txtDc
            // 
            this.txtDc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDc.Location = new System.Drawing.Point(8, 6);
            this.txtDc.Margin = new System.Windows.Forms.Padding(5);
            this.txtDc.Name = "txtDc";
            this.txtDc.Size = new System.Drawing.Size(65, 13);
            this.txtDc.TabIndex = 5;
            this.txtDc.TextChanged += new System.EventHandler(this.txtDc_TextChanged);
            // 
            // pnlIdOficina
            // 
            this.pnlIdOficina.Controls.Add(this.txtOficina);
            this.pnlIdOficina.Location = new System.Drawing.Point(315, 148);
            this.pnlIdOficina.Name = "pnlIdOficina";
            this.pnlIdOficina.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIdOficina.Size = new System.Drawing.Size(81, 28);
            this.pnlIdOficina.TabIndex = 4;
            // 
            // txtOficina
            // 
            this.txtOficina.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOficina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOficina.Location = new System.Drawing.Point(8, 6);
            this.txtOficina.Margin = new System.Windows.Forms.Padding(5);
            this.txtOficina.Name = "txtOficina";
            this.txtOficina.Size = new System.Drawing.Size(65, 13);
            this.txtOficina.TabIndex = 4;
            this.txtOficina.TextChanged += new System.EventHandler(this.txtOficina_TextChanged);
            // 
            // pnlIdBanco
            // 
            this.pnlIdBanco.Controls.Add(this.txtIdBanco);
            this.pnlIdBanco.Location = new System.Drawing.Point(228, 148);
            this.pnlIdBanco.Name = "pnlIdBanco";
            this.pnlIdBanco.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIdBanco.Size = new System.Drawing.Size(81, 28);
            this.pnlIdBanco.TabIndex = 3;
            // 
            // txtIdBanco
            // 
            this.txtIdBanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIdBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIdBanco.Location = new System.Drawing.Point(8, 6);
            this.txtIdBanco.Margin = new System.Windows.Forms.Padding(5);
            this.txtIdBanco.Name = "txtIdBanco";
            this.txtIdBanco.Size = new System.Drawing.Size(65, 13);
            this.txtIdBanco.TabIndex = 3;
            this.txtIdBanco.TextChanged += new System.EventHandler(this.txtIdBanco_TextChanged);
            // 
            // pnlIban
            // 
            this.pnlIban.Controls.Add(this.txtIban);
            this.pnlIban.Location = new System.Drawing.Point(141, 148);
            this.pnlIban.Name = "pnlIban";
            this.pnlIban.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIban.Size = new System.Drawing.Size(81, 28);
            this.pnlIban.TabIndex = 2;
            // 
            // txtIban
            // 
            this.txtIban.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIban.Location = new System.Drawing.Point(8, 6);
            this.txtIban.Margin = new System.Windows.Forms.Padding(5);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new System.Drawing.Size(65, 13);
            this.txtIban.TabIndex = 2;
            this.txtIban.TextChanged += new System.EventHandler(this.txtIban_TextChanged);
            // 
            // lblIBAN
            // 
            this.lblIBAN.AutoSize = true;
            this.lblIBAN.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIBAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIBAN.Location = new System.Drawing.Point(139, 127);
            this.lblIBAN.Name = "lblIBAN";
            this.lblIBAN.Size = new System.Drawing.Size(56, 15);
            this.lblIBAN.TabIndex = 65;
            this.lblIBAN.Text = "CLI_IBAN";
            this.lblIBAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(736, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlDenominacion
            // 
            this.pnlDenominacion.Controls.Add(this.txtDenominacion);
            this.pnlDenominacion.Location = new System.Drawing.Point(141, 39);
            this.pnlDenominacion.Name = "pnlDenominacion";
            this.pnlDenominacion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDenominacion.Size = new System.Drawing.Size(231, 28);
            this.pnlDenominacion.TabIndex = 1;
            // 
            // txtDenominacion
            // 
            this.txtDenominacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDenominacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDenominacion.Location = new System.Drawing.Point(8, 6);
            this.txtDenominacion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDenominacion.Multiline = true;
            this.txtDenominacion.Name = "txtDenominacion";
            this.txtDenominacion.Size = new System.Drawing.Size(215, 16);
            this.txtDenominacion.TabIndex = 1;
            // 
            // frmModalCrearCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(746, 348);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearCuenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CUENTA";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.Shown += new System.EventHandler(this.frmModalCrearCuenta_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlPais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCuenta)).EndInit();
            this.pnlBanco.ResumeLayout(false);
            this.pnlBanco.PerformLayout();
            this.pnlBic.ResumeLayout(false);
            this.pnlBic.PerformLayout();
            this.pnlIbanCompleto.ResumeLayout(false);
            this.pnlIbanCompleto.PerformLayout();
            this.pnlNumeroCuenta.ResumeLayout(false);
            this.pnlNumeroCuenta.PerformLayout();
            this.pnlDc.ResumeLayout(false);
            this.pnlDc.PerformLayout();
            this.pnlIdOficina.ResumeLayout(false);
            this.pnlIdOficina.PerformLayout();
            this.pnlIdBanco.ResumeLayout(false);
            this.pnlIdBanco.PerformLayout();
            this.pnlIban.ResumeLayout(false);
            this.pnlIban.PerformLayout();
            this.pnlDenominacion.ResumeLayout(false);
            this.pnlDenominacion.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblDenominacion;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDenominacion;
        private System.Windows.Forms.TextBox txtDenominacion;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlIban;
        private System.Windows.Forms.TextBox txtIban;
        private System.Windows.Forms.Label lblIBAN;
        private System.Windows.Forms.Panel pnlIdOficina;
        private System.Windows.Forms.TextBox txtOficina;
        private System.Windows.Forms.Panel pnlIdBanco;
        private System.Windows.Forms.TextBox txtIdBanco;
        private System.Windows.Forms.Panel pnlDc;
        private System.Windows.Forms.TextBox txtDc;
        private System.Windows.Forms.Panel pnlNumeroCuenta;
        private System.Windows.Forms.TextBox txtNumeroCuenta;
        private System.Windows.Forms.Label lblNumeroCuenta;
        private System.Windows.Forms.Label lblDC;
        private System.Windows.Forms.Label lblIdOficina;
        private System.Windows.Forms.Label lblIdBanco;
        private System.Windows.Forms.Panel pnlBanco;
        private System.Windows.Forms.TextBox txtBanco;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Panel pnlBic;
        private System.Windows.Forms.TextBox txtBic;
        private System.Windows.Forms.Label lblBic;
        private System.Windows.Forms.Panel pnlIbanCompleto;
        private System.Windows.Forms.TextBox txtIbanCompleto;
        private System.Windows.Forms.Label lblIBANCompleto;
        private System.Windows.Forms.PictureBox imgCuenta;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlPais;
        private System.Windows.Forms.ComboBox cmbPais;
    }
}
