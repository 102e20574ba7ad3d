/*
 * Builds MySQL product-search statements over tables whose names start with a configurable prefix,
 * alongside small helpers for decimal formatting, object cloning, string encryption and currency
 * cultures. buscarProducto loads the active shops and non-deleted warehouses, then asks
 * sql_string_builder_shops and sql_string_builder_warehouses for column and join fragments
 * selected by a tipo string. Both builders number their table aliases by row position (ps1, pas1,
 * s1, t1, st1 and so on). A column fragment therefore matches its join fragment only when both
 * come from the same DataTable in the same row order, and buscarProducto passes the same shops and
 * warehouses tables to every call. The finished SQL text is returned to the caller rather than
 * executed.
 */
namespace ValvaVan.View
{
    using ValvaVan.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Cryptography;

    internal partial class Tools
    {
        /// <summary>
        /// Returns one SELECT that yields a row per product and combination, built in this order:
        /// shop and warehouse lists, search condition, column list, FROM and joins, WHERE filters,
        /// then GROUP BY. blTodos_los_datos switches between a compact result (one price, one stock
        /// and one warehouse quantity for the selected shop and warehouse) and a wide result with
        /// per-shop and per-warehouse columns plus reference, supplier and manufacturer data. When
        /// manual is false the search text is not applied in WHERE and "limit 0" is appended, so
        /// the query returns only its column layout.
        /// </summary>
        public static string buscarProducto(bool exacto, string texto_buscar, string id_shop, string id_warehouse, bool manual, bool blTPV = false, bool blTodos_los_datos = false, bool fabricacion = false, string id_category = "", string agrupacionExtra = "", string filtroCantidad = "", bool todaslasTiendas = false)
        {
            string strIdLang = Settings.Default.strIdLang;

            Model.DAO.ps_tpv_specific_configDAO ps_tpv_Specific_ConfigDAO = new Model.DAO.ps_tpv_specific_configDAO();
            Model.Object.ps_tpv_specific_configDTO ps_Tpv_Specific_ConfigDTO = new Model.Object.ps_tpv_specific_configDTO();
            // With no TPV in the settings the DTO stays freshly constructed, and the blTPV branch
            // below reads its Id_warehouse and Id_shop as they are.
            if (Settings.Default.obTPV != null)
            {
                ps_Tpv_Specific_ConfigDTO = ps_tpv_Specific_ConfigDAO.GetConfigByTPVId(Settings.Default.obTPV.Id_tpv, Settings.Default.obTPV.Id_equipo_tpv);
            }

            string strBDPrefix = Settings.Default.strBDPrefix;
            ValvaVan.Model.DAO.ps_productDAO ps_ProductDAO = new Model.DAO.ps_productDAO();


            // Limits every shop list to shops whose group is active and not deleted.
            string join = " inner join " + strBDPrefix + "shop_group as sg on (S.id_shop_group=sg.id_shop_group and sg.active=1 and sg.deleted=0) ";

            DataTable shops;
            DataTable warehouses;

            // In TPV mode the TPV's own warehouse and shop are selected first through UNION, so
            // they become alias number 1 in every generated fragment.
            if (blTPV)
            {
                warehouses = ps_ProductDAO.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "warehouse  where deleted=0 and id_warehouse=" + ps_Tpv_Specific_ConfigDTO.Id_warehouse + " union SELECT * FROM " + strBDPrefix + "warehouse WHERE deleted = 0 and id_warehouse <> " + ps_Tpv_Specific_ConfigDTO.Id_warehouse); ;
                Model.DAO.ps_shopDAO ps_shopDAO = new Model.DAO.ps_shopDAO();
                // The TPV shop's group id orders the other shops: same group first, then all other
                // groups.
                string idgroup = ps_shopDAO.getbyidShop(int.Parse(ps_Tpv_Specific_ConfigDTO.Id_shop)).Id_shop_group;
                string cmdshops =
                    "SELECT * FROM " + strBDPrefix + "shop as S  " + join + " WHERE S.active = 1 and S.deleted=0 and S.id_shop=" + ps_Tpv_Specific_ConfigDTO.Id_shop + " ";
                    

                // Without todaslasTiendas only the TPV's shop is listed; with it, UNION appends
                // the rest of its group and then every other group, and UNION drops duplicate
                // rows.
                if (todaslasTiendas)
                {
                    cmdshops = cmdshops +
                     " union SELECT * FROM " + strBDPrefix + "shop as S  " + join + " WHERE S.active = 1 and S.deleted=0 and S.id_shop_group =" + idgroup + " and S.id_shop <> " + ps_Tpv_Specific_ConfigDTO.Id_shop + " ";
                    cmdshops = cmdshops +
                    " union SELECT * FROM " + strBDPrefix + "shop as S  " + join + " WHERE S.active = 1 and S.deleted=0 and S.id_shop_group <>" + idgroup + " ";
                }

                shops = ps_ProductDAO.ejecutarMainSQL(cmdshops); ;
            }
            else
            {
                 // Outside TPV mode, shops come either from the whole active set or from the
                 // comma-separated id_shop list, and all non-deleted warehouses are listed in
                 // database order.
                 if (todaslasTiendas)
                 {
                    shops =  ps_ProductDAO.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "shop as S " + join + " WHERE S.active = 1 and S.deleted=0");
                    

                  }
                  else
                  {
                    shops = ps_ProductDAO.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "shop as S " + join + " WHERE S.active = 1 and S.deleted=0 and id_shop in (" + id_shop + ")");
                    
                  }

                warehouses = ps_ProductDAO.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "warehouse WHERE deleted=0"); ;
            }

            // Backslashes are doubled before quotes are doubled, so a backslash in the search text
            // reaches MySQL's LIKE as a literal backslash instead of an escape character.
            texto_buscar = texto_buscar.Replace("\\", "\\\\");

            // Every term is a substring LIKE on name, product or combination reference and EAN13;
            // for example "ab" becomes LIKE '%ab%' in each of them.
            string condicionBusqueda = " AND (pl.name LIKE '%" + texto_buscar.Replace("'", "''") + "%'";
            condicionBusqueda = condicionBusqueda + " OR p.reference LIKE '%" + texto_buscar.Replace("'", "''") + "%' OR pa.reference LIKE '%" + texto_buscar.Replace("'", "''") + "%' ";
            condicionBusqueda = condicionBusqueda + " OR p.ean13 LIKE '%" + texto_buscar.Replace("'", "''") + "%' OR pa.ean13 LIKE '%" + texto_buscar.Replace("'", "''") + "%' ";
            // UPC columns join the search only when the shop URL lacks a fixed marker substring.
            if (!Settings.Default.strUrlShop.Contains("example-store"))
            {
                condicionBusqueda = condicionBusqueda + " OR p.upc LIKE '%" + texto_buscar.Replace("'", "''") + "%'OR pa.upc LIKE '%" + texto_buscar.Replace("'", "''") + "%' ";
            }
            // psup only exists in the query when the same setting adds the product_supplier join
            // further down.
            if (Settings.Default.blBuscarReferenciaProveedor)
            {
                condicionBusqueda = condicionBusqueda + " OR psup.product_supplier_reference LIKE '%" + texto_buscar.Replace("'", "''") + "%'";
            }
            // strNombreCampo from the settings is inserted as a column name of p, paired again
            // with pa.ean13.
            if (Settings.Default.blNombreCampo)
            {
                condicionBusqueda = condicionBusqueda + " or (p." + Settings.Default.strNombreCampo + " LIKE '%" + texto_buscar.Replace("'", "''") + "%' OR pa.ean13 LIKE '%" + texto_buscar.Replace("'", "''") + "%') ";
            }

            // The closing parenthesis makes the whole OR list one condition, so it can follow an
            // AND both inside the pac join and in WHERE.
            condicionBusqueda = condicionBusqueda + ")";

            string querySQL = "";
            querySQL = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute,";
            if (blTodos_los_datos)
            {
                querySQL = querySQL + "pl.name,";
            }
            else
            {
                // Compact mode folds the combination into the name, ordered by attribute group id;
                // for example "Shirt" with Color Red and Size M becomes "Shirt Color: Red, Size:
                // M", and a plain product keeps pl.name.
                querySQL = querySQL + "CAST(IF(agl.name is null, pl.name, CONCAT(pl.`name`,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')))as CHAR(1000)) as name,";
            }

            if (blTodos_los_datos)
            {
                // Full mode keeps the bare name and adds the combination text and the full name as
                // separate columns, plus the category id.
                querySQL = querySQL + " GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, "
                                    + "CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name, "
                                    + " cp.id_category, ";
            }

            // Adds either one price column for the selected shop or one price and cost pair per
            // shop, depending on blTodos_los_datos.
            querySQL = querySQL + Tools.sql_string_builder_shops(shops, "product_shop", blTPV, id_shop, blTodos_los_datos);

            if (blTodos_los_datos)
            {
                querySQL += "p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, p.reference, IFNULL(pa.ean13, p.ean13) as ean13," +
                         "IFNULL(pa.upc, p.upc) as upc," +
                         "p.supplier_reference, p.id_supplier, sup.name AS supplier, p.id_manufacturer, " +
                         "m.name AS manufacturer, ";
            }

            // Stock columns use the s aliases that the left_join_stock_available fragment later
            // defines.
            querySQL = querySQL + Tools.sql_string_builder_shops(shops, "stock_available", blTPV, id_shop, blTodos_los_datos);
            // Warehouse columns are correlated subqueries, so in compact mode only the
            // id_warehouse argument decides which warehouse is summed.
            querySQL += Tools.sql_string_builder_warehouses(warehouses, "stock_warehouse", id_warehouse, blTodos_los_datos);

            if (blTodos_los_datos)
            {
                querySQL += "pl.available_now, pl.available_later, p.available_for_order, p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default ";
            }

            // Compact mode ends the column list with a fragment that has a trailing comma;
            // trimming it keeps the list valid before FROM.
            querySQL = querySQL.TrimEnd(',');

            // Unless todaslasTiendas is set, the inner join on product_shop keeps only products
            // present in one of the id_shop shops, with filtroCantidad appended inside that join
            // condition.
            querySQL = querySQL + "FROM " + strBDPrefix+
                    "product p " +
                    (todaslasTiendas?" ":" inner join " + strBDPrefix + "product_shop as ps on(p.id_product = ps.id_product and ps.id_shop in (" + id_shop + ") " + filtroCantidad + ") ") +
                    "LEFT JOIN " + strBDPrefix + "product_lang pl ON(p.id_product = pl.id_product) ";

            // These joins feed the supplier, manufacturer and category columns and the
            // cl.id_category filter, which exist only in full mode.
            if (blTodos_los_datos)
            {
                querySQL =
                    querySQL + " LEFT JOIN " +
                    strBDPrefix + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                    " LEFT JOIN " + strBDPrefix + "manufacturer m ON " +
                    " (p.id_manufacturer = m.id_manufacturer) " +
                    " LEFT JOIN " + strBDPrefix + "category_product cp ON(p.id_product = cp.id_product) " +
                    " LEFT JOIN " + strBDPrefix + "category_lang cl ON(cp.id_category = cl.id_category and cl.id_lang=" + strIdLang + ") " +
                    " LEFT JOIN " + strBDPrefix + "product_tag pt ON(p.id_product = pt.id_product) ";
            }

            // The search condition is also placed in the pac join, so combinations are attached
            // only when the text matches; products with no match get a null pac and
            // id_product_attribute 0. The per-shop joins are called with the default
            // bl_todos_los_datos, which has no effect on join fragments.
            querySQL = querySQL + " LEFT JOIN " + strBDPrefix + "product_attribute pa ON(p.id_product = pa.id_product) " +
                                (Settings.Default.blBuscarReferenciaProveedor ? " LEFT JOIN " + strBDPrefix + "product_supplier psup ON(p.id_product = psup.id_product) " +
                                "AND IFNULL(pa.id_product_attribute, 0) = psup.id_product_attribute " : "") +
                                "LEFT JOIN `" + strBDPrefix + "product_attribute_combination` pac " +
                                "ON (pac.`id_product_attribute` = pa.`id_product_attribute` " + condicionBusqueda + " )" + Tools.sql_string_builder_shops(shops, "left_join_product", blTPV, id_shop) + " ";

            // pas aliases supply per-shop combination price and wholesale cost; a product without
            // combinations matches rows whose id_product_attribute is 0.
            querySQL = querySQL + Tools.sql_string_builder_shops(shops, "left_join_product_attribute", blTPV, id_shop) + " ";

            // Stock joins for every shop and every warehouse, numbered to match the columns built
            // above.
            querySQL = querySQL +
                Tools.sql_string_builder_shops(shops, "left_join_stock_available", blTPV, id_shop) + " " +
                Tools.sql_string_builder_warehouses(warehouses, "left_join_stock_warehouses", id_warehouse, blTodos_los_datos) + " ";

            // Attribute names are limited to strIdLang, and tax and specific-price joins must come
            // after the ps joins because their ON clauses reference ps and tr aliases.
            querySQL = querySQL + "LEFT JOIN " + strBDPrefix + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + strIdLang +
                                " LEFT JOIN " + strBDPrefix + "attribute att ON (al.id_attribute = att.id_attribute) " +
                                " LEFT JOIN " + strBDPrefix + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + strIdLang + " " +
                                Tools.sql_string_builder_shops(shops, "left_join_tax_rule", blTPV, id_shop) + " " +
                                Tools.sql_string_builder_shops(shops, "left_join_tax", blTPV, id_shop) + " " +
                                Tools.sql_string_builder_shops(shops, "left_join_specific_price", blTPV, id_shop) + " ";

            // The inner join keeps only combinations listed in idx_fabricacion, which also drops
            // rows whose pa is null.
            if (fabricacion)
            {
                querySQL = querySQL + "INNER JOIN " + strBDPrefix + "idx_fabricacion as pif on (pa.id_product=pif.id_product and pa.id_product_attribute=pif.id_product_attribute)";
            }


            // filtroCantidad is added again in WHERE, so it must be valid both inside the
            // product_shop join and here.
            querySQL = querySQL + "WHERE pl.id_lang = " + strIdLang + " and pl.id_shop in (" + id_shop + ") " + filtroCantidad + " ";
            // With manual false the search text is never applied in WHERE.
            querySQL = querySQL + (manual ? condicionBusqueda : "") + " ";

            if (Settings.Default.blOcultarProductosInactivosBuscador)
            {
                querySQL += " AND p.active = 1";
            }

            // Full mode filters on the joined category_lang row, compact mode on a subquery over
            // category_product, because only full mode joins the category tables.
            if (id_category != "")
            {
                querySQL = querySQL + (blTodos_los_datos ? " AND cl.id_category =" + id_category + " " : " AND p.id_product IN (SELECT id_product FROM " + strBDPrefix + "category_product WHERE id_category =" + id_category + ") ");
            }

            // Exact mode adds an equality test on the same fields and is combined with AND, so
            // when manual is true a row must pass both the LIKE test and this equality test.
            if (exacto)
            {
                string texto = " AND (pl.name = '" + texto_buscar.Replace("'", "''") + "' OR p.reference = '" + texto_buscar.Replace("'", "''") + "' OR pa.reference = '" + texto_buscar.Replace("'", "''") + "' " +
                               " OR p.ean13 = '" + texto_buscar.Replace("'", "''") + "' OR pa.ean13 = '" + texto_buscar.Replace("'", "''") + "' " +
                               " OR p.upc = '" + texto_buscar.Replace("'", "''") + "' OR pa.upc = '" + texto_buscar.Replace("'", "''") + "' ";

                if (Settings.Default.blBuscarReferenciaProveedor)
                {
                    texto = texto + " OR psup.product_supplier_reference = '" + texto_buscar.Replace("'", "''") + "'";
                }

                if (Settings.Default.blNombreCampo)
                {
                    texto = texto + " or (p." + Settings.Default.strNombreCampo + " = '" + texto_buscar.Replace("'", "''") + "' OR pa.ean13 = '" + texto_buscar.Replace("'", "''") + "') ";
                }

                texto += ")";

                querySQL = querySQL + texto;
            }

            // Grouping by product and combination collapses the rows multiplied by attribute, tag
            // and category joins into one, which the GROUP_CONCAT name relies on; agrupacionExtra
            // is appended raw.
            querySQL = querySQL + " GROUP BY  p.id_product, pac.id_product_attribute " + agrupacionExtra + (!manual ? "limit 0" : "");

            return querySQL;
        }

        /// <summary>
        /// Entry point for the shop fragment builder; it passes every argument straight through to
        /// sql_string_builder_shopsold.
        /// </summary>
        private static string sql_string_builder_shops(DataTable shops, string tipo, bool blTPV, string id_shop, bool bl_todos_los_datos = true, bool todas_las_tiendas = false)
        {
            return sql_string_builder_shopsold(shops, tipo, blTPV, id_shop, bl_todos_los_datos, todas_las_tiendas);
        }

        /// <summary>
        /// Returns one SQL fragment for the kind named in tipo; an unrecognised tipo yields an
        /// empty string. Join fragments number aliases by row position j + 1, while compact columns
        /// use the selected shop's position i.
        /// </summary>
        private static string sql_string_builder_shopsold(DataTable shops, string tipo, bool blTPV, string id_shop, bool bl_todos_los_datos = true, bool todotiendasquenoseusa=false)
        {
            string cad = "";

            // i becomes the 1-based position of the row whose id_shop equals id_shop; if no row
            // matches, i ends at the row count and the last shop's aliases are used.
            int i = 0;
            for (int j = 0; j < shops.Rows.Count; j++)
            {
                i++;
                if (shops.Rows[j]["id_shop"].ToString() == id_shop)
                {
                    break;
                }
            }

            // Compact price: for price 10, attribute impact 2 and tax rate 21, this gives ROUND(12
            // * 1.21, 2) = 14.52; with no tax row the factor falls back to 1. The symbol is the
            // TPV currency in TPV mode and euro otherwise.
            if (!bl_todos_los_datos && tipo == "product_shop")
            {
                cad = cad + "CONCAT(CAST(ROUND((ps" + i + ".price + IFNULL(pas" + i + ".price, 0)) * IFNULL((1 + (t" + i + ".rate / 100)), 1), 2) as char),' " + (blTPV ? Settings.Default.obTPV.SimboloMoneda : "€") + "') as `price`,";
                return cad;
            }

            // When the moduloPpropeties setting is on, the remainder quantity is added to the
            // stock shown.
            string sstock_available = "s" + i + ".quantity";
            if (Settings.Default.moduloPpropeties)
            {
                sstock_available = "s" + i + ".quantity + s" + i + ".quantity_remainder";
            }

            // Compact stock returns a single column, with 0 where no stock row was joined.
            if (!bl_todos_los_datos && tipo == "stock_available")
            {
                cad = cad + "IFNULL(" + sstock_available + ", 0) as `quantity`,";
                return cad;
            }

            string bdname = Settings.Default.strBDPrefix;

            // Full mode emits one fragment per shop, and column headers embed the shop name after
            // a newline.
            for (int j = 0; j < shops.Rows.Count; j++)
            {
                string imp = (j + 1).ToString();
                string name = shops.Rows[j]["name"].ToString();

                bool share_stock = false;
                string idgroup = shops.Rows[j]["id_shop_group"].ToString();

                // A shop that shares stock reads the group-level stock_available row (id_shop 0
                // with its id_shop_group) instead of its own row.
                share_stock = shops.Rows[j]["share_stock"].ToString() == "1";

                if (tipo == "product_shop")
                {
                    if (Settings.Default.blVistaSimplificadaBuscador)
                    {
                        // Simplified view shows the tax-included price and the cost; cost takes
                        // the combination's wholesale price unless it is null or 0, falling back
                        // to the product's wholesale price.
                        cad = cad + "CONCAT(CAST(ROUND((ps" + imp + ".price + IFNULL(pas" + imp + ".price, 0)) * IFNULL((1 + (t" + imp + ".rate / 100)), 1), 2) as char),' " + (blTPV ? Settings.Default.obTPV.SimboloMoneda : "€") + "') as `Precio en tienda \n " + name + "`, " +
                                    "FORMAT(IFNULL(if (pas" + imp + ".wholesale_price is null or pas" + imp + ".wholesale_price = 0,ps" + imp + ".wholesale_price,pas" + imp + ".wholesale_price),0.00),2) as `Costo en tienda \n" + name + "`,";
                    }
                    else
                    {
                        // The detailed view appends the price after the specific price in
                        // parentheses: a percentage reduction of 0.10 on 14.52 gives ROUND(14.52 -
                        // 1.452, 2) = 13.07, while an amount reduction is subtracted directly from
                        // the tax-included price.
                        cad = cad + "CAST(CONCAT(ROUND((ps" + imp + ".price + IFNULL(pas" + imp + ".price, 0)) * IFNULL((1 + (t" + imp + ".rate / 100)), 1), 2), " +
                        "' (', IF(sp" + imp + ".reduction_type = 'percentage', " +
                        "ROUND((ps" + imp + ".price + IFNULL(pas" + imp + ".price, 0)) * IFNULL((1 + (t" + imp + ".rate / 100)), 1) - " +
                        "(IFNULL((ps" + imp + ".price + IFNULL(pas" + imp + ".price, 0)) * IFNULL((1 + (t" + imp + ".rate / 100)), 1) * sp" + imp + ".reduction, 0)), 2), " +
                        "ROUND((ps" + imp + ".price + IFNULL(pas" + imp + ".price, 0)) * IFNULL((1 + (t" + imp + ".rate / 100)), 1) - IFNULL(sp" + imp + ".reduction, 0), 2)), " +
                        "') ') as char) as `Precio en tienda \n " + name + "`, " +
                        "FORMAT(IFNULL(if (pas" + imp + ".wholesale_price is null or pas" + imp + ".wholesale_price = 0,ps" + imp + ".wholesale_price,pas" + imp + ".wholesale_price),0.00),2) as `Costo en tienda \n" + name + "`,";
                    }
                }

                // Reset for each shop so the stock expression uses that shop's alias number.
                sstock_available = "s" + imp + ".quantity";
                if (Settings.Default.moduloPpropeties)
                {
                    sstock_available = "s" + imp + ".quantity + s" + imp + ".quantity_remainder";
                }


                if (tipo == "stock_available")
                {
                    cad = cad + "IFNULL(" + sstock_available + ", 0) as `St\n " + name + "`,";
                }

                if (tipo == "left_join_product")
                {
                    cad = cad + " LEFT JOIN " + bdname + "product_shop ps" + imp + " ON (ps" + imp + ".id_product = p.id_product) and ps" + imp + ".id_shop = " + shops.Rows[j]["id_shop"].ToString();
                }

                if (tipo == "left_join_product_attribute")
                {
                    cad = cad + " left JOIN " + bdname + "product_attribute_shop pas" + imp + " ON IFNULL(pa.id_product_attribute, 0) = pas" + imp + ".id_product_attribute and pas" + imp + ".id_shop = " + shops.Rows[j]["id_shop"].ToString();
                }

                if (tipo == "left_join_stock_available")
                {

                    // The join still matches on product and combination, using 0 when the product
                    // has no combination.
                    if (share_stock)
                    {
                        cad = cad + " LEFT JOIN " + bdname + "stock_available s" + imp + " ON(p.id_product = s" + imp + ".id_product) " +
                                        "AND IFNULL(pa.id_product_attribute, 0) = s" + imp + ".id_product_attribute and s" + imp + ".id_shop = 0 and s" + imp + ".id_shop_group = " + idgroup;
                    }
                    else
                    {
                        cad = cad + " LEFT JOIN " + bdname + "stock_available s" + imp + " ON(p.id_product = s" + imp + ".id_product) " +
                                        "AND IFNULL(pa.id_product_attribute, 0) = s" + imp + ".id_product_attribute and s" + imp + ".id_shop = " + shops.Rows[j]["id_shop"].ToString();
                    }

                }

                // Tax rules are taken for the country in strIdCountry and state 0, through that
                // shop's product_shop row.
                if (tipo == "left_join_tax_rule")
                {
                    cad = cad + " LEFT JOIN " + bdname + "tax_rule tr" + imp + " ON (tr" + imp + ".id_tax_rules_group = ps" + imp + ".id_tax_rules_group) " +
                                "and ps" + imp + ".id_shop = " + shops.Rows[j]["id_shop"].ToString() + " " +
                                "AND tr" + imp + ".id_country = " + Settings.Default.strIdCountry + " and tr" + imp + ".id_state = 0";
                }

                if (tipo == "left_join_tax")
                {
                    cad = cad + " LEFT JOIN " + bdname + "tax t" + imp + " ON (t" + imp + ".id_tax = tr" + imp + ".id_tax)";
                }

                // A specific price applies when it targets the whole product (attribute 0) or this
                // combination, and all shops (0) or this shop.
                if (tipo == "left_join_specific_price")
                {
                    cad = cad + "LEFT JOIN " + bdname + "specific_price sp" + imp + " ON (sp" + imp + ".id_product = p.id_product " +
                                  "AND sp" + imp + ".id_product_attribute IN (0,pac.id_product_attribute) and " +
                                  "sp" + imp + ".id_shop IN (0," + shops.Rows[j]["id_shop"].ToString() + "))";
                }
            }

            return cad;
        }

        /// <summary>
        /// Builds warehouse fragments the same way as the shop builder, aliasing the stock table as
        /// st followed by the row number.
        /// </summary>
        private static string sql_string_builder_warehouses(DataTable warehouses, string tipo, string id_warehouse, bool bl_todos_los_datos = true)
        {
            string cad = "";

            string bdname = Settings.Default.strBDPrefix;

            // Compact mode returns one column: the summed physical quantity in id_warehouse for
            // the product or this combination, cast to text, or 0 when there is none.
            if (!bl_todos_los_datos && tipo == "stock_warehouse")
            {
                // Finds the 1-based position of id_warehouse, used only to name the subquery
                // alias.
                int i = 0;
                for (int j = 0; j < warehouses.Rows.Count; j++)
                {
                    i++;
                    if (warehouses.Rows[j]["id_warehouse"].ToString() == id_warehouse)
                    {
                        break;
                    }
                }
                string q;
                 q = "cast(sum(st" + i + ".physical_quantity) as char) as unidades";
                cad = cad + "IFNULL((SELECT " + q + " from " + bdname + "stock as " +
                       "st" + i + " where st" + i + ".id_product = p.id_product and " +
                       "st" + i + ".id_product_attribute IN(0, pac.id_product_attribute) and st" + i + ".id_warehouse = " + id_warehouse + "),0) as `warehouse_quantity`,";
                return cad;
            }

            // Full mode emits one subquery column per warehouse, and one stock join per warehouse
            // for the join kind.
            for (int j = 0; j < warehouses.Rows.Count; j++)
            {
                string imp = (j + 1).ToString();
                string name = warehouses.Rows[j]["name"].ToString();

                string q = "";
                if (Settings.Default.blVistaSimplificadaBuscador)
                {
                    q = "cast(sum(st" + imp + ".physical_quantity) as char) as unidades";
                }
                else
                {
                     // The detailed form adds the quantity-weighted average price: 3 units at 10
                     // and 1 at 14 give 4 units and (30 + 14) / 4 = 11.
                     q = "cast(concat(sum(st" + imp + ".physical_quantity),'(',ifnull(round(sum(st" + imp + ".physical_quantity*st" + imp + ".price_te)/sum(st" + imp + ".physical_quantity),2),0),')') as char) as unidades";
                }

                if (tipo == "stock_warehouse")
                {
                    cad = cad + "(SELECT "+ q + " from " + bdname + "stock as " +
                           "st" + imp + " where st" + imp + ".id_product = p.id_product and " +
                           "st" + imp + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + imp + ".id_warehouse = " + warehouses.Rows[j]["id_warehouse"].ToString() + ") as " + (bl_todos_los_datos ? "`St Alm \n " + name + "`" : "cantidad_en_almacen") + ",";
                }

                // The outer join uses IFNULL on the combination id, while the column subqueries
                // accept id_product_attribute 0 or the pac combination.
                if (tipo == "left_join_stock_warehouses")
                {
                    cad = cad + " LEFT JOIN " + bdname + "stock st" + imp + " ON(p.id_product = st" + imp + ".id_product) " + "AND IFNULL(pa.id_product_attribute, 0) = st" + imp + ".id_product_attribute and st" + imp + ".id_warehouse = " + warehouses.Rows[j]["id_warehouse"].ToString();
                }
            }

            return cad;
        }

        /// <summary>
        /// Returns true only when strUrlShop is exactly equal to one of the listed shop URLs, so a
        /// different trailing slash or scheme does not match.
        /// </summary>
        public static bool desarrolloPersonalizado()
        {
            bool desarrolloPersonalizado = false;
            List<string> urls = new List<string>();

            urls.Add("http://demo-one.example/16/tarjetafideli/");

            urls.Add("http://shop-two.example/");

            if (urls.Contains(Settings.Default.strUrlShop))
            {
                desarrolloPersonalizado = true;
            }

            return desarrolloPersonalizado;
        }

        /// <summary>
        /// Always yields two decimals with a dot: 3.5 gives "3.50" even in a culture that writes
        /// "3,50".
        /// </summary>
        public static string decimalFormatToString(decimal a)
        {
            return string.Format("{0:0.00}", a).Replace(',', '.');
        }

        /// <summary>
        /// Same as decimalFormatToString with six decimals, so 1.2 gives "1.200000".
        /// </summary>
        public static string decimalFormatToStringSix(decimal a)
        {
            return string.Format("{0:0.000000}", a).Replace(',', '.');
        }

        /// <summary>
        /// Copies an object by writing it to a file and reading it back, so the result is a
        /// separate instance, built by DeSerializeObject.
        /// </summary>
        public static T clon<T>(T orderDetail)
        {
            string nombre_fichero;
            T obj = default(T);
            // The file sits in a ValvaVan folder at the root of the current directory's drive, and
            // every call uses the same file name.
            nombre_fichero = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\temp.innova";
            SerializeObject<T>(orderDetail, nombre_fichero);
            return DeSerializeObject<T>(obj, nombre_fichero);
        }

        /// <summary>
        /// When blDebug is set the text is returned unchanged, so values produced in that mode are
        /// plain text.
        /// </summary>
        public static string encryptString(string cadena, string key = "KEY_PLACEHOLDER")
        {
            if (Settings.Default.blDebug)
            {
                return cadena;
            }
            else
            {
                return StringCipher.Encrypt(cadena, key);
            }

        }

        /// <summary>
        /// Always calls StringCipher.Decrypt, with no blDebug check.
        /// </summary>
        public static string decryptString(string cadena, string key = "KEY_PLACEHOLDER")
        {
                return StringCipher.Decrypt(cadena, key);
        }

        /// <summary>
        /// Returns the last culture whose region uses the given ISO currency code, or the current
        /// culture when none match; for a code shared by several regions, the pick depends on the
        /// order of GetCultures.
        /// </summary>
        public static CultureInfo GetCultureInfo(string isoCode)
        {
            CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            var cultureInfos = GetCultureInfosByCurrencySymbol(isoCode);

            foreach (var cultureInfo2 in cultureInfos)
            {
                cultureInfo = cultureInfo2;
            }

            return cultureInfo;

        }


        /// <summary>
        /// Gets enumerable of <see cref="System.Globalization.CultureInfo"/> matching currency symbol.
        /// </summary>
        /// <param name="currencySymbol">Currency symbol from <see cref="System.Globalization.RegionInfo.ISOCurrencySymbol"/>.</param>
        /// <returns>Enumerable of <see cref="System.Globalization.CultureInfo"/> matching currency symbol.</returns>
        /// <exception cref="System.ArgumentNullException">Parameter is null.</exception>
        private static IEnumerable<CultureInfo> GetCultureInfosByCurrencySymbol(string currencySymbol)
        {
            if (currencySymbol == null) { throw new ArgumentNullException("currencySymbol"); }

            // The filter is lazy: RegionInfo objects are built only when the caller enumerates,
            // while the null check above runs at call time.
            return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                              .Where(x => new RegionInfo(x.LCID).ISOCurrencySymbol == currencySymbol);

        }



    }
}
