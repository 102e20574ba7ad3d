/*
 * Runs two product searches against a MySQL shop catalog whose table names all start with the
 * configured strBDPrefix. Both methods escape the search text with escaparValorSql, open the
 * connection inherited from Accesobd, and build one SQL string from that text and values in
 * Properties.Settings. They run it through ejecutarConsulta and close the connection in a finally
 * block. The supplier search joins six SELECT branches with UNION so that products with or without
 * a cover image, and with or without stock_available rows, all take part. On any exception the
 * error text is shown in a message box and the caller gets null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.Model.BD;
using System.Data.OleDb;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO : Accesobd
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit inside a single-quoted
        /// MySQL literal; for example a'b\c becomes a''b\\c. Percent and underscore are left as
        /// they are, so inside the LIKE patterns below they still act as wildcards.
        /// </summary>
        private static String escaparValorSql(String strValor)
        {
            // A null value becomes an empty string, which turns each LIKE '%...%' pattern into
            // '%%' and matches every non-null column value.
            if (strValor == null)
                return String.Empty;
            return strValor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per product, per branch, for products of the given supplier whose
        /// reference, ean13, upc or localized name contains strId. Every branch must keep the same
        /// twelve columns in the same order, because UNION pairs columns by position and takes its
        /// names from the first branch. Returns null if building or running the query throws.
        /// </summary>
        public DataTable selectFiltroEspecialProveedor(String strId, String strIdSupplier)
        {
            try
            {
                // The connection must be open before ejecutarConsulta runs, and the finally block
                // below closes it whether the query succeeds or fails.
                this.abrirConexion(false, false);
                // Both inputs are escaped before they are spliced into the query; the settings
                // values concatenated below are inserted as they are.
                strId = escaparValorSql(strId);
                strIdSupplier = escaparValorSql(strIdSupplier);
                // Branch one covers products that have a cover image (D.cover = '1') and a
                // stock_available row for attribute 0, either in the configured shop or shop 0 of
                // the configured group. Quantity comes from stock_available, and the warehouse
                // columns are the constant '0'. The tax table F has no ON clause, so the WHERE
                // test on G.id_tax_rules_group is the only thing tying a tax to the product. Price
                // is price × (1 + rate/100) rounded to intCantidadDecimalesPrestashop places; for
                // example, price 10 with rate 21 and 2 decimals gives 12.10. GROUP BY id_product
                // reduces duplicates from several images or tax rows to one row.
                String strSelect = "SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename, A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                " WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "'" +
                " AND G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                 " AND D.`cover`= '1'" +
                 " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) " +
                  " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                  " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                  " group by A.`id_product` ";
                // Branch two yields one row for the default warehouse (strDefaultWarehouse) for
                // products that have rows in the stock table there. Quantity is the correlated sum
                // of usable_quantity for that product and warehouse; for example, stock rows of 3
                // and 5 give 8. The product must still appear in stock_available for the shop, so
                // a product can appear in both branch one and branch two. The two rows differ in
                // their warehouse columns, so UNION keeps both.
                strSelect += "UNION SELECT distinct E.id_warehouse, EE.name,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` " +
                " INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                " WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "'" +
                " AND G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND  B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1'" +
                " AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' " +
                  " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                  " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                  " group by A.`id_product` ";
                // Branch three covers products with a cover image but no stock_available row at
                // all for the shop or shop group, and its quantity comes from product.quantity
                // instead. The stock table E is joined with no condition and nothing selects from
                // it. For any product that passes the filters, it only multiplies rows until GROUP
                // BY reduces them to one per product.
                strSelect += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                " INNER JOIN`" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                " WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "'" +
                " AND G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1'" +
                "  AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                "  AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                  " group by A.`id_product` ";
                // Branches four to six repeat the first three for products that have no row in the
                // image table. They return the literal '0' as id_image. A product that has images
                // but none marked as cover matches neither group of branches.
                strSelect += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
               " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                "WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "' AND " +
                " G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " group by A.`id_product` ";
                // Branch five is the imageless counterpart of branch two. It sums usable_quantity
                // in the default warehouse and requires the product to be listed in
                // stock_available for the configured shop or shop group.
                strSelect += "UNION SELECT distinct E.id_warehouse, EE.name,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, (SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` AS S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = E.`id_warehouse`) AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E ON E.`id_product` = A.`id_product` " +
                " INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                "WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "' AND " +
                " G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND E.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " group by A.`id_product` ";
                // Branch six is the imageless counterpart of branch three. It takes quantity from
                // product.quantity for products with no stock_available row for the shop or shop
                // group. E again joins stock with no condition, and EE then requires that stock
                // row's warehouse to exist in the warehouse table.
                strSelect += "UNION SELECT distinct CAST(0 as CHAR) as id_warehouse, CAST(0 as CHAR) as warehousename,A.`id_product`,CAST(0 as CHAR) as id_product_attribute,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price`* (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as E " +
                " INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse EE ON E.id_warehouse = EE.id_warehouse " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` as G ON G.id_product = A.id_product " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_supplier` as H ON H.id_product = A.id_product " +
                "WHERE H.id_product_attribute = 0 and H.id_supplier = '" + strIdSupplier + "' AND " +
                " G.id_shop = " + Properties.Settings.Default.intIdShop.ToString() +
                " AND F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = G.id_tax_rules_group  )" +
                " AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND A.`id_product` not in (select `id_product` from " + Properties.Settings.Default.strBDPrefix + "image)" +
                " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                " AND A.`id_product` not in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " ))) " +
                " group by A.`id_product` ";
                // UNION without ALL also drops rows that are identical across branches. The second
                // argument's meaning lies in Accesobd and is passed as is.
                return this.ejecutarConsulta(strSelect, true);
            }
            catch (Exception e)
            {
                // Errors reach the user only as the exception message. Callers must test for null,
                // because that is the only sign of failure this method returns.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // Runs after both the return in try and the return in catch, so the connection
                // opened above is closed on every path.
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Searches only active products by reference, ean13, upc or localized name, and adds a
        /// weight column. Unlike the supplier search, the price here is the stored product price
        /// rounded to intCantidadDecimalesPrestashop places with no tax applied. There is no
        /// supplier filter, no warehouse data and no fallback for products without a cover image or
        /// a stock_available row. Returns null on any exception.
        /// </summary>
        public DataTable selectFiltroEspecialConPeso(String strId)
        {
            try
            {
                // Same open and close pairing as the supplier search; the finally block below
                // releases the connection.
                this.abrirConexion(false, false);
                // Escapes the search term the same way as the supplier search, so a null term
                // matches every product that has values in the searched columns.
                strId = escaparValorSql(strId);
                // Inner joins require a cover image and a stock_available row with attribute 0 for
                // each product returned. The stock_available join is not limited to a shop, so
                // several shop rows can exist and GROUP BY id_product keeps one of them. The
                // active = 1 condition is written twice and has the same effect either way. Shop
                // membership is checked through product_shop for intIdShop.
                return this.ejecutarConsulta("SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image`,A.`weight` from `" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                "WHERE A.`active`= 1 " + " AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang +
                " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop +
                " AND D.`cover`= '1'" +
                " AND E.`id_product_attribute` = 0 AND (A.`reference` LIKE '%" + strId + "%' OR  A.`ean13` LIKE '%" + strId + "%' OR A.`upc` LIKE '%" + strId + "%' OR C.`name` LIKE '%" + strId + "%') " +
                " AND A.`active` = 1 AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") group by A.`id_product`;", true);
            }
            catch (Exception e)
            {
                // As in the supplier search, the exception text goes to a message box and the
                // caller receives null instead of an empty table.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // Closes the connection on both the success and error paths after the query result
                // has been returned.
                this.cerrarConexion();
            }
        }
    }
}
