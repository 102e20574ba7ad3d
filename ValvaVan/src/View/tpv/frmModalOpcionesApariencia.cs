/*
 * Builds the terminal options dialog and loads stored values into its controls before it is shown.
 * The constructor that takes a terminal id first reads that terminal's own configuration record
 * and the terminal itself. It then creates the designer controls and binds each combo box, either
 * to a lookup table from a controller or to a small in-memory key/value table. Last, it copies
 * application settings and the record's flags into the controls. The parameterless constructor
 * fills only the warehouse list, the printer name, the slow-ticket flag and the three ticket text
 * blocks.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Transporte;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.View;
using System.Data;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalOpcionesApariencia : FormBase
    {
        #region Variables
        public string strCombinacion;
        public string strImpacto;
        public string strNombre;
        private string strCategoria;

        private CAlmacenes obAlmacenes;
        private CConfiguration obConfiguration;
        private CMultitienda obMultitienda;
        private CEstadosPedidos obEstadosPedidos;
        private CCategorias obCategoria;
        private CTransportistas obTransportistas;
        private CCurrency obCurrency;
        private CCountry obCountry;
        private CStates obState;
        private CLanguages obLanguages;
        private CTimezone obTimezone;
        private CReglasImpuestos obTaxRules;
        private CXml obXml;
        /// <summary>
        /// Terminal record read by id in the terminal-specific constructor; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private ps_tpvDTO tpv;
        private int transportista_loaded = 0;
        /// <summary>
        /// Starts true and is set to false only as the last step of the constructor that takes a
        /// terminal id, so after the parameterless constructor it remains true.
        /// </summary>
        private bool onLoad = true;
        private ps_tpv_specific_configDAO obTpvSpecificConfigDAO = new ps_tpv_specific_configDAO();
        /// <summary>
        /// Holds a default-constructed record until the id-taking constructor replaces it with the
        /// one read for this terminal and machine. Its integer flags count as checked only when
        /// they equal 1.
        /// </summary>
        public ps_tpv_specific_configDTO obTpvSpecificConfigDTO = new ps_tpv_specific_configDTO();
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private Panel pnlPrincipal;
        private Label lblSubCabecera;
        private CheckBox chkTicketLento;
        private Label lblPie;
        private Label lblCabecera;
        private Button btnSeleccionarImpresora;
        private Label lblAlmacenes;
        private Button btnGuardar;
        private Label lblImpresoras;
        private ComboBox cbxAlmacen;
        private Panel pnlCabecera;
        private TextBox txtCabecera;
        private Panel pnlPie;
        private TextBox txtPie;
        private Panel pnlSubCabecera;
        private TextBox txtSubCabecera;
        private Panel pnlAlmacenes;
        private Panel pnlImpresora;
        private TextBox txtImpresora;
        private Button btnLimpiarImagenes;
        private PictureBox pbxImagen;
        private Button btnCambiarImagen;
        private Label lblCambiarImagen;
        private OpenFileDialog ofdImagen;
        private CheckBox chkIgnorarAvisoStockNegativo;
        private CheckBox chkPorDefectoNoImprimeTicket;
        private CheckBox chkPorDefectoLineasEditables;
        private CheckBox chkRespetarDto;
        private CheckBox chkMostrarProductosInactivos;
        private CheckBox chkImagenTicket;
        private Panel pnlMultitienda;
        private ComboBox cbxMultitienda;
        private Label lblMultitienda;
        private Label lblTamanoTicket;
        private Panel pnlCopias;
        private NumericUpDown nudAnchoTicket;
        private CheckBox chkInvertirOrdenTicket;
        private CheckBox chkMostrarNumeroFactura;
        private CheckBox chkMostrarNumeroPedido;
        private CheckBox chkMostrarEmpleado;
        private Panel pnlCantidadDecimales;
        private NumericUpDown nudCantidadDecimales;
        private Label lblCantidadDecimales;
        private Panel pnlVisionadoProductos;
        private ComboBox cmbOpcionesVisionado;
        private Label lblOpcionesVisionado;
        private CheckBox chkMostrarProductosAgotados;
        private CheckBox chkMostrarStockProducto;
        private Label lblEstadoPorDefectoPedidosTPV;
        private Panel pnlEstadoPedido;
        private ComboBox cmbEstadoPedido;
        private TreeView trvCategoriaPadre;
        private Label lblCategoríaPorDefecto;
        private CheckBox chkRecalcularPreciosEspecificos;
        private CheckBox chkCodigoBarrasTicket;
        private NTabControl ntcPestanas;
        private NTabPage tbpTicket;
        private NTabPage tbpRendimiento;
        private Panel panel1;
        private ComboBox cmbOpcionesVisionadoCategorias;
        private Button button1;
        private Label lblOpcionesVisionadoCategorias;
        private Button btnSeleccionaColorProductosAgotados;
        private Velvavan.MetroBar mshFormulario;
        private CheckBox chkLineaDesc;
        private CheckBox chkLineaTot;
        private Button btnSeleccionarColorDescuentoLinea;
        private Button btnSeleccionarColorDescuentoTotal;
        private CheckBox chkDoslineasCategorias;
        private Button button2;
        private NTabPage tbpLocalizacion;
        private Label lblMonedaDef;
        private Panel pnlDivisaDef;
        private ComboBox cmbMonedaDef;
        private Label lblPaisDef;
        private Panel pnlPaisDef;
        private ComboBox cmbPaisDef;
        private Label lblIdiomaDef;
        private Panel pnlIdiomaDef;
        private ComboBox cmbIdiomaDef;
        private Label lblSeparadorDecimalDef;
        private Label lblTipoIvaDef;
        private Panel panel3;
        private ComboBox cmbTipoIvaDefecto;
        private CheckBox chkSoloUnIva;
        private Button btnGuardar4;
        private NTabPage tbpOtros;
        private CheckBox chkActivarFidelizacionPrestashop;
        private CheckBox chkBloquearTerminal;
        private Panel pnlSegundosInactividad;
        private NumericUpDown nudSegundosInactividad;
        private Label lblTiempoInactividad;
        private Label lblSegundos;
        private Button button4;
        private Panel panel5;
        private CheckBox chkMostrarTramosStock;
        private Panel pnlTramo1;
        private NumericUpDown nudTramo1;
        private Label lblTramo1;
        private Button btnColorTramo1;
        private Button btnColorTramo3;
        private Panel pnlTramo3;
        private NumericUpDown nudTramo3;
        private Label lblTramo3;
        private Button btnColorTramo2;
        private Panel pnlTramo2;
        private NumericUpDown nudTramo2;
        private Label lblTramo2;
        private Label lblUnidades;
        private Label lblUnidades3;
        private Label lblUnidades2;
        private Panel panel2;
        private ComboBox cmbSeparadorDecimalDefecto;
        private Button btnGestionaTarifa;
        private CheckBox chkMostrarCategoriasInactivas;
        private CheckBox chkMostrarDatosClienteTicket;
        private CheckBox chkMostrarCategoriasMultitienda;
        private Button btnConfigurarSistemaPuntos;
        private Button btnModificarDiseño;
        private CheckBox chkUsarTicketAvanzado;
        private CheckBox chkPantallaCompleta;
        private ComboBox cmbTamanioTextoTicket;
        private Label lblTamanioTextoTicket;
        private Panel panel4;
        private CheckBox chkCodigoPostal;
        private Button bag_config_menu;
        private CheckBox chkMostrarVendedor;
        private CheckBox chkCommonCashBox;
        private ToolTip toolTip1;
        private Button btnConfigMails;
        private CheckBox chksimplified;
        private CheckBox chk_utilizarPreciosTienda;
        private CheckBox chkPedidoDevolVale;
        private CheckBox chkParcialResumen;
        private Label lblTransportistas;
        private Panel pnlTransportistas;
        private ComboBox cmbTransportistas;
        private CheckBox cbOfflineLoading;
        private CheckBox chkTicketVariable;
        private CheckBox chkCalcularPreciosIntermedios;
        private CheckBox chkGuardarPreciosRedondeados;
        private CheckBox chkAlertaStock;
        private CheckBox chkPermitirVentaSinStock;
        private CheckBox chkSendMail;
        private Button btnSendMailConfiguration;
        private CheckBox chkCSV;
        private Button btnSaveCSV;
        #endregion

        /// <summary>
        /// Lighter setup that binds only the warehouse combo and fills the printer, slow-ticket and
        /// ticket text fields. No terminal configuration is read, and the other combos keep their
        /// designer state.
        /// </summary>
        public frmModalOpcionesApariencia()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obAlmacenes = new CAlmacenes();
            obEstadosPedidos = new CEstadosPedidos();
            getVariablesEntorno();
            // Rows.Add fills columns by position, so the summary table must have the warehouse id
            // first and the name second for the extra row to land correctly.
            var almacenes = obAlmacenes.cargarResumen();
            // Adds id 0 labelled Ninguno after the loaded rows, so "no warehouse" appears last in
            // the list and is stored as 0.
            almacenes.Rows.Add(0, "Ninguno");
            cbxAlmacen.DataSource = almacenes;
            cbxAlmacen.ValueMember = "id_warehouse";
            cbxAlmacen.DisplayMember = "name";
            // Preselects the warehouse whose id matches the stored default; the value is matched
            // against the id_warehouse value member.
            Tools.seleccionarValor(cbxAlmacen, Settings.Default.strDefaultWarehouse);
            
            // Printer name and slow-ticket flag come straight from application settings, not from
            // the terminal record.
            txtImpresora.Text = Settings.Default.strNombreImpresora;
            chkTicketLento.Checked = Settings.Default.blTicketLento;

            // Rebuilds the multi-line header text from the stored string collection, one element
            // per line. For example, the elements "Shop" and "Street 1" become "Shop\r\nStreet 1".
            // An empty collection leaves the box unchanged. The collection must not be null,
            // because foreach over null throws.
            int indiceLinea = 0;
            foreach (string item in Settings.Default.strCabeceraTicket)
            {
                // Only the element at the last position is appended without a line break, so the
                // box does not end in an empty line. The test uses the position counter rather
                // than the text, so repeated identical lines are still joined in order.
                if (Settings.Default.strCabeceraTicket.Count - 1 == indiceLinea)
                {
                    txtCabecera.Text += item;
                }
                else
                {
                    txtCabecera.Text += item + "\r\n";
                }

                indiceLinea++;
            }

            // Same join as the header, applied to the sub-header collection; the counter is reset
            // so the last-line test starts from position 0 again.
            indiceLinea = 0;
            foreach (string item2 in Settings.Default.strSubCabeceraTicket)
            {
                if (Settings.Default.strSubCabeceraTicket.Count - 1 == indiceLinea)
                {
                    txtSubCabecera.Text += item2;
                }
                else
                {
                    txtSubCabecera.Text += item2 + "\r\n";
                }

                indiceLinea++;
            }

            // Same join again for the footer collection.
            indiceLinea = 0;
            foreach (string item3 in Settings.Default.strPieTicket)
            {
                if (Settings.Default.strPieTicket.Count - 1 == indiceLinea)
                {
                    txtPie.Text += item3;
                }
                else
                {
                    txtPie.Text += item3 + "\r\n";
                }

                indiceLinea++;
            }
        }

        /// <summary>
        /// Full setup for one terminal, with steps in a set order. It reads data, creates the
        /// controls, builds the lookup tables, applies the template and translation, binds the
        /// data-driven combos, copies the settings, adds the tooltips and finally clears onLoad.
        /// </summary>
        public frmModalOpcionesApariencia(string strIdTpv)
        {
            onLoad = true;
            // Runs before InitializeComponent, so the record is already in place when the controls
            // are created. The record is chosen by both the terminal id and the machine id held in
            // settings.
            obTpvSpecificConfigDTO = obTpvSpecificConfigDAO.GetConfigByTPVId(strIdTpv,
                Settings.Default.strIdEquipo);
            ValvaVan.Model.DAO.ps_tpvDAO tpvDAO = new ValvaVan.Model.DAO.ps_tpvDAO();
            tpv = tpvDAO.getTPV(strIdTpv);
            InitializeComponent();
            this.DoubleBuffered = true;           

            // On PrestaShop 1.7 or later only the warehouse label and panel are hidden; the
            // warehouse combo is still filled further down.
            if (Tools.Prestashop17oSuperior())
            {
                lblAlmacenes.Visible = false;
                pnlAlmacenes.Visible = false;
            }
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obConfiguration = new CConfiguration();
            obEstadosPedidos = new CEstadosPedidos();
            obCategoria = new CCategorias();
            
            obCurrency = new CCurrency();
            obCountry = new CCountry();
            obState = new CStates();
            obLanguages = new CLanguages();
            obTimezone = new CTimezone();
            obTaxRules = new CReglasImpuestos();
            obXml = new CXml();

            // Key/value table for the product display mode. The keys are the CMostrarImagenesType
            // values and the texts are translated, so the combo shows "valor" and reports "clave"
            // as its SelectedValue.
            DataTable dtb = new DataTable();
            dtb.Columns.Add("clave");
            dtb.Columns.Add("valor");

            dtb.Rows.Add(CMostrarImagenesType.IMAGENES_Y_TEXTO,
                PerformTranslate("TPV_OPC_IMAGENES_Y_TEXTO", TranslationType.Desktop));
            dtb.Rows.Add(CMostrarImagenesType.SOLO_IMAGENES,
                PerformTranslate("TPV_OPC_SOLO_IMAGENES", TranslationType.Desktop));
            dtb.Rows.Add(CMostrarImagenesType.SOLO_TEXTO,
                PerformTranslate("TPV_OPC_SOLO_TEXTO", TranslationType.Desktop));
            
            cmbOpcionesVisionado.DataSource = dtb;
            cmbOpcionesVisionado.DisplayMember = "valor";
            cmbOpcionesVisionado.ValueMember = "clave";

            // A second table with the same three rows, rather than reusing the first one. Two
            // combos bound to one DataTable in the same binding context share a currency manager
            // and would move together; separate tables let the product and category modes be
            // chosen independently.
            DataTable dta = new DataTable();
            dta.Columns.Add("clave");
            dta.Columns.Add("valor");

            dta.Rows.Add(CMostrarImagenesType.IMAGENES_Y_TEXTO,
                PerformTranslate("TPV_OPC_IMAGENES_Y_TEXTO", TranslationType.Desktop));
            dta.Rows.Add(CMostrarImagenesType.SOLO_IMAGENES, 
                PerformTranslate("TPV_OPC_SOLO_IMAGENES", TranslationType.Desktop));
            dta.Rows.Add(CMostrarImagenesType.SOLO_TEXTO, 
                PerformTranslate("TPV_OPC_SOLO_TEXTO", TranslationType.Desktop));

            cmbOpcionesVisionadoCategorias.DataSource = dta;
            cmbOpcionesVisionadoCategorias.DisplayMember = "valor";
            cmbOpcionesVisionadoCategorias.ValueMember = "clave";

            // Decimal separator choices. Key 0 is the point and key 1 is the comma, each followed
            // by its translated name in brackets; these keys are the ones chosen from the stored
            // separator further down.
            DataTable dt = new DataTable();
            
            DataColumn dc = new DataColumn("Clave");
            DataColumn dc2 = new DataColumn("Valor");
            dt.Columns.Add(dc);
            dt.Columns.Add(dc2);

            dt.Rows.Add(new object[] { 0, ".(" +
                this.PerformTranslate("TPV_OPC_PUNTO", TranslationType.Desktop) + ")" });
            dt.Rows.Add(new object[] { 1, ",(" +
                this.PerformTranslate("TPV_OPC_COMA", TranslationType.Desktop) + ")" });

            cmbSeparadorDecimalDefecto.DataSource = dt;
            cmbSeparadorDecimalDefecto.DisplayMember = "Valor";
            cmbSeparadorDecimalDefecto.ValueMember = "Clave";

            // The template is applied before the whole form is translated, so TranslateForm runs
            // on the controls as they are after cargarPlantilla.
            cargarPlantilla();

            TranslateForm(this, TranslationType.Desktop);

            // Same warehouse binding as the parameterless constructor, including the appended id 0
            // "Ninguno" row.
            var almacenes = obAlmacenes.cargarResumen();
            almacenes.Rows.Add(0, "Ninguno");
            cbxAlmacen.DataSource = almacenes;
            cbxAlmacen.ValueMember = "id_warehouse";
            cbxAlmacen.DisplayMember = "name";
            Tools.seleccionarValor(cbxAlmacen, Settings.Default.strDefaultWarehouse);

            // Shop combo bound to the shop summary and preselected from the stored shop id.
            var shops = obMultitienda.cargarResumen();
            cbxMultitienda.DataSource = shops;
            cbxMultitienda.ValueMember = "id_shop";
            cbxMultitienda.DisplayMember = "name";
            Tools.seleccionarValor(cbxMultitienda, Settings.Default.intIdShop);
            // The change handler is attached only after the data source and the preselection are
            // in place, so neither of them runs it.
            cbxMultitienda.SelectedIndexChanged += cbxMultitienda_SelectedIndexChanged;

            txtImpresora.Text = Settings.Default.strNombreImpresora;
            chkTicketLento.Checked = Settings.Default.blTicketLento;

            // Same CRLF join of the header, sub-header and footer collections as in the
            // parameterless constructor.
            int indiceLinea = 0;
            foreach (string item in Settings.Default.strCabeceraTicket)
            {
                if (Settings.Default.strCabeceraTicket.Count - 1 == indiceLinea)
                {
                    txtCabecera.Text += item;
                }
                else
                {
                    txtCabecera.Text += item + "\r\n";
                }
                indiceLinea++;

            }

            indiceLinea = 0;
            foreach (string item2 in Settings.Default.strSubCabeceraTicket)
            {
                if (Settings.Default.strSubCabeceraTicket.Count - 1 == indiceLinea)
                {
                    txtSubCabecera.Text += item2;
                }
                else
                {
                    txtSubCabecera.Text += item2 + "\r\n";
                }

                indiceLinea++;

            }

            indiceLinea = 0;
            foreach (string item3 in Settings.Default.strPieTicket)
            {
                if (Settings.Default.strPieTicket.Count - 1 == indiceLinea)
                {
                    txtPie.Text += item3;
                }
                else
                {
                    txtPie.Text += item3 + "\r\n";
                }
                
                indiceLinea++;
            }

            // Order states come from the controller with both flags set to true; the combo reports
            // id_order_state as its value.
            cmbEstadoPedido.DataSource = obEstadosPedidos.cargar(true, true);
            cmbEstadoPedido.DisplayMember = "name";
            cmbEstadoPedido.ValueMember = "id_order_state";

            cargarCategorias();

            // Currency, country and tax-rule-group combos are bound here, but no stored default is
            // selected for currency or country.
            cmbMonedaDef.DataSource = obCurrency.cargarResumen();
            cmbMonedaDef.DisplayMember = "name";
            cmbMonedaDef.ValueMember = "id_currency";

            cmbPaisDef.DataSource = obCountry.cargarResumen(true);
            cmbPaisDef.DisplayMember = "name";
            cmbPaisDef.ValueMember = "id_country";

            cmbTipoIvaDefecto.DataSource = obTaxRules.cargarResumen();
            cmbTipoIvaDefecto.ValueMember = "id_tax_rules_group";
            cmbTipoIvaDefecto.DisplayMember = "name";

            // An exact match on "." selects key 0 (point). Any other stored value, such as "," or
            // an empty string, selects key 1 (comma).
            if (Settings.Default.strDefaultDecimalSeparator == ".")
            {
                Tools.seleccionarValor(cmbSeparadorDecimalDefecto, 0);
            }
            else
            {
                Tools.seleccionarValor(cmbSeparadorDecimalDefecto, 1);
            }

            // The stored language code is first tried as the selected item. The switch below then
            // sets the index for the five known codes, so the assignment here is the only one that
            // applies to any other code.
            cmbIdiomaDef.SelectedItem = ValvaVan.Properties.Settings.Default.strLanguaje;
            // The stored intPorcentajeImpuesto value is matched against id_tax_rules_group, the
            // combo's value member.
            Tools.seleccionarValor(cmbTipoIvaDefecto, ValvaVan.Properties.Settings.Default.intPorcentajeImpuesto);

            // Each flag is read as checked only when it equals 1; 0 or any other value, such as 2,
            // leaves the box unchecked.
            chkGuardarPreciosRedondeados.Checked = obTpvSpecificConfigDTO.guardar_precios_redondeados == 1 ? 
                true : false;

            // Same rule as above, applied to the invoice mail flag.
            chkSendMail.Checked = obTpvSpecificConfigDTO.send_invoice_mail == 1 ?
                            true : false;

            // Same rule as above, applied to the CSV flag.
            chkCSV.Checked = obTpvSpecificConfigDTO.save_csv == 1 ?
                            true : false;

            // Maps language codes to fixed list positions: ES 0, EN 1, FR 2, PT 3, DA 4. The
            // positions follow the combo's item order, so reordering its items requires changing
            // these indexes.
            switch (Settings.Default.strLanguaje)
            {
                case "ES":
                    cmbIdiomaDef.SelectedIndex = 0;
                    break;
                case "EN":
                    cmbIdiomaDef.SelectedIndex = 1;
                    break;
                case "PT":
                    cmbIdiomaDef.SelectedIndex = 3;
                    break;
                case "FR":
                    cmbIdiomaDef.SelectedIndex = 2;
                    break;
                case "DA":
                    cmbIdiomaDef.SelectedIndex = 4;
                    break;
            }
            CargarTooltips();
            // Cleared last, after every control has been filled, so onLoad is true for the whole
            // loading sequence above.
            onLoad = false;
        }
    }
}
