/*
 * A Windows Forms dialog that records where a product is stored. The location is a warehouse, an
 * aisle, a shelving unit and a position, together with a quantity. Each constructor styles and
 * translates the form, then binds the warehouse list and chains the aisle, shelving and position
 * lists from each level's current selection. The SelectedIndexChanged handlers rerun that chain
 * when the user changes a level, and they hide any level that comes back empty. The product comes
 * either from the product picker through calcularPrecio, or in edit mode from the stored ids that
 * Load copies into lntProductoInicial. On save, the controller's shared obInProductUbicationDTO is
 * filled from the form and then updated, or created after a duplicate check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Modal dialog that places a product at a warehouse/aisle/shelving/position location with a
    /// quantity. The four combos form a cascade: each choice reloads the list of the level below
    /// it. The parameterless constructor creates a placement, and the others edit an existing one
    /// (blUpdate).
    /// </summary>
    public class frmModalCrearUbicacionProducto : FormBase
    {
        /// <summary>
        /// Stays false only for the parameterless constructor. With false, Load leaves the form
        /// untouched and a save must pass the Existe check before guardar runs.
        /// </summary>
        bool blUpdate = false;
        /// <summary>
        /// Holds the product line being placed. It is null until the picker returns a product or,
        /// in edit mode, until Load builds it from stored ids. A failed lookup in calcularPrecio
        /// sets it back to null.
        /// </summary>
        Controller.TPV.LineaTicket lntProductoInicial;
        /// <summary>
        /// Used only to fetch the warehouse summary that feeds cmbAlmacen.
        /// </summary>
        Controller.Almacenes.CAlmacenes obAlmacenes;
        /// <summary>
        /// Supplies the aisle, shelving and position tables. Every constructor and all three
        /// cascade handlers query it, so it must exist before the first DataSource assignment fires
        /// a handler.
        /// </summary>
        Controller.Almacenes.CUbicaciones obUbicaciones;
        /// <summary>
        /// Owns obInProductUbicationDTO, the one record that edit mode loads and that save writes.
        /// It also runs Existe, guardar and actualizar against that record.
        /// </summary>
        Controller.Almacenes.CUbicacionProducto obUbicacionProducto;
        /// <summary>
        /// Theme reader used only by cargarPlantilla. Each constructor creates it before calling
        /// cargarPlantilla, because that method opens the XML through it.
        /// </summary>
        AppResources.Operations.CXml obXml;
        /// <summary>
        /// Product display name from the two-argument constructor. It stays null otherwise, and
        /// only Load reads it.
        /// </summary>
        private string name = null;

        /// <summary>
        /// Create mode. No stored record is loaded, so a save fills whatever DTO the new controller
        /// holds and always goes through the duplicate check.
        /// </summary>
        public frmModalCrearUbicacionProducto()
        {
            // Must come first. It creates every control that cargarPlantilla and TranslateForm
            // touch, and it wires the SelectedIndexChanged handlers, so any later binding fires
            // them.
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new AppResources.Operations.CXml();
            // Styling runs before translation and before data binding. It only sets colours, fonts
            // and images, so it does not depend on the bound lists.
            cargarPlantilla();
            // Translates the control texts. The designer texts such as "ALM_GUARDAR" are keys, not
            // display strings.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Childrens);

            // The controllers must exist before any DataSource is set. Binding or selecting a
            // warehouse fires cmbAlmacen_SelectedIndexChanged, which calls obUbicaciones.
            obUbicaciones = new Controller.Almacenes.CUbicaciones();
            obUbicacionProducto = new Controller.Almacenes.CUbicacionProducto();
            obAlmacenes = new Controller.Almacenes.CAlmacenes();

            // The returned table needs a column called name for the display text and the warehouse
            // id column for the value.
            cmbAlmacen.DataSource = obAlmacenes.cargarResumen();
            cmbAlmacen.DisplayMember = "name";
            cmbAlmacen.ValueMember = Model.DTO.AlWarehouseDTO.strId_warehouse;

            // Preselects the first warehouse that has at least one aisle, so the cascade below
            // starts with a non-empty aisle list. If none has aisles, the first bound warehouse
            // stays selected.
            foreach (DataRowView o in cmbAlmacen.Items)
            {
                // Runs one aisle query per warehouse until a match is found. Example: with
                // warehouses A (no aisles) and B (two aisles), A's query returns 0 rows, B's
                // returns 2, and B is selected after two queries. Only this lookup trims the id
                // text.
                if (obUbicaciones.cargarPasillosAlmacen(o[Model.DTO.AlWarehouseDTO.strId_warehouse].ToString().Trim()).Rows.Count > 0)
                {
                    // Assigning SelectedItem fires cmbAlmacen_SelectedIndexChanged. That handler
                    // already reloads the aisles, and the explicit binding below then reloads them
                    // again.
                    cmbAlmacen.SelectedItem = o;
                    break;
                }
            }

            // The lower levels are bound by hand from the current selection, in warehouse, aisle,
            // shelving, position order. Each call needs the SelectedValue of the level above, so
            // this order cannot change. If a level comes back empty, its SelectedValue is null and
            // the next ToString throws.
            cmbPasillo.DataSource = obUbicaciones.cargarPasillosAlmacen(cmbAlmacen.SelectedValue.ToString());
            cmbPasillo.DisplayMember = "reference";
            cmbPasillo.ValueMember = Model.DTO.AlAisleDTO.strId_aisle;
            // Made visible here because the designer starts the aisle, shelving and position rows
            // hidden.
            pnlPasillo.Visible = true;
            lblPasillo.Visible = true;
            // Uses the first aisle of the list bound just above, because a DropDownList combo
            // selects its first row when given a non-empty source.
            cmbEstantería.DataSource = obUbicaciones.cargarEstanteriasPasillo(cmbPasillo.SelectedValue.ToString());
            cmbEstantería.DisplayMember = "reference";
            cmbEstantería.ValueMember = Model.DTO.AlShelvesDTO.strId_shelves;
            pnlEstanteria.Visible = true;
            lblEstanteria.Visible = true;
            // Finishes the chain with the positions of the first shelving unit. The position row
            // has no level beneath it.
            cmbPosicion.DataSource = obUbicaciones.cargarPosicionesEstanteria(cmbEstantería.SelectedValue.ToString());
            cmbPosicion.DisplayMember = "reference";
            cmbPosicion.ValueMember = Model.DTO.AlShelfDTO.strId_shelf;
            pnlPosicion.Visible = true;
            lblPosicion.Visible = true;
        }

        /// <summary>
        /// Edit mode. The stored placement is loaded by id before the combos are bound, and the
        /// Load handler then copies its values into the combos and the text boxes. This overload
        /// leaves name null, so the product text box starts empty when editing.
        /// </summary>
        public frmModalCrearUbicacionProducto(string strId)
        {
            // Same setup order as the create constructor. Controls must exist before styling,
            // translation and binding.
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Childrens);
            // Set before the combos are bound. The Load handler and btnGuardar_Click both read it
            // to choose between editing and creating.
            blUpdate = true;
            // All three controllers are created before cargarIdToDTO and before any binding, so
            // the handlers fired by binding find obUbicaciones ready.
            obUbicacionProducto = new Controller.Almacenes.CUbicacionProducto();
            obUbicaciones = new Controller.Almacenes.CUbicaciones();
            obAlmacenes = new Controller.Almacenes.CAlmacenes();
            // Loads obInProductUbicationDTO, which Load later reads and btnGuardar_Click later
            // overwrites field by field.
            obUbicacionProducto.cargarIdToDTO(strId);

            // The warehouse binding starts the same top-down chain as in create mode. The stored
            // location is applied later, in Load.
            cmbAlmacen.DataSource = obAlmacenes.cargarResumen();
            cmbAlmacen.DisplayMember = "name";
            cmbAlmacen.ValueMember = Model.DTO.AlWarehouseDTO.strId_warehouse;
            // Unlike the create constructor, this does not look for a warehouse with aisles. It
            // starts from whichever warehouse is selected after binding.
            cmbPasillo.DataSource = obUbicaciones.cargarPasillosAlmacen(cmbAlmacen.SelectedValue.ToString());
            cmbPasillo.DisplayMember = "reference";
            cmbPasillo.ValueMember = Model.DTO.AlAisleDTO.strId_aisle;
            pnlPasillo.Visible = true;
            lblPasillo.Visible = true;
            cmbEstantería.DataSource = obUbicaciones.cargarEstanteriasPasillo(cmbPasillo.SelectedValue.ToString());
            cmbEstantería.DisplayMember = "reference";
            cmbEstantería.ValueMember = Model.DTO.AlShelvesDTO.strId_shelves;
            pnlEstanteria.Visible = true;
            lblEstanteria.Visible = true;
            cmbPosicion.DataSource = obUbicaciones.cargarPosicionesEstanteria(cmbEstantería.SelectedValue.ToString());
            cmbPosicion.DisplayMember = "reference";
            cmbPosicion.ValueMember = Model.DTO.AlShelfDTO.strId_shelf;
            pnlPosicion.Visible = true;
            lblPosicion.Visible = true;
        }


        /// <summary>
        /// Edit mode, like the single-argument overload, but it also keeps the product's display
        /// name. The Load handler writes that name into txtProductoInicial, because only the
        /// product and combination ids are stored with the placement.
        /// </summary>
        public frmModalCrearUbicacionProducto(string strId, string nombre)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Childrens);
            blUpdate = true;
            obUbicacionProducto = new Controller.Almacenes.CUbicacionProducto();
            obUbicaciones = new Controller.Almacenes.CUbicaciones();
            obAlmacenes = new Controller.Almacenes.CAlmacenes();
            obUbicacionProducto.cargarIdToDTO(strId);
            // Stored only for Load, which shows it in txtProductoInicial. It is not looked up or
            // checked against the stored product id.
            name = nombre;

            cmbAlmacen.DataSource = obAlmacenes.cargarResumen();
            cmbAlmacen.DisplayMember = "name";
            cmbAlmacen.ValueMember = Model.DTO.AlWarehouseDTO.strId_warehouse;
            cmbPasillo.DataSource = obUbicaciones.cargarPasillosAlmacen(cmbAlmacen.SelectedValue.ToString());
            cmbPasillo.DisplayMember = "reference";
            cmbPasillo.ValueMember = Model.DTO.AlAisleDTO.strId_aisle;
            pnlPasillo.Visible = true;
            lblPasillo.Visible = true;
            cmbEstantería.DataSource = obUbicaciones.cargarEstanteriasPasillo(cmbPasillo.SelectedValue.ToString());
            cmbEstantería.DisplayMember = "reference";
            cmbEstantería.ValueMember = Model.DTO.AlShelvesDTO.strId_shelves;
            pnlEstanteria.Visible = true;
            lblEstanteria.Visible = true;
            cmbPosicion.DataSource = obUbicaciones.cargarPosicionesEstanteria(cmbEstantería.SelectedValue.ToString());
            cmbPosicion.DisplayMember = "reference";
            cmbPosicion.ValueMember = Model.DTO.AlShelfDTO.strId_shelf;
            pnlPosicion.Visible = true;
            lblPosicion.Visible = true;
        }

        /// <summary>
        /// Each location level must have a selected value. Otherwise the same "nothing selected"
        /// message is shown and nothing is saved.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The checks run warehouse, shelving, aisle, position. The first empty level stops the
            // save with one generic message, so the user is not told which level is missing.
            if (cmbAlmacen.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Childrens), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cmbEstantería.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Childrens), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cmbPasillo.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Childrens), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cmbPosicion.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Childrens), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Without a chosen product (or, in edit mode, the line rebuilt on Load), the click
            // does nothing and shows no message.
            if (lntProductoInicial != null)
            {
                // The ids come from the current line. In edit mode these are the stored ids that
                // Load copied back, so the product stays the same unless a new one is picked.
                obUbicacionProducto.obInProductUbicationDTO.Id_product = lntProductoInicial.StrIdProducto;
                obUbicacionProducto.obInProductUbicationDTO.Id_product_combination = lntProductoInicial.StrIdCombinacion;
                // Each id is read from the combo's ValueMember column at click time. The saved
                // location is therefore what the combos show now, not what was loaded.
                obUbicacionProducto.obInProductUbicationDTO.Id_shelf = cmbPosicion.SelectedValue.ToString();
                obUbicacionProducto.obInProductUbicationDTO.Id_shelves = cmbEstantería.SelectedValue.ToString();
                obUbicacionProducto.obInProductUbicationDTO.Id_aisle = cmbPasillo.SelectedValue.ToString();
                obUbicacionProducto.obInProductUbicationDTO.Id_warehouse = cmbAlmacen.SelectedValue.ToString();
                // The quantity is passed on as typed text. The designer default is "0".
                obUbicacionProducto.obInProductUbicationDTO.Quantity = txtCantidadProductoInicial.Text;
                // Stays false unless guardar or actualizar returns true. Both the duplicate path
                // and a failed call leave it false.
                bool blGuardar = false;
                // The duplicate check runs only when creating. An edit overwrites the loaded
                // placement through actualizar().
                if (blUpdate)
                {
                    // The record was loaded by cargarIdToDTO in the constructor and is now
                    // overwritten field by field. The return value alone decides whether the
                    // dialog closes.
                    blGuardar = obUbicacionProducto.actualizar();
                }
                else
                {
                    // Existe takes no arguments and runs after every DTO field above has been set.
                    if (obUbicacionProducto.Existe())
                    {
                        // No save happens on this path, so blGuardar stays false and the dialog
                        // stays open for another choice.
                        MessageBox.Show(PerformTranslate("COM_EXIST", SharedServices.Core.Classes.TranslationType.Childrens), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Creates the record from the DTO filled above. Its boolean result feeds
                        // the close check below.
                        blGuardar = obUbicacionProducto.guardar();
                    }
                }

                // The dialog closes with OK only after a successful save or update. After a
                // duplicate or a failed save it stays open so the user can change the location.
                if (blGuardar == true)
                {
                    // DialogResult is set before Close, so the caller's ShowDialog returns OK. Any
                    // other close of this form returns something else.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Opens the product picker and builds a line of quantity 1 for the chosen product. A
        /// combination id of "0" means the product has no combination.
        /// </summary>
        private void btnSeleccionarProductoInicial_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A new picker is created on each click, so no earlier search state carries over.
            Tpv.frmModalProductos modalProductos = new Tpv.frmModalProductos();

            // Only an OK result from the picker changes the product. Cancelling keeps the current
            // line and text.
            if (Tools.abrirModal(modalProductos) == DialogResult.OK)
            {
                try
                {
                    // Example: a plain product with combination "0" calls calcularPrecio with
                    // blCombinacion false and the default "0". Any other combination id passes
                    // true and that id.
                    if (modalProductos.strIdCombinacion == "0")
                    {
                        // The quantity of 1 only feeds the cost-price lookup. The stored placement
                        // quantity comes from txtCantidadProductoInicial.
                        lntProductoInicial = calcularPrecio(modalProductos.strIdProducto, modalProductos.strNombreProducto, 1);
                    }
                    else
                    {
                        lntProductoInicial = calcularPrecio(modalProductos.strIdProducto, modalProductos.strNombreProducto, 1, true, modalProductos.strIdCombinacion);
                    }
                    // After a failed lookup, lntProductoInicial is null and the text box keeps its
                    // old text. btnGuardar_Click then saves nothing until a product is picked
                    // again.
                    if (lntProductoInicial != null)
                    {
                        txtProductoInicial.Text = lntProductoInicial.StrProducto;
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Builds the product line with the cost-price lookup for the current shop. It returns null
        /// on any exception, so callers must check for null. Example: if the lookup gives
        /// StrProducto "" and StrIdCombinacion null, the result carries the picker's name and
        /// combination "0".
        /// </summary>
        private Controller.TPV.LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                // A new product controller is created on every call, and none is kept between
                // picks.
                Controller.Productos.CProducto obProducto = new Controller.Productos.CProducto();
                // The shop id comes from the application settings and is passed as text. The
                // combination flag and id come straight from the caller.
                Controller.TPV.LineaTicket lntRetorno = obProducto.precioCosteProducto(strIdProducto, cantidadLinea, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, false);
                // The product id is always overwritten with the argument, whatever the lookup put
                // there.
                lntRetorno.StrIdProducto = strIdProducto;
                // The lookup may return an empty name, so the name shown in the picker is used
                // instead.
                if (lntRetorno.StrProducto == "")
                {
                    lntRetorno.StrProducto = strNombreProducto;
                }
                // A null combination id is normalised to "0", the same "no combination" value the
                // picker uses.
                if (lntRetorno.StrIdCombinacion == null)
                {
                    lntRetorno.StrIdCombinacion = "0";
                }
                // The line returned keeps the price data from precioCosteProducto plus the id,
                // name and combination set just above.
                return lntRetorno;
            }
            catch (Exception) { return null; }
        }

        #region interfazGrafica
        /// <summary>
        /// Applies the theme from the XML file. getElemento selects the section that the following
        /// getColor, getPropiedad and getPropiedadNumerica calls read from, so each group of
        /// controls must come after its own getElemento. Any failure shows the exception text once
        /// and skips the rest of the styling. The designer defaults then remain for the controls
        /// not yet reached.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative, so it resolves against the process's current directory.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // Selects the section that holds the form's own back colour.
                obXml.getElemento("formulario");

                //formulario
                this.BackColor = obXml.getColor("BackColor");
                // The icon is taken from the program resources, not from the XML, and replaces the
                // one set by the designer.
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                // The main panel gets its own section, so it can differ from the form's outer
                // colour.
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //label

                obXml.getElemento("label");

                // Every label below reads the same label section, so they all share one colour set
                // and one font.
                lblProducto.BackColor = obXml.getColor("BackColor");
                // Each Font call reads the font name and numeric size from the current section.
                // The size is cast to float and the style is always bold, whatever the XML says.
                lblProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                lblCantidadProducto.BackColor = obXml.getColor("BackColor");
                lblCantidadProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidadProducto.ForeColor = obXml.getColor("ForeColor");

                lblPasillo.BackColor = obXml.getColor("BackColor");
                lblPasillo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPasillo.ForeColor = obXml.getColor("ForeColor");


                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblEstanteria.BackColor = obXml.getColor("BackColor");
                lblEstanteria.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstanteria.ForeColor = obXml.getColor("ForeColor");

                lblPosicion.BackColor = obXml.getColor("BackColor");
                lblPosicion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPosicion.ForeColor = obXml.getColor("ForeColor");

                // The title bar label takes the label section's colours and font, not the
                // metroShell section's.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //textbox
                obXml.getElemento("textbox");

                txtProductoInicial.BackColor = obXml.getColor("BackColor");
                txtProductoInicial.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductoInicial.ForeColor = obXml.getColor("ForeColor");

                txtCantidadProductoInicial.BackColor = obXml.getColor("BackColor");
                txtCantidadProductoInicial.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCantidadProductoInicial.ForeColor = obXml.getColor("ForeColor");

                cmbAlmacen.BackColor = obXml.getColor("BackColor");
                cmbAlmacen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbAlmacen.ForeColor = obXml.getColor("ForeColor");

                cmbEstantería.BackColor = obXml.getColor("BackColor");
                cmbEstantería.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEstantería.ForeColor = obXml.getColor("ForeColor");

                cmbPasillo.BackColor = obXml.getColor("BackColor");
                cmbPasillo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPasillo.ForeColor = obXml.getColor("ForeColor");

                cmbPosicion.BackColor = obXml.getColor("BackColor");
                cmbPosicion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPosicion.ForeColor = obXml.getColor("ForeColor");

                //panelTextBox
                obXml.getElemento("panelTextBox");

                // Each panel loads its own Image from the same path. A missing file throws here
                // and stops the remaining styling.
                pnlPosicion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstanteria.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPasillo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //panelDireccion
                obXml.getElemento("panelDireccion");

                pnlProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //panelNumerico
                obXml.getElemento("panelNumerico");

                pnlCantidadProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // Both buttons read the button section. It comes last, so a failure earlier leaves
                // the buttons with their designer look.
                obXml.getElemento("button");

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnSeleccionarProductoInicial.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProductoInicial.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProductoInicial.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        #endregion

        /// <summary>
        /// Binding a DataTable fires this event before ValueMember is set. At that point
        /// SelectedValue is the DataRowView itself, and its ToString is the type name. Querying
        /// aisles with that text is skipped here.
        /// </summary>
        private void cmbAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cmbAlmacen.SelectedValue != null) && (cmbAlmacen.SelectedValue.ToString() != typeof(System.Data.DataRowView).ToString()))
            {
                // Reloads aisles for the new warehouse. Binding cmbPasillo fires its own handler,
                // which in turn reloads the shelving and position levels.
                cmbPasillo.DataSource = obUbicaciones.cargarPasillosAlmacen(cmbAlmacen.SelectedValue.ToString());
                cmbPasillo.DisplayMember = "reference";
                cmbPasillo.ValueMember = Model.DTO.AlAisleDTO.strId_aisle;
                pnlPasillo.Visible = true;
                lblPasillo.Visible = true;
            }
            // A warehouse with no aisles hides every lower level. Saving is then blocked, because
            // the lower combos have no selected value.
            if (cmbPasillo.Items.Count == 0)
            {
                pnlPasillo.Visible = false;
                lblPasillo.Visible = false;
                pnlEstanteria.Visible = false;
                lblEstanteria.Visible = false;
                pnlPosicion.Visible = false;
                lblPosicion.Visible = false;
            }

        }

        /// <summary>
        /// "0" is treated as "no shelving unit". When the position list is empty, only the position
        /// row is hidden.
        /// </summary>
        private void cmbEstantería_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null value means the list is empty or not yet bound, and no position query runs.
            if ((cmbEstantería.SelectedValue != null) && (cmbEstantería.SelectedValue.ToString() != "0"))
            {
                cmbPosicion.DataSource = obUbicaciones.cargarPosicionesEstanteria(cmbEstantería.SelectedValue.ToString());
                cmbPosicion.DisplayMember = "reference";
                cmbPosicion.ValueMember = Model.DTO.AlShelfDTO.strId_shelf;
                pnlPosicion.Visible = true;
                lblPosicion.Visible = true;
            }

            // The item count is checked even when no reload happened. For a null or "0" shelving
            // value, the position row's visibility depends on the list still bound from before.
            if (cmbPosicion.Items.Count == 0)
            {
                pnlPosicion.Visible = false;
                lblPosicion.Visible = false;
            }

        }

        /// <summary>
        /// "0" is treated as a "no aisle" value and does not reload shelving units. An aisle
        /// without shelving units hides both the shelving and position rows.
        /// </summary>
        private void cmbPasillo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding cmbEstantería here fires cmbEstantería_SelectedIndexChanged, so one aisle
            // change also refreshes the positions.
            if ((cmbPasillo.SelectedValue != null) && (cmbPasillo.SelectedValue.ToString() != "0"))
            {
                cmbEstantería.DataSource = obUbicaciones.cargarEstanteriasPasillo(cmbPasillo.SelectedValue.ToString());
                cmbEstantería.DisplayMember = "reference";
                cmbEstantería.ValueMember = Model.DTO.AlShelvesDTO.strId_shelves;
                pnlEstanteria.Visible = true;
                lblEstanteria.Visible = true;
            }
            // As with positions, this count may belong to a shelving list bound earlier when the
            // aisle value was null or "0".
            if (cmbEstantería.Items.Count == 0)
            {
                pnlEstanteria.Visible = false;
                lblEstanteria.Visible = false;
                pnlPosicion.Visible = false;
                lblPosicion.Visible = false;
            }
        }

        /// <summary>
        /// Wired in the designer but empty. Position is the last level, so changing it reloads
        /// nothing.
        /// </summary>
        private void cmbPosicion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In edit mode, the product line is rebuilt from the stored ids only, so no price or name
        /// lookup happens. Each SelectedValue assignment below fires that combo's
        /// SelectedIndexChanged handler, which reloads the level beneath it.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // In create mode this handler does nothing, and the selections made by the constructor
            // stay as they are.
            if (blUpdate)
            {
                // A non-null lntProductoInicial is what lets btnGuardar_Click save at all.
                lntProductoInicial = new Controller.TPV.LineaTicket();
                lntProductoInicial.StrIdProducto = obUbicacionProducto.obInProductUbicationDTO.Id_product;
                lntProductoInicial.StrIdCombinacion = obUbicacionProducto.obInProductUbicationDTO.Id_product_combination;
                // Shows the name passed to the constructor. It stays empty for the single-argument
                // overload.
                txtProductoInicial.Text = name;
                // Values come from the DTO filled by cargarIdToDTO in the constructor. Each combo
                // is matched to its stored id by Tools.seleccionarValor.
                Tools.seleccionarValor(cmbPosicion, obUbicacionProducto.obInProductUbicationDTO.Id_shelf);
                Tools.seleccionarValor(cmbEstantería, obUbicacionProducto.obInProductUbicationDTO.Id_shelves);
                Tools.seleccionarValor(cmbPasillo, obUbicacionProducto.obInProductUbicationDTO.Id_aisle);
                Tools.seleccionarValor(cmbAlmacen, obUbicacionProducto.obInProductUbicationDTO.Id_warehouse);
                // Replaces the designer default "0" with the stored quantity text.
                txtCantidadProductoInicial.Text = obUbicacionProducto.obInProductUbicationDTO.Quantity;
            }
        }
        #region Métodos generados por el Diseñador de Windows Forms.
        /// <summary>
        /// Wired to the main panel's Paint event in the designer, but it draws nothing.
        /// </summary>
        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearUbicacionProducto));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblProducto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblPosicion = new System.Windows.Forms.Label();
            this.lblPasillo = new System.Windows.Forms.Label();
            this.pnlPosicion = new System.Windows.Forms.Panel();
            this.cmbPosicion = new System.Windows.Forms.ComboBox();
            this.pnlPasillo = new System.Windows.Forms.Panel();
            this.cmbPasillo = new System.Windows.Forms.ComboBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbAlmacen = new System.Windows.Forms.ComboBox();
            this.lblEstanteria = new System.Windows.Forms.Label();
            this.pnlEstanteria = new System.Windows.Forms.Panel();
            this.cmbEstantería = new System.Windows.Forms.ComboBox();
            this.lblCantidadProducto = new System.Windows.Forms.Label();
            this.pnlProductoInicial = new System.Windows.Forms.Panel();
            this.txtProductoInicial = new System.Windows.Forms.TextBox();
            this.btnSeleccionarProductoInicial = new System.Windows.Forms.Button();
            this.pnlCantidadProductoInicial = new System.Windows.Forms.Panel();
            this.txtCantidadProductoInicial = new System.Windows.Forms.TextBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlPosicion.SuspendLayout();
            this.pnlPasillo.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.pnlEstanteria.SuspendLayout();
            this.pnlProductoInicial.SuspendLayout();
            this.pnlCantidadProductoInicial.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(566, 277);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblProducto.Location = new System.Drawing.Point(11, 37);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(99, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "ALM_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblPosicion);
            this.pnlPrincipal.Controls.Add(this.lblPasillo);
            this.pnlPrincipal.Controls.Add(this.pnlPosicion);
            this.pnlPrincipal.Controls.Add(this.pnlPasillo);
            this.pnlPrincipal.Controls.Add(this.lblAlmacen);
            this.pnlPrincipal.Controls.Add(this.pnlAlmacen);
            this.pnlPrincipal.Controls.Add(this.lblEstanteria);
            this.pnlPrincipal.Controls.Add(this.pnlEstanteria);
            this.pnlPrincipal.Controls.Add(this.lblCantidadProducto);
            this.pnlPrincipal.Controls.Add(this.pnlProductoInicial);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProductoInicial);
            this.pnlPrincipal.Controls.Add(this.pnlCantidadProductoInicial);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(655, 319);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // lblPosicion
            // 
            this.lblPosicion.AutoSize = true;
            this.lblPosicion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPosicion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPosicion.Location = new System.Drawing.Point(11, 215);
            this.lblPosicion.Name = "lblPosicion";
            this.lblPosicion.Size = new System.Drawing.Size(91, 15);
            this.lblPosicion.TabIndex = 85;
            this.lblPosicion.Text = "ALM_POSICION";
            this.lblPosicion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPosicion.Visible = false;
            // 
            // lblPasillo
            // 
            this.lblPasillo.AutoSize = true;
            this.lblPasillo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPasillo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPasillo.Location = new System.Drawing.Point(11, 139);
            this.lblPasillo.Name = "lblPasillo";
            this.lblPasillo.Size = new System.Drawing.Size(82, 15);
            this.lblPasillo.TabIndex = 87;
            this.lblPasillo.Text = "ALM_PASILLO";
            this.lblPasillo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPasillo.Visible = false;
            // 
            // pnlPosicion
            // 
            this.pnlPosicion.Controls.Add(this.cmbPosicion);
            this.pnlPosicion.Location = new System.Drawing.Point(147, 210);
            this.pnlPosicion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPosicion.Name = "pnlPosicion";
            this.pnlPosicion.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPosicion.Size = new System.Drawing.Size(231, 28);
            this.pnlPosicion.TabIndex = 84;
            this.pnlPosicion.Visible = false;
            // 
            // cmbPosicion
            // 
            this.cmbPosicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPosicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosicion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPosicion.FormattingEnabled = true;
            this.cmbPosicion.IntegralHeight = false;
            this.cmbPosicion.ItemHeight = 13;
            this.cmbPosicion.Location = new System.Drawing.Point(3, 3);
            this.cmbPosicion.Name = "cmbPosicion";
            this.cmbPosicion.Size = new System.Drawing.Size(225, 21);
            this.cmbPosicion.TabIndex = 2;
            this.cmbPosicion.SelectedIndexChanged += new System.EventHandler(this.cmbPosicion_SelectedIndexChanged);
            // 
            // pnlPasillo
            // 
            this.pnlPasillo.Controls.Add(this.cmbPasillo);
            this.pnlPasillo.Location = new System.Drawing.Point(147, 134);
            this.pnlPasillo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPasillo.Name = "pnlPasillo";
            this.pnlPasillo.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPasillo.Size = new System.Drawing.Size(231, 28);
            this.pnlPasillo.TabIndex = 86;
            this.pnlPasillo.Visible = false;
            // 
            // cmbPasillo
            // 
            this.cmbPasillo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPasillo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPasillo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPasillo.FormattingEnabled = true;
            this.cmbPasillo.IntegralHeight = false;
            this.cmbPasillo.ItemHeight = 13;
            this.cmbPasillo.Location = new System.Drawing.Point(3, 3);
            this.cmbPasillo.Name = "cmbPasillo";
            this.cmbPasillo.Size = new System.Drawing.Size(225, 21);
            this.cmbPasillo.TabIndex = 2;
            this.cmbPasillo.SelectedIndexChanged += new System.EventHandler(this.cmbPasillo_SelectedIndexChanged);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlmacen.Location = new System.Drawing.Point(11, 101);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(93, 15);
            this.lblAlmacen.TabIndex = 85;
            this.lblAlmacen.Text = "ALM_ALMACEN";
            this.lblAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacen);
            this.pnlAlmacen.Location = new System.Drawing.Point(147, 96);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 84;
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacen.FormattingEnabled = true;
            this.cmbAlmacen.IntegralHeight = false;
            this.cmbAlmacen.ItemHeight = 13;
            this.cmbAlmacen.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(225, 21);
            this.cmbAlmacen.TabIndex = 2;
            this.cmbAlmacen.SelectedIndexChanged += new System.EventHandler(this.cmbAlmacen_SelectedIndexChanged);
            // 
            // lblEstanteria
            // 
            this.lblEstanteria.AutoSize = true;
            this.lblEstanteria.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEstanteria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstanteria.Location = new System.Drawing.Point(11, 177);
            this.lblEstanteria.Name = "lblEstanteria";
            this.lblEstanteria.Size = new System.Drawing.Size(102, 15);
            this.lblEstanteria.TabIndex = 83;
            this.lblEstanteria.Text = "ALM_ESTANTERIA";
            this.lblEstanteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstanteria.Visible = false;
            // 
            // pnlEstanteria
            // 
            this.pnlEstanteria.Controls.Add(this.cmbEstantería);
            this.pnlEstanteria.Location = new System.Drawing.Point(147, 172);
            this.pnlEstanteria.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstanteria.Name = "pnlEstanteria";
            this.pnlEstanteria.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstanteria.Size = new System.Drawing.Size(231, 28);
            this.pnlEstanteria.TabIndex = 82;
            this.pnlEstanteria.Visible = false;
            // 
            // cmbEstantería
            // 
            this.cmbEstantería.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstantería.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstantería.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstantería.FormattingEnabled = true;
            this.cmbEstantería.IntegralHeight = false;
            this.cmbEstantería.ItemHeight = 13;
            this.cmbEstantería.Location = new System.Drawing.Point(3, 3);
            this.cmbEstantería.Name = "cmbEstantería";
            this.cmbEstantería.Size = new System.Drawing.Size(225, 21);
            this.cmbEstantería.TabIndex = 2;
            this.cmbEstantería.SelectedIndexChanged += new System.EventHandler(this.cmbEstantería_SelectedIndexChanged);
            // 
            // lblCantidadProducto
            // 
            this.lblCantidadProducto.AutoSize = true;
            this.lblCantidadProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblCantidadProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCantidadProducto.Location = new System.Drawing.Point(11, 254);
            this.lblCantidadProducto.Name = "lblCantidadProducto";
            this.lblCantidadProducto.Size = new System.Drawing.Size(68, 15);
            this.lblCantidadProducto.TabIndex = 81;
            this.lblCantidadProducto.Text = "ALM_CANT";
            this.lblCantidadProducto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProductoInicial
            // 
            this.pnlProductoInicial.Controls.Add(this.txtProductoInicial);
            this.pnlProductoInicial.Location = new System.Drawing.Point(14, 55);
            this.pnlProductoInicial.Name = "pnlProductoInicial";
            this.pnlProductoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProductoInicial.Size = new System.Drawing.Size(500, 28);
            this.pnlProductoInicial.TabIndex = 80;
            // 
            // txtProductoInicial
            // 
            this.txtProductoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtProductoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductoInicial.Multiline = true;
            this.txtProductoInicial.Name = "txtProductoInicial";
            this.txtProductoInicial.Size = new System.Drawing.Size(484, 16);
            this.txtProductoInicial.TabIndex = 7;
            // 
            // btnSeleccionarProductoInicial
            // 
            this.btnSeleccionarProductoInicial.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProductoInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarProductoInicial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProductoInicial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarProductoInicial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProductoInicial.Location = new System.Drawing.Point(520, 57);
            this.btnSeleccionarProductoInicial.Name = "btnSeleccionarProductoInicial";
            this.btnSeleccionarProductoInicial.Size = new System.Drawing.Size(114, 23);
            this.btnSeleccionarProductoInicial.TabIndex = 77;
            this.btnSeleccionarProductoInicial.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarProductoInicial.UseVisualStyleBackColor = false;
            this.btnSeleccionarProductoInicial.Click += new System.EventHandler(this.btnSeleccionarProductoInicial_Click);
            // 
            // pnlCantidadProductoInicial
            // 
            this.pnlCantidadProductoInicial.Controls.Add(this.txtCantidadProductoInicial);
            this.pnlCantidadProductoInicial.Location = new System.Drawing.Point(147, 248);
            this.pnlCantidadProductoInicial.Name = "pnlCantidadProductoInicial";
            this.pnlCantidadProductoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCantidadProductoInicial.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidadProductoInicial.TabIndex = 66;
            // 
            // txtCantidadProductoInicial
            // 
            this.txtCantidadProductoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCantidadProductoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCantidadProductoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtCantidadProductoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtCantidadProductoInicial.Name = "txtCantidadProductoInicial";
            this.txtCantidadProductoInicial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCantidadProductoInicial.Size = new System.Drawing.Size(65, 13);
            this.txtCantidadProductoInicial.TabIndex = 7;
            this.txtCantidadProductoInicial.Text = "0";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(655, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalCrearUbicacionProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(665, 329);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearUbicacionProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_UBICAR_PRODUCTO";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlPosicion.ResumeLayout(false);
            this.pnlPasillo.ResumeLayout(false);
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlEstanteria.ResumeLayout(false);
            this.pnlProductoInicial.ResumeLayout(false);
            this.pnlProductoInicial.PerformLayout();
            this.pnlCantidadProductoInicial.ResumeLayout(false);
            this.pnlCantidadProductoInicial.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Custom title bar docked at the top. cargarPlantilla styles both its back colour and its
        /// inner lblForm label.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlCantidadProductoInicial;
        /// <summary>
        /// Quantity entry with right-to-left layout. Its text is saved unparsed, and Load
        /// overwrites it in edit mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtCantidadProductoInicial;
        private System.Windows.Forms.Button btnSeleccionarProductoInicial;
        private System.Windows.Forms.Label lblCantidadProducto;
        private System.Windows.Forms.Panel pnlProductoInicial;
        /// <summary>
        /// Shows the product name only. The ids saved with the placement come from
        /// lntProductoInicial, not from this text.
        /// </summary>
        private System.Windows.Forms.TextBox txtProductoInicial;
        private System.Windows.Forms.Label lblEstanteria;
        private System.Windows.Forms.Panel pnlEstanteria;
        /// <summary>
        /// The accented name must match its handler and every reference exactly, because the
        /// designer wiring uses it as written.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEstantería;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.Panel pnlAlmacen;
        /// <summary>
        /// Top of the cascade. Its value gates the aisle query, which drives every level below.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAlmacen;
        private System.Windows.Forms.Label lblPasillo;
        private System.Windows.Forms.Panel pnlPasillo;
        private System.Windows.Forms.ComboBox cmbPasillo;
        private System.Windows.Forms.Label lblPosicion;
        private System.Windows.Forms.Panel pnlPosicion;
        /// <summary>
        /// Bottom of the cascade. Its value becomes Id_shelf in the saved record.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPosicion;
    }
}
