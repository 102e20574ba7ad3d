/*
 * Handles the till's checkout and ticket-line actions. It opens the cash drawer after logging an
 * event, and finishes a sale through the payment modal: order creation, commission, serial
 * numbers, Verifactu, mail, ticket copies, return coupons and a full reset of the sale state. It
 * also prints loyalty campaign coupons, applies whole-ticket discounts, deletes lines while
 * undoing their stock, coupon, points or on-account effects, and parks tickets. The ticket lives
 * in dgvTicket, bound to a BindingList<ps_order_detailDTONew>. discount_cupons maps a coupon code
 * to a pair: the line the discount applies to (-1 for the whole ticket) and the grid row of the
 * discount line itself. btnDescuento_Click fills that map, btnBorrar_Click uses it to delete
 * linked discount rows and then shifts the stored indexes, and a finished sale clears it. Flags
 * such as blPagoACuenta, blCobroNet, blDevolucion and blDescuentoAlTotal are shared across these
 * handlers and are reset together after a sale.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using BarcodeLib;
using System.ComponentModel;
using System.Runtime.Caching;
using Devart.Data.MySql;
using System.Drawing;

using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.AppResources.Operations;
using ValvaVan.View.TicketClass;
using ValvaVan.AppResources.Validations;
using ValvaVan.SharedServices.Core;
using ValvaVan.Core;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
#endregion


namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {

        /// <summary>
        /// Logs an OPEN_DRAWER event for the connection and employee stored in settings, with event
        /// value "0" and the current time, then pulses the drawer through a ticket printer object.
        /// </summary>
        private void btnAbrirCajonMonedero_Click(object sender, EventArgs e) {
            try {
                obTerminales.obTpvConnectionEventsDTO = new ps_tpv_connection_eventsDTO();

                obTerminales.obTpvConnectionEventsDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
                obTerminales.obTpvConnectionEventsDTO.Id_employee = Properties.Settings.Default.strIdEmpleado;
                obTerminales.obTpvConnectionEventsDTO.Event_value = "0";
                obTerminales.obTpvConnectionEventsDTO.Event_type = ((int) TpvTypeEventEnum.OPEN_DRAWER).ToString();
                obTerminales.obTpvConnectionEventsDTO.Event_description = "Apertura cajón";
                obTerminales.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(DateTime.Now);

                // The event is saved before the drawer opens, so if saving throws, the catch skips
                // the drawer pulse and nothing reaches the user.
                obTerminales.GuardarEvento();

                CImprimirTicket ticketprintNew = new CImprimirTicket(true);

                ticketprintNew.AbrirCajonMonedero();
            }
            catch (Exception) { }
            // Sits outside the try so the search box gets focus back whether or not the drawer
            // opened.
            focusBuscador();
        }

        /// <summary>
        /// Runs a checkout: optional loyalty redemption, the payment modal, then order creation and
        /// every post-sale step, finishing with a reset of the sale state.
        /// </summary>
        private void btnFinalizarVenta_Click(object sender, EventArgs e)
        {
            // Disabled while the payment flow runs so a second click cannot start another
            // checkout; it is enabled again at the end of the try block or in the catch.
            btnFinalizarVenta.Enabled = false;
            // When this check returns true, the connection message is shown and checkout stops
            // before any order work.
            if (obTpvConnectionsDAO.CheckConexionAbierta(Properties.Settings.Default.strIdConexion)) {
                MessageBox.Show(PerformTranslate("CONEXION_CERRADA_TPV", TranslationType.String),
                        PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.String),
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // A ticket with no rows never reaches the payment modal and gets the "no items"
                // message instead.
                if (dgvTicket.Rows.Count > 0)
                {
                    // Points are offered only when loyalty settings are loaded, loyalty_method and
                    // alert_points are both 1, and the selected customer is not the default till
                    // customer.
                    if (obTpv_loyalty_settingDTO != null && obTpv_loyalty_settingDTO.loyalty_method == 1 && obTpv_loyalty_settingDTO.alert_points == 1 && obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer)
                    {
                        // The compatibility flag (compatibility == 1) is passed to the DAO so it
                        // selects the matching loyalty store for the customer's points.
                        ps_tpv_loyalty_CustomerDTO objTpv_loyalty_customerDTO = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obTpv_loyalty_customerDAO.select(vendedorSeleccionado.idCustomer, (obTpv_loyalty_settingDTO.compatibility == 1)));

                        if (objTpv_loyalty_customerDTO != null && objTpv_loyalty_customerDTO.points > 0) {
                            string strPoints = "";
                            // With decimal_points 1, a balance of 12.5 is shown as "12,50";
                            // otherwise "{0:0}" shows whole points, so 12.4 appears as "12".
                            if (obTpv_loyalty_settingDTO.decimal_points == 1)
                            {
                                strPoints= objTpv_loyalty_customerDTO.points.ToString("N2").Replace(".", ",");
                            }
                            else
                            {
                                strPoints = String.Format("{0:0}", objTpv_loyalty_customerDTO.points);
                            }
                            // The prompt appears only when the tax-included total is positive. A
                            // Yes runs anadir_puntos_fidelizacion before the payment modal is
                            // built.
                            if (total_paid_tax_incl > 0 && MessageBox.Show(PerformTranslate("DISPONIBILIDAD_PUNTOS", TranslationType.String) +
                                " " + strPoints +
                                " " + PerformTranslate("PUNTOS_DE_FIDELIDAD", TranslationType.String) + ", " +
                                PerformTranslate("DESEO_CANJEAR_PUNTOS", TranslationType.String),
                            PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.String),
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                anadir_puntos_fidelizacion();
                            }
                        }
                    }

                    // An empty payment-method table is handed to the modal, which fills its own
                    // payment list.
                    DataTable dtbFormasPago = new DataTable();
                    frmModalCobro obModalCobro = new frmModalCobro(total_paid_tax_incl, blPagoACuenta, dtbFormasPago, vendedorSeleccionado, 
                                                                    obClienteDefecto, obTPV_Specific_ConfigDTO);
                    obModalCobro.blImprimirTicketActual = blImprimirTicket;

                    // blFactura is recomputed on every checkout. It becomes true only when invoice
                    // generation is enabled in settings and the customer is not the default or
                    // SEPA is on.
                    blFactura = false;
                    if (Properties.Settings.Default.blGenerarFacturaTPV)
                    {
                        if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer || Properties.Settings.Default.blSEPA)
                            blFactura = true;
                    }


                    // The modal receives the invoice decision as blEsCliente, and its final value
                    // is read back on OK.
                    obModalCobro.blEsCliente = blFactura;
                    // A config value of 1 makes the modal start in simplified-invoice mode.
                    obModalCobro.simplificada = obTPV_Specific_ConfigDTO.simplificada_siempre==1?true:false;
                    Cursor.Current = Cursors.WaitCursor;

                    // There are three outcomes. OK processes the payment, a non-OK result with
                    // blCobroNet set resets the sale, and any other result only re-enables the
                    // button.
                    if (Tools.abrirModal(obModalCobro) == System.Windows.Forms.DialogResult.OK)
                    {
                        // A voucher return on a till with crear_pedido_devolucion 0 just clears
                        // the ticket, without creating an order or running the post-sale steps.
                        if (obModalCobro.blDevolucionVale && obTPV.crear_pedido_devolucion == 0)
                        {
                            limpiarTicket();
                        }
                        else
                        {
                            blFactura = obModalCobro.blEsCliente;
                            blImprimirTicketSoloUnaVez = obModalCobro.blImprimirTicketActual;

                            // crearPedido must return true before anything else runs; commission,
                            // serials, printing and coupons all depend on the order it creates in
                            // obPedido.
                            if (crearPedido(obModalCobro.lstPagos, obModalCobro, obModalCobro.strIdLineaFacturacion, obModalCobro.postalCode)) {
                                var seller_comission = new ps_seller_historyDAO();
                                // The commission is recorded with the seller id, both totals
                                // converted with ToString, and the customer name.
                                seller_comission.guardaComision(vendedorSeleccionado.id_seller, total_paid_tax_excl.ToString(), total_paid_tax_incl.ToString(), vendedorSeleccionado.nombreCliente);
                                this.lstPagos = obModalCobro.lstPagos;
                                if (obModalCobro.dtbProductosTickets.Rows.Count > 0)
                                {
                                    //Guardamos los serials por pedido, en la venta
                                    ps_in_serialsDAO ObSerialsDAO = new ps_in_serialsDAO();
                                    // Serial numbers captured in the modal are stored against the
                                    // order id that crearPedido has just produced.
                                    ObSerialsDAO.guardarNumerosSeriePorPedido(obPedido.obOrdersDTO.Id_order, obModalCobro.dtbProductosTickets);
                                }

                                bool factura_simp_dev = obModalCobro.simplificada;

                                // A ticket number is assigned only for a simplified receipt or a
                                // non-invoice sale, and never for a return. The same condition
                                // below advances the counter after the grid is cleared.
                                if ((factura_simp_dev || !blFactura) && !blDevolucion) {
                                    numeroTicket();
                                }
                                // The previous-ticket labels take change, amount delivered and
                                // total from the modal before the grid is cleared.
                                lblTicketAnteriorCambioCantidad.Text = Tools.displayPrice(obModalCobro.dblCambio, true, true);
                                lblTpvEntregadoTicketAnteriorCantidad.Text = Tools.displayPrice(obModalCobro.dblEntregado, true, true);
                                lblTotalTicketAnteriorCantidad.Text = Tools.displayPrice(obModalCobro.dblImporte, true, true);


                                // Actualizamos la cantidad de puntos del cliente
                                List<decimal> cantidad_puntos;
                                // Defaults to two zeros so the default customer prints no points.
                                // Other customers get the list from actualiza_puntos_cliente,
                                // computed from the total and the current grid lines, and it is
                                // passed into every printed copy.
                                cantidad_puntos = new List<decimal> { 0, 0 };
                                if (vendedorSeleccionado.idCustomer != obClienteDefecto.id_customer)
                                    cantidad_puntos = Tools.actualiza_puntos_cliente(vendedorSeleccionado.idCustomer, total_paid_tax_incl,(dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                                // Mandamos a verifactu
                                try
                                {
                                    // Verifactu runs only when the modal asked for it. Any
                                    // exception is swallowed, so a failed submission does not stop
                                    // the mail or the printing.
                                    if (obModalCobro.blSaveCSV)
                                        VerifactuProcess();
                                }
                                catch (Exception)
                                { }
                                // The outer try wraps mail, printing and coupon creation. A
                                // failure anywhere inside shows the print error and the method
                                // continues to the reset below.
                                try
                                {
                                    // Enviamos el mail informativo al cliente
                                    try
                                    {
                                        if(obModalCobro.blSendMail){
                                            // Mail goes only to a non-default customer, to the
                                            // single address on record. Its own try keeps a mail
                                            // failure from skipping the ticket copies.
                                            ps_customerDTO customer = obCustomerDAO.GetCustomerById(vendedorSeleccionado.idCustomer);
                                            if(!(customer.Id_customer == Properties.Settings.Default.obClienteDefectoTPV.id_customer)){
                                                List<string> mails = new List<string>() { customer.Email };
                                                Tools.SendMailTPV(obModalCobro, obPedido.obOrdersDTO.Id_order, mails, obTPV.send_mail_config_subject, obTPV.send_mail_config_body);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    { }


                                    // Ticket de Regalo
                                    for (int i = 0; i < obModalCobro.intCopias; i++)
                                    {
                                        // Prints intCopias copies, using the selected address id
                                        // or "0" when no address is selected; each copy carries
                                        // the same points list and gift-ticket flag.
                                        if(cbxDirecciones.SelectedValue != null)
                                            imprimirTicket(obModalCobro.simplificada, obModalCobro.strFormaPago, obModalCobro.dblEntregado, obModalCobro.dblCambio, cbxDirecciones.SelectedValue.ToString(), cantidad_puntos, obModalCobro.blTicketRegalo);
                                        else
                                            imprimirTicket(obModalCobro.simplificada, obModalCobro.strFormaPago, obModalCobro.dblEntregado, obModalCobro.dblCambio, "0", cantidad_puntos, obModalCobro.blTicketRegalo);
                                    }

                                    // Leftover coupon value is summed separately for tax-included
                                    // and tax-excluded coupons, because each total becomes its own
                                    // return coupon.
                                    decimal return_cupon_vat = 0;
                                    decimal return_cupon_no_vat = 0;

                                    List<ps_order_detailDTONew> cartRulesDetail = get_ordered_cupons();
                                    DateTime last_used_cupon = default(DateTime);
                                    if (cartRulesDetail!= null && cartRulesDetail.Count>0) { 

                                        // Only partially used coupons leave a remainder. For
                                        // example, reduction_amount 20 plus a line total of -15
                                        // gives 5 to return, and a zero reduction gives nothing.
                                        foreach (ps_order_detailDTONew detail in cartRulesDetail.Where(c => c.partial_use))
                                        {
                                            try {

                                                if (detail.devolucion_con_impuestos)
                                                {
                                                    detail.devolucion_cupon = detail.reduction_amount != 0
                                                        ? detail.reduction_amount + detail.total_price_tax_incl
                                                        : 0;
                                                    return_cupon_vat += detail.devolucion_cupon;
                                                }
                                                else
                                                {

                                                    detail.devolucion_cupon = detail.reduction_amount != 0
                                                        ? detail.reduction_amount + detail.total_price_tax_excl
                                                        : 0;

                                                    return_cupon_no_vat += detail.devolucion_cupon;

                                                }

                                                if (last_used_cupon < Convert.ToDateTime(detail.date_add) && detail.devolucion_cupon > 0)
                                                {
                                                    last_used_cupon = Convert.ToDateTime(detail.date_add);
                                                }
                                            }
                                            catch (Exception exp)
                                            {
                                                // An error on one coupon line is shown and the loop
                                                // moves on to the next line.
                                                MessageBox.Show(exp.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                        }
                                    }

                                    ///Si es una vuelta, tenemos que generar un cupón

                                    if (return_cupon_vat != 0)
                                    {
                                        // The "1" and "0" arguments mark the tax-included and
                                        // tax-excluded coupons, both tied to intIdTicket and the
                                        // customer. A zero total creates no coupon.
                                        Tools.crearCuponDevolucion(return_cupon_vat, "1", intIdTicket, vendedorSeleccionado);
                                    }

                                    if (return_cupon_no_vat != 0)
                                    {
                                        Tools.crearCuponDevolucion(return_cupon_no_vat, "0", intIdTicket, vendedorSeleccionado);
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(PerformTranslate("TPV_ERROR_AL_IMPRIMIR", TranslationType.String),
                                        PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.String),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                // Runs after printing whether printing succeeded or not, so a
                                // print failure still leaves a clean till.
                                limpiarTicket();
                                if ((factura_simp_dev || !blFactura) && !blDevolucion) {
                                    avanzarTicket();
                                }
                                blPagoACuenta = false;
                                blCobroNet = false;
                                blDevolucion = false;
                                blTicketRecuperado = false;
                                blDescuentoAlTotal = false;
                                intCantidadDescuentosTotal = 0;
                                // The one-off print choice from the modal returns to the standing
                                // print preference.
                                blImprimirTicketSoloUnaVez = blImprimirTicket;
                                // Clicking the default-customer button puts the till back on the
                                // default customer for the next sale.
                                btnClientePredeterminado.PerformClick();
                                focusBuscador();
                                // Cleared because its stored row indexes refer to the grid that
                                // has just been emptied.
                                discount_cupons.Clear();
                            }
                            else
                            {
                                MessageBox.Show(PerformTranslate("TPV_ERROR_AL_PROCESAR_PEDIDO", TranslationType.String));
                            }
                        }
                    }
                    else if (blCobroNet)
                    {
                        // The modal was cancelled on a net sale, so the sale state is reset
                        // without creating an order; this path also clears
                        // existe_descuento_sobre_total.
                        limpiarTicket();
                        blPagoACuenta = false;
                        blCobroNet = false;
                        blDevolucion = false;
                        blTicketRecuperado = false;
                        blDescuentoAlTotal = false;
                        existe_descuento_sobre_total = false;
                        intCantidadDescuentosTotal = 0;
                        blImprimirTicketSoloUnaVez = blImprimirTicket;
                        btnClientePredeterminado.PerformClick();
                        focusBuscador();
                    }
                }
                else
                {
                    MessageBox.Show("No es posible finalizar un venta sin artículos", PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.String),
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                btnFinalizarVenta.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception re-enables checkout and shows the raw exception message.
                btnFinalizarVenta.Enabled = true;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Prints one coupon per campaign row. Each print picks a row at random, so the same
        /// campaign can be printed more than once in a single call.
        /// </summary>
        private void imprimirCupones(DataTable customerCampaings, DataTable ultimosUsos)
        {
            int numPrints = customerCampaings.Rows.Count;
            for (int i = 1; i <= numPrints; i++)
            {
                DataRow row = customerCampaings.Rows[new Random().Next(0, customerCampaings.Rows.Count - 1)];

                printCampaingCoupon(row);
            }
        }

        /// <summary>
        /// Builds a Ticket coupon with header image, validity lines, header and footer text, a
        /// barcode of campaing_code and a random set of offers. It logs the coupon in the points
        /// history and then prints it to the configured printer.
        /// </summary>
        private void printCampaingCoupon(DataRow dataRow) {

            // Imprimir cupón
            Ticket cupon = new Ticket();

            // Imagen
            try
            {
                // Images are looked for in an ValvaVan folder at the root of the drive the process
                // runs from. The configured image comes first, with ticketLogo.bmp as the fallback
                // when it cannot be opened.
                if (Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan"))
                {
                    // If the image cannot be opened, the catch lets the coupon print without a
                    // header image.
                    cupon.HeaderImage = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\" + Properties.Settings.Default.strImagenTicket);
                    if (cupon.HeaderImage == null)
                        cupon.HeaderImage = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\ticketLogo.bmp");
                }
            }
            catch (Exception)
            {

            }

            // Lineas de texto
            DateTime endDate = DateTime.Today;
            // The end date is today unless the monthly-renewal flag is "1". Then date_to is used,
            // but a date_to in another month or year becomes the last day of the current month
            // (for example day 30 in a 30-day month).
            if (dataRow["chk_renovacion_por_meses"].ToString() == "1")
            {
                endDate = Convert.ToDateTime(dataRow["date_to"].ToString());
                // Si no es del mismo mes y año, ponemos el último día del mes y año actual, que seguro es mayor o igual a éste
                if (endDate.Month != DateTime.Today.Month || endDate.Year != DateTime.Today.Year) {
                    endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
                }
            }

            cupon.AddHeaderLine("CUPÓN VÁLIDO EXCLUSIVAMENTE");
            cupon.AddHeaderLine("MOSTRANDO LA TARJETA " + dataRow["ean13"]);
            cupon.AddHeaderLine("VÁLIDO HASTA " + endDate.ToString("dd/MM/yyyy"));

            // Cabecera y pie
            cupon.couponHeader = dataRow["texto_cabecera"].ToString();
            cupon.couponFooter = dataRow["texto_pie"].ToString();

            // Barcode
            Barcode b = new Barcode();
            BarcodeLib.TYPE type = BarcodeLib.TYPE.CODE128;


            b.Alignment = AlignmentPositions.CENTER;
            b.IncludeLabel = true;
            b.LabelPosition = LabelPositions.BOTTOMCENTER;
            b.LabelFont = new Font("Arial", 8, FontStyle.Regular);
            // The barcode is CODE128, 150 by 60 pixels, black on white, with the code printed
            // centred below it.
            Image img = b.Encode(type, dataRow["campaing_code"].ToString(), Color.Black, Color.White, 150, 60);

            cupon.FooterImage = img;
            // Ofertas
            DataTable tabla = ObConsultar.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "in_loyalty_offers a inner join " + ps_ + "in_loyalty_offer_relation b on a.id_loyalty_offer = b.id_loyalty_offer where b.id_loyalty_campaing = '" + escaparValorSql(dataRow["id_loyalty_campaing"]) + "' and b.active = \'1\'");
            // offer_max 0 means "up to all offers", and offer_min is capped at the maximum. For
            // example, min 2 and max 0 with 5 offers gives a draw of 2 to 5.
            int minV = Convert.ToInt32(dataRow["offer_min"].ToString());
            int maxV = Convert.ToInt32(dataRow["offer_max"].ToString());
            if (maxV == 0)
            {
                maxV = tabla.Rows.Count;
            }
            if (minV > maxV)
            {
                minV = maxV;
            }
            int numOffers = new Random().Next(minV, maxV + 1);
            DataTable dataTable = tabla.Clone();
            // Draws numOffers times with replacement and skips any row whose first column is
            // already in the result, so the coupon can list fewer offers than numOffers.
            for (int i = 1; i < numOffers + 1; i++)
            {
                int index = new Random().Next(0, tabla.Rows.Count);
                DataRow selectedFoo = tabla.Rows[index];
                bool exists = false;
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    if (dataTable.Rows[j][0].ToString() == selectedFoo[0].ToString())
                    {
                        exists = true;
                    }
                }
                if (!exists)
                {
                    dataTable.ImportRow(selectedFoo);
                }
                exists = false;
            }
            cupon.offers = dataTable;
            // Uso cupon
            String id_order = ObConsultar.ejecutarMainSQL("SELECT id_order FROM " + Properties.Settings.Default.strBDPrefix + "orders ORDER BY id_order DESC limit 1").Rows[0][0].ToString();
            // Writes a history row with zero points on both sides, recording only that a coupon
            // with this code was generated for the customer and campaign.
            ObConsultar.ejecutarMainSQL("INSERT INTO " + ps_ + "in_loyalty_points_history (fecha,descripcion,puntos_debe,puntos_haber,id_order,id_loyalty_offer,id_customer,id_loyalty_campaing) VALUES ('" + CTime.toMysqlDateTime(DateTime.Today) + "','Cupon generado código:" + escaparValorSql(dataRow["campaing_code"]) + "','0','0','" + escaparValorSql(id_order) + "','0','" + escaparValorSql(vendedorSeleccionado.idCustomer) + "','" + escaparValorSql(dataRow["id_loyalty_campaing"]) + "')");


            //IMPRIMIMOS INDEPENDIENTE
            cupon.printCampaingCoupon(Properties.Settings.Default.strNombreImpresora);

        }

        /// <summary>
        /// Copies country and state from positions 1 and 2 of the combo's data row into the
        /// selected customer, so the combo's data source must keep those columns in that order.
        /// </summary>
        private void cbxDirecciones_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbxDirecciones.SelectedValue != null)
            {
                DataRowView drvAddressCurrency = (DataRowView)cbxDirecciones.SelectedItem;
                vendedorSeleccionado.id_country = (drvAddressCurrency.Row.ItemArray[1]).ToString();
                vendedorSeleccionado.id_state = (drvAddressCurrency.Row.ItemArray[2]).ToString();
                vendedorSeleccionado.idAddressCustomer = cbxDirecciones.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// A true switch shows the tax-included price and total columns and hides the tax-excluded
        /// ones, and a false switch does the reverse. Totals are recomputed the same way in both
        /// cases.
        /// </summary>
        private void swcImp_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(swcImp.ValueObject.ToString()))
            {
                dgcPvpIva.Visible = true;
                dgcPVP.Visible = false;
                dgcTotal.Visible = false;
                dgcTotalIva.Visible = true;
                calcularTotalVendedor(false, false);
            }
            else
            {
                dgcPvpIva.Visible = false;
                dgcPVP.Visible = true;
                dgcTotal.Visible = true;
                dgcTotalIva.Visible = false;
                calcularTotalVendedor(false, false);
            }
            focusBuscador();
        }

        /// <summary>
        /// Requires the manual-discount permission. With any grid cell selected, the discount goes
        /// to crearDescuentoDeProductos; otherwise a whole-ticket discount modal opens with no
        /// category, manufacturer or supplier filter.
        /// </summary>
        private void btnDescuento_Click(object sender, EventArgs e)
        {
            if (!Tools.TienePermiso("--Descuento manual", false, false, true)) return;
            Cursor.Current = Cursors.WaitCursor;
            String strIdCategoriaProducto = null;
            String strIdFabricante = null;
            String strIdProveedor = null;
            int ls_linea = -1;
            // ls_linea -1 marks a whole-ticket discount, and dec_precio -1 is passed to
            // cuponDescuento unchanged.
            decimal dec_precio = -1;

            if (dgvTicket.SelectedCells.Count > 0)
            {
                crearDescuentoDeProductos();
            }
            else
            {
                frmModalDescuentosNew obFrmDescuentosV2 = new frmModalDescuentosNew(intIdTicket, vendedorSeleccionado.idCustomer, strIdCategoriaProducto, strIdFabricante, strIdProveedor, existe_descuento_sobre_total);

                if (Tools.abrirModal(obFrmDescuentosV2) == System.Windows.Forms.DialogResult.OK)
                {
                    existe_descuento_sobre_total = false;
                    ls_linea = obFrmDescuentosV2.descuento_sobre_total ? -1 : ls_linea;
                    // Registers the coupon as (target line, current RowCount), which is the index
                    // the discount row takes if cuponDescuento appends it. With 3 rows the entry
                    // is (-1, 3). A code already in the map keeps its first entry.
                    if (!discount_cupons.ContainsKey(obFrmDescuentosV2.cupon.Code))
                    {
                        discount_cupons[obFrmDescuentosV2.cupon.Code] = new Tuple<int, int>(ls_linea, dgvTicket.RowCount);
                    }
                    cuponDescuento(ls_linea,dec_precio, obFrmDescuentosV2.cupon.Code);
                }
                else
                {
                    focusBuscador();
                }
            }

        }

        /// <summary>
        /// Returns true when the row right after Posicion holds "-3" in column 7. The last row has
        /// no follower and always returns false.
        /// </summary>
        private bool yaTieneDescuentoElProducto(int Posicion)
        {
            bool blMensaje = false;

            if (Posicion + 1 < dgvTicket.Rows.Count)
                if (dgvTicket.Rows[Posicion + 1].Cells[7].Value.ToString() == "-3")
                    blMensaje = true;

            return blMensaje;
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Shrinks the total column to 10 pixels before the edit and print settings modal
            // opens.
            dgcTotal.FillWeight = 10.72727f;
            dgcTotal.MinimumWidth = 10;
            dgcTotal.Width = 10;

            Cursor.Current = Cursors.WaitCursor;
            frmEdicionTicketEImpresion obFormEditarImprimir = new frmEdicionTicketEImpresion(blEditarLinea, blImprimirTicket);
            obFormEditarImprimir.StartPosition = FormStartPosition.CenterScreen;
            // Only OK copies the modal's printable and editable flags; a cancel keeps the current
            // ones.
            if (Tools.abrirModal(obFormEditarImprimir) == System.Windows.Forms.DialogResult.OK)
            {
                blImprimirTicket = obFormEditarImprimir.blImprimible;
                blEditarLinea = obFormEditarImprimir.blEditable;
            }
            focusBuscador();
        }

        /// <summary>
        /// Deletes the selected lines together with any discount lines linked to them. Each removed
        /// line is undone according to its product id before it leaves the grid, and afterwards the
        /// coupon map's indexes are shifted to match the shorter grid.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTicket.SelectedRows != null && dgvTicket.SelectedRows.Count > 0)
                {
                    List<ps_order_detailDTONew> selectedRows = new List<ps_order_detailDTONew>();
                    List<int> rowsDeleted = new List<int>();

                    foreach (DataGridViewRow row in dgvTicket.SelectedRows) {
                        ps_order_detailDTONew ActualRow = (ps_order_detailDTONew)row.DataBoundItem;
                        selectedRows.Add(ActualRow);
                        rowsDeleted.Add(row.Index);
                    }

                    List<int> discountRows = new List<int>();
                    for (int i = 0; i < rowsDeleted.Count; i++) {
                        // A deleted row that is a coupon's target pulls in that coupon's discount
                        // row; deleting row 2 with an entry (2, 5) also deletes row 5.
                        foreach (var key in discount_cupons.Keys) {
                            if (discount_cupons[key].Item1 == rowsDeleted[i]) {
                                selectedRows.Add((ps_order_detailDTONew)dgvTicket.Rows[discount_cupons[key].Item2].DataBoundItem);
                                discountRows.Add(discount_cupons[key].Item2);
                            }
                        }
                    }
                    // Except keeps a discount row that was also selected from being counted twice
                    // during the index shift.
                    rowsDeleted.AddRange(discountRows.Except(rowsDeleted).ToList());
                    
                    foreach (ps_order_detailDTONew ps_Order_DetailDTO in selectedRows) {
                        
                        // int.Parse throws on a non-numeric product id, which ends in the generic
                        // error message below.
                        switch (int.Parse(ps_Order_DetailDTO.product_id))
                        {
                            case -1:
                                // A -1 line is a whole-ticket discount; when the count drops below
                                // 1, the ticket no longer has one.
                                intCantidadDescuentosTotal = intCantidadDescuentosTotal - 1;
                                if (intCantidadDescuentosTotal < 1)
                                {
                                    blDescuentoAlTotal = false;
                                }
                                break;
                            case -2:
                                if (!String.IsNullOrEmpty(ps_Order_DetailDTO.id_cart_rule))
                                {
                                    obDiscounts.DevuelveCuponSinUsar(ps_Order_DetailDTO.id_cart_rule);
                                    if (discount_cupons.ContainsKey(ps_Order_DetailDTO.discount_code))
                                    {
                                        // The whole-ticket discount flag stays true only if the
                                        // removed coupon targeted a specific line; removing a
                                        // whole-ticket coupon (Item1 -1) clears it.
                                        existe_descuento_sobre_total = discount_cupons[ps_Order_DetailDTO.discount_code].Item1 != -1 && existe_descuento_sobre_total;
                                        discount_cupons.Remove(ps_Order_DetailDTO.discount_code);
                                    }
                                }
                                break;
                            case -3:
                                if (!String.IsNullOrEmpty(ps_Order_DetailDTO.id_cart_rule))
                                {
                                    obDiscounts.DevuelveCuponSinUsar(ps_Order_DetailDTO.id_cart_rule);
                                    if (obTpv_loyalty_settingDTO != null)
                                    {

                                        if (obTpv_loyalty_settingDTO.compatibility == 1)
                                        {
                                            // In compatibility mode the points given back are the
                                            // ceiling of |total / one_point|, so 7.5 with
                                            // one_point 2 returns 4. Otherwise decimal_points 1
                                            // gives 3.75 and 0 gives the ceiling, 4.
                                            decimal marks = decimal.Ceiling(Math.Abs(Tools.ConvertToDecimal(ps_Order_DetailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point)));
                                            obTpv_loyalty_customerDAO.ActualizapuntosModulo(vendedorSeleccionado.idCustomer, (marks));
                                        }
                                        else
                                        {
                                            Accesobd.ejecutaConsultaVoid(obTpv_loyalty_customerDAO.ActualizarPuntos(vendedorSeleccionado.idCustomer, Math.Abs(obTpv_loyalty_settingDTO.decimal_points == 1 ? Tools.ConvertToDecimal(ps_Order_DetailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point) : decimal.Ceiling(Tools.ConvertToDecimal(ps_Order_DetailDTO.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point)))));
                                        }
                                    }
                                }
                                break;
                            case 0:
                                // A 0 line is an on-account delivery. While blPagoACuenta is set,
                                // its tax-included unit price is written as a debit with zero
                                // credit in the customer's credit history, and the flag is then
                                // cleared.
                                if (blPagoACuenta)
                                {
                                    obCobrosACuenta.obCustomerCreditDTO.Id_customer = vendedorSeleccionado.idCustomer;
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedorSeleccionado.idCustomer;
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                                    // The reversed amount is the tax-included price of the line
                                    // being removed.
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = ps_Order_DetailDTO.unit_price_tax_incl.ToString();
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Cancelación de entrega a cuenta";
                                    obCobrosACuenta.apunteCliente();
                                    blPagoACuenta = false;
                                }
                                break;
                            default:
                                // Only real products (id above 0) move stock, and each branch
                                // stamps the till's shop and warehouse first. Return lines with
                                // negative quantity restock only when devuelve_stock_recificativa
                                // is set; other return lines and normal lines with zero or
                                // negative quantity use the sale states; normal positive lines are
                                // put back with the return states.
                                if (Convert.ToInt32(ps_Order_DetailDTO.product_id) > 0)
                                {
                                    // Al anular una línea actualizamos el stock.
                                    if (ps_Order_DetailDTO.blLineaDevolucion)
                                    {
                                        if (ps_Order_DetailDTO.product_quantity < 0)
                                        {
                                            ps_Order_DetailDTO.id_shop = obTPV.Id_shop;
                                            ps_Order_DetailDTO.id_warehouse = obTPV.Id_warehouse;

                                            if (ps_Order_DetailDTO.devuelve_stock_recificativa)
                                            {
                                                obStock.actualiza_stock_producto(ps_Order_DetailDTO, estadosDevolver[0], estadosDevolver[1], 0, false, true);
                                            }
                                            
                                        }
                                        else
                                        {
                                            ps_Order_DetailDTO.id_shop = obTPV.Id_shop;
                                            ps_Order_DetailDTO.id_warehouse = obTPV.Id_warehouse;
                                            obStock.actualiza_stock_producto(ps_Order_DetailDTO, estadosVender[0], estadosVender[1], 0, false, true);
                                        }
                                    }
                                    else if (ps_Order_DetailDTO.product_quantity > 0)
                                    {
                                        ps_Order_DetailDTO.id_shop = obTPV.Id_shop;
                                        ps_Order_DetailDTO.id_warehouse = obTPV.Id_warehouse;
                                        //Cuando anulo estoy devolviendo siempre
                                        obStock.actualiza_stock_producto(ps_Order_DetailDTO, estadosDevolver[0], estadosDevolver[1], 0, false, true);
                                    }
                                    else
                                    {
                                        ps_Order_DetailDTO.id_shop = obTPV.Id_shop;
                                        ps_Order_DetailDTO.id_warehouse = obTPV.Id_warehouse;
                                        obStock.actualiza_stock_producto(ps_Order_DetailDTO, estadosVender[0], estadosVender[1], 0, false, true);
                                    }
                                }
                                break;
                        }
                        (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Remove(ps_Order_DetailDTO);
                    }
                    // Each stored index drops by one for every deleted index at or below it. An
                    // entry (4, 6) with rows 1 and 5 deleted becomes (3, 4).
                    int numberToRemove = -1;
                    int numberRowsRemoved= -1;
                    var newCupons = new Dictionary<string, Tuple<int, int>>();
                    foreach (string key in discount_cupons.Keys) {
                        numberToRemove= discount_cupons[key].Item1;
                        numberRowsRemoved = discount_cupons[key].Item2;
                        foreach (int index in rowsDeleted) {
                            
                            if (index <= numberToRemove) {
                                numberToRemove = numberToRemove - 1;
                            }
                            if (index <= numberRowsRemoved) {
                                numberRowsRemoved = numberRowsRemoved - 1;
                            }
                            
                        }
                        newCupons[key] = new Tuple<int, int>(numberToRemove, numberRowsRemoved);
                    }
                    // The shifted entries go into a separate dictionary, so discount_cupons is not
                    // changed while its Keys are being enumerated.
                    discount_cupons = newCupons;
                    // Totals and stock buttons are recomputed after deletion, and the net-sale
                    // flag is dropped.
                    calcularTotalVendedor_RecargaStock_buttons();
                    blCobroNet = false;
                }
            }
            catch (Exception)
            {
                // Lines processed before the exception have already been undone and removed from
                // the grid; only the remaining ones are left.
                MessageBox.Show("Se produjo un error al realizar la operación, inténtalo de nuevo, si el error persiste, ponte en contacto con el centro de soporte técnico", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Parks a non-empty ticket. An empty name saves it as "Default"; a typed name is logged
        /// both as written and in URL-friendly form, and the ticket is saved under the URL-friendly
        /// form. The grid is cleared only on OK.
        /// </summary>
        private void btnAparcarTicket_Click(object sender, EventArgs e)
        {
            if (dgvTicket.RowCount != 0)
            {
                CTicketsXml ctkXml = new CTicketsXml();
                frmAparcarTicket form = new frmAparcarTicket();
                form.StartPosition = FormStartPosition.CenterScreen;
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(form) == System.Windows.Forms.DialogResult.OK) {

                    ps_idx_logDAO ps_Idx_log = new ps_idx_logDAO();


                    if (CValidations.isVoid(form.strNombreTicket))
                        ctkXml.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                    else
                    {
                        //nombre escrito
                        ps_Idx_log.insert("0", "0", form.strNombreTicket, "ticket nombre escrito");
                        //nombre aparcado
                        ps_Idx_log.insert("0", "0", CParser.ToUrlAmigable(form.strNombreTicket), "ticket nombre aparcado");
                        ctkXml.nuevoTicket(CParser.ToUrlAmigable(form.strNombreTicket), (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                    }
                    limpiarTicket();
                }
                // The parked-ticket counter is refreshed even when the modal was cancelled.
                btnTicketsAparcados.Text = obTicketsAparcados.cargarTickets().Count.ToString();
                focusBuscador();
            }
            else
                MessageBox.Show(PerformTranslate("COM_NO_APARCAR_TICKET_SIN_LINEAS", TranslationType.String),
                                "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
