/*
 * Builds the product stock report dialog: it loads the category, supplier and manufacturer trees
 * and the shop and warehouse lists, then turns the user's ranges, filters, grouping and sort
 * choices into SQL. pre_Carga_Combinaciones splits the product id range into batches of 100.
 * carga_Combinaciones builds and runs one query per batch, using the fragments returned by
 * sql_string_builder_shops and sql_string_builder_warehouses. generarInforme feeds the result into
 * a Stimulsoft template and shows, prints or exports it. The fields id_shop, id_warehouse and the
 * str* lists hold the state these steps share. The combo box handlers set that state, and each
 * query batch rebuilds the lists from the trees.
 */
using ValvaVan.Controller.Almacenes;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using ValvaVan.Controller.Proveedores;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using Stimulsoft.Report;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;

namespace ValvaVan.View.Informes
{
    public partial class frmModalInformeProductosNew : FormBase
    {
        /// <summary>
        /// Holds the category rows read by cargarCategorias; CrearNodosDelPadre filters this same
        /// table at every level of its recursion, so it must be filled before the tree is built.
        /// </summary>
        DataTable tb5 = new DataTable();
        /// <summary>
        /// strCategorias, strFabricantes and strProveedores collect the Tag ids of checked tree
        /// nodes as comma-separated lists; carga_Combinaciones clears and rebuilds them on every
        /// batch.
        /// </summary>
        string strCategorias = ""; string strFabricantes = "", strProveedores = ""; string consultaBase = ""; ps_productDAO controller = new ps_productDAO();

        string default_country_id = Properties.Settings.Default.strIdCountry;
        string default_language_id = Properties.Settings.Default.strIdLang;

        /// <summary>
        /// WHERE fragment for the inner product query, rebuilt from scratch in every call to
        /// carga_Combinaciones.
        /// </summary>
        string filtros = "";
        /// <summary>
        /// Optional WHERE clause applied to the outermost query, where the stock column aliases of
        /// the inner selects can be referenced.
        /// </summary>
        string filtroStock = "";
        /// <summary>
        /// The selected shop id, first set in the Load handler and then by
        /// cmbTiendaSeleccionada_SelectedIndexChanged; it is also used as an alias suffix in the
        /// SQL fragments.
        /// </summary>
        string id_shop = "";
        /// <summary>
        /// The selected warehouse id, set by cmbAlmacenSeleccionado_SelectedIndexChanged and used
        /// as the alias suffix and the filter value in the warehouse SQL fragments.
        /// </summary>
        string id_warehouse = "";

        CAlmacenes obAlmacenes = new CAlmacenes();
        CMultitienda obMultitienda = new CMultitienda();
        CProveedores obProveedores = new CProveedores();
        CFabricantes obFabricantes = new CFabricantes();

        CXml obXml = new CXml();

        string orden = "";

        /// <summary>
        /// Table name prefix from settings, put in front of every table name in the queries built
        /// here.
        /// </summary>
        string ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Builds the controls, applies the visual template and translations, and then fills the
        /// three filter trees; the shop and warehouse lists are filled later, in the Load handler.
        /// </summary>
        public frmModalInformeProductosNew()
        {
            InitializeComponent();

            this.DoubleBuffered = true;//optimize performance

            this.cargarPlantilla();

            this.TranslateForm(this, TranslationType.ViewControl);

            // The designer gives only the upper bounds a value, so the lower bounds are set to 0
            // here; the default range is then 0 up to the designer's upper value.
            intCodigosDesde.Value = 0;
            intProveedorDesde.Value = 0;
            intFabricDesde.Value = 0;

            // These run before Load has bound the shop combo, so cargarCategorias finds no
            // selected shop at this point and falls back to its default shop id.
            cargarCategorias();
            cargarProveedores();
            cargarFabricantes();
        }


        /// <summary>
        /// *************************
        /// 
        ///   Cargar Proveedores
        /// *************************
        /// 
        /// </summary>
        private void cargarProveedores() {

            // Adds one flat, unchecked node per supplier row; the Tag holds the id_supplier string
            // that setearProveedores later collects.
            var nodos = new List<TreeNode>();
            DataTable proveedores= obProveedores.cargar();
        
            foreach (DataRow row in proveedores.Rows)
            {
                TreeNode n = new TreeNode();
                n.Tag = row["id_supplier"].ToString();
                n.Text = row["name"].ToString();
                n.Checked = false;
                trvProveedor.Nodes.Add(n);
            }

        }



        /// <summary>
        /// 
        /// ********************
        /// Cargar Categorias
        /// ********************
        /// 
        /// </summary>
        private void cargarCategorias() {

            // Clears the tree first so that reloading does not duplicate nodes.
            trvCategorias.Nodes.Clear();

            ps_productDAO obCategorias = new ps_productDAO();

            string prefijo = Properties.Settings.Default.strBDPrefix;
            string strIdLang = Properties.Settings.Default.strIdLang;
            // Fallback shop id, used when the shop combo has no selected value, as is the case
            // when this runs from the constructor.
            string shopId = "1";

            // SelectedValue can be a DataRowView when the combo's value member is not resolved; in
            // that case the second column of the row is taken as the shop id, otherwise the value
            // itself is used.
            if (this.cmbTiendaSeleccionada.SelectedValue != null)
            {
                if (this.cmbTiendaSeleccionada.SelectedValue.GetType() == typeof(System.Data.DataRowView))
                {
                    shopId = ((System.Data.DataRowView)(this.cmbTiendaSeleccionada.SelectedValue)).Row[1].ToString();
                }
                else
                {
                    shopId = this.cmbTiendaSeleccionada.SelectedValue.ToString();
                }

            }

            string consulta = null;
            // Returns one row per category that has a name in the configured language and is
            // linked to the chosen shop; GROUP BY id_category removes the duplicates caused by the
            // joins.
            consulta = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + prefijo + "category_lang AS cl INNER JOIN " + prefijo + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + prefijo + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + strIdLang + " AND cs.id_shop = " + shopId + " AND cl.id_shop = " + shopId + "" + " GROUP BY c.id_category ORDER BY cl.name";

            tb5 = obCategorias.ejecutarMainSQL(consulta);

            // With no rows the tree stays empty; otherwise it is built from the roots down and
            // fully expanded.
            if (tb5.Rows.Count != 0)
            {
                CrearNodosDelPadre(0, null);
                trvCategorias.ExpandAll();
            }

        }

        /// <summary>
        /// Recursively adds every row of tb5 whose id_parent equals indicePadre, ordered by
        /// position, under nodePadre, or as a root when nodePadre is null; each new node then
        /// becomes the parent for its own children.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView dvVista = null;

            dvVista = new DataView(tb5);
            // Root lookup: when no category has parent 0, the loop retries once with parent 1. For
            // example, if the top category has id_parent 0, that category is the root; if nothing
            // has id_parent 0, the children of category 1 become roots. For any other level the
            // loop exits on its first pass.
            while (true)
            {
                // Utilizamos una vista para mostrar correctamente los resultados
                dvVista.RowFilter = tb5.Columns["id_parent"].ColumnName + " = " + indicePadre.ToString();
                dvVista.Sort = "position";

                if (dvVista.Count == 0 && indicePadre == 0)
                {
                    indicePadre = indicePadre + 1;
                }
                else
                {
                    break;
                }
            }
            // Every child triggers a recursive call with its own id_category; a leaf simply gets
            // an empty view and adds nothing.
            foreach (DataRowView drvFila in dvVista)
            {
                // Aquí creamos un nuevo nodo para mostrar sus datos y posteriormente lo agregamos a el treeview que queremos mostrar
                var newNode = new TreeNode();
                // The name is trimmed for display; the id stored in Tag is what setearCategorias
                // sends to SQL.
                newNode.Text = drvFila["name"].ToString().Trim();

                // Guardamos el indice del nodo por si queremos cogerlo despues
                newNode.Tag = drvFila["id_category"].ToString().Trim();


                // Si nodePadre es nulo significa que es un elemento padre
                if (nodePadre == null)
                    // Si es un elemento padre, se agregara a el treeView que queremos mostrar la información
                    this.trvCategorias.Nodes.Add(newNode);
                else
                    // En caso de que no sea un elemento padre sino un hijo, este nodo será agregado a la colección del nodo correspondiente (nodo padre)
                    nodePadre.Nodes.Add(newNode);

                // Llamada recursiva de la función, se envia el indice y el objeto en si, de esta manera la función puede ir agregando los nodos sin problemas
                CrearNodosDelPadre(Int32.Parse(drvFila["id_category"].ToString()), newNode);
            }
        }

        /// <summary>
        /// Same flat tree build as cargarProveedores, but for manufacturers; the Tag holds
        /// id_manufacturer.
        /// </summary>
        private void cargarFabricantes()
        {
            var nodos = new List<TreeNode>();
            DataTable proveedores = obFabricantes.cargar();

            foreach (DataRow row in proveedores.Rows)
            {
                TreeNode n = new TreeNode();
                n.Tag = row["id_manufacturer"].ToString();
                n.Text = row["name"].ToString();
                n.Checked = false;
                trvFabricante.Nodes.Add(n);
            }
        }

        private void btnBarraDesde_Click(object sender, EventArgs e)
        {
            // Opens the product search modally; the selection is read from its public arrays after
            // the dialog closes.
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            // Only exactly one selected product sets the bound; none or several restore the "aaa"
            // placeholder, which carga_Combinaciones treats as no lower barcode bound.
            if (obBuscadorProductos.codesBarProductosSeleccionados != null && obBuscadorProductos.codesBarProductosSeleccionados.Length == 1)
            {

                string strBarraProductoSeleccionado = obBuscadorProductos.codesBarProductosSeleccionados[0].ToString();
                // A product without a barcode cannot serve as a bound, so the user is told and the
                // placeholder comes back.
                if (strBarraProductoSeleccionado != "")
                {
                    txtBarraDesde.Text = strBarraProductoSeleccionado;

                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO_BARRAS"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarraDesde.Text = "aaa";

                }

            }
            else
            {
                // Covers both a cancelled search and a multiple selection.
                txtBarraDesde.Text = "aaa";
            }
        }

        /// <summary>
        /// Mirror of btnBarraDesde_Click for the upper barcode bound; here the placeholder is
        /// "zzz", which carga_Combinaciones replaces with a long run of Z characters.
        /// </summary>
        private void btnBarraHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.codesBarProductosSeleccionados != null && obBuscadorProductos.codesBarProductosSeleccionados.Length == 1)
            {

                string strBarraProductoSeleccionado = obBuscadorProductos.codesBarProductosSeleccionados[0].ToString();
                if (strBarraProductoSeleccionado != "")
                {
                    txtBarraHasta.Text = strBarraProductoSeleccionado;

                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO_BARRAS"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarraHasta.Text = "zzz";

                }

            }
            else
            {

                txtBarraHasta.Text = "zzz";

            }
        }

        /// <summary>
        /// Wired to the cancel button: it just closes the dialog.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks the lower product id bound from the product search; it accepts exactly one
        /// selected product.
        /// </summary>
        private void btnCodigosDesde_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            // Uses the id array rather than the barcode array, so the bound is a numeric product
            // id.
            if (obBuscadorProductos.idProductosSeleccionados != null && obBuscadorProductos.idProductosSeleccionados.Length == 1)
            {

                string strCodigoProductoSeleccionado = obBuscadorProductos.idProductosSeleccionados[0].ToString();
                if (strCodigoProductoSeleccionado != "")
                {
                    // The id string is converted to an integer for the IntegerInput control.
                    intCodigosDesde.Value = Convert.ToInt32(strCodigoProductoSeleccionado);

                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    intCodigosDesde.Value = 0;

                }

            }
            else
            {
                intCodigosDesde.Value = 0;
            }
        }

        /// <summary>
        /// Upper id bound; on no valid selection it goes back to the same value the designer sets,
        /// so the range stays open at the top.
        /// </summary>
        private void btnCodigosHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.idProductosSeleccionados != null && obBuscadorProductos.idProductosSeleccionados.Length == 1)
            {

                string strCodigoProductoSeleccionado = obBuscadorProductos.idProductosSeleccionados[0].ToString();
                if (strCodigoProductoSeleccionado != "")
                {
                    intCodigosHasta.Value = Convert.ToInt32(strCodigoProductoSeleccionado);

                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    intCodigosHasta.Value = 9999999;

                }

            }
            else
            {

                intCodigosHasta.Value = 9999999;

            }
        }

        /// <summary>
        /// Lower manufacturer id bound, taken from the manufacturer picker; an empty
        /// strIdFabricante means nothing was picked and the bound resets to 0.
        /// </summary>
        private void btnFabricDesde_Click(object sender, EventArgs e)
        {
            frmModalFabricantes obFabricantes = new frmModalFabricantes();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obFabricantes);

            if (obFabricantes.strIdFabricante != "")
            {

                intFabricDesde.Value = Convert.ToInt32(obFabricantes.strIdFabricante);
            }
            else
            {

                intFabricDesde.Value = 0;

            }
        }

        /// <summary>
        /// Upper manufacturer id bound; with no pick it goes back to the designer's default upper
        /// value.
        /// </summary>
        private void btnFabricHasta_Click(object sender, EventArgs e)
        {
            frmModalFabricantes obFabricantes = new frmModalFabricantes();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obFabricantes);

            if (obFabricantes.strIdFabricante != "")
            {

                intFabricHasta.Value = Convert.ToInt32(obFabricantes.strIdFabricante);
            }
            else
            {

                intFabricHasta.Value = 9999999;

            }
        }

        /// <summary>
        /// The three output radio buttons share one container, so only one of these branches runs.
        /// Printing to the default printer passes no printer name, and file output passes the path
        /// as fileName, which is what makes generarInforme export instead of show or print.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rdDirectoImpresora.Checked == true)
            {
                 generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked == true)
            {
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked == true)
            {
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Lower name bound from the product search, using the selected product's name; "aaa" is
        /// the placeholder that carga_Combinaciones skips.
        /// </summary>
        private void btnNombreDesde_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.nombresProductosSeleccionados != null && obBuscadorProductos.nombresProductosSeleccionados.Length == 1)
            {

                string strNombreProductoSeleccionado = obBuscadorProductos.nombresProductosSeleccionados[0].ToString();
                if (strNombreProductoSeleccionado != "")
                {
                    txtNombreDesde.Text = strNombreProductoSeleccionado;

                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_SELECCIONADO_SIN_NOMBRE"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreDesde.Text = "aaa";

                }

            }
            else
            {
                txtNombreDesde.Text = "aaa";
            }
        }

        /// <summary>
        /// Upper name bound; "zzz" is the placeholder that leaves the name range open at the top.
        /// </summary>
        private void btnNombreHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo obBuscadorProductos = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obBuscadorProductos);

            if (obBuscadorProductos.nombresProductosSeleccionados != null && obBuscadorProductos.nombresProductosSeleccionados.Length == 1)
            {

                string strNombreProductoSeleccionado = obBuscadorProductos.nombresProductosSeleccionados[0].ToString();
                if (strNombreProductoSeleccionado != "")
                {
                    txtNombreHasta.Text = strNombreProductoSeleccionado;
                }
                else
                {

                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_SELECCIONADO_SIN_NOMBRE"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreHasta.Text = "zzz";

                }

            }
            else
            {

                txtNombreHasta.Text = "zzz";

            }
        }

        /// <summary>
        /// Lower supplier id bound, taken from the supplier picker; an empty strIdProveedor resets
        /// it to 0.
        /// </summary>
        private void btnProveeDesde_Click(object sender, EventArgs e)
        {
            frmModalProveedores obProveedores = new frmModalProveedores();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obProveedores);

            if (obProveedores.strIdProveedor != "")
            {

                intProveedorDesde.Value = Convert.ToInt32(obProveedores.strIdProveedor);
            }
            else
            {

                intProveedorDesde.Value = 0;

            }
        }

        /// <summary>
        /// Upper supplier id bound; with no pick it goes back to the designer's default upper
        /// value.
        /// </summary>
        private void btnProveeHasta_Click(object sender, EventArgs e)
        {
            frmModalProveedores obProveedores = new frmModalProveedores();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obProveedores);

            if (obProveedores.strIdProveedor != "")
            {

                intProveedorHasta.Value = Convert.ToInt32(obProveedores.strIdProveedor);
            }
            else
            {

                intProveedorHasta.Value = 9999999;

            }
        }

        /// <summary>
        /// Calls generarInforme with all defaults: not printing and no file name, so the report
        /// opens in the viewer.
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            
                generarInforme();
           
        }

        /// <summary>
        /// Builds an output path from the chosen folder with the fixed base name mi_informe plus an
        /// extension.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = (fbdSeleccionarCarpeta.SelectedPath) + "\\mi_informe";

            // The indices follow the item order of cmbTipoArchivo: PDF, Excel, HTML, OpenOffice,
            // JPEG. The Excel item gets an xlsx extension, matching the Excel2007 export in
            // generarInforme.
            if (cmbTipoArchivo.SelectedIndex == 0)
            {
                txtNombreArchivo.Text += ".pdf";
            }
            else if (cmbTipoArchivo.SelectedIndex == 1)
            {
                txtNombreArchivo.Text += ".xlsx";
            }
            else if (cmbTipoArchivo.SelectedIndex == 2)
            {
                txtNombreArchivo.Text += ".html";
            }
            else if (cmbTipoArchivo.SelectedIndex == 3)
            {
                txtNombreArchivo.Text += ".ods";
            }
            else if (cmbTipoArchivo.SelectedIndex == 4)
            {
                txtNombreArchivo.Text += ".jpg";
            }
        }

        /// <summary>
        /// Sets every node in the collection, and all its descendants, to the given checked state,
        /// recursing into any node that has children.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
        {
            foreach (TreeNode nodo in tncNodos)
            {
                nodo.Checked = blEstado;
                if (nodo.Nodes != null && nodo.Nodes.Count > 0)
                {
                    estadoNodos(nodo.Nodes, blEstado);
                }
            }
        }

        /// <summary>
        /// The "none" and "all" buttons below each apply estadoNodos to their own tree; only the
        /// category tree has nested levels.
        /// </summary>
        private void btnNingunFabricante_Click(object sender, EventArgs e)
        {
            estadoNodos(trvFabricante.Nodes, false);
        }

        private void btnNinguno_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, false);
            
        }

        private void btnNingunProveedor_Click(object sender, EventArgs e)
        {
            estadoNodos(trvProveedor.Nodes, false);
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, true);
        }

        private void btnTodosFabricantes_Click(object sender, EventArgs e)
        {
            estadoNodos(trvFabricante.Nodes, true);
        }

        private void btnTodosProveedores_Click(object sender, EventArgs e)
        {
             estadoNodos(trvProveedor.Nodes, true);
        }





        /// <summary>
        /// Loads the report rows in batches of 100 product ids, from 0 up to the highest id in the
        /// product table, appending each batch's rows to one list.
        /// </summary>
        private List<ps_product_reportDTO> pre_Carga_Combinaciones(string cadBusqueda = "")
        {
            List<ps_product_reportDTO> list = new List<ps_product_reportDTO>();

            List<ps_product_reportDTO> listConcurrent = new List<ps_product_reportDTO>();
            // For example, if the highest id is 250, the loop runs for x = 0, 100 and 200,
            // covering ids 0–99, 100–199 and 200–299.
            long l = Tools.ejecutaConsultaGenericoCampo<int>("SELECT max(p.id_product) from " + ps_ + "product as p");
            int i = 100;


            try
            {
                // The bound is inclusive, so with a highest id of exactly 200 there is a final
                // batch of 200–299 that holds only that product.
                for (int x = 0; x <= l; x += i)
                {

                    list.AddRange(this.carga_Combinaciones(x, x + i - 1, cadBusqueda));
                }

            }
            catch (Exception ex)
            {
                // An error whose message mentions a lost connection is thrown on to the caller;
                // any other error is shown, and the rows gathered so far are still returned.
                if(ex.Message.ToLower().Contains("lost connect")){
                    throw ex;
                }
                MessageBox.Show(ex.Message);
            }

            return list;
        }



       






        /// <summary>
        /// Appends the Tag of every checked category node to strCategorias, walking the whole tree
        /// depth first. Called with no argument, it starts at the tree's roots; each recursive call
        /// passes a node's children.
        /// </summary>
        private void setearCategorias(TreeNodeCollection trnNodos = null)
        {
            // Child collections and the root collection are handled the same way; only where the
            // walk starts differs.
            if (trnNodos != null) //si es un nodo hijo significa que no es ninguno al principal y por tanto no se setea como principal la categoria seleccionada.
            {
                foreach (TreeNode trnNodo in trnNodos)
                {
                    if (trnNodo.Checked == true)
                    {
                        strCategorias = strCategorias + trnNodo.Tag + ",";
                    }
                    if (trnNodo.Nodes != null && trnNodo.Nodes.Count > 0)
                    {
                        setearCategorias(trnNodo.Nodes);
                    }

                }
            }
            else
            {
                foreach (TreeNode trnNodo in trvCategorias.Nodes)
                {
                    if (trnNodo.Checked == true)
                    {
                        strCategorias = strCategorias + trnNodo.Tag + ",";
                    }
                    if (trnNodo.Nodes != null && trnNodo.Nodes.Count > 0)
                    {
                        setearCategorias(trnNodo.Nodes);
                    }
                }
            }

        }

        /// <summary>
        /// Only top-level nodes are read, which covers the whole tree because cargarFabricantes
        /// builds it flat.
        /// </summary>
        private void setearFabricantes()
        {
            foreach (TreeNode trnNodo in trvFabricante.Nodes)
            {
                if (trnNodo.Checked == true)
                {
                    strFabricantes = strFabricantes + trnNodo.Tag + ",";
                }
            }
        }


        /// <summary>
        /// Same flat collection for suppliers into strProveedores.
        /// </summary>
        private void setearProveedores()
        {
            foreach (TreeNode trnNodo in trvProveedor.Nodes)
            {
                if (trnNodo.Checked == true)
                {
                    strProveedores = strProveedores + trnNodo.Tag + ",";
                }
            }
        }
        /// <summary>
        /// Builds and runs the report query for product ids min..max and returns one DTO per
        /// product or combination. It reads every filter control at call time, so each batch sees
        /// the current state of the form.
        /// </summary>
        private List<ps_product_reportDTO> carga_Combinaciones(int min, int max, string cadBusqueda = "")
        {
            // The id lists are rebuilt from the trees on every batch, so the appends in the setear
            // methods start from empty.
            strCategorias = "";
            strProveedores = "";
            strFabricantes = "";
            setearCategorias();
            setearFabricantes();
            setearProveedores();

            // Removes the empty entry left by the trailing comma and any repeated ids. For
            // example, "3,5,3," becomes "3,5", ready for an IN (...) list.
            string[] split_categories = strCategorias.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            split_categories = split_categories.Distinct().ToArray();
            strCategorias = string.Join(",", split_categories);


            string[] split_manufacturers = strFabricantes.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            split_manufacturers = split_manufacturers.Distinct().ToArray();
            strFabricantes = string.Join(",", split_manufacturers);

            string[] split_suppliers = strProveedores.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            split_suppliers = split_suppliers.Distinct().ToArray();
            strProveedores = string.Join(",", split_suppliers);


            filtros = "";
            orden = "";

            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of each quote is not doubled again. For example, the text A'B\ becomes A\'B\\.
            string drBarraDesdeConvertida = txtBarraDesde.Text.Replace(@"\", @"\\").Replace(@"'", @"\'");
            string drBarraHastaConvertida = txtBarraHasta.Text.Replace(@"\", @"\\").Replace(@"'", @"\'");

            // An empty box or the "aaa" placeholder gives an empty lower bound, which leaves the
            // barcode range open at the bottom.
            if ((txtBarraDesde.Text == "") || (txtBarraDesde.Text == "aaa"))
            {
                drBarraDesdeConvertida = "";
            }

            // The placeholder is swapped for a long run of Z characters to serve as an open upper
            // bound for the string comparison.
            if ((txtBarraHasta.Text == "") || (txtBarraHasta.Text == "zzz"))
            {
                drBarraHastaConvertida = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }


            // A row passes if either the product's barcode or its combination's barcode lies in
            // the range.
            filtros += "and (p.ean13 BETWEEN '" + drBarraDesdeConvertida + "' and '" + drBarraHastaConvertida + "' OR pa.ean13 BETWEEN '" + drBarraDesdeConvertida + "' and '" + drBarraHastaConvertida + "')";

            // Name bounds are added only when the user set them; the placeholders add no condition
            // at all.
            if ((txtNombreDesde.Text != "") && (txtNombreDesde.Text != "aaa"))
            {
                filtros += " and pl.name >= '" + SqlTexto.Escapar(txtNombreDesde.Text) + "' ";
            }

            if ((txtNombreHasta.Text != "") && (txtNombreHasta.Text != "zzz"))
            {
                filtros += " and pl.name <= '" + SqlTexto.Escapar(txtNombreHasta.Text) + "' ";
            }

            

            // The batch window is intersected with the user's id range. For example, the batch
            // 100–199 with a user range of 150–9999999 gives BETWEEN 150 and 199; a batch outside
            // the range gives an empty BETWEEN and returns no rows.
            filtros += "and p.id_product BETWEEN '" + Math.Max(min, intCodigosDesde.Value) + "' and '" + Math.Min(max, intCodigosHasta.Value) + "' ";
            // Supplier and manufacturer id ranges always apply; at their defaults they span 0 up
            // to the designer's upper value.
            filtros += "and p.id_supplier BETWEEN '" + intProveedorDesde.Value + "' and '" + intProveedorHasta.Value + "' ";
            filtros += "and p.id_manufacturer BETWEEN '" + intFabricDesde.Value + "' and '" + intFabricHasta.Value + "' ";
           

            // The web checkbox keeps only products whose active flag is 1.
            if(chkOnline.Checked){
                filtros += "and p.active = 1 ";
            }

            // Selects which stock alias the stock filter compares: the shop's available quantity,
            // or the per-warehouse sum when the warehouse checkbox is ticked.
            string stockName = "stock_total";
            if(chkSoloStockAlmacen.Checked){
                stockName ="stock_almacenado";
            }
            


            // Only one stock radio button can be checked; "all articles" matches no branch and
            // leaves the clause empty.
            filtroStock = "";

            if (this.rdConStock.Checked) {
                filtroStock += " WHERE (" + stockName + " > 0)";
            }
            else if (this.rdSinStock.Checked) {
                // An empty string counts as out of stock along with values of zero or less.
                filtroStock += " WHERE (" + stockName + " = '' OR " + stockName + " <= 0)";
            }
            else if (this.rdBajoMinimo.Checked)
            {
                filtroStock += " WHERE (" + stockName + " < stock_minimo)";
            }
            else if (this.rdSobreMaximo.Checked)
            {
                filtroStock += " WHERE (" + stockName + " > stock_maximo)";
            }



            string consultaBase = "";

            // The inner query has one row per product and combination, because of the GROUP BY on
            // id_product and the combination id. The supplier, manufacturer and category joins
            // become INNER JOINs with an IN list when their trees have checked items, which drops
            // products that don't match. The shop and warehouse fragments add price, stock and tax
            // columns under aliases that end in the shop or warehouse id.
            consultaBase = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name as parent_product_name, GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, p.ean13 as parent_ean13,p.reference as parent_reference,p.upc as parent_upc," + sql_string_builder_shops(id_shop, "product_shop", false) + "IFNULL(pa.reference, p.reference) as reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc, p.id_supplier,sup.name AS proveedor, p.id_manufacturer,m.name AS fabricante, IFNULL(stc.stock_minimo,0) as stock_minimo, IFNULL(stc.stock_maximo,0) as stock_maximo, " + sql_string_builder_shops(id_shop, "stock_available", false) + " " + sql_string_builder_warehouses(id_warehouse, "stock_warehouse") + " p.online_only FROM " + ps_ + "product p " +
               " LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product) " +
               " LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
               ((strProveedores != "") ? "INNER JOIN" : " LEFT JOIN") + " " + ps_ + "product_supplier as psup ON(p.id_product = psup.id_product and ifnull(pa.id_product_attribute,0) = psup.id_product_attribute " + ((strProveedores != "") ? " and psup.id_supplier IN(" + strProveedores + ") " : "") + ") LEFT JOIN " + ps_ + "supplier sup ON(sup.id_supplier = p.id_supplier) " +
               ((strFabricantes != "") ? "INNER JOIN" : " LEFT JOIN") + " " + ps_ + "manufacturer as m ON(p.id_manufacturer = m.id_manufacturer " + ((strFabricantes != "") ? "and m.id_manufacturer in (" + strFabricantes + " )" : "") + " ) " +
               ((strCategorias != "") ? "INNER JOIN" : " LEFT JOIN") + " " + ps_ + "category_product as cp ON(p.id_product = cp.id_product" + ((strCategorias != "") ? " and cp.id_category in (" + strCategorias + " )" : "") + " ) " +

               " LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
               " LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product) " +

                   sql_string_builder_shops(id_shop, "left_join_product", false) + " " + sql_string_builder_shops(id_shop, "left_join_product_attribute", false) + " " + sql_string_builder_shops(id_shop, "left_join_stock_available", false) + " " +
                   sql_string_builder_warehouses(id_warehouse, "left_join_stock_warehouses") +
                   " LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute)" +
                   " LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Properties.Settings.Default.strIdLang + " LEFT JOIN " + ps_ + "attribute att ON (al.id_attribute = att.id_attribute)" +
                   " LEFT JOIN " + ps_ + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Properties.Settings.Default.strIdLang + " " +
                   sql_string_builder_shops(id_shop, "left_join_tax_rule", false) + " " + sql_string_builder_shops(id_shop, "left_join_tax", false) + " " +
                   sql_string_builder_shops(id_shop, "left_join_specific_price", false) +
               " LEFT JOIN " + ps_ + "innova_stock_control stc ON (stc.id_product = p.id_product AND stc.id_product_attribute IN(0, pac.id_product_attribute) and stc.id_shop = '" + id_shop + "')" +
               " WHERE pl.id_lang = " + Properties.Settings.Default.strIdLang + " AND cl.id_lang = " + Properties.Settings.Default.strIdLang + " " + filtros + "GROUP BY  p.id_product, pac.id_product_attribute"; 

            // The outer select renames and reshapes the inner columns into the fields of
            // ps_product_reportDTO.
            string cad = "tabla.id_product as product_id,id_product_attribute as product_attribute_id, parent_product_name,product_combination as `product_name`,";

            // The index follows the item order of cmbCampoImprimir, Ean13, Referencia, UPC. It
            // picks which code appears as print_code for both the combination and its parent
            // product.
            if (cmbCampoImprimir.SelectedIndex == 0)
            {
                cad += "ean13 as print_code,";
                cad += "parent_ean13 as parent_print_code,";
            }
            else if (cmbCampoImprimir.SelectedIndex == 1)
            {
                cad += "reference as print_code,";
                cad += "parent_reference as parent_print_code,";
            }
            else if (cmbCampoImprimir.SelectedIndex == 2)
            {
                cad += "upc as print_code,";
                cad += "parent_upc as parent_print_code,";
            }

            // Supplier id 0 becomes an empty string, and a missing supplier or manufacturer name
            // becomes a fixed text; stock_almacenado is cast to unsigned, with 0 when it is
            // missing.
            cad += "CAST(IF(id_supplier = 0,'',id_supplier) as char) as id_supplier,IFNULL(proveedor,'No Asignado') as proveedor,id_manufacturer,IFNULL(fabricante,'No Asignado') as fabricante,parent_price,price,parent_wholesale_price,wholesale_price,CAST(IFNULL(stock_almacenado,0) as unsigned) as stock_almacenado,stock_total,stock_minimo,stock_maximo,";
            // Parent stock in the selected warehouse is summed over all rows of the product,
            // whatever the combination.
            cad += "IFNULL((Select sum(physical_quantity) from "+ps_+"stock where id_product = tabla.id_product and id_warehouse="+cmbAlmacenSeleccionado.SelectedValue.ToString()+"),0)as parent_stock_almacenado,";
            // Parent stock total reads the row with attribute 0, restricted to the selected shop
            // by the shared helper.
            cad += "IFNULL((Select quantity from " + ps_ + "stock_available where id_product = tabla.id_product and id_product_attribute=0 " + Tools.addSqlShopRestriction(cmbTiendaSeleccionada.SelectedValue.ToString(), true, "") + " ),0)as parent_stock_total,";
   

            orden = " ORDER BY ";
            if (rdCodigoBarras.Checked) {
                orden += "ean13";
                // campo_orden carries the chosen sort key as a column; the name sort upper-cases
                // its key, so the order does not depend on case.
                cad += "CAST(ean13 as char) as campo_orden ";
            }
            else if (rdNombre.Checked) {
                orden += "parent_product_name";
                cad += "CAST(UPPER(parent_product_name) as CHAR(100)) as campo_orden ";
            }
            else if (rdReferencia.Checked) {
                orden += "reference";
                cad += "CAST(reference as char) as campo_orden ";
            }
            else if (rdUPC.Checked) {
                orden += "upc";
                cad += "CAST(upc as char) as campo_orden ";
            }
            else if (rdCodigo.Checked) {
                orden += "tabla.id_product";
                cad += "tabla.id_product as campo_orden ";
            }

            if (chkOrdenInverso.Checked) {
                orden += " DESC";
            }

            // Default outer query; grouping by category replaces it below with one that adds the
            // category columns.
            string totalBase = "SELECT " + cad + " FROM (" + consultaBase + ") as tabla";



            // Raises the session timeout on the controller's connection before the long query
            // runs.
            controller.ejecutarMainSQL("SET wait_timeout = 360000");

            // Adds the category id and name for grouping. GROUP BY keeps one row per product and
            // combination, so a product in several categories shows under only one of them.
            if (rdCategoria.Checked) {
                totalBase = "SELECT " + cad + ",ctp.id_category,ctpl.name as category_name FROM (" + consultaBase + ") as tabla";
                totalBase += " INNER JOIN " + ps_ + "category_product ctp ON(ctp.id_product = tabla.id_product)";
                totalBase += " INNER JOIN " + ps_ + "category_lang ctpl ON(ctp.id_category = ctpl.id_category AND ctpl.id_shop = '" + id_shop + "' AND ctpl.id_lang = '" + Properties.Settings.Default.strIdLang + "') GROUP BY  tabla.id_product, tabla.id_product_attribute";
            }



            // The stock filter is applied last, over the aliased columns, and the rows are mapped
            // onto ps_product_reportDTO.
            return Tools.ejecutaConsultaGenericoTabla <ps_product_reportDTO>("SELECT * FROM (" + totalBase + ") as tablaFinal" + filtroStock);

        }



        /// <summary>
        /// Applies colors and fonts from an XML layout file: getElemento selects a section, and the
        /// getColor, getPropiedad and getPropiedadNumerica calls that follow read from that
        /// section.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {

                // The file path is relative, so the file is resolved against the process working
                // directory.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // Se establecen las propiedades generales del formulario 

                obXml.getElemento("formulario");
                // Each block below first selects an element and then styles the controls that
                // belong to it; the font calls all use the same bold style with the name and size
                // from the file.
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Properties.Resources.logo_form.ToBitmap();

                // Panel principal

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // Barra de control

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                // Etiquetas   

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");






                lblFiltroFabricante.BackColor = obXml.getColor("BackColor");
                lblFiltroFabricante.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroFabricante.ForeColor = obXml.getColor("ForeColor");

                lblFiltroProveedor.BackColor = obXml.getColor("BackColor");
                lblFiltroProveedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroProveedor.ForeColor = obXml.getColor("ForeColor");

                lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
                lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");




                

                //  Campos de texto

                obXml.getElemento("textbox");

                // Paneles con control de campos de texto

                obXml.getElemento("panelTextBox");

                // Paneles de numericUpDown

                obXml.getElemento("panelNumerico");

                //  Botones

                obXml.getElemento("button");

                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                btnNingunProveedor.BackColor = obXml.getColor("BackColor");
                btnNingunProveedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunProveedor.ForeColor = obXml.getColor("ForeColor");

                btnTodosProveedores.BackColor = obXml.getColor("BackColor");
                btnTodosProveedores.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosProveedores.ForeColor = obXml.getColor("ForeColor");

                btnTodosFabricantes.BackColor = obXml.getColor("BackColor");
                btnTodosFabricantes.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosFabricantes.ForeColor = obXml.getColor("ForeColor");


                btnNingunFabricante.BackColor = obXml.getColor("BackColor");
                btnNingunFabricante.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunFabricante.ForeColor = obXml.getColor("ForeColor");

                btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");

                btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");


                // Se carga el xml para cambiar propiedades concretas 

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // Panel con control panel control de datos editar

                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // A missing or malformed template only shows its message, so the form still opens
                // with the designer's look.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Records the warehouse id that carga_Combinaciones and the warehouse SQL fragments use.
        /// </summary>
        private void cmbAlmacenSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            id_warehouse = cmbAlmacenSeleccionado.SelectedValue.ToString();
        }

        /// <summary>
        /// Reloads the shop's warehouses and rebinds the warehouse combo, which in turn updates
        /// id_warehouse.
        /// </summary>
        private void cmbTiendaSeleccionada_SelectedIndexChanged(object sender, EventArgs e)
        {
           // This runs only once the Load handler has set id_shop. Load sets it before binding the
           // shop list, so the change event that the binding raises already finds it set and loads
           // the warehouses.
           if (id_shop != "")
           {
               id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();
               DataTable dtl = new DataTable();
               dtl = obAlmacenes.cargarResumen(id_shop,false);

               // Appends a "none" entry with id 0 by filling the first two columns of the table
               // that cargarResumen returns.
               dtl.Rows.Add(0, "Ninguno");

               cmbAlmacenSeleccionado.ValueMember = "id_warehouse";
               cmbAlmacenSeleccionado.DisplayMember = "name";
               cmbAlmacenSeleccionado.DataSource = dtl;
           }
        }
        /// <summary>
        /// Clears the path so the old extension does not remain after the file type changes;
        /// btnBuscarCarpeta builds the path again.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNombreArchivo.Text = "";
        }


        /// <summary>
        /// Fills the shop, file type, print field and printer lists when the form loads.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {

            
                DataTable dtl = new DataTable();
                dtl = obMultitienda.cargarResumen();
                // With at least one shop, id_shop is set to the first one before binding, so the
                // warehouse list loads when the binding raises the change event.
                if (dtl.Rows.Count > 0)
                {
                    id_shop = dtl.Rows[0]["id_shop"].ToString();
                }


                // The value and display members are set before DataSource, so the bound combo
                // already reports id_shop values.
                cmbTiendaSeleccionada.ValueMember = "id_shop";
                cmbTiendaSeleccionada.DisplayMember = "name";
                cmbTiendaSeleccionada.DataSource = dtl;
                cmbTiendaSeleccionada.SelectedIndex = 0;

                cmbTipoArchivo.SelectedIndex = 0;
                cmbCampoImprimir.SelectedIndex = 0;

                foreach (String strImpresoras in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cmbImpresoras.Items.Add(strImpresoras);
                }

               
            
        }



        /// <summary>
        /// Genera informe en Stimulsoft
        /// </summary>
        /// <param name="imprimir"></param>
        /// <param name="printerName"></param>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "",string filePath="", string fileName="") {

            // Shows the waiting form for the whole load and render; both the error path and the
            // normal path hide it again.
            frmWaiting.mostrar();

            string ruta = "";

            // This runs before the try block, so an exception rethrown by pre_Carga_Combinaciones
            // goes back to the button handler.
            List<ps_product_reportDTO> reg = pre_Carga_Combinaciones();

            
            //obtenemos los productos unicos
            List<string> list_String = new List<string>();
            List<ps_product_reportDTO> list_Padres = new List<ps_product_reportDTO>();

            // Keeps the first row seen for each product_id, giving one parent record per product
            // for the Padres data source.
            foreach (ps_product_reportDTO row in reg) {
                if(!list_String.Contains(row.product_id.ToString())){
                    list_Padres.Add(row);
                    list_String.Add(row.product_id.ToString());
                }
            }

            //variables para la funcion de agrupacion
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            string grupo = "";

            try
            {
                // The grouping radio buttons share one panel; the resulting word is passed to the
                // template in the agrupacion column.
                if (rdSinAgrupar.Checked)
                {
                    grupo = "";
                }
                else if (rdCategoria.Checked)
                {
                    grupo = "categoria";
                }
                else if (rdProveedor.Checked)
                {
                    grupo = "proveedor";
                }
                else if (rdFabricante.Checked)
                {
                    grupo = "fabricante";
                }
                
                // The template is loaded from a Templates folder under the connection directory
                // returned by Tools.
                ruta = Tools.getDirectorioConexion("Templates") + "\\informe_stock_productos.mrt";
                
                report.ReportFile = ruta;
                report.Load(ruta);


                // Builds a single-row table of report settings, with every column typed as string,
                // that the template reads as Datos.
                DataTable tbl4 = new DataTable();
                tbl4.TableName = "Datos";
                DataColumn c1 = new DataColumn("iva");
                DataColumn c2 = new DataColumn("PrintCode");
                DataColumn c3 = new DataColumn("Orden");
                DataColumn c4 = new DataColumn("agrupacion");
                DataColumn c5 = new DataColumn("OrdenaCodigo");

                c1.DataType = System.Type.GetType("System.String");
                c2.DataType = System.Type.GetType("System.String");
                c3.DataType = System.Type.GetType("System.String");
                c4.DataType = System.Type.GetType("System.String");
                c5.DataType = System.Type.GetType("System.String");

                tbl4.Columns.Add(c1);
                tbl4.Columns.Add(c2);
                tbl4.Columns.Add(c3);
                tbl4.Columns.Add(c4);
                tbl4.Columns.Add(c5);

               
                // The IVA column carries a caption for the report and states whether prices
                // include tax; the prices themselves were already computed either way in SQL.
                DataRow row2 = tbl4.NewRow();
                if (chkConIva.Checked == true)
                {
                    row2[c1] = "Precio de los productos con IVA incluido";
                }
                else
                {
                    row2[c1] = "Precio de los productos sin IVA incluido";
                }
                row2[c2] = cmbCampoImprimir.Text;
                if (chkOrdenInverso.Checked)
                {
                    row2[c3] = "DESC";
                }
                else
                {
                    row2[c3] = "ASC";
                }
                row2[c4] = grupo;
                // Stored as the text True or False, showing whether sorting is by product code.
                row2[c5] = (rdCodigo.Checked).ToString();
                tbl4.Rows.Add(row2);

                // Registers the batch rows, the unique parents and the settings under the names
                // the template expects, then syncs the dictionary and compiles the report before
                // any output.
                report.RegData("Combinaciones", reg);
                report.RegData("Padres", list_Padres);
                report.RegData("Datos", tbl4);

                report.Dictionary.Synchronize();

                report.Compile();

            

            


                // With no file name, it either opens the viewer (imprimir false) or prints;
                // otherwise it renders and exports to the given path.
                if (string.IsNullOrEmpty(fileName))
                {
                    if (!imprimir)
                    {
                        report.Show();
                    }
                    else
                    {
                        // An empty printer name keeps the printer the report already has;
                        // Print(false) prints without showing a dialog.
                        if (printerName != "")
                        {
                            report.PrinterSettings.PrinterName = printerName;
                        }
                        report.Print(false);

                    }
                }
                else
                {
                    // The file type is compared with the exact item texts of cmbTipoArchivo; any
                    // other text renders the report but exports nothing.
                    report.Render(false);
                    if (fileType == "PDF")
                    {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel2007, fileName);

                    }
                    else if (fileType == "WEB (html)")
                    {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.HtmlDiv, fileName);

                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, fileName);

                    }
                    else if (fileType == "Imagen (jpg)")
                    {

                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageJpeg, fileName);
                    }



                }

            }
            catch (Exception ex)
            {
                // Any failure while loading, compiling, printing or exporting ends here: the user
                // sees a message, the waiting form is hidden and nothing is rethrown.
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frmWaiting.ocultar();
                return;
            }


            frmWaiting.ocultar();

        }

        /// <summary>
        /// Returns one SQL fragment chosen by tipo, with every alias suffixed by the shop id so the
        /// fragments fit together. For example, with shop 1, "left_join_product" adds alias ps1,
        /// which "product_shop" and "left_join_tax_rule" then refer to. An unknown tipo returns an
        /// empty string.
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo, bool id_product_Attributte_IgualACero = false)
        {
            string def = "";
            string id_shop_text = id_shops;


            if (tipo == "product_shop")
            {
                    // The IVA option decides whether the price columns include tax. With tax,
                    // price = round((product price + combination price) × (1 + rate / 100), 2).
                    // For example, 10 + 2 at rate 21 gives 14.52. With no tax row, the multiplier
                    // is 1.
                    if (chkConIva.Checked == true)
                    {
                        // The wholesale price takes the higher of the combination value and the
                        // product value, formatted to 2 decimals, with 0.00 when neither exists.
                        def += "CAST(ROUND((ps" + id_shop_text + ".price + IFNULL(pas" + id_shop_text + ".price, 0)) * IFNULL((1 + (t" + id_shop_text + ".rate / 100)), 1), 2) as char) as price, FORMAT(IFNULL(if(pas" + id_shop_text + ".wholesale_price>ps" + id_shop_text + ".wholesale_price,pas" + id_shop_text + ".wholesale_price,ps" + id_shop_text + ".wholesale_price),0.00),2) as wholesale_price,";

                        def += "CAST(ROUND((ps" + id_shop_text + ".price) * IFNULL((1 + (t" + id_shop_text + ".rate / 100)), 1), 2) as char) as parent_price, FORMAT(IFNULL(ps" + id_shop_text + ".wholesale_price,0.00),2) as parent_wholesale_price,";
                    }
                    else
                    {
                        def += "CAST(ROUND((ps" + id_shop_text + ".price + IFNULL(pas" + id_shop_text + ".price, 0)), 2) as char) as price, FORMAT(IFNULL(if(pas" + id_shop_text + ".wholesale_price>ps" + id_shop_text + ".wholesale_price,pas" + id_shop_text + ".wholesale_price,ps" + id_shop_text + ".wholesale_price),0.00),2) as wholesale_price,";

                        def += "CAST(ROUND(ps" + id_shop_text + ".price , 2) as char) as parent_price, FORMAT(IFNULL(ps" + id_shop_text + ".wholesale_price,0.00),2) as parent_wholesale_price,";
                    }
            }

            // Stock_total comes from the stock_available join, with 0 when there is no matching
            // row.
            if (tipo == "stock_available")
            {
                def += "IFNULL(s" + id_shop_text + ".quantity, 0) as `Stock_total`,";
                
            }

            if (tipo == "left_join_product")
            {
                // This is an INNER JOIN, so only products linked to the chosen shop reach the
                // report.
                def += " INNER JOIN " + ps_ + "product_shop ps" + id_shop_text + " ON (ps" + id_shop_text + ".id_product = p.id_product) and ps" + id_shop_text + ".id_shop = " + id_shop_text + "";
            }
            if (tipo == "left_join_product_attribute")
            {
                // Products without combinations join on attribute 0 through IFNULL, so they still
                // get their shop-level row.
                def += " LEFT JOIN " + ps_ + "product_attribute_shop pas" + id_shop_text + " ON IFNULL(pa.id_product_attribute, 0) = pas" + id_shop_text + ".id_product_attribute and pas" + id_shop_text + ".id_shop = " + id_shop_text + "";
            }
            if (tipo == "left_join_stock_available")
            {
                // Every caller passes false, so stock is matched per combination, with 0 used for
                // products that have none; the shop helper adds the restriction for the selected
                // shop.
                def += " LEFT JOIN " + ps_ + "stock_available s" + id_shop_text + " ON(p.id_product = s" + id_shop_text + ".id_product) AND " + ((id_product_Attributte_IgualACero) ? "0" : "IFNULL(pa.id_product_attribute, 0)") + " = s" + id_shop_text + ".id_product_attribute " + Tools.addSqlShopRestriction(cmbTiendaSeleccionada.SelectedValue.ToString(), true, "s" + id_shop_text + ".");
            }
            if (tipo == "left_join_tax_rule")
            {
                // Tax rules are picked for the country in settings with state 0, which needs
                // ps1-style aliases from "left_join_product" to be present earlier in the query.
                def +=" LEFT JOIN "+ps_+"tax_rule tr"+id_shop_text+" ON (tr"+id_shop_text+".id_tax_rules_group = ps"+id_shop_text+".id_tax_rules_group) and ps"+id_shop_text+".id_shop = "+id_shop_text+" AND tr"+id_shop_text+".id_country = "+Properties.Settings.Default.strIdCountry+" and tr"+id_shop_text+".id_state = 0";
            }
            if (tipo == "left_join_tax")
            {
                def += " LEFT JOIN " + ps_ + "tax t" + id_shop_text + " ON (t" + id_shop_text + ".id_tax = tr" + id_shop_text + ".id_tax)";
            }
            if (tipo == "left_join_specific_price")
            {
                // Matches prices given for the whole product (attribute 0) or for the combination,
                // in shop 0 or the current shop.
                def += "LEFT JOIN " + ps_ + "specific_price sp" + id_shop_text + " ON (sp"+id_shop_text+".id_product = p.id_product AND sp"+id_shop_text+".id_product_attribute IN (0,pac.id_product_attribute) and sp"+id_shop_text+".id_shop IN (0,"+id_shop_text+"))";
            }
            return def;
        }
        /// <summary>
        /// Returns warehouse fragments whose aliases end in the warehouse id, chosen by tipo; an
        /// unknown tipo returns an empty string.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse,string tipo) {
            string def = "";
            string id_warehouse_text = id_warehouse;

            if (tipo == "stock_warehouse")
            {
                // A correlated subquery that sums physical stock for the product's attribute 0 and
                // combination rows in the selected warehouse, returned as stock_almacenado.
                def +="(SELECT SUM(st"+id_warehouse_text+".physical_quantity) as physical_quantity from "+ps_+"stock as st"+id_warehouse_text+" where st"+id_warehouse_text+".id_product = p.id_product and st"+id_warehouse_text+".id_product_attribute IN (0,pac.id_product_attribute) and st"+id_warehouse_text+".id_warehouse = "+id_warehouse_text+" LIMIT 1) as `stock_almacenado`,";
            }
            if (tipo == "left_join_stock_warehouses")
            {
                // Joins warehouse stock per combination, with attribute 0 used for products
                // without combinations, limited to the selected warehouse.
                def += " LEFT JOIN " + ps_ + "stock st"+id_warehouse_text+" ON(p.id_product = st"+ id_warehouse_text + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st"+id_warehouse_text+ ".id_product_attribute and st"+id_warehouse_text+".id_warehouse = " + id_warehouse_text + "";
            }
            return def;
        }

        /// <summary>
        /// "All articles" applies no stock filter, so the warehouse-stock option is switched off
        /// and cleared; carga_Combinaciones then uses stock_total.
        /// </summary>
        private void rdTodosArtículos_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTodosArtículos.Checked == true)
            {
                chkSoloStockAlmacen.Enabled = false;
                chkSoloStockAlmacen.Checked = false;
            }
        }

        /// <summary>
        /// Each stock filter enables the warehouse-stock option; the option's checked state is left
        /// as the user set it.
        /// </summary>
        private void rdConStock_CheckedChanged(object sender, EventArgs e)
        {
            if (rdConStock.Checked == true)
            {
                 chkSoloStockAlmacen.Enabled = true;
            }

        }

        private void rdSinStock_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSinStock.Checked == true)
            {
                chkSoloStockAlmacen.Enabled = true;
            }

        }

        private void rdBajoMinimo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBajoMinimo.Checked == true)
            {
                chkSoloStockAlmacen.Enabled = true;
            }

        }

        private void rdSobreMaximo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSobreMaximo.Checked == true)
            {
                chkSoloStockAlmacen.Enabled = true;
            }

        }
    }
}
