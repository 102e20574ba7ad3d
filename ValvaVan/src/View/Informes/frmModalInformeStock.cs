/*
 * Collects report filters and output choices in a modal form, then builds and prints or exports a
 * stock report. The constructor styles controls from an XML template and fills three check-box
 * trees (categories, manufacturers, suppliers) and the shop and warehouse combos. Changing the
 * shop reloads the category tree for that shop. generarInforme turns the checked nodes into
 * comma-terminated id lists held in form fields and looks up the selected shop and, optionally,
 * the warehouse row. It passes everything to COperations.pre_carga_productos_en_dataview, feeds
 * the result and a few variables to a Stimulsoft template, then previews, prints or exports it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Report;
using System.Management;
using System.IO;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using ValvaVan.AppResources.Operations;
using System.Drawing.Printing;
using ValvaVan.Model.DAO;
using System.Linq;
using ValvaVan;
using ValvaVan.View;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Informes
{
    public partial class frmModalInformeStock : FormBase
    {

        /// <summary>
        /// Used by generarInforme to fetch the single shop row and the optional warehouse row
        /// passed on to the product loader.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();

        /// <summary>
        /// Supplies the warehouse list bound to cmbAlmacenes in the constructor.
        /// </summary>
        CAlmacenes obAlmacenes = new CAlmacenes();
        CCategorias obCategorias = new CCategorias();
        /// <summary>
        /// Source of the flat manufacturer list loaded by cargarFabricantes.
        /// </summary>
        CFabricantes obFabricantes = new CFabricantes();
        /// <summary>
        /// Supplies the shop table bound to cmbMultitienda; its selected id_shop drives both the
        /// category query and the report's shop row.
        /// </summary>
        CMultitienda obMultitienda = new CMultitienda();
        CProveedores obProveedores = new CProveedores();

        /// <summary>
        /// The XML reader is stateful: getElemento selects an element, and the following getColor
        /// and getPropiedad calls read from that element, so cargarPlantilla's call order matters.
        /// </summary>
        CXml obXml = new CXml();

        /// <summary>
        /// Flat category rows from the last cargarCategorias query; CrearNodosDelPadre filters this
        /// table by id_parent to build the tree, and each shop change replaces it.
        /// </summary>
        private DataTable tb5;

        /// <summary>
        /// These fields grow with += in the setear methods, so they hold stale ids unless cleared;
        /// generarInforme resets all three before rebuilding them.
        /// </summary>
        String strCategorias = "";
        String strFabricantes = "";
        String strProveedores = "";

        public frmModalInformeStock()
        {
            // Must run first; every later step reads or styles designer-created controls.
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            //Translate de PlugIn
            this.TranslateForm(this, TranslationType.Modal_Informes);

            // Runs before cmbMultitienda has a data source, so SelectedValue is null and
            // cargarCategorias falls back to shop "1".
            cargarCategorias();
            cargarProveedores();
            cargarFabricantes();

            // Shop rows bound to cmbMultitienda below.
            DataTable dtMultitienda = obMultitienda.cargarResumen();

            DataTable dtAlmacenes = obAlmacenes.cargarResumen("0", true);

            // Values fill the first two columns in order. The row is appended at the end, so
            // SelectedIndex 0 below picks the first loaded warehouse rather than this row, unless
            // the table came back empty.
            dtAlmacenes.Rows.Add(0, "Ninguno");

            cmbAlmacenes.DataSource = dtAlmacenes;
            // After this, SelectedValue yields the warehouse id that generarInforme puts into its
            // warehouse query.
            cmbAlmacenes.ValueMember = "id_warehouse";
            cmbAlmacenes.DisplayMember = "name";

            // Binding, and the index set below, can raise SelectedIndexChanged, which reloads the
            // category tree for the bound shop and discards the provisional shop-1 tree.
            cmbMultitienda.DataSource = dtMultitienda;
            cmbMultitienda.ValueMember = "id_shop";
            cmbMultitienda.DisplayMember = "name";

            // Requires at least one shop row; with an empty table, setting index 0 throws and the
            // constructor fails.
            cmbMultitienda.SelectedIndex = 0;
            cmbAlmacenes.SelectedIndex = 0;
            cmbMultitienda.Visible = true;
            cmbAlmacenes.Visible = true;


            // Batch sizes offered to the product loader; generarInforme parses the chosen item
            // with Int32.Parse.
            List<int> selectCantidadPorConsultaValues = new List<int>()
            {
                10,
                50,
                100,
                500,
                1000,
                5000
            };


            cmbCantidadPorConsulta.DataSource = selectCantidadPorConsultaValues;
            // Selects the boxed 1000 by value equality. The designer hides this combo, so 1000 is
            // the batch size passed unless something makes the combo visible.
            cmbCantidadPorConsulta.SelectedItem = 1000;

            // Setting Checked raises CheckedChanged, which writes the same value back to the
            // settings and saves them.
            chkCosteProductoPadre.Checked = Properties.Settings.Default.blTomarCosteProductoPadre;

            // Index 0 is "PDF". The change event also clears txtNombreArchivo.
            cmbTipoArchivo.SelectedIndex = 0;

            // No printer is preselected, so cmbImpresoras.Text stays empty until the user picks
            // one. An empty name makes generarInforme leave the report's printer untouched.
            foreach (String impresora in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(impresora);
            }

            // Replaces the designer's literal warning text with the translated one.
            warningBox1.Text = this.PerformTranslate("DIVIDIRCONSULTA", TranslationType.Modal_Informes, 0);
            // Index 0 is "Ean13"; its text reaches the report as the CampoImprimir variable.
            cmbCampoImprimir.SelectedIndex = 0;

            setToolTips();

        }

        private void setToolTips()
        {
            // The label and the batch-size combo share one translated tooltip.
            toolTip1.SetToolTip(lblNumeroArticulosConsulta, PerformTranslate("BDLENTAOCONSULTAGRANDE", TranslationType.Modal_Informes, 0));
            toolTip1.SetToolTip(cmbCantidadPorConsulta,     PerformTranslate("BDLENTAOCONSULTAGRANDE", TranslationType.Modal_Informes, 0));

        }
        /// <summary>
        /// Each of the six All/None handlers calls estadoNodos on one tree with true or false,
        /// which sets every node at every depth.
        /// </summary>
        private void btnNingunFabricante_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvFabricante.Nodes, false); 
        }

        private void btnNinguno_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvCategorias.Nodes, false);
        }

        private void btnNingunProveedor_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvProveedor.Nodes, false);
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvCategorias.Nodes, true);
        }

        private void btnTodosFabricantes_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvFabricante.Nodes, true); 
        }

        private void btnTodosProveedores_Click(object sender, EventArgs e)
        {
            estadoNodos(this.trvProveedor.Nodes, true);
        }

        /// <summary>
        /// Rebuilds the category tree for the current shop and language. The query joins
        /// category_lang, category and category_shop, and GROUP BY id_category keeps one row per
        /// category.
        /// </summary>
        private void cargarCategorias()
        {
            // Needed because a shop change calls this again; without clearing, the nodes of both
            // shops would pile up.
            trvCategorias.Nodes.Clear();

            ps_productDAO qProductosDAO = new ps_productDAO();

            String PrefijoTablaProductos = Properties.Settings.Default.strBDPrefix;

            String strIdLang = Properties.Settings.Default.strIdLang;

            // Fallback shop when the combo has no selection, as on the first call from the
            // constructor.
            String strIdShop = "1";

            if (this.cmbMultitienda.SelectedValue != null)
            {
                // During binding SelectedValue can be the whole DataRowView, before ValueMember is
                // set. In that case the id comes from column index 1 of the row.
                if(this.cmbMultitienda.SelectedValue.GetType() == typeof(DataRowView))
                {
                    strIdShop = ((DataRowView)this.cmbMultitienda.SelectedValue).Row[1].ToString();
                }
                else
                {
                    strIdShop = this.cmbMultitienda.SelectedValue.ToString();
                }

            }            

            String strSQL = null;
            strSQL = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, " +
                     "c.level_depth, c.position, c.active FROM " +
                     PrefijoTablaProductos + "category_lang AS cl INNER JOIN " + 
                     PrefijoTablaProductos + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " +
                     PrefijoTablaProductos + "category_shop cs ON (c.id_category = cs.id_category) " +
                     "WHERE cl.id_lang = " + strIdLang + " AND cs.id_shop = " + strIdShop +
                     " AND cl.id_shop = " + strIdShop + " GROUP BY c.id_category ORDER BY cl.name";

            // Kept in tb5 because CrearNodosDelPadre reads it recursively.
            tb5 = qProductosDAO.ejecutarMainSQL(strSQL);

            // With no rows the tree stays empty, and the parent search in CrearNodosDelPadre is
            // skipped.
            if (tb5.Rows.Count != 0)
            {
                // Parent id 0 with a null node adds the top level straight into trvCategorias.
                this.CrearNodosDelPadre(0, null);

                this.trvCategorias.ExpandAll();
            }
        }
        
        /// <summary>
        /// Adds one unchecked top-level node per manufacturer, with the id string in Tag and the
        /// name as text. Existing nodes are not cleared, and the constructor calls this once.
        /// </summary>
        private void cargarFabricantes()
        {
            List<TreeNode> arrayNodos = new List<TreeNode>();

            DataTable dt = obFabricantes.cargar();

            foreach (DataRow row in dt.Rows)
            {
                TreeNode tn = new TreeNode();

                tn.Tag = row["id_manufacturer"].ToString();
                tn.Text = row["name"].ToString();
                tn.Checked = false;

                trvFabricante.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// Styles the form in a fixed order: select an element, then read colours and fonts from
        /// it. Every font is built from the element's Font name and FontSize, always bold. The
        /// "label" element styles labels, trees, check boxes and the title bar label alike.
        /// </summary>
        private void cargarPlantilla()
        {

            try
            {

                // The path is relative, so it resolves against the process's current directory.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");

                pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");

                this.lblFiltroFabricante.BackColor = this.obXml.getColor("BackColor");
                this.lblFiltroFabricante.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblFiltroFabricante.ForeColor = this.obXml.getColor("ForeColor");

                this.lblFiltroProveedor.BackColor = this.obXml.getColor("BackColor");
                this.lblFiltroProveedor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblFiltroProveedor.ForeColor = this.obXml.getColor("ForeColor");

                this.lblFiltroCategorias.BackColor = this.obXml.getColor("BackColor");
                this.lblFiltroCategorias.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblFiltroCategorias.ForeColor = this.obXml.getColor("ForeColor");

                this.trvCategorias.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.trvFabricante.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.trvProveedor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);                
                
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.lblProgreso.BackColor = this.obXml.getColor("BackColor");
                this.lblProgreso.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblProgreso.ForeColor = this.obXml.getColor("ForeColor");

                this.chkCosteProductoPadre.BackColor = this.obXml.getColor("BackColor");
                this.chkCosteProductoPadre.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.chkCosteProductoPadre.ForeColor = this.obXml.getColor("ForeColor");

                this.chkActivos.BackColor = this.obXml.getColor("BackColor");
                this.chkActivos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.chkActivos.ForeColor = this.obXml.getColor("ForeColor");


                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");

                // The six All/None buttons take their style from the "button" element.
                this.obXml.getElemento("button");

                this.btnNingunProveedor.BackColor = this.obXml.getColor("BackColor");
                this.btnNingunProveedor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnNingunProveedor.ForeColor = this.obXml.getColor("ForeColor");

                this.btnTodosProveedores.BackColor = this.obXml.getColor("BackColor");
                this.btnTodosProveedores.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnTodosProveedores.ForeColor = this.obXml.getColor("ForeColor");
                
                this.btnTodosFabricantes.BackColor = this.obXml.getColor("BackColor");
                this.btnTodosFabricantes.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnTodosFabricantes.ForeColor = this.obXml.getColor("ForeColor");

                this.btnNingunFabricante.BackColor = this.obXml.getColor("BackColor");
                this.btnNingunFabricante.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnNingunFabricante.ForeColor = this.obXml.getColor("ForeColor");

                this.btnTodasCategorias.BackColor = this.obXml.getColor("BackColor");
                this.btnTodasCategorias.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnTodasCategorias.ForeColor = this.obXml.getColor("ForeColor");

                this.btnNingunaCategoría.BackColor = this.obXml.getColor("BackColor");
                this.btnNingunaCategoría.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnNingunaCategoría.ForeColor = this.obXml.getColor("ForeColor");
                                                                                   
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");

                this.obXml.getElemento("panelTextBox"); 

            }
            catch (Exception error)
            {
                // Any failure stops styling midway. Controls styled before the failure keep the
                // template look; the rest keep their designer values, and construction continues.
                MessageBox.Show(error.Message);
            }


        }

        /// <summary>
        /// Same flat pattern as cargarFabricantes, keyed by id_supplier.
        /// </summary>
        private void cargarProveedores()
        {
            List<TreeNode> arrayNodos = new List<TreeNode>();

            DataTable dt = obProveedores.cargar();

            foreach (DataRow row in dt.Rows)
            {
                TreeNode tn = new TreeNode();

                tn.Tag = row["id_supplier"].ToString();
                tn.Text = row["name"].ToString();
                tn.Checked = false;

                trvProveedor.Nodes.Add(tn);
            }
        }

        private void cmbMultitienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt, so any category check marks are lost when the shop changes.
            cargarCategorias();
        }

        /// <summary>
        /// Builds the category subtree under nodePadre from tb5, sorted by position, then recurses
        /// with each new node's id as the next parent. The parent links must form a tree; the
        /// recursion stops only at categories with no children.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView dtv = null;

            // Finds the top level. If no row has id_parent 0, it tries 1 once; after the increment
            // the condition fails, so it makes at most two passes. Example: roots stored with
            // id_parent 1 give 0 rows, then the rows for 1. For any non-zero parent it breaks on
            // the first pass, even with no rows.
            do
            {
                dtv = new DataView(this.tb5);
                // Produces a filter such as "id_parent = 0".
                dtv.RowFilter = this.tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                dtv.Sort="position";

                if (dtv.Count == 0 && indicePadre == 0)
                {
                    indicePadre++;
                }
                else
                {
                    break;
                }

            } while(true);

            foreach (DataRowView drv in dtv)
            {
                TreeNode tNodeRaiz = new TreeNode();
                tNodeRaiz.Text = drv["name"].ToString().Trim();
                tNodeRaiz.Tag = drv["id_category"].ToString().Trim();

                if (nodePadre == null)
                {
                    this.trvCategorias.Nodes.Add(tNodeRaiz);
                }
                else
                {
                    nodePadre.Nodes.Add(tNodeRaiz);
                }

                // Parses id_category as an int, so a non-numeric id would throw here.
                CrearNodosDelPadre(Int32.Parse(drv["id_category"].ToString()), tNodeRaiz);
            }
        }

        /// <summary>
        /// Recurses depth-first so that All/None reaches nested categories. The manufacturer and
        /// supplier trees are flat, so there it only touches the roots.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, Boolean blEstado)
        {
            foreach (TreeNode node in tncNodos)
            {
                node.Checked = blEstado;

                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    estadoNodos(node.Nodes, blEstado);
                }
            }
        }

   

        private bool GetNodeRecursive(TreeNode treeNode)
        {

            if (treeNode.Checked == false) return false;

            foreach (TreeNode tn in treeNode.Nodes)
            {
                GetNodeRecursive(tn);
            }

            return true;
        }

        /// <summary>
        /// Walks every depth and appends each checked node's Tag plus a comma. It descends into
        /// children whether or not the parent is checked. Example: unchecked root A with checked
        /// child tag "5" yields "5,". A null argument means start from the roots of trvCategorias.
        /// </summary>
        private void setearCategorias(TreeNodeCollection trnNodos = null)
        {
            if (trnNodos != null)
            {
                foreach (TreeNode node in trnNodos)
                {
                    if (node.Checked)
                    {
                        strCategorias += node.Tag + ",";
                    }

                    if (node.Nodes != null && node.Nodes.Count > 0)
                    {
                        setearCategorias(node.Nodes);
                    }

                }
            }
            else
            {
                foreach (TreeNode node in trvCategorias.Nodes)
                {
                    if (node.Checked)
                    {
                        strCategorias += node.Tag + ",";
                    }

                    if (node.Nodes != null && node.Nodes.Count > 0)
                    {
                        setearCategorias(node.Nodes);
                    }

                }
            }
        }

        /// <summary>
        /// Only root nodes are read, matching the flat tree built by cargarFabricantes.
        /// </summary>
        private void setearFabricantes()
        {
            foreach (TreeNode node in trvFabricante.Nodes)
            {
                if (node.Checked)
                {
                    strFabricantes += node.Tag + ",";
                }
            }
        }

        /// <summary>
        /// Same flat collection as setearFabricantes, for supplier ids.
        /// </summary>
        private void setearProveedores()
        {
            foreach (TreeNode node in trvProveedor.Nodes)
            {
                if (node.Checked)
                {
                    strProveedores += node.Tag + ",";
                }
            }
        }

        private Boolean TodosSeleccionados(TreeView Tr)
        {
            foreach (TreeNode treeNode in Tr.Nodes)
            {
                Boolean blNodoMarcado = GetNodeRecursive(treeNode);

                if (blNodoMarcado == false) return false;
            }

            return true;
        }

        private void chkCosteProductoPadre_CheckedChanged(object sender, EventArgs e)
        {
            // Persisted at once on every toggle, so the constructor restores it the next time the
            // form opens.
            Properties.Settings.Default.blTomarCosteProductoPadre = chkCosteProductoPadre.Checked;
            Properties.Settings.Default.Save();
        }

        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The path built by btnBuscarCarpeta carries a type-specific extension, so a new type
            // empties it.
            this.txtNombreArchivo.Text = "";            
        }

        private void btnBuscarCarpeta_Click(object sender, EventArgs e)
        {
            // The dialog result is not examined. After a cancel, SelectedPath keeps its earlier
            // value, empty the first time, which gives "\mi_informe.pdf".
            fbdSeleccionarCarpeta.ShowDialog();

            this.txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";

            // The extension follows the combo index. Index 1, shown as "Excel (xls)", gets
            // ".xlsx", which matches the Excel2007 export in generarInforme.
            if (cmbTipoArchivo.SelectedIndex == 0)
            {
                this.txtNombreArchivo.Text += ".pdf";
            }
            else if (cmbTipoArchivo.SelectedIndex == 1)
            {
                this.txtNombreArchivo.Text += ".xlsx";
            }
            else if (cmbTipoArchivo.SelectedIndex == 2)
            {
                this.txtNombreArchivo.Text += ".html";
            }
            else if (cmbTipoArchivo.SelectedIndex == 3)
            {
                this.txtNombreArchivo.Text += ".ods";
            }
            else if (cmbTipoArchivo.SelectedIndex == 4)
            {
                this.txtNombreArchivo.Text += ".jpg";
            }
        }

        /// <summary>
        /// A non-empty fileName selects export. Otherwise imprimir chooses between printing and an
        /// on-screen preview. printerName only matters when printing.
        /// </summary>
        private void generarInforme(Boolean imprimir = false, String printerName = "", String fileType = "", String filePath = "", String fileName = "")
        {

            Cursor.Current = Cursors.WaitCursor;                            

            Boolean blSoloActivos = this.chkActivos.Checked;

            // Clears the shared id lists so that earlier runs do not leak ids into this one.
            strCategorias = "";
            strFabricantes = "";
            strProveedores = "";

            setearCategorias();
            setearFabricantes();
            setearProveedores();

            String BDPrefix = Properties.Settings.Default.strBDPrefix;

            DataView dtvProductos = new DataView();
            DataTable dtTienda = new DataTable();
            DataTable dtAlmacen = new DataTable();

           

            // Uses SelectedValue as the shop id, so the combo must be bound with id_shop as
            // ValueMember by now.
            dtTienda = controller.ejecutarMainSQL("SELECT * FROM " + BDPrefix + "shop where id_shop = " + cmbMultitienda.SelectedValue.ToString());
            
            // Only the breakdown mode fetches a warehouse row; otherwise an empty table is passed
            // on. Selecting "Ninguno" queries id 0.
            if (rdTotalAlmacenes.Checked)
                dtAlmacen = controller.ejecutarMainSQL("SELECT * FROM " + BDPrefix + "warehouse where id_warehouse = " + cmbAlmacenes.SelectedValue.ToString());
            
          
            // Normalises the list: split, drop empties, de-duplicate, rejoin, and restore the
            // trailing comma. Example: "3,5,3," becomes "3,5,". With nothing checked it stays "",
            // which is what the loader receives.
            String[] arrayCategorias = strCategorias.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            arrayCategorias = arrayCategorias.Distinct().ToArray();

            strCategorias = string.Join(",", arrayCategorias);

            if (strCategorias != "")
            {
                strCategorias += ",";
            }


            String[] arrayFabricantes = strFabricantes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            arrayFabricantes = arrayFabricantes.Distinct().ToArray();

            strFabricantes = string.Join(",", arrayFabricantes);
            if (strFabricantes != "")
            {
                strFabricantes += ",";
            }

            String[] arrayProveedores = strProveedores.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            arrayProveedores = arrayProveedores.Distinct().ToArray();

            strProveedores = string.Join(",", arrayProveedores);
            if (strProveedores != "") {
                strProveedores += ",";
            }

            // Sort key for the loader. Quantity in breakdown mode gives "quantity almacen".
            // rdbCantidad starts checked, so one of the three is normally set.
            String strOrderBy = "";

            if(rdbCantidad.Checked)
            {
                strOrderBy += "quantity";
                strOrderBy += rdTotalAlmacenes.Checked ? " almacen" : "";
            }
            else if(rdbNombre.Checked) 
            {
                strOrderBy += "name";
            }
            else if(rdbReferencia.Checked)
            {
                strOrderBy += "reference";
            }
            

            try
            {
                // The batch size comes from the hidden combo, 1000 by default, and rdTotalTiendas
                // tells the loader which mode is active.
                dtvProductos = COperations.pre_carga_productos_en_dataview(
                    dtTienda,
                    dtAlmacen,
                    strCategorias,
                    strFabricantes,
                    strProveedores,
                    strOrderBy,
                    rdTotalTiendas.Checked,
                    blSoloActivos,
                    Int32.Parse(cmbCantidadPorConsulta.SelectedItem.ToString()),
                    false);


                Stimulsoft.Report.StiReport prueba = new Stimulsoft.Report.StiReport();
                // The localisation file is looked up at the drive root of the current directory.
                // For example, a current directory of C:\App\bin gives
                // C:\ValvaVan\xml\es.xml.
                Stimulsoft.Base.Localization.StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");

                String strNombreReport = "";

                // Both modes load the same template; the mode reaches it through the
                // AlmacenOTienda variable below.
                if (rdTotalTiendas.Checked)
                    strNombreReport = Tools.getDirectorioConexion("Templates") + "\\informe_inventario_tiendas.mrt";

                if (rdTotalAlmacenes.Checked) 
                    strNombreReport = Tools.getDirectorioConexion("Templates") + "\\informe_inventario_tiendas.mrt";

                dtvProductos.ToTable().TableName = "StockProductos";

                prueba.ReportFile = strNombreReport;
                prueba.Load(strNombreReport);

                // The name must match the data source name the template expects.
                prueba.RegData("StockProductos", dtvProductos.ToTable());

                // Variables take the combos' displayed text, not their ids.
                prueba.Dictionary.Variables.Add("TiendaSeleccionada", this.cmbMultitienda.Text);
                prueba.Dictionary.Variables.Add("AlmacenSeleccionado", this.cmbAlmacenes.Text);
                prueba.Dictionary.Variables.Add("CampoImprimir", this.cmbCampoImprimir.Text);
                prueba.Dictionary.Variables.Add("AlmacenOTienda", this.rdTotalTiendas.Checked ? "Tienda" : "Almacen");

                // Aligns the report dictionary with the data and variables registered above before
                // rendering.
                prueba.Dictionary.Synchronize();

                if (fileName == "")
                {
                    if (imprimir == false)
                    {
                        // A debug setting opens the designer before the preview.
                        if (ValvaVan.Properties.Settings.Default.blDebug)
                        {
                            prueba.Design();
                        }

                        prueba.Show();
                    }
                    else
                    {
                        // With an empty name the report keeps its own printer setting.
                        if (printerName != "")
                        {
                            prueba.PrinterSettings.PrinterName = printerName;
                        }

                        prueba.Print(false);
                    }
                }
                else
                {

                    // Renders once before export. fileType is compared with the combo's display
                    // strings, so a type that matches none of them exports nothing.
                    prueba.Render(false);
                    
                    if (fileType == "PDF") // PDF
                    {
                        prueba.ExportDocument(StiExportFormat.Pdf, fileName);
                    }

                    else if (fileType == "Excel (xls)") // Excel
                    {
                        prueba.ExportDocument(StiExportFormat.Excel2007, fileName);
                    }

                    else if (fileType == "WEB (html)") // HTML
                    {
                        prueba.ExportDocument(StiExportFormat.HtmlDiv, fileName);
                    }

                    else if (fileType == "OpenOffice (ods)") // OpenOffice
                    {
                        prueba.ExportDocument(StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)") // Imagen
                    {
                        prueba.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                    }



                }
            }
            catch (Exception error)
            {
                // Any failure in loading, rendering or output ends here as a message box.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(error.Message);
            }
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            // Empty fileName and imprimir false select the preview branch.
            this.generarInforme(false,"","","","");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The three radios share one container, so exactly one of these calls runs per click.
            if (rdDirectoImpresora.Checked)
            {
                this.generarInforme(true,"","","","");
            }

            if (rdImpresoraSeleccion.Checked)
            {
                this.generarInforme(true, this.cmbImpresoras.Text,"","","");
            }

            if (rdArchivo.Checked)
            {
                // An empty path means fileName is "", so generarInforme falls through to an
                // on-screen preview instead of exporting.
                this.generarInforme(false, "", this.cmbTipoArchivo.Text,"", this.txtNombreArchivo.Text);
            }


        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ModificarInterfaz()
        {
            chkActivos.Checked = true;
        }

    }
}
