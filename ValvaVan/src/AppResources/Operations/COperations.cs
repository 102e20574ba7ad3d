/*
 * Builds and runs the store's product-listing SQL, dumps and restores MySQL tables, and provides
 * small lookup, printer, grid-to-table and directory-copy helpers. Every table name gets the
 * configured prefix, and connection details come from Properties.Settings.Default on each call.
 * For the listing, pre_carga_productos_en_dataview gets landmark ids from the DAO and calls
 * pre_carga_productos_en_dataview2 once per id window. It merges the results into one DataView and
 * sorts it. The query is pieced together from fragments made by sql_string_builder_shops and
 * sql_string_builder_warehouses. Those fragments share numbered aliases such as ps1 or st1, so
 * their column parts only work alongside their own join parts, placed in a valid join order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using System.Drawing.Printing;
using System.Reflection;
using DevComponents.DotNetBar.SuperGrid;
using System.IO;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Has no fields, so calls share no state beyond the application settings, the database and the
    /// file system they touch.
    /// </summary>
    static class COperations
    {
        /// <summary>
        /// Dumps the structure and rows of the listed tables into a .sql file and returns only the
        /// file name, not its folder, or "fail" if any step throws. With embedded set, it connects
        /// to the embedded server whose files sit in the "embedded" folder under the current
        /// directory, using database off_line, instead of the configured server.
        /// </summary>
        public static string copiaSeguridad(List<string> tablas, bool embedded = false)
        {
            try
            {
                string strCOnector;
                // Computed on both paths but only read by the embedded connection string.
                string strDir = Path.Combine(Directory.GetCurrentDirectory(), "embedded");

                #region CONECTOR
                if (!embedded)
                {
                    strCOnector = "server=" + Properties.Settings.Default.strServer + ";user=" + Properties.Settings.Default.strUser + ";pwd=" + Properties.Settings.Default.strPassword + ";database=" + Properties.Settings.Default.strBD + ";";
                }
                else
                {
                    // Base and data directories go to the embedded server through the server
                    // parameters option, with data kept in the "data" subfolder of the embedded
                    // folder.
                    strCOnector = "server parameters=\"--basedir = " + strDir + "; --datadir = " + Path.Combine(strDir, "data") + ";\";" + "user=root;database=off_line;Embedded=true;";
                }
                #endregion

                // Backups go under ValvaVan\backups on the root of the current directory's drive,
                // which is created if it is missing.
                if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\backups"))
                {
                    Directory.CreateDirectory(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\backups");
                }

                // The name is built from the connection name, "_stock_backup" and today's date
                // with '/' and ':' replaced by '_', since both characters are invalid in Windows
                // file names. DateTime.Today carries a midnight time and uses the current
                // culture's format, so two backups on the same day get the same name.
                string strFichero = Properties.Settings.Default.strIdNombreConexion + "_stock_backup" + DateTime.Today.ToString().Replace("/", "_").Replace(":", "_") + ".sql";

                MySqlConnection conn = new MySqlConnection(strCOnector);
                MySqlCommand cmd = new MySqlCommand();
                // MySqlBackup works through this command, so the command must be bound to the
                // connection and the connection opened before the export.
                MySqlBackup mb = new MySqlBackup(cmd);

                cmd.Connection = conn;

                conn.Open();
                // No CREATE DATABASE statement is written, so the dump can later be imported into
                // whichever database a connection names.
                mb.ExportInfo.AddCreateDatabase = false;
                // Only these tables are exported; their structure and rows are both written by the
                // two flags that follow.
                mb.ExportInfo.TablesToBeExportedList = tablas;
                mb.ExportInfo.ExportTableStructure = true;
                mb.ExportInfo.ExportRows = true;
                mb.ExportToFile(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\backups\" + strFichero);

                return strFichero;
            }
            catch
            {
                // Callers must compare against this sentinel because no exception escapes; a
                // missing folder, a failed connection and a failed export all look the same.
                return "fail";
            }
        }

        /// <summary>
        /// Wraps a value in single quotes after MySqlHelper.EscapeString, and turns null into ''.
        /// For example, O'Neil becomes 'O\'Neil'.
        /// </summary>
        private static string literal(string valor)
        {
            return "'" + MySqlHelper.EscapeString(valor ?? "") + "'";
        }

        /// <summary>
        /// Splits on commas, trims each piece and quotes it, so "3, 7" gives '3','7'. An empty
        /// string gives a single '' item, because Split returns one empty element.
        /// </summary>
        private static string listaLiterales(string valores)
        {
            return string.Join(",", Array.ConvertAll(valores.Split(','), v => literal(v.Trim())));
        }

        /// <summary>
        /// Emits one fragment per shop row for the kind named by tipo; any other tipo yields an
        /// empty string. The table needs "name" and "id_shop" columns. Column fragments end with ",
        /// " so more select columns can follow them. Join fragments reference p, pa, pac, ps{n} and
        /// tr{n}, so the caller must place them after those aliases are joined.
        /// </summary>
        private static string sql_string_builder_shops(DataTable shops, string tipo)
        {
            string strSql = "";
            string strBdPrefix = Properties.Settings.Default.strBDPrefix;

            // Aliases are numbered from 1 in row order, e.g. ps1, pas1, t1, so every part built
            // for the same shop table must receive the rows in the same order. Column names of
            // the first shop are plain; later shops add their number (`Precio en tienda2`), so
            // the outer select over the derived table never sees a duplicate column.
            for (int i = 0; i < shops.Rows.Count; i++)
            {
                var id_package = (i + 1).ToString();
                var sufijo = i == 0 ? "" : id_package;
                var shopName = shops.Rows[i]["name"].ToString();

                // The tax-inclusive price is (product_shop price + combination price difference,
                // or 0) × (1 + tax rate / 100), rounded to 2; with no tax row the factor is 1.
                // Worked example: 10 + 2 at 21% gives 14.52. The shown text appends the discounted
                // price in parentheses. A 'percentage' reduction of 0.1 gives 14.52 − 1.452 =
                // 13.07, and any other type subtracts the reduction as an amount.
                if (tipo == "product_shop")
                {
                    // The cost column takes the product's wholesale price, or 0, when
                    // blTomarCosteProductoPadre is set. Otherwise it uses the combination's
                    // wholesale price when there is a combination and that price differs.
                    // real_price_tax_excl of the first shop later feeds the margin in
                    // pre_carga_productos_en_dataview2.
                    strSql += $@"CAST(CONCAT(ROUND((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)) * IFNULL((1 + (t{id_package}.rate / 100)), 1), 2), ' ('," + $@" IF(sp{id_package}.reduction_type = 'percentage'," + $@" ROUND((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)) * IFNULL((1 + (t{id_package}.rate / 100)), 1) - (IFNULL((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)) * IFNULL((1 + (t{id_package}.rate / 100)), 1) * sp{id_package}.reduction, 0)), 2)," + $@" ROUND((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)) * IFNULL((1 + (t{id_package}.rate / 100)), 1) - IFNULL(sp{id_package}.reduction, 0), 2))," + $@" ') ') as char) as `Precio en tienda{sufijo}`,  " + $@"{(Properties.Settings.Default.blTomarCosteProductoPadre ? $@"IFNULL(ps{id_package}.wholesale_price,0.00)" : $@"IF(IFNULL(pac.id_product_attribute, 0) = 0, ps{id_package}.wholesale_price, IF(pas{id_package}.wholesale_price <> ps{id_package}.wholesale_price, pas{id_package}.wholesale_price, ps{id_package}.wholesale_price))")} as `Costo en tienda{sufijo}`, ROUND((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)) * IFNULL((1 + (t{id_package}.rate / 100)), 1), 2) as real_price_tax_incl{sufijo}, ROUND((ps{id_package}.price + IFNULL(pas{id_package}.price, 0)), 2) as real_price_tax_excl{sufijo}, ";
                }

                if (tipo == "stock_available")
                {
                    // Shops without a stock_available row show 0 instead of NULL.
                    strSql += $@"IFNULL(s{id_package}.quantity, 0) as `Stock total{sufijo}`, ";
                }

                if (tipo == "left_join_product")
                {
                    strSql += $@" LEFT JOIN {strBdPrefix}product_shop ps{id_package} ON (ps{id_package}.id_product = p.id_product) and ps{id_package}.id_shop = {shops.Rows[i]["id_shop"].ToString()}";
                }

                if (tipo == "left_join_product_attribute")
                {
                    // Compares against IFNULL(pa.id_product_attribute, 0), so a product without
                    // combinations matches the attribute-shop row keyed 0. It must come after the
                    // pa join.
                    strSql += $@" LEFT JOIN {strBdPrefix}product_attribute_shop pas{id_package} ON IFNULL(pa.id_product_attribute, 0) = pas{id_package}.id_product_attribute and pas{id_package}.id_shop = {shops.Rows[i]["id_shop"].ToString()}";
                }

                if (tipo == "left_join_stock_available")
                {
                    var strIdShop = shops.Rows[i]["id_shop"].ToString();
                    // Tells whether the shop's group shares stock, which decides whether
                    // stock_available rows are keyed by shop group or by shop.
                    var stock = View.Tools.share_stock(strIdShop);

                    // The stock row is matched per combination, using 0 for products without
                    // combinations, the same way as the attribute-shop join.
                    strSql += $@" LEFT JOIN {strBdPrefix}stock_available s{id_package} ON(p.id_product = s{id_package}.id_product) AND IFNULL(pa.id_product_attribute, 0) = s{id_package}.id_product_attribute ";

                    if (stock.Share_stock == "1")
                    {
                        strSql += $@"and s{id_package}.id_shop_group = {stock.Id_shop_group}";
                    }
                    else
                    {
                        strSql += $@"and s{id_package}.id_shop = {strIdShop}";
                    }
                }

                if (tipo == "left_join_tax_rule")
                {
                    // Picks tax rules for the configured country with id_state 0 only, through the
                    // tax rules group of ps{n}. It must come after that shop's product_shop join,
                    // and the tax join must follow it.
                    strSql += $@" LEFT JOIN {strBdPrefix}tax_rule tr{id_package} ON (tr{id_package}.id_tax_rules_group = ps{id_package}.id_tax_rules_group) and ps{id_package}.id_shop = {shops.Rows[i]["id_shop"].ToString()} AND tr{id_package}.id_country = {Properties.Settings.Default.strIdCountry} and tr{id_package}.id_state = 0";
                }

                if (tipo == "left_join_tax")
                {
                    strSql += $@" LEFT JOIN {strBdPrefix}tax t{id_package} ON (t{id_package}.id_tax = tr{id_package}.id_tax)";
                }

                if (tipo == "left_join_specific_price")
                {
                    // Accepts specific prices set for this combination or for every combination
                    // (id 0), and for this shop or every shop (id 0). The fragment has no leading
                    // space, so callers add one before it.
                    strSql += $@"LEFT JOIN {strBdPrefix}specific_price sp{id_package} ON (sp{id_package}.id_product = p.id_product AND sp{id_package}.id_product_attribute IN (0,pac.id_product_attribute) and sp{id_package}.id_shop IN (0,{shops.Rows[i]["id_shop"].ToString()}))";
                }
            }
            return strSql;
        }

        /// <summary>
        /// Same numbering scheme as the shop builder, applied to warehouse rows; the table needs
        /// "name" and "id_warehouse" columns.
        /// </summary>
        private static string sql_string_builder_warehouses(DataTable warehouses, string tipo)
        {
            string strSql = "";
            string strBdPrefix = Properties.Settings.Default.strBDPrefix + "";

            for (int i = 0; i < warehouses.Rows.Count; i++)
            {
                var id_package = (i + 1).ToString();
                var sufijo = i == 0 ? "" : id_package;
                var warehouseName = warehouses.Rows[i]["name"].ToString();

                if (tipo == "stock_warehouse")
                {
                    // Two correlated subqueries sum usable and physical quantity over stock rows
                    // in this warehouse for the product or any of its combinations. With no
                    // matching rows both are NULL rather than 0.
                    strSql += $@"(SELECT sum(st{id_package}.usable_quantity) as unidades from {strBdPrefix}stock as st{id_package} where st{id_package}.id_product = p.id_product and st{id_package}.id_product_attribute IN (0,pac.id_product_attribute) and st{id_package}.id_warehouse = {warehouses.Rows[i]["id_warehouse"].ToString()}) as `Stock almacenado{sufijo}`, (SELECT sum(st{id_package}.physical_quantity) as unidades from {strBdPrefix}stock as st{id_package} where st{id_package}.id_product = p.id_product and st{id_package}.id_product_attribute IN (0,pac.id_product_attribute) and st{id_package}.id_warehouse = {warehouses.Rows[i]["id_warehouse"].ToString()}) as stock_fisico_almacenado{sufijo}, ";
                }

                if (tipo == "left_join_stock_warehouses")
                {
                    // This join provides the st1 alias, which pre_carga_productos_en_dataview2
                    // filters on when at least one warehouse is given.
                    strSql += $@" LEFT JOIN {strBdPrefix}stock st{id_package} ON(p.id_product = st{id_package}.id_product) AND IFNULL(pa.id_product_attribute, 0) = st{id_package}.id_product_attribute and st{id_package}.id_warehouse = {warehouses.Rows[i]["id_warehouse"].ToString()}";
                }
            }

            // With no warehouses, a constant 0 column keeps `Stock almacenado` in the result, so a
            // later sort on that name still finds it. The trailing comma keeps the select list
            // valid.
            if (warehouses.Rows.Count < 1 && tipo == "stock_warehouse")
            {
                strSql += @" 0 as `Stock almacenado`, ";
            }

            return strSql;
        }

        /// <summary>
        /// Loads the product listing in id windows instead of one large query and returns a single
        /// sorted DataView. The landmark ids come from the DAO, based on numeroArticulos. On
        /// failure the view may hold only the windows merged so far, or no table at all.
        /// </summary>
        public static DataView pre_carga_productos_en_dataview(DataTable psShopTAble, DataTable psWarehouseTable, string strCategorias, string strFabricantes, string strProveedores, string orden, bool StockTienda, bool active, int numeroArticulos, bool margen)
        {
            string strBdPrefix = Properties.Settings.Default.strBDPrefix + "";
            ps_productDAO dao = new ps_productDAO();
            DataView dtvTodosLosProductos = new DataView();
            List<ps_product_reportDTO> listaCompleta = new List<ps_product_reportDTO>();
            // Only used when the shop URL contains the text checked below; the window size then
            // becomes the highest product id.
            int maxid = Tools.ejecutaConsultaGenericoCampo<int>($@"SELECT max(p.id_product) from {strBdPrefix}product as p");
            var url = Properties.Settings.Default.strUrlShop;
            if (Properties.Settings.Default.strUrlShop.Contains("pririza"))
            {
                numeroArticulos = maxid;
            }
            int id_product_old = 0;
            int id_product = 0;
            var ids = dao.id_product_landmarks_by_distance(numeroArticulos);

            try
            {
                foreach (var item in ids)
                {
                    // Each pass queries the id window after the previous landmark up to the
                    // current one. The first window starts at 0, so with landmarks 50, 120 the
                    // queries cover 1–50 and 51–120.
                    id_product_old = id_product;
                    id_product = item;
                    var dataview = pre_carga_productos_en_dataview2(psShopTAble, psWarehouseTable, strCategorias, strFabricantes, strProveedores, orden, StockTienda, active, id_product_old, id_product, margen);
                    // The first window's table becomes the view's table. Each later window's rows
                    // are merged into that same table, so the columns must match across windows,
                    // and they do because each window runs the same query builders.
                    if (dtvTodosLosProductos.Table == null)
                    {
                        dtvTodosLosProductos.Table = dataview.Table;
                    }
                    else
                    {
                        dtvTodosLosProductos.Table.Merge(dataview.Table);
                    }
                }
                // Each window's ORDER BY only orders rows within that window, so the merged view
                // is sorted again here. Any other orden value is used directly as a column name,
                // so "name" or "reference" sort by those columns, and null clears the sort.
                switch (orden)
                {
                    case "quantity":
                        dtvTodosLosProductos.Sort = "Stock total";
                        break;
                    case "quantity almacen":
                        dtvTodosLosProductos.Sort = "Stock almacenado";
                        break;
                    default:
                        dtvTodosLosProductos.Sort = orden ?? "";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only lost-connection errors reach the user, through a translated warning. Every
                // other exception is dropped silently.
                if (ex.Message.ToLower().Contains("lost connect"))
                {
                    MessageBox.Show(new FormBase().PerformTranslate("BDLENTA", SharedServices.Core.Classes.TranslationType.SING), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return dtvTodosLosProductos;
        }

        /// <summary>
        /// Runs one listing query for products with intervalo &lt; id_product &lt;= intervalob. It
        /// adds price, cost and stock columns per shop and stock columns per warehouse, and the
        /// outer select adds a margin column. psShopTAble must have at least one row, because the
        /// language joins read the first shop's id.
        /// </summary>
        public static DataView pre_carga_productos_en_dataview2(DataTable psShopTAble, DataTable psWarehouseTable, string strCategorias, string strFabricantes, string strProveedores, string orden, bool StockTienda, bool active, int intervalo, int intervalob, bool margen)
        {
            ps_productDAO daoPS = new ps_productDAO();
            string strBdPrefix = Properties.Settings.Default.strBDPrefix + "";
            string strQuery = "";
            string strCat = "";
            string strMan = "";
            string strSup = "";

            #region"Filtros"

            if (strCategorias != "")
            {
                if (strCategorias != "Todos")
                {
                    strCat = " AND cp.id_category IN (" + listaLiterales(strCategorias.Substring(0, strCategorias.Length - 1)) + ") ";
                }
                else
                {
                    strCat = "";
                }
            }
            else
            {
                strCat = "";
            }

            if (strFabricantes != "")
            {
                if (strFabricantes != "Todos")
                {
                    strMan = " AND m.id_manufacturer IN (" + listaLiterales(strFabricantes.Substring(0, strFabricantes.Length - 1)) + ") ";
                }
                else
                {
                    strMan = "";
                }
            }
            else
            {
                strMan = "";
            }

            if (strProveedores != "")
            {
                if (strProveedores != "Todos")
                {
                    strSup = " AND sup.id_supplier IN (" + listaLiterales(strProveedores.Substring(0, strProveedores.Length - 1)) + ") ";
                }
                else
                {
                    strSup = "";
                }
            }
            else
            {
                strSup = "";
            }

            #endregion"Filtros"

            // The window leaves out its lower end, the previous window's last id, so a boundary
            // product is fetched once.
            var whereProducts = $@"p.id_product > {intervalo} and p.id_product <= {intervalob} ";

            // ps1 (the first shop's product_shop join) exists for any number of shops; the
            // inner-joined ps only when exactly one shop is given.
            var activeProduct = Tools.multishopActive() ? "ps1.active" : "p.active";
            var strActive = active ? " AND " + activeProduct : "";
            // The combination text is cast to CHAR so the column comes back as text. full_name is
            // NULL for products without combinations, because MySQL CONCAT returns NULL when any
            // argument is NULL.
            strQuery += $@"SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, " + $@"CAST(GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS CHAR(10000) CHARACTER SET utf8) AS product_combination, " + @"CAST(CONCAT(pl.name, ' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name, ': ', al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) AS CHAR(10000) CHARACTER SET utf8) as full_name, cp.id_category, " + sql_string_builder_shops(psShopTAble, "product_shop") + $@"p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, p.reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc,p.supplier_reference, p.id_supplier,suplier.name AS supplier, p.id_manufacturer,m.name AS manufacturer, " + sql_string_builder_shops(psShopTAble, "stock_available") + @" " + sql_string_builder_warehouses(psWarehouseTable, "stock_warehouse") + $@" pl.available_now, pl.available_later, p.available_for_order, p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default " + $@"FROM {strBdPrefix}product p ";

            // With exactly one shop, the inner join keeps only products that exist in that shop.
            strQuery += psShopTAble.Rows.Count == 1 ?
                    string.Format($@"inner join {strBdPrefix}product_shop as ps on(ps.id_product=p.id_product and id_shop={psShopTAble.Rows[0]["id_shop"]}) ") : "";

            strQuery += psWarehouseTable.Rows.Count == 1 ?
                    string.Format($@" left join {strBdPrefix}warehouse_product_location as wpl on(wpl.id_product = p.id_product and wpl.id_warehouse = {psWarehouseTable.Rows[0]["id_warehouse"]})") : "";

            // The manufacturer, category and supplier filters sit inside the LEFT JOIN conditions,
            // so products that do not match keep their rows but get NULL there. The IS NOT NULL
            // checks after the WHERE then drop those rows.
            strQuery += $@" LEFT JOIN {strBdPrefix}manufacturer m ON(p.id_manufacturer = m.id_manufacturer " + (strFabricantes == "" ? "" : strMan) + ") ";

            strQuery += $@" LEFT JOIN {strBdPrefix}category_product cp ON(p.id_product = cp.id_product " + (strCategorias == "" ? "" : strCat) + ") ";

            // Join order matters: pas after pa, pac before the specific-price and attribute-name
            // joins, tr{n} after ps{n}, and t{n} after tr{n}. Product and category names come from
            // the first shop in psShopTAble.
            strQuery += $@" LEFT JOIN {strBdPrefix}product_supplier sup ON(p.id_product = sup.id_product " + (strProveedores == "" ? "" : strSup) + ") " + sql_string_builder_shops(psShopTAble, "left_join_product") + $@" " + $@" LEFT JOIN {strBdPrefix}product_lang pl ON(p.id_product = pl.id_product and pl.id_lang = {Properties.Settings.Default.strIdLang} " + $@" and pl.id_shop = {psShopTAble.Rows[0]["id_shop"].ToString()})" + $@" LEFT JOIN {strBdPrefix}category_lang cl ON(cp.id_category = cl.id_category AND cl.id_lang = {Properties.Settings.Default.strIdLang} " + $@"  and cl.id_shop = {psShopTAble.Rows[0]["id_shop"].ToString()})" + $@" LEFT JOIN {strBdPrefix}product_attribute pa ON(p.id_product = pa.id_product) " + sql_string_builder_shops(psShopTAble, "left_join_product_attribute") + $@" " + sql_string_builder_warehouses(psWarehouseTable, "left_join_stock_warehouses") + $@"" + $@" LEFT JOIN {strBdPrefix}product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                        $@" LEFT JOIN {strBdPrefix}supplier suplier ON(suplier.id_supplier = sup.id_supplier) " +
                        $@"LEFT JOIN {strBdPrefix}attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = {Properties.Settings.Default.strIdLang} " + $@"LEFT JOIN {strBdPrefix}attribute att ON (al.id_attribute = att.id_attribute) " + $@"LEFT JOIN {strBdPrefix}attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = {Properties.Settings.Default.strIdLang} " + $@"" + sql_string_builder_shops(psShopTAble, "left_join_tax_rule") + $@" " + sql_string_builder_shops(psShopTAble, "left_join_tax") + $@" " + sql_string_builder_shops(psShopTAble, "left_join_specific_price") + $@" " + sql_string_builder_shops(psShopTAble, "left_join_stock_available") + $@" WHERE {whereProducts}{strActive} ";

            strQuery += strCategorias == "" ? "" : @"and cp.`id_category` IS NOT NULL ";
            strQuery += strFabricantes == "" ? "" : @" and m.`id_manufacturer` IS NOT NULL ";
            strQuery += strProveedores == "" ? "" : @" and sup.`id_supplier` IS NOT NULL ";

            // After the left join on st1, this keeps only rows that have stock records in the
            // first warehouse.
            if (psWarehouseTable.Rows.Count > 0)
            {
                strQuery += @" and st1.id_warehouse = " + psWarehouseTable.Rows[0]["id_warehouse"].ToString() + @" ";
            }

            // The combination-name GROUP_CONCAT needs this grouping, which gives one row per
            // product and combination.
            strQuery += @"GROUP BY  p.id_product, pac.id_product_attribute";

            // This ordering only applies within the window, and "quantity almacen" is not handled
            // here. The caller re-sorts the merged result anyway.
            if (orden == "quantity" & StockTienda) //si se ha seleccionado orden por stock total de la tienda
            {
                strQuery += " ORDER BY `Stock total`";
            }
            else
            {
                if (orden == "quantity" && !StockTienda) //si se ha seleccionado orden por stock almacenado
                {
                    strQuery += " ORDER BY `stock_fisico_almacenado`";
                }
                else
                {
                    if (orden == "name")
                    {
                        strQuery += " ORDER BY `name`,`product_combination`";
                    }
                    else
                    {
                        if (orden == "reference")
                        {
                            strQuery += " ORDER BY p.`reference`";
                        }
                    }
                }
            }
            // The session timeout is raised through the same DAO before the long query is sent.
            daoPS.ejecutarMainSQL("SET wait_timeout = 360000");
            // margin = (price excl. tax − cost) / price excl. tax × 100, or 0 when the price is 0.
            // With price 12 and cost 9 it gives 25. It uses the unsuffixed columns, which belong
            // to the first shop.
            var consultaFinal = @" select data.*,IF(real_price_tax_excl = 0, 0, (real_price_tax_excl -`Costo en tienda`) / real_price_tax_excl * 100) as margen from ( " + strQuery + " ) as data ";
            return daoPS.ejecutarMainSQLToDataView(consultaFinal);
        }

        /// <summary>
        /// Single-query version of the listing without id windows. The language and category
        /// filters sit in the WHERE clause, so rows without a product or category name in the
        /// configured language are dropped. The order is chosen by ordenCantidad and StockTienda.
        /// </summary>
        public static DataView carga_productos_en_dataview(DataTable psShopTAble, DataTable psWarehouseTable, string strCategorias, string strFabricantes, string strProveedores, bool ordenCantidad, bool StockTienda)
        {
            ps_productDAO daoPS = new ps_productDAO();
            string strBdPrefix = Properties.Settings.Default.strBDPrefix + "";
            string strQuery = "";
            string strCat = "";
            string strMan = "";
            string strSup = "";

            #region"Filtros"

            if (strCategorias != "")
            {
                if (strCategorias != "Todos")
                {
                    strCat = " AND cp.id_category IN (" + listaLiterales(strCategorias.Substring(0, strCategorias.Length - 1)) + ") ";
                }
                else
                {
                    strCat = "";
                }
            }
            else
            {
                strCat = "";
            }

            if (strFabricantes != "")
            {
                if (strFabricantes != "Todos")
                {
                    strMan = " AND m.id_manufacturer IN (" + listaLiterales(strFabricantes.Substring(0, strFabricantes.Length - 1)) + ") ";
                }
                else
                {
                    strMan = "";
                }
            }
            else
            {
                strMan = "";
            }

            if (strProveedores != "")
            {
                if (strProveedores != "Todos")
                {
                    strSup = " AND sup.id_supplier IN (" + listaLiterales(strProveedores.Substring(0, strProveedores.Length - 1)) + ") ";
                }
                else
                {
                    strSup = "";
                }
            }
            else
            {
                strSup = "";
            }

            #endregion"Filtros"

            strQuery += @"SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, " + @"GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, " + @"CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name,  cp.id_category, " + sql_string_builder_shops(psShopTAble, "product_shop") + "" + @"p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, p.reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc,p.supplier_reference, p.id_supplier,suplier.name AS supplier, p.id_manufacturer,m.name AS manufacturer, " + sql_string_builder_shops(psShopTAble, "stock_available") + @" " + sql_string_builder_warehouses(psWarehouseTable, "stock_warehouse") + @" pl.available_now, pl.available_later, p.available_for_order, p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default " + @"FROM " + strBdPrefix + @"product p " + @" LEFT JOIN " + strBdPrefix + @"product_lang pl ON(p.id_product = pl.id_product) " + @" LEFT JOIN " + strBdPrefix + @"product_supplier sup ON(p.id_product = sup.id_product) " + @" LEFT JOIN " + strBdPrefix + @"supplier suplier ON(suplier.id_supplier = sup.id_supplier) " + @" LEFT JOIN " + strBdPrefix + @"manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " + @" LEFT JOIN " + strBdPrefix + @"category_product cp ON(p.id_product = cp.id_product) " + @" LEFT JOIN " + strBdPrefix + @"category_lang cl ON(cp.id_category = cl.id_category) " + @" LEFT JOIN " + strBdPrefix + @"product_tag pt ON(p.id_product = pt.id_product) " + @" LEFT JOIN " + strBdPrefix + @"product_attribute pa ON(p.id_product = pa.id_product) " + sql_string_builder_shops(psShopTAble, "left_join_product") + @" " + sql_string_builder_shops(psShopTAble, "left_join_product_attribute") + @" " + sql_string_builder_shops(psShopTAble, "left_join_stock_available") + @" " + sql_string_builder_warehouses(psWarehouseTable, "left_join_stock_warehouses") + @" LEFT JOIN " + strBdPrefix + @"product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute)" + @" LEFT JOIN " + strBdPrefix + @"attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Properties.Settings.Default.strIdLang + @" " + @"LEFT JOIN " + strBdPrefix + @"attribute att ON (al.id_attribute = att.id_attribute)" + @" LEFT JOIN " + strBdPrefix + @"attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Properties.Settings.Default.strIdLang + @" " + sql_string_builder_shops(psShopTAble, "left_join_tax_rule") + @" " + sql_string_builder_shops(psShopTAble, "left_join_tax") + @" " + sql_string_builder_shops(psShopTAble, "left_join_specific_price") + " WHERE " + @"pl.id_lang = " + Properties.Settings.Default.strIdLang + @" AND cl.id_lang = " + Properties.Settings.Default.strIdLang + @" " + @" " + strCat + strMan + strSup + @" GROUP BY" + @"  p.id_product, pac.id_product_attribute";

            // Quantity ordering uses the shop's total stock when StockTienda is set and physical
            // warehouse stock when it is not. Without ordenCantidad, rows are ordered by name and
            // combination.
            if (ordenCantidad & StockTienda) //si se ha seleccionado orden por stock total de latienda
            {
                strQuery += " ORDER BY `Stock total`";
            }
            else
            {
                if (ordenCantidad && !StockTienda) //si se ha seleccionado orden por stock almacenado
                {
                    strQuery += " ORDER BY `stock_fisico_almacenado`";
                }
                else
                {
                    strQuery += " ORDER BY `name`,`product_combination`";
                }
            }

            daoPS.ejecutarMainSQL("SET wait_timeout = 360000");
            string maxIduRL = Tools.ejecutaConsultaGenericoCampo<string>($@"SELECT max(p.id_product) from {strBdPrefix}product as p");
            return daoPS.ejecutarMainSQLToDataView(strQuery);
        }



        /// <summary>
        /// Runs the statements of a dump file against the configured or embedded database and
        /// reports success as true or false. Any exception, including a missing file, returns
        /// false.
        /// </summary>
        public static bool restaurarCopiaSeguridad(string importFile, bool embedded)
        {
            try
            {
                string strCOnector;
                string strDir = Path.Combine(Directory.GetCurrentDirectory(), "embedded");

                #region CONECTOR
                if (!embedded)
                {
                    strCOnector = "server=" + Properties.Settings.Default.strServer + ";user=" + Properties.Settings.Default.strUser + ";pwd=" + Properties.Settings.Default.strPassword + ";database=" + Properties.Settings.Default.strBD + ";";
                }
                else
                {
                    strCOnector = "server parameters=\"--basedir = " + strDir + "; --datadir = " + Path.Combine(strDir, "data") + ";\";" + "user=root;database=off_line;Embedded=true;";
                }
                #endregion

                MySqlConnection conn = new MySqlConnection(strCOnector);
                MySqlCommand cmd = new MySqlCommand();
                MySqlBackup mb = new MySqlBackup(cmd);

                cmd.Connection = conn;
                conn.Open();
                mb.ImportFromFile(importFile);
                conn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Obtengo nombre de la combinación
        /// </summary>
        /// <param name="strIdCombinacion">Id combinación</param>
        /// <returns>Nombre de la combinación</returns>
        public static string GetCombinationName(string strIdCombinacion)
        {
            string strName = "";
            ps_productDAO daoPS = new ps_productDAO();

            if (strIdCombinacion == "0")
            {
                strName = "Todas";
                return strName;
            }
            else
            {
                string strBdPrefix = Properties.Settings.Default.strBDPrefix + "";
                DataTable dttCombination = daoPS.ejecutarMainSQL("SELECT * FROM " + strBdPrefix + "product_attribute_combination WHERE id_product_attribute = " + literal(strIdCombinacion));
                string strQuery = "SELECT pas.`id_shop`, pal.`id_lang`, pal.`name`as attribute_name, pags.`id_shop`, pagl.`id_lang`, pagl.`name` as group_name, pa.`id_attribute` FROM " + "`" + strBdPrefix + "attribute` AS pa LEFT JOIN `" + strBdPrefix + "attribute_shop` AS pas ON (pa.`id_attribute` = pas.`id_attribute`) INNER JOIN `" + strBdPrefix + "attribute_lang` AS pal ON (pa.`id_attribute` = pal.`id_attribute`) INNER JOIN `" + strBdPrefix + "attribute_group` AS pag ON (pa.`id_attribute_group` = pag.`id_attribute_group`) LEFT JOIN `" + strBdPrefix + "attribute_group_shop` AS pags ON (pag.`id_attribute_group` = pags.`id_attribute_group`) INNER JOIN `" + strBdPrefix + "attribute_group_lang` AS pagl ON (pag.`id_attribute_group` = pagl.`id_attribute_group`) WHERE pal.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND pagl.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND pas.id_shop IN (null, " + Properties.Settings.Default.intIdShop + ") AND pags.id_shop in (null, " + Properties.Settings.Default.intIdShop + ")";
                DataView dtvAtributes = daoPS.ejecutarMainSQLToDataView(strQuery);

                for (int i = 0; i < dttCombination.Rows.Count; i++)
                {
                    // The filter is reset for each attribute, and only the first matching row is
                    // used. Attributes with no name row are skipped.
                    dtvAtributes.RowFilter = "id_attribute = " + dttCombination.Rows[i]["id_attribute"].ToString();

                    if (dtvAtributes.ToTable().Rows.Count != 0)
                    {
                        strName += dtvAtributes.ToTable().Rows[0]["group_name"].ToString() + ":" + dtvAtributes.ToTable().Rows[0]["attribute_name"].ToString();

                        // The comma is decided by position in the combination table, not by
                        // whether a later attribute finds a name.
                        if (i < dttCombination.Rows.Count - 1)
                        {
                            strName += ",";
                        }
                    }
                }

                return strName;
            }
        }

        /// <summary>
        /// Devuelve en un string[] el nombre de la tienda y del almacen
        /// </summary>
        /// <param name="idShop">ID Shop</param>
        /// <param name="idWarehouse">ID warehouse</param>
        /// <returns>String[] con nombres de tienda y almacen</returns>
        public static string[] GetShopAndWarehouseName(string idShop, string idWarehouse)
        {
            ps_productDAO daoPS = new ps_productDAO();
            DataTable dtb = new DataTable();
            DataTable dtbAux = new DataTable();
            string[] strName = new string[2];

            dtb = daoPS.ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "shop where id_shop = " + literal(idShop));
            dtbAux = daoPS.ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "warehouse where id_warehouse = " + literal(idWarehouse));

            strName[0] = dtb.Rows[0]["name"].ToString();
            if (dtbAux.Rows.Count > 0)
            {
                strName[1] = dtbAux.Rows[0]["name"].ToString();
            }
            else
            {
                strName[1] = "Sin almacén";
            }

            return strName;
        }

        /// <summary>
        /// Obtengo nombre del producto
        /// </summary>
        /// <param name="strIdProduct">ID del producto</param>
        /// <returns>Nombre del producto</returns>
        public static string GetProductName(string strIdProduct)
        {
            ps_productDAO daoPS = new ps_productDAO();
            DataTable dtbProduct = daoPS.ejecutarMainSQL("SELECT name FROM " + Properties.Settings.Default.strBDPrefix + "product_lang WHERE id_product = " + literal(strIdProduct) + " AND id_lang = " + Properties.Settings.Default.strIdLang);

            if (dtbProduct.Rows.Count > 0)
            {
                return dtbProduct.Rows[0]["name"].ToString();
            }

            return "";
        }

        /// <summary>
        /// Obtengo impresora por defecto del sistema
        /// </summary>
        /// <returns>Nombre de la impreosa</returns>
        public static string GetImpresoraDefecto()
        {
            try
            {
                PrinterSettings objPrinter = new PrinterSettings();

                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    objPrinter.PrinterName = PrinterSettings.InstalledPrinters[i].ToString();
                    if (objPrinter.IsDefaultPrinter)
                    {
                        return PrinterSettings.InstalledPrinters[i].ToString();
                    }
                }

                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Conversero entre IList y DataTable
        /// </summary>
        /// <typeparam name="T">Tipo del objeto</typeparam>
        /// <param name="data">Lista de la que cargo los datos</param>
        /// <returns>DataTable con los registros obtenidos</returns>
        public static DataTable ConvertToDatatable<T>(IList<T> data)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();

            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor prop = properties[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }

            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }

                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Conversero entre IList y DataTable
        /// </summary>
        /// <param name="data">Lista de la que cargo los datos</param>
        /// <returns>DataTable con los registros obtenidos</returns>
        public static DataTable ConvertToDatatable(IList<DataGridViewRow> data, DataTable dtbDatos)
        {
            if (data != null)
            {
                DataTable dtbStockSalidas = dtbDatos.Clone();

                foreach (DataGridViewRow dtw in data)
                {
                    object[] datos = new object[dtw.Cells.Count];

                    for (int i = 0; i < dtw.Cells.Count; i++)
                    {
                        datos[i] = dtw.Cells[i].Value;
                    }

                    dtbStockSalidas.Rows.Add(datos);
                }

                return dtbStockSalidas;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same conversion for grid rows. Cells is cast to CustomCollection of GridCell to reach
        /// its Count and indexer.
        /// </summary>
        public static DataTable ConvertToDatatable(IList<GridRow> data, DataTable dtbDatos)
        {
            if (data != null)
            {
                DataTable dtbStockSalidas = dtbDatos.Clone();

                foreach (GridRow dtw in data)
                {
                    object[] datos = new object[((DevComponents.DotNetBar.SuperGrid.Primitives.CustomCollection<DevComponents.DotNetBar.SuperGrid.GridCell>)dtw.Cells).Count];

                    for (int i = 0; i < ((DevComponents.DotNetBar.SuperGrid.Primitives.CustomCollection<DevComponents.DotNetBar.SuperGrid.GridCell>)dtw.Cells).Count; i++)
                    {
                        datos[i] = ((DevComponents.DotNetBar.SuperGrid.Primitives.CustomCollection<DevComponents.DotNetBar.SuperGrid.GridCell>)dtw.Cells)[i].Value;
                    }

                    dtbStockSalidas.Rows.Add(datos);
                }

                return dtbStockSalidas;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the files of a folder and, when copySubDirs is set, its subfolders too,
        /// recursively with the same flag.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the file contents of the directory to copy.
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                // Create the path to the new copy of the file.
                string temppath = Path.Combine(destDirName, file.Name);
                // Files already present in the destination are left unchanged, so running the copy
                // again only adds files that are missing.
                if (!File.Exists(temppath))
                {
                    // Copy the file.
                    file.CopyTo(temppath, false);
                }
            }

            // If copySubDirs is true, copy the subdirectories.
            if (copySubDirs)
            {

                // Each subfolder is copied into a folder of the same name, which the recursive
                // call creates if it does not exist.
                foreach (DirectoryInfo subdir in dirs)
                {
                    // Create the subdirectory.
                    string temppath = Path.Combine(destDirName, subdir.Name);

                    // Copy the subdirectories.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
    }
}
