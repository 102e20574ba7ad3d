/*
 * Lets the user filter a product report and turns it into a PDF. On construction the controls are
 * styled from an XML theme and three checkbox trees (categories, suppliers, manufacturers) are
 * filled. The suppliers and manufacturers start fully checked. The "all" and "none" buttons check
 * or clear a whole tree, including nested nodes. On generate, the Tag of each checked node is
 * gathered into three comma-separated strings held in fields, and these go with the from/to
 * product ID range to CProducto.informeProd. A non-empty result is rendered to a PDF, with a
 * combination breakdown if the checkbox is ticked.
 */
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.View.Herramientas;

namespace ValvaVan.View.Informes
{
    public partial class frmModalInformeProductos : FormBase
    {
        /// <summary>
        /// Controller instances created once per form. Each loader and report call below goes
        /// through one of these, except CProducto, which is created fresh on each generate.
        /// </summary>
        private CAlmacenes obAlmacenes = new CAlmacenes();
        private CCategorias obCategorias = new CCategorias();
        private CFabricantes obFabricantes = new CFabricantes();
        private CProveedores obProveedores = new CProveedores();
        private CXml obXml = new CXml();

        /// <summary>
        /// Comma-separated lists of checked node tags, built by the setear methods. They are shared
        /// form state, so btnCalcular empties them before every rebuild; without that, a second
        /// click would append to the previous selection.
        /// </summary>
        private string strCategorias = "";
        private string strFabricantes = "";
        private string strProveedores = "";

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer-created
        /// controls. Styling and TranslateForm both run before the trees are filled.
        /// </summary>
        public frmModalInformeProductos()
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();

            TranslateForm(this, TranslationType.Informes);

            cargarCategorias();
            cargarProveedores();
            cargarFabricantes();
        }

        /// <summary>
        /// Builds the three filter lists, queries the report and writes the PDF. When the query
        /// returns null or no rows, nothing is generated and no message is shown.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            strCategorias = "";
            strFabricantes = "";
            strProveedores = "";
            
            // Each setear method appends "tag," for every checked node, so the strings end in a
            // comma here. With manufacturers 3 and 7 checked, strFabricantes is "3,7,".
            setearCategorias();
            setearFabricantes();
            setearProveedores();

            // Closes each list with a final value so it never ends in a comma. The example above
            // becomes "3,7,0", and a tree with nothing checked gives just "0".
            strCategorias += "0";
            strFabricantes += "0";
            strProveedores += "0";

            // The range comes straight from the two NumericUpDown controls, which the designer
            // sets to 1 and 99999999 by default, both capped at 99999999. Nothing here checks that
            // Desde is not above Hasta.
            var obInformeProductos = new CProducto().informeProd (nudDesde.Value, nudHasta.Value, strCategorias, strFabricantes, strProveedores);

            if (obInformeProductos != null && obInformeProductos.Rows.Count > 0)
            {
                if (chkDesglosarCombinaciones.Checked)
                {
                    // The breakdown data is fetched separately from the report rows. It is passed
                    // to the parser together with "id_product", the column name given for matching
                    // combinations to report rows.
                    var obCombinaciones = new CProducto().desgloseCombinaciones();

                // The file goes under the root of the drive that holds the current directory. A
                // current directory of C:\Apps\Shop gives C:\ValvaVan\informe-productos.pdf.
                new CGeneratePDF().Generate(
                    CParser.ParseInformeToTemplateHTML(Plantillas.Default.strNombrePlantillaInformes, "Productos", obInformeProductos, obCombinaciones, "id_product"), System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\informe-productos.pdf",
                        CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                        CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
                    // Returning here keeps the plain report below from also being generated and
                    // written to the same file.
                    return;
                }

                // Plain report without combinations, written to the same path as the breakdown
                // version.
                new CGeneratePDF().Generate(
                    CParser.ParseInformeToTemplateHTML(Plantillas.Default.strNombrePlantillaInformes, "Productos", obInformeProductos), System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\informe-productos.pdf",
                        CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                        CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
            }
        }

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
        /// Category nodes, their Tags and their initial check state are set by
        /// CCategorias.LoadCategoryTreeView, not here.
        /// </summary>
        private void cargarCategorias()
        {
            obCategorias.LoadCategoryTreeView(trvCategorias);
        }

        /// <summary>
        /// Adds one flat, top-level node per manufacturer row. The id goes in Tag as a string,
        /// because setearFabricantes reads Tag into the filter list, and every node starts checked
        /// so the default report covers all manufacturers.
        /// </summary>
        private void cargarFabricantes()
        {
            DataTable fabricantes = obFabricantes.cargar();

            foreach (DataRow p in fabricantes.Rows)
            {
                TreeNode nodo = new TreeNode();
                nodo.Tag = p["id_manufacturer"].ToString();
                nodo.Text = p["name"].ToString();
                nodo.Checked = true;
                trvFabricante.Nodes.Add(nodo);
            }
        }

        /// <summary>
        /// Reads colours, fonts and images from an XML theme. Any exception shows its message and
        /// skips the rest of the styling, but the constructor still goes on to translate and fill
        /// the trees.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects the section whose BackColor, ForeColor, Font and
                // FontSize values the following lines read. Moving a control's lines under another
                // getElemento call changes which theme values it gets.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The "label" section styles more than labels: the group box, the checkbox, the
                // category tree and the title bar label also take these values.
                obXml.getElemento("label");

                gbxIdProducto.BackColor = obXml.getColor("BackColor");
                gbxIdProducto.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIdProducto.ForeColor = obXml.getColor("ForeColor");

                lblDesde.BackColor = obXml.getColor("BackColor");
                lblDesde.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDesde.ForeColor = obXml.getColor("ForeColor");

                lblHasta.BackColor = obXml.getColor("BackColor");
                lblHasta.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblHasta.ForeColor = obXml.getColor("ForeColor");

                lblFiltroFabricante.BackColor = obXml.getColor("BackColor");
                lblFiltroFabricante.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroFabricante.ForeColor = obXml.getColor("ForeColor");

                lblFiltroProveedor.BackColor = obXml.getColor("BackColor");
                lblFiltroProveedor.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroProveedor.ForeColor = obXml.getColor("ForeColor");

                lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
                lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");

                chkDesglosarCombinaciones.BackColor = obXml.getColor("BackColor");
                chkDesglosarCombinaciones.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkDesglosarCombinaciones.ForeColor = obXml.getColor("ForeColor");

                trvCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvCategorias.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblHasta.BackColor = obXml.getColor("BackColor");
                lblHasta.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblHasta.ForeColor = obXml.getColor("ForeColor");

                lblProgreso.BackColor = obXml.getColor("BackColor");
                lblProgreso.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProgreso.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                nudDesde.BackColor = obXml.getColor("BackColor");
                nudDesde.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudDesde.ForeColor = obXml.getColor("ForeColor");

                nudHasta.BackColor = obXml.getColor("BackColor");
                nudHasta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudHasta.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                // The path read from the theme is passed to Image.FromFile as is, so a relative
                // path resolves against the process's current directory. A missing file throws and
                // ends the styling at this point.
                pnlDesde.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlHasta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Every filter button and the generate button share the "button" section's look.
                obXml.getElemento("button");
                btnCalcular.BackColor = obXml.getColor("BackColor");
                btnCalcular.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCalcular.ForeColor = obXml.getColor("ForeColor");

                btnNingunProveedor.BackColor = obXml.getColor("BackColor");
                btnNingunProveedor.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunProveedor.ForeColor = obXml.getColor("ForeColor");

                btnTodosProveedores.BackColor = obXml.getColor("BackColor");
                btnTodosProveedores.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosProveedores.ForeColor = obXml.getColor("ForeColor");

                btnTodosFabricantes.BackColor = obXml.getColor("BackColor");
                btnTodosFabricantes.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodosFabricantes.ForeColor = obXml.getColor("ForeColor");

                btnNingunFabricante.BackColor = obXml.getColor("BackColor");
                btnNingunFabricante.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunFabricante.ForeColor = obXml.getColor("ForeColor");

                btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");

                btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as cargarFabricantes: one flat, all-checked node per supplier, with
        /// id_supplier as a string in Tag for setearProveedores.
        /// </summary>
        private void cargarProveedores()
        {
            DataTable proveedores = obProveedores.cargar();

            foreach (DataRow p in proveedores.Rows)
            {
                TreeNode nodo = new TreeNode();
                nodo.Tag = p["id_supplier"].ToString();
                nodo.Text = p["name"].ToString();
                nodo.Checked = true;
                trvProveedor.Nodes.Add(nodo);
            }
        }

        /// <summary>
        /// TreeView does not carry a parent's check state down to its children, so this recurses
        /// through every descendant. Clearing the top of a three-level category tree also clears
        /// its children and grandchildren.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, Boolean blEstado)
        {
            foreach (TreeNode n in tncNodos)
            {
                n.Checked = blEstado;

                if (n.Nodes != null && n.Nodes.Count > 0)
                {
                    estadoNodos(n.Nodes, blEstado);
                }
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called with no argument, it starts from the category tree's roots. Each recursive call
        /// passes a child collection, so the tree is walked depth-first, each node before its
        /// children.
        /// </summary>
        private void setearCategorias(TreeNodeCollection trnNodos = null)
        {
            if (trnNodos != null)
            {
                foreach (TreeNode n in trnNodos)
                {
                    // Each node counts only by its own Checked state. A checked parent with
                    // unchecked children adds only the parent's tag, and a checked child under an
                    // unchecked parent is still added.
                    if (n.Checked)
                        strCategorias += n.Tag + ",";

                    if (n.Nodes != null && n.Nodes.Count > 0)
                    {
                        setearCategorias(n.Nodes);
                    }
                }
            }
            else
            {
                foreach (TreeNode n in trvCategorias.Nodes)
                {
                    if (n.Checked)
                        strCategorias += n.Tag + ",";

                    if (n.Nodes != null && n.Nodes.Count > 0)
                    {
                        setearCategorias(n.Nodes);
                    }
                }
            }
        }

        /// <summary>
        /// Reads only top-level nodes. That is enough for the flat manufacturer list built by
        /// cargarFabricantes; nested nodes would be ignored.
        /// </summary>
        private void setearFabricantes()
        {
            foreach (TreeNode n in trvFabricante.Nodes)
            {
                if (n.Checked)
                    strFabricantes += n.Tag + ",";
            }
        }

        /// <summary>
        /// Like setearFabricantes, this reads only the top level, which matches the flat list built
        /// by cargarProveedores.
        /// </summary>
        private void setearProveedores()
        {
            foreach (TreeNode n in trvProveedor.Nodes)
            {
                if (n.Checked)
                    strProveedores += n.Tag + ",";
            }
        }

        private void trvEstados_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
