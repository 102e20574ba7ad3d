/*
 * A modal Windows Forms dialog that builds daily sales figures by concatenating SQL text, passes
 * them to a Stimulsoft report template, and then previews, prints or exports the result. The
 * constructor themes the window from layout XML and sets a one-month date range, and the Load
 * handler fills the export-type and printer lists. The preview and print buttons both end in
 * generarInforme, which calls carga_Productos to run the query chosen by the grouping radios
 * (sales by state group, by payment method or by category), picks the matching .mrt template, and
 * registers the rows together with a single-row header table. The loaders write the shared fields
 * filtros, orden2 and eleccion, and generarInforme reads eleccion and orden2 afterwards, so a
 * loader must run before the header table is built. Separate helpers build per-shop and
 * per-warehouse SQL fragments and collect checked ids from tree views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using Stimulsoft.Base;

namespace ValvaVan.View.Informes
{
    public partial class frmModalInformeBase : FormBase
    {
        /// <summary>
        /// Layout reader used by cargarPlantilla. It keeps the last opened document and the last
        /// selected element between calls, so each colour or font read depends on which getElemento
        /// call ran just before it.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Created in the constructor once the theme and translations have been applied. Nothing in
        /// the constructor reads these objects after creating them.
        /// </summary>
        private CAlmacenes obAlmacenes;
        private CMultitienda obMultitienda;
        private CCategorias obCategorias;
        /// <summary>
        /// Accumulator filled by recursividad with comma-terminated Tags. It starts as null, but C#
        /// string concatenation treats null as empty, so the first append of Tag 5 yields "5,"
        /// rather than throwing.
        /// </summary>
        private string strCategorias;

        /// <summary>
        /// Builds the form, applies the XML theme and translations, then sets the default date
        /// range. cargarPlantilla runs before TranslateForm, so the title text set afterwards is
        /// not overwritten by the theme.
        /// </summary>
        public frmModalInformeBase()
        {
            // This must run first. cargarPlantilla and TranslateForm write to designer controls
            // such as pnlPrincipal, mshFormulario and btnCancelar, which stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            // Painting goes through an off-screen buffer, which reduces flicker while the themed
            // panels redraw.
            DoubleBuffered = true;
            // The reader must exist before cargarPlantilla runs, because that method calls into it
            // on its first statement. A null reader would only surface as the message shown by its
            // catch block.
            obXml = new CXml();
            cargarPlantilla();
            //Ponemos el título del formulario.
            TranslateForm(this, TranslationType.Shop);
            // The translation key is looked up in the shop translation set. The label text is
            // replaced outright, so whatever the designer or TranslateForm had placed there is
            // discarded.
            mshFormulario.lblForm.Text =
                PerformTranslate("INFORMES_VENTAS_DIARIO", TranslationType.Shop);

            // These controller objects are built after the window is themed. They are kept as
            // fields for the lifetime of the form.
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();
            // The default range covers the last month up to today. Both ends are whole days
            // because the queries pad or cast them to dates.
            dtDesde.Value = DateTime.Today.AddMonths(-1);
            dtHasta.Value = DateTime.Today;
        }

        #region EVENTOS

        /// <summary>
        /// Reads colours and fonts for the window from the layout XML. On any failure it shows the
        /// message and keeps whatever designer values were already applied, so a bad theme file
        /// never stops the form from opening.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // getElemento selects the node that the following getColor/getPropiedad calls read
                // from, so each element must be selected before its properties are read.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                // The form background is read from the formulario element selected on the line
                // above.
                BackColor = obXml.getColor("BackColor");
                // The icon comes from embedded resources, not from the XML. The same resource is
                // also converted to a bitmap for the shell's icon area, so the window icon and the
                // shell icon show the same image.
                Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();

                obXml.getElemento("panelPrincipal");
                // Each element is selected immediately before its BackColor is read. Moving a
                // getColor call above its getElemento would read the previous element's colour
                // instead.
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The label font is built from a family name and a numeric size, both read from
                // the label element. Only the bold style is fixed in code. A size that is not
                // positive makes the Font constructor throw, and the catch below shows that
                // message.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // These elements are selected but none of their properties are read here.
                obXml.getElemento("textbox");
                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                // The cancel button takes the colours and font of the button element. It is the
                // only button this method themes.
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                // A second layout document is opened last, so obXml is left pointing at that
                // document's panelTextBox node after loading.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception er)
            {
                // Assignments made before the failing call remain in effect, so an error partway
                // through leaves a partly themed window instead of reverting it.
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Selects the first export type (PDF) and fills the printer list with the printers
        /// installed on this machine. The list is empty when none are installed.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // Index 0 assumes the combo already holds its designer items; an empty list makes this
            // assignment throw ArgumentOutOfRangeException. It also sets the default that
            // button1_Click maps to the .pdf extension.
            cmbTipoArchivo.SelectedIndex = 0;

            // InstalledPrinters yields plain printer names. The combo's Text is later handed to
            // generarInforme as the printer name, so the chosen entry reaches the report's printer
            // settings as a string.
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(printer);
            }
        }

        /// <summary>
        /// Sets every node in the collection, and all of its descendants at any depth, to the same
        /// checked state.
        /// </summary>
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
        {
            // The walk is depth-first. A parent is set before its children, so when the recursion
            // reaches a child, the parent already carries the new state.
            foreach (TreeNode node in tncNodos)
            {
                // Assigning Checked on a TreeNode raises the tree's check events for that node. A
                // handler such as trv_AfterCheck therefore runs once for every node touched here.
                node.Checked = blEstado;
                // A node without children ends the recursion. The Count test skips a call that
                // would only loop over an empty collection.
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    estadoNodos(node.Nodes, blEstado);
                }
            }
        }

        #endregion

        /// <summary>
        /// Data-access and controller objects are created together with the form and are never
        /// replaced.
        /// </summary>
        private readonly ps_productDAO controller = new ps_productDAO();
        private readonly CValoresAtributos obValoresAtributos = new CValoresAtributos();
        private readonly CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        private readonly CAtributos obAtributos = new CAtributos();

        /// <summary>
        /// Language, country and table prefix are read from application settings once, when the
        /// form is constructed. Later changes to those settings are not seen by an open instance.
        /// </summary>
        private readonly string default_language_id = Settings.Default.strIdLang;
        /// <summary>
        /// id_warehouse and id_shop start empty, and no method here assigns them.
        /// </summary>
        private string id_warehouse = "";
        private string id_shop = "";
        private readonly string default_country_id = Settings.Default.strIdCountry;
        /// <summary>
        /// This table prefix is placed in front of every table name in the SQL text. For example,
        /// ps_ + "orders" yields the prefixed orders table.
        /// </summary>
        private readonly string ps_ = Settings.Default.strBDPrefix;
        private string consultaBase = "";

        /// <summary>
        /// Wired to the cancel button: it only closes the form.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// filtros and eleccion are shared between the loaders and generarInforme. Each loader
        /// resets filtros before appending the date condition. Each loader sets eleccion to
        /// "ventas" or "formasPago" in its first two branches, while the categories branch leaves
        /// eleccion at its previous value.
        /// </summary>
        private string filtros = "";
        private string eleccion = "";

        /// <summary>
        /// orden2 feeds the Orden column of the header table. Every loader clears it, and no method
        /// here gives it a non-empty value.
        /// </summary>
        private string orden2 = "";
        private string filtroStock = "";

        /// <summary>
        /// Payment-method data object created with the form.
        /// </summary>
        private readonly ps_forma_de_pagoDAO objFormaPago = new ps_forma_de_pagoDAO();

        /// <summary>
        /// Suggests an export path in the chosen folder. The extension follows the combo's index,
        /// so it must stay in step with the Items order set in the designer (PDF, Excel, HTML, ODS,
        /// image).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, SelectedPath keeps its previous value, which may be
            // empty. In that case the name becomes "\mi_informe" plus the extension.
            fbdSeleccionarCarpeta.ShowDialog();

            // Worked case: for the folder D:\Informes and type index 1, the box becomes
            // D:\Informes\mi_informe.xlsx.
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";

            // No branch matches index -1, which is the value when nothing is selected, so the path
            // is left without any extension.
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
                // The .jpg case is index 4, the last of the five designer items.
                txtNombreArchivo.Text += ".jpg";
            }
        }

        /// <summary>
        /// Preview button handler.
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            // Called with every parameter at its default: imprimir false and an empty fileName.
            // generarInforme treats that combination as an on-screen preview.
            generarInforme();
        }

        /// <summary>
        /// Returns one SQL fragment for a single shop, chosen by tipo. Each alias is suffixed with
        /// the shop id (for example ps3, s3) so the same table can be joined once per shop in one
        /// query. An unknown tipo returns an empty string.
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo)
        {
            // Each tipo adds at most one fragment, because the checks compare against distinct
            // literals. The result is empty when tipo matches none of them.
            string string_res = "";
            string id_shop1 = id_shops;

            if (tipo == "stock_available")
            {
                // The trailing comma lets this fragment sit inside a SELECT list ahead of further
                // columns. Every shop produces the same column alias, Stock_total.
                string_res += "IFNULL(s" + id_shop1 + ".quantity, 0) as `Stock_total`,";
            }

            // The ps{id} alias created here is referenced by the tax-rule fragment, so the product
            // join must be emitted before left_join_tax_rule for the same shop id.
            if (tipo == "left_join_product")
            {
                // The join condition also pins the shop, so one row is produced per product in
                // that shop.
                string_res += " INNER JOIN "+ps_+"product_shop ps" + id_shop1 + " ON (ps" + id_shop1 + ".id_product = p.id_product) and ps" + id_shop1 + ".id_shop = " + id_shop1;
            }
            if (tipo == "left_join_product_attribute")
            {
                // IFNULL(...,0) maps products without combinations onto id_product_attribute 0,
                // matching how stock and combination rows are keyed.
                string_res += " LEFT JOIN "+ps_+"product_attribute_shop pas" + id_shop1 + " ON IFNULL(pa.id_product_attribute, 0) = pas" + id_shop1 + ".id_product_attribute and pas" + id_shop1 + ".id_shop = " + id_shop1;
            }
            // This matches the stock row for the product and its combination in this shop. A
            // product without combinations is matched on id_product_attribute 0 through IFNULL.
            if (tipo == "left_join_stock_available")
            {
                string_res += " LEFT JOIN "+ps_+"stock_available s" + id_shop1 + " ON(p.id_product = s" + id_shop1 + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + id_shop1 + ".id_product_attribute and s" + id_shop1 + ".id_shop = " + id_shop1;
            }
            // This fragment relies on the ps{id} alias from left_join_product, and its own tr{id}
            // alias is required by left_join_tax. The fragments for one shop must therefore be
            // emitted in the order product, tax rule, tax.
            if (tipo == "left_join_tax_rule")
            {
                // The tax rule is restricted to the configured country and to id_state 0.
                string_res += " LEFT JOIN "+ps_+"tax_rule tr" + id_shop1 + " ON (tr" + id_shop1 + ".id_tax_rules_group = ps" + id_shop1 + ".id_tax_rules_group) and ps" + id_shop1 + ".id_shop = " + id_shop1 + " AND tr" + id_shop1 + ".id_country = " + Settings.Default.strIdCountry + " and tr" + id_shop1 + ".id_state = 0";
            }
            if (tipo == "left_join_tax")
            {
                string_res += " LEFT JOIN "+ps_+"tax t" + id_shop1 + " ON (t" + id_shop1 + ".id_tax = tr" + id_shop1 + ".id_tax)";
            }
            // This fragment starts without a leading space, so the text placed before it must end
            // with one. It refers to a pac alias that none of these builders create, so the
            // surrounding query has to define it. Price rows for shop 0 or combination 0 also
            // match, so one product can join several specific-price rows.
            if (tipo == "left_join_specific_price")
            {
                string_res += "LEFT JOIN "+ps_+"specific_price sp" + id_shop1 + " ON (sp" + id_shop1 + ".id_product = p.id_product AND sp" + id_shop1 + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + id_shop1 + ".id_shop IN (0," + id_shop1 + "))";
            }
            return string_res;
        }

        /// <summary>
        /// The same pattern as the shop builder, but keyed by warehouse: aliases carry the
        /// warehouse id so several warehouses can be joined side by side.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse, string tipo)
        {
            string string_res = "";
            string id_wh = id_warehouse;
            // The trailing comma serves the same SELECT-list placement as stock_available in the
            // shop builder. The pac alias used inside the subquery must exist in the surrounding
            // query.
            if (tipo == "stock_warehouse")
            {
                // The subquery sums physical stock per product across the base row (0) and the
                // combination, so it yields one value even when several stock rows match.
                string_res += "(SELECT SUM(st" + id_wh + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + id_wh + " where st" + id_wh + ".id_product = p.id_product and st" + id_wh + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + id_wh + ".id_warehouse = " + id_wh + " LIMIT 1) as `Stock_almacenado`,";
            }

            // Unlike the subquery above, this join matches only the exact combination id. A
            // product with several matching stock rows in the warehouse produces one joined row
            // for each of them.
            if (tipo == "left_join_stock_warehouses")
            {
                string_res += " LEFT JOIN "+ps_+"stock st" + id_wh + " ON(p.id_product = st" + id_wh + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + id_wh + ".id_product_attribute and st" + id_wh + ".id_warehouse = " + id_wh;
            }

            return string_res;
        }

        /// <summary>
        /// Walks a tree and appends the Tag of each checked node followed by a comma. A checked
        /// node stops the descent, so its children are not added separately. When atributos is
        /// true, the top node's own check is ignored and only its children are examined; deeper
        /// levels always pass false.
        /// </summary>
        private string obtenerdescendientes(TreeNode treeNode, string resultado, bool atributos)
        {
            // Worked case: root R is unchecked, with children A (checked, with a checked child A1)
            // and B (unchecked, with a checked child B1). The result is "tagA,tagB1,". A1 is
            // absent because A stopped the descent. Tag goes through string concatenation, so a
            // null Tag contributes only the comma.
            if (treeNode.Checked && !atributos)
            {
                resultado = resultado + treeNode.Tag + ",";
            }
            else
            {
                foreach (TreeNode t in treeNode.Nodes)
                {
                    // Recursive calls pass false, so the atributos exception applies only at the
                    // level where the caller started.
                    resultado = obtenerdescendientes(t, resultado, false);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Only the first level of the tree is examined. The result uses node Names, not Tags, and
        /// keeps a trailing comma, for example "2,5,".
        /// </summary>
        private string obtenerEstadosSeleccionados(TreeView treeNode)
        {
            var resultado = "";
            foreach (TreeNode t in treeNode.Nodes)
            {
                if (t.Checked)
                {
                    // Name is used here where the other collectors use Tag, so the tree must store
                    // its ids in Name for this list to carry ids.
                    resultado = resultado + t.Name + ",";
                }
            }
            return resultado;
        }

        /// <summary>
        /// Collects checked Tags from every root and trims the trailing comma, for example "3,7,"
        /// becomes "3,7". With nothing checked it returns an empty string.
        /// </summary>
        private string obtenerSeleccionados(TreeView treeView, bool atributos = false)
        {
            var resultado = "";
            foreach (TreeNode t in treeView.Nodes)
            {
                // resultado is threaded through each call, so nodes under later roots are appended
                // after those under earlier roots, in tree order.
                resultado = obtenerdescendientes(t, resultado, atributos);
            }

            // TrimEnd removes every comma at the end, not just one. With the Tag-plus-comma pieces
            // built above, that is the final separator unless a Tag itself ends in a comma.
            resultado = resultado.TrimEnd(',');
            return resultado;
        }

        /// <summary>
        /// Unlike obtenerdescendientes, this adds every checked node at any depth, including the
        /// children of checked parents. It appends to strCategorias without clearing it, so callers
        /// must reset the field between uses.
        /// </summary>
        private void recursividad(TreeNode treeNode)
        {
            // Worked case with strCategorias empty: parent 3 checked with child 7 checked gives
            // "3,7,". With the parent unchecked it gives "7,". The descent also continues below
            // unchecked nodes.
            if (treeNode.Checked)
            {
                strCategorias = strCategorias + treeNode.Tag + ",";
            }

            foreach (TreeNode node in treeNode.Nodes)
            {
                recursividad(node);
            }
        }

        /// <summary>
        /// Runs recursividad on each root in tree order. It neither clears nor trims strCategorias,
        /// so the result keeps its trailing comma and any content left from earlier calls.
        /// </summary>
        private void categoriasSeleccionadas(TreeView treeView)
        {
            foreach (TreeNode t in treeView.Nodes)
            {
                recursividad(t);
            }
        }

        /// <summary>
        /// Builds the daily query from the saved report options instead of fixed state and category
        /// ids. tiendasSeleccionadas must hold at least four entries for the sales grouping. In the
        /// categories grouping, every entry adds its own t1..tN join.
        /// </summary>
        private List <ps_product_reportDTO> cargaInformeInventario(informeVentasDiarioOptionsDTO opciones, int option = 1)
        {
            // Both shared fields are cleared first, so a second report run does not append a
            // second date condition to the first.
            filtros = "";
            orden2 = "";

            // The range spans from 00:00:00 on the start day to 23:59:59 on the end day, so both
            // dates are included whole.
            filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" +
                      CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";

            var consulta = "";
            var seleccion = "";
            
                seleccion = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
            

            // consulta is assembled but sqlSentence is built only from
            // consultaModificada/consultaModificada2.
            consulta = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc" +
                       ",IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + seleccion +
                       " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano" +
                       ",IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base" +
                       ",IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas" +
                       ",sum(pr.wholesale_price*pod.product_quantity) as total_coste" +
                       ",IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen" +

                       ",IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) +" +
                       " IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste" +
                       " from " +
                       ps_ +
                       "orders as o ";
            consulta += "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
            consulta += "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
            consulta += "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
            consulta += "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
            consulta += "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
            consulta += "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
            consulta += "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
            consulta += " WHERE o.valid = 1 " + filtros;

            var cadenaa = "";
            // cadenaa is empty, so appending it leaves consulta unchanged.
            consulta += cadenaa;
            orden2 = "";
            var consultaModificada = "";
            var consultaModificada2 = "";
            // option1 numbers the payment columns fp1, fp2 and so on. Only the payment branch
            // advances it.
            var option1 = 1;
            // The three grouping radios choose one query shape. The checks run in the order sales,
            // payment methods, categories, and the first checked radio decides.
            if (rdVentas.Checked)
            {
                eleccion = "ventas";
                // dia takes the date of the first shop subquery that has one. Each subquery groups
                // by calendar day, so the date is the same whichever table supplies it.
                consultaModificada += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                // t0 is the driving table. It sums every valid non-voucher order of each day
                // regardless of state, so every such day yields a row. Worked case: a day whose
                // orders all fall in slot 1's states with a total of 100 shows tienda1 100 and the
                // other three slots at 0 through IFNULL.
                consultaModificada += 
                    " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2," +
                    "IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4  from(select sum(total_products_wt+total_shipping_tax_incl) as tienda0, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' GROUP BY CAST(`date_add` AS DATE)) as t0 ";

                // A null slot, or a slot whose state list is empty, still produces a valid IN
                // (...) list (see GetIdEstados), so the query always parses.
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ +
                                      "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[0] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[0].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ +
                                      "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[1] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[1].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ +
                                      "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[2] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[2].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ +
                                      "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[3] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[3].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha) ";
            }
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                consultaModificada += "SELECT dia,";
                string selectyFrom = "(SELECT dia, ";
                // selects collects the LEFT JOIN clauses, and selectyFrom collects the column list
                // of the inner query. Both are combined at the end into one derived table named
                // total.
                string selects = "";
                bool ultimoIf = false;
                // Each saved payment group becomes one column fpN, formed by summing the
                // per-method columns it contains. option1 increases for every group, even empty
                // ones, so fpN keeps its slot number and the template fields stay aligned.
                foreach (var opcionPersonalizada in opciones.formasPagoSeleccionadas)
                {
                    // Worked case: groups {Efectivo, Tarjeta}, {} and {Bono} give
                    // "IFNULL(`Efectivo`+ `Tarjeta`, 0) as fp1, IFNULL(`Bono`, 0) as fp3", and fp2
                    // is skipped. Every name in a group must also appear in
                    // formasPagoUltimaActualizacion, because only those names become inner
                    // columns.
                    string sumasGeneral = "";
                    foreach (var forma in opcionPersonalizada.formasPago)
                    {
                        ultimoIf = true;
                        // Backticks inside a method name are doubled so the name is usable as a
                        // quoted column identifier.
                        sumasGeneral += "`" + forma.Nombre.Replace("`", "``") + "`+ ";
                    }
                    if (ultimoIf)
                    {
                        ultimoIf = false;
                        // Drops the trailing "+ " so the expression ends on a column. For methods
                        // A and B, "`A`+ `B`+ " becomes "`A`+ `B`".
                        sumasGeneral = sumasGeneral.Remove(sumasGeneral.LastIndexOf('+'));
                        consultaModificada += "IFNULL(" + sumasGeneral + ", 0) as fp" + option1 + ", ";
                    }
                    option1++;
                }
                // Removes the comma after the last fpN before FROM. At least one group must have
                // produced a column, otherwise the SELECT list ends up with no columns.
                consultaModificada = consultaModificada.Remove(consultaModificada.LastIndexOf(',')) + " FROM ";
                // Join aliases start at t1 because t0 is the list of days that drives the inner
                // query.
                var tablaEnlazada = 1;
                // One derived column per known payment method. Each column is LEFT JOINed by day
                // onto t0, so the inner select exposes every method under its own name for the
                // sums above.
                foreach (var forma in opciones.formasPagoUltimaActualizacion)
                {
                    // The escaped name is used both as the inner column label and as the alias
                    // inside its join. The outer sums resolve by that exact text, so a group name
                    // must match it character for character.
                    var nombreColumna = forma.Nombre.Replace("`", "``");
                    selectyFrom += "`" + nombreColumna + "`, ";
                    // The name decides the source. Names containing "descuento" or "puntos" read
                    // cart rules, with loyalty points split off by rule name. "cobrada" reads
                    // payments registered against on-account orders. Any other name is matched
                    // against payment_method.
                    if (forma.Nombre.ToLower().Contains("descuento"))
                    {
                        // Both cart-rule branches test with Contains after ToLower, and descuento
                        // is tested first. A name containing both words is therefore routed to the
                        // discounts that exclude loyalty points.
                        selects += " left join(select sum(value) as `" + nombreColumna + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        selects += " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t" + tablaEnlazada + " on (t" + tablaEnlazada + ".fecha = t0.dia) ";

                    }
                    else if (forma.Nombre.ToLower().Contains("puntos"))
                    {
                        selects += " left join(select sum(value) as `" + nombreColumna + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        selects += " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t" + tablaEnlazada + " on (t" + tablaEnlazada + ".fecha = t0.dia) ";

                    }
                    else if (forma.Nombre.ToLower().Contains("cobrada"))
                    {
                        // A name containing cobrada reads order_payment rows only for orders whose
                        // payment field is exactly 'A Cuenta' and whose individual payment method
                        // is not an on-account one.
                        selects += " left join(select sum(amount) as `" + nombreColumna + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        selects += " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment ='A Cuenta' GROUP BY CAST(po.`date_add` AS DATE)) as t" + tablaEnlazada + " on (t" + tablaEnlazada + ".fecha = t0.dia) ";

                    }
                    else
                    {
                        selects += " left join(select sum(amount) as `" + nombreColumna + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Inside the LIKE literal, backslashes and single quotes are doubled so
                        // the name is matched as text, for example O'Neil becomes O''Neil.
                        selects += " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%" + forma.Nombre.Replace("\\", "\\\\").Replace("'", "''") + "%' GROUP BY CAST(po.`date_add` AS DATE)) as t" + tablaEnlazada + " on (t" + tablaEnlazada + ".fecha = t0.dia) ";
                    }
                    // The alias counter advances for every method, so the t-numbers follow the
                    // order of formasPagoUltimaActualizacion.
                    tablaEnlazada++;
                }
                // Removes the comma after the last method column before FROM.
                selectyFrom = selectyFrom.Remove(selectyFrom.LastIndexOf(','));
                // t0 holds every distinct order day in the whole table. It is the driving side of
                // the joins, so a day with sales under only some methods still gets one row.
                selectyFrom += " FROM(select distinct(CAST(po.`date_add` AS DATE)) as dia from " + ps_ + "orders as po ) as t0 ";
                // The outer SELECT reads dia and the fpN sums from this derived table, named
                // total.
                consultaModificada += selectyFrom + selects + ") as total";
            }
            else if (rdCategoria.Checked)
            {
                // For the categories grouping, t0 fixes each (day, category) pair that had any
                // order line. Each shop slot then adds its total for that pair, or 0.
                consultaModificada += "select t0.dia as dia,t0.categoria as id_categoria,category_name,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) " +
                                      "as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 FROM ";
                // The category name comes from this language join, which is fixed to language 1
                // and shop 1. The per-slot subqueries below use the configured language instead.
                consultaModificada += "(select distinct CAST(`date_add` AS DATE) as dia,catpr.id_category as categoria, name as category_name from " + ps_ + "order_detail as pod " +
                                      "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                                      "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product)" +
                                      "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1)) as t0  ";
                // Table aliases t1, t2... follow the order of tiendasSeleccionadas, and the select
                // above reads only t1..t4. The list is expected to have exactly four slots.
                int tablaexterna = 1;
                foreach (var tienda in opciones.tiendasSeleccionadas)
                {
                    // Each slot sums tax-included line totals per category and day. The inner
                    // joins to order_detail_tax and tax keep only lines that have a tax row.
                    consultaModificada += "Left join(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda, cl.id_category as categoria " +
                                          "FROM ";
                    consultaModificada += ps_+"order_detail as pod ";
                    consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                    consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
                    consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = " + Settings.Default.strIdLang + " and cl.id_shop = 1) ";
                    consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                    consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                    // Each slot filters orders by the states saved for that slot. For a null slot,
                    // the text between the parentheses is empty.
                    consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(" + (tienda == null ? "": GetIdEstados(tienda.estados)) + ") ";
                    // Grouping on both category and day gives at most one row per pair, so the
                    // join on both keys matches at most one slot row for each t0 row.
                    consultaModificada += "GROUP BY categoria, CAST(`date_add` AS DATE) ";
                    consultaModificada += ") as t" + tablaexterna + " on(t"+ tablaexterna + ".fecha=t0.dia and t"+ tablaexterna +".categoria=t0.categoria) ";
                    tablaexterna++;
                }

                // Restricts the result to the categories of the saved category group. An empty
                // group gives IN ('') through GetIdCategory.
                consultaModificada += "where t0.categoria in ("+GetIdCategory(opciones.selectedCategoryGroup.categorylist)+") order by t0.dia asc";
            }

            var sqlSentence = "";
            // option decides which built query is wrapped. Any value other than 1 or 2 leaves
            // sqlSentence empty.
            if (option == 1)
            {
                // The outer filter trims the grouped result to the chosen days. Option 2 wraps
                // consultaModificada2, which this method leaves empty.
                sqlSentence = "SELECT * from("+consultaModificada+") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
            }
            else if (option == 2) {
                sqlSentence = "SELECT * from(" + consultaModificada2 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
            }
            // The SQL text is handed to Tools.ejecutaConsultaGenericoTabla, typed to
            // ps_product_reportDTO, and its result is returned directly.
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(sqlSentence);

        }

        /// <summary>
        /// Joins the state ids with commas, for example states 19 and 22 give "19,22". An empty
        /// list returns "''" so that an IN (...) built from it is never syntactically empty.
        /// </summary>
        private string GetIdEstados(List<ps_estadosDTO> lstestados)
        {
            // A null list makes the foreach throw NullReferenceException before any id is joined.
            string idestados = "";
            foreach (var estados in lstestados)
            {
                // Each id is written in its default string form followed by a comma. For example,
                // states 19 and 22 build "19,22,".
                idestados += estados.id_order_state+",";
            }
            if(idestados == "")
            {
                idestados = "''";
            }
            else
            {
                // Removing from the last comma trims only the final separator, so "19,22," becomes
                // "19,22".
                idestados = idestados.Remove(idestados.LastIndexOf(','));
            }
            return idestados;
        }

        /// <summary>
        /// Same shape as GetIdEstados but for category ids. An empty list also returns "''".
        /// </summary>
        private string GetIdCategory(List<categoriaDTO> lstcategorias)
        {
            string idestados = "";
            foreach (var estados in lstcategorias)
            {
                idestados += estados.id_category + ",";
            }
            if (idestados == "")
            {
                idestados = "''";
            }
            else
            {
                // Worked case: categories 4 and 9 build "4,9,", which this line trims to "4,9".
                idestados = idestados.Remove(idestados.LastIndexOf(','));
            }
            return idestados;
        }

        /// <summary>
        /// Builds the query with fixed state groups per column: (19,22), (24,25), (23), and
        /// everything else. The four columns therefore partition the valid non-voucher orders of
        /// each day.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos(int option = 1)
        {
            // This is the same reset as in cargaInformeInventario. The date filter is rebuilt from
            // the pickers on every call.
            filtros = "";
            orden2 = "";

            filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" +
                      CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";

            var consulta = "";

            var seleccion = "";
            seleccion = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
            
                        
            
            consulta = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc" +
                       ",IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + seleccion +
                       " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano" +
                       ",IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base" +
                       ",IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas" +
                       ",sum(pr.wholesale_price*pod.product_quantity) as total_coste" +
                       ",IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen" +

                       ",IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) +" +
                       " IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste" +
                       " from " +
                       ps_ +
                       "orders as o ";
            consulta += "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
            consulta += "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
            consulta += "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
            consulta += "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
            consulta += "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
            consulta += "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
            consulta += "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
            consulta += " WHERE o.valid = 1 " + filtros;

            var cadenaa = "";
            consulta += cadenaa;
            orden2 = "";
            var consultaModificada = "";
            var consultaModificada2 = "";
            if (rdVentas.Checked)
            {
                // eleccion is stored for generarInforme, which copies it into the header row.
                eleccion = "ventas";
                // dia is the first non-null fecha among t1 to t4. Each order with a non-null
                // current_state falls into exactly one of the four state lists, so every t0 day
                // made of such orders finds at least one slot and dia is filled.
                consultaModificada += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                consultaModificada += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(select sum(total_products_wt+total_shipping_tax_incl) as tienda0, " +
                                      "current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' GROUP BY CAST(`date_add` AS DATE)) as t0 ";
                // Each slot subquery groups by calendar day, so joining on fecha matches at most
                // one slot row per t0 day and the sums are not multiplied by the join.
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, " +
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, " +
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, "+
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 "+
                                      "and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
                // NOT IN is not true for a NULL current_state, so orders without a state are left
                // out of slot 4 as well as slots 1 to 3.
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, "+
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 "+
                                      "and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha)";
            }
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                // Column order fp1..fp13 is fixed here and must match the field names the
                // payment-methods template reads.
                consultaModificada += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, " +
                                      "IFNULL(Efectivo, 0) as fp1, IFNULL(Tarjeta, 0) as fp2, IFNULL(Paypal, 0) as fp3, IFNULL(Transferencia, 0) as fp4, "+
                                      "IFNULL(Vale_descuento, 0) as fp5, IFNULL(Puntos, 0) as fp6, IFNULL(Bonos, 0) as fp7, IFNULL(redsys, 0) as fp8, IFNULL(contraReembolso, 0) as fp9, " +
                                      "IFNULL(tienda, 0) as fp10, IFNULL(credito, 0) as fp11,IFNULL(cobra_deuda, 0) as fp12, IFNULL(gratuito, 0) as fp13 ";
                // Here t1 is itself a derived table: d lists every valid order day, and e adds the
                // cash total. t1.fecha therefore covers every valid order day, and all later joins
                // attach to it, so the outer dia comes from t1 whenever t1 has a row.
                consultaModificada += "from((select d.fecha, e.Efectivo from(select distinct CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po where valid = 1) as d left join(select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as e on(e.fecha = d.fecha)) as t1 ";
                // Each payment column is a LIKE '%...%' match on payment_method. A payment method
                // whose name contains the searched text, for example one that includes "Tarjeta",
                // is counted in that column.
                consultaModificada += "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";
                // The discount and loyalty columns sum order_cart_rule.value per order, split by
                // whether the rule name contains "puntos de fidelidad". The payment columns
                // instead sum order_payment.amount matched by order reference.
                consultaModificada += "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";
                // Rows are de-duplicated on (reference, amount, day) before summing, so a payment
                // repeated across orders that share a reference is counted once.
                consultaModificada += "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";
                // credito sums payments whose own method is on account. cobra_deuda below takes
                // the other methods used against 'A Cuenta' orders.
                consultaModificada += "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                // This column takes payments made with some other method against orders originally
                // placed "A Cuenta", that is, money collected against earlier on-account sales.
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";
                // The outer "order by" here is overridden by the filtering SELECT below, which
                // imposes no order of its own.
                consultaModificada += ") order by dia desc  ";
            }
            else if (rdCategoria.Checked)
            {
                // Sales of category 12 split by the same four state groups. consultaModificada2
                // repeats the same shape for category 13 and feeds the second data source.
                consultaModificada += "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1," +
                                      "IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consultaModificada += "(select d.fecha, e.tienda from(select distinct CAST(o.`date_add` AS DATE) as fecha from " + ps_ + "order_detail as pod " +
                                      "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                                      "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) " +
                                      "where valid = 1 and payment not like '%vale%') as d left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                // Tax-included line totals for states 19 and 22 are summed per day and left joined
                // to d. Days without such sales keep a null, which the outer IFNULL turns into 0.
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as e on(e.fecha = d.fecha)) as t1 ";

                // Slots 2 to 4 repeat the same subquery with other state lists and join on
                // t1.fecha, the day list built above.
                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t2 on(t2.fecha = t1.fecha) ";


                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t3 on(t3.fecha = t1.fecha) ";

                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t4 on(t4.fecha = t1.fecha) ";
                consultaModificada += "order by t1.fecha asc ";

                // consultaModificada2 mirrors consultaModificada with category 13 in place of 12.
                // generarInforme loads it with option 2 into the productos2 source.
                consultaModificada2 += "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1," +
                                      "IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consultaModificada2 += "(select d.fecha, e.tienda from(select distinct CAST(o.`date_add` AS DATE) as fecha from " + ps_ + "order_detail as pod " +
                                      "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                                      "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) " +
                                      "where valid = 1 and payment not like '%vale%') as d left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as e on(e.fecha = d.fecha)) as t1 ";

                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as t2 on(t2.fecha = t1.fecha) ";


                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE)  ";
                consultaModificada2 += ") as t3 on(t3.fecha = t1.fecha) ";

                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as t4 on(t4.fecha = t1.fecha) ";
                consultaModificada2 += "order by t1.fecha asc ";
            }

            var sqlSentence = "";
            if (option == 1)
            {
                // Unlike cargaInformeInventario, the bounds here come from the pickers' Text, so
                // they follow the picker's Short display format.
                sqlSentence = "SELECT * from(" + consultaModificada + ") as tabla where dia between CAST( '" +
                             CTime.toMysqlDate(dtDesde.Text) +
                             "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            else if (option == 2) {
                // Option 2 wraps the category-13 query. Outside the categories grouping that
                // string is empty.
                sqlSentence = "SELECT * from(" + consultaModificada2 + ") as tabla where dia between CAST( '" +
                             CTime.toMysqlDate(dtDesde.Text) +
                             "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(sqlSentence);

        }

        /// <summary>
        /// Exactly one of the three output radios is checked, so only one branch runs. The file
        /// branch passes the combo text, which generarInforme compares with the literal item
        /// captions.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rdDirectoImpresora.Checked)
            {
                // Prints to the printer stored in the report settings, without a dialog.
                generarInforme(true);
            }

            if (rdImpresoraSeleccion.Checked)
            {
                // The printer name is the combo text. An empty text follows the same path as
                // direct printing, because generarInforme sets the name only when it is non-empty.
                generarInforme(true, cmbImpresoras.Text);
            }

            if (rdArchivo.Checked)
            {
                // filePath is passed empty, and fileName carries the full path from the text box.
                // If that box is empty, generarInforme takes its preview-or-print branch with
                // imprimir false and shows a preview instead of writing a file.
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Loads the data, fills the template chosen by grouping, then previews, prints or exports.
        /// Steps run in a fixed order: load the template, register the data, synchronize the
        /// dictionary, compile, then render or output. Registering data after Compile would leave
        /// the report bound to the old sources.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "",
            string filePath = "", string fileName = "")
        {
            // This empty list is replaced straight away by the loader's result.
            var listaProductos = new List<ps_product_reportDTO>();
            
            // The waiting window is shown before the queries run, so it stays visible while the
            // database works.
            frmWaiting.mostrar();
            string template = "";
            // The second list is filled only for the categories grouping and stays empty
            // otherwise. It is still registered so the data source name always exists.
            listaProductos = carga_Productos();
            var listaProductos2 = new List<ps_product_reportDTO>();
            if (rdCategoria.Checked)
            {
                // Second query for the categories grouping: option 2 returns the rows for category
                // 13.
                listaProductos2 = carga_Productos(2);
            }
            var informe = new Stimulsoft.Report.StiReport();
            if (rdFormasPago.Checked)
            {
                // Templates are looked up under \ValvaVan\Templates on the root of the drive holding
                // the current directory, not relative to the executable.
                template = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\informe_diario_metodos_pago_Weltaren.mrt";
            }
            else if (rdCategoria.Checked)
            {
                template = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\informe_diario_categorias_Weltaren.mrt";
            }
            else
            {
                template = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\informe_diario_Weltaren.mrt";
            }
            // ReportFile records the template path on the report object, and Load on the following
            // line reads the template content from that path.
            informe.ReportFile = template;
            // Load sits outside the try, so a missing template throws past the error dialog.
            // frmWaiting is not closed in this method.
            informe.Load(template);

            try
            {
                // A single-row "Datos" table carrying the header values for the template. Every
                // column is a string.
                var table = new DataTable();
                table.TableName = "Datos";
                var datoFechaDesde = new DataColumn("fechaDesde");
                var datoFechaHasta = new DataColumn("fechaHasta");
                var datoEleccion = new DataColumn("eleccion");
                var datoNombreTienda1 = new DataColumn("nombreTienda1");
                var datoNombreTienda2 = new DataColumn("nombreTienda2");
                var datoNombreTienda3 = new DataColumn("nombreTienda3");
                var datoNombreTienda4 = new DataColumn("nombreTienda4");
                // Twelve caption columns, fp1 to fp12. The header row copies the saved
                // payment-group names into them in the same order.
                var datafp1 = new DataColumn("fp1");
                var datafp2 = new DataColumn("fp2");
                var datafp3 = new DataColumn("fp3");
                var datafp4 = new DataColumn("fp4");
                var datafp5 = new DataColumn("fp5");
                var datafp6 = new DataColumn("fp6");
                var datafp7 = new DataColumn("fp7");
                var datafp8 = new DataColumn("fp8");
                var datafp9 = new DataColumn("fp9");
                var datafp10 = new DataColumn("fp10");
                var datafp11 = new DataColumn("fp11");
                var datafp12 = new DataColumn("fp12");
                datoFechaDesde.DataType = Type.GetType("System.String");
                datoFechaHasta.DataType = Type.GetType("System.String");
                datoEleccion.DataType = Type.GetType("System.String");
                datoNombreTienda1.DataType = Type.GetType("System.String");
                datoNombreTienda2.DataType = Type.GetType("System.String");
                datoNombreTienda3.DataType = Type.GetType("System.String");
                datoNombreTienda4.DataType = Type.GetType("System.String");
                datafp1.DataType = Type.GetType("System.String");
                datafp2.DataType = Type.GetType("System.String");
                datafp3.DataType = Type.GetType("System.String");
                datafp4.DataType = Type.GetType("System.String");
                datafp5.DataType = Type.GetType("System.String");
                datafp6.DataType = Type.GetType("System.String");
                datafp7.DataType = Type.GetType("System.String");
                datafp8.DataType = Type.GetType("System.String");
                datafp9.DataType = Type.GetType("System.String");
                datafp10.DataType = Type.GetType("System.String");
                datafp11.DataType = Type.GetType("System.String");
                datafp12.DataType = Type.GetType("System.String");
                table.Columns.Add(datoFechaDesde);
                table.Columns.Add(datoFechaHasta);
                table.Columns.Add(datoEleccion);
                table.Columns.Add(datoNombreTienda1);
                table.Columns.Add(datoNombreTienda2);
                table.Columns.Add(datoNombreTienda3);
                table.Columns.Add(datoNombreTienda4);
                table.Columns.Add(datafp1);
                table.Columns.Add(datafp2);
                table.Columns.Add(datafp3);
                table.Columns.Add(datafp4);
                table.Columns.Add(datafp5);
                table.Columns.Add(datafp6);
                table.Columns.Add(datafp7);
                table.Columns.Add(datafp8);
                table.Columns.Add(datafp9);
                table.Columns.Add(datafp10);
                table.Columns.Add(datafp11);
                table.Columns.Add(datafp12);

                var row = table.NewRow();
                // Row indexes follow the order of the Columns.Add calls above. Inserting a column
                // means shifting every later index.
                row[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                row[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                row[2] = eleccion;
                // Reads the saved options, not the opciones argument used elsewhere. This expects
                // at least four shops and twelve payment groups to exist, or indexing throws and
                // the generic error dialog appears.
                row[3] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[0].nombre;
                row[4] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[1].nombre;
                row[5] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[2].nombre;
                row[6] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[3].nombre;
                row[7] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[0].nombre;
                row[8] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[1].nombre;
                row[9] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[2].nombre;
                row[10] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[3].nombre;
                row[11] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[4].nombre;
                row[12] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[5].nombre;
                row[13] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[6].nombre;
                row[14] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[7].nombre;
                row[15] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[8].nombre;
                row[16] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[9].nombre;
                row[17] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[10].nombre;
                row[18] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[11].nombre;
                table.Rows.Add(row);

                // Each RegData call names a data source for the report. The names productos,
                // productos2, datos and orden are what the template refers to, so the template and
                // this code change together.
                informe.RegData("productos", listaProductos);
                informe.RegData("productos2", listaProductos2);
                informe.RegData("datos", table);
                var dt = new DataTable();
                dt.TableName = "Orden";
                // campoAgrupar and AgrupacionMeses are added but never assigned, so the new row
                // holds DBNull in both.
                var datoEstado = new DataColumn("campoAgrupar");
                var datoOrden = new DataColumn("Orden");
                var datoAgrupacionMes = new DataColumn("AgrupacionMeses");

                datoEstado.DataType = Type.GetType("System.String");
                datoOrden.DataType = Type.GetType("System.String");
                datoAgrupacionMes.DataType = Type.GetType("System.String");
                dt.Columns.Add(datoEstado);
                dt.Columns.Add(datoOrden);
                dt.Columns.Add(datoAgrupacionMes);
                var row3 = dt.NewRow();
                // Only the Orden column is set. orden2 is cleared by the loader before this, so it
                // is always empty here.
                row3[datoOrden] = orden2;
                dt.Rows.Add(row3);
                informe.RegData("orden", dt);
                // Synchronize brings the report dictionary in line with the data just registered,
                // so the compiled report sees the current columns.
                informe.Dictionary.Synchronize();
                // Compile turns the loaded template into executable report code. It must follow
                // registration and synchronization.
                informe.Compile();

                // An empty fileName means preview or print. printerName is left unset when empty,
                // so the printer configured in the report settings is used.
                if (fileName == "")
                {
                    if (!imprimir)
                    {
                        // Show opens the library's preview window for the compiled report.
                        informe.Show();
                    }
                    else
                    {
                        if (printerName != "")
                        {
                            informe.PrinterSettings.PrinterName = printerName;
                        }
                        // Print(false) prints without showing the print dialog.
                        informe.Print(false);
                    }
                }
                else
                { 
                    // Exports need a rendered document, so Render runs first, without a progress
                    // window.
                    informe.Render(false);

                    // fileType is matched against the exact combo captions. A caption that matches
                    // no branch renders the report and writes nothing.
                    if (fileType == "PDF")
                    {
                        // ExportDocument writes to fileName exactly as typed. The file extension
                        // is not compared with fileType.
                        informe.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        // The caption says xls, but the format is the Excel 2007 workbook, which
                        // matches the .xlsx extension suggested by button1_Click.
                        informe.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel2007, fileName);
                    }
                    else if (fileType == "WEB (html)")
                    {
                        informe.ExportDocument(Stimulsoft.Report.StiExportFormat.HtmlDiv, fileName);
                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        informe.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)")
                    {
                        informe.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageJpeg, fileName);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while building, printing or exporting ends here with the same
                // generic message. The exception itself is discarded.
                MessageBox.Show(
                    "Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje",
                    "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the suggested path so its extension cannot disagree with the newly chosen type.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNombreArchivo.Text = "";
        }
        #region Eventos
        /// <summary>
        /// Empty handler. Checking a node changes only that node here, so cascading a check to
        /// children is left to estadoNodos.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Same as carga_Productos except that the payment columns keep their method names
        /// (efectivo, tarjeta...) instead of fp1..fp13, for templates that read them by name.
        /// </summary>
        private List<ps_product_reportDTO> carga_informe(int option = 1)
        {
            // This method shares filtros and orden2 with the other loaders and resets them exactly
            // as carga_Productos does.
            filtros = "";
            orden2 = "";

            filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" +
                      CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";

            var consulta = "";

            var seleccion = "";
            seleccion = "prs.id_category_default as id_categoria,  ctl.name as category_name,";



            consulta = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc" +
                       ",IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + seleccion +
                       " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano" +
                       ",IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base" +
                       ",IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas" +
                       ",sum(pr.wholesale_price*pod.product_quantity) as total_coste" +
                       ",IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen" +

                       ",IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) +" +
                       " IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste" +
                       " from " +
                       ps_ +
                       "orders as o ";
            consulta += "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
            consulta += "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
            consulta += "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
            consulta += "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
            consulta += "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
            consulta += "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
            consulta += "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
            consulta += " WHERE o.valid = 1 " + filtros;

            var cadenaa = "";
            consulta += cadenaa;
            orden2 = "";
            var consultaModificada = "";
            var consultaModificada2 = "";
            if (rdVentas.Checked)
            {
                // eleccion is stored for the header row, as in the other loaders.
                eleccion = "ventas";
                consultaModificada += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                // Here t1 drives the joins and holds only states 19 and 22. A day without orders
                // in those states is absent from the result even when the other slots have sales
                // that day.
                consultaModificada += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, " +
                                      "current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, " +
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, " +
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                consultaModificada += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, " +
                                      "CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 " +
                                      "and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
            }
            else if (rdFormasPago.Checked)
            {
                eleccion = "formasPago";
                // The columns keep lower-case method names, and Redsys is the one capitalised
                // alias. A template reading these columns must use the same spellings.
                consultaModificada += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, " +
                                      "IFNULL(Efectivo, 0) as efectivo, IFNULL(Tarjeta, 0) as tarjeta, IFNULL(Paypal, 0) as paypal, IFNULL(Transferencia, 0) as transferencia, " +
                                      "IFNULL(Vale_descuento, 0) as vale_descuento, IFNULL(Puntos, 0) as puntos, IFNULL(Bonos, 0) as bonos, IFNULL(redsys, 0) as Redsys, IFNULL(contraReembolso, 0) as contrareembolso, " +
                                      "IFNULL(tienda, 0) as tienda, IFNULL(credito, 0) as credito,IFNULL(cobra_deuda, 0) as cobra_deuda, IFNULL(gratuito, 0) as gratuito ";
                // t1 is the cash subquery itself, not a list of days. Only days with an Efectivo
                // payment appear, and every other method is joined onto those days.
                consultaModificada += "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";
                consultaModificada += "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";
                // The store column removes duplicates on reference, amount and day before summing,
                // as in carga_Productos.
                consultaModificada += "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";
                consultaModificada += "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consultaModificada += "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";
                // The closing parenthesis ends the derived table opened by from((. Its ORDER BY
                // ends up wrapped by the filtering SELECT built below.
                consultaModificada += ") order by dia desc  ";
            }
            else if (rdCategoria.Checked)
            {
                consultaModificada += "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1," +
                                      "IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                // For the categories grouping, t1 is the slot-1 subquery for category 12. Only
                // days with sales in states 19 or 22 produce rows, and days with sales only in
                // other states are dropped.
                consultaModificada += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t1 ";

                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t2 on(t2.fecha = t1.fecha) ";


                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t3 on(t3.fecha = t1.fecha) ";

                consultaModificada += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada += "from " + ps_ + "order_detail as pod ";
                consultaModificada += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consultaModificada += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consultaModificada += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada += ") as t4 on(t4.fecha = t1.fecha) ";
                consultaModificada += "order by t1.fecha asc ";

                // consultaModificada2 repeats the same shape for category 13, with the same
                // driving rule on its t1.
                consultaModificada2 += "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1," +
                                      "IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consultaModificada2 += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as t1 ";

                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as t2 on(t2.fecha = t1.fecha) ";


                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE)  ";
                consultaModificada2 += ") as t3 on(t3.fecha = t1.fecha) ";

                consultaModificada2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consultaModificada2 += "from " + ps_ + "order_detail as pod ";
                consultaModificada2 += "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consultaModificada2 += "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consultaModificada2 += "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consultaModificada2 += "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consultaModificada2 += "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consultaModificada2 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consultaModificada2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consultaModificada2 += ") as t4 on(t4.fecha = t1.fecha) ";
                consultaModificada2 += "order by t1.fecha asc ";
            }

            var sqlSentence = "";
            if (option == 1)
            {
                // The date bounds again come from the pickers' Text, as in carga_Productos.
                sqlSentence = "SELECT * from(" + consultaModificada + ") as tabla where dia between CAST( '" +
                             CTime.toMysqlDate(dtDesde.Text) +
                             "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            else if (option == 2) {
                sqlSentence = "SELECT * from(" + consultaModificada2 + ") as tabla where dia between CAST( '" +
                             CTime.toMysqlDate(dtDesde.Text) +
                             "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            // Returns the rows of whichever query option selected. An option other than 1 or 2
            // leaves sqlSentence empty when it is handed over.
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(sqlSentence);

        }
    }
}
