/*
 * Shows a modal editor for one tracking-movement record, with entry and invoice dates, supplier,
 * product reference, lot, manipulation and quantity fields. The constructor builds the controls,
 * styles them from two XML templates, translates them, binds the supplier list and then loads the
 * record whose id it receives into a DTO held in a field. The Load handler runs after construction
 * and copies that DTO into the controls, so loadData must finish before the form is shown. The
 * magnifier button opens a product search and writes the chosen product's reference into the
 * reference box. The reference box's Validating handler checks the typed reference against the
 * product table and shows an error label when no row matches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv;
using _Consola = System.Console;
using _Settings = ValvaVan.Properties.Settings;
using _Resources = ValvaVan.Properties.Resources;
using ValvaVan.Model.Object;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalTrackingEcologicoMovementEditor : FormBase
    {
        #region Atributos

        public LineaTicket obLineaTicket;

        /// <summary>
        /// Supplies the rows bound to cmbProveedor in the constructor.
        /// </summary>
        private CProveedores obProveedor = new CProveedores();

        private CXml obXml = new CXml();

        /// <summary>
        /// Reads the tracking-movement row by id in loadData.
        /// </summary>
        private ps_deluxeTrackingMovementDAO obDeluxeTrackingMovementDAO = new ps_deluxeTrackingMovementDAO();

        /// <summary>
        /// Holds the record filled by loadData and read by the Load handler; loadData replaces it
        /// on each call.
        /// </summary>
        private ps_deluxetrackingDTO obDeluxetrackingDTO = new ps_deluxetrackingDTO();

        /// <summary>
        /// Chooses whether the Load handler copies the DTO into the controls and hides the quantity
        /// field; the constructor sets it to true before loadData runs.
        /// </summary>
        private bool blUpdate;

        /// <summary>
        /// Set to true by txtReferencia_Validating once the typed reference matches a product row.
        /// </summary>
        private bool isvalidated;

        #endregion Atributos

        #region Constructor

        /// <summary>
        /// strId is the tracking-movement id handed to loadData; it defaults to null.
        /// </summary>
        public frmModalTrackingEcologicoMovementEditor(string strId = null)
        {
            InitializeComponent();

            // Double buffering reduces flicker while the many styled panels repaint.
            DoubleBuffered = true;

            // Styling runs before TranslateForm, so any text the translation sets is applied to
            // controls whose fonts are already in place.
            cargarPlantilla();

            TranslateForm(this, TranslationType.Create);

            // The combo is bound here, before the Load event, so its items already exist when the
            // Load handler selects the stored supplier.
            cmbProveedor.DataSource = obProveedor.cargar();
            // DisplayMember and ValueMember name the columns of the rows from
            // obProveedor.cargar(): the supplier name is shown and id_supplier is the selected
            // value.
            cmbProveedor.DisplayMember = "name";
            cmbProveedor.ValueMember = "id_supplier";

            blUpdate = true;

            // Fills obDeluxetrackingDTO now, so the Load handler that runs when the form is shown
            // has the record to copy into the controls.
            loadData(strId);
        }

        #endregion Constructor

        #region Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only a DialogResult.OK from the product search changes txtReferencia; cancelling leaves
        /// it untouched.
        /// </summary>
        private void btnSeleccionarProducto_Click(object sender, EventArgs e)
        {
            //Abrir ventana de búsqueda de producto(s)
            frmModalProductos frm = new frmModalProductos();

            //obj
            CProducto obProducto = new CProducto();

            //cambiamos el puntero del raton
            Cursor.Current = Cursors.WaitCursor;

            // The wait cursor is set just before the modal product search opens.
            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                // Any exception in this block, including one from a null line returned by
                // calcularPrecio, leaves txtReferencia as it was.
                try
                {
                    LineaTicket obLinea;

                    // A combination id of "0" means the chosen product has no combination, so the
                    // plain price lookup is used; any other id, for example "12", is passed on
                    // with blCombinacion set to true.
                    if (frm.strIdCombinacion == "0")
                    {
                        obLinea = calcularPrecio(frm.strIdProducto, frm.strNombreProducto, 1);
                    }
                    else
                    {
                        obLinea = calcularPrecio(frm.strIdProducto, frm.strNombreProducto, 1, true, frm.strIdCombinacion);
                    }

                    // The reference is looked up from the product and combination ids of the
                    // priced line; for a plain product calcularPrecio has set the combination id
                    // to "0".
                    txtReferencia.Text = obProducto.getReference(obLinea.StrIdProducto, obLinea.StrIdCombinacion);
                }
                catch (Exception ex)
                {

                }
            }
        }

        #endregion Eventos

        #region Métodos

        /// <summary>
        /// Builds a ticket line for one product by asking CProducto for its gross price using the
        /// TPV customer group, country, state, currency, customer and shop from application
        /// settings, then fills in fields the lookup may leave empty. Returns null if any step
        /// throws.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                CProducto obProducto = new CProducto();

                // The 0 passed after cantidadLinea and the shop id converted to text are forwarded
                // unchanged to precioBrutoProducto.
                LineaTicket obLineaTicket = obProducto.precioBrutoProducto(strIdProducto, _Settings.Default.strIdGrupoClienteTpv, _Settings.Default.strIdCountry, _Settings.Default.strIdState, _Settings.Default.strDefaultCurrency, _Settings.Default.strIdClienteTpv, cantidadLinea, 0, _Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion);
                // The product id is always overwritten with the caller's id, whatever the price
                // lookup returned.
                obLineaTicket.StrIdProducto = strIdProducto; //Solo lo tendremos que hacer sin han venido sin identificador de producto

                // Falls back to the name from the search window only when the lookup gave no
                // product name, for example a null or "" StrProducto.
                if (string.IsNullOrEmpty(obLineaTicket.StrProducto))
                {
                    //si el nombre del producto viene vacio
                    obLineaTicket.StrProducto = strNombreProducto;
                }

                // Units are stored as text; a quantity of 1, as btnSeleccionarProducto_Click
                // passes, becomes "1".
                obLineaTicket.StrUnidades = cantidadLinea.ToString();

                // A null combination id becomes "0", the same marker btnSeleccionarProducto_Click
                // uses for a product without combination, so callers can pass the id on without a
                // null check.
                if (obLineaTicket.StrIdCombinacion == null)
                {
                    obLineaTicket.StrIdCombinacion = "0";
                }

                return obLineaTicket;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Método que carga todos los colores de la plantilla del Formulario
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                #region Cargar Plantilla
                // Each getElemento call picks the section of the opened document that the
                // following getColor, getPropiedad and getPropiedadNumerica calls read from, so
                // every block below must stay after its own getElemento.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                #region FORMULARIO
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from application resources and replaces the one the designer
                // loaded.
                this.Icon = _Resources.logo_form;
                #endregion FORMULARIO

                #region PANEL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                #endregion PANEL

                #region METROSHELL
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                #endregion METROSHELL

                #region LABEL
                obXml.getElemento("label");
                // Each label gets the template's background, foreground and font family and size,
                // always in bold; mshFormulario.lblForm, the title bar's label, takes the same
                // style.
                lblDateEntry.BackColor = obXml.getColor("BackColor");
                lblDateEntry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateEntry.ForeColor = obXml.getColor("ForeColor");
                lblProveedor.BackColor = obXml.getColor("BackColor");
                lblProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProveedor.ForeColor = obXml.getColor("ForeColor");
                lblCantidad.BackColor = obXml.getColor("BackColor");
                lblCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidad.ForeColor = obXml.getColor("ForeColor");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");
                lblProductSold.BackColor = obXml.getColor("BackColor");
                lblProductSold.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductSold.ForeColor = obXml.getColor("ForeColor");
                lblEntryInvoice.BackColor = obXml.getColor("BackColor");
                lblEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                lblProductEntry.BackColor = obXml.getColor("BackColor");
                lblProductEntry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductEntry.ForeColor = obXml.getColor("ForeColor");
                lblDateEntryInvoice.BackColor = obXml.getColor("BackColor");
                lblDateEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                lblDateExpiry.BackColor = obXml.getColor("BackColor");
                lblDateExpiry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateExpiry.ForeColor = obXml.getColor("ForeColor");
                lblEntryLot.BackColor = obXml.getColor("BackColor");
                lblEntryLot.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEntryLot.ForeColor = obXml.getColor("ForeColor");
                lblManipulation.BackColor = obXml.getColor("BackColor");
                lblManipulation.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblManipulation.ForeColor = obXml.getColor("ForeColor");
                lblDateOutInvoice.BackColor = obXml.getColor("BackColor");
                lblDateOutInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateOutInvoice.ForeColor = obXml.getColor("ForeColor");
                lblOutInvoice.BackColor = obXml.getColor("BackColor");
                lblOutInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOutInvoice.ForeColor = obXml.getColor("ForeColor");
                lblOutLot.BackColor = obXml.getColor("BackColor");
                lblOutLot.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOutLot.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                #endregion LABEL

                #region TEXTBOX
                obXml.getElemento("textbox");
                // Input controls take the textbox section's colours and font; cmbProveedor is the
                // only one given a regular rather than bold font.
                dtmDateEntry.BackColor = obXml.getColor("BackColor");
                dtmDateEntry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmDateEntry.ForeColor = obXml.getColor("ForeColor");
                cmbProveedor.BackColor = obXml.getColor("BackColor");
                cmbProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbProveedor.ForeColor = obXml.getColor("ForeColor");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");
                txtProductEntry.BackColor = obXml.getColor("BackColor");
                txtProductEntry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductEntry.ForeColor = obXml.getColor("ForeColor");
                txtProductSold.BackColor = obXml.getColor("BackColor");
                txtProductSold.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductSold.ForeColor = obXml.getColor("ForeColor");
                txtEntryInvoice.BackColor = obXml.getColor("BackColor");
                txtEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                dtpDateExpiry.BackColor = obXml.getColor("BackColor");
                dtpDateExpiry.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpDateExpiry.ForeColor = obXml.getColor("ForeColor");
                txtEntryLot.BackColor = obXml.getColor("BackColor");
                txtEntryLot.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtEntryLot.ForeColor = obXml.getColor("ForeColor");
                dtmDateOutInvoice.BackColor = obXml.getColor("BackColor");
                dtmDateOutInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmDateOutInvoice.ForeColor = obXml.getColor("ForeColor");
                txtManipulation.BackColor = obXml.getColor("BackColor");
                txtManipulation.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtManipulation.ForeColor = obXml.getColor("ForeColor");
                txtOutLot.BackColor = obXml.getColor("BackColor");
                txtOutLot.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOutLot.ForeColor = obXml.getColor("ForeColor");
                txtOutInvoice.BackColor = obXml.getColor("BackColor");
                txtOutInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOutInvoice.ForeColor = obXml.getColor("ForeColor");
                dtpDateEntryInvoice.BackColor = obXml.getColor("BackColor");
                dtpDateEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpDateEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                nudCantidad.BackColor = obXml.getColor("BackColor");
                nudCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudCantidad.ForeColor = obXml.getColor("ForeColor");
                #endregion TEXTBOX

                #region PANEL TEXTBOX
                obXml.getElemento("panelTextBox");
                // Image.FromFile is called once per panel, so each panel gets its own Image loaded
                // from the path in the panelTextBox section.
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlProveedor.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel1.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel3.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel5.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel6.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel7.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel8.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel9.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel11.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion PANEL TEXTBOX

                #region PANEL NUMERICO
                obXml.getElemento("panelNumerico");
                // The quantity panel reads its background from a separate panelNumerico section.
                pnlCantidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion PANEL NUMERICO

                #region BUTTON
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProducto.ForeColor = obXml.getColor("ForeColor");
                #endregion BUTTON
                #endregion Cargar Plantilla

                #region Cargar Plantilla TPV
                // A second template is opened after the first, so the btnLupa colour replaces the
                // button colour set above for btnSeleccionarProducto.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");

                #region BTN LUPA
                obXml.getElemento("btnLupa");
                btnSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                // The magnifier button has no text in the designer; this background image is its
                // only visible content.
                btnSeleccionarProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion BTN LUPA

                #endregion
            }
            catch (Exception ex)
            {
                // An exception stops the styling at the failing step and shows its message; the
                // remaining controls keep their designer appearance.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the form's Load event in the designer, so it runs after the constructor's
        /// loadData and supplier binding have finished.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            if (blUpdate == true)
            {
                dtmDateEntry.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obDeluxetrackingDTO.Date_entry));
                // Passes the stored supplier id to Tools.seleccionarValor to pick the matching
                // item in the combo bound in the constructor.
                Tools.seleccionarValor(cmbProveedor, obDeluxetrackingDTO.Id_supplier);
                txtReferencia.Text = obDeluxetrackingDTO.Combination_reference;
                txtProductEntry.Text = obDeluxetrackingDTO.Product_entry;
                txtProductSold.Text = obDeluxetrackingDTO.Product_sold;
                txtEntryInvoice.Text = obDeluxetrackingDTO.Entry_invoice;
                dtpDateEntryInvoice.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obDeluxetrackingDTO.Date_entry_invoice));
                dtpDateExpiry.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obDeluxetrackingDTO.Date_expiry));
                txtEntryLot.Text = obDeluxetrackingDTO.Entry_lot;
                txtManipulation.Text = obDeluxetrackingDTO.Manipulation;
                txtOutLot.Text = obDeluxetrackingDTO.Out_lot;
                dtmDateOutInvoice.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obDeluxetrackingDTO.Date_out_invoice));
                txtOutInvoice.Text = obDeluxetrackingDTO.Out_invoice;
                // When editing an existing record the quantity label and its panel are hidden, so
                // nudCantidad is not shown.
                lblCantidad.Visible = false;
                pnlCantidad.Visible = false;
            }
        }


        /// <summary>
        /// Runs when focus leaves txtReferencia; e.Cancel is never set, so focus can move on even
        /// when the reference is not found, with only lblError reporting it.
        /// </summary>
        private void txtReferencia_Validating(object sender, CancelEventArgs e)
        {
            //comprobamos aqu que exista la referencia en la base de datos
            string strReferencia = (txtReferencia.Text ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");

            // The table name is the configured prefix joined to "product"; with a prefix of ps_
            // the query reads ps_product, and a non-empty returned reference means a matching
            // product exists.
            if (!string.IsNullOrEmpty(Tools.ejecutaConsultaGenericoCampo<string>("select reference from " + _Settings.Default.strBDPrefix + "product where reference = '" + strReferencia + "'")))
            {
                // A match records success and clears the error label, then returns before the
                // error text below is set.
                isvalidated = true;
                lblError.Text = null;
                return;
            }

            // Reached when the query returns null or "", meaning no product has this reference.
            lblError.Text = "Debes seleccionar una referencia.";

        }

        /// <summary>
        /// Reads one tracking-movement row by id and copies its columns into a fresh DTO as
        /// strings, except id_movement, which is parsed to int.
        /// </summary>
        private void loadData(string id)
        {
            // The DTO is replaced before the query, so a record left from an earlier call is
            // discarded even when no row is found.
            obDeluxetrackingDTO = new ps_deluxetrackingDTO();
            // The second argument is the SHA256 of the concatenated strings from CCrypto.idCpu()
            // and CCrypto.idDisco(), passed through to selectById.
            DataTable dt = obDeluxeTrackingMovementDAO.selectById(id, CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco()));

            // A null table or one with no rows leaves the new DTO with its default values.
            if (dt != null && dt.Rows.Count > 0)
            {
                obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                // Only the first row is read; any further rows the query returns are ignored.
                obDeluxetrackingDTO.id_tracking_movement = dt.Rows[0]["id_tracking_movement"].ToString();
                // int.Parse throws if id_movement holds text that is not a whole number, including
                // the empty string that a DBNull value gives through ToString.
                obDeluxetrackingDTO.id_movement = int.Parse(dt.Rows[0]["id_movement"].ToString());
                // The date columns are kept as raw text here and converted to DateTime only in the
                // Load handler.
                obDeluxetrackingDTO.Date_entry = dt.Rows[0]["date_entry"].ToString();
                obDeluxetrackingDTO.Id_supplier = dt.Rows[0]["id_supplier"].ToString();
                obDeluxetrackingDTO.Id_product = dt.Rows[0]["id_product"].ToString();
                obDeluxetrackingDTO.Combination_reference = dt.Rows[0]["combination_reference"].ToString();
                obDeluxetrackingDTO.Product_entry = dt.Rows[0]["product_entry"].ToString();
                obDeluxetrackingDTO.Product_sold = dt.Rows[0]["product_sold"].ToString();
                obDeluxetrackingDTO.Entry_invoice = dt.Rows[0]["entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_entry_invoice = dt.Rows[0]["date_entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_expiry = dt.Rows[0]["date_expiry"].ToString();
                obDeluxetrackingDTO.Entry_lot = dt.Rows[0]["entry_lot"].ToString();
                obDeluxetrackingDTO.Manipulation = dt.Rows[0]["manipulation"].ToString();
                obDeluxetrackingDTO.Out_lot = dt.Rows[0]["out_lot"].ToString();
                obDeluxetrackingDTO.Date_out_invoice = dt.Rows[0]["date_out_invoice"].ToString();
                obDeluxetrackingDTO.Out_invoice = dt.Rows[0]["out_invoice"].ToString();
            }
        }


        #endregion Métodos
    }
}
