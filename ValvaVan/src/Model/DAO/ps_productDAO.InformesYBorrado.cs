/*
 * Builds and runs SQL against the shop database for two stock reports, for removing products, and
 * for reading product rows into DTOs. Both report methods union three branches over the same
 * filters. The first takes the quantity from the stock_available row for the configured shop or
 * shop group, the second sums usable_quantity from the stock table for the default warehouse, and
 * the third covers products with no stock_available row for that shop, using the product's own
 * quantity column. The report and delete methods open the connection, run their SQL and close it
 * in finally, reporting any exception in a message box and returning null or false.
 * deletePorTienda removes one shop's rows and then asks BorrarProductoPadre whether any shop still
 * holds the product before it removes the shop-independent rows as well. The two
 * updateAdvancedStockManagement methods only build and log an UPDATE and return it for the caller
 * to run.
 */
using System;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;
using ValvaVan.View;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO: Accesobd
    {
         #region Métodos para el informe de coste

        /// <summary>
        /// Returns one row per product with id, reference, default category name, quantity, Si/No
        /// active flag, tax-inclusive price and product name. intIdDesde and intIdHasta bound the
        /// product id inclusively through BETWEEN. strCategorias, strFabricantes and strProveedores
        /// are pasted into IN (...) lists, so each must be a non-empty comma-separated list of ids;
        /// an empty string makes the SQL invalid, and the method then shows the error and returns
        /// null. The price is price * (1 + rate/100) rounded to intCantidadDecimalesPrestashop
        /// decimals: for example, price 10 and rate 21 give 12.1, shown as 12.10 with 2 decimals.
        /// </summary>
        public System.Data.DataTable informeProd(decimal intIdDesde, decimal intIdHasta, String strCategorias, String strFabricantes, String strProveedores)
        {
            try
            {
                // The connection opened here is closed in the finally block, so it is released on
                // success, on the null return and after the return value has been computed.
                abrirConexion(false,false);
                // Each branch joins product (A), category_lang (B), product_lang (C), image (D), a
                // stock table (E) and tax (F). D.cover = '1' drops products without a cover image,
                // and F is limited to taxes in the product's tax rules group. GROUP BY
                // A.id_product gives one row per product even when several images or tax rates
                // match. The first branch reads E from stock_available at product level
                // (id_product_attribute = 0) for the configured shop or for shop 0 in the
                // configured shop group, and it applies the category filter inside the last
                // subquery. The second branch requires a stock_available row for the shop but sums
                // usable_quantity from the stock table for strDefaultWarehouse. The third branch
                // takes only products with no stock_available row for the shop or group, so it
                // never overlaps the first two. UNION removes only identical rows, so a product
                // that matches both the first and second branches with different quantities
                // appears twice.
                string query =
                    "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia,B.`name` as "+
                        "'Categoria por defecto',E.`quantity` as Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'Precio', C.`name` as Producto from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,`" + Settings.Default.strBDPrefix + 
                        "stock_available` as E , `" + Settings.Default.strBDPrefix + "tax` as F" +
                
                
                          " WHERE "+
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) "+
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " " +
                        "AND A.`id_product`= D.`id_product` " +
                        "AND A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        "AND D.`cover`= '1' "+
                        "AND E.`id_product` = A.`id_product` "+
                        "AND A.`id_supplier` IN (" + strProveedores + ") "+
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") "+
                        "AND E.`id_product_attribute` = 0 " +
                        "AND (E.`id_shop` = " + Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " )) "+
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product_attribute` = 0 AND " +
                        "A.`id_category_default` IN (" + strCategorias + ") and (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "group by A.`id_product` "+
                    "UNION "+
                        "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia," +
                        "B.`name` as 'Categoria por defecto', SUM(E.`usable_quantity`) AS Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`price` * (1+(F.rate/100)),"+Settings.Default.intCantidadDecimalesPrestashop+") as 'Precio', C.`name` as Producto from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,"+
                        "`" + Settings.Default.strBDPrefix + "stock` as E , `" + Settings.Default.strBDPrefix +
                        "tax` as F"+

                    " WHERE "+
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) " +
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " " +
                        "AND A.`id_product`= D.`id_product` "+
                        "AND D.`cover`= '1' "+
                        "AND E.`id_product` = A.`id_product` "+
                        "AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        "AND E.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' " +
                        "AND A.`id_category_default` IN (" + strCategorias + ")" +
                        "AND A.`id_supplier` IN (" + strProveedores + ") " +
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "group by A.`id_product` "+
                    "UNION "+
                    
                        "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia,"+
                        "B.`name` as 'Categoria por defecto', A.`quantity` AS Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`price` * (1+(F.rate/100))," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'Precio', C.`name` as Producto from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,"+
                        "`" + Settings.Default.strBDPrefix + "stock` as E , `" + Settings.Default.strBDPrefix +
                        "tax` as F" +

                    " WHERE "+
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix +
                        "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) " +
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " " +
                        "AND A.`id_product`= D.`id_product` "+
                        "AND D.`cover`= '1' "+
                        "AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        " " +
                        "AND A.`id_category_default` IN (" + strCategorias + ") " +
                        "AND A.`id_supplier` IN (" + strProveedores + ") " +
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_category_default` IN (" + strCategorias + ") "+
                        "AND A.`id_product` not in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "group by A.`id_product` ";

                // The DataTable from ejecutarConsulta is returned as is, with column names taken
                // from the aliases in the SELECT lists, such as 'Categoria por defecto' and
                // 'Precio'.
                return ejecutarConsulta(query,true);
            }
            catch (Exception e)
            {
                // Any failure, including invalid SQL built from the filter strings, ends here.
                // Callers get null rather than an exception, so they must check for null before
                // using the table.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        #endregion

         #region Métodos para el informe de inversión

        /// <summary>
        /// Uses the same three-branch structure and filters as informeProd, but reports cost
        /// instead of price. Coste is wholesale_price rounded to the configured decimals, and Valor
        /// is wholesale_price times quantity, rounded the same way. For example, a wholesale price
        /// of 4.5 with 10 units gives a Valor of 45. intCantidadDesde and intCantidadHasta add an
        /// inclusive BETWEEN filter on the quantity each branch uses. A null return means the query
        /// failed and the error has already been shown.
        /// </summary>
        public System.Data.DataTable informeInv(decimal intIdDesde, decimal intIdHasta, String strCategorias, String strFabricantes, String strProveedores, decimal intCantidadDesde, decimal intCantidadHasta)
        {
            try
            {
                // As in informeProd, the finally block closes this connection on every exit path.
                abrirConexion(false,false);
                // In the second branch the quantity range is tested on each stock row's
                // usable_quantity before SUM is applied, while Cantidad and Valor use the sum. For
                // example, with a range of 0 to 5, two default-warehouse rows of 3 and 4 both
                // pass, and the product is listed with Cantidad 7. The first and third branches
                // test the single quantity value they report.
                string query =
                    "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia,B.`name` as "+
                        "'Categoria por defecto',E.`quantity` as Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`wholesale_price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'Coste', C.`name` as Producto, Round((A.`wholesale_price` * E.`quantity`)," + Settings.Default.intCantidadDecimalesPrestashop + ") as Valor from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,"+
                        "`" + Settings.Default.strBDPrefix + "stock_available` as E , `" + Settings.Default.strBDPrefix +
                        "tax` as F" +

                    " WHERE "+
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) " +
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND A.`id_product`= D.`id_product` "+
                        "AND A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        "AND D.`cover`= '1' "+
                        "AND E.`id_product` = A.`id_product` "+
                        "AND A.`id_supplier` IN (" + strProveedores + ") "+
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") "+
                        "AND E.`id_product_attribute` = 0 " +
                        "AND (E.`id_shop` = " + Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " )) "+
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product_attribute` = 0 AND " +
                        "A.`id_category_default` IN (" + strCategorias + ") and (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "AND E.`quantity` between " + intCantidadDesde.ToString() + " AND " + intCantidadHasta.ToString() + " " +
                        "group by A.`id_product` "+
                    "UNION "+
                        "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia," +
                        "B.`name` as 'Categoria por defecto', SUM(E.`usable_quantity`) AS Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`wholesale_price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'Coste', C.`name` as Producto, Round((A.`wholesale_price` * SUM(E.`usable_quantity`))," + Settings.Default.intCantidadDecimalesPrestashop + ") as Valor from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,"+
                        "`" + Settings.Default.strBDPrefix + "stock` as E , `" + Settings.Default.strBDPrefix +
                        "tax` as F" +
                    " WHERE " +
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix +
                        "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) " +
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND A.`id_product`= D.`id_product` "+
                        "AND D.`cover`= '1' "+
                        "AND E.`id_product` = A.`id_product` "+
                        "AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        "AND E.`id_warehouse` = '" + Settings.Default.strDefaultWarehouse + "' " +
                        "AND A.`id_category_default` IN (" + strCategorias + ")" +
                        "AND A.`id_supplier` IN (" + strProveedores + ") " +
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "AND E.`usable_quantity` between " + intCantidadDesde.ToString() + " AND " + intCantidadHasta.ToString() + " " +
                        "group by A.`id_product` "+
                    "UNION "+
                        "SELECT distinct A.`id_product` as Id,A.`reference` as Referencia,"+
                        "B.`name` as 'Categoria por defecto', A.`quantity` AS Cantidad,if(A.`active`,'Si','No') as "+
                        "Activo,Round(A.`wholesale_price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'Coste', C.`name` as Producto, Round((A.`wholesale_price` * A.`quantity` )," + Settings.Default.intCantidadDecimalesPrestashop + ") as Valor from `" + Settings.Default.strBDPrefix + "product` as A, " +
                        "`" + Settings.Default.strBDPrefix + "category_lang` as B, " +
                        "`" + Settings.Default.strBDPrefix + "product_lang` as C,"+
                        "`" + Settings.Default.strBDPrefix + "image` as D,"+
                        "`" + Settings.Default.strBDPrefix + "stock` as E , `" + Settings.Default.strBDPrefix +
                        "tax` as F" +

                    " WHERE "+
                        "F.id_tax in (select `id_tax` from `" + Settings.Default.strBDPrefix +
                        "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) " +
                        "AND A.`id_product` = C.`id_product`"+
                        "AND B.`id_category` = A.`id_category_default` "+
                        "AND B.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND B.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND C.`id_lang` = " + Settings.Default.strIdLang + " " +
                        "AND C.`id_shop` = " + Settings.Default.intIdShop + " " +
                        "AND A.`id_product`= D.`id_product` "+
                        "AND D.`cover`= '1' "+
                        "AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " " +
                        " " +
                        "AND A.`id_category_default` IN (" + strCategorias + ") " +
                        "AND A.`id_supplier` IN (" + strProveedores + ") " +
                        "AND A.`id_manufacturer` IN (" + strFabricantes + ") " +
                        "AND A.`id_product` in (select `id_product` from `" + Settings.Default.strBDPrefix +
                        "product_shop` where `id_shop` =" + Settings.Default.intIdShop.ToString() + ") " +
                        "AND A.`id_category_default` IN (" + strCategorias + ") "+
                        "AND A.`id_product` not in (select `id_product` from `" + Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Settings.Default.intIdShop +
                        " OR (`id_shop` = '0' AND `id_Shop_group` = " + Settings.Default.intIdShopGroup.ToString() + " ))) " +
                        "AND  A.`quantity` between " + intCantidadDesde.ToString() + " AND " + intCantidadHasta.ToString() + " " +
                        "group by A.`id_product` ";

                 // The finally block still runs after this return, so the connection is closed
                 // once the table has been read.
                 return ejecutarConsulta(query,true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        #endregion

        /// <summary>
        /// Removes every row for productId from the product, shop, language, attribute, category,
        /// stock, feature, location and index tables in one batch. productId is pasted into the SQL
        /// unquoted, so it must be a plain numeric id. The method returns true once the batch has
        /// run and the transaction has been accepted, and false after showing any exception.
        /// </summary>
        public bool delete(string productId)
        {
            try
            {
                abrirConexion(false,false);
                
                // The statements are joined with semicolons into a single string, and
                // ejecutarComando sends that whole string at once.
                string strQurey = "DELETE FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "product_lang WHERE id_product = " + productId + ";";
                // product_attribute_shop rows are found through their join to product_attribute,
                // so this statement must come before the next one deletes the product_attribute
                // rows. Otherwise the join would match nothing and the shop rows would stay.
                strQurey += "DELETE pas FROM " + Settings.Default.strBDPrefix + "product_attribute_shop pas INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute pa  ON pa.id_product_attribute=pas.id_product_attribute WHERE pa.id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "category_product WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "stock_available WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "stock WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "feature_product WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "stock WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "stock_available WHERE id_product = " + productId + ";";
                strQurey +="DELETE FROM " + Settings.Default.strBDPrefix + "innova_stock_control WHERE id_product = " + productId + ";";
                //idx
                strQurey += "DELETE idx_pas FROM " + Settings.Default.strBDPrefix + "idx_product_attribute_shop idx_pas INNER JOIN " + Settings.Default.strBDPrefix + "idx_product_shop idx_ps  ON idx_ps.id_product=idx_pas.id_product WHERE idx_ps.id_product = " + productId + ";";
                // idx_product_attribute_shop is cleared first through its join on
                // idx_product_shop, so idx_product_shop has to be deleted after that join has run.
                strQurey += "DELETE FROM " + Settings.Default.strBDPrefix + "idx_product_shop WHERE id_product = " + productId + ";";


                // The full batch text is kept here so the sync queue receives exactly the same
                // statements that are logged and executed.
                string strlog = strQurey;
               
                // The batch is logged under the current employee id before the transaction starts,
                // so the log entry exists even if execution later fails.
                idx_LogDAO.insert(Settings.Default.strIdEmpleado,"0",strQurey, "ps_product_DAO delete(string productId)");

                //sincronización
                if (ValvaVan.Properties.Settings.Default.blIsEmbedded)
                {
                    sincronizarDAO sincronizarDAO1 = new sincronizarDAO();                    
                    // On an embedded install, the same batch is queued through Inserta_deleteLocal
                    // before it runs here, so it is queued whether or not the local execution
                    // succeeds.
                    sincronizarDAO1.Inserta_deleteLocal(strlog);
                }

                // The whole batch runs inside one transaction. aceptarTransaccion is reached only
                // when ejecutarComando returns without throwing.
                iniciarTransaccion();

                ejecutarComando(strQurey,true);

                aceptarTransaccion();

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Removes productId from the shop strIdShop, and removes the product everywhere if no shop
        /// is left holding it. Both ids are pasted into the SQL unquoted, and strIdShop is compared
        /// with = in most statements, so it must be a single id. The method returns true even when
        /// the shop-independent rows are kept.
        /// </summary>
        public bool deletePorTienda(string productId,string strIdShop)
        {
            try
            {
                abrirConexion(false, false);

                // The shop, language and stock_available deletes are limited to strIdShop. The
                // idx_product_attribute_shop delete at the end of this batch has no shop
                // condition, so it clears that table's rows for the product in every shop.
                string strQurey = "DELETE FROM " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = " + productId + " and id_shop = " + strIdShop + ";";
                strQurey += "DELETE FROM " + Settings.Default.strBDPrefix + "product_lang WHERE id_product = " + productId + " and id_shop = " + strIdShop + ";";
                strQurey += "DELETE pas FROM " + Settings.Default.strBDPrefix + "product_attribute_shop pas INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute pa  ON pa.id_product_attribute=pas.id_product_attribute WHERE pa.id_product = " + productId + " AND pas.id_shop in (" + strIdShop + ");";
                strQurey += "DELETE FROM " + Settings.Default.strBDPrefix + "stock_available WHERE id_product = " + productId + " and id_shop = " + strIdShop + ";";
                strQurey += "DELETE idx_pas FROM " + Settings.Default.strBDPrefix + "idx_product_attribute_shop idx_pas INNER JOIN " + Settings.Default.strBDPrefix + "idx_product_shop idx_ps  ON idx_ps.id_product=idx_pas.id_product WHERE idx_ps.id_product = " + productId + ";";

                
                // This batch runs without a transaction and without a log entry, and it must run
                // before the check below so that the check can see whether any product_shop rows
                // remain.
                ejecutarComando(strQurey, true);

                // After the shop rows are gone, this returns true only when product_shop has no
                // row left for the product. For example, if the product was in shops 1 and 2 and
                // shop 1 is removed, shop 2's row remains, so the result is false and the shared
                // rows stay. A later removal of shop 2 then returns true. An error in the check
                // also returns false, which keeps the shared rows.
                bool estadoBorrado =  BorrarProductoPadre(productId);

                string strQueryTablaPadre="";
                //si es borrado de tablas padres
                if (estadoBorrado)
                {
                    // These deletes cover the rows that belong to the product as a whole rather
                    // than to one shop, and they run only when no shop still has the product.
                    strQueryTablaPadre = "DELETE FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + productId + ";";
                    strQueryTablaPadre +="DELETE FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product = " + productId + ";";
                    strQueryTablaPadre +="DELETE FROM " + Settings.Default.strBDPrefix + "category_product WHERE id_product = " + productId + ";";
                    strQueryTablaPadre +="DELETE FROM " + Settings.Default.strBDPrefix + "stock WHERE id_product = " + productId + ";";
                    strQueryTablaPadre +="DELETE FROM " + Settings.Default.strBDPrefix + "feature_product WHERE id_product = " + productId + ";";
                    strQueryTablaPadre +="DELETE FROM " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_product = " + productId + ";";
                    
                    // This last statement has no trailing semicolon. Any statement appended after
                    // it would need a separator.
                    strQueryTablaPadre += "DELETE FROM " + Settings.Default.strBDPrefix + "idx_product_shop WHERE id_product = " + productId;
                    
                    //log
                    idx_LogDAO.insert(Settings.Default.strIdEmpleado, "0", strQueryTablaPadre, "ps_product_DAO deletePorTienda");

                    // Only this shop-independent batch is written to the log. The shop-level batch
                    // above is not logged.
                    ejecutarComando(strQueryTablaPadre, true);
                }

                // When the shared rows were kept, strQueryTablaPadre is still empty, so only the
                // shop-level batch is queued for sync. The first batch ends with a semicolon, so
                // joining the two strings keeps them separate statements.
                string strBorradoLocal = strQurey + strQueryTablaPadre;
                //sincronización
                if (ValvaVan.Properties.Settings.Default.blIsEmbedded)
                {
                    sincronizarDAO sincronizarDAO1 = new sincronizarDAO();
                    sincronizarDAO1.Inserta_deleteLocal(strBorradoLocal);
                }

                return true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Deletes nothing itself. It returns true when productId has no product_shop row in any
        /// shop, and false when at least one row exists or when the query fails. It opens and
        /// closes its own connection in finally.
        /// </summary>
        public bool BorrarProductoPadre(string strIdProduct)
        {
            try
            {
                abrirConexion(false, false);
                string strQuery= "SELECT * FROM " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = " + strIdProduct;
                DataTable t = ejecutarConsulta(strQuery, true);
                // A single remaining row in any shop is enough to keep the product's shared data.
                if (t.Rows.Count>0)
	            {
                    return false;		 
	            }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Actualiza el gestor avanzado de stock del producto 
        /// </summary>
        /// <param name="strIdProducto">Id del producto</param>
        /// <returns>Query de actualización</returns>
        internal string updateAdvancedStockManagement(string strIdProducto)
        {
            #region Local
            // Marks the product row for advanced stock management. The statement is only logged
            // through Tools.insertIntoLogReport and returned, so the caller must execute it. The
            // id is quoted as a string literal.
            String leerSQLLocal = "Update `" + Settings.Default.strBDPrefix + "product` set `advanced_stock_management`='1' where `id_product`= '" + strIdProducto + "';";
            Tools.insertIntoLogReport(leerSQLLocal, "ps_productDAO/updateAdvancedStockManagement");
            #endregion
            return leerSQLLocal;
        }

        /// <summary>
        /// Actualiza el gestor avanzado de stock del producto 
        /// </summary>
        /// <param name="strIdProducto">Id del producto</param>
        /// <returns>Query de actualización</returns>
        internal string updateAdvancedStockManagementShop(string strIdProducto)
        {
            #region Local
            // Sets the same flag in product_shop for every shop row of the product, because there
            // is no id_shop condition. As with the method above, the statement is not executed
            // here.
            String leerSQLLocal = "Update `" + Settings.Default.strBDPrefix + "product_shop` set `advanced_stock_management`='1' where `id_product`= '" + strIdProducto + "';";
            Tools.insertIntoLogReport(leerSQLLocal, "ps_productDAO/updateAdvancedStockManagementShop");
            #endregion
            return leerSQLLocal;
        }

        public void loadStockData(ps_productDTONew producto, string id_shop)
        {
        }

        /// <summary>
        /// When id_combination is exactly "0", the whole product row is read. Any other value,
        /// including "00", reads only reference and ean13 of that combination from
        /// product_attribute. In that case the DTO carries just those two fields plus whatever
        /// defaults the mapper leaves. The combination id is pasted unquoted, so it must be
        /// numeric.
        /// </summary>
        public ps_productDTONew getProduct(string id_product, string id_combination)
        {
            string query = "";

            if (id_combination == "0")
            {
                query = "SELECT * from `" + ps_ + "product` WHERE `id_product` = '" + id_product + "'";
            }
            else
            {
                query = "SELECT `reference`,`ean13` from `" + Settings.Default.strBDPrefix + "product_attribute` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = " + id_combination + " LIMIT 1;";
            }

            return Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>(query);
        }

        /// <summary>
        /// Returns the base product row, adjusted to describe the requested combination when
        /// id_combination is not "0". Unlike the other queries in this file, the ps_product and
        /// ps_product_lang table names are written out in full rather than built from strBDPrefix.
        /// </summary>
        public ps_productDTONew getFullProduct(string id_product, string id_combination)
        {
            ps_productDTONew prod;

            if (id_combination == "0")
            {
                string query = "SELECT * from `ps_product` WHERE `id_product` = '" + id_product + "'";
                prod = Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>(query);

                query = "SELECT pl.`name` from `ps_product_lang` as pl WHERE `id_product` = '" + id_product + "' AND pl.id_lang = '" + Settings.Default.strIdLang + "' AND pl.id_shop = '" + Settings.Default.intIdShop + "'";
                // The display name comes from product_lang for the configured language and shop.
                prod.name = Tools.ejecutaConsultaGenericoCampo<string>(query);
                // Storing "0" here marks the DTO as the base product rather than a combination.
                prod.id_product_attribute = id_combination;
            }
            else
            {
                string query = "SELECT * from `ps_product` WHERE `id_product` = '" + id_product + "'";
                prod = Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>(query);
                // Builds a display name from the product name, a space, and the distinct "group:
                // value" pairs ordered by attribute group id and separated by commas, for example
                // "Shirt Size: M, Colour: Red". Attribute and group labels are read with id_lang =
                // 1, not with the configured language. LIMIT 1 keeps a single row.
                query = "SELECT CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name, ': ', al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as name,`reference`,`ean13`,pa.`id_product_attribute` from " + Settings.Default.strBDPrefix + "product_attribute as pa inner join " + Settings.Default.strBDPrefix + "product_lang as pl on(pl.id_product = pa.id_product) LEFT JOIN " + Settings.Default.strBDPrefix + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute)  LEFT JOIN " + Settings.Default.strBDPrefix + "attribute_lang as al ON(al.id_attribute = pac.id_attribute) and al.id_lang = 1  LEFT JOIN " + Settings.Default.strBDPrefix + "attribute att ON(al.id_attribute = att.id_attribute)  LEFT JOIN " + Settings.Default.strBDPrefix + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = 1  WHERE pa.`id_product` = '" + id_product + "' AND pa.`id_product_attribute` = " + id_combination + " LIMIT 1;";
                ps_productDTONew combination = Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>(query);

                // Only reference, ean13, id_product_attribute and name are copied from the
                // combination. Every other field, such as prices, keeps the base product's value.
                prod.reference = combination.reference;
                prod.ean13 = combination.ean13;
                prod.id_product_attribute = combination.id_product_attribute;
                prod.name = combination.name;
            }

            return prod;
        }
    }
}
