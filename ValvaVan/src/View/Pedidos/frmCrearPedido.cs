/*
 * Drives a form that creates, edits or repeats a sales order or budget over three tabs: customer
 * and addresses, product lines, and shipping and payment. Each constructor builds the controls,
 * loads the template, translates the form, records its mode in flags (blNew, blUpdate, blRepeat,
 * blPres, tratarComoPresupuesto) and hides the references tab. Product lines sit in a BindingList
 * bound to dgvPedido. addProduct and the manual-line button add to or merge into that list, and
 * calcularTotal then rounds the shared totals fields and shows them. actualizaTransportitas uses
 * those totals, the weight and the customer zone to list carriers and set the free-shipping box.
 * btnGuardar works as a step-by-step "next" button until the last tab, where it creates the order.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System.Data;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Transporte;
using ValvaVan.View.Clientes;
using ValvaVan.Controller.Almacenes;
using ValvaVan.View.Generics;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using ValvaVan.View.Almacenes;

namespace ValvaVan.View.Pedidos {
    public partial class frmCrearPedido : FormBase {
        /// <summary>
        /// Table-name prefix from settings, joined onto the table names of every raw SQL query in
        /// this form, such as ps_ + "orders".
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        // Model
        private ps_order_detailDAO obOrderDetailDAO = new ps_order_detailDAO();
        /// <summary>
        /// Only used by the edit constructor to read a budget's current state.
        /// </summary>
        private ps_idx_budgetDAO obIdxBudgetDAO = new ps_idx_budgetDAO();

        //variables privadas
        private bool blNew;
        private bool ventanaCargada;
        /// <summary>
        /// Budget pricing flag, passed as the last argument to both price calculations; only the
        /// first constructor sets it.
        /// </summary>
        private bool blPres;
        /// <summary>
        /// Set only by the constructor that takes two string ids (repeat an existing order).
        /// </summary>
        private bool blRepeat;
        /// <summary>
        /// Set by the edit constructor; actualizaTransportitas uses it to reselect the carrier
        /// stored on the order.
        /// </summary>
        private bool blUpdate;
        /// <summary>
        /// Passed unchanged to obOrderDetailDAO.calcularPrecio on every addProduct call.
        /// </summary>
        private decimal dblCantidadAnterior;
        private decimal dblDescuentoAnterior;
        /// <summary>
        /// Running totals shared between calcularTotal, which rounds and displays them, and
        /// actualizaTransportitas, which sends total_paid_tax_excl to the carrier query and
        /// compares total_products_tax_incl with the free-shipping threshold.
        /// </summary>
        private decimal carrier_tax_rate, shipping_req_amount, total_shipping_tax_incl, total_shipping_tax_excl, total_paid_tax_incl, total_paid_tax_excl, total_products_tax_incl;
        private decimal total_products_tax_excl, total_order_req_amount, total_order_tax_amount;
        /// <summary>
        /// Order weight; actualizaTransportitas turns it into its absolute value before showing it
        /// and sending it to the carrier query.
        /// </summary>
        private decimal dblTotalWeight;
        private DataTable dtbClientes;

        private ps_order_stateDTO newState;

        private CClientes obClientes;
        private CConfiguration obConfiguration;
        private CDirecciones obDirecciones;
        private CDiscounts obDiscounts;
        private CPedido obPedido;
        private CReglasImpuestos obReglasImpuestos;
        private ps_surchage_eqDAO obSurchage_eqDAO;
        private CTransportistas obTransportistas;
        private CXml obXml;
        private ps_order_stateDTO oldState;

        /// <summary>
        /// True only while cmbTransportistas is being rebound to a new carrier table.
        /// </summary>
        private bool loading = false;

        public string strIdStateFromRectificativa;

        private string strIdCliente;
        /// <summary>
        /// Customer id given to the first constructor as text; it is "0" when no customer is
        /// passed, because the parameter defaults to 0.
        /// </summary>
        private string strIdClienteCarga;
        /// <summary>
        /// Location ids for the chosen customer and addresses: the billing country and state feed
        /// price calculation, and the group and zone feed the carrier lookup.
        /// </summary>
        private string strIdCountry, strIdCountryFacturacion, strIdGrupoCliente, strIdState, strIdStateFacturacion, strIdZone;

        private int tabIndexDestino;
        private int tabIndexOrigen;
        private bool tieneDirecion;

        /// <summary>
        /// Id of the order or budget read by the edit and repeat constructors.
        /// </summary>
        private string id_pedido_editar;
        private bool deleted_id_address;
        /// <summary>
        /// current_state of the loaded order or budget, read once when the form is built.
        /// </summary>
        private int estadoInicial;
        /// <summary>
        /// Chooses the budget tables (idx_budget_order…) instead of the order tables in the carrier
        /// and cart-rule queries.
        /// </summary>
        private bool tratarComoPresupuesto;
        private IContainer components;
        private DevComponents.DotNetBar.Validator.Highlighter hlgCliente;
        private ComboItem cbiImpuestosIncluidos;
        private ComboItem cbiNoImpuestos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlPrincipal;
        private WarningBox warningBox2;
        private Button btnCancelar;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private DateTimePicker dtFechaPedido;
        private LabelX lblFechaPedido;
        private Button btnCrearDireccion;
        private LabelX lblDireccionFacturacionDatos;
        private LabelX lblDireccionEnvioDatos;
        private Button btnEditarDireccionFact;
        private Button btnEditarDireccionEnvio;
        private Panel pnlFiltro;
        private TextBox txtFiltro;
        private Label lblFiltro;
        private DataGridView dgvClientes;
        private DataGridViewTextBoxColumn dgcId;
        private DataGridViewTextBoxColumn dgcApellidos;
        private DataGridViewTextBoxColumn dgcNombre;
        private DataGridViewTextBoxColumn dgcMail;
        private DataGridViewTextBoxColumn id_default_group;
        private Button btnNuevoCliente;
        private Panel pnlDireccionFacturacion;
        private ComboBox cmbDireccionFacturacion;
        private Panel pnlDireccionEnvio;
        private ComboBox cmbDireccionEnvio;
        private LabelX lblDireccionFacturacion;
        private LabelX lblSeleccionarCliente;
        private LabelX lblDireccionEnvio;
        private Nevron.UI.WinForm.Controls.NTabPage tbpProductos;
        private DataGridViewIntegerInputColumn dgcUnidades;
        private DataGridViewTextBoxColumn dgcDescripcion;
        private DataGridViewDoubleInputColumn dgcPVP;
        private DataGridViewDoubleInputColumn dgcPvpIva;
        private DataGridViewDoubleInputColumn dgcDto;
        private DataGridViewDoubleInputColumn dgcTotal;
        private DataGridViewDoubleInputColumn dgcTotalIva;
        private DataGridViewTextBoxColumn id_product;
        private DataGridViewTextBoxColumn id_product_combination;
        private DataGridViewTextBoxColumn weight;
        private DataGridViewDoubleInputColumn DBL_PORCENTAJE_IVA;
        private DataGridViewIntegerInputColumn cUdEnStock;
        private DataGridViewIntegerInputColumn id_tax;
        private Button btnRecalcular;
        private Button btnGenerarPlantilla;
        private LabelX lblCuotaRecargo;
        private LabelX lblCuotaIVA;
        private Panel pnlCuotaRecargo;
        private TextBox txtCuotaRecargo;
        private Panel pnlCuotaIVA;
        private TextBox txtCuotaIVA;
        private Panel pnlAlmacen;
        private ListBox lstAlmacenDestino;
        private ComboBox cmbAlmacenDestino;
        private LabelX lblSeleccionarAlmacen;
        private Velvavan.NumericUpDownButtons nudCantidad;
        private Button btnLineaManual;
        private Button btnProductos;
        private Panel pnlTotalAPagar;
        private TextBox txtTotalAPagar;
        private Panel pnlTotalImpuestos;
        private TextBox txtTotalIva;
        private Panel pnlTotalSinImpuestos;
        private TextBox txtTotalSinImpuestos;
        private Panel pnlProductoFiltro;
        private TextBox txtBuscador;
        private Button btnEliminar;
        private CheckBox chkIvaIncl;
        private LabelX lblTotalAPagar;
        private LabelX lblTotalImpuesto;
        private LabelX lblTotalSinImpuestos;
        private DataGridView dgvPedido;
        private LabelX lblSeleccionarProducto;
        private LabelX lblCantidad;
        private LabelX lblPedEanRef;
        private Nevron.UI.WinForm.Controls.NTabPage tbpEnvioPago;
        private GroupBox gbxInfoFacturacion;
        private DateTimePicker dateTimePicker1;
        private TextBox txtNumeroFactura;
        private LabelX lblFechaFactura;
        private LabelX lblNumFactura;
        private WarningBox warningBox1;
        private CheckBox chkEnvoltorioEcologico;
        private CheckBox chkEnvoltorioRegalo;
        private Panel pnlPeso;
        private NumericUpDown nudPeso;
        private LabelX lblPeso;
        private GroupBox gbxConfiguracionPagos;
        private CheckBox chkPrimerPagoHoy;
        private Panel pnlDias;
        private NumericUpDown nudDias;
        private Label lblDiasPagos;
        private Panel pnlPagos;
        private NumericUpDown nudPagos;
        private Label lblPagos;
        private RadioButton rbtManual;
        private RadioButton rbtPersonalizados;
        private RadioButton rbtPredefinidos;
        private Panel pnlPagosPred;
        private ComboBox cmbPagosPersonalizados;
        private CheckBox chkPagoPorVencimientos;
        private Panel pnlFormaDePago;
        private LabelX lblFormaDePago;
        private Panel pnlTotalFinal;
        private TextBox txtTotalMasTransporte;
        private Panel pnlTransportista;
        private ComboBox cmbTransportistas;
        private Panel pnlEstados;
        private ComboBox cmbEstados;
        private LabelX lblTotalPagarImpuestosEnvío;
        private LabelX lblEstado;
        private LabelX lblTransportista;
        private CheckBox chkTransporteGratuito;
        private Nevron.UI.WinForm.Controls.NTabPage tbpEditaReferencias;
        private WarningBox warningBox3;
        private DataGridView dgvReferencias;
        private DataGridViewTextBoxColumn dgcIdeOrderDetail;
        private DataGridViewTextBoxColumn dgcEan13;
        private DataGridViewTextBoxColumn dgcReference;
        private DataGridViewTextBoxColumn cDescripcion;
        private Button btnGuardar;
        private Panel pnlFacturacion;
        private Panel pnlLineaFacturación;
        private ComboBox cmbLineaFacturacion;
        private LabelX lblLineaFacturación;
        private Panel panel1;
        private ComboBox cmbPaymentMethod;
        private TextBox txtFormaDePago;
        private Button btnEditarFormasPago;

        /// <summary>
        /// New-order constructor. InitializeComponent must run first, because the later steps use
        /// designer-created controls such as ntcPestanas. A budget request sets both blPres
        /// (pricing) and tratarComoPresupuesto (table choice).
        /// </summary>
        public frmCrearPedido(int intIdCliente = 0, bool esPresupuesto = false) {
            InitializeComponent();
            this.DoubleBuffered = true;

            strIdClienteCarga = intIdCliente.ToString();

            obXml = new CXml();
            cargarPlantilla();

            TranslateForm(this, TranslationType.App);

            if (esPresupuesto) {
                blPres = true;
                tratarComoPresupuesto = true;
            }

            blNew = true;
            // The references tab is removed in every constructor shown, so it never appears from
            // these entry points.
            ntcPestanas.TabPages.Remove(tbpEditaReferencias);
            modificarInterfaz();
        }

        /// <summary>
        /// Edit constructor. For a budget, the state comes from the budget DAO and its
        /// Current_state text is parsed to int. Otherwise it is read from the orders table. A
        /// non-numeric strID throws FormatException from int.Parse, in the budget branch when
        /// Current_state is parsed and in the order branch before the query runs.
        /// </summary>
        public frmCrearPedido(string strID, bool esPresupuesto = false) {
            InitializeComponent();
            this.DoubleBuffered = true;

            obXml = new CXml();
            cargarPlantilla();

            TranslateForm(this, TranslationType.App);

            id_pedido_editar = strID;
            tratarComoPresupuesto = esPresupuesto;
            if (esPresupuesto) {
                // int.Parse throws if the stored Current_state is empty or not numeric.
                estadoInicial = int.Parse(obIdxBudgetDAO.getBudgetOrder(strID).Current_state);
            } else {
                estadoInicial = Tools.ejecutaConsultaGenericoCampoOnline<int>("Select current_state from " + ps_ + "orders where id_order=" + int.Parse(strID));
            }
            blUpdate = true;
            ntcPestanas.TabPages.Remove(tbpEditaReferencias);
            modificarInterfaz();
        }

        /// <summary>
        /// Repeat constructor: takes its initial state from the orders table using strIdPedido,
        /// which is also the id kept for loading.
        /// </summary>
        public frmCrearPedido(string strID, string strIdPedido) {
            InitializeComponent();
            this.DoubleBuffered = true;

            obXml = new CXml();
            cargarPlantilla();

            TranslateForm(this, TranslationType.App);

            estadoInicial = Tools.ejecutaConsultaGenericoCampoOnline<int>("Select current_state from " + ps_ + "orders where id_order=" + int.Parse(strIdPedido));

            id_pedido_editar = strIdPedido;
            blRepeat = true;
            ntcPestanas.TabPages.Remove(tbpEditaReferencias);
            modificarInterfaz();
        }

        /// <summary>
        /// Adds a product line, or merges it with an existing line that has the same product and
        /// combination. For example, if the line holds 3 units and 2 are added, 5 is sent for
        /// repricing and the existing name is kept. Totals are not recomputed here; callers run
        /// calcularTotal afterwards. Any exception, including a second matching line making
        /// SingleOrDefault throw, is shown in a message box.
        /// </summary>
        public void addProduct(string product_id, string product_attribute_id, string product_name, decimal cantidad) {
            string nombreAntiguo = "";
            ps_order_detailDTONew oOD = null, oODAnterior = null;
            try {
                // If DataSource is not a BindingList of ps_order_detailDTONew, the cast gives null
                // and the resulting NullReferenceException ends in the catch.
                if ((dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Count > 0) {
                    oODAnterior = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)
                        .Where(r => r.product_id == product_id && r.product_attribute_id == product_attribute_id).SingleOrDefault();
                }

                if (oODAnterior != null) {
                    cantidad = cantidad + oODAnterior.product_quantity;
                    nombreAntiguo = oODAnterior.product_name;
                }

                if (nombreAntiguo == "") {
                    nombreAntiguo = product_name;
                }

                //DTO Comprador
                var oComprador = new ps_sellerDTO {
                    idGroupCustomer = Settings.Default.strIdGrupoClienteTpv,//El id del grupo cliente
                    idCustomer = Settings.Default.strIdClienteTpv,//El id del cliente
                    id_country = strIdCountryFacturacion,//Pais
                    id_state = strIdStateFacturacion,//Estado
                    idAddressCustomer = cmbDireccionEnvio.SelectedValue.ToString() //ID de la direccion
                };

                var configuracionTpv = new ps_tpv_specific_configDTO() {
                    Id_currency = Settings.Default.strDefaultCurrency,
                    Id_shop = obPedido.obOrdersDTO.Id_shop != null && obPedido.obOrdersDTO.Id_shop != "" ? obPedido.obOrdersDTO.Id_shop : Settings.Default.intIdShop.ToString(),
                    Id_warehouse = cmbAlmacenDestino.SelectedValue.ToString()
                };

                // Gets the full quantity for the line, so a merged line is repriced as a whole and
                // can pick up quantity discounts.
                oOD = obOrderDetailDAO.calcularPrecio(obPedido, oComprador, configuracionTpv, dblCantidadAnterior, product_id, nombreAntiguo, cantidad, product_attribute_id, blPres);

                // A null result or one named "$$$" leaves the grid unchanged in both branches.
                if (oODAnterior == null && oOD != null && oOD.product_name != "$$$") {
                    (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Add(oOD);
                } else if (oODAnterior != null && oOD != null && oOD.product_name != "$$$") {
                    // Only the quantity, price, tax and stock fields are copied; name, ids and
                    // warehouse of the existing line stay as they were.
                    oODAnterior.product_quantity = oOD.product_quantity;
                    oODAnterior.unit_price_tax_excl = oOD.unit_price_tax_excl;
                    oODAnterior.unit_price_tax_incl = oOD.unit_price_tax_incl;
                    oODAnterior.total_price_tax_excl = oOD.total_price_tax_excl;
                    oODAnterior.total_price_tax_incl = oOD.total_price_tax_incl;
                    oODAnterior.discount_quantity_applied = oOD.discount_quantity_applied;
                    oODAnterior.tax_rate = oOD.tax_rate;
                    oODAnterior.req_rate = oOD.req_rate;
                    oODAnterior.total_tax_amount = oOD.total_tax_amount;
                    oODAnterior.total_req_amount = oOD.total_req_amount;
                    oODAnterior.product_quantity_in_stock = oOD.product_quantity_in_stock;
                }

                // Redraws the grid so that in-place edits to an existing line are shown.
                dgvPedido.Refresh();
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Rebuilds the carrier list for the current customer group, zone, tax-exclusive total and
        /// weight, then decides whether free shipping is forced, offered or blocked. It resets both
        /// shipping totals to zero first.
        /// </summary>
        private void actualizaTransportitas() {
            frmWaiting.mostrar();
            dblTotalWeight = Math.Abs(dblTotalWeight);
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the weight lies outside
            // nudPeso's Minimum/Maximum.
            nudPeso.Value = dblTotalWeight;

            total_shipping_tax_incl = decimal.Zero;
            total_shipping_tax_excl = decimal.Zero;

            // Amounts and weight are sent as text made by decimal.ToString, so they follow the
            // current culture's format.
            var dt = obTransportistas.listaTransportistasPedido(strIdGrupoCliente, strIdZone, total_paid_tax_excl.ToString(), dblTotalWeight.ToString());

            loading = true;
            cmbTransportistas.DataSource = dt;
            cmbTransportistas.ValueMember = "id_carrier";
            cmbTransportistas.DisplayMember = "name";
            loading = false;

            // With no carriers, free shipping is unchecked and locked, the displayed total holds
            // products only, and the user is warned.
            if (cmbTransportistas.Items.Count == 0) {
                chkTransporteGratuito.Checked = false;
                chkTransporteGratuito.Enabled = false;

                total_shipping_tax_excl = decimal.Zero;
                txtTotalMasTransporte.Text = Tools.ps_round(total_paid_tax_incl + total_shipping_tax_incl, 2, -1).ToString("N2") +
                    " " + Settings.Default.strCurrencySymbol;

                MessageBox.Show(PerformTranslate("COM_NO_TRANSPORTISTAS_DISPOIBLES", TranslationType.App),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                total_shipping_tax_incl = decimal.Zero;
                // This early return skips the final ocultar call, so the waiting window is hidden
                // here first.
                frmWaiting.ocultar();
                return;
            } else {
                // For a saved order or budget, the stored carrier is reread from the matching
                // table so it can be reselected below.
                if (!string.IsNullOrEmpty(obPedido.obOrdersDTO.Id_order)) {
                    string query = "";
                    if (tratarComoPresupuesto) {
                        query = "select id_carrier from " + ps_ + "idx_budget_order where id_budget_order=" + int.Parse(obPedido.obOrdersDTO.Id_order) + ";";
                        obPedido.obOrdersDTO.Id_carrier = Tools.ejecutaConsultaGenericoCampo<string>(query);
                    } else {
                        query = "select id_carrier from " + ps_ + "orders where id_order=" + int.Parse(obPedido.obOrdersDTO.Id_order) + ";";
                        obPedido.obOrdersDTO.Id_carrier = Tools.ejecutaConsultaGenericoCampo<string>(query);
                    }
                }

                // A stored carrier of "0" means none to reselect.
                if (blUpdate && obPedido.obOrdersDTO.Id_carrier != "0") {
                    Tools.seleccionarValor(cmbTransportistas, obPedido.obOrdersDTO.Id_carrier);
                }
                // A threshold of 0 or less switches that rule off. Example: with shippingFreePrice
                // 50 and products at 60 incl. tax, the box is checked and locked even if the
                // weight rule is off.
                decimal shippingFreePrice = Settings.Default.shippingFreePrice;
                decimal shippingFreeWeight = Settings.Default.shippingFreeWeight;
                if ((shippingFreePrice > 0 && total_products_tax_incl >= shippingFreePrice) || (shippingFreeWeight > 0 && dblTotalWeight >= shippingFreeWeight)) {
                    chkTransporteGratuito.Checked = true;
                    chkTransporteGratuito.Enabled = false;
                } else {
                    if (!String.IsNullOrEmpty(obPedido.obOrdersDTO.Id_order)) {
                        // Adds "and deleted=0" only when the order_cart_rule table has a deleted
                        // column, checked with MySQL's SHOW COLUMNS. The same filter text is then
                        // used for whichever cart-rule table the next query reads.
                        string deletedSQLOrderCartRule = Tools.ejecutaConsultaGenericoLista("SHOW COLUMNS FROM " + ps_ + "order_cart_rule LIKE 'deleted';").Count > 0 ? "and deleted=0" : "";

                        // A saved order is marked free shipping only when one of its cart rules
                        // has free_shipping=1; otherwise the box keeps its current state.
                        if (Tools.ejecutaConsultaGenericoLista("Select free_shipping from " + ps_ + (tratarComoPresupuesto ? "idx_budget_order_cart_rule" : "order_cart_rule") + " as cr where id_order =" + int.Parse(obPedido.obOrdersDTO.Id_order) + " and free_shipping=1 " + deletedSQLOrderCartRule + "").Count > 0) {
                            chkTransporteGratuito.Checked = true;
                        }
                    } else if (total_shipping_tax_excl == decimal.Zero) {
                        chkTransporteGratuito.Checked = true;
                    }else {
                        chkTransporteGratuito.Checked = false;
                    }

                    // Outside the threshold case the user may change the free-shipping choice.
                    chkTransporteGratuito.Enabled = true;
                }
            }
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Opens the product search with the current search text and adds every selected product
        /// with the quantity read before the dialog opened. The three result arrays are read by the
        /// same index, so they must have equal length. The waiting window is hidden after the
        /// try/catch, so it runs on success, cancel or error.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e) {
            try {
                // Goes through a string to turn the control's value into a decimal; this relies on
                // the same culture being used for formatting and parsing.
                decimal cantidadLinea = decimal.Parse(nudCantidad.Value.ToString());

                frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo(txtBuscador.Text, false, false, "", "");
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(frm);

                if (frm.aceptado) {
                    frmWaiting.mostrar();
                    for (int i = 0; i < frm.idProductosSeleccionados.Length; i++) {
                        addProduct(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i], cantidadLinea);
                    }

                    resetearCantidadSiguienteLinea();
                    calcularTotal();
                }
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }

            frmWaiting.ocultar();
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Opens address creation for each selected customer row. After a confirmed dialog, the
        /// address labels are cleared and both address combos are reloaded from that customer's
        /// addresses.
        /// </summary>
        private void btnCrearDireccion_Click(object sender, EventArgs e) {
            DataGridViewRow row;
            if (dgvClientes.SelectedRows.Count > 0) {
                foreach (DataGridViewRow row_loopVariable in dgvClientes.SelectedRows) {
                    row = row_loopVariable;
                    Cursor.Current = Cursors.WaitCursor;
                    if (Tools.abrirModal(new frmModalCrearDireccion(Convert.ToInt32(row.Cells["dgcId"].Value.ToString()))) ==
                        DialogResult.OK) {
                        lblDireccionEnvioDatos.Text = "";
                        lblDireccionFacturacionDatos.Text = "";
                        DataTable DT = obDirecciones.cargarIdCliente(row.Cells["dgcId"].Value.ToString());
                        cmbDireccionEnvio.DataSource = DT;
                        // The billing combo gets a copy of the table; if both combos were bound to
                        // the same DataTable they would share one CurrencyManager, and choosing an
                        // address in one would move the other.
                        cmbDireccionFacturacion.DataSource = DT.Copy();
                        cmbDireccionEnvio.ValueMember = "id_address";
                        cmbDireccionEnvio.DisplayMember = "alias";
                        cmbDireccionFacturacion.ValueMember = "id_address";
                        cmbDireccionFacturacion.DisplayMember = "alias";
                    }
                }
            }
        }

        /// <summary>
        /// Edits the selected shipping address, then reloads both address sections, since one
        /// address can serve as both shipping and billing.
        /// </summary>
        private void btnEditarDireccionEnvio_Click(object sender, EventArgs e) {
            if (cmbDireccionEnvio.SelectedValue != null) {
                string idAddress = cmbDireccionEnvio.SelectedValue.ToString();
                if (!String.IsNullOrEmpty(idAddress)) {
                    Cursor.Current = Cursors.WaitCursor;

                    if (Tools.abrirModal(new frmModalCrearDireccion(idAddress)) == DialogResult.OK) {
                        DireccionEnvio();
                        DireccionFacturacion();
                    }
                }
            }
        }

        /// <summary>
        /// Same as the shipping edit but starting from the billing address; both sections are
        /// reloaded for the same reason.
        /// </summary>
        private void btnEditarDireccionFact_Click(object sender, EventArgs e) {
            if (cmbDireccionFacturacion.SelectedValue != null) {
                string idAddress = cmbDireccionFacturacion.SelectedValue.ToString();
                if (!String.IsNullOrEmpty(idAddress)) {
                    Cursor.Current = Cursors.WaitCursor;

                    if (Tools.abrirModal(new frmModalCrearDireccion(idAddress)) == DialogResult.OK) {
                        DireccionEnvio();
                        DireccionFacturacion();
                    }
                }
            }

        }

        /// <summary>
        /// Opens the bulk-movement dialog with id "0" and false; nothing from it is read back into
        /// this form.
        /// </summary>
        private void btnGenerarPlantilla_Click(object sender, EventArgs e) {
            var form = ActiveForm;
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalCrearMovimientoMasivo("0", false));
        }

        /// <summary>
        /// Public so it can be triggered from outside. On the first two tabs it only moves to the
        /// next tab. On the last tab it creates the order, but only when a payment method text is
        /// set; crearPedido is called with null and false.
        /// </summary>
        public void btnGuardar_Click(object sender, EventArgs e) {
            if (ntcPestanas.SelectedIndex == 0) {
                ntcPestanas.SelectedIndex = 1;
            } else if (ntcPestanas.SelectedIndex == 1) {
                ntcPestanas.SelectedIndex = 2;
            } else {
                if (txtFormaDePago.Text != "") {
                    frmWaiting.mostrar();
                    crearPedido(null, false);
                } else {
                    MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_SIN_FORMA_PAGO", TranslationType.App),
                        "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnLineaManual_Click(object sender, EventArgs e) {
            // Loads the billing address into obDirecciones before the manual-line dialog, which
            // receives that object for its tax calculation.
            obDirecciones.cargarIdDireccionToDTO(cmbDireccionFacturacion.SelectedValue.ToString());

            frmNuevaLineaManual frm = new frmNuevaLineaManual(obDirecciones, chkIvaIncl.Checked, strIdCliente, false, (bolsaDTO)null);
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(frm) == DialogResult.OK) {
                // The manual line is tied to the destination warehouse chosen on this form before
                // it is appended.
                frm.producto.id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
                (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Add(frm.producto);
                calcularTotal();
            }
        }

        /// <summary>
        /// After a new customer is created, the full customer summary for the configured shop group
        /// and shop is reloaded with an empty filter and rebound to the grid.
        /// </summary>
        private void btnNuevoCliente_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearCliente()) == DialogResult.OK) {
                dtbClientes = obClientes.cargarResumen(Settings.Default.intIdShopGroup, Settings.Default.intIdShop, "");
                dgvClientes.DataSource = dtbClientes;
            }
        }

        /// <summary>
        /// Prices one product through obPedido.obProducto for the billing location, the TPV default
        /// group and customer, and the selected warehouse. It returns null on any exception.
        /// </summary>
        private ps_order_detailDTONew calcularPrecio(string strIdProducto, string strNombreProducto, decimal cantidadLinea, ps_addressDTO currentAddress, string strIdCombinacion = "0") {
            try {
                var producto = obPedido.obProducto.precioBrutoProductoNew(strIdProducto, Settings.Default.strIdGrupoClienteTpv, this.strIdCountryFacturacion, this.strIdStateFacturacion,
                    Settings.Default.strDefaultCurrency, Settings.Default.strIdClienteTpv, cantidadLinea,
             obPedido.obOrdersDTO.Id_shop != null && obPedido.obOrdersDTO.Id_shop != "" ? obPedido.obOrdersDTO.Id_shop : Settings.Default.intIdShop.ToString(), currentAddress, strIdCombinacion,
             cmbAlmacenDestino.SelectedValue.ToString(), blPres, false, decimal.Zero, false);

                producto.product_id = strIdProducto;

                // Keeps the caller's name unless the returned name is "$$$". Example: returned
                // "X", given "Y" gives "Y"; returned "$$$" stays "$$$".
                if (string.IsNullOrEmpty(producto.product_name) || producto.product_name != strNombreProducto) {
                    if (producto.product_name != "$$$") {
                        producto.product_name = strNombreProducto;
                    }
                }

                // A missing combination becomes "0", the same value used when matching lines with
                // product_attribute_id.
                if (string.IsNullOrEmpty(producto.product_attribute_id)) {
                    producto.product_attribute_id = "0";
                }

                return producto;
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Runs recalcularPreciosEspecíficos, rounds the six totals fields to two decimals with
        /// Tools.ps_round, and writes them to the total boxes. txtTotalIva and txtTotalAPagar both
        /// show total_paid_tax_incl.
        /// </summary>
        private void calcularTotal() {
            recalcularPreciosEspecíficos();

            total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2, -1);
            total_order_req_amount = Tools.ps_round(total_order_req_amount, 2, -1);
            total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, -1);
            total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, -1);
            total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2, -1);
            total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2, -1);

            txtTotalIva.Text = Tools.displayPrice(total_paid_tax_incl, false, true);
            txtTotalSinImpuestos.Text = Tools.displayPrice(total_paid_tax_excl, false, true);
            txtCuotaIVA.Text = Tools.displayPrice(total_order_tax_amount, false, true);
            txtCuotaRecargo.Text = Tools.displayPrice(total_order_req_amount, false, true);
            txtTotalAPagar.Text = Tools.displayPrice(total_paid_tax_incl, false, true);
            // Clearing the selection and current cell, then emptying and focusing the search box,
            // gets the form ready for the next product entry.
            dgvPedido.ClearSelection();
            dgvPedido.CurrentCell = null;
            txtBuscador.Text = "";
            txtBuscador.Focus();
        }
    }
}
