/*
 * Runs one MySQL query that lists the products of a given category whose reference, EAN13, UPC or
 * localized name contains a search text, with tax-included price, stock quantity and cover image
 * for the configured shop and language. The method opens the inherited connection and escapes both
 * arguments. It then joins six SELECTs with UNION, all using table names that carry the configured
 * prefix, and hands the text to ejecutarConsulta. The finally block closes the connection after
 * success or failure. Errors reach the user as a message box and reach the caller as a null
 * result.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO:Accesobd
    {
        /// <summary>
        /// Each branch selects the same twelve columns in the same order, which UNION needs in
        /// order to stack them: id_warehouse, warehousename, id_product, id_product_attribute,
        /// reference, id_category_default, quantity, active, price, nombre_categoria, name and
        /// id_image. id_product_attribute is always the text '0'. UNION drops only rows that match
        /// in every column, so a product can appear twice. That happens when it has both a
        /// stock_available row and stock in the default warehouse: one row carries warehouse '0'
        /// and the other carries the warehouse id, its name and the summed usable_quantity.
        /// </summary>
        public DataTable selectFiltroEspecialCategoria(string strId, string strCategoria)
        {
            // Exceptions raised between opening the connection and running the query are turned
            // into a message and a null return here. The finally block still runs on both paths,
            // so the connection is closed whether the table comes back or not.
            try
            {
                // The connection must be open before ejecutarConsulta runs. It is opened before
                // any string building, so a failure in the building or the query still passes
                // through the finally block that closes it.
                this.abrirConexion(false, false);
                // Null becomes an empty string before escaping. The escaped value is pasted into
                // LIKE '%...%' patterns over reference, ean13, upc and the product name in every
                // branch. With an empty search the pattern is '%%', which matches any non-null
                // value, so the filter then drops only products whose four columns are all null.
                // Escaping protects the quote delimiters, but % and _ typed by the user still act
                // as LIKE wildcards. For example, 'A_1' also matches reference 'AB1'.
                strId = MySqlHelper.EscapeString(strId ?? string.Empty);
                // The category is escaped and wrapped in single quotes because every branch
                // compares it as a string literal, id_category = 'x', in its category_product
                // subquery. That subquery accepts any category the product is linked to, not only
                // id_category_default. A product found through a secondary category is therefore
                // listed, while nombre_categoria still shows the name of its default category. A
                // null or empty argument becomes '' and is compared as it is.
                strCategoria = "'" + MySqlHelper.EscapeString(strCategoria ?? string.Empty) + "'";
                // The first three branches take products with a cover image (D.cover = '1'). The
                // last three take products with no row in the image table and report id_image as
                // '0'. Within each trio, quantity comes from the stock_available row with
                // id_product_attribute 0 for the shop or for shop 0 of the shop group, from the
                // summed usable_quantity of the default warehouse's stock rows, or from A.quantity
                // when the product has no stock_available row for the shop or group. Price adds a
                // matching tax rate: price 10 and rate 21 give ROUND(10 * 1.21, 2) = 12.10 with
                // two configured decimals. GROUP BY A.id_product leaves one row per product per
                // branch.
                string strSql = "SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1' AND E.`id_product_attribute` = 0 " +
                " AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") group by A.`id_product` " +
                "UNION SELECT distinct E.id_warehouse, EE.name,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1' AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") group by A.`id_product` " +


                "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1' " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ")  group by A.`id_product` " +


                "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") group by A.`id_product` " +

                "UNION SELECT distinct E.id_warehouse, EE.name,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN`" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse " +
                "  INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND  B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )))" +
                " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ")  group by A.`id_product` " +


                "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                                " WHERE G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  ) " +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ")  group by A.`id_product` "
                ;
                // ejecutarConsulta receives the finished text with nothing bound as a parameter.
                // The escaping above and the values read from the application settings (prefix,
                // shop, shop group, language, warehouse, decimals) are all that shape the SQL. The
                // resulting DataTable goes straight back to the caller, and the finally block
                // closes the connection only after this expression has been evaluated.
                return this.ejecutarConsulta(strSql, true);
            }

            catch (Exception e)
            {
                // The exception text is shown in a modal message box, which blocks the calling
                // thread until the user dismisses it. Only the message is shown: the exception
                // type, the stack trace and the SQL that failed are not recorded anywhere by this
                // method.
                MessageBox.Show(e.Message);
                // Null is the only failure signal this method gives. Callers that bind the result
                // to a grid or iterate its rows must test for it first, and they cannot tell from
                // it whether the connection, the string building or the query failed.
                return null;
            }
            finally { this.cerrarConexion(); }
        }
    }
}
