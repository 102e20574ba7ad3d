/*
 * Handles the till's customer and price work for the ticket grid: switching to the default
 * customer or to one picked in a modal, repricing every ticket line and coupon for the newly
 * chosen customer, and summing the ticket totals. It also reprints an earlier ticket that is
 * picked from the open-ticket list, and swaps the active employee. Each handler writes the chosen
 * customer into the matching seller entry of cmbVendedor's BindingList. It then runs
 * recalcularPreciosCambioCliente, which reprices product lines first and then re-evaluates coupons
 * against the running totals. calcularTotal closes every repricing pass, so the shared total_*
 * fields and dblTotalWeight always end up as plain sums of the grid rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
  
    public partial class frmCydeNixTableta : FormBase
    {
         #region Botones Inferiores

        /// <summary>
        /// Switches the ticket back to the default customer (obClienteDefecto). It does nothing but
        /// return focus to the search box when the selected seller already points at that customer.
        /// </summary>
        private void btnClientePredeterminado_Click(object sender, EventArgs e)
        {
            Boolean blClienteCambiado = false;
            // The switch is detected by comparing customer ids only, so choosing the default
            // customer a second time skips the seller update and the repricing.
            if (vendedorSeleccionado.idCustomer != obClienteDefecto.id_customer)
            {
                blClienteCambiado = true;

            }
            if (blClienteCambiado)
            {
                nombreCliente(obClienteDefecto.nombre);

                // The customer is stored on the seller entry inside cmbVendedor's bound list,
                // matched by id_seller. SingleOrDefault yields null when no entry matches and
                // throws when two entries share the id, so the list is expected to hold each
                // seller exactly once.
                BindingList<Model.Object.ps_sellerDTO> obSellersList = (BindingList<Model.Object.ps_sellerDTO>)cmbVendedor.DataSource;
                Model.Object.ps_sellerDTO obSeller = obSellersList.Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();
                obSeller.nombreCliente = obClienteDefecto.nombre;
                obSeller.idCustomer = obClienteDefecto.id_customer;
                obSeller.idGroupCustomer = obClienteDefecto.id_default_group;
                obSeller.idAddressCustomer = obClienteDefecto.id_address;
                obSeller.id_country = obClienteDefecto.id_country;
                obSeller.id_state = obClienteDefecto.id_state;

                // The default customer has no address list of its own, so the address combo is
                // emptied and locked.
                cbxDirecciones.Enabled = false;
                cbxDirecciones.DataSource = null;

                // When the shop country setting is not "-1", the default customer's country and
                // state are taken from the shop settings. This happens after the seller entry has
                // already copied them, so the new values reach a seller only on a later switch to
                // the default customer.
                if (cbxDirecciones.Items.Count == 0 && obConfiguration.getValue("PS_SHOP_COUNTRY_ID") != "-1")
                {
                    obClienteDefecto.id_country = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                    obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");

                }
                

                // An empty ticket has nothing to reprice. With lines present, the prices are
                // recomputed for the new customer and the totals are then rounded to 2 decimals
                // for display.
                if (dgvTicket.Rows.Count > 0)
                {
                    recalcularPreciosCambioCliente();



                    // ps_round with ECART_LARGEST is applied after the repricing pass, so the
                    // stored totals are the rounded values that are shown and later printed.
                    total_order_tax_amount = ValvaVan.Controller.Tools.ps_round(total_order_tax_amount, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                    total_order_req_amount = ValvaVan.Controller.Tools.ps_round(total_order_req_amount, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                    total_paid_tax_excl = ValvaVan.Controller.Tools.ps_round(total_paid_tax_excl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                    total_paid_tax_incl = ValvaVan.Controller.Tools.ps_round(total_paid_tax_incl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                    total_products_tax_excl = ValvaVan.Controller.Tools.ps_round(total_products_tax_excl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                    total_products_tax_incl = ValvaVan.Controller.Tools.ps_round(total_products_tax_incl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);

                    // swcImp picks which total is shown: on, the tax-inclusive amount; off, the
                    // tax-exclusive one.
                    lblTotalTicketCantidad.Text = swcImp.Value ? ValvaVan.Controller.Tools.displayPrice(total_paid_tax_incl, true, true) : ValvaVan.Controller.Tools.displayPrice(total_paid_tax_excl, true, true);


                    // Clearing the selection and the current cell leaves no ticket line
                    // highlighted after the grid rows were rewritten.
                    dgvTicket.ClearSelection();
                    dgvTicket.CurrentCell = null;

                   


                }
                // The default customer never has the debt-collection button enabled. Only
                // btnCambiarCliente_Click turns it on, after a balance lookup.
                btnCobrarDeuda.Enabled = false;
                
               
            }
            focusBuscador();
        }

        /// <summary>
        /// Lets the user pick a customer in frmModalUsuarios. On OK it loads that customer's
        /// addresses, binds them and reprices the ticket, then enables debt collection when the
        /// customer has an open balance.
        /// </summary>
        private void btnCambiarCliente_Click(object sender, EventArgs e)
        {
            frmModalUsuarios obFrmModalUsuarios = new frmModalUsuarios(true, null, 0, 0);
        
            obFrmModalUsuarios.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(obFrmModalUsuarios) == DialogResult.OK)
            {
                // A customer with no address rows is rejected with a warning. The seller, the
                // address combo and the prices all stay as they were.
                DataTable dt = obDirecciones.cargarIdCliente(obFrmModalUsuarios.strIdUsuario);

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("TPV_CLIENTE_NO_TIENE_DIRECCION", ValvaVan.SharedServices.Core.Classes.TranslationType.Interface_Text),PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", ValvaVan.SharedServices.Core.Classes.TranslationType.Interface_Text), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    nombreCliente(obFrmModalUsuarios.strNombre);

                    

                    // The address combo lists the customer's addresses by alias and has id_address
                    // as its value, so other code can read the chosen address id from
                    // SelectedValue.
                    cbxDirecciones.Enabled = true;
                    cbxDirecciones.DataSource = dt;
                    cbxDirecciones.DisplayMember = "alias";
                    cbxDirecciones.ValueMember = "id_address";
                

                    BindingList<Model.Object.ps_sellerDTO> obSellersList = (BindingList<Model.Object.ps_sellerDTO>)cmbVendedor.DataSource;
                    Model.Object.ps_sellerDTO obSeller = obSellersList.Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();
                    obSeller.nombreCliente = obFrmModalUsuarios.strNombre;
                    obSeller.idCustomer = obFrmModalUsuarios.strIdUsuario;
                    obSeller.idGroupCustomer = obFrmModalUsuarios.strGrupoUsuario;
                    // The first address row is the default. Its id_address, id_country and
                    // id_state are stored on the seller, so taxes are worked out for that address
                    // until another one is chosen.
                    obSeller.idAddressCustomer = dt.Rows[0]["id_address"].ToString();
                    obSeller.id_country = dt.Rows[0]["id_country"].ToString();
                    obSeller.id_state = dt.Rows[0]["id_state"].ToString();



                    // The combo is moved to the stored address id, which keeps the on-screen
                    // choice in step with obSeller.idAddressCustomer.
                    Tools.seleccionarValor(cbxDirecciones, obSeller.idAddressCustomer);
               

                    // Same repricing and 2-decimal rounding as the default-customer path, applied
                    // only when the ticket has lines.
                    if (dgvTicket.Rows.Count > 0)
                    {
                        recalcularPreciosCambioCliente();

                        total_order_tax_amount = ValvaVan.Controller.Tools.ps_round(total_order_tax_amount, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                        total_order_req_amount = ValvaVan.Controller.Tools.ps_round(total_order_req_amount, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                        total_paid_tax_excl = ValvaVan.Controller.Tools.ps_round(total_paid_tax_excl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                        total_paid_tax_incl = ValvaVan.Controller.Tools.ps_round(total_paid_tax_incl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                        total_products_tax_excl = ValvaVan.Controller.Tools.ps_round(total_products_tax_excl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);
                        total_products_tax_incl = ValvaVan.Controller.Tools.ps_round(total_products_tax_incl, 2, ValvaVan.Controller.Tools.EcartType.ECART_LARGEST);

                        lblTotalTicketCantidad.Text = swcImp.Value ? ValvaVan.Controller.Tools.displayPrice(total_paid_tax_incl, true, true) : ValvaVan.Controller.Tools.displayPrice(total_paid_tax_excl, true, true);
                        



                        dgvTicket.ClearSelection();
                        dgvTicket.CurrentCell = null;
                        


                    }
                    // The customer id is escaped with MySqlHelper.EscapeString before it is placed
                    // inside the quoted literal of the SQL text. A null id becomes an empty
                    // string.
                    String strIdClienteSeguro = MySql.Data.MySqlClient.MySqlHelper.EscapeString(obSeller.idCustomer ?? "");
                    // A customer_credit row whose balance_actual is not '0' counts as debt. Any
                    // such row enables btnCobrarDeuda; no row disables it.
                    String strSQl = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + strIdClienteSeguro + "' AND balance_actual != '0'";
                    System.Data.DataTable dtDeudores = ObConsultar.ejecutarMainSQL(strSQl);
                    
                    if ( dtDeudores.Rows.Count > 0)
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
        /// Reprices the ticket in place for the current customer. Product lines (product_id &gt;=
        /// 0) get their tax amounts recomputed first. Coupon lines (negative product_id) are then
        /// re-evaluated through obDiscounts.AnadeCupon against the running totals. nuevoCupon is
        /// passed on inverted as one of AnadeCupon's flags. product_id must parse as an integer on
        /// every row, or Int32.Parse throws.
        /// </summary>
        private void recalcularPreciosEspecíficos(bool nuevoCupon)
        {
            // Every total is reset before the loop, because the loop only adds to them.
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (Model.Object.ps_order_detailDTONew obProductoCarrito in (BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
            {

                if (Int32.Parse(obProductoCarrito.product_id) >= 0)
                {
                    // A name containing " kgs" marks a variable-weight line. Its price comes from
                    // original_product_price, read as tax-inclusive, and the tax-exclusive price
                    // is backed out. Example: 12.10 with tax_rate 21 and req_rate 0 gives 12.10 /
                    // 1.21 = 10.00 excl. The line total equals that single unit price.
                    if (obProductoCarrito.product_name.Contains(" kgs")) // Caso de productos variables que tienen precio variable aleatorio
                    {
                        obProductoCarrito.unit_price_tax_incl = Tools.ps_round(obProductoCarrito.original_product_price, Properties.Settings.Default.intCantidadDecimalesPrestashop, Tools.EcartType.ECART_LARGEST);
                        obProductoCarrito.unit_price_tax_excl = Tools.ps_round(obProductoCarrito.unit_price_tax_incl / (1 + ((obProductoCarrito.tax_rate + obProductoCarrito.req_rate) / 100)), Properties.Settings.Default.intCantidadDecimalesPrestashop, Tools.EcartType.ECART_LARGEST);
                        obProductoCarrito.total_price_tax_incl = obProductoCarrito.unit_price_tax_incl;
                        obProductoCarrito.total_price_tax_excl = obProductoCarrito.unit_price_tax_excl;
                        obProductoCarrito.unit_tax_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.tax_rate / 100);
                        obProductoCarrito.unit_req_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.req_rate / 100);

                        // redondea_por_linea runs after the unit amounts are set. The line's
                        // total_tax_amount and total_req_amount read just below are the values it
                        // leaves.
                        Tools.redondea_por_linea(obProductoCarrito, false);
                        total_order_tax_amount += obProductoCarrito.total_tax_amount;
                        total_order_req_amount += obProductoCarrito.total_req_amount;
                        dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);

                        total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                        total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;


                    }
                    else // Iva con cálculo normal
                    {
                        obProductoCarrito.unit_tax_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.tax_rate / 100);
                        obProductoCarrito.unit_req_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.req_rate / 100);

                        // When a line has both a negative unit tax and a negative quantity, the
                        // quantity is made positive so the total tax stays negative. Example: unit
                        // tax -2 with quantity -3 gives -2 × 3 = -6 rather than +6.
                        if (obProductoCarrito.unit_tax_amount < 0 && obProductoCarrito.product_quantity < 0)
                        {
                            obProductoCarrito.total_tax_amount = obProductoCarrito.unit_tax_amount * -(obProductoCarrito.product_quantity);
                            obProductoCarrito.total_req_amount = obProductoCarrito.unit_req_amount * -(obProductoCarrito.product_quantity);
                        }
                        else
                        {
                            obProductoCarrito.total_tax_amount = obProductoCarrito.unit_tax_amount * (obProductoCarrito.product_quantity);
                            obProductoCarrito.total_req_amount = obProductoCarrito.unit_req_amount * (obProductoCarrito.product_quantity);
                        }


                        total_order_tax_amount += obProductoCarrito.total_tax_amount;
                        total_order_req_amount += obProductoCarrito.total_req_amount;

                        total_order_tax_amount += obProductoCarrito.total_tax_amount;
                        total_order_req_amount += obProductoCarrito.total_req_amount;
                        dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);
                        total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                        total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;

                    }
                }
            }
            decimal decSumaTotalExcl = 0;
            decimal decSumaTotalIncl = 0;
            
            List<Model.Object.ps_order_detailDTONew> obLstProductos = null;
            if (true)
            {
                // Coupon lines are picked by negative product_id. Coupons with a product reduction
                // are sorted before those without, so product-level discounts are worked out
                // before whole-ticket ones.
                obLstProductos = ((BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
                .Where(r => decimal.Parse(r.product_id) < 0)
                .OrderBy(r => r.reduction_product != 0 ? 1 : r.reduction_product == 0 ? 2 : 3).ToList();
            }
            if (obLstProductos != null && obLstProductos.Count > 0)
            {
                // intNumCupon counts the coupons processed, starting from 0 for the first.
                int intNumCupon = -1;
                foreach (Model.Object.ps_order_detailDTONew obProductoVenta in obLstProductos)
                {
                    intNumCupon++;
                    try
                    {
                        
                        // The running totals are rounded to 2 decimals before each coupon. Each
                        // coupon therefore sees the totals as reduced by the coupons before it,
                        // because their amounts are added back at the end of the loop body.
                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, Tools.EcartType.ECART_LARGEST);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        // A coupon not registered in discount_cupons (typed as "#CODE" or from
                        // redeemed points) is applied with -1, as no particular line.
                        int idPCR = discount_cupons.ContainsKey(obProductoVenta.discount_code) ? discount_cupons[obProductoVenta.discount_code].Item1 : -1;


                        // The product_id "-3" and a negative quantity are passed to AnadeCupon as
                        // flags. The full current line list and the customer id are passed as
                        // well, so the coupon can be judged against the whole ticket.
                        Model.Object.ps_order_detailDTONew ReglaDescuentoTicketDTO = obDiscounts.AnadeCupon(obProductoVenta.discount_code, total_paid_tax_incl, total_paid_tax_excl, ((BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource).ToList(), vendedorSeleccionado.idCustomer, obProductoVenta.product_attribute_id, obProductoVenta.product_quantity < 0 ? true : false, !nuevoCupon, true, obProductoVenta.product_id == "-3", idPCR);

                        // The returned line overwrites the coupon's name, prices, ids and
                        // priority. Prices are rounded to 2 decimals, so the grid shows the
                        // amounts the rule produced for this customer.
                        obProductoVenta.product_name = ReglaDescuentoTicketDTO.product_name;
                        obProductoVenta.unit_price_tax_excl = Tools.ps_round(ReglaDescuentoTicketDTO.unit_price_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.unit_price_tax_incl = Tools.ps_round(ReglaDescuentoTicketDTO.unit_price_tax_incl, 2, Tools.EcartType.ECART_LARGEST);

                        obProductoVenta.discount_quantity_applied = ReglaDescuentoTicketDTO.discount_quantity_applied;

                        obProductoVenta.total_price_tax_excl = Tools.ps_round(ReglaDescuentoTicketDTO.total_price_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.total_price_tax_incl = Tools.ps_round(ReglaDescuentoTicketDTO.total_price_tax_incl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.product_id = ReglaDescuentoTicketDTO.product_id;
                        obProductoVenta.product_attribute_id = ReglaDescuentoTicketDTO.product_attribute_id;
                        obProductoVenta.priority = ReglaDescuentoTicketDTO.priority;

                        obProductoVenta.devolucion_cupon = ReglaDescuentoTicketDTO.devolucion_cupon;
                        decSumaTotalExcl += obProductoVenta.total_price_tax_excl;
                        decSumaTotalIncl += obProductoVenta.total_price_tax_incl;
                        total_paid_tax_excl += obProductoVenta.total_price_tax_excl;
                        total_paid_tax_incl += obProductoVenta.total_price_tax_incl;
                    }
                    catch (Exception ex)
                    {
                        // A coupon that fails shows its error and keeps its earlier values. The
                        // remaining coupons are still processed.
                        MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // After the coupons, every total is rebuilt from product lines only. The rounded
                // coupon sums are then added to the paid totals, so each coupon is counted once.
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;
                foreach (Model.Object.ps_order_detailDTONew obProductoCarrito in (BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
                {
                    if (decimal.Parse(obProductoCarrito.product_id) >= 0)
                    {
                        total_order_tax_amount += obProductoCarrito.total_tax_amount;
                        total_order_req_amount += obProductoCarrito.total_req_amount;
                        dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);

                        total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                        total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;
                    }
                }

                total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2, Tools.EcartType.ECART_LARGEST);
                total_order_req_amount = Tools.ps_round(total_order_req_amount, 2, Tools.EcartType.ECART_LARGEST);

                decSumaTotalExcl = Tools.ps_round(decSumaTotalExcl, 2, Tools.EcartType.ECART_LARGEST);
                decSumaTotalIncl = Tools.ps_round(decSumaTotalIncl, 2, Tools.EcartType.ECART_LARGEST);

                total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, Tools.EcartType.ECART_LARGEST);

                total_paid_tax_excl = total_paid_tax_excl + decSumaTotalExcl;
                total_paid_tax_incl = total_paid_tax_incl + decSumaTotalIncl;
            }
            // calcularTotal then recomputes every total from the grid rows without rounding, so
            // its sums are what this method leaves in the total fields.
            calcularTotal();

            dgvTicket.Refresh();
            if(dgvTicket.Rows.Count > 0)
            {
                dgvTicket.ClearSelection();
            }
            ValvaVan.View.Generics.frmWaiting.ocultar();

        }
        /// <summary>
        /// Same repricing as recalcularPreciosEspecíficos, but for a change of customer, with the
        /// waiting form shown for the whole pass. Lines with product_id &gt; 0 are rebuilt from the
        /// catalogue through recalcularTotalLinea. Lines with id 0 keep their excl price and get
        /// the surcharge rate that applies to the new customer. Coupons are then re-run in priority
        /// order.
        /// </summary>
        private void recalcularPreciosCambioCliente()
        {

            ValvaVan.View.Generics.frmWaiting.mostrar();

            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (Model.Object.ps_order_detailDTONew obProductoCarrito in (BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
            {
                int intProductId = Int32.Parse(obProductoCarrito.product_id);
                if (intProductId >= 0)
                {
                    // Product id 0 takes the else branch, which reprices only the surcharge.
                    // Positive ids are recalculated as catalogue products.
                    if (intProductId > 0) 
                    { 
                        if (obProductoCarrito.product_name.Contains(" kgs")) // Caso de productos variables que tienen precio variable aleatorio
                        {
                            obProductoCarrito.unit_price_tax_incl = Tools.ps_round(obProductoCarrito.original_product_price, Properties.Settings.Default.intCantidadDecimalesPrestashop, Tools.EcartType.ECART_LARGEST);
                            obProductoCarrito.unit_price_tax_excl = Tools.ps_round(obProductoCarrito.unit_price_tax_incl / (1 + ((obProductoCarrito.tax_rate + obProductoCarrito.req_rate) / 100)), Properties.Settings.Default.intCantidadDecimalesPrestashop, Tools.EcartType.ECART_LARGEST);
                            obProductoCarrito.total_price_tax_incl = obProductoCarrito.unit_price_tax_incl;
                            obProductoCarrito.total_price_tax_excl = obProductoCarrito.unit_price_tax_excl;
                            obProductoCarrito.unit_tax_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.tax_rate / 100);
                            obProductoCarrito.unit_req_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.req_rate / 100);

                            Tools.redondea_por_linea(obProductoCarrito, false);
                        }
                        else
                        {
                            // The row is recalculated at its current quantity. The row and the
                            // recalculated line are then both passed to Tools.CopyProperties, so
                            // the grid row carries the new customer's prices.
                            Model.Object.ps_order_detailDTONew obProductoCarritoAux = recalcularTotalLinea(obProductoCarrito, obProductoCarrito.product_quantity, true);
                            Tools.CopyProperties(obProductoCarrito, obProductoCarritoAux);
                        }
                    }
                    else
                    {
                        // The surcharge is looked up from the line's tax rate and the customer,
                        // and the incl price is rebuilt from it. Example: excl 10, tax 21 and a
                        // req_rate of 5.2 give 10 × 1.262 = 12.62.
                        Model.Object.ps_surchage_eqDTO recargoDTO = consultar.porcentajeRecargoPorPorcentaje(obProductoCarrito.tax_rate, vendedorSeleccionado.idCustomer, "0");
                        obProductoCarrito.req_rate = Tools.ConvertToDecimal(recargoDTO.Rate, false);
                        obProductoCarrito.id_surchage = recargoDTO.Id_surchage;
                        obProductoCarrito.unit_price_tax_incl = obProductoCarrito.unit_price_tax_excl * (1 + ((obProductoCarrito.tax_rate + obProductoCarrito.req_rate) / 100));
                     
                    }

                    // Unlike the other repricing method, total tax here is always unit tax ×
                    // quantity, with no sign adjustment for negative lines.
                    obProductoCarrito.unit_tax_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.tax_rate / 100);
                    obProductoCarrito.unit_req_amount = obProductoCarrito.unit_price_tax_excl * (obProductoCarrito.req_rate / 100);
                    obProductoCarrito.total_tax_amount = obProductoCarrito.unit_tax_amount * (obProductoCarrito.product_quantity);
                    obProductoCarrito.total_req_amount = obProductoCarrito.unit_req_amount * (obProductoCarrito.product_quantity);

                    total_order_tax_amount += obProductoCarrito.total_tax_amount;
                    total_order_req_amount += obProductoCarrito.total_req_amount;
                    dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);


                    total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                    total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                    total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                    total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;


                }
            }
            decimal decSumaTotalExcl = 0;
            decimal decSumaTotalIncl = 0;
            // Coupons are re-applied in ascending priority, the value AnadeCupon stored on each
            // line the last time it ran.
            List<Model.Object.ps_order_detailDTONew> obLstProductos = ((BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource).Where(r => decimal.Parse(r.product_id) < 0).OrderBy(r => r.priority).ToList();
            if (obLstProductos != null && obLstProductos.Count > 0)
            {
                
                foreach (Model.Object.ps_order_detailDTONew obProductoVenta in obLstProductos)
                {
                    try
                    {
                        total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, Tools.EcartType.ECART_LARGEST);
                        total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        // The last argument is -1 here, so no coupon is tied to a discount_cupons
                        // entry during a customer change.
                        Model.Object.ps_order_detailDTONew ReglaDescuentoTicketDTO = obDiscounts.AnadeCupon(obProductoVenta.discount_code, total_paid_tax_incl, total_paid_tax_excl, ((BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource).ToList(), vendedorSeleccionado.idCustomer, obProductoVenta.product_attribute_id, obProductoVenta.product_quantity < 0 ? true : false, true, true, obProductoVenta.product_id == "-3", -1);

                        // The quantity is also taken from the rule's result, so a coupon's
                        // quantity may change with the new customer.
                        obProductoVenta.product_quantity = ReglaDescuentoTicketDTO.product_quantity;
                        obProductoVenta.product_name = ReglaDescuentoTicketDTO.product_name;
                        obProductoVenta.unit_price_tax_excl = Tools.ps_round(ReglaDescuentoTicketDTO.unit_price_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.unit_price_tax_incl = Tools.ps_round(ReglaDescuentoTicketDTO.unit_price_tax_incl, 2, Tools.EcartType.ECART_LARGEST);

                        obProductoVenta.discount_quantity_applied = ReglaDescuentoTicketDTO.discount_quantity_applied;

                        obProductoVenta.total_price_tax_excl = Tools.ps_round(ReglaDescuentoTicketDTO.total_price_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.total_price_tax_incl = Tools.ps_round(ReglaDescuentoTicketDTO.total_price_tax_incl, 2, Tools.EcartType.ECART_LARGEST);
                        obProductoVenta.product_id = ReglaDescuentoTicketDTO.product_id;
                        obProductoVenta.product_attribute_id = ReglaDescuentoTicketDTO.product_attribute_id;
                        obProductoVenta.priority = ReglaDescuentoTicketDTO.priority;

                        obProductoVenta.devolucion_cupon = ReglaDescuentoTicketDTO.devolucion_cupon;

                        decSumaTotalExcl += obProductoVenta.total_price_tax_excl;
                        decSumaTotalIncl += obProductoVenta.total_price_tax_incl;
                        total_paid_tax_excl += obProductoVenta.total_price_tax_excl;
                        total_paid_tax_incl += obProductoVenta.total_price_tax_incl;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }

                // As in recalcularPreciosEspecíficos, the product-only totals are rebuilt and
                // rounded, then the coupon sums are added to the paid totals.
                total_order_tax_amount = 0;
                total_order_req_amount = 0;
                total_paid_tax_incl = 0;
                total_paid_tax_excl = 0;
                total_products_tax_excl = 0;
                total_products_tax_incl = 0;
                dblTotalWeight = 0;
                foreach (Model.Object.ps_order_detailDTONew obProductoCarrito in (BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
                {
                    if (decimal.Parse(obProductoCarrito.product_id) >= 0)
                    {
                        total_order_tax_amount += obProductoCarrito.total_tax_amount;
                        total_order_req_amount += obProductoCarrito.total_req_amount;
                        dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);

                        total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                        total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                        total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;
                    }
                }

                total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2, Tools.EcartType.ECART_LARGEST);
                total_order_req_amount = Tools.ps_round(total_order_req_amount, 2, Tools.EcartType.ECART_LARGEST);

                decSumaTotalExcl = Tools.ps_round(decSumaTotalExcl, 2, Tools.EcartType.ECART_LARGEST);
                decSumaTotalIncl = Tools.ps_round(decSumaTotalIncl, 2, Tools.EcartType.ECART_LARGEST);

                total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, Tools.EcartType.ECART_LARGEST);
                total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, Tools.EcartType.ECART_LARGEST);

                total_paid_tax_excl = total_paid_tax_excl + decSumaTotalExcl;
                total_paid_tax_incl = total_paid_tax_incl + decSumaTotalIncl;
            }
            calcularTotal();

            dgvTicket.Refresh();
            dgvTicket.ClearSelection();
            
            ValvaVan.View.Generics.frmWaiting.ocultar();
           


        }
        /// <summary>
        /// Sums the grid into the shared total fields. Product rows (product_id &gt;= 0) feed the
        /// tax, surcharge, weight, product and paid totals. Coupon rows feed only the two paid
        /// totals, so discounts lower the amount to pay but not the product totals or the tax
        /// figures. No rounding is applied, and an empty grid leaves every total at 0.
        /// </summary>
        public void calcularTotal()
        {
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            foreach (Model.Object.ps_order_detailDTONew obProductoCarrito in (BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource)
            {
                if (decimal.Parse(obProductoCarrito.product_id) >= 0)
                {
                    total_order_tax_amount += obProductoCarrito.total_tax_amount;
                    total_order_req_amount += obProductoCarrito.total_req_amount;
                    dblTotalWeight += (obProductoCarrito.product_weight * obProductoCarrito.product_quantity);


                    total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                    total_products_tax_excl += obProductoCarrito.total_price_tax_excl;
                    total_products_tax_incl += obProductoCarrito.total_price_tax_incl;
                    total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;


                }
                else
                {
                    total_paid_tax_incl += obProductoCarrito.total_price_tax_incl;
                    total_paid_tax_excl += obProductoCarrito.total_price_tax_excl;
                }
               
            }
        }

        /// <summary>
        /// Prints the current grid as a ticket, optionally followed by a gift ticket. Printing
        /// happens when blImprimirTicketSoloUnaVez is set or when blForzarImpresion is true.
        /// puntos_acumulados_totales must hold at least one value, because its first element is
        /// read as the points figure.
        /// </summary>
        private void imprimirTicket(String strFormaPago, decimal strRecibido, decimal strCambio, String strIdAddress, List<decimal> puntos_acumulados_totales, Boolean blTicketRegalo = false, Boolean blForzarImpresion = false, Boolean blReimpresion = false, String id_customerReimpresion = "0")
        {
            if ((blImprimirTicket && blImprimirTicketSoloUnaVez || blImprimirTicketSoloUnaVez) | blForzarImpresion)
            {

                TicketClass.CImprimirTicket obImprimirTicket;
                List<Model.Object.ps_order_detailDTONew> baseCarritoDTO = ((BindingList<Model.Object.ps_order_detailDTONew>)dgvTicket.DataSource).ToList();
                String id_customerSinReimpresion = vendedorSeleccionado.idCustomer;
                String nombreCliente = vendedorSeleccionado.nombreCliente;
                // On a reprint, a customer id other than "0" replaces the seller's customer. The
                // name is read from the customer table as firstname plus lastname, and Rows[0]
                // throws if the id has no row.
                if (id_customerReimpresion != "0")
                {
                    id_customerSinReimpresion = id_customerReimpresion;
                    String strIdClienteSeguro = MySql.Data.MySqlClient.MySqlHelper.EscapeString(id_customerSinReimpresion ?? "");
                    nombreCliente = ObConsultar.ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "customer where id_customer = '" + strIdClienteSeguro + "'").Rows[0]["firstname"].ToString() + " " + ObConsultar.ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "customer where id_customer = '" + strIdClienteSeguro + "'").Rows[0]["lastname"].ToString();
                }
                // The ticket layout flag is true only for the default customer. The same test
                // below chooses the printed ticket number.
                if (obClienteDefecto.id_customer == id_customerSinReimpresion)
                {
                    obImprimirTicket = new TicketClass.CImprimirTicket(true);
                }
                else
                {
                    obImprimirTicket = new TicketClass.CImprimirTicket(false);
                }

                obImprimirTicket.LstPagos = lstPagos;
                obImprimirTicket.BlIva = swcImp.Value;
                obImprimirTicket.DblTotalIva = total_paid_tax_incl;
                obImprimirTicket.DblTotalSinIva = total_paid_tax_excl;
                obImprimirTicket.LstProductosNew = baseCarritoDTO;

                if (obClienteDefecto.id_customer == id_customerSinReimpresion) // condición para que cuando se reimprima un ticket para un cliente, el id del ticket no sea el que está en el tpv.
                { 

                    // The default customer's ticket number is the till id and the ticket counter
                    // joined by "-". Example: till 2 and ticket 57 print as "2-57".
                    obImprimirTicket.IntIdTicket = obTPV.Id_tpv + "-" + intIdTicket;
                }
                else
                {
                    obImprimirTicket.IntIdTicket = obPedido.obOrdersDTO.Invoice_number;
                }

                obImprimirTicket.DblPuntos = puntos_acumulados_totales[0];
                obImprimirTicket.Puntos_acumulados_totales = puntos_acumulados_totales;
                // The tax breakdown and date come from obPedido's order, so obPedido must already
                // hold the order being printed.
                obImprimirTicket.LstDesgloseImpuestos = Tools.GeneraDesgloses(obPedido.obOrdersDTO.Id_order, false, false, false, false);
                obImprimirTicket.StrIdPedido = obPedido.obOrdersDTO.Id_order;
                DateTime datfecha = Convert.ToDateTime(obPedido.obOrdersDTO.Date_add);
                System.Globalization.CultureInfo esEspana = new System.Globalization.CultureInfo("es-ES");
                // The order date is printed in es-ES format, independent of the machine's culture.
                obImprimirTicket.StrFecha = datfecha.ToString(esEspana);
                obImprimirTicket.ImprimirTicket(strFormaPago, strRecibido, strCambio, strIdAddress, id_customerSinReimpresion, nombreCliente, true);
                

                if (blTicketRegalo)
                {

                    obImprimirTicket.StrIdPedido = obPedido.obOrdersDTO.Id_order;
                    // The gift ticket is printed after the normal ticket and reuses the same
                    // printer object and order id.
                    obImprimirTicket.PrintTicketRegalo(strFormaPago, obPedido.obOrdersDTO.Id_order,nombreCliente);
                }
            }

        }

        #endregion Botones Inferiores
        #region Etiquetas superiores

        /// <summary>
        /// Opens the access modal. On OK it reloads the active employee and shows btnEditar only
        /// when the blSuperUser setting is true.
        /// </summary>
        private void lblCambiarEmpleado_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // CARGO FORMULARIO MODAL DE Permisos
            frmModalAcceso obFrmModalAcceso = new frmModalAcceso(false);
            
            obFrmModalAcceso.StartPosition = FormStartPosition.CenterScreen;
            
            Tools.abrirModal(obFrmModalAcceso);
            if (obFrmModalAcceso.DialogResult == DialogResult.OK)
            {
                cargarEmpleado();
                if (!Properties.Settings.Default.blSuperUser)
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

        /// <summary>
        /// Opens the list of earlier tickets so one can be reprinted. A ticket with lines must be
        /// given up first: if the user answers No, nothing opens. If the user answers Yes, the
        /// current ticket is cancelled before the list appears.
        /// </summary>
        private void lblTicket_Click(object sender, EventArgs e)
        {
            bool boContinuar = false;
            bool boCancelarOrden = false;

            if (dgvTicket.Rows.Count == 0)
            {
                boContinuar = true;
            }
            else
            {
                if (MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", ValvaVan.SharedServices.Core.Classes.TranslationType.Interface_Text), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", ValvaVan.SharedServices.Core.Classes.TranslationType.Interface_Text), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    boContinuar = true;
                    boCancelarOrden = true;
                }
                else
                {
                    boContinuar = false;
                    boCancelarOrden = false;
                }
            }

            if (boContinuar)
            {
                if (boCancelarOrden)
                {
                    cancelarTicket();

                    // After cancelling, the product buttons are reloaded for the last category
                    // pressed. "0" stands for no category, and the root category is used instead.
                    if (strIdCategoriaPulsada == "0")
                    {
                        strIdCategoriaPulsada = obCategorias.getRoot();
                    }

                    dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                    mostrarPaginaProductos();
                    dgvTicket.ClearSelection();

                }
                // CARGO FORMULARIO DE TICKETS ABIERTOS
                frmModalTicketsTPV obFrmModalTickets = new frmModalTicketsTPV(obTPV.Id_tpv, false);

                obFrmModalTickets.StartPosition = FormStartPosition.CenterScreen;
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(obFrmModalTickets) == DialogResult.OK)
                {
                    ticketAntiguo(obFrmModalTickets);
                }
            }
        }

        /// <summary>
        /// Loads a stored order, reprints it, and then returns the till to an empty ticket. The
        /// grid, totals, payments, flags and ticket counter are all replaced along the way, so this
        /// method assumes no ticket is in progress.
        /// </summary>
        private void ticketAntiguo(frmModalTicketsTPV obFrmModalTickets)
        {
            // blCobroNet stays true while the old order is loaded and reprinted, and is cleared at
            // the end.
            blCobroNet = true;
            obPedido.cargarIdToDTO(obFrmModalTickets.strIdPedido);

            // The grid is rebound to the order's stored lines. calcularTotalVendedor and
            // imprimirTicket then read them from the grid.
            dgvTicket.DataSource = new BindingList<Model.Object.ps_order_detailDTONew>(obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obPedido.obOrdersDTO.Id_order));
            try
            {
                // A non-numeric invoice number falls back to ticket number 0 instead of stopping
                // the reprint.
                intIdTicket = Convert.ToInt32(obPedido.obOrdersDTO.Invoice_number);

            }
            catch
            {

                intIdTicket = 0;
            }

            calcularTotalVendedor(false);
            lstPagos = obPedido.lstPagos;
            // The print is forced and flagged as a reprint, with the order's customer id. A
            // non-default customer therefore prints with the order's invoice number and its stored
            // name. The points list {0,0} supplies the first element imprimirTicket reads.
            imprimirTicket(obPedido.obOrdersDTO.Payment, 0, 0, obPedido.obOrdersDTO.Id_address_invoice, new List<decimal>(){0,0}, obFrmModalTickets.blTicketRegalo, true, true, obPedido.obOrdersDTO.Id_customer);
            limpiarTicket();
            blPagoACuenta = false;
            blCobroNet = false;
            blDevolucion = false;
            blTicketRecuperado = false;
            blDescuentoAlTotal = false;
            intCantidadDescuentosTotal = 0;
            // A fresh CPedido and the next ticket number from settings put the till back to a new
            // sale after the reprint.
            obPedido = new Controller.Pedidos.CPedido();
            intIdTicket = Properties.Settings.Default.intTicketSiguiente;
        }

        #endregion Etiquetas superiores
    }
}
