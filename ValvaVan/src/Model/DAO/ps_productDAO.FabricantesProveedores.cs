/*
 * Lists the products of one manufacturer or one supplier from the shop database as a DataTable
 * with id, reference, default category, active flag, net and taxed price, category name, product
 * name, cover image id and quantity. Both methods build the same four-branch UNION query. The
 * table prefix, language, shop, shop group, warehouse, country and rounding all come from
 * application settings. The only difference between them is whether A.id_manufacturer or
 * A.id_supplier is matched. Each call opens the inherited connection before querying and closes it
 * in a finally block, so no connection stays open between calls.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO : Accesobd
    {
        /// <summary>
        /// Returns the products whose id_manufacturer equals the given id, or null if anything
        /// throws. The four UNION branches cover four cases. Products with a cover image get
        /// stock_available quantity, and those without one get the same quantity with id_image '0'.
        /// The other two branches sum usable_quantity from the stock table for the default
        /// warehouse, one for products without a cover image and one for products with one. Rows
        /// from different branches are merged by UNION, which drops only rows identical in every
        /// column.
        /// </summary>
        public DataTable selectManufacturerERP(string manufactuerId)
        {
            try
            {

                // The connection is opened before the query text is built. A failure here skips
                // straight to the catch block, but the finally block still calls cerrarConexion.
                abrirConexion(false, false);

                // Every branch below filters tax rules by this country.
                string IdCountry = Settings.Default.strIdCountry;

                // The id is escaped and wrapped in single quotes so it is inserted as an SQL
                // string literal. For example, "7" becomes '7', and MySQL converts it when
                // comparing against the numeric id_manufacturer column. Quotes inside the id are
                // escaped rather than ending the literal.
                string idFabricante = "'" + MySqlHelper.EscapeString(manufactuerId) + "'";

                // Each branch joins product (A), category_lang (B) and product_lang (C), filtered
                // to the configured language and shop, then joins stock_available (E) limited to
                // id_product_attribute 0. Stock rows count when they belong to the configured
                // shop, or when id_shop is 0 and they belong to the configured shop group. The tax
                // table is joined without an ON clause and restricted in WHERE to taxes in the
                // product's tax rules group for the country. tax_price is price times (1 +
                // rate/100), rounded to the configured decimals: price 10 with rate 21 and 2
                // decimals gives 12.1.
                string sentencia = "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`," +
                "D.`id_image`, " +
                "E.`quantity` " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "image`as D ON D.`id_product`= A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+")  AND " +
                "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "D.`cover`= '1' AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                "A.`id_manufacturer`  = " + idFabricante + " AND " +
                "A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`," +
                "'0' as 'id_image' ,E.`quantity` " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                " B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                "A.`id_manufacturer` = " + idFabricante + " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(G.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`,'0' as 'id_image',SUM(F.`usable_quantity`) as quantity " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as G WHERE G.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "F.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') )AND " +
                "A.`id_manufacturer`  = " + idFabricante + " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(G.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`, " +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`," +
                "D.`id_image`,SUM(F.`usable_quantity`) as quantity " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "image`as D ON D.`id_product`= A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as G WHERE G.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "D.`cover`= '1' AND " +
                "F.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                "A.`id_manufacturer`  = " + idFabricante + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product`";

                // The column names of the result come from the first branch, so the later '0' as
                // 'id_image' and SUM(...) as quantity columns line up by position under id_image
                // and quantity. A product appears only if it has a tax rule for the country, a
                // stock_available row matching the shop filters, names in both language tables and
                // a product_shop row for the shop.
                DataTable dtResultado = ejecutarConsulta(sentencia, true);

                // Returning from inside try still runs the finally block, so the connection is
                // closed before the caller receives the table.
                return dtResultado;
            }
            catch (Exception excepcion)
            {
                // Any exception, whether from opening the connection, building the text or running
                // the query, is shown to the user as a message box instead of being rethrown.
                MessageBox.Show(excepcion.Message);
                // Null marks a failed query. Callers must check for it separately from a table
                // that simply has no rows.
                return null;
            }
            finally
            {
                // Runs on both the success and the failure path, so each call leaves the
                // connection closed whichever way it returns.
                cerrarConexion();
            }
        }

        /// <summary>
        /// This is the supplier version of the manufacturer query. It has the same four UNION
        /// branches and the same column layout, but filters on A.id_supplier. Every branch
        /// filters tax rules by the configured country.
        /// </summary>
        public DataTable selectSupplierERP(string supplierId)
        {
            try
            {

                // The connection is opened first, as in the manufacturer query, and is closed in
                // the finally block below whatever happens in between.
                abrirConexion(false, false);

                // The country value is concatenated without quotes into every tax_rule subquery.
                // The setting must therefore hold a bare value that MySQL can compare directly
                // with id_country.
                string IdCountry = Settings.Default.strIdCountry;

                // The supplier id is escaped and quoted as a string literal, so "12" becomes '12'
                // before it is compared with A.id_supplier in each of the four branches.
                string idProveedor = "'" + MySqlHelper.EscapeString(supplierId) + "'";

                // Branches one and four require a cover image row (D.cover = '1') and return its
                // id_image. Branches two and three use NOT IN against cover images to keep only
                // products without one, and return '0'. Branches three and four add the stock
                // table for the configured default warehouse and report SUM(usable_quantity)
                // instead of stock_available quantity. Because of this, a product with a cover
                // image can yield two rows from branches one and four whenever the two quantities
                // differ. Each branch ends with GROUP BY A.id_product, collapsing its joined rows
                // to one per product.
                string sentencia = "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`," +
                "D.`id_image`, " +
                "E.`quantity` " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "image`as D ON D.`id_product`= A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+")  AND " +
                "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "D.`cover`= '1' AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                "A.`id_supplier` = " + idProveedor + " AND " +
                "A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`," +
                "'0' as 'id_image' ,E.`quantity` " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                " B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                "A.`id_supplier` = " + idProveedor + " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                "SELECT distinct " +
                "A.`id_product`," +
                "A.`reference`," +
                "A.`id_category_default`," +
                "A.`active`," +
                "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                "Round(A.`price` * (1+(G.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                "B.`name` as `nombre_categoria`, " +
                "C.`name`,'0' as 'id_image',SUM(F.`usable_quantity`) as quantity " +
                "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                "INNER JOIN`" + Settings.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` " +
                "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as G WHERE G.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                "F.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' AND " +
                "E.`id_product_attribute` = 0 AND " +
                "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                "(E.`id_shop` = '0' and " +
                "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') )AND " +
                "A.`id_supplier`  = " + idProveedor + " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                "group by A.`id_product` " +
                "UNION " +
                  "SELECT distinct " +
                  "A.`id_product`," +
                  "A.`reference`," +
                  "A.`id_category_default`," +
                  "A.`active`," +
                  "Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                  "Round(A.`price` * (1+(G.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`, " +
                  "B.`name` as `nombre_categoria`, " +
                  "C.`name`," +
                  "D.`id_image`,SUM(F.`usable_quantity`) as quantity " +
                  "from `" + Settings.Default.strBDPrefix + "product` as A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                  "INNER JOIN`" + Settings.Default.strBDPrefix + "product_lang`as C ON C.`id_product` = A.`id_product` " +
                  "INNER JOIN`" + Settings.Default.strBDPrefix + "image`as D ON D.`id_product`= A.`id_product` " +
                  "INNER JOIN`" + Settings.Default.strBDPrefix + "stock_available`as E ON E.`id_product` = A.`id_product` " +
                  "INNER JOIN`" + Settings.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` " +
                  "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` as G WHERE G.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group and id_country = "+IdCountry+") AND " +
                  "B.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                  "B.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                  "C.`id_lang` = " + Settings.Default.strIdLang + " AND " +
                  "C.`id_shop` = " + Settings.Default.intIdShop + " AND " +
                  "D.`cover`= '1' AND " +
                  "F.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' AND " +
                  "E.`id_product_attribute` = 0 AND " +
                  "(E.`id_shop`  = '" + Settings.Default.intIdShop + "' OR " +
                  "(E.`id_shop` = '0' and " +
                  "E.`id_shop_group`  = '" + Settings.Default.intIdShopGroup + "') ) AND " +
                  "A.`id_supplier` = " + idProveedor + " AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "product_shop` where `id_shop` ="+Settings.Default.intIdShop+") " +
                  "group by A.`id_product`";

                // The finished UNION text is handed to the inherited query helper, and its
                // DataTable is returned unchanged. Every column is named after the first branch,
                // matching the layout of the manufacturer query.
                DataTable dtResultado = ejecutarConsulta(sentencia, true);

                // The finally block closes the connection after this return value has been
                // computed and before control reaches the caller.
                return dtResultado;
            }
            catch (Exception excepcion)
            {
                // Errors are reported to the user through a message box rather than rethrown, so
                // callers see no exception from this method.
                MessageBox.Show(excepcion.Message);
                // A null result means the query failed, while an empty table means no product of
                // this supplier matched all the filters.
                return null;
            }
            finally
            {
                // Closes the connection on every path out of the method, including after an
                // exception in abrirConexion itself.
                cerrarConexion();
            }
        }
    }
}
