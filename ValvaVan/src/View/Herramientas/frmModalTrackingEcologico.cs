/*
 * Shows a borderless modal that creates or edits one tracking record for a product's supplier,
 * invoices, lots and dates, styled from XML templates and translated on construction. The
 * constructor decides the mode: with an id it loads the stored record into the shared
 * obTrackingEcologico DTO, and the Load handler then copies that DTO into the controls. The save
 * button first runs ValidateChildren so that txtReferencia_Validating can set isvalidated from a
 * database lookup of the reference. Only then does it copy the controls back into the same DTO,
 * call guardar or actualizar, and close with DialogResult.OK. The magnifier button opens a product
 * picker whose choice fills the reference box.
 */
#region

#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv;
using MySql.Data.MySqlClient;

#endregion

#endregion

namespace ValvaVan.View.Herramientas {

    public partial class frmModalTrackingEcologico : FormBase {
        #region declaraciones

        /// <summary>
        /// Source of the supplier list bound to cmbProveedor in the constructor.
        /// </summary>
        CProveedores obProveedor = new CProveedores();
        /// <summary>
        /// Shared by constructor, Load and save: it holds obDeluxetrackingDTO, filled from the
        /// database in edit mode and from the controls on save, plus the quantity passed to
        /// guardar.
        /// </summary>
        CTrackingEcologico obTrackingEcologico = new CTrackingEcologico();
        /// <summary>
        /// Reader with a current element: each getElemento call switches the section that the
        /// following getColor, getPropiedad and getPropiedadNumerica calls read from.
        /// </summary>
        CXml obXml = new CXml();
        public LineaTicket obLineaTicket;
        /// <summary>
        /// Set only in the constructor when an id is given; selects actualizar over guardar on save
        /// and triggers the field load in the Load handler.
        /// </summary>
        bool blUpdate;
        /// <summary>
        /// Starts false and changes only in txtReferencia_Validating, so saving depends on that
        /// handler having run, which btnGuardar_Click forces through ValidateChildren.
        /// </summary>
        bool isvalidated;

        #endregion

        /// <summary>
        /// Passing null, the default, opens an empty form for a new record; any other value is
        /// treated as the id of an existing record to edit.
        /// </summary>
        public frmModalTrackingEcologico(string strId = null) {
            InitializeComponent();

            DoubleBuffered = true;
            // Styling runs before TranslateForm and before the combo is bound, so it only sets
            // colours, fonts and images and never touches texts or data.
            cargarPlantilla();
            base.TranslateForm(this, TranslationType.Herramientas);
            // DisplayMember and ValueMember name columns of the returned data, so SelectedValue
            // later yields the supplier id that save writes into Id_supplier.
            cmbProveedor.DataSource = obProveedor.cargar();
            cmbProveedor.DisplayMember = "name";
            cmbProveedor.ValueMember = "id_supplier";

            // Only the DTO is filled here; the controls are populated later in
            // frmModalCrearPais_Load, once the form is loading.
            if (strId != null) {
                blUpdate = true;
                obTrackingEcologico.cargarIdToDTO(strId);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e) {
            // Fires the Validating event of every child control, including txtReferencia, which
            // recomputes isvalidated just before it is checked.
            ValidateChildren();

            // When the reference is not found the form stays open and lblError shows the message
            // set during validation; nothing is written.
            if (isvalidated) {
                obTrackingEcologico.obDeluxetrackingDTO.Date_entry = CTime.timestamp(dtmDateEntry.Value).ToString();
                obTrackingEcologico.obDeluxetrackingDTO.Id_supplier = cmbProveedor.SelectedValue.ToString();
                // Only the part before the first '|' is kept, so a lookup result such as "12|3"
                // stores "12"; a result with no '|' is stored whole.
                obTrackingEcologico.obDeluxetrackingDTO.Id_product = new CProducto().idProductByReference(txtReferencia.Text).Split('|')[0].ToString();
                obTrackingEcologico.obDeluxetrackingDTO.Product_entry = txtProductEntry.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Product_sold = txtProductSold.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Entry_invoice = txtEntryInvoice.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Date_entry_invoice = CTime.timestamp(dtpDateEntryInvoice.Value).ToString();
                obTrackingEcologico.obDeluxetrackingDTO.Date_expiry = CTime.timestamp(dtpDateExpiry.Value).ToString();
                obTrackingEcologico.obDeluxetrackingDTO.Entry_lot = txtEntryLot.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Manipulation = txtManipulation.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Out_lot = txtOutLot.Text;
                obTrackingEcologico.obDeluxetrackingDTO.Date_out_invoice = CTime.timestamp(dtmDateOutInvoice.Value).ToString();
                obTrackingEcologico.obDeluxetrackingDTO.Out_invoice = txtOutInvoice.Text;
                // The control limits this to 1 through 10000; in edit mode the field is hidden but
                // its value is still copied.
                obTrackingEcologico.cantidad = Convert.ToInt32(nudCantidad.Value);

                // The same DTO is used for both paths, so in edit mode it still carries whatever
                // cargarIdToDTO loaded for fields not overwritten above.
                if (!blUpdate) {
                    obTrackingEcologico.guardar();
                }
                else {
                    obTrackingEcologico.actualizar();
                }

                // Setting DialogResult lets the caller detect a successful save; Close follows so
                // the form ends even if shown non-modally.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Opens the product picker and, on OK, writes the chosen product's or combination's
        /// reference into txtReferencia.
        /// </summary>
        private void btnSeleccionarProducto_Click(object sender, EventArgs e) {
            frmModalProductos modalProductos = new frmModalProductos();
            CProducto obProducto = new CProducto();
            // The wait cursor is set before the picker opens; Cursor.Current applies until the
            // application next resets the cursor.
            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(modalProductos) == DialogResult.OK) {
                try {
                    LineaTicket lfLinea;

                    // A combination id of "0" means a plain product; otherwise the combination id
                    // is passed with blCombinacion set to true. Both calls price a single unit.
                    if (modalProductos.strIdCombinacion == "0")
                        //se calcula el precio con la llamada a este metodo
                        lfLinea = calcularPrecio(modalProductos.strIdProducto, modalProductos.strNombreProducto, 1);
                    else
                        lfLinea = calcularPrecio(modalProductos.strIdProducto, modalProductos.strNombreProducto, 1, true, modalProductos.strIdCombinacion);

                    // The reference comes from the line's ids, which calcularPrecio defaults to
                    // "0" for the combination. Any exception here, including one from a null line
                    // returned by calcularPrecio, leaves txtReferencia as it was. Setting Text
                    // from code does not raise Validating; the check runs at save time.
                    txtReferencia.Text = obProducto.getReference(lfLinea.StrIdProducto, lfLinea.StrIdCombinacion);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Builds a ticket line for the product through precioBrutoProducto using the terminal's
        /// customer group, country, state, currency, customer and shop from Settings, then fills in
        /// fields the result may lack. Returns null if any step throws.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0") {
            try {
                CProducto obProducto = new CProducto();
                // The literal 0 and trailing "0" are passed through unchanged; intIdShop is
                // converted to text because this call takes string ids.
                LineaTicket lfLinea = obProducto.precioBrutoProducto(strIdProducto, Settings.Default.strIdGrupoClienteTpv, Settings.Default.strIdCountry, Settings.Default.strIdState, Settings.Default.strDefaultCurrency, Settings.Default.strIdClienteTpv, cantidadLinea, 0, Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, "0");
                lfLinea.StrIdProducto = strIdProducto;

                // Falls back to the name reported by the picker when the pricing result carries no
                // product name.
                if (String.IsNullOrEmpty(lfLinea.StrProducto))
                    lfLinea.StrProducto = strNombreProducto;

                lfLinea.StrUnidades = cantidadLinea.ToString();

                // Normalising a missing combination id to "0" keeps it consistent with the
                // picker's convention for plain products.
                if (lfLinea.StrIdCombinacion == null)
                    lfLinea.StrIdCombinacion = "0";

                return lfLinea;
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Applies colours, fonts and background images from two XML templates. Each getElemento
        /// call must come before the reads that belong to its section, or values from the previous
        /// section are used. The first exception stops all remaining styling and is shown in a
        /// message box.
        /// </summary>
        private void cargarPlantilla() {
            try {
                // Paths are relative, so they resolve against the process's current directory.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblDateEntry.BackColor = obXml.getColor("BackColor");
                // Each label reads Font and FontSize again and gets its own Font object with bold
                // style.
                lblDateEntry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateEntry.ForeColor = obXml.getColor("ForeColor");
                lblProveedor.BackColor = obXml.getColor("BackColor");
                lblProveedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProveedor.ForeColor = obXml.getColor("ForeColor");
                lblCantidad.BackColor = obXml.getColor("BackColor");
                lblCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidad.ForeColor = obXml.getColor("ForeColor");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");
                lblProductSold.BackColor = obXml.getColor("BackColor");
                lblProductSold.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductSold.ForeColor = obXml.getColor("ForeColor");
                lblEntryInvoice.BackColor = obXml.getColor("BackColor");
                lblEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                lblProductEntry.BackColor = obXml.getColor("BackColor");
                lblProductEntry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductEntry.ForeColor = obXml.getColor("ForeColor");
                lblDateEntryInvoice.BackColor = obXml.getColor("BackColor");
                lblDateEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                lblDateExpiry.BackColor = obXml.getColor("BackColor");
                lblDateExpiry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateExpiry.ForeColor = obXml.getColor("ForeColor");
                lblEntryLot.BackColor = obXml.getColor("BackColor");
                lblEntryLot.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEntryLot.ForeColor = obXml.getColor("ForeColor");
                lblManipulation.BackColor = obXml.getColor("BackColor");
                lblManipulation.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblManipulation.ForeColor = obXml.getColor("ForeColor");
                lblDateOutInvoice.BackColor = obXml.getColor("BackColor");
                lblDateOutInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDateOutInvoice.ForeColor = obXml.getColor("ForeColor");
                lblOutInvoice.BackColor = obXml.getColor("BackColor");
                lblOutInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOutInvoice.ForeColor = obXml.getColor("ForeColor");
                lblOutLot.BackColor = obXml.getColor("BackColor");
                lblOutLot.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOutLot.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                dtmDateEntry.BackColor = obXml.getColor("BackColor");
                dtmDateEntry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmDateEntry.ForeColor = obXml.getColor("ForeColor");
                cmbProveedor.BackColor = obXml.getColor("BackColor");
                // Unlike the other inputs, the supplier combo gets the template font without the
                // bold style.
                cmbProveedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                cmbProveedor.ForeColor = obXml.getColor("ForeColor");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");
                txtProductEntry.BackColor = obXml.getColor("BackColor");
                txtProductEntry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductEntry.ForeColor = obXml.getColor("ForeColor");
                txtProductSold.BackColor = obXml.getColor("BackColor");
                txtProductSold.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductSold.ForeColor = obXml.getColor("ForeColor");
                txtEntryInvoice.BackColor = obXml.getColor("BackColor");
                txtEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                dtpDateExpiry.BackColor = obXml.getColor("BackColor");
                dtpDateExpiry.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpDateExpiry.ForeColor = obXml.getColor("ForeColor");
                txtEntryLot.BackColor = obXml.getColor("BackColor");
                txtEntryLot.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtEntryLot.ForeColor = obXml.getColor("ForeColor");
                dtmDateOutInvoice.BackColor = obXml.getColor("BackColor");
                dtmDateOutInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmDateOutInvoice.ForeColor = obXml.getColor("ForeColor");
                txtManipulation.BackColor = obXml.getColor("BackColor");
                txtManipulation.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtManipulation.ForeColor = obXml.getColor("ForeColor");
                txtOutLot.BackColor = obXml.getColor("BackColor");
                txtOutLot.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOutLot.ForeColor = obXml.getColor("ForeColor");
                txtOutInvoice.BackColor = obXml.getColor("BackColor");
                txtOutInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOutInvoice.ForeColor = obXml.getColor("ForeColor");
                dtpDateEntryInvoice.BackColor = obXml.getColor("BackColor");
                dtpDateEntryInvoice.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpDateEntryInvoice.ForeColor = obXml.getColor("ForeColor");
                nudCantidad.BackColor = obXml.getColor("BackColor");
                nudCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudCantidad.ForeColor = obXml.getColor("ForeColor");

                // All thirteen text and date panels load the same BackgroundImage path, each
                // through its own Image.FromFile call.
                obXml.getElemento("panelTextBox");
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
                

                obXml.getElemento("panelNumerico");
                pnlCantidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProducto.ForeColor = obXml.getColor("ForeColor");

                // Switches the reader to a second template; after this line only elements of that
                // document are available.
                obXml.abrirDocumento(@"View/Tpv/default.xml", "ventana");

                obXml.getElemento("btnLupa");
                // Overrides the BackColor set from the "button" section a few lines above and
                // gives the picker button its image.
                btnSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e) {
                // Only the exception message is shown; the form keeps its designer defaults for
                // anything not yet styled.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// In edit mode copies the loaded DTO into the controls and hides the quantity row; in
        /// create mode the designer defaults remain, with quantity 1.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e) {
            if (blUpdate) {
                dtmDateEntry.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obTrackingEcologico.obDeluxetrackingDTO.Date_entry));
                Tools.seleccionarValor(cmbProveedor, obTrackingEcologico.obDeluxetrackingDTO.Id_supplier);
                // The reference box shows the record's combination reference, which
                // txtReferencia_Validating will check again at save time.
                txtReferencia.Text = obTrackingEcologico.obDeluxetrackingDTO.Combination_reference;
                txtProductEntry.Text = obTrackingEcologico.obDeluxetrackingDTO.Product_entry;
                txtProductSold.Text = obTrackingEcologico.obDeluxetrackingDTO.Product_sold;
                txtEntryInvoice.Text = obTrackingEcologico.obDeluxetrackingDTO.Entry_invoice;
                dtpDateEntryInvoice.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obTrackingEcologico.obDeluxetrackingDTO.Date_entry_invoice));
                dtpDateExpiry.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obTrackingEcologico.obDeluxetrackingDTO.Date_expiry));
                txtEntryLot.Text = obTrackingEcologico.obDeluxetrackingDTO.Entry_lot;
                txtManipulation.Text = obTrackingEcologico.obDeluxetrackingDTO.Manipulation;
                txtOutLot.Text = obTrackingEcologico.obDeluxetrackingDTO.Out_lot;
                dtmDateOutInvoice.Value = CTime.UnixTimeStampToDateTime(Convert.ToDouble(obTrackingEcologico.obDeluxetrackingDTO.Date_out_invoice));
                txtOutInvoice.Text = obTrackingEcologico.obDeluxetrackingDTO.Out_invoice;
                // Quantity is hidden because it only feeds guardar; an edit updates a single
                // existing record.
                lblCantidad.Visible = false;
                pnlCantidad.Visible = false;
            }
        }

        /// <summary>
        /// Decides isvalidated by looking the reference text up in the product table; e.Cancel is
        /// never set, so focus can still leave the box when the lookup fails.
        /// </summary>
        private void txtReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The table name is built from the configured prefix plus "product", and the text is
            // escaped with MySqlHelper.EscapeString before being placed inside the quoted literal.
            // An empty text or no matching row yields a null or empty result and fails the check.
            if (!String.IsNullOrEmpty(Tools.ejecutaConsultaGenericoCampo<String>("select reference from " + Settings.Default.strBDPrefix + "product where reference = '" + MySqlHelper.EscapeString(txtReferencia.Text) + "'"))) {
                // Clearing lblError removes any earlier message once a valid reference is entered.
                isvalidated = true;
                lblError.Text = null;
            }
            else {
                // The message stays visible in lblError until a later validation succeeds, and
                // save is refused while this flag is false.
                isvalidated = false;
                lblError.Text = "Debes seleccionar una referencia.";
            }


        }
    }
}
