/*
 * Helpers on the partial Tools class that build per-tax-rate breakdowns for a set of orders,
 * create per-language DTO lists, clamp dates, search checked tree nodes, build a refund voucher
 * through a modal dialog, compare the configured store version and run one-off data-repair
 * routines. Database reads go through the static controller, mostly via the thin ejecutaConsulta*
 * wrappers at the end. Statements that return nothing go through Accesobd.ejecutaConsultaVoid.
 * Many methods call controller.abrirConexion before querying, and the wrappers do not open a
 * connection themselves. Comma-separated id strings are run through ListaIdsNumericos before they
 * are spliced into SQL text, and money values are rounded with ps_round(value, 2, -1) after each
 * arithmetic stage.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.View.Tpv;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View
{
    partial class Tools
    {
        /// <summary>
        /// Splits on commas, parses each trimmed element as a long with the invariant culture and
        /// rejoins the results, so " 12, 007" becomes "12,7". An empty element (for example from a
        /// trailing comma), a non-integer element or a null input throws before any query text is
        /// built.
        /// </summary>
        private static string ListaIdsNumericos(string ids)
        {
            return string.Join(",", ids.Split(',').Select(id => long.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        public static List<ps_order_detailDTONew> GeneraDesglosesInformePedidos(string id_orders)
        {
            // After this call the id list holds only digits, signs and commas, and the shipping
            // query below splices that same normalized text.
            id_orders = ListaIdsNumericos(id_orders);

            ps_order_detailDAO metodos = new ps_order_detailDAO();

            // The connection is opened before the DAO call, because getOrdersTaxesBreakdown is the
            // first database access in this method.
            controller.abrirConexion();
            List<ps_order_detailDTONew> desgloses = metodos.getOrdersTaxesBreakdown(id_orders);

            foreach (ps_order_detailDTONew desgloseperzonal in desgloses)
            {
                // Tax is rounded first, so the net amount derived from it below starts from the
                // two-decimal tax figure.
                desgloseperzonal.total_tax_amount = ps_round(desgloseperzonal.total_tax_amount, 2, -1);
                if ((desgloseperzonal.tax_rate + desgloseperzonal.req_rate) != 0)
                {
                    // Net is recovered from the tax: (tax + surcharge) * 100 / (tax rate +
                    // surcharge rate). For example, tax 21.00 and surcharge 5.20 at rates 21 and
                    // 5.2 give 26.20 * 100 / 26.2 = 100.00 net and 126.20 gross.
                    desgloseperzonal.total_price_tax_excl = (desgloseperzonal.total_tax_amount + desgloseperzonal.total_req_amount) * 100 / (desgloseperzonal.tax_rate + desgloseperzonal.req_rate);
                    desgloseperzonal.total_price_tax_incl = desgloseperzonal.total_price_tax_excl + (desgloseperzonal.total_tax_amount + desgloseperzonal.total_req_amount);
                }
                else
                {
                    // With both rates at zero, the division above is skipped. The net amount from
                    // the query is kept, and gross equals net because no tax applies.
                    desgloseperzonal.total_price_tax_incl = desgloseperzonal.total_price_tax_excl;
                }

                // Every amount is rounded again to two decimals, because the division above can
                // produce long fractions.
                desgloseperzonal.total_price_tax_excl = ps_round(desgloseperzonal.total_price_tax_excl, 2, -1);
                desgloseperzonal.total_price_tax_incl = ps_round(desgloseperzonal.total_price_tax_incl, 2, -1);
                desgloseperzonal.total_tax_amount = ps_round(desgloseperzonal.total_tax_amount, 2, -1);
                desgloseperzonal.total_req_amount = ps_round(desgloseperzonal.total_req_amount, 2, -1);
            }
            // añadir envios
            List<string> id_s_corregidos = ejecutaConsultaGenericoLista("SELECT CAST(A.id_order as CHAR(10000)) AS ids_orders from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as A LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule as B on (A.id_order = B.id_order  and free_shipping = 1) WHERE A.id_order in (" + id_orders + ") and B.id_order is Null");

            // The query above keeps only the listed orders that have no cart rule with
            // free_shipping = 1, because the LEFT JOIN leaves B.id_order null for them. If every
            // order had free shipping, no shipping is merged.
            if (id_s_corregidos != null && id_s_corregidos.Count > 0)
            {
                // The ids returned by the database are joined back into a comma list for the
                // shipping breakdown call.
                string corregidos = string.Join(",", id_s_corregidos);
                List<ps_order_detailDTONew> desglose_envios = metodos.getShippingTaxesBreakdown(corregidos, false);
                foreach (ps_order_detailDTONew desglose_shipp in desglose_envios)
                {
                    // Shipping is merged into the product row with the same tax_rate.
                    // SingleOrDefault throws if two product rows share a rate. Rates are compared
                    // before the final rounding below, so rates that differ only beyond two
                    // decimals stay in separate rows.
                    ps_order_detailDTONew desglose_existente = desgloses.Where(r => r.tax_rate == desglose_shipp.tax_rate).SingleOrDefault();
                    if (desglose_existente != null)
                    {
                        // Each shipping amount is added to the matching existing row, so that rate
                        // shows product and shipping totals together.
                        desglose_existente.total_tax_amount = desglose_existente.total_tax_amount + desglose_shipp.total_tax_amount;
                        desglose_existente.total_req_amount = desglose_existente.total_req_amount + desglose_shipp.total_req_amount;
                        desglose_existente.total_price_tax_excl = desglose_existente.total_price_tax_excl + desglose_shipp.total_price_tax_excl;
                        desglose_existente.total_price_tax_incl = desglose_existente.total_price_tax_incl + desglose_shipp.total_price_tax_incl;
                    }
                    else
                    {
                        // A shipping rate with no product row is appended as its own row, using
                        // the object returned by getShippingTaxesBreakdown.
                        desgloses.Add(desglose_shipp);
                    }
                }
            }

            // Rows with a net total of exactly zero are dropped after the merge, so a rate that
            // only has shipping is still kept.
            desgloses.RemoveAll(x => x.total_price_tax_excl == 0);

            foreach (ps_order_detailDTONew desglose in desgloses)
            {
                // This final pass rounds shipping rows appended above, which were never rounded
                // here, and it rounds tax_rate and req_rate for the first time.
                desglose.tax_rate = ps_round(desglose.tax_rate, 2, -1);
                desglose.req_rate = ps_round(desglose.req_rate, 2, -1);
                desglose.total_price_tax_excl = ps_round(desglose.total_price_tax_excl, 2, -1);
                desglose.total_price_tax_incl = ps_round(desglose.total_price_tax_incl, 2, -1);
                desglose.total_tax_amount = ps_round(desglose.total_tax_amount, 2, -1);
                desglose.total_req_amount = ps_round(desglose.total_req_amount, 2, -1);
            }

            // The result is a new list ordered from the highest tax rate to the lowest. Rows with
            // equal rates keep their relative order.
            return desgloses.OrderByDescending(r => r.tax_rate).ToList();

        }

        /// <summary>
        /// Creates one blank DTO per active language of the given shops, with only Id_lang set, in
        /// the order the language query returns them. DTO needs a public parameterless constructor
        /// and must implement ILangDTO; the generic signature does not enforce this, so a wrong
        /// type fails at run time when the first item is created.
        /// </summary>
        public static List<DTO> getListDTOConIdiomaFijado<DTO>(string id_shop)
        {
            Type objectType = typeof(DTO);
            // If the shops have no active languages, the result is an empty list.
            List<ps_langDTO> idiomasTienda = getIdiomasTienda(id_shop);
            List<DTO> result = new List<DTO>();

            foreach (ps_langDTO idioma in idiomasTienda)
            {
                // The instance is set through the ILangDTO interface and then cast back to DTO for
                // the typed list.
                ILangDTO newDTO = (ILangDTO)Activator.CreateInstance(objectType);
                newDTO.Id_lang = idioma.Id_lang;
                result.Add((DTO)newDTO);
            }
            return result;
        }

        /// <summary>
        /// Returns the active languages linked to any of the given shops, so "1,2" is accepted.
        /// GROUP BY id_lang turns a language shared by several shops into a single row.
        /// </summary>
        public static List<ps_langDTO> getIdiomasTienda(string id_shop)
        {
            id_shop = ListaIdsNumericos(id_shop);
            List<ps_langDTO> result = ejecutaConsultaGenericoTabla<ps_langDTO>("select A.* from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang as A " +
                "Inner Join " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang_shop as B on(A.id_lang = B.id_lang) WHERE A.active = 1 and B.id_shop in (" + id_shop + ") group by id_lang;");
            return result;
        }

        /// <summary>
        /// Returns every language row, active or not, without any shop filter.
        /// </summary>
        public static List<ps_langDTO> getIdiomas()
        {
            List<ps_langDTO> result = ejecutaConsultaGenericoTabla<ps_langDTO>("select * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang;");
            return result;
        }

        /// <summary>
        /// Works like the shop overload but uses getIdiomas, so inactive languages also get a DTO.
        /// </summary>
        public static List<DTO> getListDTOConIdiomaFijado<DTO>()
        {
            Type objectType = typeof(DTO);
            List<ps_langDTO> idiomasTienda = getIdiomas();
            List<DTO> result = new List<DTO>();

            foreach (ps_langDTO idioma in idiomasTienda)
            {
                ILangDTO newDTO = (ILangDTO)Activator.CreateInstance(objectType);
                newDTO.Id_lang = idioma.Id_lang;
                result.Add((DTO)newDTO);
            }
            return result;
        }

        public static DateTime PrestaShopDateNormalizer(DateTime date)
        {
            //si la fecha puesta es inferior a 1753 ponemos a esa anerior
            if (date < new DateTime(1753, 1, 1))
            {
                // DateTime.MinValue, the value of an unset DateTime, falls into this branch.
                return new DateTime(1753, 1, 1);
            }
            else
            {
                return date;
            }
        }

        /// <summary>
        /// Depth-first search that checks each node before its children and returns true at the
        /// first checked node at any depth. An empty collection returns false.
        /// </summary>
        public static bool anyNodeChecked(TreeNodeCollection nodes)
        {
            bool found = false;

            foreach (TreeNode item in nodes)
            {
                if (item.Checked)
                {
                    return true;
                }

                // found is overwritten on each pass, but the loop breaks as soon as it becomes
                // true, so a hit in an earlier subtree is never lost.
                found = anyNodeChecked(item.Nodes);
                if (found)
                {
                    break;
                }

            }

            return found;
        }

        /// <summary>
        /// Builds an in-memory voucher for the given amount that is active from today's midnight to
        /// the same midnight one year later, with quantity 1, one use per user and partial use
        /// allowed. It then shows the voucher dialog. It returns the voucher after OK, or null if
        /// the user confirms abandoning. The voucher is not stored in this method.
        /// </summary>
        public static ps_cart_ruleDTO crearCuponDevolucion(decimal reduction_amount, string reduction_tax, int intIdTicket, ValvaVan.Model.Object.ps_sellerDTO vendedorSeleccionado)
        {
            ps_cart_ruleDTO cupon = new ps_cart_ruleDTO();

            cupon.Reduction_tax = reduction_tax;
            cupon.Reduction_product = "0";
            cupon.Gift_product_attribute = "0";
            cupon.Reduction_percent = "0";
            // Decimal ToString follows the current culture, so the comma is replaced to get a dot
            // separator in every case, for example "12,50" becomes "12.50".
            cupon.Reduction_amount = reduction_amount.ToString().Replace(",", ".");
            cupon.Quantity = "1";
            cupon.Quantity_per_user = "1";
            cupon.Priority = "1";
            // The seed string is parsed as a long, so any leading zeros are lost before the ticket
            // id is appended.
            long numeroAleatorio = long.Parse(CCrypto.generateNumericSeed(6));

            // The code is the number followed by the ticket id, for example 123456 and ticket 78
            // give "12345678".
            cupon.Code = numeroAleatorio.ToString() + intIdTicket.ToString();

            cupon.Partial_use = "1";
            cupon.Description = "Vale devolución creado desde ValvaVan TPV";
            // The name is the translated label followed by the configured TPV name.
            cupon.Name = new FormBase().PerformTranslate("TPV_VALE_RECALCULADO_DESDE") + " " + ValvaVan.Properties.Settings.Default.obTPV.Name;
            cupon.Minimum_amount = "0";
            cupon.Minimum_amount_tax = "0";
            cupon.Minimum_amount_currency = "0";
            cupon.Minimum_amount_shipping = "0";
            cupon.Country_restriction = "0";
            cupon.Carrier_restriction = "0";
            cupon.Group_restriction = "0";
            cupon.Cart_rule_restriction = "0";
            cupon.Product_restriction = "0";
            cupon.Shop_restriction = "0";
            cupon.Free_shipping = "0";
            // The currency comes from the configured TPV object, not from the caller.
            cupon.Reduction_currency = ValvaVan.Properties.Settings.Default.obTPV.Id_currency;
            cupon.Gift_product = "0";
            cupon.Highlight = "0";
            cupon.Active = "1";
            // Timestamps are formatted by CTime.toMysqlDateTime. Date_from and Date_to use .Date,
            // so both start at midnight.
            cupon.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            cupon.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            cupon.Date_from = CTime.toMysqlDateTime(DateTime.Now.Date);
            cupon.Date_to = CTime.toMysqlDateTime(DateTime.Now.Date.AddYears(1));
            cupon.Id_customer = "0";


            bool seleccionado = false;
            // The same dialog object is passed to abrirModal on every pass of the loop below.
            ValvaVan.View.Tpv.frmModalGenerarVales valesVista = new Tpv.frmModalGenerarVales(reduction_amount, vendedorSeleccionado, false);
            // The loop ends only with OK, which returns the voucher, or with Yes on the warning,
            // which returns null. Answering No reopens the dialog.
            while (!seleccionado)
            {
                if (abrirModal(valesVista) == System.Windows.Forms.DialogResult.OK)
                {
                    seleccionado = true;
                    break;
                }
                else
                {
                    if (MessageBox.Show(new FormBase().PerformTranslate("NO_TERMINO_CONFIGURACION_VALE"), new FormBase().PerformTranslate("COM_VALES_DESCUENTO"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {
                        seleccionado = true;
                        return null;
                    }
                }
            }


            return cupon;

        }

        public static bool esMenor16Prestashop()
        {
            // True only when compareVersion reports the configured version as lower than "1.6".
            return compareVersion(ValvaVan.Properties.Settings.Default.strVersionPrestashop, "1.6") < 0;
        }

        public static bool Prestashop17oSuperior()
        {
            // True for "1.7" itself and for every version compareVersion orders after it.
            return compareVersion(ValvaVan.Properties.Settings.Default.strVersionPrestashop, "1.7") >= 0;
        }

        public static bool PrestashopCrearFacturaTodosCasos()
        {
            
            // The threshold is the PrestashopCreacionFacturaTodosCasos member, and an equal
            // version counts, like the other >= helpers.
            return compareVersion(ValvaVan.Properties.Settings.Default.strVersionPrestashop, PrestashopCreacionFacturaTodosCasos) >= 0;
        }

        public static bool Prestashop18oSuperior()
        {
            // True for "1.8" itself and for every version ordered after it.
            return compareVersion(ValvaVan.Properties.Settings.Default.strVersionPrestashop, "1.8") >= 0;
        }

        /// <summary>
        /// This compares the two strings as versions, so "1.10" sorts after "1.7".
        /// It is true only when the current version sorts after specific_version.
        /// </summary>
        public static bool CurrentVersionAboveTo(string specific_version)
        {
            // The comparison is strict, so a version equal to specific_version returns false,
            // unlike the >= helpers above.
            string currentVersion = ValvaVan.Properties.Settings.Default.strVersionPrestashop;
            return compareVersion(currentVersion, specific_version) > 0;
        }

        public static void ChangesForNewestPrestashopVersion()
        {
            // When the version is strictly above the threshold, cart disabling is turned off and
            // product grouping on, then the settings are saved. The values are forced on every
            // call, replacing whatever was stored. Otherwise nothing changes.
            if (CurrentVersionAboveTo(PrestashopVersionConCarritoDesactivadoYProductosAgrupados))
            {
                ValvaVan.Properties.Settings.Default.blDesactivarCarrito = false;
                ValvaVan.Properties.Settings.Default.blChkAgruparProductos = true;
                ValvaVan.Properties.Settings.Default.Save();
            }
        }

        public static ps_shop_groupDTO share_stock(string id_shop)
        {
            ps_shop_groupDTO stockDTO;
            // A null, empty or "0" shop id skips the database and returns a placeholder whose
            // Share_stock is "0".
            if (!string.IsNullOrEmpty(id_shop) && id_shop != "0")
            {
                // One shop id is expected here, because the normalized value is compared as a
                // single quoted literal in the WHERE clause.
                id_shop = ListaIdsNumericos(id_shop);
                controller.abrirConexion();
                // This joins shop to its shop_group and returns the group row, so Share_stock
                // reflects the group the shop belongs to.
                stockDTO = ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "shop_group A " +
                            "INNER JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "shop B " +
                            "on(B.id_shop_group = A.id_shop_group " +
                            ")WHERE (B.id_shop = '" + id_shop + "')");
            }
            else
            {
                stockDTO = new ps_shop_groupDTO() { Share_stock = "0" };
            }
            return stockDTO;

        }

        /// <summary>
        /// Returns true if a stream to a fixed web address can be opened. Both the client and the
        /// stream are disposed right away without reading. Any exception, such as a name-resolution
        /// or network failure, returns false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                return false;
            }
        }

        /*The function gComb has 2 steps. The first is to "pop" the first element of the input list to
         * the "fList" varaible, and the iterate the rest of the list onto "recCom", executing gComb on it afterwards. 
         * In the second step we iterate the first item in the fList variable, and concenate the first 
         * recursive execution with it. */
        public List<String> gComb(List<List<string>> list)
        {
            // First() throws on an empty outer list. The recursion stops at one list, so every
            // call has at least one element.
            List<String> fList = list.First();
            if (list.Count == 1)
            {
                // The single remaining list itself is returned, not a copy.
                return fList;
            }
            // add a new list to hold the result
            List<string> cList = new List<string>();
            // the next lines pretty much iterates the list removing the first element
            //(by skipping 1, followed by making a new list out of it)
            List<List<string>> subLst = list.Skip(1).ToList();
            // The recursion produces every combination of the remaining lists. The result size is
            // the product of the inner list sizes, and an empty inner list makes the whole result
            // empty.
            var recCom = gComb(subLst);

            // The outer loop runs over the recursive results and the inner loop over the first
            // list. For example, [["a","b"],["x","y"]] gives "a, x", "b, x", "a, y", "b, y".
            foreach (string d in recCom)
            {
                // iterate the first (element) list
                foreach (string w in fList)
                {
                    // add the non-recrusive element to the frunt of the list,
                    // concenate the recursive element with it after attaching ", " to it. 

                    cList.Add(w + ", " + d);
                }
            }

            return cList;
        }

        /// <summary>
        /// For orders whose invoice_number is in the fixed list, copies that number into the number
        /// column of their order_invoice row, with one UPDATE per order.
        /// </summary>
        public static void Fix_invoice_number()
        {
            string prefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
            controller.abrirConexion();

            List<ps_ordersDTO> ordenes = ejecutaConsultaGenericoTabla<ps_ordersDTO>("select * from " + prefix + "orders where invoice_number in (14039795,14039842,14039936,14039958,14039959,14039960,14039963,14040040,14040041,14040042,14040190,14040194,14040338,14040404,14040411,14040426,14040429,14040439,14040440,14040479,14040492,14040493,14040495,14040496,14040497,14040499,14040511,14040574,14040587,14041020,14041322,14041358,14041401,14041478,14041630,14041662,14041663,14041869,14041870,14041950,14041974,14042045,14042055,14042059,14042064,14042273,14042274,14042284,14042324,14042471,14042476,14042605,14042686,14042754,14042814,14042871,14042873,14042874,14042875,14042891,14042892,14042893,14042974,14043031,14043038,14043119,14043120,14043121,14043123,14043151,14043181,14043187,14043281,14043287,14043292,14043353,14043407,14043603,14043610,14043641,14043670,14043671,14043672,14043676,14043679,14043690,14043692,14043726,14043727,14043768,14043785,14043786,14043791,14043839,14043841,14043899,14043931,14043940,14043944,14044045,14044049,14044087,14044114,14044115,14044148,14044149,14044160,14044170,14044171,14044173,14044177,14044180,14044281,14044284,14044295,14044309,14044399,14044443,14044450,14044451,14044452,14044468,14044476,14044482,14044529,14044533,14044535,14044548,14044549,14044584,14044593,14044612,14044641,14044726,14044742,14044830,14044870,14044871,14044909,14045006,14045007,14045008,14045010,14045011,14045065,14045093,14045101,14045106,14045188,14045212,14045213,14045214,14045215,14045258,14045269,14045274,14045276,14045278,14045283,14045284,14045289,14045329,14045330,14045331,14045338,14045339,14045459,14045460,14045472,14045490,14045676,14045684)");
            foreach (ps_ordersDTO orden in ordenes)
            {
                // The connection is reopened before each UPDATE, and the statements are sent one
                // by one rather than as a batch.
                controller.abrirConexion();
                Accesobd.ejecutaConsultaVoid("UPDATE `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice` set `number`='" + orden.Invoice_number + "' WHERE id_order = '" + orden.Id_order + "'");
            }

        }

        /// <summary>
        /// For each product_shop row of a product that is not yet in shop 2, inserts a copy of the
        /// row into the other shop with the active flag inverted.
        /// </summary>
        public static void crear_producto_en_dos_tiendas()
        {
            controller.abrirConexion();
            string q = "select * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop where id_product not in (select id_product from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop where id_shop = 2)";
            controller.abrirConexion();
            List<ps_product_shopDTO> productshop = ejecutaConsultaGenericoTabla<ps_product_shopDTO>(q);
            ps_product_shopDAO dao = new ps_product_shopDAO();
            foreach (ps_product_shopDTO productshops in productshop)
            {
                controller.abrirConexion();


                // Shop "1" maps to "2", and any other id, including null, maps to "1".
                if (productshops.Id_shop == "1")
                {
                    productshops.Id_shop = "2";
                }
                else
                {
                    productshops.Id_shop = "1";
                }
                // Active "1" becomes "0", and any other value becomes "1".
                if (productshops.Active == "1")
                {
                    productshops.Active = "0";
                }
                else
                {
                    productshops.Active = "1";
                }


                // dao.insert builds the INSERT text from the modified DTO, and Accesobd executes
                // it.
                Accesobd.ejecutaConsultaVoid(dao.insert(productshops));
            }
        }

        /// <summary>
        /// For shop-1 orders in a fixed date window, recomputes the tax-excluded shipping,
        /// products, discounts and paid totals from the tax-included values using each order's
        /// carrier_tax_rate. It then rewrites the order_detail lines, the order and its invoice in
        /// one batch per order. For example, 121.00 at rate 21 gives 121 * 100 / 121 = 100.00.
        /// </summary>
        public static void arreglar_facturas_zalvazo()
        {
            string orders_activos = "Select * from ps_orders where `date_add`  between '2017-11-24 00:00:00' and '2017-11-27 23:59:59' and id_shop = '1'";
            controller.abrirConexion();
            List<ps_ordersDTO>clientes_arreglar = ejecutaConsultaGenericoTabla<ps_ordersDTO>(orders_activos);
            foreach ( ps_ordersDTO ClienteTIenda in clientes_arreglar )
            {
                decimal carrier_tax_rate = ConvertToDecimal(ClienteTIenda.Carrier_tax_rate);
                ClienteTIenda.Total_shipping_tax_excl = ps_round(ConvertToDecimal(ClienteTIenda.Total_shipping_tax_incl) * 100 / (100 + carrier_tax_rate),2,-1 ).ToString();
                // Products and discounts are also de-taxed with the carrier rate, so one rate
                // applies to every amount of the order.
                ClienteTIenda.Total_products = ps_round(ConvertToDecimal(ClienteTIenda.Total_products_wt) * 100 / (100 + carrier_tax_rate), 2, -1).ToString();
                ClienteTIenda.Total_discounts_tax_excl = ps_round(ConvertToDecimal(ClienteTIenda.Total_discounts_tax_incl) * 100 / (100 + carrier_tax_rate), 2, -1).ToString();
                // Paid excluding tax equals products plus shipping minus discounts, using the
                // rounded strings just assigned. For example, 100.00 + 5.00 − 10.00 gives 95.00.
                ClienteTIenda.Total_paid_tax_excl = ps_round(ConvertToDecimal(ClienteTIenda.Total_products) + ConvertToDecimal(ClienteTIenda.Total_shipping_tax_excl) - ConvertToDecimal(ClienteTIenda.Total_discounts_tax_excl), 2, -1).ToString();

                string q = "select id_order_detail,total_price_tax_incl,total_price_tax_excl,unit_price_tax_incl,unit_price_tax_excl from ps_order_detail where id_order = '" + ClienteTIenda.Id_order + "'";
                controller.abrirConexion();
                List<ps_order_detailDTONew> product_detail = ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(q);
                string SQL = "";
                foreach (ps_order_detailDTONew toexcl in product_detail)
                {
                    // Each line uses the same carrier rate. Total and unit prices are rounded
                    // separately, so a total need not equal unit × quantity exactly.
                    toexcl.total_price_tax_excl = ps_round(ConvertToDecimal(toexcl.total_price_tax_incl )* 100 / (100 + carrier_tax_rate), 2, -1);
                    toexcl.unit_price_tax_excl = ps_round(ConvertToDecimal(toexcl.unit_price_tax_incl) * 100 / (100 + carrier_tax_rate), 2, -1);
                    // Values are turned into text in the current culture and then commas are
                    // replaced with dots so SQL reads them as decimals. Statements are joined with
                    // semicolons.
                    SQL = SQL + "UPDATE ps_order_detail SET total_price_tax_excl = '" + toexcl.total_price_tax_excl.ToString().Replace(',', '.') + "', unit_price_tax_excl = '" + toexcl.unit_price_tax_excl.ToString().Replace(',', '.') + "' where id_order_detail = '" + toexcl.id_order_detail + "';";
                }
                 SQL = SQL + "UPDATE ps_orders SET Total_shipping_tax_excl = '"+ ClienteTIenda.Total_shipping_tax_excl.ToString().Replace(',', '.') + "',Total_products = '" + ClienteTIenda.Total_products.ToString().Replace(',', '.') + "',Total_discounts_tax_excl = '" + ClienteTIenda.Total_discounts_tax_excl.ToString().Replace(',', '.') + "',Total_paid_tax_excl = '" + ClienteTIenda.Total_paid_tax_excl.ToString().Replace(',', '.') + "' where id_order = '" + ClienteTIenda.Id_order + "';";
                SQL = SQL + "UPDATE ps_order_invoice SET Total_shipping_tax_excl = '" + ClienteTIenda.Total_shipping_tax_excl.ToString().Replace(',', '.') + "',Total_products = '" + ClienteTIenda.Total_products.ToString().Replace(',', '.') + "',Total_discount_tax_excl = '" + ClienteTIenda.Total_discounts_tax_excl.ToString().Replace(',', '.') + "',Total_paid_tax_excl = '" + ClienteTIenda.Total_paid_tax_excl.ToString().Replace(',', '.') + "' where id_order = '" + ClienteTIenda.Id_order + "';";
                // All line, order and invoice updates for one order are sent in a single call.
                Accesobd.ejecutaConsultaVoid(SQL);
            }
        }

        /// <summary>
        /// For the same orders, sums the non-free-shipping cart rule values as the order's
        /// tax-included discount and subtracts it from Total_products_wt. It then derives
        /// Total_products by removing the carrier rate and writes both columns. For example, 121.00
        /// minus 12.10 gives 108.90, and at rate 21 that becomes 90.00.
        /// </summary>
        public static void arreglar_facturas_zalvazo2()
        {
            string orders_activos = "Select * from ps_orders where `date_add`  between '2017-11-24 00:00:00' and '2017-11-27 23:59:59' and id_shop = '1'";
            controller.abrirConexion();
            List<ps_ordersDTO> clientes_arreglar = ejecutaConsultaGenericoTabla<ps_ordersDTO>(orders_activos);
            foreach (ps_ordersDTO ClienteTIenda in clientes_arreglar)
            {
                ps_ordersDTO cart_Discount = new ps_ordersDTO();
               cart_Discount = ejecutaConsultaGenericoObjeto<ps_ordersDTO>("select sum(value) as total_discounts_tax_incl from ps_order_cart_rule where id_order = '"+ClienteTIenda.Id_order+"' and free_shipping = 0");
                decimal Total_discounts_tax_incl = new decimal();
                // When the sum query returns no object, the discount stays at zero, the value of
                // new decimal().
                if (cart_Discount!= null)
                {
                    Total_discounts_tax_incl = ConvertToDecimal(cart_Discount.Total_discounts_tax_incl);
                }
                decimal carrier_tax_rate = ConvertToDecimal(ClienteTIenda.Carrier_tax_rate);

                ClienteTIenda.Total_discounts_tax_incl = ps_round(Total_discounts_tax_incl, 2, -1).ToString();
                // The discount used here is the rounded string just stored in
                // Total_discounts_tax_incl, not the raw sum.
                ClienteTIenda.Total_products_wt = ps_round(ConvertToDecimal(ClienteTIenda.Total_products_wt) - ConvertToDecimal(ClienteTIenda.Total_discounts_tax_incl), 2, -1).ToString();

                // This de-taxes the reduced Total_products_wt from the line above, so the discount
                // is already taken out of Total_products.
                ClienteTIenda.Total_products = ps_round(ConvertToDecimal(ClienteTIenda.Total_products_wt) * 100 / (100 + carrier_tax_rate), 2, -1).ToString();
                 Accesobd.ejecutaConsultaVoid("UPDATE ps_orders SET Total_products = '" + ClienteTIenda.Total_products.ToString().Replace(',', '.') + "',Total_products_wt = '" + ClienteTIenda.Total_products_wt.ToString().Replace(',', '.') + "' where id_order = '" + ClienteTIenda.Id_order + "';");
            }
        }

        /// <summary>
        /// For each product, shop and shop group, sums the quantities of the combination rows
        /// (id_product_attribute != 0) and writes that sum into the base row (attribute 0). ON
        /// DUPLICATE KEY UPDATE makes the statement work whether or not the base row exists.
        /// </summary>
        public static void arreglar_stock_brivodex()
        {
            string Stocks = "select id_product,0 as id_product_attribute,id_shop,id_shop_group,sum(quantity) as quantity,depends_on_stock,out_of_stock from ps_stock_available where id_product_attribute != 0 group by id_product,id_shop,id_shop_group";
            controller.abrirConexion();
            List<ps_stock_availableDTO> Stock_nuevo = ejecutaConsultaGenericoTabla<ps_stock_availableDTO>(Stocks);
            string SQL_Q = "";
            foreach(ps_stock_availableDTO stock_available in Stock_nuevo)
            {
                // The query selects 0 as id_product_attribute, so every generated statement
                // targets the base row.
                SQL_Q = SQL_Q + "INSERT INTO ps_stock_available (id_product,id_product_attribute,id_shop,id_shop_group,quantity, depends_on_stock,out_of_stock) VALUES('" + stock_available.Id_product + "', '" + stock_available.Id_product_attribute +
                    "', '" + stock_available.Id_shop + "', '" + stock_available.Id_shop_group + "', '" + stock_available.Quantity +
                    "', '" + stock_available.Depends_on_stock + "', '" + stock_available.Out_of_stock +
                    "') ON DUPLICATE KEY UPDATE quantity = '" + stock_available.Quantity + "';";
                // The log receives the accumulated text on each pass, so every entry holds all
                // statements built so far.
                insertIntoLogReport(SQL_Q,"Tools/arreglar_stock_brivodex");
            }
            // Every statement built in the loop is executed in a single call.
            Accesobd.ejecutaConsultaVoid(SQL_Q);
        }

        /// <summary>
        /// Renumbers orders placed in a fixed month whose current state is flagged as an invoice
        /// state, excluding one customer id and orders from module ValvaVanTPV. In id_order order,
        /// each gets consecutive numbers starting at a fixed value, written to both orders and
        /// order_invoice.
        /// </summary>
        public static void arreglar_facturas_telvitro()
        {
            string q = "select o.* from ps_orders as o Inner Join ps_order_state as os on(o.current_state = os.id_order_state and os.invoice = 1) where o.date_add >= '2017-11-01 00:00:00' and o.date_add < '2017-12-01 00:00:00' and o.id_customer != 4881 and module != 'ValvaVanTPV' order by o.id_order";
            controller.abrirConexion();
           List<ps_ordersDTO> Ordenes_Falta_Factura = ejecutaConsultaGenericoTabla<ps_ordersDTO>(q);
            int numero_factura = 2713;
            string consultasql = "";
            foreach(ps_ordersDTO factura in Ordenes_Falta_Factura)
            {
                consultasql = consultasql + "UPDATE ps_orders SET invoice_number = '" + numero_factura + "' where id_order = '" + factura.Id_order + "';";
                consultasql = consultasql + "UPDATE ps_order_invoice SET `number`= '" + numero_factura + "' where id_order = '" + factura.Id_order + "';";
                // consultasql is not cleared, so each call resends earlier orders' updates with
                // the same numbers along with the new pair. The end state matches a single pass.
                Accesobd.ejecutaConsultaVoid(consultasql);
                // The next order gets the next integer, so the first order receives the starting
                // value and the second that value plus one.
                numero_factura++;
            }
        }

        /// <summary>
        /// For a fixed list of products, sets stock_available quantities to zero, deletes the stock
        /// movements of their stock rows and then deletes the stock rows themselves.
        /// </summary>
        public static void resetear_stock_avanzado()
        {
            string ids = "438,274,459,453,1189,6672,4579,2954,811,1993,5096,6613,90,3140,6713,775,1924,6191,6691,1870,6582,1175,6421,4489,2672,4172,2942,4855,810,3235,6583,5301,1004,6175,1808,4112,435,1450,128,6469,6114,1195,4385,4385,1639,457,1243,1292,3291,5309,6467,273,509,1247,3549,6594,132,3515,3583,3187,5376,6398,4348,1201,5312,4107,4504,4110,1299,141,4236,2123,4860,2368,2953,4397,2371,813,6112,477,1657,546,6612,1449,1235,5136,1926,4843,1666,788,1319,2144,1643,1190,1291,5310,6399,6136,3483,6471,427,1538,3227,6104,6408,3952";
            string q = "Select * from ps_stock where id_product in ("+ids+")";
            controller.abrirConexion();
            // Stock rows are read before any deletion, so their ids are still available to build
            // the movement deletes.
            List<ps_stockDTO> ResetearStock= ejecutaConsultaGenericoTabla<ps_stockDTO>(q);

            string id_stocks = "";

            // The quantity reset runs first and does not depend on the stock or movement rows.
            Accesobd.ejecutaConsultaVoid("UPDATE ps_stock_available SET quantity = '0' where id_product in (" + ids + ")");
            string delete_stocks= "DELETE FROM ps_stock  where id_product in (" + ids + ");";
            foreach(var stockDTO in ResetearStock)
            {
                id_stocks = id_stocks + "DELETE FROM ps_stock_mvt  where id_stock = '" + stockDTO.Id_stock + "';";
             }
            // Movements are deleted before the stock rows they reference. The batch is built in
            // the loop above, and if no stock rows exist the batch text is empty.
            Accesobd.ejecutaConsultaVoid(id_stocks);
            Accesobd.ejecutaConsultaVoid(delete_stocks);
        }

        public static void AbrirConexion()
        {
            // Public entry point that exposes controller.abrirConexion to callers outside this
            // class.
            controller.abrirConexion();
        }

        /// <summary>
        /// This and the following wrappers forward the command text unchanged to the method of the
        /// same name on controller. They do not open a connection, which is why several methods
        /// above call controller.abrirConexion first.
        /// </summary>
        public static List<T> ejecutaConsultaGenericoTabla<T>(string command)
        {
            return controller.ejecutaConsultaGenericoTabla<T>(command);
        }

        public static T ejecutaConsultaGenericoObjeto<T>(string command)
        {
            return controller.ejecutaConsultaGenericoObjeto<T>(command);
        }

        public static T ejecutaConsultaGenericoCampo<T>(string command)
        {
            return controller.ejecutaConsultaGenericoCampo<T>(command);
        }

        public static List<string> ejecutaConsultaGenericoObject(string command)
        {
            return controller.ejecutaConsultaGenericoObject(command);
        }

        public static List<List<string>> ejecutaConsultaGenericoTablaObject(string command)
        {
            return controller.ejecutaConsultaGenericoTablaObject(command);
        }

        public static List<string> ejecutaConsultaGenericoLista(string command)
        {
            return controller.ejecutaConsultaGenericoLista(command);
        }

        /// <summary>
        /// The Local variants forward to the controller methods with the Local suffix and otherwise
        /// behave like the plain wrappers.
        /// </summary>
        public static List<T> ejecutaConsultaGenericoTablaLocal<T>(string command)
        {
            return controller.ejecutaConsultaGenericoTablaLocal<T>(command);
        }

        public static T ejecutaConsultaGenericoObjetoLocal<T>(string command)
        {
            return controller.ejecutaConsultaGenericoObjetoLocal<T>(command);
        }

        public static T ejecutaConsultaGenericoCampoLocal<T>(string command)
        {
            return controller.ejecutaConsultaGenericoCampoLocal<T>(command);
        }

        public static List<string> ejecutaConsultaGenericoObjectLocal(string command)
        {
            return controller.ejecutaConsultaGenericoObjectLocal(command);
        }

        public static List<List<string>> ejecutaConsultaGenericoTablaObjectLocal(string command)
        {
            return controller.ejecutaConsultaGenericoTablaObjectLocal(command);
        }

        public static List<string> ejecutaConsultaGenericoListaLocal(string command)
        {
            return controller.ejecutaConsultaGenericoListaLocal(command);
        }

        /// <summary>
        /// The Online variants forward to the controller methods with the Online suffix, in the
        /// same way.
        /// </summary>
        public static List<T> ejecutaConsultaGenericoTablaOnline<T>(string command)
        {
            return controller.ejecutaConsultaGenericoTablaOnline<T>(command);
        }

        public static T ejecutaConsultaGenericoObjetoOnline<T>(string command)
        {
            return controller.ejecutaConsultaGenericoObjetoOnline<T>(command);
        }

        public static T ejecutaConsultaGenericoCampoOnline<T>(string command)
        {
            return controller.ejecutaConsultaGenericoCampoOnline<T>(command);
        }

        public static List<string> ejecutaConsultaGenericoObjectOnline(string command)
        {
            return controller.ejecutaConsultaGenericoObjectOnline(command);
        }

        public static List<List<string>> ejecutaConsultaGenericoTablaObjectOnline(string command)
        {
            return controller.ejecutaConsultaGenericoTablaObjectOnline(command);
        }

        public static List<string> ejecutaConsultaGenericoListaOnline(string command)
        {
            return controller.ejecutaConsultaGenericoListaOnline(command);
        }

        public static void EjecutaConsulta(string command)
        {
            // Runs the statement through controller.ejecutarMainSQL instead of Accesobd.
            controller.ejecutarMainSQL(command);
        }

        public static void EjecutaConsutaSinConexion(string command)
        {
            // Calls Accesobd.ejecutaConsultaVoid directly, the same path the repair routines above
            // use for their statements.
            Accesobd.ejecutaConsultaVoid(command);
        }

    }
}
