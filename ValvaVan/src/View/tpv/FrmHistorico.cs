/*
 * Shows the closing history of one point-of-sale terminal and derives cash and tax figures from
 * it. btnConsultar fills dgvCierres with the global closings in a date range. Each selection
 * change there reloads every selected closing, sums its payment totals and cash events into the
 * text boxes, then calls CalcularDescuadre and descripciónAvanzada to fill the discrepancy box and
 * the dgvDatos summary. Handlers share state through fields: strIdConexion holds the last closing
 * processed, obTerminales holds that closing's DTO, and dtbTotalesFormasPago, desgloses and
 * VentasRealizadas hold the merged results. The ticket, CSV export, breakdown report and payment
 * modal read that state, so they reflect the most recent selection change. SwichParcialTotal swaps
 * the grid between global closings and the partial closings of one global.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using ValvaVan.View.TicketClass;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Form that shows the closings of one terminal for a date range. The selected closings' totals
    /// are summed into the text boxes, the cash discrepancy is derived from them, and a per-tax
    /// breakdown with margins fills dgvDatos. cierreGlobal chooses whether the grid lists global
    /// closings or the partial closings of one global.
    /// </summary>
    public class frmHistorico : FormBase
    {
        /// <summary>
        /// Terminal id taken from the constructor; btnConsultar_Click is the only reader, as the
        /// first argument to getClosuresByDate.
        /// </summary>
        private string strIdTpvConexiones;

        /// <summary>
        /// Replaced at Load and again for each distinct closing in the selection handler, so
        /// afterwards it holds the DTO of the last closing processed. The ticket,
        /// descripciónAvanzada, crearArchivo and SwichParcialTotal all read this instance.
        /// </summary>
        private CTerminales obTerminales;
        /// <summary>
        /// Separate instance for crearArchivo, so loading closings for export does not replace the
        /// closing DTO that obTerminales holds for the ticket and the on-screen summary.
        /// </summary>
        private CTerminales obTerminalesAUX;
        /// <summary>
        /// Event rows merged across every distinct selected closing. It is reset to null on each
        /// selection change and becomes dgvEventosConexion's DataSource at the end of the handler.
        /// </summary>
        private DataTable dtbEventos;

        /// <summary>
        /// Product lines merged across the selected closings. It is reset to null at the start of
        /// each selection change and refilled in the loop.
        /// </summary>
        private DataTable dtbProductos;
        /// <summary>
        /// Payment-method rows merged across the selected closings. btnTicket groups them by
        /// payment_method and btnDesglose hands them to the modal. It stays null after a change to
        /// an empty selection.
        /// </summary>
        private DataTable dtbTotalesFormasPago;
        /// <summary>
        /// Id (hidden column 1 of dgvCierres) of the last closing processed, or "0" when none was.
        /// The selection handler and crearArchivo write it; CalcularDescuadre, descripciónAvanzada,
        /// generateInformeDesglose and SwichParcialTotal read it.
        /// </summary>
        private string strIdConexion;
        /// <summary>
        /// One entry per selected cell, duplicates included. descripciónAvanzada takes the
        /// multi-closing path when the count is above one, so two cells of one row also take that
        /// path and expand the same id twice.
        /// </summary>
        private List<string> lstCierres;
        private List<LineaIva> lstDesgloseIva;
        /// <summary>
        /// Skin reader created in the constructor before InitializeComponent. cargarPlantilla opens
        /// two XML files in turn and calls getElemento to pick a section before reading its
        /// colours, fonts and images.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Output path picked in the save dialog. btnExcel_Click sets it just before calling
        /// crearArchivo, which writes to it.
        /// </summary>
        private string strArchivo;
        /// <summary>
        /// True after btnConsultar lists global closings; false after SwichParcialTotal lists the
        /// partials of the current global. Most loaders take it as an argument, so changing it
        /// without reloading dgvCierres leaves the grid and the totals out of step.
        /// </summary>
        private bool cierreGlobal;
        private bool tieneParciales;
        /// <summary>
        /// Running sums rebuilt by descripciónAvanzada. They are zeroed there before the loops, so
        /// they hold figures for the last breakdown only.
        /// </summary>
        private decimal dblSumatorioCoste;
        /// <summary>
        /// Units sold in the last breakdown. btnTicket prints it as ProductosVendidos, and
        /// descripciónAvanzada divides the margin by it to get the average per product.
        /// </summary>
        private decimal dblProductosVendidos;
        private decimal dblSumatorioTotal_tax_incl;
        private decimal dblSumatorioTotal_tax_excl;
        private decimal dblTotalDeImpuestos;
        /// <summary>
        /// Sales count. The selection handler sums it per closing, then descripciónAvanzada
        /// replaces it with a count over the expanded id list. The ticket prints it, and the
        /// per-sale margin uses it as the divisor.
        /// </summary>
        private int VentasRealizadas;
        /// <summary>
        /// Read only by CalcularDescuadre, to fetch the partials of the last closing processed.
        /// </summary>
        private ps_tpv_connectionsDAO obTpvConnections = new ps_tpv_connectionsDAO();
        /// <summary>
        /// Gives CalcularDescuadre the order ids of a connection list, and gives
        /// generateInformeDesglose the per-seller summary for the report.
        /// </summary>
        private ps_tpv_connection_ordersDAO obTpv_connection_ordersDAO = new ps_tpv_connection_ordersDAO();
        /// <summary>
        /// Read only by CalcularDescuadre, to total the events tied to the orders of the current
        /// connection and its partials.
        /// </summary>
        private ps_tpv_connection_events_relationsDAO obConnectionEventsRelationsDAO = new ps_tpv_connection_events_relationsDAO();
        /// <summary>
        /// Comma-separated ids of the partial closings of the current global, as returned by
        /// GetParciales. It can be null or empty when there are none. Several methods overwrite it,
        /// so its value depends on which handler ran last.
        /// </summary>
        private string parciales = "";
        /// <summary>
        /// Set to the current id only in global mode. Its one use is the GetParciales call that
        /// decides whether SwichParcialTotal is enabled.
        /// </summary>
        private string id_global = "";
        /// <summary>
        /// Another instance of the same DAO type as obTpvConnections and obTpvConnectionsDAO. The
        /// selection handler and SwichParcialTotal call GetParciales through this one.
        /// </summary>
        private ps_tpv_connectionsDAO obTpvConnectionClosuresDAO = new ps_tpv_connectionsDAO();

        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and Dispose skips its branch.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Code reads its cells by index: 1 is id_tpv_connection, 2 the date, 4 total_ventas and 11
        /// observacion. Adding, removing or reordering columns in InitializeComponent shifts those
        /// reads.
        /// </summary>
        private DataGridView dgvCierres;

        private Label lblVentasEfectivo;

        private Label lblTotalOtrasFormasPago;

        private Label lblVentasACuenta;

        private Label lblIngresos;

        private Label lblTotalRetiradas;

        private Label lblEfectivoInicial;

        private Label lblTotalEnCaja;

        private Label lblDescuadre;

        private Label lblTerminal;

        private Button btnTicket;

        private Panel pnlTotalVentasEfectivo;

        /// <summary>
        /// These value boxes hold data as well as display it. CalcularDescuadre,
        /// descripciónAvanzada and btnTicket parse the formatted text back into decimals, so
        /// whatever format is written here must survive that parse.
        /// </summary>
        private TextBox txtTotalVentasEfectivo;

        private Panel pnlPrincipal;

        private Panel pnlDescuadre;

        private TextBox txtDescuadre;

        private Panel pnlTotalEnCaja;

        private TextBox txtTotalEnCaja;

        private Panel pnlEfectivoInicial;

        private TextBox txtEfectivoInicial;

        private Panel pnlTotalRetirada;

        private TextBox txtTotalRetirada;

        private Panel pnlTotalIngreso;

        private TextBox txtTotalIngreso;

        private Panel pnlTotalVentasACuenta;

        private TextBox txtTotalVentasACuenta;

        private Panel pnlTotalOtrasFormasPago;

        private TextBox txtTotalOtrasFormasPago;

        /// <summary>
        /// Custom title bar docked to the top of pnlPrincipal. cargarPlantilla colours it and
        /// restyles its lblForm like the other labels.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;

        private Panel pnlFecha;

        private DateTimePicker dtmFechaInicio;

        private Label lblFechaInicio;

        private Panel pnlFechaFin;

        private DateTimePicker dtmFechaFin;

        private Label lblFechaFin;

        /// <summary>
        /// Bound to the two-column descripcion/valor table that descripciónAvanzada builds.
        /// crearArchivo reads cells 0 and 1 of each of its rows for the CSV tail.
        /// </summary>
        private DataGridView dgvDatos;

        private Button btnConsultar;

        private Button btnExcel;

        /// <summary>
        /// Defaults to a "historico" file name with the csv extension. Its FileName becomes
        /// strArchivo when the user confirms.
        /// </summary>
        private SaveFileDialog sfdArchivoSalida;

        private DataGridViewTextBoxColumn dgcDescripción;

        private DataGridViewTextBoxColumn dgcValor;

        private Button btnInformeDesglose;

        /// <summary>
        /// Rebound for each closing inside the selection loop and then to the merged dtbEventos.
        /// The constructor turns off AutoGenerateColumns, so only the five designer columns are
        /// shown.
        /// </summary>
        private DataGridView dgvEventosConexion;

        private Panel pnlValeDescuento;

        private TextBox txtValeDescuento;

        private Label lblValeDescuento;

        private GroupBox gbxOperacionesDeudas;

        private Panel pnlCobroDeudaEfectivo;

        private TextBox txtCobroDeudaEfectivo;

        private Label lblCobroDeudaEfectivo;

        private Label lblCobroDeudaOtrasFormasPago;

        private Panel pnlCobroDeudaOtrasFormasPago;

        private TextBox txtCobroDeudaOtrasFormasPago;

        private Button btnDesglose;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn dgcFecha;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn event_value;
        /// <summary>
        /// Hidden column bound to event_type. The selection handler reads type codes from the
        /// CargarEventos table, not from this grid.
        /// </summary>
        private DataGridViewTextBoxColumn Event_type;
        private Label lblGenerados;
        /// <summary>
        /// Tax lines (one per tax_rate) from the last breakdown. Both the printed ticket and the
        /// breakdown report read them, so they are only current after descripciónAvanzada has run
        /// for the present selection.
        /// </summary>
        private List<ps_order_detailDTONew> desgloses = new List<ps_order_detailDTONew>();
        /// <summary>
        /// Designer columns of dgvCierres, bound by DataPropertyName to the closing table. Only
        /// Fecha is visible. btnTicket copies all twelve by Name into dtVentas, hidden ones
        /// included.
        /// </summary>
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn id_conexion;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn saldo_inicial;
        private DataGridViewTextBoxColumn total_ventas;
        private DataGridViewTextBoxColumn total_efectivo;
        private DataGridViewTextBoxColumn total_tarjetas;
        private DataGridViewTextBoxColumn total_otros_pagos;
        private DataGridViewTextBoxColumn ingresos;
        private DataGridViewTextBoxColumn retiradas;
        private DataGridViewTextBoxColumn tickets_generados;
        private DataGridViewTextBoxColumn observacion;
        /// <summary>
        /// Written by dgvCierres_SelectionChanged and read by descripciónAvanzadaold.
        /// descripciónAvanzada declares a local of the same name and does not use this field.
        /// </summary>
        private string strIdConexiones = "";
        /// <summary>
        /// ModificarInterfaz sets its Text. The selection handler sets Enabled according to whether
        /// the current global has partials.
        /// </summary>
        private Button SwichParcialTotal;
        /// <summary>
        /// Read-only and multiline. It shows column 11 (observacion) of the last closing processed,
        /// and btnTicket prints it only when a single cell is selected.
        /// </summary>
        private TextBox txtObservaciones;
        private Label lblObseracion;
        private Panel pnlObservaciones;
        /// <summary>
        /// Shared DAO for GetParciales and GetGlobalMasParciales in the selection handler,
        /// descripciónAvanzada and crearArchivo.
        /// </summary>
        private ps_tpv_connectionsDAO obTpvConnectionsDAO = new ps_tpv_connectionsDAO();

        /// <summary>
        /// Win32 call used once, in frmHistorico_Shown. Its int result is ignored.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// strIdTpv is the terminal whose closings btnConsultar later queries.
        /// </summary>
        public frmHistorico(string strIdTpv)
        {
            // Must come before cargarPlantilla below, which reads every style value through obXml.
            obXml = new CXml();
            strIdTpvConexiones = strIdTpv;
            // Creates every control. All of the following lines use controls, so they must run
            // after it.
            InitializeComponent();
            // Double buffering reduces flicker when the many image-backed panels repaint.
            DoubleBuffered = true;
            // Runs after InitializeComponent so that the controls whose texts it translates
            // already exist.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Printer);

            // cargarPlantilla calls ModificarInterfaz, which reads cierreGlobal; at this point
            // cierreGlobal is still false.
            cargarPlantilla();
            // Hidden until the first non-empty selection; the selection handler shows it again.
            btnTicket.Visible = false;
            // Both pickers start at midnight today, replacing the designer values. btnConsultar
            // later stretches the end picker to 23:59:59 of its day.
            dtmFechaInicio.Value = DateTime.Today;
            dtmFechaFin.Value = DateTime.Today;
            // With automatic columns off, binding a DataTable shows only the designer columns.
            // Cell indices therefore stay fixed however many columns the query returns.
            dgvEventosConexion.AutoGenerateColumns = false;
            dgvCierres.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Applies colours, fonts and panel images from the XML skin files and sets every total to
        /// zero in the configured decimal pattern. Any failure, including a missing image file, is
        /// only shown in a message box, so the form still opens partly styled.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Sets the switch button's text from cierreGlobal, which is still false here.
                ModificarInterfaz();
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // Replaces the designer icon with the one from the project resources.
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Every label takes the font, size and colours of the label element. getPropiedad
                // is called again for each control rather than cached.
                obXml.getElemento("label");

                lblDescuadre.BackColor = obXml.getColor("BackColor");
                // The numeric FontSize is cast to float because the Font constructor takes the
                // size as float.
                lblDescuadre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescuadre.ForeColor = obXml.getColor("ForeColor");

                lblGenerados.BackColor = obXml.getColor("BackColor");
                lblGenerados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblGenerados.ForeColor = obXml.getColor("ForeColor");

                lblEfectivoInicial.BackColor = obXml.getColor("BackColor");
                lblEfectivoInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEfectivoInicial.ForeColor = obXml.getColor("ForeColor");

                lblIngresos.BackColor = obXml.getColor("BackColor");
                lblIngresos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIngresos.ForeColor = obXml.getColor("ForeColor");

                lblTerminal.BackColor = obXml.getColor("BackColor");
                lblTerminal.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTerminal.ForeColor = obXml.getColor("ForeColor");

                lblTotalEnCaja.BackColor = obXml.getColor("BackColor");
                lblTotalEnCaja.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalEnCaja.ForeColor = obXml.getColor("ForeColor");

                lblTotalRetiradas.BackColor = obXml.getColor("BackColor");
                lblTotalRetiradas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalRetiradas.ForeColor = obXml.getColor("ForeColor");

                lblVentasACuenta.BackColor = obXml.getColor("BackColor");
                lblVentasACuenta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVentasACuenta.ForeColor = obXml.getColor("ForeColor");

                lblVentasEfectivo.BackColor = obXml.getColor("BackColor");
                lblVentasEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVentasEfectivo.ForeColor = obXml.getColor("ForeColor");

                lblFechaInicio.BackColor = obXml.getColor("BackColor");
                lblFechaInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaInicio.ForeColor = obXml.getColor("ForeColor");

                lblFechaFin.BackColor = obXml.getColor("BackColor");
                lblFechaFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaFin.ForeColor = obXml.getColor("ForeColor");

                lblTotalOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                lblTotalOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");
                lblValeDescuento.BackColor = obXml.getColor("BackColor");
                lblValeDescuento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblValeDescuento.ForeColor = obXml.getColor("ForeColor");
                lblCobroDeudaEfectivo.BackColor = obXml.getColor("BackColor");
                lblCobroDeudaEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCobroDeudaEfectivo.ForeColor = obXml.getColor("ForeColor");

                lblCobroDeudaOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                lblCobroDeudaOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCobroDeudaOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");
                lblObseracion.BackColor = obXml.getColor("BackColor");
                lblObseracion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblObseracion.ForeColor = obXml.getColor("ForeColor");
                // The title bar's caption label is styled with the same label element as the
                // form's labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // Each value panel loads its own Image from the same path. If Image.FromFile
                // throws (for example, file missing), control jumps to the catch and the later
                // steps, including the zeroing of the boxes, do not run.
                obXml.getElemento("panelTextSmall");
                pnlDescuadre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEfectivoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalEnCaja.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalIngreso.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalRetirada.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalVentasACuenta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalVentasEfectivo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalOtrasFormasPago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCobroDeudaEfectivo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCobroDeudaOtrasFormasPago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlValeDescuento.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Text boxes use Regular weight, while the labels and buttons use Bold.
                obXml.getElemento("textboxTransparent");
                txtDescuadre.BackColor = obXml.getColor("BackColor");
                txtDescuadre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtDescuadre.ForeColor = obXml.getColor("ForeColor");

                txtEfectivoInicial.BackColor = obXml.getColor("BackColor");
                txtEfectivoInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtEfectivoInicial.ForeColor = obXml.getColor("ForeColor");

                txtTotalEnCaja.BackColor = obXml.getColor("BackColor");
                txtTotalEnCaja.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalEnCaja.ForeColor = obXml.getColor("ForeColor");

                txtTotalIngreso.BackColor = obXml.getColor("BackColor");
                txtTotalIngreso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalIngreso.ForeColor = obXml.getColor("ForeColor");

                txtTotalRetirada.BackColor = obXml.getColor("BackColor");
                txtTotalRetirada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalRetirada.ForeColor = obXml.getColor("ForeColor");

                txtTotalVentasACuenta.BackColor = obXml.getColor("BackColor");
                txtTotalVentasACuenta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalVentasACuenta.ForeColor = obXml.getColor("ForeColor");

                txtTotalVentasEfectivo.BackColor = obXml.getColor("BackColor");
                txtTotalVentasEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalVentasEfectivo.ForeColor = obXml.getColor("ForeColor");

                txtTotalOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                txtTotalOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtTotalOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");
                txtValeDescuento.BackColor = obXml.getColor("BackColor");
                txtValeDescuento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtValeDescuento.ForeColor = obXml.getColor("ForeColor");
                txtCobroDeudaEfectivo.BackColor = obXml.getColor("BackColor");
                txtCobroDeudaEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtCobroDeudaEfectivo.ForeColor = obXml.getColor("ForeColor");

                txtCobroDeudaOtrasFormasPago.BackColor = obXml.getColor("BackColor");
                txtCobroDeudaOtrasFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtCobroDeudaOtrasFormasPago.ForeColor = obXml.getColor("ForeColor");

                // All buttons and the debt group box share the button element, so they take the
                // same colours and font.
                obXml.getElemento("button");
                btnTicket.BackColor = obXml.getColor("BackColor");
                btnTicket.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTicket.ForeColor = obXml.getColor("ForeColor");
                btnInformeDesglose.BackColor = obXml.getColor("BackColor");
                btnInformeDesglose.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnInformeDesglose.ForeColor = obXml.getColor("ForeColor");
                SwichParcialTotal.BackColor = obXml.getColor("BackColor");
                SwichParcialTotal.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                SwichParcialTotal.ForeColor = obXml.getColor("ForeColor");

                btnConsultar.BackColor = obXml.getColor("BackColor");
                btnConsultar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnConsultar.ForeColor = obXml.getColor("ForeColor");
                btnExcel.BackColor = obXml.getColor("BackColor");
                btnExcel.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnExcel.ForeColor = obXml.getColor("ForeColor");
                gbxOperacionesDeudas.BackColor = obXml.getColor("BackColor");
                gbxOperacionesDeudas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxOperacionesDeudas.ForeColor = obXml.getColor("ForeColor");
                btnDesglose.BackColor = obXml.getColor("BackColor");
                btnDesglose.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnDesglose.ForeColor = obXml.getColor("ForeColor");
                // From here getElemento reads from the second skin file; only the date-picker
                // panels take their image from it.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelImpresora");
                pnlFechaFin.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Settings.Default.strDecimalPattern is the numeric format string every amount on
                // this form is written with. The parsers in CalcularDescuadre and btnTicket read
                // text in that form.
                txtCobroDeudaEfectivo.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtCobroDeudaOtrasFormasPago.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtDescuadre.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtEfectivoInicial.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalEnCaja.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalIngreso.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalOtrasFormasPago.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalRetirada.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalVentasACuenta.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtTotalVentasEfectivo.Text = 0.ToString(Settings.Default.strDecimalPattern);
                txtValeDescuento.Text = 0.ToString(Settings.Default.strDecimalPattern);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the CTerminales from the constructor context. btnConsultar calls
        /// getClosuresByDate on this instance, so it must exist before the first query.
        /// </summary>
        private void frmHistorico_Load(object sender, EventArgs e)
        {
            obTerminales = new CTerminales();
        }

        /// <summary>
        /// Recomputes every total for the closings now selected. A selected cell, not a whole row,
        /// is the unit here: several cells on the same row give repeated ids. The strIdConexion
        /// check skips only consecutive repeats, so with non-adjacent cells of one row that closing
        /// is summed again.
        /// </summary>
        private void dgvCierres_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the waiting form before the slow per-closing queries. ocultar at the end of
            // the method hides it again.
            ValvaVan.View.Generics.frmWaiting.mostrar();
            // Repaints the form now, before the database calls below block the UI thread.
            Refresh();
            // The id list and the three merged tables start empty, so no totals carry over from
            // the previous selection.
            lstCierres = new List<string>();
            dtbProductos = null;
            dtbEventos = null;
            dtbTotalesFormasPago = null;

            // "0" can never match a real id, so the first selected cell is always processed.
            // descripciónAvanzada also returns early when it is still "0".
            strIdConexion = "0";

            txtCobroDeudaEfectivo.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtCobroDeudaOtrasFormasPago.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtDescuadre.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtEfectivoInicial.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalEnCaja.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalIngreso.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalOtrasFormasPago.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalRetirada.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalVentasACuenta.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtTotalVentasEfectivo.Text = 0.ToString(Settings.Default.strDecimalPattern);
            txtValeDescuento.Text = 0.ToString(Settings.Default.strDecimalPattern);
            // Local accumulators for this pass. decimal keeps money sums exact, for example 0.10 +
            // 0.20 = 0.30 with no binary rounding.
            decimal dblSaldoInicial2 = decimal.Zero;
            decimal dblTotalVentasEfectivo = decimal.Zero;
            decimal dblTotalOtrasFormasPago = decimal.Zero;
            decimal dblTotalVentasACuenta = decimal.Zero;
            decimal dblTotalValeDescuento = decimal.Zero;
            decimal dblTotalIngresos2 = decimal.Zero;
            decimal dblTotalRetiradas2 = decimal.Zero;
            decimal dblTotalCobroDeudaOtrasFormasPago = decimal.Zero;
            decimal dblTotalCobroDeudaEfectivo = decimal.Zero;
            VentasRealizadas = 0;
            decimal dblTotalCierres = decimal.Zero;
            // Cleared on every selection change; only descripciónAvanzadaold reads this field.
            strIdConexiones = "";
            // With no selection every total stays at the zero set above and the tables stay null;
            // the zero totals are still written back and the discrepancy is recomputed.
            if (dgvCierres.SelectedCells.Count > 0)
            {
                // Revealed on the first non-empty selection. Nothing later hides them, and
                // btnTicket's branch on txtDescuadre.Visible depends on that.
                btnTicket.Visible = true;
                txtEfectivoInicial.Visible = true;
                txtTotalEnCaja.Visible = true;
                txtDescuadre.Visible = true;

                // Every selected id is collected first; descripciónAvanzada reads the full list.
                foreach (DataGridViewCell cell in dgvCierres.SelectedCells)
                {
                    // Cells[1] is the hidden id_conexion column bound to id_tpv_connection.
                    lstCierres.Add(dgvCierres.Rows[cell.RowIndex].Cells[1].Value.ToString());
                }

                // The loop follows the order of SelectedCells, and that order decides which
                // closing ends up as the "last processed" one.
                foreach (DataGridViewCell celda in dgvCierres.SelectedCells)
                {
                    if (strIdConexion != dgvCierres.Rows[celda.RowIndex].Cells[1].Value.ToString())
                    {
                        strIdConexion = dgvCierres.Rows[celda.RowIndex].Cells[1].Value.ToString();
                        // A fresh instance per closing, so the DTO it loads belongs only to this
                        // id.
                        obTerminales = new CTerminales();
                        // cargarCierreToDTO is given only the current closing. The closing DTO that
                        // the ticket and the breakdown rows read therefore reflects the last
                        // closing processed.
                        obTerminales.cargarCierreToDTO(new List<string> { strIdConexion }, cierreGlobal);
                        if (cierreGlobal)
                        {
                            id_global = strIdConexion;
                            // In global mode the partials button is enabled only when this global
                            // has partials (GetParciales returns non-null). In partial mode it
                            // stays enabled so the user can return to the global list.
                            parciales = obTpvConnectionsDAO.GetParciales(id_global);
                            if (parciales == null)
                            {
                                SwichParcialTotal.Enabled = false;
                            }
                            else
                            {
                                SwichParcialTotal.Enabled = true;
                            }
                        }
                        else
                        {
                            SwichParcialTotal.Enabled = true;
                        }

                        // The opening balance is added only when the DTO holds a closure id, so a
                        // connection without a closure record adds no opening cash.
                        if (!string.IsNullOrEmpty(obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection_closures))
                        {
                            dblSaldoInicial2 += Tools.ConvertToDecimal(obTerminales.obTpvConnectionClosuresDTO.Saldo_inicial, false);
                        }
                        // Returns typed payment rows with Is_cash, Is_paid and Amount for this
                        // closing, to be classified below.
                        List<ps_in_payment_methodDTO> lstTotalesFormasPago2 = obTerminales.CargarTotalesSesion_lista(strIdConexion, cierreGlobal);
                        if (lstTotalesFormasPago2 != null && lstTotalesFormasPago2.Count > 0)
                        {
                            foreach (ps_in_payment_methodDTO total in lstTotalesFormasPago2)
                            {
                                // A payment method with neither Is_cash nor Is_paid set counts as
                                // a voucher. Is_cash "1" counts as cash, and Is_paid "0" counts as
                                // sold on account. Everything else counts as other payment
                                // methods. The order of these checks matters: a cash method that
                                // also has Is_paid "0" counts as cash.
                                if (string.IsNullOrEmpty(total.Is_cash) && string.IsNullOrEmpty(total.Is_paid))
                                    dblTotalValeDescuento += Tools.ConvertToDecimal(total.Amount.ToString(), false) ;
                                else if (total.Is_cash == "1")
                                    dblTotalVentasEfectivo += Tools.ConvertToDecimal(total.Amount.ToString(), false) ;
                                else if (total.Is_paid == "0")
                                    dblTotalVentasACuenta += Tools.ConvertToDecimal(total.Amount.ToString(), false) ;
                                else
                                    dblTotalOtrasFormasPago += Tools.ConvertToDecimal(total.Amount.ToString(), false) ;
                            }
                        }

                        // CargarEventos gives the (type, amount) rows that are summed here, while
                        // getEvents gives the display rows. The grid binding on the next line is
                        // replaced by the merged dtbEventos at the end.
                        DataTable dtbTotalesEventos2 = obTerminales.CargarEventos(strIdConexion, cierreGlobal);
                        dgvEventosConexion.DataSource = obTerminales.getEvents(strIdConexion, cierreGlobal);
                        if (dtbTotalesEventos2 != null && dtbTotalesEventos2.Rows.Count > 0)
                        {
                            foreach (DataRow item in dtbTotalesEventos2.Rows)
                            {
                                // Column 0 is the event type and column 1 the amount. Types 1 and
                                // 4 count as cash in, and type 2 as a withdrawal. Type 5 counts as
                                // debt collected in cash and type 6 as debt collected by other
                                // means. Any other type is ignored.
                                string tipo2 = item.ItemArray[0].ToString();
                                item.ItemArray[0].ToString();
                                if (tipo2 == 1.ToString() || tipo2 == 4.ToString())
                                {
                                    dblTotalIngresos2 += Tools.ConvertToDecimal(item.ItemArray[1].ToString(), false) ;
                                }
                                else if (tipo2 == 2.ToString())
                                {
                                    // Withdrawals are summed as absolute values, so a -20 and a
                                    // +20 event both add 20. The discrepancy then subtracts this
                                    // total.
                                    dblTotalRetiradas2 += Math.Abs(Tools.ConvertToDecimal(item.ItemArray[1].ToString(), false));
                                }
                                else if (tipo2 == 5.ToString())
                                {
                                    dblTotalCobroDeudaEfectivo += Tools.ConvertToDecimal(item.ItemArray[1].ToString(), false) ;
                                }
                                else if (tipo2 == 6.ToString())
                                {
                                    dblTotalCobroDeudaOtrasFormasPago += Tools.ConvertToDecimal(item.ItemArray[1].ToString(), false) ;
                                }
                            }
                        }
                        // Column 4 of dgvCierres is the bound total_ventas field. It feeds the
                        // "total en caja" box and is subtracted as the counted cash in
                        // CalcularDescuadre.
                        dblTotalCierres += Tools.ConvertToDecimal(dgvCierres.Rows[celda.RowIndex].Cells[4].Value.ToString(), false);
                        // With several closings selected, the last closing processed wins.
                        txtObservaciones.Text = dgvCierres.Rows[celda.RowIndex].Cells[11].Value.ToString();
                        // Overwrites the parciales field with the partials of this closing. In
                        // global mode this is the same id that was just used for the button check.
                        parciales = obTpvConnectionClosuresDAO.GetParciales(strIdConexion);
                        // Sales are counted over this closing and its partials.
                        // descripciónAvanzada later recounts VentasRealizadas over its own id list
                        // and overwrites this total.
                        VentasRealizadas += Convert.ToInt32(obTerminales.VentasSesion(strIdConexion + ((string.IsNullOrEmpty(parciales)) ? "" : ("," + parciales))));

                        // DataTable.Merge adds rows; it does not deduplicate them unless the
                        // tables have primary keys. Events, product lines and payment totals
                        // therefore add up across the selected closings.
                        if (dtbEventos != null)
                        {
                            // Merge appends the next closing's events to the table built from the
                            // first one.
                            dtbEventos.Merge(obTerminales.getEvents(strIdConexion, cierreGlobal));
                        }
                        else
                        {
                            dtbEventos = obTerminales.getEvents(strIdConexion, cierreGlobal);
                        }
                        if (dtbProductos != null)
                        {
                            dtbProductos.Merge(obTerminales.cargarTodosDesglosesPedidos(strIdConexion));
                        }
                        else
                        {
                            dtbProductos = obTerminales.cargarTodosDesglosesPedidos(strIdConexion);
                        }
                        if (dtbTotalesFormasPago != null)
                        {
                            dtbTotalesFormasPago.Merge(obTerminales.CargarTotalesSesion(strIdConexion));
                        }
                        else
                        {
                            dtbTotalesFormasPago = obTerminales.CargarTotalesSesion(strIdConexion);
                        }
                    }
                }
            }
            // Written even when nothing is selected, so the boxes then show zero in the configured
            // pattern.
            txtCobroDeudaEfectivo.Text = dblTotalCobroDeudaEfectivo.ToString(Settings.Default.strDecimalPattern);
            txtCobroDeudaOtrasFormasPago.Text = dblTotalCobroDeudaOtrasFormasPago.ToString(Settings.Default.strDecimalPattern);
            txtEfectivoInicial.Text = dblSaldoInicial2.ToString(Settings.Default.strDecimalPattern);
            txtTotalEnCaja.Text = dblTotalCierres.ToString(Settings.Default.strDecimalPattern);
            txtTotalIngreso.Text = dblTotalIngresos2.ToString(Settings.Default.strDecimalPattern);
            txtTotalOtrasFormasPago.Text = dblTotalOtrasFormasPago.ToString(Settings.Default.strDecimalPattern);
            txtTotalRetirada.Text = dblTotalRetiradas2.ToString(Settings.Default.strDecimalPattern);
            txtTotalVentasACuenta.Text = dblTotalVentasACuenta.ToString(Settings.Default.strDecimalPattern);
            txtTotalVentasEfectivo.Text = dblTotalVentasEfectivo.ToString(Settings.Default.strDecimalPattern);
            txtValeDescuento.Text = dblTotalValeDescuento.ToString(Settings.Default.strDecimalPattern);
            // A null dtbEventos, after an empty selection, clears the events grid.
            dgvEventosConexion.DataSource = dtbEventos;

            // Must run after the boxes are filled, because CalcularDescuadre reads its inputs back
            // from the text boxes and not from the local sums.
            CalcularDescuadre();
            // Uses lstCierres and strIdConexion as left by the loop above, and replaces
            // VentasRealizadas.
            descripciónAvanzada();
            // Hides the waiting form opened at the start of the handler.
            ValvaVan.View.Generics.frmWaiting.ocultar();
        }

        /// <summary>
        /// Discrepancy = cash sales + cash in + opening balance + cash debt collected - withdrawals
        /// - total in cash box - cash debt collections tied to this connection's orders. For example, 100 +
        /// 10 + 50 + 5 - 20 - 140 - 0 = 5. Only strIdConexion (the last closing processed) and its
        /// partials feed the order-related term, even when several closings are selected.
        /// </summary>
        private void CalcularDescuadre()
        {
            txtDescuadre.ReadOnly = false;

            // Text is re-parsed from its display form. Dots are replaced with the culture's
            // decimal separator so the value survives a culture whose separator is a comma; if the
            // pattern emits dots as thousands separators, these are also replaced.
            decimal dblVentasEfectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal cobroDeudaEfectivo = Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal dblSaldoInicial = Tools.ConvertToDecimal(txtEfectivoInicial.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal dblIngresos = Tools.ConvertToDecimal(txtTotalIngreso.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal dblCobroDeudaEfectivo = Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal dblRetiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;
            decimal dblCierres = Tools.ConvertToDecimal(txtTotalEnCaja.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), false) ;

            // This local shadows the parciales field, so the shared value is left unchanged.
            string parciales = obTpvConnections.GetParciales(strIdConexion);
            // Builds "id" or "id,p1,p2" from the last closing id and its partials. When nothing is
            // selected strIdConexion is "0", so the list is just "0".
            string _strIdConexiones = (strIdConexion + ((string.IsNullOrEmpty(parciales)) ? "" : ("," + parciales)));
            // Order ids of those connections, then the total value of the events tied to those
            // orders. That total is the last term subtracted in the formula below.
            string ids_order = obTpv_connection_ordersDAO.getOrdersbyConection(_strIdConexiones);
            decimal conecctionOrdersPaidDeb = obConnectionEventsRelationsDAO.getEventTotalValueByOrderId(ids_order);

            decimal dblDescuadre = dblVentasEfectivo + dblIngresos + dblSaldoInicial + dblCobroDeudaEfectivo - dblRetiradas - dblCierres - conecctionOrdersPaidDeb;
            txtDescuadre.Text = dblDescuadre.ToString(Settings.Default.strDecimalPattern);
            // Left read-only so the computed discrepancy cannot be edited by hand.
            txtDescuadre.ReadOnly = true;
        }

        /// <summary>
        /// Builds and prints the day summary. Closing-level fields (ticket range, totals by
        /// customer type) are filled only when exactly one cell is selected; with more they are
        /// blanked because they would belong to a single closing.
        /// </summary>
        private void btnTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // The printing helper is filled field by field below, then PrintResumenDia prints
                // it.
                CImprimirTicket imprimirTicket = new CImprimirTicket(true);
                if (dgvCierres.SelectedCells.Count == 1)
                {
                    imprimirTicket.first_ticket = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
                    imprimirTicket.last_ticket = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
                    imprimirTicket.totalDefault = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                    imprimirTicket.totalRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                    imprimirTicket.totalEfectiveDefault = obTerminales.obTpvConnectionClosuresDTO.totalEfectiveSimple;
                    imprimirTicket.totalEfectiveRegistrado = obTerminales.obTpvConnectionClosuresDTO.totalEfectiveClientes;
                    imprimirTicket.ventasClientesRegistrados = obTerminales.obTpvConnectionClosuresDTO.clientes_registrados.ToString();
                    imprimirTicket.incidencias = obTerminales.obTpvConnectionClosuresDTO.incidencias.ToString();
                    // The observation is printed only for a single closing; the else branch does
                    // not set it.
                    imprimirTicket.observacion = txtObservaciones.Text;
                }
                else
                {
                    imprimirTicket.first_ticket = "";
                    imprimirTicket.last_ticket = "";
                    imprimirTicket.totalDefault = "";
                    imprimirTicket.totalRegistrado = "";
                }

                // The printed amounts come from the boxes, so they match what the form shows for
                // the whole selection.
                imprimirTicket.DblTotalOtrasFormasdePago = Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);
                imprimirTicket.DblTotalVentasEfectivo = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false);
                imprimirTicket.DblTotalVentasACuenta = Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false);
                imprimirTicket.DblIngresos = Tools.ConvertToDecimal(txtTotalIngreso.Text, false);
                imprimirTicket.DblRetiradas = Tools.ConvertToDecimal(txtTotalRetirada.Text, false);
                imprimirTicket.DblTotalEnCaja = Tools.ConvertToDecimal(txtTotalEnCaja.Text, false);
                imprimirTicket.DblDeudaEfectivo = Tools.ConvertToDecimal(txtCobroDeudaEfectivo.Text, false);
                imprimirTicket.DblDeudaOtrasFormasPago = Tools.ConvertToDecimal(txtCobroDeudaOtrasFormasPago.Text, false);
                // These read the closing DTO even with several cells selected, so they show
                // whatever cargarCierreToDTO last loaded.
                imprimirTicket.cambio = Tools.ConvertToDecimal(obTerminales.obTpvConnectionClosuresDTO.cambio, false);
                imprimirTicket.incidencias = obTerminales.obTpvConnectionClosuresDTO.incidencias.ToString();
                // txtDescuadre becomes visible on the first non-empty selection and nothing shown
                // hides it again, so this branch only applies before any closing was selected.
                if (!txtDescuadre.Visible)
                {
                    imprimirTicket.DblDescuadre = decimal.Zero;
                    imprimirTicket.DblSaldoInicialDia = decimal.Zero;
                    imprimirTicket.StrFecha = CTime.toMysqlDate(dtmFechaInicio.Value) + "/" + CTime.toMysqlDate(dtmFechaFin.Value);
                }
                else
                {
                    imprimirTicket.DblDescuadre = Tools.ConvertToDecimal(txtDescuadre.Text, false);
                    imprimirTicket.DblSaldoInicialDia = Tools.ConvertToDecimal(txtEfectivoInicial.Text, false);
                    // Date text of the row of the first selected cell. With several closings
                    // selected only this one date is printed.
                    imprimirTicket.StrFecha = dgvCierres.Rows[dgvCierres.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
                }
                imprimirTicket.CantidadVentas = VentasRealizadas;
                imprimirTicket.ProductosVendidos = dblProductosVendidos;
                // Passes the same list the breakdown built, so the printed tax lines match
                // dgvDatos.
                imprimirTicket.LstDesgloseImpuestos = desgloses;

                // Sums amounts by payment method name. decimal.Parse uses the current culture, so
                // amounts must be stored in a culture-compatible format or this throws. A null
                // dtbTotalesFormasPago, when nothing is selected, also throws here and ends in the
                // message box.
                var NombrePagosTicket = from tab in dtbTotalesFormasPago.AsEnumerable()
                                        group tab by tab["payment_method"] into groupDt
                                        select new
                                        {
                                            Group = groupDt.Key,
                                            Sum = groupDt.Sum(r => decimal.Parse(r["amount"].ToString()))
                                        };
                // The amount column is typed string, so each decimal Sum is stored as text.
                DataTable dtNombrePagosMetodo = new DataTable();
                dtNombrePagosMetodo.Columns.Add("payment_method", typeof(string));
                dtNombrePagosMetodo.Columns.Add("amount", typeof(string));

                foreach (var item in NombrePagosTicket)
                {
                    DataRow drNombrePago = dtNombrePagosMetodo.NewRow();
                    drNombrePago["payment_method"] = item.Group;
                    drNombrePago["amount"] = item.Sum;
                    dtNombrePagosMetodo.Rows.Add(drNombrePago);
                }

                // String-typed copy of the selected dgvCierres rows, passed to the printer
                // together with the per-method totals.
                DataTable dtVentas = new DataTable();
                
                // Copies every dgvCierres column (including hidden ones) under its grid Name into
                // a string table, with one row per selected cell. Selecting two cells of one row
                // gives that closing twice.
                foreach (DataGridViewColumn item in dgvCierres.Columns)
                {
                    
                    dtVentas.Columns.Add(item.Name, typeof(string));
                }


                for (int i = 0; i < dgvCierres.SelectedCells.Count; i++)
                {
                        int indice = dgvCierres.SelectedCells[i].RowIndex;
                        dtVentas.Rows.Add(); 
                    for (int row = 0; row < dgvCierres.Columns.Count; row++)
                    {
                         
                        var estru = dgvCierres.Rows[indice];
                        // Row i of dtVentas matches SelectedCells[i], so the two indices must
                        // advance together.
                        dtVentas.Rows[i][row] = estru.Cells[row].Value;
                             

                    }
                }
                // Gets the per-method totals and the copied rows. Any exception from building them
                // ends in the message box below.
                imprimirTicket.PrintResumenDia(dtNombrePagosMetodo, dtVentas);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the global closings whose date falls in the picked range and switches back to
        /// global mode.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            cierreGlobal = true;
            ModificarInterfaz();
            // Moves the end picker to 23:59:59 of its day so closings later that day fall inside
            // the range. The three steps act on the current hour, minute and second, so repeated
            // clicks stay at 23:59:59.
            dtmFechaFin.Value = dtmFechaFin.Value.AddHours(23 - dtmFechaFin.Value.Hour);
            dtmFechaFin.Value = dtmFechaFin.Value.AddMinutes(59 - dtmFechaFin.Value.Minute);
            dtmFechaFin.Value = dtmFechaFin.Value.AddSeconds(59 - dtmFechaFin.Value.Second);
            // The start picker is not normalised and keeps its own time part, which is midnight
            // after the constructor.
            DataTable dtbClosuresByDate = obTerminales.getClosuresByDate(strIdTpvConexiones, CTime.toMysqlDateTime(dtmFechaInicio.Value), CTime.toMysqlDateTime(dtmFechaFin.Value));
            // cierreGlobal was set to true above, so the selection recomputation that follows the
            // rebinding runs in global mode.
            dgvCierres.DataSource = (DataTable)dtbClosuresByDate;
        }

        /// <summary>
        /// Keeps only digits and commas so an id list can be placed in an IN (...) clause; for
        /// example "12, 34;x" becomes "12,34". Null or empty is returned unchanged, which gives "in
        /// ()" in the queries.
        /// </summary>
        private static string limpiarIds(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return ids;
            // Spaces are dropped too, so "1, 2" becomes "1,2". An input with no digits or commas
            // becomes the empty string.
            return new string(ids.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
        }

        /// <summary>
        /// Older variant of the breakdown, still present. It splits lists of more than five
        /// connections into per-connection queries, and treats exempt sales as total sales minus
        /// the taxed totals instead of reading the exempt line. Nothing here calls it.
        /// </summary>
        private void descripciónAvanzadaold()
        {
            DataTable dtInfoAvanzada = new DataTable();
            DataColumn dcDescripcions = new DataColumn("descripcion");
            DataColumn dcValor = new DataColumn("valor");
            dtInfoAvanzada.Columns.Add(dcDescripcions);
            dtInfoAvanzada.Columns.Add(dcValor);
            // Ticket range and per-customer totals are added only for a single selected cell,
            // unlike descripciónAvanzada, which always adds them.
            if (dgvCierres.SelectedCells.Count == 1)
            {
                DataRow drDescripciones = dtInfoAvanzada.NewRow();
                drDescripciones["descripcion"] = PerformTranslate("INITIAL_TICKET", SharedServices.Core.Classes.TranslationType.Printer);
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
                dtInfoAvanzada.Rows.Add(drDescripciones);
                drDescripciones = dtInfoAvanzada.NewRow();
                drDescripciones["descripcion"] = PerformTranslate("FINAL_TICKET", SharedServices.Core.Classes.TranslationType.Printer);
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
                dtInfoAvanzada.Rows.Add(drDescripciones);
                drDescripciones = dtInfoAvanzada.NewRow();
                // A new FormBase is created just to call PerformTranslate, while the other keys go
                // through this form.
                drDescripciones["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + Settings.Default.obClienteDefectoTPV.nombre;
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                dtInfoAvanzada.Rows.Add(drDescripciones);
                drDescripciones = dtInfoAvanzada.NewRow();
                drDescripciones["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + PerformTranslate("REGISTERED_CLIENT", SharedServices.Core.Classes.TranslationType.Printer);
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                dtInfoAvanzada.Rows.Add(drDescripciones);
                drDescripciones = dtInfoAvanzada.NewRow();
                drDescripciones["descripcion"] = new FormBase().PerformTranslate("PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + Settings.Default.obClienteDefectoTPV.nombre;
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
                dtInfoAvanzada.Rows.Add(drDescripciones);
                drDescripciones = dtInfoAvanzada.NewRow();
                drDescripciones["descripcion"] = new FormBase().PerformTranslate("PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + PerformTranslate("REGISTERED_CLIENT", SharedServices.Core.Classes.TranslationType.Printer);
                drDescripciones["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
                dtInfoAvanzada.Rows.Add(drDescripciones);
            }
            DataRow dr2 = dtInfoAvanzada.NewRow();
            dr2["descripcion"] = PerformTranslate("TPV_VENTAS_REALIZADAS", SharedServices.Core.Classes.TranslationType.Printer);
            dr2["valor"] = VentasRealizadas.ToString();
            dtInfoAvanzada.Rows.Add(dr2);
            List<ps_order_detailDTONew> lstdetallesPedidosCierre = new List<ps_order_detailDTONew>();
            string ids_orders = null;

            // Reads the field, which the selection handler clears to "" each time.
            if (!string.IsNullOrEmpty(strIdConexiones))
            {
                try
                {
                    string strIdGlobalMasParciales = obTpvConnectionsDAO.GetGlobalMasParciales(strIdConexiones, cierreGlobal);
                    // Product lines only, like the query in descripciónAvanzada. A failed query
                    // leaves the list empty.
                    lstdetallesPedidosCierre = (Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(("Select A.`product_quantity`, A.`purchase_supplier_price` from " + Settings.Default.strBDPrefix + "order_detail as A inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders B on A.id_order = B.id_order Where B.id_tpv_connection in (" + limpiarIds(strIdGlobalMasParciales) + ") AND (A.product_id != '0' OR A.product_attribute_id != '0')")));
                }
                catch { }
            }

            // Sums are zeroed here too, so whichever breakdown ran last defines them.
            dblSumatorioCoste = 0;
            dblProductosVendidos = 0;
            dblSumatorioTotal_tax_incl = 0;
            dblSumatorioTotal_tax_excl = 0;
            dblTotalDeImpuestos = 0;
            foreach (ps_order_detailDTONew dtbProductosRow in lstdetallesPedidosCierre)
            {
                dblProductosVendidos += dtbProductosRow.product_quantity;
                dblSumatorioCoste += dtbProductosRow.product_quantity * dtbProductosRow.purchase_supplier_price;
            }

            DataRow drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = PerformTranslate("TPV_PRODUCTOS_VENDIDOS", SharedServices.Core.Classes.TranslationType.Printer);
            drProductos["valor"] = dblProductosVendidos;
            dtInfoAvanzada.Rows.Add(drProductos);


            // Replaced before filling, so an empty id list leaves the breakdown empty.
            desgloses = new List<ps_order_detailDTONew>();
            if (!string.IsNullOrEmpty(strIdConexiones))
            {
                List<string> ids_tpv_connection_comaSeparated = strIdConexiones.Split(',').ToList();
                // For more than five connections each one is queried separately. Lines with the
                // same tax_rate are then merged by adding their amounts. SingleOrDefault assumes
                // each rate occurs at most once in desgloses, which holds because each rate is
                // either merged into the existing line or added.
                if (ids_tpv_connection_comaSeparated.Count > 5)
                {
                    foreach (string current_ids_tpv_connection_comaSeparated in ids_tpv_connection_comaSeparated)
                    {
                        // Each id_order comes back as one string in the list, and the list is then
                        // joined with commas.
                        List<string> idTpvConnectionOrders = Tools.ejecutaConsultaGenericoLista(
                            "SELECT CAST(id_order as CHAR(10000)) AS ids_orders FROM " + Settings.Default.strBDPrefix +
                            "tpv_connection_orders where id_tpv_connection in (" +
                            limpiarIds(current_ids_tpv_connection_comaSeparated) + ")");
                        if (idTpvConnectionOrders != null && idTpvConnectionOrders.Count > 0)
                        {
                            ids_orders = string.Join(",", idTpvConnectionOrders);
                        }
                        else
                        {
                            ids_orders = "";
                        }
                        if (!string.IsNullOrEmpty(ids_orders))
                        {
                            // This path uses GeneraDesglosesCierres per connection, while the
                            // five-or-fewer path uses GeneraDesgloses once.
                            foreach (ps_order_detailDTONew desglose_c in Tools.GeneraDesglosesCierres(ids_orders))
                            {
                                ps_order_detailDTONew desgloseBbdd = desgloses.Where(
                                    r => r.tax_rate == desglose_c.tax_rate).SingleOrDefault();
                                if (desgloseBbdd != null)
                                {
                                    desgloseBbdd.total_tax_amount += desglose_c.total_tax_amount;
                                    desgloseBbdd.total_req_amount += desglose_c.total_req_amount;
                                    desgloseBbdd.total_price_tax_excl += desglose_c.total_price_tax_excl;
                                    desgloseBbdd.total_price_tax_incl += desglose_c.total_price_tax_incl;
                                }
                                else
                                {
                                    desgloses.Add(desglose_c);
                                }
                            }
                        }
                    }
                }
                else
                {
                    List<string> idTpvConnectionOrders =
                        Tools.ejecutaConsultaGenericoLista(
                            "SELECT CAST(id_order as CHAR(10000)) AS ids_orders FROM " + Settings.Default.strBDPrefix +
                            "tpv_connection_orders where id_tpv_connection in (" +
                            limpiarIds(strIdConexiones) + ")");
                    if (idTpvConnectionOrders != null && idTpvConnectionOrders.Count > 0)
                    {
                        ids_orders = string.Join(",", idTpvConnectionOrders);
                    }
                    else
                    {
                        ids_orders = "";
                    }
                    if (!string.IsNullOrEmpty(ids_orders))
                    {
                        // For five connections or fewer, one query covers the whole list.
                        desgloses = Tools.GeneraDesgloses(ids_orders);
                    }
                }
            }

            // Total payments across cash, on-account and other methods, read back from the boxes.
            decimal ventasTotales = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false) + Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false) + Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);

            decimal diferencia = decimal.Zero;
            List<ps_order_detailDTONew> desgloseExcento;
            foreach (var desglose in desgloses)
            {
                if (desglose.tax_rate != decimal.Zero)
                {
                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_BASE_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_price_tax_excl, true, true);
                    dblSumatorioTotal_tax_excl += desglose.total_price_tax_excl;
                    dtInfoAvanzada.Rows.Add(drProductos);

                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_IVA_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_tax_amount, true, true);
                    dblTotalDeImpuestos += desglose.total_tax_amount;
                    dtInfoAvanzada.Rows.Add(drProductos);

                    if (desglose.req_rate != decimal.Zero)
                    {
                        drProductos = dtInfoAvanzada.NewRow();
                        drProductos["descripcion"] = PerformTranslate("TPV_REQ_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.req_rate + "%";
                        drProductos["valor"] = Tools.displayPrice(desglose.total_req_amount, true, true);
                        dblTotalDeImpuestos += desglose.total_req_amount;
                        dtInfoAvanzada.Rows.Add(drProductos);
                    }

                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_TOTAL_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_price_tax_incl, true, true);
                    dblSumatorioTotal_tax_incl += desglose.total_price_tax_incl;
                    dtInfoAvanzada.Rows.Add(drProductos);
                    
                }
            }

            // Exempt sales are inferred as total payments minus the taxed totals including tax.
            // For example, 500 paid minus 420 taxed gives 80 exempt. Vouchers and rounding
            // therefore end up in this figure.
            diferencia = ventasTotales - dblSumatorioTotal_tax_incl;


            // The exempt row appears only when some breakdown line has a zero rate, but its amount
            // is the inferred difference, not that line's own total.
            desgloseExcento = desgloses.Where(p => p.tax_rate == decimal.Zero).ToList();
            if (desgloseExcento != null && desgloseExcento.Count > 0)
            {
                drProductos = dtInfoAvanzada.NewRow();
                drProductos["descripcion"] = PerformTranslate("TPV_EXENTO_IMPUESTOS", SharedServices.Core.Classes.TranslationType.Printer);
                drProductos["valor"] = Tools.displayPrice(diferencia, true, true);
                // The inferred exempt amount is added to both the tax-excluded and tax-included
                // sums, so it counts toward both margins.
                dblSumatorioTotal_tax_excl += diferencia;
                dblSumatorioTotal_tax_incl += diferencia;
                dtInfoAvanzada.Rows.Add(drProductos);
            }

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Coste de productos vendidos";
            drProductos["valor"] = Tools.displayPrice(dblSumatorioCoste, true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia bruta con IVA";
            drProductos["valor"] = Tools.displayPrice((dblSumatorioTotal_tax_incl - dblSumatorioCoste), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia bruta sin IVA";
            decimal dblGananciasBrutasSinIva = dblSumatorioTotal_tax_excl - dblSumatorioCoste;
            drProductos["valor"] = Tools.displayPrice(dblGananciasBrutasSinIva, true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia media por venta";
            // The int count is cast to decimal before dividing.
            drProductos["valor"] = Tools.displayPrice(((VentasRealizadas != 0) ? dblGananciasBrutasSinIva / (decimal)VentasRealizadas : decimal.Zero), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia media por producto";
            drProductos["valor"] = Tools.displayPrice(((dblProductosVendidos != decimal.Zero) ? dblGananciasBrutasSinIva / dblProductosVendidos : decimal.Zero), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);


            // Rebinding replaces the previous summary entirely.
            dgvDatos.DataSource = dtInfoAvanzada;


        }
        /// <summary>
        /// Builds the advanced summary for the current selection: ticket range, totals by customer
        /// type, sales count, units sold, a base/tax/surcharge/total block per tax rate, exempt
        /// sales, cost and margins. The ticket and the breakdown report reuse dblProductosVendidos
        /// and desgloses from here.
        /// </summary>
        private void descripciónAvanzada()
        {
            // This local shadows the field of the same name, so the field is neither read nor
            // written here.
            string strIdConexiones = "";

            // With several closings, each id is expanded to itself plus its partials (in global
            // mode), and the results are joined with commas. The trailing comma is trimmed so the
            // IN list stays valid.
            if (lstCierres.Count > 1)
            {
                foreach (string temp in lstCierres)
                {
                    // Each expansion is followed by a comma. If 7 expands to "7,11,12" and 9 to
                    // "9", the list is "7,11,12,9," before trimming.
                    strIdConexiones += obTpvConnectionsDAO.GetGlobalMasParciales(temp, cierreGlobal) + ",";
                }

                // TrimEnd removes every trailing comma, which yields "7,11,12,9" in that example.
                strIdConexiones = strIdConexiones.TrimEnd(',');
            }
            else
            {
                // Nothing was selected, so dgvDatos keeps its previous contents.
                if (strIdConexion == "0")
                {
                    return;
                }

                // A single selection expands only strIdConexion, the one closing processed.
                strIdConexiones += obTpvConnectionsDAO.GetGlobalMasParciales(strIdConexion, cierreGlobal);
            }


            DataRow drProductos;

            DataTable dtInfoAvanzada = new DataTable();
            DataColumn dcDescripcions = new DataColumn("descripcion");
            DataColumn dcValor = new DataColumn("valor");
            dtInfoAvanzada.Columns.Add(dcDescripcions);
            dtInfoAvanzada.Columns.Add(dcValor);

            // These closing-level rows read the DTO of the last closing processed even when
            // several are selected, whereas btnTicket blanks them in that case.
            DataRow dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = PerformTranslate("INITIAL_TICKET", SharedServices.Core.Classes.TranslationType.Printer);
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.first_ticket;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = PerformTranslate("FINAL_TICKET", SharedServices.Core.Classes.TranslationType.Printer);
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.last_ticket;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + Settings.Default.obClienteDefectoTPV.nombre;
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = new FormBase().PerformTranslate("TOTAL_PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + PerformTranslate("REGISTERED_CLIENT", SharedServices.Core.Classes.TranslationType.Printer);
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = new FormBase().PerformTranslate("PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + Settings.Default.obClienteDefectoTPV.nombre;
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalSimple;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = new FormBase().PerformTranslate("PAID_BY", SharedServices.Core.Classes.TranslationType.Printer) + " " + PerformTranslate("REGISTERED_CLIENT", SharedServices.Core.Classes.TranslationType.Printer);
            dr["valor"] = obTerminales.obTpvConnectionClosuresDTO.totalClientes;
            dtInfoAvanzada.Rows.Add(dr);

            dr = dtInfoAvanzada.NewRow();
            dr["descripcion"] = PerformTranslate("TPV_VENTAS_REALIZADAS", SharedServices.Core.Classes.TranslationType.Printer);
            // Replaces the sum built in dgvCierres_SelectionChanged with a count over the expanded
            // id list.
            VentasRealizadas = Convert.ToInt32(obTerminales.VentasSesion(strIdConexiones));
            // Shows the recount just made, not the sum from the selection handler.
            dr["valor"] = VentasRealizadas;
            dtInfoAvanzada.Rows.Add(dr);



            List<ps_order_detailDTONew> lstdetallesPedidosCierre = new List<ps_order_detailDTONew>();
            // A failed query is swallowed and leaves the list empty, so units, cost and the
            // margins below fall to zero without any message.
            try
            {
                // Product lines only: rows with both product_id and product_attribute_id equal to
                // '0' are left out. Cost is quantity × purchase_supplier_price, for example 3 ×
                // 2.50 = 7.50.
                lstdetallesPedidosCierre = (Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(("Select A.`product_quantity`, A.`purchase_supplier_price` from " + Settings.Default.strBDPrefix + "order_detail as A inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders B on A.id_order = B.id_order Where B.id_tpv_connection in (" + limpiarIds(strIdConexiones) + ") AND (A.product_id != '0' OR A.product_attribute_id != '0')")));
            }
            catch { }

            // All five sums are zeroed before the loops, so repeated calls never accumulate across
            // selections.
            dblSumatorioCoste = 0;
            dblProductosVendidos = 0;
            dblSumatorioTotal_tax_incl = 0;
            dblSumatorioTotal_tax_excl = 0;
            dblTotalDeImpuestos = 0;
            foreach (ps_order_detailDTONew dtbProductosRow in lstdetallesPedidosCierre)
            {
                // product_quantity is summed as decimal, so fractional quantities add up exactly.
                dblProductosVendidos += dtbProductosRow.product_quantity;
                dblSumatorioCoste += dtbProductosRow.product_quantity * dtbProductosRow.purchase_supplier_price;
            }


            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = PerformTranslate("TPV_PRODUCTOS_VENDIDOS", SharedServices.Core.Classes.TranslationType.Printer);
            // Units sold in the lines returned by the query above.
            drProductos["valor"] = dblProductosVendidos;
            dtInfoAvanzada.Rows.Add(drProductos);


            // An empty filter leaves the query covering all orders of the listed connections.
            string _filtro = "";
            string _query = "Select id_order from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + limpiarIds(strIdConexiones) + ") " + _filtro + " ";
            // Joined with ", ". An empty result gives an empty string, which skips GeneraDesgloses
            // and leaves the breakdown empty.
            string ids_orders = string.Join(", ", Tools.ejecutaConsultaGenericoLista(_query));

            if (!string.IsNullOrEmpty(ids_orders))
            {
                // One line per tax_rate, as the loop below consumes them. The field is replaced,
                // so the ticket and the report see this list.
                desgloses = Tools.GeneraDesgloses(ids_orders);
            }
            else
                desgloses = new List<ps_order_detailDTONew>();

            decimal ventasTotales = Tools.ConvertToDecimal(txtTotalVentasEfectivo.Text, false) +
                                    Tools.ConvertToDecimal(txtTotalVentasACuenta.Text, false) +
                                    Tools.ConvertToDecimal(txtTotalOtrasFormasPago.Text, false);

            // Taxed rates get base, tax, optional surcharge (when req_rate is non-zero) and total
            // rows. A zero rate adds an exempt row and counts toward both the tax-included and
            // tax-excluded sums.
            foreach (var desglose in desgloses)
            {
                if (desglose.tax_rate != decimal.Zero)
                {
                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_BASE_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_price_tax_excl, true, true);
                    dblSumatorioTotal_tax_excl += desglose.total_price_tax_excl;
                    dtInfoAvanzada.Rows.Add(drProductos);

                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_IVA_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_tax_amount, true, true);
                    dblTotalDeImpuestos += desglose.total_tax_amount;
                    // The surcharge is added to dblTotalDeImpuestos as well, so that sum covers
                    // tax plus surcharge.
                    dtInfoAvanzada.Rows.Add(drProductos);

                    if (desglose.req_rate != decimal.Zero)
                    {
                        drProductos = dtInfoAvanzada.NewRow();
                        drProductos["descripcion"] = PerformTranslate("TPV_REQ_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.req_rate + "%";
                        drProductos["valor"] = Tools.displayPrice(desglose.total_req_amount, true, true);
                        dblTotalDeImpuestos += desglose.total_req_amount;
                        dtInfoAvanzada.Rows.Add(drProductos);
                    }

                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_TOTAL_AL", SharedServices.Core.Classes.TranslationType.Printer) + " " + desglose.tax_rate + "%";
                    drProductos["valor"] = Tools.displayPrice(desglose.total_price_tax_incl, true, true);
                    // Only taxed totals reach the tax-included sum in this branch; exempt totals
                    // are added in the else branch.
                    dblSumatorioTotal_tax_incl += desglose.total_price_tax_incl;
                    dtInfoAvanzada.Rows.Add(drProductos);
                }
                else
                {
                    drProductos = dtInfoAvanzada.NewRow();
                    drProductos["descripcion"] = PerformTranslate("TPV_EXENTO_IMPUESTOS", SharedServices.Core.Classes.TranslationType.Printer);
                    drProductos["valor"] = Tools.displayPrice(desglose.total_price_tax_excl, true, true);
                    dblSumatorioTotal_tax_excl += desglose.total_price_tax_excl;
                    dblSumatorioTotal_tax_incl += desglose.total_price_tax_incl;
                    dtInfoAvanzada.Rows.Add(drProductos);
                }
            }

            drProductos = dtInfoAvanzada.NewRow();
            // These four labels are literal Spanish text and do not go through PerformTranslate.
            drProductos["descripcion"] = "Coste de productos vendidos";
            drProductos["valor"] = Tools.displayPrice(dblSumatorioCoste, true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia bruta con IVA";
            // Tax-included margin: tax-included sales minus cost. For example, 242 − 150 = 92.
            drProductos["valor"] = Tools.displayPrice((dblSumatorioTotal_tax_incl - dblSumatorioCoste), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia bruta sin IVA";

            // Average margins divide this tax-excluded margin. A zero divisor shows zero instead
            // of throwing; for example, a margin of 90 over 30 sales gives 3 per sale.
            decimal dblGananciasBrutasSinIva = dblSumatorioTotal_tax_excl - dblSumatorioCoste;
            drProductos["valor"] = Tools.displayPrice(dblGananciasBrutasSinIva, true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia media por venta";
            // The int count is promoted to decimal, so 100 over 30 sales gives about 3.33 rather
            // than 3.
            drProductos["valor"] = Tools.displayPrice(((VentasRealizadas != 0) ? dblGananciasBrutasSinIva / VentasRealizadas : decimal.Zero), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);

            drProductos = dtInfoAvanzada.NewRow();
            drProductos["descripcion"] = "Ganancia media por producto";
            drProductos["valor"] = Tools.displayPrice(((dblProductosVendidos != decimal.Zero) ? dblGananciasBrutasSinIva / dblProductosVendidos : decimal.Zero), true, true);
            dtInfoAvanzada.Rows.Add(drProductos);


            // Rebinding replaces the previous summary, and crearArchivo later reads these rows.
            dgvDatos.DataSource = dtInfoAvanzada;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Passing this form as owner keeps the dialog in front of it. Cancel leaves strArchivo
            // unchanged and writes nothing.
            if (sfdArchivoSalida.ShowDialog(this) == DialogResult.OK)
            {
                strArchivo = sfdArchivoSalida.FileName;
                crearArchivo();
            }
        }

        /// <summary>
        /// Writes a semicolon-separated file: one line per distinct selected closing (with
        /// consecutive repeats skipped as in the selection handler), a blank line, then the
        /// dgvDatos rows. Payment methods are classified by name in Spanish or French, and any
        /// other name counts as card/other. A renamed or differently translated method therefore
        /// moves into the card column.
        /// </summary>
        private void crearArchivo()
        {
            List<string> lstLineas = new List<string>();
            // Resets the shared strIdConexion. After export, generateInformeDesglose and
            // CalcularDescuadre see the last closing exported, or "0" when nothing is selected.
            strIdConexion = "0";
            // Thirteen headers. Each data line below writes the same thirteen values in the same
            // order, followed by a trailing semicolon.
            string linea = "Fecha de cierre;Saldo inicial; Total en caja; Ventas en efectivo;Ventas con otras formas de pago;Ventas a cuenta;Descuadre;Ingresos;Retiradas;Cobro deuda efectivo;Cobro deuda otras form.pag.;Vale descuento;Total Vendido";
            lstLineas.Add(linea);
            foreach (DataGridViewCell celda in dgvCierres.SelectedCells)
            {
                if (strIdConexion != dgvCierres.Rows[celda.RowIndex].Cells[1].Value.ToString())
                {
                    strIdConexion = dgvCierres.Rows[celda.RowIndex].Cells[1].Value.ToString();
                    decimal saldo = decimal.Zero;
                    decimal total_efectivo = decimal.Zero;
                    decimal total_tarjeta = decimal.Zero;
                    decimal cuenta_cliente = decimal.Zero;
                    decimal ingresos = decimal.Zero;
                    decimal retiradas = decimal.Zero;
                    decimal cobro_deuda = decimal.Zero;
                    decimal deuda_tarjeta = decimal.Zero;
                    decimal vale_descuento = decimal.Zero;
                    decimal total_cierres = decimal.Zero;
                    // A fresh instance per exported closing, so each line uses only its own
                    // closing data.
                    obTerminalesAUX = new CTerminales();

                    // Only the closing of the current row is loaded.
                    obTerminalesAUX.cargarCierreToDTO(new List<string> { strIdConexion }, true);

                    if (!string.IsNullOrEmpty(obTerminalesAUX.obTpvConnectionClosuresDTO.Id_tpv_connection_closures))
                    {
                        saldo += Tools.ConvertToDecimal(obTerminalesAUX.obTpvConnectionClosuresDTO.Saldo_inicial, false);
                    }
                    string parciales = obTpvConnectionsDAO.GetParciales(strIdConexion);
                    // Unlike the selection handler, payments and events here cover the closing
                    // plus its partials, for example "7,11,12".
                    string _strIdConexiones = (strIdConexion + ((string.IsNullOrEmpty(parciales)) ? "" : ("," + parciales)));
                    DataTable dtMediosPago = obTerminales.CargarTotalesSesion(_strIdConexiones);
                    if (dtMediosPago != null && dtMediosPago.Rows.Count > 0)
                    {
                        foreach (DataRow d in dtMediosPago.Rows)
                        {
                            // Column 0 is the payment method's name and column 1 its amount.
                            var temp = d.ItemArray[0].ToString();
                            if (temp == "Efectivo" || temp == "Espèces")
                                total_efectivo += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                            else if (temp == "A Cuenta" || temp == "A crédit")
                                cuenta_cliente += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                            else if (temp == "Vale de descuento" || temp == "Bon cadeau")
                                vale_descuento += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                            else
                                total_tarjeta += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                        }
                    }
                    // The same variable is reused for the event table, loaded in partial mode for
                    // the expanded list.
                    dtMediosPago = obTerminalesAUX.CargarEventos(_strIdConexiones, false);
                    // Leaves the events grid showing the events of the last closing exported.
                    dgvEventosConexion.DataSource = obTerminalesAUX.getEvents(_strIdConexiones, false);
                    if (dtMediosPago != null && dtMediosPago.Rows.Count > 0)
                    {
                        foreach (DataRow d in dtMediosPago.Rows)
                        {
                            var temp = d.ItemArray[0].ToString();
                            if (temp == 1.ToString() || temp == 4.ToString())
                                ingresos += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                            else if (temp == 2.ToString())
                                retiradas += Math.Abs(Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false));
                            else if (temp == 5.ToString())
                                cobro_deuda += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                            else if (temp == 6.ToString())
                                deuda_tarjeta += Tools.ConvertToDecimal(d.ItemArray[1].ToString(), false);
                        }
                    }

                    total_cierres += Tools.ConvertToDecimal(dgvCierres.Rows[celda.RowIndex].Cells[4].Value.ToString(),
                        false);
                    // The discrepancy here has no order-related event term, so it can differ from
                    // the on-screen figure. Total sold is cash + card + on account minus both debt
                    // collections; for example 100 + 50 + 20 - (5 + 5) = 160.
                    decimal descuadre = total_efectivo + ingresos + saldo + cobro_deuda - retiradas - total_cierres;
                    decimal total_vendido = total_efectivo + total_tarjeta + cuenta_cliente -
                                            (cobro_deuda + deuda_tarjeta);
                    // Numbers are written with the current culture's default formatting, so the
                    // decimal separator follows the machine's culture.
                    linea = dgvCierres.Rows[celda.RowIndex].Cells[2].Value.ToString() + ";" + saldo + ";" +
                            total_cierres + ";" + total_efectivo + ";" + total_tarjeta + ";" + cuenta_cliente + ";" +
                            descuadre + ";" + ingresos + ";" + retiradas + ";" + cobro_deuda + ";" + deuda_tarjeta + ";" +
                            vale_descuento + ";" + total_vendido + ";";
                    lstLineas.Add(linea);
                }
            }
            // Adds the separator, then appends dgvDatos's descripcion/valor pairs after it.
            lstLineas.Add("\n");
            foreach (DataGridViewRow row in dgvDatos.Rows)
            {
                // Column 1 values are display strings (for example a formatted price) passed
                // through cleanNumbers before export.
                linea = row.Cells[0].Value.ToString() + ";" + CValidations.cleanNumbers(row.Cells[1].Value.ToString());
                lstLineas.Add(linea);
            }
            // StreamWriter with only a path overwrites an existing file and writes UTF-8. The
            // using block flushes and closes it even if a write throws.
            using (StreamWriter file = new StreamWriter(strArchivo))
            {
                foreach (string lineaTamp in lstLineas)
                {
                    file.WriteLine(lineaTamp);
                }
            }
        }

        /// <summary>
        /// The form is created TopMost so it opens in front. Turning that off once shown lets later
        /// dialogs and the report viewer appear above it while keeping focus.
        /// </summary>
        private void frmHistorico_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            // Brings the form's window to the foreground once it is no longer TopMost.
            SetForegroundWindow(Handle);
        }

        private void btnInformeDesglose_Click(object sender, EventArgs e)
        {
            // A null return means a message box has already explained the problem, so there is
            // nothing to show.
            StiReport stiReport = generateInformeDesglose();
            if (stiReport != null)
            {
                stiReport.Show();
            }
        }

        private StiReport ProductosVentasCaja()
        {
            // Asks for the same report with the order lines grouped by product and attribute.
            return generateInformeDesglose("group by id_product,id_product_attribute");
        }

        /// <summary>
        /// Renders the sales breakdown report for exactly one selected cell. The report's date
        /// range runs from 00:00 to 23:59 of the selected closing's date. groupBy is passed
        /// as raw SQL to selectByDateRangeNew.
        /// </summary>
        private StiReport generateInformeDesglose(string groupBy = "")
        {
            try
            {

                // Counts cells, not rows, so two cells of one closing are also rejected.
                if (dgvCierres.SelectedCells.Count > 1)
                {
                    MessageBox.Show("Para poder ver un informe de ventas de un dia concreto, debes seleccionar un sólo cierre en la lista de cierres sobre el terminal", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                if (dgvCierres.SelectedCells.Count == 0)
                {
                    MessageBox.Show("Para poder ver un informe de ventas de un dia concreto, debes seleccionar al menos un cierre en la lista de cierres sobre el terminal", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                StiReport stiReport = new StiReport();
                DataTable dt = new DataTable();
                // Per-seller summary for the last closing processed, in the current global or
                // partial mode.
                dt = obTpv_connection_ordersDAO.resumeSellerByIdConnection(strIdConexion, cierreGlobal);
                ps_order_detailDAO psOrderDetailDAO = new ps_order_detailDAO();
                DataTable dtDesglosePedidos = new DataTable();
                // Column 2 is the closing date. Convert.ToDateTime parses it with the current
                // culture, and .Date drops the time before the range is built.
                DateTime fechahoraInicio = Convert.ToDateTime(dgvCierres.Rows[dgvCierres.SelectedCells[0].RowIndex].Cells[2].Value).Date;
                DateTime fechahoraFin = fechahoraInicio;
                fechahoraInicio = fechahoraInicio.AddHours(00);
                fechahoraInicio = fechahoraInicio.AddMinutes(00);
                fechahoraFin = fechahoraFin.AddHours(23);
                fechahoraFin = fechahoraFin.AddMinutes(59);

                DataTable dtbShopData = new DataTable();
                ps_productDAO psProductDAO = new ps_productDAO();
                // tieneParciales is never set in this form, so this always filters by
                // strIdConexion.
                string query = "SELECT a.id_shop, b.* FROM " + Settings.Default.strBDPrefix + "tpv_connections b inner join " + Settings.Default.strBDPrefix + "tpv_specific_config_shop a ON (a.id_tpv = b.id_tpv and a.id_equipo_tpv = b.id_equipo_tpv) where b.id_tpv_connection  = " + limpiarIds(tieneParciales ? parciales : strIdConexion) ;
                psProductDAO.ejecutarMainSQL(query);

                // Uses desgloses from the last descripciónAvanzada run; the breakdown must be
                // refreshed by a selection change before the report is built.
                DataTable dtbDesglosearInformeDesglosar = Tools.ToDataTable(desgloses);
                // Order lines for that day range and closing. groupBy is either empty or the
                // grouping clause from ProductosVentasCaja.
                dtDesglosePedidos = psOrderDetailDAO.selectByDateRangeNew(fechahoraInicio, fechahoraFin, strIdConexion, groupBy, cierreGlobal);

                // The order ids of strIdConexion alone, joined with ", ".
                String _query = "Select id_order from " + Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + limpiarIds(strIdConexion) + ") ";
                string ids_orders = string.Join(", ", Tools.ejecutaConsultaGenericoLista(_query));

                ps_order_detailDAO psOrderDetailDAO2 = new ps_order_detailDAO();
                ps_order_detailDTONew OrderDetailDiscounts = new ps_order_detailDTONew();
                if (Settings.Default.strUrlShop.Contains("talvidor"))
                    OrderDetailDiscounts = psOrderDetailDAO2.get_fixed_order_detail(ids_orders, 0, Tools.ConvertToDecimal("7,7", false));

                // Template under the connection's Templates directory; Load below fails if the
                // file is missing.
                string pathfile = Tools.getDirectorioConexion("Templates") + @"\informe_desglosado_ventas_por_fechas.mrt";
                dtDesglosePedidos.TableName = "DetallePedidos";
                // The data-source names given to RegData must match those in the .mrt template;
                // the TableName values set here are not what the report binds by.
                dtbDesglosearInformeDesglosar.TableName = "desglose impuestos";
                dt.TableName = "resumenSellers";
                stiReport.ReportFile = pathfile;
                stiReport.Load(pathfile);
                stiReport.RegData("resumenSellers", dt);
                stiReport.RegData("detalle de pedidos", dtDesglosePedidos);
                stiReport.RegData("fechaIn", fechahoraInicio);
                stiReport.RegData("fechaOut", fechahoraFin);
                stiReport.RegData("Impuestos", dtbDesglosearInformeDesglosar);
                stiReport.RegData("TPV", Settings.Default.obTPV);
                stiReport.RegData("Descuentos", OrderDetailDiscounts);
                // Renders before returning, so the caller can show the finished pages at once.
                stiReport.Render();

                return stiReport;

            }
            catch (Exception ex)
            {
                // Any failure, including a missing template or a bad date cell, ends here and
                // returns null.
                MessageBox.Show("Se produjo un error al obtener el informe, a continuación se da información técnica del error, puede adjutar esta captura a centro de soporte \n" + ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Opens only when payment totals were loaded for the current selection.
        /// </summary>
        private void btnDesglose_Click(object sender, EventArgs e)
        {
            if (dtbTotalesFormasPago != null && dtbTotalesFormasPago.Rows.Count > 0)
            {
                // Modal, centred on the screen; it receives the merged payment rows of the current
                // selection.
                new frmModalDesglosePagos(dtbTotalesFormasPago)
                {
                    StartPosition = FormStartPosition.CenterScreen
                }.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the list. From global mode it shows the partials of strIdConexion, which is the
        /// last closing processed in the selection handler. From partial mode it re-runs the date
        /// query, which sets cierreGlobal back to true. Changing the DataSource fires
        /// SelectionChanged, which recomputes totals in the new mode.
        /// </summary>
        private void SwichParcialTotal_Click(object sender, EventArgs e)
        {
            if (cierreGlobal)
            {
                cierreGlobal = false;
                // Partials of the last closing processed. If it has none, getClosures receives
                // whatever GetParciales returned.
                parciales = obTpvConnectionClosuresDAO.GetParciales(strIdConexion);
                dgvCierres.DataSource = obTerminales.getClosures(parciales);
            }
            else
            {
                btnConsultar.PerformClick();
            }
            // Relabels the button for the new mode; in the partial branch btnConsultar has already
            // done the same.
            ModificarInterfaz();
            Refresh();
        }

        /// <summary>
        /// The button is labelled with the mode it will switch to, not the mode currently shown.
        /// </summary>
        private void ModificarInterfaz()
        {

            // Called from the constructor, btnConsultar and the switch handler, always after
            // cierreGlobal has its new value.
            if (cierreGlobal)
            {
                SwichParcialTotal.Text = PerformTranslate("VERPARCIAL", SharedServices.Core.Classes.TranslationType.Printer);
            }
            else
            {
                SwichParcialTotal.Text = PerformTranslate("VERGLOBAL", SharedServices.Core.Classes.TranslationType.Printer);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists; the base call then disposes the form
            // and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, binds the grid columns through
        /// DataPropertyName and hooks SelectionChanged, the button clicks, Load and Shown. TopMost
        /// starts true and is cleared in frmHistorico_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistorico));
            dgvCierres = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_conexion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_inicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_ventas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_efectivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_tarjetas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_otros_pagos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ingresos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retiradas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tickets_generados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblVentasEfectivo = new System.Windows.Forms.Label();
            lblTotalOtrasFormasPago = new System.Windows.Forms.Label();
            lblVentasACuenta = new System.Windows.Forms.Label();
            lblIngresos = new System.Windows.Forms.Label();
            lblTotalRetiradas = new System.Windows.Forms.Label();
            lblEfectivoInicial = new System.Windows.Forms.Label();
            lblTotalEnCaja = new System.Windows.Forms.Label();
            lblDescuadre = new System.Windows.Forms.Label();
            lblTerminal = new System.Windows.Forms.Label();
            btnTicket = new System.Windows.Forms.Button();
            pnlTotalVentasEfectivo = new System.Windows.Forms.Panel();
            txtTotalVentasEfectivo = new System.Windows.Forms.TextBox();
            pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlObservaciones = new System.Windows.Forms.Panel();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.lblObseracion = new System.Windows.Forms.Label();
            this.lblGenerados = new System.Windows.Forms.Label();
            this.btnDesglose = new System.Windows.Forms.Button();
            this.gbxOperacionesDeudas = new System.Windows.Forms.GroupBox();
            this.pnlCobroDeudaEfectivo = new System.Windows.Forms.Panel();
            this.txtCobroDeudaEfectivo = new System.Windows.Forms.TextBox();
            this.lblCobroDeudaEfectivo = new System.Windows.Forms.Label();
            this.lblCobroDeudaOtrasFormasPago = new System.Windows.Forms.Label();
            this.pnlCobroDeudaOtrasFormasPago = new System.Windows.Forms.Panel();
            this.txtCobroDeudaOtrasFormasPago = new System.Windows.Forms.TextBox();
            this.pnlValeDescuento = new System.Windows.Forms.Panel();
            this.txtValeDescuento = new System.Windows.Forms.TextBox();
            this.lblValeDescuento = new System.Windows.Forms.Label();
            this.dgvEventosConexion = new System.Windows.Forms.DataGridView();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.event_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SwichParcialTotal = new System.Windows.Forms.Button();
            this.btnInformeDesglose = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.dgvDatos = new System.Windows.Forms.DataGridView();
            this.dgcDescripción = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFechaInicio = new System.Windows.Forms.Label();
            this.pnlFechaFin = new System.Windows.Forms.Panel();
            this.dtmFechaFin = new System.Windows.Forms.DateTimePicker();
            this.lblFechaFin = new System.Windows.Forms.Label();
            pnlDescuadre = new System.Windows.Forms.Panel();
            txtDescuadre = new System.Windows.Forms.TextBox();
            pnlTotalEnCaja = new System.Windows.Forms.Panel();
            txtTotalEnCaja = new System.Windows.Forms.TextBox();
            pnlEfectivoInicial = new System.Windows.Forms.Panel();
            txtEfectivoInicial = new System.Windows.Forms.TextBox();
            pnlTotalRetirada = new System.Windows.Forms.Panel();
            txtTotalRetirada = new System.Windows.Forms.TextBox();
            pnlTotalIngreso = new System.Windows.Forms.Panel();
            txtTotalIngreso = new System.Windows.Forms.TextBox();
            pnlTotalVentasACuenta = new System.Windows.Forms.Panel();
            txtTotalVentasACuenta = new System.Windows.Forms.TextBox();
            pnlTotalOtrasFormasPago = new System.Windows.Forms.Panel();
            txtTotalOtrasFormasPago = new System.Windows.Forms.TextBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.sfdArchivoSalida = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(dgvCierres)).BeginInit();
            pnlTotalVentasEfectivo.SuspendLayout();
            pnlPrincipal.SuspendLayout();
            this.pnlObservaciones.SuspendLayout();
            this.gbxOperacionesDeudas.SuspendLayout();
            this.pnlCobroDeudaEfectivo.SuspendLayout();
            this.pnlCobroDeudaOtrasFormasPago.SuspendLayout();
            this.pnlValeDescuento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventosConexion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).BeginInit();
            this.pnlFecha.SuspendLayout();
            this.pnlFechaFin.SuspendLayout();
            pnlDescuadre.SuspendLayout();
            pnlTotalEnCaja.SuspendLayout();
            pnlEfectivoInicial.SuspendLayout();
            pnlTotalRetirada.SuspendLayout();
            pnlTotalIngreso.SuspendLayout();
            pnlTotalVentasACuenta.SuspendLayout();
            pnlTotalOtrasFormasPago.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCierres
            // 
            dgvCierres.AllowUserToAddRows = false;
            dgvCierres.AllowUserToDeleteRows = false;
            dgvCierres.AllowUserToOrderColumns = true;
            dgvCierres.AllowUserToResizeColumns = false;
            dgvCierres.AllowUserToResizeRows = false;
            dgvCierres.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCierres.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCierres.ColumnHeadersHeight = 30;
            dgvCierres.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvCierres.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.id_conexion,
            this.Fecha,
            this.saldo_inicial,
            this.total_ventas,
            this.total_efectivo,
            this.total_tarjetas,
            this.total_otros_pagos,
            this.ingresos,
            this.retiradas,
            this.tickets_generados,
            this.observacion});
            dgvCierres.EnableHeadersVisualStyles = false;
            dgvCierres.Location = new System.Drawing.Point(10, 96);
            dgvCierres.Name = "dgvCierres";
            dgvCierres.RowHeadersVisible = false;
            dgvCierres.RowHeadersWidth = 20;
            dgvCierres.Size = new System.Drawing.Size(165, 170);
            dgvCierres.TabIndex = 0;
            dgvCierres.SelectionChanged += new System.EventHandler(this.dgvCierres_SelectionChanged);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "id_tpv_connection_closures";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // id_conexion
            // 
            this.id_conexion.DataPropertyName = "id_tpv_connection";
            this.id_conexion.HeaderText = "id_conexion";
            this.id_conexion.Name = "id_conexion";
            this.id_conexion.Visible = false;
            // 
            // Fecha
            // 
            this.Fecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Fecha.DataPropertyName = "date";
            this.Fecha.HeaderText = "TPV_FECHA";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // saldo_inicial
            // 
            this.saldo_inicial.DataPropertyName = "saldo_inicial";
            this.saldo_inicial.HeaderText = "saldo_inicial";
            this.saldo_inicial.Name = "saldo_inicial";
            this.saldo_inicial.Visible = false;
            // 
            // total_ventas
            // 
            this.total_ventas.DataPropertyName = "total_ventas";
            this.total_ventas.HeaderText = "Total_ventas";
            this.total_ventas.Name = "total_ventas";
            this.total_ventas.Visible = false;
            // 
            // total_efectivo
            // 
            this.total_efectivo.DataPropertyName = "total_efectivo";
            this.total_efectivo.HeaderText = "total_efectivo";
            this.total_efectivo.Name = "total_efectivo";
            this.total_efectivo.Visible = false;
            // 
            // total_tarjetas
            // 
            this.total_tarjetas.DataPropertyName = "total_tarjetas";
            this.total_tarjetas.HeaderText = "total_tarjetas";
            this.total_tarjetas.Name = "total_tarjetas";
            this.total_tarjetas.Visible = false;
            // 
            // total_otros_pagos
            // 
            this.total_otros_pagos.DataPropertyName = "total_otros_pagos";
            this.total_otros_pagos.HeaderText = "total_otros_pagos";
            this.total_otros_pagos.Name = "total_otros_pagos";
            this.total_otros_pagos.Visible = false;
            // 
            // ingresos
            // 
            this.ingresos.DataPropertyName = "ingresos";
            this.ingresos.HeaderText = "ingresos";
            this.ingresos.Name = "ingresos";
            this.ingresos.Visible = false;
            // 
            // retiradas
            // 
            this.retiradas.DataPropertyName = "retiradas";
            this.retiradas.HeaderText = "retiradas";
            this.retiradas.Name = "retiradas";
            this.retiradas.Visible = false;
            // 
            // tickets_generados
            // 
            this.tickets_generados.DataPropertyName = "tickets_generados";
            this.tickets_generados.HeaderText = "tickets_generados";
            this.tickets_generados.Name = "tickets_generados";
            this.tickets_generados.Visible = false;
            // 
            // observacion
            // 
            this.observacion.DataPropertyName = "observacion";
            this.observacion.HeaderText = "observacion";
            this.observacion.Name = "observacion";
            this.observacion.Visible = false;
            // 
            // lblVentasEfectivo
            // 
            lblVentasEfectivo.Location = new System.Drawing.Point(249, 84);
            lblVentasEfectivo.Name = "lblVentasEfectivo";
            lblVentasEfectivo.Size = new System.Drawing.Size(135, 17);
            lblVentasEfectivo.TabIndex = 16;
            lblVentasEfectivo.Text = "TPV_CIE_TOTAL_VENTAS_EFECTIVO";
            // 
            // lblTotalOtrasFormasPago
            // 
            lblTotalOtrasFormasPago.Location = new System.Drawing.Point(249, 164);
            lblTotalOtrasFormasPago.Name = "lblTotalOtrasFormasPago";
            lblTotalOtrasFormasPago.Size = new System.Drawing.Size(135, 17);
            lblTotalOtrasFormasPago.TabIndex = 18;
            lblTotalOtrasFormasPago.Text = "TPV_CIE_TOTAL_OTROS_PAGOS";
            // 
            // lblVentasACuenta
            // 
            lblVentasACuenta.Location = new System.Drawing.Point(249, 122);
            lblVentasACuenta.Name = "lblVentasACuenta";
            lblVentasACuenta.Size = new System.Drawing.Size(135, 17);
            lblVentasACuenta.TabIndex = 20;
            lblVentasACuenta.Text = "TPV_CIE_TOTAL_VENTAS_A_CUENTA";
            // 
            // lblIngresos
            // 
            lblIngresos.Location = new System.Drawing.Point(249, 250);
            lblIngresos.Name = "lblIngresos";
            lblIngresos.Size = new System.Drawing.Size(135, 17);
            lblIngresos.TabIndex = 22;
            lblIngresos.Text = "TPV_CIE_TOTAL_INGRESOS";
            // 
            // lblTotalRetiradas
            // 
            lblTotalRetiradas.Location = new System.Drawing.Point(249, 291);
            lblTotalRetiradas.Name = "lblTotalRetiradas";
            lblTotalRetiradas.Size = new System.Drawing.Size(135, 17);
            lblTotalRetiradas.TabIndex = 24;
            lblTotalRetiradas.Text = "TPV_CIE_TOTAL_RETIRADAS";
            // 
            // lblEfectivoInicial
            // 
            lblEfectivoInicial.Location = new System.Drawing.Point(599, 84);
            lblEfectivoInicial.Name = "lblEfectivoInicial";
            lblEfectivoInicial.Size = new System.Drawing.Size(135, 17);
            lblEfectivoInicial.TabIndex = 26;
            lblEfectivoInicial.Text = "TPV_CIE_EFECTIVO_INICIAL";
            // 
            // lblTotalEnCaja
            // 
            lblTotalEnCaja.Location = new System.Drawing.Point(599, 124);
            lblTotalEnCaja.Name = "lblTotalEnCaja";
            lblTotalEnCaja.Size = new System.Drawing.Size(135, 17);
            lblTotalEnCaja.TabIndex = 28;
            lblTotalEnCaja.Text = "TPV_CIE_TOTAL_EN_CAJA";
            // 
            // lblDescuadre
            // 
            lblDescuadre.Location = new System.Drawing.Point(599, 162);
            lblDescuadre.Name = "lblDescuadre";
            lblDescuadre.Size = new System.Drawing.Size(135, 17);
            lblDescuadre.TabIndex = 30;
            lblDescuadre.Text = "TPV_CIE_DESCUADRE";
            // 
            // lblTerminal
            // 
            lblTerminal.Location = new System.Drawing.Point(7, 76);
            lblTerminal.Name = "lblTerminal";
            lblTerminal.Size = new System.Drawing.Size(168, 17);
            lblTerminal.TabIndex = 32;
            lblTerminal.Text = "TPV_CIE_CIERRES_TERMINAL";
            // 
            // btnTicket
            // 
            btnTicket.BackColor = System.Drawing.Color.Black;
            btnTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTicket.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTicket.ForeColor = System.Drawing.Color.White;
            btnTicket.Location = new System.Drawing.Point(737, 330);
            btnTicket.Name = "btnTicket";
            btnTicket.Size = new System.Drawing.Size(90, 28);
            btnTicket.TabIndex = 34;
            btnTicket.Text = "TPV_CIE_TICKET";
            btnTicket.UseVisualStyleBackColor = false;
            btnTicket.Visible = false;
            btnTicket.Click += new System.EventHandler(this.btnTicket_Click);
            // 
            // pnlTotalVentasEfectivo
            // 
            pnlTotalVentasEfectivo.Controls.Add(txtTotalVentasEfectivo);
            pnlTotalVentasEfectivo.Location = new System.Drawing.Point(391, 76);
            pnlTotalVentasEfectivo.Name = "pnlTotalVentasEfectivo";
            pnlTotalVentasEfectivo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalVentasEfectivo.Size = new System.Drawing.Size(100, 28);
            pnlTotalVentasEfectivo.TabIndex = 35;
            // 
            // txtTotalVentasEfectivo
            // 
            txtTotalVentasEfectivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalVentasEfectivo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalVentasEfectivo.Location = new System.Drawing.Point(8, 6);
            txtTotalVentasEfectivo.Margin = new System.Windows.Forms.Padding(5);
            txtTotalVentasEfectivo.Multiline = true;
            txtTotalVentasEfectivo.Name = "txtTotalVentasEfectivo";
            txtTotalVentasEfectivo.Size = new System.Drawing.Size(84, 16);
            txtTotalVentasEfectivo.TabIndex = 7;
            txtTotalVentasEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = System.Drawing.Color.White;
            pnlPrincipal.Controls.Add(this.pnlObservaciones);
            pnlPrincipal.Controls.Add(this.lblObseracion);
            pnlPrincipal.Controls.Add(this.lblGenerados);
            pnlPrincipal.Controls.Add(this.btnDesglose);
            pnlPrincipal.Controls.Add(this.gbxOperacionesDeudas);
            pnlPrincipal.Controls.Add(this.pnlValeDescuento);
            pnlPrincipal.Controls.Add(this.lblValeDescuento);
            pnlPrincipal.Controls.Add(this.dgvEventosConexion);
            pnlPrincipal.Controls.Add(this.SwichParcialTotal);
            pnlPrincipal.Controls.Add(this.btnInformeDesglose);
            pnlPrincipal.Controls.Add(this.btnExcel);
            pnlPrincipal.Controls.Add(this.btnConsultar);
            pnlPrincipal.Controls.Add(this.dgvDatos);
            pnlPrincipal.Controls.Add(this.pnlFecha);
            pnlPrincipal.Controls.Add(lblFechaInicio);
            pnlPrincipal.Controls.Add(this.pnlFechaFin);
            pnlPrincipal.Controls.Add(lblFechaFin);
            pnlPrincipal.Controls.Add(this.mshFormulario);
            pnlPrincipal.Controls.Add(pnlDescuadre);
            pnlPrincipal.Controls.Add(pnlTotalEnCaja);
            pnlPrincipal.Controls.Add(pnlEfectivoInicial);
            pnlPrincipal.Controls.Add(pnlTotalRetirada);
            pnlPrincipal.Controls.Add(pnlTotalIngreso);
            pnlPrincipal.Controls.Add(pnlTotalVentasACuenta);
            pnlPrincipal.Controls.Add(pnlTotalOtrasFormasPago);
            pnlPrincipal.Controls.Add(pnlTotalVentasEfectivo);
            pnlPrincipal.Controls.Add(btnTicket);
            pnlPrincipal.Controls.Add(lblTerminal);
            pnlPrincipal.Controls.Add(lblDescuadre);
            pnlPrincipal.Controls.Add(lblTotalEnCaja);
            pnlPrincipal.Controls.Add(lblEfectivoInicial);
            pnlPrincipal.Controls.Add(lblTotalRetiradas);
            pnlPrincipal.Controls.Add(lblIngresos);
            pnlPrincipal.Controls.Add(lblVentasACuenta);
            pnlPrincipal.Controls.Add(lblTotalOtrasFormasPago);
            pnlPrincipal.Controls.Add(lblVentasEfectivo);
            pnlPrincipal.Controls.Add(dgvCierres);
            pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(834, 668);
            pnlPrincipal.TabIndex = 34;
            // 
            // pnlObservaciones
            // 
            this.pnlObservaciones.BackColor = System.Drawing.Color.DimGray;
            this.pnlObservaciones.Controls.Add(this.txtObservaciones);
            this.pnlObservaciones.Location = new System.Drawing.Point(10, 302);
            this.pnlObservaciones.Name = "pnlObservaciones";
            this.pnlObservaciones.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlObservaciones.Size = new System.Drawing.Size(238, 99);
            this.pnlObservaciones.TabIndex = 83;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BackColor = System.Drawing.SystemColors.ControlDark;
            this.txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservaciones.Location = new System.Drawing.Point(8, 6);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.ReadOnly = true;
            this.txtObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservaciones.Size = new System.Drawing.Size(222, 87);
            this.txtObservaciones.TabIndex = 82;
            // 
            // lblObseracion
            // 
            this.lblObseracion.Location = new System.Drawing.Point(9, 278);
            this.lblObseracion.Name = "lblObseracion";
            this.lblObseracion.Size = new System.Drawing.Size(100, 17);
            this.lblObseracion.TabIndex = 81;
            this.lblObseracion.Text = "Observacion";
            // 
            // lblGenerados
            // 
            this.lblGenerados.Location = new System.Drawing.Point(251, 218);
            this.lblGenerados.Name = "lblGenerados";
            this.lblGenerados.Size = new System.Drawing.Size(135, 17);
            this.lblGenerados.TabIndex = 80;
            this.lblGenerados.Text = "CAT_GENERADOS_CIERRE";
            // 
            // btnDesglose
            // 
            this.btnDesglose.BackColor = System.Drawing.Color.Black;
            this.btnDesglose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesglose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDesglose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesglose.ForeColor = System.Drawing.Color.White;
            this.btnDesglose.Location = new System.Drawing.Point(497, 156);
            this.btnDesglose.Name = "btnDesglose";
            this.btnDesglose.Size = new System.Drawing.Size(80, 28);
            this.btnDesglose.TabIndex = 79;
            this.btnDesglose.Text = "INF_DESGLOSES";
            this.btnDesglose.UseVisualStyleBackColor = false;
            this.btnDesglose.Click += new System.EventHandler(this.btnDesglose_Click);
            // 
            // gbxOperacionesDeudas
            // 
            this.gbxOperacionesDeudas.Controls.Add(this.pnlCobroDeudaEfectivo);
            this.gbxOperacionesDeudas.Controls.Add(this.lblCobroDeudaEfectivo);
            this.gbxOperacionesDeudas.Controls.Add(this.lblCobroDeudaOtrasFormasPago);
            this.gbxOperacionesDeudas.Controls.Add(this.pnlCobroDeudaOtrasFormasPago);
            this.gbxOperacionesDeudas.Location = new System.Drawing.Point(566, 215);
            this.gbxOperacionesDeudas.Name = "gbxOperacionesDeudas";
            this.gbxOperacionesDeudas.Size = new System.Drawing.Size(261, 100);
            this.gbxOperacionesDeudas.TabIndex = 77;
            this.gbxOperacionesDeudas.TabStop = false;
            this.gbxOperacionesDeudas.Text = "COM_OPERACIONES_COBRO_CREDITOS_CLIENTE";
            // 
            // pnlCobroDeudaEfectivo
            // 
            this.pnlCobroDeudaEfectivo.Controls.Add(this.txtCobroDeudaEfectivo);
            this.pnlCobroDeudaEfectivo.Location = new System.Drawing.Point(144, 20);
            this.pnlCobroDeudaEfectivo.Name = "pnlCobroDeudaEfectivo";
            this.pnlCobroDeudaEfectivo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCobroDeudaEfectivo.Size = new System.Drawing.Size(99, 28);
            this.pnlCobroDeudaEfectivo.TabIndex = 41;
            // 
            // txtCobroDeudaEfectivo
            // 
            this.txtCobroDeudaEfectivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCobroDeudaEfectivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCobroDeudaEfectivo.Location = new System.Drawing.Point(8, 6);
            this.txtCobroDeudaEfectivo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCobroDeudaEfectivo.Name = "txtCobroDeudaEfectivo";
            this.txtCobroDeudaEfectivo.Size = new System.Drawing.Size(83, 13);
            this.txtCobroDeudaEfectivo.TabIndex = 7;
            this.txtCobroDeudaEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCobroDeudaEfectivo
            // 
            this.lblCobroDeudaEfectivo.Location = new System.Drawing.Point(19, 26);
            this.lblCobroDeudaEfectivo.Name = "lblCobroDeudaEfectivo";
            this.lblCobroDeudaEfectivo.Size = new System.Drawing.Size(118, 22);
            this.lblCobroDeudaEfectivo.TabIndex = 39;
            this.lblCobroDeudaEfectivo.Text = "COM_EN_EFECTIVO";
            // 
            // lblCobroDeudaOtrasFormasPago
            // 
            this.lblCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(19, 67);
            this.lblCobroDeudaOtrasFormasPago.Name = "lblCobroDeudaOtrasFormasPago";
            this.lblCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(118, 17);
            this.lblCobroDeudaOtrasFormasPago.TabIndex = 40;
            this.lblCobroDeudaOtrasFormasPago.Text = "OTRAS_FORMA_DEPAGO";
            // 
            // pnlCobroDeudaOtrasFormasPago
            // 
            this.pnlCobroDeudaOtrasFormasPago.Controls.Add(this.txtCobroDeudaOtrasFormasPago);
            this.pnlCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(144, 61);
            this.pnlCobroDeudaOtrasFormasPago.Name = "pnlCobroDeudaOtrasFormasPago";
            this.pnlCobroDeudaOtrasFormasPago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(99, 28);
            this.pnlCobroDeudaOtrasFormasPago.TabIndex = 42;
            // 
            // txtCobroDeudaOtrasFormasPago
            // 
            this.txtCobroDeudaOtrasFormasPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCobroDeudaOtrasFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(8, 6);
            this.txtCobroDeudaOtrasFormasPago.Margin = new System.Windows.Forms.Padding(5);
            this.txtCobroDeudaOtrasFormasPago.Name = "txtCobroDeudaOtrasFormasPago";
            this.txtCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(83, 13);
            this.txtCobroDeudaOtrasFormasPago.TabIndex = 7;
            this.txtCobroDeudaOtrasFormasPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlValeDescuento
            // 
            this.pnlValeDescuento.Controls.Add(this.txtValeDescuento);
            this.pnlValeDescuento.Location = new System.Drawing.Point(392, 201);
            this.pnlValeDescuento.Name = "pnlValeDescuento";
            this.pnlValeDescuento.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlValeDescuento.Size = new System.Drawing.Size(99, 28);
            this.pnlValeDescuento.TabIndex = 76;
            // 
            // txtValeDescuento
            // 
            this.txtValeDescuento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValeDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValeDescuento.Location = new System.Drawing.Point(8, 6);
            this.txtValeDescuento.Margin = new System.Windows.Forms.Padding(5);
            this.txtValeDescuento.Name = "txtValeDescuento";
            this.txtValeDescuento.Size = new System.Drawing.Size(83, 13);
            this.txtValeDescuento.TabIndex = 7;
            this.txtValeDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValeDescuento
            // 
            this.lblValeDescuento.Location = new System.Drawing.Point(249, 201);
            this.lblValeDescuento.Name = "lblValeDescuento";
            this.lblValeDescuento.Size = new System.Drawing.Size(135, 17);
            this.lblValeDescuento.TabIndex = 75;
            this.lblValeDescuento.Text = "COM_VALES_DESCUENTO";
            // 
            // dgvEventosConexion
            // 
            this.dgvEventosConexion.AllowUserToAddRows = false;
            this.dgvEventosConexion.AllowUserToDeleteRows = false;
            this.dgvEventosConexion.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEventosConexion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEventosConexion.ColumnHeadersHeight = 30;
            this.dgvEventosConexion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEventosConexion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.dgcFecha,
            this.Descripcion,
            this.event_value,
            this.Event_type});
            this.dgvEventosConexion.EnableHeadersVisualStyles = false;
            this.dgvEventosConexion.Location = new System.Drawing.Point(354, 407);
            this.dgvEventosConexion.Name = "dgvEventosConexion";
            this.dgvEventosConexion.RowHeadersWidth = 4;
            this.dgvEventosConexion.Size = new System.Drawing.Size(473, 253);
            this.dgvEventosConexion.TabIndex = 74;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "name";
            this.Nombre.FillWeight = 80F;
            this.Nombre.HeaderText = "TPV_EMPLEADO";
            this.Nombre.Name = "Nombre";
            // 
            // dgcFecha
            // 
            this.dgcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcFecha.DataPropertyName = "date";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcFecha.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcFecha.HeaderText = "TPV_FECHA";
            this.dgcFecha.Name = "dgcFecha";
            this.dgcFecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Descripcion
            // 
            this.Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descripcion.DataPropertyName = "event_description";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descripcion.DefaultCellStyle = dataGridViewCellStyle4;
            this.Descripcion.HeaderText = "TPV_DESCRIPCION";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // event_value
            // 
            this.event_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.event_value.DataPropertyName = "event_value";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.event_value.DefaultCellStyle = dataGridViewCellStyle5;
            this.event_value.HeaderText = "TPV_IMPORTE";
            this.event_value.Name = "event_value";
            this.event_value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.event_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Event_type
            // 
            this.Event_type.DataPropertyName = "event_type";
            this.Event_type.HeaderText = "Evento";
            this.Event_type.Name = "Event_type";
            this.Event_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Event_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Event_type.Visible = false;
            this.Event_type.Width = 50;
            // 
            // SwichParcialTotal
            // 
            this.SwichParcialTotal.BackColor = System.Drawing.Color.Black;
            this.SwichParcialTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SwichParcialTotal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.SwichParcialTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SwichParcialTotal.ForeColor = System.Drawing.Color.White;
            this.SwichParcialTotal.Location = new System.Drawing.Point(602, 330);
            this.SwichParcialTotal.Name = "SwichParcialTotal";
            this.SwichParcialTotal.Size = new System.Drawing.Size(129, 28);
            this.SwichParcialTotal.TabIndex = 73;
            this.SwichParcialTotal.Text = "Parciales";
            this.SwichParcialTotal.UseVisualStyleBackColor = false;
            this.SwichParcialTotal.Click += new System.EventHandler(this.SwichParcialTotal_Click);
            // 
            // btnInformeDesglose
            // 
            this.btnInformeDesglose.BackColor = System.Drawing.Color.Black;
            this.btnInformeDesglose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInformeDesglose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnInformeDesglose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformeDesglose.ForeColor = System.Drawing.Color.White;
            this.btnInformeDesglose.Location = new System.Drawing.Point(602, 366);
            this.btnInformeDesglose.Name = "btnInformeDesglose";
            this.btnInformeDesglose.Size = new System.Drawing.Size(129, 28);
            this.btnInformeDesglose.TabIndex = 73;
            this.btnInformeDesglose.Text = "TPV_INFORME_DESGLOSE";
            this.btnInformeDesglose.UseVisualStyleBackColor = false;
            this.btnInformeDesglose.Click += new System.EventHandler(this.btnInformeDesglose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Black;
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(737, 366);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(90, 28);
            this.btnExcel.TabIndex = 72;
            this.btnExcel.Text = "TPV_CIE_EXCEL";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BackColor = System.Drawing.Color.Black;
            this.btnConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConsultar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnConsultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultar.ForeColor = System.Drawing.Color.White;
            this.btnConsultar.Location = new System.Drawing.Point(737, 33);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(90, 28);
            this.btnConsultar.TabIndex = 71;
            this.btnConsultar.Text = "TPV_CONSULTAR";
            this.btnConsultar.UseVisualStyleBackColor = false;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dgvDatos
            // 
            this.dgvDatos.AllowUserToAddRows = false;
            this.dgvDatos.AllowUserToDeleteRows = false;
            this.dgvDatos.AllowUserToOrderColumns = true;
            this.dgvDatos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDatos.ColumnHeadersHeight = 30;
            this.dgvDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDescripción,
            this.dgcValor});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDatos.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDatos.EnableHeadersVisualStyles = false;
            this.dgvDatos.Location = new System.Drawing.Point(10, 407);
            this.dgvDatos.Name = "dgvDatos";
            this.dgvDatos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDatos.RowHeadersVisible = false;
            this.dgvDatos.Size = new System.Drawing.Size(334, 253);
            this.dgvDatos.TabIndex = 70;
            // 
            // dgcDescripción
            // 
            this.dgcDescripción.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcDescripción.DataPropertyName = "descripcion";
            this.dgcDescripción.FillWeight = 50F;
            this.dgcDescripción.HeaderText = "TPV_DESCRIPCION";
            this.dgcDescripción.Name = "dgcDescripción";
            this.dgcDescripción.Width = 200;
            // 
            // dgcValor
            // 
            this.dgcValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcValor.DataPropertyName = "valor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcValor.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcValor.FillWeight = 180F;
            this.dgcValor.HeaderText = "";
            this.dgcValor.Name = "dgcValor";
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmFechaInicio);
            this.pnlFecha.Location = new System.Drawing.Point(126, 33);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(135, 28);
            this.pnlFecha.TabIndex = 66;
            // 
            // dtmFechaInicio
            // 
            this.dtmFechaInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaInicio.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaInicio.Name = "dtmFechaInicio";
            this.dtmFechaInicio.Size = new System.Drawing.Size(123, 20);
            this.dtmFechaInicio.TabIndex = 0;
            this.dtmFechaInicio.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // lblFechaInicio
            // 
            lblFechaInicio.AutoSize = true;
            lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            lblFechaInicio.Location = new System.Drawing.Point(9, 39);
            lblFechaInicio.Name = "lblFechaInicio";
            lblFechaInicio.Size = new System.Drawing.Size(106, 15);
            lblFechaInicio.TabIndex = 67;
            lblFechaInicio.Text = "INF_FECHA_DESDE";
            lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFechaFin
            // 
            this.pnlFechaFin.Controls.Add(this.dtmFechaFin);
            this.pnlFechaFin.Location = new System.Drawing.Point(486, 33);
            this.pnlFechaFin.Name = "pnlFechaFin";
            this.pnlFechaFin.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaFin.Size = new System.Drawing.Size(124, 28);
            this.pnlFechaFin.TabIndex = 68;
            // 
            // dtmFechaFin
            // 
            this.dtmFechaFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaFin.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaFin.Name = "dtmFechaFin";
            this.dtmFechaFin.Size = new System.Drawing.Size(112, 20);
            this.dtmFechaFin.TabIndex = 0;
            this.dtmFechaFin.Value = new System.DateTime(2015, 1, 12, 12, 26, 9, 0);
            // 
            // lblFechaFin
            // 
            lblFechaFin.AutoSize = true;
            lblFechaFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            lblFechaFin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            lblFechaFin.Location = new System.Drawing.Point(370, 39);
            lblFechaFin.Name = "lblFechaFin";
            lblFechaFin.Size = new System.Drawing.Size(107, 15);
            lblFechaFin.TabIndex = 69;
            lblFechaFin.Text = "INF_FECHA_HASTA";
            lblFechaFin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(834, 24);
            this.mshFormulario.TabIndex = 40;
            // 
            // pnlDescuadre
            // 
            pnlDescuadre.Controls.Add(txtDescuadre);
            pnlDescuadre.Location = new System.Drawing.Point(727, 156);
            pnlDescuadre.Name = "pnlDescuadre";
            pnlDescuadre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlDescuadre.Size = new System.Drawing.Size(100, 28);
            pnlDescuadre.TabIndex = 36;
            // 
            // txtDescuadre
            // 
            txtDescuadre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtDescuadre.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescuadre.Location = new System.Drawing.Point(8, 6);
            txtDescuadre.Margin = new System.Windows.Forms.Padding(5);
            txtDescuadre.Name = "txtDescuadre";
            txtDescuadre.Size = new System.Drawing.Size(84, 13);
            txtDescuadre.TabIndex = 7;
            txtDescuadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalEnCaja
            // 
            pnlTotalEnCaja.Controls.Add(txtTotalEnCaja);
            pnlTotalEnCaja.Location = new System.Drawing.Point(727, 116);
            pnlTotalEnCaja.Name = "pnlTotalEnCaja";
            pnlTotalEnCaja.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalEnCaja.Size = new System.Drawing.Size(100, 28);
            pnlTotalEnCaja.TabIndex = 36;
            // 
            // txtTotalEnCaja
            // 
            txtTotalEnCaja.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalEnCaja.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalEnCaja.Location = new System.Drawing.Point(8, 6);
            txtTotalEnCaja.Margin = new System.Windows.Forms.Padding(5);
            txtTotalEnCaja.Multiline = true;
            txtTotalEnCaja.Name = "txtTotalEnCaja";
            txtTotalEnCaja.Size = new System.Drawing.Size(84, 16);
            txtTotalEnCaja.TabIndex = 7;
            txtTotalEnCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlEfectivoInicial
            // 
            pnlEfectivoInicial.Controls.Add(txtEfectivoInicial);
            pnlEfectivoInicial.Location = new System.Drawing.Point(727, 76);
            pnlEfectivoInicial.Name = "pnlEfectivoInicial";
            pnlEfectivoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlEfectivoInicial.Size = new System.Drawing.Size(100, 28);
            pnlEfectivoInicial.TabIndex = 39;
            // 
            // txtEfectivoInicial
            // 
            txtEfectivoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtEfectivoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            txtEfectivoInicial.Location = new System.Drawing.Point(8, 6);
            txtEfectivoInicial.Margin = new System.Windows.Forms.Padding(5);
            txtEfectivoInicial.Multiline = true;
            txtEfectivoInicial.Name = "txtEfectivoInicial";
            txtEfectivoInicial.Size = new System.Drawing.Size(84, 16);
            txtEfectivoInicial.TabIndex = 7;
            txtEfectivoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalRetirada
            // 
            pnlTotalRetirada.Controls.Add(txtTotalRetirada);
            pnlTotalRetirada.Location = new System.Drawing.Point(391, 287);
            pnlTotalRetirada.Name = "pnlTotalRetirada";
            pnlTotalRetirada.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalRetirada.Size = new System.Drawing.Size(100, 28);
            pnlTotalRetirada.TabIndex = 38;
            // 
            // txtTotalRetirada
            // 
            txtTotalRetirada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalRetirada.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalRetirada.Location = new System.Drawing.Point(8, 6);
            txtTotalRetirada.Margin = new System.Windows.Forms.Padding(5);
            txtTotalRetirada.Multiline = true;
            txtTotalRetirada.Name = "txtTotalRetirada";
            txtTotalRetirada.Size = new System.Drawing.Size(84, 16);
            txtTotalRetirada.TabIndex = 7;
            txtTotalRetirada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalIngreso
            // 
            pnlTotalIngreso.Controls.Add(txtTotalIngreso);
            pnlTotalIngreso.Location = new System.Drawing.Point(391, 247);
            pnlTotalIngreso.Name = "pnlTotalIngreso";
            pnlTotalIngreso.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalIngreso.Size = new System.Drawing.Size(100, 28);
            pnlTotalIngreso.TabIndex = 37;
            // 
            // txtTotalIngreso
            // 
            txtTotalIngreso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalIngreso.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalIngreso.Location = new System.Drawing.Point(8, 6);
            txtTotalIngreso.Margin = new System.Windows.Forms.Padding(5);
            txtTotalIngreso.Multiline = true;
            txtTotalIngreso.Name = "txtTotalIngreso";
            txtTotalIngreso.Size = new System.Drawing.Size(84, 16);
            txtTotalIngreso.TabIndex = 7;
            txtTotalIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalVentasACuenta
            // 
            pnlTotalVentasACuenta.Controls.Add(txtTotalVentasACuenta);
            pnlTotalVentasACuenta.Location = new System.Drawing.Point(391, 116);
            pnlTotalVentasACuenta.Name = "pnlTotalVentasACuenta";
            pnlTotalVentasACuenta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalVentasACuenta.Size = new System.Drawing.Size(100, 28);
            pnlTotalVentasACuenta.TabIndex = 36;
            // 
            // txtTotalVentasACuenta
            // 
            txtTotalVentasACuenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalVentasACuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalVentasACuenta.Location = new System.Drawing.Point(8, 6);
            txtTotalVentasACuenta.Margin = new System.Windows.Forms.Padding(5);
            txtTotalVentasACuenta.Multiline = true;
            txtTotalVentasACuenta.Name = "txtTotalVentasACuenta";
            txtTotalVentasACuenta.Size = new System.Drawing.Size(84, 16);
            txtTotalVentasACuenta.TabIndex = 7;
            txtTotalVentasACuenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalOtrasFormasPago
            // 
            pnlTotalOtrasFormasPago.Controls.Add(txtTotalOtrasFormasPago);
            pnlTotalOtrasFormasPago.Location = new System.Drawing.Point(391, 156);
            pnlTotalOtrasFormasPago.Name = "pnlTotalOtrasFormasPago";
            pnlTotalOtrasFormasPago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            pnlTotalOtrasFormasPago.Size = new System.Drawing.Size(100, 28);
            pnlTotalOtrasFormasPago.TabIndex = 36;
            // 
            // txtTotalOtrasFormasPago
            // 
            txtTotalOtrasFormasPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTotalOtrasFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalOtrasFormasPago.Location = new System.Drawing.Point(8, 6);
            txtTotalOtrasFormasPago.Margin = new System.Windows.Forms.Padding(5);
            txtTotalOtrasFormasPago.Multiline = true;
            txtTotalOtrasFormasPago.Name = "txtTotalOtrasFormasPago";
            txtTotalOtrasFormasPago.Size = new System.Drawing.Size(84, 16);
            txtTotalOtrasFormasPago.TabIndex = 7;
            txtTotalOtrasFormasPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sfdArchivoSalida
            // 
            this.sfdArchivoSalida.DefaultExt = "csv";
            this.sfdArchivoSalida.FileName = "historico";
            // 
            // frmHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 682);
            this.Controls.Add(pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHistorico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_TERM_HISTORICO";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmHistorico_Load);
            this.Shown += new System.EventHandler(this.frmHistorico_Shown);
            ((System.ComponentModel.ISupportInitialize)(dgvCierres)).EndInit();
            pnlTotalVentasEfectivo.ResumeLayout(false);
            pnlTotalVentasEfectivo.PerformLayout();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            this.pnlObservaciones.ResumeLayout(false);
            this.pnlObservaciones.PerformLayout();
            this.gbxOperacionesDeudas.ResumeLayout(false);
            this.pnlCobroDeudaEfectivo.ResumeLayout(false);
            this.pnlCobroDeudaEfectivo.PerformLayout();
            this.pnlCobroDeudaOtrasFormasPago.ResumeLayout(false);
            this.pnlCobroDeudaOtrasFormasPago.PerformLayout();
            this.pnlValeDescuento.ResumeLayout(false);
            this.pnlValeDescuento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventosConexion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).EndInit();
            this.pnlFecha.ResumeLayout(false);
            this.pnlFechaFin.ResumeLayout(false);
            pnlDescuadre.ResumeLayout(false);
            pnlDescuadre.PerformLayout();
            pnlTotalEnCaja.ResumeLayout(false);
            pnlTotalEnCaja.PerformLayout();
            pnlEfectivoInicial.ResumeLayout(false);
            pnlEfectivoInicial.PerformLayout();
            pnlTotalRetirada.ResumeLayout(false);
            pnlTotalRetirada.PerformLayout();
            pnlTotalIngreso.ResumeLayout(false);
            pnlTotalIngreso.PerformLayout();
            pnlTotalVentasACuenta.ResumeLayout(false);
            pnlTotalVentasACuenta.PerformLayout();
            pnlTotalOtrasFormasPago.ResumeLayout(false);
            pnlTotalOtrasFormasPago.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
