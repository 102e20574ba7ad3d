/*
 * Searches a product catalog and fills two DotNetBar SuperGrid tables: SuperGridControl6 lists
 * products with a stock column per store or city, and SuperGridControl1 lists attribute
 * combinations. carga_productos_en_dataview loads the shop's whole catalog into dv11_1 once.
 * ButtonX2_Click then filters that view in memory by name terms, reference or EAN13, so the view
 * has to be loaded before a search runs; ButtonX8_Click reloads it. TreeView1_AfterSelect runs its
 * own database query for the chosen category. Product columns 0 to 5 are fixed (id, name,
 * quantity, price with tax, cost, reference). Each column from index 6 carries a Tag "store,city"
 * that the stock lookups read back.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
    public partial class frmBuscadorProductos : FormBase
    {
        /// <summary>
        /// Loads the full product catalog for id_shop into dv11_1, plus the stock views
        /// stockAvailableList and stockList from the query strings held in
        /// strConsultaStockAvailable and strConsultaStock. Nothing is shown here; the views are
        /// kept for later in-memory filtering.
        /// </summary>
        private void carga_productos_en_dataview()
        {
            string sql = "";
            // GROUP BY p.id_product keeps one row per product even though the category and
            // supplier joins can match several rows. pricetax is price*(1+rate/100): price 10 with
            // rate 21 gives 12.1. If no tax rule matches the default country with id_state 0, rate
            // is NULL and so is pricetax. The quantity subquery reads only id_product_attribute 0,
            // the product-level stock. The WHERE on psh.id_shop drops products that have no
            // product_shop row for this shop, despite the LEFT JOIN.
            sql = "SELECT psh.*, p.additional_shipping_cost, m.name as manufacturer_name, s.name as supplier_name, p.id_product, pl.name, p.reference, p.wholesale_price, p.ean13, psu.product_supplier_price_te, "
                       + "p.price, "
                       + "(p.price*(1+t.rate/100)) as pricetax, "
                       + "cl.name as category, "
                       + "(SELECT quantity FROM " + mysql_prefix + "stock_available WHERE id_product = p.id_product AND id_product_attribute = 0 AND id_shop = " + id_shop + " group by p.id_product) AS quantity, "
                       + "p.active, tr.id_country, tr.id_state, cp.id_category, p.id_tax_rules_group, t.rate "
                       + " FROM " + mysql_prefix + "product AS p "
                       + " INNER JOIN " + mysql_prefix + "product_lang AS pl ON (p.id_product = pl.id_product AND pl.id_shop =" + id_shop + " and pl.id_lang = " + default_language_id + ") "
                       + " LEFT JOIN " + mysql_prefix + "product_shop as psh ON (p.id_product = psh.id_product) "
                       + " LEFT JOIN " + mysql_prefix + "tax_rule AS tr ON (tr.id_tax_rules_group = psh.id_tax_rules_group and tr.id_country = " + default_country_id + " and tr.id_state = 0) "
                       + " LEFT JOIN " + mysql_prefix + "manufacturer AS m ON (m.id_manufacturer = p.id_manufacturer) "
                       + " LEFT JOIN " + mysql_prefix + "supplier AS s ON (s.id_supplier = p.id_supplier) "
                       + " LEFT JOIN " + mysql_prefix + "tax AS t ON (tr.id_tax = t.id_tax) "
                       + " LEFT JOIN " + mysql_prefix + "category_product AS cp ON (cp.id_product = p.id_product) "
                       + " LEFT JOIN " + mysql_prefix + "category_lang AS cl ON (cl.id_category = cp.id_category and cl.id_lang = " + default_language_id + ") "                       
                       + " LEFT JOIN " + mysql_prefix + "product_supplier AS psu ON (p.id_product = psu.id_product) "
                       + " WHERE psh.id_shop = " + id_shop + " "
                       + " GROUP BY p.id_product";
            // dv11_1 is the cached catalog whose RowFilter ButtonX2_Click rewrites on each search,
            // so no new query is needed per search.
            dv11_1 = mainController.ejecutarMainSQLToDataView(sql);
            stockAvailableList = mainController.ejecutarMainSQLToDataView(strConsultaStockAvailable);
            stockList = mainController.ejecutarMainSQLToDataView(strConsultaStock);
        }

        /// <summary>
        /// Pressing Enter in the search box takes the same path as clicking the search button
        /// ButtonX2.
        /// </summary>
        private void TextBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ButtonX2.PerformClick();
            }
        }

        #region TreeView1_AfterSelect
        /// <summary>
        /// Lists the products of the clicked category. It shows the waiting form, switches to the
        /// first tab, empties the product grid and reruns the catalog query with an extra
        /// cp.id_category filter. The selected node's Tag is concatenated straight into the SQL
        /// text, so it must render as a numeric category id.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            frmWaiting.mostrar();
            SuperTabControl1.SelectedTabIndex = 0;
            SuperGridControl6.PrimaryGrid.Rows.Clear();
            string sql = "";
            sql = "SELECT psh.*, p.additional_shipping_cost, m.name as manufacturer_name, s.name as supplier_name, p.id_product, pl.name, p.reference, p.wholesale_price, p.ean13, psu.product_supplier_price_te, "
                       + "p.price, "
                       + "(p.price*(1+t.rate/100)) as pricetax, "
                       + "cl.name as category, "
                       + "(SELECT quantity FROM " + mysql_prefix + "stock_available WHERE id_product = p.id_product AND id_product_attribute = 0 AND id_shop = " + id_shop + " group by p.id_product) AS quantity, "
                       + "p.active, tr.id_country, tr.id_state, cp.id_category, p.id_tax_rules_group, t.rate "
                       + " FROM " + mysql_prefix + "product AS p "
                       + " INNER JOIN " + mysql_prefix + "product_lang AS pl ON (p.id_product = pl.id_product AND pl.id_shop =" + id_shop + " AND pl.id_lang = " + default_language_id + ") "
                       + " LEFT JOIN " + mysql_prefix + "product_shop as psh ON (p.id_product = psh.id_product) "
                       + " LEFT JOIN " + mysql_prefix + "tax_rule AS tr ON (tr.id_tax_rules_group = psh.id_tax_rules_group and tr.id_country = " + default_country_id + " and tr.id_state = 0) "
                       + " LEFT JOIN " + mysql_prefix + "manufacturer AS m ON (m.id_manufacturer = p.id_manufacturer) "
                       + " LEFT JOIN " + mysql_prefix + "supplier AS s ON (s.id_supplier = p.id_supplier) "
                       + " LEFT JOIN " + mysql_prefix + "tax AS t ON (tr.id_tax = t.id_tax) "
                       + " LEFT JOIN " + mysql_prefix + "category_product AS cp ON (cp.id_product = p.id_product) "
                       + " LEFT JOIN " + mysql_prefix + "category_lang AS cl ON (cl.id_category = cp.id_category and cl.id_lang = " + default_language_id + ") "
                       + " LEFT JOIN " + mysql_prefix + "product_supplier AS psu ON (p.id_product = psu.id_product) "
                       + " WHERE psh.id_shop = " + id_shop + " AND cp.id_category = " + TreeView1.SelectedNode.Tag + " "
                       + " GROUP BY p.id_product";
            // Results go into the dv11 and tb11 fields, not into the cached dv11_1 used by text
            // search, so browsing a category leaves the search cache unchanged.
            dv11 = mainController.ejecutarMainSQLToDataView(sql);
            tb11 = dv11.ToTable();
            // The tab caption shows the row count of the query result, e.g. "Productos (12)".
            SuperTabItem1.Text = "Productos (" + tb11.Rows.Count.ToString() + ")";
            decimal preciot = 0, psucosto = 0, preciott = 0;
            if (tb11.Rows.Count > 0)
            {
                // The array has Columns.Count - 5 slots and the loop fills indexes 0 up to
                // Columns.Count - 7. With 9 columns the array length is 4 and slots 0 to 2 get
                // "0.00", one per stock column from index 6.
                stockVacio = new string[SuperGridControl6.PrimaryGrid.Columns.Count - 5];
                for (int s = 6; s < SuperGridControl6.PrimaryGrid.Columns.Count; s++)
                {
                    stockVacio[s - 6] = "0.00";
                }
                //carga los productos
                for (int a = 0; a < tb11.Rows.Count; a++)
                {
                    // A NULL supplier price counts as 0, which makes the cost choice below fall
                    // back to the wholesale price.
                    if (!Convert.IsDBNull(tb11.Rows[a]["product_supplier_price_te"]))
                        psucosto = Tools.ConvertToDecimal(tb11.Rows[a]["product_supplier_price_te"]);
                    else
                        psucosto = 0;
                    if (!Convert.IsDBNull(tb11.Rows[a]["wholesale_price"]))
                        preciot = Tools.ConvertToDecimal(tb11.Rows[a]["wholesale_price"]);
                    // The cost shown is the supplier price when it is non-zero, otherwise the
                    // wholesale price. For example, supplier price 0 with wholesale 4.50 shows
                    // 4.50, and supplier price 3.20 shows 3.20 whatever the wholesale value.
                    if (psucosto != 0)
                        preciott = psucosto;
                    else
                        preciott = preciot;
                    var referencia = "";
                    // The six values fill the fixed columns in order: id_product, name,
                    // product-level quantity, pricetax, chosen cost and an empty reference. Column
                    // 0 must stay the product id because the second pass reads it back.
                    var datos = new GridRow(tb11.Rows[a]["id_product"], tb11.Rows[a]["name"], tb11.Rows[a]["quantity"], tb11.Rows[a]["pricetax"], preciott, referencia);
                    //carga la columna de las tiendas y las columnas de los ciudades
                    for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                    {
                        // Every stock column first gets the placeholder "0.00", so the row has a
                        // cell for each column before the real quantities are written in the
                        // second pass.
                        GridCell celda = new GridCell();
                        celda.Value = stockVacio[i - 6];
                        datos.Cells.Add(celda);
                    }
                    SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                }
                // The second pass relies on grid row a matching table row a. This holds because
                // the grid was cleared at the start and rows were added in table order.
                for (int a = 0; a < tb11.Rows.Count; a++)
                {
                    int id_producto = Convert.ToInt32(SuperGridControl6.GetCell(a, 0).Value.ToString());
                    for (int g = 6; g < SuperGridControl6.PrimaryGrid.Columns.Count; g++)
                    {
                        // A column Tag such as "3,0" gives store 3 and city 0, and the lookup gets
                        // "0" for the city. A Tag such as "3,7" passes city 7 for store 3. A Tag
                        // without a comma would make palabras[1] throw.
                        string[] palabras = SuperGridControl6.PrimaryGrid.Columns[g].Tag.ToString().Split(',');
                        string id_tienda = palabras[0];
                        string id_ciudad = palabras[1];
                        string cantidad = "0";
                        if (id_ciudad == "0")
                        {
                            cantidad = obStock.getStockProducto(id_producto.ToString(), "0","0", id_tienda);
                        }
                        else
                        {
                            cantidad = obStock.getStockProducto(id_producto.ToString(), "0", id_ciudad, id_tienda);
                        }
                        // The string returned by obStock.getStockProducto replaces the "0.00"
                        // placeholder for this product and column.
                        SuperGridControl6.GetCell(a, g).Value = cantidad;
                    }
                }
            }
        }
        #endregion

        #region ButtonX9_Click
        /// <summary>
        /// Kills every running TabTip process and then starts TabTip.exe from the fixed Windows ink
        /// folder, so the on-screen keyboard is restarted instead of opened a second time. Focus
        /// then returns to the search box so typed keys go into it.
        /// </summary>
        private void ButtonX9_Click(object sender, EventArgs e)
        {
            foreach (Process p in Process.GetProcessesByName("TabTip"))
            {
                p.Kill();
            }
            Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            TextBoxX1.Focus();
        }
        #endregion

        #region ButtonX8_Click
        /// <summary>
        /// Re-runs the catalog and stock queries so later searches filter fresh data, then confirms
        /// with a translated message. The grids are left as they are until the next search.
        /// </summary>
        private void ButtonX8_Click(object sender, EventArgs e)
        {
            carga_productos_en_dataview();
            MessageBox.Show(PerformTranslate("COM_DATASET_RECARGADO_CON_EXITO", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region ButtonX2_Click
        /// <summary>
        /// Runs the text search. Both grids and any rows in tb11 are cleared first. With CheckBoxX1
        /// unchecked, it tries name terms, then reference, then EAN13. With it checked, it skips
        /// the name step. Each fallback runs only when the step before it found nothing. Afterwards
        /// it queries attribute combinations by reference, and by EAN13 if none match.
        /// </summary>
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            frmWaiting.mostrar();
            SuperGridControl6.PrimaryGrid.Rows.Clear();
            SuperGridControl1.PrimaryGrid.Rows.Clear();
            if (tb11 != null)
                tb11.Rows.Clear();
            decimal psucosto = 0, preciot = 0, preciott = 0;
            string cadena = this.TextBoxX1.Text;
            // The name filter is built as a DataView RowFilter expression, not SQL, and it runs
            // against the cached dv11_1.
            string busqueda = "name LIKE '%";
            if (CheckBoxX1.Checked == false)
            {
                // Each "+" closes one LIKE term and opens another, so every part must appear in
                // the name. For example, "red+shoe" becomes name LIKE '%red%' AND name LIKE
                // '%shoe%'. Single quotes are doubled, so "o'k" becomes 'o''k'. Empty text gives
                // name LIKE '%%', which matches every row with a non-null name.
                for (var f = 0; f < cadena.Length; f++)//Recorremos la cadena de caracteres que ha ingresado
                {
                    if (cadena.Substring(f, 1) == "+")//Si el caracter que esta leyendo es un "+"
                    {
                        busqueda = busqueda + "%' AND name LIKE '%";//Copiamos al string : %' AND name LIKE '%
                    }
                    else
                    {
                        busqueda = busqueda + cadena.Substring(f, 1).Replace("'", "''");//Entonces solo copiamos el caracter al string
                    }
                }
                busqueda = busqueda + "%'";//cerramos el string

                // Setting RowFilter filters the cached rows in memory, and ToTable copies only the
                // rows that pass into tb11_1.
                dv11_1.RowFilter = busqueda;
                tb11_1 = dv11_1.ToTable();
                // The placeholder array is rebuilt from the current column count, as in the
                // category view, before any match is checked.
                stockVacio = new string[SuperGridControl6.PrimaryGrid.Columns.Count - 5];
                for (int s = 6; s < SuperGridControl6.PrimaryGrid.Columns.Count; s++)
                {
                    stockVacio[s - 6] = "0.00";
                }
                if (tb11_1.Rows.Count > 0)//Si el producto existe
                {
                    //carga los productos
                    for (int a = 0; a < tb11_1.Rows.Count; a++)
                    {
                        if (!Convert.IsDBNull(tb11_1.Rows[a]["product_supplier_price_te"]))
                            psucosto = Tools.ConvertToDecimal(tb11_1.Rows[a]["product_supplier_price_te"]);
                        else
                            psucosto = 0;
                        // Here a NULL wholesale price resets preciot to 0, so a row with both
                        // prices NULL shows a cost of 0.
                        if (!Convert.IsDBNull(tb11_1.Rows[a]["wholesale_price"]))
                            preciot = Tools.ConvertToDecimal(tb11_1.Rows[a]["wholesale_price"]);
                        else
                            preciot = 0;
                        if (psucosto != 0)
                            preciott = psucosto;
                        else
                            preciott = preciot;
                        var referencia = "";
                        var datos = new GridRow(tb11_1.Rows[a]["id_product"], tb11_1.Rows[a]["name"], tb11_1.Rows[a]["quantity"], tb11_1.Rows[a]["pricetax"], preciott, referencia);
                        //carga la columna de las tiendas y las columnas de los ciudades
                        for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                        {
                            GridCell celda = new GridCell();
                            celda.Value = stockVacio[i - 6];
                            datos.Cells.Add(celda);
                        }
                        SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                    }
                    // This is the same second pass as in the category view: stock per store or
                    // city column, keyed by the product id read from cell 0.
                    for (int a = 0; a < tb11_1.Rows.Count; a++)
                    {
                        int id_producto = Convert.ToInt32(SuperGridControl6.GetCell(a, 0).Value.ToString());
                        for (int g = 6; g < SuperGridControl6.PrimaryGrid.Columns.Count; g++)
                        {
                            string[] cosas = SuperGridControl6.PrimaryGrid.Columns[g].Tag.ToString().Split(',');
                            string id_tienda = cosas[0];
                            string id_ciudad = cosas[1];
                            string cantidad = "0";
                            if (id_ciudad == "0")
                            {
                                cantidad = obStock.getStockProducto(id_producto.ToString(), "0", "0", id_tienda);
                            }
                            else
                            {
                                cantidad = obStock.getStockProducto(id_producto.ToString(), "0", id_ciudad, id_tienda);
                            }
                            SuperGridControl6.GetCell(a, g).Value = cantidad;
                        }
                    }
                }
                else
                {
                    // Fallback when no name matches: the whole text is matched against reference,
                    // with quotes doubled. Rows from this branch get only the six fixed cells,
                    // with no stock columns.
                    dv11_1.RowFilter = "reference LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
                    tb11_1 = dv11_1.ToTable();
                    if (tb11_1.Rows.Count > 0)
                    {
                        for (int a = 0; a < tb11_1.Rows.Count; a++)
                        {
                            if (!Convert.IsDBNull(tb11_1.Rows[a]["product_supplier_price_te"]))
                                psucosto = Tools.ConvertToDecimal(tb11_1.Rows[a]["product_supplier_price_te"]);
                            else
                                psucosto = 0;
                            preciot = Tools.ConvertToDecimal(tb11_1.Rows[a]["wholesale_price"]);
                            if (psucosto != 0)
                                preciott = psucosto;
                            else
                                preciott = preciot;
                            var referencia = "";
                            var datos = new GridRow(tb11_1.Rows[a]["id_product"], tb11_1.Rows[a]["name"], tb11_1.Rows[a]["quantity"], tb11_1.Rows[a]["pricetax"],preciott, referencia);
                            SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                        }
                    }
                    else
                    {
                        // This last fallback matches the text against ean13 and fills rows the
                        // same way as the reference branch.
                        dv11_1.RowFilter = "ean13 LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
                        tb11_1 = dv11_1.ToTable();
                        if (tb11_1.Rows.Count > 0)
                        {
                            for (int a = 0; a < tb11_1.Rows.Count; a++)
                            {
                                if (!Convert.IsDBNull(tb11_1.Rows[a]["product_supplier_price_te"]))
                                    psucosto = Tools.ConvertToDecimal(tb11_1.Rows[a]["product_supplier_price_te"]);
                                else
                                    psucosto = 0;
                                preciot = Tools.ConvertToDecimal(tb11_1.Rows[a]["wholesale_price"]);
                                if (psucosto != 0)
                                    preciott = psucosto;
                                else
                                    preciott = preciot;
                                var referencia = "";
                                var datos = new GridRow(tb11_1.Rows[a]["id_product"], tb11_1.Rows[a]["name"], tb11_1.Rows[a]["quantity"], tb11_1.Rows[a]["pricetax"],preciott, referencia);
                                SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                            }
                        }
                    }
                }
            }
            else
            {
                // With CheckBoxX1 checked, the name search is skipped, and reference and then
                // EAN13 are tried directly.
                dv11_1.RowFilter = "reference LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
                tb11_1 = dv11_1.ToTable();
                if (tb11_1.Rows.Count > 0)
                {
                    for (int a = 0; a < tb11_1.Rows.Count; a++)
                    {
                        if (!Convert.IsDBNull(tb11_1.Rows[a]["product_supplier_price_te"]))
                            psucosto = Tools.ConvertToDecimal(tb11_1.Rows[a]["product_supplier_price_te"]);
                        else
                            psucosto = 0;
                        preciot = Tools.ConvertToDecimal(tb11_1.Rows[a]["wholesale_price"]);
                        if (psucosto != 0)
                            preciott = psucosto;
                        else
                            preciott = preciot;
                        var referencia = "";
                        var datos = new GridRow(tb11_1.Rows[a]["id_product"], tb11_1.Rows[a]["name"], tb11_1.Rows[a]["quantity"], tb11_1.Rows[a]["pricetax"], preciott, referencia);
                        SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                    }
                }
                else
                {
                    dv11_1.RowFilter = "ean13 LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
                    tb11_1 = dv11_1.ToTable();
                    if (tb11_1.Rows.Count > 0)
                    {
                        for (int a = 0; a < tb11_1.Rows.Count; a++)
                        {
                            if (!Convert.IsDBNull(tb11_1.Rows[a]["product_supplier_price_te"]))
                                psucosto = Tools.ConvertToDecimal(tb11_1.Rows[a]["product_supplier_price_te"]);
                            else
                                psucosto = 0;
                            preciot = Tools.ConvertToDecimal(tb11_1.Rows[a]["wholesale_price"]);
                            if (psucosto != 0)
                                preciott = psucosto;
                            else
                                preciott = preciot;
                            var referencia = "";
                            var datos = new GridRow(tb11_1.Rows[a]["id_product"], tb11_1.Rows[a]["name"], tb11_1.Rows[a]["quantity"], tb11_1.Rows[a]["pricetax"],preciott, referencia);
                            SuperGridControl6.PrimaryGrid.Rows.Add(datos);
                        }
                    }
                }
            }
            // The caption counts grid rows, so it covers whichever branch produced results,
            // including zero.
            SuperTabItem1.Text = "Productos (" + SuperGridControl6.PrimaryGrid.Rows.Count.ToString() + ")";

            // The attribute queries take their table prefix from Settings.Default.strBDPrefix, not
            // from the mysql_prefix field used by the catalog queries.
            string prefix = Settings.Default.strBDPrefix;
            // Backslashes are doubled before quotes, so the text survives inside a MySQL string
            // literal. For example, a\b'c becomes a\\b''c.
            string textoBusqueda = TextBoxX1.Text.Replace("\\", "\\\\").Replace("'", "''");

            // Returns one row per attribute value of each combination whose reference contains the
            // text, with stock from stock_available for this shop. ORDER BY id_product_attribute
            // keeps the rows of one combination next to each other, and the grouping loop below
            // depends on that.
            sql_atributos = "SELECT DISTINCT pa.id_product_attribute, pa.id_product, pa.supplier_reference, pa.ean13,pa.wholesale_price, psa.quantity,pa.price, pa.weight, pa.default_on, " + prefix + "attribute_lang.id_lang, "
                       + prefix + "attribute_lang.name, " + prefix + "attribute_group_lang.id_lang as id_lang2, " + prefix + "attribute_group_lang.public_name, pa.reference, " //Aquí está la referencia.
                       + prefix + "product_lang.name AS product_name, "//Aquí está el nombre del producto.
                       + prefix + "product.id_supplier, " + prefix + "product_lang.id_lang, psu.product_supplier_price_te "
                       + "FROM " + prefix + "product_attribute AS pa "
                       + "INNER JOIN " + prefix + "product_attribute_combination ON (pa.id_product_attribute=" + prefix + "product_attribute_combination.id_product_attribute) "
                       + "INNER JOIN " + prefix + "attribute_lang ON (" + prefix + "product_attribute_combination.id_attribute=" + prefix + "attribute_lang.id_attribute) "
                       + "INNER JOIN " + prefix + "attribute ON (" + prefix + "attribute_lang.id_attribute=" + prefix + "attribute.id_attribute) "
                       + "INNER JOIN " + prefix + "attribute_group_lang ON (" + prefix + "attribute.id_attribute_group=" + prefix + "attribute_group_lang.id_attribute_group) "
                       + "INNER JOIN " + prefix + "product_lang ON (pa.id_product = " + prefix + "product_lang.id_product) "
                       + "INNER JOIN " + prefix + "product ON (pa.id_product = " + prefix + "product.id_product) "
                       + "INNER JOIN " + prefix + "product_attribute_shop AS pas ON (pa.id_product_attribute = pas.id_product_attribute) "
                        + "INNER JOIN " + prefix + "stock_available psa ON (psa.id_product = pa.id_product and psa.id_product_attribute = pa.id_product_attribute and psa.id_shop = " + id_shop + ") "
                       + "LEFT JOIN " + prefix + "product_supplier AS psu ON (" + prefix + "product.id_product = psu.id_product AND pa.id_product_attribute = psu.id_product_attribute), "
                       + prefix + "attribute_group "
                       + "WHERE pa.reference LIKE '%" + textoBusqueda + "%' AND pas.id_shop = " + id_shop + " AND " + prefix + "attribute_lang.id_lang = " + default_language_id + " AND " + prefix + "attribute_group_lang.id_lang = " + default_language_id + " AND " + prefix + "product_lang.id_lang = " + default_language_id + " "
                       + "ORDER BY pa.id_product_attribute";

            System.Data.DataTable atributostable = new System.Data.DataTable();

            System.Data.DataView vistaatributos = mainController.ejecutarMainSQLToDataView(sql_atributos);
            // The same reference match is applied again in memory with DataView LIKE, using the
            // text with quotes doubled but backslashes left as typed.
            vistaatributos.RowFilter = "reference LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
            atributostable = vistaatributos.ToTable();
            if (atributostable.Rows.Count > 0)
            {
                string combis = "";
                // Column 0 is id_product_attribute, column 10 is the attribute value name and
                // column 12 is the group public_name, by their position in the SELECT list.
                int actual = Convert.ToInt32(atributostable.Rows[0][0]);
                int x = 0;
                int y = 0;
                // For ids [5,5,8]: rows 0 and 1 build "Color : Red\nSize : M\n" with x=2. Row 2
                // differs, so row 1's data and that text are added as one grid row. Then i-- makes
                // row 2 be read again as the start of group 8.
                for (int i = 0; i < atributostable.Rows.Count; i++)
                {
                    if (actual == Convert.ToInt32(atributostable.Rows[i][0]))
                    {
                        combis += atributostable.Rows[i][12].ToString() + " : " + atributostable.Rows[i][10].ToString() + "\n";
                        x++;
                        if (x > y)
                        {
                            y = x;
                        }
                        // Row height is 16 pixels per attribute line, so two lines give 32.
                        // DefaultRowHeight applies to the whole grid, so the last group processed
                        // sets it.
                        SuperGridControl1.PrimaryGrid.DefaultRowHeight = x * 16;
                    }
                    if (actual != Convert.ToInt32(atributostable.Rows[i][0]))
                    {
                        if (x > y)
                        {
                            y = x;
                        }
                        SuperGridControl1.PrimaryGrid.DefaultRowHeight = x * 16;
                        actual = Convert.ToInt32(atributostable.Rows[i][0]);
                        // The row is built from row i-1, the last row of the group that just
                        // ended, because row i already belongs to the next combination.
                        var datos = new GridRow(atributostable.Rows[i - 1]["id_product"], atributostable.Rows[i - 1]["id_product_attribute"], atributostable.Rows[i - 1]["product_name"], combis, atributostable.Rows[i - 1]["quantity"], atributostable.Rows[i - 1]["price"]);
                        SuperGridControl1.PrimaryGrid.Rows.Add(datos);
                        combis = "";
                        x = 0;
                        i--;
                    }
                }
                // The loop only emits a group when the next id differs, so the final group is
                // added here from the table's last row.
                var ultima = atributostable.Rows[atributostable.Rows.Count - 1];
                SuperGridControl1.PrimaryGrid.Rows.Add(new GridRow(ultima["id_product"], ultima["id_product_attribute"], ultima["product_name"], combis, ultima["quantity"], ultima["price"]));
                // Returning here skips the combination-tab caption and the first-row activation at
                // the end. Those run only when the reference query finds no combination.
                return;
            }
            else
            {
                // Same combination query, but matching pa.ean13 against the escaped text instead
                // of the reference.
                string sql_atributos_productos = "SELECT DISTINCT pa.id_product_attribute, pa.id_product, pa.supplier_reference, pa.ean13,pa.wholesale_price, psa.quantity,pa.price, pa.weight, pa.default_on, " + prefix + "attribute_lang.id_lang, "
                      + prefix + "attribute_lang.name, " + prefix + "attribute_group_lang.id_lang as id_lang2, " + prefix + "attribute_group_lang.public_name, pa.reference, " //Aquí está la referencia.
                      + prefix + "product_lang.name AS product_name, "//Aquí está el nombre del producto.
                      + prefix + "product.id_supplier, " + prefix + "product_lang.id_lang, psu.product_supplier_price_te "
                      + "FROM " + prefix + "product_attribute AS pa "
                      + "INNER JOIN " + prefix + "product_attribute_combination ON (pa.id_product_attribute=" + prefix + "product_attribute_combination.id_product_attribute) "
                      + "INNER JOIN " + prefix + "attribute_lang ON (" + prefix + "product_attribute_combination.id_attribute=" + prefix + "attribute_lang.id_attribute) "
                      + "INNER JOIN " + prefix + "attribute ON (" + prefix + "attribute_lang.id_attribute=" + prefix + "attribute.id_attribute) "
                      + "INNER JOIN " + prefix + "attribute_group_lang ON (" + prefix + "attribute.id_attribute_group=" + prefix + "attribute_group_lang.id_attribute_group) "
                      + "INNER JOIN " + prefix + "product_lang ON (pa.id_product = " + prefix + "product_lang.id_product) "
                      + "INNER JOIN " + prefix + "product ON (pa.id_product = " + prefix + "product.id_product) "
                      + "INNER JOIN " + prefix + "product_attribute_shop AS pas ON (pa.id_product_attribute = pas.id_product_attribute) "
                        + "INNER JOIN " + prefix + "stock_available psa ON (psa.id_product = pa.id_product and psa.id_product_attribute = pa.id_product_attribute and psa.id_shop = " + id_shop + ") "
                      + "LEFT JOIN " + prefix + "product_supplier AS psu ON (" + prefix + "product.id_product = psu.id_product AND pa.id_product_attribute = psu.id_product_attribute), "
                      + prefix + "attribute_group "
                      + "WHERE pa.ean13 LIKE '%" + textoBusqueda + "%' AND pas.id_shop = " + id_shop + " AND " + prefix + "attribute_lang.id_lang = " + default_language_id + " AND " + prefix + "attribute_group_lang.id_lang = " + default_language_id + " AND " + prefix + "product_lang.id_lang = " + default_language_id + " "
                      + "ORDER BY pa.id_product_attribute";

                System.Data.DataView vistaatributos2 = mainController.ejecutarMainSQLToDataView(sql_atributos_productos);
                // The EAN13 match is repeated in memory on the returned rows, with quotes doubled.
                vistaatributos2.RowFilter = "ean13 LIKE '%" + TextBoxX1.Text.Replace("'", "''") + "%'";
                atributostable = vistaatributos2.ToTable();
                if (atributostable.Rows.Count > 0)
                {
                    string combis = "";
                    int actual = Convert.ToInt32(atributostable.Rows[0][0]);
                    int x = 0;
                    int y = 0;
                    // This loop emits each group when its last row is reached instead of when the
                    // next group starts. For ids [5,5,8]: row 1 sees row 2 differ and emits group
                    // 5. Row 2 then mismatches, resets, and with i-- and continue is read again,
                    // starting group 8. As the last row, it is then emitted.
                    for (int i = 0; i < atributostable.Rows.Count; i++)
                    {
                        if (actual == Convert.ToInt32(atributostable.Rows[i][0]))
                        {
                            combis += atributostable.Rows[i][12].ToString() + " : " + atributostable.Rows[i][10].ToString() + "\n";
                            x++;
                            if (x > y)
                            {
                                y = x;
                            }
                            SuperGridControl1.PrimaryGrid.DefaultRowHeight = x * 16;
                        }
                        if (actual != Convert.ToInt32(atributostable.Rows[i][0]))
                        {
                            if (x > y)
                            {
                                y = x;
                            }
                            SuperGridControl1.PrimaryGrid.DefaultRowHeight = x * 16;
                            actual = Convert.ToInt32(atributostable.Rows[i][0]);
                            combis = "";
                            x = 0;
                            i--;
                            continue;
                        }
                        // The i == Count-1 test comes first, so Rows[i + 1] is never read past the
                        // end of the table.
                        if (i == atributostable.Rows.Count - 1 || actual != Convert.ToInt32(atributostable.Rows[i + 1][0]))
                        {
                            var datos = new GridRow(atributostable.Rows[i]["id_product"], atributostable.Rows[i]["id_product_attribute"], atributostable.Rows[i]["product_name"],combis, atributostable.Rows[i]["quantity"], atributostable.Rows[i]["price"]);
                            SuperGridControl1.PrimaryGrid.Rows.Add(datos);
                        }
                    }
                }

            }
            // The caption counts the combination rows added by either branch, e.g. "Combinaciones
            // (3)".
            SuperTabItem2.Text = "Combinaciones (" + SuperGridControl1.PrimaryGrid.Rows.Count.ToString() + ")";
            // When any product was listed, the first product row's panel is made active.
            if (SuperGridControl6.PrimaryGrid.Rows.Count > 0)
                SuperGridControl6.PrimaryGrid.SetActiveRow(SuperGridControl6.PrimaryGrid.Rows[0].GridPanel);
        }
        #endregion
    }
}
