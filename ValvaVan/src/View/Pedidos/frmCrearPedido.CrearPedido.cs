/*
 * Drives part of the order-entry form: keeps the shipping cost, tax checkbox, address summaries
 * and chosen state in step with the combo boxes and grids, and turns the form into an order, a
 * budget or an update of an existing order. Shared decimal fields such as total_paid_tax_incl,
 * total_shipping_tax_excl/incl, carrier_tax_rate and shipping_req_amount are written by the event
 * handlers and by code in other parts of the class, then read by crearPedido. crearPedido copies
 * the controls and those totals into the cart and order DTOs of obPedido, optionally generates
 * payment dues through crearPagos, and picks one of the obPedido save or update calls. It ends by
 * closing the form with DialogResult.OK. crearPedido reads the text of txtTotalMasTransporte,
 * which only cmbTransportistas_SelectedIndexChanged fills, so that handler must have run with the
 * current totals first.
 */
using Devart.Data.MySql;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Clientes;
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
        /// <summary>
        /// Stores the chosen destination warehouse as the persisted default, so later forms open
        /// with it. Nothing is saved while lstAlmacenDestino is empty.
        /// </summary>
        private void cmbAlmacenDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstAlmacenDestino.Items.Count > 0)
            {
                // The warehouse value is taken from lstAlmacenDestino at the combo's selected
                // index, so both controls must hold their items in the same order and count;
                // otherwise the wrong warehouse is saved or the index is out of range.
                Settings.Default.strDefaultWarehouse = lstAlmacenDestino.Items[cmbAlmacenDestino.SelectedIndex].ToString();
                Settings.Default.Save();
            }
        }

        private void cmbDireccionEnvio_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DireccionEnvio();
        }

        private void cmbDireccionFacturacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DireccionFacturacion();
        }

        private void cmbEstados_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the selected order state into newState, which crearPedido later passes to the
            // save calls; crearPedido only loads it itself when this handler has not set it.
            this.newState = this.obPedido.obEstadoPedido.cargar(this.cmbEstados.SelectedValue.ToString());
            // With no state found, the warning box and billing panel keep whatever visibility they
            // had before.
            if (this.newState == null)
            {
                return;
            }
            // A state whose Invoice flag is "1" shows warningBox1; any other value hides it.
            if (this.newState.Invoice == "1")
            {
                this.warningBox1.Visible = true;
            }
            else
            {
                this.warningBox1.Visible = false;
            }
            // Only the state whose id equals the configured external-invoicing state shows
            // pnlFacturacion. crearPedido reads cmbLineaFacturacion for that same state.
            if (this.newState.Id_order_state == Settings.Default.strIdEstadoFacturacionExterna)
            {
                this.pnlFacturacion.Visible = true;
                return;
            }
            this.pnlFacturacion.Visible = false;
        }

        /// <summary>
        /// Recomputes shipping cost, shipping tax and the optional equivalence surcharge for the
        /// selected carrier, then shows the grand total in txtTotalMasTransporte. With free
        /// shipping checked it skips all of that and shows products plus the order surcharge
        /// instead.
        /// </summary>
        private void cmbTransportistas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.chkTransporteGratuito.Checked)
            {
                try
                {
                    decimal tasaRecargo = 0m;
                    // ValueMember and DisplayMember are set again on every change, before
                    // SelectedValue is read, so the id_carrier column is what comes back as the
                    // value.
                    this.cmbTransportistas.ValueMember = "id_carrier";
                    this.cmbTransportistas.DisplayMember = "name";
                    string idTransportista = this.cmbTransportistas.SelectedValue.ToString();
                    // The carrier tax rate is looked up for the carrier and the customer's country
                    // and state, and is kept as a percentage, e.g. 21 for 21 %.
                    this.carrier_tax_rate = decimal.Parse(this.obReglasImpuestos.ImpuestoTransportistaZona(idTransportista, this.strIdCountry, this.strIdState).ToString());
                    ps_tax_ruleDAO ps_tax_ruleDAO = new ps_tax_ruleDAO();
                    DataTable dataTable = ps_tax_ruleDAO.selectTaxCarrierZone(idTransportista, this.strIdCountry, this.strIdState);
                    // The shipping price before tax depends on carrier, zone, the tax-inclusive
                    // order total and the total weight, all passed as strings.
                    this.total_shipping_tax_excl = decimal.Parse(this.obTransportistas.precioTransportistasPedido(this.cmbTransportistas.SelectedValue.ToString(), this.strIdZone, this.total_paid_tax_incl.ToString(), this.dblTotalWeight.ToString()));
                    this.shipping_req_amount = 0m;
                    // While the form is loading, the order's carrier id is left as it was, so a
                    // stored order keeps its carrier until the user picks one.
                    if (!this.loading)
                    {
                        this.obPedido.obOrdersDTO.Id_carrier = idTransportista;
                    }
                    // Any error in the surcharge block is swallowed, leaving shipping_req_amount
                    // at the 0 set just above, so shipping is still priced without surcharge.
                    try
                    {
                        CConfiguration cConfiguration = new CConfiguration();
                        // The configuration key that switches the shipping surcharge on depends on
                        // Tools.Prestashop17oSuperior; only a stored value of "1" applies it.
                        string key = "DELUXERECARGOE_APPLY_SHIP";
                        if (Tools.Prestashop17oSuperior())
                        {
                            key = "IDXRECARGOE_APPLY_SHIP";
                        }
                        if (cConfiguration.getValue(key) == "1")
                        {
                            // The surcharge rate comes from the carrier tax rate, the customer and
                            // the first column of the first row returned by selectTaxCarrierZone.
                            // An empty result throws here and is caught below.
                            tasaRecargo = Tools.ConvertToDecimal(this.obSurchage_eqDAO.porcentajeRecargoPorPorcentaje(this.carrier_tax_rate, this.strIdCliente, dataTable.Rows[0].ItemArray[0].ToString()).Rate, false);
                            // The product is rate times base without dividing by 100, e.g. base 10
                            // and rate 5.2 give 52; the /100 is applied when the total is
                            // displayed.
                            this.shipping_req_amount = this.total_shipping_tax_excl * tasaRecargo;
                        }
                    }
                    catch
                    {
                    }
                    // The shop id is the order's Id_shop, or the configured default shop when that
                    // is empty. Together with the billing address it decides whether shipping tax
                    // is removed, in which case the taxed and untaxed shipping are equal.
                    if (ModulesDAO.addressShopTaxRemove(int.Parse(string.IsNullOrEmpty(this.obPedido.obOrdersDTO.Id_shop) ? Settings.Default.intIdShop.ToString() : this.obPedido.obOrdersDTO.Id_shop), int.Parse(this.cmbDireccionFacturacion.SelectedValue.ToString())))
                    {
                        this.total_shipping_tax_incl = this.total_shipping_tax_excl;
                    }
                    else
                    {
                        // Worked example: 10.00 shipping at a 21 rate gives 10.00 × (1 + 21/100) =
                        // 12.10.
                        this.total_shipping_tax_incl = this.total_shipping_tax_excl * (1m + this.carrier_tax_rate / 100m);
                    }
                    // All shipping amounts are rounded to two decimals before they are stored in
                    // the fields that crearPedido copies into the order DTO.
                    tasaRecargo = Tools.ps_round(tasaRecargo, 2, -1);
                    this.total_shipping_tax_excl = Tools.ps_round(this.total_shipping_tax_excl, 2, -1);
                    this.total_shipping_tax_incl = Tools.ps_round(this.total_shipping_tax_incl, 2, -1);
                    this.shipping_req_amount = Tools.ps_round(this.shipping_req_amount, 2, -1);
                    // Grand total = products with tax + shipping with tax + surcharge/100. For
                    // example, 100.00 + 12.10 + 52/100 shows 112.62 followed by the currency
                    // symbol.
                    this.txtTotalMasTransporte.Text = Tools.ps_round(this.total_paid_tax_incl + this.total_shipping_tax_incl + this.shipping_req_amount / 100m, 2, -1).ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    return;
                }
                catch
                {
                    // On any failure (no carrier selected, a parse error, a lookup error) the
                    // handler returns without touching txtTotalMasTransporte, so the previous
                    // total stays visible.
                    return;
                }
            }
            // With free shipping, the shown total is the tax-inclusive products plus
            // total_order_req_amount, and no shipping amount is added.
            this.txtTotalMasTransporte.Text = Tools.ps_round(this.total_paid_tax_incl + this.total_order_req_amount, 2, -1).ToString("N2") + " " + Settings.Default.strCurrencySymbol;
        }


        /// <summary>
        /// Sets the "VAT included" checkbox from the tax rule of the billing country and state held
        /// in strIdCountryFacturacion and strIdStateFacturacion, which DireccionFacturacion sets
        /// before calling this.
        /// </summary>
        private void comprobarIVA()
        {
            string strIdState = "0";
            string strIdCountry = "0";
            strIdState = this.strIdStateFacturacion;
            strIdCountry = this.strIdCountryFacturacion;
            ps_tax_ruleDAO ps_tax_ruleDAO = new ps_tax_ruleDAO();
            DataTable dataTable = new DataTable();
            // When either billing id is null, the checkbox is left untouched.
            if (strIdState != null && strIdCountry != null)
            {
                dataTable = ps_tax_ruleDAO.selectTaxByIdState(strIdState, strIdCountry);
                if (dataTable.Rows.Count > 0)
                {
                    // A first rule with id_tax "0" means no tax for that region, so the checkbox
                    // is both unchecked and locked.
                    if (dataTable.Rows[0]["id_tax"].ToString() == "0")
                    {
                        this.chkIvaIncl.Enabled = false;
                        this.chkIvaIncl.Checked = false;
                        return;
                    }
                    // Any other tax id checks the box and re-enables it if an earlier zero-tax
                    // address had locked it.
                    if (!this.chkIvaIncl.Enabled)
                    {
                        this.chkIvaIncl.Enabled = true;
                        this.chkIvaIncl.Checked = true;
                        return;
                    }
                    this.chkIvaIncl.Checked = true;
                    return;
                }
                else if (dataTable.Rows.Count == 0)
                {
                    // With no rule found, the checkbox is enabled and checked as for a taxed
                    // region.
                    this.chkIvaIncl.Enabled = true;
                    this.chkIvaIncl.Checked = true;
                }
            }
        }

        /// <summary>
        /// Selects the state whose value matches the given id in cmbEstados through
        /// Tools.seleccionarValor, which can raise cmbEstados_SelectedIndexChanged.
        /// </summary>
        public void setEstado(int value)
        {
            Tools.seleccionarValor(this.cmbEstados, value);
        }

        /// <summary>
        /// Returns the selected state id as a string and requires a state to be selected, since a
        /// null SelectedValue cannot be converted.
        /// </summary>
        public string getCurrentState()
        {
            return this.cmbEstados.SelectedValue.ToString();
        }

        /// <summary>
        /// Builds intPagos equal payment dues spaced intDias apart. The first falls today when
        /// blHoy is true, otherwise intDias from now. Example: (3, 15, false) gives today+15, +30
        /// and +45; (3, 15, true) gives today, +15 and +30.
        /// </summary>
        private void crearPagos(int intPagos, int intDias, bool blHoy)
        {
            DateTime dateTime = DateTime.Now;
            if (!blHoy)
            {
                dateTime = dateTime.AddDays((double)intDias);
            }
            // Any earlier dues are discarded. With intPagos 0 the list stays empty and no division
            // happens.
            this.obPedido.lstVencimientos = new List<CVencimientos>();
            CVencimientos cVencimientos;
            for (int i = 0; i < intPagos; i++)
            {
                cVencimientos = new CVencimientos();
                cVencimientos.obOrderPaymentDueDTO.Date_expiry = CTime.toMysqlDateTime(dateTime);
                cVencimientos.obOrderPaymentDueDTO.Note = "Generado automaticamente";
                // Each due is the tax-inclusive products plus shipping divided by the count and
                // rounded to two decimals, e.g. 100.00 over 3 gives 33.33 per due.
                cVencimientos.obOrderPaymentDueDTO.Amount = Tools.ps_round((this.total_paid_tax_incl + this.total_shipping_tax_incl) / (decimal)intPagos, 2, -1).ToString();
                cVencimientos.obOrderPaymentDueDTO.Id_currency = Settings.Default.strDefaultCurrency;
                cVencimientos.obOrderPaymentDueDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                cVencimientos.obOrderPaymentDueDTO.Paid = "0";
                this.obPedido.lstVencimientos.Add(cVencimientos);
                // The date moves forward after each due, so due i falls i × intDias after the
                // first one.
                dateTime = dateTime.AddDays((double)intDias);
            }
        }

        /// <summary>
        /// Builds the cart and order DTOs of obPedido from the form, adds dues and discounts, then
        /// saves as a new order, a budget, a budget converted to an order, or an update. It closes
        /// the dialog with OK. desdePresupuestos keeps carrier, address and shipping fields and the
        /// stored Total_paid from the existing order.
        /// </summary>
        public void crearPedido(ps_postal_codeDTO obPostalCodeDTO = null, bool desdePresupuestos = false)
        {
            // newState is loaded from the current obPedido before that object may be replaced
            // below, in case the state combo handler never ran.
            if (this.newState == null)
            {
                this.newState = this.obPedido.obEstadoPedido.cargar(this.cmbEstados.SelectedValue.ToString());
            }
            // For a new order a fresh CPedido is created. When updating, the loaded object is
            // reused so its ids stay in place.
            if (!this.blUpdate)
            {
                this.obPedido = new CPedido();
            }
            this.obPedido.obCartDTO.Id_address_delivery = this.cmbDireccionEnvio.SelectedValue.ToString();
            this.obPedido.obCartDTO.Id_address_invoice = this.cmbDireccionFacturacion.SelectedValue.ToString();
            this.obPedido.obCartDTO.Id_customer = this.strIdCliente;
            this.obPedido.obCartDTO.Id_guest = "0";
            this.obPedido.obCartDTO.Allow_seperated_package = "0";
            // The creation date is set only for new carts or when coming from budgets; an ordinary
            // update keeps the stored one.
            if (!this.blUpdate || desdePresupuestos)
            {
                this.obPedido.obCartDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            }
            this.obPedido.obCartDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            // Carrier, addresses and shipping totals are copied only when not coming from budgets.
            // Without a selected carrier the id "0" is written to both cart and order.
            if (!desdePresupuestos)
            {
                if (this.cmbTransportistas.SelectedValue != null)
                {
                    this.obPedido.obCartDTO.Id_carrier = this.cmbTransportistas.SelectedValue.ToString();
                    this.obPedido.obOrdersDTO.Id_carrier = this.cmbTransportistas.SelectedValue.ToString();
                }
                else
                {
                    this.obPedido.obCartDTO.Id_carrier = "0";
                    this.obPedido.obOrdersDTO.Id_carrier = "0";
                }
                this.obPedido.obOrdersDTO.Id_address_delivery = this.cmbDireccionEnvio.SelectedValue.ToString();
                this.obPedido.obOrdersDTO.Id_address_invoice = this.cmbDireccionFacturacion.SelectedValue.ToString();
                this.obPedido.obOrdersDTO.Id_customer = this.strIdCliente;
                this.obPedido.obOrdersDTO.Conversion_rate = "1";
                this.obPedido.obOrdersDTO.Carrier_tax_rate = this.carrier_tax_rate.ToString();
                this.obPedido.obOrdersDTO.Total_shipping = this.total_shipping_tax_incl.ToString();
                this.obPedido.obOrdersDTO.Total_shipping_tax_excl = this.total_shipping_tax_excl.ToString();
                this.obPedido.obOrdersDTO.Total_shipping_tax_incl = this.total_shipping_tax_incl.ToString();
            }
            this.obPedido.obOrdersDTO.Total_wrapping = "0";
            this.obPedido.obOrdersDTO.Total_wrapping_tax_excl = "0";
            this.obPedido.obOrdersDTO.Total_wrapping_tax_incl = "0";
            this.obPedido.obOrdersDTO.Payment = this.txtFormaDePago.Text;
            this.obPedido.obOrdersDTO.Module = "ValvaVan";
            // With free shipping, the paid totals are the product totals alone and shipping is
            // later counted as a discount.
            if (this.chkTransporteGratuito.Checked)
            {
                this.obPedido.obOrdersDTO.Total_paid = this.total_paid_tax_incl.ToString();
                this.obPedido.obOrdersDTO.Total_paid_real = this.obPedido.obOrdersDTO.Total_paid;
                this.obPedido.obOrdersDTO.Total_paid_tax_incl = this.obPedido.obOrdersDTO.Total_paid;
                this.obPedido.obOrdersDTO.Total_paid_tax_excl = this.total_paid_tax_excl.ToString();
            }
            else
            {
                // Otherwise Total_paid is parsed back from the text that
                // cmbTransportistas_SelectedIndexChanged wrote, so that handler must have run with
                // the current totals.
                this.obPedido.obOrdersDTO.Total_paid = (desdePresupuestos ? this.obPedido.obOrdersDTO.Total_paid : Tools.DecimalFormat(this.txtTotalMasTransporte.Text));
                this.obPedido.obOrdersDTO.Total_paid_real = this.obPedido.obOrdersDTO.Total_paid;
                this.obPedido.obOrdersDTO.Total_paid_tax_incl = this.obPedido.obOrdersDTO.Total_paid;
                // Untaxed paid total = untaxed products + untaxed shipping, e.g. 82.64 + 10.00 =
                // 92.64.
                this.obPedido.obOrdersDTO.Total_paid_tax_excl = (this.total_paid_tax_excl + this.total_shipping_tax_excl).ToString();
            }
            this.obPedido.obOrdersDTO.Total_products = this.total_products_tax_excl.ToString();
            this.obPedido.obOrdersDTO.Total_products_wt = this.total_products_tax_incl.ToString();
            // Valid mirrors the Logable flag of the chosen state.
            this.obPedido.obOrdersDTO.Valid = this.newState.Logable;
            this.obPedido.obOrdersDTO.Gift = (this.chkEnvoltorioRegalo.Checked ? "1" : "0");
            this.obPedido.obOrdersDTO.Recyclable = (this.chkEnvoltorioEcologico.Checked ? "1" : "0");
            this.obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            decimal descuentosSinIva = 0m;
            decimal descuentosConIva = 0m;
            // Each grid line becomes a cart product, except lines whose product id is "-2", which
            // become cart rule and order cart rule entries and feed the discount sums. The grid
            // must be bound to a BindingList of ps_order_detailDTONew. Every line also gets its
            // shipping price reset to "0".
            foreach (ps_order_detailDTONew current in (this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>))
            {
                ps_cart_productDTO ps_cart_productDTO = new ps_cart_productDTO();
                ps_cart_productDTO.Id_product = current.product_id;
                ps_cart_productDTO.Id_address_delivery = this.cmbDireccionEnvio.SelectedValue.ToString();
                ps_cart_productDTO.Id_product_attribute = current.product_attribute_id;
                ps_cart_productDTO.Quantity = current.product_quantity.ToString();
                ps_cart_productDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                current.total_shipping_price_tax_excl = "0";
                current.total_shipping_price_tax_incl = "0";
                if (ps_cart_productDTO.Id_product == "-2")
                {
                    // Those lines carry negative totals, so negating them adds a positive
                    // discount; a line of -12.10 adds 12.10.
                    descuentosSinIva += -current.total_price_tax_excl;
                    descuentosConIva += -current.total_price_tax_incl;
                    ps_cart_cart_ruleDTO ps_cart_cart_ruleDTO = new ps_cart_cart_ruleDTO();
                    ps_cart_cart_ruleDTO.Id_cart_rule = ps_cart_productDTO.Id_product_attribute;
                    ps_order_cart_ruleDTO ps_order_cart_ruleDTO = new ps_order_cart_ruleDTO();
                    ps_order_cart_ruleDTO.Id_cart_rule = ps_cart_productDTO.Id_product_attribute;
                    ps_order_cart_ruleDTO.Id_order_invoice = "0";
                    ps_order_cart_ruleDTO.Name = current.product_name;
                    // The product attribute id of such a line is used as the cart rule id, and its
                    // negated totals become the rule's value with and without tax.
                    ps_order_cart_ruleDTO.Value = (-current.total_price_tax_incl).ToString();
                    ps_order_cart_ruleDTO.Value_tax_excl = (-current.total_price_tax_excl).ToString();
                    ps_order_cart_ruleDTO.Free_shipping = "0";
                    this.obPedido.lstCartCartRuleDTOs.Add(ps_cart_cart_ruleDTO);
                    this.obPedido.lstOrderCartRuleDTOs.Add(ps_order_cart_ruleDTO);
                }
                else
                {
                    this.obPedido.lstCartProductDTO.Add(ps_cart_productDTO);
                }
            }
            // With free shipping, the shipping cost is added to the discounts so the order totals
            // still balance.
            if (this.chkTransporteGratuito.Checked)
            {
                this.obPedido.obOrdersDTO.Total_discounts_tax_excl = (this.total_shipping_tax_excl + descuentosSinIva).ToString();
                this.obPedido.obOrdersDTO.Total_discounts_tax_incl = (this.total_shipping_tax_incl + descuentosConIva).ToString();
            }
            else
            {
                this.obPedido.obOrdersDTO.Total_discounts_tax_excl = descuentosSinIva.ToString();
                this.obPedido.obOrdersDTO.Total_discounts_tax_incl = descuentosConIva.ToString();
            }
            // Total_discounts always repeats the tax-inclusive discount figure.
            this.obPedido.obOrdersDTO.Total_discounts = this.obPedido.obOrdersDTO.Total_discounts_tax_incl;
            this.obPedido.obOrdersDTO.Current_state = this.cmbEstados.SelectedValue.ToString();
            // Invoice number and date are written only when updating an order whose invoice group
            // box is shown.
            if (this.blUpdate && this.gbxInfoFacturacion.Visible)
            {
                this.obPedido.obOrdersDTO.Invoice_number = this.txtNumeroFactura.Text;
                this.obPedido.obOrdersDTO.Invoice_date = CTime.toMysqlDate(this.dateTimePicker1.Value);
                this.obPedido.obOrderInvoiceDTO.Number = this.txtNumeroFactura.Text;
            }
            // Paying by dues overrides the chosen state with the dues state and reloads newState
            // for it, which decides the save path below.
            if (this.chkPagoPorVencimientos.Checked)
            {
                this.obPedido.obOrdersDTO.Current_state = this.obPedido.obEstadoPedido.cargarEstadoVencimientos();
                this.newState = this.obPedido.obEstadoPedido.cargar(this.obPedido.obOrdersDTO.Current_state);
                // Manual mode generates nothing here, so lstVencimientos keeps whatever it already
                // holds.
                if (!this.rbtManual.Checked)
                {
                    if (!this.rbtPersonalizados.Checked)
                    {
                        string selectedText = this.cmbPagosPersonalizados.Text;
                        // Preset schedules map to crearPagos: "0-15-30" → (3,15,today), "15-30-45"
                        // → (3,15,not today), "0-30-60" → (3,30,today), "30-60-90" → (3,30,not
                        // today). Any other text falls back to the "0-15-30" schedule.
                        if (!(selectedText == "0-15-30"))
                        {
                            if (!(selectedText == "15-30-45"))
                            {
                                if (!(selectedText == "0-30-60"))
                                {
                                    if (!(selectedText == "30-60-90"))
                                    {
                                        this.crearPagos(3, 15, true);
                                    }
                                    else
                                    {
                                        this.crearPagos(3, 30, false);
                                    }
                                }
                                else
                                {
                                    this.crearPagos(3, 30, true);
                                }
                            }
                            else
                            {
                                this.crearPagos(3, 15, false);
                            }
                        }
                        else
                        {
                            this.crearPagos(3, 15, true);
                        }
                    }
                    else
                    {
                        // The custom option takes the count, spacing and "first payment today"
                        // flag straight from the numeric inputs and checkbox.
                        this.crearPagos((int)this.nudPagos.Value, (int)this.nudDias.Value, this.chkPrimerPagoHoy.Checked);
                    }
                }
            }

            // The comparison uses the combo's state, not Current_state, so switching to the dues
            // state above does not count as leaving the budget state.
            int idEstadoNuevo = int.Parse(this.cmbEstados.SelectedValue.ToString());
            // A budget opened in the configured budget state and moved to another state is
            // converted: it is saved as an order and the budget record is then linked to that
            // order.
            if (this.tratarComoPresupuesto && (this.estadoInicial == int.Parse(Settings.Default.strIdEstadoPresupuesto)) && (idEstadoNuevo != this.estadoInicial))
            {
                // The id is read before saving, so updatePrestashopOrder receives both the id
                // before the save and the one obPedido holds afterwards.
                string id_order = this.obPedido.obOrdersDTO.Id_order;
                // actualizaTransportitas runs before the save so the carrier data is current when
                // guardarPedido copies it.
                this.actualizaTransportitas();
                if (newState.Id_order_state == ValvaVan.Properties.Settings.Default.strIdEstadoFacturacionExterna)
                {
                    // Only the external-invoicing state passes the chosen billing line and a true
                    // final flag; other states pass "0" and false. With free shipping the
                    // surcharge sent is 0.
                    this.obPedido.guardarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, cmbLineaFacturacion.SelectedValue.ToString(), false, true);
                }
                else
                {
                    this.obPedido.guardarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, "0", false, false);
                }
                this.obIdxBudgetDAO.updatePrestashopOrder(id_order, this.obPedido.obOrdersDTO.Id_order);
            }
            else if (this.tratarComoPresupuesto)
            {
                // A budget that stays a budget is saved through guardarPresupuesto and never uses
                // the billing line.
                this.obPedido.guardarPresupuesto((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, "0", false, false);
            }
            else if (this.blUpdate)
            {
                // Updates use actualizarPedido, adding the billing line as an int only for the
                // external-invoicing state.
                if (newState.Id_order_state == ValvaVan.Properties.Settings.Default.strIdEstadoFacturacionExterna)
                {
                    this.obPedido.actualizarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, int.Parse(cmbLineaFacturacion.SelectedValue.ToString()));
                }
                else
                {
                    this.obPedido.actualizarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false);
                }
            }
            else
            {
                // New orders follow the same external-invoicing rule as converted budgets.
                if (newState.Id_order_state == ValvaVan.Properties.Settings.Default.strIdEstadoFacturacionExterna)
                {
                    this.obPedido.guardarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, cmbLineaFacturacion.SelectedValue.ToString(), false, true);
                }
                else
                {
                    this.obPedido.guardarPedido((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList<ps_order_detailDTONew>(), this.oldState, this.newState, this.chkTransporteGratuito.Checked ? 0m : this.shipping_req_amount, this.chkTransporteGratuito.Checked, false, "0", false, false);
                }
            }
            // The caller sees OK only after the chosen save call returns; an exception from it
            // leaves the form open.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Any click on a cell selects its whole row, which fires dgvClientes_SelectionChanged;
        /// header clicks (row -1) are ignored.
        /// </summary>
        private void dgvClientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dgvClientes.Rows[e.RowIndex].Selected = true;
            }
        }

        private void dgvPedido_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dgvPedido.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Loads the addresses of the selected customer into both address combos and stores the
        /// customer's name, id and group as persisted settings for later use.
        /// </summary>
        private void dgvClientes_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvClientes.SelectedRows.Count > 0)
            {
                this.lblDireccionEnvioDatos.Text = "";
                this.lblDireccionFacturacionDatos.Text = "";
                // With several rows selected each is processed in turn, so the last one processed
                // decides the settings and combo contents.
                foreach (DataGridViewRow dataGridViewRow in this.dgvClientes.SelectedRows)
                {
                    DataTable dataTable = this.obDirecciones.cargarIdCliente(dataGridViewRow.Cells["dgcId"].Value.ToString());
                    // The name is cells 1 and 2 joined by a space; the id is cell 0 and the group
                    // cell 4, so the grid's column order must not change.
                    Settings.Default.strNombreCliente = dataGridViewRow.Cells[1].Value.ToString() + " " + dataGridViewRow.Cells[2].Value.ToString();
                    Settings.Default.strIdClienteTpv = dataGridViewRow.Cells[0].Value.ToString();
                    Settings.Default.strIdGrupoClienteTpv = dataGridViewRow.Cells[4].Value.ToString();
                    Settings.Default.Save();
                    this.cmbDireccionEnvio.DataSource = dataTable;
                    // The billing combo gets a copy of the table because two combos bound to one
                    // DataTable share a CurrencyManager and would always show the same address.
                    this.cmbDireccionFacturacion.DataSource = dataTable.Copy();
                    this.cmbDireccionEnvio.ValueMember = "id_address";
                    this.cmbDireccionEnvio.DisplayMember = "alias";
                    this.cmbDireccionFacturacion.ValueMember = "id_address";
                    this.cmbDireccionFacturacion.DisplayMember = "alias";
                    // A customer without addresses is marked with tieneDirecion false and the
                    // first carrier is selected if one exists; an empty carrier list is ignored.
                    if (dataTable.Rows.Count == 0)
                    {
                        this.tieneDirecion = false;
                        try
                        {
                            this.cmbTransportistas.SelectedIndex = 0;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // With addresses, setearClienteYDirecciones runs before tieneDirecion is
                        // set to true.
                        this.setearClienteYDirecciones();
                        this.tieneDirecion = true;
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the line's quantity (cell 0) and discount (cell 4) before editing so later
        /// handlers can compare against them. Lines whose cell 7 is negative cannot be edited.
        /// </summary>
        private void dgvPedido_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;
                string value = dataGridView.Rows[e.RowIndex].Cells[7].Value.ToString();
                this.dblCantidadAnterior = Tools.ConvertToDecimal(dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString(), false);
                this.dblDescuentoAnterior = Tools.ConvertToDecimal(dataGridView.Rows[e.RowIndex].Cells[4].Value.ToString(), false);
                // The previous values are stored before this check, so they are updated even when
                // the edit is cancelled.
                if (decimal.Parse(value) < 0m)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Once the order has a line the destination warehouse is locked, so all lines use the same
        /// warehouse.
        /// </summary>
        private void dgvPedido_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.cmbAlmacenDestino.Enabled = false;
        }

        private void dgvPedido_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The lock is released only when the bound list is empty again.
            if ((this.dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Count == 0)
            {
                this.cmbAlmacenDestino.Enabled = true;
            }
        }

        /// <summary>
        /// Saves an edited EAN13 reference at once through updateEan13Reference, using the id in
        /// cell 0, the new value in cell 1 and the old value in cell 2.
        /// </summary>
        private void dgvReferencias_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;
                // The save button is disabled before the update and is not re-enabled here, even
                // when the update throws and the error is swallowed.
                this.btnGuardar.Enabled = false;
                string value_id = dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                string value = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                string old_ean13 = dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                this.obPedido.obOrderDetailDAO.updateEan13Reference(value_id, value, old_ean13);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the selected delivery address in lblDireccionEnvioDatos, one non-empty field per
        /// line. A null selection leaves the label as it was.
        /// </summary>
        private void DireccionEnvio()
        {
            if (this.cmbDireccionEnvio.SelectedValue == null)
            {
                return;
            }
            // An empty selected value clears the label instead of loading an address.
            if (!string.IsNullOrEmpty(this.cmbDireccionEnvio.SelectedValue.ToString()))
            {
                List<string> list = new List<string>();
                CDirecciones cDirecciones = new CDirecciones();
                cDirecciones.cargarIdDireccionToDTO(this.cmbDireccionEnvio.SelectedValue.ToString());
                // The name line appears only when both first and last name are present.
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Firstname) && !string.IsNullOrEmpty(cDirecciones.obAddressDTO.Lastname))
                {
                    list.Add(cDirecciones.obAddressDTO.Firstname + " " + cDirecciones.obAddressDTO.Lastname);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Dni))
                {
                    list.Add(cDirecciones.obAddressDTO.Dni);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Address1))
                {
                    list.Add(cDirecciones.obAddressDTO.Address1);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Address2))
                {
                    list.Add(cDirecciones.obAddressDTO.Address2);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.City))
                {
                    list.Add(cDirecciones.obAddressDTO.City);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Postcode))
                {
                    list.Add(cDirecciones.obAddressDTO.Postcode);
                }
                // When both phones exist they share one line separated by " / "; otherwise
                // whichever one exists is shown.
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone) && !string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone_mobile))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone + " / " + cDirecciones.obAddressDTO.Phone_mobile);
                }
                else if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone);
                }
                else if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone_mobile))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone_mobile);
                }
                this.lblDireccionEnvioDatos.Text = "";
                foreach (string current in list)
                {
                    // Every line, the last one included, ends with "\n".
                    this.lblDireccionEnvioDatos.Text = this.lblDireccionEnvioDatos.Text + current + "\n";
                }
                return;
            }
            this.lblDireccionEnvioDatos.Text = "";
        }

        /// <summary>
        /// Like DireccionEnvio, but for the billing address. It also stores the billing country and
        /// state, re-runs the VAT checkbox check, and repricing the lines for the new address when
        /// that applies.
        /// </summary>
        private void DireccionFacturacion()
        {
            if (this.cmbDireccionFacturacion.SelectedValue == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.cmbDireccionFacturacion.SelectedValue.ToString()))
            {
                List<string> list = new List<string>();
                CDirecciones cDirecciones = new CDirecciones();
                cDirecciones.cargarIdDireccionToDTO(this.cmbDireccionFacturacion.SelectedValue.ToString());
                // These fields must be set before comprobarIVA, which reads them.
                this.strIdCountryFacturacion = cDirecciones.obAddressDTO.Id_country;
                this.strIdStateFacturacion = cDirecciones.obAddressDTO.Id_state;
                this.comprobarIVA();
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Firstname) && !string.IsNullOrEmpty(cDirecciones.obAddressDTO.Lastname))
                {
                    list.Add(cDirecciones.obAddressDTO.Firstname + " " + cDirecciones.obAddressDTO.Lastname);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Dni))
                {
                    list.Add(cDirecciones.obAddressDTO.Dni);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Address1))
                {
                    list.Add(cDirecciones.obAddressDTO.Address1);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Address2))
                {
                    list.Add(cDirecciones.obAddressDTO.Address2);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.City))
                {
                    list.Add(cDirecciones.obAddressDTO.City);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Postcode))
                {
                    list.Add(cDirecciones.obAddressDTO.Postcode);
                }
                if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone) && !string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone_mobile))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone + " / " + cDirecciones.obAddressDTO.Phone_mobile);
                }
                else if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone);
                }
                else if (!string.IsNullOrEmpty(cDirecciones.obAddressDTO.Phone_mobile))
                {
                    list.Add(cDirecciones.obAddressDTO.Phone_mobile);
                }
                this.lblDireccionFacturacionDatos.Text = "";
                foreach (string current in list)
                {
                    this.lblDireccionFacturacionDatos.Text = this.lblDireccionFacturacionDatos.Text + current + "\n";
                }
                // Prices are recalculated only when the grid has lines, blPres is false and
                // ventanaCargada is true, so loading the form or a budget does not reprice lines.
                if (this.dgvPedido.Rows.Count > 0 && !this.blPres && this.ventanaCargada)
                {
                    this.recalcularPreciosCambioCliente();
                    // The recalculated totals are rounded to two decimals before display, and the
                    // same values feed crearPedido later.
                    this.total_order_tax_amount = Tools.ps_round(this.total_order_tax_amount, 2, -1);
                    this.total_order_req_amount = Tools.ps_round(this.total_order_req_amount, 2, -1);
                    this.total_paid_tax_excl = Tools.ps_round(this.total_paid_tax_excl, 2, -1);
                    this.total_paid_tax_incl = Tools.ps_round(this.total_paid_tax_incl, 2, -1);
                    this.total_products_tax_excl = Tools.ps_round(this.total_products_tax_excl, 2, -1);
                    this.total_products_tax_incl = Tools.ps_round(this.total_products_tax_incl, 2, -1);
                    // txtTotalIva and txtTotalAPagar both show the tax-inclusive total.
                    // txtTotalMasTransporte is not refreshed here, so it changes only when the
                    // carrier handler runs again.
                    this.txtTotalIva.Text = this.total_paid_tax_incl.ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    this.txtTotalSinImpuestos.Text = this.total_paid_tax_excl.ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    this.txtCuotaIVA.Text = this.total_order_tax_amount.ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    this.txtCuotaRecargo.Text = this.total_order_req_amount.ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    this.txtTotalAPagar.Text = this.total_paid_tax_incl.ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                    // Clearing the selection and current cell leaves no line selected after
                    // repricing.
                    this.dgvPedido.ClearSelection();
                    this.dgvPedido.CurrentCell = null;
                    return;
                }
            }
            else
            {
                this.lblDireccionFacturacionDatos.Text = "";
            }
        }
    }
}
