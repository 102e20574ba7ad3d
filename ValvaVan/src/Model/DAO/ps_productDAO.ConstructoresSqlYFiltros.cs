/*
 * Builds SQL fragments and runs product searches against a shop database whose table names start
 * with the configured prefix in Properties.Settings.Default.strBDPrefix. The two private builders
 * walk a table of shops or warehouses. Depending on a mode string, they emit either select-list
 * columns or LEFT JOIN clauses, numbering aliases from 1 per row. Column and join fragments built
 * from the same rows in the same order therefore refer to the same aliases (ps1, pas1, t1, sp1).
 * The two public filters escape the search text, open the connection, run one query and close the
 * connection in a finally block. On any exception they show the message in a dialog and return
 * null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    internal partial class ps_productDAO : Model.BD.Accesobd
    {

        /// <summary>
        /// Returns the concatenated fragment for one mode across every row of shops; each row needs
        /// "name" and "id_shop" columns. Column modes end each piece with a comma, so the result
        /// must sit before further select columns. Join modes start each piece with a space, except
        /// left_join_specific_price. An empty table, or a tipo matching none of the branches,
        /// yields "". Each row also runs two lookup queries before the mode is checked.
        /// </summary>
        private string sql_string_builder_shops(System.Data.DataTable shops, string tipo)
        {
            // Accumulates the pieces across rows; it stays empty when no branch matches.
            string sql = "";

            for (int i = 0; i < shops.Rows.Count; i++)
            {
                // The alias is the 1-based row position. For example, the third shop gets "3",
                // giving ps3, pas3, s3, tr3, t3 and sp3. The same shops table, in the same order,
                // must be passed for every mode used in one query, or column fragments will name
                // joins that do not exist.
                string alias = (i + 1).ToString();

                // The shop name becomes part of backquoted column headers; the "\n" in those C#
                // literals puts a real newline inside the header text.
                string name = shops.Rows[i]["name"].ToString();
                // Defaults to false and stays false when the shop_group lookup returns no rows.
                bool share_stock = false;

                string prefix = Properties.Settings.Default.strBDPrefix;

                // Reads the shop's group id through a fresh instance. If the id_shop is not found,
                // Rows[0] throws, and the whole build fails with that exception. The lookup runs
                // whatever tipo is, but only the stock_available join reads id_shop_group.
                string id_shop_group = new ps_productDAO().ejecutarMainSQL("SELECT id_shop_group FROM " + prefix + "shop where id_shop = " + shops.Rows[i]["id_shop"].ToString()).Rows[0][0].ToString();

                // Fetches the group's share_stock flag; only the stock_available join uses the
                // resulting share_stock value.
                System.Data.DataTable sgdt = new ps_productDAO().ejecutarMainSQL("SELECT share_stock from " + prefix + "shop_group where id_shop_group = " + id_shop_group);
                if (sgdt.Rows.Count != 0)
                {
                    // Only the text "1" counts as shared; any other value, such as "0", leaves
                    // share_stock false.
                    if (sgdt.Rows[0][0].ToString() == "1")
                    {
                        share_stock = true;
                    }
                    else
                    {
                        share_stock = false;
                    }
                }

                // Builds two columns per shop. The first is the gross price, (ps.price + pas.price
                // or 0) × (1 + rate/100), or × 1 when no tax row joined, rounded to 2 decimals. It
                // is followed by the discounted price in parentheses. Example: price 10, attribute
                // price 2, rate 21 gives 14.52. A percentage reduction of 0.1 gives 14.52 − 1.452
                // = 13.07, so the text is "14.52 (13.07) ". An amount reduction of 1 gives 13.52.
                // With no specific price row, the IF condition is NULL, the amount branch
                // subtracts 0, and the text is "14.52 (14.52) ".
                if (tipo == "product_shop")
                {
                    sql += "CAST(CONCAT(ROUND((ps" + alias + ".price + IFNULL(pas" + alias + ".price, 0)) * IFNULL((1 + (t" + alias + ".rate / 100)), 1), 2), ' (', IF(sp" + alias + ".reduction_type = 'percentage', ROUND((ps" + alias + ".price + IFNULL(pas" + alias + ".price, 0)) * IFNULL((1 + (t" + alias + ".rate / 100)), 1) - (IFNULL((ps" + alias + ".price + IFNULL(pas" + alias + ".price, 0)) * IFNULL((1 + (t" + alias + ".rate / 100)), 1) * sp" + alias + ".reduction, 0)), 2), ROUND((ps" + alias + ".price + IFNULL(pas" + alias + ".price, 0)) * IFNULL((1 + (t" + alias + ".rate / 100)), 1) - IFNULL(sp" + alias + ".reduction, 0), 2)), ') ') as char) as `Precio en tienda \n " + name + "`, FORMAT(IFNULL(ps" + alias + ".wholesale_price,0.00),2) as `Costo en tienda \n" + name + "`,";
                }
                // Shows the stock quantity from the s alias, or 0 when that join found no row.
                if (tipo == "stock_available")
                {
                    sql += "IFNULL(s" + alias + ".quantity, 0) as `St tot \n " + name + "`, ";
                }

                // Joins the product's per-shop row for this shop; the outer query must alias the
                // product table as p.
                if (tipo == "left_join_product")
                {
                    sql += " LEFT JOIN " + prefix + "product_shop ps" + alias + " ON (ps" + alias + ".id_product = p.id_product) and ps" + alias + ".id_shop = " + shops.Rows[i]["id_shop"].ToString() + "";

                }
                // A null pa.id_product_attribute is treated as 0, so products without combinations
                // still match the base rows of product_attribute_shop. The outer query must supply
                // the alias pa.
                if (tipo == "left_join_product_attribute")
                {
                    sql += " LEFT JOIN " + prefix + "product_attribute_shop pas" + alias + " ON IFNULL(pa.id_product_attribute, 0) = pas" + alias + ".id_product_attribute and pas" + alias + ".id_shop = " + shops.Rows[i]["id_shop"].ToString();
                }
                // Stock shared across a group is stored under id_shop = 0 with the group id.
                // Otherwise the row for this shop is matched. In both cases the attribute id is
                // matched, with null turned into 0.
                if (tipo == "left_join_stock_available")
                {
                    if (share_stock)
                    {
                        sql += " LEFT JOIN " + prefix + "stock_available s" + alias + " ON(p.id_product = s" + alias + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + alias + ".id_product_attribute and s" + alias + ".id_shop = 0 and s" + alias + ".id_shop_group = " + id_shop_group;
                    }
                    else
                    {
                        sql += " LEFT JOIN " + prefix + "stock_available s" + alias + " ON(p.id_product = s" + alias + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + alias + ".id_product_attribute and s" + alias + ".id_shop = " + shops.Rows[i]["id_shop"].ToString();
                    }                    
                }
                // Picks tax rules for the configured country with id_state 0. The condition reads
                // ps, so the left_join_product fragment must appear earlier in the FROM clause.
                if (tipo == "left_join_tax_rule")
                {
                    sql += " LEFT JOIN " + prefix + "tax_rule tr" + alias + " ON (tr" + alias + ".id_tax_rules_group = ps" + alias + ".id_tax_rules_group) and ps" + alias + ".id_shop = " + shops.Rows[i]["id_shop"].ToString() + " AND tr" + alias + ".id_country = " + Properties.Settings.Default.strIdCountry + " and tr" + alias + ".id_state = 0";
                }
                // Reads tr, so this fragment must come after left_join_tax_rule in the query.
                if (tipo == "left_join_tax")
                {
                    sql += " LEFT JOIN " + prefix + "tax t" + alias + " ON (t" + alias + ".id_tax = tr" + alias + ".id_tax)";
                }
                // Unlike the other joins, this piece has no leading space, so the preceding text
                // must end in whitespace. It matches rows for attribute 0 or pac's attribute, and
                // for shop 0 or this shop, through the alias pac rather than pa. A product with
                // both a generic row and a shop row matches both.
                if (tipo == "left_join_specific_price")
                {
                    sql += "LEFT JOIN " + prefix + "specific_price sp" + alias + " ON (sp" + alias + ".id_product = p.id_product AND sp" + alias + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + alias + ".id_shop IN (0," + shops.Rows[i]["id_shop"].ToString() + "))";
                }

            }


            // Join modes yield FROM-clause text and column modes yield select-list text; the
            // caller combines them.
            return sql;
        }

        /// <summary>
        /// Same alias scheme as the shop builder, using st plus the row position. Each row needs
        /// "name" and "id_warehouse". An unknown tipo or an empty table yields "".
        /// </summary>
        private string sql_string_builder_warehouses(System.Data.DataTable warehouses, string tipo)
        {

            string sql = "";
            
            for (int i = 0; i < warehouses.Rows.Count; i++)
            {
                string alias = (i + 1).ToString();
                string name = warehouses.Rows[i]["name"].ToString();


                if (tipo == "stock_warehouse")
                {

                    // A correlated subquery per warehouse gives "total (average cost)". The
                    // average is sum(quantity × price_te) / sum(quantity), rounded to 2 decimals.
                    // Example: 5 units at 10 and 3 at 20 give "8 (13.75)". If the quantities sum
                    // to 0, the division is NULL and the average shows 0. With no stock rows, the
                    // sum is NULL and CONCAT makes the whole column NULL. The outer query must
                    // supply the aliases p and pac.
                    sql += "(SELECT cast(concat(sum(st" + alias + ".physical_quantity),' (',ifnull(round(sum(st" + alias + ".physical_quantity*st" + alias + ".price_te)/sum(st" + alias + ".physical_quantity),2),0),')') as char) as unidades from " + ps_ + "stock as st" + alias + " where st" + alias + ".id_product = p.id_product and st" + alias + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + alias + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString() + ") as `St Alm \n " + name + "`,";

                }
                if (tipo == "left_join_stock_warehouses")
                {
                    // Join variant of the same stock rows, keyed on pa with a null attribute
                    // treated as 0. It matches one warehouse per alias.
                    sql += " LEFT JOIN " + ps_ + "stock st" + alias + " ON(p.id_product = st" + alias + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + alias + ".id_product_attribute and st" + alias + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString();
                }
            }

            return sql;
        }

        /// <summary>
        /// Exact-match lookup. The text must equal the reference, ean13, upc or the name in the
        /// configured language. The product's default shop must be the configured shop, and the
        /// product must be listed in product_shop for it. Grouping by id_product keeps one row per
        /// product even when several name rows match.
        /// </summary>
        public DataTable selectFiltroConPeso(string strId)
        {
            // A null argument becomes "" before escaping. The escaped text is embedded inside
            // single-quoted literals in the query.
            strId = MySql.Data.MySqlClient.MySqlHelper.EscapeString(strId ?? "");
            try
            {
                abrirConexion(false, false);//parametro para identificar si es necesario activa la BD de mssql o mysql
                return ejecutarConsulta("SELECT A.`id_product`,Round(A.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name`,A.`id_tax_rules_group`,A.`weight` from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as B ON B.`id_product` = A.`id_product` where (A.`reference` = '" + strId + "' OR  A.`ean13` = '" + strId + "' OR A.`upc` = '" + strId + "' OR B.`name` = '" + strId + "') AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND A.`id_shop_default` = " + Properties.Settings.Default.intIdShop + " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") group by A.`id_product`;", true);
            }
            catch (Exception E)
            {
                // Errors are only reported in a dialog; callers get null and must check for it
                // before reading rows.
                MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // Runs after the return value is computed, on both the success and the error path,
                // so the connection is closed either way.
                cerrarConexion();
            }

        }

        /// <summary>
        /// Partial-match search: the text may appear anywhere in the reference, ean13, upc or
        /// localized name. Six SELECTs are joined by UNION with identical column lists. Three
        /// require a cover image and three require no image at all, returning '0' as id_image.
        /// Within each set, quantity comes from stock_available, from the default warehouse's
        /// stock, or from the product row when no stock_available row exists. Price is price × (1 +
        /// rate/100), rounded to the configured decimals.
        /// </summary>
        public DataTable selectFiltroEspecial(string strId)
        {
            strId = MySql.Data.MySqlClient.MySqlHelper.EscapeString(strId ?? "");
            try
            {
                abrirConexion(false, false);//parametro para identificar si es necesario activa la BD de mssql o mysql                        
                // Branch one: products with a cover image and a base stock_available row
                // (attribute 0). The row belongs either to this shop or to the group with id_shop
                // 0. The warehouse and attribute columns are the constant "0". F is joined without
                // an ON clause and is filtered in WHERE to taxes in the product's tax rules group.
                string consulta = "SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND D.`cover`= '1' AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))  AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";
                
                // Branch two: the same image products, taken from the stock rows of the configured
                // default warehouse. Quantity is the sum of usable_quantity over every stock row
                // for that product and warehouse, across all attributes. The warehouse id and name
                // are returned instead of "0".
                consulta += "UNION SELECT distinct E.id_warehouse, EE.name, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,(SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product  WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND D.`cover`= '1' AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";

                // Branch three: image products that have no stock_available row for this shop or
                // group. Quantity falls back to the product table's own quantity column. The inner
                // join on stock still requires at least one stock row for the product.
                consulta += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND D.`cover`= '1' AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";
                
                
                // Branch four mirrors branch one for products absent from the image table. It
                // returns '0' as id_image, so callers can tell there is no picture.
                consulta += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON  B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image) AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))  AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";

                // Branch five mirrors branch two for image-less products, again restricted to the
                // default warehouse and summing usable_quantity per warehouse.
                consulta += "UNION SELECT distinct E.id_warehouse, EE.name, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,(SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON  B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND  B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image) AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";

                // Branch six mirrors branch three for the fallback quantity, returning '0' as
                // id_image. UNION drops rows that are identical across branches.
                consulta += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100)),"+Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')  AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";

              
                // All six branches run as one statement; the result columns take their names from
                // the first SELECT.
                return ejecutarConsulta(consulta, true);
            }
            catch (Exception E)
            {
                // As in selectFiltroConPeso, the message is shown in a dialog and null is
                // returned.
                MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // Closes the connection after both the normal return and the error return.
                cerrarConexion();
            }

        }
    }
}
