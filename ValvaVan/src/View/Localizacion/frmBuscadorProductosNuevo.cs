/*
 * A product search dialog over shop database tables. It builds a category tree, loads the products
 * matching the search text into a DataView through CargaParcial, copies that view into tb11_1 and
 * binds it to both result grids. One tab shows the results in detail with price, stock and
 * advanced-stock detail grids, and the other shows a general grid whose price and stock columns
 * are built from the loaded column names. Accepting the selection fills the public arrays of
 * product ids, combination ids, names, barcodes and reductions and hides the form, so the caller
 * reads them from the same instance. Closing also only hides the form, so Load runs again on every
 * show; formu_cargado makes each later Load only repeat the search. Toolbar handlers open product
 * editors, delete products, change barcodes and toggle the stock columns, saving the toggles to
 * application settings.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Catalogo;
using ValvaVan.View.Generics;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Strings = Microsoft.VisualBasic.Strings;

namespace ValvaVan.View.Localizacion
{
    /// <summary>
    /// FormBase supplies TranslateForm and PerformTranslate, which turn the designer's key-like
    /// texts such as "COM_OK" into displayed text. This class holds the search state in fields that
    /// are shared across the constructors, Load, the search button and the accept handlers.
    /// </summary>
    public class frmBuscadorProductosNuevo : FormBase
    {
        #region Atributos
        // Controladores
        private CXml obXml = new CXml();
        /// <summary>
        /// The single data-access object for almost every query and delete in the form.
        /// ejecutarMainSQL returns a DataTable, and its Rows[0] is read directly in several places.
        /// </summary>
        ps_productDAO mainController = new ps_productDAO();
        /// <summary>
        /// Copied into chkFabricado.Checked by both constructors and by ModificarInterfaz. The
        /// product loads read the checkbox rather than this field, so changing the field after
        /// construction does not change the search unless ModificarInterfaz runs again.
        /// </summary>
        public bool fabricacion = false;
        /// <summary>
        /// Set to true by Enter in the search box and by a category selection, and passed on to
        /// CargaParcial. No shown code sets it back to false, so once raised it stays true for
        /// every later load of this instance.
        /// </summary>
        private bool manual;
        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;
        private CCurrency obCurrency;                                                                       // Controlador Currency
        /// <summary>
        /// Starts at 0. Load sets it to 1 after the first full build, and every later Load takes
        /// the early return that only expands the tree and repeats the search.
        /// </summary>
        private int formu_cargado;                                                                          // Variable para que solo se carguen los datos 1 vez
        /// <summary>
        /// tb5 holds the category rows for the tree. tb11_1 is the copy of the loaded view that
        /// both result grids bind to, and RowActivated looks up the active row in it.
        /// </summary>
        private DataTable tb5,tb11, tb11_1;                                                                      // Datatable que contendrá todos los productos, preservamos tb11_1 como original
        /// <summary>
        /// dv11_1 is replaced on every product load by the view returned from CargaParcial. Its
        /// column names decide which price and stock columns the grids get.
        /// </summary>
        private DataView dv8,dv11_1, dv11;                                                                        // Dataview usado en el buscador incremental
        private DataView stockAvailableList;
        private DataView stockList;
        /// <summary>
        /// Set to true only when an accept handler has filled the result arrays. No shown code sets
        /// it back to false, so a caller reusing the instance sees the value from an earlier
        /// accept.
        /// </summary>
        public bool aceptado;                                                                                // Indicador si pulsa aceptar en el modal.
        GridColumn colAlmacenesTiendaDefecto, colAtributos;
        string isql8 = String.Concat("SELECT * FROM ", Settings.Default.strBDPrefix , "specific_price");

        string sql_atributos = "";
        private string mysql_prefix = Settings.Default.strBDPrefix;                // Prefijo de PS
        string[] stockVacio;
        private string default_language_id = Settings.Default.strIdLang;                    // Int del idioma actual
        /// <summary>
        /// The working shop. Both constructors choose it by the same priority, and it is used for
        /// the product_shop delete, for the accept shop check and for the combo's "current shop"
        /// items.
        /// </summary>
        private string id_shop = Settings.Default.intIdShop.ToString();                    // Int de la tienda actual
        public string[] strReduction;                               // Aquí se guarda el valor de la reducción. 
        /// <summary>
        /// The shop the search runs against, passed to Tools.buscarProducto by CargaParcial. It
        /// starts as the configured shop. The first constructor replaces it with a non-empty
        /// tiendas argument, and the shop combo also changes it.
        /// </summary>
        private string selected_id_shop = Settings.Default.intIdShop.ToString();
        /// <summary>
        /// Raised by buttonX10_Click just before it runs the accept handler, and lowered again by
        /// Close and by FormClosing.
        /// </summary>
        public bool blPermanecer = false;                // Al introducir un producto, permanece abierto.
        public bool blTodasCombinaciones = false;       // Si todas las combinaciones del producto se introducen, los dialogos se redireccionan a esta opción
        /// <summary>
        /// The four selection arrays are rebuilt together on each accept and share one index, so
        /// position i in each of them describes the same selected row.
        /// </summary>
        public string[] idCombinacionesSeleccionadas;    // Listado de idcombinaciones seleccionadas... que posteriormente se añadirán a idcombi1, etc..
        public string[] nombresProductosSeleccionados;   // Listado de nombre de productos seleccionados... que posteriormente se añadirán a idproduct1, etc..
        public string[] codesBarProductosSeleccionados;  // Listado de codigos de barras de productos seleccionados
        public string[] idProductosSeleccionados;        // Listado de id de productos seleccionados
        private string default_country_id = Settings.Default.strIdCountry;      // id del país de ventas habitual
        ValvaVan.Controller.Productos.CProducto obProducto = new ValvaVan.Controller.Productos.CProducto();
        CStock obStock = new CStock();
        private string strConsultaStockAvailable = "SELECT `quantity`,`depends_on_stock`,`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group` from `" + Settings.Default.strBDPrefix + "stock_available`;";
        private string strConsultaStock = "SELECT sum(`usable_quantity`) as u_quantity, `id_product`, `id_product_attribute`, `id_warehouse` from " + Properties.Settings.Default.strBDPrefix + "stock GROUP BY id_product, id_product_attribute, id_warehouse";
        public string[] strReductionType;
        /// <summary>
        /// Report mode sets this to false. Load applies it to the detailed grid's MultiSelect and
        /// to the visibility of the multi-select hint label.
        /// </summary>
        public bool multiSelect = true;
        ps_idx_fabricacionDAO obFabricacionDAO = new ps_idx_fabricacionDAO();
        /// <summary>
        /// Raised only by the "SoloMostrarPrimeraTabla" marker. When it is raised, accept returns
        /// only the product name for combination rows as well.
        /// </summary>
        private bool seleccionarParaInforme = false;
        /// <summary>
        /// op1 and op2 are copied from settings during the first Load and then decide column
        /// visibility on every product load. The menu toggles change the saved settings and the
        /// existing columns, but not these two fields.
        /// </summary>
        private bool op1;  //Ver stock solo de Tiendas
        private bool op2 = false;  //Ver stock de tiendas y almacenes
        private bool chkAplicarDescuento;
        private bool blTPV = false;
        DataTable psShopTAble = new DataTable();
        DataTable psWarehouseTable = new DataTable();
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Raised only while a constructor runs. Its only readers are the constructors themselves.
        /// </summary>
        private bool onLoad = false;
        ps_idx_logDAO idx_LogDAO = new ps_idx_logDAO();
        /// <summary>
        /// The shops string given to a constructor. It is forwarded unchanged to every product
        /// editor opened from this form.
        /// </summary>
        private string tiendas_seleccionadas = "";
        /// <summary>
        /// Computed by the shop combo, then overwritten in CargaParcial from the "only my shop"
        /// setting before every query is built.
        /// </summary>
        private bool todas_las_tiendas = false;
        /// <summary>
        /// When true, ButtonX1_Click skips the check that the selected shop equals the working
        /// shop.
        /// </summary>
        bool movimentomasivo = false;
                /// <summary>
                /// Read by carga_productos_en_dataview to decide whether the selected tree node's
                /// category id is sent to the query. TreeView1_AfterSelect raises it around its own
                /// load only.
                /// </summary>
                bool buscaCategoria = false;

        #endregion
        #region public

        /// <summary>
        /// Constructor
        /// </summary>
        public frmBuscadorProductosNuevo(bool aplicaDescuentoVisible = false, bool TPV = false, string tiendas = "", string tiendaInforme = "",bool movimentomasivo=false)
        {
            // The designer setup must come first, because every later step touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            onLoad = true;
            DoubleBuffered = true;
            // cargarPlantilla restyles existing controls, so it has to run after
            // InitializeComponent. Translation follows, and then the title is set again from its
            // translation key.
            cargarPlantilla();
            TranslateForm(this, TranslationType.COMPONENTES);
            blTPV = TPV;
            tiendas_seleccionadas = tiendas;
            this.movimentomasivo = movimentomasivo;
            // An empty or null tiendas keeps the configured shop as the search shop. Any other
            // string replaces it as it stands.
            if (!string.IsNullOrEmpty(tiendas_seleccionadas))
            {
                selected_id_shop = tiendas_seleccionadas;
            }
            mshFormulario.lblForm.Text = PerformTranslate("COM_BUSCADOR_INCREMENTAL_PRODUCTOS", TranslationType.COMPONENTES);
            chkAplicarDescuento = aplicaDescuentoVisible;
            chkAplicaDescuentos.Visible = chkAplicarDescuento;

            // The three checkboxes start from the saved settings. Their Click and CheckedChanged
            // handlers write the settings back.
            chkOcultarProductosInactivos.Checked = Properties.Settings.Default.blOcultarProductosInactivosBuscador;
            chkOcultarCategoriasInactivas.Checked = Properties.Settings.Default.blOcultarCategoriasInactivasBuscador;
            chkOnlyMyShop.Checked = Properties.Settings.Default.chkOnlyMyShop;
            chkFabricado.Checked = fabricacion;
            // Example: outside TPV, with strTiendasSeleccionadas "1,3", the comma sends id_shop to
            // int_SHOP_DEFAULT. With "1" it becomes intIdShop. A non-empty tiendaInforme then
            // overrides either result.
            if (blTPV)
            {
                id_shop = Settings.Default.obTPV.Id_shop;
            }
            else if (Settings.Default.strTiendasSeleccionadas.Contains(","))
            {
                id_shop = Settings.Default.int_SHOP_DEFAULT.ToString();
            }
            else
            {
                id_shop = Settings.Default.intIdShop.ToString();
            }
            if (!string.IsNullOrEmpty(tiendaInforme))
            {
                id_shop = tiendaInforme;
            }

            onLoad = false;

            // _add_range_multistore leaves the current shop out of the combo list by comparing
            // with id_shop, so it must run after id_shop has been settled above.
            ModificarInterfaz(TPV);
            _add_range_multistore();
            // Must follow _add_range_multistore, which fills the controls that this call hides.
            esconde_desarrollo_temporal();
        }



        private void esconde_desarrollo_temporal()
        {
            // Hides the shop selector and its label after _add_range_multistore has filled them.
            // CmbTienda_SelectedIndexChanged cannot be reached from the screen.
            cmbTienda.Hide();
            lblMultitiendas.Hide();
        }

        private void _add_range_multistore()
        {
            // Items 0 and 1 are "all shops" and "current shop". Every later item is a raw shop id,
            // and CmbTienda_SelectedIndexChanged depends on that layout.
            cmbTienda.Items.AddRange(new string[] { PerformTranslate("MULTITIENDA_TODAS", TranslationType.COMPONENTES), PerformTranslate("MULTITIENDA_ACTUAL", TranslationType.COMPONENTES) });
            // Only active, non-deleted shops are listed. The loop reads ItemArray[0], the first
            // column of each row, as the shop id.
            DataTable t = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "shop WHERE active = 1 and deleted=0");
            for (int i = 0; i < t.Rows.Count; i++)
            {
                // The current shop is already represented by item 1, so it is left out of the id
                // list.
                if (t.Rows[i].ItemArray[0].ToString() != this.id_shop)
                {
                    // Items are shop ids as plain strings. Example: with shops 1, 2 and 5 and
                    // id_shop "2", the combo becomes [all, current, "1", "5"].
                    cmbTienda.Items.Add(t.Rows[i].ItemArray[0].ToString());
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="textoBusqueda">Texto de busqueda inicial a mostrar</param>
        public frmBuscadorProductosNuevo(string textoBusqueda, bool aplicaDescuentoVisible = false, bool TPV = false, string tiendas = "", string tiendaInforme = "")
        {
            // onLoad is raised while the form is being set up and lowered before
            // ModificarInterfaz.
            onLoad = true;
            // Unlike the other constructor, this one raises onLoad before InitializeComponent.
            // Neither ordering affects any shown code, because only the constructors read onLoad.
            InitializeComponent();
            DoubleBuffered = true;

            // Cargamos plantilla
            obXml = new CXml();
            cargarPlantilla();
            blTPV = TPV;
            // In this constructor, tiendas only reaches the product editors. selected_id_shop
            // keeps the configured shop, and chkOnlyMyShop keeps its designer state.
            tiendas_seleccionadas = tiendas;

            // Traducimos la ventana
            TranslateForm(this, TranslationType.COMPONENTES);
            mshFormulario.lblForm.Text = PerformTranslate("COM_BUSCADOR_INCREMENTAL_PRODUCTOS", TranslationType.COMPONENTES);
            chkAplicarDescuento = aplicaDescuentoVisible;
            chkAplicaDescuentos.Visible = chkAplicarDescuento;

            chkOcultarProductosInactivos.Checked = Properties.Settings.Default.blOcultarProductosInactivosBuscador;
            chkOcultarCategoriasInactivas.Checked = Properties.Settings.Default.blOcultarCategoriasInactivasBuscador;
            chkFabricado.Checked = fabricacion;


            // The "SoloMostrarPrimeraTabla" marker is not a search term. It puts the dialog in
            // report mode with single selection and hides the general tab. Otherwise the text is
            // used as the initial search, which Load runs.
            if (textoBusqueda == "SoloMostrarPrimeraTabla")
            {
                seleccionarParaInforme = true;
                SuperTabItem2.Visible = false;
                this.multiSelect = false;
            }
            else
            {
                // Left in the box, the text is searched by Load on first show, because Load clicks
                // the search button whenever the box is not empty.
                TextBoxX1.Text = textoBusqueda;
            }


            // Decides which shop is used for discounts and deletes. The TPV shop has priority,
            // then the default shop when several shops are selected, then the configured shop. A
            // report shop passed in overrides all three.
            if (blTPV)
            {
                id_shop = Settings.Default.obTPV.Id_shop;
            }
            else if (Settings.Default.strTiendasSeleccionadas.Contains(","))
            {
                id_shop = Settings.Default.int_SHOP_DEFAULT.ToString();
            }
            else
            {
                id_shop = Settings.Default.intIdShop.ToString();
            }
            if (!string.IsNullOrEmpty(tiendaInforme))
            {
                id_shop = tiendaInforme;
            }
            // The call order after this point matches the first constructor: interface
            // permissions, then the shop combo, then hiding the combo.
            onLoad = false;
            ModificarInterfaz(TPV);
            _add_range_multistore();
            esconde_desarrollo_temporal();
        }

        #endregion
        #region Private

        /// <summary>
        /// Applies colours and fonts from the XML template. Any failure is only shown in a message
        /// box and setup continues.
        /// </summary>
        private void cargarPlantilla()
        {
            // CXml reads relative to the element chosen last by getElemento, so each getElemento
            // must come before the getColor and getPropiedad calls for that element.
            try
            {
                // Abrimos XML.  
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // Cargamos los atributos del formulario
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                // Cargamos atributos del panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // Cargamos los atributos del formulario
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Cargamos la plantilla del label
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The label font takes its family and size from the "label" element and is always
                // bold. lblMultitiendas gets the same font and colours.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblMultitiendas.BackColor = obXml.getColor("BackColor");
                lblMultitiendas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMultitiendas.ForeColor = obXml.getColor("ForeColor");
                if (Settings.Default.blVistaSimplificadaBuscador)
                {
                    // In the simplified view the search box keeps the template font family but
                    // uses a fixed size of 12, regular.
                    TextBoxX1.Font = new Font(obXml.getPropiedad("Font"), 12, FontStyle.Regular);
                }

                // Cargamos plantilla del textbox
                obXml.getElemento("textbox");

                // Cargamos plantilla del panel de textbox
                obXml.getElemento("panelTextBox");

                // Cargamos plantilla del panel numerico
                obXml.getElemento("panelNumerico");

                // Cargamos plantilla del botón
                obXml.getElemento("button");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Evento al cargar
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // The simplified view hides the detailed tab and leaves only the general grid.
            if (Settings.Default.blVistaSimplificadaBuscador)
            {
                SuperTabItem1.Visible = false;
            }
            // Hides the warehouse-stock toggle on newer versions of the shop platform.
            // ModificarInterfaz also hides the stock-management grid under the same check.
            if (Tools.Prestashop17oSuperior())
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Visible = false;
            }

            // The stock-management grid's columns are bound by index. Column 0 is the hidden
            // id_shop and column 4 is the hidden id_product, and MyGridButtonAjustes reads both by
            // those positions.
            spgStockAvanzado.PrimaryGrid.Columns[2].EditorType = typeof(MyGridImageEditControl);
            spgStockAvanzado.PrimaryGrid.Columns[2].EditorParams = new object[] { ImageList1, ImageSizeMode.CenterImage };
            spgStockAvanzado.PrimaryGrid.Columns[2].DataPropertyName = "advanced_stock_management";

            // Column 1 shows the shop name returned by the stock-management query.
            spgStockAvanzado.PrimaryGrid.Columns[1].DataPropertyName = "name";

            spgStockAvanzado.PrimaryGrid.Columns[5].EditorType = typeof(MyGridImageEditControl);
            spgStockAvanzado.PrimaryGrid.Columns[5].EditorParams = new object[] { ImageList1, ImageSizeMode.CenterImage };
            spgStockAvanzado.PrimaryGrid.Columns[5].DataPropertyName = "depends_on_stock";

            spgStockAvanzado.PrimaryGrid.Columns[3].EditorType = typeof(MyGridButtonAjustes);
            // The editor receives the style manager and this grid, so MyGridButtonAjustes can read
            // the shop, flag and product cells of the clicked row.
            spgStockAvanzado.PrimaryGrid.Columns[3].EditorParams = new object[] { stlGrid, spgStockAvanzado };


            // Visits tabs 3 to 0 in turn before restoring the saved tab. Only two tabs are added
            // in the designer, so indexes above 1 point to no tab.
            SuperTabControl1.SelectedTabIndex = 3;
            SuperTabControl1.SelectedTabIndex = 2;
            SuperTabControl1.SelectedTabIndex = 1;
            SuperTabControl1.SelectedTabIndex = 0;
            SuperTabControl1.SelectedTabIndex = Settings.Default.strPestanaEnBuscador;
            // Focus goes to the search box on every Load, before the early return for repeat
            // opens.
            TextBoxX1.Focus();
            // The form is hidden rather than disposed, so Load can run again. After the first
            // load, only the search is repeated.
            if (formu_cargado == 1)
            {
                // On repeat opens the tree already exists, so it is only expanded again.
                TreeView1.ExpandAll();
                if (!string.IsNullOrEmpty(TextBoxX1.Text))
                {
                    ButtonX2.PerformClick();
                }
                return;
            }


            // Leemos todas las categorias a mostrar  
            string sql1 = null;
            string filtroTiendaCategorias = "";

            // Categories are limited to the current shop unless both the multistore category
            // setting is on and this is a TPV.
            if (!Settings.Default.blMostrarCategoriasMultitienda || !blTPV)
            {
                filtroTiendaCategorias = filtroTiendaCategorias + " AND cs.id_shop = " + id_shop + " AND cl.id_shop = " + id_shop;
            }

            // Joins the category names, the categories and the category-shop links in the
            // configured language. GROUP BY id_category keeps one row per category when several
            // shop or language rows match. Rows are ordered by name here, but CrearNodosDelPadre
            // sorts each level by position.
            sql1 = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + this.mysql_prefix + "category_lang AS cl INNER JOIN " + this.mysql_prefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + this.mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category)" + " WHERE cl.id_lang = " + this.default_language_id + filtroTiendaCategorias + (Properties.Settings.Default.blOcultarCategoriasInactivasBuscador ? " and c.active=1 " : "") + " GROUP BY c.id_category ORDER BY cl.name";
            // tb5 is the only source of the tree. CrearNodosDelPadre filters it by parent id level
            // by level.
            this.tb5 = mainController.ejecutarMainSQL(sql1);
            // Si se han cargado datos, mostramos el indice de productos en el arbol
            if (tb5.Rows.Count != 0)
            {
                // The tree is built from the root. CrearNodosDelPadre searches upward for the
                // first parent id that has children.
                this.CrearNodosDelPadre(0, null);
                this.TreeView1.ExpandAll();
            }
            // Runs on the first Load only, after the saved tab was restored, so the first open
            // always lands on the detailed tab.
            SuperTabControl1.SelectedTab = SuperTabItem1;
            // Consulta a Precios de productos
            psShopTAble = mainController.ejecutarMainSQL("SELECT * FROM " + mysql_prefix + "shop WHERE active = 1 and deleted=0");
            psWarehouseTable = mainController.ejecutarMainSQL("SELECT * FROM " + mysql_prefix + "warehouse WHERE deleted=0");

            // op1 and op2 are read once here and are not read again from settings until a new form
            // instance is created.
            op1 = Settings.Default.blBuscadorOpcion1;
            op2 = Settings.Default.blBuscadorOpcion2;
            if (op1)
            {
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = true;
            }
            if (op2)
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = true;
            }
            if (string.IsNullOrEmpty(TextBoxX1.Text))
            {
                // With no search text, it loads with the filter "pl.name = '***'". This is meant
                // to return no products but still produce the shop and warehouse columns.
                carga_productos_en_dataview(fabricacion, " AND pl.name = '***'");
            }
            // Set before the search so that later Load calls take the early-return path above.
            this.formu_cargado = 1;
            if (!string.IsNullOrEmpty(TextBoxX1.Text))
            {
                ButtonX2.PerformClick();
            }
            // Applied on every first Load. Repeat opens return earlier and keep the grid's
            // previous MultiSelect value.
            if (multiSelect)
            {
                SuperGridControl6.PrimaryGrid.MultiSelect = true;
                tslMultiSelect.Visible = true;
            }
            else
            {
                SuperGridControl6.PrimaryGrid.MultiSelect = false;
                tslMultiSelect.Visible = false;
            }
        }


        /// <summary>
        /// Crea el arbol desde el padre especificado como parametro
        /// </summary>
        /// <param name="indicePadre">Int indice del padre</param>
        /// <param name="nodePadre">TreeNode padre</param>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            // A new view over tb5 is created on every call, so the recursion does not disturb the
            // filter of a caller's view.
            DataView tabla = null;
            tabla = new DataView(this.tb5);
            do
            {
                tabla.RowFilter = this.tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                tabla.Sort = "position";
                // Only the root call, with parent 0, walks upward. A recursive call whose category
                // has no children breaks at once with an empty view, which ends the recursion at
                // leaf nodes. Example: if no row has id_parent 0 but some rows have id_parent 1,
                // the root call tries 0, then 1, and builds the tree from the children of 1.
                if (tabla.Count != 0 || indicePadre != 0)
                {
                    break;
                }
                indicePadre = indicePadre + 1;
            }
            while (true);
            foreach (DataRowView fila in tabla)
            {
                TreeNode nodo = new TreeNode();
                nodo.Text = fila["name"].ToString().Trim();
                // The Tag holds the category id as text. TreeView1_AfterSelect and the "restrict
                // to category" filter read it back from the selected node.
                nodo.Tag = fila["id_category"].ToString().Trim();
                if (nodePadre == null)
                {
                    this.TreeView1.Nodes.Add(nodo);
                }
                else
                {
                    nodePadre.Nodes.Add(nodo);
                }
                // The depth of the recursion equals the depth of the category tree. int.Parse
                // expects a numeric id_category.
                this.CrearNodosDelPadre(int.Parse(fila["id_category"].ToString()), nodo);
            }
        }

        /// <summary>
        /// Builds one SQL fragment per shop row, chosen by tipo: select columns, stock columns, or
        /// one of the LEFT JOIN clauses. Aliases are numbered from 1 in row order, as ps1, pas1,
        /// s1, t1, tr1, sp1. Fragments from different tipo values only line up if they are built
        /// from the same shops table in the same order.
        /// </summary>
        private string sql_string_builder_shops(DataTable shops, string tipo)
        {
            string base_ = "";
            string name;
            for (int i = 0; i < shops.Rows.Count; i++)
            {

                string contador = (i + 1).ToString();
                name = shops.Rows[i]["name"].ToString();
                bool share_stock = false;
                string prefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
                // Runs two extra queries per shop to find the shop group and whether it shares
                // stock. The cost of building a fragment grows with the number of shops.
                string id_shop_group = new ps_productDAO().ejecutarMainSQL("SELECT id_shop_group FROM " + prefix + "shop where id_shop = " + shops.Rows[i]["id_shop"].ToString()).Rows[0][0].ToString();
                DataTable dt_Share_stock = new ps_productDAO().ejecutarMainSQL("SELECT share_stock from " + prefix + "shop_group where id_shop_group = " + id_shop_group);
                // When the group has no row, share_stock stays false and stock is joined per shop.
                if (dt_Share_stock.Rows.Count != 0)
                {
                    // The flag is compared as the text "1". Any other stored value means stock is
                    // joined per shop.
                    if (dt_Share_stock.Rows[0][0].ToString() == "1")
                        share_stock = true;
                    else
                        share_stock = false;
                }

                // At most one branch below matches a given tipo. An unknown tipo adds nothing, so
                // the result is an empty string.
                if (tipo.Equals("product_shop"))
                {
                    if (Settings.Default.blVistaSimplificadaBuscador)
                    {
                        // Simplified view: price with tax = (shop price + combination impact) × (1
                        // + rate/100), rounded to 2 decimals, plus a currency suffix. Example: 10
                        // + 2 at rate 21 gives 14.52. A missing tax row leaves the multiplier at
                        // 1.
                        base_ += "CONCAT(CAST(ROUND((ps" + contador + ".price + IFNULL(pas" + contador + ".price, 0)) * IFNULL((1 + (t" + contador + ".rate / 100)), 1), 2) as char),' " + (blTPV ? Settings.Default.obTPV.SimboloMoneda : "€") + "') as `Precio en tienda \n " + name + "`, FORMAT(IFNULL(if (pas" + contador + ".wholesale_price is null or pas" + contador + ".wholesale_price = 0,ps" + contador + ".wholesale_price,pas" + contador + ".wholesale_price),0.00),2) as `Costo en tienda \n" + name + "`,";
                    }
                    else
                    {
                        // Full view adds the specific price in brackets. A percentage reduction is
                        // stored as a fraction, so 14.52 with 0.10 shows "14.52 (13.07)". An
                        // amount reduction is subtracted directly, so 14.52 with 2 shows "14.52
                        // (12.52)". With no specific price, the bracketed value equals the base
                        // price.
                        base_ += "CAST(CONCAT(ROUND((ps" + contador + ".price + IFNULL(pas" + contador + ".price, 0)) * IFNULL((1 + (t" + contador + ".rate / 100)), 1), 2), ' (', IF(sp" + contador + ".reduction_type = 'percentage', ROUND((ps" + contador + ".price + IFNULL(pas" + contador + ".price, 0)) * IFNULL((1 + (t" + contador + ".rate / 100)), 1) - (IFNULL((ps" + contador + ".price + IFNULL(pas" + contador + ".price, 0)) * IFNULL((1 + (t" + contador + ".rate / 100)), 1) * sp" + contador + ".reduction, 0)), 2), ROUND((ps" + contador + ".price + IFNULL(pas" + contador + ".price, 0)) * IFNULL((1 + (t" + contador + ".rate / 100)), 1) - IFNULL(sp" + contador + ".reduction, 0), 2)), ') ') as char) as `Precio en tienda \n " + name + "`, FORMAT(IFNULL(if (pas" + contador + ".wholesale_price is null or pas" + contador + ".wholesale_price = 0,ps" + contador + ".wholesale_price,pas" + contador + ".wholesale_price),0.00),2) as `Costo en tienda \n" + name + "`,";
                    }
                }
                // The header text "St Tot \n <shop>" is matched later by substring to toggle
                // visibility. Renaming it breaks the "St Tot" toggles.
                if (tipo.Equals("stock_available"))
                {
                    // A missing stock_available row gives 0 instead of null, so every shop column
                    // shows a number.
                    base_ += "IFNULL(s" + contador + ".quantity, 0) as `St Tot \n " + name + "`, ";
                }
                if (tipo.Equals("left_join_product"))
                {
                    // The product_shop alias is the anchor for the price and tax fragments. A
                    // product not sold in that shop leaves ps<n> null and its price cell empty.
                    base_ += " LEFT JOIN " + mysql_prefix + "product_shop ps" + contador + " ON (ps" + contador + ".id_product = p.id_product) and ps" + contador + ".id_shop = " + shops.Rows[i]["id_shop"].ToString();
                }
                if (tipo.Equals("left_join_product_attribute"))
                {
                    // A product without combinations has a null pa.id_product_attribute. IFNULL
                    // maps it to 0, so it joins the attribute-0 rows.
                    base_ += " left JOIN " + this.mysql_prefix + "product_attribute_shop pas" + contador + " ON IFNULL(pa.id_product_attribute, 0) = pas" + contador + ".id_product_attribute and pas" + contador + ".id_shop = " + shops.Rows[i]["id_shop"].ToString();
                }
                if (tipo.Equals("left_join_stock_available"))
                {
                    //si esta marcado en los grupos de tiendas compartir stock se hace el preformace de la consulta
                    //obviando el id_shop
                    if (share_stock)
                    {
                        // With shared stock, stock is read at id_shop 0 for the shop group instead
                        // of at the shop itself. Example: shops 1 and 2 in a sharing group 3 both
                        // read the row with id_shop 0 and id_shop_group 3.
                        base_ += " LEFT JOIN " + mysql_prefix + "stock_available s" + contador + " ON(p.id_product = s" + contador + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + contador + ".id_product_attribute and s" + contador + ".id_shop = 0 and s" + contador + ".id_shop_group = " + id_shop_group;
                    }
                    else
                    {
                        base_ += " LEFT JOIN " + mysql_prefix + "stock_available s" + contador + " ON(p.id_product = s" + contador + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + contador + ".id_product_attribute and s" + contador + ".id_shop = " + shops.Rows[i]["id_shop"].ToString();
                    }
                }
                if (tipo.Equals("left_join_tax_rule"))
                {
                    // Only the tax rule for the configured country at state 0 is joined. A rule
                    // for another country or state leaves t<n> null and the price untaxed.
                    base_ += " LEFT JOIN " + mysql_prefix + "tax_rule tr" + contador + " ON (tr" + contador + ".id_tax_rules_group = ps" + contador + ".id_tax_rules_group) and ps" + contador + ".id_shop = " + shops.Rows[i]["id_shop"].ToString() + " AND tr" + contador + ".id_country = " + Properties.Settings.Default.strIdCountry + " and tr" + contador + ".id_state = 0";
                }
                if (tipo.Equals("left_join_tax"))
                {
                    // The tax join reads tr<n>, so the left_join_tax_rule fragment must come
                    // before this one in the query.
                    base_ += " LEFT JOIN " + mysql_prefix + "tax t" + contador + " ON (t" + contador + ".id_tax = tr" + contador + ".id_tax)";
                }
                if (tipo.Equals("left_join_specific_price"))
                {
                    // Matches specific prices for all combinations (0) or this combination, and
                    // for all shops (0) or this shop. Several rows can match, so the join can
                    // repeat a product line.
                    base_ += "LEFT JOIN " + this.mysql_prefix + "specific_price sp" + contador + " ON (sp" + contador + ".id_product = p.id_product AND sp" + contador + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + contador + ".id_shop IN (0," + shops.Rows[i]["id_shop"].ToString() + "))";
                }
            }
            return base_;
        }
        /// <summary>
        /// Builds per-warehouse fragments for the same query, numbered st1, st2… in warehouse row
        /// order.
        /// </summary>
        private string sql_string_builder_warehouses(DataTable warehouses, string tipo)
        {
            // Each warehouse gets one correlated subquery column, or one join when tipo is
            // left_join_stock_warehouses.
            string base_ = "";
            string name;
            for (int i = 0; i < warehouses.Rows.Count; i++)
            {

                string contador = (i + 1).ToString();
                name = warehouses.Rows[i]["name"].ToString();
                string filtro = "";
                if (Settings.Default.blVistaSimplificadaBuscador)
                {
                    // The simplified view shows only the summed physical quantity, cast to text,
                    // with no cost.
                    filtro = "cast(sum(st" + contador + ".physical_quantity) as char) as unidades";
                }
                else
                {
                    // Full view shows "units(average cost)". The average is the sum of quantity ×
                    // price_te divided by the quantity sum, rounded to 2 decimals. Example: 3 at
                    // 10 and 1 at 14 gives "4(11.00)". A zero or null total yields a null
                    // division, so IFNULL shows 0.
                    filtro = "cast(concat(sum(st" + contador + ".physical_quantity),'(',ifnull(round(sum(st" + contador + ".physical_quantity*st" + contador + ".price_te)/sum(st" + contador + ".physical_quantity),2),0),')') as char) as unidades";
                }
                if (tipo.Equals("stock_warehouse"))
                {
                    // The header "St Alm \n <warehouse>" is matched by substring. The simplified
                    // view later keeps only the part after "\n ".
                    base_ += "(SELECT " + filtro + " from " + ps_ + "stock as st" + contador + " where st" + contador + ".id_product = p.id_product and st" + contador + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + contador + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString() + ") as `St Alm \n " + name + "`,";
                }
                if (tipo.Equals("left_join_stock_warehouses"))
                {
                    // Joins warehouse stock for the exact combination, with attribute 0 for
                    // products without combinations.
                    base_ += " LEFT JOIN " + ps_ + "stock st" + contador + " ON(p.id_product = st" + contador + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + contador + ".id_product_attribute and st" + contador + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString();
                }
            }
            return base_;
        }

        // Procedimiento carga DataView principales
        private void carga_productos_en_dataview(bool fabricacion = false, string cadBusqueda = "",string agrupacionExtra="")
        {
            // Raises the session wait_timeout before the long sliced load.
            mainController.ejecutarMainSQL("SET wait_timeout = 360000");
            // The category id is sent only when "restrict to category" is checked or a tree
            // selection triggered the load, and only if a node is selected.
            dv11_1 = CargaParcial(false, TextBoxX1.Text, selected_id_shop, "0", manual, blTPV, true, chkFabricado.Checked, $"{((chkRestringir.Checked || buscaCategoria) && TreeView1.SelectedNode != null ? TreeView1.SelectedNode.Tag.ToString() : "")}",agrupacionExtra); // Asignamos la consulta de parcial al DataView
            // spgStock's columns are rebuilt from scratch on every load. Its rows are bound later,
            // in RowActivated.
            spgStock.PrimaryGrid.Columns.Clear();
            // Clearing superGridControl1 also drops the designer's fixed columns. They are added
            // back below so the first four stay id, combination, name and combination text.
            superGridControl1.PrimaryGrid.Columns.Clear();
            if (Settings.Default.blVistaSimplificadaBuscador)
            {
                //tabla general
                gridColumn3.Width = 55;
                gridColumn5.Width = 310;
                gridColumn6.Width = 80;
            }
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn3);
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn4);
            if (Settings.Default.blVistaSimplificadaBuscador)
            {
                //ocultar atributos
                gridColumn4.Visible = false;
            }
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn5);
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn6);
            // The four base columns are frozen and must stay first.
            superGridControl1.PrimaryGrid.FrozenColumnCount = 4;
            // Ensures that the simplified view adds only the first price column to the general
            // grid.
            bool blprecioYaMostrado = false;
            // OPCION A 
            spgPrecios.PrimaryGrid.Columns.Clear();
            // Each ToTable call copies the whole view. The loop does this several times per
            // column.
            for (int i = 0; i < dv11_1.ToTable().Columns.Count; i++)
            {
                // Example: with columns "Precio en tienda \n A", "Costo en tienda \n A" and
                // "Precio en tienda \n B", spgPrecios gets all three. The simplified general grid
                // gets only the first, renamed "Precio". The full general grid gets all three.
                if (dv11_1.ToTable().Columns[i].ColumnName.Contains("Precio") || dv11_1.ToTable().Columns[i].ColumnName.Contains("Costo"))
                {
                    // A separate column object is built for each grid, so that each grid can get
                    // its own width, header and visibility.
                    GridColumn col = new GridColumn();
                    col.HeaderText = dv11_1.ToTable().Columns[i].ColumnName;
                    col.Width = 115;
                    col.DataPropertyName = dv11_1.ToTable().Columns[i].ColumnName;
                    col.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                    col.CellStyles.Default.Padding.Right = 5;
                    // Price columns stand out in bold blue at size 12. Cost columns keep the
                    // default style.
                    if (dv11_1.ToTable().Columns[i].ColumnName.Contains("Precio"))
                    {
                        col.CellStyles.Default.Font = new Font("Arial", 12, FontStyle.Bold);
                        col.CellStyles.Default.TextColor = Color.Blue;
                    }
                    spgPrecios.PrimaryGrid.Columns.Add(col);

                    GridColumn col2 = new GridColumn();
                    col2.HeaderText = dv11_1.ToTable().Columns[i].ColumnName;
                    col2.Width = 115;
                    col2.DataPropertyName = dv11_1.ToTable().Columns[i].ColumnName;
                    col2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                    col2.CellStyles.Default.Padding.Right = 5;
                    if (dv11_1.ToTable().Columns[i].ColumnName.Contains("Precio"))
                    {
                        col2.CellStyles.Default.Font = new Font("Arial", 12, FontStyle.Bold);
                        col2.CellStyles.Default.TextColor = Color.Blue;
                    }
                    // Simplified view skips every cost column and shows only the first price
                    // column, renamed "Precio". Full view shows every price and cost column.
                    if (Settings.Default.blVistaSimplificadaBuscador && !dv11_1.ToTable().Columns[i].ColumnName.Contains("Costo") ||
                       !Settings.Default.blVistaSimplificadaBuscador)
                    {
                        if (Settings.Default.blVistaSimplificadaBuscador && dv11_1.ToTable().Columns[i].ColumnName.Contains("Precio") && !blprecioYaMostrado)
                        {
                            col2.Width = 90;
                            col2.HeaderText = "Precio";
                            superGridControl1.PrimaryGrid.Columns.Add(col2);
                            blprecioYaMostrado = true;
                        }
                        else if (!Settings.Default.blVistaSimplificadaBuscador)
                        {
                            superGridControl1.PrimaryGrid.Columns.Add(col2);
                        }
                    }
                }
            }
            // A second pass adds the stock columns after all price columns, so in the general grid
            // the stock columns come after the prices.
            for (int i = 0; i < dv11_1.ToTable().Columns.Count; i++)
            {
                // "St" also matches any other column containing that text, such as "St Tot" and
                // "St Alm".
                if (dv11_1.ToTable().Columns[i].ColumnName.Contains("St"))
                {
                    GridColumn col = new GridColumn();
                    col.HeaderText = dv11_1.ToTable().Columns[i].ColumnName;
                    col.Width = 115;
                    col.DataPropertyName = dv11_1.ToTable().Columns[i].ColumnName;
                    col.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                    col.CellStyles.Default.Padding.Right = 5;

                    // Shop totals show only with option 1, and warehouse columns only with option
                    // 2.
                    if (col.HeaderText.Contains("St") && !col.HeaderText.Contains("St Alm") && !op1)
                        col.Visible = false;
                    if (col.HeaderText.Contains("St Alm") && !op2)
                        col.Visible = false;
                    spgStock.PrimaryGrid.Columns.Add(col);


                    // The general-grid copy of the same stock column. Its header may be shortened
                    // below, while col keeps the full header.
                    GridColumn col2 = new GridColumn();
                    col2.HeaderText = dv11_1.ToTable().Columns[i].ColumnName;
                    col2.Width = 115;
                    col2.DataPropertyName = dv11_1.ToTable().Columns[i].ColumnName;
                    col2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                    col2.CellStyles.Default.Padding.Right = 5;

                    if (Settings.Default.blVistaSimplificadaBuscador && col2.HeaderText.Contains("St Alm"))
                    {
                        // Keeps only the warehouse name. This relies on the "\n " separator used
                        // when the header was built.
                        col2.HeaderText = col2.HeaderText.Split(new string[] { "\n " }, StringSplitOptions.None)[1];
                        col2.Width = 82;
                    }
                    // These conditions are grouped by && binding tighter than ||.
                    if (Settings.Default.blVistaSimplificadaBuscador && col2.HeaderText.Contains("St") && !col.HeaderText.Contains("St Alm") && !op1 ||
                        col2.HeaderText.Contains("St Tot") && !op1)
                    {
                        col2.Visible = false;
                    }
                    // Only the full view hides warehouse columns by op2 here. In the simplified
                    // view the shortened header no longer contains "St Alm".
                    if (!Settings.Default.blVistaSimplificadaBuscador && col2.HeaderText.Contains("St Alm") && !op2)
                        col2.Visible = false;

                    superGridControl1.PrimaryGrid.Columns.Add(col2);
                }
            }
            // The simplified view uses larger rows and font for touch screens.
            if (Settings.Default.blVistaSimplificadaBuscador)
            {
                superGridControl1.PrimaryGrid.DefaultRowHeight = 28;
                superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font =new Font("Arial", 12, FontStyle.Regular );

            }
        }

        private void TextBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button and raises manual first, so CargaParcial is
            // told that the search was typed.
            if (e.KeyCode == Keys.Return)
            {
                manual = true;
                ButtonX2.PerformClick();
            }
        }

        /// <summary>
        /// Search. The grids are reloaded from scratch, and the tab titles show the row count even
        /// when it is zero. With no rows, the grids are bound to the empty result.
        /// </summary>
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            // The waiting form is shown before the grids are cleared and hidden after the tab
            // titles are set.
            frmWaiting.mostrar();
            // A) Productos
            try
            {
                // Exceptions from clearing the rows are swallowed, so the reload still runs.
                SuperGridControl6.PrimaryGrid.Rows.Clear();
                superGridControl1.PrimaryGrid.Rows.Clear();
            }
            catch (Exception)
            {
            }
            if (tb11 != null)
            {
                tb11.Rows.Clear();           // Limpiamos los datos anteriores de tb11, es el datasource principal
            }
            // The load reads the search text, the selected shop and the checkboxes directly. The
            // arguments passed here do not carry the search text.
            this.carga_productos_en_dataview(false, "", "");                          // CARGAMOS LOS PRODUCTOS
            // tb11_1 becomes a copy of the view, and both result grids bind to it. RowActivated
            // looks rows up in this copy.
            tb11_1 = dv11_1.ToTable();                                              // Elegimos las columnas y exportamos a la store
            this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;          // Cancelamos autogeneracion datagrid de SGC1
            SuperGridControl6.PrimaryGrid.DataSource = tb11_1;                      // Asignamos el origen de datos
            superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            superGridControl1.PrimaryGrid.DataSource = tb11_1;                      // Asignamos el origen de datos
            // Example: 12 result rows give "Productos (12) [vista desglosada]" and "Productos (12)
            // [vista general]".
            SuperTabItem1.Text = "Productos (" + tb11_1.Rows.Count.ToString() + ") [vista desglosada]";                   // Indicamos en titulo de nuevo el número de resultados
            SuperTabItem2.Text = "Productos (" + tb11_1.Rows.Count.ToString() + ") [vista general]";                   // Indicamos en titulo de nuevo el número de resultados
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Kills every running on-screen keyboard process before starting a new one from the fixed
        /// Windows path.
        /// </summary>
        private void ButtonX9_Click(object sender, EventArgs e)
        {
            // Every running process with this name is killed first, so only the newly started
            // instance remains.
            Process[] procesos = Process.GetProcessesByName("TabTip");
            foreach (Process p in procesos)
            {
                p.Kill();

            }
            Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            // Focus goes back to the search box so that the keyboard types into it.
            TextBoxX1.Focus();

        }

        private void ButtonX8_Click(object sender, EventArgs e)
        {
            // Rebuilds dv11_1 and the column sets, then reports success. The grids keep the tb11_1
            // from the last search until the next search or category selection.
            carga_productos_en_dataview(false);
            MessageBox.Show(PerformTranslate("COM_DATASET_RECARGADO_CON_EXITO", TranslationType.MENSAJES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Loads the selected category's products. The category id is added to the grouping so it
        /// can be filtered below. buscaCategoria is raised only for this load.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Category selection counts as a manual search for CargaParcial.
            manual = true;
            try
            {
                // Clearing both columns and rows is allowed to fail silently before the reload.
                SuperGridControl6.PrimaryGrid.ClearAll();
                SuperGridControl6.PrimaryGrid.Rows.Clear();
            }
            catch (Exception)
            {
            }
            buscaCategoria = true;
            // The extra ",id_category" is passed as agrupacionExtra so that the loaded view
            // contains the id_category column used by the row filter below.
            carga_productos_en_dataview(fabricacion, " AND cp.id_category = " + TreeView1.SelectedNode.Tag.ToString(),",id_category");
            buscaCategoria = false;
            // Further filters by the category column in case the query returns rows from other
            // categories.
            dv11_1.RowFilter = "id_category = " + TreeView1.SelectedNode.Tag.ToString() + "";
            // ToTable copies only the rows that pass the filter, so both grids show only this
            // category.
            tb11_1 = dv11_1.ToTable();

            SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;  // Cancelamos autogeneracion datagrid de SGC1
            SuperGridControl6.PrimaryGrid.DataSource = tb11_1;          // Asignamos el origen de datos
            superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            superGridControl1.PrimaryGrid.DataSource = tb11_1;                      // Asignamos el origen de datos
        }

        /// <summary>
        /// Evento al activar la row de SuperGridControl6
        /// </summary>
        private void SuperGridControl6_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                DataTable table2 = new DataTable();
                // The active row's cells 0 and 1 are the product and combination ids in the
                // designer's column order. fila2[0] expects at least one matching row in tb11_1.
                DataRow[] fila2 = this.tb11_1.Select($"id_product = {SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString()} and id_product_attribute = {SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString()}");
                // Clone copies only the schema and ImportRow adds the single matching row, so the
                // stock grid shows just this product line.
                table2 = tb11_1.Clone();
                table2.ImportRow(fila2[0]);
                spgStock.PrimaryGrid.AutoGenerateColumns = false;                                   // Cancelamos autogeneracion datagrid de spgStock
                spgStock.PrimaryGrid.DataSource = table2;                                           // Asignamos el origen de datos

                // The same lookup is repeated for the price grid, which gets its own one-row
                // table.
                DataTable table3 = new DataTable();
                DataRow[] fila3 = this.tb11_1.Select($"id_product = {SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString()} and id_product_attribute = {SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString()}");
                table3 = tb11_1.Clone();
                table3.ImportRow(fila3[0]);
                spgPrecios.PrimaryGrid.AutoGenerateColumns = false;                                   // Cancelamos autogeneracion datagrid de spgPrecios
                spgPrecios.PrimaryGrid.DataSource = table3;                                           // Asignamos el origen de datos
            }

            DataTable dt_stockEditable = new DataTable();
            string prefix = Properties.Settings.Default.strBDPrefix;
            if (SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                string id_product = SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
                string id_product_attribute = SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();
                // Reads only the product-level stock row (combination 0). Shops without both a
                // product_shop row and a stock_available row are left out.
                dt_stockEditable = mainController.ejecutarMainSQL("SELECT sp.id_shop, sp.name, ps.advanced_stock_management, ps.id_product, sa.depends_on_stock FROM " + prefix + "shop sp inner join " + prefix + "product_shop ps on (ps.id_shop = sp.id_shop AND ps.id_product = " + id_product + ") inner join " + prefix + "stock_available sa ON (sa.id_product = ps.id_product and sa.id_product_attribute = 0 and sa.id_shop = sp.id_shop)");
                spgStockAvanzado.PrimaryGrid.AutoGenerateColumns = false;                                   // Cancelamos autogeneracion datagrid de spgStockAvanzado
                // The stock-management grid binds by the DataPropertyName values set in Load and
                // by the designer columns' index order.
                spgStockAvanzado.PrimaryGrid.DataSource = dt_stockEditable;
            }
        }

        /// <summary>
        /// Procedimiento que limpia los campos introducidos
        /// </summary>
        private void clear_fields(bool isCombi = false)
        {

        }

        private void ToolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the editor modal is open, so a second click
                // cannot open another editor.
                ToolStripButton9.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;    // Wait cursor
                // Opens a new-product editor with the TPV flag and the shops string. The result
                // grids are not refreshed afterwards.
                Tools.abrirModal(new ValvaVan.View.Catalogo.frmModalCrearProductoNew(blTPV,tiendas_seleccionadas));
                ToolStripButton9.Enabled = true;
            }
            catch (Exception)
            {
                ToolStripButton9.Enabled = true;
            }
        }

        private void ToolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton10.Enabled = false;
                if (SuperGridControl6.PrimaryGrid.ActiveRow != null)
                {
                    int fila = 0;
                    // The product id is read from cell 0 of the active row in the detailed grid.
                    GridRow filaseleccionada = (GridRow)SuperGridControl6.PrimaryGrid.Rows[SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
                    fila = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                    String idProducto = null;
                    idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
                    Cursor.Current = Cursors.WaitCursor;    // Wait cursor
                    // Opens the editor for the existing product. The grids are not reloaded after
                    // the modal closes.
                    Tools.abrirModal(new ValvaVan.View.Catalogo.frmModalCrearProductoNew(idProducto, blTPV,tiendas_seleccionadas));
                }
                ToolStripButton10.Enabled = true;
            }
            catch (Exception)
            {
                ToolStripButton10.Enabled = true;
            }
        }

        /// <summary>
        /// Delete. Removes the product from the core tables for every shop, but its product_shop
        /// row only for the current shop. Only the category_product delete is logged. Any error is
        /// swallowed, and only the button is re-enabled.
        /// </summary>
        private void ToolStripButton11_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton11.Enabled = false;
                if (SuperGridControl6.PrimaryGrid.ActiveRow == null)
                {
                    ToolStripButton11.Enabled = true;
                    return;
                }
                if (SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1)
                {
                    ToolStripButton11.Enabled = true;
                    return;
                }
                GridRow filaseleccionada = (GridRow)SuperGridControl6.PrimaryGrid.Rows[SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
                int fila = 0;
                fila = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;

                // The user must confirm. Answering No re-enables the button and leaves the data
                // untouched.
                DialogResult result = MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    ToolStripButton11.Enabled = true;
                    return;
                }
                string idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
                // The statements run one after another without a transaction. Every statement
                // before a failing one has already taken effect.
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product WHERE id_product = " + idProducto);
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_lang WHERE id_product = " + idProducto);
                idx_LogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0", "DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + idProducto, "frmBuscadorProductosNuevo toolstripbutton11_click");
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + idProducto);
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "image WHERE id_product = " + idProducto);
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_tag WHERE id_product = " + idProducto);
                // Only the working shop's product_shop row is removed. The product's product_shop
                // rows for other shops stay.
                mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_shop WHERE id_product = " + idProducto + " AND id_shop = " + id_shop);
                // Repeats the current search so the deleted product drops out of the grids.
                ButtonX2.PerformClick();
                ToolStripButton11.Enabled = true;
            }
            catch (Exception)
            {
                ToolStripButton11.Enabled = true;
            }
        }

        /// <summary>
        /// Quick barcode change. Combination "0" means the parent product, so ean13 is read and
        /// written on product. Any other value uses product_attribute. An empty result from the
        /// read query throws at Rows[0].
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;    // Wait cursor
            if (SuperGridControl6.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1)
            {
                return;
            }
            GridRow filaseleccionada = (GridRow)SuperGridControl6.PrimaryGrid.Rows[SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            int fila = 0;
            fila = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;

            // Cell 1 of the detailed grid is the combination id. "0" is the parent product.
            string idCombinacion = SuperGridControl6.PrimaryGrid.GetCell(SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();
            string idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
            string ean13 = "";
            if (idCombinacion == "0")
            {
                ean13 = mainController.ejecutarMainSQL("SELECT ean13 FROM " + mysql_prefix + "product WHERE id_product = " + idProducto).Rows[0]["ean13"].ToString();
            }
            else
            {
                ean13 = mainController.ejecutarMainSQL("SELECT ean13 FROM " + mysql_prefix + "product_attribute WHERE id_product_attribute = " + idCombinacion).Rows[0]["ean13"].ToString();

            }
            // The dialog opens with the barcode currently stored in the database, not the value
            // shown in the grid.
            frmModalEditarCodigoBarras dialo = new frmModalEditarCodigoBarras(ean13);
            if (Tools.abrirModal(dialo) == DialogResult.OK)
            {
                string barcode = dialo.Barcode;
                if (idCombinacion == "0")
                {
                    // An empty barcode is not saved, yet cell 4 is still set to it below. The grid
                    // can show a value the database does not have.
                    if (!string.IsNullOrEmpty(barcode))
                    {
                        mainController.ejecutarMainSQL("UPDATE " + mysql_prefix + "product SET ean13 = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(barcode) + "' where id_product = " + idProducto);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(barcode))
                    {
                        mainController.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_attribute SET ean13 = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(barcode) + "' where id_product_attribute = " + idCombinacion);
                    }
                }
                // Cell 4 of the detailed grid is the ean13 column in the designer's order, so the
                // grid shows the new barcode without a reload.
                filaseleccionada.GridPanel.GetCell(fila, 4).Value = barcode;
            }

        }

        /// <summary>
        /// Find in list. Selects the first row with a cell that contains the text, ignoring case.
        /// The loops stop one short, so the last row and last column are never checked. Clicking
        /// again finds the same first match, because nothing tracks the previous position.
        /// </summary>
        private void ToolStripButton12_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SuperGridControl6.PrimaryGrid.Rows.Count - 1; i++)
            {
                GridRow filaActual = (GridRow)SuperGridControl6.PrimaryGrid.Rows[i];
                for (int j = 0; j < filaActual.GridPanel.Columns.Count - 1; j++)
                {
                    // InStr returns the 1-based position of the match, or 0 when there is none.
                    // CompareMethod.Text makes the comparison case-insensitive.
                    if (Strings.InStr(filaActual.GridPanel.GetCell(i, j).Value.ToString(), ToolStripTextBox2.Text, Microsoft.VisualBasic.CompareMethod.Text) > 0)
                    {
                        // Selects the matching row and returns. Only the first match found is
                        // selected.
                        SuperGridControl6.PrimaryGrid.SetSelectedRows(i, 1, true);
                        return;
                    }
                }
            }

        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
        /// <summary>
        /// Close hides the form instead of disposing it, so the caller can read the public result
        /// arrays.
        /// </summary>
        private void ButtonX3_Click(object sender, EventArgs e)
        {
            // The caller reads aceptado and the arrays from the hidden instance. A close leaves
            // aceptado unchanged.
            blPermanecer = false;
            Hide();
        }

        /// <summary>
        /// Evento del botón aceptar
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // The shop check is skipped for mass moves. Otherwise, accepting is blocked when the
            // chosen shop differs from the working shop.
            if(movimentomasivo==false)
            if (selected_id_shop != id_shop)
            {
                MessageBox.Show(new FormBase().PerformTranslate("SELECCIONA_TIENDA_CORRECTA", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Tab 0 reads the detailed grid. The block for tab 1 below reads the general grid.
            // Neither block changes the selected tab, so only one of them runs.
            if (SuperTabControl1.SelectedTabIndex == 0)
            {
                Cursor.Current = Cursors.WaitCursor;    // Wait cursor
                // Seleccionó productos
                if (SuperGridControl6.PrimaryGrid.Rows.Count != 0)
                {
                    // The arrays are sized by the selection count, while the guard only checks
                    // that the grid has rows. With rows present but none selected, every array is
                    // empty and the form still hides with aceptado true.
                    this.idCombinacionesSeleccionadas = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.nombresProductosSeleccionados = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.idProductosSeleccionados = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.codesBarProductosSeleccionados = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.strReduction = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];                      // Inicializamos el array de descuentos
                    this.strReductionType = new string[SuperGridControl6.PrimaryGrid.SelectedRowCount];                  // Inicializamos el array de tipos de descuentos
                    SelectedElementCollection selectedRows = new SelectedElementCollection(); // Creamos almacén selección
                    selectedRows = SuperGridControl6.PrimaryGrid.GetSelectedRows();
                    int i = 0;
                    // The arrays follow the order returned by GetSelectedRows.
                    foreach (GridRow rowAdded in selectedRows)
                    {
                        this.idProductosSeleccionados[i] = (rowAdded.GetCell(0).Value).ToString();
                        this.idCombinacionesSeleccionadas[i] = (rowAdded.GetCell(1).Value).ToString();
                        // The detailed grid's cell 4 is the ean13 column.
                        this.codesBarProductosSeleccionados[i] = (rowAdded.GetCell(4).Value).ToString();
                        // A parent product, or report mode, returns only the name. A combination
                        // gets "name combination".
                        if (this.idCombinacionesSeleccionadas[i] == "0")
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString();
                        }
                        else if (this.seleccionarParaInforme)
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString();
                        }
                        else
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString() + " " + (rowAdded.GetCell(3).Value).ToString();
                        }
                        ++i;
                    }
                    for (int j = 0; j < this.nombresProductosSeleccionados.Length; j++)
                    {
                        // Hides the field of the same name. The reduction lookup uses this value,
                        // not the report shop set in the constructor.
                        string id_shop = "";
                        if (blTPV)
                        {
                            id_shop = Settings.Default.obTPV.Id_shop;
                        }
                        else if (Settings.Default.strTiendasSeleccionadas.Contains(","))
                        {
                            id_shop = Settings.Default.int_SHOP_DEFAULT.ToString();
                        }
                        else
                        {
                            id_shop = Settings.Default.intIdShop.ToString();
                        }
                        // Guardamos la reducción y el tipo de reducción
                        DataTable tbReduc = mainController.ejecutarMainSQL("SELECT reduction,reduction_type FROM " + this.mysql_prefix + "specific_price WHERE id_product = " + idProductosSeleccionados[j].ToString() + " AND id_product_attribute IN (0," + idCombinacionesSeleccionadas[j].ToString() + ") AND id_shop IN (0," + id_shop + ")");
                        if (tbReduc.Rows.Count > 0 && chkAplicaDescuentos.Checked)
                        {
                            if (tbReduc.Rows[0][1].ToString() == "percentage")
                            {
                                // A percentage is stored as a fraction and returned as a
                                // percentage. Example: 0.10 is returned as 10.
                                this.strReduction[j] = (Tools.ConvertToDecimal(tbReduc.Rows[0][0].ToString(), false) * 100).ToString();
                            }
                            else
                            {
                                // An amount reduction is returned as stored, with strReductionType
                                // holding its type text.
                                this.strReduction[j] = tbReduc.Rows[0][0].ToString();
                            }
                            this.strReductionType[j] = tbReduc.Rows[0][1].ToString();
                        }
                        else
                        {
                            // With no specific price, or with discounts not checked, the reduction
                            // is "0" and the type is empty.
                            this.strReduction[j] = "0";
                            this.strReductionType[j] = "";
                        }
                    }
                    this.aceptado = true;       // Aceptado, indicamos para salir
                    // Clearing the search text stops the next Load from repeating this search
                    // automatically.
                    TextBoxX1.Text = "";
                    Hide();
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information); // No ha escogido datos
                }
                // The cursor is reset only in the tab-0 block.
                Cursor.Current = Cursors.Default;   // Wait cursor
            }

            if (SuperTabControl1.SelectedTabIndex == 1)
            {
                // Seleccionó productos
                if (superGridControl1.PrimaryGrid.Rows.Count != 0)
                {
                    // The general tab fills no barcode array. codesBarProductosSeleccionados keeps
                    // its earlier value.
                    this.idCombinacionesSeleccionadas = new string[superGridControl1.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.nombresProductosSeleccionados = new string[superGridControl1.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.idProductosSeleccionados = new string[superGridControl1.PrimaryGrid.SelectedRowCount];         // Redimensionamos el array 
                    this.strReduction = new string[superGridControl1.PrimaryGrid.SelectedRowCount];                      // Inicializamos el array de descuentos
                    this.strReductionType = new string[superGridControl1.PrimaryGrid.SelectedRowCount];                  // Inicializamos el array de tipos de descuentos
                    SelectedElementCollection selectedRows = new SelectedElementCollection(); // Creamos almacén selección
                    selectedRows = superGridControl1.PrimaryGrid.GetSelectedRows();
                    int i = 0;
                    foreach (GridRow rowAdded in selectedRows)
                    {
                        this.idProductosSeleccionados[i] = (rowAdded.GetCell(0).Value).ToString();
                        this.idCombinacionesSeleccionadas[i] = (rowAdded.GetCell(1).Value).ToString();
                        if (this.idCombinacionesSeleccionadas[i] == "0")
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString();
                        }
                        else if (this.seleccionarParaInforme)
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString();
                        }
                        else
                        {
                            this.nombresProductosSeleccionados[i] = (rowAdded.GetCell(2).Value).ToString() + " " + (rowAdded.GetCell(3).Value).ToString();
                        }
                        ++i;
                    }
                    for (int j = 0; j < this.nombresProductosSeleccionados.Length; j++)
                    {
                        // Guardamos la reducción y el tipo de reducción
                        DataTable tbReduc = mainController.ejecutarMainSQL("SELECT reduction, reduction_type FROM " + this.mysql_prefix + "specific_price WHERE id_product = " + idProductosSeleccionados[j].ToString() + " AND id_product_attribute in (0," + idCombinacionesSeleccionadas[j].ToString() + ")");
                        if (tbReduc.Rows.Count > 0 && chkAplicaDescuentos.Checked)
                        {
                            if (tbReduc.Rows[0][1].ToString() == "percentage")
                            {
                                this.strReduction[j] = (Tools.ConvertToDecimal(tbReduc.Rows[0][0].ToString(), false) * 100).ToString();
                            }
                            else
                            {
                                this.strReduction[j] = tbReduc.Rows[0][0].ToString();
                            }
                            this.strReductionType[j] = tbReduc.Rows[0][1].ToString();
                        }
                        else
                        {
                            this.strReduction[j] = "0";
                            this.strReductionType[j] = "";
                        }
                    }
                    this.aceptado = true;       // Aceptado, indicamos para salir
                    // As in the tab-0 block, the search text is cleared and the form hides,
                    // keeping this instance's results.
                    TextBoxX1.Text = "";
                    Hide();
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information); // No ha escogido datos
                }
            }
        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            SuperTabControl1.SelectedTabIndex = 2;
        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            SuperTabControl1.SelectedTabIndex = 3;
        }

        #region STOCKS
        /// <summary>
        /// Grid button that switches advanced_stock_management between 0 and 1 for one product in
        /// one shop. Any value other than "1" is treated as off. The grid is not refreshed, so the
        /// message asks the user to reselect the product.
        /// </summary>
        class MyGridButtonAjustes : GridButtonXEditControl
        {
            private DevComponents.DotNetBar.StyleManager styleM;
            private SuperGridControl sGrid;

            /// <summary>
            /// Load passes stlGrid and spgStockAvanzado through EditorParams, in the same order as
            /// these two parameters.
            /// </summary>
            public MyGridButtonAjustes(DevComponents.DotNetBar.StyleManager managerStyle, SuperGridControl sGrid)
            {
                this.styleM = managerStyle;
                // The handler is attached once, per editor instance.
                Click += MyGridButtonXEditControlClick;
                this.sGrid = sGrid;
            }

            public override void InitializeContext(GridCell cell, DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle style)
            {
                base.InitializeContext(cell, style);
                // Every cell using this editor gets the same button colour.
                ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            }

            private void MyGridButtonXEditControlClick(object sender, EventArgs e)
            {
                ps_productDAO mainController = new ps_productDAO();
                // The row's hidden column 0 holds id_shop, column 2 holds the current flag and
                // hidden column 4 holds id_product, as bound in Load.
                string id_shop = sGrid.PrimaryGrid.GetCell(EditorCell.RowIndex, 0).Value.ToString();
                string prev_value = sGrid.PrimaryGrid.GetCell(EditorCell.RowIndex, 2).Value.ToString();
                string new_value;
                string product = sGrid.PrimaryGrid.GetCell(EditorCell.RowIndex, 4).Value.ToString();
                // Example: a stored "1" writes 0, while "0" or an empty value writes 1.
                if (prev_value == "1")
                {
                    new_value = "0";
                }
                else
                {
                    new_value = "1";
                }
                string sql = "UPDATE " + Settings.Default.strBDPrefix + "product_shop SET advanced_stock_management = " + new_value + " WHERE id_product = " + product + " and id_shop = " + id_shop;
                // The statement is logged before it runs, so the log also holds statements that
                // fail.
                Tools.insertIntoLogReport(sql, "frmBuscadorProductosNuevo/MyGridButtonXEditControlClick");
                mainController.ejecutarMainSQL(sql);
                MessageBox.Show("Estado cambiado, navege por el producto nuevamente para que sea visible en la cuadrícula el nuevo estado", "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            private void recargaStyleManager()
            {
                this.styleM.ManagerColorTint = Color.DarkGray;
                this.styleM.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Silver;
                this.styleM.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.White);
            }
        }


        class MyGridImageEditControl : GridImageEditControl
        {
            /// <summary>
            /// Load passes ImageList1 and ImageSizeMode.CenterImage through EditorParams, matching
            /// these two parameters.
            /// </summary>
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {
                this.ImageList = imageList;
                this.ImageSizeMode = sizeMode;
            }
        }


        /// <summary>
        /// Shop-totals ("St Tot") toggle. It keeps both menus' checks in step, saves the choice,
        /// and shows or hides matching columns in spgStock and superGridControl1.
        /// </summary>
        private void verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item does not check itself on click, so its current Checked state is read
            // here and flipped by hand.
            if (verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked)
            {
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = false;
                // The general tab's menu item is kept in step with this one, because both menus
                // share this handler.
                toolStripMenuItem1.Checked = false;

                Properties.Settings.Default.blBuscadorOpcion1 = false;

                for (int i = 0; i < spgStock.PrimaryGrid.Columns.Count; i++)
                {
                    if (spgStock.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        spgStock.PrimaryGrid.Columns[i].Visible = false;
                }

                for (int i = 0; i < superGridControl1.PrimaryGrid.Columns.Count; i++)
                {
                    if (superGridControl1.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        superGridControl1.PrimaryGrid.Columns[i].Visible = false;
                }

            }
            else
            {
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = true;
                toolStripMenuItem1.Checked = true;

                Properties.Settings.Default.blBuscadorOpcion1 = true;

                for (int i = 0; i < spgStock.PrimaryGrid.Columns.Count; i++)
                {
                    if (spgStock.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        spgStock.PrimaryGrid.Columns[i].Visible = true;
                }

                for (int i = 0; i < superGridControl1.PrimaryGrid.Columns.Count; i++)
                {
                    if (superGridControl1.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        superGridControl1.PrimaryGrid.Columns[i].Visible = true;
                }
            }
            // Saves the setting at once. The op1 field is not updated and keeps the value read at
            // the first Load.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Warehouse ("St Alm") toggle. It shows or hides columns only in spgStock, and the general
        /// grid picks the change up on its next load.
        /// </summary>
        private void verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here only spgStock's columns change. carga_productos_en_dataview decides the general
            // grid from op2 on its next run.
            if (verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked)
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = false;
                toolStripMenuItem2.Checked = false;
                Properties.Settings.Default.blBuscadorOpcion2 = false;

                for (int i = 0; i < spgStock.PrimaryGrid.Columns.Count; i++)
                {
                    if (spgStock.PrimaryGrid.Columns[i].HeaderText.Contains("St Alm"))
                        spgStock.PrimaryGrid.Columns[i].Visible = false;

                }
            }
            else
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = true;
                Properties.Settings.Default.blBuscadorOpcion2 = true;
                // The general tab's item mirrors the new state.
                toolStripMenuItem2.Checked = true;
                for (int i = 0; i < spgStock.PrimaryGrid.Columns.Count; i++)
                {
                    if (spgStock.PrimaryGrid.Columns[i].HeaderText.Contains("St Alm"))
                        spgStock.PrimaryGrid.Columns[i].Visible = true;
                }
            }
            // Persists blBuscadorOpcion2 immediately.
            Properties.Settings.Default.Save();
        }

        private void verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides every column of the detail grid from index 6 onward and unchecks both toggles. The
        /// saved settings are left unchanged.
        /// </summary>
        private void ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the designer order, index 6 is the main-reference column, so it is hidden along
            // with any later columns.
            for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
            {
                SuperGridControl6.PrimaryGrid.Columns[i].Visible = false;
            }
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = false;
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = false;
        }


        #endregion
        /// <summary>
        /// Closing is cancelled and the form is hidden instead, so the instance and its results
        /// survive. The tab in use is saved for the next open.
        /// </summary>
        private void frmBuscadorProductos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the selected tab index, which Load restores on the next open.
            Properties.Settings.Default.strPestanaEnBuscador = SuperTabControl1.SelectedTabIndex;
            Properties.Settings.Default.Save();
            blPermanecer = false;
            Hide();
            // Cancelling the close keeps the instance alive, so a later Show runs Load again.
            e.Cancel = true;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Delegates to the detailed tab's item, which toggles both menus.
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.PerformClick();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Delegates to the detailed tab's warehouse toggle, which updates both menu items.
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.PerformClick();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The general tab's add button runs the detailed tab's add handler.
            ToolStripButton9.PerformClick();
        }

        private void chkOcultarProductosInactivos_Click(object sender, EventArgs e)
        {
            // Click runs before Checked changes, so the negated value is the new state. The
            // setting takes effect from the next form or load.
            Properties.Settings.Default.blOcultarProductosInactivosBuscador = !chkOcultarProductosInactivos.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkOcultarCategoriasInactivas_Click(object sender, EventArgs e)
        {
            // Same rule as the products checkbox. The negated value is saved, and the category
            // tree uses it on the next first Load.
            Properties.Settings.Default.blOcultarCategoriasInactivasBuscador = !chkOcultarCategoriasInactivas.Checked;
            Properties.Settings.Default.Save();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Edits the product from cell 0 of the general grid's active row.
            if (superGridControl1.PrimaryGrid.ActiveRow != null)
            {
                int fila = 0;
                GridRow filaseleccionada = (GridRow)superGridControl1.PrimaryGrid.Rows[superGridControl1.PrimaryGrid.ActiveRow.RowIndex];
                fila = superGridControl1.PrimaryGrid.ActiveRow.RowIndex;
                String idProducto = null;
                idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
                Cursor.Current = Cursors.WaitCursor;    // Wait cursor
                Tools.abrirModal(new ValvaVan.View.Catalogo.frmModalCrearProductoNew(idProducto, blTPV,tiendas_seleccionadas));
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Without an active row, or with index -1, nothing happens and no message is shown.
            if (superGridControl1.PrimaryGrid.ActiveRow == null)
            {
                return;
            }
            if (superGridControl1.PrimaryGrid.ActiveRow.RowIndex == -1)
            {
                return;
            }
            GridRow filaseleccionada = (GridRow)superGridControl1.PrimaryGrid.Rows[superGridControl1.PrimaryGrid.ActiveRow.RowIndex];
            int fila = 0;
            fila = superGridControl1.PrimaryGrid.ActiveRow.RowIndex;

            // The same confirmation and delete sequence as the detailed tab's delete, logged under
            // this handler's name.
            DialogResult result = MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            string idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product WHERE id_product = " + idProducto);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_lang WHERE id_product = " + idProducto);
            idx_LogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0", "DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + idProducto, "frmBuscadorProductosNuevo toolstripbutton4_click");
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + idProducto);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "image WHERE id_product = " + idProducto);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_tag WHERE id_product = " + idProducto);
            // As in the other delete, only the working shop's product_shop row is removed.
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_shop WHERE id_product = " + idProducto + " AND id_shop = " + id_shop);
            // Reloads dv11_1 and the columns only. The grids keep tb11_1 until the next search.
            carga_productos_en_dataview();
        }

        /// <summary>
        /// Index 0 means all shops and index 1 means the current shop. Both use id_shop. Any later
        /// index is a raw shop id from the list. Changing the selection reruns the search.
        /// </summary>
        private void CmbTienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            todas_las_tiendas = (cmbTienda.SelectedIndex == 0 ? true : false);

            if (cmbTienda.SelectedIndex == 0 || cmbTienda.SelectedIndex == 1)
            {
                selected_id_shop = id_shop;
            }
            if (todas_las_tiendas == false)
            {
                int intAux = cmbTienda.SelectedIndex;
                if (intAux == 1)
                {
                    selected_id_shop = id_shop;
                }
                else
                {
                    // Example: with items [all, current, "1", "5"], index 3 sets selected_id_shop
                    // to "5".
                    selected_id_shop = cmbTienda.Items[cmbTienda.SelectedIndex].ToString();
                }
            }
            // Reruns the search against the new shop. CargaParcial then resets todas_las_tiendas
            // from the "only my shop" setting.
            ButtonX2.PerformClick();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;    // Wait cursor
            if (superGridControl1.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (superGridControl1.PrimaryGrid.ActiveRow.RowIndex == -1)
            {
                return;
            }
            // Same barcode flow as the detailed tab, but read from the general grid.
            GridRow filaseleccionada = (GridRow)superGridControl1.PrimaryGrid.Rows[superGridControl1.PrimaryGrid.ActiveRow.RowIndex];
            int fila = 0;
            fila = superGridControl1.PrimaryGrid.ActiveRow.RowIndex;

            string idCombinacion = superGridControl1.PrimaryGrid.GetCell(superGridControl1.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();
            string idProducto = filaseleccionada.GridPanel.GetCell(fila, 0).Value.ToString();//Codigo  producto;
            string ean13 = "";
            if (idCombinacion == "0")
            {
                ean13 = mainController.ejecutarMainSQL("SELECT ean13 FROM " + mysql_prefix + "product WHERE id_product = " + idProducto).Rows[0]["ean13"].ToString();
            }
            else
            {
                ean13 = mainController.ejecutarMainSQL("SELECT ean13 FROM " + mysql_prefix + "product_attribute WHERE id_product_attribute = " + idCombinacion).Rows[0]["ean13"].ToString();

            }
            frmModalEditarCodigoBarras dialo = new frmModalEditarCodigoBarras(ean13);
            if (Tools.abrirModal(dialo) == DialogResult.OK)
            {
                string barcode = dialo.Barcode;
                if (idCombinacion == "0")
                {
                    if (!string.IsNullOrEmpty(barcode))
                    {
                        mainController.ejecutarMainSQL("UPDATE " + mysql_prefix + "product SET ean13 = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(barcode) + "' where id_product = " + idProducto);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(barcode))
                    {
                        mainController.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_attribute SET ean13 = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(barcode) + "' where id_product_attribute = " + idCombinacion);
                    }
                }
                ((DataRowView)filaseleccionada.DataItem)["ean13"] = barcode;
            }
        }

        private void chkOnlyMyShop_CheckedChanged(object sender, EventArgs e)
        {
            // The value is only kept in memory here. It is written to disk the next time the
            // settings are saved.
            Properties.Settings.Default.chkOnlyMyShop = chkOnlyMyShop.Checked;
        }

        private void superGridControl2_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
        }

        /// <summary>
        /// Boton que ejecuta el evento aceptar sin cerrar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            // ButtonX1_Click still hides the form. The flag only records that the accept came from
            // this button.
            this.blPermanecer = true;
            ButtonX1_Click(null, null);
        }
        /// <summary>
        /// In TPV mode without the product-management permission, hides the add, edit, delete and
        /// barcode buttons. It also hides the stock-management grid on newer PrestaShop.
        /// </summary>
        public void ModificarInterfaz(bool TPV)
        {
            // Without the product-management permission in TPV mode, all eight add, edit, delete
            // and barcode buttons of both tabs are hidden.
            if (TPV && !Tools.TienePermiso("--Gestión de productos", true, true, true))
            {
                ToolStripButton1.Visible = false;
                ToolStripButton9.Visible = false;
                ToolStripButton10.Visible = false;
                ToolStripButton11.Visible = false;
                toolStripButton2.Visible = false;
                toolStripButton3.Visible = false;
                toolStripButton4.Visible = false;
                toolStripButton5.Visible = false;
            }

            // The manufactured filter is offered only when manufactured products exist.
            chkFabricado.Visible = obFabricacionDAO.ExistenProductos();
            chkFabricado.Checked = fabricacion;

            if (Tools.Prestashop17oSuperior())
            {
                spgStockAvanzado.Visible = false;
                // spgStock fills the space left by the hidden stock-management grid.
                spgStock.Dock = DockStyle.Fill;
            }

            shopsVisibility(TPV);
        }

        /// <summary>
        /// Runs at construction, when the dynamic "St Tot" columns do not yet exist. It only
        /// affects columns already present.
        /// </summary>
        public void shopsVisibility(bool TPV)
        {
            // This only shows columns. With the setting off, it hides nothing.
            if (Properties.Settings.Default.blBuscadorOpcion1)
            {
                for (int i = 0; i < spgStock.PrimaryGrid.Columns.Count; i++)
                {
                    if (spgStock.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        spgStock.PrimaryGrid.Columns[i].Visible = true;
                }

                for (int i = 0; i < superGridControl1.PrimaryGrid.Columns.Count; i++)
                {
                    if (superGridControl1.PrimaryGrid.Columns[i].HeaderText.Contains("St Tot"))
                        superGridControl1.PrimaryGrid.Columns[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// Loads the search result in slices of product ids instead of one query. The query text
        /// comes back with a "****" placeholder, and each pass swaps it for "AND p.id_product
        /// BETWEEN i AND i+step-1". Every slice is merged into one DataView. With blSlowDatabase off,
        /// the step is max id + 1000, so one pass covers every id. Example: max id 250 gives step
        /// 1250 and the single range 0..1249. With blSlowDatabase on, the step is 100, so max id
        /// 250 gives the ranges 0..99, 100..199 and 200..299.
        /// </summary>
        private DataView CargaParcial(bool exacto, string texto_buscar, string id_shop, string id_warehouse, bool manual, bool blTPV = false, bool blTodos_los_datos = false, bool fabricacion = false, string id_category = "",string agrupacionExtra="")
        {
            // This local prefix hides the field of the same name inside the method.
            string ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
            DataView dv = new DataView();
            // The loop bound is the highest product id, not the row count. Gaps in the ids only
            // produce empty slices.
            int cuantosdatos = Tools.ejecutaConsultaGenericoCampo<int>("SELECT max(p.id_product) from " + ps_ + "product as p");
            // 100 ids per slice when the database is marked slow.
            int valoraiterar = 100;
            if (!Properties.Settings.Default.blSlowDatabase)
            {
                valoraiterar = cuantosdatos + 1000;
            }
            try
            {
                // todas_las_tiendas is overwritten here on every load from the "only my shop"
                // setting. Any value set by the shop combo is replaced before the query is built.
                todas_las_tiendas = !Properties.Settings.Default.chkOnlyMyShop;

                // The query is built once with the "****" placeholder, and each slice only
                // replaces the placeholder.
                string blablabla = Tools.buscarProducto(exacto, texto_buscar, selected_id_shop, id_warehouse, manual, blTPV, blTodos_los_datos,fabricacion,id_category,agrupacionExtra, "****",todas_las_tiendas);
                int i = 0;
                // The bound is max id + 1, and BETWEEN includes both ends. The last slice can
                // therefore reach past the highest id, which matches no rows.
                while (i <= cuantosdatos + 1)
                {
                    DataView ddvv = null;
                    // Example with step 100 and max id 250: the loop runs for i = 0, 100 and 200,
                    // because 300 is greater than 251.
                    string agregoFiltrointeligente = blablabla.Replace("****", "AND p.id_product BETWEEN " + i + " AND " + (i + valoraiterar - 1));
                    ddvv = mainController.ejecutarMainSQLToDataView(agregoFiltrointeligente);
                    // The first slice supplies the table schema, and later slices are merged into
                    // it. Merge matches rows by primary key when one is set, otherwise it appends
                    // them.
                    if (dv.Table == null)
                    {
                        dv.Table = ddvv.Table;
                    }
                    else
                    {
                        dv.Table.Merge(ddvv.Table);
                    }
                    // The step is added after each slice, so with the large step the loop ends
                    // after the first pass.
                    i = i + valoraiterar;
                }
            }
            catch (Exception ex)
            {
                // Only a lost-connection message is shown here; a query failure was already shown by
                // the DAO. The slices merged so far are returned, or an empty table if none were.
                if (ex.Message.ToLower().Contains("lost connect"))
                {
                    MessageBox.Show(new FormBase().PerformTranslate("BDLENTA", TranslationType.COMPONENTES), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Callers call ToTable and read Columns on the result, so an empty table gives them
            // zero columns instead of a null table.
            if (dv.Table == null)
            {
                dv.Table = new DataTable();
            }
            return dv;

        }

        #region Diseñador

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// The detailed result grid. Its first four columns are frozen and are read by index in the
        /// handlers.
        /// </summary>
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl SuperGridControl6;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn id_product;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn id_product_attribute;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        private System.Windows.Forms.ToolStripButton ToolStripButton9;
        private System.Windows.Forms.ToolStripButton ToolStripButton10;
        private System.Windows.Forms.ToolStripButton ToolStripButton11;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        internal System.Windows.Forms.ToolStripTextBox ToolStripTextBox2;
        private System.Windows.Forms.ToolStripButton ToolStripButton12;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        internal System.Windows.Forms.TreeView TreeView1;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.PanelEx PanelEx1;
        private DevComponents.DotNetBar.ButtonX ButtonX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX1;
        private DevComponents.DotNetBar.Controls.WarningBox WarningBox5;
        private DevComponents.DotNetBar.ButtonX ButtonX8;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem2;
        private DevComponents.DotNetBar.Controls.WarningBox WarningBox2;
        private DevComponents.DotNetBar.Controls.WarningBox WarningBox1;
        private DevComponents.DotNetBar.LabelX dest_form;
        private DevComponents.DotNetBar.ButtonX ButtonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
        private DevComponents.DotNetBar.LabelX LabelX1;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verSóloStockDeTodosLosAlmacenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn product_name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn product_combination;
        /// <summary>
        /// spgPrecios and spgStock are the one-row detail grids filled by RowActivated.
        /// </summary>
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgPrecios;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgStock;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRestringir;
        private System.Windows.Forms.ToolStripLabel tslMultiSelect;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ref_principal;
        /// <summary>
        /// The general result grid. Its columns are rebuilt by carga_productos_en_dataview around
        /// the four designer columns.
        /// </summary>
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        internal System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel2;
        internal System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        /// <summary>
        /// The stock-management grid, bound in RowActivated and read by index in
        /// MyGridButtonAjustes.
        /// </summary>
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgStockAvanzado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private System.Windows.Forms.ImageList ImageList1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAplicaDescuentos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOcultarProductosInactivos;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOcultarCategoriasInactivas;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFabricado;
        /// <summary>
        /// Filled by _add_range_multistore and hidden by esconde_desarrollo_temporal.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTienda;
        private System.Windows.Forms.Label lblMultitiendas;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyMyShop;

        protected override void Dispose(bool disposing)
        {
            // components owns ImageList1 and stlGrid, which are disposed with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The detailed grid's columns are added as id, combination, name,
        /// combination text, ean13, reference2 and reference. The stock-management grid's columns
        /// are hidden id_shop, shop, flag image, button, hidden id_product and depends_on_stock.
        /// The handlers read cells by these positions, so reordering the columns here changes which
        /// value they read. Only two tabs are added to SuperTabControl1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscadorProductosNuevo));
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            fecha_actual = new System.Windows.Forms.DateTimePicker();
            ImageList1 = new System.Windows.Forms.ImageList(components);
            stlGrid = new DevComponents.DotNetBar.StyleManager(components);
            pnlPrincipal = new System.Windows.Forms.Panel();
            cmbTienda = new System.Windows.Forms.ComboBox();
            lblMultitiendas = new System.Windows.Forms.Label();
            PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            chkOnlyMyShop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkOcultarCategoriasInactivas = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkOcultarProductosInactivos = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkFabricado = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkAplicaDescuentos = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkRestringir = new DevComponents.DotNetBar.Controls.CheckBoxX();
            button1 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            ButtonX9 = new DevComponents.DotNetBar.ButtonX();
            CheckBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            WarningBox5 = new DevComponents.DotNetBar.Controls.WarningBox();
            ButtonX8 = new DevComponents.DotNetBar.ButtonX();
            WarningBox2 = new DevComponents.DotNetBar.Controls.WarningBox();
            WarningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            TreeView1 = new System.Windows.Forms.TreeView();
            dest_form = new DevComponents.DotNetBar.LabelX();
            ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            LabelX1 = new DevComponents.DotNetBar.LabelX();
            SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            spgPrecios = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            spgStock = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            SuperGridControl6 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            id_product = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            id_product_attribute = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            product_name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            product_combination = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            ref_principal = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            ToolStrip2 = new System.Windows.Forms.ToolStrip();
            ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
            ToolStripButton10 = new System.Windows.Forms.ToolStripButton();
            ToolStripButton11 = new System.Windows.Forms.ToolStripButton();
            ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            ToolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            ToolStripButton12 = new System.Windows.Forms.ToolStripButton();
            tslMultiSelect = new System.Windows.Forms.ToolStripLabel();
            spgStockAvanzado = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            SuperTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            SuperTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            fecha_hasta = new System.Windows.Forms.DateTimePicker();
            fecha_desde = new System.Windows.Forms.DateTimePicker();
            mshFormulario = new Velvavan.MetroBar();
            pnlPrincipal.SuspendLayout();
            PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SuperTabControl1)).BeginInit();
            SuperTabControl1.SuspendLayout();
            SuperTabControlPanel1.SuspendLayout();
            ToolStrip2.SuspendLayout();
            SuperTabControlPanel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // fecha_actual
            // 
            fecha_actual.Location = new System.Drawing.Point(141, 230);
            fecha_actual.Name = "fecha_actual";
            fecha_actual.Size = new System.Drawing.Size(199, 20);
            fecha_actual.TabIndex = 46;
            fecha_actual.Visible = false;
            // 
            // ImageList1
            // 
            ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            ImageList1.Images.SetKeyName(0, "btn_cerrar_16.png");
            ImageList1.Images.SetKeyName(1, "active.png");
            ImageList1.Images.SetKeyName(2, "edit.png");
            // 
            // stlGrid
            // 
            stlGrid.ManagerColorTint = System.Drawing.Color.White;
            stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = System.Drawing.Color.White;
            pnlPrincipal.Controls.Add(cmbTienda);
            pnlPrincipal.Controls.Add(lblMultitiendas);
            pnlPrincipal.Controls.Add(PanelEx1);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(1014, 745);
            pnlPrincipal.TabIndex = 60;
            pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(pnlPrincipal_Paint);
            // 
            // cmbTienda
            // 
            cmbTienda.FormattingEnabled = true;
            cmbTienda.Location = new System.Drawing.Point(843, 87);
            cmbTienda.Name = "cmbTienda";
            cmbTienda.Size = new System.Drawing.Size(164, 21);
            cmbTienda.TabIndex = 70;
            cmbTienda.SelectedIndexChanged += new System.EventHandler(CmbTienda_SelectedIndexChanged);
            // 
            // lblMultitiendas
            // 
            lblMultitiendas.AutoSize = true;
            lblMultitiendas.Location = new System.Drawing.Point(843, 69);
            lblMultitiendas.Name = "lblMultitiendas";
            lblMultitiendas.Size = new System.Drawing.Size(112, 13);
            lblMultitiendas.TabIndex = 69;
            lblMultitiendas.Text = "LBL_MULTITIENDAS";
            // 
            // PanelEx1
            // 
            PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelEx1.Controls.Add(chkOnlyMyShop);
            PanelEx1.Controls.Add(chkOcultarCategoriasInactivas);
            PanelEx1.Controls.Add(chkOcultarProductosInactivos);
            PanelEx1.Controls.Add(chkFabricado);
            PanelEx1.Controls.Add(chkAplicaDescuentos);
            PanelEx1.Controls.Add(chkRestringir);
            PanelEx1.Controls.Add(button1);
            PanelEx1.Controls.Add(button3);
            PanelEx1.Controls.Add(ButtonX9);
            PanelEx1.Controls.Add(CheckBoxX1);
            PanelEx1.Controls.Add(WarningBox5);
            PanelEx1.Controls.Add(ButtonX8);
            PanelEx1.Controls.Add(WarningBox2);
            PanelEx1.Controls.Add(WarningBox1);
            PanelEx1.Controls.Add(TreeView1);
            PanelEx1.Controls.Add(dest_form);
            PanelEx1.Controls.Add(ButtonX2);
            PanelEx1.Controls.Add(TextBoxX1);
            PanelEx1.Controls.Add(LabelX1);
            PanelEx1.Controls.Add(SuperTabControl1);
            PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelEx1.Location = new System.Drawing.Point(0, 24);
            PanelEx1.Name = "PanelEx1";
            PanelEx1.Size = new System.Drawing.Size(1014, 721);
            PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(61, 61, 61);
            PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelEx1.Style.GradientAngle = 90;
            PanelEx1.TabIndex = 65;
            // 
            // chkOnlyMyShop
            // 
            chkOnlyMyShop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkOnlyMyShop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOnlyMyShop.Location = new System.Drawing.Point(486, 68);
            chkOnlyMyShop.Name = "chkOnlyMyShop";
            chkOnlyMyShop.Size = new System.Drawing.Size(151, 21);
            chkOnlyMyShop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkOnlyMyShop.TabIndex = 71;
            chkOnlyMyShop.Text = "SOLO_MI_TIENDA";
            chkOnlyMyShop.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            chkOnlyMyShop.CheckedChanged += new System.EventHandler(chkOnlyMyShop_CheckedChanged);
            // 
            // chkOcultarCategoriasInactivas
            // 
            chkOcultarCategoriasInactivas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkOcultarCategoriasInactivas.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOcultarCategoriasInactivas.Location = new System.Drawing.Point(250, 68);
            chkOcultarCategoriasInactivas.Name = "chkOcultarCategoriasInactivas";
            chkOcultarCategoriasInactivas.Size = new System.Drawing.Size(221, 21);
            chkOcultarCategoriasInactivas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkOcultarCategoriasInactivas.TabIndex = 70;
            chkOcultarCategoriasInactivas.Text = "Ocultar categorias inactivas";
            chkOcultarCategoriasInactivas.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            chkOcultarCategoriasInactivas.Click += new System.EventHandler(chkOcultarCategoriasInactivas_Click);
            // 
            // chkOcultarProductosInactivos
            // 
            chkOcultarProductosInactivos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkOcultarProductosInactivos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOcultarProductosInactivos.Location = new System.Drawing.Point(6, 68);
            chkOcultarProductosInactivos.Name = "chkOcultarProductosInactivos";
            chkOcultarProductosInactivos.Size = new System.Drawing.Size(221, 21);
            chkOcultarProductosInactivos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkOcultarProductosInactivos.TabIndex = 69;
            chkOcultarProductosInactivos.Text = "Ocultar productos inactivos";
            chkOcultarProductosInactivos.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            chkOcultarProductosInactivos.Click += new System.EventHandler(chkOcultarProductosInactivos_Click);
            // 
            // chkFabricado
            // 
            chkFabricado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkFabricado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFabricado.Location = new System.Drawing.Point(658, 68);
            chkFabricado.Name = "chkFabricado";
            chkFabricado.Size = new System.Drawing.Size(347, 21);
            chkFabricado.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkFabricado.TabIndex = 68;
            chkFabricado.Text = "SOLO_FABRICADOS";
            chkFabricado.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            chkFabricado.Visible = false;
            // 
            // chkAplicaDescuentos
            // 
            chkAplicaDescuentos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkAplicaDescuentos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAplicaDescuentos.Location = new System.Drawing.Point(658, 42);
            chkAplicaDescuentos.Name = "chkAplicaDescuentos";
            chkAplicaDescuentos.Size = new System.Drawing.Size(347, 21);
            chkAplicaDescuentos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkAplicaDescuentos.TabIndex = 68;
            chkAplicaDescuentos.Text = "COM_APLICAR_DESCUENTOS_PRECIOS_ESPECIFICOS_ETIQUETAS";
            chkAplicaDescuentos.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            chkAplicaDescuentos.Visible = false;
            // 
            // chkRestringir
            // 
            chkRestringir.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkRestringir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkRestringir.Location = new System.Drawing.Point(250, 40);
            chkRestringir.Name = "chkRestringir";
            chkRestringir.Size = new System.Drawing.Size(299, 21);
            chkRestringir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkRestringir.TabIndex = 67;
            chkRestringir.Text = "COM_RESTRINGIR_BUSQUEDA_CATEGORIA";
            chkRestringir.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            button1.Location = new System.Drawing.Point(895, 669);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(119, 49);
            button1.TabIndex = 66;
            button1.Text = "COM_OK";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(ButtonX1_Click);
            // 
            // button3
            // 
            button3.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            button3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            button3.Location = new System.Drawing.Point(772, 669);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(119, 49);
            button3.TabIndex = 64;
            button3.Text = "CLI_CERRAR";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new System.EventHandler(ButtonX3_Click);
            // 
            // ButtonX9
            // 
            ButtonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX9.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX9.Image")));
            ButtonX9.Location = new System.Drawing.Point(925, 13);
            ButtonX9.Name = "ButtonX9";
            ButtonX9.Size = new System.Drawing.Size(22, 21);
            ButtonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonX9.TabIndex = 62;
            ButtonX9.Tooltip = "Teclado en pantalla";
            ButtonX9.Click += new System.EventHandler(ButtonX9_Click);
            // 
            // CheckBoxX1
            // 
            CheckBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CheckBoxX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CheckBoxX1.Location = new System.Drawing.Point(6, 42);
            CheckBoxX1.Name = "CheckBoxX1";
            CheckBoxX1.Size = new System.Drawing.Size(221, 21);
            CheckBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            CheckBoxX1.TabIndex = 61;
            CheckBoxX1.Text = "COM_BUSQUEDA_PARCIAL_REFERENCIA";
            CheckBoxX1.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            // 
            // WarningBox5
            // 
            WarningBox5.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            WarningBox5.CloseButtonVisible = false;
            WarningBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            WarningBox5.ForeColor = System.Drawing.Color.Black;
            WarningBox5.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox5.Image")));
            WarningBox5.Location = new System.Drawing.Point(515, 95);
            WarningBox5.Name = "WarningBox5";
            WarningBox5.OptionsButtonVisible = false;
            WarningBox5.Size = new System.Drawing.Size(492, 61);
            WarningBox5.TabIndex = 60;
            WarningBox5.Text = "COM_NOTA_UNIDADES_NO_MOSTRAR_DATO_REAL";
            WarningBox5.WordWrap = true;
            // 
            // ButtonX8
            // 
            ButtonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX8.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX8.Image")));
            ButtonX8.Location = new System.Drawing.Point(955, 13);
            ButtonX8.Name = "ButtonX8";
            ButtonX8.Size = new System.Drawing.Size(22, 21);
            ButtonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonX8.TabIndex = 59;
            ButtonX8.Tooltip = "Recargar dataset";
            ButtonX8.Click += new System.EventHandler(ButtonX8_Click);
            // 
            // WarningBox2
            // 
            WarningBox2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            WarningBox2.CloseButtonVisible = false;
            WarningBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            WarningBox2.ForeColor = System.Drawing.Color.Black;
            WarningBox2.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox2.Image")));
            WarningBox2.Location = new System.Drawing.Point(7, 563);
            WarningBox2.Name = "WarningBox2";
            WarningBox2.OptionsButtonVisible = false;
            WarningBox2.Size = new System.Drawing.Size(166, 101);
            WarningBox2.TabIndex = 49;
            WarningBox2.Text = "COM_CATEGORIAS_LISTA_MOSTRARA_PRODUCTOS";
            WarningBox2.WordWrap = true;
            // 
            // WarningBox1
            // 
            WarningBox1.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            WarningBox1.CloseButtonVisible = false;
            WarningBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            WarningBox1.ForeColor = System.Drawing.Color.Black;
            WarningBox1.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox1.Image")));
            WarningBox1.Location = new System.Drawing.Point(7, 95);
            WarningBox1.Name = "WarningBox1";
            WarningBox1.OptionsButtonVisible = false;
            WarningBox1.Size = new System.Drawing.Size(502, 61);
            WarningBox1.TabIndex = 48;
            WarningBox1.Text = "COM_BUSCAR_PRODUCTOS_INTRODUCE_LETRAS";
            WarningBox1.WordWrap = true;
            // 
            // TreeView1
            // 
            TreeView1.AllowDrop = true;
            TreeView1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            TreeView1.Font = new System.Drawing.Font("Tahoma", 9F);
            TreeView1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            TreeView1.HideSelection = false;
            TreeView1.Location = new System.Drawing.Point(7, 162);
            TreeView1.Name = "TreeView1";
            TreeView1.Size = new System.Drawing.Size(166, 392);
            TreeView1.TabIndex = 47;
            TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TreeView1_AfterSelect);
            // 
            // dest_form
            // 
            dest_form.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dest_form.Location = new System.Drawing.Point(12, 638);
            dest_form.Name = "dest_form";
            dest_form.Size = new System.Drawing.Size(87, 25);
            dest_form.TabIndex = 25;
            dest_form.Text = "LabelX2";
            dest_form.Visible = false;
            // 
            // ButtonX2
            // 
            ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX2.Image")));
            ButtonX2.Location = new System.Drawing.Point(983, 14);
            ButtonX2.Name = "ButtonX2";
            ButtonX2.Size = new System.Drawing.Size(22, 21);
            ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonX2.TabIndex = 1;
            ButtonX2.Click += new System.EventHandler(ButtonX2_Click);
            // 
            // TextBoxX1
            // 
            TextBoxX1.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            TextBoxX1.Border.Class = "TextBoxBorder";
            TextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            TextBoxX1.DisabledBackColor = System.Drawing.Color.White;
            TextBoxX1.ForeColor = System.Drawing.Color.Black;
            TextBoxX1.Location = new System.Drawing.Point(151, 14);
            TextBoxX1.Name = "TextBoxX1";
            TextBoxX1.Size = new System.Drawing.Size(768, 20);
            TextBoxX1.TabIndex = 0;
            TextBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxX1_KeyDown);
            // 
            // LabelX1
            // 
            LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelX1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            LabelX1.Location = new System.Drawing.Point(12, 13);
            LabelX1.Name = "LabelX1";
            LabelX1.Size = new System.Drawing.Size(133, 20);
            LabelX1.TabIndex = 18;
            LabelX1.Text = "CLI_INTRODUCE_DATO";
            // 
            // SuperTabControl1
            // 
            SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            SuperTabControl1.ControlBox.CloseBox.Name = "";
            SuperTabControl1.ControlBox.MenuBox.Name = "";
            SuperTabControl1.ControlBox.Name = "";
            SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            SuperTabControl1.ControlBox.MenuBox,
            SuperTabControl1.ControlBox.CloseBox});
            SuperTabControl1.Controls.Add(SuperTabControlPanel1);
            SuperTabControl1.Controls.Add(SuperTabControlPanel2);
            SuperTabControl1.Controls.Add(fecha_actual);
            SuperTabControl1.Controls.Add(fecha_hasta);
            SuperTabControl1.Controls.Add(fecha_desde);
            SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            SuperTabControl1.Location = new System.Drawing.Point(179, 162);
            SuperTabControl1.Name = "SuperTabControl1";
            SuperTabControl1.ReorderTabsEnabled = true;
            SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            SuperTabControl1.SelectedTabIndex = 1;
            SuperTabControl1.Size = new System.Drawing.Size(835, 501);
            SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SuperTabControl1.TabIndex = 57;
            SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            SuperTabItem1,
            SuperTabItem2});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            SuperTabControl1.TabStripColor = superTabColorTable1;
            SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            SuperTabControlPanel1.Controls.Add(spgPrecios);
            SuperTabControlPanel1.Controls.Add(spgStock);
            SuperTabControlPanel1.Controls.Add(SuperGridControl6);
            SuperTabControlPanel1.Controls.Add(ToolStrip2);
            SuperTabControlPanel1.Controls.Add(spgStockAvanzado);
            SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            SuperTabControlPanel1.Size = new System.Drawing.Size(835, 467);
            SuperTabControlPanel1.TabIndex = 47;
            SuperTabControlPanel1.TabItem = SuperTabItem1;
            SuperTabControlPanel1.Visible = false;
            // 
            // spgPrecios
            // 
            spgPrecios.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            spgPrecios.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            spgPrecios.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            spgPrecios.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            spgPrecios.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            spgPrecios.ForeColor = System.Drawing.Color.Black;
            spgPrecios.Location = new System.Drawing.Point(0, 354);
            spgPrecios.Name = "spgPrecios";
            spgPrecios.PrimaryGrid.Caption.Text = "COM_INFORMACION_DE_PRECIOS";
            spgPrecios.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            spgPrecios.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            spgPrecios.PrimaryGrid.MultiSelect = false;
            spgPrecios.PrimaryGrid.ReadOnly = true;
            spgPrecios.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            spgPrecios.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.PanelControlled;
            spgPrecios.PrimaryGrid.UseAlternateRowStyle = true;
            spgPrecios.Size = new System.Drawing.Size(835, 114);
            spgPrecios.TabIndex = 57;
            spgPrecios.Text = "superGridControl4";
            // 
            // spgStock
            // 
            spgStock.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            spgStock.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStock.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStock.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStock.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            spgStock.ForeColor = System.Drawing.Color.Black;
            spgStock.Location = new System.Drawing.Point(0, 216);
            spgStock.Name = "spgStock";
            spgStock.PrimaryGrid.Caption.Text = "COM_INFORMACION_STOCK_EN_ALMACEN";
            spgStock.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            spgStock.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            spgStock.PrimaryGrid.MultiSelect = false;
            spgStock.PrimaryGrid.ReadOnly = true;
            spgStock.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            spgStock.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.PanelControlled;
            spgStock.PrimaryGrid.UseAlternateRowStyle = true;
            spgStock.Size = new System.Drawing.Size(555, 141);
            spgStock.TabIndex = 56;
            spgStock.Text = "SuperGridControl1";
            // 
            // SuperGridControl6
            // 
            SuperGridControl6.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            SuperGridControl6.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            SuperGridControl6.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            SuperGridControl6.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            SuperGridControl6.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            SuperGridControl6.Dock = System.Windows.Forms.DockStyle.Top;
            SuperGridControl6.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            SuperGridControl6.ForeColor = System.Drawing.Color.Black;
            SuperGridControl6.Location = new System.Drawing.Point(0, 24);
            SuperGridControl6.Name = "SuperGridControl6";
            SuperGridControl6.PrimaryGrid.Columns.Add(id_product);
            SuperGridControl6.PrimaryGrid.Columns.Add(id_product_attribute);
            SuperGridControl6.PrimaryGrid.Columns.Add(product_name);
            SuperGridControl6.PrimaryGrid.Columns.Add(product_combination);
            SuperGridControl6.PrimaryGrid.Columns.Add(gridColumn1);
            SuperGridControl6.PrimaryGrid.Columns.Add(gridColumn2);
            SuperGridControl6.PrimaryGrid.Columns.Add(ref_principal);
            SuperGridControl6.PrimaryGrid.FrozenColumnCount = 4;
            SuperGridControl6.PrimaryGrid.ReadOnly = true;
            SuperGridControl6.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            SuperGridControl6.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.PanelControlled;
            SuperGridControl6.PrimaryGrid.UseAlternateRowStyle = true;
            SuperGridControl6.Size = new System.Drawing.Size(835, 192);
            SuperGridControl6.TabIndex = 53;
            SuperGridControl6.Text = "SuperGridControl6";
            SuperGridControl6.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(SuperGridControl6_RowActivated);
            // 
            // id_product
            // 
            id_product.DataPropertyName = "id_product";
            id_product.FillWeight = 0;
            id_product.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            id_product.HeaderText = "CLI_ID";
            id_product.MinimumWidth = 0;
            id_product.Name = "";
            id_product.ReadOnly = true;
            id_product.Width = 60;
            // 
            // id_product_attribute
            // 
            id_product_attribute.DataPropertyName = "id_product_attribute";
            id_product_attribute.FillWeight = 0;
            id_product_attribute.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            id_product_attribute.HeaderText = "COM_ID_COMB";
            id_product_attribute.MinimumWidth = 0;
            id_product_attribute.Name = "";
            id_product_attribute.ReadOnly = true;
            id_product_attribute.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            id_product_attribute.Width = 60;
            // 
            // product_name
            // 
            product_name.DataPropertyName = "name";
            product_name.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            product_name.HeaderText = "COM_NOMBRE_PRODUCTO";
            product_name.Name = "product_name";
            product_name.ReadOnly = true;
            product_name.Width = 180;
            // 
            // product_combination
            // 
            product_combination.DataPropertyName = "product_combination";
            product_combination.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            product_combination.HeaderText = "CAT_CREAR_COMBINACION";
            product_combination.Name = "product_combination";
            product_combination.ReadOnly = true;
            product_combination.Width = 180;
            // 
            // gridColumn1
            // 
            padding1.Left = 5;
            gridColumn1.CellStyles.Default.Padding = padding1;
            gridColumn1.DataPropertyName = "ean13";
            gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn1.HeaderText = "CLI_CODIGO_BARRAS";
            gridColumn1.Name = "ean13";
            gridColumn1.ReadOnly = true;
            // 
            // gridColumn2
            // 
            padding2.Left = 5;
            gridColumn2.CellStyles.Default.Padding = padding2;
            gridColumn2.DataPropertyName = "reference2";
            gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn2.HeaderText = "CAT_REFERENCIA";
            gridColumn2.Name = "reference";
            gridColumn2.ReadOnly = true;
            // 
            // ref_principal
            // 
            ref_principal.DataPropertyName = "reference";
            ref_principal.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            ref_principal.HeaderText = "COM_REFERENCIA_PRINCIPAL";
            ref_principal.Name = "gridColumn3";
            ref_principal.ReadOnly = true;
            // 
            // ToolStrip2
            // 
            ToolStrip2.AutoSize = false;
            ToolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButton9,
            ToolStripButton10,
            ToolStripButton11,
            ToolStripButton1,
            toolStripSplitButton1,
            ToolStripLabel1,
            ToolStripTextBox2,
            ToolStripButton12,
            tslMultiSelect});
            ToolStrip2.Location = new System.Drawing.Point(0, 0);
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            ToolStrip2.Size = new System.Drawing.Size(835, 24);
            ToolStrip2.Stretch = true;
            ToolStrip2.TabIndex = 55;
            ToolStrip2.Text = "ToolStrip2";
            // 
            // ToolStripButton9
            // 
            ToolStripButton9.AutoSize = false;
            ToolStripButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton9.Image")));
            ToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton9.Name = "ToolStripButton9";
            ToolStripButton9.Size = new System.Drawing.Size(23, 23);
            ToolStripButton9.Text = "Añadir";
            ToolStripButton9.ToolTipText = "Añadir nuevo producto";
            ToolStripButton9.Click += new System.EventHandler(ToolStripButton9_Click);
            // 
            // ToolStripButton10
            // 
            ToolStripButton10.AutoSize = false;
            ToolStripButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton10.Image")));
            ToolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton10.Name = "ToolStripButton10";
            ToolStripButton10.Size = new System.Drawing.Size(23, 23);
            ToolStripButton10.Text = "Editar";
            ToolStripButton10.ToolTipText = "Editar producto seleccionado";
            ToolStripButton10.Click += new System.EventHandler(ToolStripButton10_Click);
            // 
            // ToolStripButton11
            // 
            ToolStripButton11.AutoSize = false;
            ToolStripButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton11.Image")));
            ToolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton11.Name = "ToolStripButton11";
            ToolStripButton11.Size = new System.Drawing.Size(23, 23);
            ToolStripButton11.Text = "Eliminar";
            ToolStripButton11.ToolTipText = "Eliminar producto o productos seleccionados";
            ToolStripButton11.Click += new System.EventHandler(ToolStripButton11_Click);
            // 
            // ToolStripButton1
            // 
            ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton1.Name = "ToolStripButton1";
            ToolStripButton1.Size = new System.Drawing.Size(23, 21);
            ToolStripButton1.Text = "ToolStripButton1";
            ToolStripButton1.ToolTipText = "Cambio rápido de código de barras";
            ToolStripButton1.Click += new System.EventHandler(ToolStripButton1_Click);
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem,
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem,
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem});
            toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new System.Drawing.Size(32, 21);
            toolStripSplitButton1.Text = "toolStripSplitButton1";
            toolStripSplitButton1.ToolTipText = "Visualización avanzada de stocks";
            // 
            // verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem
            // 
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Name = "verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem";
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Text = "Ver/ocultar sólo stock de las tiendas";
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Click += new System.EventHandler(verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click);
            // 
            // verSóloStockDeTodosLosAlmacenesToolStripMenuItem
            // 
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Name = "verSóloStockDeTodosLosAlmacenesToolStripMenuItem";
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Text = "Ver/ocultar stock de almacenes";
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler(verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click);
            // 
            // ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem
            // 
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Name = "ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem";
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Text = "Desactivar todo";
            ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Click += new System.EventHandler(ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click);
            // 
            // ToolStripLabel1
            // 
            ToolStripLabel1.Name = "ToolStripLabel1";
            ToolStripLabel1.Size = new System.Drawing.Size(201, 21);
            ToolStripLabel1.Text = "COM_BUSCAR_DATO_DENTRO_LISTA";
            // 
            // ToolStripTextBox2
            // 
            ToolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ToolStripTextBox2.Name = "ToolStripTextBox2";
            ToolStripTextBox2.Size = new System.Drawing.Size(230, 24);
            ToolStripTextBox2.ToolTipText = "Para buscar productos, escribe parte de su nombre o referencia y pulsa INTRO\r\n";
            // 
            // ToolStripButton12
            // 
            ToolStripButton12.AutoSize = false;
            ToolStripButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ToolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton12.Image")));
            ToolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton12.Name = "ToolStripButton12";
            ToolStripButton12.Size = new System.Drawing.Size(23, 23);
            ToolStripButton12.Text = "ToolStripButton5";
            ToolStripButton12.ToolTipText = "Buscar Productos en esta lista, haz clic otra vez para buscar la siguiente coincidencia";
            ToolStripButton12.Click += new System.EventHandler(ToolStripButton12_Click);
            // 
            // tslMultiSelect
            // 
            tslMultiSelect.Name = "tslMultiSelect";
            tslMultiSelect.Size = new System.Drawing.Size(272, 15);
            tslMultiSelect.Text = "COM_PUEDE_SELECCIONAR_VARIOS_PRODUCTOS";
            // 
            // spgStockAvanzado
            // 
            spgStockAvanzado.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            spgStockAvanzado.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStockAvanzado.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStockAvanzado.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            spgStockAvanzado.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            spgStockAvanzado.ForeColor = System.Drawing.Color.Black;
            spgStockAvanzado.Location = new System.Drawing.Point(561, 216);
            spgStockAvanzado.Name = "spgStockAvanzado";
            spgStockAvanzado.PrimaryGrid.Caption.Text = "";
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn10);
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn7);
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn8);
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn9);
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn11);
            spgStockAvanzado.PrimaryGrid.Columns.Add(gridColumn12);
            spgStockAvanzado.PrimaryGrid.MultiSelect = false;
            spgStockAvanzado.PrimaryGrid.ReadOnly = true;
            spgStockAvanzado.PrimaryGrid.RowHeaderWidth = 0;
            spgStockAvanzado.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            spgStockAvanzado.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.PanelControlled;
            spgStockAvanzado.PrimaryGrid.UseAlternateRowStyle = true;
            spgStockAvanzado.Size = new System.Drawing.Size(274, 141);
            spgStockAvanzado.TabIndex = 58;
            spgStockAvanzado.Text = "SuperGridControl1";
            // 
            // gridColumn10
            // 
            gridColumn10.DataPropertyName = "id_shop";
            gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn10.Name = "idShop";
            gridColumn10.ReadOnly = true;
            gridColumn10.Visible = false;
            // 
            // gridColumn7
            // 
            gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn7.HeaderText = "EMP_TIENDA";
            gridColumn7.Name = "grdTienda";
            gridColumn7.ReadOnly = true;
            // 
            // gridColumn8
            // 
            gridColumn8.DataPropertyName = "";
            gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn8.HeaderText = "CAT_GESTION_AVANZADA_STOCK";
            gridColumn8.Name = "grdStockAvanzado";
            gridColumn8.ReadOnly = true;
            gridColumn8.Width = 60;
            // 
            // gridColumn9
            // 
            gridColumn9.CellStyles.Default.Image = Resources.config_16;
            gridColumn9.CellStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn9.DefaultNewRowCellValue = " 2";
            gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn9.HeaderText = "C";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.ReadOnly = true;
            gridColumn9.Width = 30;
            // 
            // gridColumn11
            // 
            gridColumn11.DataPropertyName = "id_product";
            gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.ReadOnly = true;
            gridColumn11.Visible = false;
            // 
            // gridColumn12
            // 
            gridColumn12.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn12.Name = "PRINCIPAL_GENERAL_STOCK_EN_ALMACEN";
            gridColumn12.ReadOnly = true;
            gridColumn12.Width = 65;
            // 
            // SuperTabItem1
            // 
            SuperTabItem1.AttachedControl = SuperTabControlPanel1;
            SuperTabItem1.GlobalItem = false;
            SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            SuperTabItem1.TabColor = superTabItemColorTable1;
            SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SuperTabItem1.Text = "COM_PRODUCTOS_VISTA_DESGLOSADO";
            SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // SuperTabControlPanel2
            // 
            SuperTabControlPanel2.Controls.Add(superGridControl1);
            SuperTabControlPanel2.Controls.Add(toolStrip1);
            SuperTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            SuperTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            SuperTabControlPanel2.Name = "SuperTabControlPanel2";
            SuperTabControlPanel2.Size = new System.Drawing.Size(835, 467);
            SuperTabControlPanel2.TabIndex = 0;
            SuperTabControlPanel2.TabItem = SuperTabItem2;
            // 
            // superGridControl1
            // 
            superGridControl1.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background2.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            superGridControl1.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            superGridControl1.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            superGridControl1.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            superGridControl1.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            superGridControl1.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            superGridControl1.ForeColor = System.Drawing.Color.Black;
            superGridControl1.Location = new System.Drawing.Point(0, 24);
            superGridControl1.Name = "superGridControl1";
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn3);
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn4);
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn5);
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn6);
            superGridControl1.PrimaryGrid.FrozenColumnCount = 4;
            superGridControl1.PrimaryGrid.ReadOnly = true;
            superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            superGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.PanelControlled;
            superGridControl1.PrimaryGrid.UseAlternateRowStyle = true;
            superGridControl1.Size = new System.Drawing.Size(835, 443);
            superGridControl1.TabIndex = 56;
            superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn3
            // 
            gridColumn3.DataPropertyName = "id_product";
            gridColumn3.FillWeight = 0;
            gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn3.HeaderText = "CLI_ID";
            gridColumn3.MinimumWidth = 0;
            gridColumn3.Name = "";
            gridColumn3.ReadOnly = true;
            gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            gridColumn4.DataPropertyName = "id_product_attribute";
            gridColumn4.FillWeight = 0;
            gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn4.HeaderText = "COM_ID_COMB";
            gridColumn4.MinimumWidth = 0;
            gridColumn4.Name = "";
            gridColumn4.ReadOnly = true;
            gridColumn4.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            gridColumn5.DataPropertyName = "name";
            gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn5.HeaderText = "COM_NOMBRE_PRODUCTO";
            gridColumn5.Name = "product_name";
            gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            gridColumn6.DataPropertyName = "product_combination";
            gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            gridColumn6.HeaderText = "CAT_CREAR_COMBINACION";
            gridColumn6.Name = "product_combination";
            gridColumn6.Width = 180;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton2,
            toolStripButton3,
            toolStripButton4,
            toolStripButton5,
            toolStripSplitButton2,
            toolStripLabel2,
            toolStripTextBox1,
            toolStripButton6,
            toolStripLabel3});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStrip1.Size = new System.Drawing.Size(835, 24);
            toolStrip1.Stretch = true;
            toolStrip1.TabIndex = 57;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            toolStripButton2.AutoSize = false;
            toolStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 23);
            toolStripButton2.Text = "Añadir";
            toolStripButton2.ToolTipText = "Añadir nuevo producto";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.AutoSize = false;
            toolStripButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 23);
            toolStripButton3.Text = "Editar";
            toolStripButton3.ToolTipText = "Editar producto seleccionado";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            toolStripButton4.AutoSize = false;
            toolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(23, 23);
            toolStripButton4.Text = "Eliminar";
            toolStripButton4.ToolTipText = "Eliminar producto o productos seleccionados";
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(23, 21);
            toolStripButton5.Text = "ToolStripButton1";
            toolStripButton5.ToolTipText = "Cambio rápido de código de barras";
            toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
            // 
            // toolStripSplitButton2
            // 
            toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem2,
            toolStripMenuItem3});
            toolStripSplitButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton2.Image")));
            toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton2.Name = "toolStripSplitButton2";
            toolStripSplitButton2.Size = new System.Drawing.Size(32, 21);
            toolStripSplitButton2.Text = "toolStripSplitButton1";
            toolStripSplitButton2.ToolTipText = "Visualización avanzada de stocks";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
            toolStripMenuItem1.Text = "Ver/ocultar sólo stock de las tiendas";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(262, 22);
            toolStripMenuItem2.Text = "Ver/ocultar stock de almacenes";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(262, 22);
            toolStripMenuItem3.Text = "Desactivar todo";
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(201, 21);
            toolStripLabel2.Text = "COM_BUSCAR_DATO_DENTRO_LISTA";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(230, 24);
            toolStripTextBox1.ToolTipText = "Para buscar productos, escribe parte de su nombre o referencia y pulsa INTRO\r\n";
            // 
            // toolStripButton6
            // 
            toolStripButton6.AutoSize = false;
            toolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new System.Drawing.Size(23, 23);
            toolStripButton6.Text = "ToolStripButton5";
            toolStripButton6.ToolTipText = "Buscar Productos en esta lista, haz clic otra vez para buscar la siguiente coincidencia";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(272, 15);
            toolStripLabel3.Text = "COM_PUEDE_SELECCIONAR_VARIOS_PRODUCTOS";
            // 
            // SuperTabItem2
            // 
            SuperTabItem2.AttachedControl = SuperTabControlPanel2;
            SuperTabItem2.GlobalItem = false;
            SuperTabItem2.Name = "SuperTabItem2";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable5;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            SuperTabItem2.TabColor = superTabItemColorTable2;
            SuperTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SuperTabItem2.Text = "COM_PRODUCTOS_VISTA_GENERAL";
            SuperTabItem2.Tooltip = "En esta pestaña se mostrarán sólo combinaciones que coincidan con una referencia o código de barras introducido";
            // 
            // fecha_hasta
            // 
            fecha_hasta.Location = new System.Drawing.Point(142, 207);
            fecha_hasta.Name = "fecha_hasta";
            fecha_hasta.Size = new System.Drawing.Size(199, 20);
            fecha_hasta.TabIndex = 45;
            fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            fecha_desde.Location = new System.Drawing.Point(142, 181);
            fecha_desde.Name = "fecha_desde";
            fecha_desde.Size = new System.Drawing.Size(199, 20);
            fecha_desde.TabIndex = 44;
            fecha_desde.Visible = false;
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new System.Drawing.Point(0, 0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new System.Drawing.Size(1014, 24);
            mshFormulario.TabIndex = 61;
            // 
            // frmBuscadorProductosNuevo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            ClientSize = new System.Drawing.Size(1024, 755);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmBuscadorProductosNuevo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "COM_BUSCADOR_INCREMENTAL_PRODUCTOS";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmBuscadorProductos_FormClosing);
            Load += new System.EventHandler(frmModalCrearPais_Load);
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SuperTabControl1)).EndInit();
            SuperTabControl1.ResumeLayout(false);
            SuperTabControlPanel1.ResumeLayout(false);
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            SuperTabControlPanel2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
