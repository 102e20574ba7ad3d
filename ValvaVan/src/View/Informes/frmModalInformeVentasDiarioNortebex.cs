/*
 * Backs a borderless dialog that produces a daily sales report over a date range, grouped by
 * order-state groups, by payment method or by two fixed product categories. Preview and print
 * clicks both go through generarInforme, which calls carga_Productos to build raw SQL from the
 * checked radio button and the date pickers and runs it through
 * Tools.ejecutaConsultaGenericoTabla. It then registers those rows, plus a one-row label table,
 * with a Stimulsoft template chosen by the same radio button. The query builders write the shared
 * fields eleccion, filtros and orden2, which generarInforme reads afterwards, so the query must
 * run before the report tables are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using System.Linq;
using Stimulsoft.Report;
using ValvaVan.View.Generics;

namespace ValvaVan.View.Informes
{
    public partial class frmModalInformeVentasDiarioNortebex : FormBase
    {
        ps_productDAO controller = new ps_productDAO();
        private AppResources.Operations.CXml obXml;
        Controller.Productos.CValoresAtributos obValoresAtributos = new Controller.Productos.CValoresAtributos();
        Controller.Pedidos.CEstadosPedidos objEstadosPedidos = new Controller.Pedidos.CEstadosPedidos();
        Controller.Productos.CAtributos obAtributos = new Controller.Productos.CAtributos();
        /// <summary>
        /// Read once when the form is created; the query builders below read
        /// Properties.Settings.Default.strIdLang directly rather than this field.
        /// </summary>
        string default_language_id = Properties.Settings.Default.strIdLang;
        string id_warehouse = "";
        string id_shop = "";
        string default_country_id = Properties.Settings.Default.strIdCountry;
        /// <summary>
        /// Table-name prefix placed in front of every table named in the generated SQL; with a
        /// prefix pre_, the table orders is emitted as pre_orders. It is captured at construction,
        /// so a settings change only reaches forms created afterwards.
        /// </summary>
        string ps_ = Properties.Settings.Default.strBDPrefix;
        string consultaBase = "";
        /// <summary>
        /// Holds the date-range condition built last; every query method clears it and rebuilds it
        /// at its start, so values from a previous run never carry over.
        /// </summary>
        string filtros = "";
        /// <summary>
        /// Set to "ventas" or "formasPago" by the first two branches of the query methods and
        /// copied into the eleccion column of the Datos table; the category branches leave it
        /// untouched, so it keeps whatever an earlier run on this form stored, or the empty string
        /// on the first run.
        /// </summary>
        string eleccion = "";
        /// <summary>
        /// Cleared by each query method and later copied into the Orden column of the one-row Orden
        /// table that generarInforme registers with the report.
        /// </summary>
        string orden2 = "";
        string filtroStock = "";
        /// <summary>
        /// The constructor order matters: controls must exist before they are styled, obXml must
        /// exist before cargarPlantilla uses it, and the title is set after the form-wide
        /// translation pass.
        /// </summary>
        public frmModalInformeVentasDiarioNortebex()
        {
            // Must come first, because every later step in the constructor reads or writes
            // designer-created controls such as mshFormulario, dtDesde and dtHasta.
            InitializeComponent();
            //Forma de hacer el formulario con DoubleBuffered
            this.DoubleBuffered = true;

            //Cargo la plantilla de datos del XML
            this.obXml = new AppResources.Operations.CXml();
            // Relies on obXml being assigned on the line above; any failure inside is caught there
            // and shown as a message box, so construction continues with designer styling.
            cargarPlantilla();
            // Runs after styling so that translated texts land on already-styled controls; the
            // designer texts such as COM_IMPRIMIR and ALM_CANCELAR are what this pass receives.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Dialog);
            // Set after TranslateForm, so whatever the form-wide pass wrote into the title label
            // is replaced by the dialog translation of INFORMES_VENTAS_DIARIO.
            this.mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO", SharedServices.Core.Classes.TranslationType.Dialog);
            // These three controller fields are declared further down the class and stay null
            // until this point; nothing before it in the constructor may touch them.
            obAlmacenes = new Controller.Almacenes.CAlmacenes();
            obMultitienda = new Controller.Almacenes.CMultitienda();
            obCategorias = new Controller.Productos.CCategorias();

            // Default range is one calendar month back to today; AddMonths clamps the day, so the
            // 31st becomes the last day of a shorter previous month. Both pickers use the short
            // format, so only the date part is shown.
            this.dtDesde.Value = DateTime.Today.AddMonths(-1);
            this.dtHasta.Value = DateTime.Today;
        }
        /// <summary>
        /// Applies colours and fonts from an XML style document. Each getElemento call selects a
        /// section and the getColor, getPropiedad and getPropiedadNumerica reads placed right after
        /// it style the matching controls, so moving a read above its getElemento would take values
        /// from the wrong section.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Opens the first style document; every section name read below comes from it
                // until the second document is opened further down.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Cargo los componentes del formulario con los datos del XML
                this.obXml.getElemento("formulario");
                // Form background from the "formulario" section; this overrides the colour set in
                // InitializeComponent.
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from embedded resources, not from the XML, so it is set even when
                // the document has no icon data; the designer's resource icon is replaced here.
                this.Icon = Properties.Resources.logo_form;

                // Same resource icon converted to a bitmap, used as the background image of the
                // title bar's icon area.
                this.mshFormulario.Icono.BackgroundImage = Properties.Resources.logo_form.ToBitmap();

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                //Cargo los componentes "label"
                this.obXml.getElemento("label");
                // The title label takes background, font family, size and colour from the "label"
                // section; the numeric size is cast to float because the Font constructor takes a
                // float size, and the style is forced to bold.
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");

                //Cargo los componentes "button"
                this.obXml.getElemento("button");
                // Only the cancel button is restyled from the "button" section; the preview and
                // print buttons keep the colours and fonts set in InitializeComponent.
                this.btnCancelar.BackColor = obXml.getColor("BackColor");
                this.btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCancelar.ForeColor = obXml.getColor("ForeColor");

                #region XML PERSONALIZADO
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("panelTextBox");
                #endregion
            }
            catch (Exception ex)
            {
                // Shows the raw exception text; styling steps after the failing read are skipped,
                // and the form keeps the values it had at that point.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the form's Load event in the designer code; it prepares the output options
        /// before the user can click anything.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // Selecting PDF gives cmbTipoArchivo a value, so button1_Click always adds an
            // extension and generarInforme always receives a known file type. Moving from no
            // selection to index 0 also raises SelectedIndexChanged, which clears
            // txtNombreArchivo.
            cmbTipoArchivo.SelectedIndex = 0;
            // InstalledPrinters yields printer names as strings, so cmbImpresoras.Text later holds
            // a name usable as PrinterName. No item is selected afterwards, so until the user
            // picks one the text is empty and generarInforme leaves the printer setting alone.
            foreach (var item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(item);
            }
        }

        /// <summary>
        /// Sets every node of a tree, at any depth, to the same checked state, depth-first. Setting
        /// Checked raises the tree's check events once per node.
        /// </summary>
        private void estadoNodos(System.Windows.Forms.TreeNodeCollection tncNodos, bool blEstado)
        {
            foreach (TreeNode item in tncNodos)
            {
                // Each node is set before its children are visited, so parents change state ahead
                // of their descendants.
                item.Checked = blEstado;
                if (item.Nodes != null && item.Nodes.Count > 0)
                {
                    estadoNodos(item.Nodes, blEstado);
                }
            }
        }

        /// <summary>
        /// Wired to the cancel button in the designer code; it closes the dialog without building
        /// any report.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the "..." button next to the file-name box; it builds a full output path from
        /// the chosen folder, a fixed base name and the extension for the selected file type.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog result is not inspected: on cancel SelectedPath keeps its previous value,
            // empty on first use, so the text becomes "\mi_informe" plus the extension.
            fbdSeleccionarCarpeta.ShowDialog();
            // Example: folder C:\Informes with "Excel (xls)" selected (index 1) gives
            // C:\Informes\mi_informe.xlsx. The indexes follow the item order set in
            // InitializeComponent, so reordering those items changes the extension mapping.
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\" + "mi_informe";
            if (cmbTipoArchivo.SelectedIndex == 0)    //Si es PDF
                txtNombreArchivo.Text += ".pdf";
            else if (cmbTipoArchivo.SelectedIndex == 1) //Si es Excel
                txtNombreArchivo.Text += ".xlsx";
            else if (cmbTipoArchivo.SelectedIndex == 2) //Si es Html
                txtNombreArchivo.Text += ".html";
            else if (cmbTipoArchivo.SelectedIndex == 3) //Si es OpenOffice
                txtNombreArchivo.Text += ".ods";
            else if (cmbTipoArchivo.SelectedIndex == 4) //Si es Jpg
                txtNombreArchivo.Text += ".jpg";
        }

        /// <summary>
        /// Wired to the preview button; calling with all defaults leaves fileName empty and
        /// imprimir false, which makes generarInforme open the on-screen viewer.
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme();
        }

        /// <summary>
        /// Returns one SQL fragment for one shop id, chosen by the exact value of tipo; an unknown
        /// tipo returns the empty string. Aliases are suffixed with the shop id so fragments for
        /// several shops can sit in one query without clashing, and they expect the surrounding
        /// query to define p, pa and pac.
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo)
        {
            string resultado_sql = "";
            string currentid_shop = id_shops;

            if (tipo == "stock_available")
            {
                // Produces a select-list column with a trailing comma, so the caller must place
                // another column after it. Example: shop "3" gives IFNULL(s3.quantity, 0) as
                // `Stock_total`, which reads from the s3 join below.
                resultado_sql = resultado_sql + "IFNULL(s" + currentid_shop + ".quantity, 0) as `Stock_total`,";
            }
            if (tipo == "left_join_product")
            {
                // Example: shop "3" gives INNER JOIN <prefix>product_shop ps3 ON (ps3.id_product =
                // p.id_product) and ps3.id_shop = 3. Being an inner join, products not assigned to
                // that shop drop out of the result.
                resultado_sql = resultado_sql + " INNER JOIN " + ps_ + "product_shop ps" + currentid_shop + " ON (ps" + currentid_shop + ".id_product = p.id_product)" +
                                " and ps" + currentid_shop + ".id_shop = " + currentid_shop;
            }
            if (tipo == "left_join_product_attribute")
            {
                // IFNULL maps a missing attribute id to 0, so products without combinations still
                // match their row with id_product_attribute 0.
                resultado_sql = resultado_sql + " LEFT JOIN " + ps_ + "product_attribute_shop pas" + currentid_shop + " ON IFNULL(pa.id_product_attribute, 0) = pas" + currentid_shop + ".id_product_attribute" +
                                " and pas" + currentid_shop + ".id_shop = " + currentid_shop;
            }
            if (tipo == "left_join_stock_available")
            {
                // Matches stock per product, attribute and shop, again mapping a missing attribute
                // id to 0, so a simple product joins its single stock row.
                resultado_sql = resultado_sql + " LEFT JOIN " + ps_ + "stock_available s" + currentid_shop + " ON(p.id_product = s" + currentid_shop + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + currentid_shop + ".id_product_attribute" +
                                " and s" + currentid_shop + ".id_shop = " + currentid_shop;
            }
            if (tipo == "left_join_tax_rule")
            {
                // References ps<id> from the left_join_product fragment, so that fragment must
                // appear earlier in the query. The country comes straight from settings and only
                // rules with id_state = 0 are joined.
                resultado_sql = resultado_sql + " LEFT JOIN " + ps_ + "tax_rule tr" + currentid_shop + " ON (tr" + currentid_shop + ".id_tax_rules_group = ps" + currentid_shop + ".id_tax_rules_group)" +
                                " and ps" + currentid_shop + ".id_shop = " + currentid_shop + " AND tr" + currentid_shop + ".id_country = " + Properties.Settings.Default.strIdCountry +
                                " and tr" + currentid_shop + ".id_state = 0";
            }
            if (tipo == "left_join_tax")
            {
                // References tr<id>, so the tax_rule fragment for the same shop has to come first.
                resultado_sql = resultado_sql + " LEFT JOIN " + ps_ + "tax t" + currentid_shop + " ON (t" + currentid_shop + ".id_tax = tr" + currentid_shop + ".id_tax)";
            }
            if (tipo == "left_join_specific_price")
            {
                // Starts without a leading space, so the text before it must end with one. Prices
                // with id_product_attribute 0 or id_shop 0 are also matched, so general and
                // specific prices can both join.
                resultado_sql = resultado_sql + "LEFT JOIN " + ps_ + "specific_price sp" + currentid_shop + " ON (sp" + currentid_shop + ".id_product = p.id_product AND sp" + currentid_shop + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + currentid_shop + ".id_shop IN (0," + currentid_shop + "))";
            }
            // Only one branch can match, because every comparison is exact, so the result is a
            // single fragment or empty.
            return resultado_sql;
        }

        /// <summary>
        /// Same pattern as sql_string_builder_shops, but keyed by warehouse id; the local is named
        /// currentid_shop although it holds the warehouse id.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse, string tipo)
        {
            string resultado_sql = "";
            string currentid_shop = id_warehouse;
            if (tipo == "stock_warehouse")
            {
                // A correlated subquery summing physical_quantity for one product and one
                // warehouse, counting attribute 0 and the current combination. Example: warehouse
                // "2" gives alias st2 and ends with as `Stock_almacenado`, including a trailing
                // comma.
                resultado_sql = resultado_sql + "(SELECT SUM(st" + currentid_shop + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + currentid_shop + " where st" + currentid_shop + ".id_product = p.id_product and st" + currentid_shop + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + currentid_shop + ".id_warehouse = " + currentid_shop + " LIMIT 1) as `Stock_almacenado`,";
            }
            if (tipo == "left_join_stock_warehouses")
            {
                // Example: warehouse "2" gives LEFT JOIN <prefix>stock st2 ... and
                // st2.id_warehouse = 2, so products without stock in that warehouse keep their row
                // with NULL quantities.
                resultado_sql = resultado_sql + " LEFT JOIN " + ps_ + "stock st" + currentid_shop + " ON(p.id_product = st" + currentid_shop + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + currentid_shop + ".id_product_attribute" +
                                " and st" + currentid_shop + ".id_warehouse = " + currentid_shop;
            }
            return resultado_sql;
        }

        /// <summary>
        /// Collects the Tag of each checked node, appending it with a trailing comma. A checked
        /// node is taken and its children are not visited; an unchecked node is skipped but
        /// searched. Example: unchecked root with a checked child tagged 5 and an unchecked child
        /// whose own child is checked and tagged 7 gives "5,7,".
        /// </summary>
        private string obtenerdescendientes(TreeNode treeNode, string resultado, bool atributos)
        {
            // When atributos is true the node passed in is never taken, even if checked, and only
            // its descendants are searched; the recursive call passes false, so the rule holds for
            // the top level only.
            if (treeNode.Checked && !atributos)
            {
                //Estamos en la categoría Principal
                resultado += treeNode.Tag + ",";
            }
            else
            {
                //Obtenemos las categorias secundarias
                foreach (TreeNode item in treeNode.Nodes)
                {
                    // The accumulated string is passed down and the returned string replaces it,
                    // so order follows a depth-first walk.
                    resultado = obtenerdescendientes(item, resultado, false);
                }
            }
            return resultado;
        }
        /// <summary>
        /// Looks only at the top-level nodes and uses each node's Name rather than its Tag; the
        /// trailing comma is kept, so the caller must strip it before using the text in SQL.
        /// </summary>
        private string obtenerEstadosSeleccionados(System.Windows.Forms.TreeView treeNode)
        {
            string resultado = "";
           
            foreach (TreeNode item in treeNode.Nodes)
            {
                if (item.Checked)
                {
                    resultado += item.Name + ",";
                }
            }
            return resultado;
        }
        /// <summary>
        /// Runs obtenerdescendientes over each root and strips the trailing comma, giving a list
        /// ready for an IN clause. An unchecked tree gives the empty string.
        /// </summary>
        private string obtenerSeleccionados(System.Windows.Forms.TreeView treeView, bool atributos = false)
        {
            string resultado = "";

            foreach (TreeNode item in treeView.Nodes)
            {
                resultado = obtenerdescendientes(item, resultado, atributos);
            }
            // TrimEnd removes all trailing commas, so "5,7," becomes "5,7".
            resultado = resultado.TrimEnd(',');
            return resultado;
        }

        /// <summary>
        /// Unlike obtenerdescendientes, this keeps walking below a checked node, so a checked
        /// parent and a checked child both contribute their Tags. Results build up in the
        /// strCategorias field with a trailing comma.
        /// </summary>
        private void recursividad(TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                // strCategorias starts as null; string concatenation in C# treats null as empty,
                // so the first append yields just the tag and a comma.
                strCategorias = strCategorias + treeNode.Tag + ",";
            }

            foreach (TreeNode item in treeNode.Nodes)
            {
                recursividad(item);
            }
        }

        /// <summary>
        /// Does not clear strCategorias; a caller that wants only the current selection has to
        /// reset the field first, or results from earlier calls stay at the front.
        /// </summary>
        private void categoriasSeleccionadas(TreeView treeView)
        {
            foreach (TreeNode item in treeView.Nodes)
            {
                recursividad(item);
            }
        }

        Controller.Almacenes.CAlmacenes obAlmacenes;
        Controller.Almacenes.CMultitienda obMultitienda;
        Controller.Productos.CCategorias obCategorias;
        string strCategorias;

        /// <summary>
        /// Doubles each backtick so a value can be placed inside `...` identifier quoting; null
        /// becomes the empty string. Example: a`b becomes a``b, which the server reads as the name
        /// a`b.
        /// </summary>
        private string escaparIdentificador(string valor)
        {
            return (valor ?? "").Replace("`", "``");
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and single
        /// quotes; null becomes the empty string. Example: O'Neil\x becomes O''Neil\\x. The % and _
        /// characters are left as they are and keep their LIKE meaning.
        /// </summary>
        private string escaparTexto(string valor)
        {
            return (valor ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the daily query from an options object instead of fixed state lists:
        /// per-state-group sales, custom payment groupings, or sales per category within a category
        /// group, each grouped by day. It then wraps the chosen SQL in a date-range filter and runs
        /// it through Tools.ejecutaConsultaGenericoTabla.
        /// </summary>
        private List<ps_product_reportDTO> cargaInformeInventario(informeVentasDiarioOptionsDTO opciones, int option = 1)
        {
            this.filtros = "";
            this.orden2 = "";
            //Filtro fecha
            this.filtros = this.filtros + " and o.date_add BETWEEN '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Value) + " 00:00:00' and '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Value) + " 23:59:59'";
            string qrcadena = "";
            string category_default_query_product = "";
            category_default_query_product = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
            // Product-level select with derived figures. With one row of total_amount 21 and rate
            // 21: total_base = 21*100/21 = 100, total_ventas = 21*121/21 = 121. With a cost of 60,
            // margen = 100 - 60*100/100 = 40 and margen_coste = 100*100/60 - 100 = 66.67. A
            // negative total flips the ±100 terms, and a zero divisor gives NULL, which IFNULL
            // turns into 0.
            qrcadena = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + category_default_query_product + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + this.ps_ + "orders as o ";
            qrcadena = qrcadena + "" +
                                  "inner join " + this.ps_ + "order_detail as pod on(o.id_order=pod.id_order) " +
                                  "left join " + this.ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) " +
                                  "left join " + this.ps_ + "tax as t on (t.id_tax = podt.id_tax) " +
                                  "inner join " + this.ps_ + "product pr on pr.id_product = pod.product_id " +
                                  "left join " + this.ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer " +
                                  "left join " + this.ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " +
                                  "left join " + this.ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Properties.Settings.Default.strIdLang + "";

            // Restricts that select to valid orders and appends the date condition built above.
            qrcadena = qrcadena + " WHERE o.valid = 1 " + this.filtros;
            String group_concat = "";
            qrcadena = qrcadena + group_concat;
            this.orden2 = "";

            string sql10 = "";
            
            string sql22 = "";
            // One counter, starting at 1, numbers both the fp aliases in the payment branch and
            // the t join aliases in the category branch; only one branch runs, so they never share
            // it.
            int aux = 1;
            //////////////////// VENDIDOS POR TIENDA ////////////////////
            if (rdVentas.Checked)
            {
                // The three radio buttons share a panel, so only one of these branches runs; if
                // none matched, sql10 would stay empty.
                eleccion = "ventas";
                // dia takes the first non-null date from t1 to t4; on a day where no group sold
                // anything all four are NULL, so dia is NULL and the outer BETWEEN filter drops
                // that row.
                sql10 = sql10 + " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                sql10 = sql10 + " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 ";
                // t0 lists every day with valid orders whose payment does not contain "vale",
                // across all states; its tienda0 sum is not selected, so it only supplies the day
                // rows the four groups join onto.
                sql10 = sql10 + " from(select sum(total_products_wt+total_shipping_tax_incl) as tienda0, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' GROUP BY CAST(`date_add` AS DATE)) as t0 ";
                // Each group's states come from tiendasSeleccionadas by position, so the list
                // needs at least four entries. An entry with no states gives IN(''), which matches
                // no state id, so that column reads 0.
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[0] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[0].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[1] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[1].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[2] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[2].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[3] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[3].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha) ";

            }
            //////////////////// TIPOS DE PAGO PERSONALIZADAS ////////////////////
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                // The outer select lists dia plus one summed column per custom group; the inner
                // subquery built further down supplies one column per payment name.
                sql10 = sql10 + "SELECT dia,";

                string subquery = "(SELECT dia, ";
                string payments_joins = "";
                // Tracks whether the current group has any payment names, so an empty group
                // produces no column at all.
                bool vlool = false; //Aux variable. Se pone en true si la forma de pago personalizada tiene alguna forma de pago.
                foreach (var item in opciones.formasPagoSeleccionadas)
                {
                    string payment = "";
                    foreach (var item2 in item.formasPago)
                    {
                        vlool = true;
                        // Each payment name becomes a quoted column name followed by "+ ", so
                        // several names add together on the same day.
                        payment = payment + "`" + escaparIdentificador(item2.Nombre) + "`+ ";
                    }
                    if (vlool)
                    {
                        vlool = false;
                        // Cuts at the last plus sign, dropping the trailing "+ ". Example:
                        // "`Efectivo`+ `Tarjeta`+ " becomes "`Efectivo`+ `Tarjeta`".
                        payment = payment.Remove(payment.LastIndexOf('+')); // Sacamos el ultimo +.
                        // Example: first group with Efectivo and Tarjeta gives IFNULL(`Efectivo`+
                        // `Tarjeta`, 0) as fp1, so a day with no value for the sum reads 0.
                        sql10 = sql10 + "IFNULL("+ payment + ", 0) as fp"+aux+", ";
                    }

                    // Advances even for empty groups, so aliases follow group position: if the
                    // second group is empty the columns are fp1 and fp3 and no fp2 exists.
                    aux++;
                }
                // Drops the trailing comma after the last column. If every group was empty, the
                // last comma is the one after "SELECT dia", giving "SELECT dia FROM".
                sql10 = sql10.Remove(sql10.LastIndexOf(',')) + " FROM ";
                //Vamos para la subquery, que da los valores de los pagos por forma de pago
                //Controlaremos en la subquery si la tabla es descuentos o no. (tabla diferente).
                int aux1 = 1; //Aux variable
                // Every name here becomes a column of the inner subquery and gets its own join;
                // the outer select finds columns by these names, so each name used in
                // formasPagoSeleccionadas must also appear in this list.
                foreach (var item in opciones.formasPagoUltimaActualizacion)
                {
                    // The column is quoted with the escaped name, and the join below returns its
                    // sum under the same quoted name, so the two stay aligned.
                    subquery = subquery + "`" + escaparIdentificador(item.Nombre) + "`, ";
                    // Tested in order descuento, puntos, cobrada, then the default; matching is on
                    // the lowercased name, so case does not matter and a name containing both
                    // descuento and puntos takes the discount path.
                    if (item.Nombre.ToLower().Contains("descuento"))
                    {
                        // Discount-type names sum order_cart_rule values for rules whose name
                        // lacks "puntos de fidelidad", grouped by order day.
                        payments_joins = payments_joins + " left join(select sum(value) as `" + escaparIdentificador(item.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        payments_joins = payments_joins + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t" + aux1 + " on (t" + aux1 + ".fecha = t0.dia) ";
                    }else if (item.Nombre.ToLower().Contains("puntos"))
                    {
                        payments_joins = payments_joins + " left join(select sum(value) as `" + escaparIdentificador(item.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Loyalty-point names take the complementary rules, those whose name
                        // contains "puntos de fidelidad", so each cart rule is counted in only one
                        // of the two paths.
                        payments_joins = payments_joins + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t"+aux1+" on (t" + aux1 + ".fecha = t0.dia) ";
                    }else if (item.Nombre.ToLower().Contains("cobrada")) //Cuando son las cobradas
                    {
                        payments_joins = payments_joins + " left join(select sum(amount) as `" + escaparIdentificador(item.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Counts payments on orders whose payment field is exactly 'A Cuenta' but
                        // whose recorded method does not contain "A cuenta".
                        payments_joins = payments_joins + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment ='A Cuenta' GROUP BY CAST(po.`date_add` AS DATE)) as t" + aux1 + " on (t" + aux1 + ".fecha = t0.dia) ";
                    }
                    else
                    {
                        payments_joins = payments_joins + " left join(select sum(amount) as `" + escaparIdentificador(item.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Default path: sums payment amounts whose method contains the name; the
                        // name is escaped for the quoted literal, so a quote in a payment name
                        // cannot end the string.
                        payments_joins = payments_joins + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%" + escaparTexto(item.Nombre) + "%' GROUP BY CAST(po.`date_add` AS DATE)) as t" + aux1 + " on (t" + aux1 + ".fecha = t0.dia) ";
                    }
                    aux1++;
                }

                // Drops the trailing comma after the last payment column before the FROM is added.
                subquery = subquery.Remove(subquery.LastIndexOf(','));
                // t0 lists every distinct order day with no validity filter, and every payment
                // join is a left join on it, so each order day gets a row even with no payments.
                subquery = subquery + " FROM(select distinct(CAST(po.`date_add` AS DATE)) as dia from " + ps_ + "orders as po ) as t0 ";
                // The subquery is closed and aliased total; the outer select reads dia and the
                // named columns from it.
                sql10 = sql10 + subquery + payments_joins + ") as total";
            }
            //////////////////// CATEGORIAS PRINCIPALES ////////////////////
            else if(rdCategoria.Checked)
            {
                // One row per day and category; each selected state group becomes a tiendaN column
                // via join t1, t2, and so on.
                sql10 = sql10 + "select t0.dia as dia,t0.categoria as id_categoria,category_name,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 FROM ";
                // t0 pairs each order day with each category of the products sold that day; the
                // name comes from language 1 and shop 1 here, while the per-group joins below use
                // the language from settings.
                sql10 = sql10 + "(select distinct CAST(`date_add` AS DATE) as dia,catpr.id_category as categoria, name as category_name from " + ps_ + "order_detail as pod INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) INNER JOIN " + ps_ +
                    "category_product as catpr on(pod.product_id = catpr.id_product)"+
                    "left JOIN "+ ps_ +"category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1)) as t0  ";

                // One join per entry in tiendasSeleccionadas; the select list names tienda1 to
                // tienda4, so it expects exactly four entries.
                foreach (var item in opciones.tiendasSeleccionadas)
                {
                    sql10 += "Left join(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda, cl.id_category as categoria FROM ";
                    sql10 = sql10 + ps_ + "order_detail as pod ";
                    sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                    sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
                    sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = " + Properties.Settings.Default.strIdLang + " and cl.id_shop = 1) ";
                    sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                    sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                    // An entry that is null or has no states gives an empty list or IN(''), so
                    // that group contributes no amounts.
                    sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(" + (item == null ? "" : GetIdEstados(item.estados)) + ") ";
                    sql10 += "GROUP BY categoria, CAST(`date_add` AS DATE) ";
                    // Joins on both day and category, so each amount lands on the matching t0 row;
                    // the counter gives each join its own alias.
                    sql10 = sql10 + ") as t" + aux + " on(t" + aux + ".fecha=t0.dia and t" + aux + ".categoria=t0.categoria) ";
                    aux++;
                }
                // An empty category list gives IN(''), which matches no category id, so the result
                // has no rows.
                sql10 = sql10 + "where t0.categoria in (" + GetIdCategory(opciones.selectedCategoryGroup.categorylist) + ") order by t0.dia asc";
            }
            string final = "";
            // option picks which built query gets wrapped; the outer select adds the date range on
            // the computed dia column, inclusive at both ends because both sides are cast to DATE.
            if (option == 1)
            {
                final = "SELECT * from(" + sql10 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Value) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Value) + "' AS DATE) order by dia ASC";
            }
            else if (option == 2)
            {
                final = "SELECT * from(" + sql22 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Value) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Value) + "' AS DATE) order by dia ASC";
            }
            // The final SQL goes to Tools.ejecutaConsultaGenericoTabla, typed as
            // ps_product_reportDTO rows, which the report binds to by column name.
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(final);
        }

        /// <summary>
        /// Joins the state ids into a comma list for an IN clause. Example: states 19 and 22 give
        /// "19,22"; an empty list gives "''" so the clause stays valid SQL and matches nothing.
        /// </summary>
        private string GetIdEstados(System.Collections.Generic.List<ps_estadosDTO> lstestados)
        {
            string resultado = "";

            foreach (var item in lstestados)
            {
                resultado += item.id_order_state + ",";
            }
            // An empty result is replaced so that IN() is never emitted.
            if (resultado == "")
            {
                resultado = "''";
            }
            else
            {
                // Removes the comma after the last id; it is the only trailing character, because
                // each id is followed by exactly one comma.
                resultado = resultado.Remove(resultado.LastIndexOf(','));
            }
            
            return resultado;
        }

        /// <summary>
        /// Same joining rule as GetIdEstados, for category ids: [12, 13] gives "12,13" and an empty
        /// list gives "''".
        /// </summary>
        private string GetIdCategory(System.Collections.Generic.List<categoriaDTO> lstcategorias)
        {
            string resultado = "";

            foreach (var item in lstcategorias)
            {
                resultado += item.id_category + ",";
            }
            if (resultado == "")
            {
                resultado = "''";
            }
            else
            {
                resultado = resultado.Remove(resultado.LastIndexOf(','));
            }

            return resultado;
        }

        /// <summary>
        /// The query builder generarInforme calls: state groups and category ids are fixed in the
        /// SQL rather than read from options. Called with 1, it returns the main rows for the
        /// checked grouping; called with 2, the second category series.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos(int option = 1)
        {
            this.filtros = "";
            this.orden2 = "";
            //Filtro fecha
            this.filtros = this.filtros + " and o.date_add BETWEEN '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Value) + " 00:00:00' and '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Value) + " 23:59:59'";
            string qrcadena = "";
            string category_default_query_product = "";
            category_default_query_product = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
            // Same product-level select and margin formulas as in cargaInformeInventario; the
            // result of this method comes from sql10 or sql22 below.
            qrcadena = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + category_default_query_product + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + this.ps_ + "orders as o ";
            qrcadena = qrcadena + "" +
                                  "inner join " + this.ps_ + "order_detail as pod on(o.id_order=pod.id_order) " +
                                  "left join " + this.ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) " +
                                  "left join " + this.ps_ + "tax as t on (t.id_tax = podt.id_tax) " +
                                  "inner join " + this.ps_ + "product pr on pr.id_product = pod.product_id " +
                                  "left join " + this.ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer " +
                                  "left join " + this.ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " +
                                  "left join " + this.ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Properties.Settings.Default.strIdLang + "";

            qrcadena = qrcadena + " WHERE o.valid = 1 " + this.filtros;

            String group_concat = "";

            qrcadena = qrcadena + group_concat;
            this.orden2 = "";

            string sql10 = "";
            string sql22 = "";
            
            //////////////////// VENDIDOS POR TIENDA ////////////////////
            if (rdVentas.Checked)
            {
                // Sets eleccion before the report reads it, so generarInforme has to call this
                // method before filling the Datos row.
                eleccion = "ventas";
                sql10 = sql10 + " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                sql10 = sql10 + " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(";
                // F lists every day inside the dialog range with any order, valid or not, and is
                // the driving table; the dates come from the pickers' displayed text rather than
                // their Value.
                sql10 = sql10 + "select CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders  where CAST(`date_add` AS DATE) between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Text) +
                                "' AS DATE) and CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Text) + "' AS DATE)  GROUP BY CAST(`date_add` AS DATE) )as F ";
                // The four groups use fixed state ids: tienda1 takes 19 and 22, tienda2 24 and 25,
                // tienda3 23.
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = F.fecha)";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = F.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = F.fecha) ";
                // tienda4 takes every state outside those five ids, so for a non-null state each
                // valid, non-vale order falls into exactly one of the four columns.
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = F.fecha)";
            }
            //////////////////// TIPOS DE PAGO ////////////////////
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                // Thirteen fixed columns, fp1 to fp13, in this order; generarInforme labels fp1 to
                // fp7 as Efectivo, Tarjeta, Paypal, Transferecia, Vales, Puntos and Bonos, which
                // matches the order of the first seven columns here.
                sql10 = sql10 + "Select t0.fecha as dia, IFNULL(Efectivo, 0) as fp1, IFNULL(Tarjeta, 0) as fp2, IFNULL(Paypal, 0) as fp3, IFNULL(Transferencia, 0) as fp4, IFNULL(Vale_descuento, 0) as fp5, IFNULL(Puntos, 0) as fp6, IFNULL(Bonos, 0) as fp7, IFNULL(redsys, 0) as fp8, IFNULL(contraReembolso, 0) as fp9, IFNULL(tienda, 0) as fp10, IFNULL(credito, 0) as fp11,IFNULL(cobra_deuda, 0) as fp12, IFNULL(gratuito, 0) as fp13 ";
                sql10 = sql10 + "from((";
                sql10 = sql10 + " select CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                // t0 lists days that have at least one payment on a valid order; every payment
                // column is left-joined to it, so a day with only some methods shows 0 for the
                // rest.
                sql10 = sql10 + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t0 ";
                sql10 = sql10 + " left join (select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha) ";
                // Discounts come from cart rules rather than payments, excluding rules whose name
                // contains "puntos de fidelidad"; those go to Puntos two joins below, so no rule
                // is counted twice.
                sql10 = sql10 + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t0.fecha) ";
                // Loyalty-point rules only, the complement of the discount join above.
                sql10 = sql10 + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t0.fecha) ";
                // Collapses duplicate (reference, amount, day) rows with distinct before summing.
                // Example: two identical rows of 10 for one order reference on one day count as
                // 10, not 20.
                sql10 = sql10 + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t0.fecha) ";
                // credito takes payments whose method contains "A cuenta".
                sql10 = sql10 + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t0.fecha) ";
                // cobra_deuda takes the opposite pairing: orders whose payment field is exactly 'A
                // Cuenta' but paid by another method, so a payment never falls into both columns.
                sql10 = sql10 + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t0.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t0.fecha) ";
                // Closes the parenthesis opened after "from(" around t0 and its joins; the
                // descending order sits inside the wrapped query.
                sql10 = sql10 + ") order by dia desc  ";
            }
            //////////////////// CATEGORIAS PRINCIPALES ////////////////////
            else if (rdCategoria.Checked)
            {
                // d lists every day with category 12 sales and each state group joins onto it, so a
                // day appears whichever group sold in category 12 that day.
                sql10 = sql10 + "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                // Each day in d gets a row whatever group sold, because e is left-joined to it;
                // t1.fecha is therefore never NULL, and the other groups join on it. Category 12
                // is fixed here and in every join of this query.
                sql10 = sql10 + "(select d.fecha, e.tienda from(select distinct CAST(o.`date_add` AS DATE) as fecha from " + ps_ + "order_detail as pod " +
                        "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                        "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) " +
                        "where valid = 1 and payment not like '%vale%') as d left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                // The amount joins use inner joins on order_detail_tax and tax, so detail lines
                // without a tax row add nothing to the amounts even when their day is listed in d.
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as e on(e.fecha = d.fecha)) as t1 ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t2 on(t2.fecha = t1.fecha) ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t3 on(t3.fecha = t1.fecha) ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t4 on(t4.fecha = t1.fecha) ";
                sql10 = sql10 + "order by t1.fecha asc ";

                // Same structure as sql10 with category 13 in place of 12; generarInforme fetches
                // it with option 2 and registers it as productos2.
                sql22 = sql22 + "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                sql22 = sql22 + "(select d.fecha, e.tienda from(select distinct CAST(o.`date_add` AS DATE) as fecha from " + ps_ + "order_detail as pod " +
                        "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                        "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) " +
                        "where valid = 1 and payment not like '%vale%') as d left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as e on(e.fecha = d.fecha)) as t1 ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as t2 on(t2.fecha = t1.fecha) ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE)  ";
                sql22 = sql22 + ") as t3 on(t3.fecha = t1.fecha) ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as t4 on(t4.fecha = t1.fecha) ";
                sql22 = sql22 + "order by t1.fecha asc ";
            }
            string final = "";
            if (option == 1)
            {
                // Wraps the chosen query with the dialog's date range on dia; both ends are
                // inclusive because both sides are compared as DATE values.
                final = "SELECT * from(" + sql10 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Text) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Text) + "' AS DATE)";
            }
            else if (option == 2)
            {
                final = "SELECT * from(" + sql22 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Text) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Text) + "' AS DATE)";
            }
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(final);
        }

        
        ps_forma_de_pagoDAO objFormaPago = new ps_forma_de_pagoDAO();

        /// <summary>
        /// Wired to the print button; the three output radio buttons share pnlPrincipal, so only
        /// one of these calls runs.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The default printer path passes no printer name, so generarInforme leaves the
            // printer settings as loaded.
            if(rdDirectoImpresora.Checked)
            {
                generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked)
            {
                // Passes the chosen printer name; with nothing picked in the list the text is
                // empty and the report goes to the default printer.
                generarInforme(true,cmbImpresoras.Text);
            }
            if (rdArchivo.Checked)
            {
                // fileType is the combo's display text, which generarInforme compares with the
                // same strings as the designer items; filePath is passed empty and the full path
                // travels in fileName.
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Runs the query, loads the template for the checked grouping and registers four data
        /// sources: productos, productos2, datos and orden. A non-empty fileName selects export;
        /// otherwise imprimir chooses between printing and the on-screen viewer.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            List<ps_product_reportDTO> lstArrayProductos = new List<ps_product_reportDTO>();
            frmWaiting.mostrar();
            // Must run before the Datos row is filled, because it sets eleccion, which row1[2]
            // copies.
            lstArrayProductos = carga_Productos(1);
            List<ps_product_reportDTO> lstArrayProductos2 = new List<ps_product_reportDTO>();
            // The second series is fetched only in category mode; otherwise productos2 is
            // registered as an empty list.
            if (rdCategoria.Checked)
            {
                lstArrayProductos2 = carga_Productos(2);
            }
            #region Stimulsoft
            // A new report per call, so nothing registered in an earlier run carries over.
            StiReport Report = new StiReport();
            
            string dir = "";
            if(rdFormasPago.Checked)
            { 
                // The template path starts at the root of the current drive. For example, a
                // working folder on C: gives
                // C:\ValvaVan\Templates\informe_diario_metodos_pago.mrt.
                dir = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + "informe_diario_metodos_pago.mrt";
            }else if(rdCategoria.Checked)
            {
                // Category mode uses its own template, which receives both the category 12 and
                // category 13 series.
                dir = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + "informe_diario_categorias.mrt";
            }else
            {
                // Per-state-group sales fall through to the base template.
                dir = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + "informe_diario.mrt";
            }


            // Loading happens before the try block, so a missing or unreadable template throws out
            // of this method instead of showing the error message below.
            Report.ReportFile = dir;
            Report.Load(dir);
            try
            {
                // Single-row table of labels and dates for the template; all nineteen columns are
                // strings.
                DataTable dt2 = new DataTable();
                dt2.TableName = "Datos";
                DataColumn column1 = new DataColumn("fechaDesde");
                DataColumn column12 = new DataColumn("fechaHasta");
                DataColumn column = new DataColumn("eleccion");
                DataColumn column2 = new DataColumn("nombreTienda1");
                DataColumn column3 = new DataColumn("nombreTienda2");
                DataColumn column4 = new DataColumn("nombreTienda3");
                DataColumn column5 = new DataColumn("nombreTienda4");
                DataColumn column6 = new DataColumn("fp1");
                DataColumn column7 = new DataColumn("fp2");
                DataColumn column8 = new DataColumn("fp3");
                DataColumn column9 = new DataColumn("fp4");
                DataColumn column10 = new DataColumn("fp5");
                DataColumn column11 = new DataColumn("fp6");
                DataColumn column13 = new DataColumn("fp7");
                DataColumn column14 = new DataColumn("fp8");
                DataColumn column15 = new DataColumn("fp9");
                DataColumn column16 = new DataColumn("fp10");
                DataColumn column17 = new DataColumn("fp11");
                DataColumn column18 = new DataColumn("fp12");

                column12.DataType = System.Type.GetType("System.String");
                column1.DataType = System.Type.GetType("System.String");
                column.DataType = System.Type.GetType("System.String");
                column2.DataType = System.Type.GetType("System.String");
                column3.DataType = System.Type.GetType("System.String");
                column4.DataType = System.Type.GetType("System.String");
                column5.DataType = System.Type.GetType("System.String");
                column6.DataType = System.Type.GetType("System.String");
                column7.DataType = System.Type.GetType("System.String");
                column8.DataType = System.Type.GetType("System.String");
                column9.DataType = System.Type.GetType("System.String");
                column10.DataType = System.Type.GetType("System.String");
                column11.DataType = System.Type.GetType("System.String");
                column13.DataType = System.Type.GetType("System.String");
                column14.DataType = System.Type.GetType("System.String");
                column15.DataType = System.Type.GetType("System.String");
                column16.DataType = System.Type.GetType("System.String");
                column17.DataType = System.Type.GetType("System.String");
                column18.DataType = System.Type.GetType("System.String");

                // Positions follow the Add order, not the variable names: fechaDesde is index 0,
                // fechaHasta index 1 and eleccion index 2, which the row1 indexes below rely on.
                dt2.Columns.Add(column1);
                dt2.Columns.Add(column12);
                dt2.Columns.Add(column);
                dt2.Columns.Add(column2);
                dt2.Columns.Add(column3);
                dt2.Columns.Add(column4);
                dt2.Columns.Add(column5);
                dt2.Columns.Add(column6);
                dt2.Columns.Add(column7);
                dt2.Columns.Add(column8);
                dt2.Columns.Add(column9);
                dt2.Columns.Add(column10);
                dt2.Columns.Add(column11);
                dt2.Columns.Add(column13);
                dt2.Columns.Add(column14);
                dt2.Columns.Add(column15);
                dt2.Columns.Add(column16);
                dt2.Columns.Add(column17);
                dt2.Columns.Add(column18);

                DataRow row1 = dt2.NewRow();

                // The "/" in a custom format string is replaced by the current culture's date
                // separator, so the text can differ between machines.
                row1[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                row1[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                row1[2] = eleccion;
                // Four fixed labels in tienda1 to tienda4 order; the template pairs them with
                // those columns by position.
                row1[3] = "Tienda Centro";
                row1[4] = "Tienda Norte";
                row1[5] = "Tienda Sur";
                row1[6] = "Online";
                // Labels for fp1 to fp7 in the same order as the payment columns of
                // carga_Productos.
                row1[7] = "Efectivo";
                row1[8] = "Tarjeta";
                row1[9] = "Paypal";
                row1[10] = "Transferecia";
                row1[11] = "Vales";
                row1[12] = "Puntos";
                row1[13] = "Bonos";
                // fp8 to fp12 stay blank, and no column exists for fp13.
                row1[14] = "";
                row1[15] = "";
                row1[16] = "";
                row1[17] = "";
                row1[18] = "";
                dt2.Rows.Add(row1);

                // The template looks up data sources by these names, so renaming one here requires
                // the same change in every template file.
                Report.RegData("productos", lstArrayProductos);
                Report.RegData("productos2", lstArrayProductos2);
                Report.RegData("datos", dt2);
                // One-row table whose Orden column carries orden2; the campoAgrupar and
                // AgrupacionMeses columns are left unset.
                DataTable dt = new DataTable();
                dt.TableName = "Orden";
                DataColumn column3s = new DataColumn("campoAgrupar");
                DataColumn column2s = new DataColumn("Orden");
                DataColumn column23 = new DataColumn("AgrupacionMeses");
                column3s.DataType = System.Type.GetType("System.String");
                column2s.DataType = System.Type.GetType("System.String");
                column23.DataType = System.Type.GetType("System.String");

                dt.Columns.Add(column3s);
                dt.Columns.Add(column2s);
                dt.Columns.Add(column23);


                DataRow r = dt.NewRow();
                r[column2s] = this.orden2;

                dt.Rows.Add(r);
                Report.RegData("orden", dt);
                // Synchronize brings the report dictionary in line with the data just registered,
                // and it has to come before Compile.
                Report.Dictionary.Synchronize();

                Report.Compile();
                // An empty fileName means no export: the preview passes nothing, and the two
                // printer options pass no file name.
                if(fileName == "")
                {
                    if (!imprimir)
                    {
                        Report.Show();
                    }
                    else
                    {
                        // An empty name leaves the printer from the template or system default in
                        // place.
                        if (printerName != "")
                            Report.PrinterSettings.PrinterName = printerName;
                        // Passing false prints without showing the print dialog.
                        Report.Print(false); //Imprime sin mostrar el diálogo de impresión.
                    }
                }
                else
                {
                    // Builds the pages without a progress window; the export calls below write the
                    // rendered document, and a file type matching none of them writes nothing.
                    Report.Render(false);
                    if (fileType == "PDF")
                    {
                        Report.ExportDocument(StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        // The "Excel (xls)" entry exports in Excel 2007 format; button1_Click
                        // gives it the .xlsx extension.
                        Report.ExportDocument(StiExportFormat.Excel2007, fileName);
                    }
                    else if (fileType == "WEB (html)")
                    {
                        Report.ExportDocument(StiExportFormat.HtmlDiv, fileName);
                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        Report.ExportDocument(StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)")
                    {
                        Report.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                    }
                }
                
            }
            catch (Exception)
            {
                // Any failure after loading ends here with a fixed message; the exception details
                // are not shown.
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Clearing the name on every type change means the extension can't go stale; the user
        /// picks the folder again to get a path with the new extension.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        { 
            txtNombreArchivo.Text = "";
        }

        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        #region CONSULTAS INFORMES

        /// <summary>
        /// Variant of carga_Productos in which the first group's sub-result drives each query. Only
        /// days with sales in states 19 or 22, or with cash payments, produce rows, and other
        /// groups' sales on other days are left out.
        /// </summary>
        private List<ps_product_reportDTO> carga_informe(int option = 1)
        {
            this.filtros = "";
            this.orden2 = "";
            //Filtro fecha
            this.filtros = this.filtros + " and o.date_add BETWEEN '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Value) + " 00:00:00' and '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Value) + " 23:59:59'";
            string qrcadena = "";
            string category_default_query_product = "";
            category_default_query_product = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
            qrcadena = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + category_default_query_product + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + this.ps_ + "orders as o ";
            qrcadena = qrcadena + "" +
                                  "inner join " + this.ps_ + "order_detail as pod on(o.id_order=pod.id_order) " +
                                  "left join " + this.ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) " +
                                  "left join " + this.ps_ + "tax as t on (t.id_tax = podt.id_tax) " +
                                  "inner join " + this.ps_ + "product pr on pr.id_product = pod.product_id " +
                                  "left join " + this.ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer " +
                                  "left join " + this.ps_ + "supplier sup on sup.id_supplier = pr.id_supplier " +
                                  "left join " + this.ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Properties.Settings.Default.strIdLang + "";

            qrcadena = qrcadena + " WHERE o.valid = 1 " + this.filtros;

            String group_concat = "";
            qrcadena = qrcadena + group_concat;
            this.orden2 = "";

            string sql10 = "";
            string sql22 = "";

            //////////////////// VENDIDOS POR TIENDA ////////////////////
            if (rdVentas.Checked)
            {
                eleccion = "ventas";
                sql10 = sql10 + " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                // t1 is the driving table; tienda2 to tienda4 are left-joined on its date, so they
                // only appear on days with sales in states 19 or 22.
                sql10 = sql10 + " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                sql10 = sql10 + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
            }
            //////////////////// TIPOS DE PAGO ////////////////////
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                // The Efectivo join drives the rows, and column names are lowercase words rather
                // than fp1 to fp13, so a template bound to the fp names cannot read this result.
                sql10 = sql10 + "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, IFNULL(Efectivo, 0) as efectivo, IFNULL(Tarjeta, 0) as tarjeta, IFNULL(Paypal, 0) as paypal, IFNULL(Transferencia, 0) as transferencia, IFNULL(Vale_descuento, 0) as vale_descuento, IFNULL(Puntos, 0) as puntos, IFNULL(Bonos, 0) as bonos, IFNULL(redsys, 0) as Redsys, IFNULL(contraReembolso, 0) as contrareembolso, IFNULL(tienda, 0) as tienda, IFNULL(credito, 0) as credito,IFNULL(cobra_deuda, 0) as cobra_deuda, IFNULL(gratuito, 0) as gratuito ";
                sql10 = sql10 + "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";
                sql10 = sql10 + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";
                sql10 = sql10 + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";
                sql10 = sql10 + ") order by dia desc  ";
            }
            //////////////////// CATEGORIAS PRINCIPALES ////////////////////
            else if (rdCategoria.Checked)
            {
                // As in the state-group branch, category 12 sales in states 19 and 22 drive the
                // rows; other groups attach only on those days.
                sql10 = sql10 + "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                sql10 = sql10 + "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t1 ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t2 on(t2.fecha = t1.fecha) ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t3 on(t3.fecha = t1.fecha) ";
                sql10 = sql10 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql10 = sql10 + "from " + ps_ + "order_detail as pod ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql10 = sql10 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                sql10 = sql10 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql10 = sql10 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql10 = sql10 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql10 = sql10 + "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                sql10 = sql10 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql10 = sql10 + ") as t4 on(t4.fecha = t1.fecha) ";
                sql10 = sql10 + "order by t1.fecha asc ";

                // Same structure for category 13, used when the method is called with 2.
                sql22 = sql22 + "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                sql22 = sql22 + "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as t1 ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as t2 on(t2.fecha = t1.fecha) ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE)  ";
                sql22 = sql22 + ") as t3 on(t3.fecha = t1.fecha) ";
                sql22 = sql22 + "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                sql22 = sql22 + "from " + ps_ + "order_detail as pod ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                sql22 = sql22 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                sql22 = sql22 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                sql22 = sql22 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                sql22 = sql22 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                sql22 = sql22 + "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                sql22 = sql22 + "GROUP BY CAST(`date_add` AS DATE) ";
                sql22 = sql22 + ") as t4 on(t4.fecha = t1.fecha) ";
                sql22 = sql22 + "order by t1.fecha asc ";
            }
            string final = "";
            if (option == 1)
            {
                // Same inclusive date wrapping as in carga_Productos, again using the pickers'
                // displayed text.
                final = "SELECT * from(" + sql10 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Text) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Text) + "' AS DATE)";
            }
            else if (option == 2)
            {
                final = "SELECT * from(" + sql22 + ") as tabla where dia between CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtDesde.Text) + "' AS DATE) and  CAST( '" + AppResources.Operations.CTime.toMysqlDate(this.dtHasta.Text) + "' AS DATE)";
            }
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(final);
        }
        #endregion
    }
}
