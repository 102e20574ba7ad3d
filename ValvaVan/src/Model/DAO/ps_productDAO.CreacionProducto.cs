/*
 * Looks up, creates and lists products in a MySQL store schema whose table names all start with
 * the configured prefix held in ps_. Writes are built as SQL text, mostly by DTO insert methods,
 * and run through ejecutarComando; the number it returns for a product insert is used as the new
 * product id. createProductFromOrderDetail inserts the product row first because every later row
 * (language, shop, category, supplier, stock, price priority) needs that id. Text values placed
 * inside quotes pass through escapeSqlValue, while ids typed as int are concatenated directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.IO;
using Devart.Data.MySql;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;
using System.Data.Sql;
using ValvaVan.Model.Object;
using System.Xml.Linq;
using System.Xml;

namespace ValvaVan.Model.DAO
{
    internal partial class ps_productDAO : Accesobd
    {
        /// <summary>
        /// Table-name prefix read from settings when the DAO is created; every table name here is
        /// this prefix plus the bare name, e.g. a prefix "shop1_" gives "shop1_product".
        /// </summary>
        String ps_ = Settings.Default.strBDPrefix;
        DataTable psShopTAble = new DataTable();
        DataTable psWarehouseTable = new DataTable();
        ps_idx_logDAO idx_LogDAO = new ps_idx_logDAO();

        String staString = "STA.quantity";

        /// <summary>
        /// Escapa un valor para usarlo dentro de un literal SQL entre comillas
        /// </summary>
        private static String escapeSqlValue(object value)
        {
            // Convert.ToString turns null into an empty string; backslashes are doubled and single
            // quotes become two quotes, e.g. O'Brien\x becomes O''Brien\\x. This only helps for
            // values written between single quotes in the SQL.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Retorna los valores del producto en el contexto de la venta
        /// </summary>
        /// <param name="id_product"></param>
        /// <param name="id_attribute"></param>
        /// <param name="id_shop"></param>
        /// <returns></returns>
        public ps_productDTONew getProductCheckParameters(String id_product, String id_attribute, int id_shop)
        {
            ps_productDTONew p = new ps_productDTONew();

            try
            {
                //abrir conexion
                abrirConexion(false, false);

                String consulta = "";
                //si es producto
                if (id_attribute == null || id_attribute == "0")
                {
                    // A null or "0" attribute id means a plain product, so the wholesale price
                    // comes from product_shop for the given shop; otherwise the combination's own
                    // row in product_attribute_shop is read.
                    consulta ="SELECT pl.name, ps.wholesale_price, p.id_supplier FROM " + ps_ + "product p INNER JOIN " + ps_ + "product_shop ps ON p.id_product = ps.id_product INNER JOIN " + ps_ + "product_lang pl ON p.id_product = pl.id_product " +
                         String.Format("WHERE p.id_product = '{0}' AND ps.id_shop = {1} AND id_lang = {2}; ",
                              escapeSqlValue(id_product),
                              id_shop,
                              Settings.Default.strIdLang);
                }
                else
                {
                    // The combination name is built as "product name-attribute name". When no
                    // attribute_lang row matches, the product id fills in, e.g. "Shirt-42". The
                    // attribute name is reached through the combination's attribute rows.
                    consulta = "SELECT CONCAT(pl.name,'-',IFNULL(al.name, pa.id_product)), pas.wholesale_price ,p.id_supplier " +
                         "FROM " + ps_ + "product p INNER JOIN " + ps_ + "product_attribute pa ON p.id_product = pa.id_product" +
                         " INNER JOIN " + ps_ + "product_attribute_shop pas ON p.id_product = pas.id_product AND pa.id_product_attribute = pas.id_product_attribute " +
                        "INNER JOIN " + ps_ + "product_lang pl ON p.id_product = pl.id_product AND pl.id_lang = " + Settings.Default.strIdLang + " " +
                        " LEFT JOIN " + ps_ + "product_attribute_combination pac ON pa.id_product_attribute = pac.id_product_attribute " +
                        " LEFT JOIN " + ps_ + "attribute_lang al ON pac.id_attribute = al.id_attribute AND al.id_lang = " + Settings.Default.strIdLang + " " +
                        String.Format("WHERE p.id_product = '{0}' AND pa.id_product_attribute = '{1}' AND pas.id_shop = {2}; ",
                        escapeSqlValue(id_product), escapeSqlValue(id_attribute), id_shop);

                }

                //obtener resultado
                DataTable dtProdValues = ejecutarConsulta(consulta, true);

                // Only the first row is read. With no matching row Rows[0] throws, the catch
                // rethrows it and finally still closes the connection. A combination with several
                // attributes yields one row per attribute through the LEFT JOINs, so the name
                // carries only the first attribute returned.
                p.name = dtProdValues.Rows[0].ItemArray[0].ToString();
                p.wholesale_price = dtProdValues.Rows[0].ItemArray[1].ToString();
                p.id_supplier = dtProdValues.Rows[0].ItemArray[2].ToString();

                return p;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Uses the same plain/combination split as getProductCheckParameters, but an empty
        /// id_product_attribute also counts as a plain product; the result is the single
        /// wholesale_price field View.Tools returns for that query.
        /// </summary>
        public string getWholeSalePrice(ps_productDTONew product, String id_shop)
        {
            if (String.IsNullOrEmpty(product.id_product_attribute) || product.id_product_attribute == "0")
            {
                return View.Tools.ejecutaConsultaGenericoCampo<String>("SELECT wholesale_price from " + ps_ + "product_shop where id_shop= '" + escapeSqlValue(id_shop) + "' and id_product= '" + escapeSqlValue(product.id_product) + "'");
            }
            else
            {
                return View.Tools.ejecutaConsultaGenericoCampo<String>("SELECT wholesale_price from " + ps_ + "product_attribute_shop where id_shop= '" + escapeSqlValue(id_shop) + "' and id_product= '" + escapeSqlValue(product.id_product) + "' and id_product_attribute= '" + escapeSqlValue(product.id_product_attribute) + "'");
            }
        }

        /// <summary>
        /// Each direct child of the root element becomes one product. Its fields are taken by
        /// position from Descendants(), which lists every nested element in document order, so the
        /// first four must be id, ean13, name and price, e.g.
        /// &lt;p&gt;&lt;id&gt;7&lt;/id&gt;&lt;ean&gt;1&lt;/ean&gt;&lt;name&gt;Cap&lt;/name&gt;&lt;price&gt;9.50&lt;/price&gt;&lt;/p&gt;
        /// gives Id_product "7" and Price 9.50.
        /// </summary>
        public List<ps_productDTO> xml_to_list_product(string raw_xml)
        {
            var productos = XElement.Load(XmlReader.Create(new StringReader(raw_xml))).Elements().Select(members => members);
            List<ps_productDTO> list_products = new List<ps_productDTO>();

            foreach (var producto in productos)
            {
                System.Collections.Generic.List<XElement> tags =
                  producto.Descendants().ToList();

                // Fewer than four descendants throws ArgumentOutOfRangeException, and the price
                // needs a dot as decimal separator because it is parsed with the invariant culture
                // whatever the machine's locale.
                list_products.Add(new ps_productDTO()
                {
                    Id_product = tags[0].Value,
                    Ean13 = tags[1].Value,
                    Name = tags[2].Value,
                    Price = decimal.Parse(tags[3].Value, System.Globalization.CultureInfo.InvariantCulture)
                });
            }

            return list_products;
        }

        /// <summary>
        /// Walks the product rows in steps of distance and returns the id_product of each landmark
        /// row, shifting a landmark that falls inside one product's run of rows to a run boundary
        /// so the product is not split. Rows of one product must be adjacent. Example, products
        /// [1,1,2,3,3,3,4] with distance 2: index 2 ends product 2's run and is taken; index 4 is
        /// inside product 3, stepping back reaches 2, the last landmark, so it moves forward to 5;
        /// then index 6, the last row. Result: 2, 3, 4.
        /// </summary>
        public List<Int32> id_product_landmarks_by_distance(int distance)
        {
            List<Int32> list = new List<Int32>();

            // One row per product without combinations (attribute id 0 through IFNULL) or one per
            // product and combination id.
            String sel = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute " +
                            "FROM " + ps_ + "product as p " +
                            " LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product)" +
                            " LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                "GROUP BY p.id_product, pac.id_product_attribute";

            DataTable dt = ejecutarConsulta(sel, true);

            int index = 0;
            // Row index of the previous landmark, -1 before any, so a stepped-back landmark never
            // lands on or before it.
            int last = -1;

            // Without this, index would be clamped to Count - 1 = -1 and the row access would
            // throw.
            if (dt.Rows.Count == 0)
                return list;

            do
            {
                // Advance by distance, clamped to the last row; the loop only ends there, so the
                // final landmark is always the last row.
                index = (index + distance) < dt.Rows.Count ? (index + distance) : dt.Rows.Count - 1;

                // The landmark is inside a product's run when the next row has the same
                // id_product; the last row has no next row and is never moved.
                if (index != dt.Rows.Count - 1
                             && dt.Rows[index]["id_product"].ToString()
                             == dt.Rows[index + 1]["id_product"].ToString())
                {
                    //regresa el indice a la posición anterior
                    do
                    {
                        index = index - 1;
                    }
                    // If the group reaches back to row 0, index stops at -1 here. The loop also
                    // needs a distance of at least 1 to make progress.
                    while (index >= 0 && dt.Rows[index]["id_product"].ToString()
                    == dt.Rows[index + 1]["id_product"].ToString());

                    // Stepping back reached the last landmark, so move forward to the end of the group instead.
                    if (index <= last)
                    {
                        do
                        {
                            index = index + 1;
                        }
                        while (index < dt.Rows.Count - 1 && dt.Rows[index]["id_product"].ToString()
                        == dt.Rows[index + 1]["id_product"].ToString());
                    }
                }

                // Only id_product is kept; the attribute id of the chosen row is dropped.
                list.Add(Convert.ToInt32(dt.Rows[index]["id_product"].ToString()));
                last = index;
            }
            while (index < dt.Rows.Count - 1);

            return list;
        }

        /// <summary>
        /// Crea un producto desde la venta de un producto no existente
        /// Devuelve el ID del nuevo producto
        /// </summary>
        /// <param name="producto"></param>
        /// <returns></returns>
        public int createProductFromOrderDetail(ps_order_detailDTONew producto)
        {
            // Builds a minimal inactive product from the order line: only shop, tax rules group,
            // price and wholesale price come from the order detail, the rest are fixed defaults.
            ps_productDTO prod = new ps_productDTO();

            prod.Id_supplier = "0";
            prod.Id_manufacturer = "0";
            prod.Id_category_default = "0";
            prod.Id_shop_default = producto.id_shop;
            prod.Id_tax_rules_group = producto.id_tax_rules_group;
            prod.On_sale = "0";
            prod.Online_only = "0";
            prod.Ean13 = "";
            prod.Upc = "";
            prod.Ecotax = 0;

            prod.Quantity = "0";
            prod.Minimal_quantity = "1";
            prod.Price = producto.product_price;
            prod.Wholesale_price = producto.original_wholesale_price;
            prod.Unity = "0";
            prod.Unit_price_ratio = 0;
            prod.Additional_shipping_cost = 0;
            prod.Reference = "";
            prod.Supplier_reference = "";
            prod.Location = "";

            prod.Width = 0;
            prod.Height = 0;
            prod.Depth = 0;
            prod.Weight = 0;
            prod.Out_of_stock = "0";
            prod.Quantity_discount = "0";
            prod.Customizable = "0";
            prod.Uploadable_files = "0";
            prod.Text_fields = "0";
            prod.Active = "0";
            prod.Redirect_type = "404";
            prod.Id_product_redirected = "0";
            prod.Available_for_order = "0";
            prod.Condition = "new";
            prod.Show_price = "0";
            prod.Indexed = "0";
            prod.Visibility = "both";
            prod.Cache_is_pack = "0";
            prod.Cache_has_attachments = "0";
            prod.Is_virtual = "0";
            prod.Cache_default_attribute = "0";
            prod.Date_add = "now()";
            prod.Date_upd = "now()";
            prod.Advanced_stock_management = "0";

            // The number ejecutarComando returns for this insert becomes the product id as a
            // string; every later insert uses it, so this step must come first.
            prod.Id_product = ejecutarComando(insert(prod), true).ToString();

            ps_langDAO langDAO = new ps_langDAO();
            ps_product_langDAO productLangDAO = new ps_product_langDAO();
            ps_product_shopDAO product_shopDAO = new ps_product_shopDAO();
            ps_product_supplierDAO product_supplierDAO = new ps_product_supplierDAO();
            ps_category_productDAO category_productDAO = new ps_category_productDAO();
            ps_configurationDAO configurationDAO = new ps_configurationDAO();
            ps_currencyDAO currencyDAO = new ps_currencyDAO();

            ps_configurationDTO ps_shop_default = configurationDAO.getByName("PS_SHOP_DEFAULT");
            // Default currency id from the configuration table, used for the supplier row below.
            ps_configurationDTO ps_currency_default = configurationDAO.getByName("PS_CURRENCY_DEFAULT");
            ps_shopDAO ps_shopDAO = new ps_shopDAO();


            //inserción en lenguajes del producto
            DataTable dt_langs = langDAO.select();

            // For every shop, one product_lang row per language from the lang table and one
            // product_shop row are written, e.g. 2 shops and 3 languages give 6 language rows and
            // 2 shop rows.
            foreach (ps_shopDTO shop in ps_shopDAO.getAllShops())
            {

                //inserción en lenguajes del producto
                foreach (DataRow row in dt_langs.Rows)
                {
                    ps_product_langDTO product_langDTO = new ps_product_langDTO();
                    product_langDTO.Id_product = prod.Id_product;
                    product_langDTO.Id_shop = shop.id_shop;
                    product_langDTO.Id_lang = row["id_lang"].ToString();
                    // The order line's product name fills name, description and short description
                    // alike; link_rewrite and meta fields stay empty.
                    product_langDTO.Description = producto.product_name;
                    product_langDTO.Description_short = producto.product_name;
                    product_langDTO.Link_rewrite = "";
                    product_langDTO.Meta_description = "";
                    product_langDTO.Meta_keywords = "";
                    product_langDTO.Meta_title = "";
                    product_langDTO.Name = producto.product_name;
                    product_langDTO.Available_now = "";
                    product_langDTO.Available_later = "";

                    //inserción lenguaje producto
                    ejecutarComando(productLangDAO.insert(product_langDTO), true);
                }

                //Insertamos en product_shop

                ps_product_shopDTO product_shopDTO = new ps_product_shopDTO();
                product_shopDTO.Id_product = prod.Id_product;
                product_shopDTO.Id_shop = shop.id_shop;
                product_shopDTO.Id_category_default = "0";
                product_shopDTO.Id_tax_rules_group = producto.id_tax_rules_group;
                product_shopDTO.On_sale = "0";
                product_shopDTO.Online_only = "0";
                product_shopDTO.Ecotax = 0;
                product_shopDTO.Minimal_quantity = "0";
                // Shop-level price and wholesale price are written as 0, while the product row
                // above holds the order's prices.
                product_shopDTO.Price = 0;
                product_shopDTO.Wholesale_price = 0;
                product_shopDTO.Unity = "0";
                product_shopDTO.Unit_price_ratio = "0";
                product_shopDTO.Additional_shipping_cost = 0;
                product_shopDTO.Customizable = "0";
                product_shopDTO.Uploadable_files = "0";
                product_shopDTO.Text_fields = "0";
                product_shopDTO.Active = "0";
                product_shopDTO.Redirect_type = "0";
                product_shopDTO.Id_product_redirected = "0";
                product_shopDTO.Available_for_order = "0";
                product_shopDTO.Available_date = "0000-00-00";
                product_shopDTO.Condition = "new";
                product_shopDTO.Show_price = "0";
                product_shopDTO.Indexed = "1";
                product_shopDTO.Visibility = "both";
                product_shopDTO.Cache_default_attribute = "0";
                product_shopDTO.Advanced_stock_management = "0";
                product_shopDTO.Date_add = "now()";
                product_shopDTO.Date_upd = "now()";

                ejecutarComando(product_shopDAO.insert(product_shopDTO), true);
            }

            //Insertamos en shopdefault

            ps_shopDTO shop_default = ps_shopDAO.getbyidShop(Int32.Parse(producto.id_shop));

            // Category, supplier and stock rows go only to the order's shop: Int32.Parse on
            // producto.id_shop throws FormatException if it is not numeric, and the product joins
            // that shop's Id_category at the position get_next_position returns.
            ps_category_productDTO category_productDTO = new ps_category_productDTO();
            String position = category_productDAO.get_next_position("0", prod.Id_product);
            category_productDTO.Id_category = shop_default.Id_category;
            category_productDTO.Id_product = prod.Id_product;
            category_productDTO.Position = position;

            ejecutarComando(category_productDAO.insert(category_productDTO), true);

            //product_supplierDTO

            ps_product_supplierDTO product_supplierDTO = new ps_product_supplierDTO();
            product_supplierDTO.Id_product = prod.Id_product;
            product_supplierDTO.Id_product_attribute = "0";
            // Supplier 0 with empty reference and zero price, in the default currency.
            product_supplierDTO.Id_supplier = "0";
            product_supplierDTO.Product_supplier_reference = "";
            product_supplierDTO.Product_supplier_price_te = "0";
            product_supplierDTO.Id_currency = ps_currency_default.Value;

            ejecutarComando(product_supplierDAO.insert(product_supplierDTO), true);

            //GLOBAL STOCK

            ps_stock_availableDAO stockDAO = new ps_stock_availableDAO();
            ps_stock_availableDTO stockDTO = new ps_stock_availableDTO();
            // Stock starts at 0 for the base product (attribute 0) in the default shop and its
            // shop group, written through insertORupdate.
            stockDTO.Out_of_stock = "2";
            stockDTO.Id_product = prod.Id_product;
            stockDTO.Id_product_attribute = "0";
            stockDTO.Id_shop_group = shop_default.Id_shop_group;
            stockDTO.Id_shop = shop_default.id_shop;
            stockDTO.Quantity = "0";

            ejecutarComando(stockDAO.insertORupdate(stockDTO), true);

            ps_specific_price_priorityDAO prioridad_precio_dao = new ps_specific_price_priorityDAO();
            ps_specific_price_priorityDTO prioridad_precio = new ps_specific_price_priorityDTO();
            prioridad_precio.Id_product = prod.Id_product;
            prioridad_precio.Priority = "id_shop;id_currency;id_country;id_group";

            prioridad_precio_dao.insert(prioridad_precio);

            // Parses back the id string set from ejecutarComando's result, so it equals that
            // returned number.
            return Int32.Parse(prod.Id_product);
        }

        /// <summary>
        /// Reserves a product id: inserts a throwaway inactive product in the root category for the
        /// given shop, reads the id ejecutarComando returns, deletes that row and returns the id,
        /// so the caller gets the number the database assigned with no product row left. The
        /// separate pr instance only builds the INSERT text.
        /// </summary>
        public int incrementId(int id_shop)
        {

            ps_categoryDAO cat = new ps_categoryDAO();
            ps_productDAO pr = new ps_productDAO();
            int idCategory = cat.getRootCat();
            //PRODUCT
            ps_productDTO productoNuevo = new ps_productDTO()
            {
                Id_shop_default = id_shop.ToString(),
                Id_category_default = idCategory.ToString(),
                Id_supplier = "0",
                Id_tax_rules_group = "0",
                On_sale = "0",
                Online_only = "0",
                Ecotax = 0,
                Quantity = "0",
                Minimal_quantity = "0",
                Out_of_stock = "0",
                Quantity_discount = "0",
                Customizable = "0",
                Uploadable_files = "0",
                Text_fields = "0",
                Active = "0",
                Price = 0,
                Wholesale_price = 0,
                Unit_price_ratio = 0,
                Redirect_type = "404",
                Available_for_order = "0",
                Id_product_redirected = "0",
                Condition = "0",
                Show_price = "0",
                Indexed = "0",
                Visibility = "0",
                Cache_is_pack = "0",
                Cache_has_attachments = "0",
                Is_virtual = "0",
                Pack_stock_type = "0",
                Cache_default_attribute = "0",
                Advanced_stock_management = "0",
                Date_upd = View.Tools.MySQLDateConverter(DateTime.Now.ToString()),
                Date_add = View.Tools.MySQLDateConverter(DateTime.Now.ToString())
            };

            String query = pr.insert(productoNuevo);
            Int32 iCodigoNuevo = ejecutarComando(query, true);

            // The id is an int, so it is formatted straight into the DELETE.
            View.Tools.EjecutaConsulta(String.Format("Delete from {0}product where id_product={1}", ps_, iCodigoNuevo));

            return iCodigoNuevo;
        }

        /// <summary>
        /// Returns true only when getProduct finds the product with attribute 0 and the UPDATE has
        /// been issued; otherwise no statement runs and it returns false.
        /// </summary>
        public Boolean updateDateUpd(int id_product)
        {
            Boolean success = false;

            if (this.getProduct(id_product.ToString(), "0") != null)
            {
                View.Tools.EjecutaConsulta(String.Format("UPDATE {0}product SET date_upd=now() where id_product={1}",
                                                        ps_, id_product));
                success = true;
            }

            return success;
        }
    }
}
