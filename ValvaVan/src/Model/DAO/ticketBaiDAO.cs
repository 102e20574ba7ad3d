/*
 * Builds a per-order line list for an external HTTP endpoint, posts it as JSON with Basic
 * authentication, and logs each attempt in a prefixed idx_ticket_bai table keyed by order id so
 * that failed sends can be retried. saveData first totals order-wide discounts and product amounts
 * in one pass. It then calls calcularDescuento for each regular line to fold coupon and order-wide
 * discounts into calculated_porcentual_discount, formats that line, and joins all lines into a
 * nested array string. The endpoint URL, credentials included, is read per terminal from the
 * _tpv_config table that saveConfig writes, and the tables from createTables must exist before any
 * of these queries run. resend re-posts the logged rows whose success is 0 and overwrites their
 * log entries.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Net.Http;
using System.Text;
using ValvaVan.View;
using ValvaVan.Controller.Pedidos;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System;
using System.Linq;
using ValvaVan.View.Herramientas;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Row shape of the log table. success and message come from sendData's dictionary, with
    /// success holding "1" or "0".
    /// </summary>
    class TicketBaiDTO
    {
        public int tpv_id { get; set; }
        public string id_order { get; set; }
        public string body { get; set; }
        public string success { get; set; }
        public string message { get; set; }
    }
    class TicketBaiDAO : Accesobd
    {
        private static string ps_ = Properties.Settings.Default.strBDPrefix;
        private static string tableName = "idx_ticket_bai";
        /// <summary>
        /// Collects coupon lines, meaning those with a negative product_id: first the fixed-amount
        /// ones, then the percentage ones, so a line with both appears twice. decimal.Parse throws
        /// on a non-numeric product_id.
        /// </summary>
        private static List<ps_order_detailDTONew> get_ordered_cupons(List<ps_order_detailDTONew> products) {
            var cupons = products.Where(r => decimal.Parse(r.product_id) < 0 && r.reduction_amount != 0).ToList();
            var cupones = products.Where(r => decimal.Parse(r.product_id) < 0 && r.reduction_percent != 0).ToList();
            return cupons.Concat(cupones).ToList();
        }
        /// <summary>
        /// Mutates product.calculated_porcentual_discount in place, compounding percentages instead
        /// of adding them. It applies the matching coupons first, then the order-wide share, and
        /// finally rounds to 2 decimals.
        /// </summary>
        private static void calcularDescuento(int posicionLinea, ps_order_detailDTONew product, List<ps_order_detailDTONew> cupones, decimal descuentoPedido_iva_incl, decimal descuentoPedido_iva_incl_dev, decimal descuentos_generales_porcentuales, decimal total_descuentos_porcentuales_generales_dev, decimal totalPedido_iva_incl, decimal total_productos_iva_incl_dev)
        {
            decimal porcentaje_descuento_generico; porcentaje_descuento_generico = 0;


            foreach (var cupon in cupones)
            {
                // Coupons whose name contains the translated SOBRE_EL_TOTAL text are order-wide
                // and reach this method only through the totals passed in. Every other coupon
                // applies only to products whose name is contained in the coupon's name.
                if (!cupon.product_name.Contains(new FormBase().PerformTranslate("SOBRE_EL_TOTAL", TranslationType.MODULES, 0)))
                {
                    if (cupon.product_name.Contains(product.product_name))
                    {
                        // Compounds onto what is already there. For example, with 10 already
                        // applied and a 20 percent coupon, the result is 10 + (90 / 100) * 20 =
                        // 28.
                        product.calculated_porcentual_discount = product.calculated_porcentual_discount + (100 - product.calculated_porcentual_discount) / 100 * cupon.reduction_percent;
                    }
                }
            }

            // Return lines, and lines whose name contains the translated invoice-correction text,
            // get no share of the order-wide discounts.
            if(!product.is_lansato_return && !product.product_name.Contains(new FormBase().PerformTranslate("Rectificación de factura", TranslationType.MODULES, 0) ))
            {
                        // The line's share of the order total. Because it divides by
                        // totalPedido_iva_incl, a zero order total throws DivideByZeroException.
                        decimal order_porcentage_discount_amount = Math.Abs(
                            (product.total_price_tax_incl / totalPedido_iva_incl)
                        );
                        // Turns the line's share of the net fixed discount into a percent of that
                        // line. The net discount is the order discount minus the returned-products
                        // total, which is zero or negative, so returns raise it. Example: a 50
                        // line in a 200 order with a 20 discount and no returns has share 0.25,
                        // giving 100 * 0.25 * 20 / 50 = 10, the same as 20 / 200.
                        porcentaje_descuento_generico = product.total_price_tax_incl == 0 ? 0 : decimal.Round(
                            100 * order_porcentage_discount_amount * ((descuentoPedido_iva_incl - total_productos_iva_incl_dev)) / product.total_price_tax_incl
                        , 2);
                // Compounds the fixed-discount percent onto the coupon percent, adds the general
                // percentage discounts scaled by the line's own reduction_percent, rounds to 2
                // decimals and caps at 100. Example: 28 from coupons, 10 order-wide and no general
                // percent give 28 + 0.72 * 10 = 35.2.
                product.calculated_porcentual_discount =
                    Math.Min(
                        decimal.Round(
                             product.calculated_porcentual_discount + ((100 - product.calculated_porcentual_discount) / 100) * porcentaje_descuento_generico + ((100 - product.reduction_percent) / 100) * descuentos_generales_porcentuales,
                            2
                        )
                    ,100);
            }

            // Rounds again so that lines skipping the block above are also held to 2 decimals.
            product.calculated_porcentual_discount = decimal.Round(product.calculated_porcentual_discount, 2);
        }
        /// <summary>
        /// Splits the credentials out of the URL's user-info and sends them as a Basic
        /// Authorization header, then rebuilds the target from scheme, host, path and query without
        /// them. User-info with no colon makes the [1] index throw. Any 2xx status gives success
        /// "1" and anything else "0", with the raw response body as message. Network errors surface
        /// as exceptions from .Result.
        /// </summary>
        public static Dictionary<string, string> sendData(string url, string jsonBody) {
            Uri uri = new Uri(url);
            
            string baseUrl = uri.Scheme + "://" + uri.Host + uri.AbsolutePath;

            string username = uri.UserInfo.Split(':')[0];
            string password = uri.UserInfo.Split(':')[1];

            string query = uri.Query;

            using (HttpClient client = new HttpClient())
            {
                var authenticationString = $"{username}:{password}";
                var bytes = Encoding.UTF8.GetBytes(authenticationString);

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(bytes));

                HttpContent httpContent = new StringContent(jsonBody, Encoding.UTF8, "application/json");

                HttpResponseMessage response = client.PostAsync(baseUrl + query, httpContent).Result;

                Dictionary<string, string> responseDictionary = new Dictionary<string, string>();
                if (response.IsSuccessStatusCode) {    
                    responseDictionary["success"] = "1";                
                } else {
                    responseDictionary["success"] = "0";
                }
                responseDictionary["message"] = response.Content.ReadAsStringAsync().Result;
                
                return responseDictionary;
            }
        }

        public static void saveData(CPedido obPedido, ps_sellerDTO vendedorSeleccionado, List<ps_order_detailDTONew> products, int tpv_id) {

            // The company value from the terminal's configuration is written as the first field of
            // every output line.
            string nombreEmpresa =  frmModalConfiguracionCsv.parseUrl(tpv_id)["id_empresas"];

            string order_id = obPedido.obOrdersDTO.Id_order;
            
            string invoice_id = Tools.ejecutaConsultaGenericoCampo<string>("select CONCAT(tc.id_tpv, '-', iois.id_invoice) from " + ps_ + "tpv_connection_orders as tco inner join "+ps_+"tpv_connections as tc on(tc.id_tpv_connection = tco.id_tpv_connection) inner join "+ps_+"idx_order_invoice_simplified as iois on(tco.id_order = iois.id_order ) where iois.id_order = '" + escapeSql(order_id) + "' ");

            // A missing order date is filled with the current time. DateTime.Parse uses the
            // current culture, so the stored text must be parseable in that culture.
            if (obPedido.obOrdersDTO.Date_add == null)  obPedido.obOrdersDTO.Date_add = DateTime.Now.ToString();

            DateTime fechaPedido; fechaPedido = DateTime.Parse(obPedido.obOrdersDTO.Date_add);
            
            string sFechaPedido; sFechaPedido = fechaPedido.ToString("dd/MM/yyyy");

            string tipoPago; tipoPago = obPedido.obOrdersDTO.Payment;
            string vendedor; vendedor = vendedorSeleccionado.nombre;


            // First-pass accumulators: fixed and percentage order-wide discounts, each split into
            // a sale side and a return (_dev) side, plus the sale total and the returned total,
            // which stays zero or negative.
            decimal descuentoPedido_iva_incl; descuentoPedido_iva_incl = 0;
            decimal descuentos_generales_porcentuales; descuentos_generales_porcentuales = 0;
            decimal descuentoPedido_iva_incl_dev; descuentoPedido_iva_incl_dev = 0;
            decimal total_descuentos_porcentuales_generales_dev; total_descuentos_porcentuales_generales_dev = 0;

            decimal totalPedido_iva_incl; totalPedido_iva_incl = 0;
            decimal total_productos_iva_incl_dev; total_productos_iva_incl_dev = 0;

            foreach (var product in products) {
                // Lines with id -2 are discount lines, and only those whose name contains the
                // translated SOBRE_EL_TOTAL text count as order-wide. A fixed one adds its
                // absolute amount and a percentage one adds its percent, so two 5 percent lines
                // sum to 10 here rather than compounding.
                if (product.product_id == "-2")
                {
                    if (product.product_name.Contains(new FormBase().PerformTranslate("SOBRE_EL_TOTAL", TranslationType.MODULES, 0)))
                    {
                        if (product.is_lansato_return) {
                            if (product.reduction_percent == 0) {
                                descuentoPedido_iva_incl_dev += Math.Abs(product.total_price_tax_incl);
                            }
                            if (product.reduction_percent != 0)
                            {
                                total_descuentos_porcentuales_generales_dev += product.reduction_percent;
                            }
                        }
                        else
                        {
                            if (product.reduction_percent == 0)
                            {
                                descuentoPedido_iva_incl += Math.Abs(product.total_price_tax_incl);
                            }
                            if (product.reduction_percent != 0)
                            {
                                descuentos_generales_porcentuales += product.reduction_percent;
                            }
                        }
                    }
                }
                else
                {
                    // Every other line, including lines with id 0, adds to the sale total, or for
                    // returns to the negative returned total.
                    if (!product.is_lansato_return)
                    {
                        totalPedido_iva_incl += product.total_price_tax_incl;
                    }
                    else {
                        total_productos_iva_incl_dev += -Math.Abs(product.total_price_tax_incl);
                    }

                }
            
            }

            List<string> products_ticketBAI; products_ticketBAI = new List<string>();
            int posicionLinea; posicionLinea = 0;
            // Coupons are computed once from the full list, so every product line sees the same
            // set.
            var cupones = get_ordered_cupons(products);
            foreach (var product in products) {
                string tmp; tmp = "";
                // Discount lines, id 0 lines and returns produce no output row, although
                // posicionLinea still advances for them.
                if (product.product_id != "-2" && product.product_id != "0" && !product.is_lansato_return) {

                    decimal porcentaje_descuento_cupon; porcentaje_descuento_cupon = 0;

                    calcularDescuento(posicionLinea, product, cupones,
                        descuentoPedido_iva_incl, descuentoPedido_iva_incl_dev,
                        descuentos_generales_porcentuales, total_descuentos_porcentuales_generales_dev,
                        totalPedido_iva_incl, total_productos_iva_incl_dev);

                    porcentaje_descuento_cupon = product.calculated_porcentual_discount;


                    // JsonConvert.ToString adds its own quotes and escapes to the name. The other
                    // values are placed inside quotes as they are, with decimals formatted in the
                    // current culture, giving a row such as "E","Name","2","21","10.00","35.2".
                    tmp = string.Format("\"{0}\",{1},\"{2}\",\"{3}\",\"{4}\",\"{5}\"", nombreEmpresa, Newtonsoft.Json.JsonConvert.ToString(product.product_name), product.product_quantity, product.tax_rate, product.calculated_pvp, porcentaje_descuento_cupon);
                    products_ticketBAI.Add(tmp);
                }

                posicionLinea = posicionLinea + 1;
            }

            // Joining the rows yields a JSON array of arrays such as [[r1],[r2]]. With no rows it
            // yields [[]].
            string body; body = "[[" + string.Join("],[", products_ticketBAI) + "]]";

            Dictionary<string, string> response;
            // Any exception from the URL lookup or from the post becomes a success 0 log entry, so
            // resend will pick it up later.
            try
            {
                response = sendData(
                    getUrl(tpv_id),
                    body
                );
            }
            catch (Exception ex)
            {
                response = new Dictionary<string, string>();
                response["success"] = "0";
                response["message"] = ex.Message;
            }

            // The log row is upserted on id_order, so a later send for the same order replaces the
            // earlier body and result.
            ticketLogSave(new TicketBaiDTO {
                tpv_id = tpv_id,
                id_order = obPedido.obOrdersDTO.Id_order,
                body = body,
                success = response["success"],
                message = response["message"]
            });
        }

        /// <summary>
        /// Can be run repeatedly: the CREATE statements skip tables that already exist, and the
        /// ALTER reapplies TEXT NOT NULL to body and message on existing log tables.
        /// </summary>
        public static void createTables() {
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS " + ps_ + tableName + "(tpv_id INT(11) NOT NULL,id_order INT(11) NOT NULL,body TEXT NOT NULL,success INT(1) NOT NULL,message TEXT NOT NULL,PRIMARY KEY(id_order));");
            Tools.EjecutaConsulta("ALTER TABLE " + ps_ + tableName + " MODIFY body TEXT NOT NULL, MODIFY message TEXT NOT NULL;");
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS " + ps_ + tableName + "_tpv_config(id_tpv INT(11) NOT NULL,ticketbai_data VARCHAR(255) NOT NULL,PRIMARY KEY(id_tpv));");
        }

        /// <summary>
        /// The stored value is the full URL, credentials included, which sendData splits apart.
        /// </summary>
        public static string getUrl(int id_tpv) {
            return Tools.ejecutaConsultaGenericoCampo<string>(string.Format("Select ticketbai_data from {0}{1}_tpv_config where id_tpv={2}", ps_, tableName, id_tpv));
        }

        /// <summary>
        /// Upserts on id_tpv, so a second save for the same terminal overwrites its URL. The value
        /// is escaped once and used in both clauses.
        /// </summary>
        public static void saveConfig(int id_tpv, string urlData) {
            string safeUrlData = escapeSql(urlData);
            Tools.EjecutaConsulta(string.Format("INSERT INTO {0}{1}_tpv_config(id_tpv, ticketbai_data) VALUES({2}, '{3}') ON DUPLICATE KEY UPDATE ticketbai_data = '{4}'", ps_, tableName, id_tpv, safeUrlData, safeUrlData));
        }

        /// <summary>
        /// Escapes the value for a MySQL string literal. Null passes through as null, which
        /// string.Format then writes as an empty string inside the quotes.
        /// </summary>
        private static string escapeSql(string value) {
            return value == null ? null : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        private static void ticketLogSave(TicketBaiDTO ticket) {
            string safeBody = escapeSql(ticket.body);
            string safeMessage = escapeSql(ticket.message);
            string orderId = escapeSql(ticket.id_order);
            string success = escapeSql(ticket.success);
            // Add new log
            Tools.EjecutaConsulta(
                    string.Format(
                        "INSERT INTO {0}{1}(tpv_id,id_order, body, success, message) VALUES({2},'{3}', '{4}', '{5}', '{6}') ", ps_, tableName, ticket.tpv_id, orderId, safeBody, success, safeMessage
                    )
                + "ON DUPLICATE KEY UPDATE body = '" + safeBody + "',success = '"+ success + "',message = '" + safeMessage + "';"
            );
        }
        /// <summary>
        /// Retries only rows with success 0. Each retry rewrites that row's log entry, so a row
        /// leaves the retry set once the endpoint answers with a 2xx status. Unlike in saveData, an
        /// exception here is not caught and ends the loop.
        /// </summary>
        public static void resend() {
            var failed = Tools.ejecutaConsultaGenericoTabla<TicketBaiDTO>("Select * from " + ps_ + tableName + " where success=0");
            foreach (var item in failed)
            {
                var result = sendData(
                    getUrl(item.tpv_id),
                    item.body
                );

                item.success = result["success"];
                item.message = result["message"];
                ticketLogSave(item);
            }
        }
    }
}
