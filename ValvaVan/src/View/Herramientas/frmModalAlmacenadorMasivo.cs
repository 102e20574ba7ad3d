/*
 * Assigns every product in a chosen id range to the checked warehouses and writes its stock there.
 * The constructor builds the controls, styles them from an XML template and translates them, then
 * fills four checkbox trees from controller classes: a category hierarchy, and flat lists of
 * suppliers, manufacturers and warehouses. Clicking the generate button turns the checked nodes
 * into comma-separated id lists and asks CProducto for the matching products. For each product and
 * each checked warehouse it stores every combination and then the base product, and updates
 * progress as it goes. The three string fields carry the id lists from the setear helpers to the
 * click handler, so the handler resets them before each run.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

#endregion

namespace ValvaVan.View.Herramientas
{
    public class frmModalAlmacenadorMasivo : FormBase
    {
        /// <summary>
        /// Template reader used only by cargarPlantilla; it keeps whichever document and section
        /// the last abrirDocumento and getElemento calls selected.
        /// </summary>
        private readonly CXml obXml;
        private CCategorias obCategorias;
        private CFabricantes obFabricantes;
        private CProveedores obProveedores;
        private CAlmacenes obAlmacenes;

        /// <summary>
        /// Comma-separated id lists of checked nodes. The setear methods append to them,
        /// btnCalcular_Click clears them first and closes each with "0".
        /// </summary>
        private string strCategorias;
        private string strProveedores;
        private string strFabricantes;

        public frmModalAlmacenadorMasivo()
        {
            // Must run first, because cargarPlantilla and the cargar methods touch controls that
            // are created here.
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Herramientas);

            // The controllers are created before the cargar calls below, which read from them;
            // obAlmacenes is also used later to store products.
            obCategorias = new CCategorias();
            obFabricantes = new CFabricantes();
            obProveedores = new CProveedores();
            obAlmacenes = new CAlmacenes();
            cargarCategorias();
            cargarProveedores();
            cargarFabricantes();
            cargarAlmacenes();
        }

        #region Carga plantilla

        /// <summary>
        /// Each getElemento call is followed by reads that style one group of controls with the
        /// same BackColor, Font, FontSize and ForeColor keys. Any exception, such as a missing key
        /// or image file, shows its message and leaves every later control with its designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                gbxIdProducto.BackColor = obXml.getColor("BackColor");
                gbxIdProducto.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIdProducto.ForeColor = obXml.getColor("ForeColor");
                lblDesde.BackColor = obXml.getColor("BackColor");
                lblDesde.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDesde.ForeColor = obXml.getColor("ForeColor");
                lblHasta.BackColor = obXml.getColor("BackColor");
                lblHasta.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblHasta.ForeColor = obXml.getColor("ForeColor");
                lblFiltroFabricante.BackColor = obXml.getColor("BackColor");
                lblFiltroFabricante.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroFabricante.ForeColor = obXml.getColor("ForeColor");
                lblFiltroProveedor.BackColor = obXml.getColor("BackColor");
                lblFiltroProveedor.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroProveedor.ForeColor = obXml.getColor("ForeColor");
                lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
                lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");
                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");
                trvCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvCategorias.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblHasta.BackColor = obXml.getColor("BackColor");
                lblHasta.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblHasta.ForeColor = obXml.getColor("ForeColor");
                lblProgreso.BackColor = obXml.getColor("BackColor");
                lblProgreso.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProgreso.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                nudDesde.BackColor = obXml.getColor("BackColor");
                nudDesde.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudDesde.ForeColor = obXml.getColor("ForeColor");
                nudHasta.BackColor = obXml.getColor("BackColor");
                nudHasta.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudHasta.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelNumerico");

                // The path comes from the template. Image.FromFile throws if the file is missing,
                // which ends styling through the catch below.
                pnlDesde.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlHasta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnCalcular.BackColor = obXml.getColor("BackColor");
                btnCalcular.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCalcular.ForeColor = obXml.getColor("ForeColor");

                btnNingunProveedor.BackColor = obXml.getColor("BackColor");
                btnNingunProveedor.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunProveedor.ForeColor = obXml.getColor("ForeColor");
                btnTodosProveedores.BackColor = obXml.getColor("BackColor");
                btnTodosProveedores.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosProveedores.ForeColor = obXml.getColor("ForeColor");

                btnNinguno.BackColor = obXml.getColor("BackColor");
                btnNinguno.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNinguno.ForeColor = obXml.getColor("ForeColor");
                btnTodos.BackColor = obXml.getColor("BackColor");
                btnTodos.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodos.ForeColor = obXml.getColor("ForeColor");

                btnTodosFabricantes.BackColor = obXml.getColor("BackColor");
                btnTodosFabricantes.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosFabricantes.ForeColor = obXml.getColor("ForeColor");
                btnNingunFabricante.BackColor = obXml.getColor("BackColor");
                btnNingunFabricante.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunFabricante.ForeColor = obXml.getColor("ForeColor");

                btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");
                btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the whole job synchronously on the UI thread, and Refresh calls keep the progress
        /// label painted. Nothing here catches exceptions, so a failing controller call or a
        /// non-numeric stock value stops the run partway, and products already handled stay stored.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // Cleared first because the setear methods only append; a second click would otherwise
            // repeat the previous ids.
            strCategorias = "";
            strFabricantes = "";
            strProveedores = "";
            setearCategorias();
            setearFabricantes();
            setearProveedores();
            // Every list ends in a comma, so "0" closes it: checked categories 3 and 7 give
            // "3,7,0", and with nothing checked the list is just "0".
            strCategorias += "0";
            strFabricantes += "0";
            strProveedores += "0";
            // Rows must carry id_product and quantity columns, which the loop below reads.
            DataTable objDatosPaises = new CProducto().informe(nudDesde.Value, nudHasta.Value, strCategorias,
                strFabricantes, strProveedores);
            pgbProgreso.Value = 0;
            // One step per product row, whatever the number of warehouses or combinations.
            pgbProgreso.Maximum = objDatosPaises.Rows.Count;
            lblProgreso.Text = pgbProgreso.Value + "/" + pgbProgreso.Maximum;
            foreach (DataRow objDatosPais in objDatosPaises.Rows)
            {
                CStock objStock = new CStock();
                var idProducto = objDatosPais["id_product"].ToString();
                var stock = objDatosPais["quantity"].ToString();
                // Queried once per product and reused for every checked warehouse.
                DataTable combinaciones = new CProducto().combinaciones(idProducto);
                foreach (TreeNode nodo in trvAlmacen.Nodes)
                {
                    // The Tag is the id_warehouse value set in cargarAlmacenes, and it becomes the
                    // target warehouse for this node.
                    var id = nodo.Tag.ToString();
                    if (nodo.Checked)
                    {
                        // A null or empty table means the product has no combinations, so only the
                        // base row with attribute "0" is stored.
                        if (combinaciones != null && combinaciones.Rows.Count > 0)
                        {
                            // Only feeds the progress label, counting this product's combinations
                            // from 1.
                            var idCombinacion = 1;
                            foreach (DataRow combinacion in combinaciones.Rows)
                            {
                                lblProgreso.Text = pgbProgreso.Value + "/" + pgbProgreso.Maximum + " - Combinación: " +
                                                   idCombinacion;
                                Refresh();
                                var idProductoAttribute = combinacion["id_product_attribute"].ToString();
                                // Reads the stock currently recorded for this combination.
                                // Convert.ToInt32 below throws if the value is not numeric.
                                var st = objStock.getStockProducto(idProducto, idProductoAttribute, "0", "0");
                                obAlmacenes.almacenarProducto(idProducto, idProductoAttribute, id);
                                // The same value is passed as both quantity arguments.
                                objStock.setStock(idProducto, Convert.ToInt32(st), Convert.ToInt32(st),
                                    idProductoAttribute, id);
                                idCombinacion += 1;
                            }
                            // After its combinations, the base product is also stored with
                            // attribute "0" and the quantity from the report row.
                            obAlmacenes.almacenarProducto(idProducto, "0", id);
                            objStock.setStock(idProducto, Convert.ToInt32(stock), Convert.ToInt32(stock), "0", id);
                        }
                        else
                        {
                            obAlmacenes.almacenarProducto(idProducto, "0", id);
                            objStock.setStock(idProducto, Convert.ToInt32(stock), Convert.ToInt32(stock), "0", id);
                        }
                    }
                }
                // Step is 1 in the designer, so the bar advances by one per product, e.g. "3/10"
                // after the third of ten rows.
                pgbProgreso.PerformStep();
                lblProgreso.Text = pgbProgreso.Value + "/" + pgbProgreso.Maximum;
                Refresh();
            }
        }

        private void trvEstados_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Wired to btnTodasCategorias in the designer; the button named btnTodos uses
        /// btnTodos_Click_1 and acts on the warehouse tree.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, true);
        }

        private void btnNinguno_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, false);
        }

        /// <summary>
        /// Recurses into every level, because checking a TreeView node does not change its
        /// children. For example, unchecking a root category also unchecks all of its
        /// subcategories.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
        {
            foreach (TreeNode tnNodo in tncNodos)
            {
                tnNodo.Checked = blEstado;
                if (tnNodo.Nodes != null && tnNodo.Nodes.Count > 0)
                {
                    estadoNodos(tnNodo.Nodes, blEstado);
                }
            }
        }

        #region Carga treeview

        /// <summary>
        /// Expects column 0 as text, column 1 as id and column 2 as parent id. A parent id of 1
        /// makes a root node; any other parent is looked up only among rows already read. Rows
        /// (A,2,1) then (B,5,2) put B under A, but a child read before its parent is left out of
        /// the tree.
        /// </summary>
        private void cargarCategorias()
        {
            var drwCategorias = obCategorias.cargarResumen();
            var lstNodosPrincipales = new List<TreeNode>();
            var lstTodosNodos = new List<TreeNode>();

            foreach (DataRow drwNodo in drwCategorias.Rows)
            {
                var nodo = new TreeNode();
                nodo.Text = drwNodo.ItemArray[0].ToString();
                nodo.Tag = drwNodo.ItemArray[1].ToString();
                lstTodosNodos.Add(nodo);

                if (Convert.ToInt32(drwNodo.ItemArray[2].ToString()) == 1)
                {
                    lstNodosPrincipales.Add(nodo);
                    continue;
                }

                // Compares the string forms of the ids, so the parent's id text must match the
                // child's parent column exactly.
                var nodoPadre = lstTodosNodos.Find(r => r.Tag.ToString() == drwNodo.ItemArray[2].ToString());
                if (nodoPadre != null)
                {
                    nodoPadre.Nodes.Add(nodo);
                }
            }

            foreach (var nodoPrincipal in lstNodosPrincipales)
            {
                trvCategorias.Nodes.Add(nodoPrincipal);
            }
            // Expanded so that nested categories are visible for checking without opening each
            // branch.
            trvCategorias.ExpandAll();
        }


        /// <summary>
        /// Every supplier starts checked, so a run with no changes includes all of them; the same
        /// holds for manufacturers and warehouses below.
        /// </summary>
        private void cargarProveedores()
        {
            var proveedores = obProveedores.cargar();
            foreach (DataRow drwProveedor in proveedores.Rows)
            {
                var nodo = new TreeNode();
                nodo.Tag = drwProveedor["id_supplier"].ToString();
                nodo.Text = drwProveedor["name"].ToString();
                nodo.Checked = true;
                trvProveedor.Nodes.Add(nodo);
            }
        }

        private void cargarFabricantes()
        {
            var fabricantes = obFabricantes.cargar();
            foreach (DataRow drwFabricante in fabricantes.Rows)
            {
                var nodo = new TreeNode();
                nodo.Tag = drwFabricante["id_manufacturer"].ToString();
                nodo.Text = drwFabricante["name"].ToString();
                nodo.Checked = true;
                trvFabricante.Nodes.Add(nodo);
            }
        }

        /// <summary>
        /// Each node's Tag holds the warehouse id that btnCalcular_Click passes to
        /// almacenarProducto and setStock.
        /// </summary>
        private void cargarAlmacenes()
        {
            var almacenes = obAlmacenes.cargar();
            foreach (DataRow drwAlmacen in almacenes.Rows)
            {
                var nodo = new TreeNode();
                nodo.Tag = drwAlmacen["id_warehouse"].ToString();
                nodo.Text = drwAlmacen["name"].ToString();
                nodo.Checked = true;
                trvAlmacen.Nodes.Add(nodo);
            }
        }

        #endregion

        #region Fabricantes

        private void btnTodosFabricantes_Click(object sender, EventArgs e)
        {
            estadoNodos(trvFabricante.Nodes, true);
        }

        private void btnNingunFabricante_Click(object sender, EventArgs e)
        {
            estadoNodos(trvFabricante.Nodes, false);
        }

        #endregion

        #region Proveedores

        private void btnTodosProveedores_Click(object sender, EventArgs e)
        {
            estadoNodos(trvProveedor.Nodes, true);
        }

        private void btnNingunProveedor_Click(object sender, EventArgs e)
        {
            estadoNodos(trvProveedor.Nodes, false);
        }

        #endregion


        /// <summary>
        /// Called without an argument, it walks the roots of trvCategorias; the recursive calls
        /// pass child collections. Ids are appended depth-first, each parent before its children. A
        /// checked child is listed even when its parent is unchecked.
        /// </summary>
        private void setearCategorias(TreeNodeCollection trnNodos = null)
        {
            if (trnNodos != null)
            {
                foreach (TreeNode nodo in trnNodos)
                {
                    if (nodo.Checked)
                    {
                        strCategorias += nodo.Tag + ",";
                    }

                    if (nodo.Nodes != null && nodo.Nodes.Count > 0)
                    {
                        setearCategorias(nodo.Nodes);
                    }
                }
                // Stops here so that a recursive call does not fall through and walk the root
                // nodes again.
                return;
            }

            foreach (TreeNode nodo in trvCategorias.Nodes)
            {
                if (nodo.Checked)
                {
                    strCategorias += nodo.Tag + ",";
                }

                if (nodo.Nodes != null && nodo.Nodes.Count > 0)
                {
                    setearCategorias(nodo.Nodes);
                }
            }
        }

        /// <summary>
        /// The supplier tree is flat, so only root nodes are read.
        /// </summary>
        private void setearProveedores()
        {
            foreach (TreeNode nodo in trvProveedor.Nodes)
            {
                if (nodo.Checked)
                {
                    strProveedores += nodo.Tag + ",";
                }
            }
        }

        /// <summary>
        /// The manufacturer tree is flat, so only root nodes are read.
        /// </summary>
        private void setearFabricantes()
        {
            foreach (TreeNode nodo in trvFabricante.Nodes)
            {
                if (nodo.Checked)
                {
                    strFabricantes += nodo.Tag + ",";
                }
            }
        }

        #region Almacen

        /// <summary>
        /// Handler for the btnTodos control, which checks all warehouse nodes; the _1 suffix keeps
        /// it apart from the category handler btnTodos_Click.
        /// </summary>
        private void btnTodos_Click_1(object sender, EventArgs e)
        {
            estadoNodos(trvAlmacen.Nodes, true);
        }

        private void btnNinguno_Click_1(object sender, EventArgs e)
        {
            estadoNodos(trvAlmacen.Nodes, false);
        }

        #endregion

        #region Form Designer Code

        #region Dispose

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private GroupBox gbxIdProducto;
        private Button btnCalcular;
        private Label lblHasta;
        private Label lblDesde;
        private Panel pnlHasta;
        private NumericUpDown nudHasta;
        private Panel pnlDesde;
        private NumericUpDown nudDesde;
        private TreeView trvCategorias;
        private Label lblFiltroCategorias;
        private Button btnNingunaCategoría;
        private Button btnTodasCategorias;
        private Button btnNingunProveedor;
        private Button btnTodosProveedores;
        private Label lblFiltroProveedor;
        private TreeView trvProveedor;
        private Button btnNingunFabricante;
        private Button btnTodosFabricantes;
        private Label lblFiltroFabricante;
        private TreeView trvFabricante;
        private Button btnNinguno;
        private Button btnTodos;
        private Label lblAlmacen;
        private TreeView trvAlmacen;
        private ProgressBar pgbProgreso;
        private Label lblProgreso;

        #endregion

        /// <summary>
        /// Designer layout. nudDesde starts at 1, and nudHasta both starts at and is capped at
        /// 99999999, so an untouched range covers ids 1 to 99999999. All four trees have CheckBoxes
        /// enabled, which the Checked reads in this class rely on. The INF_ texts are replaced by
        /// TranslateForm in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmModalAlmacenadorMasivo));
            pnlPrincipal = new Panel();
            btnNingunFabricante = new Button();
            btnTodosFabricantes = new Button();
            lblFiltroFabricante = new Label();
            trvFabricante = new TreeView();
            btnNingunProveedor = new Button();
            btnTodosProveedores = new Button();
            lblFiltroProveedor = new Label();
            trvProveedor = new TreeView();
            btnNingunaCategoría = new Button();
            btnTodasCategorias = new Button();
            lblFiltroCategorias = new Label();
            trvCategorias = new TreeView();
            btnCalcular = new Button();
            gbxIdProducto = new GroupBox();
            pnlHasta = new Panel();
            nudHasta = new NumericUpDown();
            pnlDesde = new Panel();
            nudDesde = new NumericUpDown();
            lblDesde = new Label();
            lblHasta = new Label();
            mshFormulario = new Velvavan.MetroBar();
            btnNinguno = new Button();
            btnTodos = new Button();
            lblAlmacen = new Label();
            trvAlmacen = new TreeView();
            pgbProgreso = new ProgressBar();
            lblProgreso = new Label();
            pnlPrincipal.SuspendLayout();
            gbxIdProducto.SuspendLayout();
            pnlHasta.SuspendLayout();
            ((ISupportInitialize)nudHasta).BeginInit();
            pnlDesde.SuspendLayout();
            ((ISupportInitialize)nudDesde).BeginInit();
            SuspendLayout();
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = Color.White;
            pnlPrincipal.Controls.Add(lblProgreso);
            pnlPrincipal.Controls.Add(pgbProgreso);
            pnlPrincipal.Controls.Add(btnNinguno);
            pnlPrincipal.Controls.Add(btnTodos);
            pnlPrincipal.Controls.Add(lblAlmacen);
            pnlPrincipal.Controls.Add(trvAlmacen);
            pnlPrincipal.Controls.Add(btnNingunFabricante);
            pnlPrincipal.Controls.Add(btnTodosFabricantes);
            pnlPrincipal.Controls.Add(lblFiltroFabricante);
            pnlPrincipal.Controls.Add(trvFabricante);
            pnlPrincipal.Controls.Add(btnNingunProveedor);
            pnlPrincipal.Controls.Add(btnTodosProveedores);
            pnlPrincipal.Controls.Add(lblFiltroProveedor);
            pnlPrincipal.Controls.Add(trvProveedor);
            pnlPrincipal.Controls.Add(btnNingunaCategoría);
            pnlPrincipal.Controls.Add(btnTodasCategorias);
            pnlPrincipal.Controls.Add(lblFiltroCategorias);
            pnlPrincipal.Controls.Add(trvCategorias);
            pnlPrincipal.Controls.Add(btnCalcular);
            pnlPrincipal.Controls.Add(gbxIdProducto);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new Point(5, 5);
            pnlPrincipal.Margin = new Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(593, 561);
            pnlPrincipal.TabIndex = 60;
            // 
            // btnNingunFabricante
            // 
            btnNingunFabricante.BackColor = Color.Transparent;
            btnNingunFabricante.BackgroundImageLayout = ImageLayout.Stretch;
            btnNingunFabricante.Cursor = Cursors.Hand;
            btnNingunFabricante.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnNingunFabricante.FlatStyle = FlatStyle.Flat;
            btnNingunFabricante.Location = new Point(509, 165);
            btnNingunFabricante.Name = "btnNingunFabricante";
            btnNingunFabricante.Size = new Size(77, 23);
            btnNingunFabricante.TabIndex = 105;
            btnNingunFabricante.Text = "INF_NINGUNO";
            btnNingunFabricante.UseVisualStyleBackColor = false;
            btnNingunFabricante.Click += btnNingunFabricante_Click;
            // 
            // btnTodosFabricantes
            // 
            btnTodosFabricantes.BackColor = Color.Transparent;
            btnTodosFabricantes.BackgroundImageLayout = ImageLayout.Stretch;
            btnTodosFabricantes.Cursor = Cursors.Hand;
            btnTodosFabricantes.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnTodosFabricantes.FlatStyle = FlatStyle.Flat;
            btnTodosFabricantes.Location = new Point(435, 165);
            btnTodosFabricantes.Name = "btnTodosFabricantes";
            btnTodosFabricantes.Size = new Size(68, 23);
            btnTodosFabricantes.TabIndex = 104;
            btnTodosFabricantes.Text = "INF_TODOS";
            btnTodosFabricantes.UseVisualStyleBackColor = false;
            btnTodosFabricantes.Click += btnTodosFabricantes_Click;
            // 
            // lblFiltroFabricante
            // 
            lblFiltroFabricante.AutoSize = true;
            lblFiltroFabricante.Location = new Point(303, 170);
            lblFiltroFabricante.Name = "lblFiltroFabricante";
            lblFiltroFabricante.Size = new Size(141, 13);
            lblFiltroFabricante.TabIndex = 103;
            lblFiltroFabricante.Text = "INF_FILTRO_FABRICANTE";
            // 
            // trvFabricante
            // 
            trvFabricante.CheckBoxes = true;
            trvFabricante.Location = new Point(304, 192);
            trvFabricante.Margin = new Padding(0);
            trvFabricante.Name = "trvFabricante";
            trvFabricante.Size = new Size(282, 135);
            trvFabricante.TabIndex = 102;
            // 
            // btnNingunProveedor
            // 
            btnNingunProveedor.BackColor = Color.Transparent;
            btnNingunProveedor.BackgroundImageLayout = ImageLayout.Stretch;
            btnNingunProveedor.Cursor = Cursors.Hand;
            btnNingunProveedor.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnNingunProveedor.FlatStyle = FlatStyle.Flat;
            btnNingunProveedor.Location = new Point(509, 333);
            btnNingunProveedor.Name = "btnNingunProveedor";
            btnNingunProveedor.Size = new Size(77, 23);
            btnNingunProveedor.TabIndex = 101;
            btnNingunProveedor.Text = "INF_NINGUNO";
            btnNingunProveedor.UseVisualStyleBackColor = false;
            btnNingunProveedor.Click += btnNingunProveedor_Click;
            // 
            // btnTodosProveedores
            // 
            btnTodosProveedores.BackColor = Color.Transparent;
            btnTodosProveedores.BackgroundImageLayout = ImageLayout.Stretch;
            btnTodosProveedores.Cursor = Cursors.Hand;
            btnTodosProveedores.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnTodosProveedores.FlatStyle = FlatStyle.Flat;
            btnTodosProveedores.Location = new Point(435, 333);
            btnTodosProveedores.Name = "btnTodosProveedores";
            btnTodosProveedores.Size = new Size(68, 23);
            btnTodosProveedores.TabIndex = 100;
            btnTodosProveedores.Text = "INF_TODOS";
            btnTodosProveedores.UseVisualStyleBackColor = false;
            btnTodosProveedores.Click += btnTodosProveedores_Click;
            // 
            // lblFiltroProveedor
            // 
            lblFiltroProveedor.AutoSize = true;
            lblFiltroProveedor.Location = new Point(303, 338);
            lblFiltroProveedor.Name = "lblFiltroProveedor";
            lblFiltroProveedor.Size = new Size(142, 13);
            lblFiltroProveedor.TabIndex = 99;
            lblFiltroProveedor.Text = "INF_FILTRO_PROVEEDOR";
            // 
            // trvProveedor
            // 
            trvProveedor.CheckBoxes = true;
            trvProveedor.Location = new Point(304, 359);
            trvProveedor.Margin = new Padding(0);
            trvProveedor.Name = "trvProveedor";
            trvProveedor.Size = new Size(282, 135);
            trvProveedor.TabIndex = 98;
            // 
            // btnNingunaCategoría
            // 
            btnNingunaCategoría.BackColor = Color.Transparent;
            btnNingunaCategoría.BackgroundImageLayout = ImageLayout.Stretch;
            btnNingunaCategoría.Cursor = Cursors.Hand;
            btnNingunaCategoría.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnNingunaCategoría.FlatStyle = FlatStyle.Flat;
            btnNingunaCategoría.Location = new Point(215, 165);
            btnNingunaCategoría.Name = "btnNingunaCategoría";
            btnNingunaCategoría.Size = new Size(77, 23);
            btnNingunaCategoría.TabIndex = 97;
            btnNingunaCategoría.Text = "INF_NINGUNO";
            btnNingunaCategoría.UseVisualStyleBackColor = false;
            btnNingunaCategoría.Click += btnNinguno_Click;
            // 
            // btnTodasCategorias
            // 
            btnTodasCategorias.BackColor = Color.Transparent;
            btnTodasCategorias.BackgroundImageLayout = ImageLayout.Stretch;
            btnTodasCategorias.Cursor = Cursors.Hand;
            btnTodasCategorias.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnTodasCategorias.FlatStyle = FlatStyle.Flat;
            btnTodasCategorias.Location = new Point(141, 165);
            btnTodasCategorias.Name = "btnTodasCategorias";
            btnTodasCategorias.Size = new Size(68, 23);
            btnTodasCategorias.TabIndex = 96;
            btnTodasCategorias.Text = "INF_TODOS";
            btnTodasCategorias.UseVisualStyleBackColor = false;
            btnTodasCategorias.Click += btnTodos_Click;
            // 
            // lblFiltroCategorias
            // 
            lblFiltroCategorias.AutoSize = true;
            lblFiltroCategorias.Location = new Point(12, 170);
            lblFiltroCategorias.Name = "lblFiltroCategorias";
            lblFiltroCategorias.Size = new Size(143, 13);
            lblFiltroCategorias.TabIndex = 94;
            lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // trvCategorias
            // 
            trvCategorias.CheckBoxes = true;
            trvCategorias.Location = new Point(10, 191);
            trvCategorias.Margin = new Padding(0);
            trvCategorias.Name = "trvCategorias";
            trvCategorias.Size = new Size(282, 303);
            trvCategorias.TabIndex = 88;
            trvCategorias.AfterSelect += trvEstados_AfterSelect;
            // 
            // btnCalcular
            // 
            btnCalcular.BackColor = Color.Transparent;
            btnCalcular.BackgroundImageLayout = ImageLayout.Stretch;
            btnCalcular.Cursor = Cursors.Hand;
            btnCalcular.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnCalcular.FlatStyle = FlatStyle.Flat;
            btnCalcular.Location = new Point(509, 531);
            btnCalcular.Name = "btnCalcular";
            btnCalcular.Size = new Size(77, 23);
            btnCalcular.TabIndex = 86;
            btnCalcular.Text = "INF_GENERAR";
            btnCalcular.UseVisualStyleBackColor = false;
            btnCalcular.Click += btnCalcular_Click;
            // 
            // gbxIdProducto
            // 
            gbxIdProducto.Controls.Add(pnlHasta);
            gbxIdProducto.Controls.Add(pnlDesde);
            gbxIdProducto.Controls.Add(lblDesde);
            gbxIdProducto.Controls.Add(lblHasta);
            gbxIdProducto.FlatStyle = FlatStyle.Flat;
            gbxIdProducto.Location = new Point(10, 33);
            gbxIdProducto.Name = "gbxIdProducto";
            gbxIdProducto.Size = new Size(197, 122);
            gbxIdProducto.TabIndex = 84;
            gbxIdProducto.TabStop = false;
            gbxIdProducto.Text = "INF_ID_PRODUCTO";
            // 
            // pnlHasta
            // 
            pnlHasta.Controls.Add(nudHasta);
            pnlHasta.Location = new Point(80, 69);
            pnlHasta.Name = "pnlHasta";
            pnlHasta.Padding = new Padding(8, 6, 8, 6);
            pnlHasta.Size = new Size(81, 28);
            pnlHasta.TabIndex = 95;
            // 
            // nudHasta
            // 
            nudHasta.BorderStyle = BorderStyle.None;
            nudHasta.Dock = DockStyle.Fill;
            nudHasta.Location = new Point(8, 6);
            nudHasta.Margin = new Padding(0);
            nudHasta.Maximum = new decimal(new[] { 99999999, 0, 0, 0 });
            nudHasta.Name = "nudHasta";
            nudHasta.RightToLeft = RightToLeft.No;
            nudHasta.Size = new Size(65, 16);
            nudHasta.TabIndex = 77;
            nudHasta.Value = new decimal(new[] { 99999999, 0, 0, 0 });
            // 
            // pnlDesde
            // 
            pnlDesde.Controls.Add(nudDesde);
            pnlDesde.Location = new Point(80, 35);
            pnlDesde.Name = "pnlDesde";
            pnlDesde.Padding = new Padding(8, 6, 8, 6);
            pnlDesde.Size = new Size(81, 28);
            pnlDesde.TabIndex = 94;
            // 
            // nudDesde
            // 
            nudDesde.BorderStyle = BorderStyle.None;
            nudDesde.Dock = DockStyle.Fill;
            nudDesde.Location = new Point(8, 6);
            nudDesde.Margin = new Padding(0);
            nudDesde.Name = "nudDesde";
            nudDesde.RightToLeft = RightToLeft.No;
            nudDesde.Size = new Size(65, 16);
            nudDesde.TabIndex = 77;
            nudDesde.Value = new decimal(new[] { 1, 0, 0, 0 });
            // 
            // lblDesde
            // 
            lblDesde.AutoSize = true;
            lblDesde.Location = new Point(9, 42);
            lblDesde.Name = "lblDesde";
            lblDesde.Size = new Size(67, 13);
            lblDesde.TabIndex = 93;
            lblDesde.Text = "INF_DESDE";
            // 
            // lblHasta
            // 
            lblHasta.AutoSize = true;
            lblHasta.Location = new Point(9, 76);
            lblHasta.Name = "lblHasta";
            lblHasta.Size = new Size(66, 13);
            lblHasta.TabIndex = 92;
            lblHasta.Text = "INF_HASTA";
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.AppWorkspace;
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(593, 24);
            mshFormulario.TabIndex = 61;
            // 
            // btnNinguno
            // 
            btnNinguno.BackColor = Color.Transparent;
            btnNinguno.BackgroundImageLayout = ImageLayout.Stretch;
            btnNinguno.Cursor = Cursors.Hand;
            btnNinguno.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnNinguno.FlatStyle = FlatStyle.Flat;
            btnNinguno.Location = new Point(509, 26);
            btnNinguno.Name = "btnNinguno";
            btnNinguno.Size = new Size(77, 23);
            btnNinguno.TabIndex = 109;
            btnNinguno.Text = "INF_NINGUNO";
            btnNinguno.UseVisualStyleBackColor = false;
            btnNinguno.Click += btnNinguno_Click_1;
            // 
            // btnTodos
            // 
            btnTodos.BackColor = Color.Transparent;
            btnTodos.BackgroundImageLayout = ImageLayout.Stretch;
            btnTodos.Cursor = Cursors.Hand;
            btnTodos.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnTodos.FlatStyle = FlatStyle.Flat;
            btnTodos.Location = new Point(435, 26);
            btnTodos.Name = "btnTodos";
            btnTodos.Size = new Size(68, 23);
            btnTodos.TabIndex = 108;
            btnTodos.Text = "INF_TODOS";
            btnTodos.UseVisualStyleBackColor = false;
            btnTodos.Click += btnTodos_Click_1;
            // 
            // lblAlmacen
            // 
            lblAlmacen.AutoSize = true;
            lblAlmacen.Location = new Point(230, 31);
            lblAlmacen.Name = "lblAlmacen";
            lblAlmacen.Size = new Size(117, 13);
            lblAlmacen.TabIndex = 107;
            lblAlmacen.Text = "INF_ALMACENAR_EN";
            // 
            // trvAlmacen
            // 
            trvAlmacen.CheckBoxes = true;
            trvAlmacen.Location = new Point(231, 53);
            trvAlmacen.Margin = new Padding(0);
            trvAlmacen.Name = "trvAlmacen";
            trvAlmacen.Size = new Size(355, 102);
            trvAlmacen.TabIndex = 106;
            // 
            // pgbProgreso
            // 
            pgbProgreso.Location = new Point(10, 502);
            pgbProgreso.Name = "pgbProgreso";
            pgbProgreso.Size = new Size(576, 23);
            pgbProgreso.Step = 1;
            pgbProgreso.TabIndex = 110;
            pgbProgreso.Tag = "";
            // 
            // lblProgreso
            // 
            lblProgreso.AutoSize = true;
            lblProgreso.Location = new Point(13, 532);
            lblProgreso.Name = "lblProgreso";
            lblProgreso.Size = new Size(0, 13);
            lblProgreso.TabIndex = 111;
            // 
            // frmModalAlmacenadorMasivo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(603, 571);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmModalAlmacenadorMasivo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "INF_ALMACENAR_PRODUCTOS";
            Load += frmModalCrearPais_Load;
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            gbxIdProducto.ResumeLayout(false);
            gbxIdProducto.PerformLayout();
            pnlHasta.ResumeLayout(false);
            ((ISupportInitialize)nudHasta).EndInit();
            pnlDesde.ResumeLayout(false);
            ((ISupportInitialize)nudDesde).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
