/*
 * Builds and runs MySQL queries against the shop's prefixed tables for product search, category
 * membership and the various prices of a product or combination. Each public method follows the
 * same sequence: open the connection inherited from Accesobd, build one SQL string by joining
 * settings values and caller-supplied ids, run it with ejecutarConsulta or a View.Tools mapper,
 * and close the connection in a finally block. Table prefix, shop, shop group, language, warehouse
 * and rounding precision all come from Properties.Settings.Default, so those settings must hold
 * valid values before any call. On an exception each method shows the message in a MessageBox and
 * returns null (or false), so callers must check the result instead of catching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using ValvaVan.AppResources.Operations;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    partial class ps_productDAO : Accesobd
    {

        #region "Select"

        /// <summary>
        /// Escapa un texto para poder incluirlo dentro de una cadena de la consulta
        /// </summary>
        /// <param name="texto">El texto a escapar</param>
        /// <returns>El texto escapado</returns>
        private static string escaparTexto(string texto)
        {
            // Doubles every backslash and every single quote so the text can sit inside a quoted
            // SQL literal. For example, O'Neil becomes O''Neil and a\b becomes a\\b. A null input
            // comes back as null, and string concatenation then treats it as empty.
            return texto == null ? null : texto.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Obtiene los productos que cumplen los filtros de busqueda avanzada seleccionados por el usuario
        /// </summary>
        /// <param name="fabricantesSeleccionados">Los fabricantes seleccionados</param>
        /// <param name="proveedoresSeleccionados">Los proveedores seleccionados</param>
        /// <param name="categoriasSeleccionadas">La lista de id de las categorias seleccionadas</param>
        /// <param name="textoBusqueda">El texto a buscar en el nombre del producto</param>
        /// <returns>Un DataTable con los productos encontrados</returns>
        public DataTable selectAdvancedSearchProducts(CheckedListBox.CheckedItemCollection fabricantesSeleccionados, CheckedListBox.CheckedItemCollection proveedoresSeleccionados, List<string> categoriasSeleccionadas, string textoBusqueda)
        {
            // Builds three SELECTs joined by UNION, each grouped by product, and wraps them in a
            // derived table T. The first returns products that have a cover image. The second
            // returns products with no cover image at all, with id_image fixed to '0'. The third
            // returns products with no cover image whose stock_available row has depends_on_stock
            // = 1, taking quantity as the sum of usable_quantity in the default warehouse. The
            // same filtro string is appended to all three branches, so every filter applies to
            // each.
            try
            {
                
                string consulta = "";
                string filtro = "";

                // Each IN list starts with a literal 0 so every selected id can be added with a
                // leading comma and the first needs no special case. For categories "3" and "7"
                // the result is " AND cp.id_category IN (0 ,3,7) ". The ids are inserted as given,
                // so each must already be numeric text.
                if (categoriasSeleccionadas.Count > 0)
                {
                    filtro += " AND cp.id_category IN (0 ";

                    for (int i = 0; i < categoriasSeleccionadas.Count; i++)
                    {
                        filtro +=  "," + categoriasSeleccionadas[i];
                    }

                    filtro += ") ";
                }

                // Manufacturer and supplier checked items are DataRowView rows, and the first
                // column of each row is taken as the id. An item that is not a DataRowView makes
                // the cast yield null, the .Row access throws, and the method ends in the catch.
                if (fabricantesSeleccionados.Count > 0)
                {
                    filtro += " AND A.id_manufacturer IN (0 ";

                    for (int i = 0; i < fabricantesSeleccionados.Count; i++)
                    {
                        filtro += " ," + (fabricantesSeleccionados[i] as System.Data.DataRowView).Row[0].ToString();
                    }

                    filtro += ") ";
                }

                if (proveedoresSeleccionados.Count > 0)
                {
                    filtro += " AND A.id_supplier IN (0 ";

                    for (int i = 0; i < proveedoresSeleccionados.Count; i++)
                    {
                        filtro += " ," + (proveedoresSeleccionados[i] as System.Data.DataRowView).Row[0].ToString();
                    }

                    filtro += ") ";
                }

                // Only an empty string skips the name filter. A text "cap" adds LIKE '%cap%',
                // which matches the word anywhere in the product name. A null text passes this
                // check and becomes LIKE '%%', because escaparTexto returns null and concatenation
                // treats it as empty.
                if (textoBusqueda != "")
                {
                    filtro += " AND C.name LIKE '%" + escaparTexto(textoBusqueda) + "%'";
                }


                // The whole union sits inside "SELECT * FROM(" so the final WHERE on T.name can
                // filter all three branches at once.
                consulta = "SELECT * FROM(";

                // tax_price multiplies the shop price by 1 plus the tax rate as a percentage,
                // rounded to intCantidadDecimalesPrestashop decimals. For price 10, rate 21 and 2
                // decimals it gives 12.10. The tax table F has no ON clause and is restricted in
                // WHERE to the ids listed in tax_rule for the product's tax rules group, so a
                // group with several taxes yields one candidate row per tax before grouping. Stock
                // rows are taken for product attribute 0 and either the configured shop or shop 0
                // inside the configured shop group.
                consulta += "SELECT distinct cp.id_category, A.`id_product`,A.`reference`,A.`id_category_default`,A.`active`,Round(ps.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,Round(ps.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image`, E.`quantity` "

                               /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                               + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A INNER JOIN "
                               + Properties.Settings.Default.strBDPrefix + "product_shop ps ON (A.id_product = ps.id_product AND ps.`id_shop` = " + Properties.Settings.Default.intIdShop
                               + ")  INNER JOIN " + Properties.Settings.Default.strBDPrefix + "category_product cp ON (cp.id_product = A.id_product) "

                    // categorias
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                    //productos
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "

                    // imagenes
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` "

                    //stocks
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` "

                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F "

                              + "WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) "
                               /* Categorias */
                               + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Productos */
                               + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* imagenes */
                               + " AND D.`cover`= '1' "
                               /* Stocks */
                               + "AND E.`id_product_attribute` = 0 AND (E.`id_shop`  = '" + Properties.Settings.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Settings.Default.intIdShopGroup.ToString() + "') ) "

                                + " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") "
                               + filtro;

                // Second branch: same columns, but id_image is the constant '0', the image join is
                // dropped, and NOT IN removes any product that has a cover image. A product
                // therefore appears in this branch or in the first, never both. The group by that
                // closes the first branch comes before the UNION keyword.
                consulta += " group by A.`id_product` UNION SELECT distinct cp.id_category,  A.`id_product`,A.`reference`,A.`id_category_default`,A.`active`,Round(ps.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,Round(ps.`price` * (1+(F.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' ,E.`quantity` "

                               /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                               + "from `" + Properties.Settings.Default.strBDPrefix
                               + "product` as A INNER JOIN "
                               + Properties.Settings.Default.strBDPrefix + "product_shop ps ON (A.id_product = ps.id_product AND ps.`id_shop` = " + Properties.Settings.Default.intIdShop 
                               + ") INNER JOIN " + Properties.Settings.Default.strBDPrefix + "category_product cp ON (cp.id_product = A.id_product) "
                    // categorias
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                    //productos
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "


                    //stocks
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` "

                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as F "

                               + "WHERE F.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) "
                               /* Categorias */
                               + "AND  B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Productos */
                               + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Stocks */
                               + " AND E.`id_product_attribute` = 0 AND (E.`id_shop`  = '" + Properties.Settings.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Settings.Default.intIdShopGroup.ToString() + "') ) "
                               /* Los productos sin imagenes*/
                               + "AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "image` where `cover`= 1) "
                                 + " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop`  where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") "
                               + filtro;

                // Third branch: it joins the stock table as F, so the tax table becomes G, and
                // keeps only depends_on_stock = 1 rows in the default warehouse. Quantity comes
                // from a correlated subquery that sums usable_quantity for that warehouse, so it
                // can differ from the stock_available quantity the second branch returns. UNION
                // compares entire rows, so a product matching both the second and third branch
                // appears once per distinct quantity value.
                consulta += "group by A.`id_product` UNION SELECT distinct cp.id_category, A.`id_product`,A.`reference`,A.`id_category_default`,A.`active`,Round(ps.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,Round(ps.`price` * (1+(G.rate/100))," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image',(SELECT SUM(S.`usable_quantity`) FROM `" + Properties.Settings.Default.strBDPrefix + "stock` as S WHERE S.`id_product` = A.`id_product` AND S.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "') as quantity "

                               /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                               + "from `" + Properties.Settings.Default.strBDPrefix
                               + "product` as A INNER JOIN "
                               + Properties.Settings.Default.strBDPrefix + "product_shop ps ON (A.id_product = ps.id_product AND ps.`id_shop` = " + Properties.Settings.Default.intIdShop
                               + ") INNER JOIN " + Properties.Settings.Default.strBDPrefix + "category_product cp ON (cp.id_product = A.id_product) "
                    // categorias
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                    //productos
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "

                    //stocks
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` "
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` "

                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` as G "

                               + "WHERE G.id_tax in (select `id_tax` from `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) "
                               /* Categorias */
                               + "AND  B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Productos */
                               + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Stocks */
                               + " AND E.`depends_on_stock` = 1 AND F.`id_warehouse` = '" + Properties.Settings.Default.strDefaultWarehouse + "' AND E.`id_product_attribute` = 0 AND (E.`id_shop`  = '" + Properties.Settings.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Settings.Default.intIdShopGroup.ToString() + "') ) "
                               /* Los productos sin imagenes*/
                               + "AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "image` where `cover`= 1) "
                               + " AND A.`id_product` in (select `id_product` from `" + Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Settings.Default.intIdShop.ToString() + ") "
                               + filtro;
                               
                // Closes the third branch. Grouping by id_product reduces each branch to one row
                // per product even when the category_product or tax joins produce several rows.
                consulta += "group by A.`id_product`";

                // Applies the name filter again on T, this time through IsNullOrEmpty, so a null
                // text adds no outer condition.
                consulta += ") as T" + (!string.IsNullOrEmpty(textoBusqueda) ? " WHERE T.name LIKE '%" + escaparTexto(textoBusqueda) + "%'" : "");

                // The connection is opened only once the string is complete. The finally block
                // closes it whether ejecutarConsulta returns or throws.
                abrirConexion(false, false);
                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here and turned into a null result, so callers see
                // null instead of an exception.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene los id de los productos que entran en las categorias seleccionadas por el usuario
        /// </summary>
        /// <param name="lstIds">La lista de id de las categorias a seleccionar</param>
        /// <returns>Un DataTable con todos los id de productos que entran en la categoria</returns>
        public DataTable selectCategory(List<string> lstIds)
        {
            // Returns the distinct ids of active products that belong to any of the given
            // categories through category_product. The product must also have a language row for
            // the configured language and shop, and so must its default category.
            try
            {

                string consulta = "SELECT distinct A.`id_product` "

                               /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                               + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A "

                               // categorias
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                               //productos
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "

                               + "WHERE A.`active`= 1 "
                               /* Categorias */
                               + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Productos */
                               + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop

                               + " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` WHERE ";

                // The loop builds "`id_category` = a OR `id_category` = b ... );" and closes the
                // subquery only on the last id. For ["4","9"] it appends " `id_category` = 4 OR
                // `id_category` = 9 ); ". An empty list leaves the parenthesis open, so execution
                // fails and the method returns null after showing the message.
                int cont = 0;

                // las categorias
                foreach (string id in lstIds)
                {

                    consulta += " `id_category` = " + id;
                    if (cont < lstIds.Count - 1)
                    {
                        consulta += " OR ";
                    }
                    else
                    {
                        consulta += " ); ";
                    }

                    cont++;
                }                

                abrirConexion(false, false);
                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene los id de los productos que son cargados en una categoria seleccionada por el usuario
        /// </summary>
        /// <param name="strId">El id de la categoria a cargar los productos</param>
        /// <returns>Un DataTable con todos los id de productos que entran en la categoria</returns>        
        public DataTable selectCategoryOnlyId(string strId)
        {
            // Same filter as selectCategory, limited to a single category id passed as text and
            // inserted directly into the subquery.
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT distinct A.`id_product` "

                                /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                                + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A "

                                // categorias
                                + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                                //productos
                                + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "

                                + "WHERE A.`active`= 1 "
                                /* Categorias */
                                + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                                /* Productos */
                                + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop

                                + " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strId + ")";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Checks whether one active product belongs to a category. The result has one row with the
        /// product's reference, default category, quantity, rounded price and names when it is in
        /// the category, and no rows otherwise. Quantity and price are read from the product table
        /// itself, not from product_shop or stock_available as in the search.
        /// </summary>
        public DataTable IsInCategory(string strIdCategoria, string strIdProduct)
        {
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,A.`quantity`,A.`active`,Round(A.`price`," + Properties.Settings.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name` "

                               /* Al ser esta la tabla original se recoge toda la información existente o predeterminada de la tabla productos y productos line*/
                               + "from `" + Properties.Settings.Default.strBDPrefix + "product` as A "

                               // categorias
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` "

                               //productos
                               + "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` "

                               + "WHERE A.`active`= 1 "
                               /* Categorias */
                               + "AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + Properties.Settings.Default.intIdShop
                               /* Productos */
                               + " AND C.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + Properties.Settings.Default.intIdShop
                               + " AND A.`id_product` = " + strIdProduct + " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Settings.Default.strBDPrefix + "category_product` where `id_category` = " + strIdCategoria + ")";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Finds the one specific_price row that applies to a product for the given group, country,
        /// currency, customer, quantity and combination in the configured shop. Each filter column
        /// accepts 0 as a wildcard. The score adds 1 for a date window containing now, 2 for a
        /// matching group, 4 country, 8 currency, 16 shop and 32 customer. A rule inside its dates
        /// for the exact group and shop scores 1+2+16 = 19. Rows are ordered combination-specific
        /// first, then by higher from_quantity, lower rule id and higher score, and LIMIT 1 keeps
        /// the first.
        /// </summary>
        public DataTable selectPrecioEspecifico(string strIdProducto, string strIdGroup, string strIdCountry, string strIdCurrency, string strIdCustomer, string strQuantity, string strCombinacion)
        {
            try
            {
                abrirConexion(false, false);
                // The quantity test keeps a row when its from_quantity is not above the requested
                // quantity, since the IF then yields 0, or when from_quantity is itself at most 1.
                // With quantity 5, from_quantity 3 gives 0 and is kept, while from_quantity 10
                // gives 10 and is dropped. The current time is formatted by CTime.toMysqlDateTime
                // each time it appears in the string.
                string consulta = "SELECT `price` ,  `reduction` ,  `reduction_type`, ( IF ('" + CTime.toMysqlDateTime(DateTime.Now) + "' >= `from` AND '" + CTime.toMysqlDateTime(DateTime.Now) + "' <= `to`, 1, 0) + IF (`id_group` = " + strIdGroup + ", 2, 0) + IF (`id_country` = " + strIdCountry + ", 4, 0) + IF (`id_currency` = " + strIdCurrency + ", 8, 0) + IF (`id_shop` = " + Properties.Settings.Default.intIdShop + ", 16, 0) + IF (`id_customer` = " + strIdCustomer + ", 32, 0)) AS `score`, `id_specific_price_rule` FROM `" +Properties.Settings.Default.strBDPrefix + "specific_price` WHERE `id_product` IN (0, " + strIdProducto + ") AND `id_product_attribute` IN (0, " + strCombinacion + ") AND `id_shop` IN (0, " + Properties.Settings.Default.intIdShop + ") AND `id_currency` IN (0, " + strIdCurrency + ") AND `id_country` IN (0, " + strIdCountry + ") AND `id_group` IN (0, " + strIdGroup + ") AND `id_customer` IN (0, " + strIdCustomer + ") AND ( (`from` = '0001-01-01 00:00:00' OR `from` <= '" + CTime.toMysqlDateTime(DateTime.Now) + "') AND (`to` = '0000-00-00 00:00:00' OR `to` >= '" + CTime.toMysqlDateTime(DateTime.Now) + "') ) AND IF(`from_quantity` > " + strQuantity + ", `from_quantity`, 0) <= IF(id_product_attribute=0,1 ,1) ORDER BY `id_product_attribute` DESC, `from_quantity` DESC, `id_specific_price_rule` ASC, `score` DESC  LIMIT 1;";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Obtiene el precio especifico de un producto
        /// </summary>
        /// <param name="strIdProducto">El id del producto a evaluar</param>
        /// <param name="strIdGroup">El id del grupo al cual se le asignará el precio</param>
        /// <param name="strIdCountry">El id del pais al cual se le asignará el precio</param>
        /// <param name="strIdCurrency">El id de la divisa en la cual estará el producto</param>
        /// <param name="strIdCustomer">El id del cliente al cual se le asignará el precio</param>
        /// <param name="strQuantity">La cantidad de productos</param>
        /// <param name="strCombinacion">El id del producto en el caso que el producto tenga combinaciones. 0 en caso de que no tenga.</param>
        /// <returns>El precio especifico que se aplica al producto</returns>
        public ps_specific_priceDTO selectPrecioEspecificoNew(string strIdProducto, string strIdGroup, string strIdCountry, string strIdCurrency, string strIdCustomer, string strQuantity, string strCombinacion,string id_shop, bool pruebaOtraConsulta = false)
        {
            // Same selection as selectPrecioEspecifico, with four differences. The shop comes from
            // the id_shop argument, and decimal commas in the quantity become points, so "2,5"
            // reaches SQL as 2.5. Later to and from dates break ties. The chosen row is mapped to
            // a ps_specific_priceDTO by View.Tools.ejecutaConsultaGenericoObjeto.
            try
            {
                abrirConexion(false, false);



                // SHOW COLUMNS returns one row when specific_price has a reduction_tax column and
                // none when it lacks one. The branch below depends on this result, so the query
                // works with both table layouts.
                DataTable check = ejecutarConsulta("SHOW COLUMNS FROM `" + Properties.Settings.Default.strBDPrefix + "specific_price` LIKE 'reduction_tax'", true);

                // Without the column, reduction_tax is returned as the constant 1 and no id_cart
                // condition is added. A null check result falls into the else branch instead.
                if (check != null && check.Rows.Count == 0)
                {
                        string consulta = "SELECT `price` ,  `reduction` ,1 as `reduction_tax`,  `reduction_type`, ( IF ('" + CTime.toMysqlDateTime(DateTime.Now) + "' >= `from` AND '" + CTime.toMysqlDateTime(DateTime.Now) + "' <= `to`, 1, 0) + IF (`id_group` = " + strIdGroup + ", 2, 0) + IF (`id_country` = " + strIdCountry + ", 4, 0) + IF (`id_currency` = " + strIdCurrency + ", 8, 0) + IF (`id_shop` = " + id_shop + ", 16, 0) + IF (`id_customer` = " + strIdCustomer + ", 32, 0)) AS `score`, `id_specific_price_rule`,`id_specific_price` FROM `" + Properties.Settings.Default.strBDPrefix + "specific_price` WHERE `id_product` IN (0, " + strIdProducto + ") AND `id_product_attribute` IN (0, " + strCombinacion + ") AND `id_shop` IN (0, " + id_shop + ") AND `id_currency` IN (0, " + strIdCurrency + ") AND `id_country` IN (0, " + strIdCountry + ") AND `id_group` IN (0, " + strIdGroup + ") AND `id_customer` IN (0, " + strIdCustomer + ") AND ( (`from` = '0000-00-00 00:00:00' OR `from` <= '" + CTime.toMysqlDateTime(DateTime.Now) + "') AND (`to` = '0000-00-00 00:00:00' OR `to` >= '" + CTime.toMysqlDateTime(DateTime.Now) + "') ) AND IF(`from_quantity` > " + strQuantity.Replace(",", ".") + ", `from_quantity`, 0) <= IF(id_product_attribute=0,1 ,1) ORDER BY `id_product_attribute` DESC, `from_quantity` DESC, `id_specific_price_rule` ASC, `score` DESC, `to` DESC, `from` DESC  LIMIT 1;";

                        return View.Tools.ejecutaConsultaGenericoObjeto<ps_specific_priceDTO>(consulta);
                }else{
                     // With the column present, its stored value is returned and only rows with
                     // id_cart = 0 are considered.
                     string consulta = "SELECT `price` ,  `reduction` ,`reduction_tax`,  `reduction_type`, ( IF ('" + CTime.toMysqlDateTime(DateTime.Now) + "' >= `from` AND '" + CTime.toMysqlDateTime(DateTime.Now) + "' <= `to`, 1, 0) + IF (`id_group` = " + strIdGroup + ", 2, 0) + IF (`id_country` = " + strIdCountry + ", 4, 0) + IF (`id_currency` = " + strIdCurrency + ", 8, 0) + IF (`id_shop` = " + id_shop + ", 16, 0) + IF (`id_customer` = " + strIdCustomer + ", 32, 0)) AS `score`, `id_specific_price_rule`,`id_specific_price` FROM `" + Properties.Settings.Default.strBDPrefix + "specific_price` WHERE `id_product` IN (0, " + strIdProducto + ") AND `id_product_attribute` IN (0, " + strCombinacion + ") AND `id_shop` IN (0, " + id_shop + ") AND `id_currency` IN (0, " + strIdCurrency + ") AND `id_country` IN (0, " + strIdCountry + ") AND `id_group` IN (0, " + strIdGroup + ") AND `id_customer` IN (0, " + strIdCustomer + ") AND ( (`from` = '0000-00-00 00:00:00' OR `from` <= '" + CTime.toMysqlDateTime(DateTime.Now) + "') AND (`to` = '0000-00-00 00:00:00' OR `to` >= '" + CTime.toMysqlDateTime(DateTime.Now) + "') ) AND IF(`from_quantity` > " + strQuantity.Replace(",", ".") + ", `from_quantity`, 0) <= IF(id_product_attribute=0,1 ,1) and id_cart=0 ORDER BY `id_product_attribute` DESC, `from_quantity` DESC, `id_specific_price_rule` ASC, `score` DESC, `to` DESC, `from` DESC  LIMIT 1;";

                        return View.Tools.ejecutaConsultaGenericoObjeto<ps_specific_priceDTO>(consulta); 
                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Closing here runs after the DTO has been built, because the return expression is
                // evaluated before the finally block executes.
                cerrarConexion();
            }
        }

      

        /// <summary>
        /// Obtiene el precio de un producto
        /// </summary>
        /// <param name="strIdProducto">El id del producto a evaluar</param>
        /// <param name="id_shop">El id de la tienda</param>
        /// <returns>Un DataTable con el precio del producto</returns>
        public DataTable selectPrecio(string strIdProducto, string id_shop)
        {
            // Returns a table with at most one row holding the product's price in the given shop.
            // An unknown product or shop gives an empty table rather than null.
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT `price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_shop` WHERE `id_product` = " + strIdProducto + " and `id_shop` = " + id_shop + " LIMIT 1;";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene el precio por mayor de un producto
        /// </summary>
        /// <param name="id_product_atributte">El id del producto atributo a evaluar</param>
        /// <returns>Un DataTable con el precio por mayor del producto</returns>
        public DataTable selectPrecioPorMayor(string id_product_atributte)
        {
            // Reads a combination's wholesale price from product_attribute_shop for the configured
            // shop, returning at most one row.
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT `wholesale_price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute_shop` WHERE `id_product_attribute` = " + id_product_atributte + " and `id_shop` = " + Properties.Settings.Default.intIdShop + " LIMIT 1;";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene el precio de coste del producto
        /// </summary>
        /// <param name="strIdProducto">El id del producto a evaluar</param>
        /// <returns>Un DataTable con el precio de coste del producto</returns>
        public DataTable selectPrecioCoste(string strIdProducto)
        {
            // strTiendasSeleccionadas is inserted verbatim inside IN ( ... ), so it must be a
            // comma-separated list of shop ids. With several shops and no ORDER BY, LIMIT 1
            // returns whichever matching row MySQL yields first.
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT `wholesale_price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_shop` WHERE `id_product` = " + strIdProducto + " and `id_shop` IN ( " + Properties.Settings.Default.strTiendasSeleccionadas + " )" + "LIMIT 1;";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene el precio de venta del producto
        /// </summary>
        /// <param name="strIdProducto">El id del producto a evaluar</param>
        /// <returns>Un DataTable con el precio de venta del producto</returns>
        public DataTable selectPrecioVenta(string strIdProducto)
        {
            // Same lookup as selectPrecioCoste but for the sale price and only for the shop in
            // intIdShop.
            try
            {
                abrirConexion(false, false);
                string consulta = "SELECT `price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_shop` WHERE `id_product` = " + strIdProducto + " and `id_shop` IN ( " + Properties.Settings.Default.intIdShop.ToString() + " ) " + "LIMIT 1;";

                return ejecutarConsulta(consulta, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene el precio de coste del producto combinación
        /// </summary>
        /// <param name="strIdProducto">El id del producto combinación a evaluar</param>
        /// <returns>Un DataTable con el precio de coste de la combinación</returns>
        public DataTable selectPrecioCosteCombinacion(string strIdProducto, string id_shop = "1")
        {
            // Reads the combination's wholesale price from product_attribute_shop, whichever shop
            // row comes first. When that converts to zero, it falls back to the parent product's
            // wholesale price in product_shop for the configured shop. For a combination stored
            // with cost 0 whose product costs 4.50, the returned table holds 4.50.
            try
            {
                abrirConexion(false, false);

                string consulta = "SELECT `wholesale_price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute_shop` WHERE `id_product_attribute` = " + strIdProducto + " LIMIT 1;";


                DataTable dat = ejecutarConsulta(consulta, true);
                // Rows[0] assumes the first query found the combination. With no rows it throws,
                // and the method returns null through the catch.
                if (View.Tools.ConvertToDecimal(dat.Rows[0][0]) == decimal.Zero)
                {
                    // Joining on id_product links the combination back to its product, so
                    // product_shop can supply the fallback price.
                    consulta = "SELECT a.`wholesale_price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute_shop` b INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_shop a ON (a.id_product = b.id_product and a.id_shop = " + Properties.Settings.Default.intIdShop + ") WHERE b.`id_product_attribute` = " + strIdProducto + " LIMIT 1;";
                    dat = ejecutarConsulta(consulta, true);
                }

                return dat;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Obtiene el precio de venta del producto combinación
        /// </summary>
        /// <param name="strIdProducto">El id del producto combinación a evaluar</param>
        /// <returns>Un DataTable con el precio de venta de la combinación</returns>
        public DataTable selectPrecioVentaCombinacion(string strIdProducto)
        {
            // Reads the combination's price from product_attribute_shop for any shop first. If
            // that is zero, it repeats the lookup for the configured shop only and returns the
            // second result, even if it is also zero or empty.
            try
            {
                abrirConexion(false, false);

                string consulta = "SELECT `price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute_shop` WHERE `id_product_attribute` = " + strIdProducto + " LIMIT 1;";

                DataTable dat = ejecutarConsulta(consulta, true);
                if (View.Tools.ConvertToDecimal(dat.Rows[0][0]) == decimal.Zero)
                {
                    consulta = "SELECT b.`price` FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute_shop` b WHERE b.`id_product_attribute` = " + strIdProducto + " and b.id_shop = "+ Properties.Settings.Default.intIdShop +" LIMIT 1;";
                    dat = ejecutarConsulta(consulta, true);
                }

                return dat;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

	/// <summary>
	/// Returns true when the product has at least one combination linked to the given shop through
	/// product_attribute_shop. It returns false when there is none or when the query throws.
	/// </summary>
	public bool esxiteCombinaciones_by_shop(string strIdProducto, string strIdShop)
	{
	    bool band = false;
            try
            {
                abrirConexion(false, false);

		// The rows are mapped to ps_attributeDTO only to be counted. band stays false unless the
		// count is positive.
		if (ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_attributeDTO>("SELECT A.id_product_attribute from "+ValvaVan.Properties.Settings.Default.strBDPrefix+"product_attribute A INNER JOIN  "+ValvaVan.Properties.Settings.Default.strBDPrefix+"product_attribute_shop B ON(A.id_product_attribute = B.id_product_attribute AND B.id_shop = "+strIdShop+") where A.id_product = " + strIdProducto ).Count > 0)
		band = true;
	}catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

                return band;	    
	}

        #endregion
    }
}
