namespace ValvaVan.View.Presupuestos
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class frmCrearPresupuesto : ValvaVan.View.FormBase
    {
        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.gbxDatosCliente = new System.Windows.Forms.GroupBox();
            this.pnlTelefonoMovil = new System.Windows.Forms.Panel();
            this.txtMovil = new System.Windows.Forms.TextBox();
            this.pnlTelefono = new System.Windows.Forms.Panel();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstados = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.pnlDireccion2 = new System.Windows.Forms.Panel();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.pnlDireccion = new System.Windows.Forms.Panel();
            this.txtDireccion1 = new System.Windows.Forms.TextBox();
            this.pnlApe = new System.Windows.Forms.Panel();
            this.txtCif = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtApe = new System.Windows.Forms.TextBox();
            this.pnlWeb = new System.Windows.Forms.Panel();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.pnlEmpresa = new System.Windows.Forms.Panel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblMovil = new System.Windows.Forms.Label();
            this.pnlApellidos = new System.Windows.Forms.Panel();
            this.txtSiret = new System.Windows.Forms.TextBox();
            this.pnlSiret = new System.Windows.Forms.Panel();
            this.txtEmpresa = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.pnlMail = new System.Windows.Forms.Panel();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.lblDirección2 = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblEstados = new System.Windows.Forms.Label();
            this.lblPais = new System.Windows.Forms.Label();
            this.lblCp = new System.Windows.Forms.Label();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.lblCIF = new System.Windows.Forms.Label();
            this.lblWeb = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.lblDireccion1 = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblSeleccionarDireccion = new System.Windows.Forms.Label();
            this.cbxDirecciones = new System.Windows.Forms.ComboBox();
            this.btnSeleccionarCliente = new System.Windows.Forms.Button();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcApellidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFechaValidez = new System.Windows.Forms.Panel();
            this.dtmFechaValidez = new System.Windows.Forms.DateTimePicker();
            this.pnlAsunto = new System.Windows.Forms.Panel();
            this.txtAsunto = new System.Windows.Forms.TextBox();
            this.chkClienteNoExiste = new System.Windows.Forms.CheckBox();
            this.lblValidoHasta = new System.Windows.Forms.Label();
            this.lblAsunto = new System.Windows.Forms.Label();
            this.tbpProductos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.pnlIVA = new System.Windows.Forms.Panel();
            this.txtIVA = new System.Windows.Forms.TextBox();
            this.lblIVA = new System.Windows.Forms.Label();
            this.pnlRE = new System.Windows.Forms.Panel();
            this.txtRE = new System.Windows.Forms.TextBox();
            this.lblRE = new System.Windows.Forms.Label();
            this.btnGenerarPlantilla = new System.Windows.Forms.Button();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbAlmacenDestino = new System.Windows.Forms.ComboBox();
            this.lblSeleccionarAlmacen = new DevComponents.DotNetBar.LabelX();
            this.chAdjuntarPie = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtTotalAPagar = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtTotalIva = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtTotalSinImpuestos = new System.Windows.Forms.TextBox();
            this.pnlNotaPie = new System.Windows.Forms.Panel();
            this.txtNotaPie = new System.Windows.Forms.TextBox();
            this.pnlNotaCabecera = new System.Windows.Forms.Panel();
            this.txtNotaCabecera = new System.Windows.Forms.TextBox();
            this.btnDescuento = new System.Windows.Forms.Button();
            this.btnLineaManual = new System.Windows.Forms.Button();
            this.lblTotalAPagar = new System.Windows.Forms.Label();
            this.lblTotalImpuestos = new System.Windows.Forms.Label();
            this.lblTotalSinImpuestos = new System.Windows.Forms.Label();
            this.chkIvaIncl = new System.Windows.Forms.CheckBox();
            this.btnProductos = new System.Windows.Forms.Button();
            this.lblNotaPie = new System.Windows.Forms.Label();
            this.lblNotaCabecera = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.dgvPresupuesto = new System.Windows.Forms.DataGridView();
            this.dgcUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPVP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcPvpIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcDto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcTotalIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.id_product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_product_combination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpEnvioPago = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnTransformarEnPedido = new System.Windows.Forms.Button();
            this.pnlNotaPrivada = new System.Windows.Forms.Panel();
            this.txtNotaPrivada = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.txtTotalFinal = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmbEstadoPresupuesto = new System.Windows.Forms.ComboBox();
            this.btnCorreo = new System.Windows.Forms.Button();
            this.btnDuplicar = new System.Windows.Forms.Button();
            this.btnPdf = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.lblEstado = new System.Windows.Forms.Label();
            this.lblNotaPrivada = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            this.gbxDatosCliente.SuspendLayout();
            this.pnlTelefonoMovil.SuspendLayout();
            this.pnlTelefono.SuspendLayout();
            this.pnlPais.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlDireccion2.SuspendLayout();
            this.pnlDireccion.SuspendLayout();
            this.pnlApe.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlWeb.SuspendLayout();
            this.pnlEmpresa.SuspendLayout();
            this.pnlApellidos.SuspendLayout();
            this.pnlSiret.SuspendLayout();
            this.pnlMail.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.pnlFechaValidez.SuspendLayout();
            this.pnlAsunto.SuspendLayout();
            this.tbpProductos.SuspendLayout();
            this.pnlIVA.SuspendLayout();
            this.pnlRE.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlNotaPie.SuspendLayout();
            this.pnlNotaCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuesto)).BeginInit();
            this.tbpEnvioPago.SuspendLayout();
            this.pnlNotaPrivada.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.btnCancel);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 25);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(992, 564);
            this.pnlPrincipal.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(666, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(157, 36);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "PRES_CANCELAR";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpProductos);
            this.ntcPestanas.Controls.Add(this.tbpEnvioPago);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 3);
            this.ntcPestanas.Margin = new System.Windows.Forms.Padding(0);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 42, 4, 4);
            this.ntcPestanas.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ntcPestanas.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Normal;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 1;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(992, 510);
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.Wrap;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 2;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Auto;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.gbxDatosCliente);
            this.tbpCliente.Controls.Add(this.lblSeleccionarDireccion);
            this.tbpCliente.Controls.Add(this.cbxDirecciones);
            this.tbpCliente.Controls.Add(this.btnSeleccionarCliente);
            this.tbpCliente.Controls.Add(this.dgvClientes);
            this.tbpCliente.Controls.Add(this.pnlFechaValidez);
            this.tbpCliente.Controls.Add(this.pnlAsunto);
            this.tbpCliente.Controls.Add(this.chkClienteNoExiste);
            this.tbpCliente.Controls.Add(this.lblValidoHasta);
            this.tbpCliente.Controls.Add(this.lblAsunto);
            this.tbpCliente.Location = new System.Drawing.Point(4, 42);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(984, 464);
            this.tbpCliente.TabIndex = 1;
            this.tbpCliente.Text = "PRES_CLIENTE_PESTANA";
            // 
            // gbxDatosCliente
            // 
            this.gbxDatosCliente.Controls.Add(this.pnlTelefonoMovil);
            this.gbxDatosCliente.Controls.Add(this.pnlTelefono);
            this.gbxDatosCliente.Controls.Add(this.pnlPais);
            this.gbxDatosCliente.Controls.Add(this.pnlEstados);
            this.gbxDatosCliente.Controls.Add(this.panel7);
            this.gbxDatosCliente.Controls.Add(this.panel6);
            this.gbxDatosCliente.Controls.Add(this.pnlDireccion2);
            this.gbxDatosCliente.Controls.Add(this.pnlDireccion);
            this.gbxDatosCliente.Controls.Add(this.pnlApe);
            this.gbxDatosCliente.Controls.Add(this.panel3);
            this.gbxDatosCliente.Controls.Add(this.pnlWeb);
            this.gbxDatosCliente.Controls.Add(this.pnlEmpresa);
            this.gbxDatosCliente.Controls.Add(this.lblMovil);
            this.gbxDatosCliente.Controls.Add(this.pnlApellidos);
            this.gbxDatosCliente.Controls.Add(this.pnlSiret);
            this.gbxDatosCliente.Controls.Add(this.lblTelefono);
            this.gbxDatosCliente.Controls.Add(this.pnlMail);
            this.gbxDatosCliente.Controls.Add(this.lblDirección2);
            this.gbxDatosCliente.Controls.Add(this.pnlNombre);
            this.gbxDatosCliente.Controls.Add(this.lblEstados);
            this.gbxDatosCliente.Controls.Add(this.lblPais);
            this.gbxDatosCliente.Controls.Add(this.lblCp);
            this.gbxDatosCliente.Controls.Add(this.lblCiudad);
            this.gbxDatosCliente.Controls.Add(this.lblCIF);
            this.gbxDatosCliente.Controls.Add(this.lblWeb);
            this.gbxDatosCliente.Controls.Add(this.label7);
            this.gbxDatosCliente.Controls.Add(this.label8);
            this.gbxDatosCliente.Controls.Add(this.lblEmpresa);
            this.gbxDatosCliente.Controls.Add(this.lblDireccion1);
            this.gbxDatosCliente.Controls.Add(this.lblMail);
            this.gbxDatosCliente.Controls.Add(this.lblApellidos);
            this.gbxDatosCliente.Controls.Add(this.lblNombre);
            this.gbxDatosCliente.Location = new System.Drawing.Point(140, 111);
            this.gbxDatosCliente.Name = "gbxDatosCliente";
            this.gbxDatosCliente.Size = new System.Drawing.Size(745, 331);
            this.gbxDatosCliente.TabIndex = 118;
            this.gbxDatosCliente.TabStop = false;
            this.gbxDatosCliente.Text = "PRES_DATOS_CLIENTE";
            // 
            // pnlTelefonoMovil
            // 
            this.pnlTelefonoMovil.Controls.Add(this.txtMovil);
            this.pnlTelefonoMovil.Location = new System.Drawing.Point(490, 287);
            this.pnlTelefonoMovil.Name = "pnlTelefonoMovil";
            this.pnlTelefonoMovil.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefonoMovil.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefonoMovil.TabIndex = 105;
            // 
            // txtMovil
            // 
            this.txtMovil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMovil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMovil.Location = new System.Drawing.Point(8, 6);
            this.txtMovil.Margin = new System.Windows.Forms.Padding(5);
            this.txtMovil.Multiline = true;
            this.txtMovil.Name = "txtMovil";
            this.txtMovil.Size = new System.Drawing.Size(215, 16);
            this.txtMovil.TabIndex = 14;
            // 
            // pnlTelefono
            // 
            this.pnlTelefono.Controls.Add(this.txtTelefono);
            this.pnlTelefono.Location = new System.Drawing.Point(130, 287);
            this.pnlTelefono.Name = "pnlTelefono";
            this.pnlTelefono.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefono.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefono.TabIndex = 104;
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTelefono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelefono.Location = new System.Drawing.Point(8, 6);
            this.txtTelefono.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefono.Multiline = true;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(215, 16);
            this.txtTelefono.TabIndex = 13;
            // 
            // pnlPais
            // 
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(130, 252);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 102;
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
            this.cmbPais.TabIndex = 11;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstados);
            this.pnlEstados.Location = new System.Drawing.Point(490, 252);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 103;
            this.pnlEstados.Visible = false;
            // 
            // cmbEstados
            // 
            this.cmbEstados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstados.FormattingEnabled = true;
            this.cmbEstados.IntegralHeight = false;
            this.cmbEstados.ItemHeight = 13;
            this.cmbEstados.Location = new System.Drawing.Point(3, 3);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(225, 21);
            this.cmbEstados.TabIndex = 12;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtCP);
            this.panel7.Location = new System.Drawing.Point(490, 218);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel7.Size = new System.Drawing.Size(231, 28);
            this.panel7.TabIndex = 90;
            // 
            // txtCP
            // 
            this.txtCP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCP.Location = new System.Drawing.Point(8, 6);
            this.txtCP.Margin = new System.Windows.Forms.Padding(5);
            this.txtCP.Name = "txtCP";
            this.txtCP.Size = new System.Drawing.Size(215, 13);
            this.txtCP.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtCiudad);
            this.panel6.Location = new System.Drawing.Point(130, 218);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel6.Size = new System.Drawing.Size(231, 28);
            this.panel6.TabIndex = 88;
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCiudad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCiudad.Location = new System.Drawing.Point(8, 6);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 13);
            this.txtCiudad.TabIndex = 6;
            // 
            // pnlDireccion2
            // 
            this.pnlDireccion2.Controls.Add(this.txtDireccion2);
            this.pnlDireccion2.Location = new System.Drawing.Point(130, 184);
            this.pnlDireccion2.Name = "pnlDireccion2";
            this.pnlDireccion2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion2.Size = new System.Drawing.Size(500, 28);
            this.pnlDireccion2.TabIndex = 101;
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion2.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion2.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion2.Multiline = true;
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion2.TabIndex = 7;
            // 
            // pnlDireccion
            // 
            this.pnlDireccion.Controls.Add(this.txtDireccion1);
            this.pnlDireccion.Location = new System.Drawing.Point(130, 150);
            this.pnlDireccion.Name = "pnlDireccion";
            this.pnlDireccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion.Size = new System.Drawing.Size(500, 28);
            this.pnlDireccion.TabIndex = 100;
            // 
            // txtDireccion1
            // 
            this.txtDireccion1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion1.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion1.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion1.Multiline = true;
            this.txtDireccion1.Name = "txtDireccion1";
            this.txtDireccion1.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion1.TabIndex = 7;
            // 
            // pnlApe
            // 
            this.pnlApe.Controls.Add(this.txtCif);
            this.pnlApe.Location = new System.Drawing.Point(490, 116);
            this.pnlApe.Name = "pnlApe";
            this.pnlApe.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApe.Size = new System.Drawing.Size(231, 28);
            this.pnlApe.TabIndex = 86;
            // 
            // txtCif
            // 
            this.txtCif.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCif.Location = new System.Drawing.Point(8, 6);
            this.txtCif.Margin = new System.Windows.Forms.Padding(5);
            this.txtCif.Name = "txtCif";
            this.txtCif.Size = new System.Drawing.Size(215, 13);
            this.txtCif.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtApe);
            this.panel3.Location = new System.Drawing.Point(490, 82);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel3.Size = new System.Drawing.Size(231, 28);
            this.panel3.TabIndex = 81;
            // 
            // txtApe
            // 
            this.txtApe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApe.Location = new System.Drawing.Point(8, 6);
            this.txtApe.Margin = new System.Windows.Forms.Padding(5);
            this.txtApe.Name = "txtApe";
            this.txtApe.Size = new System.Drawing.Size(215, 13);
            this.txtApe.TabIndex = 2;
            // 
            // pnlWeb
            // 
            this.pnlWeb.Controls.Add(this.txtWeb);
            this.pnlWeb.Location = new System.Drawing.Point(130, 116);
            this.pnlWeb.Name = "pnlWeb";
            this.pnlWeb.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlWeb.Size = new System.Drawing.Size(231, 28);
            this.pnlWeb.TabIndex = 83;
            // 
            // txtWeb
            // 
            this.txtWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeb.Location = new System.Drawing.Point(8, 6);
            this.txtWeb.Margin = new System.Windows.Forms.Padding(5);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(215, 13);
            this.txtWeb.TabIndex = 4;
            // 
            // pnlEmpresa
            // 
            this.pnlEmpresa.Controls.Add(this.txtMail);
            this.pnlEmpresa.Location = new System.Drawing.Point(130, 49);
            this.pnlEmpresa.Name = "pnlEmpresa";
            this.pnlEmpresa.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlEmpresa.Size = new System.Drawing.Size(231, 28);
            this.pnlEmpresa.TabIndex = 87;
            // 
            // txtMail
            // 
            this.txtMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMail.Location = new System.Drawing.Point(8, 6);
            this.txtMail.Margin = new System.Windows.Forms.Padding(5);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(215, 13);
            this.txtMail.TabIndex = 9;
            // 
            // lblMovil
            // 
            this.lblMovil.AutoSize = true;
            this.lblMovil.Location = new System.Drawing.Point(383, 293);
            this.lblMovil.Name = "lblMovil";
            this.lblMovil.Size = new System.Drawing.Size(75, 13);
            this.lblMovil.TabIndex = 99;
            this.lblMovil.Text = "PRES_MOVIL";
            // 
            // pnlApellidos
            // 
            this.pnlApellidos.Controls.Add(this.txtSiret);
            this.pnlApellidos.Location = new System.Drawing.Point(130, 82);
            this.pnlApellidos.Name = "pnlApellidos";
            this.pnlApellidos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApellidos.Size = new System.Drawing.Size(231, 28);
            this.pnlApellidos.TabIndex = 79;
            // 
            // txtSiret
            // 
            this.txtSiret.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSiret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSiret.Location = new System.Drawing.Point(8, 6);
            this.txtSiret.Margin = new System.Windows.Forms.Padding(5);
            this.txtSiret.Name = "txtSiret";
            this.txtSiret.Size = new System.Drawing.Size(215, 13);
            this.txtSiret.TabIndex = 2;
            // 
            // pnlSiret
            // 
            this.pnlSiret.Controls.Add(this.txtEmpresa);
            this.pnlSiret.Location = new System.Drawing.Point(490, 49);
            this.pnlSiret.Name = "pnlSiret";
            this.pnlSiret.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlSiret.Size = new System.Drawing.Size(231, 28);
            this.pnlSiret.TabIndex = 84;
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmpresa.Location = new System.Drawing.Point(8, 6);
            this.txtEmpresa.Margin = new System.Windows.Forms.Padding(5);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(215, 13);
            this.txtEmpresa.TabIndex = 5;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(25, 293);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(99, 13);
            this.lblTelefono.TabIndex = 98;
            this.lblTelefono.Text = "PRES_TELEFONO";
            // 
            // pnlMail
            // 
            this.pnlMail.Controls.Add(this.txtApellidos);
            this.pnlMail.Location = new System.Drawing.Point(490, 16);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMail.Size = new System.Drawing.Size(231, 28);
            this.pnlMail.TabIndex = 80;
            // 
            // txtApellidos
            // 
            this.txtApellidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApellidos.Location = new System.Drawing.Point(8, 6);
            this.txtApellidos.Margin = new System.Windows.Forms.Padding(5);
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(215, 13);
            this.txtApellidos.TabIndex = 3;
            // 
            // lblDirección2
            // 
            this.lblDirección2.AutoSize = true;
            this.lblDirección2.Location = new System.Drawing.Point(23, 190);
            this.lblDirección2.Name = "lblDirección2";
            this.lblDirección2.Size = new System.Drawing.Size(107, 13);
            this.lblDirección2.TabIndex = 97;
            this.lblDirección2.Text = "PRES_DIRECCION2";
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(130, 16);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 77;
            this.pnlNombre.TabStop = true;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 13);
            this.txtNombre.TabIndex = 1;
            // 
            // lblEstados
            // 
            this.lblEstados.AutoSize = true;
            this.lblEstados.Location = new System.Drawing.Point(383, 258);
            this.lblEstados.Name = "lblEstados";
            this.lblEstados.Size = new System.Drawing.Size(100, 13);
            this.lblEstados.TabIndex = 96;
            this.lblEstados.Text = "PRES_PROVINCIA";
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(26, 258);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(66, 13);
            this.lblPais.TabIndex = 95;
            this.lblPais.Text = "PRES_PAIS";
            // 
            // lblCp
            // 
            this.lblCp.AutoSize = true;
            this.lblCp.Location = new System.Drawing.Point(383, 224);
            this.lblCp.Name = "lblCp";
            this.lblCp.Size = new System.Drawing.Size(56, 13);
            this.lblCp.TabIndex = 94;
            this.lblCp.Text = "PRES_CP";
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Location = new System.Drawing.Point(25, 224);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(83, 13);
            this.lblCiudad.TabIndex = 93;
            this.lblCiudad.Text = "PRES_CIUDAD";
            // 
            // lblCIF
            // 
            this.lblCIF.AutoSize = true;
            this.lblCIF.Location = new System.Drawing.Point(383, 122);
            this.lblCIF.Name = "lblCIF";
            this.lblCIF.Size = new System.Drawing.Size(58, 13);
            this.lblCIF.TabIndex = 92;
            this.lblCIF.Text = "PRES_CIF";
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.Location = new System.Drawing.Point(25, 122);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(67, 13);
            this.lblWeb.TabIndex = 91;
            this.lblWeb.Text = "PRES_WEB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(383, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 89;
            this.label7.Text = "PRES_APE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "PRES_SIRET";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(383, 55);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(94, 13);
            this.lblEmpresa.TabIndex = 82;
            this.lblEmpresa.Text = "PRES_EMPRESA";
            // 
            // lblDireccion1
            // 
            this.lblDireccion1.AutoSize = true;
            this.lblDireccion1.Location = new System.Drawing.Point(23, 156);
            this.lblDireccion1.Name = "lblDireccion1";
            this.lblDireccion1.Size = new System.Drawing.Size(101, 13);
            this.lblDireccion1.TabIndex = 78;
            this.lblDireccion1.Text = "PRES_DIRECCION";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Location = new System.Drawing.Point(25, 55);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(67, 13);
            this.lblMail.TabIndex = 76;
            this.lblMail.Text = "PRES_MAIL";
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.Location = new System.Drawing.Point(383, 25);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(101, 13);
            this.lblApellidos.TabIndex = 75;
            this.lblApellidos.Text = "PRES_APELLIDOS";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(25, 25);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(89, 13);
            this.lblNombre.TabIndex = 74;
            this.lblNombre.Text = "PRES_NOMBRE";
            // 
            // lblSeleccionarDireccion
            // 
            this.lblSeleccionarDireccion.AutoSize = true;
            this.lblSeleccionarDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblSeleccionarDireccion.Location = new System.Drawing.Point(387, 47);
            this.lblSeleccionarDireccion.Name = "lblSeleccionarDireccion";
            this.lblSeleccionarDireccion.Size = new System.Drawing.Size(177, 13);
            this.lblSeleccionarDireccion.TabIndex = 117;
            this.lblSeleccionarDireccion.Text = "COM_SELECCIONAR_DIRECCION";
            this.lblSeleccionarDireccion.Visible = false;
            // 
            // cbxDirecciones
            // 
            this.cbxDirecciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDirecciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxDirecciones.FormattingEnabled = true;
            this.cbxDirecciones.Location = new System.Drawing.Point(387, 69);
            this.cbxDirecciones.Margin = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.cbxDirecciones.Name = "cbxDirecciones";
            this.cbxDirecciones.Size = new System.Drawing.Size(303, 21);
            this.cbxDirecciones.TabIndex = 116;
            this.cbxDirecciones.Visible = false;
            this.cbxDirecciones.SelectedIndexChanged += new System.EventHandler(this.cbxDirecciones_SelectedIndexChanged);
            // 
            // btnSeleccionarCliente
            // 
            this.btnSeleccionarCliente.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarCliente.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnSeleccionarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarCliente.Location = new System.Drawing.Point(728, 54);
            this.btnSeleccionarCliente.Name = "btnSeleccionarCliente";
            this.btnSeleccionarCliente.Size = new System.Drawing.Size(157, 36);
            this.btnSeleccionarCliente.TabIndex = 115;
            this.btnSeleccionarCliente.Text = "COM_SELECCIONAR_CLIENTE";
            this.btnSeleccionarCliente.UseVisualStyleBackColor = true;
            this.btnSeleccionarCliente.Click += new System.EventHandler(this.btnSeleccionarCliente_Click);
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClientes.ColumnHeadersHeight = 30;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcApellidos,
            this.dgcNombre,
            this.dgcMail,
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClientes.EnableHeadersVisualStyles = false;
            this.dgvClientes.Location = new System.Drawing.Point(14, 202);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvClientes.RowTemplate.Height = 30;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.Size = new System.Drawing.Size(114, 171);
            this.dgvClientes.TabIndex = 114;
            this.dgvClientes.Visible = false;
            this.dgvClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClientes_CellClick);
            // 
            // dgcId
            // 
            this.dgcId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcId.DataPropertyName = "id_customer";
            this.dgcId.FillWeight = 50F;
            this.dgcId.HeaderText = "CLI_ID";
            this.dgcId.Name = "dgcId";
            this.dgcId.Width = 50;
            // 
            // dgcApellidos
            // 
            this.dgcApellidos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcApellidos.DataPropertyName = "lastname";
            this.dgcApellidos.FillWeight = 180F;
            this.dgcApellidos.HeaderText = "CLI_APELLIDOS";
            this.dgcApellidos.Name = "dgcApellidos";
            this.dgcApellidos.Width = 200;
            // 
            // dgcNombre
            // 
            this.dgcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNombre.DataPropertyName = "firstname";
            this.dgcNombre.FillWeight = 120F;
            this.dgcNombre.HeaderText = "CLI_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.Width = 200;
            // 
            // dgcMail
            // 
            this.dgcMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMail.DataPropertyName = "email";
            this.dgcMail.HeaderText = "CLI_MAIL";
            this.dgcMail.Name = "dgcMail";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id_default_group";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // pnlFechaValidez
            // 
            this.pnlFechaValidez.Controls.Add(this.dtmFechaValidez);
            this.pnlFechaValidez.Location = new System.Drawing.Point(140, 37);
            this.pnlFechaValidez.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFechaValidez.Name = "pnlFechaValidez";
            this.pnlFechaValidez.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlFechaValidez.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaValidez.TabIndex = 9;
            // 
            // dtmFechaValidez
            // 
            this.dtmFechaValidez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaValidez.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaValidez.Location = new System.Drawing.Point(3, 3);
            this.dtmFechaValidez.Name = "dtmFechaValidez";
            this.dtmFechaValidez.Size = new System.Drawing.Size(225, 20);
            this.dtmFechaValidez.TabIndex = 8;
            // 
            // pnlAsunto
            // 
            this.pnlAsunto.Controls.Add(this.txtAsunto);
            this.pnlAsunto.Location = new System.Drawing.Point(140, 6);
            this.pnlAsunto.Name = "pnlAsunto";
            this.pnlAsunto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAsunto.Size = new System.Drawing.Size(500, 28);
            this.pnlAsunto.TabIndex = 8;
            // 
            // txtAsunto
            // 
            this.txtAsunto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAsunto.Location = new System.Drawing.Point(8, 6);
            this.txtAsunto.Margin = new System.Windows.Forms.Padding(5);
            this.txtAsunto.Multiline = true;
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(484, 16);
            this.txtAsunto.TabIndex = 7;
            // 
            // chkClienteNoExiste
            // 
            this.chkClienteNoExiste.AutoSize = true;
            this.chkClienteNoExiste.Location = new System.Drawing.Point(140, 73);
            this.chkClienteNoExiste.Name = "chkClienteNoExiste";
            this.chkClienteNoExiste.Size = new System.Drawing.Size(183, 17);
            this.chkClienteNoExiste.TabIndex = 7;
            this.chkClienteNoExiste.Text = "PRES_CLIENTE_INEXISTENTE";
            this.chkClienteNoExiste.UseVisualStyleBackColor = true;
            this.chkClienteNoExiste.CheckedChanged += new System.EventHandler(this.chkNuevoCliente_CheckedChanged);
            // 
            // lblValidoHasta
            // 
            this.lblValidoHasta.AutoSize = true;
            this.lblValidoHasta.Location = new System.Drawing.Point(14, 46);
            this.lblValidoHasta.Name = "lblValidoHasta";
            this.lblValidoHasta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValidoHasta.Size = new System.Drawing.Size(123, 13);
            this.lblValidoHasta.TabIndex = 3;
            this.lblValidoHasta.Text = "PRES_VALIDO_HASTA";
            this.lblValidoHasta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAsunto
            // 
            this.lblAsunto.AutoSize = true;
            this.lblAsunto.Location = new System.Drawing.Point(11, 15);
            this.lblAsunto.Name = "lblAsunto";
            this.lblAsunto.Size = new System.Drawing.Size(87, 13);
            this.lblAsunto.TabIndex = 1;
            this.lblAsunto.Text = "PRES_ASUNTO";
            // 
            // tbpProductos
            // 
            this.tbpProductos.Controls.Add(this.pnlIVA);
            this.tbpProductos.Controls.Add(this.lblIVA);
            this.tbpProductos.Controls.Add(this.pnlRE);
            this.tbpProductos.Controls.Add(this.lblRE);
            this.tbpProductos.Controls.Add(this.btnGenerarPlantilla);
            this.tbpProductos.Controls.Add(this.pnlAlmacen);
            this.tbpProductos.Controls.Add(this.lblSeleccionarAlmacen);
            this.tbpProductos.Controls.Add(this.chAdjuntarPie);
            this.tbpProductos.Controls.Add(this.panel10);
            this.tbpProductos.Controls.Add(this.panel9);
            this.tbpProductos.Controls.Add(this.panel8);
            this.tbpProductos.Controls.Add(this.pnlNotaPie);
            this.tbpProductos.Controls.Add(this.pnlNotaCabecera);
            this.tbpProductos.Controls.Add(this.btnDescuento);
            this.tbpProductos.Controls.Add(this.btnLineaManual);
            this.tbpProductos.Controls.Add(this.lblTotalAPagar);
            this.tbpProductos.Controls.Add(this.lblTotalImpuestos);
            this.tbpProductos.Controls.Add(this.lblTotalSinImpuestos);
            this.tbpProductos.Controls.Add(this.chkIvaIncl);
            this.tbpProductos.Controls.Add(this.btnProductos);
            this.tbpProductos.Controls.Add(this.lblNotaPie);
            this.tbpProductos.Controls.Add(this.lblNotaCabecera);
            this.tbpProductos.Controls.Add(this.btnCancelar);
            this.tbpProductos.Controls.Add(this.btnEliminar);
            this.tbpProductos.Controls.Add(this.dgvPresupuesto);
            this.tbpProductos.Location = new System.Drawing.Point(4, 42);
            this.tbpProductos.Name = "tbpProductos";
            this.tbpProductos.Size = new System.Drawing.Size(984, 464);
            this.tbpProductos.TabIndex = 2;
            this.tbpProductos.Text = "PRES_PRODUCTOS";
            // 
            // pnlIVA
            // 
            this.pnlIVA.Controls.Add(this.txtIVA);
            this.pnlIVA.Location = new System.Drawing.Point(714, 280);
            this.pnlIVA.Name = "pnlIVA";
            this.pnlIVA.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIVA.Size = new System.Drawing.Size(231, 28);
            this.pnlIVA.TabIndex = 74;
            this.pnlIVA.TabStop = true;
            // 
            // txtIVA
            // 
            this.txtIVA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIVA.Location = new System.Drawing.Point(8, 6);
            this.txtIVA.Margin = new System.Windows.Forms.Padding(5);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.ReadOnly = true;
            this.txtIVA.Size = new System.Drawing.Size(215, 13);
            this.txtIVA.TabIndex = 1;
            this.txtIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIVA
            // 
            this.lblIVA.AutoSize = true;
            this.lblIVA.Location = new System.Drawing.Point(710, 265);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(51, 13);
            this.lblIVA.TabIndex = 73;
            this.lblIVA.Text = "Total IVA";
            // 
            // pnlRE
            // 
            this.pnlRE.Controls.Add(this.txtRE);
            this.pnlRE.Location = new System.Drawing.Point(713, 330);
            this.pnlRE.Name = "pnlRE";
            this.pnlRE.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlRE.Size = new System.Drawing.Size(231, 28);
            this.pnlRE.TabIndex = 74;
            this.pnlRE.TabStop = true;
            // 
            // txtRE
            // 
            this.txtRE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRE.Location = new System.Drawing.Point(8, 6);
            this.txtRE.Margin = new System.Windows.Forms.Padding(5);
            this.txtRE.Name = "txtRE";
            this.txtRE.ReadOnly = true;
            this.txtRE.Size = new System.Drawing.Size(215, 13);
            this.txtRE.TabIndex = 1;
            this.txtRE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRE
            // 
            this.lblRE.AutoSize = true;
            this.lblRE.Location = new System.Drawing.Point(709, 315);
            this.lblRE.Name = "lblRE";
            this.lblRE.Size = new System.Drawing.Size(93, 13);
            this.lblRE.TabIndex = 73;
            this.lblRE.Text = "COM_TOTAL_RE";
            // 
            // btnGenerarPlantilla
            // 
            this.btnGenerarPlantilla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGenerarPlantilla.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGenerarPlantilla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarPlantilla.Location = new System.Drawing.Point(914, 26);
            this.btnGenerarPlantilla.Name = "btnGenerarPlantilla";
            this.btnGenerarPlantilla.Size = new System.Drawing.Size(29, 27);
            this.btnGenerarPlantilla.TabIndex = 122;
            this.btnGenerarPlantilla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerarPlantilla.UseVisualStyleBackColor = true;
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacenDestino);
            this.pnlAlmacen.Location = new System.Drawing.Point(670, 25);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlAlmacen.Size = new System.Drawing.Size(241, 28);
            this.pnlAlmacen.TabIndex = 121;
            // 
            // cmbAlmacenDestino
            // 
            this.cmbAlmacenDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacenDestino.FormattingEnabled = true;
            this.cmbAlmacenDestino.IntegralHeight = false;
            this.cmbAlmacenDestino.ItemHeight = 13;
            this.cmbAlmacenDestino.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacenDestino.Name = "cmbAlmacenDestino";
            this.cmbAlmacenDestino.Size = new System.Drawing.Size(235, 21);
            this.cmbAlmacenDestino.TabIndex = 11;
            // 
            // lblSeleccionarAlmacen
            // 
            this.lblSeleccionarAlmacen.BackColor = System.Drawing.Color.Transparent;
            this.lblSeleccionarAlmacen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSeleccionarAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionarAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblSeleccionarAlmacen.Location = new System.Drawing.Point(518, 26);
            this.lblSeleccionarAlmacen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSeleccionarAlmacen.Name = "lblSeleccionarAlmacen";
            this.lblSeleccionarAlmacen.Size = new System.Drawing.Size(136, 27);
            this.lblSeleccionarAlmacen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSeleccionarAlmacen.TabIndex = 120;
            this.lblSeleccionarAlmacen.Text = "COM_SELECCIONAR_ALMACEN";
            // 
            // chAdjuntarPie
            // 
            this.chAdjuntarPie.AutoSize = true;
            this.chAdjuntarPie.ButtonProperties.BorderOffset = 2;
            this.chAdjuntarPie.Checked = true;
            this.chAdjuntarPie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAdjuntarPie.Location = new System.Drawing.Point(11, 434);
            this.chAdjuntarPie.Name = "chAdjuntarPie";
            // 
            // 
            // 
            this.chAdjuntarPie.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chAdjuntarPie.Palette.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chAdjuntarPie.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.chAdjuntarPie.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.chAdjuntarPie.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.chAdjuntarPie.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.chAdjuntarPie.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chAdjuntarPie.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chAdjuntarPie.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.chAdjuntarPie.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.chAdjuntarPie.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.chAdjuntarPie.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.chAdjuntarPie.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.chAdjuntarPie.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.chAdjuntarPie.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chAdjuntarPie.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chAdjuntarPie.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chAdjuntarPie.Size = new System.Drawing.Size(226, 17);
            this.chAdjuntarPie.TabIndex = 74;
            this.chAdjuntarPie.Text = "PRES_CH_ADJUNTAR_PIE_PLANTILLA";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtTotalAPagar);
            this.panel10.Location = new System.Drawing.Point(713, 430);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel10.Size = new System.Drawing.Size(231, 28);
            this.panel10.TabIndex = 73;
            this.panel10.TabStop = true;
            // 
            // txtTotalAPagar
            // 
            this.txtTotalAPagar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAPagar.Location = new System.Drawing.Point(8, 6);
            this.txtTotalAPagar.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalAPagar.Name = "txtTotalAPagar";
            this.txtTotalAPagar.ReadOnly = true;
            this.txtTotalAPagar.Size = new System.Drawing.Size(215, 13);
            this.txtTotalAPagar.TabIndex = 1;
            this.txtTotalAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtTotalIva);
            this.panel9.Location = new System.Drawing.Point(713, 380);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel9.Size = new System.Drawing.Size(231, 28);
            this.panel9.TabIndex = 72;
            this.panel9.TabStop = true;
            // 
            // txtTotalIva
            // 
            this.txtTotalIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalIva.Name = "txtTotalIva";
            this.txtTotalIva.ReadOnly = true;
            this.txtTotalIva.Size = new System.Drawing.Size(215, 13);
            this.txtTotalIva.TabIndex = 1;
            this.txtTotalIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtTotalSinImpuestos);
            this.panel8.Location = new System.Drawing.Point(713, 230);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel8.Size = new System.Drawing.Size(231, 28);
            this.panel8.TabIndex = 71;
            this.panel8.TabStop = true;
            // 
            // txtTotalSinImpuestos
            // 
            this.txtTotalSinImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalSinImpuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalSinImpuestos.Location = new System.Drawing.Point(8, 6);
            this.txtTotalSinImpuestos.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalSinImpuestos.Name = "txtTotalSinImpuestos";
            this.txtTotalSinImpuestos.ReadOnly = true;
            this.txtTotalSinImpuestos.Size = new System.Drawing.Size(215, 13);
            this.txtTotalSinImpuestos.TabIndex = 1;
            this.txtTotalSinImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlNotaPie
            // 
            this.pnlNotaPie.Controls.Add(this.txtNotaPie);
            this.pnlNotaPie.Location = new System.Drawing.Point(11, 400);
            this.pnlNotaPie.Name = "pnlNotaPie";
            this.pnlNotaPie.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNotaPie.Size = new System.Drawing.Size(500, 28);
            this.pnlNotaPie.TabIndex = 70;
            // 
            // txtNotaPie
            // 
            this.txtNotaPie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotaPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotaPie.Location = new System.Drawing.Point(8, 6);
            this.txtNotaPie.Margin = new System.Windows.Forms.Padding(5);
            this.txtNotaPie.Multiline = true;
            this.txtNotaPie.Name = "txtNotaPie";
            this.txtNotaPie.Size = new System.Drawing.Size(484, 16);
            this.txtNotaPie.TabIndex = 7;
            // 
            // pnlNotaCabecera
            // 
            this.pnlNotaCabecera.Controls.Add(this.txtNotaCabecera);
            this.pnlNotaCabecera.Location = new System.Drawing.Point(11, 25);
            this.pnlNotaCabecera.Name = "pnlNotaCabecera";
            this.pnlNotaCabecera.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNotaCabecera.Size = new System.Drawing.Size(500, 28);
            this.pnlNotaCabecera.TabIndex = 69;
            // 
            // txtNotaCabecera
            // 
            this.txtNotaCabecera.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotaCabecera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotaCabecera.Location = new System.Drawing.Point(8, 6);
            this.txtNotaCabecera.Margin = new System.Windows.Forms.Padding(5);
            this.txtNotaCabecera.Multiline = true;
            this.txtNotaCabecera.Name = "txtNotaCabecera";
            this.txtNotaCabecera.Size = new System.Drawing.Size(484, 16);
            this.txtNotaCabecera.TabIndex = 7;
            // 
            // btnDescuento
            // 
            this.btnDescuento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescuento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDescuento.Location = new System.Drawing.Point(713, 117);
            this.btnDescuento.Name = "btnDescuento";
            this.btnDescuento.Size = new System.Drawing.Size(174, 27);
            this.btnDescuento.TabIndex = 68;
            this.btnDescuento.Text = "PRES_DESCUENTO";
            this.btnDescuento.UseVisualStyleBackColor = true;
            this.btnDescuento.Click += new System.EventHandler(this.btnDescuento_Click);
            // 
            // btnLineaManual
            // 
            this.btnLineaManual.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLineaManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLineaManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLineaManual.Location = new System.Drawing.Point(713, 88);
            this.btnLineaManual.Name = "btnLineaManual";
            this.btnLineaManual.Size = new System.Drawing.Size(174, 27);
            this.btnLineaManual.TabIndex = 67;
            this.btnLineaManual.Text = "PRES_LINEA_MANUAL";
            this.btnLineaManual.UseVisualStyleBackColor = true;
            this.btnLineaManual.Click += new System.EventHandler(this.btnLineaManual_Click);
            // 
            // lblTotalAPagar
            // 
            this.lblTotalAPagar.AutoSize = true;
            this.lblTotalAPagar.Location = new System.Drawing.Point(709, 415);
            this.lblTotalAPagar.Name = "lblTotalAPagar";
            this.lblTotalAPagar.Size = new System.Drawing.Size(133, 13);
            this.lblTotalAPagar.TabIndex = 66;
            this.lblTotalAPagar.Text = "PRES_TOTAL_A_PAGAR";
            // 
            // lblTotalImpuestos
            // 
            this.lblTotalImpuestos.AutoSize = true;
            this.lblTotalImpuestos.Location = new System.Drawing.Point(709, 365);
            this.lblTotalImpuestos.Name = "lblTotalImpuestos";
            this.lblTotalImpuestos.Size = new System.Drawing.Size(146, 13);
            this.lblTotalImpuestos.TabIndex = 65;
            this.lblTotalImpuestos.Text = "PRES_TOTAL_IMPUESTOS";
            // 
            // lblTotalSinImpuestos
            // 
            this.lblTotalSinImpuestos.AutoSize = true;
            this.lblTotalSinImpuestos.Location = new System.Drawing.Point(711, 215);
            this.lblTotalSinImpuestos.Name = "lblTotalSinImpuestos";
            this.lblTotalSinImpuestos.Size = new System.Drawing.Size(170, 13);
            this.lblTotalSinImpuestos.TabIndex = 64;
            this.lblTotalSinImpuestos.Text = "PRES_TOTAL_SIN_IMPUESTOS";
            // 
            // chkIvaIncl
            // 
            this.chkIvaIncl.AutoSize = true;
            this.chkIvaIncl.Checked = true;
            this.chkIvaIncl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIvaIncl.Location = new System.Drawing.Point(542, 406);
            this.chkIvaIncl.Name = "chkIvaIncl";
            this.chkIvaIncl.Size = new System.Drawing.Size(71, 17);
            this.chkIvaIncl.TabIndex = 63;
            this.chkIvaIncl.Text = "PED_IVA";
            this.chkIvaIncl.UseVisualStyleBackColor = true;
            this.chkIvaIncl.CheckedChanged += new System.EventHandler(this.chkIvaIncl_CheckedChanged);
            // 
            // btnProductos
            // 
            this.btnProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProductos.Location = new System.Drawing.Point(713, 59);
            this.btnProductos.Name = "btnProductos";
            this.btnProductos.Size = new System.Drawing.Size(174, 27);
            this.btnProductos.TabIndex = 59;
            this.btnProductos.Text = "PRES_ANADIR_PRODUCTOS";
            this.btnProductos.UseVisualStyleBackColor = true;
            this.btnProductos.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblNotaPie
            // 
            this.lblNotaPie.AutoSize = true;
            this.lblNotaPie.Location = new System.Drawing.Point(8, 384);
            this.lblNotaPie.Name = "lblNotaPie";
            this.lblNotaPie.Size = new System.Drawing.Size(95, 13);
            this.lblNotaPie.TabIndex = 58;
            this.lblNotaPie.Text = "PRES_NOTA_PIE";
            // 
            // lblNotaCabecera
            // 
            this.lblNotaCabecera.AutoSize = true;
            this.lblNotaCabecera.Location = new System.Drawing.Point(8, 9);
            this.lblNotaCabecera.Name = "lblNotaCabecera";
            this.lblNotaCabecera.Size = new System.Drawing.Size(135, 13);
            this.lblNotaCabecera.TabIndex = 57;
            this.lblNotaCabecera.Text = "PRES_NOTA_CABECERA";
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(713, 178);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(174, 27);
            this.btnCancelar.TabIndex = 54;
            this.btnCancelar.Text = "PRES_CANCELAR_PRESUPUESTO";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(713, 147);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(174, 27);
            this.btnEliminar.TabIndex = 53;
            this.btnEliminar.Text = "PRES_ELIMINAR_LINEA";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // dgvPresupuesto
            // 
            this.dgvPresupuesto.AllowUserToAddRows = false;
            this.dgvPresupuesto.AllowUserToDeleteRows = false;
            this.dgvPresupuesto.AllowUserToResizeColumns = false;
            this.dgvPresupuesto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresupuesto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUnidades,
            this.dgcDescripcion,
            this.dgcPVP,
            this.dgcPvpIva,
            this.dgcDto,
            this.dgcTotal,
            this.dgcTotalIva,
            this.id_product,
            this.id_product_combination,
            this.dgcIva});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPresupuesto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPresupuesto.Location = new System.Drawing.Point(11, 59);
            this.dgvPresupuesto.Name = "dgvPresupuesto";
            this.dgvPresupuesto.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPresupuesto.RowTemplate.Height = 24;
            this.dgvPresupuesto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPresupuesto.Size = new System.Drawing.Size(692, 299);
            this.dgvPresupuesto.TabIndex = 52;
            this.dgvPresupuesto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuesto_CellClick);
            this.dgvPresupuesto.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuesto_CellEndEdit);
            // 
            // dgcUnidades
            // 
            this.dgcUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgcUnidades.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcUnidades.HeaderText = "PRES_UD";
            this.dgcUnidades.Name = "dgcUnidades";
            this.dgcUnidades.Width = 40;
            // 
            // dgcDescripcion
            // 
            this.dgcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDescripcion.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDescripcion.HeaderText = "PED_DESCRIPCION";
            this.dgcDescripcion.Name = "dgcDescripcion";
            this.dgcDescripcion.Width = 370;
            // 
            // dgcPVP
            // 
            this.dgcPVP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.dgcPVP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPVP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcPVP.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcPVP.HeaderText = "PED_PVP";
            this.dgcPVP.Increment = 1;
            this.dgcPVP.Name = "dgcPVP";
            this.dgcPVP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPVP.Visible = false;
            this.dgcPVP.Width = 73;
            // 
            // dgcPvpIva
            // 
            this.dgcPvpIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.dgcPvpIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPvpIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcPvpIva.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcPvpIva.HeaderText = "PED_PVP_IVA";
            this.dgcPvpIva.Increment = 1;
            this.dgcPvpIva.Name = "dgcPvpIva";
            this.dgcPvpIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPvpIva.Width = 73;
            // 
            // dgcDto
            // 
            this.dgcDto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcDto.HeaderText = "PED_DTO";
            this.dgcDto.Name = "dgcDto";
            this.dgcDto.ReadOnly = true;
            this.dgcDto.Width = 43;
            // 
            // dgcTotal
            // 
            this.dgcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // 
            this.dgcTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcTotal.FillWeight = 90F;
            this.dgcTotal.HeaderText = "PED_TOTAL";
            this.dgcTotal.Increment = 1;
            this.dgcTotal.Name = "dgcTotal";
            this.dgcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTotal.Visible = false;
            // 
            // dgcTotalIva
            // 
            this.dgcTotalIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // 
            this.dgcTotalIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotalIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcTotalIva.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcTotalIva.FillWeight = 90F;
            this.dgcTotalIva.HeaderText = "PED_TOTAL_IVA";
            this.dgcTotalIva.Increment = 1;
            this.dgcTotalIva.Name = "dgcTotalIva";
            this.dgcTotalIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // id_product
            // 
            this.id_product.HeaderText = "id_product";
            this.id_product.Name = "id_product";
            this.id_product.Visible = false;
            // 
            // id_product_combination
            // 
            this.id_product_combination.HeaderText = "id_product_combination";
            this.id_product_combination.Name = "id_product_combination";
            this.id_product_combination.Visible = false;
            // 
            // dgcIva
            // 
            this.dgcIva.HeaderText = "iva";
            this.dgcIva.Name = "dgcIva";
            this.dgcIva.Visible = false;
            // 
            // tbpEnvioPago
            // 
            this.tbpEnvioPago.Controls.Add(this.btnTransformarEnPedido);
            this.tbpEnvioPago.Controls.Add(this.pnlNotaPrivada);
            this.tbpEnvioPago.Controls.Add(this.panel12);
            this.tbpEnvioPago.Controls.Add(this.panel11);
            this.tbpEnvioPago.Controls.Add(this.btnCorreo);
            this.tbpEnvioPago.Controls.Add(this.btnDuplicar);
            this.tbpEnvioPago.Controls.Add(this.btnPdf);
            this.tbpEnvioPago.Controls.Add(this.label17);
            this.tbpEnvioPago.Controls.Add(this.lblEstado);
            this.tbpEnvioPago.Controls.Add(this.lblNotaPrivada);
            this.tbpEnvioPago.Location = new System.Drawing.Point(4, 42);
            this.tbpEnvioPago.Name = "tbpEnvioPago";
            this.tbpEnvioPago.Size = new System.Drawing.Size(984, 464);
            this.tbpEnvioPago.TabIndex = 3;
            this.tbpEnvioPago.Text = "PRES_ENVIO_PAGO";
            // 
            // btnTransformarEnPedido
            // 
            this.btnTransformarEnPedido.Enabled = false;
            this.btnTransformarEnPedido.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTransformarEnPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransformarEnPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransformarEnPedido.Location = new System.Drawing.Point(506, 403);
            this.btnTransformarEnPedido.Name = "btnTransformarEnPedido";
            this.btnTransformarEnPedido.Size = new System.Drawing.Size(153, 36);
            this.btnTransformarEnPedido.TabIndex = 77;
            this.btnTransformarEnPedido.Text = "PRES_TRANSF_PED";
            this.btnTransformarEnPedido.UseVisualStyleBackColor = true;
            this.btnTransformarEnPedido.Click += new System.EventHandler(this.btnTransformarEnPedido_Click);
            // 
            // pnlNotaPrivada
            // 
            this.pnlNotaPrivada.Controls.Add(this.txtNotaPrivada);
            this.pnlNotaPrivada.Location = new System.Drawing.Point(8, 27);
            this.pnlNotaPrivada.Name = "pnlNotaPrivada";
            this.pnlNotaPrivada.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNotaPrivada.Size = new System.Drawing.Size(500, 28);
            this.pnlNotaPrivada.TabIndex = 76;
            // 
            // txtNotaPrivada
            // 
            this.txtNotaPrivada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotaPrivada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotaPrivada.Location = new System.Drawing.Point(8, 6);
            this.txtNotaPrivada.Margin = new System.Windows.Forms.Padding(5);
            this.txtNotaPrivada.Multiline = true;
            this.txtNotaPrivada.Name = "txtNotaPrivada";
            this.txtNotaPrivada.Size = new System.Drawing.Size(484, 16);
            this.txtNotaPrivada.TabIndex = 7;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txtTotalFinal);
            this.panel12.Location = new System.Drawing.Point(8, 136);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel12.Size = new System.Drawing.Size(231, 28);
            this.panel12.TabIndex = 75;
            // 
            // txtTotalFinal
            // 
            this.txtTotalFinal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalFinal.Location = new System.Drawing.Point(8, 6);
            this.txtTotalFinal.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalFinal.Name = "txtTotalFinal";
            this.txtTotalFinal.Size = new System.Drawing.Size(215, 13);
            this.txtTotalFinal.TabIndex = 6;
            this.txtTotalFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmbEstadoPresupuesto);
            this.panel11.Location = new System.Drawing.Point(8, 83);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panel11.Size = new System.Drawing.Size(231, 28);
            this.panel11.TabIndex = 74;
            // 
            // cmbEstadoPresupuesto
            // 
            this.cmbEstadoPresupuesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstadoPresupuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoPresupuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstadoPresupuesto.FormattingEnabled = true;
            this.cmbEstadoPresupuesto.IntegralHeight = false;
            this.cmbEstadoPresupuesto.ItemHeight = 13;
            this.cmbEstadoPresupuesto.Location = new System.Drawing.Point(3, 3);
            this.cmbEstadoPresupuesto.Name = "cmbEstadoPresupuesto";
            this.cmbEstadoPresupuesto.Size = new System.Drawing.Size(225, 21);
            this.cmbEstadoPresupuesto.TabIndex = 12;
            // 
            // btnCorreo
            // 
            this.btnCorreo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCorreo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorreo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorreo.Location = new System.Drawing.Point(3, 403);
            this.btnCorreo.Name = "btnCorreo";
            this.btnCorreo.Size = new System.Drawing.Size(153, 36);
            this.btnCorreo.TabIndex = 73;
            this.btnCorreo.Text = "COM_DISEÑAR_PLANTILLA";
            this.btnCorreo.UseVisualStyleBackColor = true;
            this.btnCorreo.Click += new System.EventHandler(this.btnCorreo_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Enabled = false;
            this.btnDuplicar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDuplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicar.Location = new System.Drawing.Point(667, 403);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(153, 36);
            this.btnDuplicar.TabIndex = 72;
            this.btnDuplicar.Text = "PRES_DUPLICAR";
            this.btnDuplicar.UseVisualStyleBackColor = true;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.Location = new System.Drawing.Point(828, 403);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(153, 36);
            this.btnPdf.TabIndex = 69;
            this.btnPdf.Text = "PRES_PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 120);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(133, 13);
            this.label17.TabIndex = 68;
            this.label17.Text = "PRES_TOTAL_A_PAGAR";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(10, 63);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(86, 13);
            this.lblEstado.TabIndex = 60;
            this.lblEstado.Text = "PRES_ESTADO";
            // 
            // lblNotaPrivada
            // 
            this.lblNotaPrivada.AutoSize = true;
            this.lblNotaPrivada.Location = new System.Drawing.Point(8, 11);
            this.lblNotaPrivada.Name = "lblNotaPrivada";
            this.lblNotaPrivada.Size = new System.Drawing.Size(125, 13);
            this.lblNotaPrivada.TabIndex = 0;
            this.lblNotaPrivada.Text = "PRES_NOTA_PRIVADA";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(829, 520);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(157, 36);
            this.btnGuardar.TabIndex = 71;
            this.btnGuardar.Text = "PRES_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.mshFormulario.Location = new System.Drawing.Point(3, 3);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(992, 26);
            this.mshFormulario.TabIndex = 16;
            // 
            // frmCrearPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 592);
            this.Controls.Add(this.mshFormulario);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCrearPresupuesto";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "COM_GESTION_PRESUPUESTO";
            this.Load += new System.EventHandler(this.frmCrearPresupuesto_Load);
            this.Shown += new System.EventHandler(this.frmCrearPresupuesto_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.tbpCliente.PerformLayout();
            this.gbxDatosCliente.ResumeLayout(false);
            this.gbxDatosCliente.PerformLayout();
            this.pnlTelefonoMovil.ResumeLayout(false);
            this.pnlTelefonoMovil.PerformLayout();
            this.pnlTelefono.ResumeLayout(false);
            this.pnlTelefono.PerformLayout();
            this.pnlPais.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlDireccion2.ResumeLayout(false);
            this.pnlDireccion2.PerformLayout();
            this.pnlDireccion.ResumeLayout(false);
            this.pnlDireccion.PerformLayout();
            this.pnlApe.ResumeLayout(false);
            this.pnlApe.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlWeb.ResumeLayout(false);
            this.pnlWeb.PerformLayout();
            this.pnlEmpresa.ResumeLayout(false);
            this.pnlEmpresa.PerformLayout();
            this.pnlApellidos.ResumeLayout(false);
            this.pnlApellidos.PerformLayout();
            this.pnlSiret.ResumeLayout(false);
            this.pnlSiret.PerformLayout();
            this.pnlMail.ResumeLayout(false);
            this.pnlMail.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.pnlFechaValidez.ResumeLayout(false);
            this.pnlAsunto.ResumeLayout(false);
            this.pnlAsunto.PerformLayout();
            this.tbpProductos.ResumeLayout(false);
            this.tbpProductos.PerformLayout();
            this.pnlIVA.ResumeLayout(false);
            this.pnlIVA.PerformLayout();
            this.pnlRE.ResumeLayout(false);
            this.pnlRE.PerformLayout();
            this.pnlAlmacen.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlNotaPie.ResumeLayout(false);
            this.pnlNotaPie.PerformLayout();
            this.pnlNotaCabecera.ResumeLayout(false);
            this.pnlNotaCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuesto)).EndInit();
            this.tbpEnvioPago.ResumeLayout(false);
            this.tbpEnvioPago.PerformLayout();
            this.pnlNotaPrivada.ResumeLayout(false);
            this.pnlNotaPrivada.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
