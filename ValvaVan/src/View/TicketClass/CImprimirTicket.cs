/*
 * Builds and prints point-of-sale documents: sale and gift tickets, order tickets, refund
 * vouchers, on-account and delivery slips, cash-movement slips, store transfer lists and the daily
 * closing summary, plus a raw printer command sequence. Callers first fill the instance through
 * its properties (product lists, tax rows, payments, totals, ids, closing figures), then call one
 * public print method, which mostly picks a layout from settings such as blUsarTicketAvanzado and
 * blTicketLento. Layouts feed a Ticket object, a RawPrinterHelper or a Stimulsoft report template.
 * ImprimirTicket and ImprimirTicketSinVenta first derive the pre-tax total through recalcularBase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using Stimulsoft.Report;
using BarcodeLib;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using System.Linq;
using System.Globalization;

namespace ValvaVan.View.TicketClass
{
    /// <summary>
    /// Imprime los tickets cuando se efectúa una venta a través del punto de venta
    /// </summary>
    public class CImprimirTicket
    {
        /// <summary>
        /// Document number printed after the invoice, simplified invoice or gift ticket label. The
        /// advanced layout copies it into invoice_number or simplify_invoice_number. It is set
        /// through the IntIdTicket property and is never computed here.
        /// </summary>
        private string strIdTicket;
        /// <summary>
        /// Grid read by the RawPrinterHelper sale and gift layouts. They pick cells by column
        /// position rather than by name, so reordering the grid's columns changes what those
        /// layouts print.
        /// </summary>
        private DataGridView dgvTicket;
        /// <summary>
        /// Chooses tax-inclusive or tax-exclusive prices and totals in the order tickets, the
        /// on-account slips and the grid-based layout. When false, those layouts print a zero tax
        /// line and use dblTotalSinIva as the total.
        /// </summary>
        private bool blIva;
        /// <summary>
        /// Controller created in the constructor. It supplies the customer debt and credit figures
        /// printed on sale tickets paid "A cuenta" and on the on-account and delivery slips.
        /// </summary>
        private CCobrosACuenta obCobrosACuenta;
        /// <summary>
        /// Pre-tax total printed as the subtotal. recalcularBase overwrites it from dblTotalIva and
        /// the tax rows, so in the sale paths a value set earlier through DblTotalSinIva lasts only
        /// if that recalculation throws.
        /// </summary>
        private decimal dblTotalSinIva;
        /// <summary>
        /// Total including taxes. It is the starting figure for recalcularBase, the TIC_TOTAL line
        /// on sale tickets, the delivered amount on delivery slips and total_paid_tax_incl in the
        /// advanced layout.
        /// </summary>
        private decimal dblTotalIva;
        /// <summary>
        /// Order id encoded as the footer barcode by codigoDeBarrasTicket, used in seller lookups
        /// and passed to the advanced report. ticketPedidoNew and ticketRegaloPedidoNew overwrite
        /// it with their order argument before encoding.
        /// </summary>
        private string strIdPedido;
        /// <summary>
        /// Tax breakdown rows (rate and amount) printed by the order tickets and the grid-based
        /// layout. The sale ticket uses lstDesgloseImpuestos instead.
        /// </summary>
        private List<LineaIva> lstDesgloseIva;
        /// <summary>
        /// Payment rows printed one per line on sale tickets and registered as the "Payments" data
        /// source of the advanced report.
        /// </summary>
        private List<LineaPago> lstPagos;
        /// <summary>
        /// Sale lines with quantity, name and tax-inclusive unit and line totals. They are printed
        /// by ticket, ticketRegaloNew and ImprimirTicketSinVenta and registered as "Products" for
        /// the advanced report.
        /// </summary>
        private List<ps_order_detailDTONew> lstProductosNew;
        /// <summary>
        /// One row per tax rate, holding tax_rate, total_tax_amount, req_rate and total_req_amount.
        /// recalcularBase sums it and the tax and REQ total lines print from it. It is the "Taxes"
        /// data source of the advanced report.
        /// </summary>
        private List<ps_order_detailDTONew> lstDesgloseImpuestos;
        /// <summary>
        /// True for an anonymous point-of-sale sale. When false and blMostrarDatosClienteTicket is
        /// on, the layouts add customer lines, and the sale ticket switches from the simplified
        /// invoice label to the invoice label.
        /// </summary>
        private bool blClienteTPV = true;
        private decimal dblPuntos = 0;
        /// <summary>
        /// Two-slot list: slot 0 prints as TIC_PUNTOS_ACUMULADOS and slot 1 as TIC_PUNTOS_TOTALES.
        /// Each prints only when above zero. The default {0, 0} prints neither, and a replacement
        /// list with fewer than two items makes the indexers throw.
        /// </summary>
        private List<decimal> puntos_acumulados_totales = new List<decimal>() { 0, 0 };
        //Usado en impresión de ticket de pedido
        private List<LineaTicket> lstProductos;
        // Usado en impresión de ticket de movimiento de efectivo
        private string strDescripcionMovimiento;
        /// <summary>
        /// Label of the single total row on the cash-movement slip. The amount beside it comes from
        /// dblTotalEnCaja, not from a dedicated field.
        /// </summary>
        private string strIngresoORetirada;
        //Ticket de envios entre tiendas
        private List<ps_in_merchandise_movement_detailDTO> lstInMerchandiseMovementDetail;
        /// <summary>
        /// These transfer fields are each printed after a translated label in the sub-header of the
        /// store-to-store transfer list. strNota goes to the footer.
        /// </summary>
        private string strDescripcion;
        private string strNota;
        private string strFechaEnvio;
        private string strEstado;
        private string strTiendaOrigen;
        private string strAlmacenOrigen;
        private string strTiendaDestino;
        private string strAlmacenDestino;
        // Usado en impresión de ticket de cierre de caja diario

        private decimal dblTotalVentasEfectivo;
        /// <summary>
        /// Figures of the daily closing. PrintResumenDiaNew adds card, cash and on-account sales
        /// and subtracts both debts to get the total sold. PrintResumenDiaOld adds only card and
        /// cash.
        /// </summary>
        private decimal dblTotalOtrasFormasdePago;
        private decimal dblTotalVentasACuenta;
        private int intCantidadVentas;
        private decimal intProductosVendidos;
        /// <summary>
        /// Tax breakdown printed only by PrintResumenDiaOld. Each Porcentaje is converted to a
        /// decimal and formatted with "#".
        /// </summary>
        private List<LineaIva> lstDesgloseIvaHistorico;
        // Usado en impresión de ticket de cierre de caja Z
        private decimal dblSaldoInicialDia;
        /// <summary>
        /// Cash paid into and taken out of the drawer during the day, printed as separate lines of
        /// the closing summary.
        /// </summary>
        private decimal dblIngresos;
        private decimal dblRetiradas;
        private decimal dblDeudaEfectivo;
        private decimal dblDeudaOtrasFormasPago;
        /// <summary>
        /// Holds the drawer total on the closing summary and is also the amount printed on the
        /// cash-movement slip, so callers of either print method must set it for that use.
        /// </summary>
        private decimal dblTotalEnCaja;
        private decimal dblTarjeta;
        /// <summary>
        /// Difference between expected and counted cash, printed as TIC_DESCUADRE after passing
        /// through Tools.ps_round.
        /// </summary>
        private decimal dblDescuadre;
        /// <summary>
        /// Preformatted date text. It is used as the date line on reprinted sale tickets and in the
        /// advanced report, and as the single date row of the closing summary when no Cierres table
        /// is given.
        /// </summary>
        private string strFecha;

        /// <summary>
        /// Printed as INITIAL_TICKET and FINAL_TICKET on the closing summary outside the
        /// fixed-substring branch, when first_ticket is not the empty string.
        /// </summary>
        public string first_ticket { get; set; }
        public string last_ticket { get; set; }
        /// <summary>
        /// Preformatted amounts printed as-is on the closing summary. Each line appears only when
        /// its string is neither null nor empty, labelled with the default customer's name or the
        /// registered-customer caption.
        /// </summary>
        public string totalDefault { get; set; }
        public string totalRegistrado { get; set; }
        public string totalEfectiveDefault { get; set; }
        public string totalEfectiveRegistrado { get; set; }
        /// <summary>
        /// Handed to Ticket.setObservacion on the closing summary in the branch for shops whose URL
        /// lacks the fixed substring.
        /// </summary>
        public string observacion { get; set; }     
        /// <summary>
        /// Printed as VENTAS_A_REGISTRADOS on the closing summary when not null.
        /// </summary>
        public string ventasClientesRegistrados { get; set; }
        /// <summary>
        /// Parsed with int.Parse on the closing summary when the shop URL contains the fixed
        /// substring, so in that case it must hold an integer: null or non-numeric text throws
        /// there.
        /// </summary>
        public string incidencias { get; set; }
        /// <summary>
        /// Change amount on the closing summary for shops matching the fixed substring. The printed
        /// INGRESO line is dblTotalEnCaja minus this value.
        /// </summary>
        public decimal cambio { get; set; }

        /// <summary>
        /// LineaTicket rows used by the order and gift-order tickets, which read StrUnidades,
        /// StrProducto and the price fields with or without tax.
        /// </summary>
        public List<LineaTicket> LstProductos
        {
            get { return lstProductos; }
            set { lstProductos = value; }
        }

        public List<ps_order_detailDTONew> LstProductosNew
        {
            get { return lstProductosNew; }
            set { lstProductosNew = value; }
        }

        /// <summary>
        /// Must be set before ImprimirTicket. ticket iterates it without a null check, and the
        /// advanced report registers it as "Payments".
        /// </summary>
        public List<LineaPago> LstPagos
        {
            get { return lstPagos; }
            set { lstPagos = value; }
        }

        /// <summary>
        /// Printed as the first footer line of the cash-movement slip, before an empty line and the
        /// configured footer.
        /// </summary>
        public String StrDescripcionMovimiento
        {
            get { return strDescripcionMovimiento; }
            set { strDescripcionMovimiento = value; }
        }

        public String StrIngresoORetirada
        {
            get { return strIngresoORetirada; }
            set { strIngresoORetirada = value; }
        }

        /// <summary>
        /// Detail rows of a store-to-store transfer. Each row prints its Quantity and Description
        /// with empty price and total columns.
        /// </summary>
        internal List<ps_in_merchandise_movement_detailDTO> LstInMerchandiseMovementDetail
        {
            get { return lstInMerchandiseMovementDetail; }
            set { lstInMerchandiseMovementDetail = value; }
        }

        public string StrDescripcion
        {
            get { return strDescripcion; }
            set { strDescripcion = value; }
        }

        public string StrNota
        {
            get { return strNota; }
            set { strNota = value; }
        }

        public string StrFechaEnvio
        {
            get { return strFechaEnvio; }
            set { strFechaEnvio = value; }
        }

        public string StrEstado
        {
            get { return strEstado; }
            set { strEstado = value; }
        }

        public string StrTiendaOrigen
        {
            get { return strTiendaOrigen; }
            set { strTiendaOrigen = value; }
        }

        public string StrAlmacenOrigen
        {
            get { return strAlmacenOrigen; }
            set { strAlmacenOrigen = value; }
        }

        public string StrTiendaDestino
        {
            get { return strTiendaDestino; }
            set { strTiendaDestino = value; }
        }

        public string StrAlmacenDestino
        {
            get { return strAlmacenDestino; }
            set { strAlmacenDestino = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="blCliente">False en el caso de que sea una venta entre tiendas, true en cualquier otro caso</param>
        public CImprimirTicket(bool blCliente = true)
        {
            //Controlador
            obCobrosACuenta = new CCobrosACuenta();
            //Configuración
            obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = Settings.Default.strIdClienteTpv;
            // Both the credit-history and credit DTOs start pointed at the configured
            // point-of-sale customer id. The no-argument deudaCliente and creditoDeCliente calls
            // used by the slips go through this controller.
            obCobrosACuenta.obCustomerCreditDTO.Id_customer = Settings.Default.strIdClienteTpv;
            // Defaults to true. Passing false turns on customer blocks in the layouts when
            // blMostrarDatosClienteTicket is also set, and chooses invoice rather than simplified
            // invoice numbering.
            blClienteTPV = blCliente;
        }

        /// <summary>
        /// Función encargada de imprimir el ticket
        /// </summary>
        /// <param name="strFormaPago">Forma de pago de la venta</param>
        /// <param name="strRecibido">Cantidad recibida en metálico</param>
        /// <param name="strCambio">Cantidad del cambio a entregar en metálico</param>
        public void ImprimirTicket(string strFormaPago, decimal strRecibido, decimal strCambio, string strIdAddress, string id_customer, string nombre_cliente, bool blReimpresion = false)
        {
            // Runs before any layout so the subtotal printed or passed to the report is
            // DblTotalIva minus the current tax rows. For example, a total of 121.00 with one
            // 21.00 tax row prints a subtotal of 100.00.
            recalcularBase();
            // The advanced Stimulsoft layout takes precedence. blTicketLento is consulted only
            // when the advanced ticket is off.
            if (Settings.Default.blUsarTicketAvanzado)
            {
                ticketAvanzado(strFormaPago, strRecibido, strCambio, strIdAddress, id_customer, nombre_cliente, blReimpresion);
            }
            else if (Settings.Default.blTicketLento)
            {
                ticket(strFormaPago, strRecibido, strCambio, strIdAddress, id_customer, nombre_cliente, blReimpresion);
            }
            else
            {
                ticket(strFormaPago, strRecibido, strCambio, strIdAddress, id_customer, nombre_cliente, blReimpresion);
            }
        }

        public void ImprimirValeDevolucion(String strImporte, string strFechaInicio, string strFechaFin, string strCodigo, bool valeNoCaduca, bool porcentaje = false)
        {
            // Vouchers are laid out by valeDevolucion whatever blTicketLento holds.
            // valeDevolucionOld takes neither the percentage nor the no-expiry flag.
            if (Settings.Default.blTicketLento)
            {
                valeDevolucion(strImporte, strFechaInicio, strFechaFin, strCodigo, valeNoCaduca, porcentaje);
            }
            else
            {
                valeDevolucion(strImporte, strFechaInicio, strFechaFin, strCodigo, valeNoCaduca, porcentaje);
            }
        }

        /// <summary>
        /// Función encargada de imprimir el ticket de pedido
        /// </summary>
        /// <param name="strFormaPago">Forma de pago de la venta</param>
        /// <param name="strPedido">Identificador del pedido</param>
        public void ImprimirTicketPedido(string strFormaPago, String strPedido)
        {
            // true selects the RawPrinterHelper layout, which has no logo, no barcode and no
            // stored order date. false selects the Ticket layout, which also reads the order's
            // date_add from the database.
            if (Settings.Default.blTicketLento)
            {
                ticketPedidoOld(strFormaPago, strPedido);
            }
            else
            {
                ticketPedidoNew(strFormaPago, strPedido);
            }
        }

        /// <summary>
        /// Función encargada de Imprimir ticket de pedido sin precios
        /// </summary>
        /// <param name="strFormaPago">Forma de pago de la venta</param>
        /// <param name="strPedido">Identificador del pedido</param>
        public void ImprimirTicketRegaloPedido(string strFormaPago, String strPedido)
        {
            // Same choice for the gift version of the order ticket. Both variants print units and
            // descriptions without prices.
            if (Settings.Default.blTicketLento)
            {
                ticketRegaloPedidoOld(strFormaPago, strPedido);
            }
            else
            {
                ticketRegaloPedidoNew(strFormaPago, strPedido);
            }
        }

        public void PrintJustificanteEntrega(ps_sellerDTO vendedorSeleccionado, string idTransaction = "")
        {// Comprobar campo en setting para imprimir con la función lenta o con la rápida

            // The RawPrinterHelper variant receives only idTransaction and reports debt and credit
            // for the constructor's configured customer. justificanteEntrega uses
            // vendedorSeleccionado's idCustomer and name.
            if (Settings.Default.blTicketLento)
            {
                justificanteEntregaOld(idTransaction);
            }
            else
            {
                justificanteEntrega(vendedorSeleccionado, idTransaction);
            }
        }

        public void PrintJustificanteMovimientoEfectivo()
        {
            // Both variants print StrIngresoORetirada with dblTotalEnCaja. The Ticket variant also
            // adds the logo and honours blMostrarEmpleado.
            if (Settings.Default.blTicketLento)
            {
                justificanteMovimientoEfectivoOld();
            }
            else
            {
                justificanteMovimientoEfectivo();
            }
        }

        /// <summary>
        /// Cash-movement slip: configured header, optional employee, sub-header, title and current
        /// date and time, one total row, then the description and configured footer.
        /// StrIngresoORetirada, DblTotalEnCaja and StrDescripcionMovimiento must be set first.
        /// </summary>
        private void justificanteMovimientoEfectivo()
        {
            Ticket ticket = new Ticket();

            try
            {
                // The logo is looked for in an ValvaVan folder at the root of the drive holding the
                // working directory. The configured image is tried first, then ticketLogo.bmp. Any
                // error just leaves the ticket without a logo.
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    // With a working directory such as D:\apps\pos, GetDirectoryRoot returns
                    // "D:\", so the image is looked up as D:\ValvaVan\ followed by
                    // strImagenTicket.
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // Two blank header lines come before the configured header text, keeping it apart from
            // the logo.
            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }

            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TPV_FORM_MOVIMIENTO_EFECTIVO"));
            ticket.AddSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            ticket.AddTotal("", "");
            // Math.Round on a decimal rounds half to even by default: 12.345 with 2 decimals
            // becomes 12.34 and 12.355 becomes 12.36. ToString() then uses the current culture's
            // separator.
            ticket.AddTotal(strIngresoORetirada, Math.Round(dblTotalEnCaja, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            ticket.AddTotal("", "");
            ticket.AddFooterLine(StrDescripcionMovimiento);
            ticket.AddFooterLine("");

            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.printJustificante(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Same cash-movement content sent through RawPrinterHelper, with no logo. Here the
        /// employee line is printed whatever blMostrarEmpleado holds.
        /// </summary>
        private void justificanteMovimientoEfectivoOld()
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }

            printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);

            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }

            printer.addSubHeaderLine(new FormBase().PerformTranslate("TPV_FORM_MOVIMIENTO_EFECTIVO"));
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            printer.addTotal("", "");
            printer.addTotal(strIngresoORetirada, Math.Round(dblTotalEnCaja, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("", "");
            printer.addFooterLine(StrDescripcionMovimiento);
            printer.addFooterLine("");

            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.printJustificante();
        }

        /// <summary>
        /// Función encargada de imprimir el ticket de resumen de día anterior
        /// </summary>
        public void PrintResumenDia(System.Data.DataTable FormasPago, System.Data.DataTable Cierres = null)
        {
            if (Settings.Default.blTicketLento)
            {
                PrintResumenDiaNew(FormasPago, Cierres);
            }
            else
            {
                PrintResumenDiaNew(FormasPago, Cierres);
            }
        }

        public void PrintEnvioEntreTiendas()
        {
            if (Settings.Default.blTicketLento)
            {
                PrintEnvioEntreTiendasOld();
            }
            else
            {
                PrintEnvioEntreTiendasNew();
            }
        }

        /// <summary>
        /// Transfer list through RawPrinterHelper: title, description, date and the origin and
        /// destination store and warehouse lines, then one item per detail row and the note as
        /// footer. lstInMerchandiseMovementDetail must be set, since foreach over null throws.
        /// </summary>
        private void PrintEnvioEntreTiendasOld()
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            printer.addHeaderLine(new FormBase().PerformTranslate(""));
            printer.addHeaderLine(new FormBase().PerformTranslate("TPV_ENVIOS_ENTRE_TIENDAS"));
            printer.addHeaderLine("");
            printer.addHeaderLine(strDescripcion);
            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_FECHA") + strFechaEnvio);
            printer.addSubHeaderLine(new FormBase().PerformTranslate("ALM_TIENDA_ORIGEN") + " " + strTiendaOrigen);
            printer.addSubHeaderLine(new FormBase().PerformTranslate("ALM_ALMACEN_ORIGEN") + " " + strAlmacenOrigen);
            printer.addSubHeaderLine(new FormBase().PerformTranslate("ALM_TIENDA_DESTINO") + " " + strTiendaDestino);
            printer.addSubHeaderLine(new FormBase().PerformTranslate("ALM_ALMACEN_DESTINO") + " " + strAlmacenDestino);

            foreach (ps_in_merchandise_movement_detailDTO producto in lstInMerchandiseMovementDetail)
            {
                // Price and total are left empty because a transfer carries only quantities.
                printer.addItem(producto.Quantity, producto.Description, "", "");
            }
            printer.addFooterLine(strNota);
            printer.print();
        }

        /// <summary>
        /// Same transfer list through Ticket. No logo, barcode or configured header or footer lines
        /// are added, only the transfer data itself.
        /// </summary>
        private void PrintEnvioEntreTiendasNew()
        {
            Ticket ticket = new Ticket();
            ticket.AddHeaderLine(new FormBase().PerformTranslate(""));
            ticket.AddHeaderLine(new FormBase().PerformTranslate("TPV_ENVIOS_ENTRE_TIENDAS"));
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine(strDescripcion);
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_FECHA") + strFechaEnvio);
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("ALM_TIENDA_ORIGEN") + " " + strTiendaOrigen);
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("ALM_ALMACEN_ORIGEN") + " " + strAlmacenOrigen);
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("ALM_TIENDA_DESTINO") + " " + strTiendaDestino);
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("ALM_ALMACEN_DESTINO") + " " + strAlmacenDestino);

            foreach (ps_in_merchandise_movement_detailDTO producto in lstInMerchandiseMovementDetail)
            {
                ticket.AddItem(producto.Quantity, producto.Description, "", "");
            }
            ticket.AddFooterLine(strNota);
            ticket.PrintTicket(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Daily closing summary. It prints dates, counts, one total per payment method, the
        /// computed total sold, an optional tax breakdown and the drawer balance, then one of two
        /// tails chosen by whether the shop URL contains a fixed substring. LstDesgloseImpuestos
        /// must be set when that substring is absent.
        /// </summary>
        private void PrintResumenDiaNew(System.Data.DataTable formasPago, System.Data.DataTable Cierres = null)
        {
            Ticket ticket = new Ticket();

            // Decimal count taken from the terminal settings and passed to every Tools.ps_round
            // call in this summary, so all amounts share one precision.
            int idDecimals = Convert.ToInt32(Settings.Default.obTPV.Uds_decimales);

            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine(" ");
            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_CIERRE"));
            ticket.AddSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }
            ticket.AddTotal("", "");
            // Without a Cierres table a single date row shows strFecha. With one, every row
            // contributes its own "Fecha" value, so a table of three closings prints three date
            // rows and strFecha is ignored.
            if (Cierres == null)
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_FECHA"), strFecha);
            }
            else
            {
                foreach (DataRow Cierre in Cierres.Rows)
                {
                    ticket.AddTotal(new FormBase().PerformTranslate("TIC_FECHA"), Cierre["Fecha"].ToString());

                }
            }
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_VENTAS_REALIZADAS"), intCantidadVentas.ToString());
            // Printed only when the caller assigned a value. A null leaves the line out entirely.
            if (ventasClientesRegistrados != null)
                ticket.AddTotal(new FormBase().PerformTranslate("VENTAS_A_REGISTRADOS"), ventasClientesRegistrados.ToString());
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_PROD_VENDIDOS"), ProductosVendidos.ToString());
            ticket.AddTotal("", "");
            // Each row must have "payment_method" and "amount" columns. The method name is
            // upper-cased behind "TOTAL ", so a "tarjeta" row prints as "TOTAL TARJETA".
            foreach (DataRow t in formasPago.Rows)
            {
                ticket.AddTotal("TOTAL " + t["payment_method"].ToString().ToUpper(), Tools.displayPrice(Tools.ps_round(Tools.ConvertToDecimal(t["amount"].ToString()), idDecimals, -1), true, false));
            }
            // Card plus cash plus on-account sales minus both debts. For example 150 + 300 + 50 −
            // (20 + 30) prints 450.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL_VENDIDO"), Tools.displayPrice((Tools.ps_round(dblTotalOtrasFormasdePago + dblTotalVentasEfectivo + dblTotalVentasACuenta - (dblDeudaEfectivo + dblDeudaOtrasFormasPago), idDecimals, -1)), true, false));
            ticket.AddTotal("", "");
            // Shops whose URL contains this fixed substring get no tax lines and no debt lines,
            // but do get the CAMBIO, INGRESO and INCIDENCIAS lines further down.
            if (!Settings.Default.strUrlShop.ToLower().Contains("cylelin"))
            {
                foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
                {
                    // Rows with a zero tax rate are skipped. A 21 rate prints as "(21.00%)" or
                    // "(21,00%)" depending on the current culture's N2 format.
                    if (row.tax_rate != 0M)
                        ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + row.tax_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round(row.total_tax_amount, idDecimals, -1), true, false));
                }
                foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
                {
                    // A REQ line needs both a non-zero surcharge rate and a non-zero tax rate, so
                    // surcharge on an exempt row is not listed.
                    if (row.req_rate != 0M && row.tax_rate != 0M)
                        ticket.AddTotal("REQ" + "(" + row.req_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round(row.total_req_amount, idDecimals, -1), true, false));
                }
            }
                ticket.AddTotal("", "");
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_SALDO_INICIAL"), Tools.displayPrice(Tools.ps_round(dblSaldoInicialDia, idDecimals, -1), true, false));
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_INGRESOS"), Tools.displayPrice(Tools.ps_round(dblIngresos, idDecimals, -1), true, false));
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_RETIRADAS"), Tools.displayPrice(Tools.ps_round(dblRetiradas, idDecimals, -1), true, false));
            if (!Settings.Default.strUrlShop.ToLower().Contains("cylelin"))
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_DEUDA_EFECTIVO"), Tools.displayPrice(Tools.ps_round(dblDeudaEfectivo, idDecimals, -1), true, false));
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_DEUDA_OTRAS"), Tools.displayPrice(Tools.ps_round(dblDeudaOtrasFormasPago, idDecimals, -1), true, false));
            }
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL_CAJA"), Tools.displayPrice(Tools.ps_round(dblTotalEnCaja, idDecimals, -1), true, false));
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_DESCUADRE"), Tools.displayPrice(Tools.ps_round(dblDescuadre, idDecimals, -1), true, false));

            // In this branch the drawer total is split into the change left and the amount paid
            // in. For example, a drawer total of 500 with cambio 100 prints INGRESO 400.
            if (Settings.Default.strUrlShop.ToLower().Contains("cylelin"))
            {
                ticket.AddTotal(new FormBase().PerformTranslate("CAMBIO").ToUpper(), Tools.displayPrice(Tools.ps_round(cambio, idDecimals, -1), true, false));
                ticket.AddTotal(new FormBase().PerformTranslate("INGRESO").ToUpper(), Tools.displayPrice(Tools.ps_round(dblTotalEnCaja - cambio, idDecimals, -1), true, false));
                // incidencias goes through int.Parse before rounding, so "3" prints as an amount
                // of 3. Null or non-numeric text throws here and nothing is printed.
                ticket.AddTotal(new FormBase().PerformTranslate("INCIDENCIAS").ToUpper(), Tools.displayPrice(Tools.ps_round(int.Parse(incidencias), idDecimals, -1), true, false));
            }
            else
            {
                // The ticket range appears only when first_ticket differs from the empty string.
                // last_ticket is printed as given beside it.
                if (first_ticket != "")
                {
                    ticket.AddTotal("", "");
                    ticket.AddTotal(new FormBase().PerformTranslate("INITIAL_TICKET"), first_ticket);
                    ticket.AddTotal(new FormBase().PerformTranslate("FINAL_TICKET"), last_ticket);
                }
                ticket.AddTotal("", "");

                // The default customer's name comes from Settings.Default.obClienteDefectoTPV, so
                // these captions follow that configured customer.
                if (totalDefault != "" && totalDefault != null)
                    ticket.AddTotal(new FormBase().PerformTranslate("TOTAL_PAID_BY") + " " + Settings.Default.obClienteDefectoTPV.nombre, totalDefault);

                if (totalRegistrado != "" && totalRegistrado != null)
                    ticket.AddTotal(new FormBase().PerformTranslate("TOTAL_PAID_BY") + " " + new FormBase().PerformTranslate("REGISTERED_CLIENT"), totalRegistrado);

                ticket.AddTotal("", "");
                if (totalEfectiveDefault != "" && totalEfectiveDefault !=  null)
                    ticket.AddTotal(new FormBase().PerformTranslate("PAID_BY") + " " + Settings.Default.obClienteDefectoTPV.nombre, totalEfectiveDefault);

                if (totalEfectiveRegistrado != "" && totalEfectiveRegistrado != null)
                    ticket.AddTotal(new FormBase().PerformTranslate("PAID_BY") + " " + new FormBase().PerformTranslate("REGISTERED_CLIENT"), totalEfectiveRegistrado);
                ticket.AddTotal("", "");
                // The observation text is handed to the Ticket before printing. Only this branch
                // sets it.
                ticket.setObservacion(observacion);
            }

            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            // Printed with printJustificante rather than PrintTicket, like the other slips of this
            // class.
            ticket.printJustificante(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// RawPrinterHelper closing summary. Here the total sold is card plus cash only, the tax
        /// lines come from lstDesgloseIvaHistorico, and amounts are rounded with Math.Round and the
        /// shop decimal count.
        /// </summary>
        private void PrintResumenDiaOld()
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }
            printer.addHeaderLine("");
            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_CIERRE"));
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_FECHA"), strFecha);
            printer.addTotal(new FormBase().PerformTranslate("TIC_VENTAS_REALIZADAS"), intCantidadVentas.ToString());
            printer.addTotal(new FormBase().PerformTranslate("TIC_PROD_VENDIDOS"), ProductosVendidos.ToString());
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_VENTAS_EFECTIVO"), Math.Round(dblTotalVentasEfectivo, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_VENTAS_TARJETAS"), Math.Round(dblTotalOtrasFormasdePago, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_VENTAS_CUENTA"), Math.Round(DblTotalVentasACuenta, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            // On-account sales are not added here: 150 card and 300 cash print 450 even if 50 was
            // sold on account.
            printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL_VENDIDO"), Math.Round(dblTotalOtrasFormasdePago + dblTotalVentasEfectivo, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            foreach (LineaIva row in lstDesgloseIvaHistorico)
            {
                // The rate is formatted with "#", which drops decimals and prints nothing for
                // zero. A "21" rate shows "(21%)" and a zero rate shows "(%)".
                printer.addTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + Tools.ConvertToDecimal(row.Porcentaje).ToString("#") + "%)", Math.Round(row.Importe, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_SALDO_INICIAL"), Math.Round(dblSaldoInicialDia, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_INGRESOS"), Math.Round(dblIngresos, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_RETIRADAS"), Math.Round(dblRetiradas, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL_CAJA"), Math.Round(dblTotalEnCaja, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_DESCUADRE"), Math.Round(dblDescuadre, Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }
            printer.printJustificante();
        }

        /// <summary>
        /// Refund voucher. It prints a barcode of the voucher code, the header and optional
        /// employee and customer lines, then amount, validity dates and code in a narrow or wide
        /// layout, then the configured footer.
        /// </summary>
        private void valeDevolucion(String strImporte, string strFechaInicio, string strFechaFin, string strCodigo, bool valeNoCaduca, bool porcentaje)
        {
            Ticket ticket = new Ticket();
            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The barcode is made before any lines are added and is stored as the footer image.
            codigoDeBarrasDevolucion(strCodigo, ticket);

            ticket.AddHeaderLine("");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");

            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }

            // strTamanoTicket is parsed with Convert.ToDecimal under the current culture. Values
            // below 72 put each label and its value on separate rows, so "58" gives the stacked
            // layout and "80" the paired one. Non-numeric text throws.
            if (Convert.ToDecimal(Settings.Default.strTamanoTicket) < 72)
            {
                // porcentaje switches the label to the discount percentage and the unit from the
                // currency symbol to "%". For example, 10 prints as "10 %" or "10.00 %" depending
                // on strDecimalPattern.
                ticket.AddTotal(porcentaje ? new FormBase().PerformTranslate("PORCENTAJE_DEL_DESCUENTO") + ": " : new FormBase().PerformTranslate("IMPORTE_DEL_VALE") + ": ", "");
                ticket.AddTotal(Math.Round(Tools.ConvertToDecimal(strImporte), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + (porcentaje ? "%" : Settings.Default.strCurrencySymbol), "");
                ticket.AddTotal(new FormBase().PerformTranslate("FECHA_INICIO_VALIDEZ") + ": ", "");
                ticket.AddTotal(strFechaInicio, "");
                ticket.AddTotal(new FormBase().PerformTranslate("FECHA_FIN_VALIDEZ") + ": ", "");
                // A voucher without expiry prints the SIN_CADUCIDAD caption instead of
                // strFechaFin. In the wide layout below, that caption carries a trailing ": ".
                ticket.AddTotal(valeNoCaduca ? new FormBase().PerformTranslate("SIN_CADUCIDAD"): strFechaFin, "");
                ticket.AddTotal(new FormBase().PerformTranslate("CODIGO_VALE") + ": ", "");
                ticket.AddTotal(strCodigo, "");
            }
            else
            {
                ticket.AddTotal(porcentaje ? new FormBase().PerformTranslate("PORCENTAJE_DEL_DESCUENTO") + ": " : new FormBase().PerformTranslate("IMPORTE_DEL_VALE") + ": ", Math.Round(Tools.ConvertToDecimal(strImporte), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + (porcentaje ? "%" : Settings.Default.strCurrencySymbol));
                ticket.AddTotal(new FormBase().PerformTranslate("FECHA_INICIO_VALIDEZ") + ": ", strFechaInicio);
                ticket.AddTotal(new FormBase().PerformTranslate("FECHA_FIN_VALIDEZ") + ": ", valeNoCaduca? new FormBase().PerformTranslate("SIN_CADUCIDAD")+": " :strFechaFin);
                ticket.AddTotal(new FormBase().PerformTranslate("CODIGO_VALE") + ": ", strCodigo);
            }

            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            // The voucher flag is set on the Ticket just before printing, so the Ticket knows this
            // document is a discount voucher.
            ticket.blValeDescuento = true;
            ticket.PrintTicket(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// RawPrinterHelper voucher with fixed Spanish labels and no barcode. The amount always
        /// carries the currency symbol, since this variant has no percentage or no-expiry handling.
        /// </summary>
        private void valeDevolucionOld(String strImporte, string strFechaInicio, string strFechaFin, string strCodigo)
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            printer.addHeaderLine("");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }
            printer.addHeaderLine("");

            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }

            printer.addTotal("Importe del vale", Math.Round(Tools.ConvertToDecimal(strImporte), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("Código del vale", strCodigo);
            printer.addTotal("Fecha inicio validez", strFechaInicio);
            printer.addTotal("Fecha fin validez", strFechaFin);

            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.printJustificante();
        }

        /// <summary>
        /// Ticket-based sale ticket. It adds logo, order barcode, header, employee, seller,
        /// customer and invoice lines, then the date, one item per LstProductosNew row, the
        /// subtotal, tax and REQ lines, the total, payments, change or debt, points and footer. "A
        /// cuenta" sales also print a receipt.
        /// </summary>
        private void ticket(string strFormaPago, decimal strRecibido, decimal strCambio, String strIdAddress, string id_customer, string nombre_cliente, bool blReimpresion = false)
        {
            Ticket ticket = new Ticket();
            // Decimal count from the terminal settings, passed to every Tools.ps_round call of
            // this ticket.
            int idDecimals = Convert.ToInt32(Settings.Default.obTPV.Uds_decimales);
            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Encodes StrIdPedido, so that property must hold the order id before printing. Any
            // encoding error just leaves the footer barcode out.
            codigoDeBarrasTicket(ticket);

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");

            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            // Two lookups: the order's id_seller from tpv_connection_orders, then that seller's
            // first and last name joined by a space. Any exception from either query skips the
            // seller line, and the ticket still prints.
            if (Settings.Default.blMostrarVendedor)
            {
                try
                {
                    string id_seller = Tools.ejecutaConsultaGenericoCampo<string>("Select id_seller from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_order=" + valorIdSql(strIdPedido));
                    ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_VENDEDOR") + Tools.ejecutaConsultaGenericoCampo<string>("Select concat_ws(' ', s.`nombre`, s.`apellidos`) as vendedor from "+Settings.Default.strBDPrefix+"seller as s where id_seller="+ valorIdSql(id_seller)));
                }
                catch (Exception ex)
                {
                }
            }

            // The customer block needs both a non-TPV customer and the setting. nombre_cliente is
            // printed as passed, and the address data comes from strIdAddress.
            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + nombre_cliente);

                string strBDPrefix = Settings.Default.strBDPrefix;
                ps_productDAO productDao = new ps_productDAO();

                DataTable customers = new DataTable();
                DataTable additionals = new DataTable();
                DataTable companys = new DataTable();

                customers = productDao.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "customer WHERE id_customer = " + valorIdSql(id_customer));

                // The address row supplies company, DNI and the billing address. A non-numeric
                // strIdAddress becomes NULL through valorIdSql, matches nothing, and so skips the
                // whole block.
                companys = productDao.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "address WHERE id_address = " + valorIdSql(strIdAddress));

                if (companys.Rows.Count > 0)
                {
                    // The company line is printed only for a non-empty company. The DNI line is
                    // printed even when empty.
                    if (companys.Rows[0]["company"].ToString() != "")
                    {
                        ticket.AddHeaderLine("Empresa: " + companys.Rows[0]["company"].ToString());
                    }
                    ticket.AddHeaderLine("DNI/NIF/NIE: " + companys.Rows[0]["dni"].ToString());
                    // address2 is appended after a space only when present: "Main St 5" plus "2B"
                    // prints "Main St 5 2B".
                    string direc = new FormBase().PerformTranslate("DIRECCION_FACTURACION") + ": " + companys.Rows[0]["address1"].ToString();
                    if (companys.Rows[0]["address2"].ToString() != "")
                    {
                        direc = direc + " " + companys.Rows[0]["address2"].ToString();
                    }

                    ticket.AddHeaderLine(direc);
                    ticket.AddHeaderLine(new FormBase().PerformTranslate("CP_POBLACION") + ": " + companys.Rows[0]["postcode"].ToString() + "/" + companys.Rows[0]["city"].ToString());
                    ps_stateDAO state = new ps_stateDAO();
                    // The province name is looked up by the address's id_state. No matching state
                    // row simply leaves the province line out.
                    DataTable province = state.select(companys.Rows[0]["id_state"].ToString());
                    if (province.Rows.Count > 0)
                    {
                        ticket.AddHeaderLine(new FormBase().PerformTranslate("PRES_PROVINCIA") + ": " + province.Rows[0]["name"].ToString());
                    }
                }
                // Inside the customer block the invoice number is optional. In the else branch the
                // simplified invoice number is always printed.
                if (Settings.Default.blMostrarNumeroFactura)
                {
                    ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA") + strIdTicket);
                }
            }
            else
            {
                ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA_SIMPLIFICADA") + strIdTicket);
            }

            // The order number goes to the header lines, not the sub-header where the invoice
            // number sits.
            if (Settings.Default.blMostrarNumeroPedido)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strIdPedido);
            }

            // A new ticket uses the current time. A reprint uses the caller's strFecha so the
            // original sale date appears.
            if (!blReimpresion)
            {
                // Day, month and year are concatenated without padding: day 5 of month 3 prints as
                // 5/3/ followed by the year, then the short time in the current culture.
                ticket.AddSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
            }
            else
            {
                ticket.AddSubHeaderLine(strFecha);
            }

            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            // Unit price and line total are both tax-inclusive and pass through Tools.ps_round and
            // displayPrice with the terminal decimal count.
            foreach (ps_order_detailDTONew producto in LstProductosNew)
            {
                ticket.AddItem(producto.product_quantity.ToString(), producto.product_name, Tools.displayPrice(Tools.ps_round((decimal)producto.unit_price_tax_incl, idDecimals, -1), true, false), Tools.displayPrice(Tools.ps_round((decimal)producto.total_price_tax_incl, idDecimals, -1), true, false));
            }
            // This subtotal was just recomputed by recalcularBase in ImprimirTicket: DblTotalIva
            // minus the summed tax amounts.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Tools.displayPrice(Tools.ps_round((decimal)dblTotalSinIva, idDecimals, -1), true, false));
            
            // Every tax row prints here, zero rates included, unlike the closing summary that
            // skips them.
            foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + row.tax_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round((decimal)row.total_tax_amount, idDecimals, -1), true, false));
            }
            // Surcharge lines print only for rows with a non-zero req_rate.
            foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
            {
                if (row.req_rate != 0M)
                    ticket.AddTotal("REQ" + "(" + row.req_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round((decimal)row.total_req_amount, idDecimals, -1), true, false));
            }

            ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Tools.displayPrice(Tools.ps_round((decimal)dblTotalIva, idDecimals, -1), true, false));
            ticket.AddTotal("", "");
            // Payment amounts are printed through displayPrice without the ps_round step used for
            // the other figures.
            foreach (LineaPago pago in lstPagos)
            {
                ticket.AddTotal(pago.StrFormaDePago, Tools.displayPrice(pago.DblCantidadPago, true, false));
            }
            // Change is checked first: any positive change prints the amount received and the
            // change, and the on-account debt lines are shown only when there is no change.
            if (strCambio > 0)
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_ENTREGADO"), Tools.displayPrice(strRecibido, true, false));
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_CAMBIO"), Tools.displayPrice(strCambio, true, false));
            }
            else if (strFormaPago == "A cuenta")
            {
                // For an "A cuenta" sale, available credit is credit minus debt. For example, a
                // 500 limit with 120 owed prints 380.
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_ADEUDO_TOTAL"), Tools.displayPrice(obCobrosACuenta.deudaCliente(), true, false));
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_CREDITO_DISPONIBLE"), Tools.displayPrice(((obCobrosACuenta.creditoDeCliente()) - obCobrosACuenta.deudaCliente()), true, false));
            }

            if (puntos_acumulados_totales[0] > 0)
            {
                ticket.AddTotal(" ", " ");
                // N2 follows the current culture and then every '.' becomes ','. For example, 12.5
                // prints 12,50 in either culture, while thousands separators also turn into
                // commas.
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_PUNTOS_ACUMULADOS"), puntos_acumulados_totales[0].ToString("N2").Replace('.', ','));
            }
            if (puntos_acumulados_totales[1] > 0)
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_PUNTOS_TOTALES"), puntos_acumulados_totales[1].ToString("N2").Replace('.', ','));
            }

            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            // The sale ticket is printed before the on-account receipt, so the two come out in
            // that order.
            ticket.PrintTicket(Settings.Default.strNombreImpresora);

            // The "A cuenta" test uses the literal Spanish text, so callers must pass exactly that
            // string. The receipt is printed even when change was shown.
            if (strFormaPago == "A cuenta")
            {
                justificante();
            }
        }
        /// <summary>
        /// Advanced layout: fills a datos_ticketDTO and renders the ticket.mrt Stimulsoft template
        /// with four registered data sources. Gift tickets reuse it with ticket_regalo true and
        /// zero received and change.
        /// </summary>
        private void ticketAvanzado(string strFormaPago, decimal strRecibido, decimal strCambio, String strIdAddress, string id_customer, string nombre_cliente, bool blReimpresion = false, bool ticket_regalo = false)
        {
            StiReport report = new StiReport();
            datos_ticketDTO order_data = new datos_ticketDTO();
            order_data.id_order = strIdPedido;
            order_data.id_order_invoice = "4321";
            order_data.gift_ticket = ticket_regalo;
            // An empty employee name hides the employee when blMostrarEmpleado is off; the
            // template receives the blank.
            order_data.employee_name = Settings.Default.blMostrarEmpleado ? Settings.Default.strNombreEmpleado : "";

            order_data.customer_name = "";
            order_data.total_paid_tax_incl = dblTotalIva;
            order_data.total_paid_tax_excl = dblTotalSinIva;

            // Received and change are filled only when change is positive, so exact or non-cash
            // payments leave them at the DTO defaults.
            if (strCambio > 0)
            {
                order_data.money_received = strRecibido;
                order_data.money_change = strCambio;
            }

            if (puntos_acumulados_totales[0] > 0)
            {
                order_data.accumulated_points = puntos_acumulados_totales[0];
            }
            if (puntos_acumulados_totales[1] > 0)
            {
                order_data.total_points = puntos_acumulados_totales[1];
            }
            // Customer fields are filled only for a non-TPV customer with
            // blMostrarDatosClienteTicket on. Otherwise only simplify_invoice_number is set, and
            // only when blMostrarNumeroFactura is on.
            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                order_data.customer_name = nombre_cliente;

                string strBDPrefix = Settings.Default.strBDPrefix;
                ps_productDAO productDao = new ps_productDAO();

                DataTable customers = new DataTable();
                DataTable companys = new DataTable();
                DataTable additionals = new DataTable();

                // Without id_customer neither query runs, the tables stay empty, and only
                // customer_name reaches the report. The gift call passes "" here.
                if (!String.IsNullOrEmpty(id_customer))
                {
                    customers = productDao.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "customer WHERE id_customer = " + valorIdSql(id_customer));
                    companys = productDao.ejecutarMainSQL("SELECT * FROM " + strBDPrefix + "address WHERE id_address = " + valorIdSql(strIdAddress));
                }

                int row_count = customers.Rows.Count;
                // Address fields are copied only when the address row exists. The invoice number
                // is set only in that case too.
                if (companys.Rows.Count > 0)
                {
                    if (companys.Rows[0]["company"].ToString() != "")
                    {
                        order_data.customer_company = companys.Rows[0]["company"].ToString();
                    }
                    order_data.customer_identification = companys.Rows[0]["dni"].ToString();
                    order_data.address1 = companys.Rows[0]["address1"].ToString();
                    order_data.address2 = companys.Rows[0]["address2"].ToString();
                    order_data.postcode = companys.Rows[0]["postcode"].ToString();
                    order_data.city = companys.Rows[0]["city"].ToString();

                    ps_stateDAO state = new ps_stateDAO();
                    DataTable province = state.select(companys.Rows[0]["id_state"].ToString());
                    if (province.Rows.Count > 0)
                    {
                        order_data.state = province.Rows[0]["name"].ToString();
                    }

                    order_data.invoice_number = Settings.Default.blMostrarNumeroFactura ? strIdTicket : "";
                }
            }
            else
            {
                order_data.simplify_invoice_number = Settings.Default.blMostrarNumeroFactura ? strIdTicket : "";
            }

            if (!blReimpresion)
            {
                order_data.date = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString();
            }
            else
            {
                order_data.date = strFecha;
            }
            
            // The template path is the "Templates" subfolder of the connection directory plus
            // \ticket.mrt. A missing file makes Load throw out of this method.
            String strTemplate = Tools.getDirectorioConexion("Templates") + "\\ticket.mrt";
            report.ReportFile = strTemplate;
            report.Load(strTemplate);
            // The names "Products", "Taxes", "order_data" and "Payments" must match the data
            // sources used inside ticket.mrt, or the template will not find these lists.
            report.RegData("Products", lstProductosNew);
            report.RegData("Taxes", lstDesgloseImpuestos);
            report.RegData("order_data", order_data);
            report.RegData("Payments", LstPagos);

            report.PrinterSettings.PrinterName = Settings.Default.strNombreImpresora;
            // Printing goes to the configured printer name; false asks Stimulsoft not to show a
            // print dialog.
            report.Print(false);
        }

        /// <summary>
        /// Renders StrIdPedido as a CODE128 image, 90 by 45 pixels, with the text centred below,
        /// and stores it as the ticket's footer image. Any exception leaves the ticket without a
        /// footer image.
        /// </summary>
        private void codigoDeBarrasTicket(Ticket ticket)
        {
            try
            {
                Barcode BC = new Barcode();

                //Barcode Settings
                BC.Alignment = AlignmentPositions.CENTER;
                TYPE TY = TYPE.CODE128;
                BC.IncludeLabel = true;
                BC.LabelPosition = LabelPositions.BOTTOMCENTER;
                BC.LabelFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);

                // The property is read, not a parameter, so whatever order id the instance holds
                // at call time is what gets encoded.
                System.Drawing.Image image = BC.Encode(TY, StrIdPedido, System.Drawing.Color.Black, System.Drawing.Color.White, 90, 45);
                ticket.FooterImage = image;
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Renders a voucher code as a CODE128 footer image at least 160 pixels wide and 60 high.
        /// Any exception leaves the voucher without a barcode but still printable.
        /// </summary>
        private void codigoDeBarrasDevolucion(String strCodigo, Ticket ticket)
        {
            try
            {
                Barcode BC = new Barcode();

                //Barcode Settings
                BC.Alignment = AlignmentPositions.CENTER;
                TYPE TY = TYPE.CODE128;
                BC.IncludeLabel = true;
                BC.LabelPosition = LabelPositions.BOTTOMCENTER;
                BC.LabelFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);

                // Retornamos el número de caracteres que va a contener el codigo de barras
                // Y aumentamos un poco el ancho para  que no se sobrepongan el code con el codigo de barras
                BC.Encode(TY, strCodigo);

                // The width grows with the encoded pattern length. An encoded length of 90 keeps
                // the 160-pixel minimum, while a length of 200 gives a 200-pixel image.
                int anchoImg = Math.Max(160, BC.EncodedValue.Length);

                // The second Encode call draws the image at the chosen width; the first call only
                // supplied the length.
                System.Drawing.Image image = BC.Encode(TY, strCodigo, System.Drawing.Color.Black, System.Drawing.Color.White, anchoImg, 60);
                ticket.FooterImage = image;
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Grid-based sale ticket through RawPrinterHelper. It reads units, description, price and
        /// total by column index and prints taxes from lstDesgloseIva. Any exception, including one
        /// from the on-account receipt, shows an error message box instead of propagating.
        /// </summary>
        private void ticketOld(string strFormaPago, string strRecibido, string strCambio, bool blReimpresion = false)
        {
            try
            {
                RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
                foreach (String strLinea in Settings.Default.strCabeceraTicket)
                {
                    printer.addHeaderLine(strLinea);
                }

                if (Settings.Default.blMostrarEmpleado)
                {
                    printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
                }

                if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
                {
                    printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
                    if (Settings.Default.blMostrarNumeroFactura)
                    {
                        printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA") + strIdTicket);
                    }
                }
                else
                {
                    printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA_SIMPLIFICADA") + strIdTicket);
                }
                if (Settings.Default.blMostrarNumeroPedido)
                {
                    printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strIdPedido);
                }
                if (!blReimpresion)
                {
                    printer.addSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
                }
                else
                {
                    printer.addSubHeaderLine(strFecha);
                }
                // This line adds the current date and time after the line chosen just above, so a
                // reprint shows both the original and the current date.
                printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
                {
                    printer.addSubHeaderLine(strLinea);
                }
                foreach (DataGridViewRow prod in dgvTicket.Rows)
                {
                    // With taxes, columns 3 and 6 hold the price and total. Without taxes, columns
                    // 2 and 5 are used. Columns 0 and 1 are always the units and the description.
                    if (Convert.ToBoolean(blIva))
                    {
                        printer.addItem(prod.Cells[0].Value.ToString(), prod.Cells[1].Value.ToString(), Math.Round(Tools.ConvertToDecimal(prod.Cells[3].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(Tools.ConvertToDecimal(prod.Cells[6].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                    }
                    else
                    {
                        printer.addItem(prod.Cells[0].Value.ToString(), prod.Cells[1].Value.ToString(), Math.Round(Tools.ConvertToDecimal(prod.Cells[2].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(Tools.ConvertToDecimal(prod.Cells[5].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                    }   
                }
                if (Convert.ToBoolean(blIva))
                {
                    printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                    foreach (LineaIva linea in lstDesgloseIva)
                    {
                        printer.addTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + linea.Porcentaje + "%)", Math.Round(linea.Importe, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                    }
                    printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                else
                {
                    printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                    // Without taxes the tax line is the literal "0,00" and the total repeats the
                    // pre-tax subtotal.
                    printer.addTotal(new FormBase().PerformTranslate("TIC_IMP"), "0,00");
                    printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                printer.addTotal("", "");
                foreach (LineaPago pago in lstPagos)
                {
                    printer.addTotal(pago.StrFormaDePago, Math.Round(pago.DblCantidadPago, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                // Received and change arrive as strings here and are converted with
                // Tools.ConvertToDecimal before comparing and rounding.
                if (Tools.ConvertToDecimal(strCambio) > 0)
                {
                    printer.addTotal(new FormBase().PerformTranslate("TIC_ENTREGADO"), Math.Round(Tools.ConvertToDecimal(strRecibido), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                    printer.addTotal(new FormBase().PerformTranslate("TIC_CAMBIO"), Math.Round(Tools.ConvertToDecimal(strCambio), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                if (puntos_acumulados_totales[0] > 0)
                {
                    printer.addTotal(" ", " ");
                    printer.addTotal(new FormBase().PerformTranslate("TIC_PUNTOS_ACUMULADOS"), puntos_acumulados_totales[0].ToString("N2").Replace('.',','));
                }
                if (puntos_acumulados_totales[1] > 0)
                {
                    printer.addTotal(new FormBase().PerformTranslate("TIC_PUNTOS_TOTALES"), puntos_acumulados_totales[1].ToString("N2").Replace('.', ','));
                }

                printer.addTotal("", "");
                foreach (String strLinea in Settings.Default.strPieTicket)
                {
                    printer.addFooterLine(strLinea);
                }

                printer.print();
                if (strFormaPago == "A cuenta")
                {
                    justificanteOld();
                }
            }
            catch
            {
                // Any failure in building or printing ends here with a fixed message box, so
                // callers get no exception from this layout.
                System.Windows.Forms.MessageBox.Show("Se ha producido un error imprimiendo el ticket, revise la configuración de su impresora", "Valvavan", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticket-based order ticket. It sets the instance order id, then adds logo, barcode,
        /// header, invoice and order lines, and the order date from the database or the current
        /// time. Prices come from lstProductos and taxes from lstDesgloseIva, followed by the
        /// payment method, points and footer.
        /// </summary>
        private void ticketPedidoNew(string strFormaPago, string strPedido)
        {
            Ticket ticket = new Ticket();
            // Assigned before codigoDeBarrasTicket runs, because that method reads StrIdPedido.
            // Moving this line down would encode the previous order's id.
            strIdPedido = strPedido;
            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }
            codigoDeBarrasTicket(ticket);

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");

            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
                if (Settings.Default.blMostrarNumeroFactura)
                {
                    ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA") + strIdTicket);
                }
            }
            else
            {
                ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA_SIMPLIFICADA") + strIdTicket);
            }
            if (Settings.Default.blMostrarNumeroPedido)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strPedido);
            }

            DataTable dtFecha = new DataTable();
            ps_productDAO pdDao = new ps_productDAO();
            // The order's own date_add is shown when the order row exists. A missing row or
            // non-numeric id falls back to the current date and time.
            dtFecha = pdDao.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "orders WHERE id_order = " + valorIdSql(strPedido));
            if (dtFecha.Rows.Count == 0)
            {
                ticket.AddSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
            }
            else
            {
                // Convert.ToDateTime then ToString uses the current culture's general date and
                // time format, unlike the unpadded day/month/year text of the fallback.
                ticket.AddSubHeaderLine(Convert.ToDateTime(dtFecha.Rows[0]["date_add"]).ToString());
            }
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            foreach (LineaTicket producto in lstProductos)
            {
                // blIva picks tax-inclusive or tax-exclusive unit price and line total for each
                // item; rounding uses Math.Round and strDecimalPattern.
                if (Convert.ToBoolean(blIva))
                {
                    ticket.AddItem(producto.StrUnidades, producto.StrProducto, Math.Round(producto.DblPrecioIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(producto.DblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                }
                else
                {
                    ticket.AddItem(producto.StrUnidades, producto.StrProducto, Math.Round(producto.DblPrecioSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(producto.DblTotal, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                }
            }
            // With taxes, each LineaIva prints its Porcentaje as given. Without taxes, the tax
            // line is "0" and the total repeats the subtotal.
            if (Convert.ToBoolean(blIva))
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                foreach (LineaIva linea in lstDesgloseIva)
                {
                    ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + linea.Porcentaje + "%)", Math.Round(linea.Importe, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            else
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP"), "0");
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            ticket.AddTotal("", "");
            // The payment method is printed as passed, so "A cuenta" shows in that text and also
            // triggers the receipt below.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_FORMA_DE_PAGO"), strFormaPago);

            // Añadimos los puntos del cliente si se ha envíado la lista con esa información.
            if (puntos_acumulados_totales != null)
            {
                // The null check above guards against a replaced list. Each slot still prints only
                // when greater than zero.
                if (puntos_acumulados_totales[0] > 0)
                {
                    ticket.AddTotal(" ", " ");
                    ticket.AddTotal(new FormBase().PerformTranslate("TIC_PUNTOS_ACUMULADOS"), puntos_acumulados_totales[0].ToString("N2").Replace('.', ','));
                }
                if (puntos_acumulados_totales[1] > 0)
                {
                    ticket.AddTotal(new FormBase().PerformTranslate("TIC_PUNTOS_TOTALES"), puntos_acumulados_totales[1].ToString("N2").Replace('.', ','));
                }
            }
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.PrintTicket(Settings.Default.strNombreImpresora);

            // Orders paid "A cuenta" get the on-account receipt right after the order ticket.
            if (strFormaPago == "A cuenta")
            {
                justificante();
            }
        }

        /// <summary>
        /// RawPrinterHelper order ticket with the same item, tax and payment-method content, but no
        /// logo, no barcode, no points, no receipt and the current date instead of the stored order
        /// date.
        /// </summary>
        private void ticketPedidoOld(string strFormaPago, String strPedido)
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }

            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
                if (Settings.Default.blMostrarNumeroFactura)
                {
                    printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA") + strIdTicket);
                }
            }
            else
            {
                printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_FACTURA_SIMPLIFICADA") + strIdTicket);
            }
            if (Settings.Default.blMostrarNumeroPedido)
            {
                printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strPedido);
            }
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }
            foreach (LineaTicket producto in lstProductos)
            {
                if (Convert.ToBoolean(blIva))
                {
                    printer.addItem(producto.StrUnidades, producto.StrProducto, Math.Round(producto.DblPrecioIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(producto.DblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                }
                else
                {
                    printer.addItem(producto.StrUnidades, producto.StrProducto, Math.Round(producto.DblPrecioSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern), Math.Round(producto.DblTotal, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern));//Unidad,Descripción,Precio,Total
                }
            }
            if (Convert.ToBoolean(blIva))
            {
                printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                foreach (LineaIva linea in lstDesgloseIva)
                {
                    printer.addTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + linea.Porcentaje + "%)", Math.Round(linea.Importe, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                }
                printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            else
            {
                printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                printer.addTotal(new FormBase().PerformTranslate("TIC_IMP"), "0,00");
                printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_FORMA_DE_PAGO"), strFormaPago);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.print();
        }

        /// <summary>
        /// Ticket-based gift ticket for an order. It prints units and descriptions only, with the
        /// gift ticket number, order number, payment method and footer.
        /// </summary>
        private void ticketRegaloPedidoNew(string strFormaPago, string strPedido)
        {
            Ticket ticket = new Ticket();
            // Set before the barcode is encoded so the gift ticket carries this order's id.
            strIdPedido = strPedido;
            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }
            codigoDeBarrasTicket(ticket);

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");


            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
                // In the customer branch the gift ticket number appears only if
                // blMostrarNumeroFactura is on. The anonymous branch always prints it.
                if (Settings.Default.blMostrarNumeroFactura)
                {
                    ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
                }
            }
            else
            {
                ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
            }
            // The order number line is unconditional here, unlike the sale and order tickets that
            // check blMostrarNumeroPedido.
            ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strPedido);
            ticket.AddSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            // Empty price and total columns keep amounts off the gift ticket.
            foreach (LineaTicket producto in lstProductos)
            {
                ticket.AddItem(producto.StrUnidades, producto.StrProducto, "", "");//Unidad,Descripción,Precio,Total
            }
            ticket.AddTotal("", "");
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_FORMA_DE_PAGO"), strFormaPago);
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.PrintTicket(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// RawPrinterHelper gift ticket for an order: same content as the Ticket version without
        /// logo or barcode, with the order number in the sub-header.
        /// </summary>
        private void ticketRegaloPedidoOld(string strFormaPago, String strPedido)
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }
            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
                if (Settings.Default.blMostrarNumeroFactura)
                {
                    printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
                }
            }
            else
            {
                printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
            }
            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_PEDIDO") + strPedido);
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }
            foreach (LineaTicket producto in lstProductos)
            {
                printer.addItem(producto.StrUnidades, producto.StrProducto, "", "");//Unidad,Descripción,Precio,Total
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_FORMA_DE_PAGO"), strFormaPago);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.print();
        }

        /// <summary>
        /// On-account receipt printed after "A cuenta" sales. It shows subtotal, tax and total,
        /// then the configured customer's total debt and available credit.
        /// </summary>
        private void justificante()
        {
            Ticket ticket = new Ticket();

            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_JUSTIFICANTE_COBRO_CUENTA"));
            ticket.AddSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            if (Convert.ToBoolean(blIva))
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                // Tax is the difference of the two totals: 121.00 with a 100.00 subtotal prints
                // 21.00.
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP"), Math.Round((dblTotalIva - dblTotalSinIva), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            else
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP"), "0,00");
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            ticket.AddTotal("", "");
            // Debt and credit are formatted with strDecimalPattern only, without the currency
            // symbol the totals above carry.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_ADEUDO_TOTAL"), obCobrosACuenta.deudaCliente().ToString(Settings.Default.strDecimalPattern));
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_CREDITO_DISPONIBLE"), (obCobrosACuenta.creditoDeCliente() - obCobrosACuenta.deudaCliente()).ToString(Settings.Default.strDecimalPattern));
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.printJustificante(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Delivery receipt for a customer payment: header, optional customer name and operation
        /// id, the amount delivered, then debt and available credit for vendedor's idCustomer.
        /// vendedor must not be null.
        /// </summary>
        private void justificanteEntrega(ps_sellerDTO vendedor, string idTransaction = "")
        {
            Ticket ticket = new Ticket();

            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }

            string simboloMoneda = Settings.Default.obTPV.SimboloMoneda;
            // The currency symbol and decimal count come from the terminal object, not from
            // strCurrencySymbol and the shop decimal count used by the older slips.
            int idDecimals = Convert.ToInt32(Settings.Default.obTPV.Uds_decimales);

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + vendedor.nombreCliente);
            }

            // The operation line appears only for a non-empty idTransaction. The default "" leaves
            // it out.
            if (idTransaction != "")
            {
                ticket.AddHeaderLine("Operación: " + idTransaction);
            }

            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_JUSTIFICANTE_ENTREGA_CUENTA"));
            ticket.AddSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            // The delivered amount is dblTotalIva, so callers set DblTotalIva to the payment
            // received before printing.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_ENTREGADO"), Tools.ps_round(((Decimal)(dblTotalIva)), idDecimals, -1).ToString(Settings.Default.strDecimalPattern) + " " + simboloMoneda);
            ticket.AddTotal("", "");


            decimal deudaClienteSeleccionado;

            // Debt is read once and reused, so debt and available credit come from the same
            // figure. With credit 300 and debt 80, 220 is printed.
            deudaClienteSeleccionado = obCobrosACuenta.deudaCliente(((ps_sellerDTO)vendedor).idCustomer);

            ticket.AddTotal(new FormBase().PerformTranslate("TIC_ADEUDO_TOTAL"), deudaClienteSeleccionado.ToString(Settings.Default.strDecimalPattern) + " " + simboloMoneda);
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_CREDITO_DISPONIBLE"), (obCobrosACuenta.creditoDeCliente(((ps_sellerDTO)vendedor).idCustomer) - deudaClienteSeleccionado).ToString(Settings.Default.strDecimalPattern) + " " + simboloMoneda);
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.printJustificante(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// RawPrinterHelper version of the on-account receipt. Debt and credit here carry the
        /// currency symbol.
        /// </summary>
        private void justificanteOld()
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }
            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }
            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_JUSTIFICANTE_COBRO_CUENTA"));
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            if (Convert.ToBoolean(blIva))
            {
                printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                printer.addTotal(new FormBase().PerformTranslate("TIC_IMP"), Math.Round((dblTotalIva - dblTotalSinIva), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            else
            {
                printer.addTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
                printer.addTotal(new FormBase().PerformTranslate("TIC_IMP"), "0,00");
                printer.addTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_ADEUDO_TOTAL"), obCobrosACuenta.deudaCliente().ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_CREDITO_DISPONIBLE"), (obCobrosACuenta.creditoDeCliente() - obCobrosACuenta.deudaCliente()).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.printJustificante();
        }

        /// <summary>
        /// RawPrinterHelper delivery receipt: amount delivered from dblTotalIva, then debt and
        /// credit of the constructor's configured customer.
        /// </summary>
        private void justificanteEntregaOld(string idTransaction = "")
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);

            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }

            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }

            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }

            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_JUSTIFICANTE_ENTREGA_CUENTA"));
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            printer.addTotal(new FormBase().PerformTranslate("TIC_ENTREGADO"), Math.Round(dblTotalIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_ADEUDO_TOTAL"), obCobrosACuenta.deudaCliente().ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal(new FormBase().PerformTranslate("TIC_CREDITO_DISPONIBLE"), (obCobrosACuenta.creditoDeCliente() - obCobrosACuenta.deudaCliente()).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.printJustificante();
        }

        /// <summary>
        /// Sends a raw command string to the configured printer, bypassing the ticket layouts.
        /// </summary>
        public void AbrirCajonMonedero()
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            //Fragmento que envía los parámetros de inicio a la impresora
            sb.Append(Convert.ToChar(27).ToString() + Convert.ToChar(112).ToString() + Convert.ToChar(0).ToString() + Convert.ToChar(10).ToString() + Convert.ToChar(100).ToString());

            // The string starts with the ESC @ printer reset and a line break, then an ESC p
            // command with three parameter bytes, then another line break.
            printer.SendStringToPrinter(Settings.Default.strNombreImpresora, "\x1B@" + '\n' + '\r' + Convert.ToChar(27) + Convert.ToChar(112) + Convert.ToChar(0) + Convert.ToChar(100) + Convert.ToChar(250) + '\n' + '\r');
        }

        /// <summary>
        /// Gift ticket for a sale. The advanced path calls ticketAvanzado with zero received and
        /// change, no address or customer id and the gift flag set. Otherwise ticketRegaloNew
        /// prints it.
        /// </summary>
        public void PrintTicketRegalo(string strFormaPago, string strIdPedido, string nombre_cliente)
        {
            if (Settings.Default.blUsarTicketAvanzado)
            {
                // Passing "" as customer id keeps ticketAvanzado from running the customer and
                // address queries; only nombre_cliente reaches the report.
                ticketAvanzado(strFormaPago, 0, 0, "", "", nombre_cliente, false, true);
            }
            else if (Settings.Default.blTicketLento)
            {
                ticketRegaloNew(strFormaPago, strIdPedido, nombre_cliente);
            }
            else
            {
                ticketRegaloNew(strFormaPago, strIdPedido, nombre_cliente);
            }
        }

        /// <summary>
        /// Ticket-based gift ticket for a sale. It prints items from LstProductosNew without
        /// prices, the gift ticket number and the order id passed in.
        /// </summary>
        private void ticketRegaloNew(string strFormaPago, string strIdPedido, string nombre_cliente)
        {
            Ticket ticket = new Ticket();
            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The barcode encodes the instance's StrIdPedido property. The strIdPedido parameter
            // here shadows the field only inside this method, so the caller must also have set
            // StrIdPedido.
            codigoDeBarrasTicket(ticket);

            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");

            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }
            if (Settings.Default.blMostrarVendedor)
            {
                try
                {
                    // The seller lookup uses the parameter order id. A failing query skips the
                    // seller line.
                    string id_seller = Tools.ejecutaConsultaGenericoCampo<string>("Select id_seller from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_order=" + valorIdSql(strIdPedido));
                    ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_VENDEDOR") + Tools.ejecutaConsultaGenericoCampo<string>("Select concat_ws(' ', s.`nombre`, s.`apellidos`) as vendedor from "+Settings.Default.strBDPrefix+"seller as s where id_seller="+ valorIdSql(id_seller)));
                }
                catch (Exception)
                {
                }
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + nombre_cliente);
            }
            // The gift ticket number is printed unconditionally, without the invoice settings
            // check.
            ticket.AddSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
            ticket.AddSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                ticket.AddSubHeaderLine(strLinea);
            }

            foreach (ps_order_detailDTONew producto in LstProductosNew)
            {
                ticket.AddItem(producto.product_quantity.ToString(), producto.product_name, "", "");//Unidad,Descripción,Precio,Total
            }
            ticket.AddTotal("", "");
            // The order id passed in is printed as a total row under the items.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_PEDIDO"), strIdPedido);
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }

            ticket.PrintTicket(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Grid-based gift ticket through RawPrinterHelper: columns 0 and 1 give units and
        /// description, and prices are left blank in both tax cases.
        /// </summary>
        private void ticketRegaloOld(string strFormaPago, String strIdPedido)
        {
            RawPrinterHelper printer = new RawPrinterHelper(Settings.Default.strNombreImpresora);
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                printer.addHeaderLine(strLinea);
            }
            printer.addHeaderLine(" ");
            if (Settings.Default.blMostrarEmpleado)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }

            if (!blClienteTPV && Settings.Default.blMostrarDatosClienteTicket)
            {
                printer.addHeaderLine(new FormBase().PerformTranslate("TIC_CLIENTE") + Settings.Default.strNombreCliente);
            }
            printer.addSubHeaderLine(new FormBase().PerformTranslate("TIC_TICKET_REGALO") + strIdTicket);
            printer.addSubHeaderLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
            {
                printer.addSubHeaderLine(strLinea);
            }
            foreach (DataGridViewRow prod in dgvTicket.Rows)
            {
                if (Convert.ToBoolean(blIva))
                {
                    printer.addItem(prod.Cells[0].Value.ToString(), prod.Cells[1].Value.ToString(), "", "");//Unidad,Descripción,Precio,Total
                }
                else
                {
                    printer.addItem(prod.Cells[0].Value.ToString(), prod.Cells[1].Value.ToString(), "", "");//Unidad,Descripción,Precio,Total
                }
            }
            printer.addTotal("", "");
            printer.addTotal(new FormBase().PerformTranslate("TIC_FORMA_DE_PAGO"), strFormaPago);
            printer.addTotal(new FormBase().PerformTranslate("TIC_PEDIDO"), strIdPedido);
            printer.addTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                printer.addFooterLine(strLinea);
            }

            printer.print();
        }

        /// <summary>
        /// Read and written by callers as the ticket number that ends up on invoice and gift lines.
        /// </summary>
        public string IntIdTicket
        {
            get { return strIdTicket; }
            set { strIdTicket = value; }
        }

        public DataGridView DgvTicket
        {
            get { return dgvTicket; }
            set { dgvTicket = value; }
        }

        /// <summary>
        /// Writing this is overridden by recalcularBase in ImprimirTicket and
        /// ImprimirTicketSinVenta, unless that recalculation throws.
        /// </summary>
        public decimal DblTotalSinIva
        {
            get { return dblTotalSinIva; }
            set { dblTotalSinIva = value; }
        }

        /// <summary>
        /// Set before ImprimirTicket: recalcularBase derives the subtotal from it.
        /// </summary>
        public decimal DblTotalIva
        {
            get { return dblTotalIva; }
            set { dblTotalIva = value; }
        }

        public bool BlIva
        {
            get { return blIva; }
            set { blIva = value; }
        }

        public decimal DblPuntos
        {
            get { return dblPuntos; }
            set { dblPuntos = value; }
        }

        /// <summary>
        /// Replacing the list requires at least two items. Slot 0 is the points earned and slot 1
        /// the total, as printed.
        /// </summary>
        public List<Decimal> Puntos_acumulados_totales
        {
            get
            {
                return puntos_acumulados_totales;
            }
            set
            {
                puntos_acumulados_totales = value;
            }
        }

        /// <summary>
        /// Must be set before sale and gift tickets, since the barcode encoder and the seller
        /// lookup read it.
        /// </summary>
        public string StrIdPedido
        {
            get { return strIdPedido; }
            set { strIdPedido = value; }
        }

        // Getters y setters del resumen del día anterior

        public decimal DblSaldoInicialDia
        {
            get { return dblSaldoInicialDia; }
            set { dblSaldoInicialDia = value; }
        }

        public decimal DblIngresos
        {
            get { return dblIngresos; }
            set { dblIngresos = value; }
        }

        public decimal DblRetiradas
        {
            get { return dblRetiradas; }
            set { dblRetiradas = value; }
        }

        public decimal DblDeudaEfectivo
        {
            get { return dblDeudaEfectivo; }
            set { dblDeudaEfectivo = value; }
        }

        public decimal DblDeudaOtrasFormasPago
        {
            get { return dblDeudaOtrasFormasPago; }
            set { dblDeudaOtrasFormasPago = value; }
        }

        public decimal DblTotalEnCaja
        {
            get { return dblTotalEnCaja; }
            set { dblTotalEnCaja = value; }
        }

        public decimal DblDescuadre
        {
            get { return dblDescuadre; }
            set { dblDescuadre = value; }
        }

        /// <summary>
        /// Serves as the reprint date on sale tickets and as the closing date when no Cierres table
        /// is supplied.
        /// </summary>
        public string StrFecha
        {
            get { return strFecha; }
            set { strFecha = value; }
        }

        public decimal DblTotalVentasEfectivo
        {
            get { return dblTotalVentasEfectivo; }
            set { dblTotalVentasEfectivo = value; }
        }

        public decimal DblTotalOtrasFormasdePago
        {
            get { return dblTotalOtrasFormasdePago; }
            set { dblTotalOtrasFormasdePago = value; }
        }

        public decimal DblTotalVentasACuenta
        {
            get { return dblTotalVentasACuenta; }
            set { dblTotalVentasACuenta = value; }
        }

        /// <summary>
        /// Printed as TIC_PROD_VENDIDOS by both closing summaries through ToString, so decimals
        /// show as stored.
        /// </summary>
        public decimal ProductosVendidos
        {
            get { return intProductosVendidos; }
            set { intProductosVendidos = value; }
        }

        public int CantidadVentas
        {
            get { return intCantidadVentas; }
            set { intCantidadVentas = value; }
        }

        public List<LineaIva> LstDesgloseIva
        {
            get { return lstDesgloseIva; }
            set { lstDesgloseIva = value; }
        }

        public List<LineaIva> LstDesgloseIvaHistorico
        {
            get { return lstDesgloseIvaHistorico; }
            set { lstDesgloseIvaHistorico = value; }
        }

        /// <summary>
        /// Must be set before ImprimirTicket, ImprimirTicketSinVenta and PrintResumenDiaNew;
        /// recalcularBase and the tax lines iterate it.
        /// </summary>
        public List<ps_order_detailDTONew> LstDesgloseImpuestos
        {
            get { return lstDesgloseImpuestos; }
            set { lstDesgloseImpuestos = value; }
        }

        /// <summary>
        /// Prints a priced ticket with items, subtotal, taxes and total but no barcode, invoice,
        /// customer, payments or change lines.
        /// </summary>
        public void ImprimirTicketSinVenta()
        {
            // Same recalculation as ImprimirTicket, so the printed subtotal is DblTotalIva minus
            // the tax rows.
            recalcularBase();

            Ticket ticket = new Ticket();
            int idDecimals = Convert.ToInt32(Settings.Default.obTPV.Uds_decimales);

            try
            {
                if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
                {
                    ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
                    if (ticket.HeaderImage == null)
                    {
                        ticket.HeaderImage = CImage.OpenImage(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + "ticketLogo.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
            }

            ticket.AddHeaderLine(" ");
            ticket.AddHeaderLine(" ");
            foreach (String strLinea in Settings.Default.strCabeceraTicket)
            {
                ticket.AddHeaderLine(strLinea);
            }
            ticket.AddHeaderLine("");
            if (Settings.Default.blMostrarEmpleado)
            {
                ticket.AddHeaderLine(new FormBase().PerformTranslate("TIC_EMPLEADO") + Settings.Default.strNombreEmpleado);
            }
                    ticket.AddSubHeaderLine(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.ToShortTimeString());
                    foreach (String strLinea in Settings.Default.strSubCabeceraTicket)
                    {
                        ticket.AddSubHeaderLine(strLinea);
                    }

            // Items, subtotal, tax and surcharge lines follow the sale ticket's rules: every tax
            // rate prints, and REQ only when non-zero.
            foreach (ps_order_detailDTONew producto in LstProductosNew)
            {
                ticket.AddItem(producto.product_quantity.ToString(), producto.product_name, Tools.displayPrice(Tools.ps_round((decimal)producto.unit_price_tax_incl, idDecimals, -1), true, false), Tools.displayPrice(Tools.ps_round((decimal)producto.total_price_tax_incl, idDecimals, -1), true, false));
            }
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_SUBTOTAL"), Tools.displayPrice(Tools.ps_round((decimal)dblTotalSinIva, idDecimals, -1), true, false));

            foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
            {
                ticket.AddTotal(new FormBase().PerformTranslate("TIC_IMP") + "(" + row.tax_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round((decimal)row.total_tax_amount, idDecimals, -1), true, false));
            }
            foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
            {
                if (row.req_rate != 0M)
                    ticket.AddTotal("REQ" + "(" + row.req_rate.ToString("N2") + "%)", Tools.displayPrice(Tools.ps_round((decimal)row.total_req_amount, idDecimals, -1), true, false));
            }

            // Two empty total rows follow the total where the sale ticket would print payments.
            ticket.AddTotal(new FormBase().PerformTranslate("TIC_TOTAL"), Tools.displayPrice(Tools.ps_round((decimal)dblTotalIva, idDecimals, -1), true, false));
            ticket.AddTotal("", "");
            ticket.AddTotal("", "");
            foreach (String strLinea in Settings.Default.strPieTicket)
            {
                ticket.AddFooterLine(strLinea);
            }
            ticket.PrintTicket(Settings.Default.strNombreImpresora);
        }

        /// <summary>
        /// Sets DblTotalSinIva to DblTotalIva minus the sum of every tax row's total_tax_amount.
        /// Only tax amounts are subtracted, so total_req_amount stays inside the derived subtotal.
        /// </summary>
        public void recalcularBase()
        {
            try
            {
                Decimal totalIva = 0;
                // With tax rows of 10.00 and 2.10 and a total of 133.10, the subtotal becomes
                // 121.00. A null list throws here, the exception is swallowed, and DblTotalSinIva
                // keeps its previous value.
                foreach (ps_order_detailDTONew row in lstDesgloseImpuestos)
                {
                    totalIva += row.total_tax_amount;
                }
                DblTotalSinIva = DblTotalIva - totalIva;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Devuelve el identificador como número entero para las consultas, o NULL si no lo es
        /// </summary>
        private static string valorIdSql(string strValor)
        {
            long lngValor;
            // "42" gives "42", " 42 " gives "42" (surrounding spaces allowed) and "+7" gives "7".
            // Text such as "12a", an empty string, null or a number beyond long's range gives
            // "NULL". "= NULL" matches no row, so those lookups return empty tables.
            return long.TryParse(strValor, NumberStyles.Integer, CultureInfo.InvariantCulture, out lngValor) ? lngValor.ToString(CultureInfo.InvariantCulture) : "NULL";
        }
    }
}
