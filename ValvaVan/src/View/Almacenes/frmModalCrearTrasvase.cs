/*
 * Dialog that records one product being turned into another: a quantity of an initial product and
 * a quantity of a final product, either as a new record or by editing a record loaded by id. The
 * constructors build the controls, style them from XML layout files in cargarPlantilla and, given
 * an id, load the record into obTrasvase.obTransferControlDTO. The Load handler then copies that
 * DTO into the controls. The two select buttons open the product finder and keep each chosen
 * product as a LineaTicket built by calcularPrecio. On save, the controls and both lines are
 * written back into the same DTO and the record is inserted or updated; when the done box is
 * ticked, the initial product's stock is lowered and the final product's stock is raised.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Properties;
using ValvaVan.View.Localizacion;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearTrasvase : FormBase
    {
        /// <summary>
        /// Layout reader used only by cargarPlantilla to fetch colours, fonts and background image
        /// paths.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Holds the DTO that carries the record's fields between the id constructor, the Load
        /// handler and btnGuardar_Click, and stores it through guardar or actualizar.
        /// </summary>
        CTrasvases obTrasvase;

        /// <summary>
        /// Chosen initial and final products. In new mode both stay null until a product is picked,
        /// and btnGuardar_Click will not save while either is null. In edit mode the Load handler
        /// rebuilds both from the stored ids and descriptions.
        /// </summary>
        LineaTicket lntProductoInicial;
        LineaTicket lntProductoFinal;


        /// <summary>
        /// False for a new record. Only the id constructor sets it; it makes the Load handler fill
        /// the controls and makes the save call actualizar instead of guardar.
        /// </summary>
        bool blUpdate;
        /// <summary>
        /// Order matters: the controls must exist before cargarPlantilla styles them, and
        /// TranslateForm runs on the form once styling is done.
        /// </summary>
        public frmModalCrearTrasvase()
        {
            InitializeComponent();

            // Paints the form through an off-screen buffer, which cuts flicker when the themed
            // background images repaint.
            this.DoubleBuffered = true;

            obXml = new CXml();
            obTrasvase = new CTrasvases();

            cargarPlantilla();

            TranslateForm(this);
        }

        /// <summary>
        /// Edit mode: the same setup as the parameterless constructor, then the record with the
        /// given id is loaded into the DTO. The controls are not filled here; the Load handler
        /// copies the DTO into them when the form is shown.
        /// </summary>
        public frmModalCrearTrasvase(string strId)
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();
            obTrasvase = new CTrasvases();

            cargarPlantilla();

            TranslateForm(this);

            blUpdate = true;

            obTrasvase.cargarIdToDTO(strId);

            // Deleted "1" is the value btnGuardar_Click writes when the done box is ticked, so a
            // transfer saved as done opens with saving disabled.
            if (obTrasvase.obTransferControlDTO.Deleted == "1")
            {
                btnGuardar.Enabled = false;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Saving does nothing until a product has been chosen on each side. A line can be
            // missing in new mode, or when calcularPrecio returned null.
            if (lntProductoInicial == null || lntProductoFinal == null)
            {
                return;
            }

            // These assignments change the in-memory DTO even if a later check returns early.
            // Nothing reaches storage until guardar or actualizar runs.
            obTrasvase.obTransferControlDTO.Transfer_description =  txtDescripcionTransferencia.Text;

            obTrasvase.obTransferControlDTO.Initial_product_description = lntProductoInicial.StrProducto;
            obTrasvase.obTransferControlDTO.Initial_id_product = lntProductoInicial.StrIdProducto;
            obTrasvase.obTransferControlDTO.Initial_id_combination = lntProductoInicial.StrIdCombinacion;
            // Quantities are copied as raw text. They are checked as integers only when the done
            // box is ticked, so with the box clear any text is stored as typed.
            obTrasvase.obTransferControlDTO.Initial_quantity = txtCantidadProductoInicial.Text;

            obTrasvase.obTransferControlDTO.Operation_description = txtOperacionRealizada.Text;

            obTrasvase.obTransferControlDTO.Final_product_description = lntProductoFinal.StrProducto;
            obTrasvase.obTransferControlDTO.Final_id_product = lntProductoFinal.StrIdProducto;
            obTrasvase.obTransferControlDTO.Final_id_combination = lntProductoFinal.StrIdCombinacion;
            obTrasvase.obTransferControlDTO.Final_quantity = txtCantidadProductoFinal.Text;

            // The picker's value is stored in the text form produced by CTime.toMysqlDateTime; the
            // Load handler reads it back with DateTime.Parse.
            obTrasvase.obTransferControlDTO.Operation_date = CTime.toMysqlDateTime(dtpFechaOperacion.Value);

            // The done box maps to the DTO's Deleted field: "1" when ticked, "0" otherwise.
            if(chkTrasvaseRealizado.Checked)
            {
                obTrasvase.obTransferControlDTO.Deleted = "1";
            }
            else
            {
                obTrasvase.obTransferControlDTO.Deleted = "0";
            }

            int intCantidadInicial = 0;
            int intCantidadFinal = 0;
            // Because of ||, an initial quantity that fails to parse stops the check before the
            // final one is read. Example: box ticked, initial "10", final "2.5" gives the message
            // and a return, so the dialog stays open and nothing is stored. With the box clear
            // both counters stay 0 and are not used.
            if (chkTrasvaseRealizado.Checked && (!int.TryParse(obTrasvase.obTransferControlDTO.Initial_quantity, out intCantidadInicial) || !int.TryParse(obTrasvase.obTransferControlDTO.Final_quantity, out intCantidadFinal)))
            {
                MessageBox.Show(PerformTranslate("COM_LA_CANTIDAD_DEBE_SER_ENTERO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Worked example: box ticked, initial "10", final "8". The record is stored first,
            // then stock for the initial product and combination drops by 10 and stock for the
            // final product and combination rises by 8.
            if (blUpdate)
            {
                obTrasvase.actualizar();

                if(chkTrasvaseRealizado.Checked)
                {
                    CStock obStockOld = new CStock();
                    // Marking the transfer done moves stock on every save, so saving an
                    // already-done transfer again subtracts and adds the quantities a second time.
                    // The quantities are parsed before the record is updated, so empty or
                    // non-integer text stops the save.
                    obStockOld.restarStock(obTrasvase.obTransferControlDTO.Initial_id_product, intCantidadInicial, obTrasvase.obTransferControlDTO.Initial_id_combination);
                    obStockOld.sumarStock(obTrasvase.obTransferControlDTO.Final_id_product, intCantidadFinal, obTrasvase.obTransferControlDTO.Final_id_combination);
                }
            }
            else
            {
                obTrasvase.guardar();

                if (chkTrasvaseRealizado.Checked)
                {
                    CStock obStockOld = new CStock();
                    // The quantities were parsed before the record was stored, so the stock
                    // change uses those values.
                    obStockOld.restarStock(obTrasvase.obTransferControlDTO.Initial_id_product, intCantidadInicial, obTrasvase.obTransferControlDTO.Initial_id_combination);
                    obStockOld.sumarStock(obTrasvase.obTransferControlDTO.Final_id_product, intCantidadFinal, obTrasvase.obTransferControlDTO.Final_id_combination);
                }
            }


            // Reached only after a store. The early returns above leave DialogResult unset and the
            // dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region funciones
        /// <summary>
        /// Applies the theme. Calls are grouped by section: each getElemento call is followed by
        /// the colour, font and image reads for the controls of that kind.
        /// </summary>
        void cargarPlantilla()
        {
            // Any exception, such as an image path that Image.FromFile cannot load, shows only its
            // message and skips every later step, so the remaining controls keep their designer
            // look.
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the application resources, not the layout file, and replaces
                // the designer icon.
                this.Icon = Resources.logo_form;


                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblProductoInicial.BackColor = obXml.getColor("BackColor");
                lblProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductoInicial.ForeColor = obXml.getColor("ForeColor");

                lblDescripcionTrasferencia.BackColor = obXml.getColor("BackColor");
                lblDescripcionTrasferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescripcionTrasferencia.ForeColor = obXml.getColor("ForeColor");

                lblCantidadProductoInicial.BackColor = obXml.getColor("BackColor");
                lblCantidadProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidadProductoInicial.ForeColor = obXml.getColor("ForeColor");

                chkTrasvaseRealizado.BackColor = obXml.getColor("BackColor");
                chkTrasvaseRealizado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkTrasvaseRealizado.ForeColor = obXml.getColor("ForeColor");

                lblCantidadProductoFinal.BackColor = obXml.getColor("BackColor");
                lblCantidadProductoFinal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidadProductoFinal.ForeColor = obXml.getColor("ForeColor");

                lblProductoInicial.BackColor = obXml.getColor("BackColor");
                lblProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductoInicial.ForeColor = obXml.getColor("ForeColor");

                lblProductoFinal.BackColor = obXml.getColor("BackColor");
                lblProductoFinal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductoFinal.ForeColor = obXml.getColor("ForeColor");

                lblFechaOperacion.BackColor = obXml.getColor("BackColor");
                lblFechaOperacion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaOperacion.ForeColor = obXml.getColor("ForeColor");

                lblOperacionRealizada.BackColor = obXml.getColor("BackColor");
                lblOperacionRealizada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOperacionRealizada.ForeColor = obXml.getColor("ForeColor");


                // The title label inside the MetroBar takes the same label style as the field
                // captions.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");

                txtProductoInicial.BackColor = obXml.getColor("BackColor");
                txtProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductoInicial.ForeColor = obXml.getColor("ForeColor");

                txtCantidadProductoInicial.BackColor = obXml.getColor("BackColor");
                txtCantidadProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCantidadProductoInicial.ForeColor = obXml.getColor("ForeColor");

                txtDescripcionTransferencia.BackColor = obXml.getColor("BackColor");
                txtDescripcionTransferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDescripcionTransferencia.ForeColor = obXml.getColor("ForeColor");

                txtProductoFinal.BackColor = obXml.getColor("BackColor");
                txtProductoFinal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductoFinal.ForeColor = obXml.getColor("ForeColor");


                txtCantidadProductoFinal.BackColor = obXml.getColor("BackColor");
                txtCantidadProductoFinal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCantidadProductoFinal.ForeColor = obXml.getColor("ForeColor");

                txtOperacionRealizada.BackColor = obXml.getColor("BackColor");
                txtOperacionRealizada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOperacionRealizada.ForeColor = obXml.getColor("ForeColor");

                dtpFechaOperacion.BackColor = obXml.getColor("BackColor");
                dtpFechaOperacion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaOperacion.ForeColor = obXml.getColor("ForeColor");



                // Background images follow the field's shape: panelTextBox for the date,
                // panelDireccion for the two product fields and panelNumerico for the two quantity
                // fields.
                obXml.getElemento("panelTextBox");
                pnlFechaOperacion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento("panelDireccion");
                pnlProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlProductoFinal.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlCantidadProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCantidadProductoFinal.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnSeleccionarProductoFinal.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProductoFinal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProductoFinal.ForeColor = obXml.getColor("ForeColor");

                btnSeleccionarProductoInicial.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProductoInicial.ForeColor = obXml.getColor("ForeColor");


                // A second layout file supplies the panelTextBox image for the two larger
                // multiline panels, description and operation.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlOperacionRealizada.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Runs when the form is first shown, after the constructor. In edit mode it copies the DTO
        /// into the controls and rebuilds both LineaTicket objects from the stored description,
        /// product id and combination id, so saving without picking again keeps the stored
        /// products. New mode keeps the designer defaults, including the "0" quantities.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtDescripcionTransferencia.Text = obTrasvase.obTransferControlDTO.Transfer_description;

                lntProductoInicial = new LineaTicket();
                lntProductoInicial.StrProducto = obTrasvase.obTransferControlDTO.Initial_product_description;
                lntProductoInicial.StrIdProducto = obTrasvase.obTransferControlDTO.Initial_id_product;
                lntProductoInicial.StrIdCombinacion = obTrasvase.obTransferControlDTO.Initial_id_combination;

                txtProductoInicial.Text = lntProductoInicial.StrProducto;
                txtCantidadProductoInicial.Text = obTrasvase.obTransferControlDTO.Initial_quantity;

                txtOperacionRealizada.Text = obTrasvase.obTransferControlDTO.Operation_description;

                lntProductoFinal = new LineaTicket();
                lntProductoFinal.StrProducto = obTrasvase.obTransferControlDTO.Final_product_description;
                lntProductoFinal.StrIdProducto = obTrasvase.obTransferControlDTO.Final_id_product;
                lntProductoFinal.StrIdCombinacion = obTrasvase.obTransferControlDTO.Final_id_combination;

                txtProductoFinal.Text = lntProductoFinal.StrProducto;
                txtCantidadProductoFinal.Text = obTrasvase.obTransferControlDTO.Final_quantity;

                // DateTime.Parse uses the current culture, so the stored text must parse in that
                // culture or a FormatException is thrown while the form loads.
                dtpFechaOperacion.Value = DateTime.Parse(obTrasvase.obTransferControlDTO.Operation_date);
            }
        }

        /// <summary>
        /// Opens the product finder as a modal dialog. If the user accepted, it replaces the
        /// initial product with a line built by calcularPrecio for quantity 1.
        /// </summary>
        private void btnSeleccionarProductoInicial_Click(object sender, EventArgs e)
        {
            frmBuscadorProductos obBuscadorProductos = new frmBuscadorProductos(false);
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.aceptado)
            {
                try
                {
                    LineaTicket lntAnterior = lntProductoInicial;

                    // A combination id of "0" means the product was picked without a combination,
                    // so the lookup runs with blCombinacion false and the default combination "0".
                    if (obBuscadorProductos.strIdCombinacionSeleccionada == "0")
                    {
                        lntProductoInicial = calcularPrecio(
                                obBuscadorProductos.strIdProductoSeleccionado,
                                obBuscadorProductos.strNombreProducto,
                                1,
                                false);
                    }
                    else
                    {
                        lntProductoInicial = calcularPrecio(
                                                obBuscadorProductos.strIdProductoSeleccionado,
                                                obBuscadorProductos.strNombreProducto,
                                                1,
                                                true,
                                                obBuscadorProductos.strIdCombinacionSeleccionada);
                    }

                    // calcularPrecio returns null on any failure. The previous selection is then
                    // kept, matching the name the textbox still shows.
                    if (lntProductoInicial != null)
                    {
                        txtProductoInicial.Text = lntProductoInicial.StrProducto;

                    }
                    else
                    {
                        lntProductoInicial = lntAnterior;
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Same steps as btnSeleccionarProductoInicial_Click, for the final side. The two handlers
        /// share no state, so either side can change without touching the other.
        /// </summary>
        private void btnSeleccionarProductoFinal_Click(object sender, EventArgs e)
        {
            frmBuscadorProductos obBuscadorProductos = new frmBuscadorProductos(false);
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.aceptado)
            {
                try
                {
                    LineaTicket lntAnterior = lntProductoFinal;

                    if (obBuscadorProductos.strIdCombinacionSeleccionada == "0")
                    {
                        lntProductoFinal = calcularPrecio(
                                obBuscadorProductos.strIdProductoSeleccionado,
                                obBuscadorProductos.strNombreProducto,
                                1,
                                false);
                    }
                    else
                    {
                        lntProductoFinal = calcularPrecio(
                                                obBuscadorProductos.strIdProductoSeleccionado,
                                                obBuscadorProductos.strNombreProducto,
                                                1,
                                                true,
                                                obBuscadorProductos.strIdCombinacionSeleccionada);
                    }

                    // A null from calcularPrecio puts lntAnterior back, so a failed lookup leaves
                    // the earlier final product and its textbox text in place.
                    if (lntProductoFinal != null)
                    {
                        txtProductoFinal.Text = lntProductoFinal.StrProducto;

                    }
                    else
                    {
                        lntProductoFinal = lntAnterior;
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        #region Precio
        /// <summary>
        /// Builds the line through CProducto.precioCosteProducto for the shop id in Settings, then
        /// fills in the values this form relies on. The form reads only the product name, product
        /// id and combination id; the price is not shown. If anything throws, it shows the message
        /// and returns null, which the select handlers treat as no change.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                CProducto obProducto = new CProducto();
                LineaTicket obLinea = obProducto.precioCosteProducto(strIdProducto, cantidadLinea, Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, false);

                // The requested product id always overwrites whatever the lookup returned, because
                // btnGuardar_Click stores this id.
                obLinea.StrIdProducto = strIdProducto;

                // The finder's name is used only when the returned name is exactly empty; a null
                // name is left as it is.
                if (obLinea.StrProducto == "")
                {
                    obLinea.StrProducto = strNombreProducto;
                }

                // A null combination becomes "0", the same marker the finder uses for no
                // combination, so this path never gives the DTO a null combination id.
                if (obLinea.StrIdCombinacion == null)
                {
                    obLinea.StrIdCombinacion = "0";
                }

                return obLinea;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Wired to the panel's Paint event in InitializeComponent. It draws nothing, so the panel
        /// paints only its default background.
        /// </summary>
        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
