/*
 * Reads product, tax, name and order-line data from the shop database through the connection and
 * query helpers inherited from BD.Accesobd. Each SQL statement is built as a string from
 * Properties.Settings values such as the table prefix, shop id, shop group, language id, country
 * id and decimal count. Most methods follow the same sequence: open the connection, run one query,
 * return the DataTable, show any exception text in a MessageBox and return null, and close the
 * connection in finally. The catalogue listings (both select overloads and selectCategory) choose
 * a single-shop or a multi-shop query depending on whether strTiendasSeleccionadas holds more than
 * one comma-separated id. Text arguments pass through escaparValor before going inside quoted SQL
 * literals, and callers must be ready for a null result.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO : BD.Accesobd
    {

        /// <summary>
        /// Prepares a value for placement between single quotes in the SQL strings below by
        /// doubling each backslash and each single quote, e.g. O'Brien becomes O''Brien and a\b
        /// becomes a\\b.
        /// </summary>
        private static string escaparValor(string strValor)
        {
            // A null argument becomes an empty string, so the query compares against '' instead of
            // failing on a null reference.
            if (strValor == null)
            {
                return "";
            }
            // Backslashes are doubled first; if quotes were doubled first, a backslash in front of
            // a quote would be doubled afterwards and the pairing would change.
            return strValor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Lists the catalogue for the configured shop: one row per product with reference, default
        /// category, stock, active flag, price, price with tax, category name, product name and
        /// cover image id ('0' when the product has no cover image).
        /// </summary>
        public DataTable select()
        {
            DataTable dt;
            String strSentenciaMultitiendas = "";
            // Example: "1,3" splits into two entries, so the multi-shop form is used with IN
            // (1,3); a single "1" gives one entry, leaves strSentenciaMultitiendas empty and
            // selects the single-shop form.
            String[] strMultitiendas = Properties.Settings.Default.strTiendasSeleccionadas.Split(',');
            if (strMultitiendas.Length > 1)
            {
                strSentenciaMultitiendas = Properties.Settings.Default.strTiendasSeleccionadas;
            }
            try
            {
                // The connection is opened before building the query and is closed in finally on
                // every path, including the early null return.
                this.abrirConexion(false, false);


                //Hacemos la consulta
                if (strSentenciaMultitiendas == "")
                {
                    /**
                     * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                     **/
                    string strSql_Mostrar_100 = "SELECT distinct " +
"A.`id_product`," +
"A.`reference`," +
"A.`id_category_default`," +
"E.`quantity`," +
"A.`active`," +
"Round(psh.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
"Round(psh.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
"B.`name` as `nombre_categoria`," +
" C.`name`," +
"D.`id_image` from " +
"`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
"INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_shop psh ON (A.id_product = psh.id_product and psh.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + ") " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
"WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = "  + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = "  + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = "  + Properties.Settings.Default.intIdShop + " AND  D.`cover`= '1'  AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                    "group by A.`id_product` " +
                    "UNION " +
                    "SELECT distinct " +
"A.`id_product`," +
"A.`reference`," +
"A.`id_category_default`," +
"E.`quantity`," +
"A.`active`," +
"Round(psh.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
"Round(psh.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
"B.`name` as `nombre_categoria`," +
" C.`name`," +
"'0' from " +
"`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
"INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_shop psh ON (A.id_product = psh.id_product and psh.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + ") " +
"INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
"WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = "  + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = "  + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = "  + Properties.Settings.Default.intIdShop + " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") " +
                    "group by A.`id_product` order by `id_product` ";
                    // The first half of the UNION joins the image table on cover = '1', and the
                    // second half takes only products that have no cover image and puts '0' in the
                    // image column, so together they cover every product once. The tax table is
                    // joined without a condition and narrowed in WHERE to the taxes of the
                    // product's tax rules group; GROUP BY id_product keeps one row per product.
                    // Stock is read from the row for the shop, or from the group-level row
                    // (id_shop 0) of intIdShopGroup. tax_price is price * (1 + rate/100), e.g. 10
                    // at 21 % with 2 decimals gives 12.10.
                    dt = this.ejecutarConsulta(strSql_Mostrar_100, true);
                }
                else
                {
                    /**
                     * ESTA SERÍA LA PARTE EN LA QUE HACEMOS MULTITIENDA
                     **/
                    string strSql_Mostrar_100 = "SELECT distinct " +
                    "A.`id_product`," +
                    "A.`reference`," +
                    "A.`id_category_default`," +
                    "E.`quantity`," +
                    "A.`active`," +
"Round(psh.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
"Round(psh.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                    "B.`name` as `nombre_categoria`," +
                    " C.`name`," +
                    "D.`id_image` from " +
                    "`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                    "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_shop psh ON (A.id_product = psh.id_product and psh.id_shop IN (" + strSentenciaMultitiendas + ")) " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                    "WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` IN ( " + strSentenciaMultitiendas + ") AND  D.`cover`= '1'  AND E.`id_product_attribute` = 0 AND (E.`id_shop` IN ( " + strSentenciaMultitiendas + ") OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` IN ( " + strSentenciaMultitiendas + ")) " +
                    "group by A.`id_product` " +
                    "UNION " +
                    "SELECT distinct " +
                    "A.`id_product`," +
                    "A.`reference`," +
                    "A.`id_category_default`," +
                    "E.`quantity`," +
                    "A.`active`," +
"Round(psh.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
"Round(psh.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                    "B.`name` as `nombre_categoria`," +
                    " C.`name`," +
                    "'0' from " +
                    "`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                    "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_shop psh ON (A.id_product = psh.id_product and psh.id_shop IN (" + strSentenciaMultitiendas + ")) " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F " +
                    "WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = "  + Properties.Settings.Default.intIdShop + " AND C.`id_lang` = "  + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = "  + Properties.Settings.Default.intIdShop + " AND E.`id_product_attribute` = 0 AND (E.`id_shop` IN ( " + strSentenciaMultitiendas + ") OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` IN ( " + strSentenciaMultitiendas + ")) " +
                    "group by A.`id_product` order by `id_product` ";
                    // Same two-part query, but shop filters on prices, names, stock and product
                    // membership use IN over the comma-separated shop list instead of a single id.
                    dt = this.ejecutarConsulta(strSql_Mostrar_100, true);
                }
                return dt;
                
            }
            catch (Exception exp)
            {
                // The error is shown to the user and null is returned, so callers have to test the
                // result before using it.
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Opens the connection with the same arguments as the query methods but discards any
        /// exception, so the caller carries on even if the connection could not be opened;
        /// ivaProducto relies on this overload.
        /// </summary>
        public void abrirConexion()
        {
            try
            {
                this.abrirConexion(false, false);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs any SQL text handed in by the caller on the normal connection and returns the
        /// table; the text is not altered or escaped here.
        /// </summary>
        public DataTable ejecutarMainSQL(string strSql)
        {
            try
            {
                this.abrirConexion(false, false);
                //Hacemos la consulta
                string strSqlBusqueda = strSql;

                DataTable dt = this.ejecutarConsulta(strSqlBusqueda, true);
                return dt;
            }
            catch (Exception exp)
            {
                // An error whose message contains "Unknown column 'id_product' in 'where clause'"
                // is not shown to the user, but null is still returned as for every other failure.
                if (!exp.Message.Contains("Unknown column 'id_product' in 'where clause'"))
                {
                    MessageBox.Show(exp.Message);
                }
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Same pattern as ejecutarMainSQL but through the online connection and query helpers; it
        /// is closed with the same cerrarConexion call as the other methods.
        /// </summary>
        public DataTable ejecutarMainSQLOnline(string strSql)
        {
            try
            {
                this.abrirConexionOnline();
                //Hacemos la consulta
                string strSqlBusqueda = strSql;

                DataTable dt = this.ejecutarConsultaOnline(strSqlBusqueda);
                return dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the query result as a DataView instead of a DataTable.
        /// </summary>
        public DataView ejecutarMainSQLToDataView(string strSql)
        {
            try
            {
                this.abrirConexion(false, false);
                //Hacemos la consulta
                string strSqlBusqueda = strSql;

                return this.ejecutarConsultaDw(strSqlBusqueda);
            }
            catch (Exception exp)
            {
                // Unlike the other query methods, the exception is shown and then thrown again, so
                // callers get an exception instead of a null result.
                MessageBox.Show(exp.Message);
                throw exp;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the full product row for the id, or an empty table when no product matches;
        /// LIMIT 1 caps the result at one row.
        /// </summary>
        public DataTable select(String strIdProduct)
        {

            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                string strSql = "SELECT * from `" +  Properties.Settings.Default.strBDPrefix + "product` WHERE `id_product` = '" + escaparValor(strIdProduct) + "' LIMIT 1;";
                DataTable dt = this.ejecutarConsulta(strSql, true);
                return dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists products for the selected shops, newest id first, capped by registros; metodo only
        /// distinguishes this overload from select(String) and is not read in the body.
        /// </summary>
        public DataTable select(String registros, bool metodo)
        {
            String strRegistros = "";
            if (registros == "Todos")
            {
                strRegistros = "";
            }
            else
            {
                int intRegistros;
                // If registros is not a number, TryParse leaves intRegistros at 0 and the clause
                // becomes "LIMIT 0 ", which returns no rows.
                int.TryParse(registros, out intRegistros);
                strRegistros = "LIMIT " + intRegistros + " ";
            }


            // Same rule as in select(): more than one comma-separated id switches to multi-shop
            // mode and keeps the whole list for IN clauses.
            String[] strMultitiendas = Properties.Settings.Default.strTiendasSeleccionadas.Split(',');
            String strSentenciaMultitiendas = "";
            if (strMultitiendas.Length > 1)
            {
                strSentenciaMultitiendas = Properties.Settings.Default.strTiendasSeleccionadas;
            }

            try
            {
                this.abrirConexion(false, false);
                bool Share_Stocks = false;

                // In single-shop mode the list is replaced by the configured shop id, so the IN
                // (...) clauses below still receive a valid value.
                if (strSentenciaMultitiendas == "")
                {
                    strSentenciaMultitiendas = Properties.Settings.Default.intIdShop.ToString();
                    // Loads the shop group that owns the configured shop into the shop_group
                    // member; its Share_stock value decides where stock is read from.
                    shop_group = ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>(
                        "SELECT A.* " +
                        "FROM "+ Properties.Settings.Default.strBDPrefix + "shop_group A " +
                        "INNER JOIN "+ Properties.Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )" +
                        "WHERE (B.id_shop = '" + strSentenciaMultitiendas + "')");
                    // Share_stock "1" means stock is kept once for the whole shop group instead of
                    // per shop.
                    if(shop_group.Share_stock =="1")
                    {
                        Share_Stocks = true;
                    }
                }
                

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE HACEMOS MULTITIENDA
                 **/
                string strSql = "SELECT distinct "+
                    "a.`id_product`," +
                    "a.`reference`," +
                    "a.`id_category_default`," +
                    "sav.`quantity`," +
                    "sa.`active`," +
                    "Round(sa.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`," +
                    "Round(sa.`price` * (1+(IFNULL(t.rate,0)/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`," +
                    "cl.`name` as `nombre_categoria`," +
                    "b.`name`,'0' as id_image ";
                // Left joins keep a product in the list even when its name, stock, category name
                // or tax rate is missing; only the product_shop join below can remove products.
                strSql += "FROM `" + Properties.Settings.Default.strBDPrefix + "product` a ";
                // The product_lang shop condition is added only when intIdShop is not 0; with 0
                // the name is matched on language alone.
                strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` b ON (b.`id_product` = a.`id_product` AND b.`id_lang` = " + Properties.Settings.Default.strIdLang + ((Properties.Settings.Default.intIdShop == 0)?")":" AND b.`id_shop` = " + Properties.Settings.Default.intIdShop+ ") ");

                if (Share_Stocks)
                {
                    // Shared stock is read from the group-level row: id_shop 0 and the configured
                    // shop group.
                    strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` sav ON (sav.`id_product` = a.`id_product` AND sav.`id_product_attribute` = 0 AND sav.id_shop = 0 AND sav.id_shop_group = " + Properties.Settings.Default.intIdShopGroup + ") ";
                }
                else
                {
                    // Per-shop stock is read from rows of the listed shops with id_shop_group 0.
                    strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` sav ON (sav.`id_product` = a.`id_product` AND sav.`id_product_attribute` = 0 AND sav.id_shop in(" + strSentenciaMultitiendas + ") AND sav.id_shop_group = 0) ";
                }
                // With one selected shop, product_shop is joined directly on that shop, keeping
                // only products that exist in it; price, active flag, tax group and default
                // category all come from that row.
                if (Properties.Settings.Default.strTiendasSeleccionadas.Split(',').Length == 1)
                {
                    strSql += "JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` sa ON (a.`id_product` = sa.`id_product` AND sa.id_shop = " + strSentenciaMultitiendas + ") ";
                }
                else
                {
                    // With several shops, a subquery on product_shop is built whose WHERE ORs one
                    // equality per selected shop.
                    strSql += "INNER JOIN (select * from " + Properties.Settings.Default.strBDPrefix + "product_shop where ";
                    foreach (string tienda in strMultitiendas)
                    {
                        // Example: shops "1,3" produce "id_shop = '1' or id_shop = '3' or ".
                        strSql += "id_shop = '" + tienda + "' or ";
                    }
                    // Removes the trailing " or " (four characters) left by the loop, giving
                    // "id_shop = '1' or id_shop = '3'".
                    strSql = strSql.Substring(0, (strSql.Length - 4));
                    // Keeps only products whose product_shop row count equals the number of
                    // selected shops, i.e. products present in every selected shop; e.g. with
                    // "1,3" a product must appear in both shop 1 and shop 3.
                    strSql += " group by id_product having count(id_product)=" + strMultitiendas.Length + ") sa ON (a.id_product = sa.id_product) ";
                }
                // The category name is taken from the default category on the product_shop row, in
                // the product name's language and within the selected shops.
                strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` cl ON (sa.`id_category_default` = cl.`id_category` AND b.`id_lang` = cl.`id_lang` AND cl.id_shop in(" + strSentenciaMultitiendas + ")) ";
                strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "shop` shop ON (shop.id_shop in(" + strSentenciaMultitiendas + ")) ";
                // Only the tax rule for the configured country with id_state 0 is used; with no
                // matching rule t.rate is NULL, IFNULL turns it into 0 and tax_price equals price.
                strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rule` tr ON (tr.id_tax_rules_group = sa.id_tax_rules_group and tr.id_country = " + Properties.Settings.Default.strIdCountry + " and tr.id_state = 0) ";
                strSql += "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as t ON(t.id_tax = tr.id_tax) ";
                // WHERE 1 is always true and keeps every joined row; GROUP BY id_product then
                // reduces the result to one row per product.
                strSql += "WHERE 1 ";
                strSql += "GROUP BY id_product ";
                strSql += "ORDER BY a.`id_product` DESC ";
                // The LIMIT text must come last because it follows ORDER BY in the statement.
                strSql += strRegistros;
                DataTable dt = this.ejecutarConsulta(strSql, true);
                return dt;    
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Finds the product id whose reference equals the argument; LIMIT 1 keeps only one row
        /// when several products share a reference, and the table is empty when none matches.
        /// </summary>
        public DataTable selectByReference(string strIdProduct)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                string strSql = "SELECT `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product` WHERE `reference` = '" + escaparValor(strIdProduct) + "' LIMIT 1;";
                DataTable dt = this.ejecutarConsulta(strSql, true);
                return dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up a combination by its own reference and returns its id together with the owning
        /// product id, at most one row.
        /// </summary>
        public DataTable selectByAttributeReference(string strIdProduct)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                string strSql = "SELECT `id_product_attribute`,`id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_attribute` WHERE `reference` = '" + escaparValor(strIdProduct) + "' LIMIT 1;";
                DataTable dt = this.ejecutarConsulta(strSql, true);
                return dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the reference and EAN13 of a product, always with at least one row on success.
        /// </summary>
        public DataTable selectByIdProduct(String strIdProduct)
        {
            var ret = new DataTable();
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/ 
                string strSql = "SELECT `reference`,`ean13` from `" + Properties.Settings.Default.strBDPrefix + "product` WHERE `id_product` = '" + escaparValor(strIdProduct) + "' LIMIT 1;";
                ret = this.ejecutarConsulta(strSql, true);

                // When the id is not found, a row with "No catalogado" in both columns is added so
                // callers can read the first row without checking the count; the two values match
                // the two selected columns.
                if (ret.Rows.Count == 0)
                {
                    ret.Rows.Add("No catalogado", "No catalogado");
                }
                return ret;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the id_tax of the product's tax rule for the configured country; despite the int
        /// result it is a tax id, not a percentage.
        /// </summary>
        public int ivaProducto(string strIdProduct)
        {
            int strRetorno = 0;
            string strPrefix = Properties.Settings.Default.strBDPrefix;
            abrirConexion();            
            // The query joins product_shop, tax_rules_group, tax_rule for strIdCountry and tax; it
            // is not filtered by shop, so the first row found is used. There is no try/finally in
            // this method, so an exception here propagates to the caller.
            DataTable DtTasa = ejecutarConsulta("SELECT a.*, b.* , c.* FROM " + strPrefix + "product_shop a INNER JOIN " + strPrefix + "tax_rules_group c ON (a.id_tax_rules_group = c.id_tax_rules_group) INNER JOIN " + strPrefix + "tax_rule d ON (d.id_tax_rules_group = c.id_tax_rules_group AND d.id_country = " + Properties.Settings.Default.strIdCountry + ") INNER JOIN " + strPrefix + "tax b ON (b.id_tax = d.id_tax) WHERE a.id_product = '" + escaparValor(strIdProduct) + "'", true);                
            if (DtTasa.Rows.Count > 0)
            {
                // id_tax of the first row is converted through its text form to an int.
                strRetorno = Convert.ToInt32(DtTasa.Rows[0]["id_tax"].ToString());
            }
            
            // No matching row, or an id_tax of 0, falls back to 1, so the method always returns a
            // positive id; e.g. a product without a tax rule for the country returns 1.
            if (strRetorno == 0)
            {
                strRetorno = 1;
            }
            cerrarConexion();
            return strRetorno;
        }

        /// <summary>
        /// Returns the reference and EAN13 of one combination of a product, or an empty table when
        /// the pair does not match; unlike selectByIdProduct no placeholder row is added.
        /// </summary>
        public DataTable selectByIdProductAttribute(String strIdProduct, String stridProductAttribute)
        {

            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                string strSql = "SELECT `reference`,`ean13` from `" + Properties.Settings.Default.strBDPrefix + "product_attribute` WHERE `id_product` = '" + escaparValor(strIdProduct) + "' AND `id_product_attribute` = '" + escaparValor(stridProductAttribute) + "' LIMIT 1;";
                DataTable dt = this.ejecutarConsulta(strSql, true);
                return dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Sums the quantities of every order line bought by the customer across all their orders,
        /// one row per product and combination pair, with the line's product name.
        /// </summary>
        public DataTable selectProductosCompradosPorCliente(String strIdCliente)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                return this.ejecutarConsulta("select Sum(A.product_quantity) as product_quantity, A.product_name From " + Properties.Settings.Default.strBDPrefix + "order_detail as A, " + Properties.Settings.Default.strBDPrefix + "orders as B where B.id_order = A.id_order AND B.id_customer = '" + escaparValor(strIdCliente) + "' GROUP BY A.product_attribute_id,A.product_id;", true);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the lines of one order with their quantity, name, unit and total price without
        /// tax, reference and EAN13, renamed to the column names the callers read.
        /// </summary>
        public DataTable selectProductosPedido(String strIdPedido)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                return this.ejecutarConsulta("select A.product_quantity as cantidad, A.product_name as nombre, A.unit_price_tax_excl as precio_unitario, A.total_price_tax_excl as total, A.product_reference as reference, A.product_ean13 as ean13 From " + Properties.Settings.Default.strBDPrefix + "order_detail as A WHERE A.id_order = '" + escaparValor(strIdPedido) + "';", true);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Builds the display name of a product and combination: the first UNION part gives the
        /// product name followed by its attribute names, and the second part always adds the plain
        /// product name with '0' as the combination id.
        /// </summary>
        public DataTable selectName(String strIdProducto, String strIdCombinacion)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                return this.ejecutarConsulta(
                    "Select E.id_product,F.id_product_attribute, CONCAT(E.name ,' ',GROUP_CONCAT(H.name,' ')) AS nombre  from " + Properties.Settings.Default.strBDPrefix + "product_lang as E " +
                    "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_attribute as F ON F.id_product = E.id_product " +
                    "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_attribute_combination as G ON G.id_product_attribute = F.id_product_attribute " +
                    "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "attribute_lang as H ON H.id_attribute = G.id_attribute " +
                    "WHERE " +
                    "E.id_product = '" + escaparValor(strIdProducto) + "' AND " +
                    "F.id_product_attribute = '" + escaparValor(strIdCombinacion) + "' AND " +
                    "H.id_lang = "  + Properties.Settings.Default.strIdLang + " AND " +
                    "E.id_lang = "  + Properties.Settings.Default.strIdLang + " AND " +
                    "E.id_shop = "  + Properties.Settings.Default.intIdShop + " " +
                    "GROUP BY F.id_product_attribute " +
                    "Union " +
                    "Select E.id_product,'0',E.name AS nombre  from " + Properties.Settings.Default.strBDPrefix + "product_lang as E " +
                    "WHERE " +
                    "E.id_product = '" + escaparValor(strIdProducto) + "' AND " +
                    "E.id_lang = "+Properties.Settings.Default.strIdLang +"  AND "+
                    "E.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + " ;", true);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the tax ids that apply to the product in the configured shop for the configured
        /// country, one row per matching tax rule.
        /// </summary>
        public DataTable prouctIdTax(String strIdProducto)
        {
            try
            {
                this.abrirConexion(false, false);

                /**
                 * ESTA SERÍA LA PARTE EN LA QUE NO HACEMOS MULTITIENDA
                 **/
                string strPrefix = Properties.Settings.Default.strBDPrefix;
                // The tax rules group must be enabled for the shop (tax_rules_group_shop) and
                // assigned to the product's product_shop row in the same shop; otherwise the table
                // is empty.
                return this.ejecutarConsulta("SELECT t.id_tax " +
                    "FROM " + strPrefix + "tax t " +
                    "INNER JOIN " + strPrefix + "tax_rule tr ON (t.id_tax = tr.id_tax) " +
                    "INNER JOIN " + strPrefix + "tax_rules_group trg on (tr.id_tax_rules_group = trg.id_tax_rules_group) " +
                    "INNER JOIN " + strPrefix + "tax_rules_group_shop trgs ON (trg.id_tax_rules_group = trgs.id_tax_rules_group AND trgs.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + ") " +
                    "INNER JOIN " + strPrefix + "product_shop ps ON (ps.id_tax_rules_group = trg.id_tax_rules_group and ps.id_shop = " + Properties.Settings.Default.intIdShop.ToString() + ") " +
                    "WHERE ps.id_product = '"+ escaparValor(strIdProducto) + "' "+
                    "AND tr.id_country  = "+Properties.Settings.Default.strIdCountry, true);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists the products of one category in the same shape as select(), with the cover image
        /// id or '0', for the configured shop only.
        /// </summary>
        public DataTable selectCategory(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Membership comes from category_product, so a product appears here even when the
                // category is not its default one; the price is taken from the product table
                // rather than product_shop, and already includes tax using price * (1 + rate/100).
                string strSql =
                //Producto de prestashop si que tiene una imágen con cover = 1
                "SELECT distinct " +
    "A.`id_product`, "+
    "A.`reference`, "+
    "A.`id_category_default`, "+
    "E.`quantity`, "+
    "A.`active`, "+
    "Round(A.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`, "+
    "B.`name` as `nombre_categoria`, "+
    "C.`name`, "+
    "D.`id_image`, "+
    "E.`quantity` "+
"from "+
    "`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F "+
"WHERE "+
    "F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND "+
    "B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND " +
    "B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND " +
    "C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND " +
    "C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND "+
    "D.`cover`= '1'  AND "+
    "E.`id_product_attribute` = 0 AND " +
    "(E.`id_shop`  = '" + Properties.Settings.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Settings.Default.intIdShopGroup.ToString() + "') ) AND " +
    "A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = '" + escaparValor(strId) + "') AND " +
    "A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") "; 
// When inactive products are not to be shown, active = 1 is appended to the first half before its
// GROUP BY; the clause has to be added to each half separately.
if(!Properties.Settings.Default.blProductosInactivos)
{
    strSql += "AND A.`active`= 1 ";
}
// The second half takes products of the category with no cover image and fills the image column
// with '0', so the two halves do not overlap.
strSql += "group by A.`id_product` "+
//Unión con prouctos de prestashop que no tiene foto
"UNION "+
"SELECT distinct " +
    "A.`id_product`, " +
    "A.`reference`, "+
    "A.`id_category_default`, "+
    "E.`quantity`, "+
    "A.`active`, "+
    "Round(A.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`, "+
    "B.`name` as `nombre_categoria`, "+
    "C.`name`, "+
    "'0',"+
    "E.`quantity` "+
"from "+
    "`" + Properties.Settings.Default.strBDPrefix + "product` as A " +
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E  ON E.`id_product` = A.`id_product` "+
    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F "+
"WHERE "+
    "F.id_tax in (select `id_tax` from `"+ Properties.Settings.Default.strBDPrefix +"tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND "+
    "B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND " +
    "B.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND " +
    "C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND " +
    "C.`id_shop` = " + Properties.Settings.Default.intIdShop + " AND " +
    "E.`id_product_attribute` = 0 AND " +
    "(E.`id_shop`  = '" + Properties.Settings.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Settings.Default.intIdShopGroup.ToString() + "') ) AND " +
    "A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = '" + escaparValor(strId) + "') AND " +
    "A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "image` where `cover`= 1) AND " +
    "A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") ";
// Same active filter for the second half, added after its last condition and before its GROUP BY.
if (!Properties.Settings.Default.blProductosInactivos)
{
    strSql += "AND A.`active`= 1 ";
}
strSql += "group by A.`id_product`";
                


                // The result has quantity twice, at the fourth and the last column, so callers
                // reading by position must count both.
                return this.ejecutarConsulta(strSql, true);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
