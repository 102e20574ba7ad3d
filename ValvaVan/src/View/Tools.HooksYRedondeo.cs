/*
 * Static helpers for three jobs: sending GET requests to a remote hook endpoint about returns,
 * orders, stock, lots and customer prices; rounding decimal amounts under a configurable rounding
 * mode and applying that rounding to order line totals; and building SQL fragments that limit
 * queries to shops or shop groups. Each hook sender is gated by the same settings, logs the URL
 * with the secure key masked, sends the request with HookWaitTimeout(), and logs the reply or the
 * exception text. Rounding flows from ps_round, which picks ceilf, floorf or math_round, and
 * math_round relies on round_helper for the tie rule. The SQL helpers read the table prefix and
 * shop settings, and pass quoted values through escapeSqlValue.
 */
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Generics;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Linq;

namespace ValvaVan.View {
    partial class Tools {

        /// <summary>
        /// Masks the key in text meant for logs, turning "secure_key=abc" into "secure_key=****".
        /// An empty or null key leaves the URL untouched, because replacing "secure_key=" alone
        /// would mask nothing useful.
        /// </summary>
        private static string hideSecureKey(string url, string secure_key) {
            return String.IsNullOrEmpty(secure_key) ? url : url.Replace("secure_key=" + secure_key, "secure_key=****");
        }

        /// <summary>
        /// Null passes through unchanged. Any other value is escaped with the MySQL connector's
        /// helper so it can sit between single quotes in the hand-built queries below.
        /// </summary>
        private static string escapeSqlValue(string value) {
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Sends the return-tracking hook for a return id. The result is false only when a response
        /// body was read. It is true when the request failed and also when nothing was sent, so
        /// callers cannot tell those two cases apart.
        /// </summary>
        public static bool ejecutarHookAccion_return_order_tracking(string idx_devoluciones_id, string from) {
            // ServicePointManager.SecurityProtocol is process-wide, so this line also changes the
            // protocols for every later request the application makes.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // The hook runs when hooks are enabled or forced. The embedded check below still
            // blocks it even when forced.
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "returnordertracking";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    try {
                        // Values are appended exactly as given. force_hook carries the force
                        // setting as 1 or 0 so the endpoint can see that the call was forced.
                        string url = getHookUrl() + "?secure_key=" + cookie_id + "&id=" + idx_devoluciones_id + "&from=" + from + "&action=" + action + "&force_hook=" + force_hook;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        // Every attempt is written to the log table with the employee id in both
                        // user fields. Only the masked URL is stored.
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        WebRequest request = WebRequest.Create(url);
                        request.Method = "GET";
                        // A hung endpoint blocks the caller for at most this timeout, after which
                        // GetResponse throws and the catch below handles it.
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        // Reaching this point means a response body was read, whatever it said.
                        // The reply content is logged but never inspected.
                        return false;
                    } catch (Exception ex) {
                        // Any failure, whether network, timeout or a non-success HTTP status
                        // raised by GetResponse, is logged both to the table and to the debug
                        // output, and reported as true.
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        CAppLogAndDebug.writeLine("error en la ejecución del hook: " + ex.Message, true, true);

                        return true;
                    }

                }
            }
            // Hooks disabled or running embedded: nothing is sent and the result is still true.
            return true;
        }

        /// <summary>
        /// Same flow as the return-tracking hook, but it sends an order id as id_order. On failure
        /// it writes only to the log table, not to the debug output.
        /// </summary>
        public static bool ejecutarHookAccion_updateordertracking(string id_order, string from) {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "updateordertracking";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    try {
                        string url = getHookUrl() + "?secure_key=" + cookie_id + "&id_order=" + id_order + "&from=" + from + "&action=" + action + "&force_hook=" + force_hook;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        WebRequest request = WebRequest.Create(url);
                        request.Method = "GET";
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        return false;
                    } catch (Exception ex) {
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        return true;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Asks the endpoint to synchronize stock. The id means a different thing depending on
        /// movimiento.
        /// </summary>
        public static bool ejecutarHookAccion_psStockSyncronize(string id, bool movimiento, string from) {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "psStockSyncronize";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    try {
                        // When movimiento is true the id is sent as db=, otherwise as id_product=.
                        // For example, id "7" with movimiento false gives "&id_product=7".
                        string url = getHookUrl() + "?secure_key=" + cookie_id + (movimiento ? "&db=" : "&id_product=") + id + "&from=" + from + "&action=" + action + "&force_hook=" + force_hook;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        // An HttpWebRequest is used here so that a User-Agent header can be set.
                        // That header is the only difference from the plain WebRequest senders.
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.UserAgent = "Mozilla/5.0";
                        request.Method = "GET";
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        return false;
                    } catch (Exception ex) {
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        return true;
                    }

                }

            }
            return true;
        }

        /// <summary>
        /// Reports a new quantity for a product combination in one shop and warehouse, then
        /// re-checks local stock. id_warehouse defaults to "0", and the employee id from settings
        /// is added to the query.
        /// </summary>
        public static bool ejecutarHookAccion_updateTrackingQuantity(string id_product, string id_attribute, string cantidad, int id_shop, string from, string id_warehouse = "0") {
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    ps_stockDAO stock_controller = new ps_stockDAO();
                    string action = "stockSyncronize";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    try {
                        string url = getHookUrl()
                            + "?secure_key=" + cookie_id
                            + "&id_product=" + id_product
                            + "&id_product_attribute=" + id_attribute
                            + "&quantity=" + cantidad
                            + "&id_shop=" + id_shop
                            + "&id_employee=" + Properties.Settings.Default.strIdEmpleado
                            + "&from=" + from
                            + "&action=" + action
                            + "&warehouse=" + id_warehouse
                            + "&force_hook=" + force_hook;

                        // Here the protocol is set inside the try, after the URL is built, but it
                        // is still set before the request is created.
                        ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        WebRequest request = WebRequest.Create(url);
                        request.Method = "GET";
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        // The local stock check runs only after a response was read. If it throws,
                        // the catch reports true even though the hook itself succeeded.
                        stock_controller.checkStock(id_product, id_attribute, id_shop, id_warehouse, false);

                        return false;
                    } catch (Exception ex) {
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        return true;

                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Sends a lot change. The sign of cantidad picks the action and its absolute value is sent
        /// as the quantity.
        /// </summary>
        public static bool ejecutarHookAccion_Modifica_Lote(string id_product, string id_product_attribute, int id_shop, int id_shop_group, string lote, int cantidad, string from) {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "";
                    // Positive quantities clone by outgoing lot. Zero and negative quantities go
                    // to LinesToMerma, so -3 is sent as LinesToMerma with quantity=3.
                    if (cantidad > 0) {
                        action = "CloneByOutLot";
                    } else {
                        action = "LinesToMerma";
                    }
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;

                    try {

                        // Math.Abs(int.MinValue) throws OverflowException. Because the URL is
                        // built inside the try, that case is logged and returns true.
                        string url = getHookUrl() + "?secure_key=" + cookie_id + 
                            "&id_product=" + id_product +
                            "&id_product_attribute=" + id_product_attribute +
                            "&out_lot=" + lote + 
                            "&quantity=" + Math.Abs(cantidad) + 
                            "&shop=" + id_shop + 
                            "&shopGroup=" + id_shop_group + 
                            "&from=" + from + "&action=" + action + "&force_hook=" + force_hook;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        WebRequest request = WebRequest.Create(url);
                        request.Method = "GET";
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        return false;
                    } catch (Exception ex) {
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        return true;
                    }
                }
            }
            // Unlike the other senders, this method returns false when hooks are disabled or
            // embedded, the same value it gives for a successful call.
            return false;
        }

        /// <summary>
        /// Asks the endpoint to recompute the quantity of one product combination in one shop. It
        /// uses the same User-Agent request style as the stock synchronization hook.
        /// </summary>
        public static bool ejecutarHookAccion_actionUpdateQuantity(string id_product, string id_product_attribute, string id_shop, string from) {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "quantity_by_product";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    try {
                        string url = getHookUrl() + "?secure_key=" + cookie_id + "&id_product=" + id_product + "&id_product_attribute=" + id_product_attribute + "&id_shop=" + id_shop + "&from=" + from + "&action=" + action + "&force_hook=" + force_hook;
                        if (Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.UserAgent = "Mozilla/5.0";
                        request.Method = "GET";
                        request.Timeout = HookWaitTimeout();
                        Stream rsp_stream = request.GetResponse().GetResponseStream();
                        string rsp_content = new StreamReader(rsp_stream).ReadToEnd();
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + rsp_content, "Hook action:" + action);
                        rsp_stream.Close();
                        return false;
                    } catch (Exception ex) {
                        obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, "Hook action:" + action);
                        return true;
                    }


                }
            }
            return true;
        }



        /// <summary>
        /// Thin wrapper that passes every argument straight to getPriceData and returns its result
        /// unchanged.
        /// </summary>
        public static Tuple<bool, decimal> ejecutarHookAccion_getProductPriceByCustomer(string id_customer, string id_product, string id_product_attribute, string quantity, string id_address, string id_shop, string use_tax, int trys = 0) {
            return getPriceData(id_customer, id_product, id_product_attribute, quantity, id_address, id_shop, use_tax, trys);
        }

        /// <summary>
        /// Fetches a customer-specific price from the hook endpoint. The result is null when hooks
        /// are disabled or embedded, or when the request fails. It is (false, 0) when the body is
        /// empty, and (true, price) otherwise. Callers must check for null before reading Item1.
        /// </summary>
        public static Tuple<bool, decimal> getPriceData(string id_customer, string id_product, string id_product_attribute, string quantity, string id_address, string id_shop, string use_tax, int trys = 0) {
            Tuple<Boolean, decimal> returned = null;
            if (Properties.Settings.Default.blHabilitarHooksAccionTPV || Properties.Settings.Default.blForceHook) {
                if (Properties.Settings.Default.blIsEmbedded == false) {
                    string action = "getProductPriceByCustomer";
                    string cookie_id = Properties.Settings.Default.strCookieId;
                    string hook_url = getHookUrl();
                    int force_hook = Properties.Settings.Default.blForceHook ? 1 : 0;
                    // The address, shop, tax flag and force flag go through String.Format. The tax
                    // flag is sent as usetax.
                    string url = hook_url + "?secure_key=" + cookie_id + "&action=" + action + "&id_customer=" + id_customer + "&id_product=" + id_product + "&id_product_attribute=" + id_product_attribute + "&quantity=" + quantity + String.Format("&id_address={0}&id_shop={1}&usetax={2}&force_hook={3}", id_address, id_shop, use_tax, force_hook);
                    // Here the masked URL is logged to the table before the debug write, the
                    // reverse of the order used by the other senders.
                    obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, hideSecureKey(url, cookie_id), "Hook action:" + action);
                    if (Properties.Settings.Default.blDebug)
                        CAppLogAndDebug.writeLine(hideSecureKey(url, cookie_id), true, true);

                    System.Net.Http.HttpClientHandler handler = new System.Net.Http.HttpClientHandler();
                    ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                    using (System.Net.Http.HttpClient httpClient = new System.Net.Http.HttpClient(handler)) {
                        try {
                            httpClient.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0");
                            // Blocking on .Result makes the call synchronous. Failures then arrive
                            // wrapped in an AggregateException, whose message is what gets logged.
                            System.Net.Http.HttpResponseMessage result = httpClient.GetAsync(url).Result;
                            // A non-success status throws here, so the caller receives null rather
                            // than a price.
                            result.EnsureSuccessStatusCode();
                            string content = result.Content.ReadAsStringAsync().Result;
                            // An empty body counts as "no price" and becomes (false, 0.00).
                            if (content.Length == 0) {
                                returned = new Tuple<bool, decimal>(false, 0.00M);
                            } else {
                                // The body text is parsed with ConvertToDecimal. If the text
                                // cannot be parsed and that call throws, the catch leaves the
                                // result null.
                                decimal devuelto = ConvertToDecimal(content, false);
                                returned = new Tuple<bool, decimal>(true, devuelto);
                            }
                        } catch (Exception ex) {
                            // The exception is only logged. returned stays null, and that null is
                            // what the caller receives.
                            obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "respuesta: exception: " + ex.Message, "Hook action:" + action);
                        } 
                    }

                }
            }
            return returned;
        }

        /// <summary>
        /// FormClosing handler that hides the waiting form and then fades the closing form out on a
        /// timer. It does not set e.Cancel, so the close goes ahead while the fade runs.
        /// </summary>
        public static void formOpacityClose(object sender, FormClosingEventArgs e) {
            frmWaiting.ocultar();
            Form frmInstancia = (Form)sender;
            // A Windows Forms timer ticks on the UI thread, so the lambda can change Opacity
            // directly. Each tick captures and advances the same currentStep.
            Timer tmrTiempoFade = new Timer { Interval = 5 };
            frmInstancia.Opacity = 1.0;
            int currentStep = 0;
            tmrTiempoFade.Tick += (arg1, arg2) => {
                // Opacity falls linearly with each tick. With 10 steps, tick 5 gives 0.5, and tick
                // 10 sets the opacity to 0 and stops the timer.
                frmInstancia.Opacity = 1.0 - ((double)currentStep / (double)WINDOW_ANIMATION_STEPS);
                if (currentStep >= WINDOW_ANIMATION_STEPS) {
                    frmInstancia.Opacity = 0.0;
                    tmrTiempoFade.Stop();
                }
                currentStep += 1;
            };
            tmrTiempoFade.Start();

        }

        public static decimal abs(decimal x) {
            return Math.Abs(x);
        }

        public static decimal ceil(decimal tmp) {
            return Math.Ceiling(tmp);
        }

        /// <summary>
        /// Rounds up at the given number of decimal places. It scales the value by 10^precision,
        /// and the scaled text shows whether any fraction is left.
        /// </summary>
        public static decimal ceilf(decimal value, int precision = 0) {
            decimal precise_value;
            decimal precision_factor = precision == 0 ? 1 : pow(10, precision);
            precise_value = value * precision_factor;
            string precise_text = precise_value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Invariant formatting always uses '.' as the separator. A scaled value with no point
            // is already exact at this precision and is returned unchanged.
            if (!precise_text.Contains("."))
                return value;
            // Only zeros after the point also count as exact. For example, 1.20 at precision 1
            // gives "12.00", and the value is returned as is.
            if (precise_text.TrimEnd('0').EndsWith("."))
                return value;
            // For example, ceilf(1.231, 2) scales to 123.1, ceils it to 124 and returns 1.24. For
            // -1.231 the ceiling is -123, which gives -1.23.
            return ceil(precise_value) / precision_factor;
        }
        public static decimal floor(decimal x) {
            return Math.Floor(x);
        }

        /// <summary>
        /// Rounds down at the given number of decimal places. It uses the same scale-and-inspect
        /// approach as ceilf, and exact values are returned unchanged.
        /// </summary>
        public static decimal floorf(decimal value, int precision = 0) {
            decimal precise_value;
            decimal precision_factor = precision == 0 ? 1 : pow(10, precision);
            precise_value = value * precision_factor;
            string precise_text = precise_value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (!precise_text.Contains("."))
                return value;
            if (precise_text.TrimEnd('0').EndsWith("."))
                return value;
            // For example, floorf(1.239, 2) gives 123.9, then 123, then 1.23. floorf(-1.231, 2)
            // floors -123.1 to -124 and returns -1.24.
            return floor(precise_value) / precision_factor;
        }

        /// <summary>
        /// Computed in double precision. log10 of 0 is negative infinity, and casting that to
        /// decimal throws OverflowException, so the value must be nonzero.
        /// </summary>
        public static decimal log10(decimal x) {
            return (decimal)Math.Log10(Convert.ToDouble(x));
        }

        /// <summary>
        /// Rounds value to places decimal places. It first rounds to 15 significant digits, so tiny
        /// binary-looking errors do not decide a tie. round_helper applies the mode. The value must
        /// be nonzero, because log10 is taken of it.
        /// </summary>
        public static decimal math_round(decimal value, int places, int mode = 2) {
            decimal result;
            result = 0;
            // f1 is the number of decimal places that keeps 15 significant digits. For 2.675,
            // log10 is 0.43, its floor is 0, and f1 is 14.
            decimal f1 = 14 - floor(log10(abs(value)));
            decimal f2 = pow(10, abs(places));
            // This pre-round is done only when it keeps more digits than requested, and when the
            // gap to places is under 15.
            if ((f1 > places) && (f1 - places < 15)) {
                decimal tmp_value;
                decimal f3 = pow(10, abs(f1));
                if (f1 >= 0)
                    tmp_value = value * f3;
                else
                    tmp_value = value / f3;
                // Continuing with 2.675 at 2 places: the value is scaled by 10^14, rounded, then
                // divided by 10^12, which gives 267.5 at the requested scale.
                result = round_helper(tmp_value, mode);
                f3 = pow(10, abs(places - f1));
                result /= f3;
            } else {
                // Without the pre-round, the value is scaled by 10^|places| directly. If that
                // already reaches 10^15, the value is returned unrounded.
                if (places >= 0)
                    result = value * f2;
                else
                    result = value / f2;
                if (abs(result) >= 1000000000000000M)
                    return value;
            }

            // The final tie rule runs here. With mode 2, 267.5 becomes 268.
            result = round_helper(result, mode);
            // The 10^|places| scaling is undone only when |places| is below 23. 268 divided by 100
            // gives 2.68.
            if (abs(places) < 23) {
                if (places > 0)
                    result /= f2;
                else
                    result *= f2;
            }

            return result;
        }

        /// <summary>
        /// Computed in double precision and then cast. Negative exponents give fractions such as
        /// 0.1. Results beyond the decimal range, such as 10^29, make the cast throw
        /// OverflowException.
        /// </summary>
        public static decimal pow(decimal x, decimal y) {
            return (decimal)Math.Pow(Convert.ToDouble(x), Convert.ToDouble(y));
        }

        /// <summary>
        /// Turns every '.' into ',' and parses with the current culture. So "1.5" reads as 1.5 only
        /// where the current culture uses a comma as its decimal separator. Null input throws.
        /// </summary>
        public static decimal stringToDecimal(string value) {
            return decimal.Parse(value.Replace(".", ","));
        }

        /// <summary>
        /// Rounds at a precision using a numbered mode. -1 means the configured default mode.
        /// </summary>
        public static decimal ps_round(decimal value, int precision = 0, int round_mode = -1) {
            // Zero returns at once. This also keeps math_round away from log10(0).
            if (value == 0)
                return value;
            if (round_mode == -1) {
                // default_round_mode is shared static state. It is read from the
                // PS_PRICE_ROUND_MODE configuration on first use and reused after that, so later
                // changes to the configuration are not picked up.
                if (default_round_mode == -1) {
                    default_round_mode = Convert.ToInt32(obConfiguration.getValueNew("PS_PRICE_ROUND_MODE"));
                }

                round_mode = default_round_mode;
            }
            // 0 rounds up and 1 rounds down. 3, 4 and 5 pass their own tie rule to math_round.
            // Every other mode, including 2, uses math_round's default of halves away from zero.
            switch (round_mode) {
                case 0: return ceilf(value, precision);
                case 1: return floorf(value, precision);
                case 3:
                case 4:
                case 5: return math_round(value, precision, round_mode);
                default: return math_round(value, precision);

            }
        }
        /// <summary>
        /// Recomputes a line's totals with and without tax, including the unit ecotax, according to
        /// the configured rounding method. It then derives the surcharge and tax amounts from those
        /// totals.
        /// </summary>
        public static void redondea_por_linea(ps_order_detailDTONew lntReturn, bool TPV = false) {
            int method = Properties.Settings.Default.intRoundType,
                       trunc = Properties.Settings.Default.intCantidadDecimalesPrestashop,
                       mode = Properties.Settings.Default.intRoundMode;
            // On the point of sale, only the number of decimals changes, taken from the terminal's
            // unit-decimals setting. method and mode are reassigned to the values they already
            // hold.
            if (TPV) {
                method = Properties.Settings.Default.intRoundType;
                trunc = Convert.ToInt32(Properties.Settings.Default.obTPV.Uds_decimales);
                mode = Properties.Settings.Default.intRoundMode;
            }

            // Method 1 rounds the unit price before multiplying, and method 2 rounds the line
            // total. For a unit price of 0.333, quantity 3 and 2 decimals, that gives 0.99 against
            // 1.00. Method 3 and any other value do not round.
            switch (method) {
                case 1:
                    lntReturn.total_price_tax_excl = lntReturn.product_quantity * ps_round(lntReturn.unit_price_tax_excl + lntReturn.ecotax_unit, trunc, mode);
                    lntReturn.total_price_tax_incl = lntReturn.product_quantity * (ps_round(lntReturn.unit_price_tax_incl + lntReturn.ecotax_unit_wt, trunc, mode));
                    break;
                case 2:
                    lntReturn.total_price_tax_excl = ps_round(lntReturn.product_quantity * (lntReturn.unit_price_tax_excl + lntReturn.ecotax_unit), trunc, mode);
                    lntReturn.total_price_tax_incl = ps_round(lntReturn.product_quantity * (lntReturn.unit_price_tax_incl + lntReturn.ecotax_unit_wt), trunc, mode);
                    break;
                case 3:
                    lntReturn.total_price_tax_excl = lntReturn.product_quantity * (lntReturn.unit_price_tax_excl + lntReturn.ecotax_unit);
                    lntReturn.total_price_tax_incl = lntReturn.product_quantity * (lntReturn.unit_price_tax_incl + lntReturn.ecotax_unit_wt);
                    break;
                default:
                    lntReturn.total_price_tax_excl = lntReturn.product_quantity * (lntReturn.unit_price_tax_excl + lntReturn.ecotax_unit);
                    lntReturn.total_price_tax_incl = lntReturn.product_quantity * (lntReturn.unit_price_tax_incl + lntReturn.ecotax_unit_wt);

                    break;
            }
            // req_rate is a percentage of the amount without tax. For example, 100 at 5.2 gives
            // 5.2.
            lntReturn.total_req_amount = lntReturn.total_price_tax_excl * (lntReturn.req_rate / 100);
            // Tax is whatever remains. With 126.2 including tax, 100 without tax and a surcharge
            // of 5.2, the tax is 21.0.
            lntReturn.total_tax_amount = lntReturn.total_price_tax_incl - lntReturn.total_price_tax_excl - lntReturn.total_req_amount;
        }
        /// <summary>
        /// Rounds to an integer. Halves go away from zero unless the mode changes the tie: 3 goes
        /// toward zero, 4 goes to even, and 5 goes to odd. Values that are not exact halves round
        /// normally in every mode.
        /// </summary>
        public static decimal round_helper(decimal value, int mode) {
            decimal result;
            result = 0;
            if (value >= 0.0M) {

                // Half-up for non-negative values. For example, 2.5 gives 3 and 2.4 gives 2.
                result = floor(value + 0.5M);

                // A correction applies only on an exact .5 tie. Mode 4 turns 2.5 from 3 into 2 but
                // keeps 3.5 at 4. Mode 5 keeps 2.5 at 3 but turns 3.5 into 3.
                if ((mode == 3) && (value == (-0.5M + result))
                    || (mode == 4) && (value == 0.5M + 2 * floor(result / 2.0M)) || (mode == 5) && (value == 0.5M + 2 * floor(result / 2.0M) - 1.0M)) {
                    result -= 1.0M;
                }

            } else {
                // This is the mirror case for negatives: ceil(value - 0.5) sends -2.5 to -3, and
                // the checks below move it back toward zero, for example to -2 in mode 4.
                result = ceil(value - 0.5M);
                if ((mode == 3) && (value == (0.5M + result))
                    || (mode == 4) && (value == -0.5M + 2 * ceil(result / 2.0M)) || (mode == 5) && (value == -0.5M + 2 * ceil(result / 2.0M) + 1.0M)) {
                    result += 1.0M;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a join to the table's _shop companion table, aliased &lt;table&gt;_shop and
        /// limited to the shops selected in settings. For table "product" and alias "p", the
        /// condition is product_shop.id_product = p.id_product AND product_shop.id_shop IN (...).
        /// </summary>
        public static string addSqlAssociation(string table, string alias, bool inner_join = true, string on = null, bool force_not_default = false) {
            string result = "";
            string tableAlias = table + "_shop";
            result = (inner_join ? " INNER" : " LEFT") + " JOIN " + Properties.Settings.Default.strBDPrefix + table + "_shop " + tableAlias;
            result += " ON (" + tableAlias + ".id_" + table + " = " + alias + ".id_" + table;
            // The shop list is placed inside IN (...) without quotes, so the setting must hold
            // comma-separated ids such as "1,2". The fragment starts with a space and has no
            // trailing space.
            result += " AND " + tableAlias + ".id_shop IN (" + Properties.Settings.Default.strTiendasSeleccionadas + "))";
            return result;
        }

        /// <summary>
        /// Same join, but it takes the shop id list from the caller. The list is inserted
        /// unescaped, for example "3" or "1,2".
        /// </summary>
        public static string addSqlAssociation(string table, string alias, string id_shop, bool inner_join = true, string on = null, bool force_not_default = false) {
            string result = "";
            string tableAlias = table + "_shop";
            result = (inner_join ? " INNER" : " LEFT") + " JOIN " + Properties.Settings.Default.strBDPrefix + table + "_shop " + tableAlias;
            result += " ON (" + tableAlias + ".id_" + table + " = " + alias + ".id_" + table;
            result += " AND " + tableAlias + ".id_shop IN (" + id_shop + "))";
            return result;
        }

        /// <summary>
        /// Returns a combination's attributes as "Group - Value" pairs separated by commas, in the
        /// given language. For rows (Color, Red) and (Size, M) it gives "Size - M, Color - Red".
        /// When no rows match it gives an empty string.
        /// </summary>
        public static string getCombinationName(string id_product, string id_product_attrbiute, string id_shop, string id_lang) {
            string returned = "";
            // The shared controller connection is opened before the generic query helper runs.
            controller.abrirConexion();
            // One row is returned for each attribute group of the combination, and only for the
            // given shop ids. The language, product and combination ids are escaped and quoted.
            List<ps_combination_nameDTO> lst = ejecutaConsultaGenericoTabla<ps_combination_nameDTO>("SELECT agl.`name` AS group_name, al.`name` AS attribute_name FROM `" + Properties.Settings.Default.strBDPrefix +"product_attribute` pa " + addSqlAssociation("product_attribute", "pa", id_shop) +
                    "LEFT JOIN `"+ Properties.Settings.Default.strBDPrefix + "product_attribute_combination` pac ON pac.`id_product_attribute` = pa.`id_product_attribute` " +
                    "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute` a ON a.`id_attribute` = pac.`id_attribute` " +
                    "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_group` ag ON ag.`id_attribute_group` = a.`id_attribute_group` " +
                    "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_lang` al ON (a.`id_attribute` = al.`id_attribute` AND al.`id_lang` = '" + escapeSqlValue(id_lang) + "') " +
                    "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_group_lang` agl ON (ag.`id_attribute_group` = agl.`id_attribute_group` AND agl.`id_lang` = '" + escapeSqlValue(id_lang) + "') " +
                    "WHERE pa.`id_product` = '" + escapeSqlValue(id_product) + "' " +
                    "AND pa.`id_product_attribute` = '" + escapeSqlValue(id_product_attrbiute) + "' " +
                    "GROUP BY ag.`id_attribute_group` " +
                    "ORDER BY pa.`id_product_attribute`;");
            // The list is reversed, so the pairs appear in the opposite order to the rows the
            // query returned.
            lst.Reverse();
            if (lst != null && lst.Count > 0) {
                foreach (ps_combination_nameDTO ite in lst) {
                    returned += " " + ite.group_name + " - " + ite.attribute_name + ",";
                }
            }
            // Each pair was appended as " name - value,". Trimming removes the leading space and
            // the final comma.
            returned = returned.TrimStart(' ');
            returned = returned.TrimEnd(',');
            return returned;
        }
        
        /// <summary>
        /// Returns a shop filter for the current context. It starts with " WHERE " when
        /// soleRestriction is true and with " AND " otherwise. It returns null when the context is
        /// neither a single shop nor a shop group.
        /// </summary>
        public static String addSQLShopRestriction(bool soleRestriction) {
            // Starting from null is fine, because concatenating onto null in C# treats it as an
            // empty string.
            String shopRestriction = null;
            if (soleRestriction) {
                shopRestriction += " WHERE ";
            } else {
                shopRestriction += " AND ";
            }
            // The single-shop check comes first. When both checks would pass, the filter is by
            // id_shop.
            if (isOneShop()) {
                shopRestriction += " id_shop = '"+Properties.Settings.Default.intIdShop+"'";
                return shopRestriction;
            }
            if (isGroupShop()) {
                shopRestriction += " id_shop_group = '" + Properties.Settings.Default.intIdShopGroup + "'";
                return shopRestriction;
            } else {
                // Callers that concatenate this null get nothing added, so the query runs without
                // a shop filter.
                return null;
            }
        }

        /// <summary>
        /// Builds a stock filter for one shop. The shop's group decides whether the shared group
        /// row or the shop's own row is selected. nombre_tabla_join is prefixed as is, so it needs
        /// its dot, for example "sa.".
        /// </summary>
        public static string addSqlShopRestriction(string id_shop = null, bool addAnd = true, string nombre_tabla_join = "") {
            string result = "";
            // A null shop id adds nothing and returns an empty string.
            if (id_shop != null) {
                // Looks up the group that the shop belongs to. If the shop is not found, group is
                // null and the per-shop branch is used.
                ps_shop_groupDTO group = ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM "+Properties.Settings.Default.strBDPrefix+"shop_group A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + escapeSqlValue(id_shop) + "')");
                // When the group shares stock, the stock lives on the group row with id_shop 0.
                // For shop "2" in group 1 with addAnd, the result is " AND sa.id_shop_group = '1'
                // AND sa.id_shop = '0'".
                if (group != null && group.Share_stock == "1") {
                    if (!addAnd) {
                        result += " " + nombre_tabla_join + "id_shop_group = '" + group.Id_shop_group + "'";
                        result += " AND " + nombre_tabla_join + "id_shop = '0'";
                    } else {
                        result += " AND " + nombre_tabla_join + "id_shop_group = '" + group.Id_shop_group + "'";
                        result += " AND " + nombre_tabla_join + "id_shop = '0'";
                    }
                } else {
                    // Without shared stock, the row is the shop's own row with id_shop_group 0.
                    // addAnd only controls whether the fragment starts with AND.
                    if (!addAnd) {
                        result += " " + nombre_tabla_join + "id_shop = '" + escapeSqlValue(id_shop) + "'";
                        result += " AND " + nombre_tabla_join + "id_shop_group = '0'";
                    } else {
                        result += " AND " + nombre_tabla_join + "id_shop = '" + escapeSqlValue(id_shop) + "'";
                        result += " AND " + nombre_tabla_join + "id_shop_group = '0'";
                    }
                }
            }
            return result;
        }
    }
}
