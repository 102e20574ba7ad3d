/*
 * Static helpers used across the views: startup schema checks, order-state hook calls, loyalty
 * points, currency conversion and price formatting, lenient string-to-number parsing, combo
 * binding, and modal or fading display of forms. Several values are loaded on first use and kept
 * in static fields: the hook URL, the hook timeout config row and the default currency. After that
 * first database query, later calls reuse the cached object. displayPrice formats with the
 * cultures that cargar_FORMAT_CURRENCY stores in the settings, so that method has to run first.
 * ejecutarHookAccion_updateOrderStatus chains getHookUrl and HookWaitTimeout to send a GET
 * request, logging the URL with the key masked and then the response.
 */
namespace ValvaVan.View
{
    using ValvaVan.Controller.Generics;
    using ValvaVan.Model;
    using ValvaVan.Model.BD;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using ValvaVan.Model.Objects;
    using ValvaVan.Properties;
    using ValvaVan.View.Generics;
    using ValvaVan.ViewModel;
    using Nevron.UI.WinForm.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;

    internal partial class Tools
    {
        /// <summary>
        /// Label text for a return movement; VENTA below is the matching label for a sale.
        /// </summary>
        public const string DEVOLUCION = "- IN Devolucion producto";

        /// <summary>
        /// Shop scope codes: every shop, one shop group, or a single shop.
        /// </summary>
        public const int All_SHOPS = 0;
        public const int GROUP_SHOP = 1;
        public const int ONE_SHOP = 2;
        /// <summary>
        /// Rounding mode codes whose numbers do not follow the order of the names: UP is 0, DOWN 1,
        /// HALF_UP 2, HALF_DOWN 3, HALF_EVEN 4, HALF_ODD 5. Compare against the constants rather
        /// than assuming a sequence.
        /// </summary>
        public const int PS_ROUND_DOWN = 1;
        public const int PS_ROUND_HALF_DOWN = 3;
        public const int PS_ROUND_HALF_EVEN = 4;
        public const int PS_ROUND_HALF_ODD = 5;
        public const int PS_ROUND_HALF_UP = 2;
        public const int PS_ROUND_UP = 0;
        /// <summary>
        /// Where rounding is applied: per item, per line, or once on the total.
        /// </summary>
        public const int ROUND_ITEM = 1;
        public const int ROUND_LINE = 2;
        public const int ROUND_TOTAL = 3;
        public const int WINDOW_ANIMATION_DURATION = 100;
        /// <summary>
        /// Number of opacity steps in the fade-in run by formOpacity. The form reaches full opacity
        /// once the step counter reaches this value.
        /// </summary>
        public const int WINDOW_ANIMATION_STEPS = 20;

        public const string VENTA = "- IN Venta producto";
        /// <summary>
        /// Default currency row cached by convertPrice. It is reloaded whenever its id no longer
        /// matches strDefaultCurrency.
        /// </summary>
        private static ps_currencyDTO default_currency;
        /// <summary>
        /// The hook_wait_timeout config row, shared by HookWaitTimeout and UpdateHookWaitTimeout
        /// and loaded by whichever of them runs first.
        /// </summary>
        private static ps_idx_ic_configurationDTO hook_wait_timeout;
        /// <summary>
        /// Hook endpoint resolved by getHookUrl; null means it has not been resolved yet.
        /// </summary>
        public static string hookUrl;
        public static ps_moduleDTO hook = null;

        /// <summary>
        /// Copies the configured table prefix into ps_. Call it again after strBDPrefix changes, or
        /// ps_ keeps the old prefix. Several methods below read strBDPrefix directly and do not
        /// depend on ps_.
        /// </summary>
        public static void updatePrefix()
        {
            ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        }

        /// <summary>
        /// Brings the schema up to date at startup by creating or altering tables through the DAOs.
        /// The payment-method step runs outside any try, so its exceptions reach the caller. The
        /// next four steps each swallow their own exception. Everything after them runs in one
        /// shared try.
        /// </summary>
        public static void DataBaseCheck()
        {
            ps_in_supplier_alertDAO obIn_supplier_alertDAO = new ps_in_supplier_alertDAO();
            ps_in_wharehouse_master_movementDAO in_wharehouse_master_movementDAO = new ps_in_wharehouse_master_movementDAO();
            ps_postal_codeDAO obPs_postal_codeDAO = new ps_postal_codeDAO();
            ps_loyaltyDAO loyaltyDAO = new ps_loyaltyDAO();
            ps_invoiceDAO obPs_invoiceDAO = new ps_invoiceDAO();
            ps_invoice_detailDAO obPs_invoice_detailDAO = new ps_invoice_detailDAO();
            ps_order_invoice_simplifiedDAO obPs_order_invoice_simplifiedDAO = new ps_order_invoice_simplifiedDAO();
            ps_in_permissionsDAO obPs_in_permissionsDAO = new ps_in_permissionsDAO();
            ps_tpv_connection_ordersDAO obLorderTpv_connection_ordersDAO = new ps_tpv_connection_ordersDAO();
            ps_tpvDAO tpvDAO = new ps_tpvDAO();
            ps_tpv_connectionsDAO tpv_connectionsDAO = new ps_tpv_connectionsDAO();
            ps_tpv_connection_closuresDAO tpv_connection_closuresDAO = new ps_tpv_connection_closuresDAO();
            ps_tpv_specific_configDAO tpv_specific_configDAO = new ps_tpv_specific_configDAO();
            ps_tpv_employeeDAO obLtpvDAO = new ps_tpv_employeeDAO();
            ps_invoice_lineDAO obPs_invoice_lineDAO = new ps_invoice_lineDAO();
            ps_idx_product_extra_infoDAO obIdx_product_extra_infoDAO = new ps_idx_product_extra_infoDAO();
            ps_deluxeecotaxDAO deluxeecotaxDAO = new ps_deluxeecotaxDAO();
            ps_deluxeTrackingMovementDAO deluxeTrackingMovementDAO = new ps_deluxeTrackingMovementDAO();
            ps_idx_fabricacionDAO idx_fabricacionDAO = new ps_idx_fabricacionDAO();
            ps_idx_logDAO idx_logDAO = new ps_idx_logDAO();
            ps_supported_invoiceDAO supported_invoiceDAO = new ps_supported_invoiceDAO();
            ps_idx_product_shopDAO idx_product_shopDAO = new ps_idx_product_shopDAO();
            ps_idx_product_attribute_shopDAO idx_product_attribute_shopDAO = new ps_idx_product_attribute_shopDAO();
            ps_deluxe_invoice_block_mailDAO deluxe_invoice_block_mailDAO = new ps_deluxe_invoice_block_mailDAO();
            ps_tpv_temp_ticketDAO obLpv_temp_ticketDAO = new ps_tpv_temp_ticketDAO();
            ps_idx_filtros_busquedasDAO idx_filtros_busquedasDAO = new ps_idx_filtros_busquedasDAO();
            ps_customer_extra_info ps_customer_extra_info = new ps_customer_extra_info();
            ps_idx_devolucionesDAO idx_devolucionesDAO = new ps_idx_devolucionesDAO();
            ps_idx_supplier_extra_infoDAO obIdx_supplier_extra_infoDAO = new ps_idx_supplier_extra_infoDAO();
            idx_adeudo_directo_sepaDAO idx_adeudo_directo_sepaDAO = new idx_adeudo_directo_sepaDAO();
            idx_adeudo_directo_acreedorDAO idx_adeudo_directo_acreedorDAO = new idx_adeudo_directo_acreedorDAO();
            idx_adeudo_directo_deudorDAO idx_adeudo_directo_deudorDAO = new idx_adeudo_directo_deudorDAO();
            ps_tpv_temp_ticketDAO obLtpv_temp_ticketDAO = new ps_tpv_temp_ticketDAO();
            ps_idx_shopDAO obIdx_shopDAO = new ps_idx_shopDAO();
            ps_idx_fileDAO P_idx_fileDAO = new ps_idx_fileDAO();
            ps_idx_currencyDAO obIdx_currencyDAO = new ps_idx_currencyDAO();
            ps_idx_currency_specificDAO obIdx_currency_specificDAO = new ps_idx_currency_specificDAO();
            ps_ordersDAO obPs_ordersDAO = new ps_ordersDAO();
            ps_deluxetrackingDAO obPs_deluxetrackingDAO = new ps_deluxetrackingDAO();
            ps_tpv_connection_events_relationsDAO ps_tpv_connection_events_relationsDAO = new ps_tpv_connection_events_relationsDAO();
            ps_in_payment_methodDAO obIn_payment_methodDAO = new ps_in_payment_methodDAO();

            // The table is created only when missing, but alter2 runs on every start, including on
            // an existing table.
            if (!obIn_payment_methodDAO.exist())
            {
                obIn_payment_methodDAO.create();
            }
            obIn_payment_methodDAO.alter2();

            ps_idx_budgetDAO idx_budgetDAO = new ps_idx_budgetDAO();
            // create is called without an existence check; any exception is ignored and the check
            // continues.
            try
            {
                idx_budgetDAO.create();
            }
            catch (Exception)
            {

            }

            try
            {
                obPs_ordersDAO.CreateTableModleExtraName();
            }
            catch (Exception)
            {

            }

            try
            {
                if (!obPs_deluxetrackingDAO.exist())
                {
                    obPs_deluxetrackingDAO.create();
                }
            }
            catch (Exception)
            {

            }

            try
            {
                if (!ps_tpv_connection_events_relationsDAO.exist())
                {
                    ps_tpv_connection_events_relationsDAO.create();
                }
            }
            catch (Exception)
            {

            }

            // All remaining steps share one try block. The first exception is logged and skips every
            // later step, so a step should only be placed after the ones whose tables it needs.
            try
            {
                obIn_supplier_alertDAO.create();

                if (!ps_customer_extra_info.exists())
                {
                    ps_customer_extra_info.create();
                }

                if (!obLtpv_temp_ticketDAO.exists())
                {
                    obLtpv_temp_ticketDAO.create();
                }
                obLtpv_temp_ticketDAO.alterTable();
                obLtpv_temp_ticketDAO.alterTableNew();

                deluxe_invoice_block_mailDAO.create();

                if (!obPs_postal_codeDAO.exist())
                {
                    obPs_postal_codeDAO.create();
                }

                // The loyalty customer table is created only together with the loyalty table. If
                // the loyalty table already exists, the customer table is not looked at here.
                if (!loyaltyDAO.LoyaltyExist())
                {
                    loyaltyDAO.CreateLoyaty();

                    ps_tpv_loyalty_customerDAO loyaltyCustomerDao = new ps_tpv_loyalty_customerDAO();

                    loyaltyCustomerDao.create();
                }
                if (!obPs_invoiceDAO.exist())
                {
                    obPs_invoiceDAO.create();
                }
                // AlterTable runs on every start, whether the table was just created or already
                // existed; the same create-then-alter pattern repeats below.
                obPs_invoiceDAO.AlterTable();
                if (!obPs_invoice_detailDAO.exist())
                {
                    obPs_invoice_detailDAO.create();
                }
                obPs_order_invoice_simplifiedDAO.create();
                if (!tpv_connectionsDAO.exist())
                {
                    tpv_connectionsDAO.create();
                }
                tpv_connectionsDAO.AlterTable();
                if (!obLorderTpv_connection_ordersDAO.exist())
                {
                    obLorderTpv_connection_ordersDAO.create();
                }
                // This AlterTable runs only when IsOldVersion reports the older layout.
                if (obLorderTpv_connection_ordersDAO.IsOldVersion())
                {
                    obLorderTpv_connection_ordersDAO.AlterTable();
                }
                if (!tpv_connection_closuresDAO.exist())
                {
                    tpv_connection_closuresDAO.create();
                }
                tpv_connection_closuresDAO.AlterTable();
                if (!tpvDAO.exist())
                {
                    tpvDAO.create();
                }
                tpvDAO.AlterTable();
                // UpdateTable runs only when Old() returns false.
                if (!obPs_in_permissionsDAO.Old())
                {
                    obPs_in_permissionsDAO.UpdateTable();
                }
                obLtpvDAO.exist();
                if (!obPs_invoice_lineDAO.exist())
                {
                    obPs_invoice_lineDAO.create();
                }
                obPs_invoice_lineDAO.AlterTable();

                obIdx_product_extra_infoDAO.create();
                obIdx_product_extra_infoDAO.AlterTable();

                idx_fabricacionDAO.create();
                idx_fabricacionDAO.createListaMovimientos();
                idx_fabricacionDAO.createMovimientosDetail();

                ps_customer_extra_info.create();
                ps_customer_extra_info.AlterTable();

                deluxeecotaxDAO.createDeluxeEcotaxDetail();

                idx_logDAO.exist();
                idx_logDAO.AlterTable();

                deluxeTrackingMovementDAO.create();
                deluxeTrackingMovementDAO.AlterTable();

                if (!supported_invoiceDAO.exist())
                {
                    supported_invoiceDAO.create();
                }
                supported_invoiceDAO.AlterTable();

                idx_product_shopDAO.create();
                idx_product_attribute_shopDAO.create();

                tpv_specific_configDAO.AlterTable();

                idx_filtros_busquedasDAO.AlterTable();

                in_wharehouse_master_movementDAO.AlterTable();

                idx_devolucionesDAO.create();
                idx_devolucionesDAO.AlterTable();

                idx_adeudo_directo_sepaDAO.CreateTable();
                idx_adeudo_directo_sepaDAO.AlterTable();
                idx_adeudo_directo_sepaDAO.fixTableDatetime();

                idx_adeudo_directo_acreedorDAO.CreateTable();
                idx_adeudo_directo_acreedorDAO.fixTableDatetime();

                idx_adeudo_directo_deudorDAO.CreateTable();
                idx_adeudo_directo_deudorDAO.AlterTable();
                idx_adeudo_directo_deudorDAO.fixTableDatetime();

                obIdx_shopDAO.Create();
                obIdx_shopDAO.AlterTable();

                obIdx_currencyDAO.CreateTable();
                obIdx_currency_specificDAO.CreateTable();

                P_idx_fileDAO.create();

                // DefaultInsert runs after CreateTable on every start.
                idx_config.CreateTable();
                idx_config.DefaultInsert();

                tpv_specific_configDAO.desactivarCarrito();

                TicketBaiDAO.createTables();
            }
            catch (Exception ex)
            {
                // The error is logged and DataBaseCheck returns normally, so startup continues
                // with whatever steps completed before the failure.
                CAppLogAndDebug.writeLine("error en la comprobación de la base de datos: " + ex.Message, true, true);
            }
        }

        /// <summary>
        /// Returns the hook endpoint, building it from the database on the first call and caching
        /// it in hookUrl.
        /// </summary>
        public static string getHookUrl()
        {
            string res = hookUrl;

            if (res == null)
            {
                // The PS_SSL_ENABLED flag chooses both the scheme (https or http) and the domain
                // column (domain_ssl or domain) used below.
                Boolean sslEnabled = ejecutaConsultaGenericoCampo<Boolean>("select `value` from " + Settings.Default.strBDPrefix + "configuration where name ='PS_SSL_ENABLED'=1 limit 1");
                // The URL is the scheme, the chosen domain column, physical_uri, and the fixed
                // modules path, all taken from the shop_url row with the lowest id_shop_url.
                res = ejecutaConsultaGenericoCampo<string>("select concat('" + (sslEnabled ? "https" : "http") + "://',domain" + (sslEnabled ? "_ssl" : "") + ", physical_uri,'modules/valvavan/hook.php') from " + Settings.Default.strBDPrefix + "shop_url order by id_shop_url limit 1");
                // Caching skips both queries on later calls. A null result leaves hookUrl null, so
                // the next call queries again.
                hookUrl = res;
                obLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado, res, "get Hook URL: response");
            }

            return res;
        }

        /// <summary>
        /// Loads the cached config row if needed, changes its value in memory and writes it back,
        /// so HookWaitTimeout sees the new value without re-reading. Returns true whenever no
        /// exception occurs; exceptions from idx_config are not caught here.
        /// </summary>
        public static bool UpdateHookWaitTimeout(int new_value)
        {
            if (hook_wait_timeout == null)
            {
                hook_wait_timeout = idx_config.Select("hook_wait_timeout");
            }

            hook_wait_timeout.config_value = new_value.ToString();

            idx_config.Update(hook_wait_timeout);

            return true;
        }

        /// <summary>
        /// Result is used as HttpWebRequest.Timeout, which is in milliseconds. int.Parse throws
        /// when config_value is null or not an integer.
        /// </summary>
        public static int HookWaitTimeout()
        {
            if (hook_wait_timeout == null)
            {
                hook_wait_timeout = idx_config.Select("hook_wait_timeout");
            }

            return int.Parse(hook_wait_timeout.config_value);
        }

        /// <summary>
        /// Returns a negative number, zero or a positive number as v1 is lower than, equal to or
        /// higher than v2, comparing numerically by component. For example, 1.2 against 1.10 is
        /// negative because 2 &lt; 10. System.Version treats a missing component as lower, so 1.2
        /// against 1.2.0 is also negative.
        /// </summary>
        public static int compareVersion(string v1, string v2)
        {
            Version _v1;
            Version _v2;

            // Version.TryParse needs at least major.minor, so a bare "2", an empty string or null
            // makes this throw.
            if(!Version.TryParse(v1,out _v1) || !Version.TryParse(v2,out _v2))
                throw new ArgumentException("Ha surgido un error en la comparación de versiones");

            return _v1.CompareTo(_v2);
        }

        /// <summary>
        /// Binds a data source to the combo; value and display name the properties used for
        /// SelectedValue and for the shown text.
        /// </summary>
        public static void comboSetter(ComboBox combo, Object dataSource, string value, string display)
        {
            combo.DataSource = dataSource;
            combo.DisplayMember = display;
            combo.ValueMember = value;
        }

        /// <summary>
        /// Same binding with fixed member names: each item is shown by its nombre and selected by
        /// its id.
        /// </summary>
        public static void comboSetter(ComboBox combo, List<ps_cmbItemDTO> items)
        {
            combo.DataSource = items;
            combo.DisplayMember = "nombre";
            combo.ValueMember = "id";
        }

        /// <summary>
        /// Grid-cell variant; the bound items must expose properties named nombre and id.
        /// </summary>
        public static void comboSetterAuto(DataGridViewComboBoxCell combo, Object dataSource)
        {
            combo.DataSource = dataSource;
            combo.DisplayMember = "nombre";
            combo.ValueMember = "id";
        }

        /// <summary>
        /// Accepts any source whose items expose nombre and id properties.
        /// </summary>
        public static void comboSetterAuto(ComboBox combo, Object dataSource)
        {
            combo.DataSource = dataSource;
            combo.DisplayMember = "nombre";
            combo.ValueMember = "id";
        }

        /// <summary>
        /// Awards loyalty points for a sale and returns two values: the points awarded, then the
        /// customer's stored balance read back after the update. When nothing is awarded it returns
        /// [0, 0].
        /// </summary>
        public static List<decimal> actualiza_puntos_cliente(string id_customer, decimal total_venta, List<ps_order_detailDTONew> lineas_ticket)
        {
            List<decimal> totalPuntos = new List<decimal>();

            // A sale total of exactly zero skips everything. Negative totals (returns) go through
            // the same calculation and yield negative points.
            if (total_venta > 0 || total_venta < 0)
            {
                decimal puntos = 0;
                bool actualizar = false;

                ps_tpv_loyalty_settingDTO loyaltyConfig = obTpv_loyalty_settingDAO.loadLoyaltySettings(Settings.Default.intIdShopGroup.ToString(), Settings.Default.intIdShop.ToString());
                // When loyalty_method is 0, no points are computed.
                if (loyaltyConfig.loyalty_method != 0)
                {
                    actualizar = loyaltyConfig.points_with_sales == 1;

                    // Selects lines with product_id -2 or a non-zero reduction. When
                    // points_with_sales is not 1, points are awarded only if the ticket has none
                    // of these lines.
                    List<ps_order_detailDTONew> lineasproducto = lineas_ticket.Where(p => Convert.ToInt32(p.product_id) == -2 || Convert.ToInt32(p.reduction_amount) != 0 || Convert.ToInt32(p.reduction_percent) != 0).ToList();

                    if (actualizar == false)
                    {
                        if (lineasproducto == null || lineasproducto.Count == 0)
                        {
                            actualizar = true;
                        }
                    }

                    if (actualizar == true)
                    {
                        // Points = total / ratio, so ratio must be non-zero. For example, total
                        // 25.50 and ratio 10 give 2.55, or 2 when decimal_points is 0. Truncate
                        // moves toward zero, so -25.50 gives -2.
                        puntos = total_venta / loyaltyConfig.ratio;

                        if (loyaltyConfig.decimal_points == 0)
                        {
                            puntos = Math.Truncate(puntos);
                        }

                        // Compatibility mode reads lineas_ticket[0], so the list must not be empty
                        // in that case.
                        if (loyaltyConfig.compatibility == 1)
                        {
                            obTpv_loyalty_customerDAO.nuevosPuntosCompatibility(id_customer, puntos, lineas_ticket[0]);
                        }

                        // The update query is built by the customer DAO and run here. The select
                        // on the next line reads the balance back with the same compatibility
                        // flag.
                        Accesobd.ejecutaConsultaVoid(obTpv_loyalty_customerDAO.ActualizarPuntos(id_customer, puntos));

                        ps_tpv_loyalty_CustomerDTO loyaltyCustomer = (ps_tpv_loyalty_CustomerDTO)ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obTpv_loyalty_customerDAO.select(id_customer, loyaltyConfig.compatibility == 1));

                        totalPuntos.Add(puntos);
                        // A missing loyalty customer row reports a balance of 0.
                        totalPuntos.Add(loyaltyCustomer != null ? loyaltyCustomer.points : 0);
                    }
                }
            }
            // Reached for a zero total, disabled loyalty, or a ticket that does not qualify, so
            // callers can always read indexes 0 and 1.
            if (totalPuntos.Count == 0)
            {
                totalPuntos.Add(0);
                totalPuntos.Add(0);

            }
            return totalPuntos;
        }

        /// <summary>
        /// Converts a price between the default currency and currency. With to_currency true it
        /// multiplies by the currency's rate; with false it divides. Without a usable currency or
        /// rate, the price is returned unchanged.
        /// </summary>
        public static decimal convertPrice(decimal price, ps_currencyDTO currency = null, bool to_currency = true)
        {
            // The cached default is reloaded when it is missing or its id differs from the current
            // strDefaultCurrency setting.
            if (default_currency == null || default_currency.Id_currency != Settings.Default.strDefaultCurrency)
            {
                int default_id_currency;
                // If the setting is not an integer, no query runs and the previous cache, possibly
                // null, stays in place.
                if (int.TryParse(Settings.Default.strDefaultCurrency, out default_id_currency))
                {
                    default_currency = ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM `" + Settings.Default.strBDPrefix + "currency` WHERE id_currency = '" + default_id_currency + "'");
                }
            }

            // No conversion when no currency is given, the default is unknown, or currency is the
            // default itself.
            if (currency != null && default_currency != null && currency.Id_currency != default_currency.Id_currency)
            {
                decimal conversion_rate;
                // The rate string is parsed with the current culture; if parsing fails, the price
                // is returned as given. Example: rate 1.2 and price 10 give 12 toward the currency
                // and about 8.33 back from it.
                if (decimal.TryParse(currency.Conversion_rate, out conversion_rate))
                {
                    if (to_currency)
                    {
                        price *= conversion_rate;
                    }
                    else
                    {
                        price /= conversion_rate;
                    }
                }
            }

            return price;
        }

        /// <summary>
        /// Parses a decimal leniently: null counts as "0", and unparsable text gives 0, or 1 when
        /// devuevle1 is true.
        /// </summary>
        public static decimal ConvertToDecimal(string valor, bool devuevle1 = false)
        {
            if (valor == null)
            {
                valor = "0";
            }

            decimal res;
            // Both '.' and ',' are replaced by the culture's currency decimal separator before
            // parsing, so "3.75" and "3,75" both give 3.75 in any culture.
            if (!decimal.TryParse(valor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), out res))
            {
                res = 0;

                if (devuevle1)
                {
                    res = 1;
                }
            }

            return res;
        }

        /// <summary>
        /// Keeps only the integer part: '.' becomes ',' and the text is cut at the first ','.
        /// "12.9" gives 12 and "-3.7" gives -3 (truncated, not rounded). Null or unparsable text
        /// gives 0.
        /// </summary>
        public static int ConvertToInt32(string valor)
        {
            if (valor == null)
            {
                valor = "0";
            }

            int res = 0;

            if (!int.TryParse(valor.Replace(".", ",").Split(',')[0], out res))
            {
                res = 0;
            }

            return res;
        }

        /// <summary>
        /// Same as the string overload, applied to valor.ToString(); null is treated as "0".
        /// </summary>
        public static int ConvertToInt32(Object valor)
        {
            if (valor == null)
            {
                valor = "0";
            }

            int res = 0;

            if (!int.TryParse(valor.ToString().Replace(".", ",").Split(',')[0], out res))
            {
                res = 0;
            }

            return res;
        }

        /// <summary>
        /// Same parsing as the string overload, but failure always gives 0. A null valor makes
        /// ToString throw, and the catch turns that into 0 as well.
        /// </summary>
        public static decimal ConvertToDecimal(Object valor)
        {
            decimal res;

            try
            {
                if (!decimal.TryParse(valor.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), out res))
                {
                    res = 0;
                }
            }
            catch (Exception)
            {
                res = 0;
            }

            return res;
        }

        /// <summary>
        /// Greedy word wrap on single spaces. Words are appended while the length plus a space
        /// stays within tamanioMaximo, and a word that does not fit starts a new piece. Trace for
        /// "ab cd ef" with max 5: " ab" (3) is kept, "cd" would make 6 so " ab" is emitted, then
        /// "cd ef" (5) fits and is emitted as the last piece. A word longer than the maximum is
        /// never split.
        /// </summary>
        public static List<string> DividirString(string stringADividir, int tamanioMaximo)
        {
            string stringAUx = "";
            string[] array = stringADividir.Split(' ');
            List<string> res = new List<string>();

            for (int i = 0; i < array.Length; i++)
            {
                string item = array[i];

                if ((stringAUx.Length + item.Length + 1) > tamanioMaximo)
                {
                    res.Add(stringAUx);
                    stringAUx = item;                    
                }
                else
                {
                    stringAUx = stringAUx + " " + item;
                }

                // The piece being built is added only after the last word, so every word ends up
                // in the result.
                if (i == array.Length - 1)
                {
                    res.Add(stringAUx);
                }
            }

            return res;
        }
        
        /// <summary>
        /// Rebuilds a number from right to left. Digits and '-' are kept, only the rightmost '.' or
        /// ',' becomes strDefaultDecimalSeparator, and every other character is dropped. With ","
        /// configured, "1.234,56" gives "1234,56", and "€ 12.5" gives "12,5".
        /// </summary>
        public static string DecimalFormat(string value)
        {
            bool comaActiva = true;
            string valor = "";

            for (int i = value.Length - 1; i >= 0; i--)
            {
                if (value[i] == '.' || value[i] == ',')
                {
                    if (comaActiva)
                    {
                        valor = Properties.Settings.Default.strDefaultDecimalSeparator + valor;
                        comaActiva = false;
                    }
                    continue;
                }

                if (value[i] >= '0' && value[i] <= '9' || value[i] == '-')
                {
                    valor = value[i].ToString() + valor;
                }
            }
            return valor;
        }

        /// <summary>
        /// Builds a number and currency format from the currency's Format and Blank fields on a
        /// clone of the invariant culture, then saves it as the TPV or ERP culture used by
        /// displayPrice.
        /// </summary>
        public static void cargar_FORMAT_CURRENCY(ps_currencyDTO currency, bool TPV)
        {
            string sign = currency.Sign;
            if (sign == null)
            {
                sign = "€";
            }
            // Format 0 is treated as format 2.
            int format = Convert.ToInt32(currency.Format);
            if (format == 0)
            {
                format = 2;
            }
            int decimals = 2;
            // A null Blank counts as 1, which selects the patterns with a space between amount and
            // symbol.
            int blank = ((currency.Blank == null) ? 1 : Convert.ToInt32(currency.Blank));
            CultureInfo c = (CultureInfo)CultureInfo.InvariantCulture.Clone();

            // The symbol comes from the culture of the iso_code of intIdCurrencyTPV, not from the
            // passed currency, whatever TPV is. Both the try and the catch replace the earlier
            // Sign value, and any failure falls back to "€".
            string isoCode = ejecutaConsultaGenericoCampo<string>("Select iso_code from " + Settings.Default.strBDPrefix + "currency WHERE id_currency = " + Settings.Default.intIdCurrencyTPV);
            try
            {
                CultureInfo ci = GetCultureInfo(isoCode);
                sign = ci.NumberFormat.CurrencySymbol;
                c.NumberFormat.CurrencySymbol = ci.NumberFormat.CurrencySymbol;
            }
            catch (Exception)
            {
                sign = "€";
                c.NumberFormat.CurrencySymbol = sign;
            }

            if (sign == null)
            {
                sign = "€";
            }
            // Two decimal places are used for every format.
            c.NumberFormat.CurrencyDecimalDigits = decimals;
            c.NumberFormat.CurrencyDecimalDigits = decimals;
            // CurrencyPositivePattern 0 is "€n", 1 "n€", 2 "€ n", 3 "n €". Formats 1, 3 and 5 put
            // the symbol first; 2 and 4 put it after. For example, format 3 with blank 1 shows
            // 1234.5 as "€ 1.234,50". A format outside 1–5 keeps the invariant separators and
            // pattern.
            switch (format)
            {
                case 1:
                    c.NumberFormat.CurrencyDecimalSeparator = ".";
                    c.NumberFormat.CurrencyGroupSeparator = ",";
                    c.NumberFormat.NumberDecimalSeparator = ".";
                    c.NumberFormat.NumberGroupSeparator = ",";
                    if (blank == 1)
                    {
                        c.NumberFormat.CurrencyPositivePattern = 2;
                    }
                    else
                    {
                        c.NumberFormat.CurrencyPositivePattern = 0;
                    }
                    break;
                case 2:
                    c.NumberFormat.CurrencyDecimalSeparator = ",";
                    c.NumberFormat.CurrencyGroupSeparator = " ";
                    c.NumberFormat.NumberDecimalSeparator = ",";
                    c.NumberFormat.NumberGroupSeparator = " ";
                    c.NumberFormat.CurrencySymbol = sign;
                    if (blank == 1)
                    {
                        c.NumberFormat.CurrencyPositivePattern = 3;
                    }
                    else
                    {
                        c.NumberFormat.CurrencyPositivePattern = 1;
                    }
                    break;
                case 3:
                    c.NumberFormat.CurrencyDecimalSeparator = ",";
                    c.NumberFormat.CurrencyGroupSeparator = ".";
                    c.NumberFormat.NumberDecimalSeparator = ",";
                    c.NumberFormat.NumberGroupSeparator = ".";
                    if (blank == 1)
                    {
                        c.NumberFormat.CurrencyPositivePattern = 2;
                    }
                    else
                    {
                        c.NumberFormat.CurrencyPositivePattern = 0;
                    }
                    break;
                case 4:
                    c.NumberFormat.CurrencyDecimalSeparator = ".";
                    c.NumberFormat.CurrencyGroupSeparator = ",";
                    c.NumberFormat.NumberDecimalSeparator = ".";
                    c.NumberFormat.NumberGroupSeparator = ",";
                    c.NumberFormat.CurrencySymbol = sign;
                    if (blank == 1)
                    {
                        c.NumberFormat.CurrencyPositivePattern = 3;
                    }
                    else
                    {
                        c.NumberFormat.CurrencyPositivePattern = 1;
                    }
                    break;
                case 5:
                    c.NumberFormat.CurrencyDecimalSeparator = ".";
                    c.NumberFormat.CurrencyGroupSeparator = "'";
                    c.NumberFormat.NumberDecimalSeparator = ".";
                    c.NumberFormat.NumberGroupSeparator = "'";
                    c.NumberFormat.CurrencySymbol = sign;
                    if (blank == 1)
                    {
                        c.NumberFormat.CurrencyPositivePattern = 2;
                    }
                    else
                    {
                        c.NumberFormat.CurrencyPositivePattern = 0;
                    }
                    break;
            }

            // Stored in the user settings and saved, so the format persists and displayPrice picks
            // it up on the next call.
            if (TPV)
            {
                Settings.Default.CultureInfoTPV = c;
            }
            else
            {
                Settings.Default.CultureInfoERP = c;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Formats the absolute value with the saved TPV or ERP culture ("C" adds the symbol, "N"
        /// omits it) and then prefixes '-'. As a result, the culture's negative pattern is never
        /// used: -5 in format 2 with blank 1 shows as "-5,00 €".
        /// </summary>
        public static string displayPrice(decimal price, bool TPV = false, bool MuestraMoneda = true)
        {
            decimal p = price;
            if (price < (decimal)0)
            {
                p = -price;
            }
            string price_display = "";
            if (TPV)
            {
                if (MuestraMoneda)
                {
                    price_display = p.ToString("C", Settings.Default.CultureInfoTPV);
                }
                else
                {
                    price_display = p.ToString("N", Settings.Default.CultureInfoTPV);
                }

            }
            else
            {
                if (MuestraMoneda)
                {
                    price_display = p.ToString("C", Settings.Default.CultureInfoERP);
                }
                else
                {
                    price_display = p.ToString("N", Settings.Default.CultureInfoERP);
                }
            }
            if (price < (decimal)0)
            {
                price_display = $"{"-"}{price_display}";
            }
            return price_display;
        }

        /// <summary>
        /// Uses the current thread culture, not the saved TPV or ERP cultures.
        /// </summary>
        public static string number_format(decimal price, string format)
        {
            return price.ToString(format);
        }

        /// <summary>
        /// Creates one column per public instance property of T, typed as that property, and one
        /// row per item with the values in the same order.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable tb = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in props)
            {
                tb.Columns.Add(prop.Name, prop.PropertyType);
            }

            foreach (var item in items)
            {
                var values = new object[props.Length];
                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }
                tb.Rows.Add(values);
            }

            return tb;
        }

        /// <summary>
        /// Returns a MySQL-style "yyyy-MM-dd HH:mm:ss" string. Null, empty or unparsable input, or
        /// a year before 1753, becomes "1753-01-01 00:00:00". Parsing uses the current culture.
        /// </summary>
        public static string MySQLDateConverter(string date)
        {
            DateTime fecha = new DateTime(1753, 1, 1);
            if (!string.IsNullOrEmpty(date))
            {
                try
                {
                    fecha = Convert.ToDateTime(date);
                    if (fecha.Year < 1753)
                    {
                        fecha = new DateTime(1753, 1, 1);
                    }
                }
                catch (Exception)
                {
                }
            }
            return fecha.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// ShowDialog blocks until the form closes; the cursor is then reset to the default before
        /// the dialog result is returned.
        /// </summary>
        public static DialogResult abrirModalFullScreen(Form frmInstanciaModal)
        {
            frmInstanciaModal.StartPosition = FormStartPosition.CenterScreen;
            frmInstanciaModal.WindowState = FormWindowState.Maximized;

            DialogResult resultado = frmInstanciaModal.ShowDialog();


            Cursor.Current = Cursors.Default;
            return resultado;
        }

        /// <summary>
        /// Same as abrirModalFullScreen but keeps the form's own window state.
        /// </summary>
        public static DialogResult abrirModal(Form frmInstanciaModal)
        {
            frmInstanciaModal.StartPosition = FormStartPosition.CenterScreen;
            DialogResult resultado = frmInstanciaModal.ShowDialog();

            Cursor.Current = Cursors.Default;
            return resultado;
        }

        /// <summary>
        /// Load or Shown handler whose sender must be a Form. It hides the waiting form, brings
        /// this form to the front and fades it in from fully transparent.
        /// </summary>
        public static void formOpacity(object sender, System.EventArgs e)
        {
            frmWaiting.ocultar();
            Form frmInstancia = (Form)sender;

            frmInstancia.Activate();

            Timer tmrTiempoFade = new Timer();

            tmrTiempoFade.Interval = 5;

            frmInstancia.Opacity = 0;

            int currentStep = 0;

            // The closure keeps currentStep across ticks. Opacity goes 0, 1/20, 2/20, and so on up
            // to 20/20 = 1, and the timer stops on the tick that sets full opacity. Each tick is
            // requested 5 ms apart, on the UI thread of the Windows Forms timer.
            tmrTiempoFade.Tick += (arg1, arg2) =>
            {
                frmInstancia.Opacity = (double)currentStep / Tools.WINDOW_ANIMATION_STEPS;
                if (currentStep >= Tools.WINDOW_ANIMATION_STEPS) tmrTiempoFade.Stop();
                currentStep++;
            };

            tmrTiempoFade.Start();
        }

        /// <summary>
        /// Asks the shop's hook endpoint to set an order's state. It returns false after a response
        /// has been read, and true when the request fails or when hooks are disabled or the app is
        /// embedded.
        /// </summary>
        public static bool ejecutarHookAccion_updateOrderStatus(string id_order, string campoAnadir, string from)
        {
            // ServicePointManager is process-wide, so this protocol setting affects every later
            // request in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                   SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // Runs only when TPV action hooks are enabled or forced, and never in embedded mode.
            if (ValvaVan.Properties.Settings.Default.blHabilitarHooksAccionTPV || ValvaVan.Properties.Settings.Default.blForceHook)
            {
                if (!Settings.Default.blIsEmbedded)
                {
                    string action = "state";

                    string cookieId = ValvaVan.Properties.Settings.Default.strCookieId;

                    int force_hook = ValvaVan.Properties.Settings.Default.blForceHook ? 1 : 0;

                    try
                    {
                        string cad = Tools.getHookUrl();

                        // Query parameters are secure_key, id_order, from, action and force_hook
                        // (1 when forced). Because action is fixed to "state", id_state and
                        // id_employee are always appended next.
                        cad = cad + "?secure_key=" + cookieId + "&id_order=" + id_order + "&from=" + from + "&action=" + action + "&force_hook=" + force_hook.ToString();

                        if (action == "state")
                        {
                            cad = cad + "&id_state=" + campoAnadir;
                            cad = cad + "&id_employee=" + ValvaVan.Properties.Settings.Default.strIdEmpleado;
                        }

                        // The logged copy replaces the cookie key with *** so the key is not
                        // written to the log or the debug output.
                        string cadLog = string.IsNullOrEmpty(cookieId) ? cad : cad.Replace(cookieId, "***");

                        if (ValvaVan.Properties.Settings.Default.blDebug)
                            CAppLogAndDebug.writeLine(cadLog, true, true);

                        obLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado, cadLog, "Hook action:" + action);

                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(cad);

                        request.UserAgent = "Mozilla/5.0";
                        request.Method = "GET";
                        // Timeout comes from the stored hook_wait_timeout, in milliseconds; an
                        // exceeded timeout throws and ends in the catch below.
                        request.Timeout = Tools.HookWaitTimeout();

                        Stream dataStream = request.GetResponse().GetResponseStream();

                        String cadena = new StreamReader(dataStream).ReadToEnd();

                        obLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado, "respuesta: " + cadena, "Hook action:" + action);
                        // Close the stream object.
                        dataStream.Close();

                        // false signals that the hook answered, whatever the response text
                        // contains; the text is only logged.
                        return false;
                    }
                    catch (Exception ex)
                    {
                        obLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado, "respuesta: " + ex.Message, 
                            "Hook action:" + action);
                        CAppLogAndDebug.writeLine("error en la ejecución del hook: " + ex.Message, true, true);
                        // Any failure, including building the URL or reading the timeout, is
                        // logged to both the database log and the application log before returning
                        // true.
                        return true;
                    }
                }
            }
            return true;
        }

        
    }
}
