/*
 * Runs the ticket grid of a point-of-sale form: editing a line's units, name or price recalculates
 * that line and moves stock, buttons step the selected row up and down, and crearPedido turns the
 * grid's lines into an order. Each cell edit is a pair of calls: CellBeginEdit stores the current
 * units in dblCantidadAnterior, CellEndEdit compares the new units with that baseline to work out
 * the stock movement, and then sets it back to zero. The grid is bound to a BindingList of
 * order-detail lines, and the code reads a row's cells and the list item at the same index as one
 * line. crearPedido either builds a new CPedido and saves it through guardarPedido, or, when
 * blCobroNet is set, updates stock and paid state on the existing obPedido. Load sets the number
 * formats, Shown opens the terminal's starting category, and focusBuscador clears the search box
 * and gives it focus again after edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using System.Linq;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Operations;
namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {

        /// <summary>
        /// Reads the edited row by position: column 0 is units, 1 the name and 7 the stock marker.
        /// The line object is the BindingList item at the same row index, so grid rows and list
        /// positions must stay in the same order. Any exception goes to the empty catch, after
        /// which the baseline reset and the refocus still run.
        /// </summary>
        private void dgvTicket_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dt = (DataGridView)sender;

                // A stock marker of "0" sends a units edit down the branch that sets the quantity
                // without a price lookup or any stock movement.
                string strInStock = dt.Rows[e.RowIndex].Cells[7].Value.ToString();
                string strDelivery = dt.Rows[e.RowIndex].Cells[8].Value.ToString();
                // decimal.Parse throws on text that is not a number. Control then jumps to the
                // catch, so the line is not recalculated.
                decimal unidades = decimal.Parse(dt.Rows[e.RowIndex].Cells[0].Value.ToString());
                int decimales = Properties.Settings.Default.intCantidadDecimalesPrestashop;

                ps_order_detailDTONew obProducto = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)[e.RowIndex];
                // Math.Abs makes the check apply to returns as well: both 15000 and -15000 units
                // trigger the prompt. On Cancel, the previous quantity is put back and the return
                // leaves before the end of the method, so dblCantidadAnterior keeps its value and
                // the search box is not refocused.
                if (Math.Abs(decimal.Parse(dt.Rows[e.RowIndex].Cells[0].Value.ToString())) > 10000)
                {
                    if (MessageBox.Show(PerformTranslate("Está asignando una cantidad de unidades mayor a 10000, ¿desea continuar?"), PerformTranslate("Cantidad excesiva"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        unidades = dblCantidadAnterior;
                        obProducto.product_quantity = dblCantidadAnterior;
                        return;
                    }
                }

                if (obProducto != null)
                {
                    // Only columns 0 to 3 have handling. Edits in any other column change nothing
                    // here beyond the reset and refocus after the switch.
                    switch (e.ColumnIndex)
                    {
                        case 0:
                            #region Unidades
                            // Zero units are refused with a warning, and the quantity stored when
                            // the edit began is restored.
                            if (unidades != 0)
                            {

                                if (strInStock != "0")
                                {
                                    // Sends the new quantity, together with dblCantidadAnterior
                                    // (read inside recalcularTotalLinea), to the DAO to get the
                                    // line priced at the new quantity. blComprobarStock is false
                                    // here.
                                    ps_order_detailDTONew obLinea = recalcularTotalLinea(obProducto, unidades, false);
                                    // A line not in the catalogue (a manual line) gets no price
                                    // back: its quantity is set and its totals follow it.
                                    if (obLinea == null)
                                    {
                                        obProducto.product_quantity = unidades;
                                        Tools.redondea_por_linea(obProducto);
                                    }
                                    else if (obLinea.product_name != "$$$")
                                    {
                                        // Copies the recalculated values into the bound line. A
                                        // returned name of "$$$" skips this block and puts back
                                        // the previous quantity.
                                        Tools.CopyProperties(obProducto, obLinea, "product_quantity");
                                        // Only the difference is moved in stock: going from 3 to 5
                                        // units moves +2, and from 5 to 3 moves -2. Equal values
                                        // move nothing. The increase branch passes the
                                        // recalculated line, and the decrease branch passes the
                                        // bound line.
                                        decimal canitdadIncremento = unidades - dblCantidadAnterior;
                                        if (canitdadIncremento > 0)
                                        {
                                            // The terminal's shop and warehouse are stamped on the
                                            // bound line before the stock call, then the quantity
                                            // is set to the new units.
                                            obProducto.id_shop = obTPV.Id_shop;
                                            obProducto.id_warehouse = obTPV.Id_warehouse;

                                            obStock.actualiza_stock_producto(obLinea, estadosVender[0], estadosVender[1], canitdadIncremento, false, true);
                                            obProducto.product_quantity = unidades;
                                        }
                                        else if (canitdadIncremento < 0)
                                        {
                                            obProducto.id_shop = obTPV.Id_shop;
                                            obProducto.id_warehouse = obTPV.Id_warehouse;

                                            obStock.actualiza_stock_producto(obProducto, estadosVender[0], estadosVender[1], canitdadIncremento, false, true);
                                            obProducto.product_quantity = unidades;
                                        }
                                    }
                                    else
                                    {
                                        // The "$$$" case restores the previous quantity with no
                                        // stock movement.
                                        obProducto.product_quantity = dblCantidadAnterior;
                                    }
                                }
                                else
                                {
                                    // A line whose stock marker is "0" takes the typed quantity
                                    // directly, and only the per-line rounding refreshes its
                                    // totals.
                                    obProducto.product_quantity = unidades;
                                    Tools.redondea_por_linea(obProducto);
                                }
                                // Runs after every nonzero units edit, including the "$$$" case,
                                // so the seller totals and stock buttons match the grid.
                                calcularTotalVendedor_RecargaStock_buttons();
                            }
                            else
                            {
                                MessageBox.Show(PerformTranslate("IMPOSIBLE_CERO_UNIDADES"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                obProducto.product_quantity = dblCantidadAnterior;
                            }
                            #endregion
                            break;
                        case 1:
                            #region Nombre
                            // The name column copies the typed text into the line. Prices and
                            // totals are left as they are.
                            obProducto.product_name = dt.Rows[e.RowIndex].Cells[1].Value.ToString();
                            dgvTicket.Refresh();
                            dgvTicket.ClearSelection();
                            #endregion
                            break;
                        case 2:
                            #region Precio Con Iva
                            // Rates are percentages, and the recargo rate is added to the tax
                            // rate. Example: tax-exclusive 10, tax_rate 21, req_rate 5.2 gives
                            // tax-inclusive 10 × 1.262 = 12.62, unit_tax_amount 2.10 and
                            // unit_req_amount 0.52.
                            obProducto.unit_price_tax_incl = obProducto.unit_price_tax_excl * (1 + (obProducto.tax_rate + obProducto.req_rate) / 100);
                            obProducto.unit_price_tax_incl = obProducto.unit_price_tax_incl;
                            obProducto.unit_price_tax_excl = obProducto.unit_price_tax_excl;
                            obProducto.unit_tax_amount = obProducto.unit_price_tax_excl * (obProducto.tax_rate / 100);
                            obProducto.unit_req_amount = obProducto.unit_price_tax_excl * (obProducto.req_rate / 100);
                            // Rounds the line and then recalculates the ticket total, so the
                            // summary uses the rounded line values.
                            Tools.redondea_por_linea(obProducto);
                            dgvTicket.Refresh();
                            dgvTicket.ClearSelection();
                            calcularTotalVendedor();
                            #endregion
                            break;
                        case 3:
                            #region Precio Sin Iva
                            // This is the inverse of the column 2 case: tax-inclusive 12.62 with
                            // rates 21 and 5.2 gives 12.62 / 1.262 = 10 tax-exclusive. Both tax
                            // amounts are then derived from that 10.
                            obProducto.unit_price_tax_excl = obProducto.unit_price_tax_incl / (1 + (obProducto.tax_rate + obProducto.req_rate) / 100);
                            obProducto.unit_price_tax_incl = obProducto.unit_price_tax_incl;
                            obProducto.unit_price_tax_excl = obProducto.unit_price_tax_excl;
                            obProducto.unit_tax_amount = obProducto.unit_price_tax_excl * (obProducto.tax_rate / 100);
                            obProducto.unit_req_amount = obProducto.unit_price_tax_excl * (obProducto.req_rate / 100);
                            Tools.redondea_por_linea(obProducto);
                            dgvTicket.Refresh();
                            dgvTicket.ClearSelection();
                            calcularTotalVendedor();
                            #endregion
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Clearing the baseline here means the next edit starts from zero unless CellBeginEdit
            // records a new value.
            dblCantidadAnterior = 0;
            focusBuscador();

        }
        /// <summary>
        /// Decides whether a cell may be edited, and records the units at edit start for
        /// CellEndEdit to compare against.
        /// </summary>
        private void dgvTicket_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Unless the setting allows editing every column, only the units column (index 0)
            // stays editable.
            if (!Properties.Settings.Default.blModificarLineasPorDefecto)
                if (e.ColumnIndex != 0)
                {
                    e.Cancel = true;
                }
            try
            {
                DataGridView dt = (DataGridView)sender;
                // Rows with a negative stock marker, or whose name contains " kgs", are never
                // editable. A marker that is not a number throws, and the catch leaves no new
                // baseline.
                string row = dt.Rows[e.RowIndex].Cells[7].Value.ToString();
                string nombreProducto = dt.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (decimal.Parse(row) < 0 || nombreProducto.Contains(" kgs"))
                {
                    e.Cancel = true;
                }
                else
                {
                    // This runs even when the column was already cancelled above. The baseline is
                    // stored from the units cell of the same row.
                    lntLineaEditada = new LineaTicket();
                    dblCantidadAnterior = Tools.ConvertToDecimal(dgvTicket.Rows[e.RowIndex].Cells[0].Value.ToString());
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Forwards the current order, selected seller, terminal, the baseline quantity and the
        /// line's product, name and attribute, plus the new quantity, to calcularPrecio, and
        /// returns its result unchanged. CellEndEdit treats a null result as a line with no price
        /// to look up.
        /// </summary>
        public ps_order_detailDTONew recalcularTotalLinea(ps_order_detailDTONew p, decimal cantidad, bool blComprobarStock = false)
        {
            return obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, p.product_id, p.product_name, cantidad, p.product_attribute_id, blComprobarStock);
        }

        /// <summary>
        /// Gives row 3 of the layout zero height and row 4 a height of 1, in the units of each
        /// row's SizeType. Only the collapse button is then enabled.
        /// </summary>
        private void btnDespl_Click(object sender, EventArgs e)
        {
            tlpTicketTecladoResumenYOpciones.RowStyles[3].Height = 0;
            tlpTicketTecladoResumenYOpciones.RowStyles[4].Height = 1;
            btnDesplegar.Enabled = false;
            btnReplegar.Enabled = true;
        }
        private void btnRepleg_Click(object sender, EventArgs e)
        {

            float valor = tlpTicketTecladoResumenYOpciones.RowStyles[3].Height;
            // Restores the fixed heights of 60 and 358 and swaps which of the two buttons is
            // enabled.
            tlpTicketTecladoResumenYOpciones.RowStyles[3].Height = 60;
            tlpTicketTecladoResumenYOpciones.RowStyles[4].Height = 358;
            btnDesplegar.Enabled = true;
            btnReplegar.Enabled = false;
            try
            {
                // With no selected row, SelectedRows[0] throws and the empty catch ignores it.
                dgvTicket.FirstDisplayedScrollingColumnIndex = dgvTicket.SelectedRows[0].Index;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps intLineaSeleccionada in step with the clicked row, because the up and down buttons
        /// step from it.
        /// </summary>
        private void dgvTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks come with RowIndex -1 and are ignored, as are clicks when no cell
                // is selected.
                if (dgvTicket.SelectedCells.Count > 0 && e.RowIndex >= 0)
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

        /// <summary>
        /// Colours discount rows, which are the ones with a negative id_product. It never resets
        /// the colour of other rows, so each row keeps its earlier style.
        /// </summary>
        private void dgvTicket_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            decimal id_product = Tools.ConvertToDecimal(dgvTicket.Rows[e.RowIndex].Cells["id_product"].Value.ToString());
            // Runs for every cell that is formatted, so the row style is set once per cell of a
            // discount row.
            if (id_product < 0)
            {
                string reduction_product = dgvTicket.Rows[e.RowIndex].Cells["reduction_product"].Value.ToString();
                // reduction_product "0" selects the total-discount colour, and any other value
                // selects the product-discount colour. Each colour applies only when its setting
                // is on.
                if (reduction_product == "0")
                {
                    if (Properties.Settings.Default.blColorDescuentoTotal)
                    {
                        dgvTicket.Rows[e.RowIndex].DefaultCellStyle.BackColor = Properties.Settings.Default.clrColorFondoDescuentoTotal;
                    }
                    return;
                }
                else
                {
                    if (Properties.Settings.Default.blColorDescuento)
                    {
                        dgvTicket.Rows[e.RowIndex].DefaultCellStyle.BackColor = Properties.Settings.Default.clrColorFondoDescuentoProducto;
                    }
                }
            }
        }


        /// <summary>
        /// Moves the selection one row up, and does nothing when the first row is already selected.
        /// </summary>
        private void btnSubirLinea_Click(object sender, EventArgs e)
        {
            if (dgvTicket.Rows.Count > 0)
            {
                if (intLineaSeleccionada > 0)
                {
                    // Example: from row 3 it selects row 2. From row 1 the index becomes 0, which
                    // fails the > 0 test, so the else branch selects row 0.
                    intLineaSeleccionada = intLineaSeleccionada - 1;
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
                            this.btnSubirLinea.PerformClick();
                        }
                    }

                    // Makes the selected row the first displayed row until the grid reports it as
                    // displayed.
                    while (!dgvTicket.Rows[intLineaSeleccionada].Displayed && intLineaSeleccionada >= 0)
                    {
                        dgvTicket.FirstDisplayedScrollingRowIndex = intLineaSeleccionada;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection one row down and clamps at the last row.
        /// </summary>
        private void btnBajarLinea_Click(object sender, EventArgs e)
        {

            if (dgvTicket.Rows.Count > 0)
            {
                if (intLineaSeleccionada < dgvTicket.Rows.Count)
                {
                    // Example: with 5 rows and row 4 selected, the index becomes 5, which is out
                    // of range, so it is set back to 4 and row 4 is selected again.
                    intLineaSeleccionada = intLineaSeleccionada + 1;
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

                    // Scrolls down one row at a time until the selected line is visible, or jumps
                    // straight to it when it lies above the visible area.
                    while (!dgvTicket.Rows[intLineaSeleccionada].Displayed)
                    {
                        if (dgvTicket.FirstDisplayedScrollingRowIndex > intLineaSeleccionada)
                        {
                            dgvTicket.FirstDisplayedScrollingRowIndex = intLineaSeleccionada;
                        }
                        else
                        {
                            dgvTicket.FirstDisplayedScrollingRowIndex++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Leaves the form by stopping the timer and bringing back the terminals list.
        /// </summary>
        private void cerrarTpv()
        {
            try
            {
                // The timer is tagged "cerrado" before it is stopped and disposed.
                if (_timer != null)
                {
                    _timer.Tag = "cerrado";
                    _timer.Stop();
                    _timer.Dispose();

                }

            }
            catch (Exception ex)
            {
                // Exceptions while stopping the timer are only logged, so the terminals form is
                // shown whatever happens here.
                CAppLogAndDebug.writeLine("El valor de la variable _timer es null, no puede cargarse en este contexto", true, true);
            }




            // Shows the shared terminals form and sets its blOpen flag.
            frmTerminales.Instance().Show();
            frmTerminales.Instance().blOpen = true;

        }

        /// <summary>
        /// Refreshes the form, starts the per-second timer, focuses the search box and works out
        /// how many product and category buttons fit before any of them are loaded.
        /// </summary>
        private void frmTpvPeldaza_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            this.tmrSegundo.Start();
            this.focusBuscador();
            this.CalcularCantidadProductosMostrables();
            this.CalcularCantidadCategoriasMostrables();
            // A default category of "0" means the terminal has none. The category list is then
            // loaded with "" and the products with "0".
            string homeCategory = obTPV.Id_default_category;
            if (homeCategory != "0")
            {
                strIdCategoriaPulsada = homeCategory;
                this.categorias(homeCategory);
                this.cargarProductosCategory(homeCategory);

            }
            else
            {
                strIdCategoriaPulsada = "0";
                this.categorias("");
                this.cargarProductosCategory("0");
            }

            // With the two-line category setting on, the matching button is clicked in code.
            if (Properties.Settings.Default.blDosLineasCategoria)
            {
                this.btnCategoriaDos.PerformClick();
            }
            // Totals are recalculated only when the ticket already has lines.
            if (dgvTicket.Rows.Count > 0)
            {
                this.calcularTotalVendedor();
            }
        }


        /// <summary>
        /// Clears the search text and the keystroke buffer and sets blBuscador, so the next typed
        /// input goes to the search box.
        /// </summary>
        private void focusBuscador()
        {
            try
            {
                txtBuscador.Text = "";
                txtBuscador.Focus();
                // ActiveControl is changed only when the box can take focus. A hidden or disabled
                // box leaves focus where it is.
                if (txtBuscador.Enabled == true && txtBuscador.Visible == true)
                {
                    ActiveControl = txtBuscador;
                }
                blBuscador = true;
                strBufferActual = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets number formats from the terminal's unit decimals and then loads the ticket with
        /// ticket().
        /// </summary>
        private void frmTpvPeldaza_Load(object sender, EventArgs e)
        {
            int numDecimalesUnidades = Tools.ConvertToInt32(obTPV.Uds_decimales);
            // Values below 1 fall back to 2 decimals.
            if (numDecimalesUnidades < 1)
            {
                numDecimalesUnidades = 2;
            }

            // A .NET standard numeric format: "N3" shows 1234.5 as 1,234.500 in the current
            // culture's separators.
            string format = "N" + numDecimalesUnidades.ToString();

            this.dgcPVP.DisplayFormat = format;
            this.dgcPvpIva.DisplayFormat = format;
            this.dgcTotal.DisplayFormat = format;
            this.dgcTotalIva.DisplayFormat = format;

            // The units column takes the terminal's decimals only when one of the two settings is
            // on. Otherwise "N" uses the culture's default number of decimals.
            if (Properties.Settings.Default.blChkDecimales || Properties.Settings.Default.moduloPpropeties)
            {
                this.dgcUnidades.DefaultCellStyle.Format = format;
            }
            else
            {
                dgvTicket.Columns[0].DefaultCellStyle.Format = "N";
            }
            this.ticket();
        }

        /// <summary>
        /// Returns guardarPedido's result for a new order. In the blCobroNet branch it always
        /// returns true once the connection assignment succeeds.
        /// </summary>
        private bool crearPedido(List<LineaPago> lstPagos, frmModalCobro obFrmModalCobro, string strIdLineaFacturacion = "0", ps_postal_codeDTO obPostalCode = null)
        {
            // A new CPedido replaces obPedido, so anything held in the previous order object is
            // dropped.
            if (!blCobroNet)
            {
                obPedido = new CPedido();

                string idAddressCustomer = vendedorSeleccionado.idAddressCustomer;
                bool blClienteDefecto;

                blClienteDefecto = obClienteDefecto.id_customer == vendedorSeleccionado.idCustomer;
                // Cart fields are filled only when the cart is enabled and product grouping is on.
                // Otherwise only the order DTO is filled.
                if (!Properties.Settings.Default.blDesactivarCarrito)
                {
                    if (Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obPedido.obCartDTO.Id_carrier = "0";
                        obPedido.obCartDTO.Id_address_delivery = idAddressCustomer;
                    }
                }
                // A full (non-simplified) invoice uses the customer's address for both invoice and
                // delivery.
                if (blFactura && !obFrmModalCobro.simplificada)
                {
                    if (!Properties.Settings.Default.blDesactivarCarrito)
                    {
                        if (Properties.Settings.Default.blChkAgruparProductos)
                        {
                            obPedido.obCartDTO.Id_address_invoice = idAddressCustomer;
                            obPedido.obCartDTO.Id_address_delivery = idAddressCustomer;
                        }
                    }
                    obPedido.obOrdersDTO.Id_address_invoice = idAddressCustomer;
                    obPedido.obOrdersDTO.Id_address_delivery = idAddressCustomer;
                }
                else
                {
                    // With the cart active, the cart's delivery address (set to the customer's
                    // above) is copied to the invoice and order addresses.
                    if (!Properties.Settings.Default.blDesactivarCarrito && Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obPedido.obCartDTO.Id_address_invoice = obPedido.obCartDTO.Id_address_delivery;
                        obPedido.obOrdersDTO.Id_address_invoice = obPedido.obCartDTO.Id_address_invoice;
                        obPedido.obOrdersDTO.Id_address_delivery = obPedido.obCartDTO.Id_address_delivery;
                    }
                    else
                    {
                        obPedido.obOrdersDTO.Id_address_invoice = idAddressCustomer;
                        obPedido.obOrdersDTO.Id_address_delivery = idAddressCustomer;
                    }

                }
                if (!Properties.Settings.Default.blDesactivarCarrito)
                {
                    if (Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obPedido.obCartDTO.Id_customer = vendedorSeleccionado.idCustomer;
                        obPedido.obCartDTO.Id_guest = "0";
                        obPedido.obCartDTO.Allow_seperated_package = "0";
                        obPedido.obCartDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                        obPedido.obCartDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    }
                }

                obPedido.obOrdersDTO.Id_carrier = "0";
                obPedido.obOrdersDTO.Id_customer = vendedorSeleccionado.idCustomer;
                obPedido.obOrdersDTO.Conversion_rate = "1";
                obPedido.obOrdersDTO.Total_shipping = "0";
                obPedido.obOrdersDTO.Total_shipping_tax_excl = "0";
                obPedido.obOrdersDTO.Total_shipping_tax_incl = "0";
                obPedido.obOrdersDTO.Total_wrapping = "0";
                obPedido.obOrdersDTO.Total_wrapping_tax_excl = "0";
                obPedido.obOrdersDTO.Total_wrapping_tax_incl = "0";
                // A single payment gives its method name. No payments, several payments or a null
                // list all give "varios pagos".
                if (lstPagos != null && lstPagos.Count == 1)
                {
                    obPedido.obOrdersDTO.Payment = lstPagos[0].StrFormaDePago;
                }
                else
                {
                    obPedido.obOrdersDTO.Payment = "varios pagos";
                }
                ps_ordersDAO obCtlOrder = new ps_ordersDAO();
                string externalName = "";

                // The selected extra module's name is appended after a space to "ValvaVanTPV". An
                // empty name leaves the bare prefix.
                externalName = obCtlOrder.SelectModuleExtraNameById(Properties.Settings.Default.selecedExtraModuleName);

                obPedido.obOrdersDTO.Module = "ValvaVanTPV" + (string.IsNullOrEmpty(externalName) ? "" : " " + externalName);
                // Total_paid, Total_paid_real and Total_paid_tax_incl all hold the same
                // tax-inclusive total.
                obPedido.obOrdersDTO.Total_paid = total_paid_tax_incl.ToString();
                obPedido.obOrdersDTO.Total_paid_real = obPedido.obOrdersDTO.Total_paid;
                obPedido.obOrdersDTO.Total_paid_tax_incl = obPedido.obOrdersDTO.Total_paid;
                obPedido.obOrdersDTO.Total_paid_tax_excl = total_paid_tax_excl.ToString();
                obPedido.obOrdersDTO.Total_products = total_products_tax_excl.ToString();
                obPedido.obOrdersDTO.Total_products_wt = total_products_tax_incl.ToString();
                obPedido.obOrdersDTO.Valid = "1";
                obPedido.obOrdersDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

                // Discount lines carry negative totals, so they are negated before being summed.
                decimal total_discounts_tax_excl = 0;
                decimal total_discounts_tax_incl = 0;

                // Iterates over the bound lines. Shipping on every line is set to "0".
                foreach (ps_order_detailDTONew ln in (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>))
                {
                    ps_cart_productDTO obCartproduct = new ps_cart_productDTO();
                    if (!Properties.Settings.Default.blDesactivarCarrito)
                    {
                        if (Properties.Settings.Default.blChkAgruparProductos)
                        {
                            obCartproduct.Id_product = ln.product_id;
                            obCartproduct.Id_address_delivery = obPedido.obCartDTO.Id_address_delivery;
                            obCartproduct.Id_product_attribute = ln.product_attribute_id;
                            obCartproduct.Quantity = ln.product_quantity.ToString();
                            obCartproduct.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                        }
                    }
                    ln.total_shipping_price_tax_excl = "0";
                    ln.total_shipping_price_tax_incl = "0";
                    // A negative product_id marks a discount line. Example: a line with
                    // total_price_tax_incl -5 adds 5 to the discount total and becomes a cart rule
                    // keyed by its product_attribute_id, with Value "5".
                    if (Tools.ConvertToDecimal(ln.product_id) < 0)
                    {
                        total_discounts_tax_excl = total_discounts_tax_excl + -ln.total_price_tax_excl;
                        total_discounts_tax_incl = total_discounts_tax_incl + -ln.total_price_tax_incl;
                        ps_cart_cart_ruleDTO cartRule = new ps_cart_cart_ruleDTO();
                        cartRule.Id_cart_rule = ln.product_attribute_id;
                        ps_order_cart_ruleDTO orderCartRule = new ps_order_cart_ruleDTO();
                        orderCartRule.Id_cart_rule = ln.product_attribute_id;
                        orderCartRule.Id_order_invoice = "0";
                        orderCartRule.Name = ln.product_name;
                        orderCartRule.Value = (-ln.total_price_tax_incl).ToString();
                        orderCartRule.Value_tax_excl = (-ln.total_price_tax_excl).ToString();
                        orderCartRule.Free_shipping = "0";
                        obPedido.lstCartCartRuleDTOs.Add(cartRule);
                        obPedido.lstOrderCartRuleDTOs.Add(orderCartRule);
                    }
                    else
                    {
                        // Ordinary lines become cart products only when the cart is enabled and
                        // grouping is on.
                        if (!Properties.Settings.Default.blDesactivarCarrito)
                        {
                            if (Properties.Settings.Default.blChkAgruparProductos)
                            {
                                obPedido.lstCartProductDTO.Add(obCartproduct);

                            }
                        }
                    }
                }
                // Total_discounts mirrors the tax-inclusive discount sum.
                obPedido.obOrdersDTO.Total_discounts_tax_excl = total_discounts_tax_excl.ToString();
                obPedido.obOrdersDTO.Total_discounts_tax_incl = total_discounts_tax_incl.ToString();
                obPedido.obOrdersDTO.Total_discounts = obPedido.obOrdersDTO.Total_discounts_tax_incl;
                // The new order starts in the terminal's default order state.
                obPedido.obOrdersDTO.Current_state = obTPV.Id_default_order_state;

                bool blotrocobro = false;

                obPedido.lstPagos = lstPagos;
                obPedido.lstDesgloseIva = lstDesgloseIva;
                obPedido.obFrmModalCobro = obFrmModalCobro;
                // Passes every grid line, discount lines included, along with the selling states
                // and an invoice flag that is true only for a full invoice.
                bool blGuardado = obPedido.guardarPedido((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), estadosVender[0], estadosVender[1], 0, false, true, strIdLineaFacturacion, blotrocobro, blFactura && !obFrmModalCobro.simplificada, obPostalCode, obFrmModalCobro, false);

                // After a successful save, each payment not marked as paid becomes a debit on the
                // customer's account, labelled with the order id as it stands after the save.
                if (blGuardado)
                {
                    foreach (var pago in obPedido.lstPagos)
                    {
                        if (!pago.BlPagado)
                        {
                            obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = pago.DblCantidadPago.ToString();
                            obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedorSeleccionado.idCustomer;
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Pedido nº" + obPedido.obOrdersDTO.Id_order + " , Fecha: " + CTime.toMysqlDateTime(DateTime.Now);
                            obCobrosACuenta.apunteCliente();
                        }
                    }
                }
                return blGuardado;
            }
            else
            {
                // Recomputes blFactura: it is true only when invoicing from the TPV is on and
                // either the customer is not the default one or SEPA is enabled.
                blFactura = false;
                if (Properties.Settings.Default.blGenerarFacturaTPV)
                {
                    if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer || Properties.Settings.Default.blSEPA)
                    {
                        blFactura = true;
                    }
                }
                // Stock and payment updates happen only when the ticket has lines. The connection
                // assignment below runs either way.
                if (dgvTicket.Rows.Count > 0)
                {
                    // Loads the order's current state so stock moves from that state to the
                    // selling or returning state.
                    string currentState = obPedido.obOrdersDTO.Current_state;
                    ps_order_stateDTO obCurrentState = obPedido.obEstadoPedido.cargar(currentState);
                    foreach (ps_order_detailDTONew tn in (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>))
                    {
                        // Only lines with a positive product_id touch stock, so discount lines are
                        // skipped. Convert.ToInt32 throws on an id that is not a number.
                        if (Convert.ToInt32(tn.product_id) > 0)
                        {
                            // A positive quantity moves stock to the selling state. Zero or
                            // negative quantities are treated as returns.
                            if (tn.product_quantity > 0)
                            {
                                tn.id_shop = obTPV.Id_shop;
                                tn.id_warehouse = obTPV.Id_warehouse;

                                obStock.actualiza_stock_producto(tn, obCurrentState, estadosVender[1]);
                            }
                            else
                            {
                                tn.id_shop = obTPV.Id_shop;
                                tn.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(tn, obCurrentState, estadosDevolver[1]);
                            }

                        }
                    }

                    obPedido.lstPagos = lstPagos;
                    obPedido.lstDesgloseIva = lstDesgloseIva;
                    obPedido.obOrdersDTO.Current_state = obTPV.Id_default_order_state;
                    obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    obPedido.obOrdersDTO.Total_paid_real = total_paid_tax_incl.ToString();
                    obPedido.actualizarEstadoPagado(obFrmModalCobro, blFactura);

                }
                // Links the order to the current connection, employee and seller. Int32.Parse
                // throws if either setting or the seller value is not a number.
                CTerminales obTerminales = new CTerminales();
                obTerminales.obTpvConnectionOrdersDTO.Id_order = obPedido.obOrdersDTO.Id_order;
                obTerminales.obTpvConnectionOrdersDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
                obTerminales.obTpvConnectionOrdersDTO.id_employee = Int32.Parse(Properties.Settings.Default.strIdEmpleado);
                obTerminales.obTpvConnectionOrdersDTO.id_seller = Int32.Parse(cmbVendedor.SelectedValue.ToString());
                obTerminales.assignOrder();

                // Clearing blCobroNet makes the next charge build a new order.
                blCobroNet = false;

                return true;
            }

        }

        /// <summary>
        /// Enter runs the search. Exceptions from the search are swallowed.
        /// </summary>
        private void txtBuscador_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This exact text shows the configured shop id instead of running a search.
                    if (txtBuscador.Text == "comando id_shop")
                    {
                        MessageBox.Show("Id shop = " + Properties.Settings.Default.intIdShop);
                        return;
                    }
                    this.buscador();
                }
            }
            catch
            {
            }
        }
    }
}
