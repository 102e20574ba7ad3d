/*
 * Implements a modal Windows Forms dialog for creating or editing a catalogue product. The product
 * is saved to one or more shops. Which constructor is called sets the mode. The one without an id
 * prepares an empty form. The one taking an id switches to edit mode, loads the product's extra
 * flags and hides the associations, warehouse quantities, transport and images tabs. Both
 * constructors load the template, translate the form, create the list of combinations to delete
 * and work out the target shops. The shops come from an explicit argument, the TPV configuration
 * or the saved settings, in that order. The shop string is split on commas into a list, and more
 * than one shop raises the multi-shop flag. addCategory walks the category tree recursively. For
 * every checked node it appends an entry holding the node's Tag as the category id, plus the next
 * position for that category and product, to the product's category list.
 */
using DevComponents.DotNetBar;
using HtmlAgilityPack;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using Nevron.UI.WinForm.Controls;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using static ValvaVan.Controller.Productos.Cean;
using TreeView = System.Windows.Forms.TreeView;

namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// Clase para la creación y edición de productos
    /// </summary>
    public partial class frmModalCrearProductoNew : FormBase
    {
        #region ATRIBUTOS
        /// <summary>
        /// Declared static, so the value is shared by every open instance of this form, not held
        /// per window.
        /// </summary>
        private static object dropdownValueCharacteristic;
        /// <summary>
        /// Static like the field above, so opening a second instance of the form sees the same
        /// object.
        /// </summary>
        private static object textboxValueCharacteristic;
        /// <summary>
        /// Static string shared across all instances of the form rather than stored per window.
        /// </summary>
        private static string id_temporal_producto;
        /// <summary>
        /// Starts as true before either constructor runs; nothing in the constructors changes it.
        /// </summary>
        private bool cancelado = true;
        /// <summary>
        /// Stays false in create mode; only the constructor that receives a product id sets it to
        /// true.
        /// </summary>
        private bool blUpdate = false;
        private bool blPrecio = false;
        private bool blPrecioTienda = false;
        /// <summary>
        /// Set to true by either constructor when the selected shop string contains a comma, which
        /// means more than one shop is targeted.
        /// </summary>
        private bool bl_all_shops = false;
        /// <summary>
        /// Raised only at the end of the edit constructor, alongside blUpdate, so both flags are
        /// true when a product id was supplied.
        /// </summary>
        private bool productExists = false;
        // Variables para los impuestos
        private decimal dblTax = 0;
        /// <summary>
        /// The tax and price fields below all start at zero; the constructors do not assign them.
        /// </summary>
        private decimal dblPrecioIva = 0;
        /// <summary>
        /// Zero until assigned; paired with the price-with-tax field above.
        /// </summary>
        private decimal dblPrecioSinIva = 0;
        /// <summary>
        /// Per-shop price without tax, zero until assigned; see the precio_sin_iva_tienda control.
        /// </summary>
        private decimal dblPrecioSinIvaTienda = 0;
        /// <summary>
        /// Per-shop price with tax, zero until assigned; see the precio_con_iva_tienda control.
        /// </summary>
        private decimal dblPrecioConIvaTienda = 0;
        //Listas de las combinaciones a crear y a eliminar
        private List<CCombinacion> lstCombinaciones;
        /// <summary>
        /// Both constructors create this list empty, so combinations marked for removal can be
        /// added without a null check.
        /// </summary>
        private List<CCombinacion> lstCombinacionesEliminar;
        //Tiendas en las que actualizaremos los datos del producto
        private List<string> tiendas;

        /// <summary>
        /// Initialised empty at field declaration, before any constructor body runs.
        /// </summary>
        private List<ps_image_langDTO> lstInscripcionActual = new List<ps_image_langDTO>();

        //Sección de los controllers
        private ps_productDAO mainController = new ps_productDAO();
        /// <summary>
        /// All controller and DAO fields in this block are created by field initialisers. These run
        /// before the constructor body, so each form instance gets its own objects before
        /// InitializeComponent is called.
        /// </summary>
        private CCaracteristicas obCaracteristicas = new CCaracteristicas();

        /// <summary>
        /// Written with the full namespace, which names the pedidos controller type exactly even
        /// though several controller namespaces are imported.
        /// </summary>
        private ValvaVan.Controller.Pedidos.CPedido obPedido = new ValvaVan.Controller.Pedidos.CPedido();
        /// <summary>
        /// Fully qualified in the same way as the field above, pointing at the stock controller in
        /// the Productos namespace.
        /// </summary>
        private ValvaVan.Controller.Productos.CStock obStock = new ValvaVan.Controller.Productos.CStock();
        /// <summary>
        /// The file also imports Cean's static members with using static, so its nested or static
        /// members can be used without the class prefix.
        /// </summary>
        private Cean obEan = new Cean();
        private CConfiguration obConfiguration = new CConfiguration();
        private ps_idx_product_extra_infoDAO obIdx_Product_Extra_Info_DAO = new ps_idx_product_extra_infoDAO();
        /// <summary>
        /// Starts as an empty DTO. The edit constructor replaces it with the stored record for the
        /// product, or with a fresh DTO whose three flags are false.
        /// </summary>
        private ps_idx_product_extra_infoDTO obIdx_Product_Extra_InfoDTO = new ps_idx_product_extra_infoDTO();
        
        /// <summary>
        /// Generic language helper typed with the image-language DTO.
        /// </summary>
        private CLang<ps_image_langDTO> obImageLang = new CLang<ps_image_langDTO>();
        /// <summary>
        /// The same generic helper typed with the product-language DTO.
        /// </summary>
        private CLang<ps_product_langDTO> obLang = new CLang<ps_product_langDTO>();
        /// <summary>
        /// addCategory appends to this object's lstCategoryProduct. It also reads
        /// obProductDTO.Id_product to compute each category position, so that id must be set before
        /// the tree is walked.
        /// </summary>
        private CProducto obProducto = new CProducto();
        private ps_innova_stock_control obStockControl = new ps_innova_stock_control();
        private ps_idx_fabricacionDAO obFabricacionDAO = new ps_idx_fabricacionDAO();
        private CXml obXml = new CXml();
        /// <summary>
        /// Assigned only by the edit constructor from its strId argument; it stays null when a new
        /// product is being created.
        /// </summary>
        private string strIdProducto;
        private string repor;
        /// <summary>
        /// Static, so a single thread reference is shared across all instances of the form.
        /// </summary>
        private static Thread t;
        private DataTable tb5;
        /// <summary>
        /// Comma-separated shop ids, for example "1,3"; both constructors split it into the tiendas
        /// list and test it for a comma.
        /// </summary>
        private string tiendas_seleccionadas;
        /// <summary>
        /// Set from the saved language setting in the edit constructor only.
        /// </summary>
        private string strLenguajeActual;

        /// <summary>
        /// Flag para determinar si es TPV o Distribuidor.
        /// </summary>
        private bool blTPV = true;

        #endregion

        #region CONTROLES
        /// <summary>
        /// Container for components created by the designer code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private Nevron.UI.WinForm.Controls.NTabPage tbpDescripcionSEO;
        private System.Windows.Forms.Label lblNombreProducto;
        private System.Windows.Forms.TextBox txtNombreProducto;
        private System.Windows.Forms.Label lblIdioma;
        private System.Windows.Forms.ComboBox cmbLang;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcion;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcionCorta;
        private System.Windows.Forms.Label lblDescripcionCorta;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtUrlAmigable;
        private System.Windows.Forms.Label lblUrlAmigable;
        private System.Windows.Forms.TextBox txtMetaTitulo;
        private System.Windows.Forms.Label lblMetaTitulo;
        private System.Windows.Forms.TextBox txtMetaDescripcion;
        private System.Windows.Forms.Label lblMetaDescripción;
        private System.Windows.Forms.TextBox txtMetaPalabras;
        private System.Windows.Forms.Label lblMetaPalabras;
        private Nevron.UI.WinForm.Controls.NTabPage tbpInfo;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblEanJan;
        private System.Windows.Forms.TextBox txtEan13;
        private System.Windows.Forms.Label lblUpc;
        private System.Windows.Forms.TextBox txtUpc;
        private System.Windows.Forms.Label lblEstadoProducto;
        private System.Windows.Forms.ComboBox cmbEstadoProducto;
        private System.Windows.Forms.Label lblVisibleEn;
        private System.Windows.Forms.ComboBox cmbVisibleEn;
        private System.Windows.Forms.GroupBox gbxOpciones;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private System.Windows.Forms.CheckBox chkMostrarPrecio;
        private System.Windows.Forms.CheckBox chkSoloInternet;
        private System.Windows.Forms.CheckBox chkDisponibleCompra;
        private System.Windows.Forms.Label lblPvpIva;
        private System.Windows.Forms.Label lblPvpSinIva;
        private System.Windows.Forms.Label lblPrecioCompra;
        private System.Windows.Forms.TextBox txtUnidad;
        private System.Windows.Forms.Label lblEPor;
        private System.Windows.Forms.TextBox txtPrecioUnitario;
        private System.Windows.Forms.Label lblPrecioUnitario;
        private System.Windows.Forms.Label lblImpuesto;
        private System.Windows.Forms.ComboBox cmbImpuesto;
        private System.Windows.Forms.CheckBox chkEnRebajas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpAsociaciones;
        /// <summary>
        /// Category tree; addCategory reads each node's Checked state and uses its Tag, converted
        /// with ToString, as the category id.
        /// </summary>
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Label lblCategorias;
        private System.Windows.Forms.Label lblFabricante;
        private System.Windows.Forms.Panel pnlFabricante;
        private System.Windows.Forms.ComboBox cmbFabricante;
        private System.Windows.Forms.Label lblCategoriaDefecto;
        private System.Windows.Forms.Panel pnlCategoriaDefecto;
        private System.Windows.Forms.ComboBox cmbCategoriaDefecto;
        private Nevron.UI.WinForm.Controls.NTabPage tbpTransporte;
        /// <summary>
        /// Carrier tree on the transport tab, which the edit constructor hides.
        /// </summary>
        private System.Windows.Forms.TreeView trvTransportistas;
        private System.Windows.Forms.Label lblTransportista;
        private System.Windows.Forms.TextBox txtPeso;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.TextBox txtProfundo;
        private System.Windows.Forms.Label lblProfundidad;
        private System.Windows.Forms.TextBox txtAlto;
        private System.Windows.Forms.Label lblAlto;
        private System.Windows.Forms.TextBox txtAncho;
        private System.Windows.Forms.Label lblAncho;
        private System.Windows.Forms.TextBox txtCosteAdicional;
        private System.Windows.Forms.Label lblCosteAdicional;
        private Nevron.UI.WinForm.Controls.NTabPage tbpImagenes;
        private System.Windows.Forms.Button btnSeleccionarImagen;
        private System.Windows.Forms.Label lblInscripcion;
        private System.Windows.Forms.Panel pnlInscripcion;
        private System.Windows.Forms.TextBox txtInscripcion;
        private System.Windows.Forms.DataGridView dgvImagenes;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCombinaciones;
        private System.Windows.Forms.DataGridView dgvCombinaciones;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCantidadAlmacenes;
        /// <summary>
        /// Warehouse tree on the quantities tab, which is hidden in edit mode.
        /// </summary>
        private System.Windows.Forms.TreeView trvAlmacenes;
        private System.Windows.Forms.CheckBox chkAlmacenar;
        private System.Windows.Forms.CheckBox chkGestionAvanzadaStock;
        private System.Windows.Forms.DataGridView dgvCantidades;
        private System.Windows.Forms.Label lblIdiomaInscripcion;
        private System.Windows.Forms.Panel pnlIdiomaInscripcion;
        private System.Windows.Forms.ComboBox cmbIdiomaInscripcion;
        private System.Windows.Forms.Button btnEditarCombinaciones;
        private System.Windows.Forms.Button btnGenerarCombinaciones;
        private System.Windows.Forms.OpenFileDialog ofdImagen;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.NumericUpDown nudPrecioIva;
        private System.Windows.Forms.NumericUpDown nudPrecio;
        private System.Windows.Forms.Button btnBorrarCombinacion;
        private System.Windows.Forms.NumericUpDown nudPrecioProveedor;
        private System.Windows.Forms.TextBox txtAvailableNow;
        private System.Windows.Forms.Label lblTextoSiEstaDisponible;
        private System.Windows.Forms.TextBox txtAvailableLater;
        private System.Windows.Forms.Label lblTextoSiNoEstaDisponible;
        private System.Windows.Forms.Button btnRestaurarSeleccion;
        private System.Windows.Forms.Button btnNingunaCategoría;
        private System.Windows.Forms.Button btnTodasCategorias;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnUrlAmigable;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach this tooltip.
        /// </summary>
        public System.Windows.Forms.ToolTip ttlAyuda;
        private System.Windows.Forms.Button btnActualizarLeyendas;
        private System.Windows.Forms.Button btnImpuestos;
        private System.Windows.Forms.Label lblPosicionActualizar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbPosicionActualizar;
        private System.Windows.Forms.Button btnDesglosar;
        private DevComponents.DotNetBar.PanelEx vUpc;
        private DevComponents.DotNetBar.PanelEx vEan13;
        private DevComponents.DotNetBar.PanelEx vReferencia;
        private DevComponents.DotNetBar.PanelEx vFabricante;
        private DevComponents.DotNetBar.PanelEx vCosteAdicional;
        private DevComponents.DotNetBar.PanelEx vPeso;
        private DevComponents.DotNetBar.PanelEx vProfundidad;
        private DevComponents.DotNetBar.PanelEx vAlto;
        private DevComponents.DotNetBar.PanelEx vAncho;
        private DevComponents.DotNetBar.Controls.WarningBox wbTodasLasTiendas;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox2;
        private System.Windows.Forms.Button btnCombinacionDefecto;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox3;
        private System.Windows.Forms.Button btnGenerarPlantilla;
        private System.Windows.Forms.Button btnCreaCodigoBarras;
        private System.Windows.Forms.ToolTip toolTipAleatorio;
        private System.Windows.Forms.ToolTip toolTipCreaCodigoBarras;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox4;
        private System.Windows.Forms.Label lblAlmacenInicial;
        /// <summary>
        /// Initial warehouse selector; the edit constructor hides it and its label.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAlmacenInicial;
        private System.Windows.Forms.CheckBox chkSeleccionaTodos;
        private System.Windows.Forms.Button btnEan13Aleatorio;
        private System.Windows.Forms.Button btnAEtiquetas1;
        private System.Windows.Forms.Button btnAEtiquetas2;
        private System.Windows.Forms.Button btnCopiarReferencia;
        private System.Windows.Forms.Label lblEtiquetado;
        internal DevComponents.Editors.ComboItem ComboItem1;
        internal DevComponents.Editors.ComboItem ComboItem2;
        internal DevComponents.Editors.ComboItem ComboItem3;
        internal DevComponents.Editors.ComboItem ComboItem4;
        internal DevComponents.Editors.ComboItem ComboItem5;
        internal DevComponents.Editors.ComboItem ComboItem6;
        internal DevComponents.Editors.ComboItem ComboItem7;
        internal DevComponents.Editors.ComboItem ComboItem8;
        internal DevComponents.Editors.ComboItem ComboItem9;
        internal DevComponents.Editors.ComboItem ComboItem10;
        internal DevComponents.Editors.ComboItem ComboItem11;
        internal DevComponents.Editors.ComboItem ComboItem12;
        internal DevComponents.Editors.ComboItem ComboItem13;
        internal DevComponents.Editors.ComboItem ComboItem14;
        internal DevComponents.Editors.ComboItem ComboItem15;
        internal DevComponents.Editors.ComboItem ComboItem16;
        internal DevComponents.Editors.ComboItem ComboItem17;
        internal DevComponents.Editors.ComboItem ComboItem18;
        internal DevComponents.Editors.ComboItem ComboItem19;
        private System.Windows.Forms.CheckBox chkPrevisualizar;
        private System.Windows.Forms.CheckBox chkVaciar;
        private System.Windows.Forms.Button btnRecargarFilas;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl SuperGridControl1;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn6;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn7;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn8;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn9;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn10;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn11;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn12;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn13;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn14;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn GridColumn15;
        internal System.Windows.Forms.ToolStrip ToolStrip6;
        internal System.Windows.Forms.ToolStripButton ToolStripButton33;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripButton ToolStripButton35;
        internal System.Windows.Forms.ToolStripButton ToolStripButton36;
        internal DevComponents.Editors.ComboItem ComboItem20;
        internal DevComponents.Editors.ComboItem ComboItem21;
        internal DevComponents.Editors.ComboItem ComboItem22;
        internal DevComponents.Editors.ComboItem ComboItem23;
        internal DevComponents.Editors.ComboItem comboItem24;
        internal DevComponents.Editors.ComboItem comboItem25;
        internal DevComponents.Editors.ComboItem comboItem26;
        internal DevComponents.Editors.ComboItem comboItem27;
        internal DevComponents.Editors.ComboItem comboItem28;
        internal DevComponents.Editors.ComboItem comboItem29;
        internal DevComponents.Editors.ComboItem comboItem30;
        internal DevComponents.Editors.ComboItem comboItem31;
        internal DevComponents.Editors.ComboItem comboItem32;
        internal DevComponents.Editors.ComboItem comboItem33;
        internal DevComponents.Editors.ComboItem comboItem34;
        internal DevComponents.Editors.ComboItem comboItem35;
        private System.Windows.Forms.Label lblMultitiendaPagina1;
        private System.Windows.Forms.CheckBox chkDescripcionLarga;
        private System.Windows.Forms.CheckBox chkDescripcionCorta;
        private System.Windows.Forms.CheckBox chkNombre;
        /// <summary>
        /// The three switch buttons, one for each of the first three tabs, sit next to the
        /// per-field checkboxes that follow them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swcMultitiendaPagina1;
        private System.Windows.Forms.CheckBox chkMetaPalabras;
        private System.Windows.Forms.CheckBox chkMetaTitulo;
        private System.Windows.Forms.CheckBox chkMetaDescripcion;
        private System.Windows.Forms.CheckBox chkUrlAmigable;
        private System.Windows.Forms.CheckBox chkDisponibleAhora;
        private System.Windows.Forms.CheckBox chkNoDisponible;
        private System.Windows.Forms.CheckBox chkVisibleEn;
        private System.Windows.Forms.CheckBox chkMultitiendaRebajas;
        private System.Windows.Forms.CheckBox chkMultitiendaActivado;
        private DevComponents.DotNetBar.Controls.SwitchButton swcMultitiendaPagina2;
        private System.Windows.Forms.Label lblMultitiendaPagina2;
        private System.Windows.Forms.CheckBox chkMostrarPrecioMult;
        private System.Windows.Forms.CheckBox chkSoloInternetMult;
        private System.Windows.Forms.CheckBox chkDisponibleCompraMult;
        private System.Windows.Forms.CheckBox chkPrecioUnitaro;
        private System.Windows.Forms.CheckBox chkPrecioConIva;
        private System.Windows.Forms.CheckBox chkImpuesto;
        private System.Windows.Forms.CheckBox chkPrecioSinIVA;
        private System.Windows.Forms.CheckBox chkPrecioCoste;
        private DevComponents.DotNetBar.Controls.SwitchButton swcMultitiendaPagina3;
        private System.Windows.Forms.Label lblMultitiendaPagina3;
        private System.Windows.Forms.CheckBox chkCategorias;
        private System.Windows.Forms.CheckBox chkCategoriaDefecto;
        private System.Windows.Forms.CheckBox chkGuardarCombinaciones;
        private System.Windows.Forms.GroupBox gbxFechas;
        private System.Windows.Forms.DateTimePicker dtpDateUpd;
        private System.Windows.Forms.DateTimePicker dtpDateAdd;
        private System.Windows.Forms.Label lblDateUpd;
        private System.Windows.Forms.Label lblDateAdd;
        private System.Windows.Forms.CheckBox chkTrasladarDescuentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStockMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStockMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUbicacion;
        private System.Windows.Forms.Button btnIceCat;
        private System.Windows.Forms.DataGridView dgvCaracteristicas;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// The create constructor disables this tab; the edit constructor leaves its enabled state
        /// as the designer set it.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NTabPage tbpFuncionalidades;
        private System.Windows.Forms.Button btnGuradarCambiosCaracteristicas;
        private System.Windows.Forms.Button btnCodBarrasAdicionales;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_feature;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewComboBoxColumn combo_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn value;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_feature_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_product;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAtributos;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcImpacto;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUPC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn default_on;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chPrecioMayor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chImpactoPrecio;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chImpactoPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdImagen;
        private System.Windows.Forms.DataGridViewImageColumn dgcImagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcInscripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRuta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcPortada;
        private DevComponents.DotNetBar.PanelEx vProveedor;
        private System.Windows.Forms.Label lblProveedor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbProveedor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Nevron.UI.WinForm.Controls.NTabPage tbpInnova;
        /// <summary>
        /// The three checkboxes here, ecological tracking, alert and component, are cleared in
        /// create mode and loaded from the extra info record in edit mode.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTrackingEcologico;
        private System.Windows.Forms.CheckBox chkAlert;
        private System.Windows.Forms.CheckBox chkComponente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbprecio_con_iva_tienda;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx5;
        private DevComponents.DotNetBar.LabelX LabelX33;
        private DevComponents.DotNetBar.LabelX LabelX32;
        private DevComponents.DotNetBar.LabelX LabelX31;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx4;
        private DevComponents.DotNetBar.LabelX LabelX30;
        private System.Windows.Forms.Label lbprecio_sin_iva_tienda;
        /// <summary>
        /// Per-shop price without tax, paired with the with-tax control below and the matching
        /// decimal fields above.
        /// </summary>
        private System.Windows.Forms.NumericUpDown precio_sin_iva_tienda;
        private System.Windows.Forms.NumericUpDown precio_con_iva_tienda;
        #endregion

        #region INZIALIZACIÓN DEL CONSTRUCTOR

        /// <summary>
        /// Constructor cuando se quiere crear un producto en una tienda en el distribuidor.
        /// </summary>
        public frmModalCrearProductoNew(bool TPV = false, string tiendasAUX = "")
        {
            // Must run first, because every later line in the constructor touches controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            // Enables double buffering on the form to reduce flicker while it repaints.
            this.DoubleBuffered = true;
            // Called after InitializeComponent so the controls exist, and before translation.
            cargarPlantilla();
            // Translates the form's texts using the product-creation translation set.
            TranslateForm(this, TranslationType.CrearProducto);
            // Overwrites the field default of true with the argument. The argument defaults to
            // false, so a caller that omits it opens the form in distributor mode.
            blTPV = TPV;
            // Iniciamos la lista de las combinaciones a eliminar
            lstCombinacionesEliminar = new List<CCombinacion>();

            // A new product has no stored extra-info record, so the three flags start cleared.
            chkAlert.Checked = false;
            chkTrackingEcologico.Checked = false;
            chkComponente.Checked = false;

            // Shop precedence is explicit argument, then TPV configuration, then saved settings.
            // For example, passing "2,5" uses those shops whatever the TPV flag says.
            if (!string.IsNullOrEmpty(tiendasAUX))
            {
                // A non-empty argument takes priority over both the TPV configuration and the
                // saved settings.
                tiendas_seleccionadas = tiendasAUX;
            }
            else if (blTPV)
            {
                // In TPV mode the shop comes from the configuration stored for this TPV and
                // machine.
                ps_tpv_specific_configDAO obconfig = new ps_tpv_specific_configDAO();
                // Looks up the configuration by the TPV id and equipment id held in the
                // application settings.
                ps_tpv_specific_configDTO configtpv = obconfig.GetConfigByTPVId(Properties.Settings.Default.strIdTPV, Settings.Default.strIdEquipo);
                // The configuration's shop id becomes the selected shop string for the form.
                tiendas_seleccionadas = configtpv.Id_shop;
            }
            else
                tiendas_seleccionadas = Properties.Settings.Default.strTiendasSeleccionadas;

            // Splits into the shop list. "1,3" gives ["1","3"], "4" gives ["4"], and an empty
            // string gives one empty entry, because Split always returns at least one element.
            this.tiendas = tiendas_seleccionadas.Split(',').ToList();

            // A comma means more than one shop. With "1,3" the flag becomes true; with "4" it
            // stays false.
            if (this.tiendas_seleccionadas.Contains(","))
                bl_all_shops = true;

            // Only the create constructor disables this tab, so it stays unavailable until a
            // product exists.
            this.tbpFuncionalidades.Enabled = false;
        }

        /// <summary>
        /// Constructor cuando queremos editar un producto y accedemos desde el distribuidor.
        /// </summary>
        public frmModalCrearProductoNew(string strId, bool TPV = false, string tiendasAUX = "")
        {
            // Has to run before any control is read or written below.
            this.InitializeComponent();
            // Same flicker reduction as in the create constructor.
            this.DoubleBuffered = true;

            // Set before the template is loaded and the form translated, so it is already true
            // while those calls run.
            blUpdate = true;

            // Same template load as the create path, again after InitializeComponent.
            cargarPlantilla();
            // Same translation set as the create path.
            TranslateForm(this, TranslationType.CrearProducto);

            // Iniciamos la lista de las combinaciones a eliminar
            lstCombinacionesEliminar = new List<CCombinacion>();
            // Keeps the raw id string. The lookup below parses it with int.Parse, which throws
            // FormatException when the string is not a number.
            this.strIdProducto = strId;
            // Assigned from the argument; the default of false means distributor mode.
            this.blTPV = TPV;

            //Obtenemos la información de la tabla auxiliar para los checks multitienda
            obIdx_Product_Extra_InfoDTO = obIdx_Product_Extra_Info_DAO.GetInfo(int.Parse(strId));
            // GetInfo may return null when the product has no extra-info row, and the two branches
            // below handle each case.
            if (obIdx_Product_Extra_InfoDTO != null)
            {
                // The stored record sets the three checkboxes directly.
                chkAlert.Checked = obIdx_Product_Extra_InfoDTO.alert;
                // Loads the ecological tracking flag from the stored record.
                chkTrackingEcologico.Checked = obIdx_Product_Extra_InfoDTO.tracking_ecologico;
                // Loads the component flag from the stored record.
                chkComponente.Checked = obIdx_Product_Extra_InfoDTO.componente;
            }
            else
            {
                // A fresh DTO replaces the null result, so the field is never null once this
                // constructor finishes.
                obIdx_Product_Extra_InfoDTO = new ps_idx_product_extra_infoDTO();
                // Defaults the alert flag to false for a product with no stored record.
                obIdx_Product_Extra_InfoDTO.alert = false;
                // Defaults the ecological tracking flag to false.
                obIdx_Product_Extra_InfoDTO.tracking_ecologico = false;
                // Defaults the component flag to false.
                obIdx_Product_Extra_InfoDTO.componente = false;
            }

            // Same precedence as the create path, except for how the TPV branch finds its shop.
            if (!string.IsNullOrEmpty(tiendasAUX))
            {
                // A non-empty argument wins over the TPV and settings sources.
                tiendas_seleccionadas = tiendasAUX;
            }
            else if (blTPV)
            {
                // In edit mode the TPV shop is read straight from the TPV object kept in settings,
                // with no configuration query.
                tiendas_seleccionadas = Properties.Settings.Default.obTPV.Id_shop;
            }
            else
                tiendas_seleccionadas = Properties.Settings.Default.strTiendasSeleccionadas;

            // Here the comma test comes before the split. Both read the same string, so the result
            // matches the create path: "1,3" sets the flag to true.
            if (this.tiendas_seleccionadas.Contains(","))
                bl_all_shops = true;

            // Same split as the create path, so "1,3" becomes ["1","3"].
            this.tiendas = tiendas_seleccionadas.Split(',').ToList();

            // Records the current language id from settings for this edit session.
            this.strLenguajeActual = Properties.Settings.Default.strIdLang;

            // In edit mode the associations, warehouse quantities, transport and images tabs are
            // hidden, along with the initial-warehouse selector.
            this.tbpAsociaciones.Visible = false;
            // Hides the warehouse quantities tab while editing.
            this.tbpCantidadAlmacenes.Visible = false;
            // Hides the transport tab while editing.
            this.tbpTransporte.Visible = false;
            // Hides the images tab while editing.
            this.tbpImagenes.Visible = false;
            // The label is hidden together with its combo box on the next line.
            this.lblAlmacenInicial.Visible = false;
            // Hides the initial-warehouse combo box in edit mode.
            this.cmbAlmacenInicial.Visible = false;
            // Marks that the product being edited already exists, alongside blUpdate set at the
            // top of this constructor.
            productExists = true;
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Función que agrega los nodos de las categorias seleccionadas en el listado de Categorias.
        /// </summary>
        /// <param name="nodos">Un nodo padre para comprobar los nodos hijos que estan seleccionados</param>
        void addCategory(TreeNode nodos = null)
        {
            //Si el objeto esta nulo.
            if (nodos == null)
            {
                //Utilizamos un Foreach para recorrer los nodos existentes.
                foreach (TreeNode nodo in trvCategorias.Nodes)
                {
                    //Comprobamos si esta seleccionado el nodo actual.
                    if (nodo.Checked)
                    {
                        //Creamos un objeto de ps_category_productDTO.
                        ps_category_productDTO lang = new ps_category_productDTO();

                        //Le agregamos el id de la categoria en el objeto.
                        lang.Id_category = nodo.Tag.ToString();

                        //Le agregamos la posición de la categoria en el objeto.
                        lang.Position = ps_category_productDAO.GetNextPosition(lang.Id_category, obProducto.obProductDTO.Id_product);

                        //Agregamos todos los cambios a la lista de las categorias.
                        obProducto.lstCategoryProduct.Add(lang);

                        //Llamamos la función para recorrer los posibles nodos que existan en el nodo actual.
                        this.addCategory(nodo);
                    }
                    else //Si el nodo no está seleccionado.
                    {
                        //Llamamos la función para recorrer los posibles nodos que existan en el nodo actual.
                        this.addCategory(nodo);
                    }

                }
            }
            else //Si el objeto no esta nulo.
            {
                //Utilizamos un Foreach para recorrer los nodos hijos del nodo actual.
                foreach (TreeNode nodoHijo in nodos.Nodes)
                {
                    //Comprobamos si esta seleccionado el nodo actual.
                    if (nodoHijo.Checked)
                    {
                        //Creamos un objeto de ps_category_productDTO.
                        ps_category_productDTO lang = new ps_category_productDTO();

                        //Le agregamos el id de la categoria en el objeto.
                        lang.Id_category = nodoHijo.Tag.ToString();

                        //Le agregamos la posición de la categoria en el objeto.
                        lang.Position = ps_category_productDAO.GetNextPosition(lang.Id_category, obProducto.obProductDTO.Id_product);

                        //Agregamos todos los cambios a la lista de las categorias.
                        obProducto.lstCategoryProduct.Add(lang);

                        //Llamamos la función para recorrer los posibles nodos que existan en el nodo actual.
                        this.addCategory(nodoHijo);
                    }
                    else //Si el nodo no está seleccionado.
                    {
                        //Llamamos la función para recorrer los posibles nodos que existan en el nodo actual.
                        this.addCategory(nodoHijo);
                    }
                }
            }
            //Fin del foreach.
        }
        #endregion
    }
    // Fin de la clase
}
