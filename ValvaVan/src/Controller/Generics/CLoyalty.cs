/*
 * Awards and records loyalty points for an order. CalcularPuntos reads the point rate, tax mode,
 * minimum total and eligible categories through CConfiguration, then turns each eligible order
 * line into points. When the sum is non-zero it fills obLoyaltyDTO and obLoyaltyHistoryDTO and
 * calls Guardar, which inserts both in one transaction. Activo and Activo_by_id_shop report
 * whether the loyalty DAO's existence queries return any row.
 */
using System;
using System.Collections.Generic;
using System.Data;
// PERSONALES
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using ValvaVan.Controller.Productos;
using ValvaVan.View;

namespace ValvaVan.Controller.Generics
{
    class CLoyalty: Accesobd
    {
        public ps_loyaltyDTO obLoyaltyDTO = null;
        private ps_loyaltyDAO obLoyaltyDAO;
        public ps_loyalty_historyDTO obLoyaltyHistoryDTO = null;
        private ps_loyalty_historyDAO obLoyaltyHistoryDAO;
        private CProducto obProducto;
        private CCategorias obCategorias;
        private CConfiguration obConfiguration;
        /// <summary>
        /// Static, so every CLoyalty that is constructed replaces the single instance shared by all
        /// of them.
        /// </summary>
        public static ps_productDAO controller;

        public CLoyalty()
        {
            obLoyaltyDTO = new ps_loyaltyDTO();
            obLoyaltyDAO = new ps_loyaltyDAO();
            obLoyaltyHistoryDTO = new ps_loyalty_historyDTO();
            obLoyaltyHistoryDAO = new ps_loyalty_historyDAO();
            this.obConfiguration = new CConfiguration();
            this.obProducto = new CProducto();
            obCategorias = new CCategorias();
            controller = new ps_productDAO();
        }

        /// <summary>
        /// True only when exist() returns at least one row; a null result counts as false.
        /// </summary>
        public bool Activo()
        {
            bool existe = false;
            DataTable result = obLoyaltyDAO.exist();
            if (result != null && result.Rows.Count > 0)
            {
                existe = true;
            }
            return existe;
        }

        public bool Activo_by_id_shop(string id_shop)
        {
            bool existe = false;
            DataTable result = obLoyaltyDAO.exist_by_id_shop(id_shop);
            if (result != null && result.Rows.Count > 0)
            {
                existe = true;
            }
            return existe;
        }

        #region Métodos Propios
        public bool Guardar()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // The value returned for the loyalty insert becomes Id_loyalty and is copied to
                // the history row, so the history insert must follow it inside the same
                // transaction.
                obLoyaltyDTO.Id_loyalty = ejecutarComando(obLoyaltyDAO.insert(obLoyaltyDTO), true).ToString();

                obLoyaltyHistoryDTO.Id_loyalty = obLoyaltyDTO.Id_loyalty;
                ejecutarComando(obLoyaltyHistoryDAO.insert(obLoyaltyHistoryDTO), true);

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        #endregion

        public decimal CalcularPuntos(decimal dblTotal, List<ps_order_detailDTONew> productos, string strIdOrder, string id_customer)
        {
            decimal intPoints = 0;
            try
            {
                decimal intPointsRate = Tools.ConvertToDecimal(obConfiguration.getValue("PS_LOYALTY_POINT_RATE"));
                Boolean blTax = true;
                if (obConfiguration.getValue("PS_LOYALTY_TAX") == "0")
                {
                    blTax = false;
                }
                // Totals above PS_LOYALTY_MINIMAL are scored, and so are negative totals whatever
                // the minimum. Any other total returns 0 without saving.
                if (dblTotal > Tools.ConvertToDecimal(obConfiguration.getValue("PS_LOYALTY_MINIMAL")) || dblTotal < 0)
                {
                    // A line counts only if its product id is "0" or belongs to a product in the
                    // PS_LOYALTY_VOUCHER_CATEGORY categories. Lines with a negative product id are
                    // skipped.
                    List<String> lstProductCategories = obConfiguration.truncateValue("PS_LOYALTY_VOUCHER_CATEGORY", ',');
                    List<String> lstProductIds = obProducto.cargarProductosCategoriaLista(lstProductCategories);
                    foreach (ps_order_detailDTONew p in productos)
                    {
                        if (Tools.ConvertToDecimal(p.product_id) >= 0)
                        {
                            Boolean blValid = false;
                            if (p.product_id == "0")
                            {
                                blValid = true;
                            }
                            else if (!String.IsNullOrEmpty(lstProductIds.Find(r => r == p.product_id)))
                            {
                                blValid = true;
                            }
                            if (blValid)
                            {
                                decimal dbTotalWithoutTax = 0;
                                decimal dbTotalWithTax = 0;
                                // With a non-zero combined rate, the tax-exclusive amount is
                                // rebuilt from the tax amounts and also written back into
                                // p.total_price_tax_excl. Example: tax amount 2.10, surcharge 0
                                // and rates 21 and 0 give 2.10 * 100 / 21 = 10 without tax and 10
                                // * 1.21 = 12.10 with tax.
                                if ((p.tax_rate + p.req_rate) != 0)
                                {
                                    decimal tax = p.total_price_tax_excl = (p.total_tax_amount + p.total_req_amount) * 100 / (p.tax_rate + p.req_rate);
                                    dbTotalWithoutTax += tax;
                                    dbTotalWithTax += tax * (1 + ((p.tax_rate + p.req_rate) / 100));
                                }
                                else
                                {
                                    dbTotalWithoutTax += p.total_price_tax_excl;
                                    dbTotalWithTax += p.total_price_tax_incl;
                                }
                                // Points are rounded per line, not on the sum, and Math.Round on
                                // decimals rounds halves to even. With a rate of 5, both 12.10 and
                                // 12.50 give 2. A rate of 0 throws at the first eligible line.
                                if (!blTax)
                                {
                                    intPoints += Math.Round(dbTotalWithoutTax / intPointsRate, 0);
                                }
                                else
                                {
                                    intPoints += Math.Round(dbTotalWithTax / intPointsRate, 0);
                                }
                            }
                        }
                    }
                    if (intPoints != 0)
                    {
                        // Both rows get state "2" and the same point count. Guardar's result is
                        // ignored, so the returned points do not show whether saving worked.
                        obLoyaltyDTO = new ps_loyaltyDTO();
                        obLoyaltyDTO.Id_customer = id_customer;
                        obLoyaltyDTO.Id_cart_rule = "0";
                        obLoyaltyDTO.Id_loyalty_state = "2";
                        obLoyaltyDTO.Id_order = strIdOrder;
                        obLoyaltyDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                        obLoyaltyDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                        obLoyaltyDTO.Points = intPoints.ToString(); ;
                        obLoyaltyHistoryDTO = new ps_loyalty_historyDTO();
                        obLoyaltyHistoryDTO.Id_loyalty_state = "2";
                        obLoyaltyHistoryDTO.Points = intPoints.ToString(); ;
                        obLoyaltyHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                        Guardar();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only shown, and the points counted before the failure are still
                // returned.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return intPoints;
        }
    }
}
