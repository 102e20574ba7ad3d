/*
 * Builds and saves a point-of-sale order from the ticket grid, and interprets what is typed or
 * scanned into the search box. crearPedido either builds a new order, with cart rows, discount
 * rules and account debits for unpaid payments when those apply, or, when blCobroNet is set,
 * completes the order already held in obPedido by moving stock, marking it paid and linking it to
 * the terminal. buscador handles Enter in the search box: a loyalty-card customer lookup when
 * blbuscarcliente is on, then 13- or 14-digit scale codes, then one-character command prefixes,
 * and a plain barcode lookup as the fallback. codigoPLU13 and codigoPLU14 turn scale codes into
 * weighed ticket lines and refresh the totals.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.View.Clientes;
using Newtonsoft.Json;
using CryptSharp;

#endregion

namespace ValvaVan.View.Tpv
{
    /// <summary>Class frmCydeNix.</summary>
    public partial class frmCydeNix : FormBase
    {
        #region :M: Methods


        /// <summary>Method crearPedido</summary>
        /// <param name="lstPagos">Parameter lstPagos of type List[LineaPago]</param>
        /// <param name="strIdLineaFacturacion">Parameter strIdLineaFacturacion of type string</param>
        /// <param name="obPostalCode">Parameter obPostalCode of type ps_postal_codeDTO</param>
        /// <returns>bool</returns>
        private bool crearPedido(List<LineaPago> lstPagos, frmModalCobro obFrmModalCobro, string strIdLineaFacturacion = "0", ps_postal_codeDTO obPostalCode = null)
        {
            // Two paths share this method. With blCobroNet false, a fresh CPedido is filled from
            // the ticket grid and saved, and the result of guardarPedido is returned. With
            // blCobroNet true, the order already held in obPedido is completed instead: stock
            // moves, payments are recorded and the order is linked to this terminal, and the
            // method returns true unless a call throws.
            if (!blCobroNet)
            {
                // obPedido is a form field, so replacing it here discards any order left from an
                // earlier charge; everything below, including the debit names at the end, reads
                // this new instance.
                obPedido = new CPedido();
                string strDireccionPedido = vendedorSeleccionado.idAddressCustomer;
                bool blDescuentoCarrito = obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer;
                

                // The cart DTOs are filled only when the cart is not disabled and product grouping
                // is on; the same pair of settings gates every cart write below, so with either
                // setting off the order is saved without cart or cart-product rows.
                if (!Properties.Settings.Default.blDesactivarCarrito &&
                    Properties.Settings.Default.blChkAgruparProductos)
                {
                    obPedido.obCartDTO.Id_carrier = "0";
                    obPedido.obCartDTO.Id_address_delivery = strDireccionPedido;
                }

              

                // A full invoice is issued only when blFactura is set and the charge dialog did
                // not ask for a simplified ticket; in that case both cart and order take the
                // selected customer's address for invoice and delivery.
                if (blFactura && !obFrmModalCobro.simplificada)
                {
                    if (!Properties.Settings.Default.blDesactivarCarrito &&
                        Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obPedido.obCartDTO.Id_address_invoice = strDireccionPedido;
                        obPedido.obCartDTO.Id_address_delivery = strDireccionPedido;
                    }

                    obPedido.obOrdersDTO.Id_address_invoice = strDireccionPedido;
                    obPedido.obOrdersDTO.Id_address_delivery = strDireccionPedido;
                }
                else
                {
                    if (!Properties.Settings.Default.blDesactivarCarrito &&
                        Properties.Settings.Default.blChkAgruparProductos)
                    {
                        // Without a full invoice and with the cart on, the invoice address is
                        // copied from the delivery address set just above, and the order mirrors
                        // the cart, so all four fields end up equal to the customer's address.
                        obPedido.obCartDTO.Id_address_invoice = obPedido.obCartDTO.Id_address_delivery;
                        obPedido.obOrdersDTO.Id_address_invoice = obPedido.obCartDTO.Id_address_invoice;
                        obPedido.obOrdersDTO.Id_address_delivery = obPedido.obCartDTO.Id_address_delivery;
                    }
                    else
                    {
                        obPedido.obOrdersDTO.Id_address_invoice = strDireccionPedido;
                        obPedido.obOrdersDTO.Id_address_delivery = strDireccionPedido;
                    }
                }

               

                if (!Properties.Settings.Default.blDesactivarCarrito &&
                    Properties.Settings.Default.blChkAgruparProductos)
                {
                    obPedido.obCartDTO.Id_customer = vendedorSeleccionado.idCustomer;
                    obPedido.obCartDTO.Id_guest = "0";
                    obPedido.obCartDTO.Allow_seperated_package = "0";
                    obPedido.obCartDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    obPedido.obCartDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                }

                // Shipping and wrapping are zeroed because a counter sale carries none; the
                // carrier set here is replaced further down from obTPV.selected_transportista.
                obPedido.obOrdersDTO.Id_carrier = "0";
                obPedido.obOrdersDTO.Id_customer = vendedorSeleccionado.idCustomer;
                obPedido.obOrdersDTO.Conversion_rate = "1";
                obPedido.obOrdersDTO.Total_shipping = "0";
                obPedido.obOrdersDTO.Total_shipping_tax_excl = "0";
                obPedido.obOrdersDTO.Total_shipping_tax_incl = "0";
                obPedido.obOrdersDTO.Total_wrapping = "0";
                obPedido.obOrdersDTO.Total_wrapping_tax_excl = "0";
                obPedido.obOrdersDTO.Total_wrapping_tax_incl = "0";

                ps_ordersDAO obPs_OrdersDAO = new ps_ordersDAO();
                string strExtraName = "";
                // The extra name comes from the module selected in settings and is appended, after
                // a space, to both the payment text and the module name; when it is null or empty
                // nothing is appended, so Module stays ValvaVanTPV.
                strExtraName = obPs_OrdersDAO.SelectModuleExtraNameById(Settings.Default.selecedExtraModuleName);

                // Only a single payment line names its method; a null list, an empty one, or two
                // or more lines store the fixed text varios pagos.
                if (lstPagos != null && lstPagos.Count == 1)
                {
                    obPedido.obOrdersDTO.Payment = lstPagos[0].StrFormaDePago + (string.IsNullOrEmpty(strExtraName) ? "" : " " + strExtraName);
                }
                else
                {
                    obPedido.obOrdersDTO.Payment = "varios pagos";
                }

                obPedido.obOrdersDTO.Module = "ValvaVanTPV" + (string.IsNullOrEmpty(strExtraName) ? "" : " " + strExtraName);
                // The totals come from form fields kept up to date by the ticket recalculation;
                // paid, real paid and paid tax included all carry the same tax-included value.
                obPedido.obOrdersDTO.Total_paid = total_paid_tax_incl.ToString();
                obPedido.obOrdersDTO.Total_paid_real = obPedido.obOrdersDTO.Total_paid;
                obPedido.obOrdersDTO.Total_paid_tax_incl = obPedido.obOrdersDTO.Total_paid;
                obPedido.obOrdersDTO.Total_paid_tax_excl = total_paid_tax_excl.ToString();
                obPedido.obOrdersDTO.Total_products = total_products_tax_excl.ToString();
                obPedido.obOrdersDTO.Total_products_wt = total_products_tax_incl.ToString();
                obPedido.obOrdersDTO.Valid = "1";
                obPedido.obOrdersDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

                decimal dblDiscountTaxExcl = 0;
                decimal dblDiscountTaxIncl = 0;

                // The loop edits the ticket's own line objects in place, so the rounded prices
                // written here are also what the grid shows and what guardarPedido receives below.
                foreach (ps_order_detailDTONew obOrderDetailDTO in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    // When rounded prices are to be stored, tax-excluded prices are rebuilt from
                    // tax-included ones for real products only. Example: 12.10 with tax_rate 21
                    // and req_rate 0 gives 12.10 / 1.21 = 10.00; all four prices are then rounded
                    // to the configured decimal count. Lines with a product id of zero or below
                    // keep their values.
                    if (obTPV_Specific_ConfigDTO.guardar_precios_redondeados == 1 && Tools.ConvertToDecimal(obOrderDetailDTO.product_id) > 0)
                    {
                        obOrderDetailDTO.unit_price_tax_excl = obOrderDetailDTO.unit_price_tax_incl / ((100 + obOrderDetailDTO.tax_rate + obOrderDetailDTO.req_rate) / 100);
                        obOrderDetailDTO.total_price_tax_excl = obOrderDetailDTO.total_price_tax_incl / ((100 + obOrderDetailDTO.tax_rate + obOrderDetailDTO.req_rate) / 100);

                        obOrderDetailDTO.unit_price_tax_excl = Math.Round(obOrderDetailDTO.unit_price_tax_excl, Settings.Default.intCantidadDecimalesPrestashop);
                        obOrderDetailDTO.unit_price_tax_incl = Math.Round(obOrderDetailDTO.unit_price_tax_incl, Settings.Default.intCantidadDecimalesPrestashop);
                        obOrderDetailDTO.total_price_tax_excl = Math.Round(obOrderDetailDTO.total_price_tax_excl, Settings.Default.intCantidadDecimalesPrestashop);
                        obOrderDetailDTO.total_price_tax_incl = Math.Round(obOrderDetailDTO.total_price_tax_incl, Settings.Default.intCantidadDecimalesPrestashop);

                        
                    }

                    // A cart-product row is created for every line but is filled and kept only
                    // when the cart is active and the line is not a discount.
                    ps_cart_productDTO obCartProductDTO = new ps_cart_productDTO();

                    if (!Properties.Settings.Default.blDesactivarCarrito &&
                        Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obCartProductDTO.Id_product = obOrderDetailDTO.product_id;
                        obCartProductDTO.Id_address_delivery = obPedido.obCartDTO.Id_address_delivery;
                        obCartProductDTO.Id_product_attribute = obOrderDetailDTO.product_attribute_id;
                        obCartProductDTO.Quantity = obOrderDetailDTO.product_quantity.ToString();
                        obCartProductDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    }

                    obOrderDetailDTO.total_shipping_price_tax_excl = "0";
                    obOrderDetailDTO.total_shipping_price_tax_incl = "0";
                    // A negative product id marks a discount line. Its totals are negative, so
                    // they are negated and summed into positive discount totals, e.g. lines of
                    // -5.00 and -2.50 give 7.50; the line's product_attribute_id serves as the
                    // cart rule id for both the cart rule and the order rule rows.
                    if (Tools.ConvertToDecimal(obOrderDetailDTO.product_id) < 0)
                    {
                        dblDiscountTaxExcl = dblDiscountTaxExcl + (-obOrderDetailDTO.total_price_tax_excl);
                        dblDiscountTaxIncl = dblDiscountTaxIncl + (-obOrderDetailDTO.total_price_tax_incl);

                        ps_cart_cart_ruleDTO obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
                        obCartCartRuleDTO.Id_cart_rule = obOrderDetailDTO.product_attribute_id;

                        ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
                        obOrderCartRuleDTO.Id_cart_rule = obOrderDetailDTO.product_attribute_id;
                        obOrderCartRuleDTO.Id_order_invoice = "0"; //Si elimino esta linea funciona mal con el libro de ventas

                        obOrderCartRuleDTO.Name = obOrderDetailDTO.product_name;
                        obOrderCartRuleDTO.Value = (-obOrderDetailDTO.total_price_tax_incl).ToString();
                        obOrderCartRuleDTO.Value_tax_excl = (-obOrderDetailDTO.total_price_tax_excl).ToString();
                        obOrderCartRuleDTO.Free_shipping = "0";

                        obPedido.lstCartCartRuleDTOs.Add(obCartCartRuleDTO);
                        obPedido.lstOrderCartRuleDTOs.Add(obOrderCartRuleDTO);
                    }
                    else if (!Properties.Settings.Default.blDesactivarCarrito &&
                             Properties.Settings.Default.blChkAgruparProductos)
                    {
                        obPedido.lstCartProductDTO.Add(obCartProductDTO);
                    }
                }

                // Order discounts take the summed values, with the plain discount total equal to
                // the tax-included one; with no discount lines all three stay 0.
                obPedido.obOrdersDTO.Total_discounts_tax_excl = dblDiscountTaxExcl.ToString();
                obPedido.obOrdersDTO.Total_discounts_tax_incl = dblDiscountTaxIncl.ToString();
                obPedido.obOrdersDTO.Total_discounts = obPedido.obOrdersDTO.Total_discounts_tax_incl;
                obPedido.obOrdersDTO.Current_state = obTPV.Id_default_order_state;
                obPedido.obOrdersDTO.Id_carrier = obTPV.selected_transportista.ToString();
                bool blOperacionCorrecta = false;
                obPedido.lstPagos = lstPagos;
                obPedido.lstDesgloseIva = lstDesgloseIva;
                obPedido.obFrmModalCobro = obFrmModalCobro;
                // guardarPedido receives a list copy of the ticket lines, the first two sale
                // states, the billing line id and postal code passed in, and a full-invoice flag
                // computed with the same rule as the address choice above.
                blOperacionCorrecta = obPedido.guardarPedido((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), estadosVender[0], estadosVender[1], 0, false, true, strIdLineaFacturacion, false, blFactura && !obFrmModalCobro.simplificada, obPostalCode, obFrmModalCobro);
                if (blOperacionCorrecta)
                {
                    // After a successful save, each payment line not marked as paid is posted as a
                    // debit on the customer's account for its amount, named with the order id as
                    // it stands after the save and the current date. A failed save skips this and
                    // returns false.
                    foreach (LineaPago obLineaPago in obPedido.lstPagos)
                    {
                        //Si no se ha pagado nada se le carga el dinero al cliente
                        if (!obLineaPago.BlPagado)
                        {
                            obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = obLineaPago.DblCantidadPago.ToString();
                            obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedorSeleccionado.idCustomer;
                            obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Pedido nº" + obPedido.obOrdersDTO.Id_order + " , Fecha: " + CTime.toMysqlDateTime(DateTime.Now);
                            obCobrosACuenta.apunteCliente();
                        }
                    }
                }
                return blOperacionCorrecta;
            }
            else
            {
                // On this path blFactura is recomputed: it is true only when invoicing from the
                // terminal is enabled and either the customer is not the default customer or the
                // SEPA setting is on.
                blFactura = false;
                if (Properties.Settings.Default.blGenerarFacturaTPV)
                    if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer || Properties.Settings.Default.blSEPA)
                        blFactura = true;



                // With no ticket rows the order is neither updated nor marked paid, but it is
                // still linked to the terminal below.
                if (dgvTicket.Rows.Count > 0)
                {
                    // The state loaded from the order's current state goes to every stock update.
                    // Each line with a positive product id moves stock: a positive quantity uses
                    // the second sale state, zero or negative the second return state. Discount
                    // lines, with negative ids, are skipped.
                    string strEstadoPedido = obPedido.obOrdersDTO.Current_state;
                    var estadoPedidoDTO = obPedido.obEstadoPedido.cargar(strEstadoPedido);
                    foreach (ps_order_detailDTONew obOrderDetailDTO in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                    {
                        if (Convert.ToInt32(obOrderDetailDTO.product_id) > 0)
                        {
                            if (obOrderDetailDTO.product_quantity > 0)
                            {
                                obOrderDetailDTO.id_shop = obTPV.Id_shop;
                                obOrderDetailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(obOrderDetailDTO, estadoPedidoDTO, estadosVender[1], 0);
                            }
                            else
                            {
                                obOrderDetailDTO.id_shop = obTPV.Id_shop;
                                obOrderDetailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(obOrderDetailDTO, estadoPedidoDTO, estadosDevolver[1], 0);
                            }
                        }
                    }
                    // Payments, tax breakdown, state, update date and real paid total are set on
                    // obPedido before actualizarEstadoPagado, since that call receives only the
                    // dialog and the invoice flag.
                    obPedido.lstPagos = lstPagos;
                    obPedido.lstDesgloseIva = lstDesgloseIva;
                    obPedido.obOrdersDTO.Current_state = obTPV.Id_default_order_state;
                    obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    obPedido.obOrdersDTO.Total_paid_real = total_paid_tax_incl.ToString();
                    obPedido.actualizarEstadoPagado(obFrmModalCobro, blFactura);
                }

                // The connection row ties the order id to the terminal connection, employee and
                // seller; int.Parse throws if the employee setting or the selected seller value is
                // not an integer, and simplificada is set only when the dialog chose a simplified
                // ticket.
                var obConexion = new CTerminales();
                obConexion.obTpvConnectionOrdersDTO.Id_order = obPedido.obOrdersDTO.Id_order;
                obConexion.obTpvConnectionOrdersDTO.Id_tpv_connection = Settings.Default.strIdConexion;
                //Anadiendo campo empleado a la relación del pedido
                obConexion.obTpvConnectionOrdersDTO.id_employee = int.Parse(Settings.Default.strIdEmpleado);
                obConexion.obTpvConnectionOrdersDTO.id_seller = int.Parse(cmbVendedor.SelectedValue.ToString());
                if (obFrmModalCobro.simplificada)
                {
                   obConexion.obTpvConnectionOrdersDTO.simplificada = 1;
                }
                
                obConexion.assignOrder();
                // Clearing blCobroNet makes the next call take the new-order path.
                blCobroNet = false;
                return true;
            }
        }

        /// <summary>
        /// Reacts only to Enter: the exact text comando id_shop shows the configured shop id and
        /// stops, any other text goes to buscador. An exception from either is caught here so it
        /// does not leave the key handler; its message is kept only in a local.
        /// </summary>
        private void txtBuscador_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBuscador.Text == "comando id_shop")
                    {
                        MessageBox.Show("Id shop = " + Properties.Settings.Default.intIdShop);
                        return;
                    }
                    buscador();
                }
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted MySQL string literal by doubling backslashes and
        /// then single quotes, e.g. a'b\c becomes a''b\\c; null is returned as null.
        /// </summary>
        private static string escaparCadenaSql(string strValor)
        {
            if (strValor == null)
                return strValor;

            return strValor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>Method buscador</summary>
        private void buscador()
        {
            #region ClienteTPV

            // Enter in the search box is handled by the first rule that applies: the one-shot
            // loyalty-card customer lookup, then a 13-digit scale code, then a 14-digit one, then
            // a command prefix, and otherwise a product barcode. In customer mode the flag is
            // cleared first, so the next Enter searches products whatever this lookup finds.
            if (blbuscarcliente)
            {

                blbuscarcliente = false;

                // The customer is found by matching the typed text, escaped for the literal,
                // against the ean13 of the loyalty customer table joined to the customer table;
                // both table names use the configured prefix.
                var obCliente =
                    Tools.ejecutaConsultaGenericoObjeto<ps_customerDTO>(
                        "select c.id_customer,firstname,lastname,id_default_group from  `" +
                        Settings.Default.strBDPrefix + "tpv_loyalty_customer` as lc inner join `" +
                        Settings.Default.strBDPrefix + "customer` as c on(lc.id_customer = c.id_customer) where lc.ean13 = '" +
                        escaparCadenaSql(txtBuscador.Text) + "'");

                if (obCliente != null)
                {
                    DataTable dtDirecciones = obDirecciones.cargarIdCliente(obCliente.Id_customer);
                    // A customer with no address cannot be assigned, so a warning is shown and the
                    // seller keeps its current customer.
                    if (dtDirecciones.Rows.Count == 0)
                    {
                        MessageBox.Show(PerformTranslate("IMPOSIBLE_CANJEAR_PUNTOS", TranslationType.HtmlTranslation), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.HtmlTranslation), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        string nombre = obCliente.Firstname + " " + obCliente.Lastname;

                        nombreCliente(nombre);
                        cbxDirecciones.Enabled = true;
                        cbxDirecciones.DataSource = dtDirecciones;

                        cbxDirecciones.DisplayMember = "alias";
                        cbxDirecciones.ValueMember = "id_address";

                        // The customer is stored on the entry of the seller combo's list whose id
                        // matches the selected seller, taking id, group and the first address
                        // row's id, country and state; the address combo is then set to that same
                        // first address.
                        ps_sellerDTO obSeller = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();

                        obSeller.nombreCliente = nombre;
                        obSeller.idCustomer = obCliente.Id_customer;
                        obSeller.idGroupCustomer = obCliente.Id_default_group;
                        obSeller.idAddressCustomer = dtDirecciones.Rows[0]["id_address"].ToString();
                        obSeller.id_country = dtDirecciones.Rows[0]["id_country"].ToString();
                        obSeller.id_state = dtDirecciones.Rows[0]["id_state"].ToString();

                        Tools.seleccionarValor(cbxDirecciones, obSeller.idAddressCustomer);

                        // With lines already on the ticket, prices are recalculated for the new
                        // customer and the totals rounded to two decimals; the label shows the
                        // tax-included total when swcImp is on and the tax-excluded one otherwise.
                        if (dgvTicket.Rows.Count > 0)
                        {


                            recalcularPreciosCambioCliente();

                            total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2);
                            total_order_req_amount = Tools.ps_round(total_order_req_amount, 2);
                            total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);
                            total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                            total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2);
                            total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2);

                            lblTotalTicketCantidad.Text = swcImp.Value
                                ? Tools.displayPrice(total_paid_tax_incl, true, true)
                                : Tools.displayPrice(total_paid_tax_excl, true, true);


                            dgvTicket.ClearSelection();
                            dgvTicket.CurrentCell = null;
                        }

                       

                        // The debt button is enabled when at least one credit row for the customer
                        // has a balance_actual other than 0.
                        if (ObConsultar.ejecutarMainSQL("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + obSeller.idCustomer + "' AND balance_actual != '0'").Rows.Count > 0)
                        {
                            btnCobrarDeuda.Enabled = true;
                        }
                        else
                        {
                            btnCobrarDeuda.Enabled = false;
                        }

                        focusBuscador();
                    }
                }
                else
                {
                    MessageBox.Show(PerformTranslate("TPV_IMPOSIBLE_CAMBIO_USUARIO", TranslationType.HtmlTranslation), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.HtmlTranslation), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                focusBuscador();

                // The magnifier icon of the customer button is recoloured on every outcome of the
                // customer lookup, and the method returns so the text is not also treated as a
                // product code.
                btnLupaCliente.BackgroundImage = CParser.cambiarColorImagenBlanco(btnLupaCliente.BackgroundImage);
                return;
            }

            #endregion ClienteTPV

            #region Reconocedor de código de balanza

            // These two scale-code checks only decide which handler runs; codigoPLU13 and
            // codigoPLU14 repeat the product lookup themselves.
            bool blCodigoLeido = false;

            bool blCodigoLeido14 = false;

            try
            {
                // A 13-character text counts as a scale code when the option is on, the whole text
                // parses as a 64-bit integer, the configured identifier string contains its first
                // two digits, and the five digits after them match a product by the configured
                // reference field. Example: 2112345012503 gives identifier 21 and reference 12345.
                // A parse or lookup exception just leaves the flag false.
                if (txtBuscador.Text.Length == 13 && Properties.Settings.Default.blActivarCompBalanzas)
                {
                    Int64 nAux13 = Convert.ToInt64(txtBuscador.Text);
                    string strIdentificador = txtBuscador.Text.Substring(0, 2);
                    string strReferencia = txtBuscador.Text.Substring(2, 5);
                    string strValidador = txtBuscador.Text.Substring(7, 5);

                    int intIdentificador = Properties.Settings.Default.intCampoDeReferencia;
                    DataTable dt = obProductos.barcodeFiltro(strReferencia, intIdentificador);

                    if (
                        Properties.Settings.Default.strIdentificadorCodigo.Contains(strIdentificador) &&
                        (dt != null && dt.Rows.Count > 0))
                    {
                        blCodigoLeido = true;
                    }
                }
            }
            catch (Exception ex)
            {
                blCodigoLeido = false;
            }

            #endregion Reconocedor de código de balanza

            #region Reconocedor de código de balanza 14

            try
            {
                // The 14-character form is checked the same way, but with a four-digit reference
                // at offset 2, followed by four digits read later as price and four as weight.
                if (txtBuscador.Text.Length == 14 && Properties.Settings.Default.blActivarCompBalanzas14)
                {
                    Int64 nAux14 = Convert.ToInt64(txtBuscador.Text);
                    string strIdentificador = txtBuscador.Text.Substring(0, 2);
                    string strReferencia = txtBuscador.Text.Substring(2, 4);
                    string strEuros = txtBuscador.Text.Substring(6, 4);
                    string strValidador = txtBuscador.Text.Substring(10, 4);

                    int intIdentificador = Properties.Settings.Default.intCampoDeReferencia;
                    DataTable dt = obProductos.barcodeFiltro(strReferencia, intIdentificador);

                    if (
                        Properties.Settings.Default.strIdentificadorCodigo.Contains(strIdentificador) &&
                        (dt != null && dt.Rows.Count > 0))
                    {
                        blCodigoLeido14 = true;
                    }
                }
            }
            catch (Exception ex)
            {
                blCodigoLeido14 = false;
            }

            #endregion Reconocedor de código de balanza 14



            // A 13-digit match is tried before a 14-digit one; since the two lengths differ, at
            // most one flag can be set for a given text.
            if (blCodigoLeido)
            {
                codigoPLU13();
            }else if (blCodigoLeido14)
            {
                codigoPLU14();
            }
            else
            {
                bool blClausula = false;

                try
                {
                    // The first character chooses a handler: % calls
                    // cambiarCantidadSiguienteLinea, $ passes the rest of the text to
                    // cambiarUsuarioPorID, + calls repetirUltimaLinea and # calls cuponDescuento;
                    // any other first character sends the whole text to the barcode lookup.
                    switch (txtBuscador.Text.Substring(0, 1))
                    {
                        case "%":
                            cambiarCantidadSiguienteLinea();
                            break;

                        case "$":
                            cambiarUsuarioPorID(txtBuscador.Text.Substring(1, txtBuscador.Text.Length - 1));
                            break;

                        case "+":
                            repetirUltimaLinea();
                            break;

                        case "#":
                            cuponDescuento();
                            break;

                        default:
                            blClausula = true;
                            anadirProductoCodigoDeBarras();
                            break;
                    }
                }
                catch (Exception e)
                {
                    var strError = e.Message;

                    // Reached when the text is empty, since Substring(0, 1) then throws, or when a
                    // command handler throws; in both cases the text is retried as a barcode.
                    // blClausula prevents a second attempt when the barcode lookup itself was the
                    // call that threw.
                    if (!blClausula)
                    {
                        anadirProductoCodigoDeBarras();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a weighed line from a 13-digit scale code whose digits 2 to 6 are the product
        /// reference and 7 to 11 the price; the last digit is not read here.
        /// </summary>
        private void codigoPLU13()
        {
            string strAux1 = txtBuscador.Text.Substring(2, 5);
            string strAux2 = txtBuscador.Text.Substring(7, 5);
            int intIdentificador = Properties.Settings.Default.intCampoDeReferencia;
            DataTable dtAux = obProductos.barcodeFiltro(strAux1, intIdentificador);
            if ((dtAux != null && dtAux.Rows.Count > 0))
            {
                // Everything from the combinations lookup to the totals refresh sits in a try
                // whose catch does nothing, so a failure at any step stops the remaining steps
                // without a message.
                try
                {
                    int iCantidad = 1;
                    DataTable dtCombinaciones = obProductos.combinacionesTPV(dtAux.Rows[0].ItemArray[0].ToString());

                    //*Si se ha escaneado el código de barras de una combinación directamente o /El codigo de barras es un prodcuto simple y normal
                    //*no saco el diálogo modal de combinaciones y saco la linea directamente
                    ps_order_detailDTONew obp_order_detailDTO = null;

                    // When the scanned code belongs to a combination its id_product_attribute is
                    // nonzero, so the line is priced directly from columns 0, 2 and 1 of the first
                    // match, as for a product without combinations; otherwise the combination
                    // dialog picks one, and cancelling it leaves no line.
                    if (dtCombinaciones.Rows.Count == 0 || Tools.ConvertToDecimal(dtAux.Rows[0]["id_product_attribute"]) != 0)
                    {
                        obp_order_detailDTO = obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, dtAux.Rows[0].ItemArray[0].ToString(), dtAux.Rows[0].ItemArray[2].ToString(), iCantidad, dtAux.Rows[0].ItemArray[1].ToString());
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        var frm = new frmModalCombinacionesNew(dtCombinaciones, bPrecioTiendaFisica);

                        if (Tools.abrirModal(frm) == DialogResult.OK)
                        {
                            obp_order_detailDTO = obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, dtAux.Rows[0].ItemArray[0].ToString(), frm.strNombre, iCantidad, frm.strCombinacion);
                        }
                    }

                    #region sacar a código
                    if (obp_order_detailDTO != null && obp_order_detailDTO.product_name != "$$$")
                    {
                        // The five price digits are read with the last two as decimals, joined by
                        // the current culture's decimal separator so the conversion parses them,
                        // e.g. 01250 gives 12.50. The weight is that price divided by the per-unit
                        // price from calcularPrecio, so 12.50 at 10.00 gives 1.25, shown with
                        // three decimals plus kgs in the name.
                        decimal dPrice = Tools.ConvertToDecimal(strAux2.Substring(0, strAux2.Length - 2) + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + strAux2.Substring(strAux2.Length - 2, 2));
                        decimal dblWeight = dPrice / obp_order_detailDTO.unit_price_tax_incl;
                        obp_order_detailDTO.original_product_price = dPrice;
                        obp_order_detailDTO.product_weight = dblWeight;
                        // The scanned price becomes both unit and total price of a quantity-one
                        // line; the tax-excluded price removes tax and surcharge together, e.g.
                        // 12.50 / 1.21 = 10.33 with tax_rate 21 and no surcharge, and the per-unit
                        // tax and surcharge amounts are taken from that net price.
                        obp_order_detailDTO.unit_price_tax_incl = Math.Round(dPrice, Settings.Default.intCantidadDecimalesPrestashop);
                        obp_order_detailDTO.unit_price_tax_excl = Tools.ps_round(dPrice / (1 + (obp_order_detailDTO.tax_rate + obp_order_detailDTO.req_rate) / 100), Settings.Default.intCantidadDecimalesPrestashop);
                        obp_order_detailDTO.total_price_tax_incl = obp_order_detailDTO.unit_price_tax_incl;
                        obp_order_detailDTO.total_price_tax_excl = obp_order_detailDTO.unit_price_tax_excl;
                        obp_order_detailDTO.unit_tax_amount = obp_order_detailDTO.unit_price_tax_excl * (obp_order_detailDTO.tax_rate / 100);
                        obp_order_detailDTO.unit_req_amount = obp_order_detailDTO.unit_price_tax_excl * (obp_order_detailDTO.req_rate / 100);

                        obp_order_detailDTO.product_name = obp_order_detailDTO.product_name + " " + dblWeight.ToString("0.000") + " kgs";
                        Tools.redondea_por_linea(obp_order_detailDTO);

                        (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(obp_order_detailDTO);

                        // The search box is cleared only when a line was added, so a cancelled
                        // dialog or a line named $$$ leaves the code in the box.
                        txtBuscador.Text = "";
                    }
                    #endregion
                    // Totals and buttons are refreshed even when no line was added.
                    calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Adds a weighed line from a 14-digit scale code: digits 2 to 5 are the reference, 6 to 9
        /// a unit price with two decimals and 10 to 13 the weight, and the line price is their
        /// product.
        /// </summary>
        private void codigoPLU14()
        {
            string strAux1 = txtBuscador.Text.Substring(2, 4);
            string strAux2 = txtBuscador.Text.Substring(6, 4);
            string strAux3 = txtBuscador.Text.Substring(10, 4);
            int intIdentificador = Properties.Settings.Default.intCampoDeReferencia;
            DataTable dtAux = obProductos.barcodeFiltro(strAux1, intIdentificador);
            if ((dtAux != null && dtAux.Rows.Count > 0))
            {
                try
                {
                    int iCantidad = 1;
                    // Unlike the 13-digit path, combinations come from obProductos.combinaciones,
                    // and the dialog also receives a tax rate computed below.
                    DataTable dtCombinaciones = obProductos.combinaciones(dtAux.Rows[0].ItemArray[0].ToString());

                    //*Si se ha escaneado el código de barras de una combinación directamente o /El codigo de barras es un prodcuto simple y normal
                    //*no saco el diálogo modal de combinaciones y saco la linea directamente
                    ps_order_detailDTONew obp_order_detailDTO = null;
                    if (dtCombinaciones.Rows.Count == 0 || Tools.ConvertToDecimal(dtAux.Rows[0]["id_product_attribute"]) != 0)
                    {
                        obp_order_detailDTO = obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, dtAux.Rows[0].ItemArray[0].ToString(), dtAux.Rows[0].ItemArray[2].ToString(), iCantidad, dtAux.Rows[0].ItemArray[1].ToString());
                    }
                    else
                    {
                        ps_tax_ruleDAO obps_tax_ruleDAO = new ps_tax_ruleDAO();
                        decimal dRate = 0;
                        string id_product = dtAux.Rows[0].ItemArray[0].ToString();

                        #region Comprobar Config para elegir un impuesto u otro
                        // The rate for the dialog is chosen in this order: the single configured
                        // tax when only one VAT percentage is used; otherwise the product's tax
                        // for the configured country and state plus the customer's surcharge for
                        // that rate; otherwise the product's plain tax. If no row is found the
                        // rate stays 0.
                        if (Settings.Default.blSoloUnPorcentajeDeIva)
                        {
                            DataTable dt = obps_tax_ruleDAO.selecTaxById(Settings.Default.intPorcentajeImpuesto.ToString());
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                dRate = Tools.ConvertToDecimal(dt.Rows[0]["rate"].ToString());
                            }
                        }
                        else
                        {
                            DataTable dtTax = obps_tax_ruleDAO.selectTaxProductZone(id_product, Settings.Default.strIdCountry, Settings.Default.strIdState);
                            consultar = new ps_surchage_eqDAO();
                            
                            if (dtTax != null && dtTax.Rows.Count > 0)
                            {
          
                                // Both dot and comma are turned into the culture's currency
                                // decimal separator before conversion, so the stored rate text
                                // uses that separator whichever one it was saved with.
                                decimal taxBaseRecargo = Tools.ConvertToDecimal(dtTax.Rows[0].ItemArray[0].ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
                                // The surcharge rate is looked up by the tax rate, the selected
                                // customer and the second column of the tax row, then added to the
                                // tax rate, e.g. 21 plus 5.2 gives 26.2.
                                decimal porcentajeRecargo = Tools.ConvertToDecimal(consultar.porcentajeRecargoPorPorcentaje(taxBaseRecargo, vendedorSeleccionado.idCustomer,dtTax.Rows[0].ItemArray[1].ToString()).Rate, false);
                                dRate = (taxBaseRecargo + porcentajeRecargo);
                            }
                            else
                            {
                                dtTax = obps_tax_ruleDAO.selectTaxProduct(id_product);
                                
                                if (dtTax != null && dtTax.Rows.Count > 0)
                                {
                                    dRate = Tools.ConvertToDecimal(dtTax.Rows[0].ItemArray[0].ToString());
                                }
                            }
                        }
                        #endregion
                        
                        Cursor.Current = Cursors.WaitCursor;
                        frmModalCombinacionesNew frm = new frmModalCombinacionesNew(dtCombinaciones, bPrecioTiendaFisica,dRate);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        if (Tools.abrirModal(frm) == DialogResult.OK)
                        {
                            obp_order_detailDTO = obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, dtAux.Rows[0].ItemArray[0].ToString(), frm.strNombre, iCantidad, frm.strCombinacion);
                        }
                    }

                    #region sacar a código
                    if (obp_order_detailDTO != null && obp_order_detailDTO.product_name != "$$$")
                    {
                        // The offsets come from strAux2's length of four: the weight takes the
                        // first digit of its field as whole part and the next two as decimals,
                        // e.g. 1250 gives 1.25, and the price takes two decimals, e.g. 0800 gives
                        // 8.00, so the line price is 8.00 * 1.25 = 10.00.
                        decimal dblWeight = Tools.ConvertToDecimal(strAux3.Substring(0, strAux2.Length - 3) + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + strAux3.Substring(strAux2.Length - 3, 2));
                        decimal dPrice = Tools.ConvertToDecimal(strAux2.Substring(0, strAux2.Length - 2) + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + strAux2.Substring(strAux2.Length - 2, 2)) * dblWeight;
                        obp_order_detailDTO.original_product_price = dPrice;
                        obp_order_detailDTO.product_weight = dblWeight;
                        // From here the line is filled as in codigoPLU13: the computed price is
                        // both unit and total price, and the net price removes tax and surcharge
                        // together before the per-unit amounts are derived.
                        obp_order_detailDTO.unit_price_tax_incl = Math.Round(dPrice, Settings.Default.intCantidadDecimalesPrestashop);
                        obp_order_detailDTO.unit_price_tax_excl = Tools.ps_round(dPrice / (1 + (obp_order_detailDTO.tax_rate + obp_order_detailDTO.req_rate) / 100), Settings.Default.intCantidadDecimalesPrestashop);
                        obp_order_detailDTO.total_price_tax_incl = obp_order_detailDTO.unit_price_tax_incl;
                        obp_order_detailDTO.total_price_tax_excl = obp_order_detailDTO.unit_price_tax_excl;
                        obp_order_detailDTO.unit_tax_amount = obp_order_detailDTO.unit_price_tax_excl * (obp_order_detailDTO.tax_rate / 100);
                        obp_order_detailDTO.unit_req_amount = obp_order_detailDTO.unit_price_tax_excl * (obp_order_detailDTO.req_rate / 100);

                        obp_order_detailDTO.product_name = obp_order_detailDTO.product_name + " " + dblWeight.ToString("0.000") + " kgs";
                        Tools.redondea_por_linea(obp_order_detailDTO);

                        (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(obp_order_detailDTO);

                        txtBuscador.Text = "";
                    }
                    #endregion
                    calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion :M: Methods
    }
}
