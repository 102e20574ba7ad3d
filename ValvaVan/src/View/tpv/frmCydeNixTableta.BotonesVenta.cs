/*
 * Handles the sale-screen buttons and events of the touch point-of-sale form: closing a sale,
 * deleting lines, applying discounts, parking tickets, adding bags and printing loyalty-campaign
 * coupons. Each handler works on the ticket grid dgvTicket, whose data source is a BindingList of
 * ps_order_detailDTONew lines. Negative product_id values mark non-product lines that deletion
 * treats specially: -1 is a discount on the total, -2 a coupon line and -3 a loyalty-points line.
 * The discount_cupons dictionary maps each coupon code to a pair of row indexes: the discounted
 * line (or -1 for a discount on the total) and the discount line itself. btnDescuento_Click adds
 * these pairs and btnBorrar_Click must shift them whenever rows disappear. Sale-mode flags such as
 * blPagoACuenta, blCobroNet, blDevolucion and blFactura are set during a sale and reset together
 * once a sale is closed or abandoned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using Newtonsoft.Json;
using System.IO;
using ValvaVan.AppResources.Validations;
using System.Drawing.Imaging;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Model;
using ValvaVan.SharedServices.Core.Classes;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
using MySql.Data;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {

        /// <summary>
        /// Closes the current sale. It offers to redeem loyalty points, opens the payment modal
        /// and, if the order is created, records commissions and serial numbers, prints the ticket
        /// copies, emails the customer, creates return coupons, and finally resets the form for the
        /// next customer.
        /// </summary>
        private void btnFinalizarVenta_Click(object sender, EventArgs e)
        {
            // When CheckConexionAbierta returns true for the configured connection id, the sale is
            // not processed and only the translated message is shown.
            if (obTpvConnectionsDAO.CheckConexionAbierta(Properties.Settings.Default.strIdConexion))
            {
                MessageBox.Show(PerformTranslate("CONEXION_CERRADA_TPV"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // A ticket with no lines never reaches the payment modal; the else branch
                    // shows a fixed Spanish message instead.
                    if (this.dgvTicket.Rows.Count > 0)
                    {
                        // Puntos de fidelización generados por el cliente
                        if (obTpv_loyalty_settingDTO != null && obTpv_loyalty_settingDTO.loyalty_method == 1 && obTpv_loyalty_settingDTO.alert_points == 1 && obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer)
                        {
                            // The loyalty offer only appears when the loyalty method is 1 with
                            // alerts on and the customer is not the default one, because the
                            // default customer has no points account to read.
                            ps_tpv_loyalty_CustomerDTO obTpv_loyalty_customerDTONew = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obTpv_loyalty_customerDAO.select(vendedorSeleccionado.idCustomer, obTpv_loyalty_settingDTO.compatibility == 1));
                            if (obTpv_loyalty_customerDTONew != null && obTpv_loyalty_customerDTONew.points > 0)
                            {
                                string points = "";
                                // decimal_points == 1 shows two decimals with dots replaced by
                                // commas; otherwise the points are rounded to a whole number by
                                // the "{0:0}" format.
                                if (obTpv_loyalty_settingDTO.decimal_points == 1)
                                {
                                    points = obTpv_loyalty_customerDTONew.points.ToString("N2").Replace(".", ",");
                                }
                                else
                                {
                                    points = String.Format("{0:0}", obTpv_loyalty_customerDTONew.points);
                                }
                                // The question is only asked for a positive total, so an
                                // all-refund ticket never spends points;
                                // anadir_puntos_fidelizacion runs before the payment modal, so any
                                // points line it adds is part of what gets charged.
                                if (total_paid_tax_incl > 0 && MessageBox.Show(PerformTranslate("DISPONIBILIDAD_PUNTOS") + " " + points + " " + PerformTranslate("PUNTOS_DE_FIDELIDAD") + ", " + PerformTranslate("DESEO_CANJEAR_PUNTOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    anadir_puntos_fidelizacion();
                                }
                            }
                        }

                        // The address table passed to the payment modal starts empty; the modal
                        // receives the total, the on-account flag, both customers and the terminal
                        // settings.
                        DataTable dtbDireccionCliente = new DataTable();
                        frmModalCobro obFrmModalCobro = new frmModalCobro(total_paid_tax_incl, this.blPagoACuenta, dtbDireccionCliente, vendedorSeleccionado, obClienteDefecto, obTPV);
                        obFrmModalCobro.blImprimirTicketActual = this.blImprimirTicket;
                        this.blFactura = false;
                        // An invoice is requested only when the invoice setting is on and the
                        // customer is not the default one, or when the SEPA setting is on.
                        // Example: with the invoice setting on, a sale to the default customer
                        // without SEPA stays a ticket.
                        if (Properties.Settings.Default.blGenerarFacturaTPV)
                        {
                            if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer || Properties.Settings.Default.blSEPA)
                            {
                                this.blFactura = true;
                            }
                        }

                        obFrmModalCobro.blEsCliente = this.blFactura;
                        // simplificada_siempre == 1 makes the modal start in simplified-invoice
                        // mode; the modal may change this, and its final value is read back after
                        // payment.
                        obFrmModalCobro.simplificada = this.obTPV_Specific_ConfigDTO.simplificada_siempre == 1 ? true : false;
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(obFrmModalCobro) == DialogResult.OK)
                        {
                            // A voucher return on a terminal where crear_pedido_devolucion is 0
                            // creates no order: the ticket is just cleared.
                            if (obFrmModalCobro.blDevolucionVale && obTPV.crear_pedido_devolucion == 0)
                            {
                                limpiarTicket();
                            }
                            else
                            {
                                // The modal's final choices for invoice and one-time printing
                                // overwrite the form's values before crearPedido uses them.
                                this.blFactura = obFrmModalCobro.blEsCliente;
                                this.blImprimirTicketSoloUnaVez = obFrmModalCobro.blImprimirTicketActual;
                                if (this.crearPedido(obFrmModalCobro.lstPagos, obFrmModalCobro, obFrmModalCobro.strIdLineaFacturacion, obFrmModalCobro.postalCode))
                                {
                                    //Guardando las comisiones cobradas a los operadores
                                    ps_seller_historyDAO ps_seller_historyDAO = new ps_seller_historyDAO();
                                    // Commission is stored for the selected seller with both
                                    // totals converted to strings, before lstPagos is copied from
                                    // the modal.
                                    ps_seller_historyDAO.guardaComision(this.vendedorSeleccionado.id_seller, total_paid_tax_excl.ToString(), this.total_paid_tax_incl.ToString(), vendedorSeleccionado.nombreCliente);
                                    this.lstPagos = obFrmModalCobro.lstPagos;
                                    // Serial numbers collected in the modal are saved against the
                                    // order that crearPedido has just set in obPedido.
                                    if (obFrmModalCobro.dtbProductosTickets.Rows.Count > 0)
                                    {
                                        new ps_in_serialsDAO().guardarNumerosSeriePorPedido(this.obPedido.obOrdersDTO.Id_order, obFrmModalCobro.dtbProductosTickets);
                                    }

                                    bool blSimplificada = obFrmModalCobro.simplificada;
                                    // A ticket number is taken when no full invoice is being
                                    // produced (plain ticket or simplified invoice) and the sale
                                    // is not a return; the same test later decides whether
                                    // avanzarTicket runs.
                                    if ((!blFactura || blSimplificada) && !blDevolucion) //has de ser una pedido -> ticket, osease por la factura simplificada
                                    {
                                        numeroTicket();
                                    }

                                    // The three "previous ticket" labels show the change, the
                                    // amount handed over and the amount charged, so the cashier
                                    // can still read them after the grid is cleared.
                                    this.lblTicketAnteriorCambioCantidad.Text = Tools.displayPrice(obFrmModalCobro.dblCambio, true, true);
                                    this.lblTpvEntregadoTicketAnteriorCantidad.Text = Tools.displayPrice(obFrmModalCobro.dblEntregado, true, true);
                                    this.lblTotalTicketAnteriorCantidad.Text = Tools.displayPrice(obFrmModalCobro.dblImporte, true, true);

                                    //Puntos de fidelización recibidos por el cliente
                                    List<decimal> puntos_fidelizacion = new List<decimal>() { 0, 0};
                                    // Points stay {0, 0} for the default customer; otherwise
                                    // actualiza_puntos_cliente computes them from the total and
                                    // the grid lines, and the list is passed to imprimirTicket.
                                    if (vendedorSeleccionado.idCustomer != obClienteDefecto.id_customer)
                                    {
                                        puntos_fidelizacion = Tools.actualiza_puntos_cliente(vendedorSeleccionado.idCustomer, total_paid_tax_incl, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                                    }
                                    try
                                    {
                                        // Any exception while sending the email is swallowed, so a
                                        // mail failure never stops printing or the reset that
                                        // follows. The default-customer check also keeps mail from
                                        // going to the shared default account.
                                        if (obFrmModalCobro.blSendMail)
                                        {
                                            ps_customerDTO obCustomerDTO = this.obCustomerDAO.GetCustomerById(vendedorSeleccionado.idCustomer);
                                            if (obCustomerDTO.Id_customer != Properties.Settings.Default.obClienteDefectoTPV.id_customer)
                                            {
                                                List<string> lstMail = new List<string>() { obCustomerDTO.Email };
                                                Tools.SendMailTPV(obFrmModalCobro, obPedido.obOrdersDTO.Id_order, lstMail, this.obTPV.send_mail_config_subject, this.obTPV.send_mail_config_body);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    /////// **************** GENERACIÓN DEL CUPON DE DEVOLUCION ************/////////////

                                    try
                                    {
                                        //comprobamos de qué tipo son los cupones, sin impuestos o con impuestos hay que separarlos
                                        for (int i = 0; i < obFrmModalCobro.intCopias; i++)
                                        {
                                            // One ticket is printed per copy requested in the
                                            // modal. The address id comes from the address combo
                                            // when it has a selection, otherwise "0".
                                            if (this.cbxDirecciones.SelectedValue != null)
                                            {
                                                imprimirTicket(obFrmModalCobro.strFormaPago, obFrmModalCobro.dblEntregado, obFrmModalCobro.dblCambio, cbxDirecciones.SelectedValue.ToString(), puntos_fidelizacion, obFrmModalCobro.blTicketRegalo, false, false, "0");
                                            }
                                            else
                                            {
                                                imprimirTicket(obFrmModalCobro.strFormaPago, obFrmModalCobro.dblEntregado, obFrmModalCobro.dblCambio, "0", puntos_fidelizacion, obFrmModalCobro.blTicketRegalo, false, false, "0");
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(PerformTranslate("TPV_ERROR_AL_IMPRIMIR"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    // This block totals the coupon amounts of the return lines,
                                    // split by whether the return included taxes, and creates at
                                    // most one coupon per kind.
                                    try
                                    {
                                        Decimal total_cupones_con_iva = 0;
                                        Decimal total_cupones_sin_iva = 0;
                                        // Every line whose product_id parses below zero is
                                        // included, so lines with product ids -1, -2 and -3 pass
                                        // the filter as well; only their devolucion_cupon values
                                        // are added.
                                        List<ps_order_detailDTONew> devoluciones = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Where(r => Decimal.Parse(r.product_id) < 0).ToList();
                                        DateTime date_cupon = new DateTime();
                                        if ((devoluciones != null) && (devoluciones.Count > 0))
                                        {
                                            foreach (ps_order_detailDTONew devolucion in devoluciones)
                                            {
                                                // An error on one line shows its message and skips
                                                // that line, but the loop continues, so the
                                                // remaining lines are still summed.
                                                try
                                                {
                                                    if (devolucion.devolucion_con_impuestos == true)
                                                    {
                                                        total_cupones_con_iva += devolucion.devolucion_cupon;
                                                    }
                                                    else
                                                    {
                                                        total_cupones_sin_iva += devolucion.devolucion_cupon;
                                                    }
                                                    if ((date_cupon < Convert.ToDateTime(devolucion.date_add)) && devolucion.devolucion_cupon > 0)
                                                    {
                                                        date_cupon = Convert.ToDateTime(devolucion.date_add);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                            }
                                        }
                                        // The second argument "1" marks the tax-included coupon
                                        // and "0" the tax-excluded one. Example: return lines
                                        // worth 10 with taxes and 4 without create two coupons, of
                                        // 10 and 4.
                                        if (total_cupones_con_iva != 0)
                                        {
                                            Tools.crearCuponDevolucion(total_cupones_con_iva, "1", intIdTicket, vendedorSeleccionado);
                                        }
                                        if (total_cupones_sin_iva != 0)
                                        {
                                            Tools.crearCuponDevolucion(total_cupones_sin_iva, "0", intIdTicket, vendedorSeleccionado);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(PerformTranslate("TPV_ERROR_AL_IMPRIMIR"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    // The grid is cleared before avanzarTicket and the flag reset,
                                    // so the next sale starts with an empty ticket and the new
                                    // number.
                                    limpiarTicket();
                                    if ((!blFactura || blSimplificada) && !blDevolucion) //has de ser una pedido -> ticket, osease por la factura simplificada
                                    {
                                        avanzarTicket();
                                    }
                                    blPagoACuenta = false;
                                    blCobroNet = false;
                                    blDevolucion = false;
                                    blTicketRecuperado = false;
                                    blDescuentoAlTotal = false;
                                    intCantidadDescuentosTotal = 0;
                                    // The per-sale print override goes back to the form's standing
                                    // print setting.
                                    blImprimirTicketSoloUnaVez = blImprimirTicket;
                                    // Clicking the default-customer button puts the default
                                    // customer back for the next sale.
                                    btnClientePredeterminado.PerformClick();
                                    focusBuscador();
                                }
                                else
                                {
                                    MessageBox.Show(PerformTranslate("TPV_ERROR_AL_PROCESAR_PEDIDO"));
                                }
                            }
                        }
                        else if (this.blCobroNet)
                        {
                            limpiarTicket();
                            blPagoACuenta = false;
                            blCobroNet = false;
                            blDevolucion = false;
                            blTicketRecuperado = false;
                            blDescuentoAlTotal = false;
                            intCantidadDescuentosTotal = 0;
                            blImprimirTicketSoloUnaVez = blImprimirTicket;
                            btnClientePredeterminado.PerformClick();
                            focusBuscador();
                        }
                    }
                    else
                    {
                        MessageBox.Show("No es posible finalizar un venta sin artículos", PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Toggles customer-search mode and recolours the magnifier icon to match: white when the
        /// mode is turned off, the highlight colour when it is turned on.
        /// </summary>
        private void btnLupaCliente_Click(object sender, EventArgs e)
        {
            if (this.blbuscarcliente)
            {
                this.blbuscarcliente = false;
                btnLupaCliente.BackgroundImage = CParser.cambiarColorImagenBlanco(btnLupaCliente.BackgroundImage);
            }
            else
            {
                this.blbuscarcliente = true;
                btnLupaCliente.BackgroundImage = CParser.cambiarColorImagen(btnLupaCliente.BackgroundImage);
            }
        }

        /// <summary>
        /// A '*' typed in the search box switches the next entry to price and quantity input. A
        /// second '*' is discarded while the text already contains one, so at most one separator
        /// exists.
        /// </summary>
        private void txtBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                if (e.KeyChar == '*' && (((TextBox)sender).Text).IndexOf('*') > -1)
                {
                    e.Handled = true;
                }
                else if (blBuscador)
                {
                    // blPrecio and blCantidad are only set while blBuscador is true; otherwise the
                    // '*' is typed as a normal character.
                    if (!txtBuscador.Focused)
                    {
                        txtBuscador.Focus();
                    }
                    this.blPrecio = true;
                    this.blCantidad = true;
                }
            }
        }
        
        private void frmCydeNixTableta_FormClosed(object sender, FormClosedEventArgs e)
        {
            cerrarTpv();
        }

        private void btnBolsas_click(object sender, EventArgs e)
        {
            // The selected bag gets the terminal's shop and warehouse before existeBolsa adds it,
            // so its stock is handled in this terminal's warehouse; totals are then recalculated.
            frmModalSeleccionaBolsa form = new frmModalSeleccionaBolsa();
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(form) == DialogResult.OK)
            {
                form.selected.id_shop = obTPV.Id_shop;
                form.selected.id_warehouse = obTPV.Id_warehouse;
                existeBolsa(form.quantity, form.selected);
                calcularTotalVendedor(false);
            }
        }

        /// <summary>
        /// Prints a coupon for one campaign chosen at random from customerCampaings. An empty table
        /// prints nothing.
        /// </summary>
        private void imprimirCupones(DataTable customerCampaings, DataTable ultimosUsos)
        {
            int numberRowstoPrint = customerCampaings.Rows.Count;
            // The body runs once when there is at least one
            // campaign row. Next(0, Count - 1) excludes the last row, because
            // its upper bound is exclusive.
            if (numberRowstoPrint >= 1)
            {
                Random rnd = new Random();
                int r = rnd.Next(0, customerCampaings.Rows.Count - 1);
                printCampaingCoupon(customerCampaings.Rows[r]);
            }
        }

        /// <summary>
        /// Builds and prints one campaign coupon. It loads the header logo, computes the validity
        /// date, encodes the campaign code as a CODE128 barcode, picks a random set of the
        /// campaign's active offers, logs the coupon in the loyalty-points history and sends it to
        /// the configured printer.
        /// </summary>
        private void printCampaingCoupon(DataRow dataRow)
        {
            TicketClass.Ticket obTicket = new TicketClass.Ticket();
            try
            {
                // The logo is looked for in a ValvaVan folder at the root of the current drive:
                // first the configured image, then ticketLogo.bmp. Any error leaves the coupon
                // without a header image.
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    obTicket.HeaderImage = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strImagenTicket);
                    if (obTicket.HeaderImage == null)
                    {
                        obTicket.HeaderImage = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\ticketLogo.bmp");
                    }
                }
            }
            catch (Exception)
            {
            }
            // Coupons without monthly renewal are valid until today; monthly-renewal coupons start
            // from the row's date_to.
            DateTime dtDate = DateTime.Today;
            if (dataRow["chk_renovacion_por_meses"].ToString() == "1")
            {
                dtDate = Convert.ToDateTime(dataRow["date_to"].ToString());
                // Monthly-renewal cupons whose date_to falls outside the current month are valid
                // until the last day of this month. The date is built from its year, month and
                // day.
                if (dtDate.Month != DateTime.Today.Month || dtDate.Year != DateTime.Today.Year)
                {
                    dtDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
                }
            }
            obTicket.AddHeaderLine("CUPÓN VÁLIDO EXCLUSIVAMENTE");
            obTicket.AddHeaderLine("MOSTRANDO LA TARJETA " + dataRow["ean13"]);
            obTicket.AddHeaderLine("VÁLIDO HASTA " + dtDate.ToString("dd/MM/yyyy"));
            obTicket.couponHeader = dataRow["texto_cabecera"].ToString();
            obTicket.couponFooter = dataRow["texto_pie"].ToString();
            //Hacemos la foto del barcode (código de barras)
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            BarcodeLib.TYPE type = BarcodeLib.TYPE.UNSPECIFIED;
            type = BarcodeLib.TYPE.CODE128;
            barcode.IncludeLabel = true;
            barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
            barcode.LabelFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            System.Drawing.Image barcode_aux = barcode.Encode(type, dataRow["campaing_code"].ToString(), System.Drawing.Color.Black, System.Drawing.Color.White, 150, 60);
            obTicket.FooterImage = barcode_aux;
            // Only offers linked to this campaign with an active relation are loaded; the campaign
            // id is escaped before it is put into the SQL text.
            DataTable dtbOffers = ObConsultar.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "in_loyalty_offers a inner join " + ps_ + "in_loyalty_offer_relation b on a.id_loyalty_offer = b.id_loyalty_offer where b.id_loyalty_campaing = '" + MySqlHelper.EscapeString(dataRow["id_loyalty_campaing"].ToString()) + "' and b.active = '1'");
            int minimum = Convert.ToInt32(dataRow["offer_min"].ToString());
            int maximum = Convert.ToInt32(dataRow["offer_max"].ToString());
            // offer_max of 0 means "up to all offers", and a minimum above the maximum is lowered
            // to it. Example: offer_min 2, offer_max 0 and 5 offers give a count drawn from 2 to
            // 5, because Next's upper bound is exclusive.
            if (maximum == 0)
            {
                maximum = dtbOffers.Rows.Count;
            }
            if (minimum > maximum)
            {
                minimum = maximum;
            }
            Random rnd1 = new Random();
            int number_of_rows_return = rnd1.Next(minimum, maximum + 1);
            DataTable new_table = dtbOffers.Clone();
            // Each pass draws one offer at random and imports it only if no row already in
            // new_table has the same first-column value. A repeated draw adds nothing, so the
            // coupon can list fewer offers than the number drawn.
            for (int i = 1; i < (number_of_rows_return + 1); ++i)
            {
                Random rnd = new Random();
                int r = rnd.Next(0, dtbOffers.Rows.Count);
                DataRow row = dtbOffers.Rows[r];
                Boolean blFound = false;
                for (int j = 0; j < new_table.Rows.Count; j++)
                {
                    if (new_table.Rows[j][0].ToString() == row[0].ToString())
                    {                        
                        blFound = true;
                    }
                }
                if (!blFound)
                {
                    new_table.ImportRow(row);
                }
                blFound = false;
            }
            obTicket.offers = new_table;  
            //print out as ticket

            string id_order;
            // The coupon is linked to the order with the highest id_order in the orders table,
            // which is read right before the history row is written.
            id_order = ObConsultar.ejecutarMainSQL("SELECT id_order FROM " + Properties.Settings.Default.strBDPrefix + "orders ORDER BY id_order DESC limit 1").Rows[0][0].ToString();
            // The history row records zero points both ways, so it only logs that a coupon with
            // this campaign code was issued to the selected customer.
            ObConsultar.ejecutarMainSQL("INSERT INTO `" + ps_ + "in_loyalty_points_history` (fecha,descripcion,puntos_debe,puntos_haber,id_order,id_loyalty_offer,id_customer,id_loyalty_campaing) VALUES ('" + (CTime.toMysqlDateTime(DateTime.Today)) + "','Cupon generado código:" + MySqlHelper.EscapeString(dataRow["campaing_code"].ToString()) + "','0','0','" + id_order + "','0','" + vendedorSeleccionado.idCustomer + "','" + MySqlHelper.EscapeString(dataRow["id_loyalty_campaing"].ToString()) + "')");
            obTicket.printCampaingCoupon(Properties.Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Copies the committed address into the selected customer: the row's columns at positions
        /// 1 and 2 become country and state, and the combo's value becomes the address id. Changing
        /// the column order of the bound table would break this.
        /// </summary>
        private void cbxDirecciones_SelectionChangeCommitted(object sender, EventArgs e)
        {
                if (this.cbxDirecciones.SelectedValue != null)
                {
                    DataRowView dataRow = ((DataRowView)this.cbxDirecciones.SelectedItem);
                    this.vendedorSeleccionado.id_country = dataRow.Row.ItemArray[1].ToString();
                    this.vendedorSeleccionado.id_state = dataRow.Row.ItemArray[2].ToString();
                    this.vendedorSeleccionado.idAddressCustomer = cbxDirecciones.SelectedValue.ToString();
                }
        }

        /// <summary>
        /// Switches the grid between tax-included and tax-excluded price and total columns, so
        /// exactly one column of each pair is visible. It then recalculates the totals and puts
        /// focus back in the search box.
        /// </summary>
        private void swcImp_ValueChanged(object sender, EventArgs e)
        {
            //Con IVA
            if (Convert.ToBoolean(swcImp.ValueObject.ToString()))
            {
                this.dgcPvpIva.Visible = true;
                this.dgcPVP.Visible = false;
                this.dgcTotal.Visible = false;
                this.dgcTotalIva.Visible = true;
                this.calcularTotalVendedor(false);
            }
            //Sin IVA
            else
            {
                this.dgcPvpIva.Visible = false;
                this.dgcPVP.Visible = true;
                this.dgcTotal.Visible = true;
                this.dgcTotalIva.Visible = false;
                this.calcularTotalVendedor(false);
            }
            this.focusBuscador();
        }

        /// <summary>
        /// Opens the discount modal for the selected line, or for the whole ticket if no cell is
        /// selected, and records the resulting coupon in discount_cupons. The manual-discount
        /// permission is checked first and the method returns if it is missing.
        /// </summary>
        private void btnDescuento_Click(object sender, EventArgs e)
        {
            if (!Tools.TienePermiso("--Descuento manual", false, false, true))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            String model = null;
            String nameproduct = null;
            String id = null;
            int row = -1;
            decimal aux = -1;
            if (dgvTicket.SelectedCells.Count > 0)
            {
                // Cells 1, 7 and 8 of the row holding the first selected cell supply the model,
                // the name and the id passed to the discount modal.
                model = dgvTicket.Rows[dgvTicket.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                nameproduct = dgvTicket.Rows[dgvTicket.SelectedCells[0].RowIndex].Cells[7].Value.ToString();
                id = dgvTicket.Rows[dgvTicket.SelectedCells[0].RowIndex].Cells[8].Value.ToString();
                row = dgvTicket.SelectedCells[0].RowIndex;
                id = dgvTicket.Rows[dgvTicket.SelectedCells[0].RowIndex].Cells[8].Value.ToString();
            }
            // With no line selected the discount would apply to the total, and only one discount
            // on the total may exist per ticket.
            if (this.existe_descuento_sobre_total && nameproduct == null)
            {
                MessageBox.Show("Solo puede tener un descuento sobre el total");
                this.focusBuscador();
                return;
            }
            frmModalDescuentosNew frm = new frmModalDescuentosNew(intIdTicket, this.vendedorSeleccionado.idCustomer, nameproduct, model, id, this.existe_descuento_sobre_total, null);
            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                // This checks again after the modal, because the user may have chosen a discount
                // on the total there while a line was selected.
                if (this.existe_descuento_sobre_total && frm.descuento_sobre_total)
                {
                    MessageBox.Show("Solo puede tener un descuento sobre el total");
                    this.focusBuscador();
                    return;
                }
                else
                {


                this.existe_descuento_sobre_total = frm.descuento_sobre_total || this.existe_descuento_sobre_total;
                // A discount on the total is stored with row -1. Item2 is the grid's current row
                // count, which is the index the discount line will get if cuponDescuento appends
                // it. A code already in the dictionary keeps its first pair.
                row = frm.descuento_sobre_total ? -1 : row;
                if (!this.discount_cupons.ContainsKey(frm.cupon.Code))
                {
                    this.discount_cupons[frm.cupon.Code] = new Tuple<int, int>(row, this.dgvTicket.RowCount);
                }
                this.cuponDescuento(row, aux, frm.cupon.Code, false);
                        }
            }
            else
            {
                this.focusBuscador();
            }
        }
        /// <summary>
        /// Reports whether the row right after Posicion has "-3" in cell 7, meaning a points line
        /// follows the product. The last row, with no row after it, returns false.
        /// </summary>
        private bool yaTieneDescuentoElProducto(int Posicion)
        {
            bool ya = false;
            if (Posicion + 1 < dgvTicket.Rows.Count)
            {
                if (dgvTicket.Rows[Posicion + 1].Cells[7].Value.ToString() == "-3")
                {
                    ya = true;
                }
            }
            return ya;
        }
        /// <summary>
        /// Opens the ticket-settings modal; the line-editing and printing flags only change when it
        /// returns OK, and focus goes back to the search box either way.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            frmEdicionTicketEImpresion frmEditarLineaVenta = new frmEdicionTicketEImpresion(this.blEditarLinea, this.blImprimirTicket);
            frmEditarLineaVenta.StartPosition = FormStartPosition.CenterScreen;
            if (Tools.abrirModal(frmEditarLineaVenta) == DialogResult.OK)
            {
                blImprimirTicket = frmEditarLineaVenta.blImprimible;
                blEditarLinea = frmEditarLineaVenta.blEditable;
            }
            this.focusBuscador();
        }

        /// <summary>
        /// Deletes the selected grid lines together with any coupon lines attached to them. Each
        /// deleted line's side effects are undone according to its product_id, then the row indexes
        /// in discount_cupons are renumbered. Any exception only shows a generic support message.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTicket.SelectedRows != null && dgvTicket.SelectedRows.Count > 0 )
                {
                    List<ps_order_detailDTONew> DataBoundItems = new List<ps_order_detailDTONew>();
                    List<int> rows = new List<int>();
                    List<int> discountRows = new List<int>();
                    // The bound items are collected before anything is removed, because removing
                    // from the BindingList changes the grid's selection and row indexes.
                    foreach (DataGridViewRow item in dgvTicket.SelectedRows)
                    {
                        ps_order_detailDTONew DataBoundItem = ((ps_order_detailDTONew)item.DataBoundItem);
                        DataBoundItems.Add(DataBoundItem);
                        rows.Add(item.Index);
                    }
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // A coupon whose discounted row is being deleted has its discount line
                        // deleted as well.
                        foreach (String item in this.discount_cupons.Keys)
                        {
                            Int32 par = discount_cupons[item].Item1;
                            if (par == rows[i])
                            {
                                DataBoundItems.Add((ps_order_detailDTONew)dgvTicket.Rows[discount_cupons[item].Item2].DataBoundItem);
                                discountRows.Add(discount_cupons[item].Item2);
                            }
                        }
                    }
                    // rows gains the coupon rows that were not already selected, so the
                    // renumbering below counts every row that disappears.
                    rows.AddRange(discountRows.Except(rows).ToList());
                    foreach (ps_order_detailDTONew DataBoundItem in DataBoundItems)
                    {
                        switch (int.Parse(DataBoundItem.product_id))
                        {
                            // Deleting a discount on the total lowers the counter, and
                            // blDescuentoAlTotal is cleared once no such discount is left.
                            case -1:
                                this.intCantidadDescuentosTotal--;
                                if (this.intCantidadDescuentosTotal < 1)
                                {
                                    this.blDescuentoAlTotal = false;
                                }

                                break;
                            // The coupon is handed back as unused. If it was the discount on the
                            // total (Item1 == -1), the flag is cleared so a new total discount can
                            // be added; then the code is dropped from the dictionary.
                            case -2:                            
                                if (!String.IsNullOrEmpty(DataBoundItem.id_cart_rule))
                                {
                                    obDiscounts.DevuelveCuponSinUsar(DataBoundItem.id_cart_rule);
                                     this.existe_descuento_sobre_total = this.discount_cupons[DataBoundItem.discount_code].Item1 == -1 && this.existe_descuento_sobre_total ? false : this.existe_descuento_sobre_total;
                                    this.discount_cupons.Remove(DataBoundItem.discount_code);
                                }                                
                                break;
                            case -3:
                                if (!String.IsNullOrEmpty(DataBoundItem.id_cart_rule))
                                {
                                    obDiscounts.DevuelveCuponSinUsar(DataBoundItem.id_cart_rule);
                                    if (obTpv_loyalty_settingDTO != null)
                                    {
                                        // The points are added back by subtracting a negative
                                        // amount: the line's tax-included total divided by
                                        // one_point. This only happens when loyalty settings
                                        // exist.
                                        Accesobd.ejecutaConsultaVoid(obTpv_loyalty_customerDAO.ActualizarPuntos(vendedorSeleccionado.idCustomer, -Tools.ConvertToDecimal(DataBoundItem.total_price_tax_incl / obTpv_loyalty_settingDTO.one_point)));
                                    }
                                }
                                break;
                            case 0:
                                // A line with product_id 0 is an on-account payment. Deleting it
                                // posts a debit of its unit price to the customer's credit history
                                // and leaves on-account mode.
                                if (blPagoACuenta)
                                {
                                    obCobrosACuenta.obCustomerCreditDTO.Id_customer = vendedorSeleccionado.idCustomer;
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedorSeleccionado.idCustomer;
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add= CTime.toMysqlDateTime(DateTime.Now);
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = DataBoundItem.unit_price_tax_incl.ToString();
                                    obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Cancelación de entrega a cuenta";
                                    obCobrosACuenta.apunteCliente();
                                    this.blPagoACuenta = false;
                                }
                                break;
                            default:
                                // Stock is put back through the return states or taken through the
                                // sale states, depending on both the return flag and the sign of
                                // the quantity. A normal line with positive quantity and a return
                                // line with negative quantity use estadosDevolver; the other two
                                // cases use estadosVender.
                                if (Convert.ToInt32(DataBoundItem.product_id) > 0)
                                {                         
                                    if (DataBoundItem.blLineaDevolucion)
                                    {
                                        if (DataBoundItem.product_quantity < 0)
                                        {
                                            DataBoundItem.id_shop = obTPV.Id_shop;
                                            DataBoundItem.id_warehouse = obTPV.Id_warehouse;
                                            obStock.actualiza_stock_producto(DataBoundItem, estadosDevolver[0], estadosDevolver[1], 0, false, true);
                                        }
                                        else
                                        {
                                            DataBoundItem.id_shop = obTPV.Id_shop;
                                            DataBoundItem.id_warehouse = obTPV.Id_warehouse;
                                            obStock.actualiza_stock_producto(DataBoundItem, estadosVender[0], estadosVender[1], 0, false, true);
                                        }
                                    }
                                    else
                                    {
                                        if (DataBoundItem.product_quantity > 0)
                                        {
                                            DataBoundItem.id_shop = obTPV.Id_shop;
                                            DataBoundItem.id_warehouse = obTPV.Id_warehouse;
                                            obStock.actualiza_stock_producto(DataBoundItem, estadosDevolver[0], estadosDevolver[1], 0, false, true);
                                        }
                                        else
                                        {
                                            DataBoundItem.id_shop = obTPV.Id_shop;
                                            DataBoundItem.id_warehouse = obTPV.Id_warehouse;   
                                            obStock.actualiza_stock_producto(DataBoundItem, estadosVender[0], estadosVender[1], 0, false, true);
                                        }
                                    }                                    
                                }
                                break;
                        }
                        (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Remove(DataBoundItem);                        
                    }
                    // Every stored index is lowered once for each deleted row at or before it.
                    // Example: a pair (5, 6) with row 2 deleted becomes (4, 5). A pair with -1
                    // keeps -1, since no row index is below zero.
                    int myint1 = -1;
                    int myint2 = -1;
                    Dictionary<String, Tuple<Int32, Int32>> dictElement = new Dictionary<String, Tuple<Int32, Int32>>();
                    foreach (String item in this.discount_cupons.Keys)
                    {
                        myint1 = discount_cupons[item].Item1;
                        myint2 = discount_cupons[item].Item2;
                        foreach (int row in rows)
                        {
                            if (row <= myint1)
                            {
                                myint1--;
                            }
                            if (row <= myint2)
                            {
                                myint2--;
                            }
                        }
                        dictElement[item] = new Tuple<Int32, Int32>(myint1, myint2);
                    }
                    // The dictionary is rebuilt rather than edited in place, because a
                    // Dictionary's values cannot be reassigned while its keys are being
                    // enumerated.
                    discount_cupons = dictElement;
                    // Totals, stock display and buttons are refreshed, and net-payment mode is
                    // dropped because the ticket changed.
                    calcularTotalVendedor_RecargaStock_buttons();
                    blCobroNet = false;
                }
            }
            catch
            {
                MessageBox.Show("Se produjo un error al realizar la operación, inténtalo de nuevo, si el error persiste, ponte en contacto con el centro de soporte técnico", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Parks the current ticket under a name typed by the user and clears the grid. An empty
        /// ticket shows a warning instead.
        /// </summary>
        private void btnAparcarTicket_Click(object sender, EventArgs e)
        {
            if (dgvTicket.RowCount == 0)
            {
                MessageBox.Show(PerformTranslate("COM_NO_APARCAR_TICKET_SIN_LINEAS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            }
            else
            {
                CTicketsXml obCTicketsXml = new CTicketsXml();
                frmAparcarTicket obFrmAparcarTicket = new frmAparcarTicket();
                obFrmAparcarTicket.StartPosition = FormStartPosition.CenterScreen;
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(obFrmAparcarTicket) == DialogResult.OK)
                {
                    // A blank name parks the ticket as "Default"; any other name is turned into a
                    // URL-friendly form by ToUrlAmigable first.
                    if (CValidations.isVoid(obFrmAparcarTicket.strNombreTicket))
                    {
                        obCTicketsXml.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                    }
                    else
                    {
                        obCTicketsXml.nuevoTicket(CParser.ToUrlAmigable(obFrmAparcarTicket.strNombreTicket), (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                    }
                    limpiarTicket();
                }
                // The parked-tickets counter on the button is reloaded even when the dialog is
                // cancelled.
                btnTicketsAparcados.Text = obTicketsAparcados.cargarTickets().Count.ToString();
                this.focusBuscador();
            }            
        }
    }
}
