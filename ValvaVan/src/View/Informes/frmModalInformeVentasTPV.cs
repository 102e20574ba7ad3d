/*
 * Builds a sales report for the single shop of a point-of-sale terminal, from order lines filtered
 * by date range, order states, categories, attributes and optional product and customer lists, and
 * sends it to a Stimulsoft template. The constructor fixes the shop from the terminal
 * configuration, and the Load handler fills the file types, the category tree, the attribute tree
 * and the printer list. The query builders carga_Productos_Nuevo and cargaOrders read the same
 * controls to build matching SQL. generarInforme runs both, registers the rows and two small
 * parameter tables with the report, and then previews, prints or exports it. Several fields carry
 * state between calls: strCategorias is rebuilt by each query builder, filtroProductos and
 * filtroClientes grow through the filter buttons, and orden2 is set by the product query before
 * generarInforme reads it. The order of calls inside generarInforme therefore matters.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ValvaVan.View.Informes
{
    /// <summary>
    /// Modal form derived from FormBase. Most control texts set in the designer are keys such as
    /// INF_TODOS or COM_A rather than final labels, and the constructor passes the whole form
    /// through TranslateForm. The form keeps no report state of its own beyond the filter fields
    /// below, so each preview, print or export rebuilds every query from the current state of the
    /// controls.
    /// </summary>
    public class frmModalInformeVentasTPV : FormBase
    {
        #region Definición de Variables Globales de la clase
        /// <summary>
        /// Created together with the form. None of the methods shown call it.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();
        /// <summary>
        /// Template reader. It is created in the constructor just before cargarPlantilla, which is
        /// its only user.
        /// </summary>
        private AppResources.Operations.CXml obXml;
        /// <summary>
        /// Language id placed in every category_lang, product_lang and attribute_lang join, so
        /// names in the report come out in this language.
        /// </summary>
        private string id_lang = Settings.Default.strIdLang;
        /// <summary>
        /// Shop and warehouse helper. It is created in the constructor and used by
        /// cmbTiendaSeleccionada_SelectedIndexChanged to load the shop summary table.
        /// </summary>
        private CAlmacenes obAlmacenes;
        private CMultitienda obMultitienda;
        /// <summary>
        /// Category helper. It is created in the constructor and fills trvCategorias for id_shop
        /// whenever cargarCategorias runs.
        /// </summary>
        private CCategorias obCategorias;
        /// <summary>
        /// Supplies the values of each attribute group while generarAtributosYValores builds the
        /// attribute tree.
        /// </summary>
        private CValoresAtributos obValoresAtributos = new CValoresAtributos();
        /// <summary>
        /// Source of the order states. The constructor loads them into chklistbox_estados as DTO
        /// objects.
        /// </summary>
        private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        /// <summary>
        /// Supplies the attribute groups that become the top-level nodes of trv_attributes.
        /// </summary>
        private CAtributos obAtributos = new CAtributos();
        /// <summary>
        /// Shared accumulator that recursividad appends category ids to. Both query builders empty
        /// it first and then turn it into either a comma list or the marker "null".
        /// </summary>
        private string strCategorias;
        private string default_language_id = Settings.Default.strIdLang;
        private string id_warehouse = "";
        private string id_shop = "";
        private string nombreTienda = "";
        private string default_country_id = Settings.Default.strIdCountry;
        /// <summary>
        /// Table prefix placed in front of every table name in every SQL string built here, so all
        /// queries follow the configured schema prefix.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        private string consultaBase = "";
        private string filtros = "";
        /// <summary>
        /// Name of the column the report sorts by. carga_Productos_Nuevo sets it and generarInforme
        /// copies it into the Orden table, so it only holds a current value after the product query
        /// has run.
        /// </summary>
        private string orden2 = "";
        private string filtroStock = "";

        /// <summary>
        /// Product filter kept as "product:combination" pairs joined by commas, with no comma at
        /// either end between calls. An empty string means no product filter.
        /// </summary>
        private string filtroProductos = "";
        /// <summary>
        /// Display names for the product filter list box. btnFiltraProductos appends one name for
        /// each pair it adds, so this list stays in step with filtroProductos.
        /// </summary>
        private List<string> nombreProductos = new List<string>();

        /// <summary>
        /// Customer filter kept as a comma list of customer ids. carga_Productos_Nuevo splits it
        /// into OR terms, and an empty string means no customer filter.
        /// </summary>
        private string filtroClientes = "";
        /// <summary>
        /// Display names for the customer list box. A name is added only when its id is added to
        /// filtroClientes.
        /// </summary>
        private List<string> nombreClientes = new List<string>();
        /// <summary>
        /// Shop id copied from the terminal configuration. Every WHERE, join and shared-stock
        /// lookup uses it as pfTienda.
        /// </summary>
        private string tiendaSeleccionada = "";
        #endregion

        #region Constructores o Destructores de la clase 

        /// <summary>
        /// Constructor
        /// El parametro obTpv recibe la configuración del TPV,
        /// de la que se toman la tienda y el almacén del informe
        /// </summary>
        public frmModalInformeVentasTPV(ps_tpv_specific_configDTO obTpv)
        {
            // Must come first, because every later step in the constructor touches controls that
            // the designer code creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            // obXml has to exist before cargarPlantilla runs. Otherwise the first call inside that
            // method would throw, be caught, and only show a message box, leaving the designer
            // colours in place.
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            // Translation runs after the template has been applied and before the title text is
            // set. The title is then filled separately from the COM_INFORMES_VENTAS key through
            // PerformTranslate.
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate("COM_INFORMES_VENTAS");
            // The three helpers are created here rather than at their declarations. This happens
            // before the Load event, which needs obCategorias to fill the category tree.
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();

            // The report is tied to the shop of the terminal. tiendaSeleccionada is the shop id
            // placed in every query.
            tiendaSeleccionada = obTpv.Id_shop;
            id_shop = obTpv.Id_shop;
            // The first element returned for the shop and warehouse pair is kept as the shop name.
            // It is shown only in the report header, through the NombreTienda column.
            nombreTienda = COperations.GetShopAndWarehouseName(obTpv.Id_shop, obTpv.Id_warehouse)[0];
            // The state items are the DTOs themselves, so CheckedItems can be cast back to
            // ps_estadosDTO when the queries are built.
            foreach (var item in objEstadosPedidos.cargarMasTodos2())
            {
                // Every state starts unchecked, which the queries read as "no state filter", so by
                // default orders in every state are counted.
                chklistbox_estados.Items.Add(item, false);
            }
            // Name is a property of ps_estadosDTO. Setting DisplayMember makes the list show that
            // text instead of the DTO's ToString.
            chklistbox_estados.DisplayMember = "Name";
            // These values match the designer defaults, which mean "no limit": 0 as the lower
            // bound, 9999999 as the upper.
            intCodigosDesde.Value = 0;
            // Supplier and manufacturer lower bounds start at 0 as well. Together with the
            // designer upper bound of 9999999, the BETWEEN conditions let every supplier and
            // manufacturer through.
            intProveedorDesde.Value = 0;
            intFabricDesde.Value = 0;
            // The default period runs from one month ago to today. The queries widen it to
            // 00:00:00 of the first day and 23:59:59 of the last.
            dtDesde.Value = DateTime.Today.AddMonths(-1);
            // Both date pickers use the short format in the designer. Only their date part
            // matters, because the queries append fixed times.
            dtHasta.Value = DateTime.Today;
        }
        #endregion

        #region Métodos o Funciones de la clase

        /// <summary>
        /// Método cargarPlantilla, este método carga la plantilla,
        /// es decir, el tamaño del formulario y posición de todos lo controles,
        /// asi como tambien la apariencia de estos, si tienen colores etc.
        /// Está leyendo el xml llamado default185por360.xml
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure while reading either XML template shows the exception text and leaves
            // the rest of the form as the designer built it. The constructor carries on either
            // way.
            try
            {

                // The 185por360 template supplies the colours and fonts of the form, the main
                // panel, the shell bar, its label, the category tab controls and the cancel
                // button.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // Each block first selects an element by name and then reads its colours and
                // fonts. The order of these calls decides which element each value comes from.
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the application resources, not from the template. The same
                // icon is drawn as a bitmap in the shell bar.
                Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font is built from the Font and FontSize properties of the "label" element
                // and always made bold. The same values are reused for the category label, the
                // category tree and the two category buttons below.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
                lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");
                trvCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvCategorias.ForeColor = obXml.getColor("ForeColor");
                btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");
                btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                // Only btnCancelar takes the "button" element style. The preview and print buttons
                // keep their designer colours.
                obXml.getElemento("button");

                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                // The second template is opened, but none of its values are applied here.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");

            } catch (Exception a)
            {
                // Only the exception message is shown. The constructor continues with translation
                // and data loading.
                MessageBox.Show(a.Message);
            } //Fin Try
        } //Fin cargarPlantilla
        #endregion

        /// <summary>
        /// Evento de carga del formulario, aquí se selecciona el tipo de archivo
        /// y se cargan las categorías, los atributos y las impresoras instaladas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmModalCrearPais_Load(System.Object sender, System.EventArgs e)
        {

            // Selecting index 0 chooses PDF. It also fires cmbTipoArchivo_SelectedIndexChanged,
            // which clears txtNombreArchivo.
            cmbTipoArchivo.SelectedIndex = 0;
            // The category tree is loaded for id_shop, which the constructor has already set from
            // the terminal configuration.
            cargarCategorias();
            generarAtributosYValores();
            // Printer names are added exactly as installed. The chosen text is later assigned to
            // PrinterSettings.PrinterName when printing to a chosen printer.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(printer);
            }
        } //Fin frmModalCrearPais_Load

        /// <summary>
        /// Sets every node at every depth. Each assignment also fires trv_AfterCheck, which repeats
        /// the cascade.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
        {
            // The walk is depth first, parent before children. After it returns, every node in the
            // collection and below has the same Checked value.
            foreach (TreeNode node in tncNodos)
            {
                // trv_AfterCheck also sets the children of this node. The recursive call below
                // then sets them again to the same value, so the final state does not depend on
                // which one runs first.
                node.Checked = blEstado;
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    estadoNodos(node.Nodes, blEstado);
                }
            }
        }

        private void cargarCategorias()
        {
            // The tree is filled by the category helper for the given shop. recursividad later
            // reads each node's Tag as a category id.
            obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop);
        }

        /// <summary>
        /// Evento btnCalcular_Click, este evento cierra el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalcular_Click(System.Object sender, System.EventArgs e)
        {
            // The cancel button is wired to this handler in the designer. It only closes the form
            // and runs no query.
            Close();
        } //Fin btnCalcular_Click

        /// <summary>
        /// Builds the default file name "mi_informe" in the chosen folder. The extension follows
        /// the index of cmbTipoArchivo, so the order of the items must match these branches.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The file name below is built whatever button closes the folder dialog, from the
            // current SelectedPath.
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\" + "mi_informe";

            // Example: index 1 with the folder informes gives informes\mi_informe.xlsx. An index
            // outside 0 to 4 leaves the name without an extension.
            if (cmbTipoArchivo.SelectedIndex == 0)
                txtNombreArchivo.Text += ".pdf";
            else if (cmbTipoArchivo.SelectedIndex == 1)
                txtNombreArchivo.Text += ".xlsx";
            else if (cmbTipoArchivo.SelectedIndex == 2)
                txtNombreArchivo.Text += ".html";
            else if (cmbTipoArchivo.SelectedIndex == 3)
                txtNombreArchivo.Text += ".ods";
            else if (cmbTipoArchivo.SelectedIndex == 4)
                txtNombreArchivo.Text += ".jpg";
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            // With imprimir false and no file name, generarInforme ends in report.Show(), the
            // preview window.
            generarInforme(false);
        }

        /// <summary>
        /// Returns an SQL fragment for the shop id, chosen by the tipo key. Table aliases get the
        /// shop id as a suffix, for example s1 and ps1, so fragments for several shops can sit in
        /// one query. An unknown tipo returns an empty string.
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo)
        {
            // Example: id_shops "1" and tipo "stock_available" give "IFNULL(s1.quantity, 0) as
            // `Stock_total`," with a trailing comma, so the caller can follow it with more select
            // columns. tipo can equal only one key, so at most one fragment is produced.
            string devolver = "";

            string idShops = id_shops;

            if (tipo == "stock_available"){
                devolver += "IFNULL(s"+idShops+".quantity, 0) as `Stock_total`,";
            }

            if (tipo == "left_join_product") {
                // The "left_join_product" key produces an INNER JOIN, so products without a
                // product_shop row for that shop drop out of the query that uses it.
                devolver += " INNER JOIN " + ps_ + "product_shop ps" + idShops + " ON (ps" + idShops + ".id_product = p.id_product) and ps" + idShops + ".id_shop = " + idShops;
            }

            if (tipo == "left_join_product_attribute") {
                // The IFNULL makes a product without combinations match combination id 0. The
                // fragment expects the outer query to define the aliases p and pa.
                devolver += " LEFT JOIN " + ps_ + "product_attribute_shop pas" + idShops + " ON IFNULL(pa.id_product_attribute, 0) = pas" + idShops + ".id_product_attribute and pas" + idShops + ".id_shop = " + idShops;
            }

            if (tipo == "left_join_stock_available")
            {
                // The join matches on product, combination and shop, so it yields at most the
                // stock row of that exact combination for that one shop id.
                devolver += " LEFT JOIN " + ps_ + "stock_available s" + idShops + " ON(p.id_product = s" + idShops + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + idShops + ".id_product_attribute and s" + idShops + ".id_shop = " + idShops;
            }

            if(tipo == "left_join_tax_rule")
            {
                // The tax rule join is limited to the configured country and to id_state 0, so
                // only the country-wide rule is matched.
                devolver += " LEFT JOIN " + ps_ + "tax_rule tr" + idShops + " ON (tr" + idShops + ".id_tax_rules_group = ps" + idShops + ".id_tax_rules_group) and ps" + idShops + ".id_shop = " + idShops + " AND tr" + idShops + ".id_country = " + Settings.Default.strIdCountry + " and tr" + idShops + ".id_state = 0";
            }

            if(tipo == "left_join_tax")
            {
                // This fragment refers to the tr alias, so the left_join_tax_rule fragment for the
                // same shop id must appear earlier in the query.
                devolver += " LEFT JOIN " + ps_ + "tax t" + idShops + " ON (t" + idShops + ".id_tax = tr" + idShops + ".id_tax)";
            }

            if(tipo == "left_join_specific_price")
            {
                // The text starts with "LEFT JOIN" and no space, so the caller must place a space
                // before it. The fragment matches prices for the whole product (combination 0) or
                // the combination in pac, in shop 0 or the given shop.
                devolver += "LEFT JOIN " + ps_ + "specific_price sp" + idShops + " ON (sp" + idShops + ".id_product = p.id_product AND sp" + idShops + ".id_product_attribute IN (0,pac.id_product_attribute) and sp"+ idShops + ".id_shop IN (0," + idShops + "))";
            }

            // An unknown tipo returns the empty string, which adds nothing when concatenated.
            return devolver;
        }

        /// <summary>
        /// Like the shop builder, but for warehouse stock. Aliases are suffixed with the warehouse
        /// id.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse, string tipo)
        {
            string devolver = "";

            string idWarehouse = id_warehouse;

            if (tipo == "stock_warehouse"){
                // Example: warehouse "3" gives a subquery on alias st3 that sums physical_quantity
                // for the product in warehouse 3. It expects the aliases p and pac in the outer
                // query and ends with a comma for the next column.
                devolver += "(SELECT SUM(st"+idWarehouse+".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + idWarehouse + " where st" + idWarehouse + ".id_product = p.id_product and st"+idWarehouse+".id_product_attribute IN (0,pac.id_product_attribute) and st" + idWarehouse + ".id_warehouse = " + idWarehouse + " LIMIT 1) as `Stock_almacenado`,";
            }

            if (tipo == "left_join_stock_warehouses"){
                // The warehouse join mirrors the shop stock join: product, combination (0 when
                // there is none) and warehouse id must all match.
                devolver += " LEFT JOIN " + ps_ + "stock st" + idWarehouse + " ON(p.id_product = st" + idWarehouse + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idWarehouse + ".id_product_attribute and st" + idWarehouse + ".id_warehouse = " + idWarehouse;
            }            

            return devolver;
        }

        /// <summary>
        /// Collects the Tag of every checked node, comma terminated. Once a node is checked, its
        /// children are not visited, because the parent stands for them. Passing atributos as true
        /// skips the check on the top level only. That way attribute groups are never taken as ids
        /// themselves; only their values are.
        /// </summary>
        private string obtenerdescendientes(TreeNode treeNode, string resultado, bool atributos)
        {

            // Example with atributos true: group node tag 2 is checked, with children tag 10 and
            // 11 both checked. The group is skipped and its children are visited, giving "10,11,".
            // The same tree with atributos false would give "2,".
            if (treeNode.Checked == true && atributos == false)
            {
                // Tag is an object, and string concatenation uses its ToString, here the id text
                // set when the tree was built.
                resultado = resultado + treeNode.Tag + ",";
            }
            else
            {
                foreach (TreeNode item in treeNode.Nodes)
                {
                    // Every call below the top passes false, so from the second level down a
                    // checked node ends the descent.
                    resultado = obtenerdescendientes(item, resultado, false);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns the Name of every checked top-level node, each followed by a comma. Children are
        /// not visited.
        /// </summary>
        private string obtenerEstadosSeleccionados(TreeView treeNode)
        {
            string resultado = "";

            // Only the roots are read, and their Name, not their Tag, supplies the value.
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Checked)
                {
                    resultado = resultado + node.Name + ",";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Returns the checked ids without the trailing comma. It returns an empty string when
        /// nothing is checked, and callers treat that as "no filter".
        /// </summary>
        private string obtenerSeleccionados(TreeView treeView, bool atributos = false)
        {
            string cadena = "";


            foreach (TreeNode item in treeView.Nodes)
            {
                // The atributos flag is passed to each root, so the group-level skip applies to
                // every attribute group.
                cadena = obtenerdescendientes(item, cadena, atributos);
            }

            // Example: "10,11," becomes "10,11". An empty string stays empty.
            cadena = cadena.TrimEnd(',');

            return cadena;
        }

        /// <summary>
        /// Unlike obtenerdescendientes, this walk goes into the children of checked nodes as well,
        /// so a ticked parent adds its own id and every ticked child id.
        /// </summary>
        private void recursividad(TreeNode treeNode)
        {
            // Example: parent 5 checked with children 6 and 7 checked gives "5,6,7,". Because
            // trv_AfterCheck spreads a tick down the subtree, ticking one parent usually lists all
            // its descendants.
            if (treeNode.Checked == true)
            {
                strCategorias = strCategorias + treeNode.Tag + ",";
            }
            foreach (TreeNode item in treeNode.Nodes)
            {
                recursividad(item);
            }
        }

        /// <summary>
        /// The ids are appended to strCategorias and nothing is cleared here, so the caller must
        /// empty that field first.
        /// </summary>
        private void categoriasSeleccionadas(TreeView treeView)
        {
            foreach (TreeNode item in treeView.Nodes)
            {
                recursividad(item);
            }
        }

        /// <summary>
        /// Reads the same controls as carga_Productos_Nuevo and builds the same joins and WHERE. It
        /// does not apply the product and customer lists, the grouping or the union parts, and it
        /// has no DISTINCT, so an order id appears once for every matching order line.
        /// </summary>
        private string cargaOrders()
        {
            // "aaa" and "zzz" are the default texts of the range boxes and stand for "no bound".
            // An empty or default lower bound becomes '', which sorts before every value. An open
            // upper bound becomes a long run of Z so that it sorts after ordinary codes.
            // Backslashes and single quotes are escaped because the text is placed inside quoted
            // SQL literals.
            var pfBarrasDesde = "";
            var pfBarrasHasta = "";
            // Example: a typed "84" is kept as 84. A typed O'Neil becomes O\'Neil, so the quote
            // cannot end the SQL literal early.
            if (txtBarraDesde.Text != "" && txtBarraDesde.Text != "aaa")
                pfBarrasDesde = txtBarraDesde.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            if (txtBarraHasta.Text != "" && txtBarraHasta.Text != "zzz")
                pfBarrasHasta = txtBarraHasta.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            else
                pfBarrasHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";

            var pfNombresDesde = "";
            var pfNombresHasta = "";
            if (txtNombreDesde.Text != "" && txtNombreDesde.Text != "aaa")
                pfNombresDesde = txtNombreDesde.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            if (txtNombreHasta.Text != "" && txtNombreHasta.Text != "zzz")
                pfNombresHasta = txtNombreHasta.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            else
                pfNombresHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";

            // IntegerInput values become plain digit strings. The designer defaults 0 and 9999999
            // mean the code range accepts every product id in that span.
            var pfCodigosDesde = intCodigosDesde.Value.ToString();
            var pfCodigosHasta = intCodigosHasta.Value.ToString();

            var pfProveeDesde = intProveedorDesde.Value.ToString();
            var pfProveeHasta = intProveedorHasta.Value.ToString();

            var pfFabricDesde = intFabricDesde.Value.ToString();
            var pfFabricHasta = intFabricHasta.Value.ToString();

            var pfFechaDesde = CTime.toMysqlDate(dtDesde.Value) + " 00:00:00";
            var pfFechaHasta = CTime.toMysqlDate(dtHasta.Value) + " 23:59:59";

            // The shop id goes into the WHERE and the category_lang joins without quotes, so it
            // must be a numeric id text.
            String pfTienda = tiendaSeleccionada;

            // Reads whether the shop shares stock with its group. The first cell is the column
            // name (id_shop_group or id_shop) and the second is its value. Both are spliced into
            // every stock_available join, so the stock shown matches how the shop stores its
            // stock. The query expects exactly one row for the chosen shop.
            List<List<string>> pfShared = Tools.ejecutaConsultaGenericoTablaObject("select IF(share_stock=1,'id_shop_group','id_shop') as tipo, IF(share_stock=1,(sg.id_shop_group), (s.id_shop)) as valor from " + ps_ + "shop as s inner join " + ps_ + "shop_group as sg on(sg.id_shop_group = s.id_shop_group) where s.id_shop = " + pfTienda);

            // strCategorias is shared class state, so it must be reset before every walk, or the
            // ids of an earlier run would pile up. The trailing comma is cut off. The text "null"
            // marks that no category is ticked, and in that case no category condition is added.
            strCategorias = "";
            // The category tree is read with recursividad, which also lists ticked children of
            // ticked parents.
            categoriasSeleccionadas(trvCategorias);
            if (strCategorias.Length > 0)
            {
                // Example: "3,5,8," becomes "3,5,8", ready for an IN list.
                strCategorias = strCategorias.Substring(0, strCategorias.Length - 1);
            }
            else
            {
                // "null" is only a marker for the ternary below. It never reaches the SQL.
                strCategorias = "null";
            }

            // With chkDefaultCategory ticked, only the product's default category counts.
            // Otherwise any category link in category_product matches, which can repeat a line
            // once per matching category.
            string ac = strCategorias != "null" ? (!chkDefaultCategory.Checked ? " and catpr.id_category IN (" + strCategorias + ") " : " and prs.id_category_default IN (" + strCategorias + ") ") : "";

            // No ticked order state means no state condition at all, so every state is included
            // rather than none.
            String devo = "";
            // The items were added as ps_estadosDTO objects in the constructor, so the cast in the
            // foreach holds for every checked item.
            foreach (ps_estadosDTO chekeado in chklistbox_estados.CheckedItems)
            {
                devo += chekeado.id_order_state.ToString() + ",";
            }
            devo = devo.TrimEnd(',');
            // Example: states 2 and 5 ticked give "and o.current_state in ( 2,5 )".
            String aw = (devo == "") ? "" : "and o.current_state in ( " + devo + " )";

            // WHERE 1 lets every later condition start with "and". Order lines with product_id '0'
            // bypass the code, supplier and manufacturer ranges through the OR branch. Name ranges
            // use plain string BETWEEN, so the order follows the column collation.
            String where = " WHERE 1 " +
                            " and (pod.product_ean13 BETWEEN '" + pfBarrasDesde + "' and '" + pfBarrasHasta + "') " +
                            " and (( pod.product_id BETWEEN '" + pfCodigosDesde + "' and '" + pfCodigosHasta + "' " +
                            "  and pr.id_supplier BETWEEN '" + pfProveeDesde + "' and '" + pfProveeHasta + "' " +
                            "  and pr.id_manufacturer BETWEEN '" + pfFabricDesde + "' and '" + pfFabricHasta + "' " +
                            " ) or pod.product_id='0') " +
                            " and pod.product_name BETWEEN '" + pfNombresDesde + "' and '" + pfNombresHasta + "' " +
                            "and pod.product_name not LIKE '%factura%' " +
                            ac + " " +
                            "  and o.date_add BETWEEN '" + pfFechaDesde + "' and '" + pfFechaHasta + "' " +
                            "and o.id_shop = " + pfTienda + " " + aw;

            var sh = "";
            // sh chooses which category tables the query joins. Without chkDefaultCategory it
            // joins category_product as catpr, which the ac condition uses. chkDefaultCategory is
            // hidden in the designer and starts unticked, so the category_product branch is taken
            // unless code changes it.
            if (!chkDefaultCategory.Checked) { sh = "left join " + ps_ + "category_product catpr on catpr.id_product = pod.product_id" + " " + "left join " + ps_ + "category_lang ctl on ctl.id_category = catpr.id_category and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + pfTienda + " "; } else { sh = "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + pfTienda + " "; }
            String filtros_attributos = "";
            // true makes the attribute walk skip the group nodes, so only attribute value ids
            // reach the IN list.
            filtros_attributos = obtenerSeleccionados(this.trv_attributes, true);
            // The INNER JOIN keeps only order lines whose combination has at least one of the
            // ticked attribute values. When nothing is ticked the join is left out, and lines
            // without combinations stay in.
            var filtro_p_attributos = !string.IsNullOrEmpty(filtros_attributos) ? " INNER JOIN " + ps_  + "product_attribute_combination as ppac on (ppac.id_product_attribute = pod.product_attribute_id and ppac.id_attribute in (" + filtros_attributos + ")) " : "";

            // Joining orders to order_detail gives one row per order line. The tax, product,
            // manufacturer and supplier joins are LEFT joins, so a line stays in even when those
            // rows are missing. Only the optional attribute INNER JOIN can drop lines.
            String table = "from " + ps_ + "orders as o inner join " + ps_ + "order_detail as pod" +
                           " on(o.id_order=pod.id_order) left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) left join " + ps_ + "product pr on (pr.id_product = pod.product_id) left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " + " " +
                           sh + " " +
                           filtro_p_attributos +
                        " left join " + ps_ + "stock_available as sa on(sa.id_product=pod.product_id and sa.id_product_attribute = pod.product_attribute_id" +
                           " and sa." + pfShared[0][0] + " = " + pfShared[0][1] + ") "
            ;


            // Returns the matching order ids joined with ", ". The result is empty when nothing
            // matches. The order ids are used only to fetch discount details for the report.
            String filtros_orders_ids = " Select o.id_order " + table + " " + where;

            // Ids are joined with a comma and a space, and repeats are kept, because the query has
            // no DISTINCT or GROUP BY.
            return String.Join(", ", Tools.ejecutaConsultaGenericoLista(filtros_orders_ids));
        }

        /// <summary>
        /// Builds the report rows in layers: a grouped query over order lines, an optional regroup,
        /// an outer select that renames columns and applies the product and customer lists, and
        /// optional union branches for unsold stock. The result type is filled from the column
        /// names of the first branch.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos_Nuevo(string cadBusqueda = "")
        {
            // Same open-bound handling as in cargaOrders: "aaa" and "zzz" mean no limit.
            var pfBarrasDesde = "";
            var pfBarrasHasta = "";
            if (txtBarraDesde.Text != "" && txtBarraDesde.Text != "aaa")
                pfBarrasDesde = txtBarraDesde.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            if (txtBarraHasta.Text != "" && txtBarraHasta.Text != "zzz")
                pfBarrasHasta = txtBarraHasta.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            else
                pfBarrasHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";

            var pfNombresDesde = "";
            var pfNombresHasta = "";
            if (txtNombreDesde.Text != "" && txtNombreDesde.Text != "aaa")
                pfNombresDesde = txtNombreDesde.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            if (txtNombreHasta.Text != "" && txtNombreHasta.Text != "zzz")
                pfNombresHasta = txtNombreHasta.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            else
                pfNombresHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";

            // The value is inverted: pfVendidos is true when chbSold is unticked, and only then
            // are the unsold-product branches built.
            var pfVendidos = !chbSold.Checked;

            var pfCodigosDesde = intCodigosDesde.Value.ToString();
            var pfCodigosHasta = intCodigosHasta.Value.ToString();

            var pfProveeDesde = intProveedorDesde.Value.ToString();
            var pfProveeHasta = intProveedorHasta.Value.ToString();

            var pfFabricDesde = intFabricDesde.Value.ToString();
            var pfFabricHasta = intFabricHasta.Value.ToString();

            var pfFechaDesde = CTime.toMysqlDate(dtDesde.Value) + " 00:00:00";
            var pfFechaHasta = CTime.toMysqlDate(dtHasta.Value) + " 23:59:59";

            String pfTienda = tiendaSeleccionada;

            // Same shared-stock lookup as in cargaOrders. The stock joins below index row 0, so a
            // shop id with no row throws before any query runs.
            List<List<string>> pfShared = Tools.ejecutaConsultaGenericoTablaObject("select IF(share_stock=1,'id_shop_group','id_shop') as tipo, IF(share_stock=1,(sg.id_shop_group), (s.id_shop)) as valor from " + ps_ + "shop as s inner join " + ps_ + "shop_group as sg on(sg.id_shop_group = s.id_shop_group) where s.id_shop = " + pfTienda);

            // Reset before the walk so that ids from an earlier preview or print are not appended
            // again.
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

            // Same category condition as in cargaOrders. Here it also sets which category alias
            // the select list and the GROUP BY must use.
            string ac = strCategorias != "null" ? (!chkDefaultCategory.Checked? " and catpr.id_category IN (" + strCategorias + ") ": " and prs.id_category_default IN (" + strCategorias + ") " ) : "";

            String devo = "";
            // Same state list as cargaOrders. No tick means no condition on o.current_state.
            foreach(ps_estadosDTO chekeado in chklistbox_estados.CheckedItems)
            {
                devo += chekeado.id_order_state.ToString() + ",";
            }
            devo = devo.TrimEnd(',');
            String aw = (devo == "")? "": "and o.current_state in ( " + devo + " )";

            // Same filter set as cargaOrders. The two must stay identical, so that the order ids
            // sent to the discount query cover the same orders that feed the product rows.
            String where = " WHERE 1 " +
                            " and (pod.product_ean13 BETWEEN '" + pfBarrasDesde + "' and '" + pfBarrasHasta + "') " +
                            " and (( pod.product_id BETWEEN '" + pfCodigosDesde + "' and '" + pfCodigosHasta + "' " +
                            "  and pr.id_supplier BETWEEN '" + pfProveeDesde + "' and '" + pfProveeHasta + "' " +
                            "  and pr.id_manufacturer BETWEEN '" + pfFabricDesde + "' and '" + pfFabricHasta + "' " +
                            " ) or pod.product_id='0') " +
                            " and pod.product_name BETWEEN '" + pfNombresDesde + "' and '" + pfNombresHasta + "' " +
                            "and pod.product_name not LIKE '%factura%' "  +
                             ac + " " +
                            "  and o.date_add BETWEEN '" + pfFechaDesde + "' and '" + pfFechaHasta + "' " +
                            "and o.id_shop = " + pfTienda + " " + aw;

            // DISTINCT is combined with GROUP BY, so each group already gives one row. A missing
            // manufacturer or supplier shows as 'No Asignado'. The column order started here has
            // to line up with sql4 and sql5.
            var select1 = " select distinct pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference, pod.product_upc, IFNULL (pm.name,'No Asignado') as fabricante, IFNULL (sup.name,'No Asignado') as proveedor, ";
            var select2 = "";

            // When no category grouping is chosen, the category columns are filled with constant
            // 0, so rows from different categories no longer differ by category.
            if (!chkDefaultCategory.Checked)
            {
                // rdCategoria sits in panel3, which is hidden in the designer, and rdSinAgrupar
                // starts checked there. So by default this branch fills the category columns with
                // 0.
                if (!rdCategoria.Checked)
                {
                    select2 = "0 as id_categoria,  0 as category_name";
                }
                else {
                    // With grouping by category, the id and name come from the category_product
                    // link, one row per linked category.
                    select2 = "catpr.id_category as id_categoria,  ctl.name as category_name";
                }                
            }
            else
            {
                if (!rdCategoria.Checked)
                {
                    select2 = "0 as id_categoria,  0 as category_name";
                }
                else
                {
                    // With the default category option, the id comes from the product's default
                    // category and the name from the category_lang join built in sh.
                    select2 = "prs.id_category_default as id_categoria,  ctl.name as category_name";
                }
            }

            // Margen is (base - cost) / base * 100, and margen_coste is (base - cost) / cost *
            // 100. Example: base 100 and cost 60 give margen 40 and margen_coste about 66.67. When
            // the divisor sums to zero, MySQL returns NULL for the division, and the outer IFNULL
            // turns that into 0 instead of an empty cell.
            var select = select1 + " " +  select2 + ", o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano, SUM(pod.total_price_tax_excl) as total_base, SUM(pod.total_price_tax_incl) as total_ventas, IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0) as total_coste, IFNULL (((SUM(pod.total_price_tax_excl) -" +
                          " IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0))/ sum(pod.total_price_tax_excl)),0)*100 as margen, IFNULL (((SUM(pod.total_price_tax_excl) -" +
                          " IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0))/ IFNULL (sum(pod.original_wholesale_price*pod.product_quantity),0)),0)*100 as margen_coste, id_customer, sa.quantity";

            var sh = "";
            // Same category join choice as in cargaOrders, so both queries cover the same order
            // lines.
            if (!chkDefaultCategory.Checked) { sh = "left join " + ps_ + "category_product catpr on catpr.id_product = pod.product_id" + " " + "left join " + ps_  + "category_lang ctl on ctl.id_category = catpr.id_category and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + pfTienda + " "; } else { sh = "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + id_lang + " and ctl.id_shop = " + pfTienda + " "; }
            String filtros_attributos = "";
            filtros_attributos = obtenerSeleccionados(this.trv_attributes, true);
            // Same attribute filter as in cargaOrders. A line survives only if its combination
            // holds at least one ticked value.
            var filtro_p_attributos = !string.IsNullOrEmpty(filtros_attributos) ? " INNER JOIN " + ps_ + "product_attribute_combination as ppac on (ppac.id_product_attribute = pod.product_attribute_id and ppac.id_attribute in (" + filtros_attributos + ")) " : "";

            // Same table list as cargaOrders, including the stock join keyed by the shared-stock
            // column from pfShared.
            var table = "from " + ps_ + "orders as o inner join " + ps_ + "order_detail as pod" +
                         " on(o.id_order=pod.id_order) left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) left join " + ps_ + "product pr on (pr.id_product = pod.product_id) left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " + " " +
                         sh + " " +
                         filtro_p_attributos + 
                        " left join " + ps_ + "stock_available as sa on(sa.id_product=pod.product_id and sa.id_product_attribute = pod.product_attribute_id" +
                         " and sa." + pfShared[0][0] + " = " + pfShared[0][1] + ") "
            ;

            // The grouping key decides what one report row means. It is one product combination,
            // optionally split by month. When categories come from category_product it is also
            // split per category, because that join can multiply order lines.
            var group_by = !chkDefaultCategory.Checked
                         ? " GROUP BY pod.product_id, pod.product_attribute_id" + (chkAgruparMeses.Checked ? ",mes_ano" : "")  + ",catpr.id_category"                        
                         : " GROUP BY product_id, product_attribute_id" + (chkAgruparMeses.Checked ? ",mes_ano" : "") 
                         ;

            // orden2 is not placed in the SQL. It is passed to the report in the Orden table,
            // where the template uses it as the sort field. When no sort option is ticked it stays
            // empty.
            orden2 = "";

            // Only one radio in panel2 can be checked, and rdCodigo starts checked, so the default
            // sort field is product_id.
            if (rdCodigoBarras.Checked)
            {
                orden2 += "product_ean13";
            }
            else if (rdNombre.Checked)
            {
                orden2 += "product_name";
            }
            else if (rdReferencia.Checked)
            {
                orden2 += "product_reference";
            }
            else if (rdUPC.Checked)
            {
                orden2 += "product_upc";
            }
            else if (rdCodigo.Checked)
            {
                orden2 += "product_id";
            }
            else if (rdCantidad.Checked)
            {
                // The quantity radio sorts by the summed quantity of the group, total_vendido, not
                // by a product field.
                orden2 += "total_vendido";
            }

            // Both strings stay empty unless pfVendidos is true, and then they vanish from the
            // final SQL.
            String sql4 = "";
            String sql5 = "";

            // chbSold starts checked, so pfVendidos is false by default. When the box is
            // unchecked, the union branches add stocked products with no sales in the date range,
            // with zero totals.
            if (pfVendidos)
            {

                // This branch covers products with no combinations (those absent from
                // product_attribute_shop) that have no order line in the shop and date range. Its
                // sales columns are literal zeros so they line up with the main query.
                sql4 = "union ( select distinct" +
                        " pl.name as product_name," +
                        " 0 as total_vendido," +
                        " ps.id_product as product_id," +
                        " 0 as product_attribute_id," +
                        " p.ean13," +
                        " 0 as product_reference," +
                        " p.upc as product_upc," +
                        " IFNULL(m.name, 'No Asignado') as fabricante," +
                        " s.name as proveedor," +
                        " p.id_category_default as id_categoria," +
                        " cl.name as category_name," +
                        " pl.id_shop," +
                        " ps.date_add," +
                        " 0 as mes_ano," +
                        " 0 as total_base," +
                        " 0 as total_ventas," +
                        " 0 as total_coste," +
                        " 0 as margen," +
                        " 0 as margen_coste," +
                        " sa.quantity as stock," +
                        " 0 as id_customer" +
                        " from " + ps_ + "product_shop as ps" +
                        " left join " + ps_ + "product_lang as pl on(pl.id_product = ps.id_product and id_lang = " + id_lang +" and pl.id_shop = " + pfTienda + ")" +
                        " left join " + ps_ + "product as p on(p.id_product = ps.id_product)" +
                        " left join " + ps_ + "manufacturer as m on(m.id_manufacturer = p.id_manufacturer)" +
                        " left join " + ps_ + "supplier as s on(s.id_supplier = p.id_supplier)" +
                        " left join " + ps_ + "category_lang as cl on(cl.id_category = p.id_category_default and pl.id_lang = cl.id_lang)" +
                        " left join " + ps_ + "stock_available as sa on(sa.id_product = p.id_product and sa." + pfShared[0][0] + " = " + pfShared[0][1] + ")" +
                        " where ps.id_shop = " + pfTienda + " and ps.id_product not in (select id_product from " + ps_ + "product_attribute_shop)" +
                        " and ps.id_product not in(" +
                       "         select distinct product_id as id_product" +
                       "         from " + ps_ + "orders as o" +
                       "         inner join " + ps_ + "order_detail as pod on(pod.id_order = o.id_order) where o.date_add BETWEEN '" + pfFechaDesde + "' and '" + pfFechaHasta + "'" +
                       "        and o.id_shop = " + pfTienda + "" +
                       " )" +
                ")";

                // This branch covers combinations that were not sold in the range, matched on the
                // (product, combination) pair. The name is built as the product name followed by
                // "group:value" pairs, ordered by attribute group. Each pair is given once, so a
                // combination name stays stable from run to run.
                sql5 = "union ( select CONVERT(IFNULL (CONCAT(pl.name, ' ',GROUP_CONCAT(DISTINCT(CONCAT(agl.name, ':', al.name)) ORDER BY agl.id_attribute_group SEPARATOR ',')), ' '), CHAR) as product_name, " +
                    " 0 as total_vendido," +
                    " pas.id_product as product_id," +
                    " pas.id_product_attribute as product_attribute_id," +
                    " pa.ean13," +
                    " pa.reference as product_reference," +
                    " pa.upc as product_upc," +
                    " 0 as fabricante," +
                    " 0 as proveedor," +
                    " 0 as id_categoria," +
                    " 0 as category_name," +
                    " 1 as id_shop," +
                    " 0 as date_add," +
                    " 0 as mes_ano," +
                    " 0 as total_base," +
                    " 0 as total_ventas," +
                    " 0 as total_coste," +
                    " 0 as margen," +
                    " 0 as margen_coste," +
                    " sa.quantity as stock," +
                    " 0 as id_customer" +
                    " from " + ps_ + "product_attribute_shop as pas" +
                    " INNER JOIN " + ps_ + "product_attribute as pa ON(pa.id_product_attribute = pas.id_product_attribute)" +
                    " LEFT JOIN " + ps_ + "stock_available as sa ON(sa.id_product = pa.id_product and sa.id_product_attribute = pa.id_product_attribute" +
                    " and sa." + pfShared[0][0] + " = " + pfShared[0][1] + " )" +
                    " LEFT JOIN " + ps_ + "product_lang pl ON(pas.id_product = pl.id_product and pl.id_lang = " + id_lang + " " +
                    " and pl.id_shop = " + pfTienda + ")" +
                    " LEFT JOIN " + ps_ + "product_attribute_combination as pac ON(pac.id_product_attribute = pas.id_product_attribute)" +
                    " LEFT JOIN " + ps_ + "attribute_lang as al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + id_lang +
                    " LEFT JOIN " + ps_ + "attribute as att ON(al.id_attribute = att.id_attribute) LEFT JOIN " + ps_ + "attribute_group_lang as agl ON(att.id_attribute_group = agl.id_attribute_group)" +
                    " where pas.id_shop = " + pfTienda +
                    " and ((pas.id_product, pas.id_product_attribute) not in (select product_id as id_product, product_attribute_id as id_product_attribute" +
                    " from " + ps_ + "orders as o" +
                    " inner join " + ps_ + "order_detail as pod on(pod.id_order = o.id_order)" +
                    " where o.date_add BETWEEN '" + pfFechaDesde + "'" +
                    " and '" + pfFechaHasta + "'" +
                    " and o.id_shop = " + pfTienda + "" +
                       " )" +
                    " )" +
                " group by pas.id_product,pas.id_product_attribute)" +
                "";


            }

            // Fixed order of parts: select list, tables, WHERE, then GROUP BY. The category joins
            // in table must define the aliases that select2 and group_by use.
            var sql = " " + select + " " + table + " " + where + " " + group_by + " ";

            // The regroup runs only when categories come from category_product and category
            // grouping is off. In that case the inner query split rows by catpr.id_category while
            // its category columns are constant 0.
            if (!chkDefaultCategory.Checked && !rdCategoria.Checked)
            {
                // With one row per category per product, a product in several categories would
                // appear several times. Regrouping the derived table by product, combination and
                // the optional month, supplier and manufacturer keys collapses those rows into
                // one.
                sql = "Select * from  ( " + sql + " ) as T group by product_id, product_attribute_id" + (chkAgruparMeses.Checked ? ", mes_ano" : "") + (rdProveedor.Checked ? ", proveedor" : "") + (rdFabricante.Checked ? ", fabricante" : "");
            }

            // Stays empty when no product was chosen, so the outer WHERE 1 keeps every row.
            var filtrosProductos = "";

            // filtroProductos holds "product:combination" pairs separated by commas, and each pair
            // becomes an OR term. Example: "12:0,15:3" gives (product_id='12' AND
            // product_attribute_id='0') OR (product_id='15' AND product_attribute_id='3'). A pair
            // without a colon would throw on partes[1].
            if (filtroProductos != "")
            {
                filtrosProductos = " AND (";
                // filtroProductos never ends with a comma, because btnFiltraProductos trims it, so
                // Split gives no empty pair in that case.
                var productos = filtroProductos.Split(',');
                for (int i = 0; i < productos.Length; i++)
                {
                    if (i != 0)
                    {
                        filtrosProductos += " OR ";
                    }
                    var partes = productos[i].Split(':');
                    filtrosProductos += "(product_id = '" + partes[0] + "' AND product_attribute_id = '" + partes[1] + "')";
                }
                filtrosProductos += ")";
            }

            // Stays empty when no customer was chosen. Otherwise it becomes an OR group on
            // id_customer.
            var filtrosClientes = "";

            // filtroClientes is a comma list of customer ids, and each id is matched with OR.
            if (filtroClientes != "")
            {
                filtrosClientes = " AND (";
                // Example: "4,9" gives " AND ((id_customer = '4') OR (id_customer = '9'))".
                var clientes = filtroClientes.Split(',');
                for (int i = 0; i < clientes.Length; i++)
                {
                    if (i != 0)
                    {
                        filtrosClientes += " OR ";
                    }
                    // Each id is placed inside quotes exactly as stored in filtroClientes.
                    filtrosClientes += "(id_customer = '" + clientes[i] + "')";
                }
                filtrosClientes += ")";
            }


            // This outer select renames the columns into the fixed shape that the report expects,
            // for example quantity as stock and product_ean13 as ean13. The product and customer
            // filters are applied here, after grouping, so they see the aliased product_id,
            // product_attribute_id and id_customer columns.
            sql = " SELECT product_name, total_vendido ,product_id as product_id, product_attribute_id as product_attribute_id, product_ean13 as ean13, product_reference, product_upc, fabricante, proveedor, id_categoria, category_name, id_shop, date_add, mes_ano, total_base, total_ventas, total_coste, margen, margen_coste , quantity as stock, id_customer from ( " + sql + " ) as tabla where 1 " + filtrosProductos + " " + filtrosClientes + " ";

            // The union only works if the main query, sql4 and sql5 all return the same number of
            // columns, in the same order. The columns of the outer select above and of both union
            // branches must therefore be kept aligned one to one. Rows of the report DTO are
            // filled from the names of the first branch.
            List<ps_product_reportDTO> devolver = Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(" (" + sql + ") " + sql4 + " " + sql5);

            // The list comes straight from the union query and is registered as the "productos"
            // data in generarInforme.
            return devolver;
        }
        /// <summary>
        /// A cancelled search or a product without a code resets the lower bound to 0, which stands
        /// for "no limit".
        /// </summary>
        private void btnCodigosDesde_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer. The search dialog is opened with id_shop and a
            // "SoloMostrarPrimeraTabla" mode, and only its id list is read here.
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            // A null list or a list of several products counts as no choice, because a range bound
            // takes one value.
            if (frm.idProductosSeleccionados != null && frm.idProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.idProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The product id text is converted to an integer, so it must be numeric.
                    intCodigosDesde.Value = Convert.ToInt32(codigoProducto);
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
        /// A cancelled search or a product without a code resets the upper bound to 9999999, the
        /// designer default that stands for "no limit".
        /// </summary>
        private void btnCodigosHasta_Click(object sender, EventArgs e)
        {
            // Same dialog and rules as the lower bound. Only the reset value differs.
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            if (frm.idProductosSeleccionados != null && frm.idProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.idProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The chosen id becomes the upper bound. Nothing checks it against the lower
                    // bound, so a lower upper bound gives an empty range.
                    intCodigosHasta.Value = Convert.ToInt32(codigoProducto);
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
        /// Only a single selection is accepted. Otherwise the box goes back to "aaa", the open
        /// lower bound.
        /// </summary>
        private void btnBarraDesde_Click(object sender, EventArgs e)
        {
            // This reads the barcode array of the search dialog instead of the id array. The
            // button is hidden in the designer.
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            if (frm.codesBarProductosSeleccionados != null && frm.codesBarProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.codesBarProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The barcode is stored as typed text. cargaOrders and carga_Productos_Nuevo
                    // escape it when they build the BETWEEN.
                    txtBarraDesde.Text = codigoProducto;
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_PRODUCTO_NO_TIENE_CODIGO_BARRAS"), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarraDesde.Text = "aaa";
                }
            }
            else
            {
                txtBarraDesde.Text = "aaa";
            }
        }

        /// <summary>
        /// Only a single selection is accepted. Otherwise the box goes back to "zzz", the open
        /// upper bound.
        /// </summary>
        private void btnBarraHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            if (frm.codesBarProductosSeleccionados != null && frm.codesBarProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.codesBarProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The chosen barcode becomes the upper text bound, compared as a string
                    // against product_ean13.
                    txtBarraHasta.Text = codigoProducto;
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
        /// An empty id means the dialog was closed without a choice, so the open lower bound 0 is
        /// put back.
        /// </summary>
        private void btnProveeDesde_Click(object sender, EventArgs e)
        {
            // The supplier dialog returns the id as text. Only an empty string resets the bound.
            frmModalProveedores frm = new frmModalProveedores();
            frm.ShowDialog();
            if (frm.strIdProveedor != "")
            {
                // Convert.ToInt32 on a null string returns 0, so a null id also ends up as the
                // open lower bound.
                intProveedorDesde.Value = Convert.ToInt32(frm.strIdProveedor);
            }
            else
            {
                intProveedorDesde.Value = 0;
            }
        }

        /// <summary>
        /// An empty id resets the open upper bound 9999999.
        /// </summary>
        private void btnProveeHasta_Click(object sender, EventArgs e)
        {
            frmModalProveedores frm = new frmModalProveedores();
            frm.ShowDialog();
            if (frm.strIdProveedor != "")
            {
                // The supplier id becomes the upper bound of pr.id_supplier in both queries.
                intProveedorHasta.Value = Convert.ToInt32(frm.strIdProveedor);
            }
            else
            {
                intProveedorHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// An empty id resets the open lower bound 0.
        /// </summary>
        private void btnFabricDesde_Click(object sender, EventArgs e)
        {
            // Same pattern as the supplier buttons, with the manufacturer dialog and
            // strIdFabricante.
            frmModalFabricantes frm = new frmModalFabricantes();
            frm.ShowDialog();
            if (frm.strIdFabricante != "")
            {
                // The manufacturer id becomes the lower bound of pr.id_manufacturer.
                intFabricDesde.Value = Convert.ToInt32(frm.strIdFabricante);
            }
            else
            {
                intFabricDesde.Value = 0;
            }
        }

        /// <summary>
        /// An empty id resets the open upper bound 9999999.
        /// </summary>
        private void btnFabricHasta_Click(object sender, EventArgs e)
        {
            frmModalFabricantes frm = new frmModalFabricantes();
            frm.ShowDialog();
            if (frm.strIdFabricante != "")
            {
                // The manufacturer id becomes the upper bound of pr.id_manufacturer.
                intFabricHasta.Value = Convert.ToInt32(frm.strIdFabricante);
            }
            else
            {
                intFabricHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// Any result other than one named product resets the box to "aaa".
        /// </summary>
        private void btnNombreDesde_Click(object sender, EventArgs e)
        {
            // This reads the names array of the search dialog. The chosen name becomes a text
            // bound for pod.product_name.
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            if (frm.nombresProductosSeleccionados != null && frm.nombresProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.nombresProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The name is kept as shown in the dialog. The query compares it against order
                    // line names, which are stored per order line.
                    txtNombreDesde.Text = codigoProducto;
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
        /// Any result other than one named product resets the box to "zzz".
        /// </summary>
        private void btnNombreHasta_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo("SoloMostrarPrimeraTabla", false, false, "", id_shop);
            frm.ShowDialog();
            if (frm.nombresProductosSeleccionados != null && frm.nombresProductosSeleccionados.Length == 1)
            {
                string codigoProducto = frm.nombresProductosSeleccionados[0].ToString();
                if (codigoProducto != "")
                {
                    // The name becomes the upper text bound, compared with BETWEEN under the
                    // column collation.
                    txtNombreHasta.Text = codigoProducto;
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
        /// Runs only when a shop is set. The category tree is reloaded for that shop.
        /// </summary>
        private void cmbTiendaSeleccionada_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (id_shop != "")
            {
                DataTable dtEmpresa = new DataTable();
                // cargarResumen returns a table for the shop. A row with id 0 and the text Ninguno
                // is appended to it.
                dtEmpresa = obAlmacenes.cargarResumen(id_shop);
                dtEmpresa.Rows.Add(0, "Ninguno");
                // Reloads the category tree for id_shop, which replaces the nodes and the ticks
                // the user had set.
                cargarCategorias();
            }
        }

        private void cmbAlmacenSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three output radios share one panel, so only one of them runs. The file branch
        /// passes the combo text as the type and the text box content as the full path.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // rdDirectoImpresora starts checked in the designer, so printing goes straight to the
            // default printer unless another output is chosen.
            if (rdDirectoImpresora.Checked)
            {
                generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked)
            {
                // An empty printer text keeps the default printer, because generarInforme sets
                // PrinterName only for a non-empty name.
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked)
            {
                // If txtNombreArchivo is empty, fileName is "" and generarInforme shows the
                // preview instead of exporting.
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Order of steps: the product rows and the order ids are queried first, then the template
        /// is loaded, the data is registered, the dictionary is synchronised and the report is
        /// compiled. Registration names must match the data sources in the template. When no file
        /// name is given, the report is previewed or printed. Otherwise it is rendered and then
        /// exported.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            // The waiting form is shown before the two queries, which are the slow part.
            frmWaiting.mostrar();
            string ruta = "";
            // Both queries run before the try block, so a database error here is not caught by the
            // message below.
            List<ps_product_reportDTO> datos = carga_Productos_Nuevo();
            // Runs after carga_Productos_Nuevo, which has already set orden2 for the Orden table.
            // Both methods rebuild strCategorias from the same tree, so the categories match.
            string ordenes = cargaOrders();
            ps_order_detailDAO descuentos_cupones = new ps_order_detailDAO();
            // When the shop URL check below fails, this empty object is what gets registered as
            // descuentos.
            ps_order_detailDTONew order_detail = new ps_order_detailDTONew();

            // Discount details are fetched only when the shop URL contains this text. Otherwise an
            // empty ps_order_detailDTONew is registered as descuentos.
            if (Settings.Default.strUrlShop.Contains("tiendademo"))
            {
                // The comma list of order ids from cargaOrders is passed on. When no order
                // matches, ordenes is an empty string.
                order_detail = descuentos_cupones.get_fixed_order_detail(ordenes, 0, Tools.ConvertToDecimal("7,7", false));
            }


            // A new report object is built for every call, so data and settings from an earlier
            // run are not carried over.
            StiReport report = new StiReport();
            // The template path is built from the root of the drive holding the current directory,
            // not from the folder of the executable.
            ruta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_de_ventas_stock.mrt";
            // Load runs outside the try block, so a missing template file is not caught by the
            // message at the end.
            report.ReportFile = ruta;
            report.Load(ruta);
            try
            {
                // The name Datos and the thirteen column names must match the fields the template
                // reads for its header.
                DataTable datatable2 = new DataTable();
                datatable2.TableName = "Datos";
                DataColumn DC122 = new DataColumn("fechaDesde");
                DataColumn DC123 = new DataColumn("fechaHasta");
                DataColumn DC124 = new DataColumn("codigoPrDesde");
                DataColumn DC125 = new DataColumn("codigoPrHasta");
                DataColumn DC126 = new DataColumn("codigoBarrasDesde");
                DataColumn DC127 = new DataColumn("codigoBarrasHasta");
                DataColumn DC128 = new DataColumn("FabricanteDesde");
                DataColumn DC129 = new DataColumn("FabricanteHasta");
                DataColumn DC130 = new DataColumn("ProveedorDesde");
                DataColumn DC131 = new DataColumn("ProveedorHasta");
                DataColumn DC132 = new DataColumn("NombreDesde");
                DataColumn DC133 = new DataColumn("NombreHasta");
                DataColumn DC134 = new DataColumn("NombreTienda");

                // Every column is typed as string, so the template gets the bounds and dates as
                // ready-made text.
                DC122.DataType = System.Type.GetType("System.String");
                DC123.DataType = System.Type.GetType("System.String");
                DC124.DataType = System.Type.GetType("System.String");
                DC125.DataType = System.Type.GetType("System.String");
                DC126.DataType = System.Type.GetType("System.String");
                DC127.DataType = System.Type.GetType("System.String");
                DC128.DataType = System.Type.GetType("System.String");
                DC129.DataType = System.Type.GetType("System.String");
                DC130.DataType = System.Type.GetType("System.String");
                DC131.DataType = System.Type.GetType("System.String");
                DC132.DataType = System.Type.GetType("System.String");
                DC133.DataType = System.Type.GetType("System.String");
                DC134.DataType = System.Type.GetType("System.String");

                datatable2.Columns.Add(DC122);
                datatable2.Columns.Add(DC123);
                datatable2.Columns.Add(DC124);
                datatable2.Columns.Add(DC125);
                datatable2.Columns.Add(DC126);
                datatable2.Columns.Add(DC127);
                datatable2.Columns.Add(DC128);
                datatable2.Columns.Add(DC129);
                datatable2.Columns.Add(DC130);
                datatable2.Columns.Add(DC131);
                datatable2.Columns.Add(DC132);
                datatable2.Columns.Add(DC133);
                datatable2.Columns.Add(DC134);

                // Datos holds a single row with the range limits exactly as typed, including the
                // "aaa" and "zzz" defaults, for the report header.
                DataRow dr02 = datatable2.NewRow();
                // The dates are written day first, in the dd/MM/yyyy pattern.
                dr02[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                dr02[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                // Numeric bounds are written as their digit text, so the defaults appear as 0 and
                // 9999999.
                dr02[2] = intCodigosDesde.Value.ToString();
                dr02[3] = intCodigosHasta.Value.ToString();
                dr02[4] = txtBarraDesde.Text;
                dr02[5] = txtBarraHasta.Text;
                dr02[6] = intFabricDesde.Value.ToString();
                dr02[7] = intFabricHasta.Value.ToString();
                dr02[8] = intProveedorDesde.Value.ToString();
                dr02[9] = intProveedorHasta.Value.ToString();
                dr02[10] = txtNombreDesde.Text;
                dr02[11] = txtNombreHasta.Text;
                // Index 12 is the NombreTienda column, the last one added.
                dr02[12] = nombreTienda;
                dr02[12] = nombreTienda;
                dr02[12] = nombreTienda;

                // The row must be added after it is filled. NewRow alone does not put it in the
                // table.
                datatable2.Rows.Add(dr02);

                // The three names given to RegData are the data source names the template binds
                // to.
                report.RegData("productos", datos);
                report.RegData("datos", datatable2);
                report.RegData("descuentos", order_detail);

                // Orden is a second single-row table carrying the grouping field, the sort field,
                // the month flag and the margin flag.
                DataTable datatable3 = new DataTable();
                datatable3.TableName = "Orden";
                DataColumn DC135 = new DataColumn("campoAgrupar");
                DataColumn DC136 = new DataColumn("Orden");
                DataColumn DC137 = new DataColumn("AgrupacionMeses");
                DataColumn DC138 = new DataColumn("OcultarMargenes");

                DC135.DataType = System.Type.GetType("System.String");
                DC136.DataType = System.Type.GetType("System.String");
                DC137.DataType = System.Type.GetType("System.String");
                DC138.DataType = System.Type.GetType("System.String");

                datatable3.Columns.Add(DC135);
                datatable3.Columns.Add(DC136);
                datatable3.Columns.Add(DC137);
                datatable3.Columns.Add(DC138);

                DataRow dr03 = datatable3.NewRow();

                // Only one grouping radio can be checked. With the designer default rdSinAgrupar,
                // the value is "none".
                if (rdCategoria.Checked == true)
                {
                    dr03[DC135] = "categoria";
                }
                else if (rdFabricante.Checked == true)
                {
                    dr03[DC135] = "fabricante";
                }
                else if (rdProveedor.Checked == true)
                {
                    dr03[DC135] = "proveedor";
                }
                else
                {
                    dr03[DC135] = "none";
                }

                // orden2 holds the sort field picked during carga_Productos_Nuevo, or an empty
                // string.
                dr03[DC136] = orden2;
                // The bool is stored in a string column, so the template receives "True" or
                // "False".
                dr03[DC137] = chkAgruparMeses.Checked;
                // The box is labelled as showing statistics. Ticked gives an empty value, and
                // unticked gives "Ocultar", which the template reads as "hide margins".
                dr03[DC138] = chkOcultarEstadisticas.Checked ? "" : "Ocultar";
                datatable3.Rows.Add(dr03);
                // Registered after the row is added and before the dictionary is synchronised.
                report.RegData("orden", datatable3);

                report.Dictionary.Synchronize();

                report.Compile();
                // An empty fileName means screen or printer. Print(false) prints without showing a
                // printer dialog. A blank printerName keeps the default printer.
                if (fileName == "")
                {

                    if (imprimir == false)
                    {
                        // Show opens the report viewer with the compiled report.
                        report.Show();
                    }
                    else
                    {
                        if (printerName != "")
                        {
                            // The name must match an installed printer exactly. The combo is
                            // filled from InstalledPrinters on load.
                            report.PrinterSettings.PrinterName = printerName;
                        }
                        report.Print(false);
                    }
                }
                else
                {
                    // The document is rendered before the export. The fileType text must equal a
                    // cmbTipoArchivo item exactly, or nothing is written.
                    report.Render(false);
                    if (fileType == "PDF")
                    {
                        // The export goes to the full path in fileName, which button1_Click builds
                        // with a matching extension.
                        report.ExportDocument(StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        // The "Excel (xls)" item is exported in the Excel 2007 format, which fits
                        // the .xlsx extension that button1_Click adds.
                        report.ExportDocument(StiExportFormat.Excel2007, fileName);
                    }
                    else if (fileType == "WEB (html)")
                    {
                        // HTML export uses the HtmlDiv format.
                        report.ExportDocument(StiExportFormat.HtmlDiv, fileName);
                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        report.ExportDocument(StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)")
                    {
                        // Image export writes JPEG, matching the .jpg extension set by
                        // button1_Click.
                        report.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                    }
                }
            }
            catch (Exception)
            {
                // The exception itself is not shown. Any failure while building the tables,
                // compiling or sending output ends here with one fixed message.
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The path is cleared when the type changes, so an old extension does not stay with the
        /// new type.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also runs when Load sets index 0, so the path box starts empty.
            txtNombreArchivo.Text = "";
        }

        private void btnTodasCategorias_Click(object sender, EventArgs e)
        {
            // Ticking every category means recursividad lists every node id, so the IN list covers
            // the whole tree.
            estadoNodos(trvCategorias.Nodes, true);
        }

        private void btnNingunaCategoría_Click(object sender, EventArgs e)
        {
            // Clearing every tick makes strCategorias empty, and the queries then add no category
            // condition.
            estadoNodos(trvCategorias.Nodes, false);
        }

        /// <summary>
        /// Builds the attribute tree with groups as parents and their values as children. Tags hold
        /// the ids that obtenerSeleccionados reads. The tree is filled only after all groups are
        /// loaded, and ExpandAll shows every value at once.
        /// </summary>
        private void generarAtributosYValores()
        {
            List<TreeNode> li = new List<TreeNode>();
            // The false argument is passed through to the attribute helper. The returned groups
            // become the root nodes.
            List<ps_attribute_groupDTO> attributeGroup = obAtributos.cargarResumenlista(false);
            foreach (var item in attributeGroup)
            {
                TreeNode treeNode = new TreeNode();
                treeNode.Tag = item.Id_attribute_group.ToString();
                treeNode.Text = item.Name.ToString();
                // The values are loaded with one call per group, keyed by the group id text stored
                // in the node Tag.
                List<ps_attributeDTO> attributes = obValoresAtributos.cargarResumenLista(treeNode.Tag.ToString());
                foreach (var attribute in attributes)
                {
                    TreeNode child = new TreeNode();
                    child.Tag = attribute.Id_attribute.ToString();
                    child.Text = attribute.Name.ToString();
                    treeNode.Nodes.Add(child);
                }
                li.Add(treeNode);
            }
            // The tree is cleared first, so a second call would not duplicate groups.
            trv_attributes.Nodes.Clear();
            foreach (TreeNode item in li)
            {
                trv_attributes.Nodes.Add(item);
            }
            // Expanding is for display only. The ticks, not the expanded state, decide the filter.
            trv_attributes.ExpandAll();
        }

        private void btnTodosEstados_Click(object sender, EventArgs e)
        {
            // SetItemChecked changes CheckedItems, which both queries read to build the state
            // list.
            for (int i=0; i<chklistbox_estados.Items.Count; i++)
            {
                chklistbox_estados.SetItemChecked(i, true);
            }
        }

        private void btnNingunEstado_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklistbox_estados.Items.Count; i++) {
                // With nothing ticked, the queries add no state condition at all.
                chklistbox_estados.SetItemChecked(i, false);
            }
        }

        private void btnTodosAtributos_Click(object sender, EventArgs e)
        {
            // Ticking every node includes the groups, but obtenerSeleccionados skips the group
            // level, so the filter still lists only value ids.
            estadoNodos(trv_attributes.Nodes, true);
        }

        private void btnNingunAtributo_Click(object sender, EventArgs e)
        {
            // With no attribute ticked, the attribute INNER JOIN is left out of both queries.
            estadoNodos(trv_attributes.Nodes, false);
        }

        /// <summary>
        /// Ticking a node ticks or unticks its direct children. Setting Checked on a child raises
        /// AfterCheck again, so the change spreads down the whole subtree.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {

            // Both trees use this handler, as wired in the designer. Unticking a child does not
            // untick its parent.
            foreach (TreeNode item in e.Node.Nodes)
            {
                item.Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// Adds the chosen products to filtroProductos without duplicates. For each entry, the list
        /// is wrapped in commas so that Contains matches whole "id:comb" tokens: "1:0" must not
        /// match inside "11:0". The wrapping is then trimmed again. New pairs are gathered in aux
        /// and appended once after the loop. The names list grows in step, only for pairs that were
        /// added.
        /// </summary>
        private void btnFiltraProductos_Click(object sender, EventArgs e)
        {
            try
            {
                string aux = "";

                // This uses a different constructor of the search dialog than the range buttons.
                // It returns ids, combination ids and names by index.
                frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo(false, false, "", "", false);
                Cursor.Current = Cursors.WaitCursor;
                // The dialog is opened through Tools.abrirModal. Only frm.aceptado decides whether
                // its selection is read.
                Tools.abrirModal(frm);
                if (frm.aceptado)
                {
                    // The id, combination and name arrays are read at the same index, so they are
                    // expected to have the same length.
                    for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
                    {
                        string nombre = frm.nombresProductosSeleccionados[i];

                        string codigoProducto = frm.idProductosSeleccionados[i];
                        string codigoCombinacion = frm.idCombinacionesSeleccionadas[i];

                        if (filtroProductos != "")
                        {
                            // Example: "12:0,15:3" becomes ",12:0,15:3,". A chosen pair "15:3" is
                            // then found, and the commas are trimmed off again.
                            filtroProductos = "," + filtroProductos + ",";
                        }

                        // The key joins product and combination, so two combinations of one
                        // product are separate filter entries.
                        string codigoFiltro = codigoProducto + ":" + codigoCombinacion;

                        if (!filtroProductos.Contains("," + codigoFiltro + ","))
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                            aux += codigoFiltro + ",";
                            nombreProductos.Add(nombre);
                        }
                        else
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                        }
                    }
                }
                // When the dialog is cancelled, aux is empty. Trimming the commas at both ends then
                // leaves the filter as it was.
                filtroProductos = filtroProductos + "," + aux.TrimEnd(',');
                // Example: an empty filter with aux "12:0," gives ",12:0", and Trim leaves "12:0".
                // A filter "12:0" with aux "15:3," gives "12:0,15:3".
                filtroProductos = filtroProductos.Trim(',');

                // Setting DataSource to null first makes the ListBox rebind. Without it, assigning
                // the same list instance again would not show the new items.
                lstboxProductos.DataSource = null;
                // The box shows nombreProductos, the names list kept in step with filtroProductos.
                lstboxProductos.DataSource = nombreProductos;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new list instead of clearing the old one, so the old binding is dropped.
        /// </summary>
        private void btnLimpiarFiltroPorductos_Click(object sender, EventArgs e)
        {
            // Emptying the string removes the product filter from the next query.
            filtroProductos = "";
            nombreProductos = new List<string>();
            // The box is bound to a fresh empty list, not to the new nombreProductos. The next
            // btnFiltraProductos call binds it to nombreProductos again.
            lstboxProductos.DataSource = new List<string>();
        }

        /// <summary>
        /// Same duplicate-free merge as the product filter, but keyed on the customer id. Only a
        /// DialogResult.OK adds customers.
        /// </summary>
        private void btnFiltraClientes_Click(object sender, EventArgs e)
        {
            try
            {
                string aux = "";

                // The customer dialog is centred on screen and its result is read through
                // DialogResult.
                frmModalUsuarios frm = new frmModalUsuarios(false, null, 0, 0);
                frm.StartPosition = FormStartPosition.CenterScreen;
                Cursor.Current = Cursors.WaitCursor;
                var resultado = Tools.abrirModal(frm);
                if (resultado == DialogResult.OK)
                {
                    for (int i = 0; i < frm.idClientesSeleccionados.Count; i++)
                    {
                        if (filtroClientes != "")
                        {
                            filtroClientes = "," + filtroClientes + ",";
                        }

                        // Wrapping in commas stops partial matches: id 4 is not found inside
                        // ",14,".
                        if (!filtroClientes.Contains("," + frm.idClientesSeleccionados[i] + ","))
                        {
                            filtroClientes = filtroClientes.TrimEnd(',');
                            filtroClientes = filtroClientes.TrimStart(',');
                            aux += frm.idClientesSeleccionados[i] + ",";
                            // The names list is read at the same index as the ids list.
                            nombreClientes.Add(frm.nombresClientesSeleccionados[i]);
                        }
                        else
                        {
                            filtroClientes = filtroClientes.TrimEnd(',');
                            filtroClientes = filtroClientes.TrimStart(',');
                        }
                    }
                }
                filtroClientes = filtroClientes + "," + aux.TrimEnd(',');
                filtroClientes = filtroClientes.TrimStart(',');

                // Rebinding through null makes the box show the names added to the same list
                // instance.
                lstboxClientes.DataSource = null;
                lstboxClientes.DataSource = nombreClientes;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLimpiarFiltroClientes_Click(object sender, EventArgs e)
        {
            // Emptying the string removes the customer filter from the next query.
            filtroClientes = "";
            nombreClientes = new List<string>();
            lstboxClientes.DataSource = new List<string>();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is declared null and InitializeComponent never assigns it, so only
            // base.Dispose does any work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeVentasTPV));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chklistbox_estados = new System.Windows.Forms.CheckedListBox();
            this.btnNingunEstado = new System.Windows.Forms.Button();
            this.btnTodosEstados = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCodigosHasta = new System.Windows.Forms.Button();
            this.btnCodigosDesde = new System.Windows.Forms.Button();
            this.intCodigosHasta = new DevComponents.Editors.IntegerInput();
            this.label12 = new System.Windows.Forms.Label();
            this.intCodigosDesde = new DevComponents.Editors.IntegerInput();
            this.lbl = new System.Windows.Forms.Label();
            this.txtNombreHasta = new System.Windows.Forms.TextBox();
            this.txtNombreDesde = new System.Windows.Forms.TextBox();
            this.btnNombreHasta = new System.Windows.Forms.Button();
            this.btnNombreDesde = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBarraHasta = new System.Windows.Forms.TextBox();
            this.txtBarraDesde = new System.Windows.Forms.TextBox();
            this.btnFabricHasta = new System.Windows.Forms.Button();
            this.btnFabricDesde = new System.Windows.Forms.Button();
            this.intFabricHasta = new DevComponents.Editors.IntegerInput();
            this.label9 = new System.Windows.Forms.Label();
            this.intFabricDesde = new DevComponents.Editors.IntegerInput();
            this.label10 = new System.Windows.Forms.Label();
            this.btnProveeHasta = new System.Windows.Forms.Button();
            this.btnProveeDesde = new System.Windows.Forms.Button();
            this.intProveedorHasta = new DevComponents.Editors.IntegerInput();
            this.label22 = new System.Windows.Forms.Label();
            this.intProveedorDesde = new DevComponents.Editors.IntegerInput();
            this.label24 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBarraHasta = new System.Windows.Forms.Button();
            this.btnBarraDesde = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstboxClientes = new System.Windows.Forms.ListBox();
            this.btnLimpiarFiltroClientes = new System.Windows.Forms.Button();
            this.lstboxProductos = new System.Windows.Forms.ListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnLimpiarFiltroPorductos = new System.Windows.Forms.Button();
            this.btnFiltraClientes = new System.Windows.Forms.Button();
            this.lblTituloProductosFiltrados = new System.Windows.Forms.Label();
            this.btnFiltraProductos = new System.Windows.Forms.Button();
            this.tabExtras = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.lblFiltroCategorias = new System.Windows.Forms.Label();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.tabCategoria = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnNingunAtributo = new System.Windows.Forms.Button();
            this.btnTodosAtributos = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.trv_attributes = new System.Windows.Forms.TreeView();
            this.tabAtributo = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.chkOcultarEstadisticas = new System.Windows.Forms.CheckBox();
            this.chbSold = new System.Windows.Forms.CheckBox();
            this.chkAgruparMeses = new System.Windows.Forms.CheckBox();
            this.chkDefaultCategory = new System.Windows.Forms.CheckBox();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdSinAgrupar = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdCategoria = new System.Windows.Forms.RadioButton();
            this.rdFabricante = new System.Windows.Forms.RadioButton();
            this.rdProveedor = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdCodigo = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdCodigoBarras = new System.Windows.Forms.RadioButton();
            this.rdCantidad = new System.Windows.Forms.RadioButton();
            this.rdNombre = new System.Windows.Forms.RadioButton();
            this.rdUPC = new System.Windows.Forms.RadioButton();
            this.rdReferencia = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorDesde)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 21);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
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
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 616);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(6, 155);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 416);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.tabExtras,
            this.tabCategoria,
            this.tabAtributo});
            this.SuperTabControl1.TabStripColor.Background.GradientAngle = 0;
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
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            this.SuperTabControlPanel1.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 382);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            // 
            // chklistbox_estados
            // 
            this.chklistbox_estados.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.chklistbox_estados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chklistbox_estados.CheckOnClick = true;
            this.chklistbox_estados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chklistbox_estados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chklistbox_estados.FormattingEnabled = true;
            this.chklistbox_estados.Location = new System.Drawing.Point(16, 37);
            this.chklistbox_estados.Margin = new System.Windows.Forms.Padding(0);
            this.chklistbox_estados.Name = "chklistbox_estados";
            this.chklistbox_estados.Size = new System.Drawing.Size(559, 338);
            this.chklistbox_estados.TabIndex = 168;
            // 
            // btnNingunEstado
            // 
            this.btnNingunEstado.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunEstado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunEstado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunEstado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunEstado.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnNingunEstado.Location = new System.Drawing.Point(496, 9);
            this.btnNingunEstado.Name = "btnNingunEstado";
            this.btnNingunEstado.Size = new System.Drawing.Size(77, 23);
            this.btnNingunEstado.TabIndex = 167;
            this.btnNingunEstado.Text = "INF_NINGUNO";
            this.btnNingunEstado.UseVisualStyleBackColor = false;
            this.btnNingunEstado.Click += new System.EventHandler(this.btnNingunEstado_Click);
            // 
            // btnTodosEstados
            // 
            this.btnTodosEstados.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosEstados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosEstados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosEstados.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodosEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosEstados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnTodosEstados.Location = new System.Drawing.Point(422, 9);
            this.btnTodosEstados.Name = "btnTodosEstados";
            this.btnTodosEstados.Size = new System.Drawing.Size(68, 23);
            this.btnTodosEstados.TabIndex = 166;
            this.btnTodosEstados.Text = "INF_TODOS";
            this.btnTodosEstados.UseVisualStyleBackColor = false;
            this.btnTodosEstados.Click += new System.EventHandler(this.btnTodosEstados_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label14.Location = new System.Drawing.Point(14, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 15);
            this.label14.TabIndex = 165;
            this.label14.Text = "INF_FILTRO_ESTADOS";
            // 
            // btnCodigosHasta
            // 
            this.btnCodigosHasta.Location = new System.Drawing.Point(359, 9);
            this.btnCodigosHasta.Name = "btnCodigosHasta";
            this.btnCodigosHasta.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosHasta.TabIndex = 159;
            this.btnCodigosHasta.Text = "...";
            this.btnCodigosHasta.UseVisualStyleBackColor = true;
            this.btnCodigosHasta.Visible = false;
            this.btnCodigosHasta.Click += new System.EventHandler(this.btnCodigosHasta_Click);
            // 
            // btnCodigosDesde
            // 
            this.btnCodigosDesde.Location = new System.Drawing.Point(213, 9);
            this.btnCodigosDesde.Name = "btnCodigosDesde";
            this.btnCodigosDesde.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosDesde.TabIndex = 158;
            this.btnCodigosDesde.Text = "...";
            this.btnCodigosDesde.UseVisualStyleBackColor = true;
            this.btnCodigosDesde.Visible = false;
            this.btnCodigosDesde.Click += new System.EventHandler(this.btnCodigosDesde_Click);
            // 
            // intCodigosHasta
            // 
            this.intCodigosHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosHasta.Location = new System.Drawing.Point(273, 9);
            this.intCodigosHasta.Name = "intCodigosHasta";
            this.intCodigosHasta.ShowUpDown = true;
            this.intCodigosHasta.Size = new System.Drawing.Size(80, 21);
            this.intCodigosHasta.TabIndex = 157;
            this.intCodigosHasta.Value = 9999999;
            this.intCodigosHasta.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label12.Location = new System.Drawing.Point(253, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 15);
            this.label12.TabIndex = 156;
            this.label12.Text = "COM_A";
            this.label12.Visible = false;
            // 
            // intCodigosDesde
            // 
            this.intCodigosDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosDesde.Location = new System.Drawing.Point(127, 9);
            this.intCodigosDesde.Name = "intCodigosDesde";
            this.intCodigosDesde.ShowUpDown = true;
            this.intCodigosDesde.Size = new System.Drawing.Size(80, 21);
            this.intCodigosDesde.TabIndex = 155;
            this.intCodigosDesde.Visible = false;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lbl.Location = new System.Drawing.Point(13, 15);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(94, 15);
            this.lbl.TabIndex = 154;
            this.lbl.Text = "COM_CODIGOS";
            this.lbl.Visible = false;
            // 
            // txtNombreHasta
            // 
            this.txtNombreHasta.Location = new System.Drawing.Point(359, 121);
            this.txtNombreHasta.Name = "txtNombreHasta";
            this.txtNombreHasta.Size = new System.Drawing.Size(183, 21);
            this.txtNombreHasta.TabIndex = 153;
            this.txtNombreHasta.Text = "zzz";
            this.txtNombreHasta.Visible = false;
            // 
            // txtNombreDesde
            // 
            this.txtNombreDesde.Location = new System.Drawing.Point(127, 121);
            this.txtNombreDesde.Name = "txtNombreDesde";
            this.txtNombreDesde.Size = new System.Drawing.Size(183, 21);
            this.txtNombreDesde.TabIndex = 152;
            this.txtNombreDesde.Text = "aaa";
            this.txtNombreDesde.Visible = false;
            // 
            // btnNombreHasta
            // 
            this.btnNombreHasta.Location = new System.Drawing.Point(548, 121);
            this.btnNombreHasta.Name = "btnNombreHasta";
            this.btnNombreHasta.Size = new System.Drawing.Size(28, 21);
            this.btnNombreHasta.TabIndex = 151;
            this.btnNombreHasta.Text = "...";
            this.btnNombreHasta.UseVisualStyleBackColor = true;
            this.btnNombreHasta.Visible = false;
            this.btnNombreHasta.Click += new System.EventHandler(this.btnNombreHasta_Click);
            // 
            // btnNombreDesde
            // 
            this.btnNombreDesde.Location = new System.Drawing.Point(316, 121);
            this.btnNombreDesde.Name = "btnNombreDesde";
            this.btnNombreDesde.Size = new System.Drawing.Size(28, 21);
            this.btnNombreDesde.TabIndex = 150;
            this.btnNombreDesde.Text = "...";
            this.btnNombreDesde.UseVisualStyleBackColor = true;
            this.btnNombreDesde.Visible = false;
            this.btnNombreDesde.Click += new System.EventHandler(this.btnNombreDesde_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label8.Location = new System.Drawing.Point(345, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 149;
            this.label8.Text = "COM_A";
            this.label8.Visible = false;
            // 
            // txtBarraHasta
            // 
            this.txtBarraHasta.Location = new System.Drawing.Point(359, 38);
            this.txtBarraHasta.Name = "txtBarraHasta";
            this.txtBarraHasta.Size = new System.Drawing.Size(183, 21);
            this.txtBarraHasta.TabIndex = 148;
            this.txtBarraHasta.Text = "zzz";
            this.txtBarraHasta.Visible = false;
            // 
            // txtBarraDesde
            // 
            this.txtBarraDesde.Location = new System.Drawing.Point(127, 38);
            this.txtBarraDesde.Name = "txtBarraDesde";
            this.txtBarraDesde.Size = new System.Drawing.Size(183, 21);
            this.txtBarraDesde.TabIndex = 147;
            this.txtBarraDesde.Text = "aaa";
            this.txtBarraDesde.Visible = false;
            // 
            // btnFabricHasta
            // 
            this.btnFabricHasta.Location = new System.Drawing.Point(359, 94);
            this.btnFabricHasta.Name = "btnFabricHasta";
            this.btnFabricHasta.Size = new System.Drawing.Size(28, 21);
            this.btnFabricHasta.TabIndex = 146;
            this.btnFabricHasta.Text = "...";
            this.btnFabricHasta.UseVisualStyleBackColor = true;
            this.btnFabricHasta.Visible = false;
            this.btnFabricHasta.Click += new System.EventHandler(this.btnFabricHasta_Click);
            // 
            // btnFabricDesde
            // 
            this.btnFabricDesde.Location = new System.Drawing.Point(213, 94);
            this.btnFabricDesde.Name = "btnFabricDesde";
            this.btnFabricDesde.Size = new System.Drawing.Size(28, 21);
            this.btnFabricDesde.TabIndex = 145;
            this.btnFabricDesde.Text = "...";
            this.btnFabricDesde.UseVisualStyleBackColor = true;
            this.btnFabricDesde.Visible = false;
            this.btnFabricDesde.Click += new System.EventHandler(this.btnFabricDesde_Click);
            // 
            // intFabricHasta
            // 
            this.intFabricHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intFabricHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricHasta.Location = new System.Drawing.Point(273, 94);
            this.intFabricHasta.Name = "intFabricHasta";
            this.intFabricHasta.ShowUpDown = true;
            this.intFabricHasta.Size = new System.Drawing.Size(80, 21);
            this.intFabricHasta.TabIndex = 144;
            this.intFabricHasta.Value = 9999999;
            this.intFabricHasta.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label9.Location = new System.Drawing.Point(253, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 143;
            this.label9.Text = "COM_A";
            this.label9.Visible = false;
            // 
            // intFabricDesde
            // 
            this.intFabricDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intFabricDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricDesde.Location = new System.Drawing.Point(127, 94);
            this.intFabricDesde.Name = "intFabricDesde";
            this.intFabricDesde.ShowUpDown = true;
            this.intFabricDesde.Size = new System.Drawing.Size(80, 21);
            this.intFabricDesde.TabIndex = 142;
            this.intFabricDesde.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label10.Location = new System.Drawing.Point(13, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 15);
            this.label10.TabIndex = 141;
            this.label10.Text = "CAT_PESTANA_FABRICANTES";
            this.label10.Visible = false;
            // 
            // btnProveeHasta
            // 
            this.btnProveeHasta.Location = new System.Drawing.Point(359, 66);
            this.btnProveeHasta.Name = "btnProveeHasta";
            this.btnProveeHasta.Size = new System.Drawing.Size(28, 21);
            this.btnProveeHasta.TabIndex = 140;
            this.btnProveeHasta.Text = "...";
            this.btnProveeHasta.UseVisualStyleBackColor = true;
            this.btnProveeHasta.Visible = false;
            this.btnProveeHasta.Click += new System.EventHandler(this.btnProveeHasta_Click);
            // 
            // btnProveeDesde
            // 
            this.btnProveeDesde.Location = new System.Drawing.Point(213, 66);
            this.btnProveeDesde.Name = "btnProveeDesde";
            this.btnProveeDesde.Size = new System.Drawing.Size(28, 21);
            this.btnProveeDesde.TabIndex = 139;
            this.btnProveeDesde.Text = "...";
            this.btnProveeDesde.UseVisualStyleBackColor = true;
            this.btnProveeDesde.Visible = false;
            this.btnProveeDesde.Click += new System.EventHandler(this.btnProveeDesde_Click);
            // 
            // intProveedorHasta
            // 
            this.intProveedorHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intProveedorHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorHasta.Location = new System.Drawing.Point(273, 66);
            this.intProveedorHasta.Name = "intProveedorHasta";
            this.intProveedorHasta.ShowUpDown = true;
            this.intProveedorHasta.Size = new System.Drawing.Size(80, 21);
            this.intProveedorHasta.TabIndex = 138;
            this.intProveedorHasta.Value = 9999999;
            this.intProveedorHasta.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label22.Location = new System.Drawing.Point(253, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 15);
            this.label22.TabIndex = 137;
            this.label22.Text = "COM_A";
            this.label22.Visible = false;
            // 
            // intProveedorDesde
            // 
            this.intProveedorDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intProveedorDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorDesde.Location = new System.Drawing.Point(127, 66);
            this.intProveedorDesde.Name = "intProveedorDesde";
            this.intProveedorDesde.ShowUpDown = true;
            this.intProveedorDesde.Size = new System.Drawing.Size(80, 21);
            this.intProveedorDesde.TabIndex = 136;
            this.intProveedorDesde.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label24.Location = new System.Drawing.Point(13, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(183, 15);
            this.label24.TabIndex = 135;
            this.label24.Text = "CAT_PESTANA_PROVEEDORES";
            this.label24.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label7.Location = new System.Drawing.Point(13, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 15);
            this.label7.TabIndex = 99;
            this.label7.Text = "COM_NOMBRES";
            this.label7.Visible = false;
            // 
            // btnBarraHasta
            // 
            this.btnBarraHasta.Location = new System.Drawing.Point(548, 38);
            this.btnBarraHasta.Name = "btnBarraHasta";
            this.btnBarraHasta.Size = new System.Drawing.Size(28, 21);
            this.btnBarraHasta.TabIndex = 98;
            this.btnBarraHasta.Text = "...";
            this.btnBarraHasta.UseVisualStyleBackColor = true;
            this.btnBarraHasta.Visible = false;
            this.btnBarraHasta.Click += new System.EventHandler(this.btnBarraHasta_Click);
            // 
            // btnBarraDesde
            // 
            this.btnBarraDesde.Location = new System.Drawing.Point(316, 38);
            this.btnBarraDesde.Name = "btnBarraDesde";
            this.btnBarraDesde.Size = new System.Drawing.Size(28, 21);
            this.btnBarraDesde.TabIndex = 97;
            this.btnBarraDesde.Text = "...";
            this.btnBarraDesde.UseVisualStyleBackColor = true;
            this.btnBarraDesde.Visible = false;
            this.btnBarraDesde.Click += new System.EventHandler(this.btnBarraDesde_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label6.Location = new System.Drawing.Point(345, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label5.Location = new System.Drawing.Point(13, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "CLI_CODIGO_BARRAS";
            this.label5.Visible = false;
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            this.SuperTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Red;
            this.SuperTabItem1.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.SuperTabItem1.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SuperTabItem1.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.SuperTabItem1.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.SuperTabItem1.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.SuperTabItem1.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SuperTabItem1.Text = "COM_FILTROS_Y_INTERVALOS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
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
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel4.Size = new System.Drawing.Size(591, 382);
            this.superTabControlPanel4.TabIndex = 50;
            this.superTabControlPanel4.TabItem = this.tabExtras;
            this.superTabControlPanel4.Visible = false;
            // 
            // lstboxClientes
            // 
            this.lstboxClientes.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstboxClientes.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstboxClientes.FormattingEnabled = true;
            this.lstboxClientes.HorizontalScrollbar = true;
            this.lstboxClientes.ItemHeight = 14;
            this.lstboxClientes.Location = new System.Drawing.Point(3, 221);
            this.lstboxClientes.Name = "lstboxClientes";
            this.lstboxClientes.Size = new System.Drawing.Size(458, 158);
            this.lstboxClientes.TabIndex = 169;
            // 
            // btnLimpiarFiltroClientes
            // 
            this.btnLimpiarFiltroClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroClientes.Location = new System.Drawing.Point(467, 279);
            this.btnLimpiarFiltroClientes.Name = "btnLimpiarFiltroClientes";
            this.btnLimpiarFiltroClientes.Size = new System.Drawing.Size(112, 36);
            this.btnLimpiarFiltroClientes.TabIndex = 168;
            this.btnLimpiarFiltroClientes.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroClientes.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroClientes.Click += new System.EventHandler(this.btnLimpiarFiltroClientes_Click);
            // 
            // lstboxProductos
            // 
            this.lstboxProductos.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstboxProductos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxProductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstboxProductos.FormattingEnabled = true;
            this.lstboxProductos.HorizontalScrollbar = true;
            this.lstboxProductos.ItemHeight = 14;
            this.lstboxProductos.Location = new System.Drawing.Point(3, 32);
            this.lstboxProductos.Name = "lstboxProductos";
            this.lstboxProductos.Size = new System.Drawing.Size(458, 158);
            this.lstboxProductos.TabIndex = 169;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label15.Location = new System.Drawing.Point(11, 196);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 17);
            this.label15.TabIndex = 167;
            this.label15.Text = "VEN_CUSTOMERS";
            // 
            // btnLimpiarFiltroPorductos
            // 
            this.btnLimpiarFiltroPorductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroPorductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroPorductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroPorductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroPorductos.Location = new System.Drawing.Point(467, 89);
            this.btnLimpiarFiltroPorductos.Name = "btnLimpiarFiltroPorductos";
            this.btnLimpiarFiltroPorductos.Size = new System.Drawing.Size(112, 36);
            this.btnLimpiarFiltroPorductos.TabIndex = 168;
            this.btnLimpiarFiltroPorductos.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroPorductos.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroPorductos.Click += new System.EventHandler(this.btnLimpiarFiltroPorductos_Click);
            // 
            // btnFiltraClientes
            // 
            this.btnFiltraClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnFiltraClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraClientes.Location = new System.Drawing.Point(467, 235);
            this.btnFiltraClientes.Name = "btnFiltraClientes";
            this.btnFiltraClientes.Size = new System.Drawing.Size(112, 36);
            this.btnFiltraClientes.TabIndex = 166;
            this.btnFiltraClientes.Text = "FILTRO_CLIENTES";
            this.btnFiltraClientes.UseVisualStyleBackColor = true;
            this.btnFiltraClientes.Click += new System.EventHandler(this.btnFiltraClientes_Click);
            // 
            // lblTituloProductosFiltrados
            // 
            this.lblTituloProductosFiltrados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTituloProductosFiltrados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblTituloProductosFiltrados.Location = new System.Drawing.Point(11, 12);
            this.lblTituloProductosFiltrados.Name = "lblTituloProductosFiltrados";
            this.lblTituloProductosFiltrados.Size = new System.Drawing.Size(122, 17);
            this.lblTituloProductosFiltrados.TabIndex = 167;
            this.lblTituloProductosFiltrados.Text = "ALM_PRODUCTOS";
            // 
            // btnFiltraProductos
            // 
            this.btnFiltraProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraProductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnFiltraProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraProductos.Location = new System.Drawing.Point(467, 45);
            this.btnFiltraProductos.Name = "btnFiltraProductos";
            this.btnFiltraProductos.Size = new System.Drawing.Size(112, 36);
            this.btnFiltraProductos.TabIndex = 166;
            this.btnFiltraProductos.Text = "COM_FILTRAR_PRODUCTOS";
            this.btnFiltraProductos.UseVisualStyleBackColor = true;
            this.btnFiltraProductos.Click += new System.EventHandler(this.btnFiltraProductos_Click);
            // 
            // tabExtras
            // 
            this.tabExtras.AttachedControl = this.superTabControlPanel4;
            this.tabExtras.GlobalItem = false;
            this.tabExtras.Name = "tabExtras";
            this.tabExtras.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Red;
            this.tabExtras.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabExtras.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabExtras.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabExtras.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabExtras.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabExtras.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabExtras.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabExtras.Text = "PRI_AVANZADO";
            this.tabExtras.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.btnNingunaCategoría);
            this.superTabControlPanel2.Controls.Add(this.btnTodasCategorias);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroCategorias);
            this.superTabControlPanel2.Controls.Add(this.trvCategorias);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel2.Size = new System.Drawing.Size(591, 382);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.tabCategoria;
            this.superTabControlPanel2.Visible = false;
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnNingunaCategoría.Location = new System.Drawing.Point(499, 15);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 171;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNingunaCategoría_Click);
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnTodasCategorias.Location = new System.Drawing.Point(425, 15);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 170;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodasCategorias_Click);
            // 
            // lblFiltroCategorias
            // 
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblFiltroCategorias.Location = new System.Drawing.Point(16, 16);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new System.Drawing.Size(150, 15);
            this.lblFiltroCategorias.TabIndex = 169;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // trvCategorias
            // 
            this.trvCategorias.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trvCategorias.Location = new System.Drawing.Point(16, 42);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(560, 332);
            this.trvCategorias.TabIndex = 168;
            this.trvCategorias.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            // 
            // tabCategoria
            // 
            this.tabCategoria.AttachedControl = this.superTabControlPanel2;
            this.tabCategoria.GlobalItem = false;
            this.tabCategoria.Name = "tabCategoria";
            this.tabCategoria.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Red;
            this.tabCategoria.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabCategoria.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabCategoria.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabCategoria.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabCategoria.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabCategoria.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabCategoria.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabCategoria.Text = "CATEGORIAS";
            this.tabCategoria.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            this.tabCategoria.Visible = false;
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.btnNingunAtributo);
            this.superTabControlPanel3.Controls.Add(this.btnTodosAtributos);
            this.superTabControlPanel3.Controls.Add(this.label27);
            this.superTabControlPanel3.Controls.Add(this.trv_attributes);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel3.Size = new System.Drawing.Size(591, 382);
            this.superTabControlPanel3.TabIndex = 49;
            this.superTabControlPanel3.TabItem = this.tabAtributo;
            this.superTabControlPanel3.Visible = false;
            // 
            // btnNingunAtributo
            // 
            this.btnNingunAtributo.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunAtributo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunAtributo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunAtributo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunAtributo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunAtributo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnNingunAtributo.Location = new System.Drawing.Point(499, 15);
            this.btnNingunAtributo.Name = "btnNingunAtributo";
            this.btnNingunAtributo.Size = new System.Drawing.Size(77, 23);
            this.btnNingunAtributo.TabIndex = 163;
            this.btnNingunAtributo.Text = "INF_NINGUNO";
            this.btnNingunAtributo.UseVisualStyleBackColor = false;
            this.btnNingunAtributo.Click += new System.EventHandler(this.btnNingunAtributo_Click);
            // 
            // btnTodosAtributos
            // 
            this.btnTodosAtributos.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosAtributos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosAtributos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosAtributos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodosAtributos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosAtributos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnTodosAtributos.Location = new System.Drawing.Point(425, 15);
            this.btnTodosAtributos.Name = "btnTodosAtributos";
            this.btnTodosAtributos.Size = new System.Drawing.Size(68, 23);
            this.btnTodosAtributos.TabIndex = 162;
            this.btnTodosAtributos.Text = "INF_TODOS";
            this.btnTodosAtributos.UseVisualStyleBackColor = false;
            this.btnTodosAtributos.Click += new System.EventHandler(this.btnTodosAtributos_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label27.Location = new System.Drawing.Point(16, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(142, 15);
            this.label27.TabIndex = 161;
            this.label27.Text = "INF_FILTRO_ATRIBUTOS";
            // 
            // trv_attributes
            // 
            this.trv_attributes.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trv_attributes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trv_attributes.CheckBoxes = true;
            this.trv_attributes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trv_attributes.Location = new System.Drawing.Point(16, 42);
            this.trv_attributes.Margin = new System.Windows.Forms.Padding(0);
            this.trv_attributes.Name = "trv_attributes";
            this.trv_attributes.Size = new System.Drawing.Size(560, 332);
            this.trv_attributes.TabIndex = 160;
            this.trv_attributes.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            // 
            // tabAtributo
            // 
            this.tabAtributo.AttachedControl = this.superTabControlPanel3;
            this.tabAtributo.GlobalItem = false;
            this.tabAtributo.Name = "tabAtributo";
            this.tabAtributo.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Red;
            this.tabAtributo.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabAtributo.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabAtributo.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabAtributo.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabAtributo.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabAtributo.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabAtributo.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabAtributo.Text = "CAT_GRUPO_ATRIBUTO";
            this.tabAtributo.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            this.tabAtributo.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 21);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 21);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlOpciones.Controls.Add(this.chkOcultarEstadisticas);
            this.pnlOpciones.Controls.Add(this.chbSold);
            this.pnlOpciones.Controls.Add(this.chkAgruparMeses);
            this.pnlOpciones.Controls.Add(this.chkDefaultCategory);
            this.pnlOpciones.Controls.Add(this.dtHasta);
            this.pnlOpciones.Controls.Add(this.dtDesde);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.panel2);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 545);
            this.pnlOpciones.TabIndex = 93;
            // 
            // chkOcultarEstadisticas
            // 
            this.chkOcultarEstadisticas.AutoSize = true;
            this.chkOcultarEstadisticas.Checked = true;
            this.chkOcultarEstadisticas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOcultarEstadisticas.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkOcultarEstadisticas.Location = new System.Drawing.Point(26, 508);
            this.chkOcultarEstadisticas.Name = "chkOcultarEstadisticas";
            this.chkOcultarEstadisticas.Size = new System.Drawing.Size(173, 19);
            this.chkOcultarEstadisticas.TabIndex = 168;
            this.chkOcultarEstadisticas.Text = "MOSTRAR_ESTADISTICAS";
            this.chkOcultarEstadisticas.UseVisualStyleBackColor = true;
            // 
            // chbSold
            // 
            this.chbSold.AutoSize = true;
            this.chbSold.Checked = true;
            this.chbSold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSold.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chbSold.Location = new System.Drawing.Point(26, 483);
            this.chbSold.Name = "chbSold";
            this.chbSold.Size = new System.Drawing.Size(58, 19);
            this.chbSold.TabIndex = 168;
            this.chbSold.Text = "SOLD";
            this.chbSold.UseVisualStyleBackColor = true;
            // 
            // chkAgruparMeses
            // 
            this.chkAgruparMeses.AutoSize = true;
            this.chkAgruparMeses.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkAgruparMeses.Location = new System.Drawing.Point(25, 433);
            this.chkAgruparMeses.Name = "chkAgruparMeses";
            this.chkAgruparMeses.Size = new System.Drawing.Size(136, 19);
            this.chkAgruparMeses.TabIndex = 167;
            this.chkAgruparMeses.Text = "Agrupar por meses";
            this.chkAgruparMeses.UseVisualStyleBackColor = true;
            this.chkAgruparMeses.Visible = false;
            // 
            // chkDefaultCategory
            // 
            this.chkDefaultCategory.AutoSize = true;
            this.chkDefaultCategory.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkDefaultCategory.Location = new System.Drawing.Point(26, 458);
            this.chkDefaultCategory.Name = "chkDefaultCategory";
            this.chkDefaultCategory.Size = new System.Drawing.Size(191, 19);
            this.chkDefaultCategory.TabIndex = 166;
            this.chkDefaultCategory.Text = "INFO_CATEGORIAS_DEFECTO";
            this.chkDefaultCategory.UseVisualStyleBackColor = true;
            this.chkDefaultCategory.Visible = false;
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(146, 401);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(89, 21);
            this.dtHasta.TabIndex = 165;
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(146, 363);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(89, 21);
            this.dtDesde.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label3.Location = new System.Drawing.Point(97, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 163;
            this.label3.Text = "COM_A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label11.Location = new System.Drawing.Point(32, 369);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 15);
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
            this.panel3.Location = new System.Drawing.Point(11, 218);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(253, 122);
            this.panel3.TabIndex = 149;
            this.panel3.Visible = false;
            // 
            // rdSinAgrupar
            // 
            this.rdSinAgrupar.AutoSize = true;
            this.rdSinAgrupar.Checked = true;
            this.rdSinAgrupar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdSinAgrupar.Location = new System.Drawing.Point(17, 30);
            this.rdSinAgrupar.Name = "rdSinAgrupar";
            this.rdSinAgrupar.Size = new System.Drawing.Size(140, 19);
            this.rdSinAgrupar.TabIndex = 101;
            this.rdSinAgrupar.TabStop = true;
            this.rdSinAgrupar.Text = "COM_SIN_AGRUPAR";
            this.rdSinAgrupar.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_AGRUPACION";
            // 
            // rdCategoria
            // 
            this.rdCategoria.AutoSize = true;
            this.rdCategoria.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCategoria.Location = new System.Drawing.Point(17, 52);
            this.rdCategoria.Name = "rdCategoria";
            this.rdCategoria.Size = new System.Drawing.Size(156, 19);
            this.rdCategoria.TabIndex = 97;
            this.rdCategoria.Text = "COM_POR_CATEGORIA";
            this.rdCategoria.UseVisualStyleBackColor = true;
            // 
            // rdFabricante
            // 
            this.rdFabricante.AutoSize = true;
            this.rdFabricante.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdFabricante.Location = new System.Drawing.Point(17, 96);
            this.rdFabricante.Name = "rdFabricante";
            this.rdFabricante.Size = new System.Drawing.Size(161, 19);
            this.rdFabricante.TabIndex = 100;
            this.rdFabricante.Text = "COM_POR_FABRICANTE";
            this.rdFabricante.UseVisualStyleBackColor = true;
            // 
            // rdProveedor
            // 
            this.rdProveedor.AutoSize = true;
            this.rdProveedor.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdProveedor.Location = new System.Drawing.Point(17, 74);
            this.rdProveedor.Name = "rdProveedor";
            this.rdProveedor.Size = new System.Drawing.Size(163, 19);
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
            this.panel2.Location = new System.Drawing.Point(11, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 172);
            this.panel2.TabIndex = 148;
            // 
            // rdCodigo
            // 
            this.rdCodigo.AutoSize = true;
            this.rdCodigo.Checked = true;
            this.rdCodigo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCodigo.Location = new System.Drawing.Point(17, 20);
            this.rdCodigo.Name = "rdCodigo";
            this.rdCodigo.Size = new System.Drawing.Size(100, 19);
            this.rdCodigo.TabIndex = 101;
            this.rdCodigo.TabStop = true;
            this.rdCodigo.Text = "TPV_CODIGO";
            this.rdCodigo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label2.Location = new System.Drawing.Point(0, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // rdCodigoBarras
            // 
            this.rdCodigoBarras.AutoSize = true;
            this.rdCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCodigoBarras.Location = new System.Drawing.Point(17, 45);
            this.rdCodigoBarras.Name = "rdCodigoBarras";
            this.rdCodigoBarras.Size = new System.Drawing.Size(150, 19);
            this.rdCodigoBarras.TabIndex = 97;
            this.rdCodigoBarras.Text = "CLI_CODIGO_BARRAS";
            this.rdCodigoBarras.UseVisualStyleBackColor = true;
            // 
            // rdCantidad
            // 
            this.rdCantidad.AutoSize = true;
            this.rdCantidad.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCantidad.Location = new System.Drawing.Point(17, 145);
            this.rdCantidad.Name = "rdCantidad";
            this.rdCantidad.Size = new System.Drawing.Size(94, 19);
            this.rdCantidad.TabIndex = 98;
            this.rdCantidad.Text = "PRES_CANT";
            this.rdCantidad.UseVisualStyleBackColor = true;
            // 
            // rdNombre
            // 
            this.rdNombre.AutoSize = true;
            this.rdNombre.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdNombre.Location = new System.Drawing.Point(17, 120);
            this.rdNombre.Name = "rdNombre";
            this.rdNombre.Size = new System.Drawing.Size(104, 19);
            this.rdNombre.TabIndex = 98;
            this.rdNombre.Text = "EXT_NOMBRE";
            this.rdNombre.UseVisualStyleBackColor = true;
            // 
            // rdUPC
            // 
            this.rdUPC.AutoSize = true;
            this.rdUPC.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdUPC.Location = new System.Drawing.Point(17, 95);
            this.rdUPC.Name = "rdUPC";
            this.rdUPC.Size = new System.Drawing.Size(119, 19);
            this.rdUPC.TabIndex = 100;
            this.rdUPC.Text = "TPV_PROD_UPC";
            this.rdUPC.UseVisualStyleBackColor = true;
            // 
            // rdReferencia
            // 
            this.rdReferencia.AutoSize = true;
            this.rdReferencia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdReferencia.Location = new System.Drawing.Point(17, 70);
            this.rdReferencia.Name = "rdReferencia";
            this.rdReferencia.Size = new System.Drawing.Size(127, 19);
            this.rdReferencia.TabIndex = 99;
            this.rdReferencia.Text = "ALM_REFERENCIA";
            this.rdReferencia.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "CAT_OPCIONES";
            this.label1.Visible = false;
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 577);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalInformeVentasTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(878, 626);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeVentasTPV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_VENTAS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorDesde)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Custom title bar. The constructor sets its label text, and cargarPlantilla sets its
        /// colours, icon and font.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        /// <summary>
        /// Item order must follow the index branches in button1_Click, and item texts must equal
        /// the fileType checks in generarInforme.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the full export path. The file branch of btnImprimir passes it as fileName.
        /// </summary>
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.RadioButton rdUPC;
        private System.Windows.Forms.RadioButton rdReferencia;
        private System.Windows.Forms.RadioButton rdNombre;
        private System.Windows.Forms.RadioButton rdCodigoBarras;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBarraHasta;
        private System.Windows.Forms.Button btnBarraDesde;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnFabricHasta;
        private System.Windows.Forms.Button btnFabricDesde;
        /// <summary>
        /// Upper manufacturer bound, 9999999 by default. The manufacturer button resets it to that
        /// value when no manufacturer is chosen.
        /// </summary>
        private DevComponents.Editors.IntegerInput intFabricHasta;
        private System.Windows.Forms.Label label9;
        private DevComponents.Editors.IntegerInput intFabricDesde;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnProveeHasta;
        private System.Windows.Forms.Button btnProveeDesde;
        private DevComponents.Editors.IntegerInput intProveedorHasta;
        private System.Windows.Forms.Label label22;
        private DevComponents.Editors.IntegerInput intProveedorDesde;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Starts as "zzz", which the queries read as no upper name bound.
        /// </summary>
        private System.Windows.Forms.TextBox txtNombreHasta;
        /// <summary>
        /// Starts as "aaa", which the queries read as no lower name bound.
        /// </summary>
        private System.Windows.Forms.TextBox txtNombreDesde;
        private System.Windows.Forms.Button btnNombreHasta;
        private System.Windows.Forms.Button btnNombreDesde;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Starts as "zzz". An empty text is treated as open as well.
        /// </summary>
        private System.Windows.Forms.TextBox txtBarraHasta;
        /// <summary>
        /// Starts as "aaa". An empty text is treated as open as well.
        /// </summary>
        private System.Windows.Forms.TextBox txtBarraDesde;
        private System.Windows.Forms.Button btnCodigosHasta;
        private System.Windows.Forms.Button btnCodigosDesde;
        /// <summary>
        /// Upper product id bound, 9999999 by default and hidden in the designer.
        /// </summary>
        private DevComponents.Editors.IntegerInput intCodigosHasta;
        private System.Windows.Forms.Label label12;
        private DevComponents.Editors.IntegerInput intCodigosDesde;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.RadioButton rdCodigo;
        /// <summary>
        /// Filled from the installed printers on load. It is read only when rdImpresoraSeleccion is
        /// checked.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbImpresoras;
        /// <summary>
        /// Hidden in the designer, so the grouping radios keep their defaults and rdSinAgrupar
        /// stays checked.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdSinAgrupar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rdCategoria;
        private System.Windows.Forms.RadioButton rdFabricante;
        private System.Windows.Forms.RadioButton rdProveedor;
        /// <summary>
        /// Last day of the range. The queries extend it to 23:59:59.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtHasta;
        /// <summary>
        /// First day of the range, set to one month before today in the constructor.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Hidden and unticked by default. It switches the category source between category_product
        /// and the default category.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDefaultCategory;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabCategoria;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private System.Windows.Forms.Button btnNingunAtributo;
        private System.Windows.Forms.Button btnTodosAtributos;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Group and value tree. Only value node tags reach the attribute IN list.
        /// </summary>
        private System.Windows.Forms.TreeView trv_attributes;
        private DevComponents.DotNetBar.SuperTabItem tabAtributo;
        private System.Windows.Forms.Button btnNingunaCategoría;
        private System.Windows.Forms.Button btnTodasCategorias;
        private System.Windows.Forms.Label lblFiltroCategorias;
        /// <summary>
        /// Category tree loaded per shop. Every ticked node's Tag becomes a category id.
        /// </summary>
        private System.Windows.Forms.TreeView trvCategorias;
        /// <summary>
        /// CheckOnClick lets one click tick a state. The items are ps_estadosDTO objects.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklistbox_estados;
        private System.Windows.Forms.Button btnNingunEstado;
        private System.Windows.Forms.Button btnTodosEstados;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabExtras;
        /// <summary>
        /// Hidden in the designer. When ticked, it adds mes_ano to the grouping keys.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAgruparMeses;
        /// <summary>
        /// Shows the names of the filtered products, bound to nombreProductos.
        /// </summary>
        private System.Windows.Forms.ListBox lstboxProductos;
        private System.Windows.Forms.Button btnLimpiarFiltroPorductos;
        private System.Windows.Forms.Label lblTituloProductosFiltrados;
        private System.Windows.Forms.Button btnFiltraProductos;
        /// <summary>
        /// Shows the names of the filtered customers, bound to nombreClientes.
        /// </summary>
        private System.Windows.Forms.ListBox lstboxClientes;
        private System.Windows.Forms.Button btnLimpiarFiltroClientes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnFiltraClientes;
        /// <summary>
        /// Sorts the report by total_vendido.
        /// </summary>
        private System.Windows.Forms.RadioButton rdCantidad;
        /// <summary>
        /// Starts ticked. Unticking it adds the stocked products that were not sold in the range.
        /// </summary>
        private System.Windows.Forms.CheckBox chbSold;
        /// <summary>
        /// Starts ticked, which sends an empty OcultarMargenes value so the template shows margins.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOcultarEstadisticas;
    }
}
