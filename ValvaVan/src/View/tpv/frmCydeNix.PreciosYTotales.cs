/*
 * Recomputes line prices, tax and surcharge amounts and the ticket totals for the point-of-sale
 * grid dgvTicket, and prints or reprints tickets. All of these methods read and write the same
 * shared total fields (total_paid_*, total_products_*, total_order_*_amount, dblTotalWeight). Rows
 * whose product_id parses below zero are coupon or discount rows and are kept out of the product
 * sums. Both recalculation methods first rebuild the product rows, then re-apply each coupon
 * through obDiscounts.AnadeCupon, and finally call calcularTotal, whose figures are the ones
 * imprimirTicket prints. ticketAntiguo loads a stored order into the grid, prints it or runs
 * VerifactuProcess, and then resets the form for a new sale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.View.Clientes;
using ValvaVan.View.TicketClass;
using ValvaVan.Controller;
using ValvaVan.View.Generics;
using ValvaVan.SharedServices.Core;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Rebuilds product-line amounts, then re-applies every coupon against the current rows;
        /// reimprimir is passed on to AnadeCupon. It hides frmWaiting at the end but does not show
        /// it, so the caller owns showing it.
        /// </summary>
        private void recalcularPreciosEspecíficos(bool nuevoCupon, bool reimprimir = false)
        {
            // Starts as "0" and ends up holding the id_order of the last grid row, coupon rows
            // included. It is used below to load stored order totals, and because "0" is not empty
            // that load can still run when no row sets it.
            string idOrder = "0";
            // Totals are zeroed before the loop because every branch below adds to them.
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
            {
                idOrder = det.id_order;
                // int.Parse throws on a non-integer product_id. Negative ids are coupon rows and
                // are handled in the coupon pass instead.
                if (int.Parse(det.product_id) >= 0)
                {
                    // A name containing " kgs" marks a weighed line. Its prices are rebuilt from
                    // original_product_price, rounded to the configured number of decimals.
                    if (det.product_name.Contains(" kgs"))
                    {
                        det.unit_price_tax_incl = Tools.ps_round(det.original_product_price,
                            Settings.Default.intCantidadDecimalesPrestashop);
                        // The excluded price removes tax and surcharge together. For example,
                        // 12.10 with tax 21 and surcharge 0 gives 12.10 / 1.21 = 10.00.
                        det.unit_price_tax_excl = Tools.ps_round(
                            det.unit_price_tax_incl / (1 + (det.tax_rate + det.req_rate) / 100),
                            Settings.Default.intCantidadDecimalesPrestashop);
                        // On a weighed line the total is the unit price multiplied by the
                        // quantity.
                        det.total_price_tax_incl = det.unit_price_tax_incl * det.product_quantity;
                        det.total_price_tax_excl = det.unit_price_tax_excl * det.product_quantity;
                        // Unit tax and surcharge are taken from the excluded price, so 10.00 at
                        // 21% gives 2.10 of tax per unit.
                        det.unit_tax_amount = det.unit_price_tax_excl * (det.tax_rate / 100);
                        det.unit_req_amount = det.unit_price_tax_excl * (det.req_rate / 100);

                        // Tools.redondea_por_linea runs after the line amounts are set and before
                        // they are summed, so the sums below use whatever it leaves on the row.
                        Tools.redondea_por_linea(det);

                        total_order_tax_amount += det.total_tax_amount;
                        total_order_req_amount += det.total_req_amount;
                        dblTotalWeight += det.product_weight * det.product_quantity;
                        total_paid_tax_incl += det.total_price_tax_incl;
                        total_products_tax_excl += det.total_price_tax_excl;
                        total_products_tax_incl += det.total_price_tax_incl;

                        total_paid_tax_excl += det.total_price_tax_excl;
                    }
                    else
                    {
                        // Non-weighed lines keep their stored prices and totals. Only the unit and
                        // total tax and surcharge amounts are recomputed here.
                        det.unit_tax_amount = det.unit_price_tax_excl * (det.tax_rate / 100);
                        det.unit_req_amount = det.unit_price_tax_excl * (det.req_rate / 100);
                        // When both the unit tax and the quantity are negative, the quantity's
                        // sign is flipped so the total keeps the tax's sign. For example, unit tax
                        // -2.10 with quantity -3 gives -6.30 instead of +6.30.
                        if (det.unit_tax_amount < 0 && det.product_quantity < 0)
                        {
                            det.total_tax_amount = det.unit_tax_amount * -det.product_quantity;
                            det.total_req_amount = det.unit_req_amount * -det.product_quantity;
                        }
                        else
                        {
                            det.total_tax_amount = det.unit_tax_amount * det.product_quantity;
                            det.total_req_amount = det.unit_req_amount * det.product_quantity;
                        }

                        total_order_tax_amount += det.total_tax_amount;
                        total_order_req_amount += det.total_req_amount;
                        dblTotalWeight += det.product_weight * det.product_quantity;
                        total_paid_tax_incl += det.total_price_tax_incl;
                        total_products_tax_excl += det.total_price_tax_excl;
                        total_products_tax_incl += det.total_price_tax_incl;
                        total_order_tax_amount += det.total_tax_amount;
                        // This branch assigns the figure instead of adding to it, so after each
                        // row it holds products incl minus the tax accumulated so far.
                        total_paid_tax_excl = total_products_tax_incl -
                                              total_order_tax_amount;
                    }
                }
            }

            // These accumulators are local to one call and collect the coupon amounts that are
            // added back after the totals are rebuilt.
            decimal total_paid_tax_incl_reductions = 0;
            decimal total_paid_tax_excl_reductions = 0;

            // Coupon rows are taken in the order get_ordered_cupons returns them, and that order
            // decides how each coupon sees the running totals.
            var lstCupons = get_ordered_cupons();
            // This snapshot of the grid rows is passed to AnadeCupon and searched for the target
            // product of product-specific coupons.
            var listaProductosResult = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList();

            if (lstCupons != null && lstCupons.Count > 0)
            {
                // Starts at -1 so the first increment gives the first coupon index 0.
                int introCupon =-1;

                foreach (ps_order_detailDTONew cupon in lstCupons)
                {
                    introCupon++;
                    try
                    {
                        // The running totals are rounded to two decimals before each coupon is
                        // processed.
                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);

                        //COMPROBAR SI HAY CUPONES DE PRODUCTO ESPECIFICO Y COLOCARLOS EN EL ORDEN CORRECTO
                        if (discount_cupons.ContainsKey(cupon.discount_code) && discount_cupons[cupon.discount_code].Item1 == -2)
                        {
                            // An Item1 of -2 in discount_cupons means a product-specific coupon
                            // whose position has not been fixed yet. It is replaced by the index
                            // of the first row whose product_id equals reduction_product, and
                            // Item2 is kept. With rows whose ids are [12, 57] and
                            // reduction_product 57, Item1 becomes 1. If no row matches, it stays
                            // -2.
                            for (int i = 0; i < listaProductosResult.Count; i++)
                            {
                                if (listaProductosResult[i].product_id == cupon.reduction_product.ToString())
                                {
                                    discount_cupons[cupon.discount_code] = new Tuple<int, int>(i, discount_cupons[cupon.discount_code].Item2);
                                    break;
                                }
                            }
                        }
                        
                        // A coupon that is not registered gets -1 as the order.
                        int ordenCupon = discount_cupons.ContainsKey(cupon.discount_code) ? discount_cupons[cupon.discount_code].Item1 : -1;
                        // The coupon's own reduction_amount is saved here and written back onto
                        // the AnadeCupon result, so the recalculation does not replace it.
                        Decimal realReductionAmount = cupon.reduction_amount;

                        // Coupons with a non-negative quantity are recalculated. Negative-quantity
                        // coupons, such as those on returns, only have their amounts made
                        // positive.
                        if (cupon.product_quantity >= 0)
                        {
                            // Stored order totals are loaded only while the no-return product
                            // totals are still zero.
                            if (total_products_tax_incl_no_return == 0 && !string.IsNullOrEmpty(idOrder))
                            {
                                ps_ordersDTO obordersDTO = ordersDAO.damePedidoDTO(idOrder);
                                total_products_tax_incl_no_return = Tools.ConvertToDecimal(obordersDTO.Total_products_wt, false);
                                total_products_tax_excl_no_return = Tools.ConvertToDecimal(obordersDTO.Total_products, false);
                            }

                            // calcularTotal resets and re-sums the shared totals from the grid,
                            // leaving out rows flagged is_lansato_return from the no-return sums,
                            // before those sums are passed to AnadeCupon.
                            calcularTotal();

                            // This call passes the code, the no-return totals, the row snapshot,
                            // the customer id, the attribute, the return flag, whether product_id
                            // is "-3", the coupon's order position and reimprimir.
                            ps_order_detailDTONew result = obDiscounts.AnadeCupon(cupon.discount_code,
                                total_products_tax_incl_no_return, total_products_tax_excl_no_return,
                                listaProductosResult, vendedorSeleccionado.idCustomer, cupon.product_attribute_id, cupon.blLineaDevolucion, true,
                                false, cupon.product_id == "-3", ordenCupon, reimprimir);
                            result.reduction_amount = realReductionAmount;

                            // The result's name, prices, totals, ids, priority and return flag are
                            // copied onto the coupon row, with prices rounded to two decimals.
                            // Quantity is not copied in this method.
                            cupon.product_name = result.product_name;
                            cupon.unit_price_tax_excl =
                                Tools.ps_round(result.unit_price_tax_excl, 2);
                            cupon.unit_price_tax_incl =
                                Tools.ps_round(result.unit_price_tax_incl, 2);
                            cupon.discount_quantity_applied =
                                result
                                    .discount_quantity_applied;
                            cupon.total_price_tax_excl =
                                Tools.ps_round(result.total_price_tax_excl,
                                    2);
                            cupon.total_price_tax_incl =
                                Tools.ps_round(result.total_price_tax_incl,
                                    2);
                            cupon.product_id = result.product_id;
                            cupon.product_attribute_id = result.product_attribute_id;
                            cupon.priority = result.priority;
                            cupon.devolucion_cupon = result.devolucion_cupon;


                            // The coupon's totals go into the local accumulators and also into the
                            // running paid totals, which later coupons then see.
                            total_paid_tax_incl_reductions +=
                                cupon.total_price_tax_excl;
                            total_paid_tax_excl_reductions +=
                                cupon.total_price_tax_incl;
                            total_paid_tax_excl += cupon.total_price_tax_excl;
                            total_paid_tax_incl += cupon.total_price_tax_incl;
                        }
                        else
                        {
                            //Devoluciones y no positivos
                            if (cupon.unit_price_tax_excl < 0)
                                cupon.unit_price_tax_excl = -cupon.unit_price_tax_excl;
                            // Each negative amount is negated, so -5.00 becomes 5.00. Amounts that
                            // are already positive are left unchanged.
                            if (cupon.unit_price_tax_incl < 0)
                                cupon.unit_price_tax_incl = -cupon.unit_price_tax_incl;
                            if (cupon.total_price_tax_excl < 0)
                                cupon.total_price_tax_excl = -cupon.total_price_tax_excl;
                            if (cupon.total_price_tax_incl < 0)
                                cupon.total_price_tax_incl = -cupon.total_price_tax_incl;

                            // Return coupons are summed the same way as the recalculated ones
                            // above.
                            total_paid_tax_incl_reductions +=
                                cupon.total_price_tax_excl;
                            total_paid_tax_excl_reductions +=
                                cupon.total_price_tax_incl;
                            total_paid_tax_excl += cupon.total_price_tax_excl;
                            total_paid_tax_incl += cupon.total_price_tax_incl;
                        }
                    }
                    catch (Exception x)
                    {
                        // A failing coupon shows its message and the loop moves on to the next
                        // coupon, so one bad code does not stop the rest.
                        MessageBox.Show(x.Message, "ValvaVan", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

                // After all coupons are processed, the totals are rebuilt from the product rows
                // only, because the coupon pass changed the running sums.
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;

                foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    // decimal.Parse is used here while the first loop uses int.Parse. Both treat
                    // ids of zero or more as product rows.
                    if (decimal.Parse(det.product_id) >= 0)
                    {
                        total_order_tax_amount += det.total_tax_amount;
                        total_order_req_amount += det.total_req_amount;
                        dblTotalWeight += det.product_weight * det.product_quantity;
                        total_paid_tax_incl += det.total_price_tax_incl;
                        total_products_tax_excl += det.total_price_tax_excl;
                        total_products_tax_incl += det.total_price_tax_incl;
                        total_paid_tax_excl += det.total_price_tax_excl;
                    }
                }
                // The sums are rounded to two decimals before the reductions are added.
                total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2);
                total_order_req_amount = Tools.ps_round(total_order_req_amount, 2);
                total_paid_tax_incl_reductions = Tools.ps_round(total_paid_tax_incl_reductions, 2);
                total_paid_tax_excl_reductions = Tools.ps_round(total_paid_tax_excl_reductions, 2);
                total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);
                total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);

                // The reduction accumulators are added to the rounded paid totals.
                total_paid_tax_excl += total_paid_tax_incl_reductions;
                total_paid_tax_incl += total_paid_tax_excl_reductions;
            }
            // calcularTotal runs on every path and sets the totals again from the current grid
            // rows, including the coupon rows updated above.
            calcularTotal();
            dgvTicket.Refresh();
            
            // The selection is cleared only when the grid has rows.
            if (dgvTicket.Rows.Count > 0)
            {
                dgvTicket.ClearSelection();
            }

            frmWaiting.ocultar();
        }

        /// <summary>
        /// Truncates toward zero instead of rounding. round(2.567, 2) gives 256.7, which truncates
        /// to 256 and returns 2.56. round(-2.567, 2) returns -2.56.
        /// </summary>
        public double round(double a, int digits)
        {
            double pow = Convert.ToDouble(Math.Pow(10, digits));
            return Math.Truncate(a * pow) / pow;
        }

        /// <summary>
        /// Rebuilds prices after the selected customer changes, but only when the
        /// blRecalcularPreciosEspecificos setting is on. It shows frmWaiting here and hides it at
        /// the end.
        /// </summary>
        private void recalcularPreciosCambioCliente()
        {
            if (!Settings.Default.blRecalcularPreciosEspecificos)
            {
                return;
            }

            frmWaiting.mostrar();

            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
            {
                // int.Parse throws on a non-integer id. Rows with id 0, such as the shipping line
                // added by lineaDePorte, take the surcharge branch below.
                int id = int.Parse(det.product_id);
                if (id >= 0)
                {
                    // Positive ids are real products. Weighed ones are repriced as in the other
                    // method, and the rest go through recalcularTotalLinea.
                    if (id > 0)
                    {
                        if (det.product_name.Contains(" kgs"))
                        {
                            det.unit_price_tax_incl = Tools.ps_round(det.original_product_price,
                                Settings.Default.intCantidadDecimalesPrestashop);
                            det.unit_price_tax_excl = Tools.ps_round(
                                det.unit_price_tax_incl / (1 + (det.tax_rate + det.req_rate) / 100),
                                Settings.Default.intCantidadDecimalesPrestashop);
                            // As in recalcularPreciosEspecíficos, weighed lines here are
                            // multiplied by the quantity.
                            det.total_price_tax_incl = det.unit_price_tax_incl * det.product_quantity;
                            det.total_price_tax_excl = det.unit_price_tax_excl * det.product_quantity;
                            det.unit_tax_amount = det.unit_price_tax_excl * (det.tax_rate / 100);
                            det.unit_req_amount = det.unit_price_tax_excl * (det.req_rate / 100);
                            Tools.redondea_por_linea(det);
                        }
                        else
                        {
                            // recalcularTotalLinea receives the row, its quantity and true. Its
                            // result and the bound row are then passed to Tools.CopyProperties.
                            ps_order_detailDTONew od = recalcularTotalLinea(det, det.product_quantity, true);
                            Tools.CopyProperties(det, od);
                        }
                    }
                    else
                    {
                       // For id-0 rows the surcharge rate is looked up for the row's tax rate and
                       // the selected customer, and the included price is rebuilt from it. For
                       // example, excl 10, tax 21 and surcharge 5.2 give 10 × 1.262 = 12.62. The
                       // row totals are left as they were.
                       ps_surchage_eqDTO surcharge = consultar.porcentajeRecargoPorPorcentaje(det.tax_rate,
                            vendedorSeleccionado.idCustomer);
                        det.req_rate = Tools.ConvertToDecimal(surcharge.Rate, false);
                        det.id_surchage = surcharge.Id_surchage;
                        det.unit_price_tax_incl = det.unit_price_tax_excl*(1 + (det.tax_rate + det.req_rate)/100);
                    }

                    // For every row with id 0 or more, tax and surcharge are recomputed as unit
                    // amount times quantity, with no sign handling. For example, excl 10, tax 21
                    // and quantity 2 give 2.10 per unit and 4.20 in total.
                    det.unit_tax_amount = det.unit_price_tax_excl * (det.tax_rate / 100);
                    det.unit_req_amount = det.unit_price_tax_excl * (det.req_rate / 100);
                    det.total_tax_amount = det.unit_tax_amount * det.product_quantity;
                    det.total_req_amount = det.unit_req_amount * det.product_quantity;

                    total_order_tax_amount += det.total_tax_amount;
                    total_order_req_amount += det.total_req_amount;
                    dblTotalWeight += det.product_weight * det.product_quantity;
                    total_paid_tax_incl += det.total_price_tax_incl;
                    total_products_tax_excl += det.total_price_tax_excl;
                    total_products_tax_incl += det.total_price_tax_incl;

                    total_paid_tax_excl += det.total_price_tax_excl;
                }
            }

            decimal total_paid_tax_incl_reductions = 0;
            decimal total_paid_tax_excl_reductions = 0;

            // Unlike recalcularPreciosEspecíficos, coupons here are applied against the running
            // paid totals, not the no-return totals.
            var lstCupons = get_ordered_cupons();
            if (lstCupons != null && lstCupons.Count > 0)
            {
                foreach (ps_order_detailDTONew cupon in lstCupons)
                {
                    try
                    {
                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);


                        // The return flag comes from a negative coupon quantity, and a fresh list
                        // of the grid rows is passed in on each call.
                        ps_order_detailDTONew result = obDiscounts.AnadeCupon(cupon.discount_code, total_paid_tax_incl,
                            total_paid_tax_excl,
                            (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(),
                            vendedorSeleccionado.idCustomer, cupon.product_attribute_id,
                            (cupon.product_quantity < 0) ? true : false, true, true, cupon.product_id == "-3");
                        // The quantity returned by AnadeCupon replaces the coupon's quantity,
                        // together with the prices and ids.
                        cupon.product_quantity =
                            result.product_quantity;
                        cupon.product_name = result.product_name;
                        cupon.unit_price_tax_excl =
                            Tools.ps_round(result.unit_price_tax_excl, 2);
                        cupon.unit_price_tax_incl =
                            Tools.ps_round(result.unit_price_tax_incl, 2);
                        cupon.discount_quantity_applied =
                            result
                                .discount_quantity_applied;
                        cupon.total_price_tax_excl =
                            Tools.ps_round(result.total_price_tax_excl,
                                2);
                        cupon.total_price_tax_incl =
                            Tools.ps_round(result.total_price_tax_incl,
                                2);
                        cupon.product_id = result.product_id;
                        cupon.product_attribute_id = result.product_attribute_id;
                        cupon.priority = result.priority;
                        cupon.devolucion_cupon = result.devolucion_cupon;

                        total_paid_tax_incl_reductions +=
                            cupon.total_price_tax_excl;
                        total_paid_tax_excl_reductions +=
                            cupon.total_price_tax_incl;
                        total_paid_tax_excl += cupon.total_price_tax_excl;
                        total_paid_tax_incl += cupon.total_price_tax_incl;
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message, "ValvaVan", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

                // As in the other method, the totals are rebuilt from product rows once all
                // coupons are done.
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;

                foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    if (decimal.Parse(det.product_id) >= 0)
                    {
                        total_order_tax_amount += det.total_tax_amount;
                        total_order_req_amount += det.total_req_amount;
                        dblTotalWeight += det.product_weight * det.product_quantity;
                        total_paid_tax_incl += det.total_price_tax_incl;
                        total_products_tax_excl += det.total_price_tax_excl;
                        total_products_tax_incl += det.total_price_tax_incl;
                        total_paid_tax_excl += det.total_price_tax_excl;
                    }
                }

                total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2);
                total_order_req_amount = Tools.ps_round(total_order_req_amount, 2);
                total_paid_tax_incl_reductions = Tools.ps_round(total_paid_tax_incl_reductions, 2);
                total_paid_tax_excl_reductions = Tools.ps_round(total_paid_tax_excl_reductions, 2);
                total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);
                total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);

                total_paid_tax_excl += total_paid_tax_incl_reductions;
                total_paid_tax_incl += total_paid_tax_excl_reductions;
            }
            // calcularTotal sets the final totals from the grid.
            calcularTotal();
            dgvTicket.Refresh();
            // Here the selection is cleared even when the grid is empty.
            dgvTicket.ClearSelection();
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Calcula los totales del ticket.
        /// </summary>
        public void calcularTotal()
        {
            // Every shared total is reset, the no-return totals included, so the method can be
            // called at any time and always rebuilds from the grid alone.
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            total_products_tax_incl_no_return = 0;
            total_products_tax_excl_no_return = 0;
            dblTotalWeight = 0;

            //Antes de nada, sumamos cupones
            decimal total_paid_tax_excl_reductions = 0;
            decimal total_paid_tax_incl_reductions = 0;

            foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
            {
                // Rows with a negative id are coupons. Their totals are summed separately here.
                if (decimal.Parse(det.product_id) < 0)
                {
                    total_paid_tax_excl_reductions += det.total_price_tax_excl;
                    total_paid_tax_incl_reductions += det.total_price_tax_incl;
                }
            }
            foreach (ps_order_detailDTONew det in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
            {
                // Product rows feed the tax, surcharge, weight and product sums. Coupon rows are
                // added only to the paid total incl.
                if (decimal.Parse(det.product_id) >= 0)
                {
                    total_order_tax_amount += det.total_tax_amount;
                    total_order_req_amount += det.total_req_amount;
                    dblTotalWeight += det.product_weight * det.product_quantity;
                    total_paid_tax_incl += det.total_price_tax_incl;
                    total_products_tax_excl += det.total_price_tax_excl;
                    total_products_tax_incl += det.total_price_tax_incl;

                    // Lines flagged is_lansato_return count in the product totals but are kept out
                    // of the no-return totals that coupons are applied against.
                    if (!det.is_lansato_return)
                    {
                        total_products_tax_incl_no_return += det.total_price_tax_incl;
                        total_products_tax_excl_no_return += det.total_price_tax_excl;
                    }
                }
                else
                {
                    //si es un descuento lo sumamos a total_paid_tax_incl
                    total_paid_tax_incl += det.total_price_tax_incl;
                }
            }

            // Paid excl is product excl plus the coupon excl sum. For example, products of 100.00
            // excl and 121.00 incl with one coupon row of -10.00 excl and -12.10 incl give 90.00
            // paid excl and 108.90 paid incl.
            total_paid_tax_excl = total_products_tax_excl + total_paid_tax_excl_reductions;
        }

        /// <summary>
        /// Imprime el ticket con los productos del carrito actual.
        /// </summary>
        private void imprimirTicket(bool simplificada, string strFormaPago, decimal strRecibido, decimal strCambio, string strIdAddress, List<decimal> puntos_acumulados_totales, bool blTicketRegalo = false, bool blForzarImpresion = false, bool blReimpresion = false, string id_customerReimpresion = "0")
        {
            // The non-short-circuit | evaluates all three flags, and printing happens when any one
            // of them is set.
            if (blImprimirTicketSoloUnaVez | blForzarImpresion | blTicketRegalo)
            {
                CImprimirTicket obImprimirTicket;

                // The list holds the grid rows in their current order, and the printer receives
                // this list.
                List<ps_order_detailDTONew> orderedList = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList();

                // Only for a shop whose URL contains "talvidor": unchanged product lines are
                // re-rounded from product_price before printing.
                if (Settings.Default.strUrlShop.Contains("talvidor"))
                {
                    foreach (var ps_detail in orderedList)
                    {
                        // Only lines with no discount code, a positive id, the
                        // guardar_precios_redondeados setting equal to 1, and product_price equal
                        // to the unit excl price are re-rounded. Math.Round uses banker's rounding
                        // by default. For example, price 2.50, quantity 3, tax 10 and 2 decimals
                        // give 2.50, 2.75, 7.50 and 8.25.
                        if (ps_detail.discount_code == null && Int32.Parse(ps_detail.product_id) > 0 
                            && obTPV_Specific_ConfigDTO.guardar_precios_redondeados == 1 &&
                            ps_detail.product_price == ps_detail.unit_price_tax_excl)
                        {
                            ps_detail.unit_price_tax_excl = Math.Round(ps_detail.product_price, Settings.Default.intCantidadDecimalesPrestashop);
                            ps_detail.unit_price_tax_incl = Math.Round(ps_detail.product_price * (1 + (ps_detail.tax_rate / 100)), Settings.Default.intCantidadDecimalesPrestashop);
                            ps_detail.total_price_tax_excl = Math.Round(ps_detail.product_price * ps_detail.product_quantity, Settings.Default.intCantidadDecimalesPrestashop);
                            ps_detail.total_price_tax_incl = Math.Round(ps_detail.product_price * ps_detail.product_quantity * (1 + (ps_detail.tax_rate / 100)), Settings.Default.intCantidadDecimalesPrestashop);
                        }
                    }
                }
                // The selected customer is used unless a reprint passes its own customer id.
                var strIdCliente = vendedorSeleccionado.idCustomer;
                var strNombreCliente = vendedorSeleccionado.nombreCliente;
                // For a reprint, the name is read as firstname plus lastname from the customer
                // table. A failed parse queries id 0, and Rows[0] throws when no customer row
                // comes back.
                if (id_customerReimpresion != "0")
                {
                    strIdCliente = id_customerReimpresion;
                    long idClienteSql = 0;
                    long.TryParse(strIdCliente, out idClienteSql);
                    strNombreCliente = ObConsultar.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "customer where id_customer = " + idClienteSql).Rows[0]["firstname"].ToString() + " " +
                                       ObConsultar.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "customer where id_customer = " + idClienteSql).Rows[0]["lastname"].ToString();
                }
                // The printer object is built with true when the customer is the default customer,
                // and false otherwise.
                if (obClienteDefecto.id_customer == strIdCliente)
                {
                    obImprimirTicket = new CImprimirTicket(true);
                }
                else
                {
                    obImprimirTicket = new CImprimirTicket(false);
                }

                obImprimirTicket.LstPagos = lstPagos;
                obImprimirTicket.BlIva = swcImp.Value;
                // The printed totals are the shared fields, so a recalculation must have run
                // before this method is called.
                obImprimirTicket.DblTotalIva = total_paid_tax_incl;
                obImprimirTicket.DblTotalSinIva = total_paid_tax_excl;
                obImprimirTicket.LstProductosNew = orderedList;
                ps_tpv_specific_configDAO newTPV_DAO = new ps_tpv_specific_configDAO();
                // The TPV part of the ticket number comes from settings, unless the first row
                // carries an id_order, in which case the TPV of that order is used. An empty grid
                // makes orderedList[0] throw.
                string tpv_number_ticket = Settings.Default.strIdTPV;
                if (!string.IsNullOrEmpty(orderedList[0].id_order))
                {
                    tpv_number_ticket = newTPV_DAO.get_TPV_ID_from_ID_order(orderedList[0].id_order);
                }

                // For the default customer or a simplified invoice, the ticket id is
                // "<tpv>-<number>". For example, TPV 3 and number 1520 give "3-1520".
                if (obClienteDefecto.id_customer == strIdCliente || simplificada)
                {
                    obImprimirTicket.IntIdTicket = tpv_number_ticket + "-" + obOrderInvoiceSimplifiedDAO.SelectByIdOrder(int.Parse(obPedido.obOrdersDTO.Id_order));
                }
                else
                {
                    // Otherwise the invoice whose nota_privada equals the order id gives
                    // "prefijo|numero_factura". When none is found, the order's Invoice_number is
                    // used instead.
                    long idPedidoSql = 0;
                    long.TryParse(obPedido.obOrdersDTO.Id_order, out idPedidoSql);
                    string ticket = Tools.ejecutaConsultaGenericoCampo<string>("Select CONCAT(prefijo,'|',numero_factura) from " + ps_ + "invoice as i inner join " + ps_ + "invoice_line as il on (il.id_invoice_line=i.id_invoice_line) where nota_privada=" + idPedidoSql + "");
                    if (string.IsNullOrEmpty(ticket))
                    {
                        obImprimirTicket.IntIdTicket = obPedido.obOrdersDTO.Invoice_number;
                    }
                    else
                    {
                        obImprimirTicket.IntIdTicket = ticket;
                    }
                }

                // The caller must pass at least one points value, because element 0 is read
                // directly.
                obImprimirTicket.DblPuntos = puntos_acumulados_totales[0];
                obImprimirTicket.Puntos_acumulados_totales = puntos_acumulados_totales;

                obImprimirTicket.LstDesgloseImpuestos = Tools.GeneraDesgloses(obPedido.obOrdersDTO.Id_order);
                obImprimirTicket.StrIdPedido = obPedido.obOrdersDTO.Id_order;

                // The date is always formatted with the es-ES culture, whatever the machine's own
                // culture is.
                DateTime d = Convert.ToDateTime(obPedido.obOrdersDTO.Date_add);
                var myCI = new System.Globalization.CultureInfo("es-ES");
                obImprimirTicket.StrFecha = d.ToString(myCI);

                // The full ticket prints only for the once-only or forced flags. The gift ticket
                // is independent, so both can print in one call.
                if (blImprimirTicketSoloUnaVez | blForzarImpresion)
                {
                    obImprimirTicket.ImprimirTicket(strFormaPago, strRecibido, strCambio, strIdAddress, strIdCliente, strNombreCliente, true);
                }

                if (blTicketRegalo)
                {
                    obImprimirTicket.StrIdPedido = obPedido.obOrdersDTO.Id_order;
                    obImprimirTicket.PrintTicketRegalo(strFormaPago, obPedido.obOrdersDTO.Id_order, strNombreCliente);
                }
            }
        }

        /// <summary>
        /// Asks for access again. On OK it reloads the employee and shows the edit button only for
        /// super users. Focus returns to the search box either way.
        /// </summary>
        private void lblCambiarEmpleado_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            frmModalAcceso obFrmModalAcceso = new frmModalAcceso(false) { StartPosition = FormStartPosition.CenterScreen };
            Tools.abrirModal(obFrmModalAcceso);
            if (obFrmModalAcceso.DialogResult == DialogResult.OK)
            {
                cargarEmpleado();

                if (!Settings.Default.blSuperUser)
                {
                    btnEditar.Visible = false;
                }
                else
                {
                    btnEditar.Visible = true;
                }
            }
            focusBuscador();
        }

        private void lblTicket_Click(object sender, EventArgs e)
        {
            bool blRecuperarTicket = false;
            bool blCancelarTicket = false;

            // With an empty cart the ticket list opens straight away. Otherwise the user must
            // confirm that the current ticket will be cancelled.
            if (dgvTicket.Rows.Count == 0)
            {
                blRecuperarTicket = true;
            }
            else if (MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", TranslationType.Pos), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Pos), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                blRecuperarTicket = true;
                blCancelarTicket = true;
            }
            else
            {
                blRecuperarTicket = false;
                blCancelarTicket = false;
            }

            if (blRecuperarTicket)
            {
                if (blCancelarTicket)
                {
                    // After cancelling, the product buttons are reloaded for the clicked category,
                    // or for the root category when none is set ("0").
                    cancelarTicket();

                    if (strIdCategoriaPulsada == "0")
                    {
                        strIdCategoriaPulsada = obCategorias.getRoot();
                    }
                    dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                    mostrarPaginaProductos();
                    dgvTicket.ClearSelection();

                }

                // The ticket list shows this TPV's tickets. A selection confirmed with OK is
                // loaded and printed by ticketAntiguo.
                frmModalTicketsTPV obFrmModalTickets = new frmModalTicketsTPV(obTPV.Id_tpv,false);
             
                obFrmModalTickets.StartPosition = FormStartPosition.CenterScreen;
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(obFrmModalTickets) == DialogResult.OK)
                {

                    ticketAntiguo(obFrmModalTickets);
                }
            }
        }


        private void ticketAntiguo(frmModalTicketsTPV obFrmModalTickets)
        {
            // blCobroNet stays true while the old order is loaded and printed, and it is reset at
            // the end.
            blCobroNet = true;
            if (obFrmModalTickets.blSimplificada)
            {
                // Simplified and full invoices are loaded by different ids, so the dialog's
                // blSimplificada flag picks the loader.
                obPedido.cargarIdSimplificadaToDTO(obFrmModalTickets.strIdPedido);
            }
            else
            {
                obPedido.cargarIdToDTO(obFrmModalTickets.strIdPedido);
            }
            var lstProductos = new BindingList<ps_order_detailDTONew>(obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obPedido.obOrdersDTO.Id_order));
            // Loaded lines get the same URL-dependent re-rounding that imprimirTicket applies
            // before printing.
            foreach (ps_order_detailDTONew ps_Detail in lstProductos)
            {
                if (Settings.Default.strUrlShop.Contains("talvidor"))
                {
                    if (ps_Detail.discount_code == null && obTPV_Specific_ConfigDTO.guardar_precios_redondeados == 1 && Int32.Parse(ps_Detail.product_id) > 0 && ps_Detail.product_price == ps_Detail.unit_price_tax_excl)
                    {
                        ps_Detail.unit_price_tax_excl = Math.Round(ps_Detail.product_price, Settings.Default.intCantidadDecimalesPrestashop);
                        ps_Detail.unit_price_tax_incl = Math.Round(ps_Detail.product_price * (1 + (ps_Detail.tax_rate / 100)), Settings.Default.intCantidadDecimalesPrestashop);
                        ps_Detail.total_price_tax_excl = Math.Round(ps_Detail.product_price * ps_Detail.product_quantity, Settings.Default.intCantidadDecimalesPrestashop);
                        ps_Detail.total_price_tax_incl = Math.Round(ps_Detail.product_price * ps_Detail.product_quantity * (1 + (ps_Detail.tax_rate / 100)), Settings.Default.intCantidadDecimalesPrestashop);
                    }
                }

                if (ps_Detail.discount_code != null && ps_Detail.discount_code.Length <= 0)
                {
                    Convert.ToInt32(ps_Detail.product_id);
                }
            }

            // The loaded lines replace the grid contents before the totals are computed.
            dgvTicket.DataSource = lstProductos;
            try
            {
                // A non-numeric invoice number leaves the ticket id at 0.
                intIdTicket = Convert.ToInt32(obPedido.obOrdersDTO.Invoice_number);
            }
            catch
            {
                intIdTicket = 0;
            }
            // calcularTotalVendedor fills the shared totals from the loaded rows before anything
            // is printed.
            calcularTotalVendedor(false, true);
            lstPagos = obPedido.lstPagos;
            // Whether the order is simplified is read from the local connection record of the
            // order, not from the dialog.
            bool isSimplificada = obTPV_connection_orders_DAO.GetFullLocal(obPedido.obOrdersDTO.Id_order).simplificada == 1;

            // When the dialog asks to save CSV, VerifactuProcess runs instead of printing.
            if (obFrmModalTickets.saveCSV)
            {
                VerifactuProcess();
            }
            else
            {
                // A reprint passes zero received and zero change, points {0, 0}, forces printing,
                // and uses the order's own customer.
                imprimirTicket(isSimplificada, obPedido.obOrdersDTO.Payment, 0, 0, obPedido.obOrdersDTO.Id_address_invoice, new List<decimal>() { 0, 0 }, obFrmModalTickets.blTicketRegalo, true, true, obPedido.obOrdersDTO.Id_customer);
            }
            // After printing, the cart and every sale flag are cleared, and the ticket number goes
            // back to the next configured number.
            limpiarTicket();

            blPagoACuenta = false;
            blCobroNet = false;
            blDevolucion = false;
            blTicketRecuperado = false;

            blDescuentoAlTotal = false;
            intCantidadDescuentosTotal = 0;

            obPedido = new CPedido();
            intIdTicket = Settings.Default.intTicketSiguiente;
        }

        /// <summary>
        /// Adds a shipping-return line to the grid for the given order. Quantity is -1 and the
        /// prices are the order's shipping amounts negated, so shipping of 5.00 excl and 6.05 incl
        /// gives -5.00 and -6.05 as both the unit and total amounts.
        /// </summary>
        private void lineaDePorte(string strIdPedido)
        {
            obPedido.cargarIdToDTO(strIdPedido);
            ps_order_detailDTONew obDetalleDTONew = new ps_order_detailDTONew();
            obDetalleDTONew.product_quantity = -1;


            obDetalleDTONew.unit_price_tax_excl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_excl, false) * -1;
            obDetalleDTONew.unit_price_tax_incl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_incl, false) * -1;
            obDetalleDTONew.tax_rate = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Carrier_tax_rate, false);

            obDetalleDTONew.total_price_tax_excl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_excl, false) * -1;
            obDetalleDTONew.total_price_tax_incl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_incl, false) * -1;
            // Product id "0" makes calcularTotal count this line as a product row, and makes
            // recalcularPreciosCambioCliente take its surcharge branch.
            obDetalleDTONew.product_id = "0";
            obDetalleDTONew.product_attribute_id = "0";
            obDetalleDTONew.product_name = this.PerformTranslate("TPV_STR_DEVOLUCION_PORTES", TranslationType.Pos);
            obDetalleDTONew.id_shop = obTPV.Id_shop;
            obDetalleDTONew.id_tax_rules_group = "0";

            (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(obDetalleDTONew);
        }
   }
}
