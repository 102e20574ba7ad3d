/*
 * Part of ps_productDAO: finds products and their combinations from a typed or scanned code, reads
 * product weights, builds INSERT and UPDATE statements for the product tables, and runs a stock
 * and price report. Every table name is strBDPrefix from Properties.Settings.Default plus a base
 * name, and language, shop and shop group ids come from the same settings. Each read method calls
 * abrirConexion, runs its query and calls cerrarConexion in a finally block. On an exception it
 * shows the message in a MessageBox and returns null or an empty string. insert, update and the
 * wholesale price methods never open the connection and only return SQL text for the caller to
 * run.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Linq;
using System.Data;
using System.Data.Common;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
 partial class ps_productDAO :Accesobd
    {
        /// <summary>
        /// Returns one row per matching simple product plus one row per matching combination, as
        /// the columns id_product, id_product_attribute and name, limited to the shop given in
        /// id_shop. Returns null if the query throws, so callers must check for null before reading
        /// rows.
        /// </summary>
        public DataTable filtroBarcode(String strId,string id_shop)
        {
            try
            {
                abrirConexion();
                DataTable reader;
                // The two queries are the same except in one place. When blNombreCampo is true,
                // the product-level half also compares strId with the column named in
                // strNombreCampo.
                if (ValvaVan.Properties.Settings.Default.blNombreCampo == false)
                {
                    // First half of the UNION: products whose own reference, ean13 or upc, or
                    // whose name in strIdLang, equals strId. These rows get id_product_attribute
                    // 0. Second half: combinations whose reference, ean13 or upc equals strId, or
                    // whose product name equals it. Each is labelled as the product name followed
                    // by "group: value" pairs, ordered by attribute group id. For example, "Shirt"
                    // with Size M and Color Red gives "Shirt Size: M, Color: Red" when Size has
                    // the lower group id. A name match returns the product row and also one row
                    // for each of its combinations.
                    reader = this.ejecutarConsulta("SELECT CAST(A.`id_product` as CHAR(1000)) as id_product, CAST(0 as CHAR(1000)) as id_product_attribute ,CAST(B.`name` as CHAR(1000)) as name from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C where (A.`reference` = '" + escaparValor(strId) + "' OR  A.`ean13` = '" + escaparValor(strId) + "' OR A.`upc` = '" + escaparValor(strId) + "' OR B.`name` = '" + escaparValor(strId) + "') AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND C.`id_shop` =" + id_shop + " group by A.`id_product` UNION SELECT CAST(A.`id_product` as CHAR(1000)) as id_product,  CAST(D.`id_product_attribute` as CHAR(1000)) as id_product_attribute ,CAST(CONCAT(B.`name`,' ', GROUP_CONCAT(DISTINCT(CONCAT(G.name,': ',F.name)) ORDER BY G.id_attribute_group SEPARATOR ', '))as CHAR(1000))  as name from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute` as D, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` as E,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` AS F, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_group_lang` as G, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute` as H,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_shop` as J where H.id_attribute = F.id_attribute AND E.id_product_attribute = D.id_product_attribute  AND D.id_product_attribute = J.id_product_attribute AND F.id_attribute = E.id_attribute AND F.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND G.id_attribute_group = H.id_attribute_group AND G.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND (D.`reference` = '" + escaparValor(strId) + "' OR  D.`ean13` = '" + escaparValor(strId) + "' OR D.`upc` = '" + escaparValor(strId) + "' OR B.`name` = '" + escaparValor(strId) + "') AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND D.`id_product` = A.`id_product` AND C.`id_shop` = " + id_shop + " AND B.`id_shop` = " + id_shop + " AND H.id_attribute = F.id_attribute  group by `id_product`,`id_product_attribute`", true);
                }
                else
                {
                    // Every column is cast to CHAR(1000), so both halves of the UNION return text.
                    // Callers get strings even for the ids.
                    reader = this.ejecutarConsulta("SELECT CAST(A.`id_product` as CHAR(1000)) as id_product, CAST(0 as CHAR(1000)) as id_product_attribute ,CAST(B.`name` as CHAR(1000)) as name from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C where (A.`reference` = '" + escaparValor(strId) + "' OR  A.`ean13` = '" + escaparValor(strId) + "' OR A." + ValvaVan.Properties.Settings.Default.strNombreCampo + " = '" + escaparValor(strId) + "' OR A.`upc` = '" + escaparValor(strId) + "' OR B.`name` = '" + escaparValor(strId) + "') AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND C.`id_shop` =" + id_shop + " group by A.`id_product` UNION SELECT CAST(A.`id_product` as CHAR(1000)) as id_product,  CAST(D.`id_product_attribute` as CHAR(1000)) as id_product_attribute ,CAST(CONCAT(B.`name`,' ',GROUP_CONCAT(DISTINCT(CONCAT(G.name,': ',F.name)) ORDER BY G.id_attribute_group SEPARATOR ', '))as CHAR(1000))  as name from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute` as D, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` as E,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` AS F, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_group_lang` as G, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute` as H,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_shop` as J where H.id_attribute = F.id_attribute AND E.id_product_attribute = D.id_product_attribute AND D.id_product_attribute = J.id_product_attribute  AND F.id_attribute = E.id_attribute AND F.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND G.id_attribute_group = H.id_attribute_group AND G.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND (D.`reference` = '" + escaparValor(strId) + "' OR  D.`ean13` = '" + escaparValor(strId) + "' OR D.`upc` = '" + escaparValor(strId) + "' OR B.`name` = '" + escaparValor(strId) + "') AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND D.`id_product` = A.`id_product` AND C.`id_shop` = " + id_shop + " AND B.`id_shop` = " + id_shop + " AND H.id_attribute = F.id_attribute  group by `id_product`,`id_product_attribute`", true);
                }
                return reader;
            }
            catch (Exception e)
            {
                // The exception is not rethrown. The caller sees only the null return, and the
                // finally block still closes the connection.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Narrower lookup in the shop from intIdShop. tipoCodigo chooses the single code column to
        /// match: 0 for reference, 1 for ean13, 2 for upc. For example, tipoCodigo 1 with strId
        /// "123" matches products whose ean13 is '123'. It also matches combinations whose ean13 is
        /// '123' or whose product name is '123'.
        /// </summary>
        public DataTable filtroBarcode(String strId, int tipoCodigo)
        {
            // The value is escaped once here, with null turned into an empty string, before it is
            // put into both conditions and the name comparison below.
            strId = MySqlHelper.EscapeString(strId ?? "");
            String where = "";
            String where2 = "";
            // where filters the product table (alias A) in the first half. where2 filters the
            // combination table (alias D) in the second half.
            switch (tipoCodigo)
            {
                case 0:
                    where = "A.`reference` = '" + strId + "'";
                    where2 = "D.`reference` = '" + strId + "'";
                    break;
                case 1:
                    where = "A.`ean13` = '" + strId + "'";
                    where2 = "D.`ean13` = '" + strId + "'";
                    break;
                case 2:
                    where = "A.`upc` = '" + strId + "'";
                    where2 = "D.`upc` = '" + strId + "'";
                    break;
                default:
                    break;
            }

            try
            {
                abrirConexion();
                // Unlike the other overload, the product-level half matches only the chosen code
                // column and not the name, and the columns are not cast. The combination label
                // uses the groups' public_name joined to the value with ":". GROUP_CONCAT's
                // default comma separator is used, with no ordering. No product_attribute_shop
                // table is joined.
                return this.ejecutarConsulta("SELECT A.`id_product`, 0 as id_product_attribute ,B.`name` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C where " + where + " AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND C.`id_shop` =" + ValvaVan.Properties.Settings.Default.intIdShop + " group by A.`id_product` UNION SELECT A.`id_product`, D.`id_product_attribute` as id_product_attribute ,CONCAT(B.`name`,' ', GROUP_CONCAT(CONCAT(G.`public_name`,':',F.`name`)))  as name from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` as C, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute` as D, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` as E,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` AS F, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_group_lang` as G, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute` as H where H.id_attribute = F.id_attribute AND E.id_product_attribute = D.id_product_attribute AND F.id_attribute = E.id_attribute AND F.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND G.id_attribute_group = H.id_attribute_group AND G.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND (" + where2 + " OR B.`name` = '" + strId + "') AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND A.`id_product` = B.`id_product` AND C.`id_product` = B.`id_product` AND D.`id_product` = A.`id_product` AND C.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND B.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND H.id_attribute = F.id_attribute  group by `id_product`,`id_product_attribute`", true);
            }
            catch (Exception e)
            {
                // Same failure contract as the first overload: a message box and a null return,
                // with the connection closed in finally.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
      

      
        /// <summary>
        /// Builds, logs and returns the INSERT statement for a new product row without running it.
        /// Two fields of obNuevo are changed in place first, so the caller sees the defaulted
        /// values afterwards.
        /// </summary>
        public string insert(ps_productDTO obNuevo)
        {
            
            // A missing manufacturer is stored as manufacturer "0" rather than an empty string.
            if (obNuevo.Id_manufacturer == "" || obNuevo.Id_manufacturer == null) { obNuevo.Id_manufacturer = "0"; }
            // The zero date "0000-00-00" is treated as having no date. A null Available_date
            // removes both the column name and its value from the statement.
            if (obNuevo.Available_date == ("0000-00-00")) { obNuevo.Available_date = null; }

            // Reference is normalised to an empty string so that escaparValor always receives a
            // string.
            if (string.IsNullOrEmpty(obNuevo.Reference))
            {
                obNuevo.Reference = "";
            }
            // Price and wholesale price have any comma replaced by a dot, so "12,50" becomes
            // "12.50". Date_add and Date_upd go in unquoted only when they are exactly "now()", so
            // MySQL evaluates the function. Any other value, such as "2020-01-01 10:00:00", is
            // quoted as a literal. With Available_date null, the text after Available_for_order is
            // a single space, so no empty value slot is left.
            var consulta = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` (`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`," + (obNuevo.Available_date == null ? "" : "`available_date`, ") + "`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + (obNuevo.Id_supplier) + "','" + (obNuevo.Id_manufacturer) + "','" + (obNuevo.Id_category_default) + "','" + (obNuevo.Id_shop_default) + "','" + (obNuevo.Id_tax_rules_group) + "','" + (obNuevo.On_sale) + "','" + (obNuevo.Online_only) + "','" + (obNuevo.Ean13) + "','" + (obNuevo.Upc) + "','" + (obNuevo.Ecotax) + "','" + (obNuevo.Quantity) + "','" + (obNuevo.Minimal_quantity) + "','" + (obNuevo.Price).ToString().Replace(",", ".") + "','" + (obNuevo.Wholesale_price).ToString().Replace(",", ".") + "','" + (obNuevo.Unity) + "','" + (obNuevo.Unit_price_ratio) + "','" + (obNuevo.Additional_shipping_cost) + "','" + escaparValor(obNuevo.Reference) + "','" + (obNuevo.Supplier_reference) + "','" + (obNuevo.Location) + "','" + (obNuevo.Width) + "','" + (obNuevo.Height) + "','" + (obNuevo.Depth) + "','" + (obNuevo.Weight) + "','" + (obNuevo.Out_of_stock) + "','" + (obNuevo.Quantity_discount) + "','" + (obNuevo.Customizable) + "','" + (obNuevo.Uploadable_files) + "','" + (obNuevo.Text_fields) + "','" + (obNuevo.Active) + "','" + (obNuevo.Redirect_type) + "','" + (obNuevo.Id_product_redirected) + "','" + (obNuevo.Available_for_order) + "'," + (obNuevo.Available_date == null ? " " : "'" + obNuevo.Available_date + "',") + " '" + (obNuevo.Condition) + "','" + (obNuevo.Show_price) + "','" + (obNuevo.Indexed) + "','" + (obNuevo.Visibility) + "','" + (obNuevo.Cache_is_pack) + "','" + (obNuevo.Cache_has_attachments) + "','" + (obNuevo.Is_virtual) + "','" + (obNuevo.Cache_default_attribute) + "'," + ((obNuevo.Date_add) == "now()" ? obNuevo.Date_add : "'" + obNuevo.Date_add + "'") + "," + ((obNuevo.Date_upd) == "now()" ? obNuevo.Date_upd : "'" + obNuevo.Date_upd + "'") + ",'" + (obNuevo.Advanced_stock_management) + "');";


            // For this version check, the statement is the same except for the column that follows
            // redirect_type, which is `id_type_redirected` instead of `id_product_redirected`. The
            // value written is still Id_product_redirected.
            if (View.Tools.Prestashop17oSuperior()) 
            {consulta = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` (`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_type_redirected`,`available_for_order`," + (obNuevo.Available_date == null ? "" : "`available_date`, ") + "`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + (obNuevo.Id_supplier) + "','" + (obNuevo.Id_manufacturer) + "','" + (obNuevo.Id_category_default) + "','" + (obNuevo.Id_shop_default) + "','" + (obNuevo.Id_tax_rules_group) + "','" + (obNuevo.On_sale) + "','" + (obNuevo.Online_only) + "','" + (obNuevo.Ean13) + "','" + (obNuevo.Upc) + "','" + (obNuevo.Ecotax) + "','" + (obNuevo.Quantity) + "','" + (obNuevo.Minimal_quantity) + "','" + (obNuevo.Price).ToString().Replace(",", ".") + "','" + (obNuevo.Wholesale_price).ToString().Replace(",", ".") + "','" + (obNuevo.Unity) + "','" + (obNuevo.Unit_price_ratio) + "','" + (obNuevo.Additional_shipping_cost) + "','" + escaparValor(obNuevo.Reference) + "','" + (obNuevo.Supplier_reference) + "','" + (obNuevo.Location) + "','" + (obNuevo.Width) + "','" + (obNuevo.Height) + "','" + (obNuevo.Depth) + "','" + (obNuevo.Weight) + "','" + (obNuevo.Out_of_stock) + "','" + (obNuevo.Quantity_discount) + "','" + (obNuevo.Customizable) + "','" + (obNuevo.Uploadable_files) + "','" + (obNuevo.Text_fields) + "','" + (obNuevo.Active) + "','" + (obNuevo.Redirect_type) + "','" + (obNuevo.Id_product_redirected) + "','" + (obNuevo.Available_for_order) + "'," + (obNuevo.Available_date == null ? " " : "'" + obNuevo.Available_date + "',") + "'" + (obNuevo.Condition) + "','" + (obNuevo.Show_price) + "','" + (obNuevo.Indexed) + "','" + (obNuevo.Visibility) + "','" + (obNuevo.Cache_is_pack) + "','" + (obNuevo.Cache_has_attachments) + "','" + (obNuevo.Is_virtual) + "','" + (obNuevo.Cache_default_attribute) + "'," + ((obNuevo.Date_add) == "now()" ? obNuevo.Date_add : "'" + obNuevo.Date_add + "'") + "," + ((obNuevo.Date_upd) == "now()" ? obNuevo.Date_upd : "'" + obNuevo.Date_upd + "'") + ",'" + (obNuevo.Advanced_stock_management) + "');";}

            // The SQL is logged under the "ps_productDAO/insert" tag before it is returned,
            // whether or not the caller later runs it.
            ValvaVan.View.Tools.insertIntoLogReport(consulta, "ps_productDAO/insert");
            return consulta;
        }
       
       
        /// <summary>
        /// Returns the weight column of one product as a string, or "" if the query throws.
        /// strIdProduct is escaped and quoted, and LIMIT 1 keeps the result to a single value.
        /// </summary>
        public String pesoProducto(string strIdProduct)
        {
            try
            {
                abrirConexion();
                return View.Tools.ejecutaConsultaGenericoCampo<String>("SELECT `weight` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` WHERE `id_product` = '" + MySqlHelper.EscapeString(strIdProduct ?? "") + "' LIMIT 1;");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the total weight of a combination, computed in SQL as the combination's weight
        /// plus its product's weight. For example, a product weight of 1.5 and a combination weight
        /// of 0.2 give 1.7. Returns "" on an exception.
        /// </summary>
        public String pesoProductoCombinacion(string strIdCombinacion)
        {
            try
            {
                abrirConexion();
                // The join on B.id_product = A.id_product picks the parent product of the
                // combination, so a combination id with no matching row gives no result.
                return View.Tools.ejecutaConsultaGenericoCampo<String>("select A.weight + B.weight from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute as A, " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product AS B where A.id_product_attribute = '" + MySqlHelper.EscapeString(strIdCombinacion ?? "") + "' and B.id_product = A.id_product");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Builds, without running, an UPDATE for one product's supplier, manufacturer, default
        /// shop, sale flag, codes, reference, location, dimensions, stock behaviour and quantity
        /// discount. Width, height, depth and weight have commas turned into dots, as in insert.
        /// </summary>
        public string update(ps_productDTO obActualizar)
        {
            return "Update `" + ps_ + "product` set `id_supplier`='" + obActualizar.Id_supplier + "', `id_manufacturer`='" + obActualizar.Id_manufacturer + "', `id_shop_default`='" + obActualizar.Id_shop_default + "', `on_sale` = '" + obActualizar.On_sale + "', `ean13`='" + obActualizar.Ean13 + "', `upc`='" + obActualizar.Upc + "', `reference`='" + escaparValor(obActualizar.Reference) + "', `supplier_reference`='" + obActualizar.Supplier_reference + "', `location`='" + obActualizar.Location + "', `width`='" + obActualizar.Width.ToString().Replace(",", ".") + "', `height`='" + obActualizar.Height.ToString().Replace(",", ".") + "', `depth`='" + obActualizar.Depth.ToString().Replace(",", ".") + "', `weight`='" + obActualizar.Weight.ToString().Replace(",", ".") + "', `out_of_stock`='" + obActualizar.Out_of_stock + "', `quantity_discount`='" + obActualizar.Quantity_discount + "'  where `id_product`= '" + obActualizar.Id_product + "';";
        }

        /// <summary>
        /// Returns an UPDATE that sets only wholesale_price on the main product row, with the
        /// decimal comma changed to a dot. For example, 7,25 becomes '7.25'.
        /// </summary>
        public string updateWholesalePrice(ps_productDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` set  `wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(",", ".") + "' where `id_product`= '" + obActualizar.Id_product + "';";

        }
        /// <summary>
        /// Same value written to the per-shop product table. There is no id_shop condition, so
        /// every shop row of that id_product is updated.
        /// </summary>
        public string updateWholesalePriceShop(ps_productDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` set  `wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(",", ".") + "' where `id_product`= '" + obActualizar.Id_product + "';";

        }

        /// <summary>
        /// Report of products whose ids fall in the inclusive range intIdDesde to intIdHasta, with
        /// price including tax, stock quantity, default category name, product name and cover image
        /// id. strCategorias, strFabricantes and strProveedores are placed inside IN (...) as they
        /// are, so each must be a comma-separated id list such as "3,5,8". Returns null if the
        /// query throws.
        /// </summary>
        public DataTable informe(decimal intIdDesde, decimal intIdHasta, string strCategorias, string strFabricantes, string strProveedores)
        {
            try
            {
                abrirConexion();
                // First part: stock is read from stock_available for the whole product
                // (id_product_attribute 0), in the configured shop or shared at shop group level
                // (id_shop 0 with intIdShopGroup). Price is price times (1 + rate/100), rounded to
                // intCantidadDecimalesPrestashop decimals. For example, 10.00 at rate 21 with 2
                // decimals gives 12.10. Only products with an image marked cover '1' appear in any
                // part.
                var consulta = "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price` * (1+(F.rate/100)),"+ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "category_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as C,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "image` as D,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_available` as E , `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) AND A.`id_product` = C.`id_product`AND B.`id_category` = A.`id_category_default` AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND A.`id_product`= D.`id_product` AND A.`id_product` BETWEEN "+intIdDesde.ToString()+" AND "+intIdHasta.ToString()+" AND D.`cover`= '1' AND E.`id_product` = A.`id_product` AND A.`id_supplier` IN (" + strProveedores + ") AND A.`id_manufacturer` IN (" + strFabricantes + ") AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = "+ValvaVan.Properties.Settings.Default.intIdShopGroup.ToString()+" )) AND A.`id_product` in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + ValvaVan.Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND A.`id_category_default` IN (" + strCategorias + ") and (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = "+ ValvaVan.Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";
                // Second part: stock is the sum of usable_quantity in the stock table for the
                // warehouse in strDefaultWarehouse. It is limited to products that also have a
                // product-level stock_available row for this shop or shop group.
                consulta += "UNION SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`, SUM(E.`usable_quantity`) AS quantity,A.`active`,Round(A.`price` * (1+(F.rate/100)),"+ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "category_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as C,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "image` as D,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` as E , `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) AND A.`id_product` = C.`id_product`AND B.`id_category` = A.`id_category_default` AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND A.`id_product`= D.`id_product` AND D.`cover`= '1' AND E.`id_product` = A.`id_product` AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + " AND E.`id_warehouse` = '" + ValvaVan.Properties.Settings.Default.strDefaultWarehouse + "' AND A.`id_category_default` IN (" + strCategorias + ")AND A.`id_supplier` IN (" + strProveedores + ") AND A.`id_manufacturer` IN (" + strFabricantes + ") AND A.`id_product` in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + ValvaVan.Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_product` in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product_attribute` = 0 AND (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + ValvaVan.Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";
                // Third part: products with no stock_available row for this shop or group fall
                // back to the quantity column of the product table. This keeps them in the report
                // instead of dropping them.
                consulta += "UNION SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`, A.`quantity` AS quantity,A.`active`,Round(A.`price` * (1+(F.rate/100)),"+ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop+") as `price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "category_lang` as B, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` as C,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "image` as D,`" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` as E , `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group  ) AND A.`id_product` = C.`id_product`AND B.`id_category` = A.`id_category_default` AND B.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND B.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND C.`id_lang` = " + ValvaVan.Properties.Settings.Default.strIdLang + " AND C.`id_shop` = " + ValvaVan.Properties.Settings.Default.intIdShop + " AND A.`id_product`= D.`id_product` AND D.`cover`= '1' AND  A.`id_product` BETWEEN " + intIdDesde.ToString() + " AND " + intIdHasta.ToString() + "  AND A.`id_category_default` IN (" + strCategorias + ") AND A.`id_supplier` IN (" + strProveedores + ") AND A.`id_manufacturer` IN (" + strFabricantes + ") AND A.`id_product` in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop` where `id_shop` =" + ValvaVan.Properties.Settings.Default.intIdShop.ToString() + ") AND A.`id_category_default` IN (" + strCategorias + ") AND A.`id_product` not in (select `id_product` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_available` WHERE  (`id_shop` = " + Properties.Settings.Default.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + ValvaVan.Properties.Settings.Default.intIdShopGroup.ToString() + " ))) group by A.`id_product` ";
                // UNION removes only rows that are identical in every column. A product found in
                // two parts with different quantities therefore appears once per distinct
                // quantity.
                return this.ejecutarConsulta(consulta, true);

               
            }
            catch (Exception e)
            {
                // The message is shown and null is returned. The finally block still closes the
                // connection.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
 }
