/*
 * Runs the point-of-sale form's event handlers for returns, charging web orders, collecting
 * customer debt, creating customers, loyalty points, bags and printing without a sale. Most
 * handlers follow one path. If the ticket grid already has lines, the user must agree to discard
 * them; cancelTicket then empties the cart and the product buttons reload for the current
 * category. A modal then opens through Tools.abrirModal, and on OK lines of ps_order_detailDTONew
 * are appended to the BindingList bound to dgvTicket, followed by calcularTotalVendedor. Form
 * fields carry shared state: obPedido holds the loaded order, vendedorSeleccionado the active
 * seller and customer, and obTPV the shop and warehouse ids stamped on lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;
using ValvaVan.View.TicketClass;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix
    {
        /// <summary>
        /// Adds a label line to the ticket that names the invoice being rectified. It runs before
        /// the returned lines are added, so the label heads them in the grid.
        /// </summary>
        private void lineaDeDevolucion(string strIdPedido)
        {
            // Loads the order into obPedido.obOrdersDTO; every later read of customer, delivery
            // address and invoice number in this method comes from it.
            obPedido.cargarIdToDTO(strIdPedido);

            // When the order's customer is not the default customer, the active customer and
            // delivery address are switched to the order's, so the return is booked against that
            // customer.
            if (obPedido.obOrdersDTO.Id_customer != obClienteDefecto.id_customer)
            {
                cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);
            }

            // The label line has quantity 1, every price and total at 0, and product and attribute
            // ids "0", so it adds nothing to the ticket totals.
            var ps_order_detailDTONew = new ps_order_detailDTONew();
            ps_order_detailDTONew.product_quantity = 1;
            ps_order_detailDTONew.unit_price_tax_excl = 0;
            ps_order_detailDTONew.unit_price_tax_incl = 0;
            ps_order_detailDTONew.req_rate = 0;
            ps_order_detailDTONew.total_price_tax_excl = 0;
            ps_order_detailDTONew.total_price_tax_incl = 0;
            ps_order_detailDTONew.product_id = "0";
            ps_order_detailDTONew.product_attribute_id = "0";
            ps_order_detailDTONew.id_shop = obTPV.Id_shop;
            ps_order_detailDTONew.id_tax_rules_group = "0";

            // If the order's customer is the one on the active seller, the label uses the stored
            // invoice number. Otherwise the customer is switched and the order's own
            // Invoice_number is used.
            if (obPedido.obOrdersDTO.Id_customer == vendedorSeleccionado.idCustomer)
            {
                CFactura cFactura = new CFactura();

                // For simplified tickets the label joins the translated text, the invoice "numero"
                // and ", pedido " plus the order "id" taken from the first row.
                if (obTPV_connection_orders_DAO.Simplificada(strIdPedido))
                {
                    DataTable dtbFactura = cFactura.cargarCamposFacturaSimplificada(strIdPedido);
                    if (dtbFactura.Rows.Count > 0)
                    {
                        ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_SIMPLIFICADA") + dtbFactura.Rows[0]["numero"] + " , pedido " + dtbFactura.Rows[0]["id"];
                    }
                    else
                    {
                        ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_SIMPLIFICADA") + "strIdPedido";
                    }
                }
                else
                {
                    // For other orders an external invoice is tried first; the online invoice is
                    // used only when no external one exists.
                    DataTable dtbFactura = cFactura.cargarCamposFacturasExternas(strIdPedido);

                    if (dtbFactura.Rows.Count > 0)
                    {
                        ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_FACTURA") + dtbFactura.Rows[0]["numero"];
                    }
                    else
                    {
                        dtbFactura = cFactura.cargarCamposFacturaOnline(strIdPedido);
                        // The online number has the stored prefix "value" replaced by "value_lang"
                        // from the first prefix row. That table needs at least one row, because
                        // Rows[0] is read whenever an online invoice is found.
                        DataTable dtbPrestashopPrefix = cFactura.loadPrestashopPrefix();
                        if (dtbFactura.Rows.Count > 0)
                        {
                            ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_FACTURA") + dtbFactura.Rows[0]["numero"].ToString().Replace(dtbPrestashopPrefix.Rows[0]["value"].ToString(), dtbPrestashopPrefix.Rows[0]["value_lang"].ToString());
                        }
                        else
                        {
                            // With no invoice row at all, the order id itself is appended to the
                            // label.
                            ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_FACTURA") + strIdPedido;
                        }
                    }
                }
            }
            else
            {
                cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);

                ps_order_detailDTONew.product_name = PerformTranslate("TPV_STR_RECTIFICACION_FACTURA") + obPedido.obOrdersDTO.Invoice_number;
            }

            ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(ps_order_detailDTONew);
        }

        private void tmrLicencia_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the cash movements modal and tells it whether tickets are being printed for this
        /// sale. Focus then returns to the search box.
        /// </summary>
        private void btnMovimientosDeEfectivo_Click(object sender, EventArgs e)
        {
            var frm = new frmModalMovimientosEfectivo();
            frm.blImprimirTicketEstaVenta = blImprimirTicket;
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frm);
            focusBuscador();
        }

        /// <summary>
        /// Starts a return against an earlier order. The returned lines are negated, stock is
        /// adjusted and the sale is finished at once.
        /// </summary>
        private void btnDevoluciones_Click(object sender, EventArgs e)
        {
            // blGo decides whether to go on, and blCancelarCarrito whether the current cart is
            // discarded first. An empty grid goes straight on; otherwise only a Yes answer to the
            // warning proceeds, and it also empties the cart.
            bool blGo = false, blCancelarCarrito = false;

            if (dgvTicket.Rows.Count == 0)
            {
                blGo = true;
            }
            else
            {
                if (MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    blGo = true;
                    blCancelarCarrito = true;
                }
                else
                {
                    blGo = false;
                    blCancelarCarrito = false;
                }
            }

            if (blGo)
            {
                if (blCancelarCarrito)
                {
                    cancelarTicket();

                    // Category "0" means none is selected, so the root category is used to reload
                    // the product buttons.
                    if (strIdCategoriaPulsada == "0")
                    {
                        strIdCategoriaPulsada = obCategorias.getRoot();
                    }

                    dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                    mostrarPaginaProductos();
                    dgvTicket.ClearSelection();
                }

                Cursor.Current = Cursors.WaitCursor;

                // On OK the modal exposes the chosen order (strPedido), the lines to return
                // (lstDevolucion) and whether shipping is returned (blDevolverPortes).
                frmModalDevolucionPedido frm = new frmModalDevolucionPedido(true, "");

                DialogResult result = Tools.abrirModal(frm);
                // Repaints the form once the modal closes, before the slower line and stock
                // processing below.
                this.Refresh();
                if (result == DialogResult.OK)
                {

                    this.lineaDeDevolucion(frm.strPedido);

                    // rowNumber counts the returned lines from 1 in list order and is stored with
                    // each discount code in discount_cupons.
                    int rowNumber = 1;
                    foreach (ps_order_detailDTONew item in frm.lstDevolucion)
                    {
                        if (item.discount_code != null)
                        {
                            // Only the first line carrying a given code is registered. The tuple
                            // is (-2, row) when reduction_product is non-zero and (-1, row)
                            // otherwise.
                            if (!discount_cupons.ContainsKey(item.discount_code))
                            {
                                discount_cupons[item.discount_code] = item.reduction_product != 0 ? new Tuple<int, int>(-2, rowNumber) : new Tuple<int, int>(-1, rowNumber);
                            }

                            // Discount lines are negated with the surcharge removed inside the
                            // sign. For example, unit_price_tax_incl 10 with unit_req_amount 0.5
                            // gives -(10 - 0.5) = -9.5. Their unit_req_amount, total_tax_amount
                            // and total_req_amount are left positive.
                            item.product_quantity = -item.product_quantity;
                            item.unit_price_tax_excl = -item.unit_price_tax_excl;
                            item.unit_price_tax_incl = -(item.unit_price_tax_incl - item.unit_req_amount);
                            item.total_price_tax_excl = -item.total_price_tax_excl;
                            item.total_price_tax_incl = -(item.total_price_tax_incl - item.total_req_amount);
                            item.unit_tax_amount = -item.unit_tax_amount;
                        }

                        // Lines without a discount code whose product_id converts to -4 or more
                        // are fully negated, tax and surcharge included. Here the surcharge is
                        // subtracted after negation: 10 with 0.5 gives -10 - 0.5 = -10.5.
                        // returned_order_detail links to the original detail; int.Parse throws on
                        // a non-numeric id_order_detail.
                        if (Tools.ConvertToDecimal(item.product_id, false) >= -4 && item.discount_code == null)
                        {
                            item.product_quantity = -item.product_quantity;
                            item.unit_price_tax_excl = -item.unit_price_tax_excl;
                            item.unit_price_tax_incl = -item.unit_price_tax_incl - item.unit_req_amount;
                            item.total_price_tax_excl = -item.total_price_tax_excl;
                            item.total_price_tax_incl = -item.total_price_tax_incl - item.total_req_amount;
                            item.unit_tax_amount = -item.unit_tax_amount;
                            item.unit_req_amount = -item.unit_req_amount;
                            item.total_tax_amount = -item.total_tax_amount;
                            item.total_req_amount = -item.total_req_amount;
                            item.returned_order_detail = int.Parse(item.id_order_detail);
                        }

                        ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(item);

                        // Only lines with a product id above 0 move stock. Each line is stamped
                        // with the terminal's shop and warehouse before the signed quantity is
                        // passed on.
                        if (Convert.ToInt32(item.product_id) > 0)
                        {
                            // For lines flagged blLineaDevolucion, a negative quantity moves stock
                            // with the sell states only when devuelve_stock_recificativa is set,
                            // and a positive quantity uses the return states. For other lines it
                            // is the reverse: positive quantities use the sell states and negative
                            // ones the return states.
                            if (item.blLineaDevolucion)
                            {
                                if (item.product_quantity < 0)
                                {
                                    if (item.devuelve_stock_recificativa)
                                    {
                                        item.id_shop = obTPV.Id_shop;
                                        item.id_warehouse = obTPV.Id_warehouse;
                                        obStock.actualiza_stock_producto(item, estadosVender[0], estadosVender[1], item.product_quantity, false, true);
                                    }
                                }
                                else
                                {
                                    item.id_shop = obTPV.Id_shop;
                                    item.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(item, estadosDevolver[0], estadosDevolver[1], item.product_quantity, false, true);
                                }
                            }
                            else
                            {
                                if (item.product_quantity > 0)
                                {
                                    item.id_shop = obTPV.Id_shop;
                                    item.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(item, estadosVender[0], estadosVender[1], item.product_quantity, false, true);
                                }
                                else
                                {
                                    item.id_shop = obTPV.Id_shop;
                                    item.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(item, estadosDevolver[0], estadosDevolver[1], item.product_quantity, false, true);
                                }
                            }
                        }

                        rowNumber++;
                    }

                    // A shipping line for the same order is added only when the modal asked for
                    // shipping to be returned.
                    if (frm.blDevolverPortes)
                    {
                        lineaDePorte(frm.strPedido);
                    }

                    // Totals are recalculated before the product page reloads, so the finish-sale
                    // click below runs on figures that include every returned line.
                    calcularTotalVendedor();

                    if (strIdCategoriaPulsada == "0")
                    {
                        strIdCategoriaPulsada = obCategorias.getRoot();
                    }

                    dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                    mostrarPaginaProductos();
                    btnFinalizarVenta.PerformClick();
                }

                // The modal is disposed whether or not it was accepted.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Charges an order that was placed online but not yet paid, using the same cart
        /// confirmation as a return.
        /// </summary>
        private void btnCobrarPedidoHechoEnWeb_Click(object sender, EventArgs e)
        {
            bool blGo = false, blCancelarCarrito = false;

            if (dgvTicket.Rows.Count == 0)
            {
                blGo = true;
            }
            else
            {
                if (MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    blGo = true;
                    blCancelarCarrito = true;
                }
                else
                {
                    blGo = false;
                    blCancelarCarrito = false;
                }
            }

            if (blGo)
            {
                if (blCancelarCarrito)
                {
                    cancelarTicket();

                    if (strIdCategoriaPulsada == "0")
                    {
                        strIdCategoriaPulsada = obCategorias.getRoot();
                    }

                    dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                    mostrarPaginaProductos();
                    dgvTicket.ClearSelection();
                }

                var frm = new frmModalPedidosSinCobrar();

                Cursor.Current = Cursors.WaitCursor;

                if (Tools.abrirModal(frm) == DialogResult.OK)
                {
                    // blCobroNet is set before the lines load, marking this ticket as payment of
                    // an existing order.
                    blCobroNet = true;
                    // The chosen line's StrIdCombinacion carries the order id used to load the
                    // order.
                    obPedido.cargarIdToDTO(frm.obLineaTicket.StrIdCombinacion); //Carga del object

                    cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);

                    // The header line shows the modal's product text with quantity 1 and ids "0";
                    // it sets no prices.
                    var newOrder = new ps_order_detailDTONew();
                    newOrder.product_name = frm.obLineaTicket.StrProducto;
                    newOrder.product_id = "0";
                    newOrder.product_attribute_id = "0";
                    newOrder.product_quantity = 1;
                    newOrder.product_name = frm.obLineaTicket.StrProducto;

                    // A fresh BindingList replaces the grid's data, dropping any earlier lines.
                    // The header and then every stored detail of the order are added in the order
                    // the DAO returns them.
                    dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
                    ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(newOrder);

                    foreach (ps_order_detailDTONew order in obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obPedido.obOrdersDTO.Id_order)) //Añade las lineas del pedido una a una.
                    {
                        ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(order);
                    }

                    // Totals are computed from the loaded details before the finish-sale handler
                    // runs.
                    calcularTotalVendedor();
                    btnFinalizarVenta.PerformClick();
                }
            }
            // Focus goes back to the search box whether or not the modal was accepted.
            focusBuscador();
        }

        /// <summary>
        /// Records a payment on account against the active customer's debt. It can print a receipt
        /// for it.
        /// </summary>
        private void btnCobrarDeuda_Click(object sender, EventArgs e)
        {
            try
            {
                // The modal is told whether the cart currently has lines.
                frmModalCobrarDeuda frm = new frmModalCobrarDeuda(dgvTicket.Rows.Count > 0, vendedorSeleccionado);

                Cursor.Current = Cursors.WaitCursor;

                if (Tools.abrirModal(frm) == DialogResult.OK)
                {
                    // After the modal is accepted, any cart lines are discarded without another
                    // prompt.
                    if (dgvTicket.Rows.Count > 0)
                    {
                        cancelarTicket();

                        if (strIdCategoriaPulsada == "0")
                        {
                            strIdCategoriaPulsada = obCategorias.getRoot();
                        }

                        dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                        mostrarPaginaProductos();
                        dgvTicket.ClearSelection();
                    }
                    // blPagoACuenta flags the ticket as a payment on account.
                    blPagoACuenta = true;
                    // The payment line has tax rate 0 and all four prices equal to the amount
                    // delivered. For example, 25 delivered gives unit and total 25 both with and
                    // without tax.
                    ps_order_detailDTONew invoicePayment = new ps_order_detailDTONew();
                    invoicePayment.product_quantity = 1;
                    invoicePayment.product_id = "0";
                    invoicePayment.product_attribute_id = "0";
                    invoicePayment.product_name = "Entrega a cuenta";
                    invoicePayment.tax_rate = 0;
                    invoicePayment.unit_price_tax_incl = frm.dblEntregado;
                    invoicePayment.unit_price_tax_excl = frm.dblEntregado;
                    invoicePayment.total_price_tax_incl = frm.dblEntregado;
                    invoicePayment.total_price_tax_excl = frm.dblEntregado;
                    ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(invoicePayment);

                    calcularTotalVendedor();
                    // The payment line is cleared once it has been recorded, before the slip is
                    // printed (a print error must not leave it), so the ticket is never finalized
                    // as a sale.
                    dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());

                    // Recomputes the totals for the now empty grid, so the figures shown return to
                    // zero.
                    calcularTotalVendedor();

                    // The debt button stays enabled only while a customer_credit row for this
                    // customer has balance_actual other than '0'. The customer id passes through
                    // escaparValorSql before being joined into the query.
                    if (ObConsultar.ejecutarMainSQL("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + escaparValorSql(vendedorSeleccionado.idCustomer) + "' AND balance_actual != '0'").Rows.Count > 0)
                    {
                        btnCobrarDeuda.Enabled = true;
                    }
                    else
                    {
                        btnCobrarDeuda.Enabled = false;
                    }
                    // The receipt total is the amount delivered, and the receipt carries the
                    // modal's transaction id.
                    if (blImprimirTicket)
                    {
                        var cImprimirTicket = new CImprimirTicket(true)
                        {
                            DblTotalIva = invoicePayment.total_price_tax_incl,
                        };
                        cImprimirTicket.PrintJustificanteEntrega(vendedorSeleccionado, frm.idTransaction);
                    }
                }
            }
            catch (Exception errorParseStr)
            {
                // Any error along the way is shown as its message, and focus still returns to the
                // search box afterwards.
                MessageBox.Show(errorParseStr.Message);
            }

            focusBuscador();
        }

        /// <summary>
        /// Turns the value into a string (null gives an empty string) and escapes it with
        /// MySqlHelper.EscapeString, for use inside single quotes in the SQL above.
        /// </summary>
        private static string escaparValorSql(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor) ?? string.Empty);
        }

        /// <summary>
        /// Creates a customer in a modal and makes it the active customer, but only if it has at
        /// least one address.
        /// </summary>
        private void btnCrearCliente_Click(object sender, EventArgs e)
        {
            frmModalCrearCliente frm = new frmModalCrearCliente(true);

            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                DataTable dtbDirCliente = obDirecciones.cargarIdCliente(frm.id_customer);

                if (dtbDirCliente.Rows.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("TPV_CLIENTE_NO_TIENE_DIRECCION"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    nombreCliente(frm.nombreCliente);

                    cbxDirecciones.Enabled = true;

                    cbxDirecciones.DataSource = dtbDirCliente;
                    cbxDirecciones.DisplayMember = "alias";
                    cbxDirecciones.ValueMember = "id_address";

                    // Looks up the active seller's entry in the seller combo's list.
                    // SingleOrDefault throws if two entries share the id and returns null if none
                    // does.
                    ps_sellerDTO currentSeller = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();

                    // The new customer's name, id and group go onto the seller entry. Address,
                    // country and state are taken from the first address row.
                    currentSeller.nombreCliente = frm.nombreCliente;
                    currentSeller.idCustomer = frm.id_customer;
                    currentSeller.idGroupCustomer = frm.id_default_group;
                    currentSeller.idAddressCustomer = dtbDirCliente.Rows[0]["id_address"].ToString();
                    currentSeller.id_country = dtbDirCliente.Rows[0]["id_country"].ToString();
                    currentSeller.id_state = dtbDirCliente.Rows[0]["id_state"].ToString();




                    Tools.seleccionarValor(cbxDirecciones, currentSeller.idAddressCustomer);

                    // With lines in the cart, prices are recalculated for the new customer and
                    // each total is rounded to 2 decimals. The label then shows the tax-included
                    // total when swcImp is on, or the tax-excluded one otherwise.
                    if (dgvTicket.Rows.Count > 0)
                    {
                        recalcularPreciosCambioCliente();

                        total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2);
                        total_order_req_amount = Tools.ps_round(total_order_req_amount, 2);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);
                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                        total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2);
                        total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2);
                        lblTotalTicketCantidad.Text = swcImp.Value ? Tools.displayPrice(total_paid_tax_incl, true) : Tools.displayPrice(total_paid_tax_excl, true);

                        dgvTicket.ClearSelection();
                        dgvTicket.CurrentCell = null;
                    }

                    // Rechecks outstanding credit for the new customer to set the debt button, in
                    // the same way as after a debt payment.
                    if (ObConsultar.ejecutarMainSQL("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + escaparValorSql(currentSeller.idCustomer) + "' AND balance_actual != '0'").Rows.Count > 0)
                    {
                        btnCobrarDeuda.Enabled = true;
                    }
                    else
                    {
                        btnCobrarDeuda.Enabled = false;
                    }
                }
            }

            focusBuscador();
        }

        /// <summary>
        /// Opens the discount vouchers form for the active seller; its result is not used.
        /// </summary>
        private void btnVales_Click(object sender, EventArgs e)
        {
            frmGeneralValesDescuento frm = new frmGeneralValesDescuento(true, vendedorSeleccionado);

            Tools.abrirModal(frm);
        }

        /// <summary>
        /// Prints the cart without recording a sale, or shows a notice when the cart is empty.
        /// </summary>
        private void btnImprimeSinVenta_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTicket.Rows.Count > 0)
                {
                    imprimirTicketSinVenta();
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_IMPRIMIR_SIN_ARTICULOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the grid lines and the form's totals into a ticket printer with an empty ticket
        /// id and zero points. The tax breakdown is computed from the same lines.
        /// Convert.ToDateTime throws if the loaded order's Date_add cannot be parsed.
        /// </summary>
        private void imprimirTicketSinVenta()
        {
            List<ps_order_detailDTONew> lstOrders = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList();

            var oCImprimirTicket = new CImprimirTicket(true)
            {
                BlIva = swcImp.Value,
                DblTotalIva = total_paid_tax_incl,
                DblTotalSinIva = total_paid_tax_excl,
                LstProductosNew = lstOrders,
                IntIdTicket = "",
                DblPuntos = 0,
                LstDesgloseImpuestos = Tools.GeneraDesglosesSinVenta(lstOrders),
                StrIdPedido = obPedido.obOrdersDTO.Id_order
            };

            DateTime dateAdd = Convert.ToDateTime(obPedido.obOrdersDTO.Date_add);
            // The order date is printed in Spanish culture format.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("es-ES");

            oCImprimirTicket.StrFecha = dateAdd.ToString(culture);

            oCImprimirTicket.ImprimirTicketSinVenta();
        }

        /// <summary>
        /// Shrinks the total's font as the text grows. More than 17 characters gives 12pt, 13 to 17
        /// gives 14pt, 9 to 12 gives 18pt, and 8 or fewer gives 22pt. A new Font is built on every
        /// text change.
        /// </summary>
        private void lblTotalTicketCantidad_TextChanged(object sender, EventArgs e)
        {
            if (lblTotalTicketCantidad.Text.Length > 17)
            {
                lblTotalTicketCantidad.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold);
            }
            else if (lblTotalTicketCantidad.Text.Length > 12)
            {
                lblTotalTicketCantidad.Font = new System.Drawing.Font("Arial", 14F, FontStyle.Bold);
            }
            else if (lblTotalTicketCantidad.Text.Length > 8)
            {
                lblTotalTicketCantidad.Font = new System.Drawing.Font("Arial", 18F, FontStyle.Bold);
            }
            else
            {
                lblTotalTicketCantidad.Font = new System.Drawing.Font("Arial", 22F, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Toggles customer search mode. The icon is recoloured white when the mode is turned off.
        /// </summary>
        private void btnLupaCliente_Click(object sender, EventArgs e)
        {
            if (blbuscarcliente)
            {
                blbuscarcliente = false;
                btnLupaCliente.BackgroundImage = CParser.cambiarColorImagenBlanco(btnLupaCliente.BackgroundImage);
            }
            else
            {
                blbuscarcliente = true;
                btnLupaCliente.BackgroundImage = CParser.cambiarColorImagen(btnLupaCliente.BackgroundImage);
            }
        }

        /// <summary>
        /// Lets the customer redeem loyalty points for a discount coupon on the current ticket.
        /// </summary>
        private void anadir_puntos_fidelizacion()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Settings are loaded for the configured shop group and shop. The customer's loyalty
            // record is then queried with a flag that is true only when settings exist and
            // compatibility is 1.
            obTpv_loyalty_settingDTO = obTpv_loyalty_settingDAO.loadLoyaltySettings(Settings.Default.intIdShopGroup.ToString(), Settings.Default.intIdShop.ToString());
            var oLoyalty_customerDTO = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obTpv_loyalty_customerDAO.select(vendedorSeleccionado.idCustomer, obTpv_loyalty_settingDTO?.compatibility == 1));

            // Both notices here are informational only; the redeem modal still opens after them.
            if (obTpv_loyalty_settingDTO == null || obTpv_loyalty_settingDTO.loyalty_method != 1)
            {
                MessageBox.Show(PerformTranslate("COM_CANJEA_PUNTOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (oLoyalty_customerDTO == null || oLoyalty_customerDTO.points == 0)
            {
                MessageBox.Show(PerformTranslate("COM_SIN_PUNTOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The modal receives the ticket id, the customer and the ticket total, with tax when
            // swcImp is on and without tax otherwise.
            var frm = new frmModalCanjearPuntos(intIdTicket, vendedorSeleccionado.idCustomer, swcImp.Value ? total_paid_tax_incl : total_paid_tax_excl);

            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                // The coupon returned by the modal is applied to the ticket through
                // cuponDescuento.
                cuponDescuento(-1, -1, frm.cupon.Code, true);
            }

            focusBuscador();
        }

        /// <summary>
        /// Points can be redeemed only with lines in the cart and a customer other than the default
        /// one; otherwise a notice explains why.
        /// </summary>
        private void btnCanjearPuntos_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTicket.Rows.Count > 0)
                {
                    if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer)
                    {
                        anadir_puntos_fidelizacion();
                    }
                    else
                    {
                        MessageBox.Show(PerformTranslate("COM_PUNTOS_CLIENTE_DEFECTO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_PUNTOS_SIN_ARTICULOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Closing the form runs cerrarTpv.
        /// </summary>
        private void frmCydeNix_FormClosed(object sender, FormClosedEventArgs e)
        {
            cerrarTpv();
        }

        /// <summary>
        /// Alt plus 1 to 4, with Ctrl not held, adds one unit of the matching preset bag. This
        /// happens only when serBolsas is configured and that bag's details have an id_tax.
        /// </summary>
        private void frmCydeNix_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && !e.Control)
            {
                if (Settings.Default.serBolsas != null)
                {
                    if (e.KeyCode == Keys.D1)
                    {
                        if (Settings.Default.serBolsas.bolsa1.detalles.id_tax != null)
                        {
                            // The preset is cloned so that stamping the shop and warehouse leaves
                            // the stored settings object unchanged.
                            ps_order_detailDTONew bolsa = Tools.clon<ps_order_detailDTONew>(Settings.Default.serBolsas.bolsa1.detalles);
                            bolsa.id_shop = obTPV.Id_shop;
                            bolsa.id_warehouse = obTPV.Id_warehouse;
                            existeBolsa(1, bolsa);
                            calcularTotalVendedor();
                        }
                    }
                    if (e.KeyCode == Keys.D2)
                    {
                        if (Settings.Default.serBolsas.bolsa2.detalles.id_tax != null)
                        {
                            ps_order_detailDTONew bolsa = Tools.clon<ps_order_detailDTONew>(Settings.Default.serBolsas.bolsa2.detalles);
                            bolsa.id_shop = obTPV.Id_shop;
                            bolsa.id_warehouse = obTPV.Id_warehouse;
                            existeBolsa(1, bolsa);
                            calcularTotalVendedor();
                        }
                    }
                    if (e.KeyCode == Keys.D3)
                    {
                        if (Settings.Default.serBolsas.bolsa3.detalles.id_tax != null)
                        {
                            ps_order_detailDTONew bolsa = Tools.clon<ps_order_detailDTONew>(Settings.Default.serBolsas.bolsa3.detalles);
                            bolsa.id_shop = obTPV.Id_shop;
                            bolsa.id_warehouse = obTPV.Id_warehouse;
                            existeBolsa(1, bolsa);
                            calcularTotalVendedor();
                        }
                    }
                    if (e.KeyCode == Keys.D4)
                    {
                        if (Settings.Default.serBolsas.bolsa4.detalles.id_tax != null)
                        {
                            ps_order_detailDTONew bolsa = Tools.clon<ps_order_detailDTONew>(Settings.Default.serBolsas.bolsa4.detalles);
                            bolsa.id_shop = obTPV.Id_shop;
                            bolsa.id_warehouse = obTPV.Id_warehouse;
                            existeBolsa(1, bolsa);
                            calcularTotalVendedor();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the bag and quantity chosen in the modal, stamped with the terminal's shop and
        /// warehouse, then recalculates totals.
        /// </summary>
        private void btnBolsas_Click(object sender, EventArgs e)
        {
            frmModalSeleccionaBolsa frm = new frmModalSeleccionaBolsa();

            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                frm.selected.id_shop = obTPV.Id_shop;
                frm.selected.id_warehouse = obTPV.Id_warehouse;
                existeBolsa(frm.quantity, frm.selected);
                calcularTotalVendedor();
            }
        }

        private void dgvTicket_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void mbcSup_Load(object sender, EventArgs e)
        {

        }

        private void DgvTicket_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DgvTicket_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Rounds fractional quantities in column 0 when neither blChkDecimales nor
        /// moduloPpropeties is set. 2.3 truncates to 2 and becomes 3, while -2.3 truncates to -2
        /// and becomes -1. Writing the new value raises this event again, and the whole number then
        /// passes unchanged.
        /// </summary>
        private void DgvTicket_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {
                    double doubleQuantity = Convert.ToDouble(dgvTicket[e.ColumnIndex, e.RowIndex].Value);
                    int intQuantity = (int)doubleQuantity;

                    if (intQuantity != doubleQuantity && !Settings.Default.blChkDecimales && !Settings.Default.moduloPpropeties)
                    {
                        dgvTicket[e.ColumnIndex, e.RowIndex].Value = (intQuantity + 1).ToString();
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// A '*' typed while the text already holds one is rejected. Otherwise, when blBuscador is
        /// set, the search box takes focus and blPrecio and blCantidad are raised.
        /// </summary>
        private void txtBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                if (e.KeyChar == '*' && (sender as TextBox).Text.IndexOf('*') > -1)
                {
                    e.Handled = true;
                    return;
                }

                if (blBuscador)
                {
                    if (!txtBuscador.Focused)
                    {
                        txtBuscador.Focus();
                    }
                    blPrecio = true;
                    blCantidad = true;
                }
            }
        }

        /// <summary>
        /// Shows or hides the original price and reduction columns together and saves the choice in
        /// blActivarColumnaPVP.
        /// </summary>
        private void chkActivarColumnas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkActivarColumnas.Checked)
            {
                dgcOriginalPrice.Visible = true;
                dgcReduction.Visible = true;
                Settings.Default.blActivarColumnaPVP = true;
            }
            else
            {
                dgcOriginalPrice.Visible = false;
                dgcReduction.Visible = false;
                Settings.Default.blActivarColumnaPVP = false;
            }
            Settings.Default.Save();
        }
    }
}
