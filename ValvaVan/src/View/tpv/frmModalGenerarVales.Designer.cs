namespace ValvaVan.View.Tpv
{
    partial class frmModalGenerarVales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalGenerarVales));
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCambiar = new System.Windows.Forms.Button();
            this.pnlCliente = new System.Windows.Forms.Panel();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblRangoFecha = new System.Windows.Forms.Label();
            this.cmbRangoFecha = new System.Windows.Forms.ComboBox();
            this.chkSinFechaLimite = new System.Windows.Forms.CheckBox();
            this.chkIVA = new System.Windows.Forms.CheckBox();
            this.chkLimitarEsteCliente = new System.Windows.Forms.CheckBox();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.chkUsoParcial = new System.Windows.Forms.CheckBox();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFechaInicio = new System.Windows.Forms.Label();
            this.pnlFechaFin = new System.Windows.Forms.Panel();
            this.dtmFechaFin = new System.Windows.Forms.DateTimePicker();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.pnlCodigo = new System.Windows.Forms.Panel();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.nudPrecio = new Velvavan.NumericUpDownButtons();
            this.btnTeclado = new System.Windows.Forms.Button();
            this.pnlTeclado = new System.Windows.Forms.Panel();
            this.tlpTeclado = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtras = new System.Windows.Forms.Button();
            this.btnCero = new System.Windows.Forms.Button();
            this.btnComa = new System.Windows.Forms.Button();
            this.btnTres = new System.Windows.Forms.Button();
            this.btnDos = new System.Windows.Forms.Button();
            this.btnUno = new System.Windows.Forms.Button();
            this.btnSeis = new System.Windows.Forms.Button();
            this.btnCinco = new System.Windows.Forms.Button();
            this.btnCuatro = new System.Windows.Forms.Button();
            this.btnNueve = new System.Windows.Forms.Button();
            this.btnOcho = new System.Windows.Forms.Button();
            this.btnSiete = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlProducto = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCliente.SuspendLayout();
            this.pnlFecha.SuspendLayout();
            this.pnlFechaFin.SuspendLayout();
            this.pnlCodigo.SuspendLayout();
            this.pnlTeclado.SuspendLayout();
            this.tlpTeclado.SuspendLayout();
            this.pnlProducto.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProducto.Location = new System.Drawing.Point(13, 78);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(95, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "TPV_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecio.Location = new System.Drawing.Point(13, 143);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(106, 15);
            this.lblPrecio.TabIndex = 56;
            this.lblPrecio.Text = "TPV_PRECIO_BASE";
            this.lblPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCambiar);
            this.pnlPrincipal.Controls.Add(this.pnlCliente);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.lblRangoFecha);
            this.pnlPrincipal.Controls.Add(this.cmbRangoFecha);
            this.pnlPrincipal.Controls.Add(this.chkSinFechaLimite);
            this.pnlPrincipal.Controls.Add(this.chkIVA);
            this.pnlPrincipal.Controls.Add(this.chkLimitarEsteCliente);
            this.pnlPrincipal.Controls.Add(this.btnGenerar);
            this.pnlPrincipal.Controls.Add(this.chkUsoParcial);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblFechaInicio);
            this.pnlPrincipal.Controls.Add(this.pnlFechaFin);
            this.pnlPrincipal.Controls.Add(this.lblFechaFin);
            this.pnlPrincipal.Controls.Add(this.pnlCodigo);
            this.pnlPrincipal.Controls.Add(this.lblCodigo);
            this.pnlPrincipal.Controls.Add(this.nudPrecio);
            this.pnlPrincipal.Controls.Add(this.btnTeclado);
            this.pnlPrincipal.Controls.Add(this.pnlTeclado);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlProducto);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(662, 332);
            this.pnlPrincipal.TabIndex = 62;
            // 
            // btnCambiar
            // 
            this.btnCambiar.BackColor = System.Drawing.Color.Transparent;
            this.btnCambiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCambiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCambiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiar.Location = new System.Drawing.Point(352, 37);
            this.btnCambiar.Name = "btnCambiar";
            this.btnCambiar.Size = new System.Drawing.Size(108, 28);
            this.btnCambiar.TabIndex = 85;
            this.btnCambiar.Text = "CHANGE";
            this.btnCambiar.UseVisualStyleBackColor = false;
            this.btnCambiar.Click += new System.EventHandler(this.btnCambiar_Click);
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.txtCliente);
            this.pnlCliente.Location = new System.Drawing.Point(109, 37);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCliente.Size = new System.Drawing.Size(231, 28);
            this.pnlCliente.TabIndex = 83;
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCliente.Location = new System.Drawing.Point(8, 6);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(5);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCliente.Size = new System.Drawing.Size(215, 13);
            this.txtCliente.TabIndex = 2;
            this.txtCliente.Text = "NombreCliente";
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCliente.Location = new System.Drawing.Point(13, 44);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(77, 15);
            this.lblCliente.TabIndex = 84;
            this.lblCliente.Text = "TPV_CLIENTE";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRangoFecha
            // 
            this.lblRangoFecha.AutoSize = true;
            this.lblRangoFecha.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRangoFecha.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblRangoFecha.Location = new System.Drawing.Point(288, 150);
            this.lblRangoFecha.Name = "lblRangoFecha";
            this.lblRangoFecha.Size = new System.Drawing.Size(119, 15);
            this.lblRangoFecha.TabIndex = 82;
            this.lblRangoFecha.Text = "RANGO_CADUCIDAD";
            this.lblRangoFecha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbRangoFecha
            // 
            this.cmbRangoFecha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRangoFecha.FormattingEnabled = true;
            this.cmbRangoFecha.Items.AddRange(new object[] {
            "RANGO_FECHA_UN_MES",
            "RANGO_FECHA_TRES_MES",
            "RANGO_FECHA_SEIS_MES",
            "RANGO_FECHA_UN_AÑO"});
            this.cmbRangoFecha.Location = new System.Drawing.Point(298, 173);
            this.cmbRangoFecha.Name = "cmbRangoFecha";
            this.cmbRangoFecha.Size = new System.Drawing.Size(121, 21);
            this.cmbRangoFecha.TabIndex = 81;
            this.cmbRangoFecha.SelectedIndexChanged += new System.EventHandler(this.cmbRangoFecha_SelectedIndexChanged);
            // 
            // chkSinFechaLimite
            // 
            this.chkSinFechaLimite.AutoSize = true;
            this.chkSinFechaLimite.Location = new System.Drawing.Point(266, 213);
            this.chkSinFechaLimite.Name = "chkSinFechaLimite";
            this.chkSinFechaLimite.Size = new System.Drawing.Size(186, 17);
            this.chkSinFechaLimite.TabIndex = 80;
            this.chkSinFechaLimite.Text = "TPV_VALE_SIN_FECHA_LIMITE";
            this.chkSinFechaLimite.UseVisualStyleBackColor = true;
            this.chkSinFechaLimite.CheckedChanged += new System.EventHandler(this.chkSinFechaLimite_CheckedChanged);
            // 
            // chkIVA
            // 
            this.chkIVA.AutoSize = true;
            this.chkIVA.Checked = true;
            this.chkIVA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIVA.Location = new System.Drawing.Point(16, 295);
            this.chkIVA.Name = "chkIVA";
            this.chkIVA.Size = new System.Drawing.Size(165, 17);
            this.chkIVA.TabIndex = 79;
            this.chkIVA.Text = "Este vale lleva el IVA incluido";
            this.chkIVA.UseVisualStyleBackColor = true;
            // 
            // chkLimitarEsteCliente
            // 
            this.chkLimitarEsteCliente.AutoSize = true;
            this.chkLimitarEsteCliente.Location = new System.Drawing.Point(16, 272);
            this.chkLimitarEsteCliente.Name = "chkLimitarEsteCliente";
            this.chkLimitarEsteCliente.Size = new System.Drawing.Size(194, 17);
            this.chkLimitarEsteCliente.TabIndex = 78;
            this.chkLimitarEsteCliente.Text = "TPV_LIMITAR_A_ESTE_CLIENTE";
            this.chkLimitarEsteCliente.UseVisualStyleBackColor = true;
            this.chkLimitarEsteCliente.CheckedChanged += new System.EventHandler(this.chkLimitarEsteCliente_CheckedChanged);
            // 
            // btnGenerar
            // 
            this.btnGenerar.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerar.Location = new System.Drawing.Point(352, 106);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(108, 28);
            this.btnGenerar.TabIndex = 77;
            this.btnGenerar.Text = "TPV_GENERAR";
            this.btnGenerar.UseVisualStyleBackColor = false;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // chkUsoParcial
            // 
            this.chkUsoParcial.AutoSize = true;
            this.chkUsoParcial.Checked = true;
            this.chkUsoParcial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUsoParcial.Location = new System.Drawing.Point(16, 249);
            this.chkUsoParcial.Name = "chkUsoParcial";
            this.chkUsoParcial.Size = new System.Drawing.Size(127, 17);
            this.chkUsoParcial.TabIndex = 76;
            this.chkUsoParcial.Text = "TPV_USO_PARCIAL";
            this.chkUsoParcial.UseVisualStyleBackColor = true;
            // 
            // pnlFecha
            // 
            this.pnlFecha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFecha.Controls.Add(this.dtmFechaInicio);
            this.pnlFecha.Location = new System.Drawing.Point(109, 169);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(143, 28);
            this.pnlFecha.TabIndex = 72;
            // 
            // dtmFechaInicio
            // 
            this.dtmFechaInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaInicio.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaInicio.Name = "dtmFechaInicio";
            this.dtmFechaInicio.Size = new System.Drawing.Size(131, 20);
            this.dtmFechaInicio.TabIndex = 0;
            this.dtmFechaInicio.Value = new System.DateTime(2015, 4, 13, 0, 0, 0, 0);
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.AutoSize = true;
            this.lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaInicio.Location = new System.Drawing.Point(12, 175);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(109, 15);
            this.lblFechaInicio.TabIndex = 73;
            this.lblFechaInicio.Text = "TPV_FECHA_DESDE";
            this.lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFechaFin
            // 
            this.pnlFechaFin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFechaFin.Controls.Add(this.dtmFechaFin);
            this.pnlFechaFin.Location = new System.Drawing.Point(109, 208);
            this.pnlFechaFin.Name = "pnlFechaFin";
            this.pnlFechaFin.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaFin.Size = new System.Drawing.Size(143, 28);
            this.pnlFechaFin.TabIndex = 74;
            // 
            // dtmFechaFin
            // 
            this.dtmFechaFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaFin.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaFin.Name = "dtmFechaFin";
            this.dtmFechaFin.Size = new System.Drawing.Size(131, 20);
            this.dtmFechaFin.TabIndex = 0;
            this.dtmFechaFin.Value = new System.DateTime(2016, 4, 17, 0, 0, 0, 0);
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.AutoSize = true;
            this.lblFechaFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaFin.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaFin.Location = new System.Drawing.Point(13, 213);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(110, 15);
            this.lblFechaFin.TabIndex = 75;
            this.lblFechaFin.Text = "TPV_FECHA_HASTA";
            this.lblFechaFin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCodigo
            // 
            this.pnlCodigo.Controls.Add(this.txtCodigo);
            this.pnlCodigo.Location = new System.Drawing.Point(109, 106);
            this.pnlCodigo.Name = "pnlCodigo";
            this.pnlCodigo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCodigo.Size = new System.Drawing.Size(231, 28);
            this.pnlCodigo.TabIndex = 70;
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigo.Location = new System.Drawing.Point(8, 6);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigo.Size = new System.Drawing.Size(215, 13);
            this.txtCodigo.TabIndex = 2;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCodigo.Location = new System.Drawing.Point(13, 113);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(78, 15);
            this.lblCodigo.TabIndex = 71;
            this.lblCodigo.Text = "TPV_CODIGO";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudPrecio
            // 
            this.nudPrecio.DecimalPlaces = 2;
            this.nudPrecio.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPrecio.Location = new System.Drawing.Point(109, 137);
            this.nudPrecio.Margin = new System.Windows.Forms.Padding(0);
            this.nudPrecio.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudPrecio.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecio.Name = "nudPrecio";
            this.nudPrecio.Size = new System.Drawing.Size(143, 28);
            this.nudPrecio.TabIndex = 68;
            this.nudPrecio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecio.NumericBoxClick += new System.EventHandler(this.nudPrecio_Click);
            // 
            // btnTeclado
            // 
            this.btnTeclado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTeclado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTeclado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeclado.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnTeclado.Location = new System.Drawing.Point(352, 71);
            this.btnTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.btnTeclado.Name = "btnTeclado";
            this.btnTeclado.Size = new System.Drawing.Size(55, 28);
            this.btnTeclado.TabIndex = 65;
            this.btnTeclado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTeclado.UseVisualStyleBackColor = true;
            this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Controls.Add(this.tlpTeclado);
            this.pnlTeclado.Location = new System.Drawing.Point(463, 24);
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(197, 227);
            this.pnlTeclado.TabIndex = 7;
            // 
            // tlpTeclado
            // 
            this.tlpTeclado.ColumnCount = 3;
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.Controls.Add(this.btnAtras, 2, 3);
            this.tlpTeclado.Controls.Add(this.btnCero, 1, 3);
            this.tlpTeclado.Controls.Add(this.btnComa, 0, 3);
            this.tlpTeclado.Controls.Add(this.btnTres, 2, 2);
            this.tlpTeclado.Controls.Add(this.btnDos, 1, 2);
            this.tlpTeclado.Controls.Add(this.btnUno, 0, 2);
            this.tlpTeclado.Controls.Add(this.btnSeis, 2, 1);
            this.tlpTeclado.Controls.Add(this.btnCinco, 1, 1);
            this.tlpTeclado.Controls.Add(this.btnCuatro, 0, 1);
            this.tlpTeclado.Controls.Add(this.btnNueve, 2, 0);
            this.tlpTeclado.Controls.Add(this.btnOcho, 1, 0);
            this.tlpTeclado.Controls.Add(this.btnSiete, 0, 0);
            this.tlpTeclado.Dock = System.Windows.Forms.DockStyle.Right;
            this.tlpTeclado.Location = new System.Drawing.Point(5, 0);
            this.tlpTeclado.Name = "tlpTeclado";
            this.tlpTeclado.RowCount = 4;
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeclado.Size = new System.Drawing.Size(192, 227);
            this.tlpTeclado.TabIndex = 61;
            // 
            // btnAtras
            // 
            this.btnAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAtras.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtras.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnAtras.Location = new System.Drawing.Point(128, 168);
            this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(64, 59);
            this.btnAtras.TabIndex = 16;
            this.btnAtras.Text = "<";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnCero
            // 
            this.btnCero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCero.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCero.Location = new System.Drawing.Point(64, 168);
            this.btnCero.Margin = new System.Windows.Forms.Padding(0);
            this.btnCero.Name = "btnCero";
            this.btnCero.Size = new System.Drawing.Size(64, 59);
            this.btnCero.TabIndex = 17;
            this.btnCero.Text = "0";
            this.btnCero.UseVisualStyleBackColor = true;
            this.btnCero.Click += new System.EventHandler(this.btnCero_Click);
            // 
            // btnComa
            // 
            this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnComa.Location = new System.Drawing.Point(0, 168);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(64, 59);
            this.btnComa.TabIndex = 18;
            this.btnComa.Text = ",";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnTres
            // 
            this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnTres.Location = new System.Drawing.Point(128, 112);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(64, 56);
            this.btnTres.TabIndex = 13;
            this.btnTres.Text = "3";
            this.btnTres.UseVisualStyleBackColor = true;
            this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
            // 
            // btnDos
            // 
            this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnDos.Location = new System.Drawing.Point(64, 112);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(64, 56);
            this.btnDos.TabIndex = 14;
            this.btnDos.Text = "2";
            this.btnDos.UseVisualStyleBackColor = true;
            this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
            // 
            // btnUno
            // 
            this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnUno.Location = new System.Drawing.Point(0, 112);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(64, 56);
            this.btnUno.TabIndex = 15;
            this.btnUno.Text = "1";
            this.btnUno.UseVisualStyleBackColor = true;
            this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
            // 
            // btnSeis
            // 
            this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSeis.Location = new System.Drawing.Point(128, 56);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(64, 56);
            this.btnSeis.TabIndex = 10;
            this.btnSeis.Text = "6";
            this.btnSeis.UseVisualStyleBackColor = true;
            this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
            // 
            // btnCinco
            // 
            this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCinco.Location = new System.Drawing.Point(64, 56);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(64, 56);
            this.btnCinco.TabIndex = 11;
            this.btnCinco.Text = "5";
            this.btnCinco.UseVisualStyleBackColor = true;
            this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
            // 
            // btnCuatro
            // 
            this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCuatro.Location = new System.Drawing.Point(0, 56);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(64, 56);
            this.btnCuatro.TabIndex = 12;
            this.btnCuatro.Text = "4";
            this.btnCuatro.UseVisualStyleBackColor = true;
            this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
            // 
            // btnNueve
            // 
            this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnNueve.Location = new System.Drawing.Point(128, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(64, 56);
            this.btnNueve.TabIndex = 7;
            this.btnNueve.Text = "9";
            this.btnNueve.UseVisualStyleBackColor = true;
            this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
            // 
            // btnOcho
            // 
            this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnOcho.Location = new System.Drawing.Point(64, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(64, 56);
            this.btnOcho.TabIndex = 8;
            this.btnOcho.Text = "8";
            this.btnOcho.UseVisualStyleBackColor = true;
            this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
            // 
            // btnSiete
            // 
            this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiete.Location = new System.Drawing.Point(0, 0);
            this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiete.Name = "btnSiete";
            this.btnSiete.Size = new System.Drawing.Size(64, 56);
            this.btnSiete.TabIndex = 9;
            this.btnSiete.Text = "7";
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(662, 24);
            this.mshFormulario.TabIndex = 63;
            // 
            // pnlProducto
            // 
            this.pnlProducto.Controls.Add(this.txtNombre);
            this.pnlProducto.Location = new System.Drawing.Point(109, 71);
            this.pnlProducto.Name = "pnlProducto";
            this.pnlProducto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProducto.Size = new System.Drawing.Size(231, 28);
            this.pnlProducto.TabIndex = 2;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNombre.Size = new System.Drawing.Size(215, 13);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.Text = "TPV_VALE_DESDE";
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(592, 270);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalGenerarVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(672, 346);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalGenerarVales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_VALE_DEVOLUCION";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmNuevaLinea_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.pnlFecha.ResumeLayout(false);
            this.pnlFechaFin.ResumeLayout(false);
            this.pnlCodigo.ResumeLayout(false);
            this.pnlCodigo.PerformLayout();
            this.pnlTeclado.ResumeLayout(false);
            this.tlpTeclado.ResumeLayout(false);
            this.pnlProducto.ResumeLayout(false);
            this.pnlProducto.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlProducto;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Button btnGuardar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlTeclado;
        private System.Windows.Forms.TableLayoutPanel tlpTeclado;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnCero;
        private System.Windows.Forms.Button btnComa;
        private System.Windows.Forms.Button btnTres;
        private System.Windows.Forms.Button btnDos;
        private System.Windows.Forms.Button btnUno;
        private System.Windows.Forms.Button btnSeis;
        private System.Windows.Forms.Button btnCinco;
        private System.Windows.Forms.Button btnCuatro;
        private System.Windows.Forms.Button btnNueve;
        private System.Windows.Forms.Button btnOcho;
        private System.Windows.Forms.Button btnSiete;
        private System.Windows.Forms.Button btnTeclado;
        private Velvavan.NumericUpDownButtons nudPrecio;
        private System.Windows.Forms.Panel pnlCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Panel pnlFecha;
        private System.Windows.Forms.DateTimePicker dtmFechaInicio;
        private System.Windows.Forms.Label lblFechaInicio;
        private System.Windows.Forms.Panel pnlFechaFin;
        private System.Windows.Forms.DateTimePicker dtmFechaFin;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.CheckBox chkUsoParcial;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.CheckBox chkLimitarEsteCliente;
        private System.Windows.Forms.CheckBox chkIVA;
        private System.Windows.Forms.CheckBox chkSinFechaLimite;
        private System.Windows.Forms.Label lblRangoFecha;
        private System.Windows.Forms.ComboBox cmbRangoFecha;
        private System.Windows.Forms.Panel pnlCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Button btnCambiar;
    }
}
