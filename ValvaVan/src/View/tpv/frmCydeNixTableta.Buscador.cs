/*
 * Routes whatever is typed or scanned into the point-of-sale search box (txtBuscador) to an action
 * on the current ticket, and holds the handlers for the search, options and search-box click
 * events. buscador is the entry point: in customer-card mode it loads the customer whose loyalty
 * code matches the text; otherwise it tests for a 13- or 14-digit scale barcode, then for a
 * one-character command prefix, and finally treats the text as a product code. Each path that
 * changes the ticket appends ps_order_detailDTONew lines to the BindingList bound to dgvTicket and
 * then refreshes totals and the product buttons. All paths share the form's state: the selected
 * seller entry in cmbVendedor, which carries the current customer, address, country and state,
 * along with the running order totals.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using DevComponents.Items;
using ValvaVan.View.Generics;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar.Controls;
using ValvaVan.SharedServices.Core.Classes;
using System.Globalization;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {
        /// <summary>
        /// Dispatches the search box contents. The blbuscarcliente flag takes precedence over
        /// everything else and is cleared on entry, so customer-card mode serves exactly one scan.
        /// After that, scale barcodes are tried before the prefix commands, so a numeric scale code
        /// is never read as a plain product reference.
        /// </summary>
        private void buscador()
        {
            if (blbuscarcliente)
            {
                this.blbuscarcliente = false;

                // Finds the customer through the loyalty table by its ean13 column. The text goes
                // through MySqlHelper.EscapeString and is placed inside quotes, and a null Text
                // becomes an empty string. A null result means no card matched.
                ps_customerDTO obCustomer = Tools.ejecutaConsultaGenericoObjeto<ps_customerDTO>("select c.id_customer,firstname,lastname,id_default_group from  `" + Properties.Settings.Default.strBDPrefix + "tpv_loyalty_customer` as lc inner join `"
                + Properties.Settings.Default.strBDPrefix +
                "customer` as c on(lc.id_customer = c.id_customer) where lc.ean13 = '" + MySqlHelper.EscapeString(txtBuscador.Text ?? "") + "'");

                if (obCustomer != null)
                {
                    DataTable dtbClienteDirecciones = obDirecciones.cargarIdCliente(obCustomer.Id_customer);

                    // A customer without any address cannot be assigned, so only a warning is
                    // shown and the seller entry is left unchanged.
                    if (dtbClienteDirecciones.Rows.Count == 0)
                        MessageBox.Show(this.PerformTranslate("IMPOSIBLE_CANJEAR_PUNTOS"), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    else
                    {
                        string strNombreCliente = obCustomer.Firstname + " " + obCustomer.Lastname;

                        nombreCliente(strNombreCliente);

                        this.cbxDirecciones.Enabled = true;

                        // Binds the address combo to the customer's addresses, showing the alias
                        // column and storing id_address as the value.
                        this.cbxDirecciones.DataSource = dtbClienteDirecciones;

                        this.cbxDirecciones.DisplayMember = "alias";

                        this.cbxDirecciones.ValueMember = "id_address";

                        // The customer data is kept on the seller entry in cmbVendedor's list, not
                        // on the form. It is found by matching id_seller against
                        // vendedorSeleccionado, and SingleOrDefault expects at most one match.
                        ps_sellerDTO obVendedorSeleccionado = (this.cmbVendedor.DataSource as BindingList<ps_sellerDTO>)
                        .Where(r => r.id_seller == this.vendedorSeleccionado.id_seller)
                        .SingleOrDefault();

                        obVendedorSeleccionado.nombreCliente = strNombreCliente;
                        obVendedorSeleccionado.idCustomer = obCustomer.Id_customer;
                        obVendedorSeleccionado.idGroupCustomer = obCustomer.Id_default_group;
                        // The first address row becomes the default delivery address. Its country
                        // and state are stored alongside it, and later tax lookups read them from
                        // the seller entry.
                        obVendedorSeleccionado.idAddressCustomer = dtbClienteDirecciones.Rows[0]["id_address"].ToString();
                        obVendedorSeleccionado.id_country = dtbClienteDirecciones.Rows[0]["id_country"].ToString();
                        obVendedorSeleccionado.id_state = dtbClienteDirecciones.Rows[0]["id_state"].ToString();

                        Tools.seleccionarValor(this.cbxDirecciones, obVendedorSeleccionado.idAddressCustomer);


                        // Prices depend on the customer, for example through the customer group,
                        // so lines already on the ticket are re-priced. The totals are then
                        // rounded to 2 decimals before display.
                        if (this.dgvTicket.Rows.Count > 0)
                        {
                            recalcularPreciosCambioCliente();
                            
                            this.total_order_tax_amount = Tools.ps_round(this.total_order_tax_amount, 2);
                            this.total_order_req_amount = Tools.ps_round(this.total_order_req_amount, 2);
                            this.total_paid_tax_excl = Tools.ps_round(this.total_paid_tax_excl, 2);
                            this.total_paid_tax_incl = Tools.ps_round(this.total_paid_tax_incl, 2);
                            this.total_products_tax_excl = Tools.ps_round(this.total_products_tax_excl, 2);
                            this.total_products_tax_incl = Tools.ps_round(this.total_products_tax_incl, 2);

                            // The swcImp switch chooses which grand total is shown: the total with
                            // tax when on, the total without tax when off.
                            this.lblTotalTicketCantidad.Text = this.swcImp.Value
                                ? Tools.displayPrice((this.total_paid_tax_incl), true, true)
                                : Tools.displayPrice((this.total_paid_tax_excl), true, true);

                            this.dgvTicket.ClearSelection();
                            this.dgvTicket.CurrentCell = null;
                        }

                        // Enables the debt-collection button only when the customer has at least
                        // one customer_credit row whose balance_actual is not '0'.
                        if (ObConsultar.ejecutarMainSQL("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_credit where id_customer = '" +
                            MySqlHelper.EscapeString(obVendedorSeleccionado.idCustomer ?? "") + "' AND balance_actual != '0'").Rows.Count > 0)
                            this.btnCobrarDeuda.Enabled = true;
                        else
                            this.btnCobrarDeuda.Enabled = false;


                        this.focusBuscador();
                    }
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("TPV_IMPOSIBLE_CAMBIO_USUARIO"), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.focusBuscador();

                // Runs the lupa button's background image through
                // CParser.cambiarColorImagenBlanco. This happens on both the found and the
                // not-found paths, whenever customer-card mode ends.
                this.btnLupaCliente.BackgroundImage = CParser.cambiarColorImagenBlanco(this.btnLupaCliente.BackgroundImage);
                return;
            }
            
            // Each flag is set only when the text is numeric, has the right length, its scale
            // option is enabled, its two-character prefix is listed, and the product code
            // resolves. Any failure leaves the flag false.
            Boolean c_codigo_plu13 = false;
            Boolean c_codigo_plu14 = false;
            try
            {
                // Thirteen-digit layout: 2 prefix digits, 5 product digits, 5 price digits, then a
                // final digit that is not read. For example, "2100123012345" gives prefix "21",
                // product "00123" and price field "01234".
                if (this.txtBuscador.Text.Length == 13 && Settings.Default.blActivarCompBalanzas)
                {
                    // The result of this conversion is discarded. It serves only as a numeric
                    // check: letters or an overflow throw, and the catch below turns that into
                    // "not a scale code".
                    Convert.ToInt64(this.txtBuscador.Text);
                    String strDigitoControl = this.txtBuscador.Text.Substring(0, 2);
                    String strCodigoProducto = this.txtBuscador.Text.Substring(2, 5);
                    String strPrecio = this.txtBuscador.Text.Substring(7, 5);
                    int intCampoReferencia = Settings.Default.intCampoDeReferencia;
                    
                    DataTable dtbCampoReferencia = obProductos.barcodeFiltro(strCodigoProducto, intCampoReferencia);

                    // This is a substring test on the configured identifier string, so the prefix
                    // matches if those two characters appear anywhere in it. The product must also
                    // be found by barcodeFiltro using the configured reference field.
                    if (Settings.Default.strIdentificadorCodigo.Contains(strDigitoControl) && dtbCampoReferencia != null && dtbCampoReferencia.Rows.Count > 0)
                        c_codigo_plu13 = true;
                }
            }
            catch (Exception) { c_codigo_plu13 = false; }

            try
            {
                // Fourteen-digit layout, read here as 2 prefix digits, 4 product digits and two
                // 4-digit fields. Because the lengths differ, at most one of the two flags can be
                // true.
                if (this.txtBuscador.Text.Length == 14 && Settings.Default.blActivarCompBalanzas14)
                {
                    Convert.ToInt64(this.txtBuscador.Text);
                    String strDigitoControl = this.txtBuscador.Text.Substring(0, 2);
                    String strCodigoProducto = this.txtBuscador.Text.Substring(2, 4);
                    String strPeso = this.txtBuscador.Text.Substring(6, 4);
                    String strPrecio = this.txtBuscador.Text.Substring(10, 4);
                    int intCampoReferencia = Settings.Default.intCampoDeReferencia;
                    
                    DataTable dtbCampoReferencia = obProductos.barcodeFiltro(strCodigoProducto, intCampoReferencia);

                    if (Settings.Default.strIdentificadorCodigo.Contains(strDigitoControl) && dtbCampoReferencia != null && dtbCampoReferencia.Rows.Count > 0)
                        c_codigo_plu14 = true;
                }
            }
            catch (Exception) { c_codigo_plu14 = false; }

            if (c_codigo_plu13)
            {
                this.codigoPLU13();
                return;
            }
            else if (c_codigo_plu14)
            {
                this.codigoPLU14();
                return;
            }
            else
            {
                // Any exception in the switch falls back to a product-code search. That includes
                // the one Substring throws on an empty box, where the fallback finds nothing and
                // opens the product search dialog.
                try
                {
                    switch (this.txtBuscador.Text.Substring(0, 1))
                    {
                        // "%n" sets the quantity for the next line.
                        case "%":
                            this.cambiarCantidadSiguienteLinea();
                            break;
                        // "$id" opens the customer picker with the text after the "$".
                        case "$":
                            this.cambiarUsuarioPorID(this.txtBuscador.Text.Substring(1, this.txtBuscador.Text.Length - 1));
                            break;
                        // "+" repeats the last line.
                        case "+":
                            this.repetirUltimaLinea();
                            break;
                        // "#code" applies a discount code.
                        case "#":
                            this.cuponDescuento();
                            break;
                        default:
                            this.anadirProductoCodigoDeBarras();
                            break;
                    }
                }
                catch
                {
                    this.anadirProductoCodigoDeBarras();
                }
            }
        }

        /// <summary>
        /// Adds one line for a 13-digit scale barcode that carries a price. It prices the product
        /// normally to get its unit price and taxes, then overrides the amounts with the barcode
        /// price and derives the weight from them. Every exception is swallowed, and in that case
        /// no line is added.
        /// </summary>
        private void codigoPLU13()
        {
            String strCodigoProducto = this.txtBuscador.Text.Substring(2, 5);
            String strPrecio = this.txtBuscador.Text.Substring(7, 5);
            int intCampoReferencia = Settings.Default.intCampoDeReferencia;

            DataTable dtbCampoReferencia = obProductos.barcodeFiltro(strCodigoProducto, intCampoReferencia);
            if (dtbCampoReferencia != null && dtbCampoReferencia.Rows.Count > 0)
            {
                try
                {
                    int cantidad = 1;
                    // Column 0 of the barcode match is the product id. It is used to list the
                    // product's combinations for the point of sale.
                    DataTable dtbProductoscombinaciones = this.obProductos.combinacionesTPV(dtbCampoReferencia.Rows[0].ItemArray[0].ToString());
                    ps_order_detailDTONew obPedidoDetalle = null;
                    // The product is priced directly when it has no combinations, or when the
                    // barcode row already names a combination (a nonzero id_product_attribute).
                    // Row columns 2 and 1 fill the name and combination arguments. Otherwise the
                    // user picks a combination in the modal, and cancelling leaves obPedidoDetalle
                    // null.
                    if (dtbProductoscombinaciones.Rows.Count == 0 || Tools.ConvertToDecimal(dtbCampoReferencia.Rows[0]["id_product_attribute"]) != 0)
                        obPedidoDetalle = this.obOrderDetailDAO.calcularPrecio(this.obPedido, this.vendedorSeleccionado, this.obTPV, this.dblCantidadAnterior,
                            dtbCampoReferencia.Rows[0].ItemArray[0].ToString(), dtbCampoReferencia.Rows[0].ItemArray[2].ToString(), cantidad, dtbCampoReferencia.Rows[0].ItemArray[1].ToString(),
                            true);
                    
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        frmModalCombinacionesNew f = new frmModalCombinacionesNew(dtbProductoscombinaciones, this.bPrecioTiendaFisica, 0);
                        if (Tools.abrirModal(f) == DialogResult.OK)
                            obPedidoDetalle = this.obOrderDetailDAO.calcularPrecio(this.obPedido, this.vendedorSeleccionado, this.obTPV, this.dblCantidadAnterior,
                            dtbCampoReferencia.Rows[0].ItemArray[0].ToString(), f.strNombre, cantidad, f.strCombinacion, true);
                    }

                    // A null detail, or one whose product_name is "$$$", adds nothing to the
                    // ticket. The totals and buttons are still refreshed below.
                    if (obPedidoDetalle != null && obPedidoDetalle.product_name != "$$$")
                    {
                        // The last two digits of the price field are the decimals, and the current
                        // culture's separator is inserted before them. For example, "01234"
                        // becomes "012" + separator + "34", which is 12.34.
                        decimal dcPrecio = Tools.ConvertToDecimal(strPrecio.Substring(0, strPrecio.Length - 2) +
                            CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator +
                            strPrecio.Substring(strPrecio.Length - 2, 2));

                        // The weight is the barcode price divided by the catalogue price with tax.
                        // At 12.34 against 10.00 per unit this gives 1.234. A zero catalogue price
                        // throws, and the catch drops the line.
                        decimal dcTotalTotal = dcPrecio / obPedidoDetalle.unit_price_tax_incl;

                        obPedidoDetalle.original_product_price = dcPrecio;
                        obPedidoDetalle.product_weight = dcTotalTotal;

                        obPedidoDetalle.unit_price_tax_incl = Math.Round(dcPrecio, Settings.Default.intCantidadDecimalesPrestashop);
                        // The price without tax takes out VAT and the surcharge together. For
                        // example, 12.34 at 10 % VAT and 0 % surcharge is 12.34 / 1.10, about
                        // 11.22 after rounding to the configured decimals.
                        obPedidoDetalle.unit_price_tax_excl = Tools.ps_round(dcPrecio / (1 + ((obPedidoDetalle.tax_rate + obPedidoDetalle.req_rate) / 100)), Settings.Default.intCantidadDecimalesPrestashop, -1);

                        // The weighed line counts as a single unit, so each line total equals its
                        // unit price.
                        obPedidoDetalle.total_price_tax_incl = obPedidoDetalle.unit_price_tax_incl;
                        obPedidoDetalle.total_price_tax_excl = obPedidoDetalle.unit_price_tax_excl;
                        obPedidoDetalle.unit_tax_amount = obPedidoDetalle.unit_price_tax_excl * (obPedidoDetalle.tax_rate / 100);
                        obPedidoDetalle.unit_req_amount = obPedidoDetalle.unit_price_tax_excl * (obPedidoDetalle.req_rate / 100);
                        
                        // The weight is appended to the name in current-culture "0.000" format
                        // with " kgs". repetirUltimaLinea recognises weighed lines by this suffix.
                        obPedidoDetalle.product_name = obPedidoDetalle.product_name + " " + dcTotalTotal.ToString("0.000") +
                        " kgs";

                        Tools.redondea_por_linea(obPedidoDetalle);

                        BindingList<ps_order_detailDTONew> lista;
                        lista = this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>;
                        // The line is added to the BindingList behind the grid, which makes it
                        // appear on the ticket. The box is cleared only on success, so a failed
                        // scan stays visible.
                        lista.Add(obPedidoDetalle);
                        this.txtBuscador.Text = "";
                    }
                    this.calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Adds one line for a 14-digit scale barcode. It follows the same structure as
        /// codigoPLU13, but the product-level price comes from the barcode fields multiplied by the
        /// weight, not derived from the catalogue price. When a combination has to be chosen, a tax
        /// rate is computed first and handed to the combination modal.
        /// </summary>
        private void codigoPLU14()
        {
            String strCodigoProducto = this.txtBuscador.Text.Substring(2, 4);
            String strPeso = this.txtBuscador.Text.Substring(10, 4);
            String strPrecio = this.txtBuscador.Text.Substring(6, 4);
            int intCampoReferencia = Settings.Default.intCampoDeReferencia;

            DataTable dtbCampoReferencia = obProductos.barcodeFiltro(strCodigoProducto, intCampoReferencia);
            if (dtbCampoReferencia != null && dtbCampoReferencia.Rows.Count > 0)
            {
                try
                {
                    int cantidad = 1;
                    // Combinations here come from obProductos.combinaciones, not from the
                    // point-of-sale variant used for 13-digit codes.
                    DataTable dtbProductoscombinaciones = this.obProductos.combinaciones(dtbCampoReferencia.Rows[0].ItemArray[0].ToString());
                    ps_order_detailDTONew obPedidoDetalle = null;
                    if (dtbProductoscombinaciones.Rows.Count == 0 || 
                        Tools.ConvertToDecimal(dtbCampoReferencia.Rows[0]["id_product_attribute"]) != 0)
                        obPedidoDetalle = this.obOrderDetailDAO.calcularPrecio(this.obPedido, this.vendedorSeleccionado, this.obTPV, this.dblCantidadAnterior,
                            dtbCampoReferencia.Rows[0].ItemArray[0].ToString(), dtbCampoReferencia.Rows[0].ItemArray[2].ToString(), 
                            cantidad, dtbCampoReferencia.Rows[0].ItemArray[1].ToString(), true);
                   
                    else
                    {
                        ps_tax_ruleDAO obTaxRuleSelect = new ps_tax_ruleDAO();
                        decimal tax_rate = 0;
                                                
                        String strIdproductoPulsado = dtbCampoReferencia.Rows[0].ItemArray[0].ToString();
                        // With the single-rate option on, the rate is that of the tax with id
                        // intPorcentajeImpuesto. It stays 0 if that tax is not found.
                        if (Settings.Default.blSoloUnPorcentajeDeIva)
                        {
                            DataTable dtbTax = obTaxRuleSelect.selecTaxById(Settings.Default.intPorcentajeImpuesto.ToString());
                            if (dtbTax != null && dtbTax.Rows.Count > 0)
                            {
                                Decimal TaxIva = 0;
                                TaxIva = Tools.ConvertToDecimal(dtbTax.Rows[0]["rate"].ToString());
                                tax_rate = TaxIva;
                            }
                        }
                        else
                        {
                            // Otherwise the product's tax rule is looked up for the configured
                            // country and state. The rate text has both '.' and ',' replaced with
                            // the culture's currency decimal separator before conversion, so
                            // "21.00" and "21,00" parse alike.
                            DataTable dtbTaxProductZone = obTaxRuleSelect.selectTaxProductZone(strIdproductoPulsado, Settings.Default.strIdCountry, Settings.Default.strIdState);
                            consultar = new ps_surchage_eqDAO();
                            if (dtbTaxProductZone != null && dtbTaxProductZone.Rows.Count > 0)
                            {
                                Decimal TaxIva = 0;
                                Decimal dcReqEquiRate = 0;
                                TaxIva = Tools.ConvertToDecimal(dtbTaxProductZone.Rows[0].ItemArray[0].ToString()
                                    .Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)
                                    .Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));

                                // The surcharge is looked up from the VAT rate, the current
                                // customer and the rule's second column, then added to the VAT.
                                // For example, 21 plus a surcharge of 5.2 gives a modal rate of
                                // 26.2.
                                dcReqEquiRate = Tools.ConvertToDecimal(this.consultar.porcentajeRecargoPorPorcentaje(TaxIva,
                                    this.vendedorSeleccionado.idCustomer, dtbTaxProductZone.Rows[0].ItemArray[1].ToString()).Rate, false);

                                tax_rate = TaxIva + dcReqEquiRate;
                            }
                            else
                            {
                                // If no zone rule exists, the product's own rate is used without a
                                // surcharge. If that is also missing, the rate is 0.
                                dtbTaxProductZone = obTaxRuleSelect.selectTaxProduct(strIdproductoPulsado);
                                if (dtbTaxProductZone != null && dtbTaxProductZone.Rows.Count > 0)
                                {
                                    Decimal TaxIva = 0;
                                    TaxIva = Tools.ConvertToDecimal(dtbTaxProductZone.Rows[0].ItemArray[0].ToString());
                                    tax_rate = TaxIva;
                                }
                                else
                                    tax_rate = 0;
                            }
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        frmModalCombinacionesNew f = new frmModalCombinacionesNew(dtbProductoscombinaciones, this.bPrecioTiendaFisica, tax_rate);
                        f.StartPosition = FormStartPosition.CenterScreen;
                        if (Tools.abrirModal(f) == DialogResult.OK)
                            obPedidoDetalle = this.obOrderDetailDAO.calcularPrecio(this.obPedido, this.vendedorSeleccionado, this.obTPV, this.dblCantidadAnterior,
                                dtbCampoReferencia.Rows[0].ItemArray[0].ToString(), f.strNombre, cantidad, f.strCombinacion, true);
                    }

                    if (obPedidoDetalle != null && obPedidoDetalle.product_name != "$$$")
                    {
                        decimal dcPeso = Tools.ConvertToDecimal(strPeso.Substring(0, strPrecio.Length - 3) +
                            CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator +
                            strPeso.Substring(strPrecio.Length - 3, 2));

                        // The four digits at positions 6–9 are read as a price with two decimals,
                        // so "1250" becomes 12.50. That value is multiplied by the weight to give
                        // the line price.
                        decimal dcPrecio = Tools.ConvertToDecimal(strPrecio.Substring(0, strPrecio.Length - 2) +
                            CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator +
                            strPrecio.Substring(strPrecio.Length - 2, 2)) * dcPeso;

                        obPedidoDetalle.original_product_price = dcPrecio;
                        obPedidoDetalle.product_weight = dcPeso;

                        // From here on the line is filled in exactly as in codigoPLU13: the price
                        // with tax is rounded, tax and surcharge are taken out for the price
                        // without tax, totals mirror unit prices, and the " kgs" suffix is added.
                        obPedidoDetalle.unit_price_tax_incl = Math.Round(dcPrecio, Settings.Default.intCantidadDecimalesPrestashop);
                        obPedidoDetalle.unit_price_tax_excl = Tools.ps_round(dcPrecio / (1 + ((obPedidoDetalle.tax_rate + obPedidoDetalle.req_rate) / 100)),
                            Settings.Default.intCantidadDecimalesPrestashop, -1);

                        obPedidoDetalle.total_price_tax_incl = obPedidoDetalle.unit_price_tax_incl;
                        obPedidoDetalle.total_price_tax_excl = obPedidoDetalle.unit_price_tax_excl;
                        obPedidoDetalle.unit_tax_amount = obPedidoDetalle.unit_price_tax_excl * (obPedidoDetalle.tax_rate / 100);
                        obPedidoDetalle.unit_req_amount = obPedidoDetalle.unit_price_tax_excl * (obPedidoDetalle.req_rate / 100);

                        obPedidoDetalle.product_name = obPedidoDetalle.product_name + " " + dcPeso.ToString("0.000") +
                        " kgs";

                        Tools.redondea_por_linea(obPedidoDetalle);

                        BindingList<ps_order_detailDTONew> lista;
                        lista = this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>;
                        lista.Add(obPedidoDetalle);
                        this.txtBuscador.Text = "";
                    }
                    
                    this.calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Adds a product by reference or barcode. An exact search runs first, and a looser search
        /// is tried only when that finds nothing. An empty box skips both queries and goes straight
        /// to the product search dialog.
        /// </summary>
        private void anadirProductoCodigoDeBarras()
        {
            List<baseDTO> dtbProductoBuscador = txtBuscador.Text == "" ? 
                new List<baseDTO>() :
                Tools.ejecutaConsultaGenericoTabla<baseDTO>(Tools.buscarProducto(true,
                txtBuscador.Text, obTPV.Id_shop, obTPV.Id_warehouse, true, true));

            if (txtBuscador.Text != "" && dtbProductoBuscador.Count == 0)
            {
                dtbProductoBuscador = Tools.ejecutaConsultaGenericoTabla<baseDTO>(Tools.buscarProducto(false,
                    txtBuscador.Text, obTPV.Id_shop, obTPV.Id_warehouse, true, true));
            }

            if (dtbProductoBuscador.Count > 0)
            {
                try
                {
                    // Several matches open a picker. Closing it without a product id returns
                    // before the totals are refreshed.
                    if (dtbProductoBuscador.Count > 1)
                    {
                        frmModalListaReferencia f = new frmModalListaReferencia(dtbProductoBuscador, false);
                        Cursor.Current = Cursors.WaitCursor;
                        Tools.abrirModal(f);
                        if (f.strIdProducto == "" || f.strIdProducto == null)
                            return;

                        addProduct(f.strIdProducto, f.strIdCombinacion, f.strNombre);
                    }
                    else if (dtbProductoBuscador.Count == 1)
                        addProduct(dtbProductoBuscador[0].id_product, dtbProductoBuscador[0].id_product_attribute, dtbProductoBuscador[0].name);

                    // Totals and product buttons are refreshed only after a product was added or
                    // the picker returned an id. Errors are logged, not shown to the user.
                    this.calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception e)
                {
                    CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + e.Message, true);
                }
            }

            else
              this.btnLupa.PerformClick();
            
        }

        /// <summary>
        /// Applies a discount code taken from the text after "#", unless codeDesc is supplied. Only
        /// codeDesc and puntos_fidelizacion are forwarded to AnadeCupon. Any failure, including a
        /// thrown discount check, is shown as a message box with the exception text.
        /// </summary>
        private void cuponDescuento(int indice_producto = -1, decimal total_price = -1 , string codeDesc = null, bool puntos_fidelizacion = false)
        {
            try {
                string code = null;
                if (string.IsNullOrEmpty(codeDesc))
                    code = txtBuscador.Text.Substring(1, txtBuscador.Text.Length - 1);
                else
                    code = codeDesc;
                
                // A code already present on any ticket line is refused. The same code cannot be
                // applied twice to one ticket.
                if ((this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                    .Where(r => r.discount_code == code).Count() == 0)
                {
                    int product_order = -1;
                    // The selected grid row index is passed as the target line. It is -1 when no
                    // row is selected.
                    if (dgvTicket.CurrentRow != null)
                        product_order = dgvTicket.CurrentRow.Index;
                    // The discount is computed from the current totals with tax and without tax,
                    // plus a List copy of the ticket lines. The returned line is appended like a
                    // product line.
                    ps_order_detailDTONew obPedidoDetalle = obDiscounts.AnadeCupon(code, total_paid_tax_incl, total_paid_tax_excl,
                        (this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), 
                        vendedorSeleccionado.idCustomer, "", false, false, true, puntos_fidelizacion, product_order);
                    
                    BindingList<ps_order_detailDTONew> lista;
                    lista = this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>;
                    lista.Add(obPedidoDetalle);

                    // The totals are recalculated with true here, while product additions go
                    // through the helper that passes false.
                    this.calcularTotalVendedor(true);
                }
                else
                    MessageBox.Show(this.PerformTranslate("COM_DESCUENTO_YA_APLICADO"), "ValvaVan",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e) { MessageBox.Show(e.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Repeats the last ticket line. The waiting dialog is hidden and the box cleared even
        /// after an error, because the catch only logs.
        /// </summary>
        private void repetirUltimaLinea()
        {
            frmWaiting.mostrar();
            try
            {
                LineaTicket obLineaTicket = new LineaTicket();

                if (this.dgvTicket.Rows.Count > 0) 
                {
                    this.dgvTicket.ClearSelection();
                    ps_order_detailDTONew last_product = (this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Last();

                    string strIdproducto = last_product.product_id;
                    string strIdCombinacion = last_product.product_attribute_id;
                    string product_name = last_product.product_name;
                    // Lines whose product_id converts to 0 or less are not repeated. A non-numeric
                    // id throws and is logged.
                    if (Convert.ToInt32(strIdproducto) > 0)
                    {
                        // A weighed line is copied property by property, keeping its barcode price
                        // and weight, because re-pricing through addProduct would give the
                        // catalogue unit price. Any other line is added again through addProduct.
                        if (product_name.Contains(" kgs"))
                        {
                            ps_order_detailDTONew obPedidoDetalle = new ps_order_detailDTONew();
                            Tools.CopyProperties(obPedidoDetalle, last_product);

                            (this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(obPedidoDetalle);
                        }
                        else
                            addProduct(strIdproducto, strIdCombinacion, product_name);
                    }
                }

                this.calcularTotalVendedor_RecargaStock_buttons();
              
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + ex.Message, true);
            }

            this.txtBuscador.Text = "";
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Changes the ticket's customer through the user modal, seeded with the id typed after
        /// "$". When id_address_invoice is given, that address is used. Otherwise the customer's
        /// first address is used. A missing address row throws, and the catch reports it as a
        /// failed customer change.
        /// </summary>
        private void cambiarUsuarioPorID(string strId, string id_address_invoice = null)
        {
            try
            {
                frmModalUsuarios f = new frmModalUsuarios(true, strId, 0, 0);
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(f) == DialogResult.OK)
                {
                    nombreCliente(f.strNombre);

                    ps_sellerDTO obVendedorSeleccionado = (this.cmbVendedor.DataSource as BindingList<ps_sellerDTO>)
                        .Where(r => r.id_seller == this.vendedorSeleccionado.id_seller)
                        .SingleOrDefault();
                    // As in buscador, the chosen customer is stored on the seller entry in
                    // cmbVendedor that matches the current seller.
                    obVendedorSeleccionado.nombreCliente = f.strNombre;
                    obVendedorSeleccionado.idCustomer = f.strIdUsuario;
                    obVendedorSeleccionado.idGroupCustomer = f.strGrupoUsuario;

                    DataTable dtbClienteDirecciones = null;
                    if (!string.IsNullOrEmpty(id_address_invoice))
                    {
                        dtbClienteDirecciones = obDirecciones.cargarIdAddress(id_address_invoice);
                        obVendedorSeleccionado.idAddressCustomer = dtbClienteDirecciones.Rows[0]["id_address"].ToString();
                        obVendedorSeleccionado.id_country = dtbClienteDirecciones.Rows[0]["id_country"].ToString();
                        obVendedorSeleccionado.id_state = dtbClienteDirecciones.Rows[0]["id_state"].ToString();
                    }
                    else
                    {
                        dtbClienteDirecciones = obDirecciones.cargarIdCliente(f.strIdUsuario);
                        obVendedorSeleccionado.idAddressCustomer = dtbClienteDirecciones.Rows[0]["id_address"].ToString();
                        obVendedorSeleccionado.id_country = dtbClienteDirecciones.Rows[0]["id_country"].ToString();
                        obVendedorSeleccionado.id_state = dtbClienteDirecciones.Rows[0]["id_state"].ToString();
                    }

                    this.cbxDirecciones.DataSource = dtbClienteDirecciones;

                    this.cbxDirecciones.DisplayMember = "alias";

                    this.cbxDirecciones.ValueMember = "id_address";
                }

                // The box is cleared whether the modal was accepted or cancelled.
                this.txtBuscador.Text = "";
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("TPV_IMPOSIBLE_CAMBIO_USUARIO"), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.txtBuscador.Text = "";
            }
        }

        /// <summary>
        /// Stores the number after "%" as the quantity for the next line. For example, "%3" gives 3
        /// and "%0,5" gives 0.5 under a comma culture. If the conversion throws, a warning is shown
        /// and the box is still cleared.
        /// </summary>
        private void cambiarCantidadSiguienteLinea()
        {

            try
            {
                this.intCantidadSiguienteLinea = Tools.ConvertToDecimal(this.txtBuscador.Text.Substring
            (1, this.txtBuscador.Text.Length - 1));
                this.txtBuscador.Text = "";
            }
            catch
            {
                MessageBox.Show(this.PerformTranslate("TPV_IMPOSIBLE_CAMBIO_CANTIDAD"), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.txtBuscador.Text = "";
            }
          
        }

        /// <summary>
        /// Shared refresh after a line is added. It recalculates the totals, then reloads and
        /// redraws the product buttons of the current category. A category id of "0" is replaced by
        /// the root category first, so the reload always has a real category.
        /// </summary>
        private void calcularTotalVendedor_RecargaStock_buttons()
        {           
            this.calcularTotalVendedor(false);
            if (strIdCategoriaPulsada == "0")
                strIdCategoriaPulsada = obCategorias.getRoot();

            dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
            this.mostrarPaginaProductos();
           
            this.dgvTicket.ClearSelection();
        }




        /// <summary>
        /// Opens the product search form, pre-filled with the search text. On acceptance it adds
        /// each selected product. The three selection arrays are read by the same index, so they
        /// must have the same length. The waiting dialog is hidden and focus returned to the box on
        /// every path, including errors.
        /// </summary>
        private void btnLupa_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo(this.txtBuscador.Text, false, true);
                frm.TopLevel = true;                
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(frm);
                if (frm.aceptado)
                {
                    frmWaiting.mostrar();
                    for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
                    {
                        addProduct(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i]);
                    }

                    this.calcularTotalVendedor_RecargaStock_buttons();
                }

            }
            catch (Exception a) { MessageBox.Show(a.Message); }
            frmWaiting.ocultar();
            focusBuscador();
        }

        /// <summary>
        /// Clicking the box sets blBuscador and empties strBufferActual.
        /// </summary>
        private void txtBuscador_Click(object sender, EventArgs e)
        {
            this.blBuscador = true;
            strBufferActual = "";
        }
      

        /// <summary>
        /// Returns the next-line quantity to 1 and clears the quantity and price entry flags and
        /// the remembered box text.
        /// </summary>
        private void resetearCantidadSiguienteLinea()
        {
            this.blCantidad = false;
            this.blPrecio = false;
            this.textoAnteriorBuscador = "";
            this.intCantidadSiguienteLinea = 1;

            
        }

        /// <summary>
        /// Opens the options modal. On OK it lets the user reopen a stored ticket for this point of
        /// sale. If the current ticket has lines, the user must first agree to cancel it; answering
        /// No aborts the switch.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            frmModalOpcionesTPV f = new frmModalOpcionesTPV();
            f.StartPosition = FormStartPosition.CenterScreen;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(f) == DialogResult.OK)
            {
                Boolean puedeCambiarTicket = false;
                Boolean cerrarTicket = false;
                if (this.dgvTicket.Rows.Count == 0)
                {
                    puedeCambiarTicket = true;
                    cerrarTicket = false;
                }
                else
                {
                    if (MessageBox.Show(this.PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO"), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        puedeCambiarTicket = true;
                        cerrarTicket = true;
                    }

                    else
                    {
                        puedeCambiarTicket = false;
                        cerrarTicket = false;
                    }
                }

                if (puedeCambiarTicket)
                {
                    if (cerrarTicket)
                    {
                        // Cancelling the open ticket is followed by the same category reload used
                        // after adding lines, so the product buttons match the now empty ticket.
                        this.cancelarTicket();
                        if (strIdCategoriaPulsada == "0")
                            strIdCategoriaPulsada = obCategorias.getRoot();

                        dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                        this.mostrarPaginaProductos();
                        this.dgvTicket.ClearSelection();

                    }

                    frmModalTicketsTPV f2 = new frmModalTicketsTPV(this.obTPV.Id_tpv, false);
                    f2.StartPosition = FormStartPosition.CenterScreen;
                    Cursor.Current = Cursors.WaitCursor;
                    if (Tools.abrirModal(f2) == DialogResult.OK)
                    {
                        // A ticket chosen in the list is loaded into the form through
                        // ticketAntiguo.
                        this.ticketAntiguo(f2);
                    }
                }
            }

            // The synchronisation controls are updated whether or not the options were accepted.
            // With synchronisation disabled, both are hidden. Otherwise swcCambiarModo's value
            // follows blIsEmbedded.
            if (!Settings.Default.blActivarSincronizacion)
            {
                this.btnSincronizar.Visible = false;
                this.swcCambiarModo.Visible = false;
            }
            else
            {
                this.swcCambiarModo.Visible = true;
                if (Properties.Settings.Default.blIsEmbedded)
                {
                    this.btnSincronizar.Visible = true;
                    this.swcCambiarModo.Value = true;
                }
                else
                {
                    this.swcCambiarModo.Value = false;
                    this.btnSincronizar.Visible = false;
                }

                this.btnSincronizar.Visible = true;
                this.swcCambiarModo.Visible = true;
            }
            focusBuscador();
        }

       
    }
}
