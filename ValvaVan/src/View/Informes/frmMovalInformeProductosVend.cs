/*
 * Builds a sales report of sold products from user-chosen filters and sends it to a Stimulsoft
 * report for preview, printing or file export. The filters are a date range, a shop, order states,
 * code, barcode, name, supplier and manufacturer ranges, checked categories, attributes and
 * features, and picked products and customers. carga_Productos_Nuevo turns the control state into
 * one MySQL query string and runs it through Tools. When chbSold is unchecked it appends rows for
 * products and combinations with no sales. generarInforme calls that builder first, since the
 * builder also sets the shared `order` field that goes into the report's "Orden" table. The picker
 * buttons keep filtroProductos and filtroClientes filled between runs, and the recursive tree
 * walks fill strCategorias and listaCaracteristicasAux, which each build resets before use.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Pedidos;
using ValvaVan.View.Tpv;
using ValvaVan.View.Generics;
using ValvaVan.ViewModel;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Informes
{
    /// <summary>
    /// The form holds every filter control plus the query fragments and filter strings that the
    /// builders and generarInforme share. Its lifetime order is: the constructor binds shops and
    /// order states, Load fills the trees and the design list, and the buttons then build and run
    /// the query on demand.
    /// </summary>
    public class frmMovalInformeProductosVend : FormBase
    {
        //Manejador de XML.
        private CXml obXml;

        /// <summary>
        /// Replaced by a new empty list each time carga_Productos_Nuevo rebuilds the feature
        /// filter.
        /// </summary>
        private List<string> listaPadresDeNodos;
        /// <summary>
        /// Collects one "featureId_valueId" entry, such as "3_12", for each checked feature value
        /// that obtenerdescendientes reaches. Its Count becomes the HAVING target that makes a
        /// product match every selected pair.
        /// </summary>
        private List<string> listaCaracteristicasAux = new List<string>();
        private CAlmacenes obAlmacenes;
        private CMultitienda obMultitienda;
        private CCategorias obCategorias;
        /// <summary>
        /// Accumulator that recursividad appends to, as comma-terminated category tags. Callers
        /// must reset it to "" before a walk, or tags from an earlier run would leak into the IN
        /// list.
        /// </summary>
        private string strCategorias;
        /// <summary>
        /// Quoted, comma-joined feature pairs ready for a SQL IN list, for example "'3_12','5_7'".
        /// It is set to "" when no feature value is checked, and that empty value makes the FROM
        /// clause skip the feature join.
        /// </summary>
        private string listaCaracteristicas;

        private IContainer components = null;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Button btnCancelar;
        private Panel pnlBotones;
        private Button btnVistaPrevia;
        private Button btnImprimir;
        private RadioButton rdDirectoImpresora;
        private Label lblTipoSalida;
        private ComboBox cmbTipoArchivo;
        private Button btnBuscarCarpeta;
        private Panel pnlOpciones;
        private Label label1;
        private TextBox txtNombreArchivo;
        private RadioButton rdArchivo;
        private RadioButton rdImpresoraSeleccion;
        private FolderBrowserDialog fbdSeleccionarCarpeta;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal DateTimePicker fecha_actual;
        internal DateTimePicker fecha_hasta;
        internal DateTimePicker fecha_desde;
        private RadioButton rdUPC;
        private RadioButton rdReferencia;
        private RadioButton rdNombre;
        private RadioButton rdCodigoBarras;
        private ComboBox cmbTiendaSeleccionada;
        private Label label4;
        private Label label2;
        private Button btnBarraHasta;
        private Button btnBarraDesde;
        private Label label6;
        private Label label5;
        private Label label7;
        private Panel panel2;
        private Button btnFabricHasta;
        private Button btnFabricDesde;
        private DevComponents.Editors.IntegerInput intFabricHasta;
        private Label label9;
        private DevComponents.Editors.IntegerInput intFabricDesde;
        private Label label10;
        private Button btnProveeHasta;
        private Button btnProveeDesde;
        private DevComponents.Editors.IntegerInput intProveedorHasta;
        private Label label22;
        private DevComponents.Editors.IntegerInput intProveedorDesde;
        private Label label24;
        private TextBox txtNombreHasta;
        private TextBox txtNombreDesde;
        private Button btnNombreHasta;
        private Button btnNombreDesde;
        private Label label8;
        private TextBox txtBarraHasta;
        private TextBox txtBarraDesde;
        private Button btnCodigosHasta;
        private Button btnCodigosDesde;
        private DevComponents.Editors.IntegerInput intCodigosHasta;
        private Label label12;
        private DevComponents.Editors.IntegerInput intCodigosDesde;
        private Label lbl;
        private RadioButton rdCodigo;
        private ComboBox cmbImpresoras;
        private Panel panel3;
        private RadioButton rdSinAgrupar;
        private Label label13;
        private RadioButton rdCategoria;
        private RadioButton rdFabricante;
        private RadioButton rdProveedor;
        private DateTimePicker dtHasta;
        private DateTimePicker dtDesde;
        private Label label3;
        private Label label11;
        private CheckBox chkDefaultCategory;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabCategoria;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private Button btnNingunAtributo;
        private Button btnTodosAtributos;
        private Label label27;
        private TreeView trv_attributes;
        private DevComponents.DotNetBar.SuperTabItem tabAtributo;
        private Button btnNingunaCategoría;
        private Button btnTodasCategorias;
        private Label lblFiltroCategorias;
        private TreeView trvCategorias;
        private CheckedListBox chklistbox_estados;
        private Button btnNingunEstado;
        private Button btnTodosEstados;
        private Label label14;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabExtras;
        private CheckBox chkAgruparMeses;
        private ListBox lstboxProductos;
        private Button btnLimpiarFiltroPorductos;
        private Label lblTituloProductosFiltrados;
        private Button btnFiltraProductos;
        private ListBox lstboxClientes;
        private Button btnLimpiarFiltroClientes;
        private Label label15;
        private Button btnFiltraClientes;
        private RadioButton rdCantidad;
        private CheckBox chbExpandAll;
        private CheckBox chbSort;
        private CheckBox chbSold;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private Button button1;
        private Button button2;
        private Label label16;
        private TreeView trvCaracteristicas;
        private DevComponents.DotNetBar.SuperTabItem tabCaracteristica;
        private CheckBox chkSortAtrribute;
        private CheckBox chkExpandAttribute;
        private CheckBox chkSortCaracteristica;
        private CheckBox chkExpandCaracteristica;
        private CheckBox chkTodasDevoluciones;
        private ComboBox cmbDisenio;
        private Label label17;

        /// <summary>
        /// Loads feature names per language for the feature tree.
        /// </summary>
        private ps_feature_langDAO obFeatureLangDAO = new ps_feature_langDAO();
        /// <summary>
        /// Loads the values of each feature for the child nodes of the feature tree.
        /// </summary>
        private ps_feature_value_langDAO obFeatureValueLangDAO = new ps_feature_value_langDAO();
        private ps_productDAO controller = new ps_productDAO();
        private CValoresAtributos obValoresAtributos = new CValoresAtributos();
        private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        private CAtributos obAtributos = new CAtributos();
        /// <summary>
        /// Language id from settings. It is inserted unquoted into the category_lang and
        /// product_lang joins.
        /// </summary>
        private string id_lang = Settings.Default.strIdLang;
        private string id_warehouse = "";
        /// <summary>
        /// Current shop id. It starts as "", so the SelectedIndexChanged event raised while the
        /// constructor binds the shop combo is ignored by the guard in
        /// cmbTiendaSeleccionada_SelectedIndexChanged. The guard only acts once this has been set
        /// on the following lines.
        /// </summary>
        private string id_shop = "";
        private string default_country_id = Settings.Default.strIdCountry;
        /// <summary>
        /// Table name prefix. It is placed in front of every table name in the generated SQL, so a
        /// wrong setting breaks every query.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// WHERE clause from the last carga_Productos_Nuevo run. It is rebuilt on every run, so
        /// nothing is kept from an earlier run.
        /// </summary>
        private string consultaBase = "";
        private string filtros = "";
        /// <summary>
        /// Sort column name picked from the ordering radios. The query builders write it and
        /// generarInforme passes it to the report. It stays "" if no ordering radio is checked.
        /// </summary>
        private string order = "";
        private string filtroStock = "";
        /// <summary>
        /// Picked products as "productId:combinationId" pairs separated by commas, for example
        /// "12:0,15:3". The query builders split on ',' and then on ':', so every entry needs both
        /// parts.
        /// </summary>
        private string filtroProductos = "";
        /// <summary>
        /// Picked customer ids separated by commas, for example "5,9". Each id becomes an
        /// id_customer equality joined with OR.
        /// </summary>
        private string filtroClientes = "";
        /// <summary>
        /// Display names that run parallel to filtroProductos. The list is rebound to
        /// lstboxProductos after each pick and replaced by a new list when the filter is cleared.
        /// </summary>
        private List<string> nombreProductos = new List<string>();
        private List<string> nombreClientes = new List<string>();

        /// <summary>
        /// Setup order matters here. The controls must exist before styling and translation, and
        /// id_shop must be read only after the shop combo has a bound selection.
        /// </summary>
        public frmMovalInformeProductosVend()
        {
            //Inicializamos los componentes.
            InitializeComponent();

            //Establecemos las propiedades del formulario.
            DoubleBuffered = true;

            //Creamos el manejador de XML.
            obXml = new CXml();

            // Applies template colours and fonts before translation. Any failure is reported in a
            // message box and construction continues.
            cargarPlantilla();

            //Traducimos el formulario.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.UserInterface);

            // Sets the title bar text from a translation key, because the designer text of lblForm
            // is not covered by the key on the form itself.
            mshFormulario.lblForm.Text = this.PerformTranslate("COM_INFORMES_VENTAS");
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();

            // Binding the shop summary requires at least one row, or SelectedIndex = 0 throws. The
            // value member id_shop is the key that later goes into every shop filter of the query.
            cmbTiendaSeleccionada.DataSource = obMultitienda.cargarResumen();
            cmbTiendaSeleccionada.ValueMember = "id_shop";
            cmbTiendaSeleccionada.DisplayMember = "name";
            cmbTiendaSeleccionada.SelectedIndex = 0;
            // This runs only after the index is set, so id_shop leaves "" here and from now on
            // lets shop changes reload the category tree.
            id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();

            // Adds whole ps_estadosDTO objects rather than strings, all unchecked. The query
            // builders cast CheckedItems back to this type to read id_order_state.
            foreach (ps_estadosDTO estado in objEstadosPedidos.cargarMasTodos2())
            {
                chklistbox_estados.Items.Add(estado, false);
            }

            chklistbox_estados.DisplayMember = "Name";

            #region valores por defecto

            // The lower bounds start at 0 and the designer gives the upper bounds 999999999, so by
            // default every code, supplier and manufacturer id falls inside the BETWEEN ranges.
            intCodigosDesde.Value = 0;
            intProveedorDesde.Value = 0;
            intFabricDesde.Value = 0;

            // The default period runs from one month before today to today. The query later widens
            // it to cover both days completely.
            dtDesde.Value = DateTime.Today.AddMonths(-1);
            dtHasta.Value = DateTime.Today;
            #endregion
        }

        #region Funciones Locales

        /// <summary>
        /// Styles the window from an XML template. Each getElemento call picks a section, and the
        /// getColor, getPropiedad and getPropiedadNumerica calls that follow read from that
        /// section. The order of calls therefore decides which values each control gets.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //Establecemos el documento a consultar.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Establecemos las propiedades de la ventana.
                obXml.getElemento("formulario");

                // The window colour comes from the "formulario" section, while the icon comes from
                // embedded resources whatever the template says.
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();              

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The "label" section styles the header label, the category filter label, the
                // category tree and both category select buttons with the same font, size and
                // colours.
                obXml.getElemento("label");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
                lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");
                trvCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvCategorias.ForeColor = obXml.getColor("ForeColor");

                btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");

                btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                // Only the cancel button takes the "button" section. The other buttons keep their
                // designer styling.
                obXml.getElemento("button");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");


                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception exc)
            {
                // A missing or malformed template only shows its message. The controls styled
                // before the failure keep the new look and the rest keep their designer values.
                MessageBox.Show(exc.Message);
            }
        }

        #endregion
        /// <summary>
        /// Runs after the constructor, once the handle exists. It resets both combos, builds the
        /// category tree for id_shop, fills the design list, builds the attribute and feature trees
        /// and lists the installed printers. Setting cmbTipoArchivo to 0 raises its handler, which
        /// clears the file name box.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            cmbTiendaSeleccionada.SelectedIndex = 0;
            cmbTipoArchivo.SelectedIndex = 0;
            cargarCategorias();
            // Replaces the designer's item list with the two design entries. generarInforme
            // chooses the template from their indexes, 0 and 1.
            rellenaCmbDisenio();
            generarAtributosYValores();
            generarCaracteristicasYValores();
            // Printer names are listed as plain strings. btnImprimir_Click passes the selected
            // text as the printer name.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(printer);
            }
        }

        /// <summary>
        /// Sets every node at every depth to the same checked state. On trees wired to
        /// trv_AfterCheck, each assignment also raises that handler, which sets the children too,
        /// so children may be set more than once with the same value.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
        {
            foreach (TreeNode treeNode in tncNodos)
            {
                treeNode.Checked = blEstado;
                if (treeNode.Nodes != null && treeNode.Nodes.Count > 0)
                {
                    estadoNodos(treeNode.Nodes, blEstado);
                }
            }
        }

        /// <summary>
        /// Loads the category tree for the current shop unsorted, then collapses the children of
        /// the first root so the tree opens with only the upper levels visible.
        /// </summary>
        private void cargarCategorias()
        {
            obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop ,false);
            collapseTreeView(trvCategorias, true);
        }

        /// <summary>
        /// Wired to the cancel button. It closes the form without running any query.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a default export path from the chosen folder plus "\mi_informe" and an extension
        /// that matches the file type index. The indexes follow the cmbTipoArchivo items PDF,
        /// Excel, HTML, OpenOffice and JPG. For example, folder C:\out with index 1 gives
        /// "C:\out\mi_informe.xlsx". An index outside 0–4 leaves the name without an extension.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";
            if (cmbTipoArchivo.SelectedIndex == 0)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf";
            }
            else if (cmbTipoArchivo.SelectedIndex == 1)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx";
            }
            else if (cmbTipoArchivo.SelectedIndex == 2)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".html";
            }
            else if (cmbTipoArchivo.SelectedIndex == 3)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods";
            }
            else if (cmbTipoArchivo.SelectedIndex == 4)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg";
            }
        }

        /// <summary>
        /// Preview means not printing and no file name, so generarInforme shows the rendered report
        /// on screen.
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme(false);
        }

        /// <summary>
        /// Returns one SQL fragment chosen by tipo, with every table alias suffixed by the shop id
        /// so that several shops can be joined side by side. For example, shop "2" with
        /// "left_join_tax" gives " LEFT JOIN &lt;prefix&gt;tax t2 ON (t2.id_tax = tr2.id_tax)". An
        /// unknown tipo returns "".
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo)
        {
            string builder = "";
            string shop_id = id_shops;
            switch (tipo)
            {
                case "stock_available":
                    // Missing stock rows come out as 0 in a column named Stock_total.
                    builder += "IFNULL(s" + shop_id + ".quantity, 0) as `Stock_total`,";
                    break;
                case "left_join_product":
                    builder += " INNER JOIN " + ps_ + "product_shop ps" + shop_id + " ON (ps" + shop_id + ".id_product = p.id_product) and ps" + shop_id + ".id_shop = " + shop_id;
                    break;
                case "left_join_product_attribute":
                    // IFNULL maps a product without combinations to combination 0, matching how
                    // stock rows key simple products.
                    builder += " LEFT JOIN " + ps_ + "product_attribute_shop pas" + shop_id + " ON IFNULL(pa.id_product_attribute, 0) = pas" + shop_id + ".id_product_attribute and pas" + shop_id + ".id_shop = " + shop_id;
                    break;
                case "left_join_stock_available":
                    builder += " LEFT JOIN " + ps_ + "stock_available s" + shop_id + " ON(p.id_product = s" + shop_id + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + shop_id + ".id_product_attribute and s" + shop_id + ".id_shop = " + shop_id;
                    break;
                case "left_join_tax_rule":
                    // Limits tax rules to the configured country and to id_state 0, so each shop
                    // alias gets at most the country-wide rule rows.
                    builder += " LEFT JOIN " + ps_ + "tax_rule tr" + shop_id + " ON (tr" + shop_id + ".id_tax_rules_group = ps" + shop_id + ".id_tax_rules_group) and ps" + shop_id + ".id_shop = " + shop_id + " AND tr" + shop_id + ".id_country = " + Settings.Default.strIdCountry + " and tr" + shop_id + ".id_state = 0";
                    break;
                case "left_join_tax":
                    builder += " LEFT JOIN " + ps_ + "tax t" + shop_id + " ON (t" + shop_id + ".id_tax = tr" + shop_id + ".id_tax)";
                    break;
                case "left_join_specific_price":
                    // id_product_attribute IN (0, pac...) and id_shop IN (0, shop) also match
                    // prices stored for all combinations or all shops. This fragment refers to a
                    // pac alias that the surrounding query must provide.
                    builder += "LEFT JOIN " + ps_ + "specific_price sp" + shop_id + " ON (sp" + shop_id + ".id_product = p.id_product AND sp" + shop_id + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + shop_id + ".id_shop IN (0," + shop_id + "))";
                    break;
            }
            return builder;
        }

        /// <summary>
        /// Works like the shop builder but keys aliases on a warehouse id. Both tipo checks are
        /// separate ifs, so each call returns only the fragment whose name matches, or ""
        /// otherwise.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse, string tipo)
        {
            string builder = "";
            string shop_id = id_warehouse;
            if (tipo == "stock_warehouse")
            {
                // The subquery adds up physical quantity for the product in that warehouse. LIMIT
                // 1 applies to the single aggregated row, so it yields one value or NULL.
                builder += "(SELECT SUM(st" + shop_id + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + shop_id + " where st" + shop_id + ".id_product = p.id_product and st" + shop_id + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + shop_id + ".id_warehouse = " + shop_id + " LIMIT 1) as `Stock_almacenado`,";
            }
            if (tipo == "left_join_stock_warehouses")
            {
                builder += " LEFT JOIN " + ps_ + "stock st" + shop_id + " ON(p.id_product = st" + shop_id + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + shop_id + ".id_product_attribute and st" + shop_id + ".id_warehouse = " + shop_id;
            }
            return builder;
        }

        /// <summary>
        /// Depth-first collector. A checked node is taken only when descendientes is false: its Tag
        /// is appended with a trailing comma, "parentTag_tag" is added to listaCaracteristicasAux,
        /// and the walk stops there. Otherwise the walk goes into the children with descendientes
        /// false. Callers pass true for roots, so group nodes are never taken and a taken node
        /// always has a Parent. For example, a group tagged 4 with checked values 10 and 11 gives
        /// "10,11," and the entries "4_10" and "4_11".
        /// </summary>
        string obtenerdescendientes(TreeNode treeNode,string resultado, bool descendientes)
        {
            if (treeNode.Checked && !descendientes)
            {
                resultado = resultado + treeNode.Tag + ",";
                listaCaracteristicasAux.Add(treeNode.Parent.Tag.ToString() + "_" + treeNode.Tag);
            }
            else
            {
                foreach (TreeNode agrSeleccionada in treeNode.Nodes)
                {
                    resultado = obtenerdescendientes(agrSeleccionada, resultado, false);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Reads only top-level nodes and uses each node's Name, not its Tag. The trailing comma is
        /// kept, so "2,5," would come back for two checked roots.
        /// </summary>
        private string obtenerEstadosSeleccionados(TreeView treeNode)
        {
            string resultado = "";
            foreach (TreeNode agrSeleccionada in treeNode.Nodes)
            {
                if (agrSeleccionada.Checked)
                {
                    resultado = resultado + agrSeleccionada.Name + ",";
                }
            }
            return resultado;
        }

        /// <summary>
        /// Runs the collector over every root and trims the last comma, so checked values 10 and 11
        /// under any groups give "10,11". With nothing checked it gives "", which callers treat as
        /// no filter.
        /// </summary>
        private string obtenerSeleccionados(TreeView treeView,bool descendientes = false)
        {
            string resultado = "";
            foreach (TreeNode treeNode in treeView.Nodes)
            {
                resultado = obtenerdescendientes(treeNode, resultado,descendientes);
            }
            resultado = resultado.TrimEnd(',');
            return resultado;
        }

        /// <summary>
        /// Unlike obtenerdescendientes, this visits every node and takes checked parents as well as
        /// their checked children. With AfterCheck cascading, checking a parent category therefore
        /// adds the parent and all its descendants.
        /// </summary>
        private void recursividad(TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                strCategorias = strCategorias + treeNode.Tag + ",";
            }
            foreach (TreeNode hijo in treeNode.Nodes)
            {
                recursividad(hijo);
            }
        }
        /// <summary>
        /// Appends to strCategorias and never clears it. Callers reset the field first and strip
        /// the trailing comma afterwards.
        /// </summary>
        private void categoriasSeleccionadas(TreeView treeView)
        {
            foreach (TreeNode treeNode in treeView.Nodes)
            {
                recursividad(treeNode);
            }
        }

        /// <summary>
        /// Builds and runs the main sales query. It escapes the text ranges, resolves the stock
        /// key, gathers the category, state, customer, attribute, feature and product filters, and
        /// assembles the select, from, where and group parts. It then wraps them in a regrouping
        /// query and a final projection. With chbSold unchecked it runs two more queries for unsold
        /// items and appends their rows. It also sets the `order` field. Query errors are shown and
        /// give a partial or empty list.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos_Nuevo(bool todasDevoluciones = false)
        {
            #region valores
            // "aaa" and "zzz" are the placeholders used by the designer and the picker buttons. An
            // empty or placeholder lower bound becomes "", the lowest string, and an empty or
            // placeholder upper bound becomes a long run of 'Z', so BETWEEN covers everything.
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of each quote is not doubled again.
            string barraDesde = txtBarraDesde.Text == "" || txtBarraDesde.Text == "aaa" ? "" : txtBarraDesde.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            string barraHasta = txtBarraHasta.Text == "" || txtBarraHasta.Text == "zzz" ? "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ" : txtBarraHasta.Text.Replace(@"\", @"\\").Replace("'", @"\'"); ;
            string nombreDesde = txtNombreDesde.Text == "" || txtNombreDesde.Text == "aaa" ? "" : txtNombreDesde.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            string nombreHasta = txtNombreHasta.Text == "" || txtNombreHasta.Text == "zzz" ? "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ" : txtNombreHasta.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            // Inverts the checkbox: sold is true when chbSold is unchecked, and that is when the
            // unsold product queries are added.
            bool sold = !chbSold.Checked;
            string codigosDesde = intCodigosDesde.Value.ToString();
            string codigosHasta = intCodigosHasta.Value.ToString();
            string proveeDesde = intProveedorDesde.Value.ToString();
            string proveeHasta = intProveedorHasta.Value.ToString();
            string fabricDesde = intFabricDesde.Value.ToString();
            string fabricHasta = intFabricHasta.Value.ToString();


            // Both bounds are padded to cover whole days, so picking the same day twice still
            // matches orders from midnight to 23:59:59 on that day.
            string fecha_desde_s = CTime.toMysqlDate(dtDesde.Value) + " 00:00:00";

            string fecha_hasta_s = CTime.toMysqlDate(dtHasta.Value) + " 23:59:59";



            string shopSeleccionada = cmbTiendaSeleccionada.SelectedValue.ToString();
            // Asks which key identifies the selected shop's stock rows. It returns "id_shop_group"
            // and the group id when the group shares stock, otherwise "id_shop" and the shop id.
            // Row [0] supplies the column name and value for every stock_available join below, so
            // the query must return at least one row.
            List<List<string>> daotablaGenerico = Tools.ejecutaConsultaGenericoTablaObject("select IF(share_stock=1,'id_shop_group','id_shop') as tipo, IF(share_stock=1,(sg.id_shop_group), (s.id_shop)) as valor from " +
                Settings.Default.strBDPrefix + "shop as s " +
                "inner join " + Settings.Default.strBDPrefix + "shop_group as sg on(sg.id_shop_group = s.id_shop_group) " +
                "where s.id_shop = " + shopSeleccionada ?? "");

            // Collects checked category tags. "null" is the marker for none checked and means no
            // category condition. For example, checked tags 3 and 8 give "3,8" and the condition
            // "catpr.id_category IN (3,8)".
            strCategorias = "";
            string categorias = "";
            categoriasSeleccionadas(trvCategorias);
            if (strCategorias.Length > 0)
            {
                strCategorias = strCategorias.Substring(0, strCategorias.Length - 1);
            }
            else
            {
                strCategorias = "null";
            }
            // chkDefaultCategory switches the category test from any category link in
            // category_product to the product's default category in product_shop. Each choice
            // needs the matching join added in shopsAndWarehouses3.
            categorias = strCategorias != "null" ? (!chkDefaultCategory.Checked ? " and catpr.id_category IN (" + strCategorias + ") " : " and prs.id_category_default IN (" + strCategorias + ") ") : "";

            // Joins the checked order state ids, such as "2,4". An empty list adds no state
            // condition, so orders in every state are counted.
            var estados = "";
            foreach (ps_estadosDTO estado in chklistbox_estados.CheckedItems)
            {
                estados += estado.id_order_state.ToString()+",";
            }
            estados = estados.TrimEnd(',');
            // This local variable hides the field of the same name. Only this local is put into
            // consultaBase.
            string filtroStock = !string.IsNullOrEmpty(estados) ? "and o.current_state in ( " + estados + " )" : "";
            string productosFiltrados = "";
            // Turns the customer filter into OR'd equalities. For example, "5,9" becomes " AND
            // ((id_customer = '5') OR (id_customer = '9'))". The WHERE clause uses it with the
            // customers of the orders.
            if (filtroClientes != "")
            {
                productosFiltrados = " AND (";
                string[] arSplit = filtroClientes.Split(',');
                for (int w = 0; w < arSplit.Length; w++)
                {
                    if (w != 0)
                    {
                        productosFiltrados = productosFiltrados + " OR ";
                    }
                    productosFiltrados = productosFiltrados + "(id_customer = '" + arSplit[w] + "')";
                }
                productosFiltrados = productosFiltrados + ")";
            }
            #endregion
            #region condición
            // Order lines with product_id '0' skip the code, supplier and manufacturer ranges,
            // because those sit inside the OR group. They are still bound by the barcode, name,
            // category, date, shop, state and customer conditions. Lines whose product name
            // contains "factura" are always left out.
            consultaBase = " WHERE 1 and (pod.product_ean13 BETWEEN '" + barraDesde + "' and '" + barraHasta + "') "
            + " and ("
            + "("
            + " pod.product_id BETWEEN '" + (codigosDesde) + "' and '" + (codigosHasta) + "' "
            + " and pr.id_supplier BETWEEN '" + (proveeDesde) + "' and '" + (proveeHasta) + "' "
                        + " and pr.id_manufacturer BETWEEN '" + (fabricDesde) + "' and '" + (fabricHasta) + "' "
                        + ") or pod.product_id='0') "
            + " and pod.product_name BETWEEN '" + nombreDesde + "' and '" + nombreHasta + "' "
            + " and pod.product_name not LIKE '%factura%' " + categorias + " "
            + " and o.date_add BETWEEN '" + fecha_desde_s + "' and '" + fecha_hasta_s + "' and o.id_shop = " + shopSeleccionada + " " + filtroStock + " " + productosFiltrados ;
            #endregion
            #region cadenas

            string shopsAndWarehouses = "";
            string shopsAndWarehouses2 = "";

            // Real category columns are selected only when grouping by category. Otherwise
            // constants 0 are selected, so rows split by category links look alike and the outer
            // regroup keeps one per product.
            if (!chkDefaultCategory.Checked)
            {
                if (!rdCategoria.Checked)
                {
                    shopsAndWarehouses2 = "0 as id_categoria,  0 as category_name";
                }
                else
                {
                    shopsAndWarehouses2 = "catpr.id_category as id_categoria,  ctl.name as category_name";
                }
            }
            else
            {
                if (!rdCategoria.Checked)
                {
                    shopsAndWarehouses2 = "0 as id_categoria,  0 as category_name";
                }
                else
                {
                    shopsAndWarehouses2 = "prs.id_category_default as id_categoria,  ctl.name as category_name";
                }
            }
            // These aggregate texts are reused inside the margin formulas of the "tiendademo"
            // branch below, so both margins divide the same sums.
            string base2 = "SUM(pod.unit_price_tax_excl*pod.product_quantity) ";
            string coste = "IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0) ";
            // total_vendido adds up quantity per group. pod.product_id and product_attribute_id
            // identify the item, and sa.quantity supplies current stock from the shop or shop
            // group chosen above.
            shopsAndWarehouses = "select distinct pod.product_name, sum(pod.product_quantity) as total_vendido, "
                + "pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference, "
                + "pod.product_upc, IFNULL (pm.name,'No Asignado') as fabricante, "
                + "IFNULL (sup.name,'No Asignado') as proveedor, "
                + "" + shopsAndWarehouses2 + ", "
                + "o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano, "
                + (Properties.Settings.Default.strUrlShop.ToLower().Contains("tiendademo") ? "SUM(pod.unit_price_tax_excl*(pod.product_quantity)) as total_base, IFNULL(Round(SUM(((podt.total_amount) * (100 + rate)) / rate), 2), SUM(pod.total_price_tax_incl)) as total_ventas, " : ("SUM(pod.unit_price_tax_excl*(pod.product_quantity)) as total_base, SUM(pod.total_price_tax_incl - reduction_amount_tax_incl) as total_ventas, "))
                + "IFNULL (SUM(deod.ecotax_unit*pod.product_quantity),0) as total_ecotasa, "
                + "IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0) as total_coste, "
                + (Properties.Settings.Default.strUrlShop.ToLower().Contains("tiendademo") ? "IFNULL (((" + base2 + " - IFNULL (" + coste + ",0)) / " + base2 + "),0)*100 as margen, "
                + "IFNULL (((" + base2 + " - IFNULL (" + coste + ",0)) / IFNULL (" + coste + ",0)),0)*100 as margen_coste, "
                : ("IFNULL (((SUM(pod.unit_price_tax_excl*pod.product_quantity) - IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)) / sum(pod.unit_price_tax_excl*ABS(pod.product_quantity))),0)*100 as margen, "
                + "IFNULL (((SUM(pod.unit_price_tax_excl*pod.product_quantity) - IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)) / IFNULL (sum(pod.original_wholesale_price*ABS(pod.product_quantity)),0)),0)*100 as margen_coste, "))
                + "id_customer, "
                + "IFNULL(sa.quantity, '0') as quantity";
            // With category links, a product joins once per linked category, which is why the
            // GROUP BY below also includes catpr.id_category. With default categories, only the
            // name of the default category is joined.
            string shopsAndWarehouses3 = "";
            if (!chkDefaultCategory.Checked)
            {
                shopsAndWarehouses3 = "left join " + ps_ + "category_product catpr on catpr.id_product = pod.product_id " +
                 "left join " + ps_ + "category_lang ctl on ctl.id_category = catpr.id_category and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + shopSeleccionada + " ";
            }
            else
            {
                shopsAndWarehouses3 = "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + shopSeleccionada + " ";
            }
            string filtroAtributos = "";
            // Holds the ids of checked attribute values, with group roots skipped, for example
            // "10,11". An empty result adds no join.
            filtroAtributos = obtenerSeleccionados(trv_attributes, true);
            #region GENERAMOS STRING CONCAT CARACTERISTICA_VARlOR
            // The feature lists must be reset before the walk, because obtenerdescendientes only
            // appends. The walk's return string is discarded and only the list side effect is
            // used.
            listaPadresDeNodos = new List<string>();
            listaCaracteristicasAux = new List<string>();
            listaCaracteristicas = "'";
            obtenerSeleccionados(trvCaracteristicas, true);
            listaCaracteristicas += string.Join("','", listaCaracteristicasAux);

            listaCaracteristicas += "'";
            if (listaCaracteristicas == "''")
            {
                listaCaracteristicas = "";
            }
            #endregion

            // The INNER JOIN keeps only order lines whose combination contains at least one
            // selected attribute value. Products sold without combinations drop out whenever any
            // attribute is checked.
            string shopsAndWarehouses5 = !string.IsNullOrEmpty(filtroAtributos) ? 
                " INNER JOIN " + ps_ + "product_attribute_combination as ppac on (ppac.id_product_attribute = pod.product_attribute_id and ppac.id_attribute in (" + filtroAtributos + ")) " : "";

            // The FROM clause starts from orders and their lines and joins tax, shop, product,
            // manufacturer, supplier, category, attribute and stock data. The feature derived
            // table keeps products whose matched feature pairs number exactly
            // listaCaracteristicasAux.Count. With '3_12' and '5_7' selected, a product must have
            // both to be kept.
            string shopsAndWarehouses4 = "from " + ps_ + "orders as o " +
             "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) " +
             "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) " +
             "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) " +
             "left join " + ps_ + "product_shop prs on (prs.id_product = pod.product_id AND prs.id_shop = " + shopSeleccionada + ") " +
             "left join " + ps_ + "product pr on (pr.id_product = pod.product_id) " +
             "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer " +
             "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " +
             shopsAndWarehouses3 + " " +
             shopsAndWarehouses5 + " " +
             "left join " + ps_ + "stock_available as sa on(sa.id_product=pod.product_id and sa.id_product_attribute = pod.product_attribute_id and sa." + daotablaGenerico[0][0] + " = " + daotablaGenerico[0][1] + ") " +
             (string.IsNullOrEmpty(listaCaracteristicas) ? " " : string.Format("INNER JOIN (select * from {0}feature_product as fp where concat(id_feature,'_', id_feature_value) in ({1}) group by fp.id_product having count(fp.id_product) ={2}) as fp on(fp.id_product = pod.product_id) ", ps_, listaCaracteristicas, listaCaracteristicasAux.Count)) +
             "left join " + ps_ + "deluxeecotax_order_detail as deod on(pod.id_order_detail=deod.id_order_detail)";
            // Groups by product and combination, by month (mes_ano) when chkAgruparMeses is
            // checked, and by linked category when category links are in use.
            string shopsAndWarehouses6 = "";
            if (!chkDefaultCategory.Checked)
            {
                shopsAndWarehouses6 = " GROUP BY pod.product_id, pod.product_attribute_id" + (chkAgruparMeses.Checked ? ",mes_ano" : "") + ",catpr.id_category";
            }
            else
            {
                shopsAndWarehouses6 = " GROUP BY product_id, product_attribute_id" + (chkAgruparMeses.Checked ? ",mes_ano" : "");
            }
            // Only one radio in the ordering panel can be checked, so `order` ends up as one
            // column name, or "" when none is checked.
            order = "";
            if (rdCodigoBarras.Checked)
            {
                order += "product_ean13";
            }
            else if (rdNombre.Checked)
            {
                order += "product_name";
            }
            else if (rdReferencia.Checked)
            {
                order += "product_reference";
            }
            else if (rdUPC.Checked)
            {
                order += "product_upc";
            }
            else if (rdCodigo.Checked)
            {
                order += "product_id";
            }
            else if (rdCantidad.Checked)
            {
                order += "total_vendido";
            }
            string shopsAndWarehouses2query = "";
            string shopsAndWarehouses3query = "";

            // Unsold rows come from two extra queries whose columns follow the same order and
            // names as the main result, with sales and margins set to 0 and stock taken from
            // stock_available.
            if (sold)
            {
                // Selects products of the selected shop that have no entry in
                // product_attribute_shop and that appear in no order line of the selected shop
                // within the date range.
                shopsAndWarehouses2query = string.Concat("( select distinct pl.name as product_name, 0 as total_vendido, "
                    + "ps.id_product as product_id, "
                    + "0 as product_attribute_id, "
                    + "p.ean13, 0 as product_reference, "
                    + "p.upc as product_upc, "
                    + "IFNULL(m.name, 'No Asignado') as fabricante, "
                    + "s.name as proveedor, "
                    + "p.id_category_default as id_categoria, "
                    + "cl.name as category_name, "
                    + "pl.id_shop, "
                    + "ps.date_add, "
                    + "0 as mes_ano, "
                    + "0 as total_base, "
                    + "0 as total_ventas, "
                    + "0 as total_ecotasa, "
                    + "0 as total_iva, "
                    + "0 as total_coste, "
                    + "0 as margen, "
                    + "0 as margen_coste, "
                    + "sa.quantity as stock, "
                    + "0 as id_customer "
                    + "from " + ps_ + "product_shop as ps "
                    + "left join " + ps_ + "product_lang as pl on(pl.id_product = ps.id_product and id_lang = " + id_lang + " and pl.id_shop = " + shopSeleccionada + ") "
                    + "left join " + ps_ + "product as p on(p.id_product = ps.id_product) "
                    + "left join " + ps_ + "manufacturer as m on(m.id_manufacturer = p.id_manufacturer) "
                    + "left join " + ps_ + "supplier as s on(s.id_supplier = p.id_supplier) "
                    + "left join " + ps_ + "category_lang as cl on(cl.id_category = p.id_category_default and pl.id_lang = cl.id_lang) "
                    + "left join " + ps_ + "stock_available as sa on(sa.id_product = p.id_product and sa." + daotablaGenerico[0][0] + " = " + daotablaGenerico[0][1] + ") ",
                    "where ps.id_shop = ", shopSeleccionada, " ",
                    "and ps.id_product not in (select id_product from ", ps_, "product_attribute_shop) ",
                    "and ps.id_product not in ( select distinct product_id as id_product from ", ps_, "orders as o inner join ", ps_, "order_detail as pod on(pod.id_order = o.id_order) where o.date_add BETWEEN '", fecha_desde_s, "' and '", fecha_hasta_s, "'", "and o.id_shop = ", shopSeleccionada, "))");
                // Selects combinations with a name made of the product name plus "group:value"
                // pairs in attribute group order. This query uses the literal 1 for id_shop and
                // id_lang in its product, attribute and shop conditions.
                shopsAndWarehouses3query = string.Concat("( select "
                + "CONCAT(pl.name, ' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name, ':', al.name)) ORDER BY agl.id_attribute_group SEPARATOR ',')) as product_name, "
                + "0 as total_vendido, "
                + "pas.id_product as product_id, "
                + "pas.id_product_attribute as product_attribute_id, "
                + "pa.ean13, pa.reference as product_reference, "
                + "pa.upc as product_upc, "
                + "0 as fabricante, "
                + "0 as proveedor, "
                + "0 as id_categoria, "   
                 + "0 as category_name, "
                + "1 as id_shop, "
                + "0 as date_add, "
                + "0 as mes_ano, "
                + "0 as total_base, "
                + "0 as total_ventas, "
                + "0 as total_ecotasa, "
                + "0 as total_iva, "
                + "0 as total_coste, "
                + "0 as margen, "
                + "0 as margen_coste, "
                + "sa.quantity as stock, "
                + "0 as id_customer "
                + "from " + ps_ + "product_attribute_shop as pas "
                    + "INNER JOIN " + ps_ + "product_attribute as pa "
                    + "ON(pa.id_product_attribute = pas.id_product_attribute) "
                    + "LEFT JOIN " + ps_ + "stock_available as sa "
                    + "ON(sa.id_product = pa.id_product and sa.id_product_attribute = pa.id_product_attribute and sa." + daotablaGenerico[0][0] + " = " + daotablaGenerico[0][1] + " ) "
                + "LEFT JOIN " + ps_ + "product_lang pl "
                    + "ON(pas.id_product = pl.id_product and pl.id_lang = 1  and pl.id_shop = 1) "

                + "LEFT JOIN " + ps_ + "product_attribute_combination as pac "
                        + "ON(pac.id_product_attribute = pas.id_product_attribute) "
                    + "LEFT JOIN " + ps_ + "attribute_lang as al "
                        + "ON(al.id_attribute = pac.id_attribute) and al.id_lang = 1 "
                    + "LEFT JOIN " + ps_ + "attribute as att "
                        + "ON(al.id_attribute = att.id_attribute) "
                    + "LEFT JOIN " + ps_ + "attribute_group_lang as agl "
                        + "ON(att.id_attribute_group = agl.id_attribute_group) ",
                "where pas.id_shop = ", "1", " ");
                // Leaves out every (product, combination) tuple sold at the selected shop within
                // the range. It groups per combination so GROUP_CONCAT builds one name per
                // combination.
                shopsAndWarehouses3query += string.Concat("and ((pas.id_product, pas.id_product_attribute) not in ( select product_id as id_product,"
                + "product_attribute_id as id_product_attribute from ",
                ps_, "orders as o inner join ", ps_, "order_detail as pod on(pod.id_order = o.id_order) ",
                "where o.date_add BETWEEN '", fecha_desde_s, "' and '", fecha_hasta_s, "' ",
                "and o.id_shop = " + shopSeleccionada + " ) ) " + "group by pas.id_product,pas.id_product_attribute) ");
            }
            // Puts the parts together in SQL clause order: select list, FROM with joins, WHERE,
            // then GROUP BY.
            string consultaFinal = " " + shopsAndWarehouses + " " +
                shopsAndWarehouses4 + " " +
                consultaBase + " " +
                 shopsAndWarehouses6;
            // With category links and no category grouping, the inner query still yields one row
            // per linked category. This outer SELECT * ... GROUP BY reduces that to one row per
            // product and combination, with month, supplier or manufacturer added as the options
            // ask.
            if ((!chkDefaultCategory.Checked) && (!rdCategoria.Checked))
            {
                consultaFinal = "Select * from ( " + consultaFinal + " ) as T group by product_id, product_attribute_id" +
                    (chkAgruparMeses.Checked ? ", mes_ano" : "")+(rdProveedor.Checked?", proveedor":"")+(rdFabricante.Checked?", fabricante":"");
            }
            // Turns "12:0,15:3" into " AND ((product_id = '12' AND product_attribute_id = '0') OR
            // (product_id = '15' AND product_attribute_id = '3'))". It is applied in the outer
            // WHERE because the aliases there are the inner column names.
            string filtroProductosConsulta = "";
            if (filtroProductos != "")
            {
                filtroProductosConsulta = " AND (";
                string[] arSplit = filtroProductos.Split(',');
                for (int i = 0; i < arSplit.Length; i++)
                {
                    if (i != 0)
                    {
                        filtroProductosConsulta = filtroProductosConsulta + " OR ";
                    }
                    string[] arSplit2 = arSplit[i].Split(':');
                    filtroProductosConsulta = filtroProductosConsulta + "(product_id = '" + arSplit2[0] + "' AND product_attribute_id = '" + arSplit2[1] + "')";
                }
                filtroProductosConsulta = filtroProductosConsulta + ")";
            }
            // The final projection renames ean13, defaults NULL totals to '0', extracts the hour
            // (hora) from date_add, and derives total_iva as total_ventas − total_ecotasa −
            // total_base (121 − 0 − 100 = 21). Rows with total_vendido of 0 or less are dropped
            // unless todasDevoluciones is set, in which case net returns stay in.
            consultaFinal = " SELECT product_name as product_name, total_vendido " +
                ",product_id as product_id, IFNULL(product_attribute_id,'0') as product_attribute_id, " +
                "product_ean13 as ean13, product_reference, " +
                "product_upc, fabricante, " +
                "proveedor, id_categoria, " +
                "category_name, id_shop, " +
                "date_add, mes_ano,date_format(`date_add`, '%H')as hora, IFNULL(total_base,'0') as total_base, " +
                "IFNULL(total_ventas,'0') as total_ventas,total_ecotasa, " +
                "IFNULL(total_ventas-total_ecotasa-total_base,'0') as total_iva,total_coste, " +
                "margen, margen_coste , IFNULL(quantity, '0') as stock, id_customer " +
                "from ( " + consultaFinal + " ) " +
                "as tabla where " + (todasDevoluciones ? "1" : "total_vendido>0") + " " + filtroProductosConsulta + "  ";
            // If the main query fails, the message is shown and an empty list comes back. If an
            // unsold query fails, the main rows are returned without any unsold rows, because both
            // AddRange calls come after both queries.
            List<ps_product_reportDTO> listado = new List<ps_product_reportDTO>();
            try
            {
                listado = Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(consultaFinal);
                if (sold)
                {
                    var list = Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(shopsAndWarehouses2query);
                    var list2 = Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(shopsAndWarehouses3query);
                    listado.AddRange(list);
                    listado.AddRange(list2);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return listado;
            #endregion
        }

        /// <summary>
        /// An alternative builder that does the same filtering with fewer features. It sums
        /// total_price_tax_excl for the base, selects no stock or ecotax, has no feature filter and
        /// no unsold rows, and always requires total_vendido &gt; 0. It resets the shared filtros
        /// and order fields, and query exceptions pass to the caller.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos(string cadBusqueda = "")
        {
            #region valores
            filtros = "";
            order = "";
            // Escaping runs first and the placeholder checks below overwrite the result, so "aaa"
            // and "zzz" still mean open bounds.
            string barraDesde = txtBarraDesde.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            string barraHasta = txtBarraHasta.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            string nombreDesde = txtNombreDesde.Text.Replace(@"\", @"\\").Replace("'", @"\'");
            string nombreHasta = txtNombreHasta.Text.Replace(@"\", @"\\").Replace("'", @"\'");

            if (txtBarraDesde.Text == "" || txtBarraDesde.Text == "aaa")
            {
                barraDesde = "";
            }
            if ((txtBarraHasta.Text == "") || (txtBarraHasta.Text == "zzz"))
            {
                barraHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
            if (txtNombreDesde.Text == "" || txtNombreDesde.Text == "aaa")
            {
                nombreDesde = "";
            }
            if (txtNombreHasta.Text == "" || txtNombreHasta.Text == "zzz" )
            {
                nombreHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
            strCategorias = "";
            categoriasSeleccionadas(trvCategorias);
            if (strCategorias.Length > 0)
            {
                strCategorias = strCategorias.Substring(0, strCategorias.Length - 1);
            }
            else
            {
                strCategorias = "null";
            }

            // filtros collects conditions that each start with " and ", so it can follow " WHERE 1
            // ".
            filtros = filtros + " and (pod.product_ean13 BETWEEN '" + barraDesde + "' and '" + barraHasta + "')";
            filtros = filtros + " and ";

            filtros = filtros + " ((";

            filtros = filtros + " pod.product_id BETWEEN '" + intCodigosDesde.Value.ToString() + "' and '" + intCodigosHasta.Value.ToString() + "' ";
            filtros = filtros + " and pr.id_supplier BETWEEN '" + intProveedorDesde.Value.ToString() + "' and '" + intProveedorHasta.Value.ToString() + "' ";
            filtros = filtros + " and pr.id_manufacturer BETWEEN '" + intFabricDesde.Value.ToString() + "' and '" + intFabricHasta.Value.ToString() + "' ";
            // As in the main builder, product_id '0' lines bypass the code, supplier and
            // manufacturer ranges.
            filtros = filtros + ") or pod.product_id='0') ";


            filtros = filtros + " and pod.product_name BETWEEN '" + nombreDesde + "' and '" + nombreHasta + "' ";

            filtros = filtros + " and pod.product_name not LIKE '%factura%'  ";
            // The "null" marker means no category is checked, so no category condition is added.
            if (strCategorias != "null")
            {
                if (!chkDefaultCategory.Checked)
                {
                    filtros = filtros + " and catpr.id_category IN (" + strCategorias + ")";
                }
                else
                {
                    filtros = filtros + " and prs.id_category_default IN (" + strCategorias + ")";
                }
            }

            // The date bounds are padded to whole days, the same as in the main builder.
            filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
            filtros = filtros + " and o.id_shop = " + cmbTiendaSeleccionada.SelectedValue.ToString();
            var estados = "";

            foreach (ps_estadosDTO estado in chklistbox_estados.CheckedItems)
            {
                estados += estado.id_order_state.ToString() + ",";
            }
            estados = estados.TrimEnd(',');
            // Adds a state condition only when at least one state is checked.
            if (!string.IsNullOrEmpty(estados))
            {
                filtros = filtros + " and o.current_state in ( " + estados + " )";
            }
            #endregion
            #region cadenas

            string shopsAndWarehouses = "";
            string shopsAndWarehouses2 = "";

            if (!chkDefaultCategory.Checked)
            {
                if (!rdCategoria.Checked)
                {
                    shopsAndWarehouses2 = "0 as id_categoria,  0 as category_name,";
                }
                else
                {
                    shopsAndWarehouses2 = "catpr.id_category as id_categoria,  ctl.name as category_name,";
                }

            }
            else
            {
                if (!rdCategoria.Checked)
                {
                    shopsAndWarehouses2 = "0 as id_categoria,  0 as category_name,";
                }
                else
                {
                    shopsAndWarehouses2 = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
                }
            }

            // The margin formulas here divide by total_price_tax_excl sums, and IFNULL turns a
            // division by zero into 0.
            shopsAndWarehouses = "select distinct pod.product_name, sum(pod.product_quantity) as total_vendido, " +
                "pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference," +
                "pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," +
                "" + shopsAndWarehouses2 + " " +
                "o.id_shop, " +
                "o.date_add, " +
                "date_format(o.`date_add`, '%Y-%m') as mes_ano," +
                "SUM(pod.total_price_tax_excl) as total_base," +
                "SUM(pod.total_price_tax_incl) as total_ventas," +
                "IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0) as total_coste," +
                "IFNULL (((SUM(pod.total_price_tax_excl) - IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)) / sum(pod.total_price_tax_excl)),0)*100 as margen," +
                "IFNULL (((SUM(pod.total_price_tax_excl) - IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)) / IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)),0)*100 as margen_coste, id_customer from " + ps_ + "orders as o ";
            shopsAndWarehouses += "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
            shopsAndWarehouses += "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
            shopsAndWarehouses += "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
            shopsAndWarehouses += "left join " + ps_ + "product_shop prs on prs.id_product = pod.product_id AND prs.id_shop = " + cmbTiendaSeleccionada.SelectedValue.ToString() + " ";
            shopsAndWarehouses += "left join " + ps_ + "product pr on pr.id_product = pod.product_id ";
            shopsAndWarehouses += "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
            shopsAndWarehouses += "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";

            if (!chkDefaultCategory.Checked)
            {
                shopsAndWarehouses += "left join " + ps_ + "category_product catpr on catpr.id_product = pod.product_id " +
                 "left join " + ps_ + "category_lang ctl on ctl.id_category = catpr.id_category and ctl.id_lang = " + Settings.Default.strIdLang + " and ctl.id_shop = " + cmbTiendaSeleccionada.SelectedValue.ToString() + " ";
            }
            else
            {
                shopsAndWarehouses += "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang + " and ctl.id_shop = " + cmbTiendaSeleccionada.SelectedValue.ToString() + " ";
            }

            string filtroAtributos = "";
            filtroAtributos = obtenerSeleccionados(trv_attributes, true);
            // The attribute join is added only when values are checked, which limits the result to
            // combinations that contain one of them.
            if (!string.IsNullOrEmpty(filtroAtributos))
            {
                shopsAndWarehouses += "  INNER JOIN " + ps_ + "product_attribute_combination as ppac on (ppac.id_product_attribute = pod.product_attribute_id and ppac.id_attribute in (" + filtroAtributos + "))";
            }


            shopsAndWarehouses += " WHERE 1 " + filtros;

            string shopsAndWarehouses6 = "";

            if (!chkDefaultCategory.Checked)
            {
                shopsAndWarehouses6 = " GROUP BY pod.product_id, pod.product_attribute_id" +
                    (chkAgruparMeses.Checked ? ",mes_ano" : "") + ",catpr.id_category ";
            }
            else
            {
                shopsAndWarehouses6 = " GROUP BY product_id, product_attribute_id" +
                    (chkAgruparMeses.Checked ? ",mes_ano" : "");
            }
            shopsAndWarehouses += shopsAndWarehouses6;

            #endregion

            order = "";
            if (rdCodigoBarras.Checked)
            {
                order += "product_ean13";
            }
            else if (rdNombre.Checked)
            {
                order += "product_name";
            }
            else if (rdReferencia.Checked)
            {
                order += "product_reference";
            }
            else if (rdUPC.Checked)
            {
                order += "product_upc";
            }
            else if (rdCodigo.Checked)
            {
                order += "product_id";
            }
            else if (rdCantidad.Checked)
            {
                order += "total_vendido";
            }

            // Regroups category-split rows down to one per product and combination, plus month,
            // supplier or manufacturer when those options are set.
            if ((!chkDefaultCategory.Checked) && (!rdCategoria.Checked))
            {
                shopsAndWarehouses = "Select * from (" + shopsAndWarehouses + ") as T";
                shopsAndWarehouses += " group by product_id, product_attribute_id ";
                if (chkAgruparMeses.Checked){
                    shopsAndWarehouses += ",mes_ano";
                }
                if (rdProveedor.Checked)
                {
                    shopsAndWarehouses += ",proveedor";
                }
                if (rdFabricante.Checked)
                {
                    shopsAndWarehouses += ",fabricante";
                }
            }

            string filtroProductosConsulta = "";
            if (filtroProductos != "")
            {
                filtroProductosConsulta = " AND (";
                string[] arSplit = filtroProductos.Split(',');
                for (int i = 0; i < arSplit.Length; i++)
                {
                    if (i != 0)
                    {
                        filtroProductosConsulta = filtroProductosConsulta + " OR ";
                    }
                    string[] arSplit2 = arSplit[i].Split(':');
                    filtroProductosConsulta = filtroProductosConsulta + "(product_id = '" + arSplit2[0] + "' AND product_attribute_id = '" + arSplit2[1] + "')";
                }
                filtroProductosConsulta = filtroProductosConsulta + ")";
            }
            string filtroClientesConsulta = "";
            if (filtroClientes != "")
            {
                filtroClientesConsulta = " AND (";
                string[] arSplit = filtroClientes.Split(',');
                for (int w = 0; w < arSplit.Length; w++)
                {
                    if (w != 0)
                    {
                        filtroClientesConsulta = filtroClientesConsulta + " OR ";
                    }
                    filtroClientesConsulta = filtroClientesConsulta + "(id_customer = '" + arSplit[w] + "')";
                }
                filtroClientesConsulta = filtroClientesConsulta + ")";
            }
            // Product and customer filters are both applied in the outer WHERE, and rows with no
            // positive sales are always dropped.
            string consultaFinal = "SELECT * from (" + shopsAndWarehouses + ") as tabla where total_vendido>0 " + filtroProductosConsulta + filtroClientesConsulta;
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(consultaFinal);
        }

        /// <summary>
        /// Opens the product finder for the current shop. Exactly one selected product sets the
        /// lower code bound. Anything else, including a cancelled dialog, resets the bound to 0,
        /// the open lower end. A non-numeric id would make Convert.ToInt32 throw.
        /// </summary>
        private void btnCodigosDesde_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.idProductosSeleccionados != null && frmSeleccionaProducto.idProductosSeleccionados.Length == 1)
            {
                string codigo = frmSeleccionaProducto.idProductosSeleccionados[0].ToString();
                if (codigo != "")
                {
                    intCodigosDesde.Value = Convert.ToInt32(codigo);
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    intCodigosDesde.Value = 0;
                }
            }
            else
            {
                intCodigosDesde.Value = 0;
            }

        }

        /// <summary>
        /// Same as the lower bound, but the reset value here is 9999999.
        /// </summary>
        private void btnCodigosHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.idProductosSeleccionados != null && frmSeleccionaProducto.idProductosSeleccionados.Length == 1)
            {
                string codigo = frmSeleccionaProducto.idProductosSeleccionados[0].ToString();
                if (codigo != "")
                {
                    intCodigosHasta.Value = Convert.ToInt32(codigo);
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    intCodigosHasta.Value = 9999999;
                }
            }
            else
            {
                intCodigosHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// A single product with a barcode sets the lower barcode bound. Any other outcome writes
        /// the "aaa" placeholder, which the query reads as no lower bound.
        /// </summary>
        private void btnBarraDesde_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.codesBarProductosSeleccionados != null && frmSeleccionaProducto.codesBarProductosSeleccionados.Length == 1)
            {
                string codeBar = frmSeleccionaProducto.codesBarProductosSeleccionados[0].ToString();
                if (codeBar != "")
                {
                    txtBarraDesde.Text = codeBar;
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO_BARRAS"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarraDesde.Text = "aaa";
                }
            }
            else
            {
                txtBarraDesde.Text = "aaa";
            }
        }

        /// <summary>
        /// Same as the lower barcode bound, but the fallback "zzz" makes the query use its all-'Z'
        /// upper bound.
        /// </summary>
        private void btnBarraHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.codesBarProductosSeleccionados != null && frmSeleccionaProducto.codesBarProductosSeleccionados.Length == 1)
            {
                string codeBar = frmSeleccionaProducto.codesBarProductosSeleccionados[0].ToString();
                if (codeBar != "")
                {
                    txtBarraHasta.Text = codeBar;
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO_BARRAS"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarraHasta.Text = "zzz";
                }
            }
            else
            {
                txtBarraHasta.Text = "zzz";
            }
        }

        /// <summary>
        /// An empty strIdProveedor after the dialog closes resets the lower supplier bound to 0.
        /// </summary>
        private void btnProveeDesde_Click(object sender, EventArgs e)
        {
            frmModalProveedores proveeDesde = new frmModalProveedores();
            proveeDesde.ShowDialog();
            if (proveeDesde.strIdProveedor != "")
            {
                intProveedorDesde.Value = Convert.ToInt32(proveeDesde.strIdProveedor);
            }
            else
            {
                intProveedorDesde.Value = 0;
            }
        }

        /// <summary>
        /// An empty strIdProveedor resets the upper supplier bound to 9999999.
        /// </summary>
        private void btnProveeHasta_Click(object sender, EventArgs e)
        {
            frmModalProveedores proveeHasta = new frmModalProveedores();
            proveeHasta.ShowDialog();
            if (proveeHasta.strIdProveedor != "")
            {
                intProveedorHasta.Value = Convert.ToInt32(proveeHasta.strIdProveedor);
            }
            else
            {
                intProveedorHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// The manufacturer bounds follow the supplier pattern: an empty id resets the lower bound
        /// to 0.
        /// </summary>
        private void btnFabricDesde_Click(object sender, EventArgs e)
        {
            frmModalFabricantes fabricDesde = new frmModalFabricantes();
            fabricDesde.ShowDialog();
            if (fabricDesde.strIdFabricante != "")
            {
                intFabricDesde.Value = Convert.ToInt32(fabricDesde.strIdFabricante);
            }
            else
            {
                intFabricDesde.Value = 0;
            }
        }

        /// <summary>
        /// An empty manufacturer id resets the upper bound to 9999999.
        /// </summary>
        private void btnFabricHasta_Click(object sender, EventArgs e)
        {
            frmModalFabricantes fabricHasta = new frmModalFabricantes();
            fabricHasta.ShowDialog();
            if (fabricHasta.strIdFabricante != "")
            {
                intFabricHasta.Value = Convert.ToInt32(fabricHasta.strIdFabricante);
            }
            else
            {
                intFabricHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// A single product with a name sets the lower name bound. Otherwise "aaa" is written,
        /// which the query treats as open.
        /// </summary>
        private void btnNombreDesde_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.nombresProductosSeleccionados != null && frmSeleccionaProducto.nombresProductosSeleccionados.Length == 1)
            {
                string nombre = frmSeleccionaProducto.nombresProductosSeleccionados[0].ToString();
                if (nombre != "")
                {
                    txtNombreDesde.Text = nombre;
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_SELECCIONADO_SIN_NOMBRE"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreDesde.Text = "aaa";
                }
            }
            else
            {
                txtNombreDesde.Text = "aaa";
            }
        }

        /// <summary>
        /// A single product with a name sets the upper name bound. Otherwise "zzz" is written,
        /// which the query treats as open.
        /// </summary>
        private void btnNombreHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmSeleccionaProducto = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", cmbTiendaSeleccionada.SelectedValue.ToString());
            frmSeleccionaProducto.ShowDialog();
            if (frmSeleccionaProducto.nombresProductosSeleccionados != null && frmSeleccionaProducto.nombresProductosSeleccionados.Length == 1)
            {
                string nombre = frmSeleccionaProducto.nombresProductosSeleccionados[0].ToString();
                if (nombre != "")
                {
                    txtNombreHasta.Text = nombre;
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("COM_PRODUCTO_SELECCIONADO_SIN_NOMBRE"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreHasta.Text = "zzz";
                }
            }
            else
            {
                txtNombreHasta.Text = "zzz";
            }
        }

        /// <summary>
        /// Reloads the category tree only after the constructor has set id_shop and only when the
        /// value really changes. cmbDisenio is also wired here, and since changing the design does
        /// not change the shop value, that event leaves everything as it was.
        /// </summary>
        private void cmbTiendaSeleccionada_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (id_shop != "" && id_shop != cmbTiendaSeleccionada.SelectedValue.ToString())
            {
                id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();
                DataTable objTable = new DataTable();
                objTable = obAlmacenes.cargarResumen(id_shop);
                objTable.Rows.Add(0, "Ninguno");
                cargarCategorias();
            }
        }

        private void cmbAlmacenSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The output radios are exclusive, so exactly one call runs. The default printer option
        /// passes no printer name, the chosen printer option passes the combo text, and the file
        /// option passes the type text and the full path from txtNombreArchivo.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rdDirectoImpresora.Checked)
            {
                generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked)
            {
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked)
            {
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Loads rows first, which also sets this.order, then loads the template chosen by the
        /// design index. It registers three data sources and compiles the report. A non-empty
        /// fileName means export only. Otherwise it previews or prints depending on imprimir. The
        /// template path is the root of the current directory's drive plus ValvaVan\Templates, so a
        /// current directory of D:\App\bin gives D:\ValvaVan\Templates\informe_de_ventas.mrt.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            frmWaiting.mostrar();
            string archivo = "";
            List<ps_product_reportDTO> objTable = carga_Productos_Nuevo(chkTodasDevoluciones.Checked);;
            StiReport report = new StiReport();
            var d = cmbDisenio.SelectedIndex;
            switch (d)
            {
                case 0:
                    archivo = (Directory.GetDirectoryRoot(Directory.GetCurrentDirectory())) + @"ValvaVan\Templates\informe_de_ventas.mrt";
                    break;
                case 1:
                    archivo = (Directory.GetDirectoryRoot(Directory.GetCurrentDirectory())) + @"ValvaVan\Templates\informe_de_ventas_ecotasa.mrt";
                    break;
            }

            // ReportFile and Load run before the try, so a missing template, or an empty path from
            // a design index other than 0 or 1, raises out of this method instead of reaching the
            // error message.
            report.ReportFile = archivo;
            report.Load(archivo);
            try
            {
                #region más datos

                // Builds a one-row "Datos" table that repeats the filter values as text for the
                // report header. The rows are filled by position, so the columns must keep this
                // order.
                DataTable datos = new DataTable();
                datos.TableName = "Datos";
                DataColumn columna_fecha_desde = new DataColumn("fechaDesde");
                DataColumn columna_fecha_hasta = new DataColumn("fechaHasta");
                DataColumn columna_cod_desde = new DataColumn("codigoPrDesde");
                DataColumn columna_cod_hasta = new DataColumn("codigoPrHasta");
                DataColumn columna_barraD = new DataColumn("codigoBarrasDesde");
                DataColumn columna_barraH = new DataColumn("codigoBarrasHasta");
                DataColumn columna_fabricD = new DataColumn("FabricanteDesde");
                DataColumn columna_fabricH = new DataColumn("FabricanteHasta");
                DataColumn columna_prooveD = new DataColumn("ProveedorDesde");
                DataColumn columna_proveH = new DataColumn("ProveedorHasta");
                DataColumn columna_nombreD = new DataColumn("NombreDesde");
                DataColumn columna_nombreH = new DataColumn("NombreHasta");
                DataColumn columna_nombreTienda = new DataColumn("NombreTienda");
                columna_fecha_desde.DataType = Type.GetType("System.String");
                columna_fecha_hasta.DataType = Type.GetType("System.String");
                columna_cod_desde.DataType = Type.GetType("System.String");
                columna_cod_hasta.DataType = Type.GetType("System.String");
                columna_barraD.DataType = Type.GetType("System.String");
                columna_barraH.DataType = Type.GetType("System.String");
                columna_fabricD.DataType = Type.GetType("System.String");
                columna_fabricH.DataType = Type.GetType("System.String");
                columna_prooveD.DataType = Type.GetType("System.String");
                columna_proveH.DataType = Type.GetType("System.String");
                columna_nombreD.DataType = Type.GetType("System.String");
                columna_nombreH.DataType = Type.GetType("System.String");
                columna_nombreTienda.DataType = Type.GetType("System.String");
                datos.Columns.Add(columna_fecha_desde);
                datos.Columns.Add(columna_fecha_hasta);
                datos.Columns.Add(columna_cod_desde);
                datos.Columns.Add(columna_cod_hasta);
                datos.Columns.Add(columna_barraD);
                datos.Columns.Add(columna_barraH);
                datos.Columns.Add(columna_fabricD);
                datos.Columns.Add(columna_fabricH);
                datos.Columns.Add(columna_prooveD);
                datos.Columns.Add(columna_proveH);
                datos.Columns.Add(columna_nombreD);
                datos.Columns.Add(columna_nombreH);
                datos.Columns.Add(columna_nombreTienda);
                DataRow nuevoRegistro = datos.NewRow();
                nuevoRegistro[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                nuevoRegistro[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                nuevoRegistro[2] = intCodigosDesde.Value.ToString();
                nuevoRegistro[3] = intCodigosHasta.Value.ToString();
                nuevoRegistro[4] = txtBarraDesde.Text;
                nuevoRegistro[5] = txtBarraHasta.Text;
                nuevoRegistro[6] = intFabricDesde.Value.ToString();
                nuevoRegistro[7] = intFabricHasta.Value.ToString();
                nuevoRegistro[8] = intProveedorDesde.Value.ToString();
                nuevoRegistro[9] = intProveedorHasta.Value.ToString();
                nuevoRegistro[10] = txtNombreDesde.Text;
                nuevoRegistro[11] = txtNombreHasta.Text;
                nuevoRegistro[12] = cmbTiendaSeleccionada.Text;
                datos.Rows.Add(nuevoRegistro);
                #endregion
                // The names "productos", "datos" and "orden" must match the data source names
                // inside the .mrt templates, or the report finds no data.
                report.RegData("productos", objTable);
                report.RegData("datos", datos);
                // Builds a one-row "Orden" table that tells the template how to group
                // (campoAgrupar), which column to sort by (Orden), whether to group by month
                // (AgrupacionMeses) and what to put in OcultarMargenes, which is always "".
                DataTable orden = new DataTable();
                orden.TableName = "Orden";
                DataColumn agrupacion = new DataColumn("campoAgrupar");
                DataColumn ordenacion = new DataColumn("Orden");
                DataColumn agrupacionMeses = new DataColumn("AgrupacionMeses");
                DataColumn ocultarmargenes = new DataColumn("OcultarMargenes");
                agrupacion.DataType = Type.GetType("System.String");
                ordenacion.DataType = Type.GetType("System.String");
                agrupacionMeses.DataType = Type.GetType("System.String");
                ocultarmargenes.DataType = Type.GetType("System.String");
                orden.Columns.Add(agrupacion);
                orden.Columns.Add(ordenacion);
                orden.Columns.Add(agrupacionMeses);
                orden.Columns.Add(ocultarmargenes);
                DataRow r = orden.NewRow();
                #region Agrupación

                // Maps the grouping radios to the names the template checks. Without any grouping
                // radio it sends "none".
                if (rdCategoria.Checked)
                {
                    r[agrupacion] = "categoria";
                }
                else if (rdFabricante.Checked)
                {
                    r[agrupacion] = "fabricante";
                }
                else if (rdProveedor.Checked)
                {
                    r[agrupacion] = "proveedor";
                }
                else
                {
                    r[agrupacion] = "none";
                }
                
                #endregion
                #region Ordenación

                // Reads the sort column that carga_Productos_Nuevo set earlier in this same call.
                r[ordenacion] = this.order;
                // The bool goes into a String column, so the template receives "True" or "False".
                r[agrupacionMeses] = chkAgruparMeses.Checked;
                r[ocultarmargenes] = "";
                orden.Rows.Add(r);
                #endregion
                report.RegData("orden", orden);
                // Synchronize lets the report dictionary pick up the registered tables before
                // Compile builds the report.
                report.Dictionary.Synchronize();
                report.Compile();
                // File export renders without showing progress, then matches the combo text
                // exactly. A type text outside these five renders but writes no file.
                if (fileName != "") //no se muestra el reporte, solo se exporta a un archivo
                {
                    report.Render(false);
                    if (fileType == "PDF")
                    {
                        report.ExportDocument(StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        report.ExportDocument(StiExportFormat.Excel2007, fileName);
                    }
                    else if (fileType == "WEB (html)")
                    {
                        report.ExportDocument(StiExportFormat.HtmlDiv, fileName);
                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        report.ExportDocument(StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)")
                    {
                        report.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                    }
                }
                else
                {
                   
                        // With the blDebug setting on, the report designer opens before the
                        // preview.
                        if (imprimir == false)
                        {
                            if (Properties.Settings.Default.blDebug)
                            {
                                report.Design();
                            }
                            report.Show();
                        }
                        else
                        {
                            // An empty printer name keeps the report's own printer settings.
                            // Print(false) prints without showing a print dialog.
                            if (printerName != "")
                            {
                                report.PrinterSettings.PrinterName = printerName;
                            }
                            report.Print(false);
                        }
                }
            }
            catch (Exception)
            {
                // Any failure while filling, compiling, rendering, exporting or printing ends here
                // with one fixed message.
                MessageBox.Show("Se produjo un error al acceder al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the path so that an extension chosen for the previous type is not kept.
        /// button1_Click then adds the extension again.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNombreArchivo.Text = "";
        }

        /// <summary>
        /// Checks every category node at every depth, which puts all of them in the category IN
        /// list.
        /// </summary>
        private void btnTodasCategorias_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, true);
        }

        /// <summary>
        /// Unchecking all categories leaves strCategorias empty, so no category condition is
        /// applied.
        /// </summary>
        private void btnNingunaCategoría_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, false);
        }

        /// <summary>
        /// Rebuilds the attribute tree. Group nodes get the attribute group id in Tag and child
        /// nodes get the attribute id in Tag. The nodes are built in a separate list and the tree
        /// is cleared only at the end, so any checks made earlier are lost. The child Tags are what
        /// obtenerSeleccionados joins into the SQL IN list.
        /// </summary>
        private void generarAtributosYValores()
        {
            List<TreeNode> listaGrupos = new List<TreeNode>();

            foreach (ps_attribute_groupDTO grupo in obAtributos.cargarResumenlista(chkSortAtrribute.Checked))
            {

                TreeNode grupoTree = new TreeNode();

                grupoTree.Tag = grupo.Id_attribute_group.ToString();
                grupoTree.Text = grupo.Name.ToString();


                foreach (ps_attributeDTO valor in obValoresAtributos.cargarResumenLista(grupoTree.Tag.ToString()))
                {
                    TreeNode valorTree = new TreeNode();

                    valorTree.Tag = valor.Id_attribute.ToString();
                    valorTree.Text = valor.Name.ToString();

                    grupoTree.Nodes.Add(valorTree);
                }




                listaGrupos.Add(grupoTree);
            }

            trv_attributes.Nodes.Clear();

            foreach (TreeNode grupoNodo in listaGrupos)
            {
                trv_attributes.Nodes.Add(grupoNodo);
            }

            collapseTreeView(trv_attributes, true);

        }

        /// <summary>
        /// Rebuilds the feature tree the same way, with feature ids on root Tags and feature value
        /// ids on child Tags, in the language from settings. That setting must parse as an int or
        /// int.Parse throws. Root and child Tags together form the "feature_value" pairs of the
        /// feature filter.
        /// </summary>
        private void generarCaracteristicasYValores()
        {
            List<TreeNode> listaCaracs = new List<TreeNode>();

            foreach (ps_feature_langDTO carac in obFeatureLangDAO.getFeaturesByLang(int.Parse(Properties.Settings.Default.strIdLang),chkSortCaracteristica.Checked))
            {

                TreeNode caracTree = new TreeNode();

                caracTree.Tag = carac.Id_feature.ToString();
                caracTree.Text = carac.Name.ToString();


                foreach (ps_feature_value_langDTO valor in obFeatureValueLangDAO.getListByIdFeature_IdLang(int.Parse(caracTree.Tag.ToString()),int.Parse(Properties.Settings.Default.strIdLang)))
                {
                    TreeNode valorTree = new TreeNode();

                    valorTree.Tag = valor.Id_feature_value.ToString();
                    valorTree.Text = valor.Value.ToString();

                    caracTree.Nodes.Add(valorTree);
                }




                listaCaracs.Add(caracTree);
            }

            trvCaracteristicas.Nodes.Clear();

            foreach (TreeNode grupoNodo in listaCaracs)
            {
                trvCaracteristicas.Nodes.Add(grupoNodo);
            }

            collapseTreeView(trvCaracteristicas, true);

        }

        /// <summary>
        /// Checks every order state, which puts all of their ids in the state IN list.
        /// </summary>
        private void btnTodosEstados_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklistbox_estados.Items.Count; i++)
            {
                chklistbox_estados.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecking all states leaves the state list empty, so no state condition is applied.
        /// </summary>
        private void btnNingunEstado_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklistbox_estados.Items.Count; i++)
            {
                chklistbox_estados.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks all attribute values. Every checked value goes into the attribute join.
        /// </summary>
        private void btnTodosAtributos_Click(object sender, EventArgs e)
        {
            estadoNodos(trv_attributes.Nodes, true);
        }

        /// <summary>
        /// With no attribute checked, the attribute join is left out entirely.
        /// </summary>
        private void btnNingunAtributo_Click(object sender, EventArgs e)
        {
            estadoNodos(trv_attributes.Nodes, false);
        }

        /// <summary>
        /// Copies a node's checked state to its direct children. Each child assignment raises
        /// AfterCheck again, so the whole subtree follows. Parents are not updated when a child
        /// changes. The designer wires this to the category and attribute trees.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Select branch
            foreach (TreeNode element in e.Node.Nodes)
            {
                element.Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// Merges the products picked in the finder into filtroProductos without duplicates. The
        /// current filter is wrapped in commas to test ",id:comb,", then trimmed back. For example,
        /// filter "12:0" with picks 12:0 and 15:3 gives "12:0,15:3". Names are added only for new
        /// entries, so the list box matches the filter. A dialog that is not accepted leaves the
        /// filter unchanged after trimming.
        /// </summary>
        private void btnFiltraProductos_Click(object sender, EventArgs e)
        {
            try
            {
                #region seleccionanos los productos sobre los que queremos que se genere el informe
                string idProdSel = "";
                frmBuscadorProductosNuevo frmBuscar = new frmBuscadorProductosNuevo(false, false, "", "", false);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(frmBuscar);

                if (frmBuscar.aceptado)
                {
                    for (int i = 0; i < frmBuscar.idProductosSeleccionados.Length; i++)
                    {
                        string nombreProd = frmBuscar.nombresProductosSeleccionados[i];
                        string idProd = frmBuscar.idProductosSeleccionados[i];
                        string idComb = frmBuscar.idCombinacionesSeleccionadas[i];
                        if (filtroProductos != "")
                        {
                            filtroProductos = "," + filtroProductos + ",";
                        }
                        string filtroProd = idProd + ":" + idComb;
                        if (!filtroProductos.Contains("," + filtroProd + ","))
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                            idProdSel += filtroProd + ",";
                            this.nombreProductos.Add(nombreProd);
                        }
                        else
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                        }
                    }
                }
                filtroProductos = filtroProductos + "," + idProdSel.TrimEnd(',');
                filtroProductos = filtroProductos.TrimStart(',');
                filtroProductos = filtroProductos.TrimEnd(',');

                #endregion
                // The DataSource is set to null first, so the ListBox shows items added to the
                // same list instance.
                lstboxProductos.DataSource = null;
                lstboxProductos.DataSource = this.nombreProductos;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

        }

        /// <summary>
        /// Clears the filter string and its display list together so they stay in step.
        /// </summary>
        private void btnLimpiarFiltroPorductos_Click(object sender, EventArgs e)
        {
            this.filtroProductos = "";
            this.nombreProductos = new List<string>();
            lstboxProductos.DataSource = new List<string>();
        }

        /// <summary>
        /// Merges the picked customers into filtroClientes the same way, but only when the dialog
        /// returns OK. Ids already in the filter are skipped and new names are added to
        /// nombreClientes.
        /// </summary>
        private void btnFiltraClientes_Click(object sender, EventArgs e)
        {
            try
            {
                string idProdSel = "";
                frmModalUsuarios frmBuscar = new frmModalUsuarios(false);
                frmBuscar.StartPosition = FormStartPosition.CenterScreen;
                #region seleccionanos los clientes sobre los que queremos que se genere el informe
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(frmBuscar) == DialogResult.OK)
                {
                    for (int i = 0; i < frmBuscar.idClientesSeleccionados.Count; i++)
                    {
                        if (filtroClientes != "")
                        {
                            filtroClientes = "," + filtroClientes + ",";
                        }
                        if (!filtroClientes.Contains("," + frmBuscar.idClientesSeleccionados[i] + ","))
                        {
                            filtroClientes = filtroClientes.TrimEnd(',');
                            filtroClientes = filtroClientes.TrimStart(',');
                            idProdSel += frmBuscar.idClientesSeleccionados[i] + ",";
                            this.nombreClientes.Add(frmBuscar.nombresClientesSeleccionados[i]);
                        }
                        else
                        {
                            filtroClientes = filtroClientes.TrimEnd(',');
                            filtroClientes = filtroClientes.TrimStart(',');
                        }
                    }
                }
                filtroClientes = filtroClientes + "," + idProdSel.TrimEnd(',');
                filtroClientes = filtroClientes.TrimStart(',');

                #endregion
                lstboxClientes.DataSource = null;
                lstboxClientes.DataSource = this.nombreClientes;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Clears the customer filter and its names together.
        /// </summary>
        private void btnLimpiarFiltroClientes_Click(object sender, EventArgs e)
        {
            this.filtroClientes = "";
            this.nombreClientes = new List<string>();
            lstboxClientes.DataSource = new List<string>();
        }

        /// <summary>
        /// Expands the whole category tree when checked and collapses it otherwise. This is the
        /// reverse of chbExpandAll_CheckedChanged.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if(chbExpandAll.Checked)
                collapseTreeView(trvCategorias, false);
            else
                collapseTreeView(trvCategorias, true);
        }

        private void collapseTreeView(TreeView trv, bool flag = true,bool todo = false)
        {
            if (trv.Nodes.Count > 0)
            {
                if (flag)
                {
                    foreach (TreeNode tn in trv.Nodes[0].Nodes)
                    {
                        tn.Collapse();
                    }
                    if (todo)
                    {
                        foreach (TreeNode tn in trv.Nodes)
                        {
                            tn.Collapse();
                        }
                    }
                }
                else
                {
                    trv.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Reloads the categories in sorted or unsorted order, which drops any checks, then
        /// collapses when chbExpandAll is checked.
        /// </summary>
        private void chbSort_CheckedChanged(object sender, EventArgs e)
        {
            obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop ,chbSort.Checked);
            collapseTreeView(trvCategorias, chbExpandAll.Checked);
        }

        /// <summary>
        /// The checkbox is labelled "COLLAPSED", so checked collapses the tree and unchecked
        /// expands it.
        /// </summary>
        private void chbExpandAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chbExpandAll.Checked)
                collapseTreeView(trvCategorias, true);
            else
                collapseTreeView(trvCategorias, false);
        }

        /// <summary>
        /// Rebuilding clears all checked attributes. The collapse state then follows
        /// chkExpandAttribute, which the designer checks by default.
        /// </summary>
        private void chkSortAtrribute_CheckedChanged(object sender, EventArgs e)
        {
            generarAtributosYValores();
            collapseTreeView(trv_attributes, chkExpandAttribute.Checked);
        }

        private void chkExpandAttribute_CheckedChanged(object sender, EventArgs e)
        {
            
            collapseTreeView(trv_attributes, chkExpandAttribute.Checked,true);
        }

        /// <summary>
        /// Checked collapses every feature root, and unchecked expands the whole feature tree.
        /// </summary>
        private void chkExpandCaracteristica_CheckedChanged(object sender, EventArgs e)
        {
            collapseTreeView(trvCaracteristicas, chkExpandCaracteristica.Checked,true);
        }

        /// <summary>
        /// Re-sorting rebuilds the feature tree and drops its checks, then restores the current
        /// collapse state.
        /// </summary>
        private void chkSortCaracteristica_CheckedChanged(object sender, EventArgs e)
        {
            generarCaracteristicasYValores();
            collapseTreeView(trvCaracteristicas, chkExpandCaracteristica.Checked,true);
        }

        /// <summary>
        /// Ids "0" and "1" line up with the indexes that generarInforme switches on, 0 for the
        /// general template and 1 for the ecotax template. Adding items here needs a matching case
        /// there.
        /// </summary>
        private void rellenaCmbDisenio()
        {
            ps_tpvDAO objTpvDAO = new ps_tpvDAO();
            List<ps_cmbItemDTO> objLista = new List<ps_cmbItemDTO>();

            objLista.Add(new ps_cmbItemDTO() { Id = "0", Nombre = this.PerformTranslate("GENERAL") });
            objLista.Add(new ps_cmbItemDTO() { Id = "1", Nombre = this.PerformTranslate("TOOL_ECOTASA") });
            this.cmbDisenio.DataSource = objLista;

            this.cmbDisenio.DisplayMember = "nombre";
            this.cmbDisenio.ValueMember = "id";
        }

        /// <summary>
        /// Releases the designer components and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all the controls, sets their defaults and wires their events. The
        /// texts are translation keys that TranslateForm replaces. The defaults that shape the
        /// first query are: upper id bounds of 999999999, "aaa" and "zzz" text bounds, chbSold
        /// checked so no unsold rows are added, ordering by code, no grouping, and output to the
        /// default printer. cmbDisenio's SelectedIndexChanged is wired to the shop handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable14 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates5 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable15 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable16 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMovalInformeProductosVend));
            this.fbdSeleccionarCarpeta = new FolderBrowserDialog();
            this.fecha_actual = new DateTimePicker();
            this.pnlPrincipal = new Panel();
            this.cmbImpresoras = new ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chklistbox_estados = new CheckedListBox();
            this.btnNingunEstado = new Button();
            this.btnTodosEstados = new Button();
            this.label14 = new Label();
            this.btnCodigosHasta = new Button();
            this.btnCodigosDesde = new Button();
            this.intCodigosHasta = new DevComponents.Editors.IntegerInput();
            this.label12 = new Label();
            this.intCodigosDesde = new DevComponents.Editors.IntegerInput();
            this.lbl = new Label();
            this.txtNombreHasta = new TextBox();
            this.txtNombreDesde = new TextBox();
            this.btnNombreHasta = new Button();
            this.btnNombreDesde = new Button();
            this.label8 = new Label();
            this.txtBarraHasta = new TextBox();
            this.txtBarraDesde = new TextBox();
            this.btnFabricHasta = new Button();
            this.btnFabricDesde = new Button();
            this.intFabricHasta = new DevComponents.Editors.IntegerInput();
            this.label9 = new Label();
            this.intFabricDesde = new DevComponents.Editors.IntegerInput();
            this.label10 = new Label();
            this.btnProveeHasta = new Button();
            this.btnProveeDesde = new Button();
            this.intProveedorHasta = new DevComponents.Editors.IntegerInput();
            this.label22 = new Label();
            this.intProveedorDesde = new DevComponents.Editors.IntegerInput();
            this.label24 = new Label();
            this.label7 = new Label();
            this.btnBarraHasta = new Button();
            this.btnBarraDesde = new Button();
            this.label6 = new Label();
            this.label5 = new Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstboxClientes = new ListBox();
            this.btnLimpiarFiltroClientes = new Button();
            this.lstboxProductos = new ListBox();
            this.label15 = new Label();
            this.btnLimpiarFiltroPorductos = new Button();
            this.btnFiltraClientes = new Button();
            this.lblTituloProductosFiltrados = new Label();
            this.btnFiltraProductos = new Button();
            this.tabExtras = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkSortCaracteristica = new CheckBox();
            this.chkExpandCaracteristica = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label16 = new Label();
            this.trvCaracteristicas = new TreeView();
            this.tabCaracteristica = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkSortAtrribute = new CheckBox();
            this.chkExpandAttribute = new CheckBox();
            this.btnNingunAtributo = new Button();
            this.btnTodosAtributos = new Button();
            this.label27 = new Label();
            this.trv_attributes = new TreeView();
            this.tabAtributo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnNingunaCategoría = new Button();
            this.btnTodasCategorias = new Button();
            this.chbSort = new CheckBox();
            this.lblFiltroCategorias = new Label();
            this.trvCategorias = new TreeView();
            this.chbExpandAll = new CheckBox();
            this.tabCategoria = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_hasta = new DateTimePicker();
            this.fecha_desde = new DateTimePicker();
            this.cmbTipoArchivo = new ComboBox();
            this.btnBuscarCarpeta = new Button();
            this.pnlOpciones = new Panel();
            this.chkTodasDevoluciones = new CheckBox();
            this.chbSold = new CheckBox();
            this.chkAgruparMeses = new CheckBox();
            this.chkDefaultCategory = new CheckBox();
            this.dtHasta = new DateTimePicker();
            this.dtDesde = new DateTimePicker();
            this.label3 = new Label();
            this.label11 = new Label();
            this.panel3 = new Panel();
            this.rdSinAgrupar = new RadioButton();
            this.label13 = new Label();
            this.rdCategoria = new RadioButton();
            this.rdFabricante = new RadioButton();
            this.rdProveedor = new RadioButton();
            this.panel2 = new Panel();
            this.rdCodigo = new RadioButton();
            this.label2 = new Label();
            this.rdCodigoBarras = new RadioButton();
            this.rdCantidad = new RadioButton();
            this.rdNombre = new RadioButton();
            this.rdUPC = new RadioButton();
            this.rdReferencia = new RadioButton();
            this.cmbDisenio = new ComboBox();
            this.cmbTiendaSeleccionada = new ComboBox();
            this.label17 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.txtNombreArchivo = new TextBox();
            this.rdArchivo = new RadioButton();
            this.rdImpresoraSeleccion = new RadioButton();
            this.rdDirectoImpresora = new RadioButton();
            this.lblTipoSalida = new Label();
            this.pnlBotones = new Panel();
            this.btnVistaPrevia = new Button();
            this.btnImprimir = new Button();
            this.btnCancelar = new Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            ((ISupportInitialize)(this.intCodigosHasta)).BeginInit();
            ((ISupportInitialize)(this.intCodigosDesde)).BeginInit();
            ((ISupportInitialize)(this.intFabricHasta)).BeginInit();
            ((ISupportInitialize)(this.intFabricDesde)).BeginInit();
            ((ISupportInitialize)(this.intProveedorHasta)).BeginInit();
            ((ISupportInitialize)(this.intProveedorDesde)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new Size(199, 21);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = Color.FromArgb(61, 61, 61);
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new Point(6, 6);
            this.pnlPrincipal.Margin = new Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(868, 655);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel5);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = Color.Black;
            this.SuperTabControl1.Location = new Point(6, 151);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new Size(588, 458);
            this.SuperTabControl1.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.tabCategoria,
            this.tabAtributo,
            this.tabCaracteristica,
            this.tabExtras});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.chklistbox_estados);
            this.SuperTabControlPanel1.Controls.Add(this.btnNingunEstado);
            this.SuperTabControlPanel1.Controls.Add(this.btnTodosEstados);
            this.SuperTabControlPanel1.Controls.Add(this.label14);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label12);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.lbl);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnNombreHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnNombreDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label8);
            this.SuperTabControlPanel1.Controls.Add(this.txtBarraHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtBarraDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnFabricHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnFabricDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intFabricHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label9);
            this.SuperTabControlPanel1.Controls.Add(this.intFabricDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label10);
            this.SuperTabControlPanel1.Controls.Add(this.btnProveeHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnProveeDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intProveedorHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label22);
            this.SuperTabControlPanel1.Controls.Add(this.intProveedorDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label24);
            this.SuperTabControlPanel1.Controls.Add(this.label7);
            this.SuperTabControlPanel1.Controls.Add(this.btnBarraHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnBarraDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label6);
            this.SuperTabControlPanel1.Controls.Add(this.label5);
            this.SuperTabControlPanel1.Dock = DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new Color[] { Color.FromArgb(61, 61, 61) };
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new Size(588, 424);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            // 
            // chklistbox_estados
            // 
            this.chklistbox_estados.BackColor = Color.FromArgb(61, 61, 61);
            this.chklistbox_estados.BorderStyle = BorderStyle.FixedSingle;
            this.chklistbox_estados.CheckOnClick = true;
            this.chklistbox_estados.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chklistbox_estados.ForeColor = Color.FromArgb(170, 170, 170);
            this.chklistbox_estados.FormattingEnabled = true;
            this.chklistbox_estados.Location = new Point(16, 181);
            this.chklistbox_estados.Margin = new Padding(0);
            this.chklistbox_estados.Name = "chklistbox_estados";
            this.chklistbox_estados.Size = new Size(559, 194);
            this.chklistbox_estados.TabIndex = 168;
            // 
            // btnNingunEstado
            // 
            this.btnNingunEstado.BackColor = Color.Transparent;
            this.btnNingunEstado.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNingunEstado.Cursor = Cursors.Hand;
            this.btnNingunEstado.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnNingunEstado.FlatStyle = FlatStyle.Flat;
            this.btnNingunEstado.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnNingunEstado.Location = new Point(498, 152);
            this.btnNingunEstado.Name = "btnNingunEstado";
            this.btnNingunEstado.Size = new Size(77, 23);
            this.btnNingunEstado.TabIndex = 167;
            this.btnNingunEstado.Text = "INF_NINGUNO";
            this.btnNingunEstado.UseVisualStyleBackColor = false;
            this.btnNingunEstado.Click += new EventHandler(this.btnNingunEstado_Click);
            // 
            // btnTodosEstados
            // 
            this.btnTodosEstados.BackColor = Color.Transparent;
            this.btnTodosEstados.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTodosEstados.Cursor = Cursors.Hand;
            this.btnTodosEstados.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnTodosEstados.FlatStyle = FlatStyle.Flat;
            this.btnTodosEstados.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnTodosEstados.Location = new Point(424, 152);
            this.btnTodosEstados.Name = "btnTodosEstados";
            this.btnTodosEstados.Size = new Size(68, 23);
            this.btnTodosEstados.TabIndex = 166;
            this.btnTodosEstados.Text = "INF_TODOS";
            this.btnTodosEstados.UseVisualStyleBackColor = false;
            this.btnTodosEstados.Click += new EventHandler(this.btnTodosEstados_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.FromArgb(170, 170, 170);
            this.label14.Location = new Point(16, 156);
            this.label14.Name = "label14";
            this.label14.Size = new Size(131, 15);
            this.label14.TabIndex = 165;
            this.label14.Text = "INF_FILTRO_ESTADOS";
            // 
            // btnCodigosHasta
            // 
            this.btnCodigosHasta.Location = new Point(359, 9);
            this.btnCodigosHasta.Name = "btnCodigosHasta";
            this.btnCodigosHasta.Size = new Size(28, 21);
            this.btnCodigosHasta.TabIndex = 159;
            this.btnCodigosHasta.Text = "...";
            this.btnCodigosHasta.UseVisualStyleBackColor = true;
            this.btnCodigosHasta.Click += new EventHandler(this.btnCodigosHasta_Click);
            // 
            // btnCodigosDesde
            // 
            this.btnCodigosDesde.Location = new Point(213, 9);
            this.btnCodigosDesde.Name = "btnCodigosDesde";
            this.btnCodigosDesde.Size = new Size(28, 21);
            this.btnCodigosDesde.TabIndex = 158;
            this.btnCodigosDesde.Text = "...";
            this.btnCodigosDesde.UseVisualStyleBackColor = true;
            this.btnCodigosDesde.Click += new EventHandler(this.btnCodigosDesde_Click);
            // 
            // intCodigosHasta
            // 
            this.intCodigosHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosHasta.Location = new Point(273, 9);
            this.intCodigosHasta.Name = "intCodigosHasta";
            this.intCodigosHasta.ShowUpDown = true;
            this.intCodigosHasta.Size = new Size(80, 21);
            this.intCodigosHasta.TabIndex = 157;
            this.intCodigosHasta.Value = 999999999;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.FromArgb(170, 170, 170);
            this.label12.Location = new Point(253, 13);
            this.label12.Name = "label12";
            this.label12.Size = new Size(49, 15);
            this.label12.TabIndex = 156;
            this.label12.Text = "COM_A";
            // 
            // intCodigosDesde
            // 
            this.intCodigosDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosDesde.Location = new Point(127, 9);
            this.intCodigosDesde.Name = "intCodigosDesde";
            this.intCodigosDesde.ShowUpDown = true;
            this.intCodigosDesde.Size = new Size(80, 21);
            this.intCodigosDesde.TabIndex = 155;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = Color.FromArgb(170, 170, 170);
            this.lbl.Location = new Point(13, 15);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(94, 15);
            this.lbl.TabIndex = 154;
            this.lbl.Text = "COM_CODIGOS";
            // 
            // txtNombreHasta
            // 
            this.txtNombreHasta.Location = new Point(359, 121);
            this.txtNombreHasta.Name = "txtNombreHasta";
            this.txtNombreHasta.Size = new Size(183, 21);
            this.txtNombreHasta.TabIndex = 153;
            this.txtNombreHasta.Text = "zzz";
            // 
            // txtNombreDesde
            // 
            this.txtNombreDesde.Location = new Point(127, 121);
            this.txtNombreDesde.Name = "txtNombreDesde";
            this.txtNombreDesde.Size = new Size(183, 21);
            this.txtNombreDesde.TabIndex = 152;
            this.txtNombreDesde.Text = "aaa";
            // 
            // btnNombreHasta
            // 
            this.btnNombreHasta.Location = new Point(548, 121);
            this.btnNombreHasta.Name = "btnNombreHasta";
            this.btnNombreHasta.Size = new Size(28, 21);
            this.btnNombreHasta.TabIndex = 151;
            this.btnNombreHasta.Text = "...";
            this.btnNombreHasta.UseVisualStyleBackColor = true;
            this.btnNombreHasta.Click += new EventHandler(this.btnNombreHasta_Click);
            // 
            // btnNombreDesde
            // 
            this.btnNombreDesde.Location = new Point(316, 121);
            this.btnNombreDesde.Name = "btnNombreDesde";
            this.btnNombreDesde.Size = new Size(28, 21);
            this.btnNombreDesde.TabIndex = 150;
            this.btnNombreDesde.Text = "...";
            this.btnNombreDesde.UseVisualStyleBackColor = true;
            this.btnNombreDesde.Click += new EventHandler(this.btnNombreDesde_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.FromArgb(170, 170, 170);
            this.label8.Location = new Point(345, 127);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 15);
            this.label8.TabIndex = 149;
            this.label8.Text = "COM_A";
            // 
            // txtBarraHasta
            // 
            this.txtBarraHasta.Location = new Point(359, 38);
            this.txtBarraHasta.Name = "txtBarraHasta";
            this.txtBarraHasta.Size = new Size(183, 21);
            this.txtBarraHasta.TabIndex = 148;
            this.txtBarraHasta.Text = "zzz";
            // 
            // txtBarraDesde
            // 
            this.txtBarraDesde.Location = new Point(127, 38);
            this.txtBarraDesde.Name = "txtBarraDesde";
            this.txtBarraDesde.Size = new Size(183, 21);
            this.txtBarraDesde.TabIndex = 147;
            this.txtBarraDesde.Text = "aaa";
            // 
            // btnFabricHasta
            // 
            this.btnFabricHasta.Location = new Point(359, 94);
            this.btnFabricHasta.Name = "btnFabricHasta";
            this.btnFabricHasta.Size = new Size(28, 21);
            this.btnFabricHasta.TabIndex = 146;
            this.btnFabricHasta.Text = "...";
            this.btnFabricHasta.UseVisualStyleBackColor = true;
            this.btnFabricHasta.Click += new EventHandler(this.btnFabricHasta_Click);
            // 
            // btnFabricDesde
            // 
            this.btnFabricDesde.Location = new Point(213, 94);
            this.btnFabricDesde.Name = "btnFabricDesde";
            this.btnFabricDesde.Size = new Size(28, 21);
            this.btnFabricDesde.TabIndex = 145;
            this.btnFabricDesde.Text = "...";
            this.btnFabricDesde.UseVisualStyleBackColor = true;
            this.btnFabricDesde.Click += new EventHandler(this.btnFabricDesde_Click);
            // 
            // intFabricHasta
            // 
            this.intFabricHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intFabricHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricHasta.Location = new Point(273, 94);
            this.intFabricHasta.Name = "intFabricHasta";
            this.intFabricHasta.ShowUpDown = true;
            this.intFabricHasta.Size = new Size(80, 21);
            this.intFabricHasta.TabIndex = 144;
            this.intFabricHasta.Value = 999999999;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.FromArgb(170, 170, 170);
            this.label9.Location = new Point(253, 98);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 15);
            this.label9.TabIndex = 143;
            this.label9.Text = "COM_A";
            // 
            // intFabricDesde
            // 
            this.intFabricDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intFabricDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricDesde.Location = new Point(127, 94);
            this.intFabricDesde.Name = "intFabricDesde";
            this.intFabricDesde.ShowUpDown = true;
            this.intFabricDesde.Size = new Size(80, 21);
            this.intFabricDesde.TabIndex = 142;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.FromArgb(170, 170, 170);
            this.label10.Location = new Point(13, 100);
            this.label10.Name = "label10";
            this.label10.Size = new Size(174, 15);
            this.label10.TabIndex = 141;
            this.label10.Text = "CAT_PESTANA_FABRICANTES";
            // 
            // btnProveeHasta
            // 
            this.btnProveeHasta.Location = new Point(359, 66);
            this.btnProveeHasta.Name = "btnProveeHasta";
            this.btnProveeHasta.Size = new Size(28, 21);
            this.btnProveeHasta.TabIndex = 140;
            this.btnProveeHasta.Text = "...";
            this.btnProveeHasta.UseVisualStyleBackColor = true;
            this.btnProveeHasta.Click += new EventHandler(this.btnProveeHasta_Click);
            // 
            // btnProveeDesde
            // 
            this.btnProveeDesde.Location = new Point(213, 66);
            this.btnProveeDesde.Name = "btnProveeDesde";
            this.btnProveeDesde.Size = new Size(28, 21);
            this.btnProveeDesde.TabIndex = 139;
            this.btnProveeDesde.Text = "...";
            this.btnProveeDesde.UseVisualStyleBackColor = true;
            this.btnProveeDesde.Click += new EventHandler(this.btnProveeDesde_Click);
            // 
            // intProveedorHasta
            // 
            this.intProveedorHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intProveedorHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorHasta.Location = new Point(273, 66);
            this.intProveedorHasta.Name = "intProveedorHasta";
            this.intProveedorHasta.ShowUpDown = true;
            this.intProveedorHasta.Size = new Size(80, 21);
            this.intProveedorHasta.TabIndex = 138;
            this.intProveedorHasta.Value = 999999999;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.FromArgb(170, 170, 170);
            this.label22.Location = new Point(253, 70);
            this.label22.Name = "label22";
            this.label22.Size = new Size(49, 15);
            this.label22.TabIndex = 137;
            this.label22.Text = "COM_A";
            // 
            // intProveedorDesde
            // 
            this.intProveedorDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intProveedorDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorDesde.Location = new Point(127, 66);
            this.intProveedorDesde.Name = "intProveedorDesde";
            this.intProveedorDesde.ShowUpDown = true;
            this.intProveedorDesde.Size = new Size(80, 21);
            this.intProveedorDesde.TabIndex = 136;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = Color.FromArgb(170, 170, 170);
            this.label24.Location = new Point(13, 72);
            this.label24.Name = "label24";
            this.label24.Size = new Size(183, 15);
            this.label24.TabIndex = 135;
            this.label24.Text = "CAT_PESTANA_PROVEEDORES";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.FromArgb(170, 170, 170);
            this.label7.Location = new Point(13, 127);
            this.label7.Name = "label7";
            this.label7.Size = new Size(99, 15);
            this.label7.TabIndex = 99;
            this.label7.Text = "COM_NOMBRES";
            // 
            // btnBarraHasta
            // 
            this.btnBarraHasta.Location = new Point(548, 38);
            this.btnBarraHasta.Name = "btnBarraHasta";
            this.btnBarraHasta.Size = new Size(28, 21);
            this.btnBarraHasta.TabIndex = 98;
            this.btnBarraHasta.Text = "...";
            this.btnBarraHasta.UseVisualStyleBackColor = true;
            this.btnBarraHasta.Click += new EventHandler(this.btnBarraHasta_Click);
            // 
            // btnBarraDesde
            // 
            this.btnBarraDesde.Location = new Point(316, 38);
            this.btnBarraDesde.Name = "btnBarraDesde";
            this.btnBarraDesde.Size = new Size(28, 21);
            this.btnBarraDesde.TabIndex = 97;
            this.btnBarraDesde.Text = "...";
            this.btnBarraDesde.UseVisualStyleBackColor = true;
            this.btnBarraDesde.Click += new EventHandler(this.btnBarraDesde_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.FromArgb(170, 170, 170);
            this.label6.Location = new Point(345, 44);
            this.label6.Name = "label6";
            this.label6.Size = new Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.FromArgb(170, 170, 170);
            this.label5.Location = new Point(13, 44);
            this.label5.Name = "label5";
            this.label5.Size = new Size(132, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "CLI_CODIGO_BARRAS";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new Color[] { Color.FromArgb(192, 64, 0) };
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = Color.FromArgb(224, 224, 224);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = Color.Transparent;
            superTabItemStateColorTable2.Text = Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.SuperTabItem1.TabColor = superTabItemColorTable1;
            this.SuperTabItem1.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SuperTabItem1.Text = "COM_FILTROS_Y_INTERVALOS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.lstboxClientes);
            this.superTabControlPanel4.Controls.Add(this.btnLimpiarFiltroClientes);
            this.superTabControlPanel4.Controls.Add(this.lstboxProductos);
            this.superTabControlPanel4.Controls.Add(this.label15);
            this.superTabControlPanel4.Controls.Add(this.btnLimpiarFiltroPorductos);
            this.superTabControlPanel4.Controls.Add(this.btnFiltraClientes);
            this.superTabControlPanel4.Controls.Add(this.lblTituloProductosFiltrados);
            this.superTabControlPanel4.Controls.Add(this.btnFiltraProductos);
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            this.superTabControlPanel4.Location = new Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            superTabLinearGradientColorTable5.Colors = new Color[] { Color.FromArgb(61, 61, 61) };
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.superTabControlPanel4.PanelColor = superTabPanelColorTable2;
            this.superTabControlPanel4.Size = new Size(588, 424);
            this.superTabControlPanel4.TabIndex = 50;
            this.superTabControlPanel4.TabItem = this.tabExtras;
            this.superTabControlPanel4.Visible = false;
            // 
            // lstboxClientes
            // 
            this.lstboxClientes.BackColor = Color.FromArgb(61, 61, 61);
            this.lstboxClientes.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.lstboxClientes.ForeColor = Color.FromArgb(170, 170, 170);
            this.lstboxClientes.FormattingEnabled = true;
            this.lstboxClientes.HorizontalScrollbar = true;
            this.lstboxClientes.ItemHeight = 14;
            this.lstboxClientes.Location = new Point(3, 221);
            this.lstboxClientes.Name = "lstboxClientes";
            this.lstboxClientes.Size = new Size(458, 144);
            this.lstboxClientes.TabIndex = 169;
            // 
            // btnLimpiarFiltroClientes
            // 
            this.btnLimpiarFiltroClientes.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiarFiltroClientes.FlatStyle = FlatStyle.Flat;
            this.btnLimpiarFiltroClientes.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroClientes.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroClientes.Location = new Point(467, 279);
            this.btnLimpiarFiltroClientes.Name = "btnLimpiarFiltroClientes";
            this.btnLimpiarFiltroClientes.Size = new Size(112, 36);
            this.btnLimpiarFiltroClientes.TabIndex = 168;
            this.btnLimpiarFiltroClientes.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroClientes.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroClientes.Click += new EventHandler(this.btnLimpiarFiltroClientes_Click);
            // 
            // lstboxProductos
            // 
            this.lstboxProductos.BackColor = Color.FromArgb(61, 61, 61);
            this.lstboxProductos.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.lstboxProductos.ForeColor = Color.FromArgb(170, 170, 170);
            this.lstboxProductos.FormattingEnabled = true;
            this.lstboxProductos.HorizontalScrollbar = true;
            this.lstboxProductos.ItemHeight = 14;
            this.lstboxProductos.Location = new Point(3, 32);
            this.lstboxProductos.Name = "lstboxProductos";
            this.lstboxProductos.Size = new Size(458, 144);
            this.lstboxProductos.TabIndex = 169;
            // 
            // label15
            // 
            this.label15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.FromArgb(170, 170, 170);
            this.label15.Location = new Point(11, 196);
            this.label15.Name = "label15";
            this.label15.Size = new Size(122, 17);
            this.label15.TabIndex = 167;
            this.label15.Text = "VEN_CUSTOMERS";
            // 
            // btnLimpiarFiltroPorductos
            // 
            this.btnLimpiarFiltroPorductos.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiarFiltroPorductos.FlatStyle = FlatStyle.Flat;
            this.btnLimpiarFiltroPorductos.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroPorductos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroPorductos.Location = new Point(467, 89);
            this.btnLimpiarFiltroPorductos.Name = "btnLimpiarFiltroPorductos";
            this.btnLimpiarFiltroPorductos.Size = new Size(112, 36);
            this.btnLimpiarFiltroPorductos.TabIndex = 168;
            this.btnLimpiarFiltroPorductos.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroPorductos.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroPorductos.Click += new EventHandler(this.btnLimpiarFiltroPorductos_Click);
            // 
            // btnFiltraClientes
            // 
            this.btnFiltraClientes.FlatAppearance.BorderColor = Color.Gray;
            this.btnFiltraClientes.FlatStyle = FlatStyle.Flat;
            this.btnFiltraClientes.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnFiltraClientes.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltraClientes.Location = new Point(467, 235);
            this.btnFiltraClientes.Name = "btnFiltraClientes";
            this.btnFiltraClientes.Size = new Size(112, 36);
            this.btnFiltraClientes.TabIndex = 166;
            this.btnFiltraClientes.Text = "FILTRO_CLIENTES";
            this.btnFiltraClientes.UseVisualStyleBackColor = true;
            this.btnFiltraClientes.Click += new EventHandler(this.btnFiltraClientes_Click);
            // 
            // lblTituloProductosFiltrados
            // 
            this.lblTituloProductosFiltrados.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTituloProductosFiltrados.ForeColor = Color.FromArgb(170, 170, 170);
            this.lblTituloProductosFiltrados.Location = new Point(11, 12);
            this.lblTituloProductosFiltrados.Name = "lblTituloProductosFiltrados";
            this.lblTituloProductosFiltrados.Size = new Size(122, 17);
            this.lblTituloProductosFiltrados.TabIndex = 167;
            this.lblTituloProductosFiltrados.Text = "ALM_PRODUCTOS";
            // 
            // btnFiltraProductos
            // 
            this.btnFiltraProductos.FlatAppearance.BorderColor = Color.Gray;
            this.btnFiltraProductos.FlatStyle = FlatStyle.Flat;
            this.btnFiltraProductos.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnFiltraProductos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltraProductos.Location = new Point(467, 45);
            this.btnFiltraProductos.Name = "btnFiltraProductos";
            this.btnFiltraProductos.Size = new Size(112, 36);
            this.btnFiltraProductos.TabIndex = 166;
            this.btnFiltraProductos.Text = "COM_FILTRAR_PRODUCTOS";
            this.btnFiltraProductos.UseVisualStyleBackColor = true;
            this.btnFiltraProductos.Click += new EventHandler(this.btnFiltraProductos_Click);
            // 
            // tabExtras
            // 
            this.tabExtras.AttachedControl = this.superTabControlPanel4;
            this.tabExtras.GlobalItem = false;
            this.tabExtras.Name = "tabExtras";
            superTabLinearGradientColorTable6.Colors = new Color[] { Color.FromArgb(192, 64, 0) };
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = Color.FromArgb(224, 224, 224);
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = Color.Transparent;
            superTabItemStateColorTable4.Text = Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.tabExtras.TabColor = superTabItemColorTable2;
            this.tabExtras.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabExtras.Text = "PRI_AVANZADO";
            this.tabExtras.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.chkSortCaracteristica);
            this.superTabControlPanel5.Controls.Add(this.chkExpandCaracteristica);
            this.superTabControlPanel5.Controls.Add(this.button1);
            this.superTabControlPanel5.Controls.Add(this.button2);
            this.superTabControlPanel5.Controls.Add(this.label16);
            this.superTabControlPanel5.Controls.Add(this.trvCaracteristicas);
            this.superTabControlPanel5.Dock = DockStyle.Fill;
            this.superTabControlPanel5.Location = new Point(0, 34);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            superTabLinearGradientColorTable8.Colors = new Color[] { Color.FromArgb(61, 61, 61) };
            superTabPanelItemColorTable3.Background = superTabLinearGradientColorTable8;
            superTabPanelColorTable3.Default = superTabPanelItemColorTable3;
            this.superTabControlPanel5.PanelColor = superTabPanelColorTable3;
            this.superTabControlPanel5.Size = new Size(588, 424);
            this.superTabControlPanel5.TabIndex = 51;
            this.superTabControlPanel5.TabItem = this.tabCaracteristica;
            this.superTabControlPanel5.Visible = false;
            // 
            // chkSortCaracteristica
            // 
            this.chkSortCaracteristica.AutoSize = true;
            this.chkSortCaracteristica.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkSortCaracteristica.Location = new Point(322, 15);
            this.chkSortCaracteristica.Name = "chkSortCaracteristica";
            this.chkSortCaracteristica.RightToLeft = RightToLeft.Yes;
            this.chkSortCaracteristica.Size = new Size(58, 19);
            this.chkSortCaracteristica.TabIndex = 176;
            this.chkSortCaracteristica.Text = "SORT";
            this.chkSortCaracteristica.UseVisualStyleBackColor = true;
            this.chkSortCaracteristica.CheckedChanged += new EventHandler(this.chkSortCaracteristica_CheckedChanged);
            // 
            // chkExpandCaracteristica
            // 
            this.chkExpandCaracteristica.AutoSize = true;
            this.chkExpandCaracteristica.Checked = true;
            this.chkExpandCaracteristica.CheckState = CheckState.Checked;
            this.chkExpandCaracteristica.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkExpandCaracteristica.Location = new Point(187, 15);
            this.chkExpandCaracteristica.Name = "chkExpandCaracteristica";
            this.chkExpandCaracteristica.RightToLeft = RightToLeft.Yes;
            this.chkExpandCaracteristica.Size = new Size(96, 19);
            this.chkExpandCaracteristica.TabIndex = 175;
            this.chkExpandCaracteristica.Text = "COLLAPSED";
            this.chkExpandCaracteristica.UseVisualStyleBackColor = true;
            this.chkExpandCaracteristica.CheckedChanged += new EventHandler(this.chkExpandCaracteristica_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Transparent;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.FromArgb(170, 170, 170);
            this.button1.Location = new Point(499, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(77, 23);
            this.button1.TabIndex = 163;
            this.button1.Text = "INF_NINGUNO";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = Color.Transparent;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.Cursor = Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.FromArgb(170, 170, 170);
            this.button2.Location = new Point(425, 15);
            this.button2.Name = "button2";
            this.button2.Size = new Size(68, 23);
            this.button2.TabIndex = 162;
            this.button2.Text = "INF_TODOS";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = Color.FromArgb(170, 170, 170);
            this.label16.Location = new Point(16, 16);
            this.label16.Name = "label16";
            this.label16.Size = new Size(142, 15);
            this.label16.TabIndex = 161;
            this.label16.Text = "INF_FILTRO_ATRIBUTOS";
            // 
            // trvCaracteristicas
            // 
            this.trvCaracteristicas.BackColor = Color.FromArgb(61, 61, 61);
            this.trvCaracteristicas.BorderStyle = BorderStyle.FixedSingle;
            this.trvCaracteristicas.CheckBoxes = true;
            this.trvCaracteristicas.ForeColor = Color.FromArgb(170, 170, 170);
            this.trvCaracteristicas.Location = new Point(16, 42);
            this.trvCaracteristicas.Margin = new Padding(0);
            this.trvCaracteristicas.Name = "trvCaracteristicas";
            this.trvCaracteristicas.Size = new Size(560, 332);
            this.trvCaracteristicas.TabIndex = 160;
            // 
            // tabCaracteristica
            // 
            this.tabCaracteristica.AttachedControl = this.superTabControlPanel5;
            this.tabCaracteristica.GlobalItem = false;
            this.tabCaracteristica.Name = "tabCaracteristica";
            superTabLinearGradientColorTable9.Colors = new Color[] { Color.FromArgb(192, 64, 0) };
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable5.Text = Color.FromArgb(224, 224, 224);
            superTabColorStates3.Normal = superTabItemStateColorTable5;
            superTabLinearGradientColorTable10.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable6.InnerBorder = Color.Transparent;
            superTabItemStateColorTable6.OuterBorder = Color.Transparent;
            superTabItemStateColorTable6.Text = Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable6;
            superTabItemColorTable3.Default = superTabColorStates3;
            this.tabCaracteristica.TabColor = superTabItemColorTable3;
            this.tabCaracteristica.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabCaracteristica.Text = "caracteristica";
            this.tabCaracteristica.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.chkSortAtrribute);
            this.superTabControlPanel3.Controls.Add(this.chkExpandAttribute);
            this.superTabControlPanel3.Controls.Add(this.btnNingunAtributo);
            this.superTabControlPanel3.Controls.Add(this.btnTodosAtributos);
            this.superTabControlPanel3.Controls.Add(this.label27);
            this.superTabControlPanel3.Controls.Add(this.trv_attributes);
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Location = new Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            superTabLinearGradientColorTable11.Colors = new Color[] { Color.FromArgb(61, 61, 61) };
            superTabPanelItemColorTable4.Background = superTabLinearGradientColorTable11;
            superTabPanelColorTable4.Default = superTabPanelItemColorTable4;
            this.superTabControlPanel3.PanelColor = superTabPanelColorTable4;
            this.superTabControlPanel3.Size = new Size(588, 424);
            this.superTabControlPanel3.TabIndex = 49;
            this.superTabControlPanel3.TabItem = this.tabAtributo;
            this.superTabControlPanel3.Visible = false;
            // 
            // chkSortAtrribute
            // 
            this.chkSortAtrribute.AutoSize = true;
            this.chkSortAtrribute.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkSortAtrribute.Location = new Point(319, 15);
            this.chkSortAtrribute.Name = "chkSortAtrribute";
            this.chkSortAtrribute.RightToLeft = RightToLeft.Yes;
            this.chkSortAtrribute.Size = new Size(58, 19);
            this.chkSortAtrribute.TabIndex = 176;
            this.chkSortAtrribute.Text = "SORT";
            this.chkSortAtrribute.UseVisualStyleBackColor = true;
            this.chkSortAtrribute.CheckedChanged += new EventHandler(this.chkSortAtrribute_CheckedChanged);
            // 
            // chkExpandAttribute
            // 
            this.chkExpandAttribute.AutoSize = true;
            this.chkExpandAttribute.Checked = true;
            this.chkExpandAttribute.CheckState = CheckState.Checked;
            this.chkExpandAttribute.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkExpandAttribute.Location = new Point(184, 15);
            this.chkExpandAttribute.Name = "chkExpandAttribute";
            this.chkExpandAttribute.RightToLeft = RightToLeft.Yes;
            this.chkExpandAttribute.Size = new Size(96, 19);
            this.chkExpandAttribute.TabIndex = 175;
            this.chkExpandAttribute.Text = "COLLAPSED";
            this.chkExpandAttribute.UseVisualStyleBackColor = true;
            this.chkExpandAttribute.CheckedChanged += new EventHandler(this.chkExpandAttribute_CheckedChanged);
            // 
            // btnNingunAtributo
            // 
            this.btnNingunAtributo.BackColor = Color.Transparent;
            this.btnNingunAtributo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNingunAtributo.Cursor = Cursors.Hand;
            this.btnNingunAtributo.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnNingunAtributo.FlatStyle = FlatStyle.Flat;
            this.btnNingunAtributo.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnNingunAtributo.Location = new Point(499, 15);
            this.btnNingunAtributo.Name = "btnNingunAtributo";
            this.btnNingunAtributo.Size = new Size(77, 23);
            this.btnNingunAtributo.TabIndex = 163;
            this.btnNingunAtributo.Text = "INF_NINGUNO";
            this.btnNingunAtributo.UseVisualStyleBackColor = false;
            this.btnNingunAtributo.Click += new EventHandler(this.btnNingunAtributo_Click);
            // 
            // btnTodosAtributos
            // 
            this.btnTodosAtributos.BackColor = Color.Transparent;
            this.btnTodosAtributos.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTodosAtributos.Cursor = Cursors.Hand;
            this.btnTodosAtributos.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnTodosAtributos.FlatStyle = FlatStyle.Flat;
            this.btnTodosAtributos.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnTodosAtributos.Location = new Point(425, 15);
            this.btnTodosAtributos.Name = "btnTodosAtributos";
            this.btnTodosAtributos.Size = new Size(68, 23);
            this.btnTodosAtributos.TabIndex = 162;
            this.btnTodosAtributos.Text = "INF_TODOS";
            this.btnTodosAtributos.UseVisualStyleBackColor = false;
            this.btnTodosAtributos.Click += new EventHandler(this.btnTodosAtributos_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = Color.FromArgb(170, 170, 170);
            this.label27.Location = new Point(16, 16);
            this.label27.Name = "label27";
            this.label27.Size = new Size(142, 15);
            this.label27.TabIndex = 161;
            this.label27.Text = "INF_FILTRO_ATRIBUTOS";
            // 
            // trv_attributes
            // 
            this.trv_attributes.BackColor = Color.FromArgb(61, 61, 61);
            this.trv_attributes.BorderStyle = BorderStyle.FixedSingle;
            this.trv_attributes.CheckBoxes = true;
            this.trv_attributes.ForeColor = Color.FromArgb(170, 170, 170);
            this.trv_attributes.Location = new Point(16, 42);
            this.trv_attributes.Margin = new Padding(0);
            this.trv_attributes.Name = "trv_attributes";
            this.trv_attributes.Size = new Size(560, 332);
            this.trv_attributes.TabIndex = 160;
            this.trv_attributes.AfterCheck += new TreeViewEventHandler(this.trv_AfterCheck);
            // 
            // tabAtributo
            // 
            this.tabAtributo.AttachedControl = this.superTabControlPanel3;
            this.tabAtributo.GlobalItem = false;
            this.tabAtributo.Name = "tabAtributo";
            superTabLinearGradientColorTable12.Colors = new Color[] { Color.FromArgb(192, 64, 0) };
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable12;
            superTabItemStateColorTable7.Text = Color.FromArgb(224, 224, 224);
            superTabColorStates4.Normal = superTabItemStateColorTable7;
            superTabLinearGradientColorTable13.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable13;
            superTabItemStateColorTable8.InnerBorder = Color.Transparent;
            superTabItemStateColorTable8.OuterBorder = Color.Transparent;
            superTabItemStateColorTable8.Text = Color.White;
            superTabColorStates4.Selected = superTabItemStateColorTable8;
            superTabItemColorTable4.Default = superTabColorStates4;
            this.tabAtributo.TabColor = superTabItemColorTable4;
            this.tabAtributo.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabAtributo.Text = "CAT_GRUPO_ATRIBUTO";
            this.tabAtributo.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.btnNingunaCategoría);
            this.superTabControlPanel2.Controls.Add(this.btnTodasCategorias);
            this.superTabControlPanel2.Controls.Add(this.chbSort);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroCategorias);
            this.superTabControlPanel2.Controls.Add(this.trvCategorias);
            this.superTabControlPanel2.Controls.Add(this.chbExpandAll);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable14.Colors = new Color[] { Color.FromArgb(61, 61, 61) };
            superTabPanelItemColorTable5.Background = superTabLinearGradientColorTable14;
            superTabPanelColorTable5.Default = superTabPanelItemColorTable5;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable5;
            this.superTabControlPanel2.Size = new Size(588, 424);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.tabCategoria;
            this.superTabControlPanel2.Visible = false;
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnNingunaCategoría.FlatStyle = FlatStyle.Flat;
            this.btnNingunaCategoría.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnNingunaCategoría.Location = new Point(499, 15);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 171;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new EventHandler(this.btnNingunaCategoría_Click);
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnTodasCategorias.FlatStyle = FlatStyle.Flat;
            this.btnTodasCategorias.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnTodasCategorias.Location = new Point(425, 15);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new Size(68, 23);
            this.btnTodasCategorias.TabIndex = 170;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new EventHandler(this.btnTodasCategorias_Click);
            // 
            // chbSort
            // 
            this.chbSort.AutoSize = true;
            this.chbSort.ForeColor = Color.FromArgb(170, 170, 170);
            this.chbSort.Location = new Point(319, 15);
            this.chbSort.Name = "chbSort";
            this.chbSort.RightToLeft = RightToLeft.Yes;
            this.chbSort.Size = new Size(58, 19);
            this.chbSort.TabIndex = 174;
            this.chbSort.Text = "SORT";
            this.chbSort.UseVisualStyleBackColor = true;
            this.chbSort.CheckedChanged += new EventHandler(this.chbSort_CheckedChanged);
            // 
            // lblFiltroCategorias
            // 
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.ForeColor = Color.FromArgb(170, 170, 170);
            this.lblFiltroCategorias.Location = new Point(16, 16);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new Size(150, 15);
            this.lblFiltroCategorias.TabIndex = 169;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // trvCategorias
            // 
            this.trvCategorias.BackColor = Color.FromArgb(61, 61, 61);
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = Color.FromArgb(170, 170, 170);
            this.trvCategorias.Location = new Point(16, 42);
            this.trvCategorias.Margin = new Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new Size(560, 332);
            this.trvCategorias.TabIndex = 168;
            this.trvCategorias.AfterCheck += new TreeViewEventHandler(this.trv_AfterCheck);
            // 
            // chbExpandAll
            // 
            this.chbExpandAll.AutoSize = true;
            this.chbExpandAll.ForeColor = Color.FromArgb(170, 170, 170);
            this.chbExpandAll.Location = new Point(184, 15);
            this.chbExpandAll.Name = "chbExpandAll";
            this.chbExpandAll.RightToLeft = RightToLeft.Yes;
            this.chbExpandAll.Size = new Size(96, 19);
            this.chbExpandAll.TabIndex = 173;
            this.chbExpandAll.Text = "COLLAPSED";
            this.chbExpandAll.UseVisualStyleBackColor = true;
            this.chbExpandAll.CheckedChanged += new EventHandler(this.chbExpandAll_CheckedChanged);
            // 
            // tabCategoria
            // 
            this.tabCategoria.AttachedControl = this.superTabControlPanel2;
            this.tabCategoria.GlobalItem = false;
            this.tabCategoria.Name = "tabCategoria";
            superTabLinearGradientColorTable15.Colors = new Color[] { Color.FromArgb(192, 64, 0) };
            superTabItemStateColorTable9.Background = superTabLinearGradientColorTable15;
            superTabItemStateColorTable9.Text = Color.FromArgb(224, 224, 224);
            superTabColorStates5.Normal = superTabItemStateColorTable9;
            superTabLinearGradientColorTable16.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable10.Background = superTabLinearGradientColorTable16;
            superTabItemStateColorTable10.InnerBorder = Color.Transparent;
            superTabItemStateColorTable10.OuterBorder = Color.Transparent;
            superTabItemStateColorTable10.Text = Color.White;
            superTabColorStates5.Selected = superTabItemStateColorTable10;
            superTabItemColorTable5.Default = superTabColorStates5;
            this.tabCategoria.TabColor = superTabItemColorTable5;
            this.tabCategoria.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabCategoria.Text = "CATEGORIAS";
            this.tabCategoria.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new Size(199, 21);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new Size(199, 21);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = Color.FromArgb(61, 61, 61);
            this.pnlOpciones.Controls.Add(this.chkTodasDevoluciones);
            this.pnlOpciones.Controls.Add(this.chbSold);
            this.pnlOpciones.Controls.Add(this.chkAgruparMeses);
            this.pnlOpciones.Controls.Add(this.chkDefaultCategory);
            this.pnlOpciones.Controls.Add(this.dtHasta);
            this.pnlOpciones.Controls.Add(this.dtDesde);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.panel2);
            this.pnlOpciones.Controls.Add(this.cmbDisenio);
            this.pnlOpciones.Controls.Add(this.cmbTiendaSeleccionada);
            this.pnlOpciones.Controls.Add(this.label17);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new Size(264, 583);
            this.pnlOpciones.TabIndex = 93;
            // 
            // chkTodasDevoluciones
            // 
            this.chkTodasDevoluciones.AutoSize = true;
            this.chkTodasDevoluciones.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkTodasDevoluciones.Location = new Point(19, 561);
            this.chkTodasDevoluciones.Name = "chkTodasDevoluciones";
            this.chkTodasDevoluciones.Size = new Size(215, 19);
            this.chkTodasDevoluciones.TabIndex = 176;
            this.chkTodasDevoluciones.Text = "INCLUIR_TODAS_DEVOLUCIONES";
            this.chkTodasDevoluciones.UseVisualStyleBackColor = true;
            // 
            // chbSold
            // 
            this.chbSold.AutoSize = true;
            this.chbSold.Checked = true;
            this.chbSold.CheckState = CheckState.Checked;
            this.chbSold.ForeColor = Color.FromArgb(170, 170, 170);
            this.chbSold.Location = new Point(19, 536);
            this.chbSold.Name = "chbSold";
            this.chbSold.Size = new Size(58, 19);
            this.chbSold.TabIndex = 176;
            this.chbSold.Text = "SOLD";
            this.chbSold.UseVisualStyleBackColor = true;
            // 
            // chkAgruparMeses
            // 
            this.chkAgruparMeses.AutoSize = true;
            this.chkAgruparMeses.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkAgruparMeses.Location = new Point(19, 486);
            this.chkAgruparMeses.Name = "chkAgruparMeses";
            this.chkAgruparMeses.RightToLeft = RightToLeft.No;
            this.chkAgruparMeses.Size = new Size(136, 19);
            this.chkAgruparMeses.TabIndex = 167;
            this.chkAgruparMeses.Text = "Agrupar por meses";
            this.chkAgruparMeses.UseVisualStyleBackColor = true;
            // 
            // chkDefaultCategory
            // 
            this.chkDefaultCategory.AutoSize = true;
            this.chkDefaultCategory.ForeColor = Color.FromArgb(170, 170, 170);
            this.chkDefaultCategory.Location = new Point(19, 511);
            this.chkDefaultCategory.Name = "chkDefaultCategory";
            this.chkDefaultCategory.Size = new Size(191, 19);
            this.chkDefaultCategory.TabIndex = 166;
            this.chkDefaultCategory.Text = "INFO_CATEGORIAS_DEFECTO";
            this.chkDefaultCategory.UseVisualStyleBackColor = true;
            // 
            // dtHasta
            // 
            this.dtHasta.Format = DateTimePickerFormat.Short;
            this.dtHasta.Location = new Point(140, 454);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new Size(89, 21);
            this.dtHasta.TabIndex = 165;
            // 
            // dtDesde
            // 
            this.dtDesde.Format = DateTimePickerFormat.Short;
            this.dtDesde.Location = new Point(67, 416);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new Size(180, 21);
            this.dtDesde.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.FromArgb(170, 170, 170);
            this.label3.Location = new Point(91, 459);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 15);
            this.label3.TabIndex = 163;
            this.label3.Text = "COM_A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.FromArgb(170, 170, 170);
            this.label11.Location = new Point(26, 422);
            this.label11.Name = "label11";
            this.label11.Size = new Size(123, 15);
            this.label11.TabIndex = 162;
            this.label11.Text = "COM_FECHA_DESDE";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdSinAgrupar);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.rdCategoria);
            this.panel3.Controls.Add(this.rdFabricante);
            this.panel3.Controls.Add(this.rdProveedor);
            this.panel3.Location = new Point(7, 115);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(253, 122);
            this.panel3.TabIndex = 149;
            // 
            // rdSinAgrupar
            // 
            this.rdSinAgrupar.AutoSize = true;
            this.rdSinAgrupar.Checked = true;
            this.rdSinAgrupar.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdSinAgrupar.Location = new Point(17, 30);
            this.rdSinAgrupar.Name = "rdSinAgrupar";
            this.rdSinAgrupar.Size = new Size(140, 19);
            this.rdSinAgrupar.TabIndex = 101;
            this.rdSinAgrupar.TabStop = true;
            this.rdSinAgrupar.Text = "COM_SIN_AGRUPAR";
            this.rdSinAgrupar.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.FromArgb(170, 170, 170);
            this.label13.Location = new Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new Size(163, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_AGRUPACION";
            // 
            // rdCategoria
            // 
            this.rdCategoria.AutoSize = true;
            this.rdCategoria.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdCategoria.Location = new Point(17, 52);
            this.rdCategoria.Name = "rdCategoria";
            this.rdCategoria.Size = new Size(156, 19);
            this.rdCategoria.TabIndex = 97;
            this.rdCategoria.Text = "COM_POR_CATEGORIA";
            this.rdCategoria.UseVisualStyleBackColor = true;
            // 
            // rdFabricante
            // 
            this.rdFabricante.AutoSize = true;
            this.rdFabricante.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdFabricante.Location = new Point(17, 96);
            this.rdFabricante.Name = "rdFabricante";
            this.rdFabricante.Size = new Size(161, 19);
            this.rdFabricante.TabIndex = 100;
            this.rdFabricante.Text = "COM_POR_FABRICANTE";
            this.rdFabricante.UseVisualStyleBackColor = true;
            // 
            // rdProveedor
            // 
            this.rdProveedor.AutoSize = true;
            this.rdProveedor.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdProveedor.Location = new Point(17, 74);
            this.rdProveedor.Name = "rdProveedor";
            this.rdProveedor.Size = new Size(163, 19);
            this.rdProveedor.TabIndex = 99;
            this.rdProveedor.Text = "COM_POR_PROVEEDOR";
            this.rdProveedor.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdCodigo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.rdCodigoBarras);
            this.panel2.Controls.Add(this.rdCantidad);
            this.panel2.Controls.Add(this.rdNombre);
            this.panel2.Controls.Add(this.rdUPC);
            this.panel2.Controls.Add(this.rdReferencia);
            this.panel2.Location = new Point(5, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(255, 172);
            this.panel2.TabIndex = 148;
            // 
            // rdCodigo
            // 
            this.rdCodigo.AutoSize = true;
            this.rdCodigo.Checked = true;
            this.rdCodigo.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdCodigo.Location = new Point(17, 20);
            this.rdCodigo.Name = "rdCodigo";
            this.rdCodigo.Size = new Size(100, 19);
            this.rdCodigo.TabIndex = 101;
            this.rdCodigo.TabStop = true;
            this.rdCodigo.Text = "TPV_CODIGO";
            this.rdCodigo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(170, 170, 170);
            this.label2.Location = new Point(0, -2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // rdCodigoBarras
            // 
            this.rdCodigoBarras.AutoSize = true;
            this.rdCodigoBarras.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdCodigoBarras.Location = new Point(17, 45);
            this.rdCodigoBarras.Name = "rdCodigoBarras";
            this.rdCodigoBarras.Size = new Size(150, 19);
            this.rdCodigoBarras.TabIndex = 97;
            this.rdCodigoBarras.Text = "CLI_CODIGO_BARRAS";
            this.rdCodigoBarras.UseVisualStyleBackColor = true;
            // 
            // rdCantidad
            // 
            this.rdCantidad.AutoSize = true;
            this.rdCantidad.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdCantidad.Location = new Point(17, 145);
            this.rdCantidad.Name = "rdCantidad";
            this.rdCantidad.Size = new Size(94, 19);
            this.rdCantidad.TabIndex = 98;
            this.rdCantidad.Text = "PRES_CANT";
            this.rdCantidad.UseVisualStyleBackColor = true;
            // 
            // rdNombre
            // 
            this.rdNombre.AutoSize = true;
            this.rdNombre.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdNombre.Location = new Point(17, 120);
            this.rdNombre.Name = "rdNombre";
            this.rdNombre.Size = new Size(104, 19);
            this.rdNombre.TabIndex = 98;
            this.rdNombre.Text = "EXT_NOMBRE";
            this.rdNombre.UseVisualStyleBackColor = true;
            // 
            // rdUPC
            // 
            this.rdUPC.AutoSize = true;
            this.rdUPC.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdUPC.Location = new Point(17, 95);
            this.rdUPC.Name = "rdUPC";
            this.rdUPC.Size = new Size(119, 19);
            this.rdUPC.TabIndex = 100;
            this.rdUPC.Text = "TPV_PROD_UPC";
            this.rdUPC.UseVisualStyleBackColor = true;
            // 
            // rdReferencia
            // 
            this.rdReferencia.AutoSize = true;
            this.rdReferencia.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdReferencia.Location = new Point(17, 70);
            this.rdReferencia.Name = "rdReferencia";
            this.rdReferencia.Size = new Size(127, 19);
            this.rdReferencia.TabIndex = 99;
            this.rdReferencia.Text = "ALM_REFERENCIA";
            this.rdReferencia.UseVisualStyleBackColor = true;
            // 
            // cmbDisenio
            // 
            this.cmbDisenio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDisenio.FormattingEnabled = true;
            this.cmbDisenio.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbDisenio.Location = new Point(8, 90);
            this.cmbDisenio.Name = "cmbDisenio";
            this.cmbDisenio.Size = new Size(238, 23);
            this.cmbDisenio.TabIndex = 96;
            this.cmbDisenio.SelectedIndexChanged += new EventHandler(this.cmbTiendaSeleccionada_SelectedIndexChanged);
            // 
            // cmbTiendaSeleccionada
            // 
            this.cmbTiendaSeleccionada.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTiendaSeleccionada.FormattingEnabled = true;
            this.cmbTiendaSeleccionada.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbTiendaSeleccionada.Location = new Point(9, 45);
            this.cmbTiendaSeleccionada.Name = "cmbTiendaSeleccionada";
            this.cmbTiendaSeleccionada.Size = new Size(238, 23);
            this.cmbTiendaSeleccionada.TabIndex = 96;
            this.cmbTiendaSeleccionada.SelectedIndexChanged += new EventHandler(this.cmbTiendaSeleccionada_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = Color.FromArgb(170, 170, 170);
            this.label17.Location = new Point(11, 71);
            this.label17.Name = "label17";
            this.label17.Size = new Size(94, 15);
            this.label17.TabIndex = 92;
            this.label17.Text = "LOC_FORMATO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.FromArgb(170, 170, 170);
            this.label4.Location = new Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new Size(161, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "CLI_SELECCIONAR_TIENDA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(170, 170, 170);
            this.label1.Location = new Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "CAT_OPCIONES";
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdArchivo.Location = new Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdImpresoraSeleccion.Location = new Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = Color.FromArgb(170, 170, 170);
            this.rdDirectoImpresora.Location = new Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTipoSalida.ForeColor = Color.FromArgb(170, 170, 170);
            this.lblTipoSalida.Location = new Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = DockStyle.Bottom;
            this.pnlBotones.Location = new Point(0, 616);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = Color.FromArgb(61, 61, 61);
            this.btnVistaPrevia.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnVistaPrevia.FlatStyle = FlatStyle.Flat;
            this.btnVistaPrevia.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnVistaPrevia.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnVistaPrevia.Location = new Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = Color.FromArgb(61, 61, 61);
            this.btnImprimir.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImprimir.Cursor = Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnImprimir.FlatStyle = FlatStyle.Flat;
            this.btnImprimir.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnImprimir.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnImprimir.Location = new Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = Color.FromArgb(61, 61, 61);
            this.btnCancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancelar.ForeColor = Color.FromArgb(170, 170, 170);
            this.btnCancelar.Location = new Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new EventHandler(this.btnCalcular_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new Point(0, 0);
            this.mshFormulario.Margin = new Padding(4, 5, 4, 5);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmMovalInformeProductosVend
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(878, 667);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMovalInformeProductosVend";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_VENTAS";
            this.Load += new EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            ((ISupportInitialize)(this.intCodigosHasta)).EndInit();
            ((ISupportInitialize)(this.intCodigosDesde)).EndInit();
            ((ISupportInitialize)(this.intFabricHasta)).EndInit();
            ((ISupportInitialize)(this.intFabricDesde)).EndInit();
            ((ISupportInitialize)(this.intProveedorHasta)).EndInit();
            ((ISupportInitialize)(this.intProveedorDesde)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel5.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
