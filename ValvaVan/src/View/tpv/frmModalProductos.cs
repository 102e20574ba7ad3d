/*
 * A product picker dialog. The user either double-clicks a category in the tree or types text and
 * presses Enter, and the grid is filled with product rows from CProducto, with variant rows merged
 * in or shown alone. Selecting a row copies its product id, name and variant id into public fields
 * and closes the form with DialogResult.OK. The shop and warehouse combos write into
 * Settings.Default while the form is open, and FormClosing puts back the values captured in the
 * constructor. Text searches reuse cached tables while the search key is unchanged, and a supplier
 * id given to the second constructor switches every query to its supplier variant.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using ValvaVan.Properties;

using DevComponents.DotNetBar.SuperGrid;
using System.Runtime.InteropServices;
using ValvaVan.Controller.Almacenes;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalProductos : FormBase
    {
        /// <summary>
        /// Result fields that callers read after the dialog returns OK. They are filled from cells
        /// 0, 1 and 2 of the selected row, which by the designer's column order are id_product,
        /// name and id_product_attribute. strNombreProducto is not initialised, so it stays null
        /// until a row is selected.
        /// </summary>
        public string strIdProducto, strIdCombinacion, strNombreProducto;
        CProducto obProductos;
        CCategorias obCategorias;
        ValvaVan.AppResources.Operations.CXml obXml;
        CAlmacenes obAlmacenes;
        CMultitienda obMultitienda;
        /// <summary>
        /// Snapshot of the shop and warehouse settings taken in the constructor. The Shown handler
        /// uses it to preselect the combos, and FormClosing writes it back so that changes made in
        /// the combos last only while the dialog is open.
        /// </summary>
        string strActualWarehouse;
        int intActualShop;
        /// <summary>
        /// The first four tables are per-query caches. dtbProductos is the table most recently
        /// built for the grid.
        /// </summary>
        DataTable dtbProductosFiltroEspecialCategoria, dtbProductosFiltroEspecialCategoriaProveedor, dtbProductosFiltroEspecial, dtbProductosFiltroEspecialProveedor, dtbProductos;
        /// <summary>
        /// An empty string means no supplier filter. Only the supplier constructor sets a value.
        /// </summary>
        private string strProveedor = "";
        /// <summary>
        /// Category id from the last tree double-click. While it is non-empty, Enter searches go
        /// through the category queries.
        /// </summary>
        private string strCategoria = "";
        /// <summary>
        /// Key of the previous text search. It starts as null, so the first search never matches it
        /// and the caches are always cleared before it runs.
        /// </summary>
        private string strUltimaBusqueda = null;
        /// <summary>
        /// Builds the dialog without a supplier filter. InitializeComponent must run first because
        /// every later step uses the designer's controls.
        /// </summary>
        public frmModalProductos()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            strIdProducto = ""; strIdCombinacion = "";

            obProductos = new CProducto();
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();
            obXml = new AppResources.Operations.CXml();
            // The settings are captured before the combos are bound, so the values to restore are
            // kept even if a combo handler later changes Settings.
            strActualWarehouse = Settings.Default.strDefaultWarehouse;
            intActualShop = Settings.Default.intIdShop;
            cbxMultitienda.DataSource = obMultitienda.cargarResumen();
            cbxMultitienda.ValueMember = "id_shop";
            cbxMultitienda.DisplayMember = "name";

            // The warehouse list gets an extra "Ninguno" row with id 0, which the warehouse
            // handler ignores. Rows.Add fills columns by position, so this relies on the id and
            // name being the first two columns of the table.
            DataTable dtbAlmacenes=obAlmacenes.cargarResumen();
            dtbAlmacenes.Rows.Add(0, "Ninguno");
            cbxAlmacen.DataSource = dtbAlmacenes;
            cbxAlmacen.ValueMember = "id_warehouse";
            cbxAlmacen.DisplayMember = "name";
            // The designer column names hold translation keys, and this loop replaces each one
            // with its translated text.
            foreach (GridColumn obColumn in dgvProductos.PrimaryGrid.Columns)
            {
                obColumn.Name = PerformTranslate(obColumn.Name, TranslationType.Locales);
            }
            lblBuscador.Text = PerformTranslate(lblBuscador.Text, TranslationType.Locales);
            Text = PerformTranslate(Text, TranslationType.Locales);
            lblAlmacenes.Text = PerformTranslate(lblAlmacenes.Text, TranslationType.Locales);
            lblMultitienda.Text = PerformTranslate(lblMultitienda.Text, TranslationType.Locales);
            // Styling comes first. cargar then fills the category tree and leaves the grid empty
            // until the first search.
            cargarPlantilla();
            cargar();
        }
        /// <summary>
        /// Same setup as the default constructor, except that storing strIdSupplier routes the tree
        /// and text searches through the supplier-filtered queries. Passing an empty string behaves
        /// like the default constructor.
        /// </summary>
        public frmModalProductos(string strIdSupplier)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            strIdProducto = ""; strIdCombinacion = "";

            obProductos = new CProducto();
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();
            obXml = new AppResources.Operations.CXml();

            strProveedor = strIdSupplier;
            strActualWarehouse = Settings.Default.strDefaultWarehouse;
            intActualShop = Settings.Default.intIdShop;
            cbxMultitienda.DataSource = obMultitienda.cargarResumen();
            cbxMultitienda.ValueMember = "id_shop";
            cbxMultitienda.DisplayMember = "name";

            DataTable dtbAlmacenes = obAlmacenes.cargarResumen();
            dtbAlmacenes.Rows.Add(0, "Ninguno");
            cbxAlmacen.DataSource = dtbAlmacenes;
            cbxAlmacen.ValueMember = "id_warehouse";
            cbxAlmacen.DisplayMember = "name";
            foreach (GridColumn obColumn in dgvProductos.PrimaryGrid.Columns)
            {
                obColumn.Name = PerformTranslate(obColumn.Name, TranslationType.Locales);
            }
            lblBuscador.Text = PerformTranslate(lblBuscador.Text, TranslationType.Locales);
            Text = PerformTranslate(Text, TranslationType.Locales);
            lblAlmacenes.Text = PerformTranslate(lblAlmacenes.Text, TranslationType.Locales);
            lblMultitienda.Text = PerformTranslate(lblMultitienda.Text, TranslationType.Locales);
            cargarPlantilla();
            cargar();
        }

        /// <summary>
        /// Rebuilds the category tree and unbinds the grid. It is used at construction and by the
        /// reload button.
        /// </summary>
        private void cargar()
        {
            obCategorias.LoadCategoryTreeView(trvCategorias);
            dgvProductos.PrimaryGrid.DataSource = null;
        }
        /// <summary>
        /// obXml works like a cursor. abrirDocumento loads a file, and getElemento picks the
        /// element that later getColor and getPropiedad calls read from, so the order of calls
        /// decides which settings each control gets. Any exception, such as a missing file or
        /// image, stops the remaining styling and is only shown in a message box. Controls not yet
        /// styled keep their designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // No getElemento call comes between these lines, so the search label, tree,
                // warehouse and shop labels and the reload button all read from the "label"
                // element.
                lblBuscador.BackColor = obXml.getColor("BackColor");
                lblBuscador.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBuscador.ForeColor = obXml.getColor("ForeColor");

                // The tree copies the panel's background and uses the label element's font in
                // regular weight rather than bold.
                this.trvCategorias.BackColor = this.pnlPrincipal.BackColor;
                trvCategorias.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                trvCategorias.ForeColor = obXml.getColor("ForeColor");


                lblAlmacenes.BackColor = obXml.getColor("BackColor");
                lblAlmacenes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacenes.ForeColor = obXml.getColor("ForeColor");

                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");
                btnRecargarDataset.BackColor = obXml.getColor("BackColor");
                btnRecargarDataset.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnRecargarDataset.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");
                txtDescripcion.BackColor = obXml.getColor("BackColor");
                txtDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelAlmacenes");


                // Image.FromFile resolves a relative path against the current working directory.
                // Each panel gets its own image loaded from the same file.
                pnlAlmacenes.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMultitienda.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Opening the second document switches the cursor, so later reads come from that
                // file.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlDescripcion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Any row selection closes the dialog at once with OK. With row granularity there is
        /// normally one selected row, and if there were several, the loop would leave the values of
        /// the last one.
        /// </summary>
        private void dgvProductos_SelectionChanged(object sender, GridEventArgs e)
        {
            if (dgvProductos.PrimaryGrid.SelectedRowCount > 0)
            {
                foreach (GridRow fila in dgvProductos.PrimaryGrid.SelectedRows)
                {
                    strIdProducto= fila.Cells[0].Value.ToString();
                    strNombreProducto = fila.Cells[1].Value.ToString();
                    strIdCombinacion=fila.Cells[2].Value.ToString();
                }
                DialogResult=DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Reads the category id from the node's Tag using SelectedNode rather than the clicked
        /// node. It queries directly with the current text, even when empty, and bypasses the
        /// cache. AutoGenerateColumns is turned off so that only the designer's bound columns
        /// appear.
        /// </summary>
        private void trvCategorias_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
                dgvProductos.PrimaryGrid.AutoGenerateColumns = false;
                if (trvCategorias.SelectedNode != null)
                {
                    // Recording the category makes later Enter searches use the category queries.
                    // Because the category is part of the search key, it also clears the caches on
                    // the next search.
                    strCategoria = trvCategorias.SelectedNode.Tag.ToString();
                    if(String.IsNullOrEmpty(strProveedor))
                    {
                    dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosFiltroEspecialCategoria(txtDescripcion.Text, trvCategorias.SelectedNode.Tag.ToString());
                    }
                    else
                    {
                    dgvProductos.PrimaryGrid.DataSource = obProductos.cargarProductosFiltroEspecialCategoriaProveedor(txtDescripcion.Text, trvCategorias.SelectedNode.Tag.ToString(), strProveedor);
                    }
                    dgvProductos.Refresh();
                }
        }

        private void txtDescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a search, not each keystroke.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                cargarproductos();
            }
        }   

        /// <summary>
        /// Shows the rows for the current text. Empty text unbinds the grid and leaves the caches
        /// untouched. The key joins the text, the last double-clicked category and the currently
        /// selected node's Tag with newlines. For example, "tornillo", "12" and "12" give
        /// "tornillo\n12\n12", and a change in any of the three parts clears all four caches.
        /// </summary>
        private void cargarproductos()
        {
            if (txtDescripcion.Text.Length > 0)
            {
                string strBusqueda = txtDescripcion.Text + "\n" + strCategoria + "\n" + (trvCategorias.SelectedNode != null ? Convert.ToString(trvCategorias.SelectedNode.Tag) : "");
                if (strBusqueda != strUltimaBusqueda)
                {
                    dtbProductosFiltroEspecialCategoria = null;
                    dtbProductosFiltroEspecialCategoriaProveedor = null;
                    dtbProductosFiltroEspecial = null;
                    dtbProductosFiltroEspecialProveedor = null;
                    strUltimaBusqueda = strBusqueda;
                }
                if (strCategoria.Length > 0)
                {
                    if (String.IsNullOrEmpty(strProveedor))
                    {
                        // Each of the four filter tables is fetched once and then reused while the
                        // text and the category stay the same, until btnRecargarDataset sets them
                        // back to null.
                        if (dtbProductosFiltroEspecialCategoria == null)
                        {
                            dtbProductosFiltroEspecialCategoria = obProductos.cargarProductosFiltroEspecialCategoria(txtDescripcion.Text, trvCategorias.SelectedNode.Tag.ToString());
                        }
                        dtbProductos = dtbProductosFiltroEspecialCategoria;
                    }
                    else
                    {
                        if (dtbProductosFiltroEspecialCategoriaProveedor == null)
                        {
                            dtbProductosFiltroEspecialCategoriaProveedor = obProductos.cargarProductosFiltroEspecialCategoriaProveedor(txtDescripcion.Text, trvCategorias.SelectedNode.Tag.ToString(), strProveedor);
                        }
                        dtbProductos = dtbProductosFiltroEspecialCategoriaProveedor;
                    }
                }
                else
                {
                    if (String.IsNullOrEmpty(strProveedor))
                    {
                        if (dtbProductosFiltroEspecial == null)
                        {
                            // Without a category, a '+' in the text is passed as '%', so
                            // "rueda+18" becomes "rueda%18". The category queries receive the text
                            // unchanged.
                            dtbProductosFiltroEspecial = obProductos.cargarProductosFiltroEspecial(txtDescripcion.Text.Replace('+', '%'));
                        }
                        dtbProductos = dtbProductosFiltroEspecial;
                    }
                    else
                    {
                        if (dtbProductosFiltroEspecialProveedor == null)
                        {
                            dtbProductosFiltroEspecialProveedor = obProductos.cargarProductosFiltroEspecialProveedor(txtDescripcion.Text.Replace('+', '%'), strProveedor);
                        }
                        dtbProductos = dtbProductosFiltroEspecialProveedor;
                    }
                }
                // When there are product matches, variants are looked up by the same text and
                // supplier but without a category, and they are fetched again on every search
                // rather than cached.
                if(dtbProductos.Rows.Count > 0)
                {
                    DataTable dtbProductosCombinaciones;
                    if (String.IsNullOrEmpty(strProveedor))
                    {
                        dtbProductosCombinaciones = obProductos.cargarCombinacionesFiltroEspecial(txtDescripcion.Text.Replace('+', '%'));
                    }
                    else
                    {
                        dtbProductosCombinaciones = obProductos.cargarCombinacionesFiltroEspecialProveedor(txtDescripcion.Text.Replace('+', '%'), strProveedor);
                    }
                    if (dtbProductosCombinaciones != null && dtbProductosCombinaciones.Rows.Count>0)
                    {
                        // Variant rows are merged into a copy of the cached product table, so the
                        // cache keeps only products; preserveChanges is true and columns not
                        // in that table are dropped.
                        dtbProductos = dtbProductos.Copy();
                        dtbProductos.Merge(dtbProductosCombinaciones, true, MissingSchemaAction.Ignore);
                    }
                    dgvProductos.PrimaryGrid.DataSource = dtbProductos;
                }
                else
                {
                    // With no product match, variants are searched, with the supplier filter when
                    // a supplier is set.
                    dtbProductos = String.IsNullOrEmpty(strProveedor) ? obProductos.cargarCombinacionesFiltroEspecial(txtDescripcion.Text.Replace('+', '%')) : obProductos.cargarCombinacionesFiltroEspecialProveedor(txtDescripcion.Text.Replace('+', '%'), strProveedor);
                    // The grid shows whatever the variant query returned, which may be empty.
                    dgvProductos.PrimaryGrid.DataSource = dtbProductos;
                }
                
            }
            else
            {
                dgvProductos.PrimaryGrid.DataSource = null;
            }
        }
        
        /// <summary>
        /// SelectedValue is skipped when it is "0" or when it prints as "System.Data.DataRowView".
        /// The latter happens while the DataSource is set before ValueMember, because the item
        /// itself is then returned. The shop id is written to Settings without saving, the search
        /// is rerun, and the warehouse list is rebuilt with its "Ninguno" row.
        /// </summary>
        private void cbxMultitienda_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (cbxMultitienda.SelectedValue != null && cbxMultitienda.SelectedValue.ToString() != "0" && cbxMultitienda.SelectedValue.ToString()!="System.Data.DataRowView")
                {
                    Settings.Default.intIdShop = Convert.ToInt32(cbxMultitienda.SelectedValue.ToString());
                    cargarproductos();
                    DataTable dtbAlmacenes = obAlmacenes.cargarResumen();
                    dtbAlmacenes.Rows.Add(0, "Ninguno");
                    cbxAlmacen.DataSource = dtbAlmacenes;
                    cbxAlmacen.ValueMember = "id_warehouse";
                    cbxAlmacen.DisplayMember = "name";
                }
        }

        /// <summary>
        /// The same guards as the shop combo apply, so choosing "Ninguno" (id 0) leaves the
        /// warehouse setting as it is. Unlike the shop handler, this one saves Settings
        /// immediately, and the search is then rerun.
        /// </summary>
        private void cbxAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (cbxAlmacen.SelectedValue != null && cbxAlmacen.SelectedValue.ToString()!="0" && cbxAlmacen.SelectedValue.ToString()!="System.Data.DataRowView")
                {
                    Settings.Default.strDefaultWarehouse = cbxAlmacen.SelectedValue.ToString();
                    Settings.Default.Save();
                    cargarproductos();
                }
        }

        /// <summary>
        /// Restores and saves the values captured in the constructor, undoing any shop or warehouse
        /// change made in this dialog.
        /// </summary>
        private void frmModalProductos_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.strDefaultWarehouse = strActualWarehouse;
            Settings.Default.intIdShop = intActualShop;
            Settings.Default.Save();
        }

        /// <summary>
        /// The designer opens the form as TopMost. Here that flag is cleared once the form is
        /// visible, and SetForegroundWindow brings it to the front instead, so it does not stay
        /// above other windows. The combos are then pointed at the captured shop and, when one is
        /// set, the captured warehouse.
        /// </summary>
        private void frmModalProductos_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            SetForegroundWindow(Handle);
            Tools.seleccionarValor(cbxMultitienda, intActualShop);
            if(!String.IsNullOrEmpty(strActualWarehouse))
            {
                Tools.seleccionarValor(cbxAlmacen, strActualWarehouse);
            }
        }

        private void dgvProductos_CellClick(object sender, GridCellClickEventArgs e)
        {

        }

        /// <summary>
        /// Turns the selection of each selected cell into a selection of its whole row, so the
        /// selection handler can read the row's cells and close the dialog.
        /// </summary>
        private void dgvProductos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell celda in dgvProductos.PrimaryGrid.SelectedCells)
            {
                dgvProductos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        private void trvCategorias_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Clears the four cached tables and rebuilds the tree, which also unbinds the grid.
        /// strUltimaBusqueda is kept, but the null caches force the next search to query again even
        /// when the key is unchanged.
        /// </summary>
        private void btnRecargarDataset_Click(object sender, EventArgs e)
        {
            dtbProductosFiltroEspecialCategoria = null;
            dtbProductosFiltroEspecialCategoriaProveedor = null;
            dtbProductosFiltroEspecial = null;
            dtbProductosFiltroEspecialProveedor = null;
            cargar();
            Refresh();
            MessageBox.Show("Datasets vacíos. Se recargarán con los nuevos datos de internet en una nueva busqueda", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Win32 call from user32 that is used by the Shown handler to give this window the
        /// foreground.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
    }
}
