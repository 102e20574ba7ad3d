/*
 * Drives the order-editing form's loading, its tab-to-tab validation and the price recalculation
 * of its lines. orderLoad fills the combos, controllers and grids, and reads the stored order into
 * obPedido.obOrdersDTO when editing or repeating. Later steps read shared fields from that load:
 * strIdCliente, the state objects and the running totals. The two recalculation methods share one
 * pattern. First they total the product lines. Then they re-apply each coupon line (product_id -2)
 * against the running totals. Last, they rebuild the totals from the product lines and add the
 * coupon amounts. On close, coupon lines that have no id_order_detail have their cart rule passed
 * back through obDiscounts.
 */
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Transporte;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Generics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmCrearPedido : FormBase
    {



        private void frmCrearPedido_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmWaiting.mostrar();
            // Only coupon lines (product_id -2) with an empty id_order_detail are selected. Each
            // one's id_cart_rule is then handed to DevuelveCuponSinUsar. Lines loaded from a
            // stored order carry an id_order_detail, so they are left alone.
            var lstCuponesAnadidos = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Where(r => decimal.Parse(r.product_id) == -2 && string.IsNullOrEmpty(r.id_order_detail)).ToList();
            if (lstCuponesAnadidos != null && lstCuponesAnadidos.Count > 0)
            {
                foreach (ps_order_detailDTONew cuponAnadido in lstCuponesAnadidos)
                {
                    obDiscounts.DevuelveCuponSinUsar(cuponAnadido.id_cart_rule);
                }
            }
            frmWaiting.ocultar();
        }

        private void frmCrearPedido_Load(object sender, EventArgs e)
        {
            orderLoad();
        }

        public void orderLoad()
        {
            // On PrestaShop 1.7 or later, the destination warehouse picker and the template button
            // are hidden. The warehouse is still read from the lines further down only when this
            // check is false.
            if (Tools.Prestashop17oSuperior())
            {
                lblSeleccionarAlmacen.Visible = false;
                cmbAlmacenDestino.Visible = false;
                btnGenerarPlantilla.Visible = false;
            }

            ps_invoice_lineDAO invoiceLineDao = new ps_invoice_lineDAO();
            // The invoice line table is created on demand, so selectResume below has a table to
            // read on the first run.
            if (!invoiceLineDao.exist())
                invoiceLineDao.create();

            DataTable dtt = new DataTable();
            dtt = invoiceLineDao.selectResume(false);
            cmbLineaFacturacion.ValueMember = "id_invoice_line";
            cmbLineaFacturacion.DisplayMember = "nombre";
            cmbLineaFacturacion.DataSource = dtt;

            // The controllers are built here rather than at construction. obPedido must exist and
            // have its budget mode set before cargarIdToDTO fills obOrdersDTO, which most of the
            // rest of this method reads.
            obClientes = new CClientes(true);
            obDirecciones = new CDirecciones();
            obReglasImpuestos = new CReglasImpuestos();
            obTransportistas = new CTransportistas();
            obConfiguration = new CConfiguration();
            obDiscounts = new CDiscounts();
            obPedido = new CPedido();
            obPedido.setPresupuesto(tratarComoPresupuesto);
            obSurchage_eqDAO = new ps_surchage_eqDAO();
            if (blUpdate || blRepeat)
                obPedido.cargarIdToDTO(id_pedido_editar);

            txtTotalAPagar.Text = total_paid_tax_excl.ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            txtCuotaIVA.Text = Tools.ps_round(0, 2).ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            txtCuotaRecargo.Text = Tools.ps_round(0, 2).ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            txtTotalIva.Text = total_paid_tax_incl.ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            txtTotalSinImpuestos.Text = total_paid_tax_excl.ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            txtTotalMasTransporte.Text = Tools.ps_round(0, 2).ToString("N2") + " " + Properties.Settings.Default.strCurrencySymbol;
            //Decimales biajes
            int decimalesMostrar = Properties.Settings.Default.intCantidadDecimalesPrestashop;
            // The grid price columns use the configured PrestaShop decimals. For example, a
            // setting of 4 gives the format "N4", so 12.5 shows as 12.5000.
            string formato_decimales = "N" + decimalesMostrar.ToString();
            dgcPVP.DisplayFormat = formato_decimales;
            dgcPvpIva.DisplayFormat = formato_decimales;
            dgcTotal.DisplayFormat = formato_decimales;
            dgcTotalIva.DisplayFormat = formato_decimales;
            dgcDto.DisplayFormat = formato_decimales;

            CAlmacenes obWarehousesCAlmacenes = new CAlmacenes();
            List<ps_warehouseDTO> lstwarehouse = obWarehousesCAlmacenes.cargarResumenList();
            // A "none" entry with id "0" is put at index 0. The tab handler treats SelectedIndex 0
            // as no warehouse chosen.
            ps_warehouseDTO rowWarehouse = new ps_warehouseDTO();
            rowWarehouse.Id_warehouse = "0";
            rowWarehouse.Name = PerformTranslate("INF_NINGUNO");
            lstwarehouse.Insert(0, rowWarehouse);

            cmbAlmacenDestino.DataSource = lstwarehouse;
            cmbAlmacenDestino.DisplayMember = "Name";
            cmbAlmacenDestino.ValueMember = "Id_warehouse";

            bool blProblemaRefundsState;
            if (blUpdate)
            {
                int idEstadoActual;
                // If Current_state is not numeric, TryParse leaves idEstadoActual at 0, and the
                // query looks for order state 0.
                int.TryParse(obPedido.obOrdersDTO.Current_state, out idEstadoActual);
                // An existing order that already has an invoice number is flagged when its current
                // state belongs to a module other than valvavan. The flag changes which
                // states cmbEstados offers.
                blProblemaRefundsState = obPedido.obOrdersDTO.Invoice_number != "0" && !string.IsNullOrEmpty(obPedido.obOrdersDTO.Invoice_number) && Tools.ejecutaConsultaGenericoCampo<string>("Select `module_name` from " + Properties.Settings.Default.strBDPrefix + "order_state where id_order_state = " + idEstadoActual) != "valvavan";
            }
            else
                blProblemaRefundsState = false;

            // The list of states offered depends on blProblemaRefundsState, which is always false
            // for orders that are not being updated. Index 0 is preselected as the default.
            cmbEstados.DataSource = obPedido.obEstadoPedido.cargar(blProblemaRefundsState, false);
            cmbEstados.DisplayMember = "name";
            cmbEstados.ValueMember = "id_order_state";
            cmbEstados.SelectedIndex = 0;

            load_payment_methods();

            if (blNew)
            {
                dgvPedido.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());

                // In budget mode the state is forced to the configured budget state and the user
                // cannot change it.
                if (blPres)
                {
                    Tools.seleccionarValor(cmbEstados, Properties.Settings.Default.strIdEstadoPresupuesto);
                    cmbEstados.Enabled = false;
                }


            }
            else if (blUpdate || blRepeat)
            {
                txtFormaDePago.Text = obPedido.obOrdersDTO.Payment;

                if (obPedido.obOrdersDTO.Gift == "1")
                    chkEnvoltorioRegalo.Checked = true;

                if (obPedido.obOrdersDTO.Recyclable == "1")
                    chkEnvoltorioEcologico.Checked = true;

                // When tratarComoPresupuesto is set, the lines come from the budget detail DAO
                // instead of the order detail table. Both lists are wrapped in a BindingList so
                // that later edits show in the grid.
                if (tratarComoPresupuesto)
                    dgvPedido.DataSource = new BindingList<ps_order_detailDTONew>(obIdxBudgetDAO.getbudgetOrderDetailList(obPedido.obOrdersDTO.Id_order));
                else
                    dgvPedido.DataSource = new BindingList<ps_order_detailDTONew>(obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obPedido.obOrdersDTO.Id_order));


                if (!Tools.Prestashop17oSuperior())
                    cmbAlmacenDestino.SelectedValue = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)[0].id_warehouse;
                cmbAlmacenDestino.Enabled = false;
            }

            dtbClientes = obClientes.cargarResumen(Properties.Settings.Default.intIdShopGroup, Properties.Settings.Default.intIdShop);
            dgvClientes.DataSource = dtbClientes;

            if (blUpdate || blRepeat)
            {

                // ClearSelection runs before each match, so if several rows share the customer id,
                // only the last one stays selected.
                foreach (DataGridViewRow dgrClientes in dgvClientes.Rows)
                {
                    if (dgrClientes.Cells["dgcId"].Value.ToString() == obPedido.obOrdersDTO.Id_customer)
                    {
                        dgvClientes.ClearSelection();
                        dgrClientes.Selected = true;
                    }
                }
                //Si la direccion no existe en bbdd, informamos al cliente que ha sido eliminada, y borramos el campo
                if (deleted_id_address)
                {
                    MessageBox.Show(PerformTranslate("ADDRESS_DELETED"));
                    deleted_id_address = false;
                }
                else
                {
                    Tools.seleccionarValor(cmbDireccionEnvio, obPedido.obOrdersDTO.Id_address_delivery);
                    Tools.seleccionarValor(cmbDireccionFacturacion, obPedido.obOrdersDTO.Id_address_invoice);
                }

            }
            else if (blNew)
            {
                //Si venimos del detalle del cliente
                if (strIdClienteCarga != "0")
                {
                    strIdCliente = strIdClienteCarga;

                    foreach (DataGridViewRow dgrClientes in dgvClientes.Rows)
                    {
                        if (dgrClientes.Cells["dgcId"].Value.ToString() == strIdCliente)
                        {
                            dgvClientes.ClearSelection();
                            dgrClientes.Selected = true;
                        }
                    }
                }
                else
                {
                    dgvClientes.ClearSelection();
                    dgvClientes.Rows[0].Selected = true;
                }
            }

            if (blNew || blRepeat || blPres)
            {
                // New, repeated and budget orders start from a previous state with all four flags
                // at "0". Any flags set on the selected state then count as a change.
                oldState = new ps_order_stateDTO();
                oldState.Delivery = "0";
                oldState.Invoice = "0";
                oldState.Shipped = "0";
                oldState.Logable = "0";
                dtFechaPedido.Value = DateTime.Today;
                newState = obPedido.obEstadoPedido.cargar(cmbEstados.SelectedValue.ToString());

                // When the selected state cannot be loaded, the method returns early.
                // calcularTotal and Recalcular are not run, and ventanaCargada is not set.
                if (newState == null)
                {
                    return;
                }
                // The warning box is shown only when the chosen state produces an invoice.
                if (newState.Invoice == "1")
                    warningBox1.Visible = true;
                else
                    warningBox1.Visible = false;
            }
            else if (blUpdate)
            {
                // An Invoice_number of "0" means no invoice. The number and date fields are filled
                // only when one exists.
                if (obPedido.obOrdersDTO.Invoice_number != "0")
                {
                    txtNumeroFactura.Text = obPedido.obOrdersDTO.Invoice_number;
                    dateTimePicker1.Value = Convert.ToDateTime(obPedido.obOrdersDTO.Invoice_date);
                }
                oldState = obPedido.obEstadoPedido.cargar(obPedido.obOrdersDTO.Current_state);
                Tools.seleccionarValor(cmbEstados, oldState.Id_order_state);
                // The external invoicing state locks the state combo and hides the invoicing panel
                // for this order.
                if (cmbEstados.SelectedValue.ToString() == Properties.Settings.Default.strIdEstadoFacturacionExterna)
                {
                    cmbEstados.Enabled = false;
                    pnlFacturacion.Visible = false; //Desde la lista en el momento de la creación no se puede seleccionar, pero desde el propio pedido si
                }
                dtFechaPedido.Value = Convert.ToDateTime(obPedido.obOrdersDTO.Date_add);
            }

            // Any order whose selected state equals the configured budget state is treated as a
            // budget from here on, even if it was not opened as one.
            if (cmbEstados.SelectedValue.ToString() == Properties.Settings.Default.strIdEstadoPresupuesto)
                blPres = true;

            if (blUpdate || blRepeat)
            {
                // Equal totals with and without tax mean the stored order carried no tax, so the
                // tax-included box is cleared before the totals are computed.
                if (obPedido.obOrdersDTO.Total_paid_tax_excl == obPedido.obOrdersDTO.Total_paid_tax_incl)
                    this.chkIvaIncl.Checked = false;
            }

            calcularTotal();

            // When strIdStateFromRectificativa is set, the external invoicing state is selected
            // and the same value is chosen in the invoice line combo. The form then opens on the
            // third tab.
            if (strIdStateFromRectificativa != null)
            {
                Tools.seleccionarValor(cmbEstados, Properties.Settings.Default.strIdEstadoFacturacionExterna);
                Tools.seleccionarValor(cmbLineaFacturacion, strIdStateFromRectificativa);
                ntcPestanas.SelectedIndex = 2;
            }

            Recalcular();
            // ventanaCargada is set only after every combo and total has been filled. Handlers
            // that check it can then skip work during loading.
            ventanaCargada = true;
        }
       
        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {
            tabIndexDestino = ntcPestanas.SelectedIndex;

            // tabIndexOrigen holds the tab being left, so the checks depend on where the user
            // comes from. Leaving tab 0 checks for an address first. Reaching tabs 2 or 3 also
            // needs at least one grid line.
            switch (tabIndexOrigen)
            {
                case 0:
                    if (tabIndexDestino == 1)
                    {
                        // setearClienteYDirecciones updates tieneDirecion from the selected
                        // customer. A customer without an address sends the user back to tab 0.
                        setearClienteYDirecciones();
                        if (!tieneDirecion)
                        {
                            ntcPestanas.SelectedIndex = 0;
                            MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_CLIENTE_SIN_DIRECCION"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    if (tabIndexDestino == 2 || tabIndexDestino == 3)
                    {
                        setearClienteYDirecciones();
                        if (!tieneDirecion)
                        {
                            ntcPestanas.SelectedIndex = 0;
                            MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_CLIENTE_SIN_DIRECCION"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        if (dgvPedido.Rows.Count == 0)
                        {
                            ntcPestanas.SelectedIndex = 1;
                            MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_SIN_ARTICULOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        //Pedimos confirmación si no se ha seleccionado almacén de destino
                        if (cmbAlmacenDestino.SelectedIndex == 0 && cmbAlmacenDestino.Items.Count > 1)
                        {
                            ntcPestanas.SelectedIndex = 1;
                            if (MessageBox.Show(PerformTranslate("COM_ALMACEN_SELECCONADO_DESCUADRE_TOTAL"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                // tabIndexOrigen is set to 2 before SelectedIndex changes, so if
                                // the handler runs again for that change, the switch matches no
                                // case and the checks are not repeated.
                                tabIndexOrigen = 2;
                                ntcPestanas.SelectedIndex = 2;
                                return;
                            }
                        }
                    }

                    break;
                case 1:
                    if (tabIndexDestino == 2 || tabIndexDestino == 3)
                    {
                        if (dgvPedido.Rows.Count == 0)
                        {
                            ntcPestanas.SelectedIndex = 1;
                            MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_SIN_ARTICULOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        //Pedimos confirmación si no se ha seleccionado almacén de destino
                        if (cmbAlmacenDestino.SelectedIndex == 0 && cmbAlmacenDestino.Items.Count > 1)
                        {
                            ntcPestanas.SelectedIndex = 1;
                            if (MessageBox.Show(PerformTranslate("COM_ALMACEN_SELECCONADO_DESCUADRE_TOTAL"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                tabIndexOrigen = 2;
                                ntcPestanas.SelectedIndex = 2;
                                return;
                            }
                        }
                    }

                    break;
            }

            // The first two tabs are steps toward the end, so the main button reads "next" there
            // and "save" on the last tabs.
            if (tabIndexDestino == 0 || tabIndexDestino == 1)
            {

                btnGuardar.Text = PerformTranslate("CAT_SIGUIENTE");
            }

            else
            {
                btnGuardar.Text = PerformTranslate("CLI_GUARDAR");
            }


            if (tabIndexDestino == 2)
            {
                // The carrier list is refreshed each time tab 2 is reached, after the lines and
                // address have been checked.
                actualizaTransportitas();
            }

            // The origin is taken from the actual selected index, which may have been forced back
            // by a failed check above.
            tabIndexOrigen = ntcPestanas.SelectedIndex;
        }
        private void rbtPersonalizados_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtPersonalizados.Checked)
            {
                pnlDias.Enabled = true;
                pnlPagos.Enabled = true;
            }
            else
            {
                pnlDias.Enabled = true;
                pnlPagos.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes every line and total after the customer changes, because tax surcharge rates
        /// and line prices can depend on the customer.
        /// </summary>
        private void recalcularPreciosCambioCliente()
        {
            frmWaiting.mostrar();

            // All running totals are zeroed first because the loop below only adds to them.
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (ps_order_detailDTONew rowOrderDetail in dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)
            {
                int value = int.Parse(rowOrderDetail.product_id);
                // Lines with a negative product_id, such as coupons (-2), are skipped in this
                // pass. Ids above 0 are recomputed through recalcularTotalLinea, and id 0 lines
                // only get a new surcharge rate.
                if (value >= 0)
                {
                    if (value > 0)
                    {
                        ps_order_detailDTONew order_detailTallas = recalcularTotalLinea(rowOrderDetail, rowOrderDetail.product_quantity);
                        // The recomputed line is copied back onto the bound object rather than
                        // replacing it, so the BindingList and grid keep the same instance.
                        Tools.CopyProperties(rowOrderDetail, order_detailTallas, "");
                    }
                    else
                    {
                        ps_surchage_eqDTO equivalenciaEco = obSurchage_eqDAO.porcentajeRecargoPorPorcentaje(rowOrderDetail.tax_rate, strIdCliente, rowOrderDetail.id_tax_rules_group);
                        rowOrderDetail.req_rate = Tools.ConvertToDecimal(equivalenciaEco.Rate);
                        rowOrderDetail.id_surchage = equivalenciaEco.Id_surchage;
                        // The unit price with tax adds both rates. For example, 10 before tax with
                        // tax 21 and surcharge 5.2 gives 10 × 1.262 = 12.62.
                        rowOrderDetail.unit_price_tax_incl = rowOrderDetail.unit_price_tax_excl * (1 + (rowOrderDetail.tax_rate + rowOrderDetail.req_rate) / 100);
                    }

                    // For example, a unit price of 10 at 21% gives unit_tax_amount 2.1. With
                    // quantity 3, total_tax_amount is 6.3, and the same is done for the surcharge.
                    rowOrderDetail.unit_tax_amount = rowOrderDetail.unit_price_tax_excl * ((rowOrderDetail.tax_rate) / 100);
                    rowOrderDetail.unit_req_amount = rowOrderDetail.unit_price_tax_excl * (rowOrderDetail.req_rate / 100);
                    rowOrderDetail.total_tax_amount = rowOrderDetail.unit_tax_amount * rowOrderDetail.product_quantity;
                    rowOrderDetail.total_req_amount = rowOrderDetail.unit_req_amount * rowOrderDetail.product_quantity;
                    total_order_tax_amount += rowOrderDetail.total_tax_amount;
                    total_order_req_amount += rowOrderDetail.total_req_amount;
                    dblTotalWeight += rowOrderDetail.product_weight * rowOrderDetail.product_quantity;
                    total_paid_tax_incl += rowOrderDetail.total_price_tax_incl;
                    total_products_tax_excl += rowOrderDetail.total_price_tax_excl;
                    total_products_tax_incl += rowOrderDetail.total_price_tax_incl;
                    total_paid_tax_excl += rowOrderDetail.total_price_tax_excl;
                }
            }

            decimal cuponEuros = 0;
            // Coupons are re-applied in ascending priority, and each one sees the totals already
            // reduced by the coupons before it.
            List<ps_order_detailDTONew> lstDescuentos = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Where(r => decimal.Parse(r.product_id) == -2).OrderBy(r => r.priority).ToList();

            if (lstDescuentos != null && lstDescuentos.Count > 0)
            {
                foreach (ps_order_detailDTONew cupon in lstDescuentos)
                {
                    try
                    {
                        //Devuelvo los descuentoscon totales a cero e introduzco el nuevo 

                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);

                        // The running totals are rounded to 2 decimals before each AnadeCupon
                        // call. The whole current line list and the customer are passed so the
                        // coupon is evaluated against the updated order.
                        ps_order_detailDTONew order_detail = obDiscounts.AnadeCupon(cupon.discount_code, total_paid_tax_incl, total_paid_tax_excl, (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList(), strIdCliente, cupon.product_attribute_id, false, true, false, false, -1, false);
                        cupon.product_quantity = order_detail.product_quantity;
                        cupon.product_name = order_detail.product_name;
                        cupon.unit_price_tax_excl = Tools.ps_round(order_detail.unit_price_tax_excl, 2);
                        cupon.unit_price_tax_incl = Tools.ps_round(order_detail.unit_price_tax_incl, 2);
                        cupon.discount_quantity_applied = order_detail.discount_quantity_applied;
                        cupon.total_price_tax_excl = Tools.ps_round(order_detail.total_price_tax_excl, 2);
                        cupon.total_price_tax_incl = Tools.ps_round(order_detail.total_price_tax_incl, 2);
                        cupon.product_id = order_detail.product_id;
                        cupon.product_attribute_id = order_detail.product_attribute_id;
                        cupon.priority = order_detail.priority;
                        cupon.devolucion_cupon = order_detail.devolucion_cupon;

                        // The coupon's total without tax is kept in cuponEuros so it can be added
                        // again after the totals are rebuilt below.
                        cuponEuros += cupon.total_price_tax_excl;
                        total_paid_tax_excl += cupon.total_price_tax_excl;
                        total_paid_tax_incl += cupon.total_price_tax_incl;
                    }
                    catch (Exception ex)
                    {
                        // A coupon that fails to apply only shows its message. The loop goes on
                        // with the remaining coupons, and that coupon keeps its previous values.
                        MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }

                //Devuelvo los descuentos con totales a cero
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;
                foreach (ps_order_detailDTONew rowOrderDetail in dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    if (decimal.Parse(rowOrderDetail.product_id) >= 0)
                    {
                        total_order_tax_amount += rowOrderDetail.total_tax_amount;
                        total_order_req_amount += rowOrderDetail.total_req_amount;
                        dblTotalWeight += rowOrderDetail.product_weight * rowOrderDetail.product_quantity;
                        total_paid_tax_incl += rowOrderDetail.total_price_tax_incl;
                        total_products_tax_excl += rowOrderDetail.total_price_tax_excl;
                        total_products_tax_incl += rowOrderDetail.total_price_tax_incl;
                        total_paid_tax_excl += rowOrderDetail.total_price_tax_excl;
                    }
                }

                total_paid_tax_excl += cuponEuros;
                // The total with tax is derived rather than summed. For example, products at 100
                // with 21 tax, 0 surcharge and a coupon of -10 give 90 without tax and 90 + 21 + 0
                // = 111 with tax.
                total_paid_tax_incl = total_paid_tax_excl + total_order_tax_amount + total_order_req_amount;

            }
            // calculaTotal runs whether or not there were coupons, so the displayed totals always
            // follow this recalculation.
            calculaTotal();
            dgvPedido.Refresh();
            dgvPedido.ClearSelection();
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Recomputes the tax amounts and totals of the existing lines, keeping their prices, after
        /// Tools.redondea_por_linea rounds each one. It does not look up new rates.
        /// </summary>
        private void recalcularPreciosEspecíficos()
        {
            frmWaiting.mostrar();

            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (ps_order_detailDTONew rowOrderDetail in dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)
            {
                if (int.Parse(rowOrderDetail.product_id) >= 0)
                {
                    // Each line with product_id 0 or above is rounded before its tax amounts are
                    // derived. Coupon lines (-2) are left for the coupon pass.
                    Tools.redondea_por_linea(rowOrderDetail, false);
                    rowOrderDetail.unit_tax_amount = rowOrderDetail.unit_price_tax_excl * ((rowOrderDetail.tax_rate) / 100);
                    rowOrderDetail.unit_req_amount = rowOrderDetail.unit_price_tax_excl * (rowOrderDetail.req_rate / 100);
                    rowOrderDetail.total_tax_amount = rowOrderDetail.unit_tax_amount * rowOrderDetail.product_quantity;
                    rowOrderDetail.total_req_amount = rowOrderDetail.unit_req_amount * rowOrderDetail.product_quantity;
                    // The first-pass tax total also includes the ecotax tax part. For example, an
                    // ecotax of 1.00 that is 1.21 with tax adds 0.21.
                    total_order_tax_amount += rowOrderDetail.total_tax_amount + (rowOrderDetail.ecotax_total_wt - rowOrderDetail.ecotax_total);
                    total_order_req_amount += rowOrderDetail.total_req_amount;
                    dblTotalWeight += rowOrderDetail.product_weight * rowOrderDetail.product_quantity;
                    total_paid_tax_incl += rowOrderDetail.total_price_tax_incl;
                    total_products_tax_excl += rowOrderDetail.total_price_tax_excl;
                    total_products_tax_incl += rowOrderDetail.total_price_tax_incl;
                    total_paid_tax_excl += rowOrderDetail.total_price_tax_excl;
                }
            }

            decimal cuponEuros = 0;
            //ordenamos los cupones poniendo primero los que tienen reduction_product y al final los que no
            List<ps_order_detailDTONew> lstDescuentos = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Where(r => decimal.Parse(r.product_id) == -2).OrderBy(r => r.reduction_product != 0 ? 1 : r.reduction_product == 0 ? 2 : 3).ToList();

            if (lstDescuentos != null && lstDescuentos.Count > 0)
            {
                foreach (ps_order_detailDTONew cupon in lstDescuentos)
                {
                    try
                    {
                        //Devuelvo los descuentoscon totales a cero e introduzco el nuevo 

                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);

                        // The same call and arguments as in the customer-change recalculation are
                        // used, with the coupons taken in the order given by the sort above.
                        ps_order_detailDTONew order_detail = obDiscounts.AnadeCupon(cupon.discount_code, total_paid_tax_incl, total_paid_tax_excl, (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList(), strIdCliente, cupon.product_attribute_id, false, true, false, false, -1, false);
                        cupon.product_quantity = order_detail.product_quantity;
                        cupon.product_name = order_detail.product_name;
                        cupon.unit_price_tax_excl = Tools.ps_round(order_detail.unit_price_tax_excl, 2);
                        cupon.unit_price_tax_incl = Tools.ps_round(order_detail.unit_price_tax_incl, 2);
                        cupon.discount_quantity_applied = order_detail.discount_quantity_applied;
                        cupon.total_price_tax_excl = Tools.ps_round(order_detail.total_price_tax_excl, 2);
                        cupon.total_price_tax_incl = Tools.ps_round(order_detail.total_price_tax_incl, 2);
                        cupon.product_id = order_detail.product_id;
                        cupon.product_attribute_id = order_detail.product_attribute_id;
                        cupon.priority = order_detail.priority;
                        cupon.devolucion_cupon = order_detail.devolucion_cupon;

                        cuponEuros += cupon.total_price_tax_excl;
                        total_paid_tax_excl += cupon.total_price_tax_excl;
                        total_paid_tax_incl += cupon.total_price_tax_incl;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }

                //Devuelvo los descuentos con totales a cero
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;
                foreach (ps_order_detailDTONew rowOrderDetail in dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    if (decimal.Parse(rowOrderDetail.product_id) >= 0)
                    {
                        total_order_tax_amount += rowOrderDetail.total_tax_amount;
                        total_order_req_amount += rowOrderDetail.total_req_amount;
                        dblTotalWeight += rowOrderDetail.product_weight * rowOrderDetail.product_quantity;
                        total_paid_tax_incl += rowOrderDetail.total_price_tax_incl;
                        total_products_tax_excl += rowOrderDetail.total_price_tax_excl;
                        total_products_tax_incl += rowOrderDetail.total_price_tax_incl;
                        total_paid_tax_excl += rowOrderDetail.total_price_tax_excl;
                    }
                }

                total_paid_tax_excl += cuponEuros;
                // As in the customer-change recalculation, the coupon amounts without tax are
                // added back, and the total with tax is rebuilt from the tax and surcharge sums.
                total_paid_tax_incl = total_paid_tax_excl + total_order_tax_amount + total_order_req_amount;

            }
            calculaTotal();
            dgvPedido.Refresh();
            dgvPedido.ClearSelection();
            frmWaiting.ocultar();
        }
    }
}
