/*
 * Builds MySQL SELECT text that lists the products of one category, with names, category name,
 * cover image and a stock quantity. Table prefix, shop, language, warehouse and display flags come
 * from the application settings. Each method passes the category id through soloNumero, opens the
 * connection, runs the query and closes the connection in a finally block. On an exception it
 * shows the message and returns null, or an empty list for the button variant. The shop_group
 * field keeps the shop group row between calls of selectCategoryTPV_para_buttons_TPV.
 */
#region

using System.Collections.Generic;
using System.Data;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;

#endregion

namespace ValvaVan.Model.DAO
{
    using System;
    using System.Windows.Forms;
    using View;
    using Properties = ValvaVan.Properties.Settings;

    internal partial class ps_productDAO : Accesobd
    {
        /// <summary>
        /// Shop group row for the terminal's shop, filled by selectCategoryTPV_para_buttons_TPV. It
        /// is reloaded only while it or its Id_shop_group is null, so later calls on the same
        /// instance reuse the first row read.
        /// </summary>
        private ps_shop_groupDTO shop_group;

        /// <summary>
        /// Devuelve el valor solo si es un número entero, para no insertar texto arbitrario en la consulta
        /// </summary>
        private static string soloNumero(string valor)
        {
            long numero;
            // long.TryParse with the default integer style accepts an optional sign and
            // surrounding spaces. So "42" gives "42", " 7 " gives "7" and "-3" gives "-3", while
            // "abc", "3.5", "", null or a value beyond the long range all give "0".
            return long.TryParse(valor, out numero) ? numero.ToString() : "0";
        }
        
        public DataTable selectCategoryTPV(string strId)
        {
            try
            {
                // The id is concatenated unquoted into the category_product join below, so it must
                // be a bare number. A non-numeric id becomes 0 and matches category 0.
                strId = soloNumero(strId);
                var strDBPrefix = Properties.Default.strBDPrefix;
                var strIdShop = Properties.Default.intIdShop.ToString();
                var strIdShopGroup = Properties.Default.intIdShopGroup.ToString();
                var strIdLang = Properties.Default.strIdLang;
                string strSql;
                bool shr_stock = false;
                // Reads share_stock of the configured shop group through ejecutarMainSQL, before
                // this class opens its own connection. With no row, shr_stock stays false.
                DataTable dts = ejecutarMainSQL("SELECT share_stock from " + strDBPrefix + "shop_group where id_shop_group = " + strIdShopGroup);
                if (dts.Rows.Count != 0)
                {
                    // Only the exact text "1" counts as shared stock; any other value, including
                    // an empty cell, means per-shop stock.
                    if (dts.Rows[0][0].ToString() == "1")
                    {
                        shr_stock = true;
                    }else
                    {
                        shr_stock = false;
                    }
                }
                abrirConexion();

                var stockquery = "STA.quantity";
                // With moduloPpropeties set, the shown quantity adds quantity_remainder to
                // quantity, so 5 and 2 show as 7.
                if (Properties.Default.moduloPpropeties) stockquery = "STA.quantity+STA.quantity_remainder";
                
                // The quantity column sums usable_quantity from the stock table for the default
                // warehouse when the product uses advanced stock and depends on stock. Otherwise
                // it uses stockquery. When Tools.Prestashop17oSuperior() returns true, the
                // condition is the literal FALSE, so quantity always comes from stockquery. Price
                // is the shop price rounded to 2 decimals.
                strSql = "SELECT distinct A.`id_product`, A.`reference`, cp.`id_category`,'0', A.`active`, Round( ASH.`price`, 2 ) as `price`, B.`name` as `nombre_categoria`,C.`name` as product_name, D.`id_image`, if (" + (Tools.Prestashop17oSuperior()?"FALSE,":"ASH.advanced_stock_management = 1 AND STA.depends_on_stock = 1,") + "IF((Select count(id_product_attribute) from " + strDBPrefix + "stock where id_product = ASH.id_product) > 1 AND id_product_attribute != 0,(select sum(usable_quantity) from " + strDBPrefix + "stock where id_product = ASH.id_product and id_product_attribute <> 0 and id_warehouse = " + Properties.Default.strDefaultWarehouse + "),(select sum(usable_quantity) from " + strDBPrefix + "stock where id_product = ASH.id_product and id_product_attribute = 0 and id_warehouse = " + Properties.Default.strDefaultWarehouse + ")), " + stockquery + ") as quantity " + 
                    "FROM " + strDBPrefix + "product A " + 
                    "INNER JOIN " + strDBPrefix + "category_product cp on cp.id_product = A.id_product and cp.id_category = " + strId + " " +
                    "INNER JOIN " + strDBPrefix + "category_lang B on cp.id_category = B.id_category and B.id_lang = " + strIdLang + " " +
                    "INNER JOIN " + strDBPrefix + "product_lang C on C.id_product = A.id_product and C.id_lang = " + strIdLang + " and C.id_shop = " + strIdShop + " " + 
                    "INNER JOIN " + strDBPrefix + "product_shop ASH on A.id_product = ASH.id_product and ASH.id_shop = " + strIdShop + " " +
                    "LEFT JOIN " + strDBPrefix + "image D on D.id_product = A.id_product AND D.cover = 1 ";

                // With shared stock, stock_available rows are matched at group level with id_shop
                // 0; otherwise they are matched at shop level with id_shop_group 0. "WHERE 1" lets
                // every later filter start with AND.
                if (shr_stock)
                    strSql += "INNER JOIN " + strDBPrefix + "stock_available STA on STA.id_product = ASH.id_product and STA.id_shop = 0 and STA.id_shop_group = " + strIdShopGroup + " WHERE 1 ";
                else
                    strSql += "INNER JOIN " + strDBPrefix + "stock_available STA on STA.id_product = ASH.id_product and STA.id_shop = " + strIdShop + " and STA.id_shop_group = 0 WHERE 1 ";

                // Inactive products are left out unless blProductosInactivos is set.
                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                if (Properties.Default.moduloPpropeties) stockquery = "STA.quantity+STA.quantity_remainder";

                // The zero-stock filter repeats the quantity condition but sums usable_quantity
                // over all attribute rows of the default warehouse. A product stays only when that
                // result is above 0.
                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND if(" + (Tools.Prestashop17oSuperior() ? "FALSE," : "ASH.advanced_stock_management = 1 AND STA.depends_on_stock = 1,") + "( SELECT sum( usable_quantity ) from " + strDBPrefix + "stock where id_product = ASH.id_product and id_warehouse = " + Properties.Default.strDefaultWarehouse + "), " + stockquery + ") > 0 ";

                // This join has no id_product_attribute condition, so a product can join several
                // stock_available rows; grouping by id_product keeps one row per product. Rows are
                // sorted by product name.
                strSql += "group by A.`id_product` order by C.`name`";
                return ejecutarConsulta(strSql);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message);
                // Callers get null after an error and must check for it before reading rows.
                return null;
            }
            finally
            {
                // Runs on both the return and the error path, so the connection opened above is
                // always closed.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Recoge productos de la categoría pasada por parámatro para mostarar en la zona de los productos
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public List<ps_productButtonsDTO> selectCategoryTPV_para_buttons_TPV(string strId)
        {
            try
            {
                // Same normalisation as in selectCategoryTPV; the id is placed unquoted in the
                // join.
                strId = soloNumero(strId);
                // Shop and warehouse come from the terminal configuration object rather than
                // intIdShop and strDefaultWarehouse.
                var obTpvConfig = Properties.Default.obTPV;

                var strDBPrefix = Properties.Default.strBDPrefix;
                var strIdShop = obTpvConfig.Id_shop;
                // Finds the group of the terminal's shop by joining shop to shop_group on
                // id_shop_group.
                if (shop_group == null || shop_group.Id_shop_group == null) shop_group = Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Properties.Default.strBDPrefix + "shop_group A INNER JOIN " + Properties.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + obTpvConfig.Id_shop + "')");
                
                var strIdShopGroup = shop_group.Id_shop_group;
                var strIdLang = Properties.Default.strIdLang;
                string strSql;
                var shr_stock = false;
                // As in selectCategoryTPV, only the text "1" marks the group as sharing stock.
                if (shop_group.Share_stock == "1")
                {
                    shr_stock = true;
                }else
                {
                    shr_stock = false;
                }
                abrirConexion();

                // Id_warehouse "0" adds no warehouse clause, so the sums below cover every
                // warehouse. "3" yields " and id_warehouse = 3".
                var stock_warehouse = obTpvConfig.Id_warehouse == "0" ? "" : " and id_warehouse = "+ obTpvConfig.Id_warehouse;
                var stockquery = "STA.quantity";
                if (Properties.Default.moduloPpropeties) stockquery = "STA.quantity+STA.quantity_remainder";
                
                // When any combination row (attribute not 0) exists in stock, the quantity sums
                // only those rows; otherwise it sums the base row. Example: combination rows of 4
                // and 6 give 10. This query returns no price column.
                strSql = "SELECT distinct A.`id_product`, A.`reference`, cp.`id_category`,'0', A.`active`, B.`name` as `category_name`,C.`name` as product_name, D.`id_image`, if (" + (Tools.Prestashop17oSuperior() ? "FALSE," : "ASH.advanced_stock_management = 1 AND STA.depends_on_stock = 1,") + "IF((Select count(id_product_attribute) from " + strDBPrefix + "stock where id_product = ASH.id_product AND id_product_attribute != 0) > 0,(select sum(usable_quantity) from " + strDBPrefix + "stock where id_product = ASH.id_product and id_product_attribute <> 0 " + stock_warehouse + "),(select sum(usable_quantity) from " + strDBPrefix + "stock where id_product = ASH.id_product and id_product_attribute = 0 " + stock_warehouse + ")), " + stockquery + ") as product_quantity_in_stock " +
                    "FROM " + strDBPrefix + "product A " +
                    "INNER JOIN " + strDBPrefix + "category_product cp on cp.id_product = A.id_product and cp.id_category = " + strId + " " +
                    "INNER JOIN " + strDBPrefix + "category_lang B on cp.id_category = B.id_category and B.id_lang = " + strIdLang + " " +
                    "INNER JOIN " + strDBPrefix + "product_lang C on C.id_product = A.id_product and C.id_lang = " + strIdLang + " and C.id_shop = " + strIdShop + " " +
                    "INNER JOIN " + strDBPrefix + "product_shop ASH on A.id_product = ASH.id_product and ASH.id_shop = " + strIdShop + " " +
                    "LEFT JOIN " + strDBPrefix + "image D on D.id_product = A.id_product AND D.cover = 1 ";

                // Matching only id_product_attribute 0 gives one stock_available row per product
                // for the shop or group.
                if (shr_stock)
                    strSql += "INNER JOIN " + strDBPrefix + "stock_available STA on STA.id_product = ASH.id_product and STA.id_product_attribute = 0 and STA.id_shop = 0 and STA.id_shop_group = " + strIdShopGroup + " WHERE 1 ";
                else
                    strSql += "INNER JOIN " + strDBPrefix + "stock_available STA on STA.id_product = ASH.id_product and STA.id_product_attribute = 0 and STA.id_shop = " + strIdShop + " and STA.id_shop_group = 0 WHERE 1 ";

                // Same active-product filter as in selectCategoryTPV.
                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                if (Properties.Default.moduloPpropeties) stockquery = "STA.quantity+STA.quantity_remainder";
                
                // This filter uses the same warehouse condition as the displayed quantity, so a
                // warehouse id of "0" sums usable_quantity over all warehouses.
                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND if(" + (Tools.Prestashop17oSuperior() ? "FALSE," : "ASH.advanced_stock_management = 1 AND STA.depends_on_stock = 1,") + "( SELECT sum( usable_quantity ) from " + strDBPrefix + "stock where id_product = ASH.id_product" + stock_warehouse + "), " + stockquery + ") > 0 ";

                // Grouping and ordering as in selectCategoryTPV, so each product appears once,
                // sorted by name.
                strSql += "group by A.`id_product` order by C.`name`";
                // Maps each result row to a ps_productButtonsDTO instead of returning a DataTable.
                return Tools.ejecutaConsultaGenericoTabla<ps_productButtonsDTO>(strSql);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message);
                // An empty list after an error lets callers iterate without a null check.
                return new List<ps_productButtonsDTO>();
            }
            finally
            {
                // Closes the connection opened above, whatever the outcome.
                cerrarConexion();
            }
        }
        
        /// <summary>
        /// Recoge productos de la categoría pasada por parámatro para mostarar en la zona de los productos
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable selectCategoryTPVold(string strId)
        {
            try
            {
                // The id is used unquoted in every category_product subquery below.
                strId = soloNumero(strId);
                abrirConexion();

                // Four SELECTs joined by UNION. The first two take quantity from stock_available
                // for products that do not depend on stock: one for products with a cover image
                // and one, with id_image '0', for those without. The last two sum usable_quantity
                // from stock for the default warehouse for products that depend on stock, without
                // and with a cover image. Price is rounded to intCantidadDecimalesPrestashop
                // decimals.
                var strSql = "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,'0',A.`active`,Round(A.`price`," + Properties.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image`, E.`quantity` " +
                 "from `" + Properties.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                   "INNER JOIN `" + Properties.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                   "INNER JOIN `" + Properties.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                   "INNER JOIN `" + Properties.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                "WHERE " + 
                  " B.`id_lang` = " + Properties.Default.strIdLang + 
                  " AND B.`id_shop` = " + Properties.Default.intIdShop +
                  " AND C.`id_lang` = " + Properties.Default.strIdLang + 
                  " AND C.`id_shop` = " + Properties.Default.intIdShop +
                  " AND D.`cover`= '1' AND E.`id_product_attribute` = 0" +
                  " AND (E.`id_shop`  = '" + Properties.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Default.intIdShopGroup.ToString() + "') )" +
                  " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Default.strBDPrefix + "category_product` where `id_category` = " + strId + ")" +
                  " AND A.`id_product` in (select `id_product` from `"+Properties.Default.strBDPrefix+"product_shop` where `id_shop` ="+Properties.Default.intIdShop.ToString()+") AND E.depends_on_stock = 0 ";

                // Each UNION branch is a separate SELECT, so each one gets its own active and
                // stock filters.
                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                // In this branch the stock filter tests stock_available.quantity directly.
                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND E.`quantity` > 0 ";

                // GROUP BY applies to this branch alone. UNION then drops identical rows across
                // branches.
                strSql += "group by A.`id_product` "+
                  "UNION " +
                    "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,'0',A.`active`,Round(A.`price`," + Properties.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image' ,E.`quantity` " +
                    "from `" + Properties.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                      "INNER JOIN `" + Properties.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                      "INNER JOIN `" + Properties.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                    "WHERE " + 
                      " B.`id_lang` = " + Properties.Default.strIdLang + 
                      " AND B.`id_shop` = " + Properties.Default.intIdShop +
                      " AND C.`id_lang` = " + Properties.Default.strIdLang + 
                      " AND C.`id_shop` = " + Properties.Default.intIdShop +
                      " AND E.`id_product_attribute` = 0" +
                      " AND (E.`id_shop`  = '" + Properties.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Default.intIdShopGroup.ToString() + "') )" +
                      " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Default.strBDPrefix + "category_product` where `id_category` = " + strId + ")" +
                      " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Default.strBDPrefix + "image` where `cover`= 1)" +
                      " AND A.`id_product` in (select `id_product` from `" + Properties.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Default.intIdShop.ToString() + ") AND E.depends_on_stock = 0 ";

                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND E.`quantity` > 0 ";

                // Third branch: products without a cover image whose stock_available row depends
                // on stock, quantity summed from stock rows of strDefaultWarehouse.
                strSql += "group by A.`id_product` "+
                  "UNION " +
                    "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,'0',A.`active`,Round(A.`price`," + Properties.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,'0' as 'id_image',SUM(F.`usable_quantity`) as quantity " +
                    "from `" + Properties.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                      "INNER JOIN `" + Properties.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                      "INNER JOIN `" + Properties.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                      "INNER JOIN `" + Properties.Default.strBDPrefix + "stock` as F ON  F.`id_product` = E.`id_product` " +
                    "WHERE " +
                      "B.`id_lang` = " + Properties.Default.strIdLang + 
                      " AND B.`id_shop` = " + Properties.Default.intIdShop +
                      " AND C.`id_lang` = " + Properties.Default.strIdLang + 
                      " AND C.`id_shop` = " + Properties.Default.intIdShop +
                      " AND E.`depends_on_stock` = 1 AND F.`id_warehouse` = '" + Properties.Default.strDefaultWarehouse + "'" +
                      " AND E.`id_product_attribute` = 0" +
                      " AND (E.`id_shop`  = '" + Properties.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Default.intIdShopGroup.ToString() + "') )" +
                      " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Default.strBDPrefix + "category_product` where `id_category` = " + strId + ")" +
                      " AND A.`id_product` NOT IN (Select distinct `id_product` from `" + Properties.Default.strBDPrefix + "image` where `cover`= 1)" +
                      " AND A.`id_product` in (select `id_product` from `" + Properties.Default.strBDPrefix + "product_shop` where `id_shop` =" + Properties.Default.intIdShop.ToString() + ") ";

                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                // Here the filter checks E.quantity, not the summed usable_quantity that is shown,
                // so the two can disagree.
                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND E.quantity > 0 ";

                // Fourth branch: like the third but for products that have a cover image,
                // returning its id_image.
                strSql += "group by A.`id_product` UNION " +
                  "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,'0',A.`active`,Round(A.`price`," + Properties.Default.intCantidadDecimalesPrestashop + ") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image`,SUM(F.`usable_quantity`) as quantity " +
                     "from `" + Properties.Default.strBDPrefix + "product` as A INNER JOIN `" + Properties.Default.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` " +
                       "INNER JOIN `" + Properties.Default.strBDPrefix + "product_lang` as C ON C.`id_product` = A.`id_product` " +
                       "INNER JOIN `" + Properties.Default.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` " +
                       "INNER JOIN `" + Properties.Default.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` " +
                       "INNER JOIN `" + Properties.Default.strBDPrefix + "stock` as F ON F.`id_product` = E.`id_product` " +
                     "WHERE " + 
                       "B.`id_lang` = " + Properties.Default.strIdLang + 
                       " AND B.`id_shop` = " + Properties.Default.intIdShop +
                       " AND C.`id_lang` = " + Properties.Default.strIdLang + 
                       " AND C.`id_shop` = " + Properties.Default.intIdShop +
                       " AND D.`cover`= '1' AND E.`depends_on_stock` = 1 AND F.`id_warehouse` = '" + Properties.Default.strDefaultWarehouse + "'" +
                       " AND E.`id_product_attribute` = 0" +
                       " AND (E.`id_shop`  = '" + Properties.Default.intIdShop.ToString() + "' OR (E.`id_shop` = '0' and E.`id_shop_group`  = '" + Properties.Default.intIdShopGroup.ToString() + "') )" +
                       " AND A.`id_product` IN (select distinct `id_product` from `" + Properties.Default.strBDPrefix + "category_product` where `id_category` = " + strId + ")" +
                       " AND A.`id_product` in (select `id_product` from `"+Properties.Default.strBDPrefix+"product_shop` where `id_shop` =" + Properties.Default.intIdShop.ToString() + ") ";

                if (!Properties.Default.blProductosInactivos)
                    strSql += "AND A.`active`= 1 ";

                // Same E.quantity test as in the third branch.
                if (!Properties.Default.blMostrarProductosSinStock) strSql += "AND E.quantity > 0 ";

                strSql += "group by A.`id_product`";
                // Runs the whole UNION as one statement.
                return ejecutarConsulta(strSql);
            }
            catch (Exception Excepcion)
            {
                // Errors here go through CMessageBox, and null is returned as in
                // selectCategoryTPV.
                CMessageBox.Show(Excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Metodo para obtener los productos que pertenecen a una categoria
        /// </summary>
        /// <param name="strId">Id de categoria a buscar</param>
        public DataTable selectCategoryERP(string strId, string registros)
        {
            string limit = "";
            if (registros == "Todos")
                limit = "";
            else
                limit = "LIMIT " + soloNumero(registros) + " ";

            string shop = "";
            // With more than one selected shop, the raw comma-separated text such as "1,2" goes
            // into every IN (...) clause. With one entry, shop stays empty and intIdShop is used
            // instead of the selected value.
            string[] shops = Properties.Default.strTiendasSeleccionadas.Split(',');
            if (shops.Length > 1)
            {
                shop = Properties.Default.strTiendasSeleccionadas;
            }

            try
            {
                // Quoted in the category_product join, but still reduced to a number.
                strId = soloNumero(strId);
                abrirConexion();

                // Shared stock is only checked in the single-shop case; with several shops the
                // stock rows are always matched per shop.
                var shr_stock = false;

                if (shop == "")
                {
                    shop = Properties.Default.intIdShop.ToString();
                    // Looks up the group of the configured shop to read its share_stock flag.
                    var shop_remp = Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Properties.Default.strBDPrefix + "shop_group A INNER JOIN " + Properties.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + shop + "')");
                    if (shop_remp.Share_stock == "1")
                    {
                        shr_stock = true;
                    }
                }

                // tax_price multiplies the price by 1 + rate/100, so price 10 and rate 21 give
                // 12.1. With no matching tax rule, rate is NULL and tax_price is NULL. id_image is
                // always '0' here.
                var query = "SELECT distinct a.`id_product`,a.`reference`,a.`id_category_default`,sav.`quantity`,sa.`active`,Round(sa.`price`," + Properties.Default.intCantidadDecimalesPrestashop + ") as `price`,Round(sa.`price` * (1+(t.rate/100))," + Properties.Default.intCantidadDecimalesPrestashop + ") as `tax_price`,cl.`name` as `nombre_categoria`, b.`name`,'0' as id_image ";
                query += "FROM `" + Properties.Default.strBDPrefix + "product` a ";
                // With several shops selected the product name is taken from shop 1; otherwise it
                // comes from the configured shop.
                query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "product_lang` b ON (b.`id_product` = a.`id_product` AND b.`id_lang` = " + Properties.Default.strIdLang + " AND b.`id_shop` = " + (shops.Length > 1 ? "1" : shop) + ") ";
                if (shr_stock)
                {
                    // Group-level stock row, matched on the configured intIdShopGroup.
                    query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "stock_available` sav ON (sav.`id_product` = a.`id_product` AND sav.`id_product_attribute` = 0 AND sav.id_shop = 0 AND sav.id_shop_group = "+Properties.Default.intIdShopGroup+") ";
                }
                else
                {
                    // Per-shop stock rows for the shop or shops in the IN list.
                    query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "stock_available` sav ON (sav.`id_product` = a.`id_product` AND sav.`id_product_attribute` = 0 AND sav.id_shop in("+shop+") AND sav.id_shop_group = 0) ";
                }
                // The inner join keeps only products present in at least one of the selected
                // shops.
                query += "JOIN `" + Properties.Default.strBDPrefix + "product_shop` sa ON (a.`id_product` = sa.`id_product` AND sa.id_shop in("+ shop + ")) ";
                // The category name comes from the shop's default category, in the same language
                // as the product name.
                query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "category_lang` cl ON (sa.`id_category_default` = cl.`id_category` AND b.`id_lang` = cl.`id_lang` AND cl.id_shop in(" + shop + ")) ";
                query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "shop` shop ON (shop.id_shop in(" + shop + ")) ";
                // Tax rule for the configured country with id_state 0.
                query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "tax_rule` tr ON (tr.id_tax_rules_group = sa.id_tax_rules_group and tr.id_country = " + Properties.Default.strIdCountry + " and tr.id_state = 0) ";
                query += "LEFT JOIN `" + Properties.Default.strBDPrefix + "tax` as t ON(t.id_tax = tr.id_tax) ";
                // The inner join on category_product restricts the result to the requested
                // category.
                query += "INNER JOIN `" + Properties.Default.strBDPrefix + "category_product` cp ON(cp.`id_product` = a.`id_product` AND cp.`id_category` = '" + strId + "') ";
                
                // No further conditions follow; the category join does the filtering.
                query += "WHERE 1 ";

                // Highest product ids come first, so a LIMIT keeps the newest ids.
                query += "ORDER BY a.`id_product` DESC ";
                query += limit;

                // Returns the rows as a DataTable.
                return ejecutarConsulta(query);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message);
                // Callers get null after an error, as in the other DataTable methods.
                return null;
            }
            finally
            {
                // Closes the connection on both paths.
                cerrarConexion();
            }
        }
    }
}
