/*
 * Creates or edits one batch record through a CLotes instance, opened as a borderless modal. Both
 * constructors build the controls, apply a theme read from XML files and translate the texts; the
 * id constructor also loads the existing record and sets the update flag. On Load, edit mode
 * copies that record into the controls. Choosing a product opens a product search form and stores
 * the chosen line in lntProducto. Saving copies the controls and lntProducto into the record's
 * DTO, then updates or inserts it and closes the form with an OK result.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearLote : FormBase
    {
        /// <summary>
        /// The theme code groups its property reads after getElemento calls that name a section, so
        /// a new styling line belongs inside the group for its kind of control.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Holds obBatchControlDTO, the single record that the Load handler reads from in edit mode
        /// and that btnGuardar_Click fills and then saves or updates.
        /// </summary>
        private CLotes obLote;
        /// <summary>
        /// Set by the Load handler in edit mode or by a product selection; in create mode it stays
        /// null until a product is chosen.
        /// </summary>
        private LineaTicket lntProducto;
        /// <summary>
        /// False by default; only the id constructor sets it, and it decides between update and
        /// insert on save.
        /// </summary>
        private bool blUpdate;


        public frmModalCrearLote()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obLote = new CLotes();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Almacenes);
        }

        /// <summary>
        /// Loads the record here, before Load fires, so the Load handler finds the DTO already
        /// filled.
        /// </summary>
        public frmModalCrearLote(string strId)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obLote = new CLotes();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Almacenes);

            blUpdate = true;
            // Fills obLote.obBatchControlDTO for the given id; blUpdate is already true, so this
            // record is the one updated on save.
            obLote.cargarIdToDTO(strId);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Reference and product are required. txtProducto is disabled in the designer, so only
            // code writes its text, and in the shown code that happens only together with setting
            // lntProducto; this is what keeps the lntProducto reads below from meeting null.
            // Description may be empty and quantity may be zero.
            if (txtReferencia.Text.Equals("") || txtProducto.Text.Equals(""))
            {
                MessageBox.Show(PerformTranslate("ALM_ERROR_NO_DATOS_EN_LOTES", TranslationType.Almacenes), "VelvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            /*Productos*/
            obLote.obBatchControlDTO.Product_description = lntProducto.StrProducto;
            obLote.obBatchControlDTO.Id_product = lntProducto.StrIdProducto;
            obLote.obBatchControlDTO.Id_combination = lntProducto.StrIdCombinacion;
            // decimal.ToString uses the current culture, so the decimal separator in the stored
            // string follows the machine's settings.
            obLote.obBatchControlDTO.Quantity = nudCantidadProducto.Value.ToString();

            obLote.obBatchControlDTO.Batch_description = txtDescripcionLote.Text;
            obLote.obBatchControlDTO.Reference = txtReferencia.Text;
            // The picker's Value also carries a time of day, which is passed on to the conversion.
            obLote.obBatchControlDTO.Expiration_date = CTime.toMysqlDateTime(dtpFechaCaducidad.Value);
            // Every save marks the batch as not used up, whether it is a new record or an edit.
            obLote.obBatchControlDTO.Agotado = "0";

            if (blUpdate)
            {
                obLote.actualizar();
            }
            else
            {
                obLote.guardar();
            }

            // Setting OK tells the caller a save took place; the validation early return leaves
            // the result unset.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// Applies the theme from two XML files. Any exception shows its message and skips the
        /// rest, so controls after the failing step keep their designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // This first document styles all controls except the description panel's
                // background.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");
                lblDescripcionLote.BackColor = obXml.getColor("BackColor");
                lblDescripcionLote.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDescripcionLote.ForeColor = obXml.getColor("ForeColor");
                lblCantidadProducto.BackColor = obXml.getColor("BackColor");
                lblCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCantidadProducto.ForeColor = obXml.getColor("ForeColor");
                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");
                lblFechaCaducidad.BackColor = obXml.getColor("BackColor");
                lblFechaCaducidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFechaCaducidad.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtProducto.BackColor = obXml.getColor("BackColor");
                txtProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtProducto.ForeColor = obXml.getColor("ForeColor");
                nudCantidadProducto.BackColor = obXml.getColor("BackColor");
                nudCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudCantidadProducto.ForeColor = obXml.getColor("ForeColor");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");
                txtDescripcionLote.BackColor = obXml.getColor("BackColor");
                txtDescripcionLote.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDescripcionLote.ForeColor = obXml.getColor("ForeColor");
                dtpFechaCaducidad.BackColor = obXml.getColor("BackColor");
                dtpFechaCaducidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                dtpFechaCaducidad.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Each panel loads the image file again in its own Image.FromFile call.
                pnlProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFechaCaducidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlReferencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                nudCantidadProducto.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnSeleccionarProducto.ForeColor = obXml.getColor("ForeColor");
                nudCantidadProducto.btnMas.BackColor = obXml.getColor("BackColor");
                nudCantidadProducto.btnMas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudCantidadProducto.btnMas.ForeColor = obXml.getColor("ForeColor");
                nudCantidadProducto.btnMenos.BackColor = obXml.getColor("BackColor");
                nudCantidadProducto.btnMenos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudCantidadProducto.btnMenos.ForeColor = obXml.getColor("ForeColor");

                // Reopens obXml on a second document; only pnlDescripcionLote, the larger
                // multiline panel, takes its background from that file's panelTextBox section.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");
                pnlDescripcionLote.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Runs only in edit mode. It rebuilds lntProducto from the stored product name and ids, so
        /// saving without picking a product again keeps the original product and combination.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                lntProducto = new LineaTicket() { StrProducto = obLote.obBatchControlDTO.Product_description, StrIdProducto = obLote.obBatchControlDTO.Id_product, StrIdCombinacion = obLote.obBatchControlDTO.Id_combination };
                nudCantidadProducto.Value = Tools.ConvertToDecimal(obLote.obBatchControlDTO.Quantity);
                txtDescripcionLote.Text = obLote.obBatchControlDTO.Batch_description;
                txtReferencia.Text = obLote.obBatchControlDTO.Reference;
                // DateTime.Parse reads the stored string using the current culture and is not
                // wrapped here, so a string it cannot parse throws out of the Load handler.
                dtpFechaCaducidad.Value = DateTime.Parse(obLote.obBatchControlDTO.Expiration_date);
                obLote.obBatchControlDTO.Agotado = "0";
                txtProducto.Text = lntProducto.StrProducto;
                txtReferencia.Text = obLote.obBatchControlDTO.Reference;
                
            }
        }

        /// <summary>
        /// Opens the product search as a modal; if it is not accepted, or the lookup fails, the
        /// current product and txtProducto stay as they were.
        /// </summary>
        private void btnSeleccionarProductoInicial_Click(object sender, EventArgs e)
        {
            View.Localizacion.frmBuscadorProductos alPropiedadesVenta = new Localizacion.frmBuscadorProductos(false);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(alPropiedadesVenta);

            if (alPropiedadesVenta.aceptado)
            {
                try
                {
                    LineaTicket lntNuevo;
                    // A combination id of "0" means a plain product, so the lookup runs without a
                    // combination.
                    if (alPropiedadesVenta.strIdCombinacionSeleccionada == "0")
                    {
                        // The quantity 1 feeds only the cost lookup; the batch quantity comes from
                        // nudCantidadProducto at save time.
                        lntNuevo = calcularPrecio(alPropiedadesVenta.strIdProductoSeleccionado, alPropiedadesVenta.strNombreProducto, 1);
                    }
                    else
                    {
                        lntNuevo = calcularPrecio(alPropiedadesVenta.strIdProductoSeleccionado, alPropiedadesVenta.strNombreProducto, 1, true, alPropiedadesVenta.strIdCombinacionSeleccionada);
                    }
                    // A null line means calcularPrecio caught an exception; the earlier selection
                    // is kept.
                    if (lntNuevo != null)
                    {
                        lntProducto = lntNuevo;
                        txtProducto.Text = lntProducto.StrProducto; 
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Asks CProducto.precioCosteProducto for a cost line for the shop in
        /// Settings.Default.intIdShop, then fills in the product id, a fallback name and a
        /// combination id. Any exception, including a null line from the lookup, returns null
        /// instead of a line.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                CProducto obProducto = new CProducto();
                LineaTicket lnProducto = obProducto.precioCosteProducto(strIdProducto, cantidadLinea, Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion);
                /*Datos del producto*/
                lnProducto.StrIdProducto = strIdProducto;
                // An empty name from the lookup is replaced by the name picked in the search form;
                // a null name is not equal to "" and is left as it is.
                if (lnProducto.StrProducto == "")
                {
                    lnProducto.StrProducto = strNombreProducto;
                }
                // A null combination id becomes "0", the same plain-product marker that
                // btnSeleccionarProductoInicial_Click checks.
                if(lnProducto.StrIdCombinacion == null)
                {
                    lnProducto.StrIdCombinacion = "0";
                }
                return lnProducto;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
