namespace ValvaVan.View.Tpv
{
    partial class frmModalProductoRapido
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
            if( disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalProductoRapido));
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.gbxTiendas = new System.Windows.Forms.GroupBox();
            this.pnlTienda = new System.Windows.Forms.Panel();
            this.rdbTodasTiendas = new System.Windows.Forms.RadioButton();
            this.lblCrearProducto = new System.Windows.Forms.Label();
            this.rdbSoloTiendasTraspaso = new System.Windows.Forms.RadioButton();
            this.gbxCantidades = new System.Windows.Forms.GroupBox();
            this.pnlAlmacenar = new System.Windows.Forms.Panel();
            this.rdbTodosAlmacenes = new System.Windows.Forms.RadioButton();
            this.lblAlmacenarProducto = new System.Windows.Forms.Label();
            this.rdbSoloAlmacenesTraspaso = new System.Windows.Forms.RadioButton();
            this.chkGestionAvanzadaStock = new System.Windows.Forms.CheckBox();
            this.gbxOpciones = new System.Windows.Forms.GroupBox();
            this.lblEstadoProducto = new System.Windows.Forms.Label();
            this.cmbEstadoProducto = new System.Windows.Forms.ComboBox();
            this.lblVisibleEn = new System.Windows.Forms.Label();
            this.cmbVisibleEn = new System.Windows.Forms.ComboBox();
            this.chkEnRebajas = new System.Windows.Forms.CheckBox();
            this.chkMostrarPrecio = new System.Windows.Forms.CheckBox();
            this.chkSoloInternet = new System.Windows.Forms.CheckBox();
            this.chkDisponibleCompra = new System.Windows.Forms.CheckBox();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.gbxCategorias = new System.Windows.Forms.GroupBox();
            this.cbxCategoriaDefecto = new System.Windows.Forms.ComboBox();
            this.lblCategoriaDefecto = new System.Windows.Forms.Label();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.gbxInformacion = new System.Windows.Forms.GroupBox();
            this.lblEan13 = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtUpc = new System.Windows.Forms.TextBox();
            this.lblUpc = new System.Windows.Forms.Label();
            this.txtEan13 = new System.Windows.Forms.TextBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.gbxPrecio = new System.Windows.Forms.GroupBox();
            this.nudPrecio = new System.Windows.Forms.NumericUpDown();
            this.lblPrecioCompra = new System.Windows.Forms.Label();
            this.nudPrecioIVA = new System.Windows.Forms.NumericUpDown();
            this.nudPrecioProveedor = new System.Windows.Forms.NumericUpDown();
            this.lblPvpIva = new System.Windows.Forms.Label();
            this.lblPvpSinIva = new System.Windows.Forms.Label();
            this.lblImpuesto = new System.Windows.Forms.Label();
            this.cmbReglasImpuesto = new System.Windows.Forms.ComboBox();
            this.gbxImagen = new System.Windows.Forms.GroupBox();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.btnCambiarImagen = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.gbxTiendas.SuspendLayout();
            this.pnlTienda.SuspendLayout();
            this.gbxCantidades.SuspendLayout();
            this.pnlAlmacenar.SuspendLayout();
            this.gbxOpciones.SuspendLayout();
            this.gbxCategorias.SuspendLayout();
            this.gbxInformacion.SuspendLayout();
            this.gbxPrecio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProveedor)).BeginInit();
            this.gbxImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdImagen
            // 
            this.ofdImagen.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.gbxTiendas);
            this.pnlPrincipal.Controls.Add(this.gbxCantidades);
            this.pnlPrincipal.Controls.Add(this.gbxOpciones);
            this.pnlPrincipal.Controls.Add(this.gbxCategorias);
            this.pnlPrincipal.Controls.Add(this.gbxInformacion);
            this.pnlPrincipal.Controls.Add(this.gbxPrecio);
            this.pnlPrincipal.Controls.Add(this.gbxImagen);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 522);
            this.pnlPrincipal.TabIndex = 34;
            // 
            // gbxTiendas
            // 
            this.gbxTiendas.Controls.Add(this.pnlTienda);
            this.gbxTiendas.Location = new System.Drawing.Point(15, 378);
            this.gbxTiendas.Name = "gbxTiendas";
            this.gbxTiendas.Size = new System.Drawing.Size(270, 107);
            this.gbxTiendas.TabIndex = 114;
            this.gbxTiendas.TabStop = false;
            this.gbxTiendas.Text = "EMP_TIENDA";
            // 
            // pnlTienda
            // 
            this.pnlTienda.Controls.Add(this.rdbTodasTiendas);
            this.pnlTienda.Controls.Add(this.lblCrearProducto);
            this.pnlTienda.Controls.Add(this.rdbSoloTiendasTraspaso);
            this.pnlTienda.Location = new System.Drawing.Point(12, 20);
            this.pnlTienda.Name = "pnlTienda";
            this.pnlTienda.Size = new System.Drawing.Size(238, 63);
            this.pnlTienda.TabIndex = 118;
            // 
            // rdbTodasTiendas
            // 
            this.rdbTodasTiendas.AutoSize = true;
            this.rdbTodasTiendas.Checked = true;
            this.rdbTodasTiendas.Location = new System.Drawing.Point(13, 45);
            this.rdbTodasTiendas.Name = "rdbTodasTiendas";
            this.rdbTodasTiendas.Size = new System.Drawing.Size(120, 17);
            this.rdbTodasTiendas.TabIndex = 115;
            this.rdbTodasTiendas.TabStop = true;
            this.rdbTodasTiendas.Text = "En todas las tiendas";
            this.rdbTodasTiendas.UseVisualStyleBackColor = true;
            // 
            // lblCrearProducto
            // 
            this.lblCrearProducto.AutoSize = true;
            this.lblCrearProducto.Location = new System.Drawing.Point(10, 7);
            this.lblCrearProducto.Name = "lblCrearProducto";
            this.lblCrearProducto.Size = new System.Drawing.Size(138, 13);
            this.lblCrearProducto.TabIndex = 48;
            this.lblCrearProducto.Text = "CAT_CREAR_PRODUCTO";
            // 
            // rdbSoloTiendasTraspaso
            // 
            this.rdbSoloTiendasTraspaso.AutoSize = true;
            this.rdbSoloTiendasTraspaso.Location = new System.Drawing.Point(13, 24);
            this.rdbSoloTiendasTraspaso.Name = "rdbSoloTiendasTraspaso";
            this.rdbSoloTiendasTraspaso.Size = new System.Drawing.Size(174, 17);
            this.rdbSoloTiendasTraspaso.TabIndex = 116;
            this.rdbSoloTiendasTraspaso.Text = "Solo en las tiendas del traspaso";
            this.rdbSoloTiendasTraspaso.UseVisualStyleBackColor = true;
            // 
            // gbxCantidades
            // 
            this.gbxCantidades.Controls.Add(this.pnlAlmacenar);
            this.gbxCantidades.Controls.Add(this.chkGestionAvanzadaStock);
            this.gbxCantidades.Location = new System.Drawing.Point(15, 255);
            this.gbxCantidades.Name = "gbxCantidades";
            this.gbxCantidades.Size = new System.Drawing.Size(270, 117);
            this.gbxCantidades.TabIndex = 113;
            this.gbxCantidades.TabStop = false;
            this.gbxCantidades.Text = "CAT_ALMACEN_CANTIDADES";
            // 
            // pnlAlmacenar
            // 
            this.pnlAlmacenar.Controls.Add(this.rdbTodosAlmacenes);
            this.pnlAlmacenar.Controls.Add(this.lblAlmacenarProducto);
            this.pnlAlmacenar.Controls.Add(this.rdbSoloAlmacenesTraspaso);
            this.pnlAlmacenar.Location = new System.Drawing.Point(12, 43);
            this.pnlAlmacenar.Name = "pnlAlmacenar";
            this.pnlAlmacenar.Size = new System.Drawing.Size(238, 63);
            this.pnlAlmacenar.TabIndex = 117;
            this.pnlAlmacenar.Visible = false;
            // 
            // rdbTodosAlmacenes
            // 
            this.rdbTodosAlmacenes.AutoSize = true;
            this.rdbTodosAlmacenes.Checked = true;
            this.rdbTodosAlmacenes.Location = new System.Drawing.Point(13, 45);
            this.rdbTodosAlmacenes.Name = "rdbTodosAlmacenes";
            this.rdbTodosAlmacenes.Size = new System.Drawing.Size(137, 17);
            this.rdbTodosAlmacenes.TabIndex = 115;
            this.rdbTodosAlmacenes.TabStop = true;
            this.rdbTodosAlmacenes.Text = "En todos los almacenes";
            this.rdbTodosAlmacenes.UseVisualStyleBackColor = true;
            // 
            // lblAlmacenarProducto
            // 
            this.lblAlmacenarProducto.AutoSize = true;
            this.lblAlmacenarProducto.Location = new System.Drawing.Point(10, 7);
            this.lblAlmacenarProducto.Name = "lblAlmacenarProducto";
            this.lblAlmacenarProducto.Size = new System.Drawing.Size(100, 13);
            this.lblAlmacenarProducto.TabIndex = 48;
            this.lblAlmacenarProducto.Text = "CAT_ALMACENAR";
            // 
            // rdbSoloAlmacenesTraspaso
            // 
            this.rdbSoloAlmacenesTraspaso.AutoSize = true;
            this.rdbSoloAlmacenesTraspaso.Location = new System.Drawing.Point(13, 24);
            this.rdbSoloAlmacenesTraspaso.Name = "rdbSoloAlmacenesTraspaso";
            this.rdbSoloAlmacenesTraspaso.Size = new System.Drawing.Size(191, 17);
            this.rdbSoloAlmacenesTraspaso.TabIndex = 116;
            this.rdbSoloAlmacenesTraspaso.Text = "Solo en los almacenes del traspaso";
            this.rdbSoloAlmacenesTraspaso.UseVisualStyleBackColor = true;
            // 
            // chkGestionAvanzadaStock
            // 
            this.chkGestionAvanzadaStock.AutoSize = true;
            this.chkGestionAvanzadaStock.BackColor = System.Drawing.Color.Transparent;
            this.chkGestionAvanzadaStock.Location = new System.Drawing.Point(6, 20);
            this.chkGestionAvanzadaStock.Name = "chkGestionAvanzadaStock";
            this.chkGestionAvanzadaStock.Size = new System.Drawing.Size(207, 17);
            this.chkGestionAvanzadaStock.TabIndex = 114;
            this.chkGestionAvanzadaStock.Text = "CAT_GESTION_AVANZADA_STOCK";
            this.chkGestionAvanzadaStock.UseVisualStyleBackColor = false;
            this.chkGestionAvanzadaStock.CheckedChanged += new System.EventHandler(this.chkGestionAvanzadaStock_CheckedChanged);
            // 
            // gbxOpciones
            // 
            this.gbxOpciones.Controls.Add(this.lblEstadoProducto);
            this.gbxOpciones.Controls.Add(this.cmbEstadoProducto);
            this.gbxOpciones.Controls.Add(this.lblVisibleEn);
            this.gbxOpciones.Controls.Add(this.cmbVisibleEn);
            this.gbxOpciones.Controls.Add(this.chkEnRebajas);
            this.gbxOpciones.Controls.Add(this.chkMostrarPrecio);
            this.gbxOpciones.Controls.Add(this.chkSoloInternet);
            this.gbxOpciones.Controls.Add(this.chkDisponibleCompra);
            this.gbxOpciones.Controls.Add(this.chkHabilitado);
            this.gbxOpciones.Location = new System.Drawing.Point(307, 254);
            this.gbxOpciones.Name = "gbxOpciones";
            this.gbxOpciones.Size = new System.Drawing.Size(175, 231);
            this.gbxOpciones.TabIndex = 51;
            this.gbxOpciones.TabStop = false;
            this.gbxOpciones.Text = "CAT_OPCIONES";
            // 
            // lblEstadoProducto
            // 
            this.lblEstadoProducto.AutoSize = true;
            this.lblEstadoProducto.Location = new System.Drawing.Point(10, 183);
            this.lblEstadoProducto.Name = "lblEstadoProducto";
            this.lblEstadoProducto.Size = new System.Drawing.Size(78, 13);
            this.lblEstadoProducto.TabIndex = 114;
            this.lblEstadoProducto.Text = "CAT_ESTADO";
            // 
            // cmbEstadoProducto
            // 
            this.cmbEstadoProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstadoProducto.FormattingEnabled = true;
            this.cmbEstadoProducto.IntegralHeight = false;
            this.cmbEstadoProducto.ItemHeight = 13;
            this.cmbEstadoProducto.Location = new System.Drawing.Point(13, 200);
            this.cmbEstadoProducto.Name = "cmbEstadoProducto";
            this.cmbEstadoProducto.Size = new System.Drawing.Size(149, 21);
            this.cmbEstadoProducto.TabIndex = 113;
            // 
            // lblVisibleEn
            // 
            this.lblVisibleEn.AutoSize = true;
            this.lblVisibleEn.Location = new System.Drawing.Point(10, 44);
            this.lblVisibleEn.Name = "lblVisibleEn";
            this.lblVisibleEn.Size = new System.Drawing.Size(95, 13);
            this.lblVisibleEn.TabIndex = 114;
            this.lblVisibleEn.Text = "CAT_VISIBLE_EN";
            // 
            // cmbVisibleEn
            // 
            this.cmbVisibleEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisibleEn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVisibleEn.FormattingEnabled = true;
            this.cmbVisibleEn.IntegralHeight = false;
            this.cmbVisibleEn.ItemHeight = 13;
            this.cmbVisibleEn.Location = new System.Drawing.Point(13, 60);
            this.cmbVisibleEn.Name = "cmbVisibleEn";
            this.cmbVisibleEn.Size = new System.Drawing.Size(149, 21);
            this.cmbVisibleEn.TabIndex = 113;
            // 
            // chkEnRebajas
            // 
            this.chkEnRebajas.AutoSize = true;
            this.chkEnRebajas.Location = new System.Drawing.Point(6, 159);
            this.chkEnRebajas.Name = "chkEnRebajas";
            this.chkEnRebajas.Size = new System.Drawing.Size(122, 17);
            this.chkEnRebajas.TabIndex = 109;
            this.chkEnRebajas.Text = "CAT_EN_REBAJAS";
            this.chkEnRebajas.UseVisualStyleBackColor = true;
            // 
            // chkMostrarPrecio
            // 
            this.chkMostrarPrecio.AutoSize = true;
            this.chkMostrarPrecio.Location = new System.Drawing.Point(6, 136);
            this.chkMostrarPrecio.Name = "chkMostrarPrecio";
            this.chkMostrarPrecio.Size = new System.Drawing.Size(153, 17);
            this.chkMostrarPrecio.TabIndex = 51;
            this.chkMostrarPrecio.Text = "CAT_MOSTRAR_PRECIO";
            this.chkMostrarPrecio.UseVisualStyleBackColor = true;
            // 
            // chkSoloInternet
            // 
            this.chkSoloInternet.AutoSize = true;
            this.chkSoloInternet.Location = new System.Drawing.Point(6, 113);
            this.chkSoloInternet.Name = "chkSoloInternet";
            this.chkSoloInternet.Size = new System.Drawing.Size(164, 17);
            this.chkSoloInternet.TabIndex = 50;
            this.chkSoloInternet.Text = "CAT_SOLO_EN_INTERNET";
            this.chkSoloInternet.UseVisualStyleBackColor = true;
            // 
            // chkDisponibleCompra
            // 
            this.chkDisponibleCompra.AutoSize = true;
            this.chkDisponibleCompra.Location = new System.Drawing.Point(6, 90);
            this.chkDisponibleCompra.Name = "chkDisponibleCompra";
            this.chkDisponibleCompra.Size = new System.Drawing.Size(169, 17);
            this.chkDisponibleCompra.TabIndex = 49;
            this.chkDisponibleCompra.Text = "CAT_DISPONIBLE_COMPRA";
            this.chkDisponibleCompra.UseVisualStyleBackColor = true;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.AutoSize = true;
            this.chkHabilitado.Location = new System.Drawing.Point(6, 21);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(117, 17);
            this.chkHabilitado.TabIndex = 72;
            this.chkHabilitado.Text = "CAT_HABILITADO";
            this.chkHabilitado.UseVisualStyleBackColor = true;
            // 
            // gbxCategorias
            // 
            this.gbxCategorias.Controls.Add(this.cbxCategoriaDefecto);
            this.gbxCategorias.Controls.Add(this.lblCategoriaDefecto);
            this.gbxCategorias.Controls.Add(this.trvCategorias);
            this.gbxCategorias.Location = new System.Drawing.Point(488, 254);
            this.gbxCategorias.Name = "gbxCategorias";
            this.gbxCategorias.Size = new System.Drawing.Size(277, 231);
            this.gbxCategorias.TabIndex = 112;
            this.gbxCategorias.TabStop = false;
            this.gbxCategorias.Text = "CAT_CATEGORIAS";
            // 
            // cbxCategoriaDefecto
            // 
            this.cbxCategoriaDefecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategoriaDefecto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxCategoriaDefecto.FormattingEnabled = true;
            this.cbxCategoriaDefecto.IntegralHeight = false;
            this.cbxCategoriaDefecto.ItemHeight = 13;
            this.cbxCategoriaDefecto.Location = new System.Drawing.Point(13, 191);
            this.cbxCategoriaDefecto.Name = "cbxCategoriaDefecto";
            this.cbxCategoriaDefecto.Size = new System.Drawing.Size(253, 21);
            this.cbxCategoriaDefecto.TabIndex = 6;
            this.cbxCategoriaDefecto.SelectedIndexChanged += new System.EventHandler(this.cbxCategoriaDefecto_SelectedIndexChanged);
            // 
            // lblCategoriaDefecto
            // 
            this.lblCategoriaDefecto.Location = new System.Drawing.Point(10, 171);
            this.lblCategoriaDefecto.Name = "lblCategoriaDefecto";
            this.lblCategoriaDefecto.Size = new System.Drawing.Size(184, 17);
            this.lblCategoriaDefecto.TabIndex = 50;
            this.lblCategoriaDefecto.Text = "CAT_CATEGORIA_DEFECTO";
            // 
            // trvCategorias
            // 
            this.trvCategorias.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.Location = new System.Drawing.Point(13, 16);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(253, 144);
            this.trvCategorias.TabIndex = 12;
            // 
            // gbxInformacion
            // 
            this.gbxInformacion.Controls.Add(this.lblEan13);
            this.gbxInformacion.Controls.Add(this.lblNombre);
            this.gbxInformacion.Controls.Add(this.lblReferencia);
            this.gbxInformacion.Controls.Add(this.txtUpc);
            this.gbxInformacion.Controls.Add(this.lblUpc);
            this.gbxInformacion.Controls.Add(this.txtEan13);
            this.gbxInformacion.Controls.Add(this.txtNombre);
            this.gbxInformacion.Controls.Add(this.txtReferencia);
            this.gbxInformacion.Location = new System.Drawing.Point(15, 30);
            this.gbxInformacion.Name = "gbxInformacion";
            this.gbxInformacion.Size = new System.Drawing.Size(750, 78);
            this.gbxInformacion.TabIndex = 111;
            this.gbxInformacion.TabStop = false;
            this.gbxInformacion.Text = "CAT_INFO";
            // 
            // lblEan13
            // 
            this.lblEan13.AutoSize = true;
            this.lblEan13.Location = new System.Drawing.Point(459, 19);
            this.lblEan13.Name = "lblEan13";
            this.lblEan13.Size = new System.Drawing.Size(105, 13);
            this.lblEan13.TabIndex = 45;
            this.lblEan13.Text = "TPV_PROD_EAN13";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(9, 19);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(118, 13);
            this.lblNombre.TabIndex = 41;
            this.lblNombre.Text = "TPV_PROD_NOMBRE";
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(319, 19);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(139, 13);
            this.lblReferencia.TabIndex = 43;
            this.lblReferencia.Text = "TPV_PROD_REFERENCIA";
            // 
            // txtUpc
            // 
            this.txtUpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpc.Location = new System.Drawing.Point(602, 37);
            this.txtUpc.Margin = new System.Windows.Forms.Padding(5);
            this.txtUpc.Multiline = true;
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.Size = new System.Drawing.Size(115, 20);
            this.txtUpc.TabIndex = 4;
            // 
            // lblUpc
            // 
            this.lblUpc.AutoSize = true;
            this.lblUpc.Location = new System.Drawing.Point(600, 19);
            this.lblUpc.Name = "lblUpc";
            this.lblUpc.Size = new System.Drawing.Size(93, 13);
            this.lblUpc.TabIndex = 47;
            this.lblUpc.Text = "TPV_PROD_UPC";
            // 
            // txtEan13
            // 
            this.txtEan13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEan13.Location = new System.Drawing.Point(462, 37);
            this.txtEan13.Margin = new System.Windows.Forms.Padding(5);
            this.txtEan13.Multiline = true;
            this.txtEan13.Name = "txtEan13";
            this.txtEan13.Size = new System.Drawing.Size(115, 20);
            this.txtEan13.TabIndex = 3;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Location = new System.Drawing.Point(12, 37);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(258, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReferencia.Location = new System.Drawing.Point(322, 37);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Multiline = true;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(115, 20);
            this.txtReferencia.TabIndex = 2;
            // 
            // gbxPrecio
            // 
            this.gbxPrecio.Controls.Add(this.nudPrecio);
            this.gbxPrecio.Controls.Add(this.lblPrecioCompra);
            this.gbxPrecio.Controls.Add(this.nudPrecioIVA);
            this.gbxPrecio.Controls.Add(this.nudPrecioProveedor);
            this.gbxPrecio.Controls.Add(this.lblPvpIva);
            this.gbxPrecio.Controls.Add(this.lblPvpSinIva);
            this.gbxPrecio.Controls.Add(this.lblImpuesto);
            this.gbxPrecio.Controls.Add(this.cmbReglasImpuesto);
            this.gbxPrecio.Location = new System.Drawing.Point(305, 114);
            this.gbxPrecio.Name = "gbxPrecio";
            this.gbxPrecio.Size = new System.Drawing.Size(460, 134);
            this.gbxPrecio.TabIndex = 110;
            this.gbxPrecio.TabStop = false;
            this.gbxPrecio.Text = "CAT_PRECIO";
            // 
            // nudPrecio
            // 
            this.nudPrecio.DecimalPlaces = 6;
            this.nudPrecio.Location = new System.Drawing.Point(172, 43);
            this.nudPrecio.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecio.Name = "nudPrecio";
            this.nudPrecio.Size = new System.Drawing.Size(115, 20);
            this.nudPrecio.TabIndex = 102;
            this.nudPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecio.ValueChanged += new System.EventHandler(this.nudPrecio_ValueChanged);
            this.nudPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecio_KeyPress);
            // 
            // lblPrecioCompra
            // 
            this.lblPrecioCompra.AutoSize = true;
            this.lblPrecioCompra.Location = new System.Drawing.Point(29, 23);
            this.lblPrecioCompra.Name = "lblPrecioCompra";
            this.lblPrecioCompra.Size = new System.Drawing.Size(148, 13);
            this.lblPrecioCompra.TabIndex = 105;
            this.lblPrecioCompra.Text = "CAT_PRECIO_PROVEEDOR";
            // 
            // nudPrecioIVA
            // 
            this.nudPrecioIVA.DecimalPlaces = 6;
            this.nudPrecioIVA.Location = new System.Drawing.Point(312, 42);
            this.nudPrecioIVA.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecioIVA.Name = "nudPrecioIVA";
            this.nudPrecioIVA.Size = new System.Drawing.Size(115, 20);
            this.nudPrecioIVA.TabIndex = 104;
            this.nudPrecioIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioIVA.ValueChanged += new System.EventHandler(this.nudPrecioIVA_ValueChanged);
            this.nudPrecioIVA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecioIVA_KeyPress);
            // 
            // nudPrecioProveedor
            // 
            this.nudPrecioProveedor.DecimalPlaces = 6;
            this.nudPrecioProveedor.Location = new System.Drawing.Point(32, 42);
            this.nudPrecioProveedor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecioProveedor.Name = "nudPrecioProveedor";
            this.nudPrecioProveedor.Size = new System.Drawing.Size(115, 20);
            this.nudPrecioProveedor.TabIndex = 101;
            this.nudPrecioProveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecioProveedor_KeyPress);
            // 
            // lblPvpIva
            // 
            this.lblPvpIva.AutoSize = true;
            this.lblPvpIva.Location = new System.Drawing.Point(310, 23);
            this.lblPvpIva.Name = "lblPvpIva";
            this.lblPvpIva.Size = new System.Drawing.Size(78, 13);
            this.lblPvpIva.TabIndex = 107;
            this.lblPvpIva.Text = "CAT_PVP_IVA";
            // 
            // lblPvpSinIva
            // 
            this.lblPvpSinIva.AutoSize = true;
            this.lblPvpSinIva.Location = new System.Drawing.Point(169, 23);
            this.lblPvpSinIva.Name = "lblPvpSinIva";
            this.lblPvpSinIva.Size = new System.Drawing.Size(100, 13);
            this.lblPvpSinIva.TabIndex = 106;
            this.lblPvpSinIva.Text = "CAT_PVP_NO_IVA";
            // 
            // lblImpuesto
            // 
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Location = new System.Drawing.Point(169, 76);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Size = new System.Drawing.Size(90, 13);
            this.lblImpuesto.TabIndex = 108;
            this.lblImpuesto.Text = "CAT_IMPUESTO";
            // 
            // cmbReglasImpuesto
            // 
            this.cmbReglasImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReglasImpuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbReglasImpuesto.FormattingEnabled = true;
            this.cmbReglasImpuesto.IntegralHeight = false;
            this.cmbReglasImpuesto.ItemHeight = 13;
            this.cmbReglasImpuesto.Location = new System.Drawing.Point(172, 95);
            this.cmbReglasImpuesto.Name = "cmbReglasImpuesto";
            this.cmbReglasImpuesto.Size = new System.Drawing.Size(256, 21);
            this.cmbReglasImpuesto.TabIndex = 103;
            this.cmbReglasImpuesto.SelectedIndexChanged += new System.EventHandler(this.cmbReglasImpuesto_SelectedIndexChanged);
            // 
            // gbxImagen
            // 
            this.gbxImagen.Controls.Add(this.btnLimpiar);
            this.gbxImagen.Controls.Add(this.pbxImagen);
            this.gbxImagen.Controls.Add(this.btnCambiarImagen);
            this.gbxImagen.Location = new System.Drawing.Point(15, 114);
            this.gbxImagen.Name = "gbxImagen";
            this.gbxImagen.Size = new System.Drawing.Size(270, 134);
            this.gbxImagen.TabIndex = 109;
            this.gbxImagen.TabStop = false;
            this.gbxImagen.Text = "CAT_IMAGEN";
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnLimpiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiar.Location = new System.Drawing.Point(139, 79);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(104, 25);
            this.btnLimpiar.TabIndex = 68;
            this.btnLimpiar.Text = "CAT_LIMPIAR";
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // pbxImagen
            // 
            this.pbxImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxImagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxImagen.Location = new System.Drawing.Point(15, 21);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(100, 100);
            this.pbxImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImagen.TabIndex = 67;
            this.pbxImagen.TabStop = false;
            this.pbxImagen.Click += new System.EventHandler(this.btnCambiarImagen_Click);
            // 
            // btnCambiarImagen
            // 
            this.btnCambiarImagen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCambiarImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiarImagen.Location = new System.Drawing.Point(139, 37);
            this.btnCambiarImagen.Name = "btnCambiarImagen";
            this.btnCambiarImagen.Size = new System.Drawing.Size(104, 25);
            this.btnCambiarImagen.TabIndex = 7;
            this.btnCambiarImagen.Text = "ALM_SELECCIONAR";
            this.btnCambiarImagen.UseVisualStyleBackColor = true;
            this.btnCambiarImagen.Click += new System.EventHandler(this.btnCambiarImagen_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(668, 491);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(97, 23);
            this.btnGuardar.TabIndex = 13;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(784, 24);
            this.mshFormulario.TabIndex = 40;
            // 
            // frmModalProductoRapido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 531);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalProductoRapido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Producto rapido";
            this.pnlPrincipal.ResumeLayout(false);
            this.gbxTiendas.ResumeLayout(false);
            this.pnlTienda.ResumeLayout(false);
            this.pnlTienda.PerformLayout();
            this.gbxCantidades.ResumeLayout(false);
            this.gbxCantidades.PerformLayout();
            this.pnlAlmacenar.ResumeLayout(false);
            this.pnlAlmacenar.PerformLayout();
            this.gbxOpciones.ResumeLayout(false);
            this.gbxOpciones.PerformLayout();
            this.gbxCategorias.ResumeLayout(false);
            this.gbxInformacion.ResumeLayout(false);
            this.gbxInformacion.PerformLayout();
            this.gbxPrecio.ResumeLayout(false);
            this.gbxPrecio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProveedor)).EndInit();
            this.gbxImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdImagen;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtUpc;
        private System.Windows.Forms.Label lblUpc;
        private System.Windows.Forms.TextBox txtEan13;
        private System.Windows.Forms.Label lblEan13;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Label lblCategoriaDefecto;
        private System.Windows.Forms.ComboBox cbxCategoriaDefecto;
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.PictureBox pbxImagen;
        private System.Windows.Forms.Button btnCambiarImagen;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.NumericUpDown nudPrecioIVA;
        private System.Windows.Forms.Label lblPvpIva;
        private System.Windows.Forms.NumericUpDown nudPrecio;
        private System.Windows.Forms.ComboBox cmbReglasImpuesto;
        private System.Windows.Forms.Label lblImpuesto;
        private System.Windows.Forms.Label lblPvpSinIva;
        private System.Windows.Forms.NumericUpDown nudPrecioProveedor;
        private System.Windows.Forms.Label lblPrecioCompra;
        private System.Windows.Forms.GroupBox gbxPrecio;
        private System.Windows.Forms.GroupBox gbxImagen;
        private System.Windows.Forms.Button btnLimpiar;
        private System.Windows.Forms.GroupBox gbxInformacion;
        private System.Windows.Forms.GroupBox gbxCategorias;
        private System.Windows.Forms.GroupBox gbxOpciones;
        private System.Windows.Forms.CheckBox chkMostrarPrecio;
        private System.Windows.Forms.CheckBox chkSoloInternet;
        private System.Windows.Forms.CheckBox chkDisponibleCompra;
        private System.Windows.Forms.CheckBox chkEnRebajas;
        private System.Windows.Forms.Label lblVisibleEn;
        private System.Windows.Forms.ComboBox cmbVisibleEn;
        private System.Windows.Forms.Label lblEstadoProducto;
        private System.Windows.Forms.ComboBox cmbEstadoProducto;
        private System.Windows.Forms.GroupBox gbxCantidades;
        private System.Windows.Forms.CheckBox chkGestionAvanzadaStock;
        private System.Windows.Forms.Label lblAlmacenarProducto;
        private System.Windows.Forms.RadioButton rdbSoloAlmacenesTraspaso;
        private System.Windows.Forms.RadioButton rdbTodosAlmacenes;
        private System.Windows.Forms.Panel pnlAlmacenar;
        private System.Windows.Forms.GroupBox gbxTiendas;
        private System.Windows.Forms.Panel pnlTienda;
        private System.Windows.Forms.RadioButton rdbTodasTiendas;
        private System.Windows.Forms.Label lblCrearProducto;
        private System.Windows.Forms.RadioButton rdbSoloTiendasTraspaso;
    }
}
