/*
 * Produces a daily sales report for the range in dtDesde and dtHasta, grouped by order-state
 * groups, payment methods or categories as the radio buttons choose. Preview and Print both end in
 * generarInforme, which gets the main rows from cargaInformeInventario using the options saved in
 * Settings and, for categories, a second list from carga_Productos. Each builder concatenates a
 * MySQL query and runs it through Tools.ejecutaConsultaGenericoTabla. generarInforme then loads a
 * Stimulsoft template picked by the same radio buttons, registers the lists and two one-row header
 * tables, and shows, prints or exports the report. The query step runs first because it sets
 * eleccion for the header row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.Model.Object;
using Stimulsoft.Report;
using System.Drawing.Printing;

namespace ValvaVan.View.Informes {
    public partial class frmModalAdvice : FormBase {
        private ps_productDAO controller = new ps_productDAO();
        private CValoresAtributos obValoresAtributos = new CValoresAtributos();
        private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        private AppResources.Operations.CXml obXml;
        private CAtributos obAtributos = new CAtributos();
        private CAlmacenes obAlmacenes;
        private CMultitienda obMultitienda;
        private CCategorias obCategorias;
        /// <summary>
        /// Language id read once from Settings when the form is built, so a later change to the
        /// setting does not reach this field.
        /// </summary>
        private string default_language_id = Settings.Default.strIdLang;
        private string id_warehouse = "";
        private string id_shop = "";
        private string default_country_id = Settings.Default.strIdCountry;
        /// <summary>
        /// Table-name prefix placed before every table in the generated SQL. With a prefix of ps_
        /// the orders table is queried as ps_orders. It is read once, at construction.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        private string consultaBase = "";
        private string filtros = "";
        /// <summary>
        /// Grouping label copied into the report's header row. The query builders set it to ventas
        /// or formasPago. The category branches leave whatever an earlier run stored, which is
        /// empty on the first run.
        /// </summary>
        private string eleccion = "";
        /// <summary>
        /// Ordering text written into the Orden table for the template. Every builder in this class
        /// resets it to empty, so the Orden row carries an empty string.
        /// </summary>
        private string orden2 = "";
        private string filtroStock = "";
        /// <summary>
        /// Accumulates the Tag of each checked node, each followed by a comma. recursividad only
        /// appends, so a caller that wants a fresh list must clear it first.
        /// </summary>
        private string strCategorias;
        private ps_forma_de_pagoDAO objFormaPago = new ps_forma_de_pagoDAO();

        /// <summary>
        /// Builds the controls, styles them and sets the default range. InitializeComponent must
        /// run first because cargarPlantilla and TranslateForm touch controls it creates. obXml
        /// must exist before cargarPlantilla reads the style files. The range starts a month before
        /// today and ends today, both at midnight, since DateTime.Today has no time part.
        /// </summary>
        public frmModalAdvice() {
            // InitializeComponent assigns Text again afterwards, so this value is replaced before
            // the form is shown.
            this.Text = "Texto";
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Clasico);
            // The title-bar label is set separately from the form's Text and after TranslateForm,
            // so this assignment is the one that remains on the label.
            mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO", TranslationType.Clasico, 0);
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();
            // AddMonths clamps to the last valid day when needed, so a range ending on the 31st
            // starts on the last day of the previous, shorter month.
            dtDesde.Value = DateTime.Today.AddMonths(-1);
            dtHasta.Value = DateTime.Today;
        }

        /// <summary>
        /// Styles the form from XML files and sets the icon from application resources.
        /// </summary>
        private void cargarPlantilla() {
            try {
                // Each getColor, getPropiedad or getPropiedadNumerica call here comes after a
                // getElemento naming the element it styles. Moving a line therefore changes which
                // element's value it reads.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font size passes through ToString and float.Parse, both under the current
                // culture, so the round trip keeps the value. The family comes from the Font
                // property, and the style is always bold.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), float.Parse(obXml.getPropiedadNumerica("FontSize").ToString()), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");
                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelNumerico");
                obXml.getElemento("button");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), float.Parse(obXml.getPropiedadNumerica("FontSize").ToString()), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            } catch (Exception exc) {
                // Any failure, such as a missing file or element, only shows the exception
                // message. The form stays up with the styling applied before the failing step and
                // the designer values for the rest.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Runs when the form loads. Selecting index 0 chooses PDF, the first designer item, and
        /// raises SelectedIndexChanged, which empties txtNombreArchivo.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e) {

            //Cargamos el combo de resultado con las opciones de salida
            cmbTipoArchivo.SelectedIndex = 0;
            // Printer names are added in the order PrinterSettings.InstalledPrinters returns them.
            // No item is selected, so cmbImpresoras.Text stays empty until the user picks one. An
            // empty name makes generarInforme keep the printer the report already has.
            foreach (string fPrinters in PrinterSettings.InstalledPrinters) {
                cmbImpresoras.Items.Add(fPrinters);
            }

        }
        #region "TreeView"

        // This method recursively set the state 
        // of all nodes in a TreeView
        private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado) {
            // Checked is set on each node before its children, top-down and depth-first. Each
            // assignment raises the TreeView's BeforeCheck and AfterCheck events, so any handler
            // on them runs once per node.
            foreach (TreeNode tnCurNode in tncNodos) {
                tnCurNode.Checked = blEstado;
                if ((tnCurNode.Nodes != null) && (tnCurNode.Nodes.Count > 0)) {
                    // This node has child nodes
                    // Call the method recursively passing the 
                    // ChildNodes as the nodes to set the state for
                    estadoNodos(tnCurNode.Nodes, blEstado);
                }
            }
        }

        #endregion
        /// <summary>
        /// Wired in the designer to the Cancel button despite its name. It closes the form without
        /// building a report.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Wired to the ... button. After the dialog closes, the file name is rebuilt from
        /// SelectedPath whatever the dialog's result. Before any folder has been chosen,
        /// SelectedPath is empty and the text becomes \mi_informe plus the extension.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";
            // The extension follows the index of cmbTipoArchivo, whose designer items are PDF,
            // Excel (xls), WEB (html), OpenOffice (ods) and Imagen (jpg) in that order. Index 1
            // gives .xlsx, matching the Excel2007 export in generarInforme; folder D:\x with index
            // 1 gives D:\x\mi_informe.xlsx. Changing the type later clears the box, so the type
            // must be picked before the folder.
            if (cmbTipoArchivo.SelectedIndex == 0) {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf";
            } else if (cmbTipoArchivo.SelectedIndex == 1) {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx";
            } else if (cmbTipoArchivo.SelectedIndex == 2) {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".html";
            } else if (cmbTipoArchivo.SelectedIndex == 3) {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods";
            } else if (cmbTipoArchivo.SelectedIndex == 4) {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg";
            }
        }

        /// <summary>
        /// Preview uses generarInforme's defaults: imprimir false and an empty fileName, which lead
        /// to report.Show().
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e) {
            generarInforme();
        }

        /// <summary>
        /// Returns one SQL fragment for one shop, chosen by tipo; an unrecognised tipo returns an
        /// empty string. Every alias carries the shop id, so fragments for several shops can sit in
        /// one query; for id 3 the aliases are ps3, pas3, s3, tr3, t3 and sp3. The fragments refer
        /// to outer aliases p, pa and pac, which the surrounding query must define. The local
        /// id_shop hides the field of the same name.
        /// </summary>
        private string sql_string_builder_shops(string id_shops, string tipo) {
            string conjunto_campos = "";
            string id_shop = id_shops;
            if (tipo == "stock_available") {  // generar consulta que crea el grupo de case when de stock disponible de múltiples tiendas
                // Select-list item with a trailing comma for the next item. For id 2 it reads
                // IFNULL(s2.quantity, 0) as `Stock_total`, and it depends on the s2 join made by
                // the left_join_stock_available fragment.
                conjunto_campos = conjunto_campos + "IFNULL(s" + id_shop + ".quantity, 0) as `Stock_total`,";
                    
            }
            if (tipo == "left_join_product") {
                // This is an INNER JOIN despite the tipo name, so a product with no product_shop
                // row for this shop drops out of the result. The tax_rule fragment refers to the
                // ps alias made here.
                conjunto_campos = conjunto_campos + " INNER JOIN " + ps_ + "product_shop ps" + id_shop + " ON (ps" + id_shop + ".id_product = p.id_product) and ps" + id_shop + ".id_shop = " + id_shop; // generar consulta que crea el grupo left join para productos
            }
            if (tipo == "left_join_product_attribute") {
                    conjunto_campos = conjunto_campos + " LEFT JOIN "+ ps_ +"product_attribute_shop pas"+id_shop+" ON IFNULL(pa.id_product_attribute, 0) = pas"+id_shop+".id_product_attribute and pas"+id_shop+".id_shop = " + id_shop; // generar consulta que crea el grupo left join para atributos
                    
            }
            if (tipo == "left_join_stock_available") {
                    conjunto_campos = conjunto_campos + " LEFT JOIN "+ ps_ +"stock_available s"+id_shop+" ON(p.id_product = s" + id_shop + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s"+id_shop+".id_product_attribute and s"+id_shop+".id_shop = " + id_shop; // generar consulta que crea el grupo left join para stock disponible de distintas tiendas
            }
            if (tipo == "left_join_tax_rule") {
                    // Refers to ps plus the id, so it must come after the left_join_product
                    // fragment for the same shop. The country is read from Settings at call time,
                    // and only rules with id_state 0 match.
                    conjunto_campos = conjunto_campos + " LEFT JOIN "+ ps_ +"tax_rule tr"+id_shop+" ON (tr"+id_shop+".id_tax_rules_group = ps"+id_shop+".id_tax_rules_group) and ps"+id_shop+".id_shop = " + id_shop + " AND tr"+id_shop+".id_country = " + Settings.Default.strIdCountry + " and tr"+id_shop+".id_state = 0"; // generar consulta que crea el grupo inner join para reglas de impuesto
            }
            if (tipo == "left_join_tax") {
                    // Joins on tr plus the id, so it must follow the left_join_tax_rule fragment
                    // for the same shop.
                    conjunto_campos = conjunto_campos + " LEFT JOIN "+ ps_ +"tax t"+id_shop+" ON (t"+id_shop+".id_tax = tr"+id_shop+".id_tax)"; // generar consulta que crea el grupo inner join para diferentes impuestos
            }
            if (tipo == "left_join_specific_price") {
                    // This fragment has no leading space, so the text before it must end in
                    // whitespace. Prices with id_shop 0 or this shop, and attribute 0 or pac's,
                    // all match, so several price rows can join one product row.
                    conjunto_campos = conjunto_campos + "LEFT JOIN "+ ps_ +"specific_price sp"+id_shop+" ON (sp"+id_shop+".id_product = p.id_product AND sp"+id_shop+".id_product_attribute IN (0,pac.id_product_attribute) and sp"+id_shop+".id_shop IN (0,"+id_shop+"))"; // generar consulta que crea el grupo left_join para los precios específicos
            }

            return conjunto_campos;
        }
        /// <summary>
        /// Warehouse counterpart of sql_string_builder_shops. It returns a fragment aliased st plus
        /// the warehouse id, or an empty string for any other tipo.
        /// </summary>
        private string sql_string_builder_warehouses(string id_warehouse, string tipo) {
            string conjunto_campos = "";
            string id_almacen = id_warehouse;
            if (tipo == "stock_warehouse") {
                // Correlated subquery that sums physical_quantity of the outer product's stock
                // rows in this warehouse, with attribute 0 or pac's. SUM without GROUP BY yields a
                // single row, so LIMIT 1 does not change the value, and no rows give NULL. The
                // trailing comma leaves room for the next select item.
                conjunto_campos = conjunto_campos + "(SELECT SUM(st" + id_almacen + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + id_almacen + " where st" + id_almacen + ".id_product = p.id_product and st" + id_almacen + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + id_almacen + ".id_warehouse = " + id_almacen + " LIMIT 1) as `Stock_almacenado`,";
            }
            if (tipo == "left_join_stock_warehouses") {
                conjunto_campos = conjunto_campos + " LEFT JOIN " + ps_ + "stock st" + id_almacen + " ON(p.id_product = st" + id_almacen + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + id_almacen + ".id_product_attribute and st" + id_almacen + ".id_warehouse = " + id_almacen; // generar consulta que crea el grupo left join para stock disponible de distintos almacenes
            }
            return conjunto_campos;
        }
        #region obtenerSeleccionados
        /// <summary>
        /// Collects the Tag of checked nodes into resultado, each followed by a comma. A checked
        /// node is taken and its children are not visited; an unchecked node is searched through
        /// its children. With atributos true, the node itself is skipped and its children are
        /// searched with atributos false. Example: a checked root tagged 1 with a checked child
        /// tagged 5 gives 1, for false and 5, for true.
        /// </summary>
        private string obtenerdescendientes(TreeNode treeNode, string resultado, bool atributos) {
            if (treeNode.Checked && !atributos) {
                resultado += treeNode.Tag + ",";
            } else {
                foreach (TreeNode childnode in treeNode.Nodes)
                    resultado = obtenerdescendientes(childnode, resultado, false);
            }
            return resultado;
        }
        /// <summary>
        /// Reads only the top level of the TreeView and takes each checked node's Name, not its
        /// Tag. The trailing comma stays, so checked nodes named 2 and 3 give 2,3, with the final
        /// comma.
        /// </summary>
        private string obtenerEstadosSeleccionados(TreeView treeNode) {
            string resultado = "";
            foreach (TreeNode treev in treeNode.Nodes) {
                if (treev.Checked) resultado += treev.Name + ",";
            }
            return resultado;
        }
        /// <summary>
        /// Runs obtenerdescendientes over each top-level node and trims the final comma. No checked
        /// node gives an empty string; checked nodes tagged 4 and 7 give 4,7.
        /// </summary>
        private string obtenerSeleccionados(TreeView treeView, bool atributos = false) {
            string resultado = "";
            foreach (TreeNode treeNode in treeView.Nodes) {
                resultado = obtenerdescendientes(treeNode, resultado, atributos);
            }
            resultado = resultado.TrimEnd(',');
            return resultado;
        }

        /// <summary>
        /// Appends the Tag of every checked node to strCategorias and always descends, so a checked
        /// parent and its checked child are both added, unlike in obtenerdescendientes.
        /// </summary>
        private void recursividad(TreeNode treeNode) {
            if (treeNode.Checked) {

                strCategorias += treeNode.Tag + ",";
            }

            foreach (TreeNode childnode in treeNode.Nodes) {
                recursividad(childnode);
            }
        }

        /// <summary>
        /// Walks each top-level node. strCategorias is only appended to, so it holds the results of
        /// every earlier call until something clears it.
        /// </summary>
        private void categoriasSeleccionadas(TreeView treeView) {
            foreach (TreeNode treeNode in treeView.Nodes) {
                recursividad(treeNode);
            }
        }
        #endregion

        /// <summary>
        /// Makes a name usable between backticks in MySQL by doubling each backtick, so a`b becomes
        /// a``b. Null becomes empty, which yields an empty quoted name.
        /// </summary>
        private static string escaparIdentificador(string valor) {
            return valor == null ? "" : valor.Replace("`", "``");
        }

        /// <summary>
        /// Prepares text for a single-quoted MySQL literal by doubling backslashes and single
        /// quotes, so a'b\c becomes a''b\\c. Percent and underscore are left as they are, so inside
        /// LIKE '%...%' they still act as wildcards.
        /// </summary>
        private static string escaparLiteral(string valor) {
            return valor == null ? "" : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds and runs the main report query from the radio buttons and the saved options. Each
        /// branch writes into consulta_1 a derived table whose rows carry a dia column. Option 1
        /// then wraps it to keep days between the two pickers and sort them. State lists come from
        /// opciones.tiendasSeleccionadas and payment groups from opciones.formasPagoSeleccionadas,
        /// so the saved options decide the columns.
        /// </summary>
        private List<ps_product_reportDTO> cargaInformeInventario(informeVentasDiarioOptionsDTO opciones, int option = 1) {
            filtros = "";
            orden2 = "";
            filtros += " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
            orden2 = "";
            string consulta_1 = "";
            string consulta_2 = "";
            // Numbers the fp and t aliases in the payment and category branches. Only one branch
            // runs, so the count starts at 1 in each.
            int contador = 1;
            if (rdVentas.Checked) {
                eleccion = "ventas";
                // Derived table t0 supplies the days, and t1 to t4 are left-joined to it. dia
                // takes the first non-null fecha among them, and a missing group total reads 0.
                consulta_1 += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                consulta_1 += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 ";
                // t0 holds one row per calendar day that has a valid order whose payment text does
                // not contain vale. CAST of date_add drops the time. The summed amount is products
                // with tax plus shipping with tax.
                consulta_1 += " from(select sum(total_products_wt+total_shipping_tax_incl) as tienda0, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' GROUP BY CAST(`date_add` AS DATE)) as t0 ";
                // Group n uses the states of tiendasSeleccionadas[n-1]. GetIdEstados turns an
                // empty list into '', and a null entry writes nothing between the brackets. The
                // options need at least four entries, or the indexer throws.
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[0] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[0].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[1] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[1].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[2] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[2].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + (opciones.tiendasSeleccionadas[3] == null ? "" : GetIdEstados(opciones.tiendasSeleccionadas[3].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha) ";
            } else if (rdFormasPago.Checked) {
                // Builds SELECT dia plus group columns FROM (SELECT dia plus one column per
                // payment method FROM t0, left-joined to one subquery per method) as total. Each
                // saved group becomes fpN, the sum of its methods' columns.
                eleccion = "formasPago";
                consulta_1 += "SELECT dia,";
                string consulta_temp = "(SELECT dia, ";
                string consulta_metodos = "";
                bool hayFormasPago = false;
                foreach (formaPagoPersonalizadaDTO fpp in opciones.formasPagoSeleccionadas) {
                    string formasPago = "";
                    // Each method name is quoted as a column of the inner query. Example: a first
                    // group holding Efectivo and Tarjeta becomes IFNULL(`Efectivo`+ `Tarjeta` , 0)
                    // as fp1, once the trailing plus is cut.
                    foreach (ps_forma_de_pagoDTO fp in fpp.formasPago) {
                        hayFormasPago = true;
                        formasPago += "`" + escaparIdentificador(fp.Nombre) + "`+ ";
                    }
                    // A group without methods adds no column, but contador still advances, so
                    // column numbers match group positions. With an empty second group, the
                    // columns are fp1 and fp3.
                    if (hayFormasPago) {
                        hayFormasPago = false;
                        formasPago = formasPago.Remove(formasPago.LastIndexOf('+'));
                        consulta_1 += "IFNULL(" + formasPago + ", 0) as fp" + contador + ", ";
                    }
                    contador++;
                }
                // Cuts the comma after the last group and adds FROM. If no group had methods, only
                // the comma after dia is cut, leaving SELECT dia FROM.
                consulta_1 = consulta_1.Remove(consulta_1.LastIndexOf(',')) + " FROM ";
                int contadorFormasPago = 1;
                // Each method in formasPagoUltimaActualizacion gets one derived table t1, t2 and
                // so on, with a column named exactly after the method, so the group names above
                // must match these names. The lowercased name picks the source in this order:
                // descuento, then puntos, then cobrada. Any other name is matched by LIKE on
                // payment_method.
                foreach (ps_forma_de_pagoDTO fp in opciones.formasPagoUltimaActualizacion) {
                    consulta_temp = consulta_temp + "`" + escaparIdentificador(fp.Nombre) + "`, ";
                    if (fp.Nombre.ToLower().Contains("descuento")) {
                        // Discount rows sum the cart-rule values per day whose rule name lacks
                        // puntos de fidelidad.
                        consulta_metodos = consulta_metodos + " left join(select sum(value) as `" + escaparIdentificador(fp.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        consulta_metodos = consulta_metodos + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t" + contadorFormasPago + " on (t" + contadorFormasPago + ".fecha = t0.dia) ";
                    } else if (fp.Nombre.ToLower().Contains("puntos")) {
                        consulta_metodos = consulta_metodos + " left join(select sum(value) as `" + escaparIdentificador(fp.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        consulta_metodos = consulta_metodos + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t" + contadorFormasPago + " on (t" + contadorFormasPago + ".fecha = t0.dia) ";
                    } else if (fp.Nombre.ToLower().Contains("cobrada")) {
                        consulta_metodos = consulta_metodos + " left join(select sum(amount) as `" + escaparIdentificador(fp.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Sums payments on orders whose payment field is exactly 'A Cuenta' and
                        // whose method name does not contain A cuenta.
                        consulta_metodos = consulta_metodos + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment ='A Cuenta' GROUP BY CAST(po.`date_add` AS DATE)) as t" + contadorFormasPago + " on (t" + contadorFormasPago + ".fecha = t0.dia) ";
                    } else {
                        consulta_metodos = consulta_metodos + " left join(select sum(amount) as `" + escaparIdentificador(fp.Nombre) + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                        // Any other name counts every payment whose method text contains it
                        // anywhere. Tarjeta, for example, also matches a longer method name that
                        // includes Tarjeta.
                        consulta_metodos = consulta_metodos + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%" + escaparLiteral(fp.Nombre) + "%' GROUP BY CAST(po.`date_add` AS DATE)) as t" + contadorFormasPago + " on (t" + contadorFormasPago + ".fecha = t0.dia) ";
                    }
                    contadorFormasPago++;
                }
                // Removes the last comma. With no methods, the comma after dia is the last one,
                // leaving (SELECT dia.
                consulta_temp = consulta_temp.Remove(consulta_temp.LastIndexOf(','));
                // t0 is every distinct day in the orders table, with no validity test. The date
                // window comes from the outer wrapper.
                consulta_temp = consulta_temp + " FROM(select distinct(CAST(po.`date_add` AS DATE)) as dia from " + ps_ + "orders as po ) as t0 ";
                consulta_1 = consulta_1 + consulta_temp + consulta_metodos + ") as total";
            } else if (rdCategoria.Checked) {
                // Builds one row per day and category. t0 lists day, category id and name from
                // order details. One derived table per options entry then sums tax-included line
                // totals per category and day, joined to t0 on both.
                consulta_1 += "select t0.dia as dia,t0.categoria as id_categoria,category_name,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 FROM ";
                consulta_1 = consulta_1 + "(select distinct CAST(`date_add` AS DATE) as dia,catpr.id_category as categoria, name as category_name from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
                // t0 takes category names with language 1 and shop 1, while the group tables below
                // join names in the language from Settings. Only t0's category_name is selected.
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1)) as t0  ";
                // Loops over every entry, creating tN for each. The select list reads t1 to t4, so
                // the order of the entries decides which column each group fills.
                foreach (tiendaDTO tienda in opciones.tiendasSeleccionadas) {
                    consulta_1 = consulta_1 + "Left join(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda, cl.id_category as categoria FROM ";
                    consulta_1 = consulta_1 + ps_ + "order_detail as pod ";
                    consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                    consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
                    consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = " + Settings.Default.strIdLang + " and cl.id_shop = 1) ";
                    // The inner joins to order_detail_tax and tax keep only order lines that have
                    // a tax row.
                    consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                    consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                    consulta_1 = consulta_1 + "where valid = 1 and payment not like '%vale%' and current_state in(" + (tienda == null ? "" : GetIdEstados(tienda.estados)) + ") ";
                    consulta_1 = consulta_1 + "GROUP BY categoria, CAST(`date_add` AS DATE) ";
                    consulta_1 = consulta_1 + ") as t" + contador + " on(t" + contador + ".fecha=t0.dia and t" + contador + ".categoria=t0.categoria) ";

                    contador++;
                }
                // Keeps only categories in the saved category group; an empty group gives IN ('').
                // Rows are ordered by day.
                consulta_1 = consulta_1 + "where t0.categoria in (" + GetIdCategory(opciones.selectedCategoryGroup.categorylist) + ") order by t0.dia asc";
            }
            string consulta = "";
            // Option 1 wraps consulta_1 and keeps days from dtDesde to dtHasta inclusive, compared
            // as dates. Option 2 wraps consulta_2. Any other option leaves the query text empty.
            if (option == 1) {
                consulta = "SELECT * from(" + consulta_1 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
            } else if (option == 2) {
                consulta = "SELECT * from(" + consulta_2 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
            }
            // Passes the text to Tools.ejecutaConsultaGenericoTabla, which returns the rows as
            // ps_product_reportDTO items.
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(consulta);
        }
        /// <summary>
        /// Joins id_order_state values with commas for an IN list, so states 2 and 3 give 2,3. An
        /// empty list gives '', which keeps the IN list from being empty.
        /// </summary>
        private string GetIdEstados(List<ps_estadosDTO> lstestados) {
            string formasPago = "";
            foreach (ps_estadosDTO estado in lstestados) {
                formasPago = formasPago + estado.id_order_state + ",";
            }
            if (formasPago == "") {
                formasPago = "''";
            } else {
                formasPago = formasPago.Remove(formasPago.LastIndexOf(','));
            }
            return formasPago;
        }
        /// <summary>
        /// Joins id_category values the same way: categories 4 and 9 give 4,9, and an empty list
        /// gives ''.
        /// </summary>
        private string GetIdCategory(List<categoriaDTO> lstcategorias) {
            string formasPago = "";
            foreach (categoriaDTO estado in lstcategorias) {
                formasPago = formasPago + estado.id_category + ",";
            }
            if (formasPago == "") {
                formasPago = "''";
            } else {
                formasPago = formasPago.Remove(formasPago.LastIndexOf(','));
            }
            return formasPago;
        }

        /// <summary>
        /// Builds the same kinds of queries as cargaInformeInventario, but with state groups and
        /// category ids written into the SQL rather than read from the options. generarInforme
        /// calls it with option 2 for the category report, which uses consulta_2. In each
        /// consulta_1 the first derived table, t1, supplies the rows, so a day with no group-1
        /// amount is absent from option 1 results.
        /// </summary>
        private List<ps_product_reportDTO> carga_Productos(int option = 1) {
            filtros = "";
            orden2 = "";
            filtros += " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
            orden2 = "";
            string consulta_1 = "";
            string consulta_2 = "";
            if (rdVentas.Checked) {
                eleccion = "ventas";
                consulta_1 += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                consulta_1 += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 ";
                // The fourth group uses NOT IN over the states of the first three, so each valid
                // non-vale order falls into exactly one of tienda1 to tienda4.
                consulta_1 += " from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
            } else if (rdFormasPago.Checked) {
                eleccion = "formasPago";
                // Fixed payment layout: thirteen columns fp1 to fp13, one per derived table t1 to
                // t13. Cash in t1 supplies the rows.
                consulta_1 += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, IFNULL(Efectivo, 0) as fp1, IFNULL(Tarjeta, 0) as fp2, IFNULL(Paypal, 0) as fp3, IFNULL(Transferencia, 0) as fp4, IFNULL(Vale_descuento, 0) as fp5, IFNULL(Puntos, 0) as fp6, IFNULL(Bonos, 0) as fp7, IFNULL(redsys, 0) as fp8, IFNULL(contraReembolso, 0) as fp9, IFNULL(tienda, 0) as fp10, IFNULL(credito, 0) as fp11,IFNULL(cobra_deuda, 0) as fp12, IFNULL(gratuito, 0) as fp13 ";
                consulta_1 = consulta_1 + "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";

                // The store amount first takes DISTINCT over reference, amount and day, so two
                // payment rows of one order with equal amounts on the same day count once.
                consulta_1 = consulta_1 + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                // Debt collections: payments on orders whose payment field is exactly 'A Cuenta',
                // made through a method whose name does not contain A cuenta.
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";

                // Closes the bracket opened at from((. Rows are sorted newest first before the
                // outer wrapper filters them.
                consulta_1 = consulta_1 + ") order by dia desc  ";
            } else if (rdCategoria.Checked) {
                consulta_1 += "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consulta_1 += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                // Category 12 is written into each of the four group subqueries of consulta_1;
                // consulta_2 below uses 13.
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t1 ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t2 on(t2.fecha = t1.fecha) ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t3 on(t3.fecha = t1.fecha) ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t4 on(t4.fecha = t1.fecha) ";
                consulta_1 += "order by t1.fecha asc ";

                consulta_2 += "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                // In consulta_2, t1 is built from d, which holds every day with a valid non-vale
                // line in category 13, left-joined to the group-1 sums. A day with sales only in
                // other groups therefore still appears, and its tienda1 reads 0.
                consulta_2 += "(select d.fecha, e.tienda from(select distinct CAST(o.`date_add` AS DATE) as fecha from " + ps_ + "order_detail as pod " +
                        "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) " +
                        "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) " +
                        "where valid = 1 and payment not like '%vale%') as d left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as e on(e.fecha = d.fecha)) as t1 ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as t2 on(t2.fecha = t1.fecha) ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE)  ";
                consulta_2 += ") as t3 on(t3.fecha = t1.fecha) ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as t4 on(t4.fecha = t1.fecha) ";
                consulta_2 += "order by t1.fecha asc ";
            }
            string consulta = "";
            if (option == 1) {
                // Here the pickers' Text is passed to CTime.toMysqlDate, whereas
                // cargaInformeInventario passes Value. Text is the short date the picker shows.
                consulta = "SELECT * from(" + consulta_1 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            } else if (option == 2) {
                consulta = "SELECT * from(" + consulta_2 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(consulta);
        }

        /// <summary>
        /// The three output radio buttons share pnlPrincipal, so at most one is checked and only
        /// one call runs. The default-printer option passes an empty name. The chosen-printer
        /// option passes cmbImpresoras.Text, which is empty if nothing was picked. The file option
        /// passes the type text and the full name from txtNombreArchivo; an empty name there makes
        /// generarInforme show the preview instead of exporting.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            if (rdDirectoImpresora.Checked) {
                generarInforme(true, "");
            }
            if (rdImpresoraSeleccion.Checked) {
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked) {
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Loads the data, fills the template and sends the report to the screen, a printer or a
        /// file. fileName decides the path: empty means show or print, and anything else means
        /// export in fileType.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "") {
            List<ps_product_reportDTO> lst1 = new List<ps_product_reportDTO>();
            // The waiting form is shown before the queries run.
            frmWaiting.mostrar();
            string templateFile = "";
            // Main rows always come from cargaInformeInventario, option 1, with the options saved
            // in Settings. This call and the template load sit outside the try, so an exception
            // from them leaves the method without the message box below.
            lst1 = cargaInformeInventario(Settings.Default.lstOpcionesInformeVentasDiario);
            List<ps_product_reportDTO> lst2 = new List<ps_product_reportDTO>();
            // Only the category report fills the second list. For the other reports an empty list
            // is still registered as productos2.
            if (rdCategoria.Checked) {
                lst2 = carga_Productos(2);
            }

            StiReport report = new StiReport();

            //Cargamos la plantilla del informe
            if (rdFormasPago.Checked) {
                // The template path starts at the root of the current directory's drive. For
                // example, a current directory of D:\x\y gives D:\ValvaVan\Templates\....
                templateFile = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario_metodos_pago_Weltaren.mrt";
            } else if (rdCategoria.Checked) {
                templateFile = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario_categorias_Weltaren.mrt";
            } else {
                templateFile = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario_Weltaren.mrt";
            }
            // The template path is stored in ReportFile and then loaded from the same path.
            report.ReportFile = templateFile;
            report.Load(templateFile);
            try {
                #region TablaDatos
                // Header table Datos: one row of strings that the template reads for its titles.
                // The row is filled by position, so adding or moving a column shifts every value
                // after it.
                System.Data.DataTable dtProductos = new System.Data.DataTable();
                dtProductos.TableName = "Datos";
                DataColumn col_fechaDesde_d = new DataColumn("fechaDesde");
                DataColumn col_fechaHasta_d = new DataColumn("fechaHasta");
                DataColumn col_eleccion = new DataColumn("eleccion");
                DataColumn col_tienda1_d = new DataColumn("nombreTienda1");
                DataColumn col_tienda2_d = new DataColumn("nombreTienda2");
                DataColumn col_tienda3_d = new DataColumn("nombreTienda3");
                DataColumn col_tienda4_d = new DataColumn("nombreTienda4");
                DataColumn col_formaPago1_d = new DataColumn("fp1");
                DataColumn col_formaPago2_d = new DataColumn("fp2");
                DataColumn col_formaPago3_d = new DataColumn("fp3");
                DataColumn col_formaPago4_d = new DataColumn("fp4");
                DataColumn col_formaPago5_d = new DataColumn("fp5");
                DataColumn col_formaPago6_d = new DataColumn("fp6");
                DataColumn col_formaPago7_d = new DataColumn("fp7");
                DataColumn col_formaPago8_d = new DataColumn("fp8");
                DataColumn col_formaPago9_d = new DataColumn("fp9");
                DataColumn col_formaPago10_d = new DataColumn("fp10");
                DataColumn col_formaPago11_d = new DataColumn("fp11");
                DataColumn col_formaPago12_d = new DataColumn("fp12");
                col_fechaDesde_d.DataType = Type.GetType("System.String");
                col_fechaHasta_d.DataType = Type.GetType("System.String");
                col_eleccion.DataType = Type.GetType("System.String");
                col_tienda1_d.DataType = Type.GetType("System.String");
                col_tienda2_d.DataType = Type.GetType("System.String");
                col_tienda3_d.DataType = Type.GetType("System.String");
                col_tienda4_d.DataType = Type.GetType("System.String");
                col_formaPago1_d.DataType = Type.GetType("System.String");
                col_formaPago2_d.DataType = Type.GetType("System.String");
                col_formaPago3_d.DataType = Type.GetType("System.String");
                col_formaPago4_d.DataType = Type.GetType("System.String");
                col_formaPago5_d.DataType = Type.GetType("System.String");
                col_formaPago6_d.DataType = Type.GetType("System.String");
                col_formaPago7_d.DataType = Type.GetType("System.String");
                col_formaPago8_d.DataType = Type.GetType("System.String");
                col_formaPago9_d.DataType = Type.GetType("System.String");
                col_formaPago10_d.DataType = Type.GetType("System.String");
                col_formaPago11_d.DataType = Type.GetType("System.String");
                col_formaPago12_d.DataType = Type.GetType("System.String");
                dtProductos.Columns.Add(col_fechaDesde_d);
                dtProductos.Columns.Add(col_fechaHasta_d);
                dtProductos.Columns.Add(col_eleccion);
                dtProductos.Columns.Add(col_tienda1_d);
                dtProductos.Columns.Add(col_tienda2_d);
                dtProductos.Columns.Add(col_tienda3_d);
                dtProductos.Columns.Add(col_tienda4_d);
                dtProductos.Columns.Add(col_formaPago1_d);
                dtProductos.Columns.Add(col_formaPago2_d);
                dtProductos.Columns.Add(col_formaPago3_d);
                dtProductos.Columns.Add(col_formaPago4_d);
                dtProductos.Columns.Add(col_formaPago5_d);
                dtProductos.Columns.Add(col_formaPago6_d);
                dtProductos.Columns.Add(col_formaPago7_d);
                dtProductos.Columns.Add(col_formaPago8_d);
                dtProductos.Columns.Add(col_formaPago9_d);
                dtProductos.Columns.Add(col_formaPago10_d);
                dtProductos.Columns.Add(col_formaPago11_d);
                dtProductos.Columns.Add(col_formaPago12_d);
                DataRow NuevaFila_d = dtProductos.NewRow();
                // campos de la fila
                NuevaFila_d[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                // In the dd/MM/yyyy pattern, the slash is replaced by the current culture's date
                // separator.
                NuevaFila_d[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                // eleccion is whatever the query step set. For the category report it keeps the
                // value of an earlier run.
                NuevaFila_d[2] = eleccion;
                // Names come from the saved settings, the same options passed to the query.
                // The settings need at least 4 groups and 12 payment groups; fewer throws
                // IndexOutOfRange, which the catch turns into the generic message.
                NuevaFila_d[3] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[0].nombre;
                NuevaFila_d[4] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[1].nombre;
                NuevaFila_d[5] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[2].nombre;
                NuevaFila_d[6] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[3].nombre;
                // Only fp1..fp12 get a name, although the query may return fp13 too.
                NuevaFila_d[7] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[0].nombre;
                NuevaFila_d[8] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[1].nombre;
                NuevaFila_d[9] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[2].nombre;
                NuevaFila_d[10] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[3].nombre;
                NuevaFila_d[11] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[4].nombre;
                NuevaFila_d[12] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[5].nombre;
                NuevaFila_d[13] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[6].nombre;
                NuevaFila_d[14] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[7].nombre;
                NuevaFila_d[15] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[8].nombre;
                NuevaFila_d[16] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[9].nombre;
                NuevaFila_d[17] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[10].nombre;
                NuevaFila_d[18] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[11].nombre;
                dtProductos.Rows.Add(NuevaFila_d);
                #endregion
                // The names given to RegData are the names the template's data sources use:
                // productos, productos2, datos and orden.
                report.RegData("productos", lst1);
                report.RegData("productos2", lst2);
                report.RegData("datos", dtProductos);

                // Orden table: three string columns, of which only Orden gets a value. The other
                // two stay DBNull.
                DataTable dtOrden = new System.Data.DataTable();
                dtOrden.TableName = "Orden";
                DataColumn col_campoAgrupar = new DataColumn("campoAgrupar");
                DataColumn col_Orden = new DataColumn("Orden");
                DataColumn col_Agrupamiento = new DataColumn("AgrupacionMeses");
                col_campoAgrupar.DataType = Type.GetType("System.String");
                col_Orden.DataType = Type.GetType("System.String");
                col_Agrupamiento.DataType = Type.GetType("System.String");
                dtOrden.Columns.Add(col_campoAgrupar);
                dtOrden.Columns.Add(col_Orden);
                dtOrden.Columns.Add(col_Agrupamiento);
                DataRow NuevaFila = dtOrden.NewRow();
                // col_Orden la variable que guarda la cadena que describe como se ordena el informe
                NuevaFila[col_Orden] = orden2;
                dtOrden.Rows.Add(NuevaFila);
                report.RegData("orden", dtOrden);

                // Synchronize updates the report dictionary from the registered data. Compile must
                // come before Show, Print or Render.
                report.Dictionary.Synchronize();
                report.Compile();

                if (fileName == "") {
                    if (!imprimir) {
                        report.Show();
                    } else {
                        // An empty printer name leaves PrinterSettings as loaded from the
                        // template. Print(false) prints without showing a print dialog.
                        if (printerName != "") {
                            report.PrinterSettings.PrinterName = printerName;
                        }
                        report.Print(false);
                    }
                } else {
                    // The report is rendered without a progress window before export, since
                    // ExportDocument writes out the rendered pages.
                    report.Render(false);
                    // fileType is compared with the exact combo texts from the designer, and a
                    // text matching none of them exports nothing. Excel (xls) produces the
                    // Excel2007 format, matching the .xlsx name built in button1_Click.
                    if (fileType == "PDF") {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
                    } else if (fileType == "Excel (xls)") {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel2007, fileName);
                    } else if (fileType == "WEB (html)") {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.HtmlDiv, fileName);
                    } else if (fileType == "OpenOffice (ods)") {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, fileName);
                    } else if (fileType == "Imagen (jpg)") {
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageJpeg, fileName);
                    }
                }
            } catch (Exception) {
                // Any failure inside the try, from report preparation to printing or export, shows
                // the same fixed message, and the exception details are not shown.
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clearing the name forces a new folder pick, so the extension built in button1_Click
        /// matches the chosen type.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e) {
            txtNombreArchivo.Text = "";
        }

        private void trv_AfterCheck(object sender, TreeViewEventArgs e) {
        }

        /// <summary>
        /// Another builder with the same fixed state groups as carga_Productos. Its payment branch
        /// names columns after each method (efectivo, tarjeta and so on) instead of fp1 to fp13.
        /// Its consulta_2 takes its rows from the group-1 sums in t1, so days without group-1 sales
        /// in category 13 are absent.
        /// </summary>
        private List<ps_product_reportDTO> carga_informe(int option = 1) {
            filtros = "";
            orden2 = "";
            filtros += " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
            orden2 = "";
            string consulta_1 = "";
            string consulta_2 = "";
            if (rdVentas.Checked) {
                eleccion = "ventas";
                consulta_1 += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
                consulta_1 += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 ";
                consulta_1 += " from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
                consulta_1 += " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
            } else if (rdFormasPago.Checked) {
                eleccion = "formasPago";
                consulta_1 += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, IFNULL(Efectivo, 0) as efectivo, IFNULL(Tarjeta, 0) as tarjeta, IFNULL(Paypal, 0) as paypal, IFNULL(Transferencia, 0) as transferencia, IFNULL(Vale_descuento, 0) as vale_descuento, IFNULL(Puntos, 0) as puntos, IFNULL(Bonos, 0) as bonos, IFNULL(redsys, 0) as Redsys, IFNULL(contraReembolso, 0) as contrareembolso, IFNULL(tienda, 0) as tienda, IFNULL(credito, 0) as credito,IFNULL(cobra_deuda, 0) as cobra_deuda, IFNULL(gratuito, 0) as gratuito ";
                consulta_1 = consulta_1 + "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";

                consulta_1 = consulta_1 + ") order by dia desc  ";
            } else if (rdCategoria.Checked) {
                consulta_1 += "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consulta_1 += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t1 ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t2 on(t2.fecha = t1.fecha) ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t3 on(t3.fecha = t1.fecha) ";
                consulta_1 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_1 = consulta_1 + "from " + ps_ + "order_detail as pod ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_1 = consulta_1 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
                consulta_1 = consulta_1 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_1 = consulta_1 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_1 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consulta_1 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_1 += ") as t4 on(t4.fecha = t1.fecha) ";
                consulta_1 += "order by t1.fecha asc ";

                consulta_2 += "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
                consulta_2 += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as t1 ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as t2 on(t2.fecha = t1.fecha) ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE)  ";
                consulta_2 += ") as t3 on(t3.fecha = t1.fecha) ";
                consulta_2 += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
                consulta_2 = consulta_2 + "from " + ps_ + "order_detail as pod ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
                consulta_2 = consulta_2 + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
                consulta_2 = consulta_2 + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
                consulta_2 = consulta_2 + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
                consulta_2 += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
                consulta_2 += "GROUP BY CAST(`date_add` AS DATE) ";
                consulta_2 += ") as t4 on(t4.fecha = t1.fecha) ";
                consulta_2 += "order by t1.fecha asc ";
            }
            string consulta = "";
            if (option == 1) {
                consulta = "SELECT * from(" + consulta_1 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            } else if (option == 2) {
                consulta = "SELECT * from(" + consulta_2 + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
            }
            return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(consulta);
        }
    }
}
