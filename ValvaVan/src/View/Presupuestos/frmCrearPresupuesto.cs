/*
 * Builds the budget form in two ways: a new, empty budget for an optional customer id, or an
 * existing budget loaded by id for editing. Both constructors create the same controller objects,
 * load the template, bind the country list and translate the form last. The editing constructor
 * loads the stored budget into obPresupuesto.obBudgetDTO and copies its fields into the text
 * boxes, combos and totals. The form's state lives in fields shared with the rest of the class:
 * the customer id string, the two totals, the update flag and the default warehouse. Controls must
 * exist before they are touched, so InitializeComponent runs early in each constructor.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;

using System;
using ValvaVan.View.Clientes;
using ValvaVan.View.Localizacion;

namespace ValvaVan.View.Presupuestos{
    /// <summary>
    /// Creacción de presupuestos.
    /// </summary>
    public partial class frmCrearPresupuesto : FormBase{
        private CClientes obClientes;
        private CCountry obPaises;
        private CStates obEstados;
        private CPresupuesto obPresupuesto;
        private CProducto obProductos;
        private CConfiguration obConfiguration;
        private CDirecciones obDirecciones;
        private AppResources.Operations.CXml obXml;
        private DataTable dtbClientes;
        /// <summary>
        /// Public, so code outside the form can read or replace the ticket lines; neither
        /// constructor shown here assigns it.
        /// </summary>
        public List<LineaTicket> lstLineas;
        /// <summary>
        /// Built by the field initializer, so a single search form exists before either constructor
        /// body runs and stays with this form instance.
        /// </summary>
        private frmBuscadorProductosNuevo obFrmModalProductos = new frmBuscadorProductosNuevo(false, false, "", "", false);
        /// <summary>
        /// Holds the customer id as text; "0" means no customer, which is what a default new budget
        /// gets and what the editing constructor tests for.
        /// </summary>
        public string strIdCliente;
        /// <summary>
        /// Total as decimal; the editing constructor fills it from the stored tax-included total,
        /// and a new budget leaves it at zero.
        /// </summary>
        private decimal dblTotalIva;
        /// <summary>
        /// Total as decimal; the editing constructor fills it from the stored tax-excluded total,
        /// and a new budget leaves it at zero.
        /// </summary>
        private decimal dblTotalSinIva;
        /// <summary>
        /// True only when the form was opened through the editing constructor; the other
        /// constructor leaves it false.
        /// </summary>
        private bool blUpdate;
        private bool cargandoLista;
        /// <summary>
        /// Public with a starting value of "1", so callers may set a different group after
        /// construction.
        /// </summary>
        public string strIdGroup = "1";
        /// <summary>
        /// Both constructors read this once from the application settings, so later changes to the
        /// setting do not reach an open form.
        /// </summary>
        private string strDefaultWarehouse;

        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private Nevron.UI.WinForm.Controls.NTabPage tbpProductos;
        private Label lblAsunto;
        private Label lblValidoHasta;
        private CheckBox chkClienteNoExiste;
        private Button btnCancelar;
        private Button btnEliminar;
        private DataGridView dgvPresupuesto;
        private Label lblNotaCabecera;
        private Label lblNotaPie;
        private Button btnProductos;
        private CheckBox chkIvaIncl;
        private Label lblTotalAPagar;
        private Label lblTotalImpuestos;
        private Label lblTotalSinImpuestos;
        private Button btnDescuento;
        private Button btnLineaManual;
        private Nevron.UI.WinForm.Controls.NTabPage tbpEnvioPago;
        private Label label17;
        private Label lblEstado;
        private Label lblNotaPrivada;
        private Button btnCorreo;
        private Button btnGuardar;
        private Button btnPdf;
        private Panel pnlPrincipal;
        private Panel pnlAsunto;
        private TextBox txtAsunto;
        private Panel pnlFechaValidez;
        private DateTimePicker dtmFechaValidez;
        private Panel pnlNotaCabecera;
        private TextBox txtNotaCabecera;
        private Panel pnlNotaPie;
        private TextBox txtNotaPie;
        private Button btnDuplicar;
        private Panel panel8;
        private TextBox txtTotalSinImpuestos;
        private Panel panel9;
        private TextBox txtTotalIva;
        private Panel panel10;
        private TextBox txtTotalAPagar;
        private Panel panel12;
        private TextBox txtTotalFinal;
        private Panel panel11;
        private ComboBox cmbEstadoPresupuesto;
        private Panel pnlNotaPrivada;
        private TextBox txtNotaPrivada;
        private DataGridView dgvClientes;
        private Button btnTransformarEnPedido;
        private DataGridViewTextBoxColumn dgcId;
        private DataGridViewTextBoxColumn dgcApellidos;
        private DataGridViewTextBoxColumn dgcNombre;
        private DataGridViewTextBoxColumn dgcMail;
        private DataGridViewTextBoxColumn Column1;
        private Nevron.UI.WinForm.Controls.NCheckBox chAdjuntarPie;
        private Button btnCancel;
        private Button btnSeleccionarCliente;
        private Label lblSeleccionarDireccion;
        private ComboBox cbxDirecciones;
        private DataGridViewTextBoxColumn dgcUnidades;
        private DataGridViewTextBoxColumn dgcDescripcion;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPVP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPvpIva;
        private DataGridViewTextBoxColumn dgcDto;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotalIva;
        private DataGridViewTextBoxColumn id_product;
        private DataGridViewTextBoxColumn id_product_combination;
        private DataGridViewTextBoxColumn dgcIva;
        private Button btnGenerarPlantilla;
        private Panel pnlAlmacen;
        private ComboBox cmbAlmacenDestino;
        private DevComponents.DotNetBar.LabelX lblSeleccionarAlmacen;
        private Panel pnlIVA;
        private TextBox txtIVA;
        private Label lblIVA;
        private Panel pnlRE;
        private TextBox txtRE;
        private Label lblRE;
        private GroupBox gbxDatosCliente;
        private Panel pnlTelefonoMovil;
        private TextBox txtMovil;
        private Panel pnlTelefono;
        private TextBox txtTelefono;
        private Panel pnlPais;
        private ComboBox cmbPais;
        private Panel pnlEstados;
        private ComboBox cmbEstados;
        private Panel panel7;
        private TextBox txtCP;
        private Panel panel6;
        private TextBox txtCiudad;
        private Panel pnlDireccion2;
        private TextBox txtDireccion2;
        private Panel pnlDireccion;
        private TextBox txtDireccion1;
        private Panel pnlApe;
        private TextBox txtCif;
        private Panel panel3;
        private TextBox txtApe;
        private Panel pnlWeb;
        private TextBox txtWeb;
        private Panel pnlEmpresa;
        private TextBox txtMail;
        private Label lblMovil;
        private Panel pnlApellidos;
        private TextBox txtSiret;
        private Panel pnlSiret;
        private TextBox txtEmpresa;
        private Label lblTelefono;
        private Panel pnlMail;
        private TextBox txtApellidos;
        private Label lblDirección2;
        private Panel pnlNombre;
        private TextBox txtNombre;
        private Label lblEstados;
        private Label lblPais;
        private Label lblCp;
        private Label lblCiudad;
        private Label lblCIF;
        private Label lblWeb;
        private Label label7;
        private Label label8;
        private Label lblEmpresa;
        private Label lblDireccion1;
        private Label lblMail;
        private Label lblApellidos;
        private Label lblNombre;
        private Velvavan.MetroBar mshFormulario;
        #region CONSTRUCTORES

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmCrearPresupuesto(int intIdCli = 0){
            // Must come before any control is used, because the designer code creates the controls
            // that the lines below fill and bind.
            InitializeComponent();
            this.DoubleBuffered = true;
            obClientes = new Controller.Clientes.CClientes(true);
            obPaises = new Controller.Localizacion.CCountry();
            obEstados = new Controller.Localizacion.CStates();
            obProductos = new Controller.Productos.CProducto();
            obPresupuesto = new Controller.Presupuestos.CPresupuesto();
            obConfiguration = new Controller.Generics.CConfiguration();
            obDirecciones = new Controller.Clientes.CDirecciones();
            obXml = new AppResources.Operations.CXml();
            // Runs before strIdCliente is assigned, so at this point the customer id field is
            // still null.
            cargarPlantilla();
            // With the default argument the id becomes "0", the same value the editing constructor
            // treats as no customer.
            strIdCliente = intIdCli.ToString();
            // The list is bound first and the display and value columns are named after, so the
            // combo shows the name column and returns id_country as its value.
            cmbPais.DataSource = obPaises.cargarResumen(true);
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // Translation runs after binding, so it applies to the controls in their final state.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.PlatformPreset);
            strDefaultWarehouse = Properties.Settings.Default.strDefaultWarehouse;

        }//Constructor.

        /// <summary>
        /// Constructor para modificar.
        /// </summary>
        /// <param name="strId">Id del presupuesto.</param>
        public frmCrearPresupuesto(string strId){
            // Set before InitializeComponent, so any handler raised while the controls are created
            // already sees the form as an update.
            blUpdate = true;
            InitializeComponent();
            this.DoubleBuffered = true;
            obClientes = new Controller.Clientes.CClientes(true);
            obPaises = new Controller.Localizacion.CCountry();
            obEstados = new Controller.Localizacion.CStates();
            obProductos = new Controller.Productos.CProducto();
            obPresupuesto = new Controller.Presupuestos.CPresupuesto();
            obConfiguration = new Controller.Generics.CConfiguration();
            obDirecciones = new Controller.Clientes.CDirecciones();
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            strDefaultWarehouse = Properties.Settings.Default.strDefaultWarehouse;
            // Fills obPresupuesto.obBudgetDTO from the given id; every DTO read below depends on
            // this call coming first.
            obPresupuesto.cargarIdToDTO(strId);
            //Datos del presupuesto
            txtAsunto.Text = obPresupuesto.obBudgetDTO.Asunto;

            // When the stored end date does not parse, the picker keeps the value it had after
            // InitializeComponent.
            DateTime date;
            if (DateTime.TryParse(obPresupuesto.obBudgetDTO.Fecha_fin_validez, out date))
                dtmFechaValidez.Value = date;
            //Datos del cliente

            strIdCliente = obPresupuesto.obBudgetDTO.Id_customer;
            txtNombre.Text = obPresupuesto.obBudgetDTO.Nombre;
            txtApellidos.Text = obPresupuesto.obBudgetDTO.Apellidos;
            txtEmpresa.Text = obPresupuesto.obBudgetDTO.Empresa;
            txtWeb.Text = obPresupuesto.obBudgetDTO.Web;
            txtMail.Text = obPresupuesto.obBudgetDTO.Email;
            txtSiret.Text = obPresupuesto.obBudgetDTO.Siret;
            txtApe.Text = obPresupuesto.obBudgetDTO.Ape;
            txtCif.Text = obPresupuesto.obBudgetDTO.Cif;
            txtDireccion1.Text = obPresupuesto.obBudgetDTO.Direccion1;
            txtDireccion2.Text = obPresupuesto.obBudgetDTO.Direccion2;
            txtCP.Text = obPresupuesto.obBudgetDTO.Cp;
            txtCiudad.Text = obPresupuesto.obBudgetDTO.Cuidad;
            // These Text assignments happen before the country list is bound below; the actual
            // selection comes later through Tools.seleccionarValor.
            cmbPais.Text = obPresupuesto.obBudgetDTO.Id_country;
            cmbEstados.Text = obPresupuesto.obBudgetDTO.Id_state;
            txtTelefono.Text = obPresupuesto.obBudgetDTO.Telefono;
            txtMovil.Text = obPresupuesto.obBudgetDTO.Movil;
            txtNotaCabecera.Text = obPresupuesto.obBudgetDTO.Nota_cabeza;
            txtNotaPie.Text = obPresupuesto.obBudgetDTO.Nota_pie;
            txtNotaPrivada.Text = obPresupuesto.obBudgetDTO.Nota_privada;

            // The second argument is passed as false for both totals; each result is stored in the
            // decimal fields used by the rest of the form.
            dblTotalSinIva = Tools.ConvertToDecimal(obPresupuesto.obBudgetDTO.Total_paid_tax_excl, false);
            // Note the pairing: dblTotalIva receives the tax-included total, not a tax amount.
            dblTotalIva = Tools.ConvertToDecimal(obPresupuesto.obBudgetDTO.Total_paid_tax_incl, false);

            // Overwrites the creation date in the DTO with the current time in MySQL format, even
            // though this constructor edits an existing budget.
            obPresupuesto.obBudgetDTO.Fecha_creacion = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            // The country list is bound here, after the DTO fields are copied, so the value-based
            // selections that follow have items to match against.
            cmbPais.DataSource = obPaises.cargarResumen(true);
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // A stored customer id other than "0" means the budget belongs to a registered
            // customer, and only then are the customer data loaded and the address and tax
            // checked.
            if (obPresupuesto.obBudgetDTO.Id_customer != "0"){
                // Called before the address and tax steps in this branch, which the following
                // lines rely on.
                cargar_cliente(obPresupuesto.obBudgetDTO.Id_customer);
                Tools.seleccionarValor(cmbPais, obPresupuesto.obBudgetDTO.Id_country);
                // The state is selected only when the budget stores one, so an empty state leaves
                // the state combo untouched.
                if (!string.IsNullOrEmpty(obPresupuesto.obBudgetDTO.Id_state)){
                    Tools.seleccionarValor(cmbEstados, obPresupuesto.obBudgetDTO.Id_state);
                }
                // Chooses the budget's stored address by value; this step exists only for
                // registered customers.
                Tools.seleccionarValor(cbxDirecciones, obPresupuesto.obBudgetDTO.Id_address);
                // Runs after the country, state and address are set, as the last step of the
                // registered-customer branch.
                comprobarIVA();
            }
            else{
                // For a budget without a registered customer, only the country and state are
                // restored; no address is selected and no tax check runs.
                Tools.seleccionarValor(cmbPais, obPresupuesto.obBudgetDTO.Id_country);
                if (!string.IsNullOrEmpty(obPresupuesto.obBudgetDTO.Id_state)){
                    Tools.seleccionarValor(cmbEstados, obPresupuesto.obBudgetDTO.Id_state);
                }
            }
            // Translation comes last here as well, after every control has received its loaded
            // value.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.PlatformPreset);
        }//Constructor para modificar.

        #endregion

    }//frmCrearPresupuesto
}
