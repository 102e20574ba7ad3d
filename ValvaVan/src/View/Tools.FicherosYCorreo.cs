using Devart.Data.MySql;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Facturacion;
using ValvaVan.View.Tpv;
using Limilabs.FTP.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using static ValvaVan.AppResources.Operations.CImage;
using static ValvaVan.Properties.Settings;

namespace ValvaVan.View
{
    partial class Tools
    {

        //PARCHE PARA CREAR PRODUCTOS
        public static bool crearProductoFromExcellCsv(bool excell = false)
        {
            // Each DAO's insert result is passed to EjecutaConsulta, so here these objects serve
            // to build the SQL text for each table. extraInfoDAO and the stock control object
            // further down do their own inserts.
            ps_productDAO productoDAO = new ps_productDAO();
            ps_product_attributeDAO prDAO = new ps_product_attributeDAO();
            ps_product_attribute_shopDAO prtDAO = new ps_product_attribute_shopDAO();
            ps_product_langDAO plDAO = new ps_product_langDAO();
            ps_product_shopDAO pshDAO = new ps_product_shopDAO();

            ps_idx_product_extra_infoDAO extraInfoDAO = new ps_idx_product_extra_infoDAO();
            // A single extraInfo object is reused for every row. Only id_product changes per row,
            // and id_product_attribute stays 0 and tracking_ecologico stays false for every
            // insert.
            ps_idx_product_extra_infoDTO extraInfo = new ps_idx_product_extra_infoDTO();


            ps_product_attribute_combinationDAO paDAO = new ps_product_attribute_combinationDAO();
            ps_product_supplierDAO psDAO = new ps_product_supplierDAO();
            ps_warehouse_product_locationDAO wplDAO = new ps_warehouse_product_locationDAO();
            ps_stock_availableDAO saDAO = new ps_stock_availableDAO();

            DataTable excellDataTable2;
            // Both loaders take column names from the header row, so either file must contain the
            // columns read below: Referencia Padre, categorias, tiendas, DescripcionArticulo, IVA,
            // Referencia Combinacion and id_atributo. PrecioVentaUnitarioComponente is optional.
            if (excell)
            {
                excellDataTable2 = ConvertExcelToDataTable(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\ProductosnuevosComponentes.xls");
            }
            else
            {
                excellDataTable2 = LoadCsv(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\crear.csv", ';');
            }
            // Shops and languages are loaded once. Each new product gets one product_lang row per
            // shop and language pair and one product_shop row per shop, so 2 shops and 3 languages
            // give 6 language rows and 2 shop rows.
            List<string> lista_tiendas = ejecutaConsultaGenericoLista("Select id_shop from " + Settings.Default.strBDPrefix + "shop");
            //Cargamos los combos de localizacion para añadir los productos
            List<ps_tax_rules_groupDTO> lista_impuestos = CReglasImpuestos.loadToCmb(string.Join(",", lista_tiendas));
            List<string> lista_idiomas = ejecutaConsultaGenericoLista("Select id_lang from " + Settings.Default.strBDPrefix + "lang");
            List<string> comprobadorCombinacion = new List<string>();
            string ref1 = "";

            // One try wraps the whole loop. An exception on any row stops the rows after it, and
            // the method still returns true. Rows handled before the failure stay in the database,
            // because nothing here opens a transaction.
            try
            {
                foreach (DataRow productoinfo in excellDataTable2.Rows)
                {
                    //Comprobamos si existe
                    string referencia = ejecutaConsultaGenericoCampo<string>(String.Format("Select reference from {0}product as p where reference='{1}'", ps_, EscapeSqlString(productoinfo["Referencia Padre"].ToString())));
                    // When the parent reference already exists, the row is only recorded in
                    // comprobadorCombinacion. No product, combination or stock rows are written
                    // for it.
                    if (!String.IsNullOrEmpty(referencia))
                    {
                        comprobadorCombinacion.Add(referencia);
                    }
                    if (String.IsNullOrEmpty(referencia))
                    {
                        ps_product_supplierDTO pSupplier = new ps_product_supplierDTO();
                        ps_warehouse_product_locationDTO wpl = new ps_warehouse_product_locationDTO();
                        // The reference "fin" ends the import early with true. This check runs
                        // only after the existence lookup, so it takes effect only when no product
                        // with that reference exists.
                        if (productoinfo["Referencia Padre"].ToString() == "fin")
                        {
                            return true;
                        }

                        ps_productDTO producto = new ps_productDTO();



                        string categories = productoinfo["categorias"].ToString();
                        // The first entry of the comma list becomes the default category, and
                        // every entry gets a category_product row. For example, "5,8,9" gives
                        // default 5 and links to 5, 8 and 9. An empty first entry makes both the
                        // default and the list "12".
                        string categoriaprincipal = categories.Split(',')[0];
                        if (string.IsNullOrEmpty(categoriaprincipal))
                        {
                            categoriaprincipal = "12";
                            categories = "12";

                        }

                        string tiendasAsociar = productoinfo["tiendas"].ToString();
                        string tienda_base = "1";
                        string proveedor = "0";

                        producto.Reference = productoinfo["Referencia Padre"].ToString();
                        ref1 = producto.Reference;
                        CAppLogAndDebug.writeLine("producto" + producto.Reference, true);
                        producto.Name = productoinfo["DescripcionArticulo"].ToString();
                        if (producto.Name == "")
                        {
                            producto.Name = "no name";
                        }
                        //producto basico
                        Decimal wholesale_price = ConvertToDecimal("0");
                        producto.Wholesale_price = wholesale_price;
                        producto.Id_supplier = proveedor;
                        producto.Id_manufacturer = "0";
                        producto.Id_category_default = categoriaprincipal;
                        producto.Id_shop_default = tienda_base;
                        // The IVA cell is stored as the tax rules group id, so it must hold a
                        // group id and not a percentage.
                        producto.Id_tax_rules_group = productoinfo["IVA"].ToString();
                        producto.Ean13 = "";
                        producto.Visibility = "both";
                        producto.Condition = "new";
                        producto.Redirect_type = "404";
                        string precio = "0";
                        // The DataRow indexer throws when the file has no such column. In that
                        // case the price falls back to "0" instead of aborting the row.
                        try
                        {
                            precio = productoinfo["PrecioVentaUnitarioComponente"].ToString();
                        }
                        catch
                        {
                            precio = "0";
                        }

                        Decimal precio_base = ConvertToDecimal(precio);
                        // Contains is a substring match, so the first group whose id contains "24"
                        // is used (an id such as "124" would also match). The reference MP-CO004
                        // uses the first group containing "20" instead. If no group matches, Find
                        // returns null, .Rate throws, and the outer catch ends the import.
                        string tax = lista_impuestos.Find(delegate (ps_tax_rules_groupDTO x) { return x.Id_tax_rules_group.Contains("24"); }).Rate;
                        if (producto.Reference == "MP-CO004")
                        {
                            tax = lista_impuestos.Find(delegate (ps_tax_rules_groupDTO x) { return x.Id_tax_rules_group.Contains("20"); }).Rate;

                        }
                        else
                        {
                            tax = lista_impuestos.Find(delegate (ps_tax_rules_groupDTO x) { return x.Id_tax_rules_group.Contains("24"); }).Rate;

                        }
                        var tax_rate = ConvertToDecimal(tax);
                        // The file price is treated as tax-inclusive and the rate is divided out.
                        // For example, 12.10 at a rate of 21 gives 12.10 / 1.21 = 10.00, which is
                        // stored as the net Price.
                        decimal priceWithoutTax = precio_base / (1 + (tax_rate / 100)); ;

                        producto.Price = priceWithoutTax;// teniendo en cuenta el iva seleccionado
                        producto.Supplier_reference = "";
                        producto.Advanced_stock_management = "1";
                        producto.Condition = "new";
                        //FIN DE PROUCTO BASICO
                        extraInfo.id_product_attribute = 0;
                        extraInfo.tracking_ecologico = false;

                        if (!String.IsNullOrEmpty(producto.Reference))
                        {

                            // If a product with this reference is found, its id and creation date
                            // are kept, and the product, category, language and shop inserts are
                            // skipped. The extra info and combination steps below still run for
                            // it.
                            ps_productDTO p = ejecutaConsultaGenericoObjeto<ps_productDTO>("Select * from " + Settings.Default.strBDPrefix + $"product where reference='{EscapeSqlString(producto.Reference)}'");
                            if (p != null)
                            {
                                producto.Id_product = p.Id_product;
                                producto.Date_add = p.Date_add;
                            }
                            else
                            {
                                // LAST_INSERT_ID is kept per connection in MySQL. Reading it right
                                // after the insert only yields the new product id if both
                                // statements run on the same connection with no other insert in
                                // between.
                                producto.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                                producto.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                                EjecutaConsulta(productoDAO.insert(producto));
                                producto.Id_product = ejecutaConsultaGenericoCampo<string>("SELECT LAST_INSERT_ID();");
                                // Each category gets the next free position. For example, if the
                                // highest existing position is 4, the new link gets 5.
                                foreach (string category in categories.Split(','))
                                {
                                    // For a category with no products yet, the position
                                    // starts at 0.
                                    string pos = ejecutaConsultaGenericoCampo<string>("select ifnull(max(`position`)+1, 0) from " + Settings.Default.strBDPrefix + "category_product where id_category = '" + EscapeSqlString(category) + "'");
                                    EjecutaConsulta("INSERT INTO `" + Settings.Default.strBDPrefix + "category_product` (`id_category`,`id_product`,`position`) " +
                                           "VALUES('" + EscapeSqlString(category) + "', '" + EscapeSqlString(producto.Id_product) + "', '" + EscapeSqlString(pos) + "')");
                                }



                                foreach (string tienda in lista_tiendas)
                                {

                                    foreach (string idioma in lista_idiomas)
                                    {
                                        ps_product_langDTO lang = new ps_product_langDTO();
                                        lang.Id_product = producto.Id_product;
                                        lang.Id_shop = tienda;
                                        lang.Id_lang = idioma;
                                        lang.Description = "";
                                        lang.Description_short = "";
                                        lang.Link_rewrite = "";
                                        lang.Meta_description = "";
                                        lang.Meta_keywords = "";
                                        lang.Meta_title = "";
                                        lang.Name = producto.Name;
                                        lang.Available_now = "";
                                        lang.Available_later = "";

                                        // Language rows carry only the product name. Every
                                        // description, meta and link field is an empty string.
                                        EjecutaConsulta(plDAO.insert(lang));
                                    }
                                    ps_product_shopDTO productoShop = new ps_product_shopDTO();
                                    productoShop.Id_product = producto.Id_product;
                                    productoShop.Id_shop = tienda;
                                    productoShop.Id_category_default = producto.Id_category_default;
                                    productoShop.Id_tax_rules_group = producto.Id_tax_rules_group;
                                    productoShop.Minimal_quantity = "1";
                                    productoShop.Price = producto.Price;
                                    productoShop.Wholesale_price = producto.Wholesale_price;
                                    productoShop.Unity = producto.Unity;
                                    // Unit_price_ratio is turned to text with "." as the decimal
                                    // mark, because a culture with a comma separator would produce
                                    // text such as "1,5" where SQL expects 1.5.
                                    productoShop.Unit_price_ratio = producto.Unit_price_ratio.ToString().Replace(",", ".");
                                    productoShop.Additional_shipping_cost = producto.Additional_shipping_cost;
                                    productoShop.Customizable = producto.Customizable;
                                    productoShop.Active = producto.Active;
                                    producto.Condition = producto.Condition;
                                    producto.Redirect_type = producto.Redirect_type;
                                    productoShop.Available_for_order = producto.Available_for_order;
                                    productoShop.Show_price = producto.Show_price;
                                    productoShop.Indexed = producto.Indexed;
                                    productoShop.Visibility = producto.Visibility;
                                    productoShop.Advanced_stock_management = producto.Advanced_stock_management;
                                    productoShop.Date_add = producto.Date_add;
                                    productoShop.Date_upd = producto.Date_upd;
                                    productoShop.Condition = "new";

                                    // A failing product_shop insert is ignored for that shop so
                                    // the remaining shops are still processed.
                                    try
                                    {
                                        EjecutaConsulta(pshDAO.insert(productoShop));
                                    }
                                    catch (Exception e)
                                    {
                                    }

                                }
                            }


                            // int.Parse expects the numeric text from LAST_INSERT_ID or from the
                            // existing product's id.
                            extraInfo.id_product = int.Parse(producto.Id_product);
                            extraInfoDAO.Insert(extraInfo);

                            //INSERTAMOS ATRIBUTOS

                            //PRODUCTO COMBINACION

                            ps_product_attributeDTO combinacionProducto = new ps_product_attributeDTO();
                            combinacionProducto.Reference = productoinfo["Referencia Combinacion"].ToString();
                            pSupplier.Id_product = producto.Id_product;
                            pSupplier.Id_supplier = "";
                            wpl.Id_product = producto.Id_product;


                            wpl.Id_warehouse = "1";
                            // An empty Referencia Combinacion means a product without
                            // combinations. It only gets a location row in warehouse 1 with
                            // attribute 0, and no shop or stock rows are written here.
                            if (String.IsNullOrEmpty(combinacionProducto.Reference))
                            {
                                wpl.Id_product_attribute = "0";
                                EjecutaConsulta(wplDAO.insert(wpl));
                            }
                            else
                            {
                                combinacionProducto.Id_product = producto.Id_product;
                                combinacionProducto.Supplier_reference = "";
                                combinacionProducto.Location = "";
                                combinacionProducto.Ean13 = "";
                                combinacionProducto.Upc = "";
                                combinacionProducto.Wholesale_price = producto.Wholesale_price;
                                // The price impact is the ceiling of the computed net price minus
                                // the Price stored for the product. For a product inserted just
                                // above the two are equal, so the impact is 0. With 10.40 against
                                // 10.00 it would be Ceiling(0.40) = 1.
                                combinacionProducto.Price = Math.Ceiling(producto.Price-ejecutaConsultaGenericoCampo<decimal>("Select Price from " + Settings.Default.strBDPrefix + "product where id_product="+combinacionProducto.Id_product));// teniendo en cuenta el iva seleccionado
                                combinacionProducto.Ecotax = 0;
                                combinacionProducto.Quantity = "0";
                                combinacionProducto.Weight = 0;
                                combinacionProducto.Unit_price_impact = 0;
                                // Default_on is "1" only when the product has no default
                                // combination yet, so the first combination created becomes the
                                // default.
                                combinacionProducto.Default_on = String.IsNullOrEmpty(ejecutaConsultaGenericoCampo<string>("Select id_product_attribute from "+ Settings.Default.strBDPrefix + $"product_attribute where id_product={combinacionProducto.Id_product} and default_on=1"))?"1":"0";

                                //Comprovamos que el id-atributo no se encuentre en la combinacion de nuestro producto// codigo añadido puede Provocar errores por el id guardado//
                                string id_product_attribute = ejecutaConsultaGenericoCampo<string>("Select id_product_attribute from " + Settings.Default.strBDPrefix + $"product_attribute where reference='{EscapeSqlString(producto.Reference)}' and id_product=" + combinacionProducto.Id_product);
                                if (!String.IsNullOrEmpty(id_product_attribute))//mira si en la categoria se encuetnra, si no lo esta lo introducimos
                                    combinacionProducto.Id_product_attribute = id_product_attribute;

                                else
                                {// codigo añadido puede Provocar errores por el id guardado//
                                    EjecutaConsulta(prDAO.insert(combinacionProducto));

                                    // The id must be read right after the combination insert,
                                    // before the attribute link and location inserts, because each
                                    // insert replaces LAST_INSERT_ID.
                                    combinacionProducto.Id_product_attribute = ejecutaConsultaGenericoCampo<string>("SELECT LAST_INSERT_ID();");
                                    ps_product_attribute_combinationDTO pac = new ps_product_attribute_combinationDTO();
                                    // The id_atributo column links the new combination to one
                                    // attribute. One attribute per row is supported here.
                                    pac.Id_attribute = productoinfo["id_atributo"].ToString();
                                    pac.Id_product_attribute = combinacionProducto.Id_product_attribute;

                                    String queryinsertCombi = paDAO.insert(pac);
                                    wpl.Id_product_attribute = combinacionProducto.Id_product_attribute;

                                    EjecutaConsulta(queryinsertCombi);
                                    EjecutaConsulta(wplDAO.insert(wpl));
                                }

                                //OBTENEMOS LAS TIENDAS PARA INSERTAR UN REGISTRO POR CADA UNA
                                //Se inserta un producto_combinacion por cada tienda
                                foreach (string tienda in lista_tiendas)
                                {
                                    // For each shop, three rows are written: a combination-shop
                                    // row, a stock control row and a stock_available row.
                                    ps_product_attribute_shopDTO pas = new ps_product_attribute_shopDTO();
                                    ps_lansato_stock_control i = new ps_lansato_stock_control();
                                    ps_stock_availableDTO sa = new ps_stock_availableDTO();
                                    pas.Id_product = combinacionProducto.Id_product;
                                    pas.Id_product_attribute = combinacionProducto.Id_product_attribute;
                                    pas.Id_shop = tienda;
                                    pas.Wholesale_price = combinacionProducto.Wholesale_price;
                                    pas.Price = combinacionProducto.Price;
                                    pas.Ecotax = combinacionProducto.Ecotax;
                                    pas.Weight = combinacionProducto.Weight;
                                    pas.Unit_price_impact = combinacionProducto.Unit_price_impact;
                                    // The chained assignment also overwrites
                                    // combinacionProducto.Default_on. A shop is marked default
                                    // only when it has no default combination for the product in
                                    // product_attribute_shop yet.
                                    pas.Default_on = combinacionProducto.Default_on = String.IsNullOrEmpty(ejecutaConsultaGenericoCampo<string>("Select id_product_attribute from " + Settings.Default.strBDPrefix + $"product_attribute_shop where id_product={combinacionProducto.Id_product} and id_shop ={tienda} and default_on=1")) ? "1" : "0";

                                    EjecutaConsulta(prtDAO.insert(pas));
                                    // The three empty strings are passed where the stock control
                                    // record expects return codes.
                                    i.insert(pas.Id_product, pas.Id_product_attribute, pas.Id_shop, "", "", "");// serian los codigos para la devolucion

                                    sa.Id_product = combinacionProducto.Id_product;
                                    sa.Id_product_attribute = combinacionProducto.Id_product_attribute;
                                    sa.Id_shop = tienda;
                                    sa.Id_product = pas.Id_product;
                                    sa.Id_shop_group = "0";
                                    sa.Quantity = "0";
                                    // A log entry is written for every shop of every combination
                                    // row, recording which branch of the version check is taken.
                                    insertIntoLogReport("Comprobacion prestashop 17 = "+Prestashop17oSuperior().ToString(),"Tools/Prueba2");
                                    // The value already carries its own single quotes: '0' when
                                    // Prestashop17oSuperior is true, '1' otherwise. Quantity
                                    // starts at 0 and Out_of_stock is set to "2".
                                    sa.Depends_on_stock = Prestashop17oSuperior()?"\'0\'":"\'1\'";
                                    sa.Out_of_stock = "2";




                                    EjecutaConsulta(saDAO.insert(sa));


                                }
                            }


                        }




                    }
                }
            }
            catch(Exception e)
            {
                
            }


            // Reaching this line does not mean every row was imported, because caught exceptions
            // also end up here.
            return true;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text can sit inside a MySQL quoted literal.
        /// For example, a'b\c becomes a''b\\c. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The first line supplies the column names and every later line becomes a row of strings.
        /// Rows are only added when their field count matches the header.
        /// </summary>
        public static DataTable LoadCsv(string filePath, char delimiter = ',')
        {
            DataTable dataTable = new DataTable();

            try
            {
                // Encoding.Default is the system ANSI code page on .NET Framework, so the file is
                // expected in that encoding.
                using (StreamReader reader = new StreamReader(filePath, Encoding.Default))
                {
                    // An empty file makes ReadLine return null, and the method then returns a
                    // table with no columns and no rows.
                    string[] headers = reader.ReadLine()?.Split(delimiter);


                    if (headers != null)
                    {
                        // Crear columnas en el DataTable
                        foreach (string header in headers)
                        {
                            dataTable.Columns.Add(header);
                        }

                        // Leer el resto de las líneas y agregarlas al DataTable
                        while (!reader.EndOfStream)
                        {
                            // Split does not treat quotes specially. A delimiter inside a text
                            // field or a trailing delimiter changes the field count, so an
                            // 8-column header with a 9-field line causes that line to be skipped
                            // with only a console message.
                            string[] values = reader.ReadLine()?.Split(delimiter);
                            if (values != null && values.Length == headers.Length)
                            {
                                dataTable.Rows.Add(values);
                            }
                            else
                            {
                                // Manejar la situación en la que la línea no tiene el mismo número de campos que las cabeceras
                                Console.WriteLine("La línea no tiene el mismo número de campos que las cabeceras.");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Manejar cualquier excepción que pueda ocurrir durante la lectura del archivo
                Console.WriteLine("Error al cargar el archivo CSV: " + ex.Message);
            }

            // On an exception the rows read so far are returned, so the caller cannot tell a
            // partial load from a complete one.
            return dataTable;
        }




        //end parche
        public static DataTable ConvertExcelToDataTable(string FileName)

        {

          
            // This needs the ACE OLEDB 12.0 provider. HDR=YES makes the first sheet row the column
            // names, and IMEX=1 reads mixed-type columns as text.
            using (OleDbConnection connection =
                new OleDbConnection(

                      @"Provider=Microsoft.ACE.OLEDB.12.0;" +

                      @"Data Source=" + FileName + ";Extended Properties='" +
                      "Excel 12.0;HDR=YES;IMEX=1;';"))

            {

                connection.Open();
                OleDbCommand command = new OleDbCommand();
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                DataSet dataSet = new DataSet();

                // The schema table lists worksheets and named ranges. The "_FilterDatabase" names
                // that Excel creates for autofilters are removed so they are not picked as the
                // sheet.
                DataTable sheet = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string sheetName = string.Empty;

                if (sheet != null)
                {
                    // CopyToDataTable throws InvalidOperationException when no entries remain
                    // after filtering.
                    sheet = sheet.AsEnumerable().Where(dataRow => !dataRow["TABLE_NAME"].ToString().Contains("FilterDatabase")).CopyToDataTable();
                    int SheetCounter = sheet.Rows.Count;

                    // Only the first remaining sheet is read. Any other sheets in the workbook are
                    // ignored.
                    sheetName = sheet.Rows[0]["TABLE_NAME"].ToString();
                }

                command.Connection = connection;
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = "SELECT * FROM [" + sheetName + "]";

                OleDbDataAdapter oleda = new OleDbDataAdapter(command);

                // The data lands in a table named "excelData" inside the DataSet, and that table
                // is returned.
                oleda.Fill(dataSet, "excelData");
                DataTable data = dataSet.Tables["excelData"];


                //Close Connection
                connection.Close();

                return data;
            }


        }

        /// <summary>
        /// funciones para comparar xmls traducciones
        /// </summary>
        /// <param name="xmlFilePath1"></param>
        /// <param name="xmlFilePath2"></param>
        private static List<string> CompareXmlFiles(string xmlFilePath1, string xmlFilePath2)
        {
            XmlDocument xmlDoc1 = new XmlDocument();
            XmlDocument xmlDoc2 = new XmlDocument();
            // With no XmlResolver, DTDs and external references in the files are not fetched while
            // loading.
            xmlDoc1.XmlResolver = null;
            xmlDoc2.XmlResolver = null;
            List<string> differences = new List<string>();

            try
            {
                xmlDoc1.Load(xmlFilePath1);
                xmlDoc2.Load(xmlFilePath2);

                // Only the direct children of each root element are compared, by name. Nested
                // content and differing values are not compared, and values appear only in the
                // messages.
                XmlNodeList nodes1 = xmlDoc1.DocumentElement.ChildNodes;
                XmlNodeList nodes2 = xmlDoc2.DocumentElement.ChildNodes;

                // Convertir nodos a diccionarios para comparación
                Dictionary<string, string> dict1 = ConvertNodesToDictionary(nodes1);
                Dictionary<string, string> dict2 = ConvertNodesToDictionary(nodes2);

                // Comparar diccionarios
                foreach (var key in dict1.Keys)
                {
                    // Keys present in the first file but missing from the second are reported, and
                    // the second loop reports the reverse. For example, if ES has A and B and EN
                    // has B and C, the list reports A as first-only and C as second-only.
                    if (!dict2.ContainsKey(key))
                    {
                        differences.Add($"Nodo en el primer archivo pero no en el segundo: {key}, Valor: {dict1[key]}");
                    }

                }

                foreach (var key in dict2.Keys)
                {
                    if (!dict1.ContainsKey(key))
                    {
                        differences.Add($"Nodo en el segundo archivo pero no en el primero: {key}, Valor: {dict2[key]}");
                    }

                }
            }
            catch (Exception ex)
            {
                // A load or parse error becomes an entry in the list, so an empty list means both
                // files loaded and have the same keys.
                differences.Add($"Error al cargar los archivos XML: {ex.Message}");
            }

            return differences;
        }

        /// <summary>
        /// Keys are node names. When names repeat, the last node's text wins, so duplicates in a
        /// file are not reported. Comments are skipped, and other non-element nodes are keyed by
        /// names such as "#text".
        /// </summary>
        private static Dictionary<string, string> ConvertNodesToDictionary(XmlNodeList nodes)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            foreach (XmlNode node in nodes)
            {
                // Ignorar comentarios
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }

                dict[node.Name] = node.InnerText;
            }

            return dict;
        }

        /// <summary>
        /// The first language file is the reference, and each of the other seven language files is
        /// checked against it for keys that only one side has.
        /// </summary>
        public static void comparadorTraducciones()
        {
            string path1 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\ES_common.xml";
            string path2 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\EN_common.xml";
            string path3 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\CA_common.xml";
            string path4 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\FR_common.xml";
            string path5 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\IT_common.xml";
            string path6 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\NL_common.xml";
            string path7 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\PL_common.xml";
            string path8 = "C:\\Users\\velvavan-pc\\Source\\Repos\\ValvaVan\\Proyecto\\ValvaVan-refactorizacion\\View\\Languages\\PT_common.xml";

            // Comparar los archivos XML
            CompareXmlFiles(path1, path2);
            CompareXmlFiles(path1, path3);
            CompareXmlFiles(path1, path4);
            CompareXmlFiles(path1, path5);
            CompareXmlFiles(path1, path6);
            CompareXmlFiles(path1, path7);
            CompareXmlFiles(path1, path8);

        }

        /// <summary>
        /// Process.Start uses shell execution by default on .NET Framework, so the file opens in
        /// the program associated with its extension. Close only releases the Process handle and
        /// leaves that program running.
        /// </summary>
        public void abrirDocumento(string camino)
        {
            Process ab = new Process();
            ab.StartInfo.FileName = camino;
            ab.Start();
            ab.Close();

        }

        /// <summary>
        /// Lo utilizamos en caso de que hayan sido tocados los precios de los productos desde el TPV o Facturacion y si estas dan a rectificar se cargaran los nuevos precios 
        /// </summary>
        /// <param name="lista_degloses_products"></param>
        public static void recalcular_Ratios(List<ps_order_detailDTONew> lista_degloses_products)
        {
            foreach (ps_order_detailDTONew producto in lista_degloses_products)
            {

            }
        }

        /// <summary>
        /// Passes the call to CImage.subirDocumentoFTP and turns any exception into false.
        /// </summary>
        public static bool subirDocumentoFTP(string path, string localpath, string filename, bool limpiarCarpetaActual)
        {
            try
            {
                return CImage.subirDocumentoFTP(path, localpath, filename, limpiarCarpetaActual);
            }
            catch (Exception e)
            {

                return false;
            }
        }

        /// <summary>
        /// Settings choose the FTP mode, certificate handling and encryption. The method returns
        /// true only if connecting, downloading and the optional rename all complete.
        /// </summary>
        internal static bool bajarDocumentoFTP(string remote_location, string local_path, bool show = false)
        {
            try
            {
                using (Ftp ftp = new Limilabs.FTP.Client.Ftp())
                {
                    // Passive or active data connections are chosen by the blFtpPassive setting.
                    if (Settings.Default.blFtpPassive) ftp.Mode = Limilabs.FTP.Client.FtpMode.Passive;
                    else ftp.Mode = Limilabs.FTP.Client.FtpMode.Active;
                    // The certificate handler is attached before connecting so it takes part in
                    // the TLS handshake for self-signed servers.
                    if (Default.blSelfSigned) ftp.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(CImage.ValidateCertificate);
                    // blFtpSFTP selects ConnectSSL, which is TLS from the first byte, and plain
                    // Connect otherwise. blFtpExplicit then upgrades with AuthTLS. Both happen
                    // before Login so the credentials are sent after encryption is set up.
                    if (!Properties.Settings.Default.blFtpSFTP)
                    {
                        ftp.Connect(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort); // or ConnectSSL for SSL/TLS
                    }

                    else ftp.ConnectSSL(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort);
                    if (Properties.Settings.Default.blFtpExplicit)
                            ftp.AuthTLS();
                        ftp.Login(Properties.Settings.Default.strFtpUsr, Properties.Settings.Default.strFtpPass);

                    // Only the folder part of the remote path is kept, with backslashes turned
                    // into slashes. For example, "/docs/f.pdf" gives "\docs" from GetDirectoryName
                    // on Windows, which becomes "/docs".
                    string remote_dir = Path.GetDirectoryName(remote_location).Replace("\\", "/");

                    // DownloadFiles copies every file in that remote folder into local_path, not
                    // just the named file.
                    ftp.DownloadFiles(remote_dir, local_path.Replace("\\", "/"));

                    
                    
                    if (show)
                    {
                        // With show set, the downloaded file is renamed to "current" plus its
                        // extension, so "/docs/f.pdf" ends up as local_path\current.pdf. The old
                        // copy is deleted first because File.Move throws if the destination
                        // exists.
                        string current = local_path + "\\current" + Path.GetExtension(remote_location);
                        string path = local_path + "\\" + Path.GetFileName(remote_location);

                        if (File.Exists(current))
                        {
                            File.Delete(current);
                        }
                        File.Move(path, current);

                     
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure while connecting, downloading or renaming is reported only as false.
                return false;

            }
        }

        /// <summary>
        /// Walks the '/'-separated segments from the connection's current folder. Each missing
        /// segment is created, then entered, so "a/b" creates a, enters it, then does the same for
        /// b. Empty segments, such as the one before a leading slash, are skipped. The connection
        /// is left inside the last folder.
        /// </summary>
        public static bool checkFolders(Ftp ftp, string path, string direccion, string filename)
        {
            try
            {
                var direcciones = new List<string>();
                foreach (var dir in direccion.Split('/').ToList())
                {

                    if (!ftp.FolderExists(dir) && dir != filename && !string.IsNullOrEmpty(dir))
                    {
                        ftp.CreateFolder(dir);

                    }
                    if (!string.IsNullOrEmpty(dir)) ftp.ChangeFolder(dir);
                    var folders = ftp.GetCurrentFolder();

                }
                return true;
            }
            catch (Exception e)
            {

                return false;
            }

        }
        /// <summary>
        /// The group by returns one row per product, so one image is fetched per product. A failing
        /// fetch sets the result to false, but the loop continues with the other products.
        /// </summary>
        public static bool DownloadAllProductImages()
        {
            bool resultado = true;
            List<ps_imageDTO> imagenes = ejecutaConsultaGenericoTabla<ps_imageDTO>("select `id_product`, `id_image`  from " + Settings.Default.strBDPrefix + "image group by id_product");
            foreach (ps_imageDTO img in imagenes)
            {
                try
                {
                    CImage.GetImageProductosTPVWeb(img.Id_image, img.Id_product, img.product_name);
                }
                catch (Exception e)
                {
                    resultado = false;
                }

            }
            return resultado;
        }

        /// <summary>
        /// A mandatory field fails when it is empty. Any field fails when it contains one of the
        /// disallowed characters.
        /// </summary>
        public static bool field_validation(bool mandatory, string not_allawed_characters, string field)
        {
            if (mandatory && field.Length == 0)
            {
                return false;
            }
            // The loop returns on the first disallowed character found. For example, with "';"
            // disallowed, "a;b" gives false.
            foreach (char c in not_allawed_characters.Where(c => field.Contains(c)))
            {
                return false;
            }

            return true;
        }
        public static bool clone_customers(bool addressToo = false)
        {
            bool res = false;
            return res;
        }


        /// <summary>
        /// Scales the value by WINDOW_ANIMATION_DURATION, drops the fraction with Decimal.Truncate
        /// and scales back. Truncate moves toward zero, so with a scale of 100 the value -1.239
        /// gives -1.23.
        /// </summary>
        public static decimal TruncateDecimalWithDecs( decimal dec, int decimals)
        {
            return Decimal.Truncate(dec * WINDOW_ANIMATION_DURATION) / WINDOW_ANIMATION_DURATION;
        }

        /// <summary>
        /// If any SMTP setting is empty, a translated warning is shown. The method does not return
        /// there, so sending is still attempted.
        /// </summary>
        public static bool sendMail(List<string> listDestinatarios, string asunto, string cuerpo, string adjuntar_fichero = "")
        {

            if(string.IsNullOrEmpty(  Properties.Settings.Default.strMailSmtpUser)||string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpServer) || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPort)||string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPass))
            {


                MessageBox.Show(new FormBase().PerformTranslate("DEBECONFIGURARCORREOENVIO", SharedServices.Core.Classes.TranslationType.SmallMsgBox), "Valvavan",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }

            CMail cMail = new CMail();

            foreach (string s in listDestinatarios)
            {
                // The MailAddress constructor throws FormatException for a malformed address.
                // Nothing here catches it, so the exception reaches the caller before anything is
                // sent.
                cMail.lstDestinatarios.Add(new System.Net.Mail.MailAddress(s));
            }
            cMail.Asunto = asunto;
            cMail.Cuerpo = cuerpo;

            // The attachment path goes to CMail.enviar, and an empty string is passed when nothing
            // is attached. The result of enviar is returned.
            return cMail.enviar(adjuntar_fichero);
        }
        /// <summary>
        /// Enviarfactura por mail tpv-web lansato
        /// </summary>
        /// <param name="obFrmCobrar"></param>
        /// <param name="id_order"></param>
        /// <param name="listDestinatarios"></param>
        /// <param name="asunto"></param>
        /// <param name="cuerpo"></param>
        public static void SendMailTPV(frmModalCobro obFrmCobrar, string id_order, List<string> listDestinatarios, string asunto, string cuerpo)
        {
            bool facturaE = false;
            string simplificada = "simplificada";
            string factura = "factura";// asegurar el nombre de las facturas a mandar para saber que estamos mandando la correcta
            string asuntoimagen = "asunto" + DateTime.Now;
            string path = "";
            //Documentos/" sustituido por C:/ValvaVan/ 
            path = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + "\\" + (!obFrmCobrar.simplificada ? factura : simplificada) + ".pdf";
            // The PDF path is a ValvaVan folder at the root of the current drive, named factura or
            // simplificada depending on the form. The same file name is reused for every order of
            // that kind.
            if (!obFrmCobrar.simplificada)
            {
                // The invoice is found through nota_privada matching the order id. With no row,
                // "0" is used and the first argument is true. Otherwise the found id is passed as
                // the rectifying invoice with false.
                string id_invoice = ejecutaConsultaGenericoCampo<string>("Select id_invoice_line from " + ps_ + "invoice as i where nota_privada=" + id_order);
                string rectificativa = id_invoice == null ? "0" : id_invoice;
                //Generar factura
                frmGeneralFacturas facturacion = new frmGeneralFacturas();
                facturaE = facturacion.sendEmailfactura(rectificativa == "0", id_order, rectificativa, false, false, path);


            }
            else
            {
                frmGeneralFacturasSimplificadas facturacion = new frmGeneralFacturasSimplificadas();
                facturaE = facturacion.SendMailFacturaSimplificada(id_order, false, path);
            }
            // The mail is sent only when PDF generation reports success, with the generated file
            // attached.
            if (facturaE)
                sendMail(listDestinatarios, asunto, cuerpo, path);
        }

        /// <summary>
        /// Arreglar order pedido: sustituye strIdPedido por el pedido correcto
        /// </summary>
        public static void fixDalvinex()
        {
            // Finds order lines whose name still contains the placeholder strIdPedido and replaces
            // it with the rectified order id taken from tpv_connection_orders.
            List<ps_order_detailDTO> lst = ejecutaConsultaGenericoTabla<ps_order_detailDTO>("Select * from " + ps_ + "order_detail where product_name like '%strIdPedido%'");
            int error = 0;
            foreach (ps_order_detailDTO productos_faltantes_de_factura in lst)
            {
                ps_tpv_connection_ordersDTO ordertpvwe = ejecutaConsultaGenericoObjeto<ps_tpv_connection_ordersDTO>("Select * from " + ps_ + "tpv_connection_orders where id_order=" + productos_faltantes_de_factura.Id_order);
                // Lines with no linked TPV order, or whose rectified id is 0, are counted in error
                // and left unchanged.
                if (ordertpvwe == null)
                {
                    error++;
                    continue;
                }
                int idpedidoRectifacativa = ordertpvwe.id_rectificado;
                if (idpedidoRectifacativa == 0)
                {
                    error++;
                    continue;
                }
                // A space is put before the id, so "Abono strIdPedido" with id 57 becomes "Abono
                // 57" with two spaces.
                productos_faltantes_de_factura.Product_name = productos_faltantes_de_factura.Product_name.Replace("strIdPedido", " " + idpedidoRectifacativa);
                // Single quotes in the new name are doubled so the UPDATE literal stays valid.
                EjecutaConsulta("Update " + ps_ + $"order_detail set product_name = '{productos_faltantes_de_factura.Product_name.Replace("'", "''")}' where id_order_detail={productos_faltantes_de_factura.Id_order_detail}");
                continue;
            }


        }
        /// <summary>
        /// Arreglar facturas que no aparecian porque en algun momento que mientras se creaba la orden se desconecto o se le asocio a la factura y no al pedido
        /// nos compara las facturas de orders que deberia ser invoice con el order_id que nos puede fallar
        /// </summary>
        public static void fixMeldetorInvoiceTablesForDeliverys()
        {
            List<ps_ordersDTO> prueba = ejecutaConsultaGenericoTabla<ps_ordersDTO>($"Select * from " + ps_ + "orders where id_order not in (select id_order from ps_order_invoice) and ");


        }

        public static void listToCsv(List<string> lista, string path)
        {
            // Each entry is written as one line with no quoting or delimiter handling, and any
            // existing file is replaced. Encoding.UTF8 writes a byte order mark at the start.
            File.WriteAllLines(path, lista, Encoding.UTF8);
        }
        #region funciones ultimo documento abierto
        /// <summary>
        /// Cada vez que se abre un dialogo de cargar o Guardar en windows se guarda un registro de cual fue el ultimo abierto y con que extension EJ Si tenemos el CSV abierto por azar y lo guardamos podremos saber en donde lo guardaron
        /// </summary>
        /// <param name="extention"></param>
        /// <returns></returns>
        public static string GetLastOpenSaveFile(string extention)
        {
            string res = string.Empty;
            // The OpenSaveMRU key under the current user holds Explorer's recent open/save dialog
            // entries, with one subkey per file extension.
            Microsoft.Win32.RegistryKey openSaveReg = Microsoft.Win32.Registry.CurrentUser;

            openSaveReg = openSaveReg.OpenSubKey
            (@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSaveMRU");

            // A null or empty extension defaults to "csv".
            if (string.IsNullOrEmpty(extention))
                extention = "csv";

            Microsoft.Win32.RegistryKey cached = openSaveReg.OpenSubKey(extention);

            // When there is no subkey for the extension, the second-to-last subkey name is used
            // instead. With no subkeys at all, an empty string is returned.
            if (cached == null)
                if (openSaveReg.GetSubKeyNames().Length == 0)
                    return res;
                else cached = openSaveReg.OpenSubKey(openSaveReg.GetSubKeyNames()[openSaveReg.GetSubKeyNames().Length - 2]);

            if (cached != null)
            {
                string[] valuenames = cached.GetValueNames();
                if (valuenames == null || valuenames.Length == 0)
                    return res;
                // The value under the second-to-last value name is cast to string and returned.
                res = (string)cached.GetValue(valuenames[valuenames.Length - 2]);
            }

            return res;
        }

        #endregion
        /// <summary>
        /// aplicamos la logica de prestashop ya que no es muy logariritmica la posicion de los atributos, de no ser asi se cortaria el flujo de las combinaciones en la tienda EJ Color rojo 1,Color 2 , Color 3 (debe estar ordenado 1 2 3 sucesivamente EJ 1 3)
        /// </summary>
        public static void arreglar_postions_product_attributes()
        {

        }
        /// <summary>
        /// abrimos la url indicada
        /// </summary>
        /// <param name="url"></param>
        public static void openLink(string url)
        {
            try
            {
                // Opening a URL this way relies on shell execution, the default for
                // Process.Start(string) on .NET Framework, so the default browser handles it. A
                // failure is only written to the console.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error al abrir el enlace: " + ex.Message);
            }
        }
    }
}
