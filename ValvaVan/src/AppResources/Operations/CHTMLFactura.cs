/*
 * Turns a stored order into invoice HTML. It loads the invoice and its order, the customer and the
 * billing address, then builds three inputs for the invoice template: a list of non-empty address
 * lines, a table of formatted order lines, and a list of tax groups holding base, tax and total
 * per rate. Shipping is added as a tax group of its own after the product groups. Both public
 * methods follow the same path and differ mainly in whether the data is loaded from an invoice id
 * or an order id. The template output is appended to the HTML passed in, and line order matters
 * because discount lines scale only the groups built before them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Net.Mime;
using System.Net.Security;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Clientes;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Holds no fields. Each call builds its own controller objects, lists and table, so nothing
    /// carries over from one call to the next.
    /// </summary>
    public static class CHTMLFactura
    {
        /// <summary>
        /// Builds the invoice from an invoice id. strIdInvoiceOrder selects what
        /// cargarFacturaOnlineToDTO loads. strInvoiceNumber is only passed to the template as the
        /// number to print. The rendered invoice is concatenated onto strHTML and returned.
        /// </summary>
        public static string FacturaPedido(string strHTML, string strIdInvoiceOrder, string strInvoiceNumber)
        {

            // The invoice must be loaded before anything else. The customer id, invoice address
            // id, order lines, per-line tax details and stored totals used below are all read from
            // what this load fills in.
            CFactura cFactura = new CFactura();
            // Collects the printed address block. Each entry becomes one line, and empty fields
            // are skipped rather than left as blank lines.
            List<string> direccion = new List<string>();
            cFactura.cargarFacturaOnlineToDTO(strIdInvoiceOrder);

            // The customer id is set from the loaded order before cargarIdToDTO runs, so the load
            // picks up this order's customer. Its email and phone numbers end the address block.
            CClientes customer = new CClientes(true);
            customer.obCustomerDTO.Id_customer = cFactura.obPedido.obOrdersDTO.Id_customer;
            customer.cargarIdToDTO("");
            //Preparar los datos
            List<ValvaVan.Controller.TPV.LineaIva> lstIva = new List<ValvaVan.Controller.TPV.LineaIva>();

            ValvaVan.Controller.Clientes.CDirecciones objDireccion = new ValvaVan.Controller.Clientes.CDirecciones();

            // The printed address is the order's invoice address, looked up by its id, and not an
            // address of the customer.
            objDireccion.cargarIdDireccionToDTO(cFactura.obPedido.obOrdersDTO.Id_address_invoice);

            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Company))
            {
                direccion.Add(objDireccion.obAddressDTO.Company);
            }
            // The full name is added only when both first and last name are present. A name with
            // only one of the two is left out entirely.
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Firstname) && !String.IsNullOrEmpty(objDireccion.obAddressDTO.Lastname))
            {
                direccion.Add(objDireccion.obAddressDTO.Firstname + " " + objDireccion.obAddressDTO.Lastname);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Dni))
            {
                direccion.Add(objDireccion.obAddressDTO.Dni);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Address1))
            {
                direccion.Add(objDireccion.obAddressDTO.Address1);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Address2))
            {
                direccion.Add(objDireccion.obAddressDTO.Address2);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.City))
            {
                direccion.Add(objDireccion.obAddressDTO.City);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Postcode))
            {
                direccion.Add(objDireccion.obAddressDTO.Postcode);
            }
            // The email comes from the customer record, after all the invoice address fields.
            if (!String.IsNullOrEmpty(customer.obCustomerDTO.Email))
            {
                direccion.Add(customer.obCustomerDTO.Email);
            }
            // Phone numbers come from the address loaded with the customer, not from the invoice
            // address read above.
            if (!String.IsNullOrEmpty(customer.obAddressDTO.Phone))
            {
                direccion.Add(customer.obAddressDTO.Phone);
            }
            if (!String.IsNullOrEmpty(customer.obAddressDTO.Phone_mobile))
            {
                direccion.Add(customer.obAddressDTO.Phone_mobile);
            }
            // Rows below are filled by position 0 to 6, so the order of these headers must match
            // the row writes. Header texts are translated keys. DataTable rejects duplicate column
            // names, so two keys translating to the same text would throw DuplicateNameException.
            DataTable dtbLineas = new DataTable();
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("FAC_REF"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_CANT"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_CONCEPTO"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_PVP_UD"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_UD_IMP"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_DTO"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_TOTAL"));

            // Running tax-included total of the lines handled in the branch without per-line tax
            // details. A discount line measures its share against it. In the branch with tax
            // details it stays 0.
            decimal decTotal = 0;
            foreach (ps_order_detailDTONew obOrderDetail in cFactura.obPedido.lstOrderDetailDTO)
            {
                DataRow drdNewRow = dtbLineas.NewRow();

                drdNewRow[0] = obOrderDetail.product_reference;
                drdNewRow[1] = obOrderDetail.product_quantity;
                drdNewRow[2] = obOrderDetail.product_name;
                // Unit prices are formatted with the configured decimal pattern and followed by a
                // space and the currency symbol. For example, 10 with pattern "0.00" prints
                // "10.00" and then the symbol.
                drdNewRow[3] = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                drdNewRow[4] = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                // The discount column shows the fixed reduction when it is non-zero, and otherwise
                // the group reduction as a percentage. For example, a reduction of 0 and a group
                // reduction of 5 print "5.00 %" with pattern "0.00".
                if (View.Tools.ConvertToDecimal(obOrderDetail.reduction_amount_tax_excl) != 0)
                {
                    drdNewRow[5] = View.Tools.ConvertToDecimal(obOrderDetail.reduction_amount_tax_excl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                }
                else
                {
                    drdNewRow[5] = View.Tools.ConvertToDecimal(obOrderDetail.group_reduction).ToString(Properties.Settings.Default.strDecimalPattern) + " %";
                }
                // The row total is the stored tax-included line total. It is not recomputed from
                // quantity and unit price.
                drdNewRow[6] = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                dtbLineas.Rows.Add(drdNewRow);

                // This ticket line feeds only the tax summary below. It is not added to the table.
                ValvaVan.Controller.TPV.LineaTicket lntLinea = new ValvaVan.Controller.TPV.LineaTicket();

                lntLinea.StrUnidades = obOrderDetail.product_quantity.ToString();
                lntLinea.StrProducto = obOrderDetail.product_name;
                lntLinea.DblPrecioSinIva = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl);
                lntLinea.DblPrecioIva = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl);
                // The per-line discount is fixed at zero. Discounts reach the summary only through
                // negative-rate lines.
                lntLinea.DblDescuento = (decimal)0.00;
                // Starts from the line's own tax rate. When a per-line tax detail exists, the rate
                // from the tax rule replaces it.
                lntLinea.DblIva = View.Tools.ConvertToDecimal(obOrderDetail.tax_rate);
                lntLinea.DblTotal = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_excl);
                lntLinea.DblTotalIva = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl);
                lntLinea.StrIdProducto = obOrderDetail.product_id;
                lntLinea.StrIdCombinacion = obOrderDetail.product_attribute_id;

                // Tax groups are built in one of two ways. When the order has any per-line tax
                // details, each line's rate and tax amount come from its detail. Otherwise they
                // are derived from the line's own prices and rate, and discount lines are applied.
                if (cFactura.obPedido.lstOrderDetailTaxDTO != null && cFactura.obPedido.lstOrderDetailTaxDTO.Count > 0)
                {
                    // Find returns the first detail whose order-detail id matches this line, or
                    // null when none does.
                    ps_order_detail_taxDTO obTaxDetail = cFactura.obPedido.lstOrderDetailTaxDTO.Find(delegate(ps_order_detail_taxDTO obj)
                                       {
                                           return obj.Id_order_detail == obOrderDetail.id_order_detail;
                                       });
                    if (obTaxDetail != null)
                    {
                        ValvaVan.Controller.Localizacion.CReglasImpuestos CImpuestos = new ValvaVan.Controller.Localizacion.CReglasImpuestos();
                        // Loads the tax rule by id, so the grouped rate is the rule's configured
                        // rate rather than the one stored on the line.
                        CImpuestos.cargarIdTaxToDTO(obTaxDetail.Id_tax);

                        lntLinea.DblIva = View.Tools.ConvertToDecimal(CImpuestos.obTaxDTO.Rate, false);

                        // Only rates of 0 or more open or extend a group. In this branch a
                        // negative rate adds nothing and scales no group.
                        if (lntLinea.DblIva >= 0)
                        {
                            // Groups are keyed by the ToString text of the rate. Two lines share a
                            // group only when that text is identical.
                            ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                            {
                                return obj.Porcentaje == lntLinea.DblIva.ToString();
                            });

                            if (objIva != null)
                            {
                                // The tax amount comes from the stored detail amount, while base
                                // and total are recomputed as units times unit price. For example,
                                // 3 units at 10.00 without tax and 12.10 with tax add 30.00 to the
                                // base and 36.30 to the total.
                                objIva.Importe += View.Tools.ConvertToDecimal(obTaxDetail.Total_amount, false);
                                objIva.BaseImponible += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                                objIva.Total += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            }
                            else
                            {
                                // The first line with a given rate creates its group and appends
                                // it, so groups appear in the order their rates are first seen.
                                objIva = new ValvaVan.Controller.TPV.LineaIva();
                                objIva.Importe = View.Tools.ConvertToDecimal(obTaxDetail.Total_amount, false);
                                objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                                objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                                objIva.Porcentaje = lntLinea.DblIva.ToString();
                                lstIva.Add(objIva);
                            }
                        }
                    }
                    else
                    {
                        // With no matching detail, the rate is reset to 0 and the line adds
                        // nothing to any group.
                        lntLinea.DblIva = 0;
                    }
                }
                else
                {
                    // This handles product lines with a rate of 0 or more. Tax is units times the
                    // per-unit difference: 2 units at 10.00 and 12.10 give 4.20 tax, 20.00 base
                    // and 24.20 total. Convert.ToInt32 returns 0 for a null id and throws
                    // FormatException for text that is not an integer.
                    if (lntLinea.DblIva >= 0 && Convert.ToInt32(lntLinea.StrIdProducto) > 0)
                    {
                        ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                            {
                                return obj.Porcentaje == lntLinea.DblIva.ToString();
                            });

                        if (objIva != null)
                        {
                            objIva.Importe += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                        }
                        else
                        {
                            objIva = new ValvaVan.Controller.TPV.LineaIva();
                            objIva.Importe = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            objIva.Porcentaje = lntLinea.DblIva.ToString();
                            lstIva.Add(objIva);
                        }
                    }
                    if (lntLinea.DblIva < 0)
                    {
                        // A negative tax rate marks a discount line: its tax-included amount is
                        // turned into a fraction of the running total of earlier lines, and every
                        // tax group so far is scaled down by it. Example: earlier lines total 200
                        // and the discount line is -20, so the fraction is 20 * 100 / 200 / 100 =
                        // 0.10 and each group keeps 90%. Lines after the discount are not scaled,
                        // and a discount measured against a zero total scales nothing.
                        decimal decDescuentoUnitario = decTotal != 0 ? (Math.Abs(lntLinea.DblTotalIva) * 100) / decTotal / 100 : 0;
                        foreach (ValvaVan.Controller.TPV.LineaIva objIva in lstIva)
                        {
                            // All three amounts of a group are multiplied by the same factor, so
                            // their proportions within the group are kept.
                            objIva.Importe = objIva.Importe * (1 - decDescuentoUnitario);
                            objIva.BaseImponible = objIva.BaseImponible * (1 - decDescuentoUnitario);
                            objIva.Total = objIva.Total * (1 - decDescuentoUnitario);
                        }
                    }
                    else if (lntLinea.StrIdProducto == "0")
                    {
                        ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                        {
                            return obj.Porcentaje == lntLinea.DblIva.ToString();
                        });

                        if (objIva != null)
                        {
                            objIva.Importe += lntLinea.DblTotalIva - lntLinea.DblTotal;
                            objIva.BaseImponible += lntLinea.DblTotal;
                            objIva.Total += lntLinea.DblTotalIva;
                        }
                        else
                        {
                            objIva = new ValvaVan.Controller.TPV.LineaIva();
                            objIva.Importe = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            objIva.Porcentaje = lntLinea.DblIva.ToString();
                            lstIva.Add(objIva);
                        }
                    }
                    // Every line in this branch adds its tax-included total, discount lines
                    // included. A later discount is therefore measured against a total already
                    // reduced by earlier ones: 200 followed by -20 leaves 180 for the next
                    // discount.
                    decTotal += lntLinea.DblTotalIva;
                }
            }

            //Calculo del transporte

            decimal decShippingCost = View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_excl, false);
            decimal decShippingCostTaxIncluded = View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_incl, false);
            // Shipping tax is the difference of the two stored amounts. For example, 12.10 minus
            // 10.00 gives 2.10.
            decimal decShippingCostTax = decShippingCostTaxIncluded - decShippingCost;
            decimal decShippingCostTaxRate = 0;
            // Shipping gets a group only when its tax-excluded cost is above 0. This also keeps
            // the division below from dividing by zero.
            if (decShippingCost > 0)
            {
                

                if (cFactura.lstorderInvoiceTax == null || cFactura.lstorderInvoiceTax.Count == 0)
                {
                    // With no invoice tax entries, the rate is derived from the two amounts: 12.10
                    // / 10.00 = 1.21, minus 1, times 100 gives 21.
                    decShippingCostTaxRate = ((decShippingCostTaxIncluded / decShippingCost) - 1) * 100;
                }
                else
                {
                    // Each pass overwrites the rate, so with several entries the last one decides.
                    // A null last entry leaves 0.
                    foreach (ps_order_invoice_taxDTO objInvoiceOrder in cFactura.lstorderInvoiceTax)
                    {
                        if (objInvoiceOrder != null)
                        {
                            ValvaVan.Controller.Localizacion.CReglasImpuestos CImpuestos = new ValvaVan.Controller.Localizacion.CReglasImpuestos();
                            CImpuestos.cargarIdTaxToDTO(objInvoiceOrder.Id_tax);
                            decShippingCostTaxRate = View.Tools.ConvertToDecimal(CImpuestos.obTaxDTO.Rate, false);
                        }
                        else
                        {
                            decShippingCostTaxRate = 0;
                        }
                    }
                }

                // Shipping always gets a new group, added after the product groups. Its key is
                // "Transporte" followed by the rate, so it never merges with a product rate group.
                ValvaVan.Controller.TPV.LineaIva objIva = null;

                if (objIva != null)
                {
                    objIva.Importe += decShippingCostTax;
                    objIva.BaseImponible += decShippingCost;
                    objIva.Total += decShippingCostTaxIncluded;
                }
                else
                {
                    objIva = new ValvaVan.Controller.TPV.LineaIva();
                    objIva.Importe = decShippingCostTax;
                    objIva.BaseImponible = decShippingCost;
                    objIva.Total = decShippingCostTaxIncluded;
                    objIva.Porcentaje = "Transporte " + decShippingCostTaxRate.ToString();
                    lstIva.Add(objIva);
                }
            }

            // The printed totals come from the stored invoice, not from the lines summed above.
            // Each is rounded to the configured number of decimals before formatting. The tax
            // total is paid with tax minus paid without tax, so 121.00 minus 100.00 prints 21.00.
            strHTML += CParser.ParseFacturaOnlineToTemplateHTML(View.Herramientas.Plantillas.Default.strNombrePlantillaFacturas,
                                                               direccion, strInvoiceNumber, Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_products, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_discount_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_incl, false) - View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_incl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               cFactura.obPedido.obOrdersDTO.Invoice_date,
                                                               dtbLineas,
                                                               lstIva);
            // The caller's HTML is returned with this invoice appended, so one string can collect
            // several invoices across calls.
            return strHTML;
        }

        /// <summary>
        /// Produces the same invoice as FacturaPedido, but loads the data through the order id with
        /// cargarFacturaOnlineFromOrderToDTO. The rest matches, except that the per-line tax lookup
        /// is split into a rate step and a grouping step.
        /// </summary>
        public static string FacturaPedidoDesdeIdOrder(string strHTML, string strIdOrder, string strInvoiceNumber)
        {
            CFactura cFactura = new CFactura();
            List<string> direccion = new List<string>();

            // This load must come first. The customer id, invoice address, lines, tax details and
            // totals below all come from it.
            cFactura.cargarFacturaOnlineFromOrderToDTO(strIdOrder);
            CClientes customer = new CClientes(true);
            List<ValvaVan.Controller.TPV.LineaIva> lstIva = new List<ValvaVan.Controller.TPV.LineaIva>();
            // The customer id is assigned before cargarIdToDTO so the email and phones loaded
            // belong to this order's customer.
            customer.obCustomerDTO.Id_customer = cFactura.obPedido.obOrdersDTO.Id_customer;
            customer.cargarIdToDTO("");

            //Preparar los datos

            ValvaVan.Controller.Clientes.CDirecciones objDireccion = new ValvaVan.Controller.Clientes.CDirecciones();

            // The address block is built in the same order as in FacturaPedido: company, full
            // name, id number, address lines, city, postcode, then the customer's email and
            // phones.
            objDireccion.cargarIdDireccionToDTO(cFactura.obPedido.obOrdersDTO.Id_address_invoice);

            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Company))
            {
                direccion.Add(objDireccion.obAddressDTO.Company);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Firstname) && !String.IsNullOrEmpty(objDireccion.obAddressDTO.Lastname))
            {
                direccion.Add(objDireccion.obAddressDTO.Firstname + " " + objDireccion.obAddressDTO.Lastname);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Dni))
            {
                direccion.Add(objDireccion.obAddressDTO.Dni);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Address1))
            {
                direccion.Add(objDireccion.obAddressDTO.Address1);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Address2))
            {
                direccion.Add(objDireccion.obAddressDTO.Address2);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.City))
            {
                direccion.Add(objDireccion.obAddressDTO.City);
            }
            if (!String.IsNullOrEmpty(objDireccion.obAddressDTO.Postcode))
            {
                direccion.Add(objDireccion.obAddressDTO.Postcode);
            }
            if (!String.IsNullOrEmpty(customer.obCustomerDTO.Email))
            {
                direccion.Add(customer.obCustomerDTO.Email);
            }
            // Phones are read from the address loaded with the customer, not from the invoice
            // address.
            if (!String.IsNullOrEmpty(customer.obAddressDTO.Phone))
            {
                direccion.Add(customer.obAddressDTO.Phone);
            }
            if (!String.IsNullOrEmpty(customer.obAddressDTO.Phone_mobile))
            {
                direccion.Add(customer.obAddressDTO.Phone_mobile);
            }
            // Headers are translated keys. Rows write columns by position 0 to 6, so the two must
            // stay in the same order.
            DataTable dtbLineas = new DataTable();
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("FAC_REF"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_CANT"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_CONCEPTO"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_PVP_UD"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_UD_IMP"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_DTO"));
            dtbLineas.Columns.Add(new ValvaVan.View.FormBase().PerformTranslate("PRES_TOTAL"));

            // Running tax-included total used only by discount lines in the branch without
            // per-line tax details.
            decimal decTotal = 0;
            foreach (ps_order_detailDTONew obOrderDetail in cFactura.obPedido.lstOrderDetailDTO)
            {
                DataRow drdNewRow = dtbLineas.NewRow();

                drdNewRow[0] = obOrderDetail.product_reference;
                drdNewRow[1] = obOrderDetail.product_quantity;
                drdNewRow[2] = obOrderDetail.product_name;
                drdNewRow[3] = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                drdNewRow[4] = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                // A non-zero fixed reduction is shown with the currency symbol. Otherwise the
                // group reduction is shown with a percent sign.
                if (View.Tools.ConvertToDecimal(obOrderDetail.reduction_amount_tax_excl) != 0)
                {
                    drdNewRow[5] = View.Tools.ConvertToDecimal(obOrderDetail.reduction_amount_tax_excl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                }
                else
                {
                    drdNewRow[5] = View.Tools.ConvertToDecimal(obOrderDetail.group_reduction).ToString(Properties.Settings.Default.strDecimalPattern) + " %";
                }
                drdNewRow[6] = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol;
                dtbLineas.Rows.Add(drdNewRow);

                ValvaVan.Controller.TPV.LineaTicket lntLinea = new ValvaVan.Controller.TPV.LineaTicket();

                lntLinea.StrUnidades = obOrderDetail.product_quantity.ToString();
                lntLinea.StrProducto = obOrderDetail.product_name;
                lntLinea.DblPrecioSinIva = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl);
                lntLinea.DblPrecioIva = View.Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl);
                lntLinea.DblDescuento = (decimal)0.00;
                // This rate applies only when the order has no per-line tax details. Otherwise it
                // is replaced by the tax rule's rate, or by 0.
                lntLinea.DblIva = View.Tools.ConvertToDecimal(obOrderDetail.tax_rate);
                lntLinea.DblTotal = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_excl);
                lntLinea.DblTotalIva = View.Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl);
                lntLinea.StrIdProducto = obOrderDetail.product_id;
                lntLinea.StrIdCombinacion = obOrderDetail.product_attribute_id;

                // When the order carries per-line tax details, rates and tax amounts come from
                // them, and neither the running total nor discount scaling is used.
                if (cFactura.obPedido.lstOrderDetailTaxDTO != null && cFactura.obPedido.lstOrderDetailTaxDTO.Count > 0)
                {
                    ps_order_detail_taxDTO obTaxDetail = cFactura.obPedido.lstOrderDetailTaxDTO.Find(delegate(ps_order_detail_taxDTO obj)
                                       {
                                           return obj.Id_order_detail == obOrderDetail.id_order_detail;
                                       });
                    // When no detail matches, the rate becomes 0.
                    if(obTaxDetail != null)
                    {
                        ValvaVan.Controller.Localizacion.CReglasImpuestos CImpuestos = new ValvaVan.Controller.Localizacion.CReglasImpuestos();
                        CImpuestos.cargarIdTaxToDTO(obTaxDetail.Id_tax);
                        lntLinea.DblIva = View.Tools.ConvertToDecimal(CImpuestos.obTaxDTO.Rate, false);
                    }else{
                        lntLinea.DblIva = 0;
                    }

                    // Checking obTaxDetail again keeps lines without a detail out of the groups.
                    // Their rate was just set to 0 and would otherwise pass the rate check.
                    if (obTaxDetail != null && lntLinea.DblIva >= 0)
                    {
                        ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                        {
                            return obj.Porcentaje == lntLinea.DblIva.ToString();
                        });

                        if (objIva != null)
                        {
                            // As in FacturaPedido, tax is the stored detail amount, while base and
                            // total are units times unit prices.
                            objIva.Importe += View.Tools.ConvertToDecimal(obTaxDetail.Total_amount, false);
                            objIva.BaseImponible += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                        }
                        else
                        {
                            objIva = new ValvaVan.Controller.TPV.LineaIva();
                            objIva.Importe = View.Tools.ConvertToDecimal(obTaxDetail.Total_amount, false);
                            objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            objIva.Porcentaje = lntLinea.DblIva.ToString();
                            lstIva.Add(objIva);
                        }
                    }
                }
                else
                {
                    // Product lines with a rate of 0 or more get tax as units times the per-unit
                    // difference: 2 units at 10.00 and 12.10 add 4.20 tax. A non-integer product
                    // id makes Convert.ToInt32 throw.
                    if (lntLinea.DblIva >= 0 && Convert.ToInt32(lntLinea.StrIdProducto) > 0)
                    {
                        ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                            {
                                return obj.Porcentaje == lntLinea.DblIva.ToString();
                            });

                        if (objIva != null)
                        {
                            objIva.Importe += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total += View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                        }
                        else
                        {
                            objIva = new ValvaVan.Controller.TPV.LineaIva();
                            objIva.Importe = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            objIva.Porcentaje = lntLinea.DblIva.ToString();
                            lstIva.Add(objIva);
                        }
                    }
                    if (lntLinea.DblIva < 0)
                    {
                        // A negative tax rate marks a discount line: the fraction is |tax-included
                        // amount| over the running total of earlier lines (e.g. 20 over 200 gives
                        // 0.10), and each existing tax group is multiplied by 1 - 0.10. Only
                        // groups that already exist are scaled, so line order changes the result,
                        // and a zero running total leaves the groups unscaled.
                        decimal decDescuentoUnitario = decTotal != 0 ? (Math.Abs(lntLinea.DblTotalIva) * 100) / decTotal / 100 : 0;
                        foreach (ValvaVan.Controller.TPV.LineaIva objIva in lstIva)
                        {
                            // Each group's three amounts are multiplied by the same factor.
                            objIva.Importe = objIva.Importe * (1 - decDescuentoUnitario);
                            objIva.BaseImponible = objIva.BaseImponible * (1 - decDescuentoUnitario);
                            objIva.Total = objIva.Total * (1 - decDescuentoUnitario);
                        }
                    }
                    else if (lntLinea.StrIdProducto == "0")
                    {
                        ValvaVan.Controller.TPV.LineaIva objIva = lstIva.Find(delegate(ValvaVan.Controller.TPV.LineaIva obj)
                        {
                            return obj.Porcentaje == lntLinea.DblIva.ToString();
                        });

                        if (objIva != null)
                        {
                            objIva.Importe += lntLinea.DblTotalIva - lntLinea.DblTotal;
                            objIva.BaseImponible += lntLinea.DblTotal;
                            objIva.Total += lntLinea.DblTotalIva;
                        }
                        else
                        {
                            objIva = new ValvaVan.Controller.TPV.LineaIva();
                            objIva.Importe = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                            objIva.BaseImponible = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                            objIva.Total = View.Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                            objIva.Porcentaje = lntLinea.DblIva.ToString();
                            lstIva.Add(objIva);
                        }
                    }
                    // Discount lines are added too, so each later discount is measured against the
                    // already reduced total.
                    decTotal += lntLinea.DblTotalIva;
                }
            }

            //Calculo del transporte

            decimal decShippingCost = View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_excl, false);
            decimal decShippingCostTaxIncluded = View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_incl, false);
            decimal decShippingCostTax = decShippingCostTaxIncluded - decShippingCost;
            decimal decShippingCostTaxRate = 0;
            // Only a positive tax-excluded shipping cost creates a group, which also guards the
            // division below.
            if (decShippingCost > 0)
            {
                if (cFactura.lstorderInvoiceTax == null || cFactura.lstorderInvoiceTax.Count == 0)
                {
                    // For example, 5.00 without tax and 6.05 with tax give 6.05 / 5.00 = 1.21, and
                    // (1.21 - 1) * 100 = 21.
                    decShippingCostTaxRate = ((decShippingCostTaxIncluded / decShippingCost) - 1) * 100;
                }
                else
                {
                    // The last entry's rate is kept. A null entry sets it to 0.
                    foreach (ps_order_invoice_taxDTO objInvoiceOrder in cFactura.lstorderInvoiceTax)
                    {
                        if (objInvoiceOrder != null)
                        {
                            ValvaVan.Controller.Localizacion.CReglasImpuestos CImpuestos = new ValvaVan.Controller.Localizacion.CReglasImpuestos();
                            CImpuestos.cargarIdTaxToDTO(objInvoiceOrder.Id_tax);
                            decShippingCostTaxRate = View.Tools.ConvertToDecimal(CImpuestos.obTaxDTO.Rate, false);
                        }
                        else
                        {
                            decShippingCostTaxRate = 0;
                        }
                    }
                }

                // A fresh "Transporte" group is always appended for shipping, after every product
                // group.
                ValvaVan.Controller.TPV.LineaIva objIva = null;
                if (objIva != null)
                {
                    objIva.Importe += decShippingCostTax;
                    objIva.BaseImponible += decShippingCost;
                    objIva.Total += decShippingCostTaxIncluded;
                }
                else
                {
                    objIva = new ValvaVan.Controller.TPV.LineaIva();
                    objIva.Importe = decShippingCostTax;
                    objIva.BaseImponible = decShippingCost;
                    objIva.Total = decShippingCostTaxIncluded;
                    objIva.Porcentaje = "Transporte " + decShippingCostTaxRate.ToString();
                    lstIva.Add(objIva);
                }
            }

            // Passes the template name, address lines, invoice number, the rounded stored totals,
            // the order's invoice date, the line table and the tax groups to the parser. The
            // result is appended to strHTML.
            strHTML += CParser.ParseFacturaOnlineToTemplateHTML(View.Herramientas.Plantillas.Default.strNombrePlantillaFacturas,
                                                               direccion, strInvoiceNumber, Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_products, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_discount_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_shipping_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_incl, false) - View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_excl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               Math.Round(View.Tools.ConvertToDecimal(cFactura.obOrderInvoiceDTO.Total_paid_tax_incl, false), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(Properties.Settings.Default.strDecimalPattern) + " " + Properties.Settings.Default.strCurrencySymbol,
                                                               cFactura.obPedido.obOrdersDTO.Invoice_date,
                                                               dtbLineas,
                                                               lstIva);
            // Returns the caller's HTML with this invoice appended.
            return strHTML;
        }
    }
}
