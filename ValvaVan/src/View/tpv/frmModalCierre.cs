/*
 * Runs the closing of a TPV terminal session: it gathers the session's sales by payment type and
 * its cash events, works out the cash the till should hold, and compares that with the cash the
 * user counts. It then saves a closure record, marks the connection as closed, can email an HTML
 * summary and can print a summary ticket. Every figure hangs on id_conexion and on the global
 * flag. When global is true, the totals cover the connection and its partial connections; when it
 * is false, they cover the current connection only. cargarCierre rebuilds all figures from those
 * two values; it runs on Load and again each time CambioParcialGlobal flips the view. A partial
 * close creates a new connection, closes the old one and carries the change over as the new
 * opening balance; a full close first runs a partial close if partial connections exist.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.ViewModel;
using System.Text.RegularExpressions;
using ValvaVan.AppResources;
using System.Linq;
using ValvaVan.View.TicketClass;
using Stimulsoft.Report;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalCierre : FormBase
    {
        //DAO
        private ps_tpv_connection_eventsDAO obConnectionEventsDAO = new ps_tpv_connection_eventsDAO();
        /// <summary>
        /// Used in cargarCierre to total the event values linked to this session's orders; that
        /// total is taken off the expected cash.
        /// </summary>
        private ps_tpv_connection_events_relationsDAO obConnectionEventsRelationsDAO = new ps_tpv_connection_events_relationsDAO();
        /// <summary>
        /// Tax breakdown per rate, rebuilt by descripciónAvanzada and handed to the printed summary
        /// as LstDesgloseImpuestos; it starts empty, so printing before a load sees no breakdown
        /// rows.
        /// </summary>
        List<ps_order_detailDTONew> desgolses = new List<ps_order_detailDTONew>();
        ps_in_payment_methodDAO pagos = new ps_in_payment_methodDAO();
        ps_tpvDAO obTpvDAO = new ps_tpvDAO();
        /// <summary>
        /// obTpvConnections serves GetParciales and UpdateParciales, while obTpvConnectionsDAO
        /// below serves GetGlobalMasParciales; they are separate instances of the same DAO.
        /// </summary>
        ps_tpv_connectionsDAO obTpvConnections = new ps_tpv_connectionsDAO();
        ps_tpv_connectionsDAO obTpvConnectionsDAO = new ps_tpv_connectionsDAO();
        /// <summary>
        /// Provides the order ids of one or more connections and the per-seller summary for the
        /// breakdown report.
        /// </summary>
        ps_tpv_connection_ordersDAO obTpv_connection_ordersDAO = new ps_tpv_connection_ordersDAO();
        ps_tpv_connection_closuresDAO obTpvConnectionClosuresDAO = new ps_tpv_connection_closuresDAO();
        /// <summary>
        /// The employee list of this terminal decides whether a closing email is sent and to whom.
        /// </summary>
        ps_tpv_employeeDAO obtpv_employeeDAO = new ps_tpv_employeeDAO();

        /// <summary>
        /// Holds the closure DTO and the connection DTO that the load, the save and the print steps
        /// all read. cargarCierre replaces it on each reload, so values set on the old DTO before a
        /// reload are lost.
        /// </summary>
        CTerminales obTerminales;
        CXml obXml;
        /// <summary>
        /// True shows the connection plus its partials, false shows only the current connection;
        /// cargarCierre, descripciónAvanzada, the report and btnDesglose_Click all read it, and
        /// CambioParcialGlobal is the only code that changes it.
        /// </summary>
        bool global = true;
        /// <summary>
        /// When true, CierreSesionParcial sends its email and closes the form;
        /// btnCerrarSesion_Click sets it to false first, so the partial close it triggers leaves
        /// the form open for the full close that follows.
        /// </summary>
        bool cerrar = true;
        /// <summary>
        /// HTML body of the most recent partial close; the full close sends it after its own body.
        /// </summary>
        string cuerpoCierreParcial = "";
        /// <summary>
        /// CrearTextoCierre appends to this header each time the full close runs, so the text
        /// accumulates over repeated calls on the same form.
        /// </summary>
        string cuerpoCierreTotal = "Se ha realizado el siguiente cierre global: <br>";
        /// <summary>
        /// Sum of quantity times supplier price for the sold lines, reset and rebuilt by
        /// descripciónAvanzada.
        /// </summary>
        decimal dblSumatorioCoste;
        /// <summary>
        /// Total units sold; shown in the grid, printed on the ticket and written into the email
        /// text.
        /// </summary>
        decimal dblProductosVendidos;
        /// <summary>
        /// Taxed totals including tax, with the exempt amount added when the breakdown has a
        /// zero-rate entry; used for the gross profit with tax.
        /// </summary>
        decimal dblSumatorioTotal_tax_incl;
        /// <summary>
        /// Same as the previous total but without tax; feeds the gross profit without tax and the
        /// averages.
        /// </summary>
        decimal dblSumatorioTotal_tax_excl;
        /// <summary>
        /// Tax plus surcharge amounts of all taxed rates; it is accumulated but not shown in the
        /// grid.
        /// </summary>
        decimal dblTotalDeImpuestos;
        /// <summary>
        /// Number of sales returned by VentasSesion; used for the average per sale, on the ticket
        /// and in the email.
        /// </summary>
        int VentasRealizadas;
        /// <summary>
        /// The connection being closed; it is re-read from the settings after a partial close,
        /// because that close switches the terminal to a new connection.
        /// </summary>
        string id_conexion;
        /// <summary>
        /// Name of the terminal, used only in the email subject.
        /// </summary>
        string NombreTPV;
        public frmModalCierre()
        {
            // The designer controls must exist before translation, styling and loading touch them.
            InitializeComponent();

            // Double buffering reduces flicker while the many panels and grids repaint during a
            // reload.
            DoubleBuffered = true;

            // The designer sets control texts to translation keys such as TPV_CIE_DESCUADRE; this
            // call replaces them with translated text, and CambioParcialGlobal later compares the
            // toggle button text with a translated key.
            TranslateForm(this, TranslationType.Frontend);

            obTerminales = new CTerminales();
            obXml = new CXml();
            // Styling runs in the constructor, so the permission-based hiding in ModificarInterfaz
            // is applied before the form is shown.
            cargarPlantilla();

            // id_conexion must be set before Load, because cargarCierre reads it at once.
            id_conexion = obTerminales.getConexion(Settings.Default.strIdEquipo,
                        Settings.Default.strIdTPV);
            // The SQL is built by joining the table prefix and the terminal id from the settings;
            // the single field it returns becomes the email subject.
            NombreTPV = Tools.ejecutaConsultaGenericoCampo<string>("SELECT tpv_name from "+
                Settings.Default.strBDPrefix + "tpv where id_tpv="+
                        Settings.Default.strIdTPV + " ");
        }

        /// <summary>
        /// Load fires once; later reloads come from CambioParcialGlobal.
        /// </summary>
        private void frmCierre_Load(object sender, EventArgs e)
        {
            cargarCierre();
        }
        /// <summary>
        /// Rebuilds every figure on the form for the current id_conexion and global flag. Later
        /// steps read textboxes that earlier steps fill, so the order matters: sales first, then
        /// events, then the detail grid, then expected cash, then the discrepancy.
        /// </summary>
        private void cargarCierre()
        {
            // A fresh instance, so the closure DTO reflects the present id and view and not the
            // previous load.
            obTerminales = new CTerminales();
            List<string> lstIds = new List<string>();
            lstIds.Add(id_conexion.ToString());
            // Fills obTpvConnectionClosuresDTO, which later supplies the opening balance, the
            // ticket range, the per-client totals and the notes.
            obTerminales.cargarCierreToDTO(lstIds, global);
           
            // The literal uses a comma as decimal mark, like the other defaults; this field keeps
            // the default when no closure record exists yet.
            txtEfectivoInicial.Text = "0,00";

            // An existing closure record has a non-empty id; only then is its opening balance
            // shown, parsed and formatted with strDecimalPattern.
            if (!string.IsNullOrEmpty(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures))
            {
                decimal saldoinicial = Tools.ConvertToDecimal(obTerminales.obTpvConnectionClosuresDTO.Saldo_inicial, false);
                txtEfectivoInicial.Text = saldoinicial.ToString(
                        Settings.Default.strDecimalPattern);
            }

            //Cargar total sesion
            //Devuelve una lista de totales de ventas por tipo de pago y de creditos concedidos.
            List<ps_in_payment_methodDTO> dt = obTerminales.CargarTotalesSesion_lista(id_conexion, global);

            // Each field is reset because the loops below write a field only when a matching row
            // exists; without the reset, switching from the global to the partial view would keep
            // the old figures.
            txtTotalOtrasFormasPago.Text = "0,00";
            txtTotalVentasEfectivo.Text = "0,00";
            txtTotalVentasACuenta.Text = "0,00";
            txtValeDescuento.Text = "0,00";
           
            txtTotalRetirada.Text = "0,00";
            txtTotalIngreso.Text = "0,00";
            txtTotalEnCaja.Text = "0,00";
            txtEfectivoCaja.Text = "0,00";
            txtCambio2.Text = "0,00";
            txtCobroDeudaEfectivo.Text = "0,00";
            txtCobroDeudaOtrasFormasPago.Text = "0,00";

            //Cargar datos de ventas
            decimal sumatorioVentasEfectivo = 0, sumatorioVentasTarjeta = 0;
            // Each row is classified in order: both flags empty is a discount voucher, Is_cash "1"
            // is cash, Is_paid "0" is on account, and anything else counts as another payment
            // method. Because of that order, a row with Is_cash "1" and Is_paid "0" counts as
            // cash.
            if (dt!=null && dt.Count>0)
            {
                foreach (ps_in_payment_methodDTO fila in dt)
                {
                    if (string.IsNullOrEmpty(fila.Is_cash) && string.IsNullOrEmpty(fila.Is_paid))
                    {
                        {
                            // The field is assigned, not added to, so it holds the amount of the
                            // last voucher row.
                            txtValeDescuento.Text = Tools.ConvertToDecimal(fila.Amount).ToString(Settings.Default.strDecimalPattern);
                        }
                    }
                    else if (fila.Is_cash == "1")
                    {   //Pagado en efectivo
                        // Cash amounts are only summed here; the total is formatted once, after
                        // the loop.
                        sumatorioVentasEfectivo += fila.Amount;
                    }
                    else if (fila.Is_paid == "0")
                    {   //Venta a cuenta
                        // Also assigned rather than summed; any positive on-account total makes
                        // the info label visible.
                        txtTotalVentasACuenta.Text = Tools.ConvertToDecimal(fila.Amount).ToString(Settings.Default.strDecimalPattern);
                        if (Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false) > 0)
                        {
                            lblInfoCuenta.Visible = true;
                        }
                        else
                        {
                            lblInfoCuenta.Visible = false;
                        }
                    }
                    else
                    {   //Pagado con tarjeta
                        // The running sum is rewritten on each matching row, so after rows of 20
                        // and 35 the field shows 55 formatted with strDecimalPattern.
                        sumatorioVentasTarjeta += Tools.ConvertToDecimal(fila.Amount);
                        txtTotalOtrasFormasPago.Text = Tools.ConvertToDecimal(sumatorioVentasTarjeta.ToString(), false).ToString(Settings.Default.strDecimalPattern);
                    }

                }
                // Written only when the list has rows; otherwise the field keeps "0,00".
                txtTotalVentasEfectivo.Text = Tools.ConvertToDecimal(sumatorioVentasEfectivo).ToString(Settings.Default.strDecimalPattern);

            }

            //Cargar datos eventos
            DataTable dtEventos = obTerminales.CargarEventos(id_conexion, global,false);

            // The grid shows events from getEvents, while the totals below come from the separate
            // CargarEventos table, whose first column is the event type code and whose second
            // column is the amount.
            dgvEventosConexion.DataSource = obTerminales.getEvents(id_conexion, global,false);
            // sumatorioCobrosCreditos collects debts paid in cash and sumatorioCobrosDeudas
            // collects debts paid by other methods.
            decimal sumatorioIngresos = 0, sumatorioCobrosCreditos = 0, sumatorioCobrosDeudas = 0;
            if (dtEventos != null && dtEventos.Rows.Count > 0)
            {
                foreach (DataRow fila in dtEventos.Rows)
                {
                    // The type code is compared as text against the integer value of each
                    // TpvConnectionEvents member.
                    String tipo = fila.ItemArray[0].ToString();
                    // Deposits and returns add into the same total; with a deposit of 20 and a
                    // return of 5 the field shows 25.
                    if (tipo == ((int)TpvConnectionEvents.Ingreso).ToString() || tipo == ((int)TpvConnectionEvents.Devolucion).ToString())
                    {
                        sumatorioIngresos += Tools.ConvertToDecimal(fila.ItemArray[1].ToString(), false);
                        txtTotalIngreso.Text = sumatorioIngresos.ToString(Settings.Default.strDecimalPattern);
                    }
                    else if (tipo == ((int)TpvConnectionEvents.Retirada).ToString())
                    {
                        // Math.Abs makes the shown withdrawal positive whatever sign is stored,
                        // because the expected-cash formula subtracts it; each withdrawal row
                        // replaces the field, not adds to it.
                        txtTotalRetirada.Text = Math.Abs(Tools.ConvertToDecimal(fila.ItemArray[1].ToString(), false)).ToString(Settings.Default.strDecimalPattern);
                    }
                    else if (tipo == ((int)TpvConnectionEvents.CobroDeudaEfectivo).ToString())
                    {
                        // Cash debt collections add to the expected cash below.
                        sumatorioCobrosCreditos += Tools.ConvertToDecimal(fila.ItemArray[1].ToString(), false);
                        txtCobroDeudaEfectivo.Text = sumatorioCobrosCreditos.ToString(Settings.Default.strDecimalPattern);
                    }
                    else if (tipo == ((int)TpvConnectionEvents.CobroDeudaOtrasFormasPago).ToString())
                    {
                        // Debts collected by other methods are only shown; they do not enter the
                        // expected cash.
                        sumatorioCobrosDeudas += Tools.ConvertToDecimal(fila.ItemArray[1].ToString(), false);
                        txtCobroDeudaOtrasFormasPago.Text = sumatorioCobrosDeudas.ToString(Settings.Default.strDecimalPattern);
                    }
                }
            }
            // All computed fields become read-only. txtTotalEnCaja stays editable as the
            // counted-cash input, and txtCambio2 stays editable as well.
            txtTotalVentasEfectivo.ReadOnly = true;
            txtTotalOtrasFormasPago.ReadOnly = true;
            txtTotalVentasACuenta.ReadOnly = true;
            txtTotalIngreso.ReadOnly = true;
            txtTotalRetirada.ReadOnly = true;
            txtDescuadre.ReadOnly = true;
            txtEfectivoCaja.ReadOnly = true;
            txtCobroDeudaEfectivo.ReadOnly = true;
            txtCobroDeudaOtrasFormasPago.ReadOnly = true;
            txtValeDescuento.ReadOnly = true;
            txtEfectivoInicial.ReadOnly = true;
            // Must follow the sales totals, because descripciónAvanzada adds up the three sales
            // fields to work out the tax-exempt amount.
            descripciónAvanzada();

            // The id list always takes in the partials, whatever the view: for example "12" plus
            // partials "10,11" gives "12,10,11".
            String parciales = obTpvConnections.GetParciales(id_conexion);
            string idsConexion = id_conexion + (string.IsNullOrEmpty(parciales) ? "" : ("," + parciales));
            decimal sumatorioRetiradas = 0;
            try
            {
                // Order ids of all those connections; with none, the deduction stays 0. Any
                // failure is logged and the deduction also stays 0.
                string ids = obTpv_connection_ordersDAO.getOrdersbyConection(idsConexion);
                if (!string.IsNullOrEmpty(ids))
                {
                    sumatorioRetiradas = obConnectionEventsRelationsDAO.getEventTotalValueByOrderId(ids);
                }
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine(ex.Message, true, true);
            }

            // The expected cash is sales in cash + money in (including returns) + opening float +
            // debts collected in cash - money taken out. For example, 300 + 20 + 100 + 15 - 50 =
            // 385. A debt collected in cash on an order of this session is also in its cash sales
            // (the payment is added to the order), so it is taken out again (sumatorioRetiradas).
            decimal efectivoCaja = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false)
                    + Tools.ConvertToDecimal(txtTotalIngreso.Text, false)
                    + Tools.ConvertToDecimal(txtEfectivoInicial.Text, false)
                    + Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text, false)
                    - Tools.ConvertToDecimal(txtTotalRetirada.Text, false)
                    - sumatorioRetiradas;

            // Only the magnitude of the result is displayed, formatted with strDecimalPattern.
            txtEfectivoCaja.Text = Math.Abs(efectivoCaja).ToString(
                        Settings.Default.strDecimalPattern);

            // Runs after txtEfectivoCaja is set, since the discrepancy is expected cash minus
            // counted cash.
            CalcularDescuadre();
            // The switch starts from the saved printing preference.
            swcImpirmirTicket.Value = Settings.Default.blImprimeTicket;

            // Newlines and semicolons in the stored notes become Windows line breaks for the
            // multiline box, so "a;b" shows on two lines.
            txtObservaciones.Text = Regex.Replace(Regex.Replace(obTerminales.obTpvConnectionClosuresDTO.observacion, "\n", "\r\n"), ";", "\r\n");

            // The cursor goes to the counted-cash field, the only figure the user is expected to
            // type.
            ActiveControl = txtTotalEnCaja;
        }

        /// <summary>
        /// Applies the permission-based hiding, then styles the controls from an XML theme. Each
        /// getElemento call selects a section that the following getColor and getPropiedad calls
        /// read, so a control must be styled after the matching getElemento call. An exception
        /// stops the remaining styling and shows its message.
        /// </summary>
        private void cargarPlantilla()
        {
            ModificarInterfaz();

            try
            {
                // Opens the theme file and its "ventana" node; every read below depends on this.
                obXml.abrirDocumento("View/default605por405.xml","ventana");
                //Form
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon from the project resources replaces the one set in the designer.
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                //Panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Controles
                obXml.getElemento("metroShell");
                {
                    mshFormulario.BackColor = obXml.getColor("BackColor");
                }

                //Etiquetas
                obXml.getElemento("label");
                {
                    lblDescuadre.BackColor=obXml.getColor("BackColor");
                    lblDescuadre.Font=new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    lblDescuadre.ForeColor=obXml.getColor("ForeColor");
                    
                    lblCambio.BackColor = obXml.getColor("BackColor");
                    lblCambio.Font = new Font(obXml.getPropiedad("Font"),
                                                (float)obXml.getPropiedadNumerica("FontSize"),
                                                FontStyle.Bold);
                    lblCambio.ForeColor = obXml.getColor("ForeColor");
                    
                    lblObseracion.BackColor = obXml.getColor("BackColor");
                    lblObseracion.Font = new Font(obXml.getPropiedad("Font"),
                                                (float)obXml.getPropiedadNumerica("FontSize"),
                                                FontStyle.Bold);
                    lblObseracion.ForeColor = obXml.getColor("ForeColor");

                    lblGenerados.BackColor = obXml.getColor("BackColor");
                    lblGenerados.Font = new Font(obXml.getPropiedad("Font"),
                                                (float)obXml.getPropiedadNumerica("FontSize"),
                                                FontStyle.Bold);
                    lblGenerados.ForeColor = obXml.getColor("ForeColor");

                    lblInfoCuenta.BackColor = obXml.getColor("BackColor");
                    lblInfoCuenta.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    lblInfoCuenta.ForeColor = obXml.getColor("ForeColor");
                    lclCerrarSiNo.BackColor = obXml.getColor("BackColor");
                    lclCerrarSiNo.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    lclCerrarSiNo.ForeColor = obXml.getColor("ForeColor");

                    lblEfectivoInicial.BackColor = obXml.getColor("BackColor");
                    lblEfectivoInicial.Font = new Font(obXml.getPropiedad("Font"),
                               (float)obXml.getPropiedadNumerica("FontSize"),
                               FontStyle.Bold);
                    lblEfectivoInicial.ForeColor = obXml.getColor("ForeColor");

                    lblIngresos.BackColor = obXml.getColor("BackColor");
                    lblIngresos.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    lblIngresos.ForeColor = obXml.getColor("ForeColor");

                    lblTicket.BackColor = obXml.getColor("BackColor");
                    lblTicket.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    lblTicket.ForeColor = obXml.getColor("ForeColor");

                    lblTotalEnCaja.BackColor = obXml.getColor("BackColor");
                    lblTotalEnCaja.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    // The counted-cash label keeps a fixed colour instead of the theme colour, to
                    // set it apart.
                    lblTotalEnCaja.ForeColor = Color.LimeGreen;

                    lblTotalRetiradas.BackColor = obXml.getColor("BackColor");
                    lblTotalRetiradas.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    lblTotalRetiradas.ForeColor = obXml.getColor("ForeColor");

                    lblVentasACuenta.BackColor = obXml.getColor("BackColor");
                    lblVentasACuenta.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    lblVentasACuenta.ForeColor = obXml.getColor("ForeColor");

                    lblVentasEfectivo.BackColor = obXml.getColor("BackColor");
                    lblVentasEfectivo.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    lblVentasEfectivo.ForeColor = obXml.getColor("ForeColor");

                    lblTotalOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                    lblTotalOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Bold);
                    lblTotalOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");

                    lblEfectivoCaja.BackColor = obXml.getColor("BackColor");
                    lblEfectivoCaja.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblEfectivoCaja.ForeColor = obXml.getColor("ForeColor");

                    lblCobroDeudaEfectivo.BackColor = obXml.getColor("BackColor");
                    lblCobroDeudaEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblCobroDeudaEfectivo.ForeColor = obXml.getColor("ForeColor");

                    lblCobroDeudaOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                    lblCobroDeudaOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblCobroDeudaOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");

                    lblValeDescuento.BackColor = obXml.getColor("BackColor");
                    lblValeDescuento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblValeDescuento.ForeColor = obXml.getColor("ForeColor");



                    // Title text inside the custom title bar, styled like the other labels.
                    mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                    mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                    // The grids take the theme font with a regular style, while the labels use
                    // bold.
                    dgvDatos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    dgvEventosConexion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                }

                //Paneles
                obXml.getElemento("panelTextSmall");
                {
                    // Each panel loads the same background image file in a separate call, giving
                    // each its own Image.
                    pnlDescuadre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlEfectivoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalEnCaja.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalIngreso.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalRetirada.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalVentasACuenta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalVentasEfectivo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlTotalOtrasFormasPago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                    pnlEfectivoCaja.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlCobroDeudaEfectivo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlCobroDeudaOtrasFormasPago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                    pnlValeDescuento.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                    pnlCambio.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                }

                    //TextBoxes
                obXml.getElemento("textboxTransparent");
                {
                    
                    //Descuadre
                    txtDescuadre.BackColor = obXml.getColor("BackColor");
                    // The theme's "textboxTransparent" section, selected just above, supplies
                    // these colours and fonts.
                    txtDescuadre.Font = new Font(obXml.getPropiedad("Font"),
                             (float)obXml.getPropiedadNumerica("FontSize"),
                             FontStyle.Regular);
                    txtDescuadre.ForeColor = obXml.getColor("ForeColor");

                    //Cambio
                    txtCambio2.BackColor = obXml.getColor("BackColor");
                    txtCambio2.Font = new Font(obXml.getPropiedad("Font"),
                                                (float)obXml.getPropiedadNumerica("FontSize"),
                                                FontStyle.Regular);
                    txtCambio2.ForeColor = obXml.getColor("ForeColor");

                    //Efectivo inicial
                    txtEfectivoInicial.BackColor = obXml.getColor("BackColor");
                    txtEfectivoInicial.Font = new Font(obXml.getPropiedad("Font"),
                           (float)obXml.getPropiedadNumerica("FontSize"),
                           FontStyle.Regular);
                    txtEfectivoInicial.ForeColor = obXml.getColor("ForeColor");

                    //Efectivo en caja
                    txtTotalEnCaja.BackColor = obXml.getColor("BackColor");
                    txtTotalEnCaja.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    // The counted-cash field is bold with a fixed colour, matching its label.
                    txtTotalEnCaja.ForeColor = Color.LimeGreen;

                    //Total de ingresos
                    txtTotalIngreso.BackColor = obXml.getColor("BackColor");
                    txtTotalIngreso.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Regular);
                    txtTotalIngreso.ForeColor = obXml.getColor("ForeColor");

                    //Total de retiradas
                    txtTotalRetirada.BackColor = obXml.getColor("BackColor");
                    txtTotalRetirada.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Regular);
                    txtTotalRetirada.ForeColor = obXml.getColor("ForeColor");

                    //Ventas a cuenta
                    txtTotalVentasACuenta.BackColor = obXml.getColor("BackColor");
                    txtTotalVentasACuenta.Font = new Font(obXml.getPropiedad("Font"),
                          (float)obXml.getPropiedadNumerica("FontSize"),
                          FontStyle.Regular);
                    txtTotalVentasACuenta.ForeColor = obXml.getColor("ForeColor");

                    //Total de ventas de efectivo
                    txtTotalVentasEfectivo.BackColor = obXml.getColor("BackColor");
                    txtTotalVentasEfectivo.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Regular);
                    txtTotalVentasEfectivo.ForeColor = obXml.getColor("ForeColor");

                    txtTotalOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                    txtTotalOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"),
                           (float)obXml.getPropiedadNumerica("FontSize"),
                           FontStyle.Regular);
                    txtTotalOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");


                    txtEfectivoCaja.BackColor = obXml.getColor("BackColor");
                    txtEfectivoCaja.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    txtEfectivoCaja.ForeColor = obXml.getColor("ForeColor");
                    txtCobroDeudaEfectivo.BackColor = obXml.getColor("BackColor");
                    txtCobroDeudaEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    txtCobroDeudaEfectivo.ForeColor = obXml.getColor("ForeColor");
                    txtCobroDeudaOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                    txtCobroDeudaOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    txtCobroDeudaOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");
                    txtValeDescuento.BackColor = obXml.getColor("BackColor");
                    txtValeDescuento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    txtValeDescuento.ForeColor = obXml.getColor("ForeColor");

                    //Observación
                    txtObservaciones.BackColor = obXml.getColor("BackColor");
                    txtObservaciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    txtObservaciones.ForeColor = obXml.getColor("ForeColor");


                }
                //Button
                obXml.getElemento("button");
                {
                    //Cerrar sesion
                    btnCerrarSesion.BackColor = obXml.getColor("BackColor");
                    // Values come from the "button" section; the group box below is also styled
                    // from it.
                    btnCerrarSesion.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    btnCerrarSesion.ForeColor = obXml.getColor("ForeColor");

                    btnCerrarSesionParcial.BackColor = obXml.getColor("BackColor");
                    btnCerrarSesionParcial.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    btnCerrarSesionParcial.ForeColor = obXml.getColor("ForeColor");

                    //Mostrar informe
                    btnInformeDesglose.BackColor = obXml.getColor("BackColor");
                    btnInformeDesglose.Font = new Font(obXml.getPropiedad("Font"),
                            (float)obXml.getPropiedadNumerica("FontSize"),
                            FontStyle.Bold);
                    btnInformeDesglose.ForeColor = obXml.getColor("ForeColor");

                    //Mostrar sesion global o parcial
                    btnCambioGlobalParcial.BackColor = obXml.getColor("BackColor");
                    btnCambioGlobalParcial.Font = new Font(obXml.getPropiedad("Font"),
                           (float)obXml.getPropiedadNumerica("FontSize"),
                           FontStyle.Bold);
                    btnCambioGlobalParcial.ForeColor = obXml.getColor("ForeColor");

                    //Ayuda arqueo
                    btnAyudaArqueo.BackColor = obXml.getColor("BackColor");
                    btnAyudaArqueo.Font = new Font(obXml.getPropiedad("Font"),
                           (float)obXml.getPropiedadNumerica("FontSize"),
                           FontStyle.Bold);
                    btnAyudaArqueo.ForeColor = obXml.getColor("ForeColor");


                    // The debt group box uses the button colours and font.
                    gbxOperacionesDeudas.BackColor = obXml.getColor("BackColor");
                    gbxOperacionesDeudas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    gbxOperacionesDeudas.ForeColor = obXml.getColor("ForeColor");

                   
                    btnDesglose.BackColor = obXml.getColor("BackColor");
                    btnDesglose.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnDesglose.ForeColor = obXml.getColor("ForeColor");
                }
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Función para mostrar cambios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTotalEnCaja_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the counted cash, whether typed or set by code such as the
            // cash-count helper. The discrepancy is recomputed for empty text or for text that
            // isText rejects. The change field is then overwritten with the count. Exceptions are
            // swallowed, so a bad value leaves the old discrepancy on screen.
            try
            {
                if (txtTotalEnCaja.Text == "")
                {
                    CalcularDescuadre();
                }
                else
                {
                    Tools.ConvertToDecimal(txtTotalEnCaja.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false);

                    // CValidations.isText decides whether the text is non-numeric; the recompute
                    // runs only when it is not.
                    if (txtTotalEnCaja.Text.Length > 0 && !CValidations.isText(txtTotalEnCaja.Text))
                    {
                        CalcularDescuadre();
                    }
                    
                    
                }

                // Change mirrors the count on every edit, so a manual change value is lost
                // whenever the count changes; the full close saves and restores it around its
                // reloads for this reason.
                txtCambio2.Text = txtTotalEnCaja.Text;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Discrepancy = expected cash minus counted cash: with 385,00 expected and 380,00 counted
        /// it shows 5,00, and with 390,00 counted it shows -5,00. A '.' is swapped for the
        /// culture's decimal separator before parsing, so under a comma culture "380.50" reads as
        /// 380,50.
        /// </summary>
        private void CalcularDescuadre()
        {
            // The field is unlocked only while its text is set, then locked again.
            txtDescuadre.ReadOnly = false;

            decimal totalEfectivo = Tools.ConvertToDecimal(txtEfectivoCaja.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false);

            decimal totalCaja = 0;
            if (txtTotalEnCaja.Text != "")
            {
                // An empty count is treated as 0, so the discrepancy equals the expected cash.
                totalCaja = Tools.ConvertToDecimal(txtTotalEnCaja.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false);
            }

            txtDescuadre.Text = (totalEfectivo - totalCaja).ToString(
                        Settings.Default.strDecimalPattern);
            txtDescuadre.ReadOnly = true;

            // Keeps the change field in step with the count, also when this is called from
            // cargarCierre.
            txtCambio2.Text = txtTotalEnCaja.Text;

           
        }

        /// <summary>
        /// Full close. When partial connections exist, it first closes the current connection as a
        /// partial and moves to the new one, then saves the global closure, marks the connection
        /// closed, notifies by email and optionally prints. The button is enabled only in the
        /// global view.
        /// </summary>
        private void btnCerrarSesion_Click(object sender, EventArgs e)
        {
            // Without the "-Cierre de TPV" permission the handler stops and nothing is written.
            if (!Tools.TienePermiso("-Cierre de TPV", true, false, true))
            {
                return;
            }
            #region Validaciones cierre caja
            // A zero count asks for confirmation; Cancel aborts and OK goes on with a zero count.
            if (Tools.ConvertToDecimal(txtTotalEnCaja.Text, false) == 0 && MessageBox.Show(lblTotalEnCaja.Text + " = 0", "Valvavan", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return;
            }
            #endregion
            try
            {
                //Comprobar si hay parciales
                //Si existen cerramos cada una de ellas
                if (obTpvConnections.GetParciales(id_conexion) != null)
                {
                    //Cerrar connexión
                    cerrar = false;
                    // The count, notes and change are saved because each CambioParcialGlobal
                    // reloads the form and resets those fields. Since this handler runs only in
                    // the global view, the first toggle always moves to the partial view, which
                    // enables the partial button that PerformClick needs, and the second toggle
                    // returns to the global view.
                    string _total_en_caja = txtTotalEnCaja.Text;
                    string observacion = txtObservaciones.Text;
                    string cambio = txtCambio2.Text;
                    CambioParcialGlobal();
                    txtTotalEnCaja.Text = _total_en_caja;
                    txtObservaciones.Text = observacion;
                    txtCambio2.Text = cambio;
                    // Runs btnCerrarSesionParcial_Click synchronously: it creates a new connection
                    // and closes the current one, and with cerrar false it neither emails nor
                    // closes the form.
                    btnCerrarSesionParcial.PerformClick();
                    // After the partial close the terminal's connection is the new one, so the id
                    // is re-read before the view returns to global.
                    id_conexion = obTerminales.getConexion(Settings.Default.strIdEquipo,
                        Settings.Default.strIdTPV);
                    CambioParcialGlobal();
                    txtTotalEnCaja.Text = _total_en_caja;
                    txtObservaciones.Text = observacion;
                    txtCambio2.Text = cambio;
                }

                // Re-read on every path, so the closure below targets the connection that is
                // current now.
                id_conexion = obTerminales.getConexion(Settings.Default.strIdEquipo,
                        Settings.Default.strIdTPV);

                List<string> lstIds = new List<string>();
                lstIds.Add(id_conexion.ToString());
                // Reloads the closure DTO for that id with the current global flag.
                obTerminales.cargarCierreToDTO(lstIds, global);

                decimal valorFloat;

                // Rejects a count that is not numeric before anything is written; a '.' becomes
                // ',' first, so "12.5" is tried as "12,5".
                if (!decimal.TryParse(txtTotalEnCaja.Text.Replace(".", ","), out valorFloat))
                {
                    MessageBox.Show("El valor introducido en el campo [total en caja] no tiene un formato numérico correcto",
                        "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Total, notes and change are always taken from the form; the fuller set below is
                // filled only when the connection has no partials.
                obTerminales.obTpvConnectionClosuresDTO.Total_ventas = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.observacion = txtObservaciones.Text;
                obTerminales.obTpvConnectionClosuresDTO.cambio = txtCambio2.Text;

                // With partials, the remaining closure fields keep the values loaded by
                // cargarCierreToDTO.
                if (obTpvConnections.GetParciales(id_conexion) == null)
                {
                    obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection = id_conexion;
                    obTerminales.obTpvConnectionClosuresDTO.Ingresos = Tools.ConvertToDecimal(txtTotalIngreso.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Retiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Saldo_inicial = Tools.ConvertToDecimal(txtEfectivoInicial.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Total_tarjetas = Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Total_efectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Total_otros_pagos = Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Total_ventas = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.cambio = Tools.ConvertToDecimal(txtCambio2.Text, false).ToString();
                    obTerminales.obTpvConnectionClosuresDTO.Date = CTime.toMysqlDateTime(DateTime.Now);
                }

                // The email text is built from the DTO before it is saved, including the date set
                // just above.
                cuerpoCierreTotal = CrearTextoCierre(cuerpoCierreTotal, obTerminales.obTpvConnectionClosuresDTO);

                // An empty closure id means no record exists yet, so one is created; otherwise the
                // existing record is updated.
                if (string.IsNullOrEmpty(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures))
                {
                    obTerminales.CrearCierre(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures);
                }
                else
                {
                    obTerminales.ActualizarCierre(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection);
                }

                // Marks the connection closed; when the update succeeds, the saved connection id
                // setting is reset to "0".
                obTerminales.obTpvConnectionsDTO.Id_tpv_connection = obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection;
                obTerminales.obTpvConnectionsDTO.Cerrado = "1";
                if (obTerminales.actualizarSesion())
                {
                    Settings.Default.strIdConexion = "0";
                }

                // With employees and an SMTP user set, both bodies are emailed. Without an SMTP
                // user, a warning is shown once for each employee flagged to receive mail, and
                // nothing is sent.
                List<ps_tpv_employeeDTO> lstEmpleados = obtpv_employeeDAO.GetEmployees(Settings.Default.strIdTPV);
                if (lstEmpleados.Count > 0 && !string.IsNullOrEmpty(Settings.Default.strMailSmtpUser))
                {
                    EnviarCorreo(cuerpoCierreParcial, cuerpoCierreTotal);
                }
                else if (lstEmpleados.Count > 0 && string.IsNullOrEmpty(Settings.Default.strMailSmtpUser))
                {
                    foreach (var item in lstEmpleados)
                    {
                        if (item.enviar)
                        {
                            string text = new FormBase().PerformTranslate("DEBECONFIGURARCORREOENVIO", TranslationType.Frontend);
                            MessageBox.Show(text ?? "", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                }
                // The summary ticket takes the closure DTO values and the on-screen figures; the
                // fields loaded by descripciónAvanzada (sales count, units, tax breakdown) come
                // from the last reload.
                if (swcImpirmirTicket.Value)
                {
                    CImprimirTicket obImprimir = new CImprimirTicket(true);
                    obImprimir.first_ticket = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
                    obImprimir.last_ticket = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
                    obImprimir.cambio = Tools.ConvertToDecimal(obTerminales.obTpvConnectionClosuresDTO.cambio, false);
                    obImprimir.totalDefault = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                    obImprimir.totalRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                    obImprimir.totalDefault = obTerminales.obTpvConnectionClosuresDTO.totalEfectiveSimple;
                    obImprimir.totalRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalEfectiveClientes;
                    obImprimir.totalEfectiveDefault = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                    obImprimir.totalEfectiveRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                    obImprimir.DblTotalOtrasFormasdePago = Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);
                    obImprimir.DblTotalVentasEfectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false);
                    obImprimir.DblTotalVentasACuenta = Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false);
                    obImprimir.CantidadVentas = VentasRealizadas;
                    obImprimir.ventasClientesRegistrados = obTerminales.obTpvConnectionClosuresDTO.clientes_registrados.ToString();
                    obImprimir.incidencias = obTerminales.obTpvConnectionClosuresDTO.incidencias.ToString();
                    obImprimir.ProductosVendidos = dblProductosVendidos;
                    obImprimir.LstDesgloseImpuestos = desgolses;
                    obImprimir.DblIngresos = Tools.ConvertToDecimal(txtTotalIngreso.Text, false);
                    obImprimir.DblRetiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text, false);
                    obImprimir.DblDeudaEfectivo = Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text, false);
                    obImprimir.DblDeudaOtrasFormasPago = Tools.ConvertToDecimal(txtCobroDeudaOtrasFormasPago.Text, false);
                    obImprimir.DblTotalEnCaja = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false);
                    obImprimir.DblDescuadre = Tools.ConvertToDecimal(txtDescuadre.Text, false);
                    obImprimir.DblSaldoInicialDia = Tools.ConvertToDecimal(txtEfectivoInicial.Text, false);
                    obImprimir.StrFecha = CTime.toMysqlDateTime(DateTime.Now);
                    obImprimir.observacion = txtObservaciones.Text;
                    obImprimir.cambio = Tools.ConvertToDecimal(txtCambio2.Text, false);
                    // Session totals for the current connection feed the ticket layout.
                    DataTable dtDataEvent = obTerminales.CargarTotalesSesion(id_conexion);
                    obImprimir.PrintResumenDia(dtDataEvent);
                }

                // OK tells the caller the close finished, and Dispose closes the form.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                // An exception raised from System.Drawing is shown as a printing error, and the
                // form still closes with OK, since the closure was saved before printing. Only an
                // exception with the message "Error cierre caja" shows the closure error; any
                // other exception is dropped and the form stays open.
                if (ex.Source == "System.Drawing")
                {
                    MessageBox.Show(PerformTranslate("ERROR_IMPRIMIR_CIERRE", TranslationType.Frontend), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
                else if (ex.Message == "Error cierre caja")
                {
                    MessageBox.Show(PerformTranslate("ERROR_CIERRE_CAJA", TranslationType.Frontend), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Closes idConnection as a partial and prepares total_id_connection, the connection just
        /// created. The new connection first gets a closure record with zero totals, the notes, and
        /// an opening balance equal to the change: with a change of 150,00, Saldo_inicial becomes
        /// "150". The partial link is stored, the old connection's closure is saved from the
        /// on-screen figures, and the connection is marked closed and pointed at the new one.
        /// </summary>
        private void CierreSesionParcial(string idConnection, string total_id_connection)
        {

            CTerminales obTerminalesTotal = new CTerminales();

            obTerminalesTotal.obTpvConnectionClosuresDTO = new ps_tpv_connection_closuresDTO();
            obTerminalesTotal.obTpvConnectionClosuresDTO.Id_tpv_connection = total_id_connection;
            obTerminalesTotal.obTpvConnectionClosuresDTO.Ingresos = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Retiradas = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Saldo_inicial = Tools.ConvertToDecimal(txtCambio2.Text, false).ToString();
            obTerminalesTotal.obTpvConnectionClosuresDTO.Tickets_generados = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Total_efectivo = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Total_otros_pagos = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Total_tarjetas = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.Total_ventas = "0";
            obTerminalesTotal.obTpvConnectionClosuresDTO.observacion = txtObservaciones.Text;

            // This runs outside the try, so a failure here is not handled inside this method and
            // reaches the caller.
            obTerminalesTotal.CrearCierre(obTerminalesTotal.obTpvConnectionClosuresDTO.Id_tpv_connection_closures);

            try
            {
                // Records that the old connection's partials now belong to the new connection.
                obTpvConnections.UpdateParciales(idConnection, total_id_connection);

                // The closure DTO loaded for the current view is reused and filled from the
                // textboxes, so the figures saved are those of the view on screen.
                obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection = idConnection;

                obTerminales.obTpvConnectionClosuresDTO.Ingresos = Tools.ConvertToDecimal(txtTotalIngreso.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Retiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Saldo_inicial = Tools.ConvertToDecimal(txtEfectivoInicial.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Total_tarjetas = Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Total_efectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Total_otros_pagos = Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Total_ventas = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false).ToString();
                obTerminales.obTpvConnectionClosuresDTO.Date = CTime.toMysqlDateTime(DateTime.Now);
                obTerminales.obTpvConnectionClosuresDTO.observacion = txtObservaciones.Text;
                obTerminales.obTpvConnectionClosuresDTO.cambio = Tools.ConvertToDecimal(txtCambio2.Text, false).ToString();


               
                // As in the full close, an empty closure id means a new record is created;
                // otherwise the existing one is updated.
                if (string.IsNullOrEmpty(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures))
                {
                    obTerminales.CrearCierre(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures);
                }
                else
                {
                    obTerminales.ActualizarCierre(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection);
                }
                obTerminales.obTpvConnectionsDTO.Id_tpv_connection = obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection;
                obTerminales.obTpvConnectionsDTO.Cerrado = "1";
                // Links the closed connection to the new connection that continues the session.
                obTerminales.obTpvConnectionsDTO.total_id_connection = total_id_connection;

                // The body is reset on each partial close, so only the most recent partial is sent
                // with a full close.
                cuerpoCierreParcial = "Se ha realizado el siguiente cierre parcial: <br>";
                cuerpoCierreParcial = CrearTextoCierre(cuerpoCierreParcial, obTerminales.obTpvConnectionClosuresDTO);

                // On success the saved connection id is reset to "0".
                if (obTerminales.actualizarSesion())
                {                    
                    Settings.Default.strIdConexion = "0";
                }
                // Same ticket as the full close, printed here for the partial close; it reads the
                // sales count, units and breakdown from the last reload.
                if (swcImpirmirTicket.Value)
                {
                    CImprimirTicket obImprimir = new CImprimirTicket(true);
                    obImprimir.first_ticket = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
                    obImprimir.last_ticket = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
                    obImprimir.totalDefault = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                    obImprimir.totalRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                    obImprimir.DblTotalOtrasFormasdePago = Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);
                    obImprimir.DblTotalVentasEfectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false);
                    obImprimir.DblTotalVentasACuenta = Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false);
                    obImprimir.CantidadVentas = VentasRealizadas;
                    obImprimir.ventasClientesRegistrados = obTerminales.obTpvConnectionClosuresDTO.clientes_registrados.ToString();
                    obImprimir.ProductosVendidos = dblProductosVendidos;
                    obImprimir.incidencias = obTerminales.obTpvConnectionClosuresDTO.incidencias.ToString();
                    obImprimir.LstDesgloseImpuestos = desgolses;
                    obImprimir.DblIngresos = Tools.ConvertToDecimal(txtTotalIngreso.Text, false);
                    obImprimir.DblRetiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text, false);
                    obImprimir.DblDeudaEfectivo = Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text, false);
                    obImprimir.DblDeudaOtrasFormasPago = Tools.ConvertToDecimal(txtCobroDeudaOtrasFormasPago.Text, false);
                    obImprimir.DblTotalEnCaja = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false);
                    obImprimir.DblDescuadre = Tools.ConvertToDecimal(txtDescuadre.Text, false);
                    obImprimir.DblSaldoInicialDia = Tools.ConvertToDecimal(txtEfectivoInicial.Text, false);
                    obImprimir.StrFecha = CTime.toMysqlDateTime(DateTime.Now);
                    obImprimir.observacion = txtObservaciones.Text;
                    obImprimir.cambio = Tools.ConvertToDecimal(txtCambio2.Text, false);
                    DataTable dtDataEvent = obTerminales.CargarTotalesSesion(id_conexion);
                    obImprimir.PrintResumenDia(dtDataEvent);
                }
                // False only when the full close triggered this method; the email and the closing
                // of the form are then left to the full close.
                if (cerrar)
                {
                    //Enviar, si se tiene que enviar
                    List<ps_tpv_employeeDTO> lstEmpleados = obtpv_employeeDAO.GetEmployees(Settings.Default.strIdTPV);
                    if (lstEmpleados.Count > 0 && !string.IsNullOrEmpty(Settings.Default.strMailSmtpUser))
                    {
                        // A stand-alone partial close sends only its own body; the empty second
                        // argument means no global part and no separator.
                        EnviarCorreo(cuerpoCierreParcial, "");
                    }
                    else if (lstEmpleados.Count > 0 && string.IsNullOrEmpty(Settings.Default.strMailSmtpUser))
                    {
                        foreach (var item in lstEmpleados)
                        {
                            if (item.enviar)
                            {
                                string text = new FormBase().PerformTranslate("DEBECONFIGURARCORREOENVIO", TranslationType.Frontend);
                                MessageBox.Show(text ?? "", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                    }
                    // A stand-alone partial close ends the dialog with OK.
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Same error handling as the full close: a printing error still closes the form,
                // and other exceptions are shown only when their message is "Error cierre caja".
                if (ex.Source == "System.Drawing")
                {
                    MessageBox.Show(PerformTranslate("ERROR_IMPRIMIR_CIERRE", TranslationType.Frontend), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
                else if (ex.Message == "Error cierre caja")
                {
                    MessageBox.Show(PerformTranslate("ERROR_CIERRE_CAJA", TranslationType.Frontend), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Builds the two-column table (description, value) behind the detail grid: ticket range,
        /// per-client totals, sales count, units sold, tax bases and tax per rate, the exempt
        /// amount, cost and profit figures. It also resets and refills the totals, the sales count
        /// and the breakdown list that the ticket and the email read later.
        /// </summary>
        private void descripciónAvanzada()
        {
            // Connection id list for the current view, used for the sales count and the product
            // query.
            string idConexion = obTpvConnectionsDAO.GetGlobalMasParciales(id_conexion, global);

            DataTable dtDescripcion = new DataTable();
            DataColumn dtColumnaDescripcion = new DataColumn("descripcion");
            DataColumn dtColumnaValor = new DataColumn("valor");
            dtDescripcion.Columns.Add(dtColumnaDescripcion);
            dtDescripcion.Columns.Add(dtColumnaValor);


            DataRow row = dtDescripcion.NewRow();
            //Primer ticket
            row["descripcion"] = PerformTranslate("INITIAL_TICKET", TranslationType.Frontend);
            // The first and last ticket come from the closure DTO that cargarCierre loaded just
            // before.
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
            dtDescripcion.Rows.Add(row);

            //UItimo ticket
            row = dtDescripcion.NewRow();
            row["descripcion"] = PerformTranslate("FINAL_TICKET", TranslationType.Frontend);
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
            dtDescripcion.Rows.Add(row);


            //Tickets generado Clientes generico
            row = dtDescripcion.NewRow();
            // The name of the default client from the settings is added to the translated label.
            row["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", TranslationType.Frontend) + " " + Settings.Default.obClienteDefectoTPV.nombre;
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
            dtDescripcion.Rows.Add(row);

            //Tickets generado Clietes Registrados
            row = dtDescripcion.NewRow();
            row["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", TranslationType.Frontend) + " " + PerformTranslate("REGISTERED_CLIENT", TranslationType.Frontend);
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
            dtDescripcion.Rows.Add(row);

            //Tickets generado Clientes generico
            row = dtDescripcion.NewRow();
            // These two PAID_BY rows show the same totalSimple and totalClientes values as the
            // TOTAL_PAID_BY rows above, under a different label.
            row["descripcion"] = new FormBase().PerformTranslate("PAID_BY", TranslationType.Frontend) + " " + Settings.Default.obClienteDefectoTPV.nombre;
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
            dtDescripcion.Rows.Add(row);

            //Tickets generado Clietes Registrados
            row = dtDescripcion.NewRow();
            row["descripcion"] = new FormBase().PerformTranslate("PAID_BY", TranslationType.Frontend) + " " + PerformTranslate("REGISTERED_CLIENT", TranslationType.Frontend);
            row["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
            dtDescripcion.Rows.Add(row);

            //Sumatatorio de ventas realizadas
            row = dtDescripcion.NewRow();
            row["descripcion"] = PerformTranslate("TPV_VENTAS_REALIZADAS", TranslationType.Frontend);
            // Stored in the field, so the average per sale, the ticket and the email all use this
            // count.
            VentasRealizadas = Convert.ToInt32(obTerminales.VentasSesion(idConexion));
            row["valor"] = VentasRealizadas;
            dtDescripcion.Rows.Add(row);

            //Nº de productos vendidos
            List<ps_order_detailDTONew> lstOrderDetail = new List<ps_order_detailDTONew>();

            try
            {
                // Quantity and supplier price of each order line of these connections, leaving out
                // lines whose product id and attribute id are both '0'. A query failure leaves the
                // list empty, so units and cost stay 0.
                lstOrderDetail = Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(
                    "Select A.`product_quantity`, A.`purchase_supplier_price` from " +
                    Settings.Default.strBDPrefix + "order_detail as A inner join " +
                    Settings.Default.strBDPrefix + "tpv_connection_orders B on A.id_order = B.id_order " +
                            "Where B.id_tpv_connection in (" + idConexion + ") " +
                            "AND (A.product_id != '0' OR A.product_attribute_id != '0')");
            }
            catch
            {

            }

            // Reset on every reload, so switching views does not add to the old totals.
            dblSumatorioCoste = 0;
            dblProductosVendidos = 0;
            dblSumatorioTotal_tax_incl = 0;
            dblSumatorioTotal_tax_excl = 0;
            dblTotalDeImpuestos = 0;

            foreach (var orderDetail in lstOrderDetail)
            {
                // For example, 3 units at 2,50 plus 1 unit at 4,00 give 4 units and a cost of
                // 11,50.
                dblProductosVendidos += orderDetail.product_quantity;
                dblSumatorioCoste += orderDetail.product_quantity * orderDetail.purchase_supplier_price;
            }

            row = dtDescripcion.NewRow();
            row["descripcion"] = PerformTranslate("TPV_PRODUCTOS_VENDIDOS", TranslationType.Frontend);
            row["valor"] = dblProductosVendidos;
            dtDescripcion.Rows.Add(row);


            // For the breakdown, the global view adds the partials to the current id, while the
            // partial view uses the current id alone; the empty parciales string adds nothing to
            // the query.
            string idConnectionDesglosParciales = id_conexion;
            string parciales = "";
            if (global)
            {
                String idConexionParciales = obTpvConnections.GetParciales(idConnectionDesglosParciales);
                idConnectionDesglosParciales += string.IsNullOrEmpty(idConexionParciales) ? "" : ("," + idConexionParciales);
            }
            string queryDesglose = "Select id_order from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + idConnectionDesglosParciales + ") " + parciales + " ";
            string ids_orders = Tools.ejecutaConsultaGenericoCampo<string>
                ("SELECT CAST(GROUP_CONCAT(id_order SEPARATOR ',') as CHAR(10000)) AS ids_orders FROM " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + idConnectionDesglosParciales + ") " + parciales);

            // Order ids joined with ", "; with none, the breakdown is an empty list.
            string ids = String.Join(", ", Tools.ejecutaConsultaGenericoLista(queryDesglose));

            if (!string.IsNullOrEmpty(ids))
            {
                // Returns one entry per tax rate, with the base, tax, surcharge and total amounts.
                desgolses = Tools.GeneraDesgloses(ids, false, true,false,false);
            }
            else
            {
                desgolses = new List<ps_order_detailDTONew>();
            }

            // All sales: cash, on account and other methods, as shown in the fields filled before
            // this method runs.
            decimal sumatorioTotal = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false) + Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false) + Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);

            decimal exento = 0;
            foreach (ps_order_detailDTONew desglose in desgolses)
            {
                // Each taxed rate adds rows for its base, its tax, its surcharge if any, and its
                // total, and adds to the running sums.
                if (desglose.tax_rate != 0)
                {
                    row = dtDescripcion.NewRow();
                    row["descripcion"] = PerformTranslate("TPV_BASE_AL", TranslationType.Frontend) + " " + desglose.tax_rate + "%";
                    row["valor"] = Tools.displayPrice(desglose.total_price_tax_excl, true, true);
                    dblSumatorioTotal_tax_excl += desglose.total_price_tax_excl;
                    dtDescripcion.Rows.Add(row);

                    row = dtDescripcion.NewRow();
                    row["descripcion"] = PerformTranslate("TPV_IVA_AL", TranslationType.Frontend) + " " + desglose.tax_rate + "%";
                    row["valor"] = Tools.displayPrice(desglose.total_tax_amount, true, true);
                    dblTotalDeImpuestos += desglose.total_tax_amount;
                    dtDescripcion.Rows.Add(row);

                    if (desglose.req_rate != 0)
                    {
                        row = dtDescripcion.NewRow();
                        row["descripcion"] = PerformTranslate("TPV_REQ_AL", TranslationType.Frontend) + " " + desglose.req_rate + "%";
                        row["valor"] = Tools.displayPrice(desglose.total_req_amount, true, true);
                        dblTotalDeImpuestos += desglose.total_req_amount;
                        dtDescripcion.Rows.Add(row);
                    }

                    row = dtDescripcion.NewRow();
                    row["descripcion"] = PerformTranslate("TPV_TOTAL_AL", TranslationType.Frontend) + " " + desglose.tax_rate + "%";
                    row["valor"] = Tools.displayPrice(desglose.total_price_tax_incl, true, true);
                    dblSumatorioTotal_tax_incl += desglose.total_price_tax_incl;
                    dtDescripcion.Rows.Add(row);

                }
            }

            // Exempt = all sales minus the taxed totals including tax: with 500 in sales and 420
            // taxed, exempt is 80.
            exento = sumatorioTotal - dblSumatorioTotal_tax_incl ;

            List<ps_order_detailDTONew> lstDesgloseExento = new List<ps_order_detailDTONew>();
            lstDesgloseExento = desgolses.Where(p => p.tax_rate == 0).ToList();

            // The exempt row appears only when the breakdown has a zero-rate entry; its amount is
            // then added to both the with-tax and the without-tax sums.
            if (lstDesgloseExento != null && lstDesgloseExento.Count > 0)
            {
                row = dtDescripcion.NewRow();
                row["descripcion"] = PerformTranslate("TPV_EXENTO_IMPUESTOS", TranslationType.Frontend);
                row["valor"] = Tools.displayPrice(exento, true, true);
                dblSumatorioTotal_tax_excl += exento;
                dblSumatorioTotal_tax_incl += exento;
                dtDescripcion.Rows.Add(row);
            }

            // Profit rows: with 400 without tax and 250 in cost, the profit without tax is 150;
            // over 10 sales that is 15 per sale, and over 30 units 5 per unit. A zero count shows
            // 0 rather than dividing by zero.
            row = dtDescripcion.NewRow();
            row["descripcion"] = "Coste de productos vendidos";
            row["valor"] = Tools.displayPrice(dblSumatorioCoste, true, true);
            dtDescripcion.Rows.Add(row);

            row = dtDescripcion.NewRow();
            row["descripcion"] = "Ganancia bruta con IVA";
            row["valor"] = Tools.displayPrice(dblSumatorioTotal_tax_incl - dblSumatorioCoste, true, true);
            dtDescripcion.Rows.Add(row);

            row = dtDescripcion.NewRow();
            row["descripcion"] = "Ganancia bruta sin IVA";
            decimal gananciaSinIva = dblSumatorioTotal_tax_excl - dblSumatorioCoste;
            row["valor"] = Tools.displayPrice(gananciaSinIva, true, true);
            dtDescripcion.Rows.Add(row);

            row = dtDescripcion.NewRow();
            row["descripcion"] = "Ganancia media por venta";
            row["valor"] = Tools.displayPrice(VentasRealizadas != 0 ? gananciaSinIva / VentasRealizadas : 0, true, true);
            dtDescripcion.Rows.Add(row);

            row = dtDescripcion.NewRow();
            row["descripcion"] = "Ganancia media por producto";
            row["valor"] = Tools.displayPrice(dblProductosVendidos != 0 ? gananciaSinIva / dblProductosVendidos : 0, true, true);
            dtDescripcion.Rows.Add(row);


            // Binding replaces the grid's previous table on each reload.
            dgvDatos.DataSource = dtDescripcion;
        }

        /// <summary>
        /// A null report means generateInformeDesglose has already shown the error, so nothing
        /// opens.
        /// </summary>
        private void btnInformeDesglose_Click(object sender, EventArgs e)
        {
            //Generar informe ventas por caja
            StiReport informeDesglose = generateInformeDesglose();
            if (informeDesglose != null)
            {
                informeDesglose.Show();
            }
        }
        private StiReport ProductosVentasCaja()
        {
            // Passes a grouping clause by product and attribute through to the detail query.
            return generateInformeDesglose("group by id_product,id_product_attribute");
        }
        /// <summary>
        /// Función que nos devuelve el informe de ventas por caja,
        /// si lo indicamos, nos lo genera agrupado
        /// </summary>
        /// <param name="groupBy">
        ///         '-Agrupación de información: 
        /// '-VACIO: Todos los productos
        /// '-id_product Agrupado por producto
        /// '-id_product,id_product_atribute Agrupado por product attributes
        /// </param>
        /// <returns></returns>
        private StiReport generateInformeDesglose(string groupBy = "")
        {
            // Builds the sales breakdown report for today, from 00:00 to 23:59, using the detail
            // rows and the seller summary of the current connection. The text in groupBy goes to
            // the detail query as it stands. Any exception shows a message and returns null.
            try
            {
                StiReport itemReport = new StiReport();
                ps_order_detailDAO obDetallePedidosDAO = new ps_order_detailDAO();
                DataTable dtDetallePedidos = new DataTable();
                //Cargar resumen de sellers
                DataTable dtResumenSellers = obTpv_connection_ordersDAO.resumeSellerByIdConnection(id_conexion, global, false);

                DateTime _IN = DateTime.Today;
                DateTime _OUT = DateTime.Today;
                _IN.AddHours(00);
                _IN.AddMinutes(00);
                _OUT = _OUT.AddHours(23);
                _OUT = _OUT.AddMinutes(59);
                DataTable dtInfo = new DataTable();
                ps_productDAO pss = new ps_productDAO();
                pss.ejecutarMainSQL("SELECT a.id_shop, b.* FROM " + Settings.Default.strBDPrefix + "tpv_connections b inner join " + Settings.Default.strBDPrefix + "tpv_specific_config_shop a ON (a.id_tpv = b.id_tpv and a.id_equipo_tpv = b.id_equipo_tpv) where b.id_tpv_connection  = " + id_conexion);

                // Detail rows for the connection within the day range, using the grouping text and
                // the current view.
                dtDetallePedidos = obDetallePedidosDAO.selectByDateRangeNew(_IN, _OUT, id_conexion, groupBy,global,false);

                // Only the current connection's orders are used for the discount lookup, whatever
                // the view.
                string queryDesglose = "Select id_order from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + id_conexion + ") ";
                string ids = String.Join(", ", Tools.ejecutaConsultaGenericoLista(queryDesglose));

                ps_order_detailDAO obDiscountDAO = new ps_order_detailDAO();
                ps_order_detailDTONew discounts = new ps_order_detailDTONew();
                // The fixed discount lookup runs only when the shop URL setting contains this
                // particular text; otherwise an empty DTO is registered.
                if (Settings.Default.strUrlShop.Contains("talvidor"))
                {
                    discounts = obDiscountDAO.get_fixed_order_detail(ids, 0, Tools.ConvertToDecimal("7,7", false));
                }
                
                // The report template is read from the "Templates" folder of the connection
                // directory.
                string path = Tools.getDirectorioConexion("Templates") + "\\informe_desglosado_ventas_por_fechas.mrt";

                // The template refers to the data by these registered names, so renaming a table
                // or a RegData key stops it from finding the data.
                dtDetallePedidos.TableName = "DetallePedidos";
                dtResumenSellers.TableName = "resumenSellers";
                itemReport.ReportFile = path;
                itemReport.Load(path);
                itemReport.RegData("resumenSellers", dtResumenSellers);
                itemReport.RegData("detalle de pedidos", dtDetallePedidos);
                //Registrar fecha (para imprimirla en el reporte)
                itemReport.RegData("fechaIn", _IN);
                itemReport.RegData("fechaOut", _OUT);
                //Registrar TPV para pintar info de cabecera en el informe.
                itemReport.RegData("TPV", Settings.Default.obTPV);
                itemReport.RegData("Descuentos", discounts);
                // Rendered here so that callers can show or export the report at once.
                itemReport.Render();
                return itemReport;
            }
            catch (Exception ex)
            {
                // Shows the technical message and returns null, which every caller checks.
                MessageBox.Show("Se produjo un error al obtener el informe, a continuación se da información técnica del error, puede adjutar esta captura a centro de soporte \n" + ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Renders the breakdown report and exports it as an Excel file under the base path; when
        /// the report cannot be built, nothing is written.
        /// </summary>
        void sendVentasCierrre()
        { // generate venta por caja
            string path = Tools.basePath + "\\desgloseVentasCaja.xls";
            StiReport rs = generateInformeDesglose();
            if (rs != null)
            {
                rs.Render(false);
                rs.ExportDocument(StiExportFormat.Excel, path);
            }
        }

        /// <summary>
        ///     Botón para mostrar la ayuda para el arqueo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAyudaArqueo_Click(object sender, EventArgs e)
        {
            //Abrir ventana con ayuda para el arqueo
            frmModalCierreAyudaArqueo formArqueo = new frmModalCierreAyudaArqueo();
            // Setting the counted cash from the helper's total raises TextChanged, which
            // recomputes the discrepancy and copies the value to the change field.
            formArqueo.ShowDialog();
            txtTotalEnCaja.Text = (formArqueo.total_efectivo).ToString(Settings.Default.strDecimalPattern);
        }

        #region Sólo números 
        /// <summary>
        /// Keeps typed input to digits, control keys and a single decimal mark, either ',' or '.'.
        /// After "12,5", a further '.' or ',' is rejected. Pasted text does not pass through this
        /// filter, so the close handlers still check the value with TryParse.
        /// </summary>
        private void txtTotalEnCaja_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
             && !char.IsDigit(e.KeyChar)
             && (e.KeyChar != ',')
             && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                if ((sender as TextBox).Text.IndexOf(',') > -1 || (sender as TextBox).Text.IndexOf('.') > -1)
                    e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Opens the payment breakdown dialog. In the global view the partials are added to the
        /// ids; the dialog opens only when session totals come back with rows.
        /// </summary>
        private void btnDesglose_Click(object sender, EventArgs e)
        {
            string idConectionFinal;
            String parciales = obTpvConnections.GetParciales(id_conexion);
            if (global)
            {
                   idConectionFinal = id_conexion + (parciales != null ? ("," + parciales) : "");
            }
            else
                idConectionFinal = id_conexion;
            DataTable infoSesion = obTerminales.CargarTotalesSesion(idConectionFinal);
            if ((infoSesion != null) && (infoSesion.Rows.Count > 0))
            {

                frmModalDesglosePagos formDesglose = new frmModalDesglosePagos(infoSesion);
                formDesglose.StartPosition = FormStartPosition.CenterScreen;
                formDesglose.ShowDialog();
            }
        }

        private void swcImp_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the printing choice at once, so later closes and the next opening of the form
        /// start with it.
        /// </summary>
        private void swcImprimirTicket_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.blImprimeTicket = swcImpirmirTicket.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// The permission check here uses flags other than the close buttons'. Without the
        /// permission, every sales, cash-flow, discrepancy, debt and detail figure is hidden, while
        /// the count input, the notes and the close buttons stay in place.
        /// </summary>
        private void ModificarInterfaz()
        {
            if (!Tools.TienePermiso("-Cierre de TPV", false, true, true))
            {
                //Ocultar el balance de ventas.
                lblVentasEfectivo.Visible = false;
                pnlTotalVentasEfectivo.Visible = false;
                lblVentasACuenta.Visible = false;
                pnlTotalVentasACuenta.Visible = false;
                lblTotalOtrasFormasPago.Visible = false;
                pnlTotalOtrasFormasPago.Visible = false;
                btnDesglose.Visible = false;
                lblValeDescuento.Visible = false;
                lblGenerados.Visible = false;
                pnlValeDescuento.Visible = false;

                //Ocultar el balance de entradas y salidas de efectivo
                lblIngresos.Visible = false;
                pnlTotalIngreso.Visible = false;
                lblTotalRetiradas.Visible = false;
                pnlTotalRetirada.Visible = false;
                lblEfectivoInicial.Visible = false;
                pnlEfectivoInicial.Visible = false;
                lblEfectivoCaja.Visible = false;
                pnlEfectivoCaja.Visible = false;

                //Ocultar el control Descuadre
                lblDescuadre.Visible = false;
                pnlDescuadre.Visible = false;

                //Ocultar operaciones de recuperación de deudas
                gbxOperacionesDeudas.Visible = false;

                //Ocultar la descripción avanzada
                dgvDatos.Visible = false;

                //Ocultar boton mostrarInformeDesglose
                btnInformeDesglose.Visible = false;


            }
        }

        private void btnCambioGlobalParcial_Click(object sender, EventArgs e)
        {
            // Toggles between the global and the partial view and reloads every figure.
            CambioParcialGlobal();
        }

        /// <summary>
        /// The current view is told by the button text, so the text must stay the translated
        /// VERPARCIAL or VERGLOBAL string. The reload resets the count, the notes and the change
        /// from stored data, which is why the full close saves and restores them around each call.
        /// The partial view enables only the partial close and the global view only the full close.
        /// </summary>
        private bool CambioParcialGlobal()
        {
            bool result = false;

            if (btnCambioGlobalParcial.Text == PerformTranslate("VERPARCIAL", TranslationType.Frontend))
            {
                global = false;
                cargarCierre();
                // Forces a repaint at once, before the button texts and the enabled states change.
                this.Refresh();
                btnCambioGlobalParcial.Text = PerformTranslate("VERGLOBAL", TranslationType.Frontend);
                
                btnCerrarSesionParcial.Enabled = true;
                btnCerrarSesion.Enabled = false;
            }
            else
            {
                global = true;
                cargarCierre();
                this.Refresh();
                btnCambioGlobalParcial.Text = PerformTranslate("VERPARCIAL", TranslationType.Frontend);
                btnCerrarSesionParcial.Enabled = false;
                btnCerrarSesion.Enabled = true;

            }
            return result;            
        }

        /// <summary>
        /// Partial close: checks the permission and the count, then creates the new connection and
        /// hands both ids to CierreSesionParcial.
        /// </summary>
        private void btnCerrarSesionParcial_Click(object sender, EventArgs e)
        {
            if (!Tools.TienePermiso("-Cierre de TPV", true, false, true))
            {
                return;
            }

            #region Validaciones Cierre
            // Only the exact text "0,00" triggers the zero warning, so an empty field or "0" goes
            // on without asking.
            if (txtTotalEnCaja.Text == "0,00" && MessageBox.Show(lblTotalEnCaja.Text + " = 0", "Valvavan", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return;
            }

            decimal valorFloat;

            // The count is checked before the new connection is created, so a count that is not
            // numeric writes nothing.
            if (!decimal.TryParse(txtTotalEnCaja.Text.Replace(".", ","), out valorFloat))
            {
                MessageBox.Show("El valor introducido en el campo [total en caja] no tiene un formato numérico correcto",
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            ps_tpv_connection_closuresDTO closure = new ps_tpv_connection_closuresDTO();
            // The new connection is created before the old one is closed, because
            // CierreSesionParcial needs its id for the new opening balance and for the link.
            string parcial_temp=obTerminales.crearConexion(Settings.Default.strIdEquipo.ToString(), Settings.Default.strIdTPV, true);

            CierreSesionParcial(id_conexion, parcial_temp);
        }

        /// <summary>
        /// Appends one HTML line per figure to the given text and returns it. Most values come from
        /// the closure DTO; the discrepancy, change, count and notes come from the form. Total sold
        /// is cash plus cards plus other payments, and the last money figure is the count minus the
        /// change: 380 counted with 150 change gives 230. An exception stops the appending and
        /// returns the text built so far.
        /// </summary>
        private string CrearTextoCierre(string cierre, ps_tpv_connection_closuresDTO closure)
        {
            try
            {
                cierre += "<br>";
                cierre += PerformTranslate("FAC_FECHA", TranslationType.Frontend) + ": " + closure.Date + "<br>";
                cierre += PerformTranslate("VENTAS_REALIZADAS", TranslationType.Frontend) + ": " + VentasRealizadas + "<br>";
                cierre += PerformTranslate("VENTAS_A_REGISTRADOS", TranslationType.Frontend) + ": " + closure.clientes_registrados + "<br>";
                cierre += PerformTranslate("TPV_PRODUCTOS_VENDIDOS", TranslationType.Frontend) + ": " + dblProductosVendidos + "<br>";
                cierre += PerformTranslate("TPV_CIE_TOTAL_VENTAS_EFECTIVO", TranslationType.Frontend) + ": " + closure.Total_efectivo + "<br>";
                cierre += PerformTranslate("TPV_CIE_TOTAL_OTROS_PAGOS", TranslationType.Frontend) + ": " + closure.Total_tarjetas + "<br>";
                cierre += PerformTranslate("TOTAL_VENDIDO", TranslationType.Frontend) + ": " + Tools.decimalFormatToString(Tools.ConvertToDecimal(closure.Total_efectivo, false) + Tools.ConvertToDecimal(closure.Total_tarjetas, false) + Tools.ConvertToDecimal(closure.Total_otros_pagos, false)) + "<br>";
                cierre += PerformTranslate("TPV_CIE_EFECTIVO_INICIAL", TranslationType.Frontend) + ": " + closure.Saldo_inicial + "<br>";

                cierre += PerformTranslate("TPV_CIE_TOTAL_INGRESOS", TranslationType.Frontend) + ": " + closure.Ingresos + "<br>";
                cierre += PerformTranslate("TPV_CIE_TOTAL_RETIRADAS", TranslationType.Frontend) + ": " + closure.Retiradas + "<br>";
                cierre += PerformTranslate("TPV_CIE_TOTAL_EN_CAJA", TranslationType.Frontend) + ": " + closure.Total_ventas + "<br>";
                //Descuadre
                cierre += PerformTranslate("TPV_CIE_DESCUADRE", TranslationType.Frontend) + ": " + txtDescuadre.Text + "<br>";
                cierre += PerformTranslate("CAMBIO", TranslationType.Frontend) + ": " + txtCambio2.Text + "<br>";
                cierre += PerformTranslate("INGRESO", TranslationType.Frontend) + ": " + Tools.decimalFormatToString(Tools.ConvertToDecimal(txtTotalEnCaja.Text, false) - Tools.ConvertToDecimal(txtCambio2.Text, false)) + "<br>";
                cierre += PerformTranslate("INCIDENCIAS", TranslationType.Frontend) + ": " + closure.incidencias + "<br>";
                cierre += PerformTranslate("Observacion", TranslationType.Frontend) + ": " + txtObservaciones.Text + "<br>";

            }
            catch (Exception)
            {

            }

            return cierre;
        }

        /// <summary>
        /// Sends the closing email to the employees flagged to receive it. Inside this method,
        /// global is the string parameter, not the bool field. The body is the global text, then
        /// the partial text, with a separator only when both are non-empty. An address that
        /// MailAddress rejects raises an exception that reaches the caller.
        /// </summary>
        public bool EnviarCorreo(string parcial, string global)
        {
            bool result = false;

            try
            {
                CMail enviarCorreo = new CMail();

                enviarCorreo.Asunto = "Cierre de Caja de " + NombreTPV;
                // With an empty partial the separator is empty, and the condition below leaves the
                // partial out too, so the body is the global text alone.
                string separador = parcial == "" || global == "" ? "" : "<br><br><br><br>";
                enviarCorreo.Cuerpo = global + (parcial == "" ? "" : (separador + parcial));
                List<ps_tpv_employeeDTO> lstEmpleados = obtpv_employeeDAO.GetEmployees(Settings.Default.strIdTPV);

                foreach (var empleado in lstEmpleados)
                {
                    if (empleado.enviar)
                    {
                        // Each flagged employee's email becomes one recipient; unflagged employees
                        // are skipped.
                        enviarCorreo.lstDestinatarios.Add(new System.Net.Mail.MailAddress(empleado.email));
                    }
                }

                // Marks the body as HTML, since the closing text uses <br> line breaks.
                enviarCorreo.BodyInHtml();

                // Nothing is sent when no employee is flagged, so an empty recipient list is never
                // passed on.
                if (enviarCorreo.lstDestinatarios.Count > 0)
                {
                    enviarCorreo.enviar("");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

    }
}
