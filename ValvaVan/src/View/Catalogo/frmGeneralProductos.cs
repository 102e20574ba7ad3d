/*
 * Runs the product catalogue window: a left tab panel of categories, manufacturers, suppliers and
 * an advanced search picks which products the right-hand grid shows. Toolbar and context-menu
 * handlers create, edit, delete and label the selected rows. The constructor loads no data; the
 * Shown handler restores the saved record-count choice into the combo, whose change handler saves
 * it and calls cargar, which binds the lists and grid and builds both category trees from tb5.
 * Handlers read grid cells by position (0 id, 2 name, 5 price, 6 tax price, 8 active, 9 image id),
 * so they depend on the designer's column order.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Components;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using ValvaVan.View.Generics;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Proveedores;
using ValvaVan.View.Tpv;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ValvaVan.View.Catalogo
{
    public partial class frmGeneralProductos : FormBase
    {
        /// <summary>
        /// Passed to CImage.GetImage by ImagenesThread as its force flag, and reset to false after
        /// one full pass over the grid rows.
        /// </summary>
        private bool blForce;
        private List<GridRow> lstActualizables;
        /// <summary>
        /// Holds lstPermissionsDTO, the permission list that permisoParaCrear searches by
        /// functionality name.
        /// </summary>
        private CAcceso obAcceso;
        private CCategorias obCategorias;
        private CProducto obProductos;
        private CStock obStock;

        private CXml obXml;

        private semiTransparentControl pnlBlack;

        /// <summary>
        /// Category rows (name, id_category, id_parent, position, ...) loaded by cargar.
        /// CrearNodosDelPadre and CrearNodosDelPadre2 read it through DataViews, so cargar must
        /// fill it before either builder runs.
        /// </summary>
        private DataTable tb5;
        private DataTable tb11;
        private DataTable tb11_1;
        private Thread trhImages;

        public frmGeneralProductos()
        {
            // InitializeComponent must run first, because every following line touches controls
            // that it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            // Both tool strips get the custom renderer here, after the designer has built them.
            tspMenu.Renderer = new stripRendered();
            tspMenuCategorias.Renderer = new stripRendered();

            // The controllers are built before cargarPlantilla because that method reads the
            // template through obXml; calling it earlier would find obXml still null.
            obProductos = new CProducto();
            obCategorias = new CCategorias();
            lstActualizables = new List<GridRow>();
            obStock = new CStock();
            obXml = new CXml();
            obAcceso = new CAcceso();

            cargarPlantilla();

            this.TranslateForm(this);

            // With auto-generation off, the grid shows only the designer's eleven columns, each
            // bound by its DataPropertyName. Extra columns in a loaded table stay out of view, and
            // the positional cell indexes used by the handlers keep pointing at the same data.
            dgvProductos.PrimaryGrid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Returns true when the first permission entry whose Funcionalidad matches has a Crear
        /// value of "1" or "True". Any other value, or no matching entry, falls back to the
        /// blSuperUser setting, so a super user gets true whatever the list says.
        /// </summary>
        public bool permisoParaCrear(string strFuncionalidad)
        {
            bool blResult = false;
            var obPermiso = obAcceso.lstPermissionsDTO.Find(X => X.Funcionalidad == strFuncionalidad);
            if (obPermiso != null)
            {
                if (obPermiso.Crear == "1" || obPermiso.Crear == "True")
                {
                    blResult = true;
                }
            }
            if (!blResult)
            {
                blResult = Properties.Settings.Default.blSuperUser;
            }
            return blResult;
        }

        // Escapa un valor de texto para incluirlo en una sentencia SQL.
        private static string escaparSQL(string strValor)
        {
            // A null value is treated as an empty string, so the caller always gets a string to
            // put between quotes.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(strValor ?? "");
        }

        // Rutina de búsqueda avanzada.
        private void btnBuscarAvanzado_Click(object sender, EventArgs e)
        {
            frmWaiting.mostrar();
            // The old rows are cleared before the new table is bound, so the previous results do
            // not stay on screen while the search runs.
            dgvProductos.PrimaryGrid.Rows.Clear();
            // Passes the checked manufacturer items, the checked supplier items, the category tree
            // with its checkboxes, and the free text to the controller. The DataTable it returns
            // becomes the grid's new source.
            dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosAvanzado(lstFiltroFabricantes.CheckedItems, lstFiltroProveedor.CheckedItems, trvBusquedaCategorias, txtBusquedaAvanzada.Text);
            dgvProductos.Refresh();
            imagenes();
            frmWaiting.ocultar();
        }

        // Rutina para cambiar el color de los iconos.
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast holds for every item wired to this handler in the designer, since all of
            // them are ToolStripLabel items.
            ToolStripLabel obToolBtn = (ToolStripLabel)sender;
            if (obToolBtn.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can restore it, and a recoloured
                // copy is shown while the pointer is over the item. Items without an image are
                // skipped.
                obToolBtn.Tag = obToolBtn.Image;
                obToolBtn.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                obToolBtn.Image = CParser.cambiarColorImagen(obToolBtn.Image);
            }
        }

        // Rutina para cambiar el color de los iconos.
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel obToolBtn = (ToolStripLabel)sender;
            // Restores the image only if MouseEnter stored one. The text colour goes back to
            // white, not to the ForeColor the template gave the item.
            if (obToolBtn.Tag != null)
            {
                obToolBtn.ForeColor = System.Drawing.Color.White;
                obToolBtn.Image = (System.Drawing.Image)obToolBtn.Tag;
            }
        }

        private async void cargar(string registros)
        {
            // Cambiamos el puntero a modo espera.
            Cursor.Current = Cursors.WaitCursor;
            if (registros == "")
            {
                registros = "50";
            }
            // One manufacturer DataTable backs both the browse list and the search filter list, so
            // both show the same rows. ValueMember id_manufacturer is what the double-click, edit
            // and delete handlers read back through SelectedValue.
            ps_manufacturerDAO obManufacturerDAO = new ps_manufacturerDAO();
            DataTable obManufacturerDTO = obManufacturerDAO.select();

            lstFabricantes.DataSource = obManufacturerDTO;
            lstFabricantes.DisplayMember = "Name";
            lstFabricantes.ValueMember = "id_manufacturer";
            lstFiltroFabricantes.DataSource = obManufacturerDTO;
            lstFiltroFabricantes.DisplayMember = "Name";
            lstFiltroFabricantes.ValueMember = "id_manufacturer";

            // As with manufacturers, one supplier table backs both lstProveedores and
            // lstFiltroProveedor, and id_supplier becomes their SelectedValue.
            ps_supplierDAO obSupplierDAO = new ps_supplierDAO();
            DataTable obSupplierDTO = new DataTable();
            obSupplierDTO = obSupplierDAO.select();
            lstProveedores.DataSource = obSupplierDTO;
            lstProveedores.DisplayMember = "Name";
            lstProveedores.ValueMember = "id_supplier";
            lstFiltroProveedor.DataSource = obSupplierDTO;
            lstFiltroProveedor.DisplayMember = "Name";
            lstFiltroProveedor.ValueMember = "id_supplier";

            DataTable tb1 = obProductos.cargarProductos(registros);
            dgvProductos.PrimaryGrid.DataSource = tb1;

            ps_productDAO obDAO = new ps_productDAO();
            // The table prefix, language id and shop id come from the settings. A shop id of 0 is
            // replaced by 1, so a setting of 0 produces cs.id_shop = 1 AND cl.id_shop = 1 in the
            // query.
            string strPrefixoBBDD = Properties.Settings.Default.strBDPrefix;
            string strIdLang = Properties.Settings.Default.strIdLang; // Codigo Idioma Mostrar Categoría
            string strTemp = Properties.Settings.Default.intIdShop.ToString();
            string sqlMainSQL = null;
            if (strTemp == "0")
            {
                strTemp = "1";
            }
            // Joins the language-specific category names with the category and category-shop
            // tables. GROUP BY gives one row per id_category, and rows are ordered by name. The
            // tree builders re-sort each level by position.
            sqlMainSQL = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + strPrefixoBBDD + "category_lang AS cl INNER JOIN " + strPrefixoBBDD + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + strPrefixoBBDD + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + strIdLang + " AND cs.id_shop = " + strTemp + " AND cl.id_shop = " + strTemp + " GROUP BY c.id_category ORDER BY cl.name";
            tb5 = obDAO.ejecutarMainSQL(sqlMainSQL);

            // Both trees are cleared here, so every reload rebuilds them from tb5.
            trvCategorias.Nodes.Clear();
            trvBusquedaCategorias.Nodes.Clear();
            // With no category rows both trees stay empty. Otherwise each tree is built from the
            // top level down and then fully expanded.
            if (tb5.Rows.Count != 0)
            {
                CrearNodosDelPadre(0, null);

                trvCategorias.ExpandAll();

                CrearNodosDelPadre2(0, null);

                trvBusquedaCategorias.ExpandAll();
            }
        }

        // Obtenemos de la plantilla
        //Color de fondo, fuente y tamaño de fuente.
        private void cargarPlantilla()
        {
            // All styling sits in one try block. The first failure, such as a missing template
            // element or image file, shows its message, and the remaining controls keep their
            // designer styling.
            try
            {
                // Each getElemento call selects the element that the following getColor,
                // getPropiedad and getPropiedadNumerica calls read. The order of these blocks
                // therefore decides which template element styles which control.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                // Panel Principal.
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel gets the same 3-pixel inset that frmGeneralProductos_Resize applies,
                // so the initial layout matches later resizes.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                // Principal.
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Label.
                obXml.getElemento("label");
                // MetroShell.
                this.mshFormulario.lblForm.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblBuscarDescripcion.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                lblBuscarDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblBuscarDescripcion.ForeColor = obXml.getColor("ForeColor");

                lblFiltradoCategorias.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                lblFiltradoCategorias.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFiltradoCategorias.ForeColor = obXml.getColor("ForeColor");

                lblFiltradoFabricantes.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                lblFiltradoFabricantes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFiltradoFabricantes.ForeColor = obXml.getColor("ForeColor");

                lblFiltradoProveedores.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                lblFiltradoProveedores.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFiltradoProveedores.ForeColor = obXml.getColor("ForeColor");

                // Tab text is forced to white whatever the template says. The tab background and
                // font come from the "label" element still selected above.
                nTabCategoriasPrincipal.Palette.ControlText = System.Drawing.Color.White;
                nTabCategoriasPrincipal.Palette.Control = (System.Drawing.Color)obXml.getColor("BackColor");
                nTabCategoriasPrincipal.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                // Overrides the designer's SelectedIndex of 3, so the tab control starts on the
                // first page that the designer added.
                nTabCategoriasPrincipal.SelectedIndex = 0;

                // Botón Editar.
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile loads the path stored in the element's BackgroundImage property.
                // If the file is missing, it throws and the rest of the styling is skipped.
                tsbEdiciónAvanzada.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                tsbEditarCategoria.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbEditarCategoria.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEditarCategoria.ForeColor = obXml.getColor("ForeColor");
                tsbEditarCategoria.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Botón Añadir.
                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                tsbNuevaCategoria.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbNuevaCategoria.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbNuevaCategoria.ForeColor = obXml.getColor("ForeColor");
                tsbNuevaCategoria.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Botón Recargar.
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Botón Eliminar.
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Visualizar registros
                tslVisualizarRegistros.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");

                // No getElemento call comes after "btnBorrar", so both the record-count label
                // above and this category delete button are styled from that element.
                tsbEliminarCategoria.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                tsbEliminarCategoria.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbEliminarCategoria.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEliminarCategoria.ForeColor = obXml.getColor("ForeColor");

                // Botón Datos Avanzados.
                obXml.getElemento("btnDatosAvanzadosProductos");
                tsbValidarInline.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbValidarInline.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
                tsbValidarInline.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Botón Seguimiento de stock.
                obXml.getElemento("btnSeguimientoStock");
                tsbRecargarImagenes.BackColor = (System.Drawing.Color)obXml.getColor("BackColor");
                tsbRecargarImagenes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargarImagenes.ForeColor = obXml.getColor("ForeColor");
                tsbRecargarImagenes.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }

        /// <summary>
        /// Adds a fixed number of labels for the product in the active grid row, taking the count
        /// from the text box in the same submenu. Each combination of the product gets that many
        /// labels, or the product itself does when it has no combinations.
        /// </summary>
        private void cMenuCantidadFija_Click(object sender, EventArgs e)
        {
            // A count that is not a whole number, such as "abc" or "2.5", ends the handler
            // silently, before the waiting form is shown or any database work is done.
            if (!int.TryParse(cMenuTextoCantidadEtiquetas.Text, out _))
            {
                return;
            }
            frmWaiting.mostrar();
            ps_productDAO bd = new ps_productDAO();
            // Reads from the active row by position: cell 0 is id_product and cell 2 is the
            // product name, following the designer's column order.
            string d_id = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(); //id
            string d_desc = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 2).Value.ToString(); //descripción
            string d_pCoste = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 7).Value.ToString();
            // When the option is checked, the label table is emptied first so only this batch
            // remains. Otherwise new labels are added after any already there.
            if (cMenuChkEliminarAntes.Checked)
            {
                bd.ejecutarMainSQL("TRUNCATE TABLE `" + Properties.Settings.Default.strBDPrefix + "innova_labels`");
            }
            // Each returned row is one combination and is read below for its attribute, reference,
            // ean13 and final_price columns. No rows means the product is labelled as a single
            // item.
            DataTable tbl = bd.selectCombinaciones(d_id);
            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    string v_name = tbl.Rows[i]["attribute"].ToString(); //Atributo(s) añadido(s)
                    string v_cant = cMenuTextoCantidadEtiquetas.Text; //Stock
                    // The label text joins the product name and the combination's attributes, for
                    // example "Shirt | Red".
                    string v_desc = d_desc + " | " + v_name; //Descripción + atributo
                    string v_ref = tbl.Rows[i]["reference"].ToString(); //Referencia;
                    string v_ean13 = tbl.Rows[i]["ean13"].ToString(); //EAN 13
                    // The combination's final_price is multiplied by 1 + rate/100, using the tax
                    // rate of the product's tax id. For example, 10 with a rate of 21 gives 10 ×
                    // 1.21 = 12.10. The tax id and rate are fetched again for each combination.
                    decimal v_precio = Tools.ConvertToDecimal(tbl.Rows[i]["final_price"].ToString(), false);//variación precio
                    int idTax = bd.ivaProducto(d_id);
                    decimal iva = Tools.ConvertToDecimal(bd.ejecutarMainSQL("SELECT rate FROM " + Properties.Settings.Default.strBDPrefix + "tax where id_tax = " + idTax).Rows[0][0].ToString(), false);
                    v_precio = (v_precio * (1 + (iva / 100)));
                    // The reduction lookup filters only by product and takes the first row, so
                    // every combination of the product gets the same reduction.
                    DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                    decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                    // A reduction is applied only when a row exists and "Trasladar descuentos
                    // específicos" is checked. Otherwise descuentoespecifico stays 0, the price is
                    // unchanged and 0 is stored as the reduction.
                    if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                    {
                        descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                        // Values below 1 are taken as a fraction and values of 1 or more as an
                        // amount. From 12.10, a reduction of 0.10 gives 12.10 − 1.21 = 10.89,
                        // while a reduction of 2 gives 10.10.
                        if (descuentoespecifico < 1)
                        {
                            v_precio = v_precio - (v_precio * descuentoespecifico);
                        }
                        else
                        {
                            v_precio = v_precio - descuentoespecifico;
                        }
                    }
                    // The quantity was checked above to be a whole number. Zero or a negative
                    // quantity inserts no labels for this combination.
                    for (int j = 0; j < Convert.ToInt32(v_cant); j++)
                    {
                        //Pasar a tabla temporal innova_labels
                        bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",",".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                    }
                }
            }
            else
            {
                // Without combinations the typed count applies to the product itself. Its
                // reference and ean13 come from two separate queries on the product table.
                string v_cant = cMenuTextoCantidadEtiquetas.Text;
                string v_desc = d_desc;
                string v_ref = bd.ejecutarMainSQL("SELECT reference FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                string v_ean13 = bd.ejecutarMainSQL("SELECT ean13 FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                // Cell 6 is tax_price. When it is empty, cell 5 (price) is used instead, and
                // unlike the combination branch no tax rate is applied on this path.
                string strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 6).Value.ToString();
                if(string.IsNullOrEmpty(strPrecioReal))
                {
                    strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 5).Value.ToString();
                }
                decimal v_precio = Tools.ConvertToDecimal(strPrecioReal, false);
                DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                {
                    descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                    if (descuentoespecifico < 1)
                    {
                        v_precio = v_precio - (v_precio * descuentoespecifico);
                    }
                    else
                    {
                        v_precio = v_precio - descuentoespecifico;
                    }
                }
                // Inserts the same row v_cant times. Decimals are written with commas turned into
                // dots, so a culture that prints "10,89" still produces the SQL number 10.89.
                // from_quantity and both date columns get fixed literals.
                for (int k = 0; k < Convert.ToInt32(v_cant); k++)
                {
                    //Pasar a tabla temporal innova_labels
                    bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",", ".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                }
            }
            // The waiting form is hidden before either the modal designer or the balloon appears,
            // so it is not left showing over them.
            frmWaiting.ocultar();
            // With preview checked, the label designer opens modally. Otherwise a balloon confirms
            // that the labels were added.
            if (cMenuChkPrevisualizar.Checked)
            {
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearEtiquetasNew(false));
            }
            else
            {
                DevComponents.DotNetBar.Balloon obBalloon = new DevComponents.DotNetBar.Balloon();
                obBalloon.Text = "Se añadieron las etiquetas del producto a la lista de etiquetas para imprimir";
                obBalloon.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
                obBalloon.CaptionFont = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                obBalloon.CaptionText = "Correcto";
                System.Drawing.Rectangle obWorkingArea = System.Windows.Forms.Screen.GetWorkingArea(this);
                // Right − Width and Bottom − Height put the balloon in the bottom-right corner of
                // the working area of the screen this form is on, which excludes the taskbar.
                obBalloon.Location = new System.Drawing.Point(obWorkingArea.Right - obBalloon.Width, obWorkingArea.Bottom - obBalloon.Height);
                obBalloon.AutoClose = true;
                obBalloon.AutoCloseTimeOut = 15;
                obBalloon.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
                obBalloon.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
                obBalloon.AlertAnimationDuration = 300;
                obBalloon.Show(false);
            }
        }

        /// <summary>
        /// The designer does not set CheckOnClick on these items, so each click flips Checked here
        /// by hand. The label handlers read the flag each time they run.
        /// </summary>
        private void cMenuChkEliminarAntes_Click(object sender, EventArgs e)
        {
            if (cMenuChkEliminarAntes.Checked)
            {
                cMenuChkEliminarAntes.Checked = false;
            }
            else
            {
                cMenuChkEliminarAntes.Checked = true;
            }
        }

        /// <summary>
        /// Same manual toggle for the option that opens the label designer after export.
        /// </summary>
        private void cMenuChkPrevisualizar_Click(object sender, EventArgs e)
        {
            if (cMenuChkPrevisualizar.Checked)
            {
                cMenuChkPrevisualizar.Checked = false;
            }
            else
            {
                cMenuChkPrevisualizar.Checked = true;
            }
        }

        /// <summary>
        /// Same manual toggle for the option that carries a product's specific reduction into the
        /// label price.
        /// </summary>
        private void cMenuChkTrasladarDescuentos_Click(object sender, EventArgs e)
        {
            if (cMenuChkTrasladarDescuentos.Checked)
            {
                cMenuChkTrasladarDescuentos.Checked = false;
            }
            else
            {
                cMenuChkTrasladarDescuentos.Checked = true;
            }
        }

        /// <summary>
        /// Adds one label per unit in stock for the product in the active row. Each combination
        /// gets as many labels as its quantity column, and a product without combinations gets as
        /// many as its stock_available quantity.
        /// </summary>
        private void cMenuTodasEtiquetas_Click(object sender, EventArgs e)
        {
            // Only the wait cursor is set here. Unlike cMenuCantidadFija, this handler does not
            // show frmWaiting.
            Cursor.Current = Cursors.WaitCursor;
            ps_productDAO bd = new ps_productDAO();
            string d_id = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(); //id
            string d_desc = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 2).Value.ToString(); //descripción
            string d_pCoste = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 7).Value.ToString();
            if (cMenuChkEliminarAntes.Checked)
            {
                bd.ejecutarMainSQL("TRUNCATE TABLE `" + Properties.Settings.Default.strBDPrefix + "innova_labels`");
            }
            DataTable tbl = bd.selectCombinaciones(d_id);
            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    string v_name = tbl.Rows[i]["attribute"].ToString(); //Atributo(s) añadido(s)
                    // The combination's stock sets its label count. A stock of 0 or less inserts
                    // nothing, because the insert loop below needs a positive count, and a stock
                    // of 3 inserts three identical rows.
                    string v_cant = tbl.Rows[i]["quantity"].ToString(); //Stock
                    string v_desc = d_desc + " | " + v_name; //Descripción + atributo
                    string v_ref = tbl.Rows[i]["reference"].ToString(); //Referencia;
                    string v_ean13 = tbl.Rows[i]["ean13"].ToString(); //EAN 13
                    decimal v_precio = Tools.ConvertToDecimal(tbl.Rows[i]["final_price"].ToString(), false);//variación precio
                    int idTax = bd.ivaProducto(d_id);
                    decimal iva = Tools.ConvertToDecimal(bd.ejecutarMainSQL("SELECT rate FROM " + Properties.Settings.Default.strBDPrefix + "tax where id_tax = " + idTax).Rows[0][0].ToString(), false);
                    v_precio = (v_precio * (1 + (iva / 100)));
                    DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                    decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                    if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                    {
                        descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                        if (descuentoespecifico < 1)
                        {
                            v_precio = v_precio - (v_precio * descuentoespecifico);
                        }
                        else
                        {
                            v_precio = v_precio - descuentoespecifico;
                        }
                    }
                    for (int j = 0; j < Convert.ToInt32(v_cant); j++)
                    {
                        //Pasar a tabla temporal innova_labels
                        bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",",".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                    }
                }
            }
            else
            {
                // id_product_attribute = 0 selects the product-level stock row. Rows[0][0] is read
                // directly, so this branch needs that row to exist for the product.
                string v_cant = bd.ejecutarMainSQL("SELECT quantity FROM " + Properties.Settings.Default.strBDPrefix + "stock_available WHERE id_product = " + d_id + " and id_product_attribute = 0").Rows[0][0].ToString();
                string v_desc = d_desc;
                string v_ref = bd.ejecutarMainSQL("SELECT reference FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                string v_ean13 = bd.ejecutarMainSQL("SELECT ean13 FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                // As in the fixed-count handler, the tax-inclusive grid cell is preferred, and the
                // base price cell is used when it is empty.
                string strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 6).Value.ToString();
                if(string.IsNullOrEmpty(strPrecioReal))
                {
                    strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 5).Value.ToString();
                }
                decimal v_precio = Tools.ConvertToDecimal(strPrecioReal, false);
                DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                {
                    descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                    if (descuentoespecifico < 1)
                    {
                        v_precio = v_precio - (v_precio * descuentoespecifico);
                    }
                    else
                    {
                        v_precio = v_precio - descuentoespecifico;
                    }
                }
                for (int k = 0; k < Convert.ToInt32(v_cant); k++)
                {
                    //Pasar a tabla temporal innova_labels
                    bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",",".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                }
            }
            // No waiting form was shown in this handler, so the preview or balloon follows the
            // inserts directly.
            if (cMenuChkPrevisualizar.Checked)
            {
                Tools.abrirModal(new frmModalCrearEtiquetasNew(false));
            }
            else
            {
                DevComponents.DotNetBar.Balloon obBalloon = new DevComponents.DotNetBar.Balloon();
                obBalloon.Text = "Se añadieron las etiquetas del producto a la lista de etiquetas para imprimir";
                obBalloon.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
                obBalloon.CaptionFont = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                obBalloon.CaptionText = "Correcto";
                System.Drawing.Rectangle obWorkingArea = System.Windows.Forms.Screen.GetWorkingArea(this);
                obBalloon.Location = new System.Drawing.Point(obWorkingArea.Right - obBalloon.Width, obWorkingArea.Bottom - obBalloon.Height);
                obBalloon.AutoClose = true;
                obBalloon.AutoCloseTimeOut = 15;
                obBalloon.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
                obBalloon.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
                obBalloon.AlertAnimationDuration = 300;
                obBalloon.Show(false);
            }
        }

        /// <summary>
        /// Adds exactly one label per combination of the product in the active row, or a single
        /// label when it has none. Prices follow the same tax and reduction steps as the other two
        /// label handlers.
        /// </summary>
        private void cMenuUnaEtiqueta_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ps_productDAO bd = new ps_productDAO();
            string d_id = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(); //id
            string d_desc = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 2).Value.ToString(); //descripción
            if (cMenuChkEliminarAntes.Checked)
            {
                bd.ejecutarMainSQL("TRUNCATE TABLE `" + Properties.Settings.Default.strBDPrefix + "innova_labels`");
            }
            DataTable tbl = bd.selectCombinaciones(d_id);
            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    string v_name = tbl.Rows[i]["attribute"].ToString(); //Atributo(s) añadido(s)
                    // The count is fixed at "1", so the insert loop runs once for each
                    // combination.
                    string v_cant = "1"; //Stock
                    string v_desc = d_desc + " | " + v_name; //Descripción + atributo
                    string v_ref = tbl.Rows[i]["reference"].ToString(); //Referencia;
                    string v_ean13 = tbl.Rows[i]["ean13"].ToString(); //EAN 13
                    decimal v_precio = Tools.ConvertToDecimal(tbl.Rows[i]["final_price"].ToString(), false);//variación precio
                    int idTax = bd.ivaProducto(d_id);
                    decimal iva = Tools.ConvertToDecimal(bd.ejecutarMainSQL("SELECT rate FROM " + Properties.Settings.Default.strBDPrefix + "tax where id_tax = " + idTax).Rows[0][0].ToString(), false);
                    v_precio = (v_precio * (1 + (iva / 100)));
                    DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                    decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                    if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                    {
                        descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                        if (descuentoespecifico < 1)
                        {
                            v_precio = v_precio - (v_precio * descuentoespecifico);
                        }
                        else
                        {
                            v_precio = v_precio - descuentoespecifico;
                        }
                    }
                    for (int j = 0; j < Convert.ToInt32(v_cant); j++)
                    {
                        //Pasar a tabla temporal innova_labels
                        bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",",".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                    }
                }
            }
            else
            {
                // The single-product branch inserts one row directly, with no loop.
                string v_desc = d_desc;
                string v_ref = bd.ejecutarMainSQL("SELECT reference FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                string v_ean13 = bd.ejecutarMainSQL("SELECT ean13 FROM " + Properties.Settings.Default.strBDPrefix + "product WHERE id_product = " + d_id).Rows[0][0].ToString();
                string strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 6).Value.ToString();
                if(string.IsNullOrEmpty(strPrecioReal))
                {
                    strPrecioReal = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 5).Value.ToString();
                }
                decimal v_precio = Tools.ConvertToDecimal(strPrecioReal, false);
                DataTable tblEspecificos = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + d_id + " LIMIT 1"); //Descuentos específicos
                decimal descuentoespecifico = 0; //0 por defecto (no hay descuentos)
                if (tblEspecificos.Rows.Count > 0 && cMenuChkTrasladarDescuentos.Checked) //si hay descuentos
                {
                    descuentoespecifico = Tools.ConvertToDecimal(tblEspecificos.Rows[0]["reduction"].ToString(), false);//Variante descuento
                    if (descuentoespecifico < 1)
                    {
                        v_precio = v_precio - (v_precio * descuentoespecifico);
                    }
                    else
                    {
                        v_precio = v_precio - descuentoespecifico;
                    }
                }
                //Pasar a tabla temporal innova_labels
                bd.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('" + escaparSQL(v_desc) + "'," + v_precio.ToString().Replace(",",".") + ",'" + escaparSQL(v_ref) + "','" + escaparSQL(v_ean13) + "'," + descuentoespecifico.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
            }
            if (cMenuChkPrevisualizar.Checked)
            {
                Tools.abrirModal(new frmModalCrearEtiquetasNew(false));
            }
            else
            {
                DevComponents.DotNetBar.Balloon obBalloon = new DevComponents.DotNetBar.Balloon();
                obBalloon.Text = "Se añadieron las etiquetas del producto a la lista de etiquetas para imprimir";
                obBalloon.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
                obBalloon.CaptionFont = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                obBalloon.CaptionText = "Correcto";
                System.Drawing.Rectangle obWorkingArea = System.Windows.Forms.Screen.GetWorkingArea(this);
                obBalloon.Location = new System.Drawing.Point(obWorkingArea.Right - obBalloon.Width, obWorkingArea.Bottom - obBalloon.Height);
                obBalloon.AutoClose = true;
                obBalloon.AutoCloseTimeOut = 15;
                obBalloon.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
                obBalloon.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
                obBalloon.AlertAnimationDuration = 300;
                obBalloon.Show(false);
            }
        }

        /// <summary>
        /// Builds trvCategorias recursively from tb5. Each call adds the rows whose id_parent
        /// equals indicePadre, sorted by position, under nodePadre, or as root nodes when nodePadre
        /// is null. It then recurses with each row's id_category as the new parent. Node Text is
        /// the trimmed name and Tag the id_category string, which the double-click, edit and delete
        /// handlers read back.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView obDV = null;

            obDV = new DataView(tb5);

            // Picks the top level. If no row has id_parent 0, the filter moves to parent 1 and the
            // loop stops there, whether or not it finds rows. For any other indicePadre the first
            // pass breaks. For example, categories whose id_parent is 1 become the roots when
            // nothing has id_parent 0.
            do
            {
                obDV.RowFilter = tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                obDV.Sort = "position";

                if (obDV.Count == 0 && indicePadre == 0)
                {
                    indicePadre++;
                }
                else
                    break;

            } while (true);

            // Nodos
            foreach (DataRowView dr in obDV)
            {
                // Creamos los nodos
                TreeNode obTN = new TreeNode();
                obTN.Text = dr["name"].ToString().Trim();
                obTN.Tag = dr["id_category"].ToString().Trim();

                if (nodePadre == null)
                {
                    // Añadimos al padre
                    trvCategorias.Nodes.Add(obTN);
                }
                else
                {
                    // Añadimos el hijo
                    nodePadre.Nodes.Add(obTN);
                }

                // Funcion de recursividad
                CrearNodosDelPadre(int.Parse(dr["id_category"].ToString()), obTN);
            }
        }

        /// <summary>
        /// Same as CrearNodosDelPadre but adds the top level to trvBusquedaCategorias. It does not
        /// call itself: deeper levels are built by CrearNodosDelPadre, which places them under the
        /// given node because nodePadre is never null on those calls.
        /// </summary>
        private void CrearNodosDelPadre2(int indicePadre, TreeNode nodePadre)
        {
            DataView obDV = null;

            obDV = new DataView(tb5);

            do
            {
                obDV.RowFilter = tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                obDV.Sort = "position";

                if (obDV.Count == 0 && indicePadre == 0)
                {
                    indicePadre++;
                }
                else
                    break;

            } while (true);

            // Nodos
            foreach (DataRowView dr in obDV)
            {
                // Creamos los nodos
                TreeNode obTN = new TreeNode();
                obTN.Text = dr["name"].ToString().Trim();
                obTN.Tag = dr["id_category"].ToString().Trim();

                if (nodePadre == null)
                {
                    // Añadimos al padre
                    trvBusquedaCategorias.Nodes.Add(obTN);
                }
                else
                {
                    // Añadimos el hijo
                    nodePadre.Nodes.Add(obTN);
                }

                // Funcion de recursividad
                CrearNodosDelPadre(int.Parse(dr["id_category"].ToString()), obTN);
            }
        }

        /// <summary>
        /// Widens every selected cell to its whole row, so the row-based handlers (edit, delete,
        /// serial numbers) act on every row the user clicked into.
        /// </summary>
        private void dgvProductos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell obCellActual in dgvProductos.PrimaryGrid.SelectedCells)
            {
                dgvProductos.PrimaryGrid.SetSelectedRows(obCellActual.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Selects whole rows as a single click does, then runs the edit action through
        /// tsbEdiciónAvanzada, which opens one editor for each selected row.
        /// </summary>
        private void dgvProductos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell obCellActual in dgvProductos.PrimaryGrid.SelectedCells)
            {
                dgvProductos.PrimaryGrid.SetSelectedRows(obCellActual.RowIndex, 1, true);
            }
            tsbEdiciónAvanzada.PerformClick();
        }

        /// <summary>
        /// Any value change in the grid writes the active row's active flag to the database,
        /// whichever cell was edited. Cell 0 is id_product and cell 8 is the active switch column.
        /// </summary>
        private void dgvProductos_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            string strID = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            string strActivoValor = dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 8).Value.ToString();
            // strTiendasSeleccionadas is a comma-separated id list placed inside IN (...). For
            // example, "1,3" updates product_shop for shops 1 and 3, while the row in the product
            // table is updated regardless of shop.
            string strTiendasSeleccionadasMuti = Properties.Settings.Default.strTiendasSeleccionadas.ToString();

            ps_productDAO obDAO = new ps_productDAO();
            // The switch value may arrive as "1", "True" or "true". Any other text, including an
            // empty cell, deactivates the product.
            if (strActivoValor == "1" || strActivoValor == "True" || strActivoValor == "true")
            {
                obDAO.ejecutarMainSQL("UPDATE " + Properties.Settings.Default.strBDPrefix + "product_shop SET active = 1 WHERE id_product = " + strID + " AND id_shop in (" + strTiendasSeleccionadasMuti + ")");
                obDAO.ejecutarMainSQL("UPDATE " + Properties.Settings.Default.strBDPrefix + "product SET active = 1 WHERE id_product = " + strID);
                // Reloads through the toolbar button's click, which shows the waiting form and
                // rebinds the grid with the current record count.
                tsbRecargar.PerformClick();
            }
            else
            {
                obDAO.ejecutarMainSQL("UPDATE " + Properties.Settings.Default.strBDPrefix + "product_shop SET active = 0 WHERE id_product = " + strID + " AND id_shop in (" + strTiendasSeleccionadasMuti + ")");
                obDAO.ejecutarMainSQL("UPDATE " + Properties.Settings.Default.strBDPrefix + "product SET active = 0 WHERE id_product = " + strID);
                tsbRecargar.PerformClick();
            }
        }

        private void dgvProductos_EndEdit(object sender, GridEditEventArgs e)
        {
        }

        // Elimina los hijos de un nodo.
        private void EliminarHijos(TreeNodeCollection trnColeccion = null)
        {
            // With no argument, the children of the selected category node are used.
            if (trnColeccion == null)
            {
                trnColeccion = trvCategorias.SelectedNode.Nodes;
            }
            // Depth first: a node's descendants are removed through obCategorias.eliminar, using
            // their Tag ids, before the node itself. Only database rows are deleted here; the
            // TreeNode objects stay in the tree.
            foreach (TreeNode n in trnColeccion)
            {
                if (n.Nodes != null && n.Nodes.Count > 0)
                {
                    this.EliminarHijos(n.Nodes);
                }
                obCategorias.eliminar(n.Tag.ToString());
            }
        }

        /// <summary>
        /// Wired to Shown rather than Load. Setting the combo's SelectedIndex from the saved
        /// intSelectorProductos raises tscVisualizarRegistros_SelectedIndexChanged when the index
        /// changes, and that handler calls cargar. This is the path by which the window first fills
        /// with data.
        /// </summary>
        private void frmGeneralProductos_load(object sender, EventArgs e)
        {
            // The stock-tracking toolbar button is hidden when Tools.Prestashop17oSuperior returns
            // true. The matching context-menu entry is not touched here.
            if (Tools.Prestashop17oSuperior())
            {
                tsbRecargarImagenes.Visible = false;
            }
            int intTemp = Properties.Settings.Default.intSelectorProductos;
            tscVisualizarRegistros.ComboBox.SelectedIndex = intTemp;
            this.Refresh();
        }

        /// <summary>
        /// Keeps pnlPrincipal 3 pixels in from the top and left and 3 pixels smaller than the form
        /// on every resize, matching the values set in cargarPlantilla.
        /// </summary>
        private void frmGeneralProductos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void imagenes(bool blForceImages = false)
        {
        }

        /// <summary>
        /// Walks every grid row and fetches the product image for the id in cell 9, the hidden
        /// id_image column. A 16×16 copy goes into cell 1, the hidden image column. Rows without an
        /// image keep their cell. Any exception ends the pass silently and leaves blForce
        /// unchanged.
        /// </summary>
        private void ImagenesThread()
        {
            try
            {
                foreach (GridRow gridRow in dgvProductos.PrimaryGrid.Rows)
                {
                    Image img = CImage.GetImage(gridRow.Cells[9].Value.ToString(), CImagesType.PRODUCT_TPV, blForce, "0");
                    if (img != null)
                    {
                        gridRow.Cells[1].Value = CImage.FixedSize(img, 16, 16);
                    }
                }
                // blForce applies to one completed pass only. It is cleared afterwards and the
                // grid is repainted.
                blForce = false;
                dgvProductos.Refresh();
            }
            catch (Exception)
            { }
        }

        // Evento que busca cuando pinchamos en un fabricante.
        private void lstFabricantes_DoubleClick(object sender, EventArgs e)
        {
            // SelectedValue is the row's id_manufacturer, because cargar sets ValueMember. The
            // grid is rebound to that manufacturer's products.
            frmWaiting.mostrar();
            dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosFabricantesERP(lstFabricantes.SelectedValue.ToString());
            dgvProductos.Refresh();
            imagenes();
            frmWaiting.ocultar();
        }

        // Muestra los items de un listbox.
        private void lstFabricantes_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Comprobamos si está seleccionado.
            Boolean selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

            // Escribimos en el que estamos seleccionado ahora.
            int index = e.Index;
            // e.Index can be −1 when there is no item to draw, so the text is drawn only for a
            // valid index. The background and focus rectangle are painted in every case.
            if (index >= 0 && index < lstFabricantes.Items.Count)
            {
                Graphics g = e.Graphics;
                // Segun este seleccionado o no, cambiamos su fuente.
                SolidBrush backgroundBrush = new SolidBrush(selected ? System.Drawing.Color.Chocolate : System.Drawing.Color.White);
                // A selected item gets a Chocolate background with white text, and other items get
                // white with black text. Both brushes are disposed once the item is drawn.
                g.FillRectangle(backgroundBrush, e.Bounds);
                string text = ((ValvaVan.Model.Object.ps_manufacturerDTO)lstFabricantes.Items[index]).Name;
                SolidBrush foreBrush = selected ? new SolidBrush(System.Drawing.Color.White) : new SolidBrush(System.Drawing.Color.Black);
                g.DrawString(text, e.Font, foreBrush, lstFabricantes.GetItemRectangle(index).Location);
                backgroundBrush.Dispose();
                foreBrush.Dispose();
            }
            e.DrawFocusRectangle();
        }

        // Muestra los items de un listbox.
        private void lstProveedores_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Comprobamos si está seleccionado.
            Boolean selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

            // Escribimos en el que estamos seleccionado ahora.
            int index = e.Index;
            // Same guard and colours as the manufacturer painter. Here the text comes from the
            // Name column of each DataRowView item.
            if (index >= 0 && index < lstProveedores.Items.Count)
            {
                Graphics g = e.Graphics;
                // Segun este seleccionado o no, cambiamos su fuente.
                SolidBrush backgroundBrush = new SolidBrush(selected ? System.Drawing.Color.Chocolate : System.Drawing.Color.White);
                g.FillRectangle(backgroundBrush, e.Bounds);
                string text = ((System.Data.DataRowView)lstProveedores.Items[index])["Name"].ToString();
                SolidBrush foreBrush = selected ? new SolidBrush(System.Drawing.Color.White) : new SolidBrush(System.Drawing.Color.Black);
                g.DrawString(text, e.Font, foreBrush, lstProveedores.GetItemRectangle(index).Location);
                backgroundBrush.Dispose();
                foreBrush.Dispose();
            }
            e.DrawFocusRectangle();
        }

        // Rutina que busca cuando pinchamos en un proveedor.
        private void lstProveedores_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedValue is id_supplier, set as ValueMember in cargar. The grid is rebound to
            // that supplier's products.
            frmWaiting.mostrar();
            dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosProveedoresERP(lstProveedores.SelectedValue.ToString());
            dgvProductos.Refresh();
            imagenes();
            frmWaiting.ocultar();
        }

        // Rutina que oculta los elementos que no se necesitan en el panel derecho.
        private void nTabBuscar_Click(object sender, EventArgs e)
        {
            // The new, edit and delete buttons serve only the category, manufacturer and supplier
            // tabs, so a click on the search tab hides them.
            tsbNuevaCategoria.Visible = false;
            tsbEditarCategoria.Visible = false;
            tsbEliminarCategoria.Visible = false;
        }

        // Rutina para mostrar los botones.
        private void nTabCategoriasPrincipal_Click(object sender, EventArgs e)
        {
            // A click on the tab control shows the three buttons again. SelectedTabChanged then
            // hides them if the search tab is current.
            tsbNuevaCategoria.Visible = true;
            tsbEditarCategoria.Visible = true;
            tsbEliminarCategoria.Visible = true;
        }

        // Rutina para mostrar los botones de añadir, eliminar y editar.
        private void nTabCategoriasPrincipal_SelectedTabChanged(object sender, EventArgs e)
        {
            // Index 3 is the search tab, the fourth page added in the designer. There the three
            // buttons are hidden; on any other tab they are shown. This also covers tab changes
            // made from code, not only by click.
            if (nTabCategoriasPrincipal.SelectedIndex == 3)
            {
                tsbNuevaCategoria.Visible = false;
                tsbEditarCategoria.Visible = false;
                tsbEliminarCategoria.Visible = false;
            }
            else
            {
                tsbNuevaCategoria.Visible = true;
                tsbEditarCategoria.Visible = true;
                tsbEliminarCategoria.Visible = true;
            }
        }

        // Rutina para mostrar los botones de nuevo, editar o eliminar.
        private void nTabFabricantes_Click(object sender, EventArgs e)
        {
            tsbNuevaCategoria.Visible = true;
            tsbEditarCategoria.Visible = true;
            tsbEliminarCategoria.Visible = true;
        }

        // Rutina para mostrar los botones de nuevo, editar o eliminar.
        private void nTabProveedores_Click(object sender, EventArgs e)
        {
            tsbNuevaCategoria.Visible = true;
            tsbEditarCategoria.Visible = true;
            tsbEliminarCategoria.Visible = true;
        }

        // Rutina que busca cuando pinchamos en una categoría.
        private void trvCategorias_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The record limit comes from the combo text, and an empty text defaults to "50", the
            // same rule cargar uses.
            string registros = tscVisualizarRegistros.ComboBox.Text;
            if (registros == "")
            {
                registros = "50";
            }
            if (trvCategorias.SelectedNode != null)
            {
                frmWaiting.mostrar();
                // The node whose Tag is "1" loads the plain product list with the same limit.
                // Every other node loads the products of its own category.
                if (trvCategorias.SelectedNode.Tag.ToString() != "1")
                {
                    dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosCategoriaERP(trvCategorias.SelectedNode.Tag.ToString(), registros);
                }
                else
                {
                    dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductos(registros);
                }
                dgvProductos.Refresh();
                imagenes();
                frmWaiting.ocultar();
            }
        }

        //Rutina para mostrar los datos de un producto individual
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws ErrorSeleccionVaciaException so the catch shows the
                // no-selection message. Any other exception inside, including one raised by an
                // editor dialog, shows that same message.
                if (dgvProductos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One editor opens per selected row, one after another. The grid reloads once
                    // at the end if any returned OK.
                    bool recargar = false;
                    foreach (GridRow fila in dgvProductos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Each editor gets the row's CAT_ID cell, the id_product column, found by
                        // column name rather than by index.
                        if (Tools.abrirModal(new frmModalCrearProductoNew(fila.GetCell("CAT_ID").Value.ToString(), false, "")) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        cargar(tscVisualizarRegistros.ComboBox.Text);
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception) { MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        //Rutina para editar la categoría, fabricante o proveedor seleccionado
        private void tsbEditarCategoria_Click(object sender, EventArgs e)
        {
            // Acts on the current left tab: 0 edits the selected category, 1 the selected
            // manufacturer and 2 the selected supplier. The search tab or an empty selection
            // throws, and the catch turns every exception into the no-selection message.
            try
            {
                if (nTabCategoriasPrincipal.SelectedIndex == 0)
                {
                    if (trvCategorias.SelectedNode != null)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearCategoria(trvCategorias.SelectedNode.Tag.ToString())) == DialogResult.OK)
                        {
                            // After a category edit, only trvCategorias is reloaded through the
                            // controller. The search tree and the product grid are not rebuilt.
                            obCategorias.LoadCategoryTreeView(trvCategorias);
                        }
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
                else if (nTabCategoriasPrincipal.SelectedIndex == 1)
                {
                    if (lstFabricantes.SelectedIndex != -1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearFabricante(lstFabricantes.SelectedValue.ToString())) == DialogResult.OK)
                        {
                            // Manufacturer and supplier edits call cargar, which rebuilds both
                            // lists, the grid and both trees.
                            cargar(tscVisualizarRegistros.ComboBox.Text);
                        }
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
                else if (nTabCategoriasPrincipal.SelectedIndex == 2)
                {
                    if (lstProveedores.SelectedIndex != -1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearProveedor(lstProveedores.SelectedValue.ToString())) == DialogResult.OK)
                        {
                            cargar(tscVisualizarRegistros.ComboBox.Text);
                        }
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // Rutina para eliminar los productos seleccionados del catalogo.
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // A single shop id in strTiendasSeleccionadas, such as "1", removes products for
                // that shop through deletePorTienda. Several ids, such as "1,2", take the other
                // branch, where each product goes through delete. An empty setting also splits
                // into one element and takes the per-shop path.
                string tiendasSeleccionadas = Properties.Settings.Default.strTiendasSeleccionadas.ToString();
                if (tiendasSeleccionadas.Split(char.Parse(",")).Length == 1)
                {
                    if (dgvProductos.PrimaryGrid.SelectedRowCount != 0)
                    {
                        // One confirmation covers the whole selection, and No returns before any
                        // deletion.
                        if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        foreach (GridRow fila in dgvProductos.PrimaryGrid.SelectedRows)
                        {
                            ps_productDAO ProductDAO = new ps_productDAO();
                            ProductDAO.deletePorTienda(fila.GetCell("CAT_ID").Value.ToString(), tiendasSeleccionadas);
                        }
                        // The grid is reloaded once at the end, after all deletions.
                        cargar(tscVisualizarRegistros.ComboBox.Text);
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
                else
                {
                    if (dgvProductos.PrimaryGrid.SelectedRowCount != 0)
                    {
                        if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        foreach (GridRow fila in dgvProductos.PrimaryGrid.SelectedRows)
                        {
                            ps_productDAO ProductDAO = new ps_productDAO();
                            ProductDAO.delete(fila.GetCell("CAT_ID").Value.ToString());
                        }
                        cargar(tscVisualizarRegistros.ComboBox.Text);
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
            }
            catch (Exception) { MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        // Rutina para eliminar la categoría, fabricante o proveedor seleccionado.
        private void tsbEliminarCategoria_Click(object sender, EventArgs e)
        {
            // Only the category branch has a try block. For manufacturers and suppliers, an empty
            // selection short-circuits the && before the confirmation, so nothing is asked and
            // nothing is deleted.
            if (nTabCategoriasPrincipal.SelectedIndex == 0)
            {
                try
                {
                    if (trvCategorias.SelectedNode != null)
                    {
                        if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Child categories are deleted first, deepest levels before their
                            // parents, and the selected category last.
                            if (trvCategorias.SelectedNode.Nodes.Count > 0)
                            {
                                EliminarHijos(trvCategorias.SelectedNode.Nodes);
                            }
                            // The tree is not rebuilt after this deletion, unlike the manufacturer
                            // and supplier branches below, which call cargar.
                            obCategorias.eliminar(trvCategorias.SelectedNode.Tag.ToString());
                        }
                    }
                    else
                    {
                        throw new ErrorSeleccionVaciaException();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // These are separate ifs rather than else-if, but at most one matches because
            // SelectedIndex holds a single value.
            if (nTabCategoriasPrincipal.SelectedIndex == 1)
            {
                if (lstFabricantes.SelectedIndex != -1 && MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ps_manufacturerDAO obFabricanteDAO = new ps_manufacturerDAO();
                    obFabricanteDAO.delete(lstFabricantes.SelectedValue.ToString());
                    cargar(tscVisualizarRegistros.ComboBox.Text);
                }
            }
            if (nTabCategoriasPrincipal.SelectedIndex == 2)
            {
                if (lstProveedores.SelectedIndex != -1 && MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ps_supplierDAO obProveedoresDAO = new ps_supplierDAO();
                    obProveedoresDAO.delete(lstProveedores.SelectedValue.ToString());
                    cargar(tscVisualizarRegistros.ComboBox.Text);
                }
            }
        }

        private void tsbNuevaCategoria_Click(object sender, EventArgs e)
        {
            if (nTabCategoriasPrincipal.SelectedIndex == 0)
            {
                // Only category creation is checked against permissions, under the functionality
                // key "--Categorias". The manufacturer and supplier branches open their dialogs
                // without a check.
                if (permisoParaCrear("--Categorias"))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Tools.abrirModal(new frmModalCrearCategoria(null));
                    // The tree is reloaded whatever the dialog returns.
                    obCategorias.LoadCategoryTreeView(trvCategorias);
                }
                else
                {
                    MessageBox.Show(PerformTranslate("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), PerformTranslate("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (nTabCategoriasPrincipal.SelectedIndex == 1)
            {
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearFabricante(null));
                // cargar runs after the manufacturer and supplier dialogs whatever they return.
                cargar(tscVisualizarRegistros.ComboBox.Text);
            }
            if (nTabCategoriasPrincipal.SelectedIndex == 2)
            {
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearProveedor(null));
                cargar(tscVisualizarRegistros.ComboBox.Text);
            }
        }

        // Rutina para añadir un elemento nuevo.
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grid reloads only when the new-product dialog returns OK.
            if (Tools.abrirModal(new frmModalCrearProductoNew(false, "")) == DialogResult.OK)
            {
                cargar(tscVisualizarRegistros.ComboBox.Text);
            }
        }

        private void tsbNumerosSerie_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens one serial-number dialog per selected row, one after another, each with
                // the row's CAT_ID. An empty selection gets the no-selection message.
                if (dgvProductos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvProductos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Tools.abrirModal(new frmModalNumerosSerie(fila.GetCell("CAT_ID").Value.ToString()));
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception) { MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        // Rutina de refrescar los datos.
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // tsbRecargar is public and is also clicked from dgvProductos_CellValueChanged and
            // from the context menu's refresh entry. All of these go through this waiting-form and
            // reload sequence.
            frmWaiting.mostrar();
            cargar(tscVisualizarRegistros.ComboBox.Text);
            this.Refresh();
            imagenes();
            frmWaiting.ocultar();
        }

        // Rutina para mostrar el seguimiento de stock del producto.
        private void tsbRecargarImagenes_Click(object sender, EventArgs e)
        {
            try
            {
                // After checking that some row is selected, the stock window receives the active
                // row's id (cell 0), its name (cell 2) and the configured shop id.
                if (dgvProductos.PrimaryGrid.SelectedRowCount != 0)
                {
                    new frmSeguimientoStockProducto(dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(), Properties.Settings.Default.intIdShop.ToString(), dgvProductos.PrimaryGrid.GetCell(dgvProductos.PrimaryGrid.ActiveRow.RowIndex, 2).Value.ToString()).ShowDialog();
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception) { MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        // Rutina para abrir el buscador incremental de productos.
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            // Opens the product finder modally with a translated title. Nothing on this form is
            // reloaded when it closes.
            new frmBuscadorProductosNuevo(false, false, "", "", false) { Text = PerformTranslate("COM_BUSCADOR_INCREMENTAL_PRODUCTOS") }.ShowDialog();
        }

        private void tscVisualizarRegistros_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.intSelectorProductos = tscVisualizarRegistros.SelectedIndex;
            Properties.Settings.Default.Save();
            cargar(tscVisualizarRegistros.ComboBox.Text);
        }

        // Pulsador de Enter para buscar.
        private void txtBusquedaAvanzada_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, so the filter lists, tree and text are
            // read in one place.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscarAvanzado.PerformClick();
            }
        }
    }
}
