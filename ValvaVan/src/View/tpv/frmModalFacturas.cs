/*
 * Shows invoices in a grid that the user can filter, and lets them pick one or print it. The user
 * picks a billing line, a date range and a row limit, and every change calls cargar, which reloads
 * the grid from CFactura or MIDAVO_InvoicePro depending on the form of strLineaFactura. Clicking a
 * row stores its id in strIdPedido, and the select button closes the form with DialogResult.OK so
 * the caller can read that id. The print paths run many SQL queries, name the resulting DataTables
 * and register them with a Stimulsoft report template. The constructors must create the date
 * pickers before the Shown handler fills the line combo and sets the selectors, because those
 * selector changes are what trigger the first real load.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.tpv
{
    public partial class frmModalFacturas : FormBase
    {
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        /// <summary>
        /// Toolbar hosts for the two date pickers, created and inserted at runtime by
        /// cargarToolstripsExtra.
        /// </summary>
        private ToolStripControlHost dtmInicio;
        private ToolStripControlHost dtmFin;
        private ToolStripLabel lblInicio;
        private ToolStripLabel lblFin;
        /// <summary>
        /// Start of the date range passed to every query in cargar; a null value doubles as the
        /// "pickers not built yet" flag checked there.
        /// </summary>
        private DateTimePicker pickerDesde;
        private DateTimePicker pickerHasta;
        private Button btnSeleccionarCliente;
        /// <summary>
        /// Invoice controller that supplies grid data; facturaOffline replaces it with a fresh
        /// instance on each print, and later loads use that instance.
        /// </summary>
        private CFactura obFactura;
        /// <summary>
        /// Selected billing line: either a bare id ("0" for the online line, another number for a
        /// direct-invoice line) or a prefixed pair such as "A,x" or "IN,x" that cargar splits on
        /// the comma.
        /// </summary>
        private string strLineaFactura;
        private CXml obXml;
        /// <summary>
        /// Used only by the last branch of cargar.
        /// </summary>
        private MIDAVO_InvoicePro obInvoicePro = new MIDAVO_InvoicePro();
        /// <summary>
        /// Only its tableName is read, to build the tracking query in both print paths.
        /// </summary>
        private ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();

        /// <summary>
        /// Imported Win32 call; the Shown handler passes it this form's handle once TopMost has
        /// been turned off.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd); // Esto es para traer la ventana al frente. Quito el topmost, llamo a la funcion que te dice si hay algun proceso de ese programa y te restaura la ventana al frente y le initerfaz se queda sumbleada cuando el explorer es el frente.

        /// <summary>
        /// Id taken from the first cell of the last clicked row; empty until a row is clicked, so a
        /// caller reading it after DialogResult.OK gets "" if the user never clicked.
        /// </summary>
        public string strIdPedido = "";
        // CONSTRUCTORES
        public frmModalFacturas()
        {
            // Controls must exist before the template styling and the toolbar insertions below
            // touch them.
            InitializeComponent();
            this.DoubleBuffered = true;

            this.obFactura = new CFactura();
            this.obXml = new CXml();

            // This runs before cargarPlantilla and leaves strLineaFactura null; the Shown handler
            // later picks a line through the combo.
            cargarToolstripsExtra();

            cargarPlantilla();

            this.Text = this.PerformTranslate(this.Text, TranslationType.View);
        }

        /// <summary>
        /// Opens the form preset to a billing line; strId follows the formats that cargar accepts,
        /// e.g. "IN,5" or "0".
        /// </summary>
        public frmModalFacturas(string strId)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            this.obFactura = new CFactura();
            this.obXml = new CXml();

            cargarPlantilla();

            // Must be set before cargarToolstripsExtra, because that call's tscVisualizar change
            // can reach cargar.
            this.strLineaFactura = strId;

            cargarToolstripsExtra();

            this.Text = this.PerformTranslate(this.Text, TranslationType.View);
        }

        // EVENTOS
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the form is already visible when it gives up
            // TopMost and is brought to the front.
            this.TopMost = false; // Esta funcion genera un error en los ejecutables en modo desarrollador
            SetForegroundWindow(this.Handle); // Se pone el formulario al frente

            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn col in dgvPedidos.PrimaryGrid.Columns)
            {
                // Column names double as translation keys (e.g. "FAC_NOMBRE"); an empty
                // translation leaves the key in place.
                col.Name = this.PerformTranslate(col.Name, TranslationType.View) != "" ? this.PerformTranslate(col.Name, TranslationType.View) : col.Name;
            }

            this.Refresh();

            dgvPedidos.PrimaryGrid.ClearSelectedCells();

            // The line list comes from selectResume, and the next line appends one row to it; the
            // appended row assumes the table has three columns with the id first.
            var obLinea = new ps_invoice_lineDAO();
            DataTable dt;
            dt = new DataTable();
            dt = obLinea.selectResume(false);
            // Appends id 0 as the online line, which matches the "0" checks in cargar,
            // tsbPDF_Click and toolStripLabel1_Click.
            dt.Rows.Add(0, "Linea de facturas ONLINE", 0);

            // DataSource is assigned before ValueMember, so the SelectedIndexChanged raised here
            // sees a DataRowView as SelectedValue; the handler allows for that.
            this.cmbLineasFacturacion.ComboBox.DataSource = dt;
            this.cmbLineasFacturacion.ComboBox.ValueMember = "id_invoice_line";
            this.cmbLineasFacturacion.ComboBox.DisplayMember = "nombre";

            // With the parameterless constructor strLineaFactura may still be null here; any
            // selection made by this call goes through the SelectedIndexChanged handler.
            Tools.seleccionarValor(cmbLineasFacturacion.ComboBox, strLineaFactura);
            // This replaces the index restored from Settings in cargarToolstripsExtra; when the
            // index changes, the shared handler calls cargar, which now has pickers and runs the
            // query.
            tscVisualizar.SelectedIndex = 0;
            // cargar does not read the quick-filter choice; its text reaches only the listing
            // report in tsbImprimirListado_Click.
            tscFiltroRapido.SelectedIndex = 0;
        }

        /// <summary>
        /// Styles the form from an XML layout file; each getElemento call switches the element that
        /// the later getColor/getPropiedad calls read from, so the order of sections matters.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                string archivo;

                archivo = "View/default605por405.xml";
                // A relative path, resolved against the process's current directory.
                this.obXml.abrirDocumento(archivo, "ventana");

                // Formulario
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");

                // Icono
                this.Icon = Properties.Resources.logo_form;

                // Panel
                this.obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                // Leaves a 3-pixel margin around the panel; frmGeneralFacturas_Resize recomputes
                // this on every resize with 6 instead of 3.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                // metroshell
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                // Label
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                // Botón editar
                this.obXml.getElemento("btnEditar");

                // The three toolbar labels take their colours and font from the "btnEditar"
                // element selected just above.
                lblVisualizandoLinea.BackColor = this.obXml.getColor("BackColor");
                lblVisualizandoLinea.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVisualizandoLinea.ForeColor = this.obXml.getColor("ForeColor");

                tslFiltroRapido.BackColor = this.obXml.getColor("BackColor");
                tslFiltroRapido.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslFiltroRapido.ForeColor = this.obXml.getColor("ForeColor");


                tslVisualizarRegistros.BackColor = this.obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = this.obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                // Any failure (missing file, missing element or property) stops the styling at
                // that point and only shows the message; the form still opens.
                MessageBox.Show(e.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tsbImprimirListado_Click(object sender, EventArgs e)
        {
            // Prints whatever the grid currently holds; the cast assumes the grid's DataSource is
            // a DataTable, as set by cargar.
            StiReport report = new StiReport();
            DataTable dt = (DataTable)dgvPedidos.PrimaryGrid.DataSource;

            // One-row table carrying the chosen line name and quick-filter label, printed as the
            // report header.
            DataTable dtFechaTpv = new DataTable();
            dtFechaTpv.Columns.Add("Linea Factura");
            dtFechaTpv.Columns.Add("fecha");
            var row = dtFechaTpv.Rows.Add();
            row.SetField("Linea Factura", cmbLineasFacturacion.Text);
            row.SetField("fecha", tscFiltroRapido.Text);

            dt.TableName = "Facturas";
            dtFechaTpv.TableName = "fechaTpv";
            // Builds the path from the drive root of the current directory, e.g. cwd C:\a\b gives
            // "C:\" + "ValvaVan\Templates\listado_facturas.mrt".
            string ruta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + "listado_facturas.mrt";
            report.Load(ruta);
            // The names given here are the data source names the template binds to.
            report.RegData("Facturas", dt);
            report.RegData("fechaTpv", dtFechaTpv);
            report.Show();
        }

        // FUNCIONES
        private void cargar()
        {
            if (this.pickerDesde != null) // Esta comprobación es para cuando se interactua que no se cargue el grid 2 veces
            {
                Cursor.Current = Cursors.WaitCursor;

                // The first comma-separated part picks the source: "A,7" goes to the online
                // summary, "IN,7" to cargarResumenIdLinea("7", ...), a bare "7" also to
                // cargarResumenIdLinea, and "0" or any other prefix to cargarFacturas.
                if (strLineaFactura.Split(',')[0] == "A")
                {
                    this.dgvPedidos.PrimaryGrid.DataSource = this.obFactura.cargarResumenFacturasOnline(this.pickerDesde.Value, this.pickerHasta.Value, tscVisualizar.ComboBox.Text, tscVisualizar.ComboBox.Text);
                }
                else if (strLineaFactura.Split(',')[0] == "IN")
                {
                    this.dgvPedidos.PrimaryGrid.DataSource = this.obFactura.cargarResumenIdLinea(strLineaFactura.Split(',')[1], this.pickerDesde.Value, this.pickerHasta.Value, tscVisualizar.ComboBox.Text); 
                }
                else if (!strLineaFactura.Contains(",") && strLineaFactura != "0")
                {
                    // cmbLineasFacturacion holds bare invoice_line ids; "0" is the online line.
                    this.dgvPedidos.PrimaryGrid.DataSource = this.obFactura.cargarResumenIdLinea(strLineaFactura, this.pickerDesde.Value, this.pickerHasta.Value, tscVisualizar.ComboBox.Text);
                }
                else
                {
                    // Passes the part after the comma when there is one, otherwise the whole
                    // value, so "0" reaches cargarFacturas as "0".
                    this.dgvPedidos.PrimaryGrid.DataSource = obInvoicePro.cargarFacturas(this.pickerDesde.Value, this.pickerHasta.Value, tscVisualizar.ComboBox.Text, strLineaFactura.Contains(",") ? strLineaFactura.Split(',')[1] : strLineaFactura);
                }


            }
            // Refreshing and restoring the cursor run even when the guard skipped the load.
            this.Refresh();
            Cursor.Current = Cursors.Default;
            this.Refresh();
        }

        private void tsbPDF_Click(object sender, EventArgs e)
        {
            // Both print paths read cells of ActiveRow, so a missing selection must stop here.
            if (this.dgvPedidos.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(this.PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.View), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Imprimir factura de linea ONLINE o OFFLINE
            if (this.strLineaFactura == "0")
            {
                facturaOnline();
            }
            else
            {
                facturaOffline();
            }
        }

        /// <summary>
        /// Builds an online invoice report: the selected row's first cell is the order_invoice id,
        /// from which the order id is found and then every related table is queried;
        /// modificarDiseno opens the designer instead of the viewer.
        /// </summary>
        private void facturaOnline(bool modificarDiseno = false)
        {
            string prefix = Settings.Default.strBDPrefix;
            StiReport report = new StiReport();
            DataTable dtOrder = new DataTable();
            DataTable dtInvoice = new DataTable();
            DataTable dtCustomer = new DataTable();
            DataTable dtShippingAddress = new DataTable();
            DataTable dtInvoiceAddress = new DataTable();
            DataTable dtDetails = new DataTable();
            DataTable dtState = new DataTable();
            DataTable dtDetailsTax = new DataTable();
            DataTable dtTrackingEco = new DataTable();
            DataTable dtRecargo = new DataTable();
            DataTable dtConfiguration = new DataTable();
            string strIdOrderInvoice = this.dgvPedidos.PrimaryGrid.GetCell(this.dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(); // El order invoice es el id que se tiene en las facturas.
            string strIdOrder = "0";
            // Read from the second cell but not used afterwards.
            string refFactura = this.dgvPedidos.PrimaryGrid.GetCell(this.dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();

            ps_productDAO obProducto = new ps_productDAO();
            dtInvoice = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "order_invoice WHERE id_order_invoice = " + strIdOrderInvoice);

            // Needs the order_invoice row to exist; with no row, Rows[0] throws, unlike
            // facturaOffline, which falls back.
            strIdOrder = dtInvoice.Rows[0]["id_order"].ToString();

            dtOrder = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "orders WHERE id_order = " + strIdOrder);

            // The inner join keeps only detail lines that have a tax record; the left join on tax
            // plus ifnull gives rate 0 when that tax id no longer exists.
            dtDetails = obProducto.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount FROM " + prefix + "order_detail a " +
                                                    "INNER JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) " +
                                                    "LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) " +
                                                    "WHERE id_order = " + strIdOrder);

            // One row per tax rate: e.g. two lines at rate 21 with bases 10 and 30 give one row
            // with total_base_imponible 40, plus shipping base, shipping total and their
            // difference as shipping tax.
            dtDetailsTax = obProducto.ejecutarMainSQL("SELECT sum(a.total_price_tax_excl) as total_base_imponible, ifnull(b.rate,0) as rate, sum(c.total_amount) as cuota_iva, " +
                                                    "sum(a.total_shipping_price_tax_excl) as base_imponible_transporte, sum(a.total_shipping_price_tax_incl) as total_transporte_con_iva, " +
                                                    "(sum(a.total_shipping_price_tax_incl)-sum(a.total_shipping_price_tax_excl)) as cuota_iva_transporte FROM " + prefix + "order_detail a " +
                                                    "INNER JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) " +
                                                    "LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) " +
                                                    "WHERE id_order = " + strIdOrder + " GROUP BY b.rate");

            // date_expiry is used as stored when Tools.Prestashop17oSuperior() is true; otherwise
            // it is converted from Unix time, so fecha_formateada is a date either way.
            dtTrackingEco = obProducto.ejecutarMainSQL("SELECT *, " +
                (Tools.Prestashop17oSuperior() ? "date_expiry" : "from_unixtime(date_expiry)") +
                " as fecha_formateada FROM " + prefix + obDeluxetrackingDAO.tableName + " WHERE id_order = " + strIdOrder);

            // Customer, both addresses and the surcharge row are looked up through the order,
            // which must exist.
            dtCustomer = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "customer WHERE id_customer = " + dtOrder.Rows[0]["id_customer"].ToString());

            dtShippingAddress = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtOrder.Rows[0]["id_address_delivery"].ToString());

            dtInvoiceAddress = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtOrder.Rows[0]["id_address_invoice"].ToString());

            if (dtInvoiceAddress.Rows.Count > 0) // CONTROLAR DE ESTA MANERA YA QUE SI ESTA VACIO DARÍA ERROR
            {
                // Province of the invoice address plus its country name in the configured language
                // (Settings.Default.strIdLang).
                dtState = obProducto.ejecutarMainSQL("SELECT a.*,b.name as country_name FROM " + prefix + "state a  inner join " + prefix + "country_lang b on (a.id_country = b.id_country and b.id_lang = " + Settings.Default.strIdLang + ") where a.id_state = " + dtInvoiceAddress.Rows[0]["id_state"].ToString());
            }
            else
            {
                dtState = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            dtRecargo = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "customer_extra_info WHERE id_customer = " + dtOrder.Rows[0]["id_customer"].ToString());
            // Fetches only the invoice prefix setting, with its value for the configured language
            // in value_lang.
            dtConfiguration = obProducto.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + prefix + "configuration a " + 
                                                        "LEFT JOIN "  + prefix + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Settings.Default.strIdLang + ") " + 
                                                        "WHERE a.name = 'PS_INVOICE_PREFIX'");


            string url;

            CTrackingEcologico trackingController = new CTrackingEcologico();
            // The tracking template is used only when the tracking feature exists and this order
            // has tracking records; all other cases use factura_default.mrt.
            if(trackingController.exist()) {
                if (trackingController.cargarIdInvoiceToDTO(strIdOrder).Count > 0)
                { // Factura con tracking eco
                    url = Tools.getDirectorioConexion("Templates") + @"\factura_con_tracking_eco_default.mrt";
                }
                else
                { // Factura sin tracking eco
                    url = Tools.getDirectorioConexion("Templates") + @"\factura_default.mrt";
                }
            }
            else
            {
                url = Tools.getDirectorioConexion("Templates") + @"\factura_default.mrt";
            }


            dtOrder.TableName = "Pedidos Maestro";
            dtInvoice.TableName = "Facturas Maestro";
            dtCustomer.TableName = "Clientes";
            dtShippingAddress.TableName = "Direccion entrega";
            dtInvoiceAddress.TableName = "Direccion factura";
            dtDetails.TableName = "Pedidos detalle";
            dtState.TableName = "Provincias";
            dtDetailsTax.TableName = "desglose impuestos";
            if (dtTrackingEco != null)
                dtTrackingEco.TableName = "Tracking Ecológico";
            dtRecargo.TableName = "Recargo";
            dtConfiguration.TableName = "Configuracion";

            // The template is loaded before data is registered; the report sees each table under
            // its RegData name.
            report.ReportFile = url;
            report.Load(url);
            report.RegData("Pedidos Maestros", dtOrder);
            report.RegData("Facturas Maestro", dtInvoice);
            report.RegData("Clientes", dtCustomer);
            report.RegData("Direccion entrega", dtShippingAddress);
            report.RegData("Direccion factura", dtInvoiceAddress);
            report.RegData("Pedidos detalle", dtDetails);
            report.RegData("Provincias", dtState);
            report.RegData("Impuestos", dtDetailsTax);
            report.RegData("Configuracion", dtConfiguration);
            if (dtTrackingEco != null)
                report.RegData("Tracking Ecológico", dtTrackingEco);
            report.RegData("Recargo", dtRecargo);
            // Loads the localization file for the report viewer and designer from the xml folder
            // under the drive root.
            Stimulsoft.Base.Localization.StiLocalization.Load(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\xml\es.xml");

            if (modificarDiseno)
            {
                report.Design();

            }
            else
            {
                report.Show();
            }
        }

        /// <summary>
        /// Builds a direct-invoice report for the selected line: the row id loads a CFactura DTO
        /// whose Id_invoice, together with strLineaFactura, selects the invoice header, its details
        /// and its billing line.
        /// </summary>
        private void facturaOffline(bool modificarDiseno = false)
        {
            obFactura = new CFactura();
            obFactura.cargarIdToDTO(this.dgvPedidos.PrimaryGrid.GetCell(this.dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());
            string prefix = Settings.Default.strBDPrefix;
            StiReport report = new StiReport();
            DataTable dtOrder = new DataTable();
            DataTable dtInvoice = new DataTable();
            DataTable dtCustomer = new DataTable();
            DataTable dtShippingAddress = new DataTable();
            DataTable dtInvoiceAddress = new DataTable();
            DataTable dtDetails = new DataTable();
            DataTable dtState = new DataTable();
            DataTable dtDetailsTax = new DataTable();
            DataTable dtTrackingEco = new DataTable();
            DataTable dtRecargo = new DataTable();
            DataTable dtConfiguration = new DataTable();
            DataTable dtInvoiceOffline = new DataTable();
            DataTable dtDetallesInvoiceOffline = new DataTable();
            DataTable dtLineaFac = new DataTable();

            // Same id as the one passed to cargarIdToDTO above; here it is also tried as an
            // order_invoice id.
            string idFactura = this.dgvPedidos.PrimaryGrid.GetCell(this.dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            string strIdOrder = "0"; // Sistema heredado de tpv remoto online
            string refFactura = this.dgvPedidos.PrimaryGrid.GetCell(this.dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();
            ps_productDAO obProducto = new ps_productDAO();
            dtInvoice = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "order_invoice WHERE id_order_invoice = " + idFactura);
            if (dtInvoice.Rows.Count > 0)
            {
                strIdOrder = dtInvoice.Rows[0]["id_order"].ToString();
            }
            else
            {
                // When no order_invoice matches, this fixed id keeps the order-based queries valid
                // SQL; they then normally return empty tables.
                strIdOrder = "999999999";
            }

            dtOrder = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "orders WHERE id_order = " + strIdOrder);

            // Unlike the online path, both joins are inner, so detail lines whose tax is missing
            // are left out and rate is never defaulted.
            dtDetails = obProducto.ejecutarMainSQL("SELECT a.*, b.rate, c.total_amount FROM " + prefix + "order_detail a " +
                                                    "INNER JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) " +
                                                    "INNER JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) " +
                                                    "WHERE id_order = " + strIdOrder);

            dtDetailsTax = obProducto.ejecutarMainSQL("SELECT sum(a.total_price_tax_excl) as total_base_imponible, b.rate, sum(c.total_amount) as cuota_iva, " +
                                                    "sum(a.total_shipping_price_tax_excl) as base_imponible_transporte, sum(a.total_shipping_price_tax_incl) as total_transporte_con_iva, " +
                                                    "(sum(a.total_shipping_price_tax_incl)-sum(a.total_shipping_price_tax_excl)) as cuota_iva_transporte FROM " + prefix + "order_detail a " +
                                                    "INNER JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) " +
                                                    "INNER JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) " +
                                                    "WHERE id_order = " + strIdOrder + " GROUP BY b.rate");

            dtTrackingEco = obProducto.ejecutarMainSQL("SELECT *, " +
                (Tools.Prestashop17oSuperior() ? "date_expiry" : "from_unixtime(date_expiry)") +
                " as fecha_formateada FROM " + prefix + obDeluxetrackingDAO.tableName + " WHERE id_order = " + strIdOrder);

            dtConfiguration = obProducto.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + prefix + "configuration a " +
                                            "LEFT JOIN " + prefix + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Settings.Default.strIdLang + ") " +
                                            "WHERE a.name = 'PS_INVOICE_PREFIX'");

            // Campos nuevos en la base de datos para facturacion directa
            dtInvoiceOffline = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "invoice WHERE id_invoice = " + obFactura.obInvoiceDTO.Id_invoice + " and id_invoice_line = " + strLineaFactura);
            dtDetallesInvoiceOffline = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "invoice_detail WHERE id_invoice = " + obFactura.obInvoiceDTO.Id_invoice);
            dtLineaFac = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "invoice_line WHERE id_invoice_line = " + strLineaFactura);
            dtRecargo = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "customer_extra_info WHERE id_customer = " + dtInvoiceOffline.Rows[0]["id_customer"].ToString());
            dtCustomer = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "customer WHERE id_customer = " + dtInvoiceOffline.Rows[0]["id_customer"].ToString());
            // Both address tables are filled from id_address_invoice, so the delivery and invoice
            // addresses always show the same address.
            dtShippingAddress = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtInvoiceOffline.Rows[0]["id_address_invoice"].ToString());
            dtInvoiceAddress = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtInvoiceOffline.Rows[0]["id_address_invoice"].ToString());

            if (dtInvoiceAddress.Rows.Count > 0) // CONTROLAR DE ESTA MANERA YA QUE SI ESTA VACIO DARÍA ERROR
            {
                dtState = obProducto.ejecutarMainSQL("SELECT a.*,b.name as country_name FROM " + prefix + "state a inner join " + prefix + "country_lang b on (a.id_country = b.id_country and b.id_lang = " + Settings.Default.strIdLang + ") where a.id_state = " + dtInvoiceAddress.Rows[0]["id_state"].ToString());
            }
            else
            {
                dtState = obProducto.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            // Direct invoices always use this one template, with no tracking variant.
            string url = Tools.getDirectorioConexion("Templates") + @"\factura_directa_default.mrt";

            dtOrder.TableName = "Pedidos Maestro";
            dtInvoice.TableName = "Facturas Maestro";
            dtCustomer.TableName = "Clientes";
            dtShippingAddress.TableName = "Direccion entrega";
            dtInvoiceAddress.TableName = "Direccion factura";
            dtDetails.TableName = "Pedidos detalle";
            dtState.TableName = "Provincias";
            dtDetailsTax.TableName = "desglose impuestos";
            if (dtTrackingEco != null)
                dtTrackingEco.TableName = "Tracking Ecológico";
            dtRecargo.TableName = "Recargo";
            dtConfiguration.TableName = "Configuracion";
            dtInvoiceOffline.TableName = "Facturas directas maestro";
            dtDetallesInvoiceOffline.TableName = "Facturas directas detalle";
            dtLineaFac.TableName = "Lineas de facturas";

            report.ReportFile = url;
            report.Load(url);
            report.RegData("Pedidos Maestros", dtOrder);
            report.RegData("Facturas Maestro", dtInvoice);
            report.RegData("Clientes", dtCustomer);
            report.RegData("Direccion entrega", dtShippingAddress);
            report.RegData("Direccion factura", dtInvoiceAddress);
            report.RegData("Pedidos detalle", dtDetails);
            report.RegData("Provincias", dtState);
            report.RegData("Impuestos", dtDetailsTax);
            report.RegData("Configuracion", dtConfiguration);
            // These three direct-invoice tables are registered in addition to the order tables
            // that the online path also registers.
            report.RegData("Facturacion directa maestro", dtInvoiceOffline);
            report.RegData("Facturacion directa detalle", dtDetallesInvoiceOffline);
            report.RegData("Lineas de facturacion", dtLineaFac);
            if (dtTrackingEco != null)
                report.RegData("Tracking Ecológico", dtTrackingEco);
            report.RegData("Recargo", dtRecargo);

            // Design mode returns right after the designer, so Show never runs.
            if (modificarDiseno)
            {
                report.Design();
                return;
            }

            report.Show();

        }

        private void frmGeneralFacturas_Resize(object sender, EventArgs e)
        {
            // Keeps a 3-pixel border on every side: a 1034-wide form gives a 1028-wide panel
            // placed at left 3.
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            // Reads the first column of the clicked row; the designer puts the "id" column there.
            DevComponents.DotNetBar.SuperGrid.GridRow selectedRow = (DevComponents.DotNetBar.SuperGrid.GridRow)(dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            strIdPedido = selectedRow.Cells[0].Value.ToString();
        }

        /// <summary>
        /// Undoes buttons_MouseEnter: the original image kept in Tag is put back and the text turns
        /// white; labels never entered keep their look.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel lbl = (ToolStripLabel)sender;

            // Chequeando si el label tiene la imagen original guardada en su "Tag"
            if (lbl.Tag != null) // HE GUARDADO LA IMAGEN ANTERIOR EN LA PROPIEDAD TAG
            {
                // Cambiando color del texto a blanco
                lbl.ForeColor = Color.White;

                // Asignando imagen original
                lbl.Image = (Image)lbl.Tag; ;
            }
        }

        /// <summary>
        /// Hover highlight for image labels: Tag keeps the original image while the text and image
        /// are tinted orange.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel lbl = (ToolStripLabel)sender;

            // Chequeando que el label tenga imagen
            if (lbl.Image != null)
            {
                // Guardando la imagen original en la propiedad 'Tag'
                lbl.Tag = lbl.Image;

                // Cambiando color del texto a naranja-rojizo
                lbl.ForeColor = Color.FromArgb(255, 128, 0);

                // Cambiando color de la imagen a naranja-rojizo
                lbl.Image = CParser.cambiarColorImagen(lbl.Image);
            }
        }

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Same checks and branching as tsbPDF_Click, but opens the report designer for the chosen
        /// template.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            if (this.dgvPedidos.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(this.PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.View), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Imprimir factura de linea ONLINE o OFFLINE
            if (this.strLineaFactura == "0")
            {
                facturaOnline(modificarDiseno: true);
            }
            else
            {
                facturaOffline(modificarDiseno: true);
            }
        }

        private void cmbLineasFacturacion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectedValue is a DataRowView while ValueMember is still unset (during DataSource
        /// assignment), and then the first column, the line id, is taken; otherwise it is already
        /// the id_invoice_line value.
        /// </summary>
        private void cmbLineasFacturacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbLineasFacturacion.ComboBox.SelectedValue.GetType() == typeof(DataRowView))
            {
                this.strLineaFactura = (this.cmbLineasFacturacion.ComboBox.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
            }
            else
            {
                this.strLineaFactura = this.cmbLineasFacturacion.ComboBox.SelectedValue.ToString();
            }

            // Every line change reloads immediately with the current dates and limit.
            cargar();
        }

        private void cmbLineasFacturacion_Click_1(object sender, EventArgs e)
        {

        }

        private void tscFiltroRapido_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both selector combos, so the quick filter and the row limit each trigger a
        /// reload.
        /// </summary>
        private void tscFiltroRapido_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar();
        }

        private void cmbLineasFacturacion_Click_2(object sender, EventArgs e)
        {

        }

        private void tscFiltroRapido_Click_1(object sender, EventArgs e)
        {

        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets ShowDialog return OK; the caller then reads
            // strIdPedido.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cargarToolstripsExtra()
        {
            // Restores the saved row-limit choice; this change reaches cargar while pickerDesde is
            // still null, so nothing loads yet.
            tscVisualizar.SelectedIndex = Settings.Default.intSelectorFacturas;

            this.lblInicio = new ToolStripLabel();
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(171, 21);
            this.lblInicio.Text = this.PerformTranslate("INF_FECHA_DESDE", TranslationType.View);
            // Inserting at indices 0 to 3 puts "from label, from picker, to label, to picker"
            // ahead of the designer items.
            tspMenu2.Items.Insert(0, this.lblInicio);

            this.pickerDesde = new DateTimePicker();
            this.pickerDesde.Format = DateTimePickerFormat.Custom;
            this.pickerDesde.CustomFormat = "dd/MM/yyyy";
            // The default range runs from this moment yesterday to now; the format hides the time,
            // but Value keeps it.
            this.pickerDesde.Value = DateTime.Now.AddDays(-1);
            this.pickerDesde.Size = new System.Drawing.Size(100, 20);
            // Attached after Value is set, so the initial value does not start a load.
            this.pickerDesde.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            this.pickerDesde.Name = "picker1";
            this.pickerDesde.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            // A ToolStrip accepts only ToolStripItems, so the picker is wrapped in a control host.
            this.dtmInicio = new ToolStripControlHost(this.pickerDesde);
            tspMenu2.Items.Insert(1, this.dtmInicio);

            this.lblFin = new ToolStripLabel();
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(171, 21);
            this.lblFin.Text = this.PerformTranslate("INF_FECHA_HASTA", TranslationType.View);
            tspMenu2.Items.Insert(2, this.lblFin);

            this.pickerHasta = new DateTimePicker();
            this.pickerHasta.Format = DateTimePickerFormat.Custom;
            this.pickerHasta.CustomFormat = "dd/MM/yyyy";
            this.pickerHasta.Size = new System.Drawing.Size(100, 20);
            this.pickerHasta.Value = DateTime.Now;
            // Attached after the initial Value, like the start picker.
            this.pickerHasta.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            this.pickerHasta.Name = "picker2";
            this.pickerHasta.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.dtmFin = new ToolStripControlHost(this.pickerHasta);
            tspMenu2.Items.Insert(3, this.dtmFin);
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Each date change reloads the grid, so changing both dates runs two queries.
            cargar();
        }
    }
}
