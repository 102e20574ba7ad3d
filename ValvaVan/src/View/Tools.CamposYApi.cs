/*
 * Static helper code shared across the application. It keeps shared DAO instances and
 * settings-derived values in static fields, converts between objects, XML and JSON, and sends HTTP
 * requests to a shop web service. ApiCall forwards to ApiCallNew, which uses HttpClient with a
 * fixed Basic credential, while apicall uses WebRequest and returns "" on any failure.
 * createBdBackup dumps the MySQL database on its own thread and then records the backup time in a
 * configuration row. The two fix methods copy a product or combination shop row from another shop
 * into the current shop. The nested classes are plain row shapes with matching Old and New pairs.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ValvaVan.View
{
    partial class Tools
    {

        public static int defaul_currency = 1;
        public static int default_round_mode = -1;
        /// <summary>
        /// Static initializers run once, the first time Tools is touched, so these DAO and
        /// controller instances are shared by every caller and every thread for the life of the
        /// process.
        /// </summary>
        public static CConfiguration obConfiguration = new CConfiguration();
        public static metodosBD controller = new metodosBD();
        public static ps_tpv_loyalty_settingDAO obTpv_loyalty_settingDAO = new ps_tpv_loyalty_settingDAO();
        public static ps_tpv_loyalty_customerDAO obTpv_loyalty_customerDAO = new ps_tpv_loyalty_customerDAO();
        private static ps_idx_logDAO obLogDAO = new ps_idx_logDAO();
        private static ps_idx_ic_configurationDAO idx_config = new ps_idx_ic_configurationDAO();
        public static string PrestashopVersionConCarritoDesactivadoYProductosAgrupados = "1.7.7.0";
        public static string PrestashopCreacionDeCombinacionesDefaultOnNotNull = "1.6.0.14";
        public static string PrestashopCreacionFacturaTodosCasos = "1.7.6.4";
        /// <summary>
        /// Table prefix read from settings only at type initialization, so a later change to
        /// Settings.Default.strBDPrefix is not reflected here until the process restarts.
        /// </summary>
        public static string ps_ = Settings.Default.strBDPrefix;
        private static ps_moduleDAO obModuleDAO = new ps_moduleDAO();
        /// <summary>
        /// Drive root of the working directory plus a fixed folder. For example, a working
        /// directory of C:\apps\shop gives "C:\ValvaVan\".
        /// </summary>
        public static string basePath = string.Concat(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), "\\ValvaVan\\");
        private static int maxTrys = 4;

        /// <summary>
        /// Serializes with XmlSerializer into an in-memory UTF-8 stream and reads it back as a
        /// string, XML declaration included.
        /// </summary>
        public static string ObjectToXml<T>(T objeto)
        {
            string xml = "";
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (MemoryStream memoryStream = new MemoryStream())
            using (XmlTextWriter xmlWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
            {
                serializer.Serialize(xmlWriter, objeto);

                // Writing leaves the stream positioned at its end, so without rewinding ReadToEnd
                // would return an empty string.
                memoryStream.Position = 0;
                using (StreamReader streamReader = new StreamReader(memoryStream, Encoding.UTF8))
                {
                    xml = streamReader.ReadToEnd();
                }
            }

            return xml;
        }

        public static string xmlToJson(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xml);

            string json = JsonConvert.SerializeXmlNode(xmlDocument.SelectSingleNode("/prestashop/api"), Newtonsoft.Json.Formatting.Indented);

            return json;
        }

        /// <summary>
        /// Inverse of ObjectToXml. XmlSerializer throws InvalidOperationException when the text
        /// does not match the shape of T.
        /// </summary>
        public static T xmlToObject<T>(string xmlContent)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xmlContent))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public static T jsonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Side effects are the point here: the XmlDocument returned is the empty one created
        /// below. The method reads the API root and cart 13 from one base URL, loads cart 13 and
        /// order 6 from the database, and posts both as XML to a second base URL.
        /// </summary>
        public static XmlDocument webserviceTest()
        {
            string rta = "";
            XmlDocument xDoc = new XmlDocument();

            string token = "YOUR_WEBSERVICE_KEY";
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Basic " + token);

            // For GET, ApiCallNew ignores the body argument, so the empty rta string is never
            // sent.
            var response = ApiCall("http://localhost/prestavirgen/api/", "", headers, "get", rta, "");

            prestashopApiDTO psapi = new prestashopApiDTO();
            var PresApi_json = xmlToJson(response);

            // The same root response is parsed twice, once via JSON and once via XML, and the
            // second assignment replaces the first.
            psapi.prestApi = jsonToObject<prestashopApiDTO.PrestashopAPI>(PresApi_json);
            psapi.prestApi = xmlToObject<prestashopApiDTO.PrestashopAPI>(response);

            var bd_json = ApiCall("http://localhost/prestavirgen/api/", "carts/13", headers, "get", rta, "&io_format=JSON");
            CartContainer cart_json = jsonToObject<CartContainer>(bd_json);

            var cart = cart_json.cart;

            api_cartDAO _api_cartDAO = new api_cartDAO();
            api_orderDAO _api_orderDAO = new api_orderDAO();

            // Cart and order rows are read straight from the database and handed to the DAO
            // converters, which build the Prestashop shapes that ObjectToXml serializes.
            ps_cartDTO ps_CartDTO = ejecutaConsultaGenericoObjeto<ps_cartDTO>("Select * from ps_cart where id_cart = 13");
            List<ps_cart_productDTO> ps_CartProductsDTO = ejecutaConsultaGenericoTabla<ps_cart_productDTO>("Select * from ps_cart_product where id_cart = 13");

            api_cartDAO.PrestashopCart CartDTOToPrestashopCart = _api_cartDAO.psCartDTOToPrestashopcart(ps_CartDTO, ps_CartProductsDTO);



            ps_ordersDTO ps_OrderDTO = ejecutaConsultaGenericoObjeto<ps_ordersDTO>("Select * from ps_orders where id_order = 6");
            List<ps_order_detailDTO> ps_OrderDetailDTO = ejecutaConsultaGenericoTabla<ps_order_detailDTO>("Select * from ps_order_detail where id_order = 6");



            api_orderDAO.PrestashopOrder OrderDTOToPrestashopOrder = _api_orderDAO.psorderDTOToPrestashopOrder(ps_OrderDTO, ps_OrderDetailDTO);

            string cartToXml = ObjectToXml(CartDTOToPrestashopCart);
            string orderToXml = ObjectToXml(OrderDTOToPrestashopOrder);

            // Both responses are discarded, so a rejected post leaves no trace in this method.
            ApiCall("http://localhost/prestashop17/api/", "carts", headers, "post", cartToXml, "&io_format=JSON");
            ApiCall("http://localhost/prestashop17/api/", "orders", headers, "post", orderToXml, "&io_format=JSON");


            return xDoc;
        }

        /// <summary>
        /// Recursive JSON-to-XML writer. An object becomes one element per property. Array items
        /// are written in place with no wrapper element, and scalars become text. So {"a":[1,2]}
        /// writes &lt;a&gt;12&lt;/a&gt;, with the two values run together inside one element.
        /// </summary>
        private static void WriteJsonToXml(XmlWriter writer, JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    foreach (JProperty property in token.Children<JProperty>())
                    {
                        writer.WriteStartElement(property.Name);
                        WriteJsonToXml(writer, property.Value);
                        writer.WriteEndElement();
                    }
                    break;
                case JTokenType.Array:
                    foreach (JToken item in token.Children())
                    {
                        WriteJsonToXml(writer, item);
                    }
                    break;
                default:
                    writer.WriteValue(token.ToString());
                    break;
            }
        }

        public static string ApiCallNew(string urlBase, string extras, Dictionary<string, string> headers, string method, string body, string format)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                string url = urlBase + extras + format;

                // Asegúrate de reemplazar "tuUsuario" y "tuContraseña" con tus credenciales reales
                byte[] byteArray = Encoding.UTF8.GetBytes("YOUR_USER:YOUR_PASSWORD");

                // Establece el encabezado de autenticación básica en el encabezado de la solicitud
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));

                HttpResponseMessage response;
                // A caller's Authorization entry is skipped, so the Basic header set above stays
                // the only one. All other entries are added to the client's default headers.
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        if (header.Key != "Authorization")
                            httpClient.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }



                // The method name is compared ignoring case, so callers passing "get" or "post"
                // reach these branches. Any other verb throws NotSupportedException.
                if (method.Equals("POST", StringComparison.OrdinalIgnoreCase))
                {
                    // A null body makes StringContent throw ArgumentNullException before any
                    // request is sent.
                    HttpContent content = new StringContent(body, Encoding.UTF8, "application/json"); // Ajusta el tipo de contenido según la API Prestashop
                    // .Result blocks the calling thread, and a network failure surfaces as an
                    // AggregateException wrapping the HttpClient error.
                    response = httpClient.PostAsync(url, content).Result;
                }
                else if (method.Equals("GET", StringComparison.OrdinalIgnoreCase))
                {
                    
                    response = httpClient.GetAsync(url).Result;
                }
                else
                {
                    throw new NotSupportedException("Método HTTP no soportado.");
                }

                // The body is returned whatever the status code, so an error page from the server
                // comes back as if it were data.
                return response.Content.ReadAsStringAsync().Result;



            }


        }



        /// <summary>
        /// Forwards every argument unchanged to ApiCallNew. It is the entry point webserviceTest
        /// uses.
        /// </summary>
        public static string ApiCall(string urlBase, string extras, Dictionary<string, string> headers, string method, string body, string format)
        {
            return ApiCallNew(urlBase, extras, headers, method, body, format);

        }


        /// <summary>
        /// WebRequest-based variant. urlBase is used as the whole URL, and any exception, including
        /// a WebException raised for a non-success status, ends in the catch that logs the message
        /// and returns "".
        /// </summary>
        public static string apicall(string urlBase, string extras, Dictionary<string, string> headers, string method, string body)
        {

            // SecurityProtocol is process-wide, so this line affects every later request in the
            // application, not just this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;


            var url = urlBase;

            try
            {
                var urlEncoded = url;
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine(urlEncoded);
                }

                var wr = WebRequest.Create(urlEncoded);
                wr.Method = method;
                // WebRequest.Timeout is in milliseconds, so HookWaitTimeout's value is read in
                // those units.
                wr.Timeout = HookWaitTimeout();

                // A null headers dictionary throws here, and the catch turns that into a ""
                // result.
                foreach (KeyValuePair<string, string> header in headers)
                {
                    if (wr.Headers[header.Key] != null)
                    {
                        wr.Headers[header.Key] = headers[header.Value];
                    }
                    else
                    {
                        wr.Headers[header.Key] = header.Value;
                    }
                }

                // The body is written for every method except GET. A null body makes GetBytes
                // throw, and that lands in the catch below, which returns "".
                if (!method.Equals("GET", StringComparison.OrdinalIgnoreCase))
                {
                    var unCodedtext = Encoding.UTF8.GetBytes(body);
                    using (Stream stream = wr.GetRequestStream())
                    {
                        stream.Write(unCodedtext, 0, unCodedtext.Length);
                    }
                }

                // Built after the body is written and before the response is read. It holds only
                // the verb, URL and headers, never the body.
                string curlCommand = GenerateCurlCommand(wr);

                // GetResponse throws for 4xx and 5xx statuses, so error bodies never reach
                // sResult.
                var s = wr.GetResponse().GetResponseStream();


                string sResult = new StreamReader(s).ReadToEnd();
                s.Close();

                return sResult;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("error en la ejecución del hook: " + ex.Message);
                return "";
            }
        }

        public static bool EsUrlValida(string url)
        {
            Uri uriResult;
            return Uri.TryCreate(url, UriKind.Absolute, out uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }


        static string GenerateCurlCommand(WebRequest request)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The cast throws InvalidCastException if the request is not an HttpWebRequest, for
            // example one created from a file: URI.
            HttpWebRequest httpWebRequest = (HttpWebRequest)request;

            string method = httpWebRequest.Method;
            string url = httpWebRequest.Address.ToString();
            string curlCommand = $"curl -X {method} \"{url}\"";

            foreach (string headerKey in httpWebRequest.Headers.Keys)
            {
                string headerValue = httpWebRequest.Headers[headerKey];
                curlCommand += $" -H \"{headerKey}: {headerValue}\"";
            }

            return curlCommand;
        }

        /// <summary>
        /// decimal.ToString() uses the current culture with no group separators, so under a
        /// comma-decimal culture 1234.5 first prints "1234,5" and becomes "1234.5". This keeps the
        /// output usable in SQL or API text regardless of locale.
        /// </summary>
        public static string decimalToStringWithDot(decimal value)
        {
            return value.ToString().Replace(",", ".");
        }

        public static string GenerateInsertOrUpdateQuery<T>(T obj, string tableName, string primaryKey)
        {
            return "";


        }

        static void actualizar_recetas_cremas()
        {
        }



        public static void prueba()
        {




        }

        /// <summary>
        /// Returns at once. The dump runs on a new thread, which is foreground by default, so the
        /// process stays alive until the thread finishes. Progress and failure are reported only
        /// through message boxes.
        /// </summary>
        public static void createBdBackup(string folder)
        {
            Thread t = new Thread(() =>
            {
                try
                {

                    MessageBox.Show("Se ha iniciado la creación de una copia de seguridad, por favor no cierre valvavan o apague su equipo. Hasta que reciba un aviso de finalización.", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    // CreateDirectory does nothing if the folder already exists, so the same
                    // folder can be reused.
                    Directory.CreateDirectory(folder);

                    string filepath = folder + @"\backup.sql";


                    string bd = Settings.Default.strBD;
                    string bdprefix = Settings.Default.strBDPrefix;
                    string password = Settings.Default.strPassword;
                    string port = Settings.Default.strBDPort;
                    string server = Settings.Default.strServer;
                    string user = Settings.Default.strUser;


                    string myConnString = "SERVER=" + server + ";DATABASE=" + bd + ";Uid=" + user + ";pwd=" + password + ";Convert Zero Datetime=True";

                    // PORT is added to the connection string only when the setting is non-empty;
                    // otherwise the driver's default port is used.
                    using (MySqlConnection conn = new MySqlConnection("SERVER =" + server + (string.IsNullOrEmpty(port) ? "" : "; PORT =" + port) + "; DATABASE =" + bd + "; Uid =" + user + "; pwd =" + password + "; Convert Zero Datetime = True"))
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            using (MySqlBackup mb = new MySqlBackup(cmd))
                            {

                                // The connection must be open and attached to the command before
                                // ExportToFile, because MySqlBackup reads through that command.
                                conn.Open();

                                cmd.Connection = conn;
                                mb.ExportToFile(filepath);

                            }
                        }
                    }

                    // Reached only after a successful export, so a failed dump never updates
                    // last_backup_date. An existing row is reused, and a new DTO is created only
                    // when none is found.
                    ps_idx_ic_configurationDAO configurationDAO = new ps_idx_ic_configurationDAO();
                    ps_idx_ic_configurationDTO lastBackup = configurationDAO.Select("last_backup_date");
                    if (lastBackup == null)
                        lastBackup = new ps_idx_ic_configurationDTO();
                    lastBackup.config_name = "last_backup_date";
                    // Colons in the MySQL-style timestamp are swapped for dots, so a time written
                    // as hh:mm:ss is stored as hh.mm.ss.
                    lastBackup.config_value = (CTime.toMysqlDateTime(DateTime.Now)).Replace(':', '.');
                    configurationDAO.Insert(lastBackup);


                    MessageBox.Show("La copia de seguridad ha sido creada", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    // Any failure, whether creating the folder, connecting, exporting or saving
                    // the date, shows the full exception text, including the stack trace.
                    MessageBox.Show(String.Format("Se ha producido un fallo, vuelva a intentarlo de nuevo: {0}", ex), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
            // STA is set before Start because apartment state cannot be changed once the thread is
            // running, and the message boxes shown from this thread expect it.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();

        }



        /// <summary>
        /// Plain GET with no extra headers. If a logged exception occurs, the method returns "".
        /// </summary>
        public static string apiGet(string url)
        {
            string rta = "";
            HttpClientHandler clientHandlerHttps = new HttpClientHandler();
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            HttpMethod method = HttpMethod.Get;

            using (var client = new HttpClient(clientHandlerHttps))
            {
                try
                {

                    // A non-success status does not throw here, so the error body is returned as
                    // rta. Only transport failures reach the catch.
                    var response = client.GetAsync(url).Result;
                    rta = (response.Content.ReadAsStringAsync().Result);
                }
                catch (Exception wex)
                {
                    obLogDAO.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, "respuesta: exception: " + wex.Message, "apiCall");
                }
            }



            return rta;
        }

        /// <summary>
        /// True only when the PS_MULTISHOP_FEATURE_ACTIVE row exists and its value parses to 1. A
        /// missing row gives false, but a non-numeric value makes int.Parse throw out of this
        /// method.
        /// </summary>
        public static bool multishopActive()
        {

            bool blMultishop = false;
            ps_configurationDAO oConfiguracionDAO = new ps_configurationDAO();
            ps_configurationDTO multishopConfiguration = oConfiguracionDAO.getByName("PS_MULTISHOP_FEATURE_ACTIVE", 0);
            if (multishopConfiguration != null && int.Parse(multishopConfiguration.Value) == 1)
                blMultishop = true;

            return blMultishop;
        }


        /// <summary>
        /// Finds products that have language rows but no ps_product_shop row for tiendaActual,
        /// which is placed unquoted in the SQL and so must be a numeric shop id. Each product gets
        /// a copy of one existing shop row, marked inactive.
        /// </summary>
        static private void fixAsociarProductosATienda(string tiendaActual)
        {
            ps_product_langDAO product_langDAO = new ps_product_langDAO();
            ps_product_shopDAO product_shopDAO = new ps_product_shopDAO();

            List<ps_shopDTO> shops = ejecutaConsultaGenericoTabla<ps_shopDTO>("Select * from ps_shop");
            // The group by on pl.id_product returns each product once, even when it has several
            // language rows.
            List<ps_productDTO> productsFaltantes = ejecutaConsultaGenericoTabla<ps_productDTO>("select p.* from ps_product as p  inner join ps_product_lang as pl on(pl.id_product = p.id_product) where p.id_product not in (select id_product from ps_product_shop where id_shop = " + tiendaActual + ") group by pl.id_product");

            // Example: product 10 is missing from shop 3, and the shops are 1, 2 and 3. If shop 1
            // has a row for product 10, it is copied as shop 3 with Active "0", and shops 2 and 3
            // are never checked.
            foreach (ps_productDTO productFaltante in productsFaltantes)
            {
                foreach (ps_shopDTO shop in shops)
                {

                    ps_product_shopDTO product_with_shop = ejecutaConsultaGenericoObjeto<ps_product_shopDTO>("select * from ps_product_shop where id_product=" + productFaltante.Id_product + " and id_shop=" + shop.id_shop + "");
                    if (product_with_shop != null)
                    {
                        product_with_shop.Active = "0";
                        product_with_shop.Id_shop = tiendaActual;

                        foreach (ps_product_langDTO productLangQuery in ejecutaConsultaGenericoTabla<ps_product_langDTO>("Select * from ps_product_lang where id_product=" + productFaltante.Id_product + " and id_shop=" + shop.id_shop + ""))
                        {

                        }



                        // Both branches break, so only the first shop row found is ever tried. An
                        // insert failure is swallowed, and the product stays missing from the
                        // current shop.
                        try
                        {
                            EjecutaConsulta(product_shopDAO.insert(product_with_shop));
                            break;
                        }
                        catch (Exception ex)
                        {
                            break;
                        }



                    }
                }
            }
        }



        /// <summary>
        /// Creates a new FormBase on every call just to reach its PerformTranslate.
        /// </summary>
        public static string performTranslate(string text)
        {
            FormBase form = new FormBase();
            return form.PerformTranslate(text);
        }




        /// <summary>
        /// Same approach as fixAsociarProductosATienda, applied to combinations: each
        /// ps_product_attribute row with no ps_product_attribute_shop row for tiendaActual gets a
        /// copy of the first existing shop row found.
        /// </summary>
        static private void fixAsociarCombinacionesATienda(string tiendaActual)
        {
            string combos_desactivadas = "";
            ps_product_langDAO product_langDAO = new ps_product_langDAO();
            ps_product_shopDAO product_shopDAO = new ps_product_shopDAO();
            ps_product_attribute_shopDAO product_attribute_shopDAO = new ps_product_attribute_shopDAO();
            List<ps_shopDTO> shops = ejecutaConsultaGenericoTabla<ps_shopDTO>("Select * from ps_shop");




            foreach (ps_product_attribute_shopDTO productFaltante in ejecutaConsultaGenericoTabla<ps_product_attribute_shopDTO>("select pa.* from ps_product_attribute as pa where pa.id_product_attribute not in (select id_product_attribute from ps_product_attribute_shop where id_shop = " + tiendaActual + ")"))
            {
                ps_product_shopDTO product__shop_index = ejecutaConsultaGenericoObjeto<ps_product_shopDTO>("select * from ps_product_shop where id_product=" + productFaltante.Id_product + " and id_shop=" + tiendaActual + "");
                // Collects ids of parent products active in the current shop as a comma-led list,
                // so products 10 and then 12 give ",10,12".
                if (product__shop_index != null && product__shop_index.Active == "1")
                {
                    combos_desactivadas = combos_desactivadas + "," + product__shop_index.Id_product;
                }



                foreach (ps_shopDTO shop in shops)
                {
                    ps_product_attribute_shopDTO product_attribute_shopConfig = ejecutaConsultaGenericoObjeto<ps_product_attribute_shopDTO>("select * from ps_product_attribute_shop where id_product=" + productFaltante.Id_product + " and id_product_attribute = "+productFaltante.Id_product_attribute+" and id_shop=" + shop.id_shop + "" ?? "");
                    if (product_attribute_shopConfig != null)
                    {
                        // Default_on is blanked, so the copy does not carry over the source shop's
                        // default-combination flag.
                        product_attribute_shopConfig.Default_on = "";
                        product_attribute_shopConfig.Id_shop = tiendaActual;
                        // As in the product version, the first matching row is tried once, and
                        // both success and a swallowed failure end the shop loop.
                        try
                        {
                            EjecutaConsulta(product_attribute_shopDAO.insert(product_attribute_shopConfig));
                            break;
                        }
                        catch (Exception ex)
                        {
                            break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Plain row shapes in Old/New pairs whose fields differ in name and type, for example
        /// orderDetailOld.amount_surchage against orderDetailNew.total_surcharge. customerOLD and
        /// customerNew have identical fields.
        /// </summary>
        public class tipoRegcargoOld
        {
            public string id_surchage { get; set; }
            public int id_tax { get; set; }
            public int id_tax_rules_group { get; set; }
            public decimal rate { get; set; }
            public string active { get; set; }
        }

        public class tipoRegcargonew
        {
            public string id_tipo { get; set; }
            public int id_tax_rules_group { get; set; }
            public decimal tax_rate { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string active { get; set; }
        }

        public class customerOLD
        {
            public string id_customer { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string active { get; set; }
        }

        public class customerNew
        {
            public string id_customer { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string active { get; set; }
        }

        public class orderOld
        {
            public string id_order { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string id_surchage { get; set; }
            public string amount_surcharge_delivery { get; set; }
        }

        public class orderNew
        {
            public string id_order { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public decimal surcharge { get; set; }
            public string shipping { get; set; }
        }

        public class orderDetailOld
        {
            public string id_order { get; set; }
            public string id_order_detail { get; set; }
            public string id_surchage { get; set; }
            public string rate { get; set; }
            public string unit_price_tax_excl { get; set; }
            public string total_price_tax_excl { get; set; }
            public string unit_amount_surchage { get; set; }
            public decimal amount_surchage { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string amount_surcharge_delivery { get; set; }
        }

        public class orderDetailNew
        {
            public string id_order { get; set; }
            public string id_order_detail { get; set; }
            public string id_tipo { get; set; }
            public string surcharge_rate { get; set; }
            public string unit_price_tax_excl { get; set; }
            public string total_price_tax_excl { get; set; }
            public string unit_surcharge { get; set; }
            public decimal total_surcharge { get; set; }
            public DateTime date_add { get; set; }
            public DateTime date_upd { get; set; }
            public string shipping { get; set; }
        }

        /// <summary>
        /// Private row shape holding only a recipe id and its description.
        /// </summary>
        private class pwcooking_recipe
        {
            public int id_pwcooking_recipe { get; set; }
            public string description { get; set; }
        }

    }
}
