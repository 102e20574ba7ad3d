/*
 * Builds per-tax-rate breakdowns of order amounts for tickets, cash closings and unsaved sales,
 * plus small helpers for shop scope, the default POS customer, folder paths, property copying and
 * image download. The GeneraDesglose* methods that take order ids open the shared connection, load
 * per-rate rows through ps_order_detailDAO and adjust them for discounts. They recompute the
 * tax-included amounts, fold shipping rows into the row of the same rate for a single order
 * without a free-shipping rule, and drop rows whose net is zero. They then round to two decimals
 * and return rows sorted by tax rate, highest first. GeneraDesglosesSinVenta groups in-memory rows
 * instead of querying.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using ValvaVan.SharedServices.Core;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Management;

namespace ValvaVan.View
{
    internal partial class Tools
    {
        /// <summary>
        /// Resolves the shop and group pair to filter by. For a real shop whose group shares stock,
        /// it returns the group id with shop "0"; otherwise it returns the shop id with group "0".
        /// For example, shop "3" in group "2" with Share_stock "1" gives group "2" and shop "0". A
        /// null or "0" id returns a new ps_shopDTO with neither field set.
        /// </summary>
        public static ps_shopDTO addSQLShopRestriction(string id_shop = null)
        {
            ps_shopDTO data = new ps_shopDTO();
            if (id_shop != null && id_shop != "0")
            {
                // The shop id is escaped with MySqlHelper.EscapeString and quoted before it is
                // concatenated into the join on shop_group.
                var shop_grp = ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Settings.Default.strBDPrefix + "shop_group A INNER JOIN " + Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + MySqlHelper.EscapeString(id_shop) + "')");
                if (shop_grp.Share_stock == "1")
                {
                    data.Id_shop_group = shop_grp.Id_shop_group;
                    data.Id_shop = "0";
                }
                else
                {
                    data.Id_shop_group = "0";
                    data.Id_shop = id_shop;
                }
            }
            return data;
        }

        /// <summary>
        /// Same resolution as addSQLShopRestriction, but the shop group is read through
        /// ejecutaConsultaGenericoObjetoOnline instead of ejecutaConsultaGenericoObjeto.
        /// </summary>
        public static ps_shopDTO addSQLShopRestrictionOnline(string id_shop = null)
        {
            ps_shopDTO data = new ps_shopDTO();
            if (id_shop != null && id_shop != "0")
            {
                var shop_grp = ejecutaConsultaGenericoObjetoOnline<ps_shop_groupDTO>("SELECT A.* FROM " + Settings.Default.strBDPrefix + "shop_group A INNER JOIN " + Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + MySqlHelper.EscapeString(id_shop) + "')");
                if (shop_grp.Share_stock == "1")
                {
                    data.Id_shop_group = shop_grp.Id_shop_group;
                    data.Id_shop = "0";
                }
                else
                {
                    data.Id_shop_group = "0";
                    data.Id_shop = id_shop;
                }
            }
            return data;
        }

        public static void insertIntoLogReport(string data, string metodo)
        {
            // Logs under the employee id held in settings, with "0" as the second value.
            obLogDAO.insert(Settings.Default.strIdEmpleado, "0", data, metodo);
        }

        /// <summary>
        /// True only when both configured shop id and shop group id are 0, meaning no shop
        /// restriction is active.
        /// </summary>
        public static bool allShops()
        {
            return (Settings.Default.intIdShop == 0 && Settings.Default.intIdShopGroup == 0);
        }

        /// <summary>
        /// A comma in strTiendasSeleccionadas means several shops are selected, for example "1,4".
        /// </summary>
        public static bool isGroupShop()
        {
            return (!allShops() && Settings.Default.strTiendasSeleccionadas.Contains(","));
        }

        public static bool isOneShop()
        {
            // With a restriction active and no comma, as in "4", exactly one shop is selected.
            return (!allShops() && !Settings.Default.strTiendasSeleccionadas.Contains(","));
        }

        /// <summary>
        /// Looks up the default POS customer by the first fixed email and falls back to the second
        /// one. It fills a cliente_para_TPV with the customer's name and ids, and with the country,
        /// state and address of that customer's first address row. It stores the result in
        /// Settings.Default.obClienteDefectoTPV and persists it. If neither customer exists, the
        /// setting is left unchanged. Any exception is swallowed, which also leaves the previous
        /// setting in place.
        /// </summary>
        public static void cargarClienteTPV()
        {
            try
            {
                ps_customerDTO data = ejecutaConsultaGenericoObjeto<ps_customerDTO>("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer WHERE email = 'valvavan@tpv.com' limit 1;");
                if (data != null)
                {
                    cliente_para_TPV cliente = new cliente_para_TPV();
                    cliente.nombre = data.Firstname + " " + data.Lastname;
                    cliente.id_customer = data.Id_customer;
                    cliente.id_default_group = data.Id_default_group;
                    // Only the first address row is read (limit 1). Without one, the country,
                    // state and address fields keep the defaults of a new cliente_para_TPV.
                    ps_addressDTO data_address = ejecutaConsultaGenericoObjeto<ps_addressDTO>("SELECT * from " + Settings.Default.strBDPrefix + "address WHERE `id_customer` = '" + cliente.id_customer + "' limit 1;");
                    if (data_address != null)
                    {
                        cliente.id_country = data_address.Id_country;
                        cliente.id_state = data_address.Id_state;
                        cliente.id_address = data_address.Id_address;
                    }
                    Settings.Default.obClienteDefectoTPV = cliente;
                    // Saving persists the customer, so later sessions read it from settings
                    // without querying again.
                    Settings.Default.Save();
                }
                else
                {
                    // Fallback lookup, used only when the first email returned no customer.
                    data = ejecutaConsultaGenericoObjeto<ps_customerDTO>("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer WHERE email = 'peldaza@tpv.com' limit 1;");
                    if (data != null)
                    {
                        cliente_para_TPV cliente = new cliente_para_TPV();
                        cliente.nombre = data.Firstname + " " + data.Lastname;
                        cliente.id_customer = data.Id_customer;
                        cliente.id_default_group = data.Id_default_group;
                        ps_addressDTO data_address = ejecutaConsultaGenericoObjeto<ps_addressDTO>("SELECT * from " + Settings.Default.strBDPrefix + "address WHERE `id_customer` = '" + cliente.id_customer + "' limit 1;");
                        if (data_address != null)
                        {
                            cliente.id_country = data_address.Id_country;
                            cliente.id_state = data_address.Id_state;
                            cliente.id_address = data_address.Id_address;
                        }
                        Settings.Default.obClienteDefectoTPV = cliente;
                        Settings.Default.Save();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the data folder from the drive root of the current directory. For example,
        /// current directory C:\App\bin, connection name "Main" and subCarpeta "img" give
        /// C:\ValvaVan\Main\img, because GetDirectoryRoot returns "C:\". The folder is not created
        /// here.
        /// </summary>
        public static string getDirectorioConexion(string subCarpeta)
        {
            string root = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan";
            return root + '\\' + Settings.Default.strIdNombreConexion + '\\' + subCarpeta;
        }

        /// <summary>
        /// Copies every property value from src to dest, using the property descriptors of src, and
        /// skips the property whose DisplayName equals campo_editar. With the default "" nothing is
        /// skipped unless a property has an empty display name. SetValue is called on dest with
        /// descriptors of src's type, so dest must expose the same properties.
        /// </summary>
        public static void CopyProperties(object dest, object src, string campo_editar = "")
        {
            var srcProps = System.ComponentModel.TypeDescriptor.GetProperties(src);
            foreach (System.ComponentModel.PropertyDescriptor descriptor in srcProps)
            {
                if (campo_editar != descriptor.DisplayName)
                    descriptor.SetValue(dest, descriptor.GetValue(src));
            }
        }

        /// <summary>
        /// Downloads strWeb+strId+extension to the local path strUrl+strId+extension, creating
        /// strUrl first if needed, and loads the saved file as an Image. Because the parts are
        /// joined without separators, strWeb and strUrl must end with "/" and "\" respectively. Any
        /// failure during download or loading returns null.
        /// </summary>
        public static System.Drawing.Image downloadImage(string strWeb, string strUrl, string strId, string extension)
        {
            // The protocol list is set on ServicePointManager, so it applies process-wide to every
            // later request, not only this download.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            try
            {
                using (System.Net.WebClient webClient = new System.Net.WebClient())
                {
                    // Clearing DefaultWebProxy is also process-wide. The empty WebProxy set below
                    // makes this client connect directly.
                    System.Net.WebRequest.DefaultWebProxy = null;
                    if (!Directory.Exists(strUrl))
                    {
                        Directory.CreateDirectory(strUrl);
                    }
                    webClient.Proxy = new System.Net.WebProxy();
                    webClient.DownloadFile(new Uri(strWeb + strId + extension), strUrl + strId + extension);
                    return System.Drawing.Image.FromFile(strUrl + strId + extension);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns a comma-separated id list into a quoted, escaped SQL list for IN clauses. For
        /// example, " 5, 7" becomes '5','7', and null becomes ''.
        /// </summary>
        private static string listaIdsSQL(string ids)
        {
            return string.Join(",", (ids ?? "").Split(',').Select(id => "'" + MySqlHelper.EscapeString(id.Trim()) + "'"));
        }

        /// <summary>
        /// Replaces the tax-included total of each row whose tax_rate is a key of the dictionary
        /// from get_detailed_discounts, then derives net and tax from it. For example, rate 21 and
        /// 121 give net round(121 / 1.21, 2) = 100.00 and tax 21.00. Rows whose rate is not a key
        /// are left as they are. The list is only mutated in place; the ref parameter is never
        /// reassigned.
        /// </summary>
        static void arreglar_descuentos(ref List<ps_order_detailDTONew> lista_desgloses_products, Model.DAO.ps_order_detailDAO obOrderDetailDAO, string id_orders)
        {
            var newproducts = obOrderDetailDAO.get_detailed_discounts(id_orders);
            if (newproducts != null)
            {
                foreach (var prd in lista_desgloses_products)
                {
                    if (newproducts.ContainsKey(prd.tax_rate))
                    {
                        prd.total_price_tax_incl = newproducts[prd.tax_rate];
                        if (prd.tax_rate != 0)
                        {
                            // The net is taken out of the gross by dividing by 1 + rate/100, and
                            // tax is the rounded difference, so net plus tax always equals the new
                            // gross.
                            prd.total_price_tax_excl = ps_round(prd.total_price_tax_incl / (1 + (prd.tax_rate / 100)), 2);
                            prd.total_tax_amount = ps_round(prd.total_price_tax_incl - prd.total_price_tax_excl, 2);
                        }
                        else
                        {
                            // An untaxed rate has net equal to gross and zero tax.
                            prd.total_price_tax_excl = ps_round(newproducts[prd.tax_rate], 2);
                            prd.total_tax_amount = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Main breakdown for one or more comma-separated order ids. presupuesto switches the
        /// queries to budget tables. desgloseCierreCaja uses the closing query and the per-rate
        /// discount correction. blDescuentos spreads order discounts over the rows.
        /// blIvaSoloProductos leaves shipping out. The result holds one row per tax rate with
        /// rounded net, tax, surcharge and gross, ordered from the highest rate down.
        /// </summary>
        public static List<ps_order_detailDTONew> GeneraDesgloses(string id_orders, bool blIvaSoloProductos = false, bool desgloseCierreCaja = false, bool blDescuentos = false, bool presupuesto = false)
        {

            Model.DAO.ps_order_detailDAO obOrderDetailDAO = new Model.DAO.ps_order_detailDAO();
            // The shared connection is opened before any DAO query runs.
            controller.abrirConexion();
            List<ps_order_detailDTONew> lista_desgloses_products = new List<ps_order_detailDTONew>();
            if(desgloseCierreCaja)
            {
                lista_desgloses_products = obOrderDetailDAO.getProductTaxesBreakdown_cierres(id_orders, presupuesto);
                arreglar_descuentos(ref lista_desgloses_products, obOrderDetailDAO, id_orders);
            }
            else
            {
                lista_desgloses_products = obOrderDetailDAO.getProductTaxesBreakdown(id_orders, presupuesto);
            }

            // For shop URLs containing this fixed text, the discount correction also runs outside
            // closings, and the discount spreading below is skipped.
            if (Settings.Default.strUrlShop.Contains("talvidor"))
                arreglar_descuentos(ref lista_desgloses_products, obOrderDetailDAO, id_orders);

            Model.DAO.ps_ordersDAO obOrdersDAO = new Model.DAO.ps_ordersDAO();
            var list = obOrdersDAO.damePedidosDTO(id_orders);
            decimal total_products = 0, totalsalebd = 0, impuestos = 0, productosfuera = 0;
            // The row adjustments run inside the loop over the orders returned by damePedidosDTO,
            // so with several ids each row is adjusted once per order.
            foreach (ps_ordersDTO p in list)
            {
                foreach (ps_order_detailDTONew row in lista_desgloses_products)
                {
                    // productosfuera keeps the net of the last zero-rate row seen. It is passed
                    // later to get_fixed_order_detail.
                    if (row.tax_rate == 0)
                        productosfuera = row.total_price_tax_excl;

                    // Discounts are spread here only when requested, outside closings, and not for
                    // the special shop URL handled above.
                    if (blDescuentos && !desgloseCierreCaja && !Settings.Default.strUrlShop.Contains("talvidor"))
                    {
                        // A row whose net equals its gross carries no tax, so its rate is set to
                        // 0. This makes the tax recomputed below come out as zero.
                        if (row.total_price_tax_excl == row.total_price_tax_incl)
                        {
                            row.tax_rate = 0;
                        }

                        // The sign keeps the discount reducing the row's size. For a negative row,
                        // such as net -50 with ratio 0.5 and discount 10, the result is -50 -
                        // (-1)(0.5)(10) = -45.
                        int signo = Math.Sign(row.total_price_tax_excl);
                        // ps_ is a shared field, so this query uses whatever prefix it holds at
                        // this point. The order counts as free shipping only when exactly one such
                        // cart rule row exists.
                        var bl_free_shipping = Tools.ejecutaConsultaGenericoLista("SELECT name from " + ps_ + "order_cart_rule where id_order=" + p.Id_order + " and free_shipping=1").Count == 1;
                        if (!desgloseCierreCaja && bl_free_shipping)
                        {
                            Model.DAO.ps_order_cart_ruleDAO os = new Model.DAO.ps_order_cart_ruleDAO();
                            // With free shipping, the discount comes from the cart-rule summary of
                            // id_orders instead of the order's Total_discounts_tax_excl.
                            ps_order_cart_ruleDTO discounts = os.getResumenByIdOrders(id_orders);
                            if (!String.IsNullOrEmpty(discounts.Value_tax_excl))
                            {
                                // The row's share is ratio times the discount. The dot in the
                                // stored text is replaced with a comma before conversion. For
                                // example, ratio 0.25 and "8.00" subtract 2 from the net.
                                row.total_price_tax_excl = row.total_price_tax_excl - (signo) * row.ratio * ConvertToDecimal(discounts.Value_tax_excl.Replace(".", ","));
                                row.total_price_tax_excl_desglose = row.total_price_tax_excl_desglose - signo * Convert.ToDouble(row.ratio * ConvertToDecimal(discounts.Value_tax_excl.Replace(".", ",")));
                            }
                        }
                        else
                        {
                            row.total_price_tax_excl = row.total_price_tax_excl - (signo) * row.ratio * ConvertToDecimal(p.Total_discounts_tax_excl.Replace(".", ","));                            
                            row.total_price_tax_excl_desglose = row.total_price_tax_excl_desglose - signo * Convert.ToDouble(row.ratio * Convert.ToDecimal(p.Total_discounts_tax_excl.Replace(".", ",")));
                        }                        
                        // Tax is recomputed from the discounted net. For example, a net of 100 at
                        // 21 gives 21.
                        row.total_tax_amount = ((row.total_price_tax_excl) * (row.tax_rate) / 100);
                    }

                    // The surcharge is recomputed from the net for every row, whether or not a
                    // discount was applied.
                    row.total_req_amount = ((row.total_price_tax_excl) * (row.req_rate) / 100);

                    // Gross is net plus tax plus surcharge when any rate is set, and equal to net
                    // otherwise. For example, 100 at 21% and 5.2% gives 126.20.
                    if (row.tax_rate + row.req_rate != 0)
                    {
                        row.total_price_tax_incl = (row.total_price_tax_excl) + (row.total_tax_amount + row.total_req_amount);
                    }
                    else
                    {
                        row.total_price_tax_incl = row.total_price_tax_excl;
                    }

                    // Amounts are rounded to two decimals before they are added to the running
                    // totals.
                    row.total_price_tax_excl = ps_round(row.total_price_tax_excl, 2);
                    row.total_price_tax_incl = ps_round(row.total_price_tax_incl, 2);
                    row.total_tax_amount = ps_round(row.total_tax_amount, 2);
                    row.total_req_amount = ps_round(row.total_req_amount, 2);

                    total_products += row.total_price_tax_excl;
                    impuestos += row.total_tax_amount;
                }

            }
            // Shipping is merged only for a single order id, and only when blIvaSoloProductos is
            // false.
            if (id_orders.Contains(",") == false)
            {
                if (!blIvaSoloProductos)
                {
                    ps_order_cart_ruleDTO cuponEnvioGratis = new ps_order_cart_ruleDTO();
                    if (presupuesto)
                    {
                        // Budgets look for the free-shipping rule in the budget cart-rule table.
                        cuponEnvioGratis = ejecutaConsultaGenericoObjeto<ps_order_cart_ruleDTO>("select free_shipping from " + Settings.Default.strBDPrefix + "idx_budget_order_cart_rule WHERE id_order in (" + listaIdsSQL(id_orders) + ") and free_shipping = 1");

                    }
                    else
                    {
                        cuponEnvioGratis = ejecutaConsultaGenericoObjeto<ps_order_cart_ruleDTO>("select free_shipping from " + Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order in (" + listaIdsSQL(id_orders) + ") and free_shipping = 1");
                    }
                    // Shipping is added when no free-shipping rule row is found. Only shipping
                    // rows with nonzero tax are merged.
                    if (cuponEnvioGratis == null || cuponEnvioGratis.Free_shipping != "1")
                    {
                        foreach (ps_order_detailDTONew desglose_shipp in obOrderDetailDAO.getShippingTaxesBreakdown(id_orders, presupuesto))
                        {
                            if (desglose_shipp.total_tax_amount != 0)
                            {
                                var pr = lista_desgloses_products.Where(r => r.tax_rate == desglose_shipp.tax_rate);
                                // SingleOrDefault expects at most one row per rate; two rows with
                                // the same rate would make it throw InvalidOperationException.
                                var izigositu = pr.SingleOrDefault();
                                total_products += desglose_shipp.total_price_tax_excl;
                                impuestos += desglose_shipp.total_tax_amount;
                                sumarDesgloseEnvio(lista_desgloses_products, izigositu, desglose_shipp);
                            }
                        }
                    }
                }
            }
            // Refreshes the shared ps_ prefix from settings before the two sum queries.
            ps_ = Settings.Default.strBDPrefix;
            // Sums total_paid over the orders, or over the budgets when presupuesto is set, using
            // the matching id column.
            totalsalebd = Tools.ejecutaConsultaGenericoCampo<decimal>("Select sum(total_paid) as total from " + ps_ + (presupuesto ? "idx_budget_order" : "orders") + " where " + (presupuesto ? "id_budget_order" : "id_order") + " in (" + listaIdsSQL(id_orders) + ")");
            var totaldescuentos = Tools.ejecutaConsultaGenericoCampo<decimal>("Select sum(value) as total from " + ps_ + (presupuesto ? "idx_budget_order_cart_rule" : "order_cart_rule") + " where id_order in (" + listaIdsSQL(id_orders) + ")");
            // Zero-net rows are removed only after shipping has been merged, so a rate that comes
            // only from shipping stays in the list.
            lista_desgloses_products.RemoveAll(x => x.total_price_tax_excl == 0);
            for (int i = 0; i < lista_desgloses_products.Count; i++)
            {
                lista_desgloses_products[i].tax_rate = ps_round(lista_desgloses_products[i].tax_rate, 2);
                lista_desgloses_products[i].req_rate = ps_round(lista_desgloses_products[i].req_rate, 2);
                lista_desgloses_products[i].total_tax_amount = ps_round(lista_desgloses_products[i].total_tax_amount, 2);
                lista_desgloses_products[i].total_req_amount = ps_round(lista_desgloses_products[i].total_req_amount, 2);
                lista_desgloses_products[i].total_price_tax_excl = ps_round(lista_desgloses_products[i].total_price_tax_excl, 2);
                // For the special shop URL, every taxed row takes its net, gross and tax from
                // get_fixed_order_detail, which is given the untaxed net and the row's rate.
                if (lista_desgloses_products[i].tax_rate != 0 && Settings.Default.strUrlShop.Contains("talvidor"))
                {
                    var arreglado = obOrderDetailDAO.get_fixed_order_detail(id_orders, productosfuera, lista_desgloses_products[i].tax_rate);
                    lista_desgloses_products[i].total_price_tax_excl = arreglado.total_price_tax_excl;
                    lista_desgloses_products[i].total_price_tax_incl = arreglado.total_price_tax_incl;
                    lista_desgloses_products[i].total_tax_amount = arreglado.total_tax_amount;
                }
            }
            // Rows come back ordered by rate, for example 21, 10, 4, 0.
            return lista_desgloses_products.OrderByDescending(r => r.tax_rate).ToList();
        }

        /// <summary>Adds the shipping breakdown to the row of its tax rate (izigositu), or as a row of its own where there is none.</summary>
        private static void sumarDesgloseEnvio(List<ps_order_detailDTONew> lista_desgloses_products, ps_order_detailDTONew izigositu, ps_order_detailDTONew desglose_shipp)
        {
            // The matching row is changed in place. Without a match, the shipping DTO itself
            // becomes a new row, so the caller's later rounding changes that object too.
            if (izigositu != null)
            {
                izigositu.total_tax_amount += desglose_shipp.total_tax_amount;
                izigositu.total_req_amount += desglose_shipp.total_req_amount;
                izigositu.total_price_tax_excl += desglose_shipp.total_price_tax_excl;
                izigositu.total_price_tax_incl += desglose_shipp.total_price_tax_incl;
            }
            else
            {
                lista_desgloses_products.Add(desglose_shipp);
            }
        }

        /// <summary>
        /// Breakdown for order ids, always from order tables, never budgets. The discount comes
        /// from the cart-rule summary and is applied once per row, with no per-order loop, no sign
        /// handling and no special shop URL handling.
        /// </summary>
        public static List<ps_order_detailDTONew> GeneraDesglosesDesdeCierres(string id_orders, bool blIvaSoloProductos = false, bool desgloseCierreCaja = false, bool blDescuentos = false)
        {            
            Model.DAO.ps_order_detailDAO obOrderDetailDAO = new Model.DAO.ps_order_detailDAO();
            controller.abrirConexion();
            List<ps_order_detailDTONew> lista_desgloses_products = new List<ps_order_detailDTONew>();
            if (desgloseCierreCaja)
            {
                lista_desgloses_products = obOrderDetailDAO.getProductTaxesBreakdown_cierres(id_orders, false);
                arreglar_descuentos(ref lista_desgloses_products, obOrderDetailDAO, id_orders);
            }
            else
            {
                lista_desgloses_products = obOrderDetailDAO.getProductTaxesBreakdown(id_orders, false);
            }

            Model.DAO.ps_order_cart_ruleDAO obOrdersRuleDAO = new Model.DAO.ps_order_cart_ruleDAO();
            ps_order_cart_ruleDTO discounts = obOrdersRuleDAO.getResumenByIdOrders(id_orders);
            foreach (ps_order_detailDTONew row in lista_desgloses_products)
            {
                if (blDescuentos && !desgloseCierreCaja)
                {
                    // Discounts are applied only when a summary exists and its Value_tax_excl is
                    // not empty.
                    if (discounts != null && discounts.Value_tax_excl != "")
                    {
                        if (row.total_price_tax_excl == row.total_price_tax_incl)
                        {
                            row.tax_rate = 0;
                        }

                        // There is no sign factor here, so negative rows also have the discount
                        // share subtracted.
                        row.total_price_tax_excl = row.total_price_tax_excl - (row.ratio * Convert.ToDecimal(discounts.Value_tax_excl.Replace(".", ",")));
                        row.total_price_tax_excl_desglose = row.total_price_tax_excl_desglose - ((Convert.ToDouble(row.ratio * Convert.ToDecimal(discounts.Value_tax_excl.Replace(".", ","))))); 
                        row.total_tax_amount = ((row.total_price_tax_excl) * (row.tax_rate) / 100);
                        // The surcharge is recomputed only on the discount path; otherwise the DAO
                        // values are kept.
                        row.total_req_amount = ((row.total_price_tax_excl) * (row.req_rate) / 100);
                    }
                }

                if (row.tax_rate + row.req_rate != 0)
                {                    
                    row.total_price_tax_incl = (row.total_price_tax_excl) + (row.total_tax_amount + row.total_req_amount);
                }
                else
                {
                    row.total_price_tax_incl = row.total_price_tax_excl;
                }
                row.total_price_tax_excl = ps_round(row.total_price_tax_excl, 2);
                row.total_price_tax_incl = ps_round(row.total_price_tax_incl, 2);
                row.total_tax_amount = ps_round(row.total_tax_amount, 2);
                row.total_req_amount = ps_round(row.total_req_amount, 2);
            }
            // Shipping is merged as in GeneraDesgloses, for a single order when blIvaSoloProductos
            // is false, without running totals.
            if (id_orders.Contains(",") == false)
            {
                if (!blIvaSoloProductos)
                {
                    ps_order_cart_ruleDTO cuponEnvioGratis = ejecutaConsultaGenericoObjeto<ps_order_cart_ruleDTO>("select free_shipping from " + Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order in (" + listaIdsSQL(id_orders) + ") and free_shipping = 1");
                    if (cuponEnvioGratis == null || cuponEnvioGratis.Free_shipping != "1")
                    {
                        foreach (ps_order_detailDTONew desglose_shipp in obOrderDetailDAO.getShippingTaxesBreakdown(id_orders, false))
                        {
                            if (desglose_shipp.total_tax_amount != 0)
                            {
                                var pr = lista_desgloses_products.Where(r => r.tax_rate == desglose_shipp.tax_rate);
                                var izigositu = pr.SingleOrDefault();                                 
                                sumarDesgloseEnvio(lista_desgloses_products, izigositu, desglose_shipp);
                            }
                        }
                    }
                }
            }
            // Zero-net rows are dropped after shipping is merged, then every amount and rate is
            // rounded to two decimals.
            lista_desgloses_products.RemoveAll(x => x.total_price_tax_excl == 0);
            foreach (ps_order_detailDTONew r in lista_desgloses_products)
            {
                r.tax_rate = ps_round(r.tax_rate, 2);
                r.req_rate = ps_round(r.req_rate, 2);
                r.total_price_tax_excl = ps_round(r.total_price_tax_excl, 2);
                r.total_price_tax_incl = ps_round(r.total_price_tax_incl, 2);
                r.total_tax_amount = ps_round(r.total_tax_amount, 2);
                r.total_req_amount = ps_round(r.total_req_amount, 2);
            }
            return lista_desgloses_products.OrderByDescending(r => r.tax_rate).ToList();
        }

        /// <summary>
        /// Groups in-memory product rows into one summary row per tax_rate by adding each row's
        /// amounts, rounded to two decimals. For example, two 21% nets of 10.004 and 5.006 give
        /// 10.00 + 5.01 = 15.01. impuestos_usados records which rates already have a summary row.
        /// The input rows are not modified.
        /// </summary>
        public static List<ps_order_detailDTONew> GeneraDesglosesSinVenta(List<ps_order_detailDTONew> productos)
        {
            List<ps_order_detailDTONew> lista_desgloses_products = new List<ps_order_detailDTONew>();
            List<decimal> impuestos_usados = new List<decimal>();
            foreach (ps_order_detailDTONew row in productos)
            {
                // Rows whose product_id converts to a negative number are skipped.
                if (ConvertToDecimal(row.product_id) >= 0)
                {
                    if (impuestos_usados.Contains(row.tax_rate) == true)
                    {
                        var pr = lista_desgloses_products.Where(r => r.tax_rate == row.tax_rate);
                        // Each rate gets exactly one summary row, because a row is created only
                        // the first time its rate appears.
                        var izigositu = pr.SingleOrDefault();
                        izigositu.total_price_tax_excl = izigositu.total_price_tax_excl + ps_round(row.total_price_tax_excl, 2);
                        izigositu.total_price_tax_incl = izigositu.total_price_tax_incl + ps_round(row.total_price_tax_incl, 2);
                        izigositu.total_tax_amount = izigositu.total_tax_amount + ps_round(row.total_tax_amount, 2);
                        izigositu.total_req_amount = izigositu.total_req_amount + ps_round(row.total_req_amount, 2);
                    }
                    else
                    {
                        // The new summary row carries only the rounded amounts and the two rates,
                        // no product fields.
                        ps_order_detailDTONew produkturen_zerrenda = new ps_order_detailDTONew();

                        produkturen_zerrenda.total_price_tax_excl = ps_round(row.total_price_tax_excl, 2);
                        produkturen_zerrenda.total_price_tax_incl = ps_round(row.total_price_tax_incl, 2);
                        produkturen_zerrenda.total_tax_amount = ps_round(row.total_tax_amount, 2);
                        produkturen_zerrenda.total_req_amount = ps_round(row.total_req_amount, 2);
                        produkturen_zerrenda.tax_rate = row.tax_rate;
                        produkturen_zerrenda.req_rate = row.req_rate;

                        lista_desgloses_products.Add(produkturen_zerrenda);
                        impuestos_usados.Add(row.tax_rate);
                    }
                }
            }

            return lista_desgloses_products.OrderByDescending(r => r.tax_rate).ToList();
        }

        /// <summary>
        /// Closing breakdown for order ids that rebuilds each taxed row's net from its tax amounts.
        /// Shipping is then merged for a single order unless a free-shipping rule exists. Zero-net
        /// rows are dropped, and the rest are rounded and sorted by rate.
        /// </summary>
        public static List<ps_order_detailDTONew> GeneraDesglosesCierres(string id_orders)
        {            
            Model.DAO.ps_order_detailDAO obOrderDetailDAO = new Model.DAO.ps_order_detailDAO();
            controller.abrirConexion();
            List<ps_order_detailDTONew> lista_desgloses_products = obOrderDetailDAO.getProductTaxesBreakdown_cierres(id_orders, false);            
                       
            foreach (ps_order_detailDTONew row in lista_desgloses_products)
            {
                {
                    if (row.tax_rate + row.req_rate != 0)
                    {
                        // Tax is rounded first so the net derived from it matches the printed tax.
                        row.total_tax_amount = ps_round(row.total_tax_amount, 2);
                        // Net = (tax + surcharge) × 100 / (rate + surcharge rate). For example, 21
                        // + 5.20 at rates 21 and 5.2 gives 26.20 × 100 / 26.2 = 100, and a gross
                        // of 126.20.
                        row.total_price_tax_excl = (row.total_tax_amount + row.total_req_amount) * 100 / (row.tax_rate + row.req_rate);
                        row.total_price_tax_incl = row.total_price_tax_excl + (row.total_tax_amount + row.total_req_amount);
                    }
                    else
                    {
                        row.total_price_tax_incl = row.total_price_tax_excl;
                    }
                }
                row.total_price_tax_excl = ps_round(row.total_price_tax_excl, 2);
                row.total_price_tax_incl = ps_round(row.total_price_tax_incl, 2);
                row.total_tax_amount = ps_round(row.total_tax_amount, 2);
                row.total_req_amount = ps_round(row.total_req_amount, 2);
            }
   
            // Shipping is merged for a single order id only. This method has no option to leave it
            // out.
            if (id_orders.Contains(",") == false)
            {
 
                ps_order_cart_ruleDTO cuponEnvioGratis = Tools.ejecutaConsultaGenericoObjeto<ps_order_cart_ruleDTO>("select free_shipping from " + Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order in (" + listaIdsSQL(id_orders) + ") and free_shipping = 1");
                if (cuponEnvioGratis == null || cuponEnvioGratis.Free_shipping != "1")
                {
                    foreach (ps_order_detailDTONew desglose_shipp in obOrderDetailDAO.getShippingTaxesBreakdown(id_orders, false))
                    {
                        if (desglose_shipp.total_tax_amount != 0)
                        {
                            var pr = lista_desgloses_products.Where(r => r.tax_rate == desglose_shipp.tax_rate);
                            var izigositu = pr.SingleOrDefault();
                            // The existing row's amounts are increased by the shipping amounts;
                            // with no row at that rate, the shipping row is added as is.
                            if (izigositu != null)
                            {
                                var antiguo_total_tax = izigositu.total_tax_amount;
                                var antiguo_total_req = izigositu.total_req_amount;
                                var antiguo_total_sin_impuestos = izigositu.total_price_tax_excl;
                                var antiguo_total_con_impuestos = izigositu.total_price_tax_incl;
                                izigositu.total_tax_amount = antiguo_total_tax + desglose_shipp.total_tax_amount;
                                izigositu.total_req_amount = antiguo_total_req + desglose_shipp.total_req_amount;
                                izigositu.total_price_tax_excl = antiguo_total_sin_impuestos + desglose_shipp.total_price_tax_excl;
                                izigositu.total_price_tax_incl = antiguo_total_con_impuestos + desglose_shipp.total_price_tax_incl;
                            }
                            else
                            {
                                lista_desgloses_products.Add(desglose_shipp);
                            }
                        }
                    }
                }
            }
            // Rows with zero net, including shipping-only rows that end at zero, are removed
            // before the final rounding and ordering by rate, highest first.
            lista_desgloses_products.RemoveAll(x => x.total_price_tax_excl == 0);
            foreach (ps_order_detailDTONew r in lista_desgloses_products)
            {
                r.tax_rate = ps_round(r.tax_rate, 2);
                r.req_rate = ps_round(r.req_rate, 2);
                r.total_price_tax_excl = ps_round(r.total_price_tax_excl, 2);
                r.total_price_tax_incl = ps_round(r.total_price_tax_incl, 2);
                r.total_tax_amount = ps_round(r.total_tax_amount, 2);
                r.total_req_amount = ps_round(r.total_req_amount, 2);
            }
            return lista_desgloses_products.OrderByDescending(r => r.tax_rate).ToList();
        }
    }
}
