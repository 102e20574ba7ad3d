/*
 * Product search form: on its first Load it adds stock columns to two grids, one per warehouse of
 * the configured shop and one "Stock Global" column plus one per warehouse for every other shop.
 * It then loads combination rows and specific prices, and builds a category tree. The
 * formu_cargado flag splits Load into a full first run and a short later run that only expands the
 * tree and repeats the search. Both constructors style the form from an XML template and translate
 * it before ModificarInterfaz receives the TPV flag. Saved settings choose which stock view menu
 * item Load clicks. If TextBoxX1 already holds text, Load clicks ButtonX2 to run the search at
 * once.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using DataTable = System.Data.DataTable;
using DataView = System.Data.DataView;
using Point = System.Drawing.Point;

#endregion

namespace ValvaVan.View.Localizacion
{
    public partial class frmBuscadorProductos : FormBase
    {
        #region otras clases
        public LineaTicket obLineaTicket;
        readonly ps_productDAO mainController = new ps_productDAO();
        readonly String mysql_prefix = Settings.Default.strBDPrefix;
        readonly String default_language_id = Settings.Default.strIdLang;
        readonly String id_shop = Settings.Default.intIdShop.ToString();
        readonly String default_country_id = Settings.Default.strIdCountry;
        readonly CProducto obProducto = new CProducto();
        readonly CStock obStock = new CStock();
        /// <summary>
        /// Built once when the form is created, so the table prefix comes from the settings value
        /// at that moment. It reads every stock_available row with no filter on shop or product.
        /// </summary>
        readonly String strConsultaStockAvailable = "SELECT `quantity`,`depends_on_stock`,`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group` from `" + Settings.Default.strBDPrefix + "stock_available`;";
        /// <summary>
        /// Adds up usable_quantity so each product, combination and warehouse triple gives a single
        /// row.
        /// </summary>
        readonly String strConsultaStock = "SELECT sum(`usable_quantity`) as u_quantity, `id_product`, `id_product_attribute`, `id_warehouse` from " + Settings.Default.strBDPrefix + "stock GROUP BY id_product, id_product_attribute, id_warehouse";
        readonly ps_idx_logDAO idx_LogDAO = new ps_idx_logDAO();
        #endregion
        #region variables
        /// <summary>
        /// Reads every specific_price row; the first Load turns the result into dv8.
        /// </summary>
        private readonly String isql8 =
                "SELECT * FROM " + Settings.Default.strBDPrefix +
                "specific_price";
        /// <summary>
        /// Assigned in Load on every run, but only the first run executes it through
        /// ejecutarMainSQL into tb_atributos.
        /// </summary>
        String sql_atributos = "";

        CXml obXml;
        CCurrency obCurrency;
        private bool blUpdate;
        /// <summary>
        /// Stays 0 until the first Load has finished its setup, then 1. From then on Load skips
        /// column creation, the queries and the tree build.
        /// </summary>
        int formu_cargado;
        /// <summary>
        /// One row per product combination in the configured shop, filled from sql_atributos on the
        /// first Load.
        /// </summary>
        DataTable tb_atributos;
        /// <summary>
        /// Category rows for the configured language and shop. CrearNodosDelPadre filters them by
        /// parent id to build TreeView1.
        /// </summary>
        DataTable tb5;
        DataTable tb11;
        DataTable tb11_1;
        /// <summary>
        /// Filled from isql8 on the first Load.
        /// </summary>
        DataView dv8 = null;
        DataView dv11_1 = null;
        DataView dv11 = null;
        DataView stockAvailableList = null;
        DataView stockList = null;

        public bool aceptado;

        /// <summary>
        /// Scratch reference used while Load adds columns. Each step assigns a new GridColumn, so
        /// afterwards it points only to the last column added to SuperGridControl6.
        /// </summary>
        GridColumn colAlmacenesTiendaDefecto;
        /// <summary>
        /// Same use as colAlmacenesTiendaDefecto, but for the columns added to superGridControl2.
        /// It ends up pointing to the last of them.
        /// </summary>
        GridColumn colAtributos;

        string[] stockVacio;
        public bool blPermanecer;
        /// <summary>
        /// Starts as the text "0" rather than empty.
        /// </summary>
        public string strReduction = "0";
        public bool blTodasCombinaciones;
        public string[] idCombinacionesSeleccionadas;
        public string[] nombresProductosSeleccionados;
        #endregion

        #region Controles
        private IContainer components;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Grid that receives the stock columns built in Load, in the same order as
        /// superGridControl2.
        /// </summary>
        internal SuperGridControl SuperGridControl6;
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;
        internal GridColumn GridColumn4;
        internal GridColumn GridColumn5;
        internal GridColumn GridColumn6;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        private System.Windows.Forms.ToolStripButton ToolStripButton9;
        private System.Windows.Forms.ToolStripButton ToolStripButton10;
        private System.Windows.Forms.ToolStripButton ToolStripButton11;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        internal System.Windows.Forms.ToolStripTextBox ToolStripTextBox2;
        private System.Windows.Forms.ToolStripButton ToolStripButton12;
        internal SuperGridControl SuperGridControl1;
        internal GridColumn GridColumn7;
        internal GridColumn GridColumn8;
        internal GridColumn GridColumn9;
        internal GridColumn GridColumn10;
        internal GridColumn GridColumn11;
        internal GridColumn GridColumn12;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        internal System.Windows.Forms.GroupBox GroupBox1;
        /// <summary>
        /// Holds the category tree. Each node's Tag is the category id as a string.
        /// </summary>
        internal System.Windows.Forms.TreeView TreeView1;
        private Velvavan.MetroBar mshFormulario;
        /// <summary>
        /// Receives a copy of every stock column given to SuperGridControl6, with the same header
        /// and Tag.
        /// </summary>
        internal SuperGridControl superGridControl2;
        internal GridColumn gridColumn13;
        internal GridColumn gridColumn14;
        internal GridColumn gridColumn15;
        internal GridColumn gridColumn16;
        internal GridColumn gridColumn17;
        internal GridColumn gridColumn18;
        private SuperTabControlPanel superTabControlPanel4;
        internal SuperGridControl superGridControl3;
        internal GridColumn gridColumn19;
        internal GridColumn gridColumn20;
        internal GridColumn gridColumn21;
        internal GridColumn gridColumn22;
        internal GridColumn gridColumn23;
        internal GridColumn gridColumn24;
        internal GridColumn gridColumn25;
        internal GridColumn gridColumn26;
        internal GridColumn gridColumn27;
        internal GridColumn gridColumn28;
        private SuperTabItem superTabItem4;
        private PanelEx PanelEx1;
        private ButtonX ButtonX9;
        private CheckBoxX CheckBoxX1;
        private WarningBox WarningBox5;
        private ButtonX ButtonX8;
        private ButtonX ButtonX7;
        private SuperTabControl SuperTabControl1;
        private SuperTabControlPanel SuperTabControlPanel1;
        private SuperTabItem SuperTabItem1;
        private SuperTabControlPanel SuperTabControlPanel2;
        private SuperTabItem SuperTabItem2;
        private ButtonX ButtonX6;
        private WarningBox WarningBox4;
        private ButtonX ButtonX5;
        private TextBoxX TextBoxX8;
        private LabelX LabelX8;
        private WarningBox WarningBox3;
        private ButtonX ButtonX4;
        private TextBoxX TextBoxX7;
        private LabelX LabelX7;
        private TextBoxX TextBoxX6;
        private LabelX LabelX6;
        private TextBoxX TextBoxX5;
        private LabelX LabelX5;
        private TextBoxX TextBoxX4;
        private LabelX LabelX4;
        private TextBoxX TextBoxX3;
        private LabelX LabelX3;
        /// <summary>
        /// Despite its name this is an IntegerInput. It and LabelX2 are only made visible when
        /// dest_form.Text is "form3pack".
        /// </summary>
        private IntegerInput TextBoxX2;
        private LabelX LabelX2;
        private WarningBox WarningBox2;
        private WarningBox WarningBox1;
        /// <summary>
        /// Load compares this label's Text with "form3pack" to decide whether to show TextBoxX2.
        /// </summary>
        private LabelX dest_form;
        private ButtonX ButtonX2;
        /// <summary>
        /// Search text. The second constructor fills it, and any text here makes Load click
        /// ButtonX2.
        /// </summary>
        private TextBoxX TextBoxX1;
        private LabelX LabelX1;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem3;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verSóloStockDeTodosLosAlmacenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem;
        internal System.Windows.Forms.GroupBox groupBox2;
        private TextBoxX txtCompleteDescription;
        private LabelX labelX9;
        private TextBoxX txtPriceAtributo;
        private LabelX labelX11;
        private TextBoxX txtWholeSaleAtributo;
        private LabelX labelX12;
        private TextBoxX txtEANatributo;
        private LabelX labelX13;
        private TextBoxX txtReferenciaAtributo;
        private LabelX labelX14;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button3;
        private CheckBoxX chkTodasCombinaciones;
        #endregion

        #region Constructor
        /// <summary>
        /// Default value is "0", not empty, as are strIdCombinacionSeleccionada's.
        /// </summary>
        public string strIdProductoSeleccionado = "0";
        public string strIdCombinacionSeleccionada = "0";
        public string strNombreProducto = "";
        /// <summary>
        /// InitializeComponent must run first, because cargarPlantilla and TranslateForm work on
        /// the controls it creates. ModificarInterfaz runs last with the TPV flag.
        /// </summary>
        public frmBuscadorProductos(Boolean TPV = false)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this);
            this.ModificarInterfaz(TPV);
        }
        /// <summary>
        /// Same steps as the other constructor, but it also puts textoBusqueda in TextBoxX1 before
        /// ModificarInterfaz. A non-empty value makes the first Load click ButtonX2.
        /// </summary>
        public frmBuscadorProductos(string textoBusqueda, Boolean TPV = false)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this);
            TextBoxX1.Text = textoBusqueda;
            this.ModificarInterfaz(TPV);
        }
        #endregion

        private void btnGuardar_Click(object sender, EventArgs e)
        {
        }
        #region Funciones
        /// <summary>
        /// Opens the XML template and walks its elements in a fixed order. After each getElemento
        /// call, the following reads style the matching control: form, main panel, shell, then the
        /// shell's label.
        /// </summary>
        private void cargarPlantilla()
        {
            //Metodo encargado de almacenar en objetos la informacion de formato y diseno del formulario//
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the project resources, not from the XML.
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Bold font built from the template's font name and numeric size, the latter cast
                // to float.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                                                       (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");
                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelNumerico");
                obXml.getElemento("button");
            }


            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Load handler. It performs the full setup when formu_cargado is 0, and the short path at
        /// the end otherwise.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            
            // Selects the tabs from index 3 down to 0, so each is selected once and the first tab
            // is left selected.
            SuperTabControl1.SelectedTabIndex = 3;
            SuperTabControl1.SelectedTabIndex = 2;
            SuperTabControl1.SelectedTabIndex = 1;
            SuperTabControl1.SelectedTabIndex = 0;


            // Gives one row per combination (GROUP BY id_product_attribute) for the configured
            // shop. Rows carry attribute and group names in the default language, the product name
            // and supplier, and the stock_available quantity for this shop. Because every join is
            // INNER, a combination is left out if any joined row is absent, for example a
            // stock_available row for this shop. A combination with several attributes still
            // yields a single row.
            sql_atributos="SELECT DISTINCT pa.id_product_attribute, pa.id_product, pa.supplier_reference, pa.ean13," +
                "pa.wholesale_price, psa.quantity," +
                "pa.price, pa.weight, pa.default_on, "+mysql_prefix+"attribute_lang.id_lang, " +
                ""+mysql_prefix+"attribute_lang.name, "+mysql_prefix+"attribute_group_lang.id_lang as id_lang2, " +
                ""+mysql_prefix+"attribute_group_lang.public_name, pa.reference, "+mysql_prefix+"product_lang.name AS product_name, "+mysql_prefix+"product.id_supplier, "+mysql_prefix+"product_lang.id_lang " +
                "FROM "+mysql_prefix+"product_attribute pa " +
                "INNER JOIN "+mysql_prefix+"product_attribute_shop ON (pa.id_product_attribute = "+mysql_prefix+"product_attribute_shop.id_product_attribute AND "+mysql_prefix+"product_attribute_shop.id_shop = "+id_shop+")" +
                "INNER JOIN "+mysql_prefix+"product_attribute_combination ON (pa.id_product_attribute="+mysql_prefix+"product_attribute_combination.id_product_attribute) " +
                "INNER JOIN "+mysql_prefix+"attribute_lang ON ("+mysql_prefix+"product_attribute_combination.id_attribute="+mysql_prefix+"attribute_lang.id_attribute and "+mysql_prefix+"attribute_lang.id_lang = " + default_language_id + ") " +
                "INNER JOIN "+mysql_prefix+"attribute ON ("+mysql_prefix+"attribute_lang.id_attribute="+mysql_prefix+"attribute.id_attribute) " +
                "INNER JOIN "+mysql_prefix+"attribute_group_lang ON ("+mysql_prefix+"attribute.id_attribute_group="+mysql_prefix+"attribute_group_lang.id_attribute_group and "+mysql_prefix+"attribute_group_lang.id_lang = " + default_language_id + ") " +
                "INNER JOIN "+mysql_prefix+"product_lang ON (pa.id_product = "+mysql_prefix+"product_lang.id_product and "+mysql_prefix+"product_lang.id_lang = " + default_language_id + ") " +
                "INNER JOIN "+mysql_prefix+"product ON (pa.id_product = "+mysql_prefix+"product.id_product) " +

                "INNER JOIN "+mysql_prefix+"stock_available psa ON (psa.id_product = pa.id_product and psa.id_product_attribute = pa.id_product_attribute and psa.id_shop = " + id_shop + ")  " +
                "GROUP BY pa.id_product_attribute ORDER BY pa.id_product_attribute ";


            // Column creation runs only on the first Load, so the grids never get the same columns
            // twice.
            if (formu_cargado != 1)
            {
            var warehouseDAO = new ps_warehouseDAO();
            var warehouseDs = new DataTable();
            // Warehouses of the configured shop. Each one adds a "Tienda principal" column to both
            // grids. The Tag holds "shop,warehouse"; for example, shop 1 and warehouse 3 give
            // "1,3".
            warehouseDs = warehouseDAO.selectResume(Settings.Default.intIdShop.ToString());
            for (var i = 0; i < warehouseDs.Rows.Count; i++)
            {
                colAlmacenesTiendaDefecto = new GridColumn();
                colAlmacenesTiendaDefecto.HeaderText = "Tienda principal" + "\n" +
                                                    warehouseDs.Rows[i]["name"].ToString();
                colAlmacenesTiendaDefecto.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                colAlmacenesTiendaDefecto.Tag = Settings.Default.intIdShop + "," + warehouseDs.Rows[i]["id_warehouse"];
                colAlmacenesTiendaDefecto.Width = 100;
                colAlmacenesTiendaDefecto.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                colAlmacenesTiendaDefecto.CellStyles.Default.Padding.Right = 5;
                colAlmacenesTiendaDefecto.Visible = true;
                SuperGridControl6.PrimaryGrid.Columns.Add(colAlmacenesTiendaDefecto);

                colAtributos = new GridColumn();
                colAtributos.HeaderText = "Tienda principal" + "\n" + warehouseDs.Rows[i]["name"].ToString();
                colAtributos.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                colAtributos.Tag = Settings.Default.intIdShop + "," + warehouseDs.Rows[i]["id_warehouse"];
                colAtributos.Width = 100;
                colAtributos.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                colAtributos.CellStyles.Default.Padding.Right = 5;
                colAtributos.Visible = true;
                superGridControl2.PrimaryGrid.Columns.Add(colAtributos);


                
            }

            // Other shops follow the configured shop's warehouses, so their columns are added to
            // the right of them.
            var shopDAO = new ps_shopDAO();
            var shopDs = new DataTable();
            shopDs = shopDAO.select();

            for (var o = 0; o < shopDs.Rows.Count; o++)
            {
                // Compares ids as strings, which excludes only the configured shop itself.
                if (shopDs.Rows[o]["id_shop"].ToString() != Settings.Default.intIdShop.ToString())
                {
                    colAlmacenesTiendaDefecto = new GridColumn();
                    colAlmacenesTiendaDefecto.HeaderText = "Stock Global" + "\n" +
                                               shopDs.Rows[o]["name"].ToString();
                    colAlmacenesTiendaDefecto.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                    // A second value of 0 marks the shop-wide total column. For example, shop 2
                    // with warehouses 4 and 5 gets tags "2,0", then "2,4" and "2,5".
                    colAlmacenesTiendaDefecto.Tag = shopDs.Rows[o]["id_shop"] + ",0";
                    colAlmacenesTiendaDefecto.Width = 100;
                    colAlmacenesTiendaDefecto.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                    colAlmacenesTiendaDefecto.CellStyles.Default.Padding.Right = 5;
                    colAlmacenesTiendaDefecto.Visible = true;
                    SuperGridControl6.PrimaryGrid.Columns.Add(colAlmacenesTiendaDefecto);

                    colAtributos = new GridColumn();
                    colAtributos = new GridColumn();
                    colAtributos.HeaderText = "Stock Global" + "\n" + shopDs.Rows[o]["name"].ToString();
                    colAtributos.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                    colAtributos.Tag = shopDs.Rows[o]["id_shop"] + ",0";
                    colAtributos.Width = 100;
                    colAtributos.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                    colAtributos.CellStyles.Default.Padding.Right = 5;
                    colAtributos.Visible = true;
                    superGridControl2.PrimaryGrid.Columns.Add(colAtributos);
                    
                    

                    // warehouseDs is reused and now holds this shop's warehouses.
                    warehouseDs = warehouseDAO.selectResume(shopDs.Rows[o]["id_shop"].ToString());
                    for (var i = 0; i < warehouseDs.Rows.Count; i++)
                    {
                        colAlmacenesTiendaDefecto = new GridColumn();
                        colAlmacenesTiendaDefecto.HeaderText = shopDs.Rows[o]["name"].ToString() + "\n" +
                                                            warehouseDs.Rows[i]["name"].ToString();
                        colAlmacenesTiendaDefecto.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                        colAlmacenesTiendaDefecto.Tag = shopDs.Rows[o]["id_shop"] + "," +
                                                            warehouseDs.Rows[i]["id_warehouse"];
                        colAlmacenesTiendaDefecto.Width = 100;
                        colAlmacenesTiendaDefecto.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                        colAlmacenesTiendaDefecto.CellStyles.Default.Padding.Right = 5;
                        colAlmacenesTiendaDefecto.Visible = true;
                        SuperGridControl6.PrimaryGrid.Columns.Add(colAlmacenesTiendaDefecto);

                        colAtributos = new GridColumn();
                        colAtributos.HeaderText = shopDs.Rows[o]["name"].ToString() + "\n" +
                                                            warehouseDs.Rows[i]["name"].ToString();
                        colAtributos.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                        colAtributos.Tag = shopDs.Rows[o]["id_shop"] + "," +
                                                            warehouseDs.Rows[i]["id_warehouse"];
                        colAtributos.Width = 100;
                        colAtributos.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                        colAtributos.CellStyles.Default.Padding.Right = 5;
                        colAtributos.Visible = true;
                        superGridControl2.PrimaryGrid.Columns.Add(colAtributos);
                    }
                }
            }




            }

            TextBoxX1.Focus();

            // On a second Load, only expands the tree and reruns the search, then returns. This
            // skips the tree, data and stock-view setup below, and the stock columns above are
            // not added again.
            if (formu_cargado == 1)
            {
                TreeView1.ExpandAll();

                if (!string.IsNullOrEmpty(TextBoxX1.Text))
                {
                    ButtonX2.PerformClick();
                }
                return;
            }


            // Pack mode reveals the integer input and its label.
            if (dest_form.Text == "form3pack")
            {
                LabelX2.Visible = true;
                TextBoxX2.Visible = true;
            }
            // Combination data is read once here. Later Loads keep this table.
            tb_atributos = mainController.ejecutarMainSQL(sql_atributos);
            // Shows and repaints the form before the slower queries below, so it appears while the
            // specific prices, categories and products are still loading.
            Show();
            Refresh();
            BringToFront();
            dv8 = mainController.ejecutarMainSQLToDataView(isql8);

            //Cargar tree ---------------------------------
            string sql5;

            sql5 = null;
            // Categories for the default language that are linked to the configured shop. The
            // GROUP BY leaves one row per category. Sibling order in the tree comes from position,
            // set later in CrearNodosDelPadre, not from this ORDER BY.
            sql5 = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active " +
                   "FROM " + mysql_prefix + "category_lang AS cl INNER JOIN " + mysql_prefix + "category AS c ON (c.id_category = cl.id_category) " +
                   "INNER JOIN "+ mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category) " +
                   "WHERE cl.id_lang = " + default_language_id + " AND cs.id_shop = "+id_shop+ " AND cl.id_shop = " + id_shop + " " +
                   "GROUP BY c.id_category " +
                   "ORDER BY cl.name";

            tb5 = mainController.ejecutarMainSQL(sql5);

            // With no category rows the tree stays empty and nothing is expanded.
            if (tb5.Rows.Count != 0)
            {
                // Starts from parent id 0 with no parent node, so the first level of categories
                // goes directly into TreeView1.Nodes.
                CrearNodosDelPadre(0, null);
                TreeView1.ExpandAll();
            }


            // Moves to the first tab before carga_productos_en_dataview runs.
            SuperTabControl1.SelectedTab = SuperTabItem1;
            carga_productos_en_dataview();

            // The three options are checked in order 1, 2, 3. Each one set to true clicks its menu
            // item, so if several are true, all their clicks run in that order.
            if (Settings.Default.blBuscadorOpcion1)
            {
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.PerformClick();
            }
            
            if (Settings.Default.blBuscadorOpcion2)
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.PerformClick();
            }
            
            if (Settings.Default.blBuscadorOpcion3)
            {
                verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.PerformClick();
            }

            // With none of the three options set, the hide option is clicked instead, so one of
            // the menu item clicks always runs on the first Load.
            if (!Settings.Default.blBuscadorOpcion1 && !Settings.Default.blBuscadorOpcion2 && !Settings.Default.blBuscadorOpcion3)
            {
                ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.PerformClick();
            }

            // Set only after all setup above has run. A later Load event takes the short path.
            formu_cargado = 1;

            // Runs the search for text given to the constructor, after the columns, data and stock
            // view are ready.
            if (!string.IsNullOrEmpty(TextBoxX1.Text))
            {
                ButtonX2.PerformClick();
            }


        }

        /// <summary>
        /// Builds the tree depth first. It adds each child of indicePadre in position order, then
        /// recurses with that child's category id and node.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView dvHijos=null;
            // Each call gets its own view of tb5. Changing RowFilter in a nested call therefore
            // cannot disturb the foreach of the call above it.
            dvHijos = new DataView(tb5);

            // A child level (indicePadre not 0) stops at once, whether it has children or not. At
            // the top level, when no row has id_parent 0, the value counts up 1, 2 and so on until
            // some rows match. For example, if the lowest parent id present is 2, the roots are
            // the rows with id_parent 2.
            while (true)
            {
                // The filter reads, for example, "id_parent = 2". Sorting by position sets the
                // sibling order.
                dvHijos.RowFilter = tb5.Columns["id_parent"].ColumnName.ToString() + " = " + indicePadre;
                dvHijos.Sort = "position";
                if (dvHijos.Count != 0)
                    break;
                if (indicePadre != 0)
                    break;
                indicePadre++;
            }

            // When no rows match, the loop adds nothing and the recursion ends at that node.
            foreach (DataRowView nodo in dvHijos)
            {
                TreeNode nodeHijo = new TreeNode();
                nodeHijo.Text = nodo["name"].ToString().Trim();
                // Stores the id as a trimmed string, so later code reading the Tag gets text, not
                // a number.
                nodeHijo.Tag = nodo["id_category"].ToString().Trim();
                if (nodePadre == null)
                    TreeView1.Nodes.Add(nodeHijo);
                else
                    nodePadre.Nodes.Add(nodeHijo);
                // The child's id becomes the next parent id. Text in id_category that is not an
                // integer makes int.Parse throw.
                CrearNodosDelPadre(int.Parse(nodo["id_category"].ToString()), nodeHijo);
            }
        }
        #endregion
    }
}
