/*
 * Reads product combinations and searches products in a PrestaShop-style MySQL schema. All table
 * names are built from the prefix in Settings.Default. Each public method follows the same path:
 * check any numeric ids with comprobarIdNumerico, open the connection, assemble one SQL string
 * from settings and arguments, and run it through ejecutarConsulta or a generic mapper. Any
 * exception is shown in a MessageBox and turned into a null (or empty) result, and the finally
 * block always closes the connection. Shared state is limited to Settings.Default, the cached
 * shop_group used by the TPV query and the shop and warehouse tables loaded by selectFiltro.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Properties;
using ValvaVan.Model.BD;
using System.Collections.Generic;
using ValvaVan.View;
using ValvaVan.Model.Object;
using System.Windows.Forms.VisualStyles;
using DevComponents.DotNetBar;
using System.Linq;

namespace ValvaVan.Model.DAO
{
    ///<summary>
    /// Clase que interactua con las tablas de productos
    /// y sus combinaciones.
    /// 
    /// Esta clase pertenece al Modelo DAO de la Arquitectura MVC.
    /// </summary>

    partial class ps_productDAO : Accesobd
    {
        /// <summary>
        /// Comprueba que el identificador recibido sea numérico
        /// antes de incluirlo en una consulta
        /// </summary>
        /// <param name="strValor">Identificador</param>
        /// <returns>El mismo identificador</returns>
        private static string comprobarIdNumerico(string strValor)
        {
            // The parsed number is only used for the check; the caller gets back the original
            // string, which is then pasted into SQL text.
            long lngValor;
            // long.TryParse with default styles accepts surrounding whitespace and a leading sign,
            // so " 12" and "-5" pass, while null, "" and "12a" fail.
            if (!long.TryParse(strValor, out lngValor))
            {
                // Every caller calls this inside its try block, so a bad id does not reach the
                // caller as an exception: it is shown in a MessageBox and the method returns null.
                throw new ArgumentException("Identificador no válido: " + strValor);
            }
            // Returning the input lets callers write the check as a reassignment, as in
            // strIdProducto = comprobarIdNumerico(strIdProducto).
            return strValor;
        }

        /// <summary>
        /// Devuelve las combinaciones de un producto 
        /// por el id del producto
        /// </summary>
        /// <param name="strIdProducto">Id del Producto</param>
        /// <returns>DataTable</returns>

        public System.Data.DataTable selectCombinaciones(string strIdProducto)
        {
            // Combinations of one product for the configured shop, with stock in the default
            // warehouse. Null becomes "" here and "" becomes "0" inside the try, so both an unset
            // and an empty setting end as warehouse "0".
            string idWarehouse = Settings.Default.strDefaultWarehouse;

            if (idWarehouse == null)
            {
                idWarehouse = "";
            }

            string strPrefijoTablas = Settings.Default.strBDPrefix;

            try
            {
                // Warehouse "0" still goes into the stock filters as id_warehouse=0. The TPV
                // variant below drops the filter instead.
                if (idWarehouse == "") { idWarehouse = "0"; }

                this.abrirConexion(false, false);
                // Runs after the connection is opened, so a rejected id still reaches the finally
                // block and cerrarConexion.
                strIdProducto = comprobarIdNumerico(strIdProducto);

                // The shop group's share_stock flag decides which stock_available rows are read.
                // The group id comes from Settings.Default.intIdShopGroup, not from the product.
                string strSql = "SELECT share_stock from " + strPrefijoTablas + "shop_group where id_shop_group = " + Settings.Default.intIdShopGroup;

                DataTable dtShareStock = this.ejecutarConsulta(strSql, true);
                string strConsulta = "";

                // If the group row is missing, or share_stock is anything other than "1", the else
                // branch is used. The two queries differ only in the H.id_shop condition.
                if (dtShareStock.Rows.Count > 0 && dtShareStock.Rows[0]["share_stock"].ToString() == "1")
                {
                    // One row per combination (GROUP BY A.id_product_attribute). attribute is the
                    // comma-joined "public_name:name" pairs, for example "Talla:M,Color:Rojo".
                    // final_price adds the combination impact to the product_shop price: with 2
                    // decimals, 2.5 + 10 gives 12.50. cantidad_en_almacen sums physical_quantity
                    // for the warehouse and is NULL when no stock row exists. product_shop G has
                    // no ON clause; it is tied down in WHERE by G.id_product and G.id_shop.
                    strConsulta = "SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as price,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as attribute ,D.`name`, Round(A.`price` + G.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as final_price, H.quantity, (select sum(physical_quantity) from " + strPrefijoTablas + "stock" +
                         " WHERE id_product = H.id_product and id_product_attribute = H.id_product_attribute " +
                           " AND id_warehouse=" + idWarehouse + " GROUP BY id_product, id_product_attribute, id_warehouse) AS 'cantidad_en_almacen', A.reference, A.ean13 FROM `" + strPrefijoTablas + "product_attribute` as A" +
                        " INNER JOIN `" + strPrefijoTablas + "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute`" +
                        " INNER JOIN `" + strPrefijoTablas + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" + strPrefijoTablas + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_group_lang` as F ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` AND C.id_lang = F.id_lang" +
                        " INNER JOIN `" + strPrefijoTablas + "product_shop` as G INNER JOIN `" + strPrefijoTablas + "stock_available` as H ON H.id_product_attribute = A.`id_product_attribute` LEFT JOIN " + strPrefijoTablas + "stock I ON (I.id_product = " + strIdProducto + " AND I.id_product_attribute = A.id_product_attribute AND I.id_warehouse = " + idWarehouse + ") WHERE H.id_product = " + strIdProducto + " AND (H.`id_shop` = '0'" +
                           " OR (H.`id_shop` = '0' AND H.`id_Shop_group` IN (0, " + Settings.Default.intIdShopGroup + ") )) AND G.`id_product` = " + strIdProducto + " AND G.`id_shop`= " + Settings.Default.intIdShop +
                           " AND A.`id_product` = " + strIdProducto + " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND D.`id_shop` = " + Settings.Default.intIdShop + " GROUP BY A.id_product_attribute; ";

                }
                else
                {
                    // Same query as the shared-stock branch, except that stock_available rows are
                    // accepted for the configured shop id as well as group-level rows with id_shop
                    // 0.
                    strConsulta = "SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as price,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as attribute ,D.`name`, Round(A.`price` + G.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as final_price, H.quantity, (select sum(physical_quantity) from " + strPrefijoTablas + "stock" +
                         " WHERE id_product = H.id_product and id_product_attribute = H.id_product_attribute " +
                           " AND id_warehouse=" + idWarehouse + " GROUP BY id_product, id_product_attribute, id_warehouse) AS 'cantidad_en_almacen', A.reference, A.ean13 FROM `" + strPrefijoTablas + "product_attribute` as A" +
                        " INNER JOIN `" + strPrefijoTablas + "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute`" +
                        " INNER JOIN `" + strPrefijoTablas + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" + strPrefijoTablas + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_group_lang` as F ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` AND C.id_lang = F.id_lang" +
                        " INNER JOIN `" + strPrefijoTablas + "product_shop` as G INNER JOIN `" + strPrefijoTablas + "stock_available` as H ON H.id_product_attribute = A.`id_product_attribute` LEFT JOIN " + strPrefijoTablas + "stock I ON (I.id_product = " + strIdProducto + " AND I.id_product_attribute = A.id_product_attribute AND I.id_warehouse = " + idWarehouse + ") WHERE H.id_product = " + strIdProducto + " AND (H.`id_shop` = " + Settings.Default.intIdShop +
                           " OR (H.`id_shop` = '0' AND H.`id_Shop_group` IN (0, " + Settings.Default.intIdShopGroup + ") )) AND G.`id_product` = " + strIdProducto + " AND G.`id_shop`= " + Settings.Default.intIdShop +
                           " AND A.`id_product` = " + strIdProducto + " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND D.`id_shop` = " + Settings.Default.intIdShop + " GROUP BY A.id_product_attribute; ";
                }

                // The connection opened above stays open across both queries and is closed only in
                // finally.
                return this.ejecutarConsulta(strConsulta, true);

            }
            catch (Exception excepcion)
            {
                // The error is reported to the user here, so callers only see null and must check
                // for it before reading Rows.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }



        /// <summary>
        /// Point-of-sale variant: shop, country, warehouse, decimals and tax mode come from the TPV
        /// configuration object in Settings.Default.obTPV instead of the shop-wide settings. Prices
        /// come from product_attribute_shop for that shop.
        /// </summary>
        public System.Data.DataTable selectCombinacionesTPV(string strIdProducto)
        {
            ps_tpv_specific_configDTO objTPVConfig = Settings.Default.obTPV;
            // Read outside the try, so a null obTPV would throw here and bypass the MessageBox
            // handling.
            string idWarehouse = objTPVConfig.Id_warehouse;
            if (idWarehouse == null) { idWarehouse = ""; }
            string strPrefijoTablas = Settings.Default.strBDPrefix;
            // Solo_un_tipo_iva is converted with Convert.ToInt32, so it must hold something
            // convertible such as 1, "1" or 0. A value of exactly 1 means prices are returned
            // without adding tax.
            bool solounIVA = Convert.ToInt32(objTPVConfig.Solo_un_tipo_iva) == 1;
            try
            {
                if (idWarehouse == "") { idWarehouse = "0"; }

                this.abrirConexion(false, false);
                strIdProducto = comprobarIdNumerico(strIdProducto);
                // shop_group is a member kept between calls. It is loaded only while it or its
                // Share_stock is null, so later calls reuse the group found for the TPV shop at
                // the first load.
                if (shop_group == null || shop_group.Share_stock == null) {
                    // Finds the group of the TPV shop by joining shop to shop_group on
                    // id_shop_group. Its Share_stock and Id_shop_group drive the WHERE clause
                    // built below.
                    shop_group = View.Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Settings.Default.strBDPrefix + "shop_group A INNER JOIN " + Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + objTPVConfig.Id_shop + "')");
                }

                string strConsulta = "";
                // price is rounded to Uds_decimales from the TPV configuration. DISTINCT inside
                // GROUP_CONCAT and the leading space give attribute values like " Talla:M,
                // Color:Rojo".
                strConsulta += "SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, Round(PPS.`price`," + objTPVConfig.Uds_decimales + ") as price,GROUP_CONCAT( distinct CONCAT(' ',F.`public_name`,':',C.`name`)) as attribute ,D.`name`,";
                if (solounIVA)
                {
                    // The tax-free total is rounded to a fixed 2 decimals, regardless of
                    // Uds_decimales.
                    strConsulta += " Round((PPS.`price` + G.`price`),2) as final_price, H.quantity,";
                }
                else
                {
                    // Tax is applied from the matching tax rule: with PPS.price 2, G.price 10 and
                    // rate 21 the result is 12 * 1.21 = 14.52. When no rule matches, IFNULL makes
                    // the rate 0 and the price is left untaxed.
                    strConsulta += " Round((PPS.`price` + G.`price`) * (1+(IFNULL(t.rate,0)/100)),2) as final_price, H.quantity,";
                }
                // With warehouse "0" both fragments are empty, so the stock subquery sums
                // physical_quantity over every warehouse instead of one.
                string strWarehouse = (idWarehouse != "0") ? "AND I.id_warehouse = " + idWarehouse : "";

                string strWarehouseBD = idWarehouse != "0" ? "AND id_warehouse = " + idWarehouse : "";
                    // tax_rule is matched on the product_shop tax rules group, the TPV country and
                    // id_state 0 only. Both tax joins are LEFT JOINs, so products without a rule
                    // are still listed.
                    strConsulta += " (select sum(physical_quantity) from " + strPrefijoTablas + "stock WHERE id_product = H.id_product and id_product_attribute = H.id_product_attribute " + strWarehouseBD + " ) AS 'cantidad_en_almacen', A.reference, A.ean13 FROM `" + strPrefijoTablas + "product_attribute` as A" +
                    " INNER JOIN `" + strPrefijoTablas + "product_attribute_shop` as PPS ON PPS.`id_product_attribute` = A.`id_product_attribute` AND PPS.id_shop = " + objTPVConfig.Id_shop + " " +
                    " INNER JOIN `" + strPrefijoTablas + "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute`" +
                    " INNER JOIN `" + strPrefijoTablas + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" + strPrefijoTablas + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_group_lang` as F " +
                         " ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` AND C.id_lang = F.id_lang INNER JOIN `" + strPrefijoTablas + "product_shop` as G INNER JOIN `" + strPrefijoTablas + "stock_available` as H ON H.id_product_attribute = A.`id_product_attribute` " +
                        " LEFT JOIN " + strPrefijoTablas + "stock I ON (I.id_product = " + strIdProducto + " AND I.id_product_attribute = A.id_product_attribute " + strWarehouse + ") " +
                        " LEFT JOIN `" + strPrefijoTablas + "tax_rule` tr ON (tr.id_tax_rules_group = G.id_tax_rules_group and tr.id_country = '" + objTPVConfig.Id_country + "' and tr.id_state = 0) LEFT JOIN `" + strPrefijoTablas + "tax` as t ON(t.id_tax = tr.id_tax) ";
                // Same split as selectCombinaciones: a shared-stock group reads group-level
                // stock_available rows, otherwise rows for the TPV shop or id_shop 0 are accepted.
                if (shop_group.Share_stock == "1")
                {
                    strConsulta += "WHERE H.id_product = " + strIdProducto + " AND (H.`id_shop` = '0'" +
                        " OR (H.`id_shop` = '0' AND H.`id_Shop_group` IN (0, " + shop_group.Id_shop_group + ") )) AND G.`id_product` = " + strIdProducto + " AND G.`id_shop`= " + objTPVConfig.Id_shop +
                        " AND A.`id_product` = " + strIdProducto + " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND D.`id_shop` = " + objTPVConfig.Id_shop + " GROUP BY A.id_product_attribute; ";

                }
                else
                {
                    strConsulta += "WHERE H.id_product = " + strIdProducto + " AND (H.`id_shop` = " + objTPVConfig.Id_shop +
                      " OR (H.`id_shop` = '0' AND H.`id_Shop_group` IN (0, " + shop_group.Id_shop_group + ") )) AND G.`id_product` = " + strIdProducto + " AND G.`id_shop`= " + objTPVConfig.Id_shop +
                      " AND A.`id_product` = " + strIdProducto + " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND D.`id_shop` = " + objTPVConfig.Id_shop + " GROUP BY A.id_product_attribute; ";
                }
                // Returns one row per combination with price, attribute, name, final_price,
                // quantity, cantidad_en_almacen, reference and ean13.
                return this.ejecutarConsulta(strConsulta, true);

            }
            catch (Exception excepcion)
            {
                // Failures from the cached group lookup, the id check or the query all end here
                // and give null.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve las combinaciones de un producto 
        /// en todas las tiendas seleccionadas
        /// </summary>
        /// <param name="strIdProducto">Id del Producto</param>
        /// <returns>DataTable</returns>

        public System.Data.DataTable selectCombinacionesTodasTiendas(string strIdProducto)
        {
            // Same warehouse normalisation as selectCombinaciones: null or "" becomes "0".
            string idWarehouse = Settings.Default.strDefaultWarehouse;

            if (idWarehouse == null)
            {
                idWarehouse = "";
            }

            string strPrefijoTablas = Settings.Default.strBDPrefix;

            try
            {
                if (idWarehouse == "") { idWarehouse = "0"; }

                this.abrirConexion(false, false);
                strIdProducto = comprobarIdNumerico(strIdProducto);

                string strConsulta = "";

                // strTiendasSeleccionadas is a comma-separated list of shop ids, and each element
                // is pasted unchanged into the SQL. For example, "1,3" produces two SELECTs.
                string[] arrTiendas = Settings.Default.strTiendasSeleccionadas.Split(',');

                // One SELECT per shop, filtered on that shop id in stock_available, product_shop
                // and product_lang. Unlike selectCombinaciones, it returns no stock or reference
                // columns.
                for (int i = 0; i < arrTiendas.Length; i++)
                {
                    strConsulta += "SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, Round(A.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as price,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as attribute ,D.`name`, Round(A.`price` + G.`price`," + Settings.Default.intCantidadDecimalesPrestashop + ") as final_price FROM `" + strPrefijoTablas + "product_attribute` as A" +
                            " INNER JOIN `" + strPrefijoTablas + "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + strPrefijoTablas + "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute`" +
                            " INNER JOIN `" + strPrefijoTablas + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" + strPrefijoTablas + "attribute` as E ON E.`id_attribute` = B.`id_attribute` " +
                            " INNER JOIN `" + strPrefijoTablas + "attribute_group_lang` as F ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` " +
                            " AND C.id_lang = F.id_lang INNER JOIN `" + strPrefijoTablas + "product_shop` as G INNER JOIN `" + strPrefijoTablas + "stock_available` as H ON H.id_product_attribute = A.`id_product_attribute` LEFT JOIN " +
                            strPrefijoTablas + "stock I ON (I.id_product = " + strIdProducto + " AND I.id_product_attribute = A.id_product_attribute AND I.id_warehouse = " + idWarehouse + ") WHERE H.id_product = " + strIdProducto +
                            " AND (H.`id_shop` = " + arrTiendas[i] + " OR (H.`id_shop` = '0' AND H.`id_Shop_group` IN (0, " + Settings.Default.intIdShopGroup + ") )) AND G.`id_product` = " + strIdProducto + " AND G.`id_shop`= " + arrTiendas[i] +
                            " AND A.`id_product` = " + strIdProducto + " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND D.`id_shop` = " + arrTiendas[i] + " GROUP BY A.id_product_attribute";

                    // The separator is added between blocks only, never after the last one. UNION
                    // (not UNION ALL) drops rows that are identical across shops, so a combination
                    // with the same price and name in two shops appears once.
                    if (i != arrTiendas.Length - 1) { strConsulta += " UNION "; }
                }

                // The whole UNION is sent as one statement, with no trailing semicolon.
                return this.ejecutarConsulta(strConsulta, true);

            }
            catch (Exception excepcion)
            {
                // Reports the error and returns null, as the other lookups do.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve las combinaciones de todos los productos
        /// </summary>
        /// <returns>DataTable</returns>

        public System.Data.DataTable selectCombinaciones()
        {
            try
            {
                this.abrirConexion(false, false);

                // Lists every combination of every product for the configured shop and language.
                // The columns are aliased as display labels ('Id combinación', Impacto,
                // Descripcion, Cantidad). Cantidad comes from stock_available rows for the shop,
                // or group-level rows with id_shop 0. Price is not rounded here.
                return this.ejecutarConsulta("SELECT DISTINCT SQL_SMALL_RESULT A.`id_product`, A.`id_product_attribute` as 'Id combinación', A.`price` as Impacto ,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as Descripcion, G.quantity as Cantidad FROM `" + Settings.Default.strBDPrefix + "product_attribute` as A INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" +
                                        Settings.Default.strBDPrefix + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "attribute_group_lang` as F ON F.`id_lang` = D.`id_lang` AND F.`id_attribute_group` = E.`id_attribute_group` AND F.id_lang = C.id_lang INNER JOIN `" + Settings.Default.strBDPrefix + "stock_available` as G ON G.`id_product` = A.`id_product` AND G.`id_product_attribute` = A.`id_product_attribute`" +
                                        " WHERE (G.id_shop = " + Settings.Default.intIdShop.ToString() + " OR(G.id_shop = 0 AND G.id_shop_group = " + Settings.Default.intIdShopGroup.ToString() + "))" +
                                        " AND D.`id_lang` = " + Settings.Default.strIdLang + " AND  D.`id_shop` = " + Settings.Default.intIdShop.ToString() + " GROUP BY A.id_product_attribute; ", true);

            }
            catch (Exception excepcion)
            {
                // Reports the error and returns null.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Devuelve una combinación concreta de un producto 
        /// </summary>
        /// <param name="strIdProducto">Id del Producto</param>
        /// <param name="strIdCombinacion">Id de la combinación</param>
        /// <returns>DataTable</returns>

        public System.Data.DataTable selectCombinacionesEspecifica(string strIdProducto, string strIdCombinacion)
        {
            try
            {
                this.abrirConexion(false, false);
                // Both ids are checked before either is used. A failure in the second still ends
                // in the catch, after the connection was opened.
                strIdProducto = comprobarIdNumerico(strIdProducto);
                strIdCombinacion = comprobarIdNumerico(strIdCombinacion);
                // There is no GROUP BY, so each attribute of the combination forms its own row,
                // and LIMIT 1 keeps just one. Without ORDER BY, MySQL decides which attribute that
                // is. The column aliased product_name holds F.public_name, the attribute group's
                // public name, while C.name and D.name are the attribute and product names.
                return this.ejecutarConsulta("SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, A.`price`,C.`name`,D.`name`,F.`public_name` as 'product_name' FROM `" + Settings.Default.strBDPrefix + "product_attribute` as A INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "attribute_lang` as C ON C.`id_attribute`" +
                                        " = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "product_lang` as D ON D.`id_product` = A.`id_product` INNER JOIN `" + Settings.Default.strBDPrefix + "attribute` as E ON " +
                                        " E.`id_attribute` = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "attribute_group_lang` as F ON " +
                                        " F.`id_attribute_group` = E.`id_attribute_group` AND " +
                                        " F.`id_lang` = D.`id_lang` AND C.id_lang = F.id_lang WHERE A.`id_product` = " + strIdProducto + " AND" +
                                        " A.`id_product_attribute` = " + strIdCombinacion + " AND D.`id_lang` = " + Settings.Default.strIdLang +
                                        " AND D.`id_shop` = " + Settings.Default.intIdShop.ToString() + " LIMIT 1 ; ", true);

            }
            catch (Exception excepcion)
            {
                // Reports the error and returns null.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }



        /// <summary>
        /// Devuelve el nombre de una combinación 
        /// de un producto en la tienda actual
        /// </summary>
        /// <param name="strIdProducto">Id del Producto</param>
        /// <param name="strIdCombinacion">Id de la combinación</param>
        /// <returns>DataTable</returns>

        public System.Data.DataTable selectCombinacionesName(string strIdProducto, string strIdCombinacion)
        {
            try
            {
                this.abrirConexion(false, false);
                strIdProducto = comprobarIdNumerico(strIdProducto);
                strIdCombinacion = comprobarIdNumerico(strIdCombinacion);

                // Reads price from product_attribute_shop for the configured shop, not the base
                // product_attribute price. PA supplies id_product for the product filter and the
                // product_lang join. GROUP BY collapses the combination's attributes into one
                // attribute string such as "Talla:M,Color:Rojo".
                return this.ejecutarConsulta("SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, A.`price`,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as attribute ,D.`name` " +
                                        "FROM `" + Settings.Default.strBDPrefix + "product_attribute_shop` as A INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute PA ON (A.id_product_attribute = PA.id_product_attribute) INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "product_lang` as D ON D.`id_product` = PA.`id_product` " +
                                        " INNER JOIN `" + Settings.Default.strBDPrefix + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN " +
                                        " `" + Settings.Default.strBDPrefix + "attribute_group_lang` as F ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` AND F.id_lang = C.id_lang WHERE PA.`id_product` = " + strIdProducto + " AND" +
                                       " A.`id_product_attribute` = " + strIdCombinacion + " AND D.`id_lang` = " + Settings.Default.strIdLang +
                                       " AND D.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND A.`id_shop` = " + Settings.Default.intIdShop.ToString() + " GROUP BY id_product_attribute; ", true);

            }
            catch (Exception excepcion)
            {
                // Reports the error and returns null.
                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Same query as selectCombinacionesName, but mapped into ps_product_attribute_shopDTO
        /// objects through ejecutaConsultaGenericoTabla instead of a DataTable.
        /// </summary>
        public List<ps_product_attribute_shopDTO> selectCombinacionesNameNew(string strIdProducto, string strIdCombinacion)
        {
            try
            {
                this.abrirConexion(false, false);
                strIdProducto = comprobarIdNumerico(strIdProducto);
                strIdCombinacion = comprobarIdNumerico(strIdCombinacion);

                // The column aliases (id_product_attribute, price, attribute, name) are what the
                // generic mapper has to match against the DTO, so renaming them here changes what
                // gets filled.
                return this.ejecutaConsultaGenericoTabla<ps_product_attribute_shopDTO>("SELECT DISTINCT SQL_SMALL_RESULT A.`id_product_attribute`, A.`price`,GROUP_CONCAT(CONCAT(F.`public_name`,':',C.`name`)) as attribute ,D.`name` " +
                                        "FROM `" + Settings.Default.strBDPrefix + "product_attribute_shop` as A INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute PA ON (A.id_product_attribute = PA.id_product_attribute) INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "product_attribute_combination` as B ON B.`id_product_attribute` = A.`id_product_attribute` INNER JOIN `" + Settings.Default.strBDPrefix +
                                        "attribute_lang` as C ON C.`id_attribute` = B.`id_attribute` INNER JOIN `" + Settings.Default.strBDPrefix + "product_lang` as D ON D.`id_product` = PA.`id_product` " +
                                        " INNER JOIN `" + Settings.Default.strBDPrefix + "attribute` as E ON E.`id_attribute` = B.`id_attribute` INNER JOIN " +
                                        " `" + Settings.Default.strBDPrefix + "attribute_group_lang` as F ON F.`id_attribute_group` = E.`id_attribute_group` AND F.`id_lang` = D.`id_lang` AND F.id_lang = C.id_lang WHERE PA.`id_product` = " + strIdProducto + " AND" +
                                       " A.`id_product_attribute` = " + strIdCombinacion + " AND D.`id_lang` = " + Settings.Default.strIdLang +
                                       " AND D.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND A.`id_shop` = " + Settings.Default.intIdShop.ToString() + " GROUP BY id_product_attribute; ");

            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message);
                // Unlike the DataTable methods, an error gives an empty list rather than null, so
                // callers can enumerate the result without a null check.
                return new List<ps_product_attribute_shopDTO>();
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        #region Métodos productos particulares
        #region Métodos Productos buscar Por Parámetro
        /// <summary>
        /// Devuelve los productos 
        /// cuyo código de barras o referencia
        /// contiene el texto introducido
        /// </summary>
        /// <param name="strId">Texto a buscar</param>
        /// <param name="id_shop">Id de la tienda</param>
        /// <param name="id_warehouse">Id del almacén</param>
        /// <returns></returns>
        public System.Data.DataTable selectFiltro(string strId, string id_shop, string id_warehouse = "0")
        {//buscador producto
            // Product search for one shop and warehouse. It returns one row per product and
            // combination whose EAN13, UPC or reference contains strId. When
            // blBuscarReferenciaProveedor is set, the supplier reference is searched too.
            try
            {
                // Both ids are checked before any query runs. Even the default warehouse "0" must
                // pass the check, which it does.
                id_shop = comprobarIdNumerico(id_shop);
                id_warehouse = comprobarIdNumerico(id_warehouse);
                string prefix = Settings.Default.strBDPrefix;
                // The active, non-deleted shop row and the warehouse row are kept on members and
                // passed to the sql_string_builder helpers. Those helpers contribute both selected
                // columns and LEFT JOINs to the query below.
                psShopTAble = this.ejecutarConsulta("SELECT * FROM " + prefix + "shop WHERE active = 1 and deleted=0 and id_shop = " + id_shop, true);
                // These two lookups run before abrirConexion in this method, while the main search
                // runs after it.
                psWarehouseTable = this.ejecutarConsulta("SELECT * FROM " + prefix + "warehouse WHERE deleted=0 and id_warehouse = " + id_warehouse, true);
                this.abrirConexion(false, false);
                string sqlQuery = "";
                
                // reference2, ean13 and upc prefer the combination's value and fall back to the
                // product's. product_combination joins "group: value" pairs in attribute-group
                // order, with ", " between them. For a product without combinations it is NULL,
                // and full_name is NULL too, because MySQL CONCAT returns NULL when any argument
                // is NULL.
                sqlQuery  = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name, " +
                            " cp.id_category, " + this.sql_string_builder_shops(psShopTAble, "product_shop")
                            + "p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, " + "p.reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc,"
                            + "p.supplier_reference, p.id_supplier,sup.name AS supplier, p.id_manufacturer,m.name AS manufacturer, " + this.sql_string_builder_shops(psShopTAble, "stock_available") + " "
                            + this.sql_string_builder_warehouses(psWarehouseTable, "stock_warehouse") + " pl.available_now, pl.available_later, p.available_for_order, " + " p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default"
                            + " FROM " + prefix + "product p " 
                            + " LEFT JOIN " + prefix + "product_lang pl ON(p.id_product = pl.id_product) "
                            + " LEFT JOIN " + prefix + "supplier sup ON(p.id_supplier = sup.id_supplier) "
                            + " LEFT JOIN " + prefix + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) "
                            + " LEFT JOIN " + prefix + "category_product cp ON(p.id_product = cp.id_product) "
                            + " LEFT JOIN " + prefix + "category_lang cl ON(cp.id_category = cl.id_category) "
                            + " LEFT JOIN " + prefix + "product_tag pt ON(p.id_product = pt.id_product) "
                            + " LEFT JOIN " + prefix + "product_attribute pa ON(p.id_product = pa.id_product) " 
                            + this.sql_string_builder_shops(psShopTAble, "left_join_product") + " "
                            + this.sql_string_builder_shops(psShopTAble, "left_join_product_attribute") + " "
                            + this.sql_string_builder_shops(psShopTAble, "left_join_stock_available") + " "
                            + this.sql_string_builder_warehouses(psWarehouseTable, "left_join_stock_warehouses") + " "
                            + " LEFT JOIN " + prefix + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute)"
                            + " LEFT JOIN " + prefix + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Settings.Default.strIdLang + " "
                            + " LEFT JOIN " + prefix + "attribute att ON (al.id_attribute = att.id_attribute)"
                            + " LEFT JOIN " + prefix + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Settings.Default.strIdLang + " "
                            +  this.sql_string_builder_shops(psShopTAble, "left_join_tax_rule") + " "
                            +  this.sql_string_builder_shops(psShopTAble, "left_join_tax") + " "
                            +  this.sql_string_builder_shops(psShopTAble, "left_join_specific_price") + " ";
                            
                // The psup join and the matching OR condition further down are controlled by the
                // same setting. They have to stay in step, because the condition refers to the
                // psup alias.
                if (Settings.Default.blBuscarReferenciaProveedor)
                {
                    // Matches the supplier row for the exact combination. A product without
                    // combinations is matched on id_product_attribute 0 through IFNULL.
                    sqlQuery += " LEFT JOIN " + prefix +"product_supplier psup ON(p.id_product = psup.id_product) AND IFNULL(pa.id_product_attribute, 0) = psup.id_product_attribute ";
                }

                // Backslashes are doubled before escaparValor is applied, and a null strId is left
                // as it is.
                if (strId != null) { strId = strId.Replace("\\", "\\\\"); }
                
                // Each field is matched with LIKE '%text%', so the text may appear anywhere:
                // "8412" matches the EAN 8412345678901. The language filter on cl means a product
                // needs a category_lang row in the configured language to be listed.
                sqlQuery += "WHERE pl.id_lang = " + Settings.Default.strIdLang + " AND cl.id_lang = " + Settings.Default.strIdLang +
                                         " AND (p.ean13 LIKE '%" + escaparValor(strId) + "%' || p.upc LIKE '%" + 
                                                escaparValor(strId) + "%' || p.reference LIKE '%" + 
                                                escaparValor(strId) + "%' || pa.ean13 LIKE '%" +
                                                escaparValor(strId) + "%' || pa.reference LIKE '%" +
                                                escaparValor(strId) + "%' || pa.upc LIKE '%" +
                                                escaparValor(strId) + "%'";

                if (Settings.Default.blBuscarReferenciaProveedor)
                {
                    // Adds the supplier reference to the same parenthesised OR list that is closed
                    // below.
                    sqlQuery += " || psup.product_supplier_reference LIKE '%" + escaparValor(strId) + "%'";
                }

                // Closes the OR list and groups by product and combination. A product with three
                // combinations can give up to three rows, and a product without combinations gives
                // one row with id_product_attribute 0.
                sqlQuery += ") GROUP BY " 
                                         + " p.id_product, pac.id_product_attribute";

                // The lookup tables loaded above stay on the members after the call returns.
                return this.ejecutarConsulta(sqlQuery, true);

            }
            catch (Exception excepcion)
            {

                // Any failure, including a rejected shop or warehouse id, is shown to the user and
                // turned into a null result.
                MessageBox.Show(excepcion.Message);
                return null;

            }
            finally
            {
                // Called even when the failure happened before abrirConexion in this method.
                this.cerrarConexion();
            }

        }
        #endregion Métodos Productos buscar Por Parámetro
        #endregion Métodos productos particulares

    }
}
