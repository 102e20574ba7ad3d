using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Velvavan;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearProductoNew));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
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
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.ttlAyuda = new System.Windows.Forms.ToolTip(this.components);
            this.btnUrlAmigable = new System.Windows.Forms.Button();
            this.toolTipAleatorio = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipCreaCodigoBarras = new System.Windows.Forms.ToolTip(this.components);
            this.ComboItem1 = new DevComponents.Editors.ComboItem();
            this.ComboItem2 = new DevComponents.Editors.ComboItem();
            this.ComboItem3 = new DevComponents.Editors.ComboItem();
            this.ComboItem4 = new DevComponents.Editors.ComboItem();
            this.ComboItem5 = new DevComponents.Editors.ComboItem();
            this.ComboItem6 = new DevComponents.Editors.ComboItem();
            this.ComboItem7 = new DevComponents.Editors.ComboItem();
            this.ComboItem8 = new DevComponents.Editors.ComboItem();
            this.ComboItem9 = new DevComponents.Editors.ComboItem();
            this.ComboItem10 = new DevComponents.Editors.ComboItem();
            this.ComboItem11 = new DevComponents.Editors.ComboItem();
            this.ComboItem12 = new DevComponents.Editors.ComboItem();
            this.ComboItem13 = new DevComponents.Editors.ComboItem();
            this.ComboItem14 = new DevComponents.Editors.ComboItem();
            this.ComboItem15 = new DevComponents.Editors.ComboItem();
            this.ComboItem16 = new DevComponents.Editors.ComboItem();
            this.ComboItem17 = new DevComponents.Editors.ComboItem();
            this.ComboItem18 = new DevComponents.Editors.ComboItem();
            this.ComboItem19 = new DevComponents.Editors.ComboItem();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.wbTodasLasTiendas = new DevComponents.DotNetBar.Controls.WarningBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpDescripcionSEO = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnIceCat = new System.Windows.Forms.Button();
            this.chkMetaPalabras = new System.Windows.Forms.CheckBox();
            this.chkMetaTitulo = new System.Windows.Forms.CheckBox();
            this.chkMetaDescripcion = new System.Windows.Forms.CheckBox();
            this.chkUrlAmigable = new System.Windows.Forms.CheckBox();
            this.chkDisponibleAhora = new System.Windows.Forms.CheckBox();
            this.chkNoDisponible = new System.Windows.Forms.CheckBox();
            this.swcMultitiendaPagina1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblMultitiendaPagina1 = new System.Windows.Forms.Label();
            this.chkDescripcionLarga = new System.Windows.Forms.CheckBox();
            this.chkDescripcionCorta = new System.Windows.Forms.CheckBox();
            this.chkNombre = new System.Windows.Forms.CheckBox();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.txtMetaPalabras = new System.Windows.Forms.TextBox();
            this.txtMetaTitulo = new System.Windows.Forms.TextBox();
            this.txtMetaDescripcion = new System.Windows.Forms.TextBox();
            this.txtUrlAmigable = new System.Windows.Forms.TextBox();
            this.txtAvailableNow = new System.Windows.Forms.TextBox();
            this.txtAvailableLater = new System.Windows.Forms.TextBox();
            this.txtNombreProducto = new System.Windows.Forms.TextBox();
            this.lblTextoSiEstaDisponible = new System.Windows.Forms.Label();
            this.lblTextoSiNoEstaDisponible = new System.Windows.Forms.Label();
            this.lblUrlAmigable = new System.Windows.Forms.Label();
            this.lblMetaTitulo = new System.Windows.Forms.Label();
            this.lblMetaDescripción = new System.Windows.Forms.Label();
            this.lblMetaPalabras = new System.Windows.Forms.Label();
            this.lblDescripcionCorta = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.htmDescripcion = new MSDN.Html.Editor.HtmlEditorControl();
            this.htmDescripcionCorta = new MSDN.Html.Editor.HtmlEditorControl();
            this.lblIdioma = new System.Windows.Forms.Label();
            this.lblNombreProducto = new System.Windows.Forms.Label();
            this.tbpInfo = new Nevron.UI.WinForm.Controls.NTabPage();
            this.precio_con_iva_tienda = new System.Windows.Forms.NumericUpDown();
            this.precio_sin_iva_tienda = new System.Windows.Forms.NumericUpDown();
            this.lbprecio_sin_iva_tienda = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbprecio_con_iva_tienda = new System.Windows.Forms.Label();
            this.btnCodBarrasAdicionales = new System.Windows.Forms.Button();
            this.gbxFechas = new System.Windows.Forms.GroupBox();
            this.dtpDateUpd = new System.Windows.Forms.DateTimePicker();
            this.dtpDateAdd = new System.Windows.Forms.DateTimePicker();
            this.lblDateUpd = new System.Windows.Forms.Label();
            this.lblDateAdd = new System.Windows.Forms.Label();
            this.chkPrecioUnitaro = new System.Windows.Forms.CheckBox();
            this.chkPrecioConIva = new System.Windows.Forms.CheckBox();
            this.chkImpuesto = new System.Windows.Forms.CheckBox();
            this.chkPrecioSinIVA = new System.Windows.Forms.CheckBox();
            this.chkPrecioCoste = new System.Windows.Forms.CheckBox();
            this.chkVisibleEn = new System.Windows.Forms.CheckBox();
            this.chkMultitiendaRebajas = new System.Windows.Forms.CheckBox();
            this.chkMultitiendaActivado = new System.Windows.Forms.CheckBox();
            this.swcMultitiendaPagina2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblMultitiendaPagina2 = new System.Windows.Forms.Label();
            this.SuperGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.GridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ComboBoxEx7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem20 = new DevComponents.Editors.ComboItem();
            this.ComboItem21 = new DevComponents.Editors.ComboItem();
            this.ComboItem22 = new DevComponents.Editors.ComboItem();
            this.ComboItem23 = new DevComponents.Editors.ComboItem();
            this.ComboBoxEx6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.ComboBoxEx5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.ToolStrip6 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.ComboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.LabelX33 = new DevComponents.DotNetBar.LabelX();
            this.LabelX32 = new DevComponents.DotNetBar.LabelX();
            this.LabelX31 = new DevComponents.DotNetBar.LabelX();
            this.LabelX30 = new DevComponents.DotNetBar.LabelX();
            this.btnCreaCodigoBarras = new System.Windows.Forms.Button();
            this.btnGenerarPlantilla = new System.Windows.Forms.Button();
            this.vUpc = new DevComponents.DotNetBar.PanelEx();
            this.vEan13 = new DevComponents.DotNetBar.PanelEx();
            this.vReferencia = new DevComponents.DotNetBar.PanelEx();
            this.btnImpuestos = new System.Windows.Forms.Button();
            this.cmbVisibleEn = new System.Windows.Forms.ComboBox();
            this.txtUnidad = new System.Windows.Forms.TextBox();
            this.txtPrecioUnitario = new System.Windows.Forms.TextBox();
            this.nudPrecioIva = new System.Windows.Forms.NumericUpDown();
            this.cmbImpuesto = new System.Windows.Forms.ComboBox();
            this.nudPrecio = new System.Windows.Forms.NumericUpDown();
            this.nudPrecioProveedor = new System.Windows.Forms.NumericUpDown();
            this.cmbEstadoProducto = new System.Windows.Forms.ComboBox();
            this.txtUpc = new System.Windows.Forms.TextBox();
            this.txtEan13 = new System.Windows.Forms.TextBox();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.chkEnRebajas = new System.Windows.Forms.CheckBox();
            this.lblImpuesto = new System.Windows.Forms.Label();
            this.lblEPor = new System.Windows.Forms.Label();
            this.lblPrecioUnitario = new System.Windows.Forms.Label();
            this.lblPvpIva = new System.Windows.Forms.Label();
            this.lblPvpSinIva = new System.Windows.Forms.Label();
            this.lblPrecioCompra = new System.Windows.Forms.Label();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.gbxOpciones = new System.Windows.Forms.GroupBox();
            this.chkMostrarPrecioMult = new System.Windows.Forms.CheckBox();
            this.chkSoloInternetMult = new System.Windows.Forms.CheckBox();
            this.chkDisponibleCompraMult = new System.Windows.Forms.CheckBox();
            this.chkMostrarPrecio = new System.Windows.Forms.CheckBox();
            this.chkSoloInternet = new System.Windows.Forms.CheckBox();
            this.chkDisponibleCompra = new System.Windows.Forms.CheckBox();
            this.lblEstadoProducto = new System.Windows.Forms.Label();
            this.lblVisibleEn = new System.Windows.Forms.Label();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.lblEanJan = new System.Windows.Forms.Label();
            this.lblUpc = new System.Windows.Forms.Label();
            this.tbpAsociaciones = new Nevron.UI.WinForm.Controls.NTabPage();
            this.chkCategorias = new System.Windows.Forms.CheckBox();
            this.chkCategoriaDefecto = new System.Windows.Forms.CheckBox();
            this.swcMultitiendaPagina3 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblMultitiendaPagina3 = new System.Windows.Forms.Label();
            this.vProveedor = new DevComponents.DotNetBar.PanelEx();
            this.vFabricante = new DevComponents.DotNetBar.PanelEx();
            this.btnRestaurarSeleccion = new System.Windows.Forms.Button();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.lblProveedor = new System.Windows.Forms.Label();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbProveedor = new System.Windows.Forms.ComboBox();
            this.lblFabricante = new System.Windows.Forms.Label();
            this.pnlFabricante = new System.Windows.Forms.Panel();
            this.cmbFabricante = new System.Windows.Forms.ComboBox();
            this.lblCategoriaDefecto = new System.Windows.Forms.Label();
            this.pnlCategoriaDefecto = new System.Windows.Forms.Panel();
            this.cmbCategoriaDefecto = new System.Windows.Forms.ComboBox();
            this.lblCategorias = new System.Windows.Forms.Label();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.tbpTransporte = new Nevron.UI.WinForm.Controls.NTabPage();
            this.vCosteAdicional = new DevComponents.DotNetBar.PanelEx();
            this.vPeso = new DevComponents.DotNetBar.PanelEx();
            this.vProfundidad = new DevComponents.DotNetBar.PanelEx();
            this.vAlto = new DevComponents.DotNetBar.PanelEx();
            this.vAncho = new DevComponents.DotNetBar.PanelEx();
            this.txtCosteAdicional = new System.Windows.Forms.TextBox();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.txtProfundo = new System.Windows.Forms.TextBox();
            this.txtAlto = new System.Windows.Forms.TextBox();
            this.txtAncho = new System.Windows.Forms.TextBox();
            this.lblCosteAdicional = new System.Windows.Forms.Label();
            this.lblPeso = new System.Windows.Forms.Label();
            this.lblProfundidad = new System.Windows.Forms.Label();
            this.lblAlto = new System.Windows.Forms.Label();
            this.lblAncho = new System.Windows.Forms.Label();
            this.lblTransportista = new System.Windows.Forms.Label();
            this.trvTransportistas = new System.Windows.Forms.TreeView();
            this.tbpImagenes = new Nevron.UI.WinForm.Controls.NTabPage();
            this.warningBox4 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.lblPosicionActualizar = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPosicionActualizar = new System.Windows.Forms.ComboBox();
            this.btnActualizarLeyendas = new System.Windows.Forms.Button();
            this.txtInscripcion = new System.Windows.Forms.TextBox();
            this.lblIdiomaInscripcion = new System.Windows.Forms.Label();
            this.pnlIdiomaInscripcion = new System.Windows.Forms.Panel();
            this.cmbIdiomaInscripcion = new System.Windows.Forms.ComboBox();
            this.dgvImagenes = new System.Windows.Forms.DataGridView();
            this.dgcIdImagen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcImagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcInscripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPortada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblInscripcion = new System.Windows.Forms.Label();
            this.pnlInscripcion = new System.Windows.Forms.Panel();
            this.btnSeleccionarImagen = new System.Windows.Forms.Button();
            this.tbpCombinaciones = new Nevron.UI.WinForm.Controls.NTabPage();
            this.chkGuardarCombinaciones = new System.Windows.Forms.CheckBox();
            this.btnCopiarReferencia = new System.Windows.Forms.Button();
            this.btnEan13Aleatorio = new System.Windows.Forms.Button();
            this.btnCombinacionDefecto = new System.Windows.Forms.Button();
            this.warningBox3 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.btnBorrarCombinacion = new System.Windows.Forms.Button();
            this.btnEditarCombinaciones = new System.Windows.Forms.Button();
            this.btnGenerarCombinaciones = new System.Windows.Forms.Button();
            this.dgvCombinaciones = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAtributos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcImpacto = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcPeso = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.default_on = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chPrecioMayor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chImpactoPrecio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chImpactoPeso = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tbpFuncionalidades = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnGuradarCambiosCaracteristicas = new System.Windows.Forms.Button();
            this.dgvCaracteristicas = new System.Windows.Forms.DataGridView();
            this.id_feature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.combo_value = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_feature_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpCantidadAlmacenes = new Nevron.UI.WinForm.Controls.NTabPage();
            this.chkTrasladarDescuentos = new System.Windows.Forms.CheckBox();
            this.btnRecargarFilas = new System.Windows.Forms.Button();
            this.chkPrevisualizar = new System.Windows.Forms.CheckBox();
            this.chkVaciar = new System.Windows.Forms.CheckBox();
            this.lblEtiquetado = new System.Windows.Forms.Label();
            this.ComboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnAEtiquetas2 = new System.Windows.Forms.Button();
            this.btnAEtiquetas1 = new System.Windows.Forms.Button();
            this.chkSeleccionaTodos = new System.Windows.Forms.CheckBox();
            this.lblAlmacenInicial = new System.Windows.Forms.Label();
            this.cmbAlmacenInicial = new System.Windows.Forms.ComboBox();
            this.warningBox2 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.btnDesglosar = new System.Windows.Forms.Button();
            this.trvAlmacenes = new System.Windows.Forms.TreeView();
            this.chkAlmacenar = new System.Windows.Forms.CheckBox();
            this.chkGestionAvanzadaStock = new System.Windows.Forms.CheckBox();
            this.dgvCantidades = new System.Windows.Forms.DataGridView();
            this.dgcProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStockMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStockMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUbicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpInnova = new Nevron.UI.WinForm.Controls.NTabPage();
            this.chkComponente = new System.Windows.Forms.CheckBox();
            this.chkAlert = new System.Windows.Forms.CheckBox();
            this.chkTrackingEcologico = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpDescripcionSEO.SuspendLayout();
            this.tbpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.precio_con_iva_tienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.precio_sin_iva_tienda)).BeginInit();
            this.gbxFechas.SuspendLayout();
            this.ToolStrip6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProveedor)).BeginInit();
            this.gbxOpciones.SuspendLayout();
            this.tbpAsociaciones.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlFabricante.SuspendLayout();
            this.pnlCategoriaDefecto.SuspendLayout();
            this.tbpTransporte.SuspendLayout();
            this.tbpImagenes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlIdiomaInscripcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImagenes)).BeginInit();
            this.tbpCombinaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).BeginInit();
            this.tbpFuncionalidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaracteristicas)).BeginInit();
            this.tbpCantidadAlmacenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCantidades)).BeginInit();
            this.tbpInnova.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // ofdImagen
            // 
            this.ofdImagen.Filter = "JPG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff";
            // 
            // ttlAyuda
            // 
            this.ttlAyuda.IsBalloon = true;
            this.ttlAyuda.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnUrlAmigable
            // 
            this.btnUrlAmigable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnUrlAmigable.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUrlAmigable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrlAmigable.Image = ((System.Drawing.Image)(resources.GetObject("btnUrlAmigable.Image")));
            this.btnUrlAmigable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUrlAmigable.Location = new System.Drawing.Point(428, 443);
            this.btnUrlAmigable.Name = "btnUrlAmigable";
            this.btnUrlAmigable.Size = new System.Drawing.Size(35, 30);
            this.btnUrlAmigable.TabIndex = 95;
            this.ttlAyuda.SetToolTip(this.btnUrlAmigable, "CAT_GENERAR_URL_AMIGABLE");
            this.btnUrlAmigable.UseVisualStyleBackColor = false;
            this.btnUrlAmigable.Click += new System.EventHandler(this.btnUrlAmigable_Click);
            // 
            // ComboItem1
            // 
            this.ComboItem1.Text = "Diseño Libre";
            // 
            // ComboItem2
            // 
            this.ComboItem2.Text = "Apli ref. 01263 (64,60 x 33,80)";
            // 
            // ComboItem3
            // 
            this.ComboItem3.Text = "Apli ref. 01270 (70,00 x 25,40)";
            // 
            // ComboItem4
            // 
            this.ComboItem4.Text = "Apli ref. 01271 (70,00 x 30,00)";
            // 
            // ComboItem5
            // 
            this.ComboItem5.Text = "Apli ref. 01272 (70,00 x 35,00)";
            // 
            // ComboItem6
            // 
            this.ComboItem6.Text = "Apli ref. 01273 (70,00 x 37,03)";
            // 
            // ComboItem7
            // 
            this.ComboItem7.Text = "Apli ref. 01274 (105,00 x 37,00)";
            // 
            // ComboItem8
            // 
            this.ComboItem8.Text = "Apli ref. 01275 (105,00 x 37,00)";
            // 
            // ComboItem9
            // 
            this.ComboItem9.Text = "Apli ref. 01276 (70,00 x 42,34)";
            // 
            // ComboItem10
            // 
            this.ComboItem10.Text = "Apli ref. 01277 (105,00 x 42,34)";
            // 
            // ComboItem11
            // 
            this.ComboItem11.Text = "Apli ref. 01278 (105,00 x 57,00)";
            // 
            // ComboItem12
            // 
            this.ComboItem12.Text = "Apli ref. 01279 (105,00 x 74,09)";
            // 
            // ComboItem13
            // 
            this.ComboItem13.Text = "Apli ref. 01282 (48,50 x 16,90)";
            // 
            // ComboItem14
            // 
            this.ComboItem14.Text = "Apli ref. 01283 (38,00 x 21,20)";
            // 
            // ComboItem15
            // 
            this.ComboItem15.Text = "Apli ref. 01284 (52,50 x 21,17)";
            // 
            // ComboItem16
            // 
            this.ComboItem16.Text = "Apli ref. 01285 (48,50 x 25,40)";
            // 
            // ComboItem17
            // 
            this.ComboItem17.Text = "Apli ref. 01286 (52,50 x 29,63)";
            // 
            // ComboItem18
            // 
            this.ComboItem18.Text = "Apli ref. 01287 (105,00 x 35,00)";
            // 
            // ComboItem19
            // 
            this.ComboItem19.Text = "Apli ref. 01293 (70,00 x 33,80)";
            // 
            // id
            // 
            this.id.Name = "id";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // DataGridViewComboBoxColumn
            // 
            this.DataGridViewComboBoxColumn.Name = "DataGridViewComboBoxColumn";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(3, 3);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(947, 26);
            this.mshFormulario.TabIndex = 15;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.wbTodasLasTiendas);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(947, 662);
            this.pnlPrincipal.TabIndex = 14;
            // 
            // wbTodasLasTiendas
            // 
            this.wbTodasLasTiendas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.wbTodasLasTiendas.CloseButtonVisible = false;
            this.wbTodasLasTiendas.Image = ((System.Drawing.Image)(resources.GetObject("wbTodasLasTiendas.Image")));
            this.wbTodasLasTiendas.Location = new System.Drawing.Point(3, 590);
            this.wbTodasLasTiendas.Name = "wbTodasLasTiendas";
            this.wbTodasLasTiendas.OptionsButtonVisible = false;
            this.wbTodasLasTiendas.Size = new System.Drawing.Size(724, 69);
            this.wbTodasLasTiendas.TabIndex = 74;
            this.wbTodasLasTiendas.Text = "CAT_WARNING1";
            this.wbTodasLasTiendas.Visible = false;
            this.wbTodasLasTiendas.WordWrap = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(737, 613);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(101, 36);
            this.btnCancelar.TabIndex = 73;
            this.btnCancelar.Text = "CAT_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(844, 613);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 36);
            this.btnGuardar.TabIndex = 72;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpDescripcionSEO);
            this.ntcPestanas.Controls.Add(this.tbpInfo);
            this.ntcPestanas.Controls.Add(this.tbpAsociaciones);
            this.ntcPestanas.Controls.Add(this.tbpTransporte);
            this.ntcPestanas.Controls.Add(this.tbpImagenes);
            this.ntcPestanas.Controls.Add(this.tbpCombinaciones);
            this.ntcPestanas.Controls.Add(this.tbpFuncionalidades);
            this.ntcPestanas.Controls.Add(this.tbpCantidadAlmacenes);
            this.ntcPestanas.Controls.Add(this.tbpInnova);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.HotTrack = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 22);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 50, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = Nevron.UI.BlendStyle.Linear;
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.All;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 5;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(950, 566);
            this.ntcPestanas.TabBorderPadding = 10;
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.Auto;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 2;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpDescripcionSEO
            // 
            this.tbpDescripcionSEO.Controls.Add(this.btnIceCat);
            this.tbpDescripcionSEO.Controls.Add(this.chkMetaPalabras);
            this.tbpDescripcionSEO.Controls.Add(this.chkMetaTitulo);
            this.tbpDescripcionSEO.Controls.Add(this.chkMetaDescripcion);
            this.tbpDescripcionSEO.Controls.Add(this.chkUrlAmigable);
            this.tbpDescripcionSEO.Controls.Add(this.chkDisponibleAhora);
            this.tbpDescripcionSEO.Controls.Add(this.chkNoDisponible);
            this.tbpDescripcionSEO.Controls.Add(this.swcMultitiendaPagina1);
            this.tbpDescripcionSEO.Controls.Add(this.lblMultitiendaPagina1);
            this.tbpDescripcionSEO.Controls.Add(this.chkDescripcionLarga);
            this.tbpDescripcionSEO.Controls.Add(this.chkDescripcionCorta);
            this.tbpDescripcionSEO.Controls.Add(this.chkNombre);
            this.tbpDescripcionSEO.Controls.Add(this.cmbLang);
            this.tbpDescripcionSEO.Controls.Add(this.btnUrlAmigable);
            this.tbpDescripcionSEO.Controls.Add(this.txtMetaPalabras);
            this.tbpDescripcionSEO.Controls.Add(this.txtMetaTitulo);
            this.tbpDescripcionSEO.Controls.Add(this.txtMetaDescripcion);
            this.tbpDescripcionSEO.Controls.Add(this.txtUrlAmigable);
            this.tbpDescripcionSEO.Controls.Add(this.txtAvailableNow);
            this.tbpDescripcionSEO.Controls.Add(this.txtAvailableLater);
            this.tbpDescripcionSEO.Controls.Add(this.txtNombreProducto);
            this.tbpDescripcionSEO.Controls.Add(this.lblTextoSiEstaDisponible);
            this.tbpDescripcionSEO.Controls.Add(this.lblTextoSiNoEstaDisponible);
            this.tbpDescripcionSEO.Controls.Add(this.lblUrlAmigable);
            this.tbpDescripcionSEO.Controls.Add(this.lblMetaTitulo);
            this.tbpDescripcionSEO.Controls.Add(this.lblMetaDescripción);
            this.tbpDescripcionSEO.Controls.Add(this.lblMetaPalabras);
            this.tbpDescripcionSEO.Controls.Add(this.lblDescripcionCorta);
            this.tbpDescripcionSEO.Controls.Add(this.lblDescripcion);
            this.tbpDescripcionSEO.Controls.Add(this.htmDescripcion);
            this.tbpDescripcionSEO.Controls.Add(this.htmDescripcionCorta);
            this.tbpDescripcionSEO.Controls.Add(this.lblIdioma);
            this.tbpDescripcionSEO.Controls.Add(this.lblNombreProducto);
            this.tbpDescripcionSEO.Location = new System.Drawing.Point(3, 43);
            this.tbpDescripcionSEO.Name = "tbpDescripcionSEO";
            this.tbpDescripcionSEO.Size = new System.Drawing.Size(944, 520);
            this.tbpDescripcionSEO.TabIndex = 4;
            this.tbpDescripcionSEO.Text = "CAT_DESCRIPCION_SEO";
            // 
            // btnIceCat
            // 
            this.btnIceCat.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIceCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIceCat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIceCat.Location = new System.Drawing.Point(8, 61);
            this.btnIceCat.Name = "btnIceCat";
            this.btnIceCat.Size = new System.Drawing.Size(246, 25);
            this.btnIceCat.TabIndex = 126;
            this.btnIceCat.Text = "CAT_IMPORTAR_ICECAT";
            this.btnIceCat.UseVisualStyleBackColor = true;
            this.btnIceCat.Visible = false;
            this.btnIceCat.Click += new System.EventHandler(this.btnIceCat_Click);
            // 
            // chkMetaPalabras
            // 
            this.chkMetaPalabras.AutoSize = true;
            this.chkMetaPalabras.Location = new System.Drawing.Point(628, 482);
            this.chkMetaPalabras.Name = "chkMetaPalabras";
            this.chkMetaPalabras.Size = new System.Drawing.Size(15, 14);
            this.chkMetaPalabras.TabIndex = 125;
            this.chkMetaPalabras.UseVisualStyleBackColor = true;
            this.chkMetaPalabras.Visible = false;
            // 
            // chkMetaTitulo
            // 
            this.chkMetaTitulo.AutoSize = true;
            this.chkMetaTitulo.Location = new System.Drawing.Point(628, 452);
            this.chkMetaTitulo.Name = "chkMetaTitulo";
            this.chkMetaTitulo.Size = new System.Drawing.Size(15, 14);
            this.chkMetaTitulo.TabIndex = 124;
            this.chkMetaTitulo.UseVisualStyleBackColor = true;
            this.chkMetaTitulo.Visible = false;
            // 
            // chkMetaDescripcion
            // 
            this.chkMetaDescripcion.AutoSize = true;
            this.chkMetaDescripcion.Location = new System.Drawing.Point(181, 483);
            this.chkMetaDescripcion.Name = "chkMetaDescripcion";
            this.chkMetaDescripcion.Size = new System.Drawing.Size(15, 14);
            this.chkMetaDescripcion.TabIndex = 123;
            this.chkMetaDescripcion.UseVisualStyleBackColor = true;
            this.chkMetaDescripcion.Visible = false;
            // 
            // chkUrlAmigable
            // 
            this.chkUrlAmigable.AutoSize = true;
            this.chkUrlAmigable.Location = new System.Drawing.Point(181, 452);
            this.chkUrlAmigable.Name = "chkUrlAmigable";
            this.chkUrlAmigable.Size = new System.Drawing.Size(15, 14);
            this.chkUrlAmigable.TabIndex = 122;
            this.chkUrlAmigable.UseVisualStyleBackColor = true;
            this.chkUrlAmigable.Visible = false;
            // 
            // chkDisponibleAhora
            // 
            this.chkDisponibleAhora.AutoSize = true;
            this.chkDisponibleAhora.Location = new System.Drawing.Point(301, 411);
            this.chkDisponibleAhora.Name = "chkDisponibleAhora";
            this.chkDisponibleAhora.Size = new System.Drawing.Size(15, 14);
            this.chkDisponibleAhora.TabIndex = 121;
            this.chkDisponibleAhora.UseVisualStyleBackColor = true;
            this.chkDisponibleAhora.Visible = false;
            // 
            // chkNoDisponible
            // 
            this.chkNoDisponible.AutoSize = true;
            this.chkNoDisponible.Location = new System.Drawing.Point(301, 386);
            this.chkNoDisponible.Name = "chkNoDisponible";
            this.chkNoDisponible.Size = new System.Drawing.Size(15, 14);
            this.chkNoDisponible.TabIndex = 120;
            this.chkNoDisponible.UseVisualStyleBackColor = true;
            this.chkNoDisponible.Visible = false;
            // 
            // swcMultitiendaPagina1
            // 
            this.swcMultitiendaPagina1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcMultitiendaPagina1.Location = new System.Drawing.Point(740, 5);
            this.swcMultitiendaPagina1.Name = "swcMultitiendaPagina1";
            this.swcMultitiendaPagina1.OffBackColor = System.Drawing.Color.LightCoral;
            this.swcMultitiendaPagina1.OffText = "NO";
            this.swcMultitiendaPagina1.OffTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina1.OnBackColor = System.Drawing.Color.Teal;
            this.swcMultitiendaPagina1.OnText = "SI";
            this.swcMultitiendaPagina1.OnTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina1.Size = new System.Drawing.Size(111, 22);
            this.swcMultitiendaPagina1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcMultitiendaPagina1.TabIndex = 119;
            this.swcMultitiendaPagina1.ValueFalse = "False";
            this.swcMultitiendaPagina1.ValueObject = "False";
            this.swcMultitiendaPagina1.ValueTrue = "True";
            this.swcMultitiendaPagina1.Visible = false;
            this.swcMultitiendaPagina1.ValueChanged += new System.EventHandler(this.swcMultitiendaPagina1_ValueChanged);
            // 
            // lblMultitiendaPagina1
            // 
            this.lblMultitiendaPagina1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultitiendaPagina1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblMultitiendaPagina1.Location = new System.Drawing.Point(404, 4);
            this.lblMultitiendaPagina1.Name = "lblMultitiendaPagina1";
            this.lblMultitiendaPagina1.Size = new System.Drawing.Size(319, 23);
            this.lblMultitiendaPagina1.TabIndex = 118;
            this.lblMultitiendaPagina1.Text = "CAT_MULTITIENDA";
            this.lblMultitiendaPagina1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultitiendaPagina1.Visible = false;
            // 
            // chkDescripcionLarga
            // 
            this.chkDescripcionLarga.AutoSize = true;
            this.chkDescripcionLarga.Location = new System.Drawing.Point(879, 93);
            this.chkDescripcionLarga.Name = "chkDescripcionLarga";
            this.chkDescripcionLarga.Size = new System.Drawing.Size(15, 14);
            this.chkDescripcionLarga.TabIndex = 117;
            this.chkDescripcionLarga.UseVisualStyleBackColor = true;
            this.chkDescripcionLarga.Visible = false;
            // 
            // chkDescripcionCorta
            // 
            this.chkDescripcionCorta.AutoSize = true;
            this.chkDescripcionCorta.Location = new System.Drawing.Point(407, 93);
            this.chkDescripcionCorta.Name = "chkDescripcionCorta";
            this.chkDescripcionCorta.Size = new System.Drawing.Size(15, 14);
            this.chkDescripcionCorta.TabIndex = 116;
            this.chkDescripcionCorta.UseVisualStyleBackColor = true;
            this.chkDescripcionCorta.Visible = false;
            // 
            // chkNombre
            // 
            this.chkNombre.AutoSize = true;
            this.chkNombre.Location = new System.Drawing.Point(861, 33);
            this.chkNombre.Name = "chkNombre";
            this.chkNombre.Size = new System.Drawing.Size(15, 14);
            this.chkNombre.TabIndex = 115;
            this.chkNombre.UseVisualStyleBackColor = true;
            this.chkNombre.Visible = false;
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(173, 6);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(225, 21);
            this.cmbLang.TabIndex = 11;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // txtMetaPalabras
            // 
            this.txtMetaPalabras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaPalabras.Location = new System.Drawing.Point(652, 480);
            this.txtMetaPalabras.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaPalabras.Name = "txtMetaPalabras";
            this.txtMetaPalabras.Size = new System.Drawing.Size(242, 20);
            this.txtMetaPalabras.TabIndex = 9;
            // 
            // txtMetaTitulo
            // 
            this.txtMetaTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaTitulo.Location = new System.Drawing.Point(652, 447);
            this.txtMetaTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaTitulo.Name = "txtMetaTitulo";
            this.txtMetaTitulo.Size = new System.Drawing.Size(242, 20);
            this.txtMetaTitulo.TabIndex = 8;
            // 
            // txtMetaDescripcion
            // 
            this.txtMetaDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaDescripcion.Location = new System.Drawing.Point(204, 480);
            this.txtMetaDescripcion.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaDescripcion.Name = "txtMetaDescripcion";
            this.txtMetaDescripcion.Size = new System.Drawing.Size(218, 20);
            this.txtMetaDescripcion.TabIndex = 7;
            // 
            // txtUrlAmigable
            // 
            this.txtUrlAmigable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUrlAmigable.Location = new System.Drawing.Point(204, 447);
            this.txtUrlAmigable.Margin = new System.Windows.Forms.Padding(5);
            this.txtUrlAmigable.Name = "txtUrlAmigable";
            this.txtUrlAmigable.Size = new System.Drawing.Size(218, 20);
            this.txtUrlAmigable.TabIndex = 6;
            // 
            // txtAvailableNow
            // 
            this.txtAvailableNow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvailableNow.Location = new System.Drawing.Point(325, 409);
            this.txtAvailableNow.Margin = new System.Windows.Forms.Padding(5);
            this.txtAvailableNow.Multiline = true;
            this.txtAvailableNow.Name = "txtAvailableNow";
            this.txtAvailableNow.Size = new System.Drawing.Size(569, 20);
            this.txtAvailableNow.TabIndex = 5;
            // 
            // txtAvailableLater
            // 
            this.txtAvailableLater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvailableLater.Location = new System.Drawing.Point(325, 381);
            this.txtAvailableLater.Margin = new System.Windows.Forms.Padding(5);
            this.txtAvailableLater.Multiline = true;
            this.txtAvailableLater.Name = "txtAvailableLater";
            this.txtAvailableLater.Size = new System.Drawing.Size(569, 20);
            this.txtAvailableLater.TabIndex = 4;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreProducto.Location = new System.Drawing.Point(173, 32);
            this.txtNombreProducto.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(678, 20);
            this.txtNombreProducto.TabIndex = 1;
            this.txtNombreProducto.Leave += new System.EventHandler(this.txtNombreProducto_Leave);
            // 
            // lblTextoSiEstaDisponible
            // 
            this.lblTextoSiEstaDisponible.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTextoSiEstaDisponible.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextoSiEstaDisponible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTextoSiEstaDisponible.Location = new System.Drawing.Point(-83, 407);
            this.lblTextoSiEstaDisponible.Name = "lblTextoSiEstaDisponible";
            this.lblTextoSiEstaDisponible.Size = new System.Drawing.Size(290, 23);
            this.lblTextoSiEstaDisponible.TabIndex = 94;
            this.lblTextoSiEstaDisponible.Text = "CAT_AVAILABLE_NOW";
            this.lblTextoSiEstaDisponible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTextoSiNoEstaDisponible
            // 
            this.lblTextoSiNoEstaDisponible.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextoSiNoEstaDisponible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTextoSiNoEstaDisponible.Location = new System.Drawing.Point(5, 381);
            this.lblTextoSiNoEstaDisponible.Name = "lblTextoSiNoEstaDisponible";
            this.lblTextoSiNoEstaDisponible.Size = new System.Drawing.Size(290, 23);
            this.lblTextoSiNoEstaDisponible.TabIndex = 92;
            this.lblTextoSiNoEstaDisponible.Text = "CAT_AVAILABLE_LATER";
            this.lblTextoSiNoEstaDisponible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUrlAmigable
            // 
            this.lblUrlAmigable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUrlAmigable.Location = new System.Drawing.Point(5, 450);
            this.lblUrlAmigable.Name = "lblUrlAmigable";
            this.lblUrlAmigable.Size = new System.Drawing.Size(159, 18);
            this.lblUrlAmigable.TabIndex = 47;
            this.lblUrlAmigable.Text = "CAT_URL_AMIGABLE";
            // 
            // lblMetaTitulo
            // 
            this.lblMetaTitulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetaTitulo.Location = new System.Drawing.Point(471, 449);
            this.lblMetaTitulo.Name = "lblMetaTitulo";
            this.lblMetaTitulo.Size = new System.Drawing.Size(151, 18);
            this.lblMetaTitulo.TabIndex = 48;
            this.lblMetaTitulo.Text = "CAT_META_TITULO";
            // 
            // lblMetaDescripción
            // 
            this.lblMetaDescripción.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetaDescripción.Location = new System.Drawing.Point(3, 482);
            this.lblMetaDescripción.Name = "lblMetaDescripción";
            this.lblMetaDescripción.Size = new System.Drawing.Size(159, 13);
            this.lblMetaDescripción.TabIndex = 49;
            this.lblMetaDescripción.Text = "CAT_META_DESCRIPCION";
            // 
            // lblMetaPalabras
            // 
            this.lblMetaPalabras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetaPalabras.Location = new System.Drawing.Point(471, 482);
            this.lblMetaPalabras.Name = "lblMetaPalabras";
            this.lblMetaPalabras.Size = new System.Drawing.Size(157, 15);
            this.lblMetaPalabras.TabIndex = 52;
            this.lblMetaPalabras.Text = "CAT_META_PALABRAS";
            // 
            // lblDescripcionCorta
            // 
            this.lblDescripcionCorta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCorta.Location = new System.Drawing.Point(468, 93);
            this.lblDescripcionCorta.Name = "lblDescripcionCorta";
            this.lblDescripcionCorta.Size = new System.Drawing.Size(397, 17);
            this.lblDescripcionCorta.TabIndex = 46;
            this.lblDescripcionCorta.Text = "CAT_DESCRIPCION";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Location = new System.Drawing.Point(5, 93);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(377, 19);
            this.lblDescripcion.TabIndex = 45;
            this.lblDescripcion.Text = "CAT_DESCRIPCION_CORTA";
            // 
            // htmDescripcion
            // 
            this.htmDescripcion.HeadContent = null;
            this.htmDescripcion.InnerText = null;
            this.htmDescripcion.Location = new System.Drawing.Point(471, 115);
            this.htmDescripcion.Name = "htmDescripcion";
            this.htmDescripcion.Size = new System.Drawing.Size(423, 255);
            this.htmDescripcion.TabIndex = 3;
            // 
            // htmDescripcionCorta
            // 
            this.htmDescripcionCorta.HeadContent = null;
            this.htmDescripcionCorta.InnerText = null;
            this.htmDescripcionCorta.Location = new System.Drawing.Point(8, 115);
            this.htmDescripcionCorta.Name = "htmDescripcionCorta";
            this.htmDescripcionCorta.Size = new System.Drawing.Size(414, 255);
            this.htmDescripcionCorta.TabIndex = 2;
            // 
            // lblIdioma
            // 
            this.lblIdioma.AutoSize = true;
            this.lblIdioma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdioma.Location = new System.Drawing.Point(5, 9);
            this.lblIdioma.Name = "lblIdioma";
            this.lblIdioma.Size = new System.Drawing.Size(82, 13);
            this.lblIdioma.TabIndex = 41;
            this.lblIdioma.Text = "CAT_IDIOMA";
            // 
            // lblNombreProducto
            // 
            this.lblNombreProducto.AutoSize = true;
            this.lblNombreProducto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProducto.Location = new System.Drawing.Point(5, 38);
            this.lblNombreProducto.Name = "lblNombreProducto";
            this.lblNombreProducto.Size = new System.Drawing.Size(159, 13);
            this.lblNombreProducto.TabIndex = 11;
            this.lblNombreProducto.Text = "CAT_NOMBRE_PRODUCTO";
            // 
            // tbpInfo
            // 
            this.tbpInfo.Controls.Add(this.precio_con_iva_tienda);
            this.tbpInfo.Controls.Add(this.precio_sin_iva_tienda);
            this.tbpInfo.Controls.Add(this.lbprecio_sin_iva_tienda);
            this.tbpInfo.Controls.Add(this.label2);
            this.tbpInfo.Controls.Add(this.lbprecio_con_iva_tienda);
            this.tbpInfo.Controls.Add(this.btnCodBarrasAdicionales);
            this.tbpInfo.Controls.Add(this.gbxFechas);
            this.tbpInfo.Controls.Add(this.chkPrecioUnitaro);
            this.tbpInfo.Controls.Add(this.chkPrecioConIva);
            this.tbpInfo.Controls.Add(this.chkImpuesto);
            this.tbpInfo.Controls.Add(this.chkPrecioSinIVA);
            this.tbpInfo.Controls.Add(this.chkPrecioCoste);
            this.tbpInfo.Controls.Add(this.chkVisibleEn);
            this.tbpInfo.Controls.Add(this.chkMultitiendaRebajas);
            this.tbpInfo.Controls.Add(this.chkMultitiendaActivado);
            this.tbpInfo.Controls.Add(this.swcMultitiendaPagina2);
            this.tbpInfo.Controls.Add(this.lblMultitiendaPagina2);
            this.tbpInfo.Controls.Add(this.SuperGridControl1);
            this.tbpInfo.Controls.Add(this.ComboBoxEx7);
            this.tbpInfo.Controls.Add(this.ComboBoxEx6);
            this.tbpInfo.Controls.Add(this.ComboBoxEx5);
            this.tbpInfo.Controls.Add(this.ToolStrip6);
            this.tbpInfo.Controls.Add(this.ComboBoxEx4);
            this.tbpInfo.Controls.Add(this.LabelX33);
            this.tbpInfo.Controls.Add(this.LabelX32);
            this.tbpInfo.Controls.Add(this.LabelX31);
            this.tbpInfo.Controls.Add(this.LabelX30);
            this.tbpInfo.Controls.Add(this.btnCreaCodigoBarras);
            this.tbpInfo.Controls.Add(this.btnGenerarPlantilla);
            this.tbpInfo.Controls.Add(this.vUpc);
            this.tbpInfo.Controls.Add(this.vEan13);
            this.tbpInfo.Controls.Add(this.vReferencia);
            this.tbpInfo.Controls.Add(this.btnImpuestos);
            this.tbpInfo.Controls.Add(this.cmbVisibleEn);
            this.tbpInfo.Controls.Add(this.txtUnidad);
            this.tbpInfo.Controls.Add(this.txtPrecioUnitario);
            this.tbpInfo.Controls.Add(this.nudPrecioIva);
            this.tbpInfo.Controls.Add(this.cmbImpuesto);
            this.tbpInfo.Controls.Add(this.nudPrecio);
            this.tbpInfo.Controls.Add(this.nudPrecioProveedor);
            this.tbpInfo.Controls.Add(this.cmbEstadoProducto);
            this.tbpInfo.Controls.Add(this.txtUpc);
            this.tbpInfo.Controls.Add(this.txtEan13);
            this.tbpInfo.Controls.Add(this.txtReferencia);
            this.tbpInfo.Controls.Add(this.chkEnRebajas);
            this.tbpInfo.Controls.Add(this.lblImpuesto);
            this.tbpInfo.Controls.Add(this.lblEPor);
            this.tbpInfo.Controls.Add(this.lblPrecioUnitario);
            this.tbpInfo.Controls.Add(this.lblPvpIva);
            this.tbpInfo.Controls.Add(this.lblPvpSinIva);
            this.tbpInfo.Controls.Add(this.lblPrecioCompra);
            this.tbpInfo.Controls.Add(this.chkHabilitado);
            this.tbpInfo.Controls.Add(this.gbxOpciones);
            this.tbpInfo.Controls.Add(this.lblEstadoProducto);
            this.tbpInfo.Controls.Add(this.lblVisibleEn);
            this.tbpInfo.Controls.Add(this.lblReferencia);
            this.tbpInfo.Controls.Add(this.lblEanJan);
            this.tbpInfo.Controls.Add(this.lblUpc);
            this.tbpInfo.Location = new System.Drawing.Point(4, 50);
            this.tbpInfo.Name = "tbpInfo";
            this.tbpInfo.Size = new System.Drawing.Size(942, 512);
            this.tbpInfo.TabIndex = 5;
            this.tbpInfo.Text = "CAT_INFO";
            // 
            // precio_con_iva_tienda
            // 
            this.precio_con_iva_tienda.DecimalPlaces = 6;
            this.precio_con_iva_tienda.Location = new System.Drawing.Point(835, 275);
            this.precio_con_iva_tienda.Margin = new System.Windows.Forms.Padding(2);
            this.precio_con_iva_tienda.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.precio_con_iva_tienda.Name = "precio_con_iva_tienda";
            this.precio_con_iva_tienda.Size = new System.Drawing.Size(90, 20);
            this.precio_con_iva_tienda.TabIndex = 221;
            this.precio_con_iva_tienda.ValueChanged += new System.EventHandler(this.precio_con_iva_tienda_ValueChanged);
            this.precio_con_iva_tienda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precio_con_iva_tienda_KeyPress);
            // 
            // precio_sin_iva_tienda
            // 
            this.precio_sin_iva_tienda.DecimalPlaces = 6;
            this.precio_sin_iva_tienda.Location = new System.Drawing.Point(835, 246);
            this.precio_sin_iva_tienda.Margin = new System.Windows.Forms.Padding(2);
            this.precio_sin_iva_tienda.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.precio_sin_iva_tienda.Name = "precio_sin_iva_tienda";
            this.precio_sin_iva_tienda.Size = new System.Drawing.Size(90, 20);
            this.precio_sin_iva_tienda.TabIndex = 220;
            this.precio_sin_iva_tienda.ValueChanged += new System.EventHandler(this.precio_sin_iva_tienda_ValueChanged);
            this.precio_sin_iva_tienda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precio_sin_iva_tienda_KeyPress);
            // 
            // lbprecio_sin_iva_tienda
            // 
            this.lbprecio_sin_iva_tienda.AutoSize = true;
            this.lbprecio_sin_iva_tienda.Location = new System.Drawing.Point(668, 249);
            this.lbprecio_sin_iva_tienda.Name = "lbprecio_sin_iva_tienda";
            this.lbprecio_sin_iva_tienda.Size = new System.Drawing.Size(167, 13);
            this.lbprecio_sin_iva_tienda.TabIndex = 210;
            this.lbprecio_sin_iva_tienda.Text = "CAT_PRECIO_SIN_IVA_TIENDA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(702, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 200;
            this.label2.Visible = false;
            // 
            // lbprecio_con_iva_tienda
            // 
            this.lbprecio_con_iva_tienda.AutoSize = true;
            this.lbprecio_con_iva_tienda.Location = new System.Drawing.Point(662, 280);
            this.lbprecio_con_iva_tienda.Name = "lbprecio_con_iva_tienda";
            this.lbprecio_con_iva_tienda.Size = new System.Drawing.Size(172, 13);
            this.lbprecio_con_iva_tienda.TabIndex = 199;
            this.lbprecio_con_iva_tienda.Text = "CAT_PRECIO_CON_IVA_TIENDA";
            // 
            // btnCodBarrasAdicionales
            // 
            this.btnCodBarrasAdicionales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCodBarrasAdicionales.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCodBarrasAdicionales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodBarrasAdicionales.Location = new System.Drawing.Point(476, 50);
            this.btnCodBarrasAdicionales.Name = "btnCodBarrasAdicionales";
            this.btnCodBarrasAdicionales.Size = new System.Drawing.Size(141, 27);
            this.btnCodBarrasAdicionales.TabIndex = 187;
            this.btnCodBarrasAdicionales.Text = "COM_GESTION_EAN13";
            this.btnCodBarrasAdicionales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCodBarrasAdicionales.UseVisualStyleBackColor = true;
            this.btnCodBarrasAdicionales.Click += new System.EventHandler(this.btnCodBarrasAdicionales_Click);
            // 
            // gbxFechas
            // 
            this.gbxFechas.Controls.Add(this.dtpDateUpd);
            this.gbxFechas.Controls.Add(this.dtpDateAdd);
            this.gbxFechas.Controls.Add(this.lblDateUpd);
            this.gbxFechas.Controls.Add(this.lblDateAdd);
            this.gbxFechas.Location = new System.Drawing.Point(750, 78);
            this.gbxFechas.Name = "gbxFechas";
            this.gbxFechas.Size = new System.Drawing.Size(189, 125);
            this.gbxFechas.TabIndex = 177;
            this.gbxFechas.TabStop = false;
            this.gbxFechas.Text = "CAT_FECHAS";
            this.gbxFechas.Visible = false;
            // 
            // dtpDateUpd
            // 
            this.dtpDateUpd.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDateUpd.Enabled = false;
            this.dtpDateUpd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateUpd.Location = new System.Drawing.Point(6, 90);
            this.dtpDateUpd.Name = "dtpDateUpd";
            this.dtpDateUpd.Size = new System.Drawing.Size(170, 20);
            this.dtpDateUpd.TabIndex = 19;
            // 
            // dtpDateAdd
            // 
            this.dtpDateAdd.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDateAdd.Enabled = false;
            this.dtpDateAdd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateAdd.Location = new System.Drawing.Point(6, 39);
            this.dtpDateAdd.Name = "dtpDateAdd";
            this.dtpDateAdd.Size = new System.Drawing.Size(170, 20);
            this.dtpDateAdd.TabIndex = 18;
            // 
            // lblDateUpd
            // 
            this.lblDateUpd.AutoSize = true;
            this.lblDateUpd.Location = new System.Drawing.Point(6, 73);
            this.lblDateUpd.Name = "lblDateUpd";
            this.lblDateUpd.Size = new System.Drawing.Size(92, 13);
            this.lblDateUpd.TabIndex = 17;
            this.lblDateUpd.Text = "CAT_DATE_UPD";
            // 
            // lblDateAdd
            // 
            this.lblDateAdd.AutoSize = true;
            this.lblDateAdd.Location = new System.Drawing.Point(6, 21);
            this.lblDateAdd.Name = "lblDateAdd";
            this.lblDateAdd.Size = new System.Drawing.Size(92, 13);
            this.lblDateAdd.TabIndex = 16;
            this.lblDateAdd.Text = "CAT_DATE_ADD";
            // 
            // chkPrecioUnitaro
            // 
            this.chkPrecioUnitaro.AutoSize = true;
            this.chkPrecioUnitaro.Location = new System.Drawing.Point(388, 284);
            this.chkPrecioUnitaro.Name = "chkPrecioUnitaro";
            this.chkPrecioUnitaro.Size = new System.Drawing.Size(15, 14);
            this.chkPrecioUnitaro.TabIndex = 167;
            this.chkPrecioUnitaro.UseVisualStyleBackColor = true;
            this.chkPrecioUnitaro.Visible = false;
            // 
            // chkPrecioConIva
            // 
            this.chkPrecioConIva.AutoSize = true;
            this.chkPrecioConIva.Location = new System.Drawing.Point(413, 247);
            this.chkPrecioConIva.Name = "chkPrecioConIva";
            this.chkPrecioConIva.Size = new System.Drawing.Size(15, 14);
            this.chkPrecioConIva.TabIndex = 166;
            this.chkPrecioConIva.UseVisualStyleBackColor = true;
            this.chkPrecioConIva.Visible = false;
            // 
            // chkImpuesto
            // 
            this.chkImpuesto.AutoSize = true;
            this.chkImpuesto.Location = new System.Drawing.Point(413, 214);
            this.chkImpuesto.Name = "chkImpuesto";
            this.chkImpuesto.Size = new System.Drawing.Size(15, 14);
            this.chkImpuesto.TabIndex = 165;
            this.chkImpuesto.UseVisualStyleBackColor = true;
            this.chkImpuesto.Visible = false;
            // 
            // chkPrecioSinIVA
            // 
            this.chkPrecioSinIVA.AutoSize = true;
            this.chkPrecioSinIVA.Location = new System.Drawing.Point(277, 246);
            this.chkPrecioSinIVA.Name = "chkPrecioSinIVA";
            this.chkPrecioSinIVA.Size = new System.Drawing.Size(15, 14);
            this.chkPrecioSinIVA.TabIndex = 164;
            this.chkPrecioSinIVA.UseVisualStyleBackColor = true;
            this.chkPrecioSinIVA.Visible = false;
            // 
            // chkPrecioCoste
            // 
            this.chkPrecioCoste.AutoSize = true;
            this.chkPrecioCoste.Location = new System.Drawing.Point(277, 214);
            this.chkPrecioCoste.Name = "chkPrecioCoste";
            this.chkPrecioCoste.Size = new System.Drawing.Size(15, 14);
            this.chkPrecioCoste.TabIndex = 163;
            this.chkPrecioCoste.UseVisualStyleBackColor = true;
            this.chkPrecioCoste.Visible = false;
            // 
            // chkVisibleEn
            // 
            this.chkVisibleEn.AutoSize = true;
            this.chkVisibleEn.Location = new System.Drawing.Point(647, 52);
            this.chkVisibleEn.Name = "chkVisibleEn";
            this.chkVisibleEn.Size = new System.Drawing.Size(15, 14);
            this.chkVisibleEn.TabIndex = 161;
            this.chkVisibleEn.UseVisualStyleBackColor = true;
            this.chkVisibleEn.Visible = false;
            // 
            // chkMultitiendaRebajas
            // 
            this.chkMultitiendaRebajas.AutoSize = true;
            this.chkMultitiendaRebajas.Location = new System.Drawing.Point(29, 123);
            this.chkMultitiendaRebajas.Name = "chkMultitiendaRebajas";
            this.chkMultitiendaRebajas.Size = new System.Drawing.Size(15, 14);
            this.chkMultitiendaRebajas.TabIndex = 160;
            this.chkMultitiendaRebajas.UseVisualStyleBackColor = true;
            this.chkMultitiendaRebajas.Visible = false;
            // 
            // chkMultitiendaActivado
            // 
            this.chkMultitiendaActivado.AutoSize = true;
            this.chkMultitiendaActivado.Location = new System.Drawing.Point(8, 123);
            this.chkMultitiendaActivado.Name = "chkMultitiendaActivado";
            this.chkMultitiendaActivado.Size = new System.Drawing.Size(15, 14);
            this.chkMultitiendaActivado.TabIndex = 159;
            this.chkMultitiendaActivado.UseVisualStyleBackColor = true;
            this.chkMultitiendaActivado.Visible = false;
            // 
            // swcMultitiendaPagina2
            // 
            this.swcMultitiendaPagina2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcMultitiendaPagina2.Location = new System.Drawing.Point(807, 11);
            this.swcMultitiendaPagina2.Name = "swcMultitiendaPagina2";
            this.swcMultitiendaPagina2.OffBackColor = System.Drawing.Color.LightCoral;
            this.swcMultitiendaPagina2.OffText = "NO";
            this.swcMultitiendaPagina2.OffTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina2.OnBackColor = System.Drawing.Color.Teal;
            this.swcMultitiendaPagina2.OnText = "SI";
            this.swcMultitiendaPagina2.OnTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina2.Size = new System.Drawing.Size(111, 22);
            this.swcMultitiendaPagina2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcMultitiendaPagina2.TabIndex = 158;
            this.swcMultitiendaPagina2.ValueFalse = "False";
            this.swcMultitiendaPagina2.ValueObject = "False";
            this.swcMultitiendaPagina2.ValueTrue = "True";
            this.swcMultitiendaPagina2.Visible = false;
            this.swcMultitiendaPagina2.ValueChanged += new System.EventHandler(this.swcMultitiendaPagina2_ValueChanged);
            // 
            // lblMultitiendaPagina2
            // 
            this.lblMultitiendaPagina2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultitiendaPagina2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblMultitiendaPagina2.Location = new System.Drawing.Point(471, 10);
            this.lblMultitiendaPagina2.Name = "lblMultitiendaPagina2";
            this.lblMultitiendaPagina2.Size = new System.Drawing.Size(319, 23);
            this.lblMultitiendaPagina2.TabIndex = 157;
            this.lblMultitiendaPagina2.Text = "CAT_MULTITIENDA";
            this.lblMultitiendaPagina2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultitiendaPagina2.Visible = false;
            // 
            // SuperGridControl1
            // 
            this.SuperGridControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            this.SuperGridControl1.DefaultVisualStyles.FooterStyles.Default.TextColor = System.Drawing.Color.Black;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.SuperGridControl1.DefaultVisualStyles.GridPanelStyle.Background = background1;
            this.SuperGridControl1.DefaultVisualStyles.GridPanelStyle.TextColor = System.Drawing.Color.White;
            this.SuperGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SuperGridControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperGridControl1.Location = new System.Drawing.Point(12, 332);
            this.SuperGridControl1.Name = "SuperGridControl1";
            // 
            // 
            // 
            this.SuperGridControl1.PrimaryGrid.ColumnHeader.RowHeight = 40;
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn6);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn7);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn8);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn9);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn10);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn11);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn12);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn13);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn14);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn15);
            this.SuperGridControl1.PrimaryGrid.Footer.Text = "CAT_FOOTER";
            this.SuperGridControl1.PrimaryGrid.Header.Visible = false;
            this.SuperGridControl1.PrimaryGrid.MultiSelect = false;
            this.SuperGridControl1.PrimaryGrid.NoRowsText = "CAT_NO_ROW_TEXT";
            this.SuperGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SuperGridControl1.PrimaryGrid.SortLevel = DevComponents.DotNetBar.SuperGrid.SortLevel.Second;
            this.SuperGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.ShowMargin;
            this.SuperGridControl1.Size = new System.Drawing.Size(915, 177);
            this.SuperGridControl1.TabIndex = 142;
            this.SuperGridControl1.Text = "SuperGridControl1";
            this.SuperGridControl1.TouchEnabled = false;
            // 
            // GridColumn6
            // 
            this.GridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn6.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn6.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn6.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn6.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn6.HeaderText = "CAT_COMBINACION";
            this.GridColumn6.Name = "";
            this.GridColumn6.ReadOnly = true;
            this.GridColumn6.Width = 150;
            // 
            // GridColumn7
            // 
            this.GridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn7.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn7.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn7.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn7.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn7.HeaderText = "CAT_DIVISA";
            this.GridColumn7.Name = "";
            this.GridColumn7.ReadOnly = true;
            // 
            // GridColumn8
            // 
            this.GridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn8.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn8.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn8.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn8.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn8.HeaderText = "CAT_PAIS";
            this.GridColumn8.Name = "";
            this.GridColumn8.ReadOnly = true;
            this.GridColumn8.Width = 120;
            // 
            // GridColumn9
            // 
            this.GridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn9.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn9.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn9.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn9.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn9.HeaderText = "CAT_GRUPO";
            this.GridColumn9.Name = "";
            this.GridColumn9.ReadOnly = true;
            this.GridColumn9.Width = 120;
            // 
            // GridColumn10
            // 
            this.GridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn10.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn10.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn10.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn10.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn10.HeaderText = "CAT_CLIENTE";
            this.GridColumn10.Name = "";
            this.GridColumn10.ReadOnly = true;
            this.GridColumn10.Width = 120;
            // 
            // GridColumn11
            // 
            this.GridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn11.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn11.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn11.HeaderText = "CAT_PRECIO_FIJO";
            this.GridColumn11.Name = "";
            this.GridColumn11.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            // 
            // GridColumn12
            // 
            this.GridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn12.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn12.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn12.HeaderText = "CAT_IMP";
            this.GridColumn12.Name = "";
            this.GridColumn12.ReadOnly = true;
            // 
            // GridColumn13
            // 
            this.GridColumn13.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.GridColumn13.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn13.HeaderText = "CAT_PERIODO";
            this.GridColumn13.Name = "";
            this.GridColumn13.ReadOnly = true;
            // 
            // GridColumn14
            // 
            this.GridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.GridColumn14.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.GridColumn14.HeaderText = "CAT_A_PARTIR_DE";
            this.GridColumn14.Name = "";
            this.GridColumn14.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            // 
            // GridColumn15
            // 
            this.GridColumn15.DataPropertyName = "id_specific_price";
            this.GridColumn15.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.GridColumn15.Name = "";
            this.GridColumn15.Visible = false;
            // 
            // ComboBoxEx7
            // 
            this.ComboBoxEx7.DisplayMember = "Text";
            this.ComboBoxEx7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx7.FormattingEnabled = true;
            this.ComboBoxEx7.ItemHeight = 17;
            this.ComboBoxEx7.Items.AddRange(new object[] {
            this.ComboItem20,
            this.ComboItem21,
            this.ComboItem22,
            this.ComboItem23});
            this.ComboBoxEx7.Location = new System.Drawing.Point(571, 470);
            this.ComboBoxEx7.Name = "ComboBoxEx7";
            this.ComboBoxEx7.Size = new System.Drawing.Size(109, 23);
            this.ComboBoxEx7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ComboBoxEx7.TabIndex = 143;
            this.ComboBoxEx7.Visible = false;
            // 
            // ComboItem20
            // 
            this.ComboItem20.Text = "Tienda";
            // 
            // ComboItem21
            // 
            this.ComboItem21.Text = "Divisa";
            // 
            // ComboItem22
            // 
            this.ComboItem22.Text = "Pais";
            // 
            // ComboItem23
            // 
            this.ComboItem23.Text = "Grupo";
            // 
            // ComboBoxEx6
            // 
            this.ComboBoxEx6.DisplayMember = "Text";
            this.ComboBoxEx6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx6.FormattingEnabled = true;
            this.ComboBoxEx6.ItemHeight = 17;
            this.ComboBoxEx6.Items.AddRange(new object[] {
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27});
            this.ComboBoxEx6.Location = new System.Drawing.Point(430, 470);
            this.ComboBoxEx6.Name = "ComboBoxEx6";
            this.ComboBoxEx6.Size = new System.Drawing.Size(109, 23);
            this.ComboBoxEx6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ComboBoxEx6.TabIndex = 141;
            this.ComboBoxEx6.Visible = false;
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "Tienda";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "Divisa";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "Pais";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "Grupo";
            // 
            // ComboBoxEx5
            // 
            this.ComboBoxEx5.DisplayMember = "Text";
            this.ComboBoxEx5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx5.FormattingEnabled = true;
            this.ComboBoxEx5.ItemHeight = 17;
            this.ComboBoxEx5.Items.AddRange(new object[] {
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31});
            this.ComboBoxEx5.Location = new System.Drawing.Point(297, 470);
            this.ComboBoxEx5.Name = "ComboBoxEx5";
            this.ComboBoxEx5.Size = new System.Drawing.Size(109, 23);
            this.ComboBoxEx5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ComboBoxEx5.TabIndex = 140;
            this.ComboBoxEx5.Visible = false;
            // 
            // comboItem28
            // 
            this.comboItem28.Text = "Tienda";
            // 
            // comboItem29
            // 
            this.comboItem29.Text = "Divisa";
            // 
            // comboItem30
            // 
            this.comboItem30.Text = "Pais";
            // 
            // comboItem31
            // 
            this.comboItem31.Text = "Grupo";
            // 
            // ToolStrip6
            // 
            this.ToolStrip6.AutoSize = false;
            this.ToolStrip6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ToolStrip6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ToolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton33,
            this.ToolStripButton1,
            this.ToolStripButton35,
            this.ToolStripButton36});
            this.ToolStrip6.Location = new System.Drawing.Point(12, 307);
            this.ToolStrip6.Name = "ToolStrip6";
            this.ToolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip6.Size = new System.Drawing.Size(915, 24);
            this.ToolStrip6.Stretch = true;
            this.ToolStrip6.TabIndex = 138;
            this.ToolStrip6.Text = "ToolStrip6";
            this.ToolStrip6.Click += new System.EventHandler(this.ToolStrip6_Click);
            // 
            // ToolStripButton33
            // 
            this.ToolStripButton33.AutoSize = false;
            this.ToolStripButton33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton33.Image")));
            this.ToolStripButton33.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton33.Name = "ToolStripButton33";
            this.ToolStripButton33.Size = new System.Drawing.Size(142, 23);
            this.ToolStripButton33.Text = "CAT_RECARGAR";
            this.ToolStripButton33.ToolTipText = "Refrescar Lista";
            this.ToolStripButton33.Click += new System.EventHandler(this.ToolStripButton33_Click);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.AutoSize = false;
            this.ToolStripButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(142, 23);
            this.ToolStripButton1.Text = "CAT_ADD_RULE";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ToolStripButton35
            // 
            this.ToolStripButton35.AutoSize = false;
            this.ToolStripButton35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton35.Image")));
            this.ToolStripButton35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton35.Name = "ToolStripButton35";
            this.ToolStripButton35.Size = new System.Drawing.Size(142, 23);
            this.ToolStripButton35.Text = "CAT_EDIT_RULE";
            this.ToolStripButton35.ToolTipText = "Modificar la regla de precios seleccionada";
            this.ToolStripButton35.Click += new System.EventHandler(this.ToolStripButton35_Click);
            // 
            // ToolStripButton36
            // 
            this.ToolStripButton36.AutoSize = false;
            this.ToolStripButton36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton36.Image")));
            this.ToolStripButton36.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton36.Name = "ToolStripButton36";
            this.ToolStripButton36.Size = new System.Drawing.Size(142, 23);
            this.ToolStripButton36.Text = "CAT_DELETE_RULE";
            this.ToolStripButton36.ToolTipText = "Eliminar regla de precios";
            this.ToolStripButton36.Click += new System.EventHandler(this.ToolStripButton36_Click);
            // 
            // ComboBoxEx4
            // 
            this.ComboBoxEx4.DisplayMember = "Text";
            this.ComboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx4.FormattingEnabled = true;
            this.ComboBoxEx4.ItemHeight = 17;
            this.ComboBoxEx4.Items.AddRange(new object[] {
            this.comboItem32,
            this.comboItem33,
            this.comboItem34,
            this.comboItem35});
            this.ComboBoxEx4.Location = new System.Drawing.Point(160, 470);
            this.ComboBoxEx4.Name = "ComboBoxEx4";
            this.ComboBoxEx4.Size = new System.Drawing.Size(109, 23);
            this.ComboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ComboBoxEx4.TabIndex = 139;
            this.ComboBoxEx4.Visible = false;
            // 
            // comboItem32
            // 
            this.comboItem32.Text = "Tienda";
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "Divisa";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "Pais";
            // 
            // comboItem35
            // 
            this.comboItem35.Text = "Grupo";
            // 
            // LabelX33
            // 
            this.LabelX33.BackColor = System.Drawing.Color.Transparent;
            this.LabelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX33.Location = new System.Drawing.Point(549, 470);
            this.LabelX33.Name = "LabelX33";
            this.LabelX33.Size = new System.Drawing.Size(16, 23);
            this.LabelX33.TabIndex = 147;
            this.LabelX33.Text = ">";
            this.LabelX33.Visible = false;
            // 
            // LabelX32
            // 
            this.LabelX32.BackColor = System.Drawing.Color.Transparent;
            this.LabelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX32.Location = new System.Drawing.Point(412, 470);
            this.LabelX32.Name = "LabelX32";
            this.LabelX32.Size = new System.Drawing.Size(16, 23);
            this.LabelX32.TabIndex = 146;
            this.LabelX32.Text = ">";
            this.LabelX32.Visible = false;
            // 
            // LabelX31
            // 
            this.LabelX31.BackColor = System.Drawing.Color.Transparent;
            this.LabelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX31.Location = new System.Drawing.Point(275, 470);
            this.LabelX31.Name = "LabelX31";
            this.LabelX31.Size = new System.Drawing.Size(16, 23);
            this.LabelX31.TabIndex = 145;
            this.LabelX31.Text = ">";
            this.LabelX31.Visible = false;
            // 
            // LabelX30
            // 
            this.LabelX30.BackColor = System.Drawing.Color.Transparent;
            this.LabelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX30.Location = new System.Drawing.Point(12, 470);
            this.LabelX30.Name = "LabelX30";
            this.LabelX30.Size = new System.Drawing.Size(142, 23);
            this.LabelX30.TabIndex = 144;
            this.LabelX30.Text = "Prioridad de aplicación";
            this.LabelX30.Visible = false;
            // 
            // btnCreaCodigoBarras
            // 
            this.btnCreaCodigoBarras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCreaCodigoBarras.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCreaCodigoBarras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreaCodigoBarras.Location = new System.Drawing.Point(443, 50);
            this.btnCreaCodigoBarras.Name = "btnCreaCodigoBarras";
            this.btnCreaCodigoBarras.Size = new System.Drawing.Size(27, 27);
            this.btnCreaCodigoBarras.TabIndex = 128;
            this.btnCreaCodigoBarras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreaCodigoBarras.UseVisualStyleBackColor = true;
            this.btnCreaCodigoBarras.Click += new System.EventHandler(this.btnCreaCodigoBarras_Click);
            // 
            // btnGenerarPlantilla
            // 
            this.btnGenerarPlantilla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGenerarPlantilla.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGenerarPlantilla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarPlantilla.Location = new System.Drawing.Point(406, 50);
            this.btnGenerarPlantilla.Name = "btnGenerarPlantilla";
            this.btnGenerarPlantilla.Size = new System.Drawing.Size(29, 27);
            this.btnGenerarPlantilla.TabIndex = 118;
            this.btnGenerarPlantilla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerarPlantilla.UseVisualStyleBackColor = true;
            this.btnGenerarPlantilla.Click += new System.EventHandler(this.btnGenerarPlantilla_Click);
            // 
            // vUpc
            // 
            this.vUpc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vUpc.CanvasColor = System.Drawing.SystemColors.Control;
            this.vUpc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vUpc.DisabledBackColor = System.Drawing.Color.Empty;
            this.vUpc.Location = new System.Drawing.Point(388, 95);
            this.vUpc.Name = "vUpc";
            this.vUpc.Size = new System.Drawing.Size(12, 12);
            this.vUpc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vUpc.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vUpc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vUpc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vUpc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vUpc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vUpc.Style.GradientAngle = 90;
            this.vUpc.TabIndex = 108;
            this.vUpc.Visible = false;
            // 
            // vEan13
            // 
            this.vEan13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vEan13.CanvasColor = System.Drawing.SystemColors.Control;
            this.vEan13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vEan13.DisabledBackColor = System.Drawing.Color.Empty;
            this.vEan13.Location = new System.Drawing.Point(388, 58);
            this.vEan13.Name = "vEan13";
            this.vEan13.Size = new System.Drawing.Size(12, 12);
            this.vEan13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vEan13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vEan13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vEan13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vEan13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vEan13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vEan13.Style.GradientAngle = 90;
            this.vEan13.TabIndex = 107;
            this.vEan13.Visible = false;
            // 
            // vReferencia
            // 
            this.vReferencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vReferencia.CanvasColor = System.Drawing.SystemColors.Control;
            this.vReferencia.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vReferencia.DisabledBackColor = System.Drawing.Color.Empty;
            this.vReferencia.Location = new System.Drawing.Point(388, 21);
            this.vReferencia.Name = "vReferencia";
            this.vReferencia.Size = new System.Drawing.Size(12, 12);
            this.vReferencia.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vReferencia.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vReferencia.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vReferencia.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vReferencia.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vReferencia.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vReferencia.Style.GradientAngle = 90;
            this.vReferencia.TabIndex = 106;
            this.vReferencia.Visible = false;
            // 
            // btnImpuestos
            // 
            this.btnImpuestos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImpuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpuestos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImpuestos.Location = new System.Drawing.Point(674, 209);
            this.btnImpuestos.Name = "btnImpuestos";
            this.btnImpuestos.Size = new System.Drawing.Size(116, 23);
            this.btnImpuestos.TabIndex = 105;
            this.btnImpuestos.Text = "CAT_GESTION_IMPUESTOS";
            this.btnImpuestos.UseVisualStyleBackColor = true;
            this.btnImpuestos.Click += new System.EventHandler(this.btnImpuestos_Click);
            // 
            // cmbVisibleEn
            // 
            this.cmbVisibleEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisibleEn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVisibleEn.FormattingEnabled = true;
            this.cmbVisibleEn.IntegralHeight = false;
            this.cmbVisibleEn.ItemHeight = 13;
            this.cmbVisibleEn.Location = new System.Drawing.Point(769, 49);
            this.cmbVisibleEn.Name = "cmbVisibleEn";
            this.cmbVisibleEn.Size = new System.Drawing.Size(149, 21);
            this.cmbVisibleEn.TabIndex = 11;
            // 
            // txtUnidad
            // 
            this.txtUnidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnidad.Location = new System.Drawing.Point(309, 282);
            this.txtUnidad.Margin = new System.Windows.Forms.Padding(5);
            this.txtUnidad.Name = "txtUnidad";
            this.txtUnidad.Size = new System.Drawing.Size(65, 20);
            this.txtUnidad.TabIndex = 11;
            this.txtUnidad.Text = "0";
            this.txtUnidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioUnitario.Location = new System.Drawing.Point(159, 282);
            this.txtPrecioUnitario.Margin = new System.Windows.Forms.Padding(5);
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.Size = new System.Drawing.Size(65, 20);
            this.txtPrecioUnitario.TabIndex = 10;
            this.txtPrecioUnitario.Text = "0";
            this.txtPrecioUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudPrecioIva
            // 
            this.nudPrecioIva.DecimalPlaces = 6;
            this.nudPrecioIva.Location = new System.Drawing.Point(443, 245);
            this.nudPrecioIva.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecioIva.Name = "nudPrecioIva";
            this.nudPrecioIva.Size = new System.Drawing.Size(110, 20);
            this.nudPrecioIva.TabIndex = 9;
            this.nudPrecioIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioIva.ValueChanged += new System.EventHandler(this.nudPrecioIva_ValueChanged);
            this.nudPrecioIva.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecioIva_KeyPress);
            // 
            // cmbImpuesto
            // 
            this.cmbImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbImpuesto.FormattingEnabled = true;
            this.cmbImpuesto.IntegralHeight = false;
            this.cmbImpuesto.ItemHeight = 13;
            this.cmbImpuesto.Location = new System.Drawing.Point(443, 209);
            this.cmbImpuesto.Name = "cmbImpuesto";
            this.cmbImpuesto.Size = new System.Drawing.Size(225, 21);
            this.cmbImpuesto.TabIndex = 8;
            this.cmbImpuesto.SelectedIndexChanged += new System.EventHandler(this.cmbImpuesto_SelectedIndexChanged);
            // 
            // nudPrecio
            // 
            this.nudPrecio.DecimalPlaces = 6;
            this.nudPrecio.Location = new System.Drawing.Point(159, 247);
            this.nudPrecio.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecio.Name = "nudPrecio";
            this.nudPrecio.Size = new System.Drawing.Size(110, 20);
            this.nudPrecio.TabIndex = 7;
            this.nudPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecio.ValueChanged += new System.EventHandler(this.nudPrecio_ValueChanged);
            this.nudPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecio_KeyPress);
            // 
            // nudPrecioProveedor
            // 
            this.nudPrecioProveedor.DecimalPlaces = 6;
            this.nudPrecioProveedor.Location = new System.Drawing.Point(159, 210);
            this.nudPrecioProveedor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecioProveedor.Name = "nudPrecioProveedor";
            this.nudPrecioProveedor.Size = new System.Drawing.Size(110, 20);
            this.nudPrecioProveedor.TabIndex = 6;
            this.nudPrecioProveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecioProveedor_KeyPress);
            // 
            // cmbEstadoProducto
            // 
            this.cmbEstadoProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstadoProducto.FormattingEnabled = true;
            this.cmbEstadoProducto.IntegralHeight = false;
            this.cmbEstadoProducto.ItemHeight = 13;
            this.cmbEstadoProducto.Location = new System.Drawing.Point(159, 148);
            this.cmbEstadoProducto.Name = "cmbEstadoProducto";
            this.cmbEstadoProducto.Size = new System.Drawing.Size(215, 21);
            this.cmbEstadoProducto.TabIndex = 5;
            // 
            // txtUpc
            // 
            this.txtUpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpc.Location = new System.Drawing.Point(159, 92);
            this.txtUpc.Margin = new System.Windows.Forms.Padding(5);
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.Size = new System.Drawing.Size(215, 20);
            this.txtUpc.TabIndex = 3;
            // 
            // txtEan13
            // 
            this.txtEan13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEan13.Location = new System.Drawing.Point(159, 55);
            this.txtEan13.Margin = new System.Windows.Forms.Padding(5);
            this.txtEan13.Name = "txtEan13";
            this.txtEan13.Size = new System.Drawing.Size(215, 20);
            this.txtEan13.TabIndex = 2;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReferencia.Location = new System.Drawing.Point(159, 18);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 20);
            this.txtReferencia.TabIndex = 1;
            // 
            // chkEnRebajas
            // 
            this.chkEnRebajas.AutoSize = true;
            this.chkEnRebajas.Location = new System.Drawing.Point(322, 120);
            this.chkEnRebajas.Name = "chkEnRebajas";
            this.chkEnRebajas.Size = new System.Drawing.Size(122, 17);
            this.chkEnRebajas.TabIndex = 12;
            this.chkEnRebajas.Text = "CAT_EN_REBAJAS";
            this.chkEnRebajas.UseVisualStyleBackColor = true;
            // 
            // lblImpuesto
            // 
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Location = new System.Drawing.Point(306, 214);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Size = new System.Drawing.Size(90, 13);
            this.lblImpuesto.TabIndex = 100;
            this.lblImpuesto.Text = "CAT_IMPUESTO";
            // 
            // lblEPor
            // 
            this.lblEPor.Location = new System.Drawing.Point(232, 284);
            this.lblEPor.Name = "lblEPor";
            this.lblEPor.Size = new System.Drawing.Size(60, 13);
            this.lblEPor.TabIndex = 98;
            this.lblEPor.Text = "CAT_E_POR";
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.AutoSize = true;
            this.lblPrecioUnitario.Location = new System.Drawing.Point(3, 284);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(132, 13);
            this.lblPrecioUnitario.TabIndex = 96;
            this.lblPrecioUnitario.Text = "CAT_PRECIO_UNITARIO";
            // 
            // lblPvpIva
            // 
            this.lblPvpIva.AutoSize = true;
            this.lblPvpIva.Location = new System.Drawing.Point(306, 247);
            this.lblPvpIva.Name = "lblPvpIva";
            this.lblPvpIva.Size = new System.Drawing.Size(78, 13);
            this.lblPvpIva.TabIndex = 94;
            this.lblPvpIva.Text = "CAT_PVP_IVA";
            // 
            // lblPvpSinIva
            // 
            this.lblPvpSinIva.AutoSize = true;
            this.lblPvpSinIva.Location = new System.Drawing.Point(5, 249);
            this.lblPvpSinIva.Name = "lblPvpSinIva";
            this.lblPvpSinIva.Size = new System.Drawing.Size(100, 13);
            this.lblPvpSinIva.TabIndex = 92;
            this.lblPvpSinIva.Text = "CAT_PVP_NO_IVA";
            // 
            // lblPrecioCompra
            // 
            this.lblPrecioCompra.AutoSize = true;
            this.lblPrecioCompra.Location = new System.Drawing.Point(5, 212);
            this.lblPrecioCompra.Name = "lblPrecioCompra";
            this.lblPrecioCompra.Size = new System.Drawing.Size(148, 13);
            this.lblPrecioCompra.TabIndex = 90;
            this.lblPrecioCompra.Text = "CAT_PRECIO_PROVEEDOR";
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.AutoSize = true;
            this.chkHabilitado.Location = new System.Drawing.Point(159, 122);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(117, 17);
            this.chkHabilitado.TabIndex = 4;
            this.chkHabilitado.Text = "CAT_HABILITADO";
            this.chkHabilitado.UseVisualStyleBackColor = true;
            // 
            // gbxOpciones
            // 
            this.gbxOpciones.Controls.Add(this.chkMostrarPrecioMult);
            this.gbxOpciones.Controls.Add(this.chkSoloInternetMult);
            this.gbxOpciones.Controls.Add(this.chkDisponibleCompraMult);
            this.gbxOpciones.Controls.Add(this.chkMostrarPrecio);
            this.gbxOpciones.Controls.Add(this.chkSoloInternet);
            this.gbxOpciones.Controls.Add(this.chkDisponibleCompra);
            this.gbxOpciones.Location = new System.Drawing.Point(513, 78);
            this.gbxOpciones.Name = "gbxOpciones";
            this.gbxOpciones.Size = new System.Drawing.Size(231, 125);
            this.gbxOpciones.TabIndex = 47;
            this.gbxOpciones.TabStop = false;
            this.gbxOpciones.Text = "CAT_OPCIONES";
            // 
            // chkMostrarPrecioMult
            // 
            this.chkMostrarPrecioMult.AutoSize = true;
            this.chkMostrarPrecioMult.Location = new System.Drawing.Point(199, 90);
            this.chkMostrarPrecioMult.Name = "chkMostrarPrecioMult";
            this.chkMostrarPrecioMult.Size = new System.Drawing.Size(15, 14);
            this.chkMostrarPrecioMult.TabIndex = 164;
            this.chkMostrarPrecioMult.UseVisualStyleBackColor = true;
            this.chkMostrarPrecioMult.Visible = false;
            // 
            // chkSoloInternetMult
            // 
            this.chkSoloInternetMult.AutoSize = true;
            this.chkSoloInternetMult.Location = new System.Drawing.Point(199, 62);
            this.chkSoloInternetMult.Name = "chkSoloInternetMult";
            this.chkSoloInternetMult.Size = new System.Drawing.Size(15, 14);
            this.chkSoloInternetMult.TabIndex = 163;
            this.chkSoloInternetMult.UseVisualStyleBackColor = true;
            this.chkSoloInternetMult.Visible = false;
            // 
            // chkDisponibleCompraMult
            // 
            this.chkDisponibleCompraMult.AutoSize = true;
            this.chkDisponibleCompraMult.Location = new System.Drawing.Point(199, 35);
            this.chkDisponibleCompraMult.Name = "chkDisponibleCompraMult";
            this.chkDisponibleCompraMult.Size = new System.Drawing.Size(15, 14);
            this.chkDisponibleCompraMult.TabIndex = 162;
            this.chkDisponibleCompraMult.UseVisualStyleBackColor = true;
            this.chkDisponibleCompraMult.Visible = false;
            // 
            // chkMostrarPrecio
            // 
            this.chkMostrarPrecio.AutoSize = true;
            this.chkMostrarPrecio.Location = new System.Drawing.Point(6, 90);
            this.chkMostrarPrecio.Name = "chkMostrarPrecio";
            this.chkMostrarPrecio.Size = new System.Drawing.Size(153, 17);
            this.chkMostrarPrecio.TabIndex = 51;
            this.chkMostrarPrecio.Text = "CAT_MOSTRAR_PRECIO";
            this.chkMostrarPrecio.UseVisualStyleBackColor = true;
            // 
            // chkSoloInternet
            // 
            this.chkSoloInternet.AutoSize = true;
            this.chkSoloInternet.Location = new System.Drawing.Point(6, 62);
            this.chkSoloInternet.Name = "chkSoloInternet";
            this.chkSoloInternet.Size = new System.Drawing.Size(164, 17);
            this.chkSoloInternet.TabIndex = 50;
            this.chkSoloInternet.Text = "CAT_SOLO_EN_INTERNET";
            this.chkSoloInternet.UseVisualStyleBackColor = true;
            // 
            // chkDisponibleCompra
            // 
            this.chkDisponibleCompra.AutoSize = true;
            this.chkDisponibleCompra.Location = new System.Drawing.Point(6, 35);
            this.chkDisponibleCompra.Name = "chkDisponibleCompra";
            this.chkDisponibleCompra.Size = new System.Drawing.Size(169, 17);
            this.chkDisponibleCompra.TabIndex = 49;
            this.chkDisponibleCompra.Text = "CAT_DISPONIBLE_COMPRA";
            this.chkDisponibleCompra.UseVisualStyleBackColor = true;
            // 
            // lblEstadoProducto
            // 
            this.lblEstadoProducto.AutoSize = true;
            this.lblEstadoProducto.Location = new System.Drawing.Point(5, 151);
            this.lblEstadoProducto.Name = "lblEstadoProducto";
            this.lblEstadoProducto.Size = new System.Drawing.Size(78, 13);
            this.lblEstadoProducto.TabIndex = 45;
            this.lblEstadoProducto.Text = "CAT_ESTADO";
            // 
            // lblVisibleEn
            // 
            this.lblVisibleEn.AutoSize = true;
            this.lblVisibleEn.Location = new System.Drawing.Point(668, 52);
            this.lblVisibleEn.Name = "lblVisibleEn";
            this.lblVisibleEn.Size = new System.Drawing.Size(95, 13);
            this.lblVisibleEn.TabIndex = 43;
            this.lblVisibleEn.Text = "CAT_VISIBLE_EN";
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(5, 20);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(102, 13);
            this.lblReferencia.TabIndex = 17;
            this.lblReferencia.Text = "CAT_REFERENCIA";
            // 
            // lblEanJan
            // 
            this.lblEanJan.AutoSize = true;
            this.lblEanJan.Location = new System.Drawing.Point(5, 57);
            this.lblEanJan.Name = "lblEanJan";
            this.lblEanJan.Size = new System.Drawing.Size(94, 13);
            this.lblEanJan.TabIndex = 15;
            this.lblEanJan.Text = "CAT_EAN13_JAN";
            // 
            // lblUpc
            // 
            this.lblUpc.AutoSize = true;
            this.lblUpc.Location = new System.Drawing.Point(5, 94);
            this.lblUpc.Name = "lblUpc";
            this.lblUpc.Size = new System.Drawing.Size(56, 13);
            this.lblUpc.TabIndex = 13;
            this.lblUpc.Text = "CAT_UPC";
            // 
            // tbpAsociaciones
            // 
            this.tbpAsociaciones.Controls.Add(this.chkCategorias);
            this.tbpAsociaciones.Controls.Add(this.chkCategoriaDefecto);
            this.tbpAsociaciones.Controls.Add(this.swcMultitiendaPagina3);
            this.tbpAsociaciones.Controls.Add(this.lblMultitiendaPagina3);
            this.tbpAsociaciones.Controls.Add(this.vProveedor);
            this.tbpAsociaciones.Controls.Add(this.vFabricante);
            this.tbpAsociaciones.Controls.Add(this.btnRestaurarSeleccion);
            this.tbpAsociaciones.Controls.Add(this.btnNingunaCategoría);
            this.tbpAsociaciones.Controls.Add(this.lblProveedor);
            this.tbpAsociaciones.Controls.Add(this.btnTodasCategorias);
            this.tbpAsociaciones.Controls.Add(this.panel2);
            this.tbpAsociaciones.Controls.Add(this.lblFabricante);
            this.tbpAsociaciones.Controls.Add(this.pnlFabricante);
            this.tbpAsociaciones.Controls.Add(this.lblCategoriaDefecto);
            this.tbpAsociaciones.Controls.Add(this.pnlCategoriaDefecto);
            this.tbpAsociaciones.Controls.Add(this.lblCategorias);
            this.tbpAsociaciones.Controls.Add(this.trvCategorias);
            this.tbpAsociaciones.Location = new System.Drawing.Point(4, 50);
            this.tbpAsociaciones.Name = "tbpAsociaciones";
            this.tbpAsociaciones.Size = new System.Drawing.Size(942, 512);
            this.tbpAsociaciones.TabIndex = 6;
            this.tbpAsociaciones.Text = "CAT_ASOCIACIONES";
            this.tbpAsociaciones.Paint += new System.Windows.Forms.PaintEventHandler(this.tbpAsociaciones_Paint);
            // 
            // chkCategorias
            // 
            this.chkCategorias.AutoSize = true;
            this.chkCategorias.Location = new System.Drawing.Point(145, 10);
            this.chkCategorias.Name = "chkCategorias";
            this.chkCategorias.Size = new System.Drawing.Size(15, 14);
            this.chkCategorias.TabIndex = 163;
            this.chkCategorias.UseVisualStyleBackColor = true;
            this.chkCategorias.Visible = false;
            // 
            // chkCategoriaDefecto
            // 
            this.chkCategoriaDefecto.AutoSize = true;
            this.chkCategoriaDefecto.Location = new System.Drawing.Point(913, 94);
            this.chkCategoriaDefecto.Name = "chkCategoriaDefecto";
            this.chkCategoriaDefecto.Size = new System.Drawing.Size(15, 14);
            this.chkCategoriaDefecto.TabIndex = 162;
            this.chkCategoriaDefecto.UseVisualStyleBackColor = true;
            this.chkCategoriaDefecto.Visible = false;
            // 
            // swcMultitiendaPagina3
            // 
            this.swcMultitiendaPagina3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcMultitiendaPagina3.Location = new System.Drawing.Point(828, 6);
            this.swcMultitiendaPagina3.Name = "swcMultitiendaPagina3";
            this.swcMultitiendaPagina3.OffBackColor = System.Drawing.Color.LightCoral;
            this.swcMultitiendaPagina3.OffText = "NO";
            this.swcMultitiendaPagina3.OffTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina3.OnBackColor = System.Drawing.Color.Teal;
            this.swcMultitiendaPagina3.OnText = "SI";
            this.swcMultitiendaPagina3.OnTextColor = System.Drawing.Color.White;
            this.swcMultitiendaPagina3.Size = new System.Drawing.Size(111, 22);
            this.swcMultitiendaPagina3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcMultitiendaPagina3.TabIndex = 160;
            this.swcMultitiendaPagina3.ValueFalse = "False";
            this.swcMultitiendaPagina3.ValueObject = "False";
            this.swcMultitiendaPagina3.ValueTrue = "True";
            this.swcMultitiendaPagina3.Visible = false;
            this.swcMultitiendaPagina3.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // lblMultitiendaPagina3
            // 
            this.lblMultitiendaPagina3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultitiendaPagina3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblMultitiendaPagina3.Location = new System.Drawing.Point(544, 7);
            this.lblMultitiendaPagina3.Name = "lblMultitiendaPagina3";
            this.lblMultitiendaPagina3.Size = new System.Drawing.Size(278, 23);
            this.lblMultitiendaPagina3.TabIndex = 159;
            this.lblMultitiendaPagina3.Text = "CAT_MULTITIENDA";
            this.lblMultitiendaPagina3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultitiendaPagina3.Visible = false;
            // 
            // vProveedor
            // 
            this.vProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vProveedor.CanvasColor = System.Drawing.SystemColors.Control;
            this.vProveedor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vProveedor.DisabledBackColor = System.Drawing.Color.Empty;
            this.vProveedor.Location = new System.Drawing.Point(669, 180);
            this.vProveedor.Name = "vProveedor";
            this.vProveedor.Size = new System.Drawing.Size(12, 12);
            this.vProveedor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vProveedor.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vProveedor.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vProveedor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vProveedor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vProveedor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vProveedor.Style.GradientAngle = 90;
            this.vProveedor.TabIndex = 107;
            this.vProveedor.Visible = false;
            // 
            // vFabricante
            // 
            this.vFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vFabricante.CanvasColor = System.Drawing.SystemColors.Control;
            this.vFabricante.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vFabricante.DisabledBackColor = System.Drawing.Color.Empty;
            this.vFabricante.Location = new System.Drawing.Point(669, 139);
            this.vFabricante.Name = "vFabricante";
            this.vFabricante.Size = new System.Drawing.Size(12, 12);
            this.vFabricante.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vFabricante.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vFabricante.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vFabricante.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vFabricante.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vFabricante.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vFabricante.Style.GradientAngle = 90;
            this.vFabricante.TabIndex = 107;
            this.vFabricante.Visible = false;
            // 
            // btnRestaurarSeleccion
            // 
            this.btnRestaurarSeleccion.BackColor = System.Drawing.Color.Transparent;
            this.btnRestaurarSeleccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestaurarSeleccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestaurarSeleccion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnRestaurarSeleccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestaurarSeleccion.Location = new System.Drawing.Point(418, 6);
            this.btnRestaurarSeleccion.Name = "btnRestaurarSeleccion";
            this.btnRestaurarSeleccion.Size = new System.Drawing.Size(120, 23);
            this.btnRestaurarSeleccion.TabIndex = 100;
            this.btnRestaurarSeleccion.Text = "CAT_RESTAURAR_SELECCION";
            this.btnRestaurarSeleccion.UseVisualStyleBackColor = false;
            this.btnRestaurarSeleccion.Click += new System.EventHandler(this.btnRestaurarSeleccion_Click);
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.Location = new System.Drawing.Point(335, 6);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 99;
            this.btnNingunaCategoría.Text = "CAT_NINGUNA";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNinguno_Click);
            // 
            // lblProveedor
            // 
            this.lblProveedor.AutoSize = true;
            this.lblProveedor.Location = new System.Drawing.Point(544, 180);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(75, 13);
            this.lblProveedor.TabIndex = 49;
            this.lblProveedor.Text = "PROVEEDOR";
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.Location = new System.Drawing.Point(261, 6);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 98;
            this.btnTodasCategorias.Text = "CAT_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbProveedor);
            this.panel2.Location = new System.Drawing.Point(699, 169);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(211, 28);
            this.panel2.TabIndex = 50;
            // 
            // cmbProveedor
            // 
            this.cmbProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProveedor.FormattingEnabled = true;
            this.cmbProveedor.IntegralHeight = false;
            this.cmbProveedor.ItemHeight = 13;
            this.cmbProveedor.Location = new System.Drawing.Point(3, 3);
            this.cmbProveedor.Name = "cmbProveedor";
            this.cmbProveedor.Size = new System.Drawing.Size(205, 21);
            this.cmbProveedor.TabIndex = 11;
            // 
            // lblFabricante
            // 
            this.lblFabricante.AutoSize = true;
            this.lblFabricante.Location = new System.Drawing.Point(544, 139);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.Size = new System.Drawing.Size(101, 13);
            this.lblFabricante.TabIndex = 49;
            this.lblFabricante.Text = "CAT_FABRICANTE";
            // 
            // pnlFabricante
            // 
            this.pnlFabricante.Controls.Add(this.cmbFabricante);
            this.pnlFabricante.Location = new System.Drawing.Point(699, 128);
            this.pnlFabricante.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFabricante.Name = "pnlFabricante";
            this.pnlFabricante.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFabricante.Size = new System.Drawing.Size(211, 28);
            this.pnlFabricante.TabIndex = 50;
            // 
            // cmbFabricante
            // 
            this.cmbFabricante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFabricante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFabricante.FormattingEnabled = true;
            this.cmbFabricante.IntegralHeight = false;
            this.cmbFabricante.ItemHeight = 13;
            this.cmbFabricante.Location = new System.Drawing.Point(3, 3);
            this.cmbFabricante.Name = "cmbFabricante";
            this.cmbFabricante.Size = new System.Drawing.Size(205, 21);
            this.cmbFabricante.TabIndex = 11;
            // 
            // lblCategoriaDefecto
            // 
            this.lblCategoriaDefecto.AutoSize = true;
            this.lblCategoriaDefecto.Location = new System.Drawing.Point(544, 94);
            this.lblCategoriaDefecto.Name = "lblCategoriaDefecto";
            this.lblCategoriaDefecto.Size = new System.Drawing.Size(152, 13);
            this.lblCategoriaDefecto.TabIndex = 47;
            this.lblCategoriaDefecto.Text = "CAT_CATEGORIA_DEFECTO";
            // 
            // pnlCategoriaDefecto
            // 
            this.pnlCategoriaDefecto.Controls.Add(this.cmbCategoriaDefecto);
            this.pnlCategoriaDefecto.Location = new System.Drawing.Point(699, 88);
            this.pnlCategoriaDefecto.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCategoriaDefecto.Name = "pnlCategoriaDefecto";
            this.pnlCategoriaDefecto.Padding = new System.Windows.Forms.Padding(3);
            this.pnlCategoriaDefecto.Size = new System.Drawing.Size(211, 28);
            this.pnlCategoriaDefecto.TabIndex = 48;
            // 
            // cmbCategoriaDefecto
            // 
            this.cmbCategoriaDefecto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCategoriaDefecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoriaDefecto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCategoriaDefecto.FormattingEnabled = true;
            this.cmbCategoriaDefecto.IntegralHeight = false;
            this.cmbCategoriaDefecto.ItemHeight = 13;
            this.cmbCategoriaDefecto.Location = new System.Drawing.Point(3, 3);
            this.cmbCategoriaDefecto.Name = "cmbCategoriaDefecto";
            this.cmbCategoriaDefecto.Size = new System.Drawing.Size(205, 21);
            this.cmbCategoriaDefecto.TabIndex = 11;
            // 
            // lblCategorias
            // 
            this.lblCategorias.AutoSize = true;
            this.lblCategorias.Location = new System.Drawing.Point(10, 11);
            this.lblCategorias.Name = "lblCategorias";
            this.lblCategorias.Size = new System.Drawing.Size(103, 13);
            this.lblCategorias.TabIndex = 36;
            this.lblCategorias.Text = "CAT_CATEGORIAS";
            // 
            // trvCategorias
            // 
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.Location = new System.Drawing.Point(13, 33);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(525, 444);
            this.trvCategorias.TabIndex = 35;
            // 
            // tbpTransporte
            // 
            this.tbpTransporte.Controls.Add(this.vCosteAdicional);
            this.tbpTransporte.Controls.Add(this.vPeso);
            this.tbpTransporte.Controls.Add(this.vProfundidad);
            this.tbpTransporte.Controls.Add(this.vAlto);
            this.tbpTransporte.Controls.Add(this.vAncho);
            this.tbpTransporte.Controls.Add(this.txtCosteAdicional);
            this.tbpTransporte.Controls.Add(this.txtPeso);
            this.tbpTransporte.Controls.Add(this.txtProfundo);
            this.tbpTransporte.Controls.Add(this.txtAlto);
            this.tbpTransporte.Controls.Add(this.txtAncho);
            this.tbpTransporte.Controls.Add(this.lblCosteAdicional);
            this.tbpTransporte.Controls.Add(this.lblPeso);
            this.tbpTransporte.Controls.Add(this.lblProfundidad);
            this.tbpTransporte.Controls.Add(this.lblAlto);
            this.tbpTransporte.Controls.Add(this.lblAncho);
            this.tbpTransporte.Controls.Add(this.lblTransportista);
            this.tbpTransporte.Controls.Add(this.trvTransportistas);
            this.tbpTransporte.Location = new System.Drawing.Point(3, 43);
            this.tbpTransporte.Name = "tbpTransporte";
            this.tbpTransporte.Size = new System.Drawing.Size(944, 520);
            this.tbpTransporte.TabIndex = 7;
            this.tbpTransporte.Text = "CAT_TRANSPORTE";
            // 
            // vCosteAdicional
            // 
            this.vCosteAdicional.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vCosteAdicional.CanvasColor = System.Drawing.SystemColors.Control;
            this.vCosteAdicional.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vCosteAdicional.DisabledBackColor = System.Drawing.Color.Empty;
            this.vCosteAdicional.Location = new System.Drawing.Point(586, 189);
            this.vCosteAdicional.Name = "vCosteAdicional";
            this.vCosteAdicional.Size = new System.Drawing.Size(12, 12);
            this.vCosteAdicional.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vCosteAdicional.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vCosteAdicional.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vCosteAdicional.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vCosteAdicional.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vCosteAdicional.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vCosteAdicional.Style.GradientAngle = 90;
            this.vCosteAdicional.TabIndex = 111;
            this.vCosteAdicional.Visible = false;
            // 
            // vPeso
            // 
            this.vPeso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vPeso.CanvasColor = System.Drawing.SystemColors.Control;
            this.vPeso.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vPeso.DisabledBackColor = System.Drawing.Color.Empty;
            this.vPeso.Location = new System.Drawing.Point(586, 153);
            this.vPeso.Name = "vPeso";
            this.vPeso.Size = new System.Drawing.Size(12, 12);
            this.vPeso.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vPeso.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vPeso.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vPeso.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vPeso.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vPeso.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vPeso.Style.GradientAngle = 90;
            this.vPeso.TabIndex = 110;
            this.vPeso.Visible = false;
            // 
            // vProfundidad
            // 
            this.vProfundidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vProfundidad.CanvasColor = System.Drawing.SystemColors.Control;
            this.vProfundidad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vProfundidad.DisabledBackColor = System.Drawing.Color.Empty;
            this.vProfundidad.Location = new System.Drawing.Point(586, 116);
            this.vProfundidad.Name = "vProfundidad";
            this.vProfundidad.Size = new System.Drawing.Size(12, 12);
            this.vProfundidad.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vProfundidad.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vProfundidad.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vProfundidad.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vProfundidad.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vProfundidad.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vProfundidad.Style.GradientAngle = 90;
            this.vProfundidad.TabIndex = 109;
            this.vProfundidad.Visible = false;
            // 
            // vAlto
            // 
            this.vAlto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vAlto.CanvasColor = System.Drawing.SystemColors.Control;
            this.vAlto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vAlto.DisabledBackColor = System.Drawing.Color.Empty;
            this.vAlto.Location = new System.Drawing.Point(586, 79);
            this.vAlto.Name = "vAlto";
            this.vAlto.Size = new System.Drawing.Size(12, 12);
            this.vAlto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vAlto.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vAlto.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vAlto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vAlto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vAlto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vAlto.Style.GradientAngle = 90;
            this.vAlto.TabIndex = 108;
            this.vAlto.Visible = false;
            // 
            // vAncho
            // 
            this.vAncho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vAncho.CanvasColor = System.Drawing.SystemColors.Control;
            this.vAncho.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vAncho.DisabledBackColor = System.Drawing.Color.Empty;
            this.vAncho.Location = new System.Drawing.Point(586, 41);
            this.vAncho.Name = "vAncho";
            this.vAncho.Size = new System.Drawing.Size(12, 12);
            this.vAncho.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vAncho.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vAncho.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vAncho.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vAncho.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.vAncho.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.vAncho.Style.GradientAngle = 90;
            this.vAncho.TabIndex = 107;
            this.vAncho.Visible = false;
            // 
            // txtCosteAdicional
            // 
            this.txtCosteAdicional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCosteAdicional.Location = new System.Drawing.Point(503, 186);
            this.txtCosteAdicional.Margin = new System.Windows.Forms.Padding(5);
            this.txtCosteAdicional.Name = "txtCosteAdicional";
            this.txtCosteAdicional.Size = new System.Drawing.Size(65, 20);
            this.txtCosteAdicional.TabIndex = 7;
            this.txtCosteAdicional.Text = "0";
            this.txtCosteAdicional.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPeso
            // 
            this.txtPeso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPeso.Location = new System.Drawing.Point(503, 150);
            this.txtPeso.Margin = new System.Windows.Forms.Padding(5);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(65, 20);
            this.txtPeso.TabIndex = 7;
            this.txtPeso.Text = "0";
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfundo
            // 
            this.txtProfundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfundo.Location = new System.Drawing.Point(503, 113);
            this.txtProfundo.Margin = new System.Windows.Forms.Padding(5);
            this.txtProfundo.Name = "txtProfundo";
            this.txtProfundo.Size = new System.Drawing.Size(65, 20);
            this.txtProfundo.TabIndex = 7;
            this.txtProfundo.Text = "0";
            this.txtProfundo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAlto
            // 
            this.txtAlto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlto.Location = new System.Drawing.Point(503, 75);
            this.txtAlto.Margin = new System.Windows.Forms.Padding(5);
            this.txtAlto.Name = "txtAlto";
            this.txtAlto.Size = new System.Drawing.Size(65, 20);
            this.txtAlto.TabIndex = 7;
            this.txtAlto.Text = "0";
            this.txtAlto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAncho
            // 
            this.txtAncho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAncho.Location = new System.Drawing.Point(503, 38);
            this.txtAncho.Margin = new System.Windows.Forms.Padding(5);
            this.txtAncho.Name = "txtAncho";
            this.txtAncho.Size = new System.Drawing.Size(65, 20);
            this.txtAncho.TabIndex = 7;
            this.txtAncho.Text = "0";
            this.txtAncho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCosteAdicional
            // 
            this.lblCosteAdicional.AutoSize = true;
            this.lblCosteAdicional.Location = new System.Drawing.Point(333, 188);
            this.lblCosteAdicional.Name = "lblCosteAdicional";
            this.lblCosteAdicional.Size = new System.Drawing.Size(133, 13);
            this.lblCosteAdicional.TabIndex = 102;
            this.lblCosteAdicional.Text = "CAT_COSTE_ADICIONAL";
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.Location = new System.Drawing.Point(333, 152);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(63, 13);
            this.lblPeso.TabIndex = 100;
            this.lblPeso.Text = "CAT_PESO";
            // 
            // lblProfundidad
            // 
            this.lblProfundidad.AutoSize = true;
            this.lblProfundidad.Location = new System.Drawing.Point(333, 115);
            this.lblProfundidad.Name = "lblProfundidad";
            this.lblProfundidad.Size = new System.Drawing.Size(113, 13);
            this.lblProfundidad.TabIndex = 98;
            this.lblProfundidad.Text = "CAT_PROFUNDIDAD";
            // 
            // lblAlto
            // 
            this.lblAlto.AutoSize = true;
            this.lblAlto.Location = new System.Drawing.Point(333, 77);
            this.lblAlto.Name = "lblAlto";
            this.lblAlto.Size = new System.Drawing.Size(62, 13);
            this.lblAlto.TabIndex = 96;
            this.lblAlto.Text = "CAT_ALTO";
            // 
            // lblAncho
            // 
            this.lblAncho.AutoSize = true;
            this.lblAncho.Location = new System.Drawing.Point(333, 40);
            this.lblAncho.Name = "lblAncho";
            this.lblAncho.Size = new System.Drawing.Size(72, 13);
            this.lblAncho.TabIndex = 94;
            this.lblAncho.Text = "CAT_ANCHO";
            // 
            // lblTransportista
            // 
            this.lblTransportista.AutoSize = true;
            this.lblTransportista.Location = new System.Drawing.Point(10, 10);
            this.lblTransportista.Name = "lblTransportista";
            this.lblTransportista.Size = new System.Drawing.Size(132, 13);
            this.lblTransportista.TabIndex = 37;
            this.lblTransportista.Text = "CAT_TRANSPORTISTAS";
            // 
            // trvTransportistas
            // 
            this.trvTransportistas.CheckBoxes = true;
            this.trvTransportistas.Location = new System.Drawing.Point(13, 33);
            this.trvTransportistas.Name = "trvTransportistas";
            this.trvTransportistas.Size = new System.Drawing.Size(314, 443);
            this.trvTransportistas.TabIndex = 36;
            // 
            // tbpImagenes
            // 
            this.tbpImagenes.Controls.Add(this.warningBox4);
            this.tbpImagenes.Controls.Add(this.lblPosicionActualizar);
            this.tbpImagenes.Controls.Add(this.panel1);
            this.tbpImagenes.Controls.Add(this.btnActualizarLeyendas);
            this.tbpImagenes.Controls.Add(this.txtInscripcion);
            this.tbpImagenes.Controls.Add(this.lblIdiomaInscripcion);
            this.tbpImagenes.Controls.Add(this.pnlIdiomaInscripcion);
            this.tbpImagenes.Controls.Add(this.dgvImagenes);
            this.tbpImagenes.Controls.Add(this.lblInscripcion);
            this.tbpImagenes.Controls.Add(this.pnlInscripcion);
            this.tbpImagenes.Controls.Add(this.btnSeleccionarImagen);
            this.tbpImagenes.Location = new System.Drawing.Point(3, 43);
            this.tbpImagenes.Name = "tbpImagenes";
            this.tbpImagenes.Size = new System.Drawing.Size(944, 520);
            this.tbpImagenes.TabIndex = 8;
            this.tbpImagenes.Text = "CAT_IMAGENES";
            this.tbpImagenes.Paint += new System.Windows.Forms.PaintEventHandler(this.tbpImagenes_Paint);
            // 
            // warningBox4
            // 
            this.warningBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.warningBox4.CloseButtonVisible = false;
            this.warningBox4.Image = ((System.Drawing.Image)(resources.GetObject("warningBox4.Image")));
            this.warningBox4.Location = new System.Drawing.Point(4, 450);
            this.warningBox4.Name = "warningBox4";
            this.warningBox4.OptionsButtonVisible = false;
            this.warningBox4.Size = new System.Drawing.Size(934, 59);
            this.warningBox4.TabIndex = 79;
            this.warningBox4.Text = "CAT_WARNING2";
            // 
            // lblPosicionActualizar
            // 
            this.lblPosicionActualizar.AutoSize = true;
            this.lblPosicionActualizar.Location = new System.Drawing.Point(599, 19);
            this.lblPosicionActualizar.Name = "lblPosicionActualizar";
            this.lblPosicionActualizar.Size = new System.Drawing.Size(158, 13);
            this.lblPosicionActualizar.TabIndex = 77;
            this.lblPosicionActualizar.Text = "CAT_POSICION_ACTUALIZAR";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPosicionActualizar);
            this.panel1.Location = new System.Drawing.Point(602, 37);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(143, 28);
            this.panel1.TabIndex = 78;
            // 
            // cmbPosicionActualizar
            // 
            this.cmbPosicionActualizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPosicionActualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosicionActualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPosicionActualizar.FormattingEnabled = true;
            this.cmbPosicionActualizar.IntegralHeight = false;
            this.cmbPosicionActualizar.ItemHeight = 13;
            this.cmbPosicionActualizar.Items.AddRange(new object[] {
            "CAT_TODAS_POSICIONES"});
            this.cmbPosicionActualizar.Location = new System.Drawing.Point(3, 3);
            this.cmbPosicionActualizar.Name = "cmbPosicionActualizar";
            this.cmbPosicionActualizar.Size = new System.Drawing.Size(137, 21);
            this.cmbPosicionActualizar.TabIndex = 11;
            // 
            // btnActualizarLeyendas
            // 
            this.btnActualizarLeyendas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnActualizarLeyendas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActualizarLeyendas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActualizarLeyendas.Location = new System.Drawing.Point(748, 38);
            this.btnActualizarLeyendas.Name = "btnActualizarLeyendas";
            this.btnActualizarLeyendas.Size = new System.Drawing.Size(190, 27);
            this.btnActualizarLeyendas.TabIndex = 76;
            this.btnActualizarLeyendas.Text = "CAT_ACTUALIZAR_LEYENDAS";
            this.btnActualizarLeyendas.UseVisualStyleBackColor = true;
            this.btnActualizarLeyendas.Click += new System.EventHandler(this.btnActualizarLeyendas_Click);
            // 
            // txtInscripcion
            // 
            this.txtInscripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInscripcion.Location = new System.Drawing.Point(175, 42);
            this.txtInscripcion.Margin = new System.Windows.Forms.Padding(5);
            this.txtInscripcion.Name = "txtInscripcion";
            this.txtInscripcion.Size = new System.Drawing.Size(162, 20);
            this.txtInscripcion.TabIndex = 1;
            // 
            // lblIdiomaInscripcion
            // 
            this.lblIdiomaInscripcion.AutoSize = true;
            this.lblIdiomaInscripcion.Location = new System.Drawing.Point(361, 19);
            this.lblIdiomaInscripcion.Name = "lblIdiomaInscripcion";
            this.lblIdiomaInscripcion.Size = new System.Drawing.Size(72, 13);
            this.lblIdiomaInscripcion.TabIndex = 74;
            this.lblIdiomaInscripcion.Text = "CAT_IDIOMA";
            // 
            // pnlIdiomaInscripcion
            // 
            this.pnlIdiomaInscripcion.Controls.Add(this.cmbIdiomaInscripcion);
            this.pnlIdiomaInscripcion.Location = new System.Drawing.Point(364, 37);
            this.pnlIdiomaInscripcion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIdiomaInscripcion.Name = "pnlIdiomaInscripcion";
            this.pnlIdiomaInscripcion.Padding = new System.Windows.Forms.Padding(3);
            this.pnlIdiomaInscripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlIdiomaInscripcion.TabIndex = 75;
            // 
            // cmbIdiomaInscripcion
            // 
            this.cmbIdiomaInscripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIdiomaInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdiomaInscripcion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIdiomaInscripcion.FormattingEnabled = true;
            this.cmbIdiomaInscripcion.IntegralHeight = false;
            this.cmbIdiomaInscripcion.ItemHeight = 13;
            this.cmbIdiomaInscripcion.Location = new System.Drawing.Point(3, 3);
            this.cmbIdiomaInscripcion.Name = "cmbIdiomaInscripcion";
            this.cmbIdiomaInscripcion.Size = new System.Drawing.Size(225, 21);
            this.cmbIdiomaInscripcion.TabIndex = 11;
            this.cmbIdiomaInscripcion.SelectedIndexChanged += new System.EventHandler(this.cmbIdiomaInscripcion_SelectedIndexChanged);
            // 
            // dgvImagenes
            // 
            this.dgvImagenes.AllowUserToAddRows = false;
            this.dgvImagenes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvImagenes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvImagenes.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvImagenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImagenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdImagen,
            this.dgcImagen,
            this.dgcInscripcion,
            this.dgcRuta,
            this.dgcPortada});
            this.dgvImagenes.Location = new System.Drawing.Point(4, 74);
            this.dgvImagenes.Name = "dgvImagenes";
            this.dgvImagenes.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvImagenes.RowTemplate.Height = 40;
            this.dgvImagenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImagenes.Size = new System.Drawing.Size(934, 373);
            this.dgvImagenes.TabIndex = 73;
            this.dgvImagenes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImagenes_CellContentClick);
            this.dgvImagenes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImagenes_CellContentClick);
            this.dgvImagenes.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvImagenes_RowsRemoved);
            // 
            // dgcIdImagen
            // 
            this.dgcIdImagen.HeaderText = "Column1";
            this.dgcIdImagen.Name = "dgcIdImagen";
            this.dgcIdImagen.Visible = false;
            this.dgcIdImagen.Width = 73;
            // 
            // dgcImagen
            // 
            this.dgcImagen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcImagen.HeaderText = "CAT_IMAGEN";
            this.dgcImagen.Name = "dgcImagen";
            this.dgcImagen.ReadOnly = true;
            this.dgcImagen.Width = 82;
            // 
            // dgcInscripcion
            // 
            this.dgcInscripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgcInscripcion.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcInscripcion.HeaderText = "CAT_INSCRIPCION";
            this.dgcInscripcion.Name = "dgcInscripcion";
            this.dgcInscripcion.ReadOnly = true;
            this.dgcInscripcion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcInscripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcRuta
            // 
            this.dgcRuta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgcRuta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcRuta.HeaderText = "CAT_RUTA";
            this.dgcRuta.Name = "dgcRuta";
            this.dgcRuta.ReadOnly = true;
            this.dgcRuta.Visible = false;
            this.dgcRuta.Width = 200;
            // 
            // dgcPortada
            // 
            this.dgcPortada.HeaderText = "CAT_PORTADA";
            this.dgcPortada.Name = "dgcPortada";
            this.dgcPortada.Width = 92;
            // 
            // lblInscripcion
            // 
            this.lblInscripcion.AutoSize = true;
            this.lblInscripcion.Location = new System.Drawing.Point(172, 19);
            this.lblInscripcion.Name = "lblInscripcion";
            this.lblInscripcion.Size = new System.Drawing.Size(103, 13);
            this.lblInscripcion.TabIndex = 71;
            this.lblInscripcion.Text = "CAT_INSCRIPCION";
            // 
            // pnlInscripcion
            // 
            this.pnlInscripcion.Location = new System.Drawing.Point(876, 40);
            this.pnlInscripcion.Name = "pnlInscripcion";
            this.pnlInscripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlInscripcion.Size = new System.Drawing.Size(35, 28);
            this.pnlInscripcion.TabIndex = 72;
            this.pnlInscripcion.TabStop = true;
            this.pnlInscripcion.Visible = false;
            // 
            // btnSeleccionarImagen
            // 
            this.btnSeleccionarImagen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImagen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarImagen.Location = new System.Drawing.Point(8, 37);
            this.btnSeleccionarImagen.Name = "btnSeleccionarImagen";
            this.btnSeleccionarImagen.Size = new System.Drawing.Size(116, 27);
            this.btnSeleccionarImagen.TabIndex = 70;
            this.btnSeleccionarImagen.Text = "CAT_SELECCIONAR_IMAGEN";
            this.btnSeleccionarImagen.UseVisualStyleBackColor = true;
            this.btnSeleccionarImagen.Click += new System.EventHandler(this.btnSeleccionarImagen_Click);
            // 
            // tbpCombinaciones
            // 
            this.tbpCombinaciones.Controls.Add(this.chkGuardarCombinaciones);
            this.tbpCombinaciones.Controls.Add(this.btnCopiarReferencia);
            this.tbpCombinaciones.Controls.Add(this.btnEan13Aleatorio);
            this.tbpCombinaciones.Controls.Add(this.btnCombinacionDefecto);
            this.tbpCombinaciones.Controls.Add(this.warningBox3);
            this.tbpCombinaciones.Controls.Add(this.btnBorrarCombinacion);
            this.tbpCombinaciones.Controls.Add(this.btnEditarCombinaciones);
            this.tbpCombinaciones.Controls.Add(this.btnGenerarCombinaciones);
            this.tbpCombinaciones.Controls.Add(this.dgvCombinaciones);
            this.tbpCombinaciones.Location = new System.Drawing.Point(4, 50);
            this.tbpCombinaciones.Name = "tbpCombinaciones";
            this.tbpCombinaciones.Size = new System.Drawing.Size(942, 512);
            this.tbpCombinaciones.TabIndex = 9;
            this.tbpCombinaciones.Text = "CAT_COMBINACIONES";
            // 
            // chkGuardarCombinaciones
            // 
            this.chkGuardarCombinaciones.AutoSize = true;
            this.chkGuardarCombinaciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGuardarCombinaciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkGuardarCombinaciones.Location = new System.Drawing.Point(3, 427);
            this.chkGuardarCombinaciones.Name = "chkGuardarCombinaciones";
            this.chkGuardarCombinaciones.Size = new System.Drawing.Size(264, 19);
            this.chkGuardarCombinaciones.TabIndex = 78;
            this.chkGuardarCombinaciones.Text = "CHK_GUARDAR_TODAS_COMBINACIONES";
            this.chkGuardarCombinaciones.UseVisualStyleBackColor = true;
            this.chkGuardarCombinaciones.Visible = false;
            // 
            // btnCopiarReferencia
            // 
            this.btnCopiarReferencia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopiarReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarReferencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarReferencia.Location = new System.Drawing.Point(480, 3);
            this.btnCopiarReferencia.Name = "btnCopiarReferencia";
            this.btnCopiarReferencia.Size = new System.Drawing.Size(144, 27);
            this.btnCopiarReferencia.TabIndex = 77;
            this.btnCopiarReferencia.Text = "CAT_COPIAR_REFERENCIA";
            this.btnCopiarReferencia.UseVisualStyleBackColor = true;
            this.btnCopiarReferencia.Click += new System.EventHandler(this.btnCopiarReferencia_Click);
            // 
            // btnEan13Aleatorio
            // 
            this.btnEan13Aleatorio.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEan13Aleatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEan13Aleatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEan13Aleatorio.Location = new System.Drawing.Point(630, 3);
            this.btnEan13Aleatorio.Name = "btnEan13Aleatorio";
            this.btnEan13Aleatorio.Size = new System.Drawing.Size(104, 27);
            this.btnEan13Aleatorio.TabIndex = 76;
            this.btnEan13Aleatorio.Text = "CAT_EAN13_ALEATORIO";
            this.btnEan13Aleatorio.UseVisualStyleBackColor = true;
            this.btnEan13Aleatorio.Click += new System.EventHandler(this.btnEan13Aleatorio_Click);
            // 
            // btnCombinacionDefecto
            // 
            this.btnCombinacionDefecto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCombinacionDefecto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCombinacionDefecto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCombinacionDefecto.Location = new System.Drawing.Point(740, 3);
            this.btnCombinacionDefecto.Name = "btnCombinacionDefecto";
            this.btnCombinacionDefecto.Size = new System.Drawing.Size(197, 27);
            this.btnCombinacionDefecto.TabIndex = 75;
            this.btnCombinacionDefecto.Text = "CAT_COMBINACION_DEFECTO";
            this.btnCombinacionDefecto.UseVisualStyleBackColor = true;
            this.btnCombinacionDefecto.Click += new System.EventHandler(this.btnCombinacionDefecto_Click);
            // 
            // warningBox3
            // 
            this.warningBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.warningBox3.CloseButtonVisible = false;
            this.warningBox3.Image = ((System.Drawing.Image)(resources.GetObject("warningBox3.Image")));
            this.warningBox3.Location = new System.Drawing.Point(3, 450);
            this.warningBox3.Name = "warningBox3";
            this.warningBox3.OptionsButtonVisible = false;
            this.warningBox3.Size = new System.Drawing.Size(934, 59);
            this.warningBox3.TabIndex = 74;
            this.warningBox3.Text = "CAT_WARNING3";
            // 
            // btnBorrarCombinacion
            // 
            this.btnBorrarCombinacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarCombinacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarCombinacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCombinacion.Location = new System.Drawing.Point(321, 3);
            this.btnBorrarCombinacion.Name = "btnBorrarCombinacion";
            this.btnBorrarCombinacion.Size = new System.Drawing.Size(153, 27);
            this.btnBorrarCombinacion.TabIndex = 73;
            this.btnBorrarCombinacion.Text = "CAT_ELIMINAR_COMBINACION";
            this.btnBorrarCombinacion.UseVisualStyleBackColor = true;
            this.btnBorrarCombinacion.Click += new System.EventHandler(this.btnBorrarCombinacion_Click);
            // 
            // btnEditarCombinaciones
            // 
            this.btnEditarCombinaciones.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEditarCombinaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditarCombinaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarCombinaciones.Location = new System.Drawing.Point(162, 3);
            this.btnEditarCombinaciones.Name = "btnEditarCombinaciones";
            this.btnEditarCombinaciones.Size = new System.Drawing.Size(153, 27);
            this.btnEditarCombinaciones.TabIndex = 72;
            this.btnEditarCombinaciones.Text = "CAT_EDITAR_COMBINACION";
            this.btnEditarCombinaciones.UseVisualStyleBackColor = true;
            this.btnEditarCombinaciones.Click += new System.EventHandler(this.btnEditarCombinaciones_Click);
            // 
            // btnGenerarCombinaciones
            // 
            this.btnGenerarCombinaciones.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGenerarCombinaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarCombinaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerarCombinaciones.Location = new System.Drawing.Point(3, 3);
            this.btnGenerarCombinaciones.Name = "btnGenerarCombinaciones";
            this.btnGenerarCombinaciones.Size = new System.Drawing.Size(153, 27);
            this.btnGenerarCombinaciones.TabIndex = 71;
            this.btnGenerarCombinaciones.Text = "CAT_GENERADOR_COMBINACIONES";
            this.btnGenerarCombinaciones.UseVisualStyleBackColor = true;
            this.btnGenerarCombinaciones.Click += new System.EventHandler(this.btnGenerarCombinaciones_Click);
            // 
            // dgvCombinaciones
            // 
            this.dgvCombinaciones.AllowUserToAddRows = false;
            this.dgvCombinaciones.AllowUserToResizeColumns = false;
            this.dgvCombinaciones.AllowUserToResizeRows = false;
            this.dgvCombinaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombinaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcAtributos,
            this.dgcImpacto,
            this.dgcPeso,
            this.dgcReferencia,
            this.dgcEAN,
            this.dgcUPC,
            this.default_on,
            this.chPrecioMayor,
            this.chImpactoPrecio,
            this.chImpactoPeso});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombinaciones.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCombinaciones.Location = new System.Drawing.Point(3, 36);
            this.dgvCombinaciones.MultiSelect = false;
            this.dgvCombinaciones.Name = "dgvCombinaciones";
            this.dgvCombinaciones.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCombinaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombinaciones.Size = new System.Drawing.Size(935, 387);
            this.dgvCombinaciones.TabIndex = 4;
            this.dgvCombinaciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombinaciones_CellClick);
            this.dgvCombinaciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombinaciones_CellContentClick);
            this.dgvCombinaciones.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvCombinaciones_RowsRemoved);
            this.dgvCombinaciones.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvCombinaciones_UserDeletingRow);
            // 
            // dgcId
            // 
            this.dgcId.HeaderText = "id";
            this.dgcId.Name = "dgcId";
            this.dgcId.Visible = false;
            // 
            // dgcAtributos
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAtributos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcAtributos.HeaderText = "CAT_ATRIBUTOS";
            this.dgcAtributos.Name = "dgcAtributos";
            this.dgcAtributos.ReadOnly = true;
            this.dgcAtributos.Width = 300;
            // 
            // dgcImpacto
            // 
            this.dgcImpacto.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcImpacto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcImpacto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcImpacto.HeaderText = "CAT_IMPACTO";
            this.dgcImpacto.Increment = 1D;
            this.dgcImpacto.Name = "dgcImpacto";
            this.dgcImpacto.ReadOnly = true;
            this.dgcImpacto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcImpacto.Width = 80;
            // 
            // dgcPeso
            // 
            this.dgcPeso.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPeso.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcPeso.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPeso.HeaderText = "CAT_PESO";
            this.dgcPeso.Increment = 1D;
            this.dgcPeso.Name = "dgcPeso";
            this.dgcPeso.ReadOnly = true;
            this.dgcPeso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPeso.Width = 80;
            // 
            // dgcReferencia
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcReferencia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcReferencia.HeaderText = "CAT_REFERENCIA";
            this.dgcReferencia.Name = "dgcReferencia";
            this.dgcReferencia.ReadOnly = true;
            this.dgcReferencia.Width = 80;
            // 
            // dgcEAN
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcEAN.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcEAN.HeaderText = "CAT_EAN13";
            this.dgcEAN.Name = "dgcEAN";
            this.dgcEAN.ReadOnly = true;
            this.dgcEAN.Width = 120;
            // 
            // dgcUPC
            // 
            this.dgcUPC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcUPC.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcUPC.HeaderText = "CAT_UPC";
            this.dgcUPC.Name = "dgcUPC";
            this.dgcUPC.ReadOnly = true;
            // 
            // default_on
            // 
            this.default_on.HeaderText = "CAT_DEFECTO";
            this.default_on.Name = "default_on";
            this.default_on.ReadOnly = true;
            this.default_on.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.default_on.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // chPrecioMayor
            // 
            this.chPrecioMayor.HeaderText = "chPrecioMayor";
            this.chPrecioMayor.Name = "chPrecioMayor";
            this.chPrecioMayor.Visible = false;
            // 
            // chImpactoPrecio
            // 
            this.chImpactoPrecio.HeaderText = "chImpactoPrecio";
            this.chImpactoPrecio.Name = "chImpactoPrecio";
            this.chImpactoPrecio.Visible = false;
            // 
            // chImpactoPeso
            // 
            this.chImpactoPeso.HeaderText = "chImpactoPeso";
            this.chImpactoPeso.Name = "chImpactoPeso";
            this.chImpactoPeso.Visible = false;
            // 
            // tbpFuncionalidades
            // 
            this.tbpFuncionalidades.Controls.Add(this.btnGuradarCambiosCaracteristicas);
            this.tbpFuncionalidades.Controls.Add(this.dgvCaracteristicas);
            this.tbpFuncionalidades.Location = new System.Drawing.Point(3, 43);
            this.tbpFuncionalidades.Name = "tbpFuncionalidades";
            this.tbpFuncionalidades.Size = new System.Drawing.Size(944, 520);
            this.tbpFuncionalidades.TabIndex = 11;
            this.tbpFuncionalidades.Text = "PRI_CARACTERISTICAS";
            // 
            // btnGuradarCambiosCaracteristicas
            // 
            this.btnGuradarCambiosCaracteristicas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuradarCambiosCaracteristicas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuradarCambiosCaracteristicas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuradarCambiosCaracteristicas.Location = new System.Drawing.Point(834, 379);
            this.btnGuradarCambiosCaracteristicas.Name = "btnGuradarCambiosCaracteristicas";
            this.btnGuradarCambiosCaracteristicas.Size = new System.Drawing.Size(100, 36);
            this.btnGuradarCambiosCaracteristicas.TabIndex = 75;
            this.btnGuradarCambiosCaracteristicas.Text = "CAT_GUARDAR";
            this.btnGuradarCambiosCaracteristicas.UseVisualStyleBackColor = true;
            this.btnGuradarCambiosCaracteristicas.Click += new System.EventHandler(this.btnGuradarCambiosCaracteristicas_Click);
            // 
            // dgvCaracteristicas
            // 
            this.dgvCaracteristicas.AllowUserToAddRows = false;
            this.dgvCaracteristicas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCaracteristicas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCaracteristicas.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvCaracteristicas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCaracteristicas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_feature,
            this.name,
            this.combo_value,
            this.value,
            this.id_feature_value,
            this.id_product});
            this.dgvCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.dgvCaracteristicas.Name = "dgvCaracteristicas";
            this.dgvCaracteristicas.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCaracteristicas.RowTemplate.Height = 40;
            this.dgvCaracteristicas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaracteristicas.Size = new System.Drawing.Size(934, 373);
            this.dgvCaracteristicas.TabIndex = 74;
            this.dgvCaracteristicas.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCaracteristicas_CellBeginEdit);
            this.dgvCaracteristicas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCaracteristicas_CellEndEdit);
            this.dgvCaracteristicas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCaracteristicas_CellFormatting);
            // 
            // id_feature
            // 
            this.id_feature.DataPropertyName = "id_feature";
            this.id_feature.HeaderText = "COM_ID";
            this.id_feature.Name = "id_feature";
            this.id_feature.ReadOnly = true;
            this.id_feature.Visible = false;
            this.id_feature.Width = 73;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.DataPropertyName = "name";
            this.name.FillWeight = 1F;
            this.name.HeaderText = "CAT_CARACTERISTICA";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // combo_value
            // 
            this.combo_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.combo_value.FillWeight = 1F;
            this.combo_value.HeaderText = "CAT_VALOR_PREDEFINIDO";
            this.combo_value.Name = "combo_value";
            this.combo_value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // value
            // 
            this.value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.value.DataPropertyName = "value";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.value.DefaultCellStyle = dataGridViewCellStyle10;
            this.value.FillWeight = 1F;
            this.value.HeaderText = "CAT_VALOR_PERSONALIZADO";
            this.value.Name = "value";
            // 
            // id_feature_value
            // 
            this.id_feature_value.DataPropertyName = "id_feature_value";
            this.id_feature_value.HeaderText = "COM_ID_FEATURE_VALUE";
            this.id_feature_value.Name = "id_feature_value";
            this.id_feature_value.Visible = false;
            this.id_feature_value.Width = 170;
            // 
            // id_product
            // 
            this.id_product.DataPropertyName = "id_product";
            this.id_product.HeaderText = "COM_ID_PRODUCT";
            this.id_product.Name = "id_product";
            this.id_product.Visible = false;
            this.id_product.Width = 132;
            // 
            // tbpCantidadAlmacenes
            // 
            this.tbpCantidadAlmacenes.Controls.Add(this.chkTrasladarDescuentos);
            this.tbpCantidadAlmacenes.Controls.Add(this.btnRecargarFilas);
            this.tbpCantidadAlmacenes.Controls.Add(this.chkPrevisualizar);
            this.tbpCantidadAlmacenes.Controls.Add(this.chkVaciar);
            this.tbpCantidadAlmacenes.Controls.Add(this.lblEtiquetado);
            this.tbpCantidadAlmacenes.Controls.Add(this.ComboBoxEx2);
            this.tbpCantidadAlmacenes.Controls.Add(this.btnAEtiquetas2);
            this.tbpCantidadAlmacenes.Controls.Add(this.btnAEtiquetas1);
            this.tbpCantidadAlmacenes.Controls.Add(this.chkSeleccionaTodos);
            this.tbpCantidadAlmacenes.Controls.Add(this.lblAlmacenInicial);
            this.tbpCantidadAlmacenes.Controls.Add(this.cmbAlmacenInicial);
            this.tbpCantidadAlmacenes.Controls.Add(this.warningBox2);
            this.tbpCantidadAlmacenes.Controls.Add(this.warningBox1);
            this.tbpCantidadAlmacenes.Controls.Add(this.btnDesglosar);
            this.tbpCantidadAlmacenes.Controls.Add(this.trvAlmacenes);
            this.tbpCantidadAlmacenes.Controls.Add(this.chkAlmacenar);
            this.tbpCantidadAlmacenes.Controls.Add(this.chkGestionAvanzadaStock);
            this.tbpCantidadAlmacenes.Controls.Add(this.dgvCantidades);
            this.tbpCantidadAlmacenes.Location = new System.Drawing.Point(4, 50);
            this.tbpCantidadAlmacenes.Name = "tbpCantidadAlmacenes";
            this.tbpCantidadAlmacenes.Size = new System.Drawing.Size(942, 512);
            this.tbpCantidadAlmacenes.TabIndex = 11;
            this.tbpCantidadAlmacenes.Text = "CAT_ALMACEN_CANTIDADES";
            // 
            // chkTrasladarDescuentos
            // 
            this.chkTrasladarDescuentos.AutoSize = true;
            this.chkTrasladarDescuentos.BackColor = System.Drawing.Color.Transparent;
            this.chkTrasladarDescuentos.Checked = true;
            this.chkTrasladarDescuentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrasladarDescuentos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrasladarDescuentos.Location = new System.Drawing.Point(3, 389);
            this.chkTrasladarDescuentos.Name = "chkTrasladarDescuentos";
            this.chkTrasladarDescuentos.Size = new System.Drawing.Size(212, 19);
            this.chkTrasladarDescuentos.TabIndex = 87;
            this.chkTrasladarDescuentos.Text = "CHK_TRASLADAR_DESCUENTOS";
            this.chkTrasladarDescuentos.UseVisualStyleBackColor = false;
            // 
            // btnRecargarFilas
            // 
            this.btnRecargarFilas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecargarFilas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecargarFilas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecargarFilas.Location = new System.Drawing.Point(311, 6);
            this.btnRecargarFilas.Name = "btnRecargarFilas";
            this.btnRecargarFilas.Size = new System.Drawing.Size(122, 36);
            this.btnRecargarFilas.TabIndex = 86;
            this.btnRecargarFilas.Text = "CAT_RECARGA_FILAS";
            this.btnRecargarFilas.UseVisualStyleBackColor = true;
            this.btnRecargarFilas.Click += new System.EventHandler(this.btnRecargarFilas_Click);
            // 
            // chkPrevisualizar
            // 
            this.chkPrevisualizar.AutoSize = true;
            this.chkPrevisualizar.BackColor = System.Drawing.Color.Transparent;
            this.chkPrevisualizar.Checked = true;
            this.chkPrevisualizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrevisualizar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrevisualizar.Location = new System.Drawing.Point(295, 366);
            this.chkPrevisualizar.Name = "chkPrevisualizar";
            this.chkPrevisualizar.Size = new System.Drawing.Size(148, 19);
            this.chkPrevisualizar.TabIndex = 85;
            this.chkPrevisualizar.Text = "CHK_PREVISUALIZAR";
            this.chkPrevisualizar.UseVisualStyleBackColor = false;
            // 
            // chkVaciar
            // 
            this.chkVaciar.AutoSize = true;
            this.chkVaciar.BackColor = System.Drawing.Color.Transparent;
            this.chkVaciar.Checked = true;
            this.chkVaciar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVaciar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVaciar.Location = new System.Drawing.Point(3, 366);
            this.chkVaciar.Name = "chkVaciar";
            this.chkVaciar.Size = new System.Drawing.Size(181, 19);
            this.chkVaciar.TabIndex = 84;
            this.chkVaciar.Text = "CHK_ELIMINAR_ETIQUETAS";
            this.chkVaciar.UseVisualStyleBackColor = false;
            this.chkVaciar.CheckedChanged += new System.EventHandler(this.chkVaciar_CheckedChanged);
            // 
            // lblEtiquetado
            // 
            this.lblEtiquetado.AutoSize = true;
            this.lblEtiquetado.Location = new System.Drawing.Point(93, 273);
            this.lblEtiquetado.Name = "lblEtiquetado";
            this.lblEtiquetado.Size = new System.Drawing.Size(132, 13);
            this.lblEtiquetado.TabIndex = 83;
            this.lblEtiquetado.Text = "CAT_ESTILO_ETIQUETA";
            // 
            // ComboBoxEx2
            // 
            this.ComboBoxEx2.DisplayMember = "Text";
            this.ComboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx2.FormattingEnabled = true;
            this.ComboBoxEx2.ItemHeight = 15;
            this.ComboBoxEx2.Items.AddRange(new object[] {
            this.ComboItem1,
            this.ComboItem2,
            this.ComboItem3,
            this.ComboItem4,
            this.ComboItem5,
            this.ComboItem6,
            this.ComboItem7,
            this.ComboItem8,
            this.ComboItem9,
            this.ComboItem10,
            this.ComboItem11,
            this.ComboItem12,
            this.ComboItem13,
            this.ComboItem14,
            this.ComboItem15,
            this.ComboItem16,
            this.ComboItem17,
            this.ComboItem18,
            this.ComboItem19});
            this.ComboBoxEx2.Location = new System.Drawing.Point(205, 268);
            this.ComboBoxEx2.Name = "ComboBoxEx2";
            this.ComboBoxEx2.Size = new System.Drawing.Size(365, 21);
            this.ComboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.ComboBoxEx2.TabIndex = 82;
            this.ComboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEx2_SelectedIndexChanged);
            // 
            // btnAEtiquetas2
            // 
            this.btnAEtiquetas2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAEtiquetas2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAEtiquetas2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAEtiquetas2.Location = new System.Drawing.Point(295, 295);
            this.btnAEtiquetas2.Name = "btnAEtiquetas2";
            this.btnAEtiquetas2.Size = new System.Drawing.Size(275, 62);
            this.btnAEtiquetas2.TabIndex = 81;
            this.btnAEtiquetas2.Text = "CAT_ETIQUETA_BOTON2";
            this.btnAEtiquetas2.UseVisualStyleBackColor = true;
            this.btnAEtiquetas2.Click += new System.EventHandler(this.btnAEtiquetas2_Click);
            // 
            // btnAEtiquetas1
            // 
            this.btnAEtiquetas1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAEtiquetas1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAEtiquetas1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAEtiquetas1.Location = new System.Drawing.Point(3, 295);
            this.btnAEtiquetas1.Name = "btnAEtiquetas1";
            this.btnAEtiquetas1.Size = new System.Drawing.Size(275, 62);
            this.btnAEtiquetas1.TabIndex = 80;
            this.btnAEtiquetas1.Text = "CAT_ETIQUETA_BOTON1";
            this.btnAEtiquetas1.UseVisualStyleBackColor = true;
            this.btnAEtiquetas1.Click += new System.EventHandler(this.btnAEtiquetas1_Click);
            // 
            // chkSeleccionaTodos
            // 
            this.chkSeleccionaTodos.AutoSize = true;
            this.chkSeleccionaTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkSeleccionaTodos.Location = new System.Drawing.Point(758, 25);
            this.chkSeleccionaTodos.Name = "chkSeleccionaTodos";
            this.chkSeleccionaTodos.Size = new System.Drawing.Size(172, 17);
            this.chkSeleccionaTodos.TabIndex = 79;
            this.chkSeleccionaTodos.Text = "CAT_SELECCIONAR_TODOS";
            this.chkSeleccionaTodos.UseVisualStyleBackColor = false;
            this.chkSeleccionaTodos.Visible = false;
            this.chkSeleccionaTodos.CheckedChanged += new System.EventHandler(this.chkSeleccionaTodos_CheckedChanged);
            this.chkSeleccionaTodos.Click += new System.EventHandler(this.chkSeleccionaTodas_Click);
            // 
            // lblAlmacenInicial
            // 
            this.lblAlmacenInicial.AutoSize = true;
            this.lblAlmacenInicial.Location = new System.Drawing.Point(648, 366);
            this.lblAlmacenInicial.Name = "lblAlmacenInicial";
            this.lblAlmacenInicial.Size = new System.Drawing.Size(128, 13);
            this.lblAlmacenInicial.TabIndex = 78;
            this.lblAlmacenInicial.Text = "CAT_ALMACEN_INICIAL";
            // 
            // cmbAlmacenInicial
            // 
            this.cmbAlmacenInicial.FormattingEnabled = true;
            this.cmbAlmacenInicial.Location = new System.Drawing.Point(651, 382);
            this.cmbAlmacenInicial.Name = "cmbAlmacenInicial";
            this.cmbAlmacenInicial.Size = new System.Drawing.Size(209, 21);
            this.cmbAlmacenInicial.TabIndex = 77;
            // 
            // warningBox2
            // 
            this.warningBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.warningBox2.CloseButtonVisible = false;
            this.warningBox2.Image = ((System.Drawing.Image)(resources.GetObject("warningBox2.Image")));
            this.warningBox2.Location = new System.Drawing.Point(3, 414);
            this.warningBox2.Name = "warningBox2";
            this.warningBox2.OptionsButtonVisible = false;
            this.warningBox2.Size = new System.Drawing.Size(567, 98);
            this.warningBox2.TabIndex = 76;
            this.warningBox2.Text = "CAT_WARNING4";
            this.warningBox2.WordWrap = true;
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(588, 414);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(342, 98);
            this.warningBox1.TabIndex = 75;
            this.warningBox1.Text = "CAT_WARNING5";
            this.warningBox1.Visible = false;
            this.warningBox1.WordWrap = true;
            // 
            // btnDesglosar
            // 
            this.btnDesglosar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDesglosar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesglosar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesglosar.Location = new System.Drawing.Point(439, 6);
            this.btnDesglosar.Name = "btnDesglosar";
            this.btnDesglosar.Size = new System.Drawing.Size(131, 36);
            this.btnDesglosar.TabIndex = 74;
            this.btnDesglosar.Text = "CAT_DESGLOSAR";
            this.btnDesglosar.UseVisualStyleBackColor = true;
            this.btnDesglosar.Visible = false;
            this.btnDesglosar.Click += new System.EventHandler(this.btnDesglosar_Click);
            // 
            // trvAlmacenes
            // 
            this.trvAlmacenes.CheckBoxes = true;
            this.trvAlmacenes.Location = new System.Drawing.Point(588, 48);
            this.trvAlmacenes.Name = "trvAlmacenes";
            this.trvAlmacenes.Size = new System.Drawing.Size(342, 309);
            this.trvAlmacenes.TabIndex = 24;
            this.trvAlmacenes.Visible = false;
            this.trvAlmacenes.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvAlmacenes_AfterCheck);
            this.trvAlmacenes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvAlmacenes_AfterSelect);
            // 
            // chkAlmacenar
            // 
            this.chkAlmacenar.AutoSize = true;
            this.chkAlmacenar.BackColor = System.Drawing.Color.Transparent;
            this.chkAlmacenar.Location = new System.Drawing.Point(588, 25);
            this.chkAlmacenar.Name = "chkAlmacenar";
            this.chkAlmacenar.Size = new System.Drawing.Size(119, 17);
            this.chkAlmacenar.TabIndex = 23;
            this.chkAlmacenar.Text = "CAT_ALMACENAR";
            this.chkAlmacenar.UseVisualStyleBackColor = false;
            this.chkAlmacenar.Visible = false;
            this.chkAlmacenar.CheckedChanged += new System.EventHandler(this.chkAlmacenar_CheckedChanged);
            // 
            // chkGestionAvanzadaStock
            // 
            this.chkGestionAvanzadaStock.AutoSize = true;
            this.chkGestionAvanzadaStock.BackColor = System.Drawing.Color.Transparent;
            this.chkGestionAvanzadaStock.Location = new System.Drawing.Point(3, 25);
            this.chkGestionAvanzadaStock.Name = "chkGestionAvanzadaStock";
            this.chkGestionAvanzadaStock.Size = new System.Drawing.Size(207, 17);
            this.chkGestionAvanzadaStock.TabIndex = 22;
            this.chkGestionAvanzadaStock.Text = "CAT_GESTION_AVANZADA_STOCK";
            this.chkGestionAvanzadaStock.UseVisualStyleBackColor = false;
            this.chkGestionAvanzadaStock.CheckedChanged += new System.EventHandler(this.chkGestionAvanzadaStock_CheckedChanged);
            // 
            // dgvCantidades
            // 
            this.dgvCantidades.AllowUserToAddRows = false;
            this.dgvCantidades.AllowUserToDeleteRows = false;
            this.dgvCantidades.AllowUserToResizeColumns = false;
            this.dgvCantidades.AllowUserToResizeRows = false;
            this.dgvCantidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCantidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcProducto,
            this.dgcCantidad,
            this.dgcStockMinimo,
            this.dgcStockMaximo,
            this.dgcUbicacion});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCantidades.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCantidades.Location = new System.Drawing.Point(3, 48);
            this.dgvCantidades.Name = "dgvCantidades";
            this.dgvCantidades.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCantidades.Size = new System.Drawing.Size(567, 208);
            this.dgvCantidades.TabIndex = 21;
            this.dgvCantidades.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCantidades_CellEndEdit);
            // 
            // dgcProducto
            // 
            this.dgcProducto.HeaderText = "CAT_PRODUCTO";
            this.dgcProducto.Name = "dgcProducto";
            this.dgcProducto.ReadOnly = true;
            this.dgcProducto.Width = 250;
            // 
            // dgcCantidad
            // 
            this.dgcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCantidad.HeaderText = "CAT_QUANTITY";
            this.dgcCantidad.Name = "dgcCantidad";
            // 
            // dgcStockMinimo
            // 
            this.dgcStockMinimo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcStockMinimo.HeaderText = "CAT_STOCK_MINIMO";
            this.dgcStockMinimo.Name = "dgcStockMinimo";
            // 
            // dgcStockMaximo
            // 
            this.dgcStockMaximo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcStockMaximo.HeaderText = "CAT_STOCK_MAXIMO";
            this.dgcStockMaximo.Name = "dgcStockMaximo";
            // 
            // dgcUbicacion
            // 
            this.dgcUbicacion.HeaderText = "CAT_UBICACION";
            this.dgcUbicacion.Name = "dgcUbicacion";
            // 
            // tbpInnova
            // 
            this.tbpInnova.Controls.Add(this.chkComponente);
            this.tbpInnova.Controls.Add(this.chkAlert);
            this.tbpInnova.Controls.Add(this.chkTrackingEcologico);
            this.tbpInnova.Location = new System.Drawing.Point(4, 50);
            this.tbpInnova.Name = "tbpInnova";
            this.tbpInnova.Size = new System.Drawing.Size(942, 512);
            this.tbpInnova.TabIndex = 12;
            this.tbpInnova.Text = "VALVAVAN";
            this.tbpInnova.Click += new System.EventHandler(this.tbpInnova_Click);
            // 
            // chkComponente
            // 
            this.chkComponente.AutoSize = true;
            this.chkComponente.Location = new System.Drawing.Point(22, 68);
            this.chkComponente.Name = "chkComponente";
            this.chkComponente.Size = new System.Drawing.Size(102, 17);
            this.chkComponente.TabIndex = 0;
            this.chkComponente.Text = "COMPONENTE";
            this.chkComponente.UseVisualStyleBackColor = true;
            this.chkComponente.Visible = false;
            this.chkComponente.Click += new System.EventHandler(this.tbpInnova_Click);
            // 
            // chkAlert
            // 
            this.chkAlert.AutoSize = true;
            this.chkAlert.Location = new System.Drawing.Point(22, 45);
            this.chkAlert.Name = "chkAlert";
            this.chkAlert.Size = new System.Drawing.Size(164, 17);
            this.chkAlert.TabIndex = 0;
            this.chkAlert.Text = "SOCK_MOVEMENT_ALERT";
            this.chkAlert.UseVisualStyleBackColor = true;
            this.chkAlert.Click += new System.EventHandler(this.tbpInnova_Click);
            // 
            // chkTrackingEcologico
            // 
            this.chkTrackingEcologico.AutoSize = true;
            this.chkTrackingEcologico.Location = new System.Drawing.Point(22, 22);
            this.chkTrackingEcologico.Name = "chkTrackingEcologico";
            this.chkTrackingEcologico.Size = new System.Drawing.Size(140, 17);
            this.chkTrackingEcologico.TabIndex = 0;
            this.chkTrackingEcologico.Text = "TRACKING_PRODUCT";
            this.chkTrackingEcologico.UseVisualStyleBackColor = true;
            this.chkTrackingEcologico.CheckedChanged += new System.EventHandler(this.chkTrackingEcologico_CheckedChanged);
            this.chkTrackingEcologico.Click += new System.EventHandler(this.tbpInnova_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // frmModalCrearProductoNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 668);
            this.Controls.Add(this.mshFormulario);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmModalCrearProductoNew";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "CAT_NUEVO_PRODUCTO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalCrearProducto_FormClosing);
            this.Load += new System.EventHandler(this.frmModalCrearProducto_Load);
            this.Shown += new System.EventHandler(this.frmModalCrearProducto_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpDescripcionSEO.ResumeLayout(false);
            this.tbpDescripcionSEO.PerformLayout();
            this.tbpInfo.ResumeLayout(false);
            this.tbpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.precio_con_iva_tienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.precio_sin_iva_tienda)).EndInit();
            this.gbxFechas.ResumeLayout(false);
            this.gbxFechas.PerformLayout();
            this.ToolStrip6.ResumeLayout(false);
            this.ToolStrip6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProveedor)).EndInit();
            this.gbxOpciones.ResumeLayout(false);
            this.gbxOpciones.PerformLayout();
            this.tbpAsociaciones.ResumeLayout(false);
            this.tbpAsociaciones.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlFabricante.ResumeLayout(false);
            this.pnlCategoriaDefecto.ResumeLayout(false);
            this.tbpTransporte.ResumeLayout(false);
            this.tbpTransporte.PerformLayout();
            this.tbpImagenes.ResumeLayout(false);
            this.tbpImagenes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlIdiomaInscripcion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImagenes)).EndInit();
            this.tbpCombinaciones.ResumeLayout(false);
            this.tbpCombinaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).EndInit();
            this.tbpFuncionalidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaracteristicas)).EndInit();
            this.tbpCantidadAlmacenes.ResumeLayout(false);
            this.tbpCantidadAlmacenes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCantidades)).EndInit();
            this.tbpInnova.ResumeLayout(false);
            this.tbpInnova.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
