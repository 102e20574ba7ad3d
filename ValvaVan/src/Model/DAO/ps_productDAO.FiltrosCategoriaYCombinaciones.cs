/*
 * Searches the shop catalogue database, whose table names are the configured prefix plus a base
 * name, for products and product combinations that match a search text, and returns each result as
 * a DataTable. Every method follows the same sequence: it opens the connection through the base
 * class, escapes its string arguments, builds one SQL string by concatenation, runs it with
 * ejecutarConsulta, and closes the connection in finally. Shop, shop group, language, default
 * warehouse and decimal settings come from Properties.Settings. On any exception the message is
 * shown in a MessageBox and the method returns null, so callers must test for null. The methods
 * share no fields, only the connection handled by BD.Accesobd.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns products of one supplier that belong to a category and whose reference, EAN-13,
        /// UPC or localized name contains strId. The result is the union of six SELECT branches
        /// with the same twelve columns. Branches one to three require a cover image, and branches
        /// four to six require the product to have no image at all. Within each group of three, the
        /// first branch reads stock_available, the second sums stock rows in the default warehouse,
        /// and the third takes products absent from stock_available and uses the product's own
        /// quantity column.
        /// </summary>
        public DataTable selectFiltroEspecialCategoriaProveedor(String strId,String strCategoria,String strIdSupplier)
        {
            try
            {
                // The connection is opened before the SQL is built, so an exception thrown while
                // concatenating still reaches the finally block that closes it.
                base.abrirConexion(false, false);
                // strId is escaped but not quoted because it only appears inside the '%...%' LIKE
                // literals. A null search text becomes empty and gives '%%', which matches any
                // non-null reference, code or name.
                strId = MySqlHelper.EscapeString(strId ?? "");
                // The category and supplier ids arrive as strings and are escaped and wrapped in
                // single quotes here, so every later use compares them as quoted literals; all six
                // branches reuse them unchanged.
                strCategoria = "'" + MySqlHelper.EscapeString(strCategoria ?? "") + "'";
                strIdSupplier = "'" + MySqlHelper.EscapeString(strIdSupplier ?? "") + "'";
                String strSql;

                // Branch one covers products with a cover image and a product-level
                // stock_available row. id_warehouse, warehousename and id_product_attribute hold
                // the text '0' so the columns line up with the warehouse branches, and the
                // result's column names come from this first SELECT. Price includes tax: a price
                // of 10.00 at a 21 percent rate gives Round(10 * 1.21, 2) = 12.10 when two
                // decimals are configured.
                strSql = "SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` ";
                // The tables are joined in comma form and every relation is written in the WHERE
                // clause, so the prefix setting must match the database's real table names.
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "image` as D,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock_available` as E , `" + Properties.Settings.Default.strBDPrefix + "tax` as F,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";
                // H limits rows to the supplier's product-level entry (id_product_attribute 0), G
                // ties the product to the configured shop, and F is any tax listed in a tax_rule
                // of the shop's tax rules group. If that group holds several taxes, the join
                // yields one row per tax before the group by reduces them.
                strSql = strSql + " WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                // This substring search over four fields is repeated in every branch, so the union
                // only contains products that match.
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')";
                strSql = strSql + " AND A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                // Category name (B) and product name (C) are both restricted to the configured
                // language and shop, so a product with no translation for that pair drops out of
                // every branch.
                strSql = strSql + "AND B.`id_lang` = " +Properties.Settings.Default.strIdLang+ " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop+ " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND A.`id_product`= D.`id_product` ";
                // Only the cover image is joined, which keeps a single image row per product for
                // id_image.
                strSql = strSql + "AND D.`cover`= '1' ";
                strSql = strSql + "AND E.`id_product` = A.`id_product` ";
                strSql = strSql + "AND E.`id_product_attribute` = 0 ";
                // Stock is accepted either from a row for the configured shop or from a row with
                // id_shop 0 that belongs to the configured shop group.
                strSql = strSql + "AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )) ";

                // These IN subqueries repeat the shop and stock tests. Branches three and six use
                // the NOT IN form of the stock test, and that difference keeps the quantity
                // sources apart.
                strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                strSql = strSql + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                // Membership is checked in category_product, so a product is found under any
                // category it is assigned to, while nombre_categoria still shows its default
                // category through B.
                strSql = strSql + " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") ";
                // Grouping by product folds the extra rows produced by the joins (several taxes or
                // stock rows) into one row per product in this branch. The query relies on the
                // server accepting non-aggregated columns in a grouped select, and which joined
                // row supplies those values is not fixed.
                strSql = strSql + "group by A.`id_product` ";

                // Branch two applies the same filters, but quantity is the sum of usable_quantity
                // in the stock table for the product in warehouse E, and the warehouse id and name
                // replace the '0' placeholders. A product that passes both branch one and branch
                // two appears twice, because UNION only removes rows that are identical in every
                // column.
                strSql = strSql + "UNION SELECT distinct E.id_warehouse, EE.name, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "image` as D,";
                // EE is joined to E on id_warehouse in the WHERE clause, so EE.name is the name
                // of the default warehouse.
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock` as E  , " + Properties.Settings.Default.strBDPrefix + "warehouse as EE, `" + Properties.Settings.Default.strBDPrefix + "tax` as F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";                
                strSql = strSql + " WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')";
                strSql = strSql + " AND A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                strSql = strSql + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND A.`id_product`= D.`id_product` ";
                strSql = strSql + "AND D.`cover`= '1' ";
                strSql = strSql + "AND E.`id_product` = A.`id_product` ";
                // E is pinned to the configured default warehouse, written as a quoted literal.
                // Products with no stock row there are absent from this branch but may still
                // appear in branch one.
                strSql = strSql + "AND E.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "'  AND EE.`id_warehouse` = E.`id_warehouse` ";

		        strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                // Even this warehouse branch requires a product-level stock_available row, so
                // warehouse stock alone does not list a product.
                strSql = strSql + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                strSql = strSql + " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ")";
                strSql = strSql + "group by A.`id_product` ";

                // Branch three covers products with a cover image that have no stock_available row
                // for the shop or group. Quantity then comes from the product table itself, and
                // the warehouse fields stay '0'.
                strSql = strSql + "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "image` as D,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock` as E , `" + Properties.Settings.Default.strBDPrefix + "tax` as F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";                
                strSql = strSql + " WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%')";
                strSql = strSql + " AND A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                strSql = strSql + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND A.`id_product`= D.`id_product` ";
                strSql = strSql + "AND D.`cover`= '1' ";

                strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                // This NOT IN looks at stock_available rows of any attribute, while branches one
                // and two require an attribute 0 row. A product whose only stock rows belong to
                // combinations therefore fits neither case.
                strSql = strSql + " AND A.`id_product` not in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                strSql = strSql + " AND  A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") ";
                strSql = strSql + " group by A.`id_product` ";

                // Branch four mirrors branch one for products without any image. id_image is the
                // constant '0' instead of a joined image id, and no image table is joined.
                strSql = strSql + "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock_available` as E  , `" + Properties.Settings.Default.strBDPrefix + "tax` as F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";                
                strSql = strSql + " WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') ";
                strSql = strSql + " AND A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                strSql = strSql + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                // The product is excluded if it appears anywhere in the image table, not only as a
                // cover. A product that has images but none marked as cover therefore appears in
                // no branch.
                strSql = strSql + "AND A.`id_product` not in (select `id_product` from " + Settings.Default.strBDPrefix + "image) ";
                strSql = strSql + "AND E.`id_product` = A.`id_product` ";
                strSql = strSql + "AND E.`id_product_attribute` = 0 ";
                // This is the same shop-or-group stock test as branch one, applied here to the
                // imageless products.
                strSql = strSql + "AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " ))  ";

		        strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                strSql = strSql + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                strSql = strSql + " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") ";
                strSql = strSql + "group by A.`id_product` ";

                // No-image version of the warehouse sum in branch two, with the same EE join.
                strSql = strSql + "UNION SELECT distinct E.id_warehouse, EE.name, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' ";
                // Branch five, the imageless warehouse branch, repeats branch two's column list
                // and filters.
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock` as E , " + Properties.Settings.Default.strBDPrefix + "warehouse as EE , `" + Properties.Settings.Default.strBDPrefix + "tax` as F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";                
                strSql = strSql + " WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') ";
                strSql = strSql + " AND  A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                strSql = strSql + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND A.`id_product` not in (select `id_product` from " + Settings.Default.strBDPrefix + "image) ";
                strSql = strSql + "AND E.`id_product` = A.`id_product` ";
                // The same default-warehouse pin as branch two applies, and the stock_available IN
                // test below must still pass.
                strSql = strSql + "AND E.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "'  AND EE.`id_warehouse` = E.`id_warehouse` ";

                strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                strSql = strSql + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                strSql = strSql + "  AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") ";
                strSql = strSql + " group by A.`id_product` ";

                // Branch six covers products with no image and no stock_available row. Quantity
                // comes from the product table, and the warehouse fields and id_image are all '0'.
                strSql = strSql + "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "category_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as C,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock` as E  , `" + Properties.Settings.Default.strBDPrefix + "tax` as F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ";
                strSql = strSql + "WHERE H.id_product = A.id_product AND H.id_product_attribute = 0 and H.id_supplier = " + strIdSupplier + " AND G.id_product = A.id_product AND G.id_shop = " + System.Convert.ToString(Settings.Default.intIdShop) + " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )"; 
                strSql = strSql + " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') ";
                strSql = strSql + " AND A.`id_product` = C.`id_product`";
                strSql = strSql + "AND B.`id_category` = A.`id_category_default` ";
                strSql = strSql + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                strSql = strSql + "AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop + " ";
                // The no-image test here, together with the NOT IN stock test below, makes this
                // branch the complement of branches one and four.
                strSql = strSql + "AND A.`id_product` not in (select `id_product` from " + Settings.Default.strBDPrefix + "image) ";
                
                strSql = strSql + "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                strSql = strSql + " AND A.`id_product` not in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + System.Convert.ToString(Settings.Default.intIdShopGroup) + " )))";

                strSql = strSql + "  AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strCategoria + ") ";
                strSql = strSql + " group by A.`id_product` ";
                // ejecutarConsulta finishes before the finally block runs, so the query completes
                // while the connection is still open.
                return base.ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {

                // Errors from building or running the SQL are shown to the user and are not
                // rethrown; callers receive null and must check for it.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                //cerrar conexion a la base de datos
                base.cerrarConexion();
            }
        }
        /// <summary>
        /// Looks up combinations by exact reference, EAN-13 or UPC of the combination row, with no
        /// wildcards, limited to products listed in product_shop for the configured shop. It
        /// returns id_product, id_product_attribute, the rounded combination price without tax, and
        /// the reference in a column named name.
        /// </summary>
        public DataTable selectFiltroCombination(String strId)
        {
            try
            {
                base.abrirConexion(false, false);
                // A null argument becomes an empty string, which only matches combinations whose
                // reference, EAN-13 or UPC is itself empty.
                strId = MySqlHelper.EscapeString(strId ?? "");
                String strSql;
                // Round uses the configured decimal count; with two decimals a stored 7.456
                // becomes 7.46.
                strSql = "SELECT A.`id_product`, A.`id_product_attribute`,Round(A.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`, A.`reference` as `name` ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product_attribute` as A ";
                // The shop test goes through the parent product's product_shop rows, not through a
                // combination-level shop table.
                strSql = strSql + "where (A.`reference` = '" + strId + "' OR  A.`ean13` = '" + strId + "' OR A.`upc` = '" + strId + "') AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + System.Convert.ToString(Settings.Default.intIdShop) + ")";
                // Grouping by id_product_attribute keeps one row per combination.
                strSql = strSql +" group by A.`id_product_attribute`";
                return base.ejecutarConsulta(strSql, true); 
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                //cerrar conexion a la base de datos
                base.cerrarConexion();
            }
        }
        /// <summary>
        /// A variant of selectFiltroCombination that takes the shop id as an argument. It requires
        /// the combination itself to be linked to that shop through product_attribute_shop, instead
        /// of checking the parent product against the configured shop.
        /// </summary>
        public DataTable selectFiltroCombinationNew(String strId, String Id_shop)
        {
            try
            {
                base.abrirConexion(false, false);
                strId = MySqlHelper.EscapeString(strId ?? "");
                // Id_shop is escaped and quoted, so a null argument becomes '' in the join
                // condition.
                Id_shop = "'" + MySqlHelper.EscapeString(Id_shop ?? "") + "'";
                String strSql;
                strSql = "SELECT A.`id_product`, A.`id_product_attribute`,Round(A.`price`, " + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`, A.`reference` as `name` ";
                // The INNER JOIN drops every combination that has no product_attribute_shop row
                // for the given shop.
                strSql = strSql + "from " + Properties.Settings.Default.strBDPrefix + "product_attribute as A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_attribute_shop as B on(A.id_product_attribute = B.id_product_attribute AND B.id_shop = " + Id_shop + ")";
                // This is the same exact three-field match as selectFiltroCombination.
                strSql = strSql + "where(A.`reference` = '" + strId + "' OR  A.`ean13` = '" + strId + "' OR A.`upc` = '" + strId + "') ";
                strSql = strSql + " group by A.`id_product_attribute`";
                return base.ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                //cerrar conexion a la base de datos
                base.cerrarConexion();
            }
        }
        /// <summary>
        /// Substring search over combinations across the whole catalogue, with no image, category
        /// or supplier filter. It returns one row per product and combination with the combination
        /// reference, the product's default category, the stock_available quantity, the active
        /// flag, a tax-inclusive price and a descriptive name.
        /// </summary>
        public DataTable selectFiltroCombinationEspecial(String strId)
        {
            try
            {
                base.abrirConexion(false, false);
                strId = MySqlHelper.EscapeString(strId ?? "");
                String strSql;
                // The name is the product name, a space, and a GROUP_CONCAT of public_name:name
                // pairs joined by GROUP_CONCAT's default comma. A shirt with Size M and Color Red
                // becomes 'Shirt Size:M,Color:Red', and the order of the pairs is not fixed. Price
                // is the product's base price times (1 + rate/100), not the combination's own
                // price column.
                strSql = "SELECT distinct A.`id_product`, CAST(D.`id_product_attribute` as CHAR) as id_product_attribute,D.`reference`,A.`id_category_default`,CAST(I.`quantity` AS DECIMAL) as quantity,A.`active`,Round(A.`price`* (1+(J.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price` ,CONCAT(B.`name`,' ', GROUP_CONCAT(CONCAT(G.`public_name`,':',F.`name`)))  as name ";                
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as C, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_attribute` as D, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_attribute_combination` as E,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute_lang` AS F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute_group_lang` as G, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute` as H,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock_available` as I , `" + Properties.Settings.Default.strBDPrefix + "tax` as J ";
                // This query reads the tax group from the product table A, while the category
                // search reads it from product_shop.
                strSql = strSql + "WHERE J.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) ";
                // E links the combination to its attributes, F gives each attribute's localized
                // value, H its attribute group, and G the group's localized public name. These
                // joins produce one row per attribute, which GROUP_CONCAT folds back into one
                // name.
                strSql = strSql + "AND H.id_attribute = F.id_attribute ";
                strSql = strSql + "AND E.id_product_attribute = D.id_product_attribute ";
                strSql = strSql + "AND F.id_attribute = E.id_attribute ";
                strSql = strSql + "AND F.id_lang = " +Properties.Settings.Default.strIdLang+ " ";
                strSql = strSql + "AND G.id_attribute_group = H.id_attribute_group ";
                strSql = strSql + "AND I.`id_product` = A.`id_product` ";
                strSql = strSql + "AND I.`id_product_attribute` = D.`id_product_attribute` ";
                strSql = strSql + "AND G.id_lang = " + Properties.Settings.Default.strIdLang + " ";
                // The search text matches the combination's own codes or the product's name, so
                // searching a product name lists all of that product's combinations.
                strSql = strSql + "AND (D.`reference` LIKE '%" + strId + "%' OR  D.`ean13` LIKE '%" + strId + "%' OR D.`upc` LIKE '%" + strId + "%' OR B.`name` LIKE '%" + strId + "%') ";
                strSql = strSql + " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND A.`id_product` = B.`id_product` ";
                strSql = strSql + "AND C.`id_product` = B.`id_product` ";
                strSql = strSql + "AND D.`id_product` = A.`id_product` ";
                // The configured shop is applied to product_shop and product_lang only.
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop.ToString() + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop.ToString() + " ";
                // Grouping by product and combination lets GROUP_CONCAT gather all attribute pairs
                // of a combination into one name.
                strSql = strSql + "AND H.id_attribute = F.id_attribute  group by `id_product`,`id_product_attribute`";
                return base.ejecutarConsulta(strSql, true); ;
            }
            catch (Exception e)
            {

                // As in the other searches, a failure shows the message and returns null.
                MessageBox.Show(e.Message);
                return null; 
            }
            finally
            {
                //cerrar conexion a la base de datos
                base.cerrarConexion();
            }
        }
        /// <summary>
        /// Performs the same search as selectFiltroCombinationEspecial restricted to one supplier.
        /// The product_supplier row must match the exact combination, so a supplier linked only at
        /// product level (attribute 0) does not bring in the combinations.
        /// </summary>
        public DataTable selectFiltroCombinationEspecialProveedor(String strId, String strIdSupplier)
        {
            try
            {
                base.abrirConexion(false, false);
                strId = MySqlHelper.EscapeString(strId ?? "");
                // The supplier id is escaped and quoted as in the category search, so a null
                // supplier becomes ''.
                strIdSupplier = "'" + MySqlHelper.EscapeString(strIdSupplier ?? "") + "'";
                String strSql;
                strSql = "SELECT distinct A.`id_product`, CAST(D.`id_product_attribute` as CHAR) as id_product_attribute,D.`reference`,A.`id_category_default`,CAST(I.`quantity` AS DECIMAL) as quantity,A.`active`,Round(A.`price`* (1+(J.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price` ,CONCAT(B.`name`,' ', GROUP_CONCAT(CONCAT(G.`public_name`,':',F.`name`)))  as name ";
                strSql = strSql + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_lang` as B, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_shop` as C, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_attribute` as D, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_attribute_combination` as E,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute_lang` AS F, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute_group_lang` as G, ";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "attribute` as H,";
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "stock_available` as I , `" + Properties.Settings.Default.strBDPrefix + "tax` as J ,";
                // K is the product_supplier table, added as the last table of the comma join.
                strSql = strSql + "`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as K ";
                // K requires a supplier entry for this product and this very combination id, not
                // the product-level entry used by the category search.
                strSql = strSql + " WHERE K.id_product = A.id_product AND K.id_product_attribute = D.id_product_attribute and K.id_supplier = " + strIdSupplier;
                // As in the unfiltered combination search, the tax comes from the product's own
                // tax rules group.
                strSql = strSql + " AND J.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) ";
                strSql = strSql + "AND H.id_attribute = F.id_attribute ";
                strSql = strSql + "AND E.id_product_attribute = D.id_product_attribute ";
                strSql = strSql + "AND F.id_attribute = E.id_attribute ";
                strSql = strSql + "AND F.id_lang = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND G.id_attribute_group = H.id_attribute_group ";
                strSql = strSql + "AND I.`id_product` = A.`id_product` ";
                strSql = strSql + "AND I.`id_product_attribute` = D.`id_product_attribute` ";
                strSql = strSql + "AND G.id_lang = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND (D.`reference` LIKE '%" + strId + "%' OR  D.`ean13` LIKE '%" + strId + "%' OR D.`upc` LIKE '%" + strId + "%' OR B.`name` LIKE '%" + strId + "%') ";
                strSql = strSql + " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " ";
                strSql = strSql + "AND A.`id_product` = B.`id_product` ";
                strSql = strSql + "AND C.`id_product` = B.`id_product` ";
                strSql = strSql + "AND D.`id_product` = A.`id_product` ";
                strSql = strSql + "AND C.`id_shop` = " + Properties.Settings.Default.intIdShop.ToString() + " ";
                strSql = strSql + "AND B.`id_shop` = " + Properties.Settings.Default.intIdShop.ToString() + " ";
                // Grouping per product and combination again builds one name per combination, now
                // from supplier-matched rows only.
                strSql = strSql + "AND H.id_attribute = F.id_attribute  group by `id_product`,`id_product_attribute`";
                return base.ejecutarConsulta(strSql, true); ;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                //cerrar conexion a la base de datos
                base.cerrarConexion();
            }
        }

    }

}
