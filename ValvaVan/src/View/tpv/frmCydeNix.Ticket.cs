/*
 * Keeps the point-of-sale ticket grid (dgvTicket, bound to a BindingList of ps_order_detailDTONew)
 * in step with stock, coupons, loyalty points and customer credit, and handles form load, show and
 * close. Cancelling a ticket walks every line and undoes its effects, then deletes the terminal's
 * temporary ticket and clears the grid. Quantity edits are a two-step protocol: CellBeginEdit
 * stores the pre-edit quantity in dblCantidadAnterior, and CellEndEdit reprices the line and books
 * only the difference to stock before resetting that field to 0. intLineaSeleccionada is shared by
 * CellClick and the up/down arrow buttons.
 */
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Pedidos;
using System;

namespace ValvaVan.View.Tpv
{
    using AppResources;
    using AppResources.Operations;
    using Controller.Generics;
    using Controller.Pedidos;
    using Controller.Productos;
    using Controller.TPV;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Model.BD;
    using Stimulsoft.Report;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmCydeNix : FormBase
    {
        #region BBDD
        /// <summary>
        /// Reverses a ticket line by line before discarding it. The grid's DataSource must be a
        /// BindingList&lt;ps_order_detailDTONew&gt;, because the as-cast would otherwise give null
        /// and the foreach would throw. After the loop, the temporary ticket rows for this terminal
        /// and seller are deleted and all per-ticket flags are reset, so the next ticket starts
        /// with no pending on-account, online payment, return, recovered-ticket or total-discount
        /// state.
        /// </summary>
        private void cancelarTicket()
        {
            foreach (ps_order_detailDTONew ps_order_detailDTO in (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>))
            {
                // Regularizamos acumulado de cupones devueltos
                if (!String.IsNullOrEmpty(ps_order_detailDTO.id_cart_rule))
                {
                    // Runs once for each line that has a coupon id, so a coupon that appears on
                    // two lines is adjusted twice.
                    Accesobd.ejecutaConsultaVoid(ps_cart_ruleDAO.updateQuantity(ps_order_detailDTO.id_cart_rule));
                    // Only a line whose product_id string is exactly "-3", and which also carries
                    // a coupon id, touches loyalty points, and only when loyalty settings have
                    // been loaded.
                    if (ps_order_detailDTO.product_id== "-3" && obTpv_loyalty_settingDTO != null && obTpv_loyalty_settingDTO != null)
                    {
                        // The compatibility flag picks between two point-update paths: a direct
                        // module call, or an SQL update run through Accesobd.
                        if (obTpv_loyalty_settingDTO.compatibility == 1)
                        {
                            // Rounds the absolute points up, e.g. total -7.50 with one_point 2
                            // gives -3.75, which becomes 3.75 and then 4.
                            var value = Math.Ceiling(Math.Abs(Tools.ConvertToDecimal(ps_order_detailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point)));
                            obTpv_loyalty_customerDAO.ActualizapuntosModulo(vendedorSeleccionado.idCustomer, (Math.Abs(value)));
                        }
                        else
                        {
                            // When decimal_points is 1, the exact negated quotient is sent.
                            // Otherwise the negated quotient is rounded up.
                            Accesobd.ejecutaConsultaVoid(obTpv_loyalty_customerDAO.ActualizarPuntos(vendedorSeleccionado.idCustomer, obTpv_loyalty_settingDTO.decimal_points == 1 ? -Tools.ConvertToDecimal(ps_order_detailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point) : Math.Ceiling(-Tools.ConvertToDecimal(ps_order_detailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point))));
                        }
                    }
                }
                    // Si la linea es diferente de 0
                    if (Convert.ToInt32(ps_order_detailDTO.product_id) > 0)
                {
                    //  Si es devolucion
                    if (ps_order_detailDTO.blLineaDevolucion)
                    {
                        // Si es rectificativa de devolución
                        if (ps_order_detailDTO.product_quantity < 0)
                        {
                            // The line is stamped with this terminal's shop and warehouse before
                            // every stock call, so the movement is booked there rather than
                            // wherever the line came from.
                            ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            // Si devolvemos stock en una rectificativa
                            if (ps_order_detailDTO.devuelve_stock_recificativa)
                            {
                                // A return line with a negative quantity moves stock through
                                // estadosDevolver only when devuelve_stock_recificativa is set;
                                // otherwise it leaves stock untouched. The else branch also takes
                                // zero-quantity return lines.
                                obStock.actualiza_stock_producto(ps_order_detailDTO, estadosDevolver[0], estadosDevolver[1], 0, false, true);                          
                            }
                        }
                        else
                        {
                            ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            // Every call in this loop passes 0 as the fourth argument, while
                            // CellEndEdit passes the quantity difference there.
                            obStock.actualiza_stock_producto(ps_order_detailDTO, estadosVender[0], estadosVender[1], 0, false, true);                     
                        }
                    }
                    else
                    {
                        // Si es venta
                        if (ps_order_detailDTO.product_quantity > 0)
                        {
                            ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            // A sale line with a positive quantity uses the estadosDevolver pair,
                            // and a return line with a positive quantity uses estadosVender, so
                            // each cancellation applies the opposite state pair to the one the
                            // line's kind suggests.
                            obStock.actualiza_stock_producto(ps_order_detailDTO, estadosDevolver[0], estadosDevolver[1], 0, false, true);                     
                        }
                        // Si la cantidad es menor de 0
                        else
                        {
                            // Si es una rectificativa de venta
                            ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            // This branch also takes zero-quantity sale lines, which therefore go
                            // through estadosVender.
                            obStock.actualiza_stock_producto(ps_order_detailDTO, estadosVender[0], estadosVender[1],0,false,true);
                        }
                    }
                }

                // On-account lines are recognised only by the exact product name "Entrega a
                // cuenta", and only while blPagoACuenta is set.
                if (blPagoACuenta && ps_order_detailDTO.product_name == "Entrega a cuenta")
                {
                    // Si la cancelación del ticket incluía una entrega a cuenta se hace el abono en el cliente
                    obCobrosACuenta.obCustomerCreditDTO.Id_customer = vendedorSeleccionado.idCustomer;
                    obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedorSeleccionado.idCustomer;
                    obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                    // The credit uses the line's unit price excluding tax, not its total, and
                    // H_amount is 0, so the entry is a single-sided movement.
                    obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = ps_order_detailDTO.unit_price_tax_excl .ToString();
                    obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Cancelación de entrega a cuenta";
                    // apunteCliente writes the customer-credit entry from the DTO fields filled
                    // just above, so those fields must be set first.
                    obCobrosACuenta.apunteCliente();
                }
            }
            // Runs after the loop so that every line has been reversed before the stored temporary
            // ticket for this terminal and seller disappears.
            Ob_tpv_temp_ticketDAO.borrar_tabla_tvp_temp_ticket(obTPV.Id_tpv, vendedorSeleccionado.id_seller);

            blPagoACuenta = false;
            blCobroNet = false;
            blDevolucion = false;
            blTicketRecuperado = false;
            blDescuentoAlTotal = false;
            intCantidadDescuentosTotal = 0;
            // Rebinding and recalculating last makes the totals and stock buttons reflect the
            // now-empty ticket.
            this.limpiarTicket();
        }
#endregion

        #region Metodos
        /// <summary>
        /// Binds the grid to a new empty list and clears the VAT breakdown, then recalculates the
        /// seller's total (which empties the temporary ticket) and the stock buttons.
        /// </summary>
        private void limpiarTicket()
        {
            // A fresh BindingList is bound rather than setting DataSource to null, because
            // cancelarTicket and CellEndEdit cast DataSource back to this list type.
            dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
            lstDesgloseIva = new List<LineaIva>();
            this.calcularTotalVendedor_RecargaStock_buttons();
        }
        private void ticket()
        {
            // Shows the current ticket number on the toolbar button; called on form load.
            tsbTicket.Text = "Ticket: " + intIdTicket;
        }
        /// <summary>
        /// Applies an edit once the user leaves a cell. Column 0 is the quantity, 1 the name, 2 the
        /// unit price without tax and 3 the unit price with tax. Any exception, such as an
        /// unparsable number or a null cell value, is swallowed and the bound line keeps whatever
        /// was already assigned to it.
        /// </summary>
        private void dgvTicket_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                DataGridView dataGrid = (DataGridView)sender;
                // Cell 7 is the same cell that CellBeginEdit reads as the product id; its text is
                // compared with "0" below.
                string value = dataGrid.Rows[e.RowIndex].Cells[7].Value.ToString();
                var value2 = dataGrid.Rows[e.RowIndex].Cells[8].Value.ToString();
                decimal cantidad = Decimal.Parse(dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                var uds = Properties.Settings.Default.intCantidadDecimalesPrestashop;
                var temp1 = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)[e.RowIndex];
                var cantidadNueva = Decimal.Parse(dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

                // Quantities above 10000 in either sign need confirmation. Cancelling restores the
                // previous quantity and returns at once, so no stock movement or repricing
                // happens.
                if ((Math.Abs(Decimal.Parse(dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString()))) > 10000)
                {
                    if (MessageBox.Show(this.PerformTranslate("Está asignando una cantidad de unidades mayor a 10000, ¿desea continuar?", TranslationType.MappingString), this.PerformTranslate("Cantidad excesiva", TranslationType.MappingString), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        cantidad = dblCantidadAnterior;
                        temp1.product_quantity = dblCantidadAnterior;
                        return;
                    }
                }
                if (temp1 != null)
                {
                    // Each case edits the bound DTO directly; the grid shows the change after
                    // Refresh or a total recalculation.
                    switch (e.ColumnIndex)
                    {
                            case 0:
                            // A quantity of zero is refused with a warning and the pre-edit
                            // quantity is restored, so lines can only be removed by other means.
                            if (cantidad != 0)
                            {
                                // Lines whose product id cell reads "0" skip repricing and stock:
                                // the quantity is set and the line is rounded.
                                if (value != "0")
                                {
                                    // Asks the DAO to reprice the line for the new quantity; if it
                                    // returns null, the current line is used as is.
                                    var productoAux = this.recalcularTotalLinea(temp1, cantidad);

                                    if (productoAux == null)
                                        productoAux = temp1;
                                    // Totals are quantity times unit price, e.g. 3 units at 2.50
                                    // without tax give 7.50.
                                    productoAux.total_price_tax_excl = productoAux.product_quantity * temp1.unit_price_tax_excl;
                                    productoAux.total_price_tax_incl = productoAux.product_quantity * temp1.unit_price_tax_incl;
                                        productoAux.unit_price_tax_excl = temp1.unit_price_tax_excl;
                                        productoAux.unit_price_tax_incl = temp1.unit_price_tax_incl;

                                        // A repriced line named "$$$" makes the edit revert to the
                                        // previous quantity with no stock change.
                                        if (productoAux.product_name !="$$$")
                                    {

                                            Tools.CopyProperties(temp1, productoAux, "product_quantity");
                                            // Only the difference reaches stock, e.g. 2 raised to
                                            // 5 books 3 units through estadosVender and 5 lowered
                                            // to 2 books -3. An equal quantity makes no stock call
                                            // and leaves product_quantity as it is.
                                            var diferencia = cantidad - dblCantidadAnterior;
                                        if (diferencia > 0)
                                        {

                                            temp1.id_shop = obTPV.Id_shop;
                                            temp1.id_warehouse = obTPV.Id_warehouse;
                                            // The positive branch passes the repriced line to
                                            // stock, while the negative branch passes the grid
                                            // line; both have shop and warehouse set on the grid
                                            // line just before.
                                            obStock.actualiza_stock_producto(productoAux, estadosVender[0], estadosVender[1], diferencia, false, true);                    
                                            temp1.product_quantity = cantidad;

                                        }
                                        else if (diferencia < 0)
                                        {

                                            temp1.id_shop = obTPV.Id_shop;
                                            temp1.id_warehouse = obTPV.Id_warehouse;
                                            obStock.actualiza_stock_producto(temp1, estadosVender[0], estadosVender[1], diferencia, false, true);
                                            temp1.product_quantity = cantidad;

                                        }
                                    }
                                    else
                                    {
                                        temp1.product_quantity = dblCantidadAnterior;
                                    }

                                }
                                else
                                {
                                    temp1.product_quantity = cantidad;
                                    Tools.redondea_por_linea(temp1);
                                }
                                // Runs after every non-zero quantity edit, whatever the branch, so
                                // totals and stock buttons follow the new quantity.
                                this.calcularTotalVendedor_RecargaStock_buttons();
                            }
                            else
                            {
                                MessageBox.Show(PerformTranslate("IMPOSIBLE_CERO_UNIDADES", TranslationType.MappingString), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.MappingString), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    temp1.product_quantity = dblCantidadAnterior;
                            }
                            break;
                            case 1:
                            // A name edit only copies the cell text into the DTO; prices and stock
                            // stay unchanged.
                            temp1.product_name = dataGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                            dgvTicket.Refresh();
                            dgvTicket.ClearSelection();
                                break;
                        

                    case 2:
                            // Rebuilds the taxed price from the untaxed one, e.g. 10 with tax_rate
                            // 21 and req_rate 5.2 gives 10 × 1.262 = 12.62, a tax amount of 2.10
                            // and a surcharge of 0.52.
                            temp1.unit_price_tax_incl = temp1.unit_price_tax_excl * (1 + ((temp1.tax_rate + temp1.req_rate) / 100));
                            temp1.unit_price_tax_incl = temp1.unit_price_tax_incl;
                            temp1.unit_price_tax_excl = temp1.unit_price_tax_excl;
                            temp1.unit_tax_amount = temp1.unit_price_tax_excl * (temp1.tax_rate / 100);
                            temp1.unit_req_amount = temp1.unit_price_tax_excl * (temp1.req_rate / 100);
                            temp1.product_price = temp1.unit_price_tax_excl;
                            Tools.redondea_por_linea(temp1);
                        dgvTicket.Refresh();
                        dgvTicket.ClearSelection();
                        // Totals are recalculated after a price edit without going through the
                        // stock-button refresh used for quantity edits.
                        this.calcularTotalVendedor(false, false);
                        break;

                    case 3:
                            // The inverse of case 2, e.g. 12.62 with rates 21 and 5.2 gives 12.62
                            // / 1.262 = 10 without tax.
                            temp1.unit_price_tax_excl = temp1.unit_price_tax_incl / (1 + ((temp1.tax_rate + temp1.req_rate) / 100));
                            temp1.unit_price_tax_incl = temp1.unit_price_tax_incl;
                            temp1.unit_price_tax_excl = temp1.unit_price_tax_excl;
                            temp1.unit_tax_amount = temp1.unit_price_tax_excl * (temp1.tax_rate / 100);
                            temp1.unit_req_amount = temp1.unit_price_tax_excl * (temp1.req_rate / 100);
                            temp1.product_price = temp1.unit_price_tax_excl;
                            Tools.redondea_por_linea(temp1);
                        dgvTicket.Refresh();
                        dgvTicket.ClearSelection();
                        this.calcularTotalVendedor(false, false);
                        break;
                    
                }

                }

            }
            catch (Exception)
            {
            }
            // Cleared after every completed edit so a later CellEndEdit cannot compute a
            // difference from a stale quantity; focus then returns to the product search box.
            dblCantidadAnterior = 0;
            this.focusBuscador();
        }
        /// <summary>
        /// Decides whether a cell may be edited and, if so, records the pre-edit quantity that
        /// CellEndEdit and recalcularTotalLinea rely on.
        /// </summary>
        private void dgvTicket_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // When line modification is disabled in settings, only column 0 (the quantity) stays
            // editable.
            if (Properties.Settings.Default.blModificarLineasPorDefecto==false && e.ColumnIndex != 0)
            {
                e.Cancel = true;
            }

            try
            {
                try
                {
                    DataGridView dataGrid = (DataGridView)sender;
                    string idProduct = dataGrid.Rows[e.RowIndex].Cells[7].Value.ToString();
                    string product_name = dataGrid.Rows[e.RowIndex].Cells[1].Value.ToString();

                    // Lines with a negative product id, and lines whose name contains " kgs", are
                    // never editable.
                    if (Decimal.Parse(idProduct) < 0 || product_name.Contains(" kgs"))
                        e.Cancel = true;
                    else
                    {
                        lntLineaEditada = new LineaTicket();
                        // Read with the same converter used elsewhere for grid text, and kept
                        // until CellEndEdit resets it to 0.
                        dblCantidadAnterior = Tools.ConvertToDecimal(dgvTicket.Rows[e.RowIndex].Cells[0].Value.ToString(), false);

                    }
                }
                catch (Exception)
                {
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Delegates repricing to the order-detail DAO, passing the order, seller, terminal and
        /// dblCantidadAnterior, so it must be called while the pre-edit quantity is still stored.
        /// </summary>
        public ps_order_detailDTONew recalcularTotalLinea(ps_order_detailDTONew p, decimal cantidad, bool blComprobarStock = false)
        {
            return  obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, p.product_id, p.product_name, cantidad, p.product_attribute_id, blComprobarStock);
        }
        private void btnDespl_Click(object sender, EventArgs e)
        {
            // Collapses row 3 of the layout to zero height and sets row 4 to 1, then swaps which
            // of the two buttons is enabled.
            tlpTicketTecladoResumenYOpciones.RowStyles[3].Height = 0;
            tlpTicketTecladoResumenYOpciones.RowStyles[4].Height = 1;
            btnDesplegar.Enabled = false;
            btnReplegar.Enabled = true;
        }
        private void btnRepleg_Click(object sender, EventArgs e)
        {
            float intAlturaFilaResumen = tlpTicketTecladoResumenYOpciones.RowStyles[3].Height;
            intAlturaFilaResumen = 60;
            // Restores fixed heights of 60 and 358 for rows 3 and 4.
            tlpTicketTecladoResumenYOpciones.RowStyles[3].Height = intAlturaFilaResumen;
            tlpTicketTecladoResumenYOpciones.RowStyles[4].Height = 358;
            btnDesplegar.Enabled = true;
            btnReplegar.Enabled = false;
            try
            {
                // Scrolls back to the selected line; with no selected row the index lookup throws
                // and the catch leaves the scroll position unchanged.
                this.dgvTicket.FirstDisplayedScrollingRowIndex = dgvTicket.SelectedRows[0].Index;
            }
            catch (Exception)
            {
            }
        }
        private void dgvTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored, so intLineaSeleccionada
                // always holds a data-row index for the arrow buttons.
                if (dgvTicket.SelectedCells.Count > 0 && (e.RowIndex >= 0))
                {
                    dgvTicket.Rows[e.RowIndex].Selected = true;
                    intLineaSeleccionada = e.RowIndex;
                }
            }
            catch
            {

            }
        }
        private void dgvTicket_Click(object sender, EventArgs e)
        {
        }
        private void clickEnTicket()
        {
        }
        private void dgvTicket_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Representa el color en negativo del descuento
            if (Tools.ConvertToDecimal(dgvTicket.Rows[e.RowIndex].Cells["id_product"].Value.ToString(), false) < 0)
            {
                // Lines with a negative product id are coloured by kind: a reduction_product of
                // "0" uses the total-discount colour, anything else the product-discount colour,
                // each only when its setting is on.
                string strReductiono = dgvTicket.Rows[e.RowIndex].Cells["reduction_product"].Value.ToString();
                // Si es un descuento de tpv o general
                if (strReductiono == "0")
                {
                    if (Properties.Settings.Default.blColorDescuentoTotal)
                    {
                        dgvTicket.Rows[e.RowIndex].DefaultCellStyle.BackColor = Properties.Settings.Default.clrColorFondoDescuentoTotal;
                    }
                }//Cuando es un descuento de producto
                else
                {
                    // Si el descuento esta marcado para mostrar color
                    if (Properties.Settings.Default.blColorDescuento)
                    {
                        dgvTicket.Rows[e.RowIndex].DefaultCellStyle.BackColor = Properties.Settings.Default.clrColorFondoDescuentoProducto;
                    }
                }


                // For these discount lines the raw value text is shown and FormattingApplied stops
                // the column's numeric format from being applied.
                if (e.Value != null)
                {
                    string strValue = e.Value.ToString();
                    e.Value = strValue;
                    e.FormattingApplied = true;
                }
            }
        }
        /// <summary>
        /// boton de flecha hacia arriba
        /// </summary>
        private void btnSubirLinea_Click(object sender, EventArgs e)
        {
            if (dgvTicket.Rows.Count > 0 && intLineaSeleccionada > 0)
            {
                intLineaSeleccionada--;
                dgvTicket.ClearSelection();
                if (intLineaSeleccionada > 0 && intLineaSeleccionada < dgvTicket.Rows.Count)
                {
                    dgvTicket.Rows[intLineaSeleccionada].Selected = true;
                }
                else
                {
                    intLineaSeleccionada = 0;
                    dgvTicket.ClearSelection();
                    if (intLineaSeleccionada < dgvTicket.Rows.Count)
                    {
                        dgvTicket.Rows[intLineaSeleccionada].Selected = true;
                    }
                    else
                    {
                        btnSubirLinea.PerformClick();
                    }
                }

                // Keeps setting the first displayed row to the selection until the grid reports
                // that row as displayed.
                while (dgvTicket.Rows[intLineaSeleccionada].Displayed == false && intLineaSeleccionada >= 0)
                {
                    dgvTicket.FirstDisplayedScrollingRowIndex = intLineaSeleccionada;
                }
            }
        }
        /// <summary>
        /// boton de flecha hacia abajo
        /// </summary>
        private void btnBajarLinea_Click(object sender, EventArgs e)
        {
            // Moving past the end clamps to the last row, e.g. with 4 rows, selection 3 becomes 4
            // and is then clamped back to 3.
            if (dgvTicket.Rows.Count > 0 && intLineaSeleccionada < dgvTicket.Rows.Count)
            {

                intLineaSeleccionada++;
                dgvTicket.ClearSelection();
                if (intLineaSeleccionada < dgvTicket.Rows.Count)
                {
                    dgvTicket.Rows[intLineaSeleccionada].Selected = true;
                }
                else
                {
                    intLineaSeleccionada = dgvTicket.Rows.Count - 1;
                    dgvTicket.ClearSelection();
                    if (intLineaSeleccionada < dgvTicket.Rows.Count)
                    {
                        dgvTicket.Rows[intLineaSeleccionada].Selected = true;
                    }
                }
                while (dgvTicket.Rows[intLineaSeleccionada].Displayed == false)
                {
                   
                    // Scrolls up to the selected line, or down one row at a time, until it is visible.
                    if (intLineaSeleccionada < dgvTicket.FirstDisplayedScrollingRowIndex)
                        dgvTicket.FirstDisplayedScrollingRowIndex = intLineaSeleccionada;
                    else
                        dgvTicket.FirstDisplayedScrollingRowIndex++;
                }
            }
        }

#endregion

#region Control de ventana
        /// <summary>
        /// Stops and disposes the per-second timer, marking its Tag "cerrado" first, then shows the
        /// shared terminals form and flags it as open. If the timer step throws, the error is
        /// logged and the terminals form is still shown.
        /// </summary>
        private void cerrarTpv()
        {
            try
            {
                // para el timer
                if (_timer != null)
                {
                    _timer.Tag = "cerrado";
                    _timer.Stop();
                    _timer.Dispose();
                }
            }
            catch (Exception)
            {
                CAppLogAndDebug.writeLine("El valor de la variable _timer es null, no puede cargarse en este contexto", true, true);
            }
            frmTerminales.Instance().Show();
            frmTerminales.Instance().blOpen = true;
        }
#endregion

/// <summary>
/// evento que carga las categorías y dispara los cálculos
/// </summary>
private void frmTpvPeldaza_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            // The per-second timer starts only once the form is visible; cerrarTpv stops it.
            this.tmrSegundo.Start();
            this.focusBuscador();
            // The counts of products and categories that fit on screen are worked out before any
            // category or product is loaded.
            CalcularCantidadProductosMostrables();
            CalcularCantidadCategoriasMostrables();


            string strIdCategoria = obTPV.Id_default_category;
            // A default category of "0" means none: the top-level categories load with an empty id
            // and products with "0", which the existing note says returns all products.
            if (strIdCategoria != "0")
            {
                this.strIdCategoriaPulsada = strIdCategoria;
                this.categorias(strIdCategoria);
                this.cargarProductosCategory(strIdCategoria);
            }
            else
            {
                this.strIdCategoriaPulsada = "0";
                this.categorias("");
                this.cargarProductosCategory("0");// Cuando la categoria es 0 devolvemos todos los productos
            }

            if (Properties.Settings.Default.blDosLineasCategoria)
            {
                // Simulates a click on the button that switches to two category rows when that
                // setting is on.
                this.btnCategoriaDos.PerformClick();
            }

            // Totals are only recalculated when the grid already holds lines when the form is
            // first shown.
            if (dgvTicket.Rows.Count > 0)
                this.calcularTotalVendedor(false, false);
        }

#region funciones
        /// <summary>
        /// pone el foco en el buscador de producto
        /// </summary>
        private void focusBuscador()
        {
            // Resets the product search to an empty, focused box and clears strBufferActual with
            // blBuscador set, so later keystrokes start a new search. Called after every cell edit
            // and when the form is shown.
            try
            {
                this.txtBuscador.Text = "";
                this.txtBuscador.Focus();
                if (txtBuscador.Enabled && txtBuscador.Visible)
                    this.ActiveControl = txtBuscador;
                else if (txtBuscador.Enabled && txtBuscador.Visible)
                    this.ActiveControl = txtBuscador;
                blBuscador = true;
                strBufferActual = "";

            }
            catch
            {
            }
        }
#endregion

/// <summary>
/// evento que dispara todas las propiedades de formato cuando el control está cargado
/// </summary>
private void frmTpvPeldaza_Load(object sender, EventArgs e)
        {
            // TPV decimales
            int intTpvDecimales = Tools.ConvertToInt32(obTPV.Uds_decimales);
            // The terminal's decimal count sets the display format for the price and total
            // columns; values below 1 fall back to 2, e.g. "3" gives "N3" and "0" gives "N2".
            if (intTpvDecimales < 1)
                intTpvDecimales = 2;

            string strNDecimales = "N" + intTpvDecimales;
            dgcPVP.DisplayFormat = strNDecimales;
            dgcPvpIva.DisplayFormat = strNDecimales;
            dgcTotal.DisplayFormat = strNDecimales;
            dgcTotalIva.DisplayFormat = strNDecimales;

            // Units get the terminal's decimals only when either setting is on; otherwise column 0
            // uses "N", which takes the current culture's default number of decimals.
            if (Properties.Settings.Default.blChkDecimales || Properties.Settings.Default.moduloPpropeties)
                dgcUnidades.DefaultCellStyle.Format = strNDecimales;
            else
                dgvTicket.Columns[0].DefaultCellStyle.Format = "N";

            // Writes the ticket number to the toolbar once the formats are set.
            this.ticket();
        }

    }
}
