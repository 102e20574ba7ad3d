/*
 * Lists the invoices of one billing series within a date range, and prints, exports, redesigns or
 * credits them. The constructors style the form from an XML template, insert the date pickers into
 * the second tool strip and build the two stock-state lists. On Shown, the series combo is bound
 * and the saved row count restored. Changes to series, dates or row count all end in cargar, which
 * picks the data source by the series prefix in strLineaFactura. factura and sendEmailfactura
 * gather many DataTables from the shop database and register them on a Stimulsoft report.
 * crearFacturaRectificativa negates the returned lines, moves stock, saves a new order through
 * CPedido and then records return rows, sharing simplificada and lstDevoluciones with its caller.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.View.Pedidos;
using ValvaVan.View.Tpv;
using ValvaVan.View.Tpv.img;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using Newtonsoft.Json;

namespace ValvaVan.View.Facturacion
{
    public partial class frmGeneralFacturas : FormBase
    {
        /// <summary>
        /// Win32 import used once, on Shown, to bring this window to the front by its handle. The
        /// returned value is not checked.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// 
        /// Controller
        /// 
        /// </summary>>
        CFactura obFactura;
        public string filename = "";
        /// <summary>
        /// Its tableName supplies the tracking table name used in the tracking queries of factura
        /// and sendEmailfactura. No other member of it is used here.
        /// </summary>
        ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        /// <summary>
        /// Builds return records from a credit-note line and its order detail (Select) and inserts
        /// them (Insert). crearFacturaRectificativa and crearFacturaRectificativaNew both go
        /// through it.
        /// </summary>
        ps_idx_devolucionesDAO obDevolucionesDAO = new ps_idx_devolucionesDAO();
        /// <summary>
        /// Holds the return records of the last crearFacturaRectificativa call. After that call
        /// their ids are filled in from the database, and tsbRectificativa_Click reads them to run
        /// one tracking hook each.
        /// </summary>
        List<ps_idx_devolucionesDTO> lstDevoluciones = new List<ps_idx_devolucionesDTO>();
        /// <summary>
        /// 
        /// Variables
        /// 
        /// </summary>>
        private string strLineaFactura;
        /// <summary>
        /// Stock controller for the credit-note paths. Each returned line with a positive product
        /// id and its restock flag set is passed to actualiza_stock_producto with one of the two
        /// state pairs below.
        /// </summary>
        private ValvaVan.Controller.Productos.CStock obStock = new ValvaVan.Controller.Productos.CStock();
        /// <summary>
        /// Order controller. cargarEstadosPedidos uses it to load the cancelled state.
        /// crearFacturaRectificativa replaces it with a fresh instance before filling cart and
        /// order data, so nothing from an earlier credit note carries over into the next one.
        /// </summary>
        private ValvaVan.Controller.Pedidos.CPedido obPedido = new ValvaVan.Controller.Pedidos.CPedido();
        /// <summary>
        /// Reads the configuration value that names the cancelled order state in
        /// cargarEstadosPedidos.
        /// </summary>
        private ValvaVan.Controller.Generics.CConfiguration obConfiguration = new ValvaVan.Controller.Generics.CConfiguration();
        /// <summary>
        /// State pair used when a credit-note line has a negative quantity: index 0 is the
        /// cancelled state and index 1 is the in-memory return state. guardarPedido also receives
        /// this pair.
        /// </summary>
        private List<ps_order_stateDTO> estadosVender = new List<ps_order_stateDTO>();
        /// <summary>
        /// State pair used when a credit-note line keeps a non-negative quantity. It holds the same
        /// two states as estadosVender, in reverse order.
        /// </summary>
        private List<ps_order_stateDTO> estadosDevolver = new List<ps_order_stateDTO>();
        /// <summary>
        /// Tool strip host for pickerDesde, created in cargarToolstripsExtra and inserted at
        /// position 1 of tspMenu2.
        /// </summary>
        private System.Windows.Forms.ToolStripControlHost dtmInicio;
        private System.Windows.Forms.ToolStripControlHost dtmFin;
        /// <summary>
        /// Label for the start date. cargarPlantilla styles it, so it must exist before
        /// cargarPlantilla runs.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel lblInicio;
        private System.Windows.Forms.ToolStripLabel lblFin;
        /// <summary>
        /// Start of the date range passed to every list query. It stays null until
        /// cargarToolstripsExtra runs, and cargar skips loading while it is null.
        /// </summary>
        private System.Windows.Forms.DateTimePicker pickerDesde;
        /// <summary>
        /// End of the date range. It starts at the current date and time and also feeds the range
        /// text of the printed list.
        /// </summary>
        private System.Windows.Forms.DateTimePicker pickerHasta;
        /// <summary>
        /// 
        /// Xml
        /// 
        /// </summary>>
        CXml obXml;
        /// <summary>
        /// Used by crearFacturaRectificativaNew to load the original order.
        /// </summary>
        private ps_ordersDAO obOrderDAO = new ps_ordersDAO();
        /// <summary>
        /// Order detail access. Both credit-note methods load each returned line's original detail
        /// row and save its raised refunded count.
        /// </summary>
        private ps_order_detailDAO obOrder_detailDAO = new ps_order_detailDAO();
        /// <summary>
        /// Credit slip access for crearFacturaRectificativaNew. The slip is inserted empty first
        /// and updated with the totals at the end.
        /// </summary>
        private ps_order_slipDAO obOrder_slipDAO = new ps_order_slipDAO();
        /// <summary>
        /// Inserts one slip detail row per returned line in crearFacturaRectificativaNew.
        /// </summary>
        private ps_order_slip_detailDAO obOrder_slip_detailDAO = new ps_order_slip_detailDAO();
        /// <summary>
        /// 
        /// Pro
        /// 
        /// </summary>>
        private MIDAVO_InvoicePro obInvoicePro = new MIDAVO_InvoicePro();
        /// <summary>
        /// Parameterless form: strLineaFactura stays unset until the series combo assigns it on
        /// Shown.
        /// </summary>
        public frmGeneralFacturas()
        {
            // Must run first: every later step styles or extends controls that it creates.
            InitializeComponent();
            // Double buffering lowers flicker while the grid and strips repaint on resize.
            this.DoubleBuffered = true;
            // Both tool strips share the custom renderer class, so their look comes from that
            // renderer rather than from the designer RenderMode.
            tspMenu.Renderer = new stripRendered();
            tspMenu2.Renderer = new stripRendered();
            // Invoice controller behind the shop and internal series queries in cargar.
            obFactura = new CFactura();
            // XML reader that cargarPlantilla fills with the form template.
            obXml = new CXml();
            // Runs before cargarPlantilla on purpose: cargarPlantilla styles lblInicio and lblFin,
            // which exist only after this call. In the other order those lines would throw, and
            // the catch in cargarPlantilla would show the error and stop the styling partway.
            cargarToolstripsExtra();
            cargarPlantilla();
            // The designer texts are keys such as FAC_RECARGAR and COM_FILTRO_RAPIDO. Translation
            // runs after all items, the inserted date labels included, have been created.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.ENVIOS);
            // Fills the state pairs once. Each further call would append two more states to each
            // list.
            cargarEstadosPedidos();
        }

        /// <summary>
        /// Opens the form on the shop series for the given id. For example, strId "0" gives "A,0",
        /// the same value as the online row added to the combo on Shown, so that row is
        /// preselected.
        /// </summary>
        public frmGeneralFacturas(string strId)
        {
            // Series values follow "prefix,id". "A" marks the online series. The parameterless
            // constructor leaves the field unset until the series combo assigns it.
            this.strLineaFactura = "A," + strId;
            // The steps below repeat the parameterless constructor in the same order, for the same
            // reasons.
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            tspMenu2.Renderer = new stripRendered();
            obFactura = new CFactura();
            obXml = new CXml();
            cargarToolstripsExtra();
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.ENVIOS);
            cargarEstadosPedidos();
        }

        #region Eventos
        /// <summary>
        /// Handler of the Shown event, not Load: it runs once the window is visible. It binds the
        /// series combo and restores the row count, and both raise events that reload the grid.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.TopMost = false;
            // The designer starts the form TopMost. Here it is cleared and the window is brought
            // forward, so it opens in front without staying above other windows.
            frmGeneralFacturas.SetForegroundWindow(Handle);
            // Repaints right away so the form does not show half-drawn while the queries below
            // run.
            this.Refresh();
            // Clears any selection the grid brought from construction, so the first toolbar action
            // needs a fresh row choice.
            dgvPedidos.PrimaryGrid.ClearSelectedCells();

            // Local DAO that supplies the internal series for the combo.
            ValvaVan.Model.DAO.ps_invoice_lineDAO obInvoice_lineDAO = new ValvaVan.Model.DAO.ps_invoice_lineDAO();

            DataTable lista = new DataTable();
            // The loaded table provides the columns id_invoice_line and nombre plus a third value
            // column. The row added next must keep that order.
            lista = obInvoice_lineDAO.loadSeriesForCombobox(true);
            // The online series is added as a row valued "A,0". Its values must follow the column
            // order of the loaded table.
            lista.Rows.Add("A,0", "Linea de facturas ONLINE", 0);
            
             
            // Pro series come from a separate source. Merge joins them into the same table by
            // column name, so their table must use the same column names to line up.
            DataTable listaPro = obInvoicePro.loadSeriesForCombobox();

            // The sort is set on the view before the merge, and ToTable then copies the merged
            // rows in sorted order. The sort compares the value as text.
            lista.DefaultView.Sort = "id_invoice_line ASC";
            // Rows from listaPro are appended to lista. The sorted view defined above then covers
            // them too.
            lista.Merge(listaPro);
            // Replaces lista with a sorted copy, so the combo shows every series ordered by its id
            // text. For example, "A,0" sorts before "IN,3".
            lista = lista.DefaultView.ToTable();
            



            // Binding the table selects a row and raises SelectedIndexChanged before ValueMember
            // is set. That is why the handler also accepts a DataRowView.
            cmbLineasFacturacion.ComboBox.DataSource = lista;
            // ValueMember makes SelectedValue return the "prefix,id" text that cargar and factura
            // split.
            cmbLineasFacturacion.ComboBox.ValueMember = "id_invoice_line";
            cmbLineasFacturacion.ComboBox.DisplayMember = "nombre";
            // Selects the preset series. This raises SelectedIndexChanged again, which overwrites
            // strLineaFactura with the selected value and reloads the grid.
            cmbLineasFacturacion.ComboBox.SelectedValue = strLineaFactura;

            // This restores the saved row count. Setting the index raises SelectedIndexChanged,
            // which reloads the grid.
            tscVisualizar.SelectedIndex = Properties.Settings.Default.intSelectorFacturas;
        }

        /// <summary>
        /// This sets _simplificada, which is passed to CPedido only in the non-simplified save
        /// path. The simplificada field is separate.
        /// </summary>
        public void hacer_simplificada(bool value)
        {
            // Only stores the flag for the next credit note. Nothing is reloaded here.
            this._simplificada = value;
        }

        /// <summary>
        /// Builds the two state pairs used by the stock updates and by guardarPedido.
        /// </summary>
        public void cargarEstadosPedidos()
        {
            //estados que hace que se vendan productos
            ps_order_stateDTO estadoCancelado = obPedido.obEstadoPedido.cargar(obConfiguration.getValueNew("PS_OS_CANCELED"));

            // This return state is built in memory with its flags set to "1". It is not loaded
            // from the database.
            ps_order_stateDTO estadoDevolucion = new ps_order_stateDTO();
            // The four flags are the only fields set on this state. Its id and the other fields
            // keep the DTO defaults.
            estadoDevolucion.Delivery = "1";
            estadoDevolucion.Invoice = "1";
            estadoDevolucion.Shipped = "1";
            estadoDevolucion.Logable = "1";

            // estadosVender and estadosDevolver hold the same two states in opposite order.
            // Callers pass index 0 and 1 by position, so only the order tells the lists apart.
            estadosVender.Add(estadoCancelado);
            estadosVender.Add(estadoDevolucion);

            //estados que hace que se devuelvan los productos

            estadosDevolver.Add(estadoDevolucion);
            estadosDevolver.Add(estadoCancelado);
        }

        /// <summary>
        /// Styles the form from the "ventana" template in View/default605por405.xml. Every step
        /// sits in one try, so a missing element, font or image file stops the styling at that
        /// step. The remaining controls keep their designer look, and the message shows the error
        /// text.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //Cargamos el documento xml

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //Formulario
                obXml.getElemento("formulario");
                // Colours are read from the selected element through getColor and applied one
                // property at a time.
                this.BackColor = obXml.getColor("BackColor");

                // The icon comes from the embedded resources, not from the XML file.
                this.Icon = Properties.Resources.logo_form;
                
                //Panel Principal
                obXml.getElemento("panelPrincipal");
                // The panel and the top strip share the panelPrincipal background.
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Each getElemento call selects the element that the following get* calls read
                // from.
                pnlPrincipal.Width = this.Width - 3;
                // Here the panel is 3 pixels smaller than the form and sits 3 in from the top
                // left. The Resize handler later makes it 6 smaller.
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                //Metro
                obXml.getElemento("metroShell");
                // The title bar takes the metroShell background. Its label is styled from the next
                // element.
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font family and size come from the Font and FontSize properties and are always
                // made bold. For example, Arial with FontSize 9 gives bold 9-point Arial.
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //Botón recargar
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // The image file path is read from the BackgroundImage property. A missing file
                // throws here and ends the styling.
                tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón rectificativas
                obXml.getElemento("btnRectificativas");
                // Same four properties as the reload button, read from the btnRectificativas
                // element.
                tsbRectificativa.BackColor = obXml.getColor("BackColor");
                tsbRectificativa.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRectificativa.ForeColor = obXml.getColor("ForeColor");
                tsbRectificativa.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //modificar diseño documento
                obXml.getElemento("btnDisenoDocumento");
                // Style of the design button, read from btnDisenoDocumento. The labels below reuse
                // this same element.
                btnDisenoDocumento.BackColor = obXml.getColor("BackColor");
                btnDisenoDocumento.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDisenoDocumento.ForeColor = obXml.getColor("ForeColor");
                btnDisenoDocumento.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // These labels reuse the style of the btnDisenoDocumento element selected above.
                lblVisualizandoLinea.BackColor = obXml.getColor("BackColor");
                // The label font is also bold, built from the same Font and FontSize values.
                lblVisualizandoLinea.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblVisualizandoLinea.ForeColor = obXml.getColor("ForeColor");

                // lblInicio exists only because cargarToolstripsExtra already ran in the
                // constructor.
                lblInicio.BackColor = obXml.getColor("BackColor");
                lblInicio.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblInicio.ForeColor = obXml.getColor("ForeColor");

                lblFin.BackColor = obXml.getColor("BackColor");
                lblFin.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFin.ForeColor = obXml.getColor("ForeColor");

                // The row-count label takes the same style as the other labels in the second
                // strip.
                tslVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");


                //Botón pdf
                obXml.getElemento("btnPdf");
                // The PDF button reads btnPdf. The download button below reuses this element,
                // image included.
                tsbPDF.BackColor = obXml.getColor("BackColor");
                tsbPDF.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbPDF.ForeColor = obXml.getColor("ForeColor");
                tsbPDF.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Boton download
                this.downloadInvoice.BackColor = obXml.getColor("BackColor");
                this.downloadInvoice.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.downloadInvoice.ForeColor = obXml.getColor("ForeColor");
                this.downloadInvoice.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                //Botón imprimir listado
                this.tsbImprimirListado.BackColor = obXml.getColor("BackColor");
                this.tsbImprimirListado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbImprimirListado.ForeColor = obXml.getColor("ForeColor");
                // Switches to btnImprimir just to read its Image property, the only property taken
                // from that element.
                obXml.getElemento("btnImprimir");
                tsbImprimirListado.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("Image"));




            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }



        #region Cargar
        /// <summary>
        /// Also reached through PerformClick from the date pickers and after credit notes, so every
        /// reload goes through cargar.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Prints the invoice list with the listado_facturas template. It uses the grid's filtered
        /// rows plus one row describing the series and date range.
        /// </summary>
        private void tsbImprimirListado_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
          // A new report object for each print, so no data from an earlier print carries over.
          StiReport rpt = new StiReport();
            // The list is built from the grid's filtered rows, so the printout matches what is on
            // screen.
            DataTable dtFacturas = Tools.DataSource_con_filtros(this.dgvPedidos);

            // Holds a single row with the series name and date range, shown in the printed header.
            DataTable dtFiltros = new DataTable();
            dtFiltros.Columns.Add("Linea Factura");
            dtFiltros.Columns.Add("fecha");
            DataRow numlinea = dtFiltros.Rows.Add();
            // Uses the displayed series name, not the "prefix,id" value.
            numlinea.SetField<string>("Linea Factura", this.cmbLineasFacturacion.Text);
            // The dates use the default DateTime text, so the time of day is printed too. For
            // example, "Desde 01/02/2024 10:15:00 hasta ...".
            numlinea.SetField<string>("fecha", string.Format("Desde {0} hasta {1}", pickerDesde.Value, pickerHasta.Value));

            // These table names must match the data source names in the template.
            dtFacturas.TableName = "Facturas";
            dtFiltros.TableName = "fechaTpv";

            // The path is built from the root of the current drive. For example, on drive C it
            // becomes C:\ValvaVan\Templates\listado_facturas.mrt.
            string path_plantilla = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\listado_facturas.mrt";
            // Load reads the template from disk. A missing file throws here, and this handler has
            // no catch.
            rpt.Load(path_plantilla);
            // Registers the rows under the name the template binds to. The names must match those
            // set as TableName above.
            rpt.RegData("Facturas", dtFacturas);
            rpt.RegData("fechaTpv", dtFiltros);
            // Opens the report viewer, which renders the registered data.
            rpt.Show();

        }

        /// <summary>
        /// Reloads the grid for the current series, date range and row count. All reload paths end
        /// here.
        /// </summary>
        private void cargar()
        {
            // The pickers are created in cargarToolstripsExtra after tscVisualizar.SelectedIndex
            // is set. That assignment already fires this method, so the null check covers that
            // first call.
            if (this.pickerDesde != null)
            {
                // The wait cursor is reset at the end of the method, whichever branch runs.
                Cursor.Current = Cursors.WaitCursor;

                // strLineaFactura is "prefix,id". "A" loads shop invoices, "IN" loads an internal
                // line by id, and any other prefix loads a Pro series by id. The value must
                // contain a comma.
                if (strLineaFactura.Split(',')[0] == "A")
                {
                    this.dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasOnline(pickerDesde.Value, pickerHasta.Value, tscVisualizar.ComboBox.Text, tscVisualizar.ComboBox.Text);
                }
                else if (strLineaFactura.Split(',')[0] == "IN")
                {
                    // Internal series: for a value such as "IN,3", the id "3" is passed along with
                    // the range and row count.
                    this.dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenIdLinea(strLineaFactura.Split(',')[1], pickerDesde.Value, pickerHasta.Value, tscVisualizar.ComboBox.Text);
                }
                else
                {
                    // Any other prefix is read through the Pro series source. For a value such as
                    // "X,7", the id "7" is passed last.
                    this.dgvPedidos.PrimaryGrid.DataSource = obInvoicePro.cargarFacturas(pickerDesde.Value, pickerHasta.Value, tscVisualizar.ComboBox.Text, this.strLineaFactura.Split(',')[1]);
                }
            }

            // These run even when the pickers are still null, so the first call from the
            // constructor only refreshes and resets the cursor.
            this.Refresh();
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Editar
        /// <summary>
        /// Opens the create dialog for the current series and reloads only if the dialog returns
        /// OK. The button is visible only on "IN," series.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // A comma in the selected shops means several shops are selected, and creating
            // invoices is blocked then.
            if (ValvaVan.Properties.Settings.Default.strTiendasSeleccionadas.Contains(","))
            {
                // Several selected shops are stored as comma-separated ids. For example, "1,2"
                // blocks creation, while "1" allows it.
                MessageBox.Show(this.PerformTranslate("COM_IMPOSIBLE_CREAR_FACTURAS_CON_SELECTOR_MULTITIENDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The dialog receives the full "prefix,id" value of the series.
            if (Tools.abrirModal(new frmModalCrearFactura(this.strLineaFactura)) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Opens the edit dialog once for each selected row. The reload below runs in every case,
        /// errors included.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            // The same multi-shop check as creation, with its own message key.
            if (ValvaVan.Properties.Settings.Default.strTiendasSeleccionadas.Contains(","))
            {
                MessageBox.Show(this.PerformTranslate("COM_IMPOSIBLE_EDITAR_FACTURAS_SELECTOR_MULTITIENDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Without a selection, the exception below is thrown and shown by the catch.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Rows are handled in SelectedRows order, one modal dialog at a time.
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One edit dialog opens per selected row. The list reloads once after the
                        // loop whatever the outcome.
                        Tools.abrirModal(new frmModalCrearFactura(this.strLineaFactura, i.Cells[0].Value.ToString()));
                    }
                }
                else
                {
                    // Caught just below. Its message is shown, and the grid still reloads.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            // Placed after the try, so it runs after success, a cancelled dialog or an error
            // alike.
            cargar();
        }
        #endregion
        #endregion

        #region Facturacion

        #region Factura



        /// <summary>
        /// Opens one invoice in the report viewer. It asks for a selection when there is none and
        /// refuses more than one row.
        /// </summary>
        private void tsbPDF_Click(object sender, EventArgs e)
        {
            // The count depends on whole-row selection, which the CellClick handler keeps in step
            // with the clicked cell.
            if (this.dgvPedidos.PrimaryGrid.SelectedRowCount < 1)
            {
                MessageBox.Show(this.PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Opening the viewer supports only one invoice at a time.
                if(dgvPedidos.PrimaryGrid.SelectedRowCount > 1)
                {
                    MessageBox.Show(this.PerformTranslate("Debe seleccionar sólo una línea"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Cleared here, although factura clears it again and sets it from the series on
                // every call.
                simplificada = false;
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
                {

                    // Default arguments: no design mode and no save, so factura ends by showing
                    // the report.
                    factura(strLineaFactura, i.RowIndex);
                }
            }
        }

        /// <summary>
        /// Saves one PDF per selected invoice into a folder that the user picks. One confirmation
        /// appears after the loop.
        /// </summary>
        private void downloadPDF_Click(object sender, EventArgs e)
        {
            if (this.dgvPedidos.PrimaryGrid.SelectedRowCount < 1)
            {
                MessageBox.Show(this.PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Reset before the loop. factura sets the flag again for each row from
                // strLineaFactura.
                simplificada = false;

                using (FolderBrowserDialog folderInvoice = new FolderBrowserDialog())
                {
                    // Cancelling the dialog or picking an empty path does nothing and shows no
                    // message.
                    if (folderInvoice.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderInvoice.SelectedPath))
                    {
                        // Each selected invoice is saved as its own PDF in the chosen folder.
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
                        {

                            // save true with a folder makes factura export instead of showing,
                            // naming each file after the row's display number.
                            factura(strLineaFactura, i.RowIndex, false, true, folderInvoice.SelectedPath);
                        }

                        // Shown once after all rows. An exception in factura leaves this handler
                        // before the message.
                        MessageBox.Show(this.PerformTranslate("FILE_DOWNLOADED"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
        }

        /// <summary>
        /// Builds and shows, designs or saves one invoice report. It resolves the grid row to an
        /// invoice and its order, loads the order, lines, customer, addresses, tax breakdown,
        /// configuration and tracking into named DataTables, then loads the template, registers the
        /// tables, compiles and finally shows, designs or exports.
        /// </summary>
        private void factura(string lineaFacturacion, int rowIndex, bool modificarDiseno = false, bool save = false, string path = "")
        {

            // Series prefixed "A" or "IDX" are read as shop invoices from order_invoice. Any other
            // series reads the internal invoice table, joined to orders through nota_privada.
            var online = (lineaFacturacion.Split(',')[0] == "A" || lineaFacturacion.Split(',')[0] == "IDX");
            // The flag is shared with the credit-note path. It is reset on every call and set
            // again just below when the series matches.
            simplificada = false;
            // Used only to read the current simplified credit-note line.
            ValvaVan.Model.DAO.ps_invoice_lineDAO invoice_lineDAO = new ValvaVan.Model.DAO.ps_invoice_lineDAO();
            // The simplified template is chosen by comparing the form field strLineaFactura, not
            // the lineaFacturacion argument, with the current simplified credit-note line.
            if (invoice_lineDAO.getRectificativaSimplificada() != null)
            {
                // Only an exact match of the full series text sets simplificada. The flag takes
                // effect below only for series that are not online.
                if (strLineaFactura == invoice_lineDAO.getRectificativaSimplificada().Id_invoice_line)
                {//esto comprueba que la que se esta imprimiendo es de simplificadas, la linea puede cambiar por lo que no podemos dejar una fija.
                    simplificada = true;
                }
            }

            

            // Several queries follow, so the cursor shows work until the report opens.
            Cursor.Current = Cursors.WaitCursor;
            // Table prefix of the shop database, put in front of every table name in the queries
            // below.
            string prefix = Properties.Settings.Default.strBDPrefix;
            // One report per call. Each invoice in a download loop is rendered and exported
            // separately.
            StiReport rpt = new StiReport();

            // All tables start empty, so the ones that are never queried are still registered, as
            // empty tables.
            DataTable dtPedidosMaestro = new DataTable();
            DataTable dtInvoiceMaestro = new DataTable();
            DataTable dtClientes = new DataTable();
            DataTable dtDireccionEntrega = new DataTable();
            DataTable dtDireccionFactura = new DataTable();
            DataTable dtPedidosDetalle = new DataTable();
            DataTable dtDescuentos = new DataTable();
            DataTable dtProvincias = new DataTable();
            DataTable dtProvinciaEntrega = new DataTable();
            DataTable dtImpuestosDesglose = new DataTable();
            DataTable dtConfig = new DataTable();
            DataTable dtRecargoSiNoModulo = new DataTable();
            DataTable dtTrackingEcologico = new DataTable();
            DataTable dtRecargo = new DataTable();
            DataTable lineanumerica = new DataTable();
            DataTable mensajes = new DataTable();

            // A one-column table named col1 holds the series display name and is registered as
            // "Tipo de factura".
            DataColumn factura = new DataColumn("col1", typeof(string));
            lineanumerica.Columns.Add(factura);
            DataRow nfactura = lineanumerica.NewRow();
            nfactura[0] = this.cmbLineasFacturacion.Text;
            lineanumerica.Rows.Add(nfactura);

            // Column 0 holds the invoice id used in the queries. Column 1 holds the display number
            // used as the PDF file name.
            string idOrder = dgvPedidos.PrimaryGrid.GetCell(rowIndex, 0).Value.ToString();
            // Starts at "0" and is replaced once the invoice row is read. For shop series a
            // missing row throws before that.
            string id_order_from_invoice = "0";
            string idOrderDisplay = dgvPedidos.PrimaryGrid.GetCell(rowIndex, 1).Value.ToString();
            // Set only for series that are not online, and used to read the series name and prefix
            // into dtConfig. Shop series leave it empty.
            string id_invoice_line = "";

            ValvaVan.Model.DAO.ps_productDAO obProductDAO = new ValvaVan.Model.DAO.ps_productDAO();

            mensajes = obProductDAO.ejecutarMainSQL("Select * from " + prefix + "customer_thread as ct inner join " + prefix + "customer_message as cm on (cm.id_customer_thread = ct.id_customer_thread) where id_order=" + id_order_from_invoice);
            foreach (DataRow row in mensajes.Rows)
            {
                // Messages are stored HTML-encoded, so they are decoded before printing. For
                // example, "&amp;" becomes "&".
                row["message"] = System.Web.HttpUtility.HtmlDecode(row["message"].ToString());
            }

            if (online)
            {
                // For shop series the grid id is an order_invoice id, and that row holds the order
                // id.
                dtInvoiceMaestro = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "order_invoice WHERE id_order_invoice = " + idOrder);
                // The online branch reads Rows[0] without checking, so an invoice id with no row
                // throws here.
                id_order_from_invoice = dtInvoiceMaestro.Rows[0]["id_order"].ToString();
            }
            else
            {
                // The aliases give internal invoices the same field names as a shop invoice row,
                // so one template serves both. The LEFT JOIN keeps invoices without an order, and
                // IFNULL then falls back to base_imponible for total_products.
                dtInvoiceMaestro = obProductDAO.ejecutarMainSQL("SELECT nota_privada as id_order,numero_factura as number,IFNULL(b.total_products,base_imponible) as total_products,tota_con_impuestos as total_paid_tax_incl,id_invoice_line,total_shipping_tax_excl,total_discounts_tax_excl as total_discount_tax_excl,total_wrapping_tax_excl,total_shipping_tax_incl,total_discounts_tax_incl as total_discount_tax_incl,total_wrapping_tax_incl,fecha_creacion as date_add FROM " + prefix + "invoice as a LEFT JOIN " + prefix + "orders as b on(a.nota_privada = b. id_order) WHERE id_invoice = " + idOrder);
                if (dtInvoiceMaestro.Rows.Count > 0)
                {
                    // nota_privada carries the order id for invoices created from an order.
                    id_order_from_invoice = dtInvoiceMaestro.Rows[0]["id_order"].ToString();
                }
                else
                {
                    // With no invoice row, the order id falls back to a fixed number so the
                    // following queries still have a numeric filter.
                    id_order_from_invoice = "999999999";
                }
                if (dtInvoiceMaestro.Rows.Count > 0)
                {
                    // id_invoice_line selects the series row read into dtConfig further down.
                    id_invoice_line = dtInvoiceMaestro.Rows[0]["id_invoice_line"].ToString();
                }
                else
                {
                    id_order_from_invoice = "999999999";
                }
            }

            string consultaPedidos = "";
            // The carrier name is attached to the order row, or "No carrier" when no carrier
            // matches.
            consultaPedidos = "SELECT o.*,ifnull(c.name,'No carrier') as carrier FROM " + prefix + "orders as o left join " + prefix + "carrier as c on (c.id_carrier=o.id_carrier) WHERE id_order = " + id_order_from_invoice;

            // For the fallback id this returns no rows, which sinPedido below then handles.
            dtPedidosMaestro = obProductDAO.ejecutarMainSQL(consultaPedidos);
            // An invoice of a series with no order behind it (Nueva factura saves nota_privada "0")
            // takes its customer, address and lines from ps_invoice and ps_invoice_detail.
            bool sinPedido = !online && dtPedidosMaestro.Rows.Count == 0;
            // The invoice address is aliased as the delivery address too, so both address lookups
            // below find the same row. The id goes in as parameter p0.
            if (sinPedido) dtPedidosMaestro = new CConsultasManuales().consultar("SELECT id_customer, id_address_invoice AS id_address_delivery, id_address_invoice, 'No carrier' AS carrier FROM " + prefix + "invoice WHERE id_invoice = :p0", idOrder);

            // With the eco-tax setting on, the detail query also joins the eco-tax tables and
            // pulls an invoice text per product.
            if (ValvaVan.Properties.Settings.Default.blActivarEcotasa)
            {
                // A subquery that adds the eco-tax invoice text of each product as the column
                // invoice_text.
                string strInvoiceText = ",(Select de.`invoice_text` from " + prefix + "feature_product as fp Inner Join " + prefix + "deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value) Inner Join " + prefix + "deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax) where fp.id_product = a.product_id) as invoice_text";
                string strImpuestos = ",CAST(ifnull(pvpl.`value`,0) AS DECIMAL(10,2)) as PVP,ifnull(conl.`value`,'') as consumo,ifnull(llul.`value`,'')  as lluvia,ifnull(ruil.`value`,'') as ruido,ifnull(ondl.`value`,'') as ondas ,feat.id_feature,feat.name as feature_name,feat.value as feature_value";
                string strTablasImpuestos = "left join " + prefix + "feature_product as pvp on(pvp.id_product = a.product_id and pvp.id_feature = 30) left join "+ prefix + "feature_value_lang as pvpl on(pvp.id_feature_value = pvpl.id_feature_value and pvpl.id_lang = '1') left join "+ prefix + "feature_product as con on(con.id_product = a.product_id and con.id_feature = 19) left join "+ prefix + "feature_value_lang as conl on(con.id_feature_value = conl.id_feature_value and conl.id_lang = '1') left join "+ prefix + "feature_product as llu on(llu.id_product = a.product_id and llu.id_feature = 21) left join "+ prefix + "feature_value_lang as llul on(llu.id_feature_value = llul.id_feature_value and llul.id_lang = '1') left join "+ prefix + "feature_product as rui on(rui.id_product = a.product_id and rui.id_feature = 20) left join "+ prefix + "feature_value_lang as ruil on(rui.id_feature_value = ruil.id_feature_value and ruil.id_lang = '1') left join "+ prefix + "feature_product as ond on(ond.id_product = a.product_id and ond.id_feature = 24) left join "+ prefix + "feature_value_lang as ondl on(ond.id_feature_value = ondl.id_feature_value and ondl.id_lang = '1') LEFT JOIN  (select fp.id_product,fl.id_feature,fl.name,fvl.value from ps_feature_product as fp inner join ps_feature_lang as fl on(fl.id_feature = fp.id_feature and id_lang = 1) inner join ps_feature_value_lang as fvl on(fvl.id_feature_value = fp.id_feature_value and fvl.id_lang = fl.id_lang))as feat on(feat.id_product = a.product_id  and feat.id_feature = 78 )";
                // Base column list for the eco-tax case. The order date is formatted
                // day/month/year and replaces the date_add of the detail row.
                string comparisonSelect = "a.*,o.reference as order_reference,m.name as manufactuer_name, ifnull(b.rate,0) as rate, c.total_amount,d.*,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`" + strInvoiceText;
                string strSelect = "SELECT ";
                // The extra feature columns and their joins are added only when the shop URL
                // contains a given text. The select part and the join part must be added together,
                // or the aliases such as pvpl and conl are undefined.
                if (ValvaVan.Properties.Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    comparisonSelect = comparisonSelect + strImpuestos;
                }
                strSelect = strSelect + comparisonSelect;
                strSelect = strSelect + " FROM " + prefix + "order_detail a INNER JOIN "+prefix + "orders as o on(a.id_order = o.id_order) LEFT JOIN "+ prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN "+ prefix + "tax b ON (c.id_tax = b.id_tax) LEFT JOIN "+ prefix + "deluxeecotax_order_detail d ON(d.id_order_detail = a.id_order_detail) LEFT JOIN "+ prefix + "product pr ON(a.product_id = pr.id_product) LEFT JOIN "+ prefix + "manufacturer m ON(pr.id_manufacturer = m.id_manufacturer)";
                if (ValvaVan.Properties.Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    strSelect = strSelect + strTablasImpuestos;
                }

                // The order id goes into an IN list, which takes a single id here.
                strSelect = strSelect + " WHERE a.id_order in (" + id_order_from_invoice + ")";
                dtPedidosDetalle = obProductDAO.ejecutarMainSQL(strSelect);
            }
            else
            {
                // Without eco-tax, the detail keeps the line's tax rate, or 0 when there is no tax
                // row, plus the order reference and formatted date.
                dtPedidosDetalle = obProductDAO.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount,o.reference as order_reference,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add` FROM " + prefix + "order_detail a INNER JOIN " + prefix + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) WHERE a.id_order = " + id_order_from_invoice);
            }

            // invoice_detail columns are aliased to the order_detail names, so "Pedidos detalle"
            // keeps the fields the template reads.
            if (sinPedido) dtPedidosDetalle = new CConsultasManuales().consultar("SELECT id_product AS product_id, concepto AS product_name, unidades AS product_quantity, precio_unitario AS unit_price_tax_excl, descuento AS reduction_percent, tasa_impuesto AS rate, base_imponible AS total_price_tax_excl, total_linea AS total_price_tax_incl FROM " + prefix + "invoice_detail WHERE id_invoice = :p0", idOrder);
            // Cart rules applied to the order become the Descuentos data.
            dtDescuentos = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "order_cart_rule WHERE id_order= " + id_order_from_invoice);
            // Rows[0] requires the order to exist. An empty result throws here, before the
            // template is loaded.
            dtClientes = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "customer WHERE id_customer = " + dtPedidosMaestro.Rows[0]["id_customer"].ToString());
            dtDireccionEntrega = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtPedidosMaestro.Rows[0]["id_address_delivery"].ToString());
            // The billing address decides the Provincias data below.
            dtDireccionFactura = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtPedidosMaestro.Rows[0]["id_address_invoice"].ToString());

            // When the address exists, this yields one row with the state and country names.
            // Without it, the whole state table is loaded so the data source is never missing.
            if (dtDireccionFactura.Rows.Count > 0)
            {
                // One row with the state name, or an empty name, and the country name in the
                // configured language, both matched on the address ids.
                dtProvincias = obProductDAO.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + prefix + "state where id_state = '" + dtDireccionFactura.Rows[0]["id_state"].ToString() + "'), '') as `name`," +
                                                                                       "(SELECT `name` from " + prefix + "country_lang where id_lang = '" + Properties.Settings.Default.strIdLang + "' AND id_country = '" + dtDireccionFactura.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                // Without an address the full state table is registered, so the Provincias data
                // source still has rows.
                dtProvincias = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            if (dtDireccionEntrega.Rows.Count > 0)
            {
                // The same lookup as for the billing address, for the delivery address.
                dtProvinciaEntrega = obProductDAO.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + prefix + "state where id_state = '" + dtDireccionEntrega.Rows[0]["id_state"].ToString() + "'), '') as `name`," +
                                                                                       "(SELECT `name` from " + prefix + "country_lang where id_lang = '" + Properties.Settings.Default.strIdLang + "' AND id_country = '" + dtDireccionEntrega.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtProvinciaEntrega = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            // Without the equivalence-surcharge setting, dtRecargo stays empty but is still
            // registered.
            if (ValvaVan.Properties.Settings.Default.blRecargoEquivalencia)
            {
                dtRecargo = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "customer_extra_info WHERE id_customer = " + dtPedidosMaestro.Rows[0]["id_customer"].ToString());
            }
            // Shop series take the invoice prefix from the shop configuration. Other series alias
            // the line's name and prefix to value and value_lang, so the template reads the same
            // fields either way.
            if (online)
            {
                // Shop series read the invoice prefix and its text in the configured language from
                // the shop configuration.
                dtConfig = obProductDAO.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + prefix + "configuration a LEFT JOIN " + prefix + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Properties.Settings.Default.strIdLang + ") WHERE a.name = 'PS_INVOICE_PREFIX'");
            }
            else
            {
                // Internal series read the name and prefix from their series row. With an empty
                // id_invoice_line the table comes back empty.
                dtConfig = obProductDAO.ejecutarMainSQL("SELECT nombre as value, prefijo as value_lang FROM " + prefix + "invoice_line WHERE id_invoice_line = '" + id_invoice_line + "'");
            }

            // An invoice with no order takes its breakdown from its own lines, one row per rate, in the columns of an order's breakdown.
            if (sinPedido) dtImpuestosDesglose = Tools.ToDataTable(new CConsultasManuales().consultar("SELECT tasa_impuesto, ROUND(SUM(base_imponible), 2) AS base, ROUND(SUM(total_linea), 2) AS total FROM " + prefix + "invoice_detail WHERE id_invoice = :p0 GROUP BY tasa_impuesto ORDER BY tasa_impuesto DESC", idOrder).Rows.Cast<DataRow>()
                .Select(r => new ps_order_detailDTONew { tax_rate = Tools.ps_round(Convert.ToDecimal(r["tasa_impuesto"]), 2), total_price_tax_excl = Convert.ToDecimal(r["base"]), total_price_tax_excl_desglose = Convert.ToDouble(r["base"]), total_tax_amount = Convert.ToDecimal(r["total"]) - Convert.ToDecimal(r["base"]), total_price_tax_incl = Convert.ToDecimal(r["total"]) }).ToList());
            else dtImpuestosDesglose = Tools.ToDataTable(Tools.GeneraDesgloses(id_order_from_invoice, false, false, true));

            // The tracking tables are queried only when this check reports the module present.
            // Otherwise the empty table is registered as it is.
            CTrackingEcologico obTrazabilidad = new CTrackingEcologico();
            // Tracking data is loaded only when the module exists. If the query with the
            // certificate text fails, a plain query with an empty TextoCertificadora runs instead.
            if (obTrazabilidad.exist())
            {
                string strSelectTracking = "";
                try
                {
                    // From PrestaShop 1.7 on, date_expiry is used as is. Older stores need
                    // from_unixtime to convert it.
                    strSelectTracking = "SELECT distinct A.*, " +
                        "B.TextoCertificadora, " +
                        (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada "
                        + "FROM " + prefix + obDeluxetrackingDAO.tableName + " as A left join (SELECT t.id_tracking,"
                        + " l.value as TextoCertificadora"
                        + " FROM " + prefix + "" + obDeluxetrackingDAO.tableName + " t"
                        + " LEFT JOIN " + prefix + "configuration c ON(case t.id_certificate when 1"
                        + " then c.name = 'DELUXETRACKING_TEXT_UE' when 2 then c.name = 'DELUXETRACKING_TEXT_COSMOS'"
                        + " when 3 then c.name = 'DELUXETRACKING_TEXT_BOTH' end)"
                        + " LEFT JOIN " + prefix + "configuration_lang l ON(c.id_configuration = l.id_configuration"
                        + " AND l.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + ")"
                        + " where id_tracking in (SELECT id_tracking FROM " + prefix + obDeluxetrackingDAO.tableName + " WHERE id_order = '" + id_order_from_invoice + "'))"
                        + "  as B on A.id_tracking = B.id_tracking"
                        + " WHERE id_order = '" + id_order_from_invoice + "'";
                    dtTrackingEcologico = obProductDAO.ejecutarMainSQL(strSelectTracking);
                }
                catch (Exception)
                {
                    strSelectTracking = " SELECT *," 
                        + " '' as TextoCertificadora, "
                        + (Tools.Prestashop17oSuperior() ? "date_expiry" : "from_unixtime(date_expiry)") + " as fecha_formateada"
                        + " FROM  " + prefix + "" + obDeluxetrackingDAO.tableName + " where id_order = '" + id_order_from_invoice + "'";
                    dtTrackingEcologico = obProductDAO.ejecutarMainSQL(strSelectTracking);
                }
            }


            string consulta5 = "";
            consulta5 = "select od.product_id,fl.name,fvl.value from "
            + prefix + "order_detail as od "
            + "inner join " + prefix + "feature_product as fp on(fp.id_product = od.product_id) "
            + "inner join " + prefix + "feature_lang as fl on(fl.id_feature = fp.id_feature and id_lang = 1) "
            + "inner join " + prefix + "feature_value_lang as fvl on(fvl.id_feature_value = fp.id_feature_value and fvl.id_lang = fl.id_lang)"
            + "where id_order = " + id_order_from_invoice + " ";
            DataTable features = obProductDAO.ejecutarMainSQL(consulta5);

            string path_plantilla;


            // The simplified template applies only to series that are not online.
            if (simplificada && !online)
            {
                // Template directory of the current connection, with the simplified invoice
                // layout.
                path_plantilla = Tools.getDirectorioConexion("Templates") + "\\factura_Simplificada.mrt";
            }
            else
                path_plantilla = Tools.getDirectorioConexion("Templates") + "\\nuevas_facturas.mrt";

            // TableName values name the tables. The names the template binds to come from RegData
            // below.
            dtPedidosMaestro.TableName = "Pedidos Maestro";
            dtInvoiceMaestro.TableName = "Facturas Maestro";
            dtClientes.TableName = "Clientes";
            dtDireccionEntrega.TableName = "Direccion entrega";
            dtDireccionFactura.TableName = "Direccion factura";
            dtPedidosDetalle.TableName = "Pedidos detalle";
            dtDescuentos.TableName = "Descuentos";
            dtProvincias.TableName = "Provincias";
            dtProvinciaEntrega.TableName = "Provincias envio";
            dtImpuestosDesglose.TableName = "desglose impuestos";
            dtRecargoSiNoModulo.TableName = "RE si-no";
            mensajes.TableName = "mensajes";

            // dtTrackingEcologico starts as a new table and every assignment is a query result, so
            // this check and the one below guard only against a null result.
            if (dtTrackingEcologico != null)
            {
                dtTrackingEcologico.TableName = "Tracking Ecológico";
            }
            dtRecargo.TableName = "Recargo";
            dtConfig.TableName = "Configuracion";
            // The series display name is registered as "Tipo de factura".
            lineanumerica.TableName = "Tipo de factura";


            // Load report template

            rpt.ReportFile = path_plantilla;
            // Load reads the file set as ReportFile. A missing template throws here, after all
            // queries have run.
            rpt.Load(path_plantilla);

            // Register data
            rpt.RegData("Pedidos Maestros", dtPedidosMaestro);
            // Each registered name must match a data source in the template. The names can differ
            // from TableName, as "Impuestos" and "desglose impuestos" show.
            rpt.RegData("Facturas Maestro", dtInvoiceMaestro);
            rpt.RegData("Clientes", dtClientes);
            rpt.RegData("Direccion entrega", dtDireccionEntrega);
            rpt.RegData("Direccion factura", dtDireccionFactura);
            rpt.RegData("Pedidos detalle", dtPedidosDetalle);
            rpt.RegData("Descuentos", dtDescuentos);
            rpt.RegData("Provincias", dtProvincias);
            rpt.RegData("Provincias envio", dtProvinciaEntrega);
            // The tax breakdown is registered as "Impuestos", not under its TableName.
            rpt.RegData("Impuestos", dtImpuestosDesglose);
            rpt.RegData("mensajes", mensajes);

            // Shop prefix or series name and prefix, under the names value and value_lang.
            rpt.RegData("Configuracion", dtConfig);
            rpt.RegData("Recargo si-no modulo", dtRecargoSiNoModulo);
            if (dtTrackingEcologico != null)
            {
                rpt.RegData("Tracking Ecológico", dtTrackingEcologico);
            }
            // Registered even when empty, so the template always finds a Recargo source.
            rpt.RegData("Recargo", dtRecargo);
            rpt.RegData("Tipo de factura", lineanumerica);

            // The Spanish localization file comes from the ValvaVan folder at the root of the
            // current drive.
            Stimulsoft.Base.Localization.StiLocalization.Load(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");
            //Dictionary synchronize
            rpt.Dictionary.Synchronize();

            // Do compiled
            rpt.Compile();

            // Show report
            if (modificarDiseno)
            {
                // Design mode opens the template designer with the registered data instead of
                // showing the report.
                rpt.Design();
            }
            else
            {
                // Saving needs a folder. Each PDF is named after the display number, so two rows
                // with the same number overwrite each other.
                if (save && path != "")
                {
                    // Files go straight into the chosen folder, named after the display number.
                    // For example, 2024-15 gives "2024-15.pdf".
                    string rutaPdf = path + "\\" + idOrderDisplay + ".pdf";
                    // The report is rendered without a progress window before export, because
                    // ExportDocument writes the rendered pages.
                    rpt.Render(false);
                    rpt.ExportDocument(StiExportFormat.Pdf, rutaPdf);
                }
                else
                {
                    // Without save or a folder, the report opens in the viewer.
                    rpt.Show();
                }
            }
        }



        #endregion


        #endregion



        /// <summary>
        /// Keeps the main panel inside the form with a 3-pixel margin on every side.
        /// </summary>
        private void frmGeneralFacturas_Resize(object sender, EventArgs e)
        {

            // The panel is inset by 3 pixels on every side, so it is 6 smaller than the form.
            pnlPrincipal.Width = this.Width - 6;
            // For example, a 1034 by 625 form gives a 1028 by 619 panel at (3, 3).
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;

        }



        #region Funciones para el menú



        #region Eventos generales

        /// <summary>
        /// Extends each selected cell to its full row, so every toolbar action finds rows in
        /// SelectedRows.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Clicking any cell selects its whole row, so actions that iterate SelectedRows
                // include it.
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Shared by every toolbar label. It restores the image and sets white text.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast assumes a ToolStripLabel. The designer wires this handler only to labels.
            ToolStripLabel boton = (ToolStripLabel)(sender);

            // A null Tag means the pointer never entered with an image, so there is nothing to
            // restore.
            if (boton.Tag != null)
            {
                // Text returns to white whatever colour it had before entering.
                boton.ForeColor = System.Drawing.Color.White;
                // Puts back the image saved in Tag by MouseEnter.
                boton.Image = (System.Drawing.Image)boton.Tag;
            }
        }

        /// <summary>
        /// Gives the label its hover look: orange text and a recoloured image, with the original
        /// image kept in Tag.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // Labels without an image, such as the create and edit items, keep their look on
            // hover.
            ToolStripLabel boton = (ToolStripLabel)(sender);
            if (boton.Image != null)
            {
                // The original image is kept in Tag on enter and restored on leave. A button
                // without an image is left untouched.
                boton.Tag = boton.Image;
                // The same orange (255, 128, 0) as the grid's selected-row background in the
                // designer.
                boton.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                // The recoloured image replaces the original until MouseLeave restores the one in
                // Tag.
                boton.Image = CParser.cambiarColorImagen(boton.Image);
            }
        }
        #endregion
        /// <summary>
        /// After a confirmation, opens the return dialog in credit-note mode once for each selected
        /// row, creates each credit note the user accepts, fires the return hooks, and reloads once
        /// at the end if any note was created.
        /// </summary>
        private void tsbRectificativa_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No does nothing, with no message and no reload.
                if (MessageBox.Show(PerformTranslate("FAC_PREGUNTA_RECTIFICATIVA"), "ValvaVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;


                    if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                    {
                        // Set by any successful credit note, so a single reload follows the whole
                        // loop.
                        bool recargar = false;
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // A fresh dialog for each row, so no choices carry over from one
                            // invoice to the next.
                            frmModalDevolucionPedido m = new frmModalDevolucionPedido();
                            // Cell 6 is the hidden id_order column, the seventh grid column. It
                            // fills the return search box.
                            string orderDisplay = i.Cells[6].Value.ToString();

                            // Pre-fills the search with the order id, so the dialog opens on that
                            // order.
                            m.txtBuscador.Text = orderDisplay;

                            // Ticks credit-note mode and shows the series, date, bank account, due
                            // date, same-series and credit-note panels that this mode uses.
                            m.chkRectificativa.Checked = true;
                            m.lblSerieRectificativa.Visible = true;
                            m.lblFechaRectificativa.Visible = true;
                            m.pnlCuentaBancariaDef.Visible = true;
                            m.pnlFechaNto.Visible = true;
                            m.chkMismaSerie.Visible = true;
                            m.pnlRectificativas.Visible = true;

                            Cursor.Current = Cursors.WaitCursor;

                            // Only OK goes on to create the credit note. Cancelling skips this
                            // row.
                            if (Tools.abrirModal(m) == DialogResult.OK)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The dialog returns the lines to return, the credit-note date,
                                // whether shipping is refunded and the chosen series.
                                if (crearFacturaRectificativa(m.lstDevolucion, m.fechaFacturaAbono, orderDisplay, m.blDevolverPortes, m.lineaFacturacionSeleccionada))
                                {
                                    // Return ids come from the list filled by
                                    // crearFacturaRectificativa in the call just made.
                                    foreach(var devolution in lstDevoluciones)
                                    {
                                        // One hook per return record. The ids come from the
                                        // queries run at the end of crearFacturaRectificativa.
                                        Tools.ejecutarHookAccion_return_order_tracking(devolution.id.ToString(), "frmGeneralFacturas -tsbRectificativa_Click ");
                                    }
                                    Cursor.Current = Cursors.Default;
                                    // The message appears once for each credit note created, not
                                    // once per click.
                                    MessageBox.Show(PerformTranslate("FAC_PROCESO_FINALIZADO_RECTIFICATIVAS"), "ValvaVan", MessageBoxButtons.OK);
                                    recargar = true;
                                }
                            }
                        }
                        if (recargar)
                        {
                            // The list is reloaded once after the loop by clicking the reload
                            // button, which runs cargar.
                            this.tsbRecargar.PerformClick();
                        }
                    }
                    else
                    {
                        // Caught below, which shows its message.
                        throw new ErrorSeleccionVaciaException();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }


        /// <summary>
        /// Records a return as a credit slip (order_slip) instead of a new order. It inserts an
        /// empty slip, then for each line it raises the refunded count, inserts a slip detail and a
        /// return record and moves stock, and finally updates the slip with the summed totals. Any
        /// exception returns false.
        /// </summary>
        public bool crearFacturaRectificativaNew(List<ps_order_detailDTONew> productos, DateTime fechaFacturaAbono, string id_order_pedido_anterior, bool devolverPortes, string strIdLineaFacturacion = "0")
        {
            // Tax, surcharge and weight are summed in the loop, but only the two price totals
            // reach the slip.
            decimal count = 0;
            decimal req = 0;
            decimal totalTax_excl = 0;
            decimal totalTax_incl = 0;
            decimal weight = 0;

            // The product-only totals are summed but never stored in this variant.
            decimal totalTax_exclProduct = 0;
            decimal totalTax_inclProduct = 0;

            try
            {
                // An access object that is created here and not used further in this method.
                ValvaVan.Model.BD.Accesobd obAccesobd = new ValvaVan.Model.BD.Accesobd();
                List<ps_order_detailDTO> detalles = new List<ps_order_detailDTO>();
                ps_order_slipDTO obOrderSlipDTO = new ps_order_slipDTO();
                ps_ordersDTO obOrdersDTO = new ps_ordersDTO();

                // Default values first, so the insert below succeeds before any totals are known.
                obOrderSlipDTO.setDefault();
                // The slip is inserted first to obtain its id, which each detail row references.
                // The slip is updated at the end with the summed totals.
                obOrderSlipDTO.Id_order_slip = obOrder_slipDAO.insert(obOrderSlipDTO).ToString();

                //recorremos el datatable con los productos para insertarlos, es el datatable del formulario de devoluciones parciales
                foreach (ps_order_detailDTONew fila in productos)
                {
                    
                    ps_order_slip_detailDTO order_slip_detailDTO = new ps_order_slip_detailDTO();

                    // id_order_detail must be integer text. A null or non-numeric value throws,
                    // and the method returns false.
                    ps_order_detailDTO prestaOrderDetailDTO = obOrder_detailDAO.getByidOrderDetail(Int32.Parse(fila.id_order_detail));

                    // Quantities are not negated in this variant, so the refunded count grows by
                    // the quantity as given. For example, 1 refunded plus 2 gives "3".
                    prestaOrderDetailDTO.Product_quantity_refunded = (int.Parse(prestaOrderDetailDTO.Product_quantity_refunded) + Decimal.ToInt32(fila.product_quantity)).ToString();

                    

                    ps_idx_devolucionesDTO obDevolucionesDTO = obDevolucionesDAO.Select(fila, prestaOrderDetailDTO);

                    // The slip detail row is built from the line and its return record, then
                    // linked to the slip just inserted.
                    order_slip_detailDTO = obOrder_slip_detailDAO.get_order_slip_detailDTO(fila, obDevolucionesDTO);
                    order_slip_detailDTO.Id_order_slip = obOrderSlipDTO.Id_order_slip;
                   
                    // Inserts the slip detail, saves the raised refunded count, and then inserts
                    // the return record, in that order.
                    obOrder_slip_detailDAO.insert(order_slip_detailDTO);
                    Tools.EjecutaConsulta(obOrder_detailDAO.update(prestaOrderDetailDTO));

                    obDevolucionesDAO.Insert(obDevolucionesDTO);

                    // Lines are not negated here, so a returned positive quantity takes the
                    // estadosDevolver pair.
                    if ((Convert.ToInt32(fila.product_id) > 0) && fila.devuelve_stock_recificativa)
                    {
                        if (fila.product_quantity < 0)
                        {
                            obStock.actualiza_stock_producto(fila, estadosVender[0], estadosVender[1], fila.product_quantity, false, true);
                        }
                        else
                        {
                            obStock.actualiza_stock_producto(fila, estadosDevolver[0], estadosDevolver[1], fila.product_quantity, false, true);
                        }
                    }
                    // Both branches add the same price totals. Only lines with a product id of 0
                    // or above add to tax, surcharge and weight.
                    if (decimal.Parse(fila.product_id) >= 0)
                    {
                        count += fila.total_tax_amount;
                        req += fila.total_req_amount;
                        weight += fila.product_weight * fila.product_quantity;
                        // This variant rounds each line to 6 places, while
                        // crearFacturaRectificativa rounds to 2.
                        totalTax_excl += Tools.ps_round(fila.total_price_tax_excl, 6);
                        totalTax_incl += Tools.ps_round(fila.total_price_tax_incl, 6);

                        totalTax_exclProduct += Tools.ps_round(fila.total_price_tax_excl, 6);
                        totalTax_inclProduct += Tools.ps_round(fila.total_price_tax_incl, 6);
                    }
                    else
                    {
                        totalTax_excl += Tools.ps_round(fila.total_price_tax_excl, 6);
                        totalTax_incl += Tools.ps_round(fila.total_price_tax_incl, 6);
                        
                    }
                }
                //en este punto ya se ha validado el detalle del pedido original con los productos de la rectificativa
                ps_ordersDTO pedidoAnterior = obOrderDAO.damePedidoDTO(id_order_pedido_anterior);

                //actualizamos el datos del albaran
                obOrderSlipDTO = obOrder_slipDAO.get_order_slipDTO(pedidoAnterior, obOrderSlipDTO.Id_order_slip, !simplificada && strIdLineaFacturacion == "0");
                // The summed totals overwrite the slip values, and Amount copies the tax-included
                // total.
                obOrderSlipDTO.total_products_tax_excl = totalTax_excl.ToString();
                obOrderSlipDTO.total_products_tax_incl = totalTax_incl.ToString();
                obOrderSlipDTO.Amount = obOrderSlipDTO.total_products_tax_incl;

                // Saves the completed slip over the empty one inserted at the start.
                obOrder_slipDAO.update(obOrderSlipDTO);

                // Reached only when every step succeeded.
                return true;
            }
            catch (Exception ex)
            {

                // Any exception returns false. Rows already inserted before the failure are not
                // removed here.
                return false;
            }

        }

        /// <summary>
        /// Creates a credit note as a new order. The first loop updates refunded counts, builds
        /// return records, negates product lines, moves stock and sums the totals. The order and
        /// cart are then filled from the original order, and the second loop turns discount lines
        /// into cart rules and other lines into cart products. Finally the order is saved through
        /// CPedido and the return records are inserted and read back.
        /// </summary>
        public bool crearFacturaRectificativa(List<ps_order_detailDTONew> productos, DateTime fechaFacturaAbono, string id_order_pedido_anterior, bool devolverPortes, string strIdLineaFacturacion = "0")
        {
            // The list is rebuilt on every call. The caller reads it after this method returns to
            // fire one hook per return record.
            lstDevoluciones = new List<ps_idx_devolucionesDTO>();
            //inicializo la cantidad de iva
            decimal count = 0;
            // Tax, surcharge and weight are summed, but only the price totals reach the order.
            decimal req = 0;
            decimal totalTax_excl = 0;
            decimal totalTax_incl = 0;
            decimal weight = 0;

            // Product-only totals leave out shipping and discount lines and feed Total_products
            // and Total_products_wt.
            decimal totalTax_exclProduct = 0;
            decimal totalTax_inclProduct = 0;

            

            //recorremos el datatable con los productos para insertarlos, es el datatable del formulario de devoluciones parciales
            foreach (ps_order_detailDTONew fila in productos)
            {
                //ponemos en negativo

                //Ahora hay un recargo por producto, sacamos el recargo de la tabla de recargo para poner el recargo del pedido original
                // y que se corresponda si el recargo global está quitado

                ValvaVan.Model.DAO.ps_recargo_eqDAO recargoEqDAO = new ps_recargo_eqDAO();
                // Rows without an order detail id produce no return record and leave no refunded
                // count to update.
                if(fila.id_order_detail != null)
                {
                    // Reads the original detail line to update its refunded count. The id must be
                    // integer text.
                    ps_order_detailDTO prestaOrderDetailDTO = obOrder_detailDAO.getByidOrderDetail(Int32.Parse(fila.id_order_detail));
                    if (Properties.Settings.Default.blRecargoEquivalencia)
                    {
                        // With the equivalence surcharge enabled, the surcharge type is taken from
                        // the original order detail line, so the credit note matches the original
                        // order.
                        fila.id_surchage = Tools.ejecutaConsultaGenericoCampo<string>(recargoEqDAO.getRecargoTipoByOrderDetail(fila.id_order_detail));
                    }
                    // The refunded count grows by the returned quantity while that quantity is
                    // still positive, before the negation below, and is saved to the order detail.
                    // Decimal.ToInt32 truncates toward zero. For example, 1 already refunded plus
                    // 2 returned gives "3".
                    prestaOrderDetailDTO.Product_quantity_refunded = (int.Parse(prestaOrderDetailDTO.Product_quantity_refunded) + Decimal.ToInt32(fila.product_quantity)).ToString();
                    // Saved immediately, before the order is created. A later failure leaves this
                    // count raised.
                    Tools.EjecutaConsulta(obOrder_detailDAO.update(prestaOrderDetailDTO));



                    // The return record is built now but inserted only after the new order has an
                    // id.
                    ps_idx_devolucionesDTO obDevoluciones = obDevolucionesDAO.Select(fila, prestaOrderDetailDTO);
                    lstDevoluciones.Add(obDevoluciones);
                }

                // Lines with product_id zero or above are negated so the credit note carries
                // negative amounts. For example, 2 units at 10.00 excl. become -2 and -20.00.
                // Lines with a negative id keep the sign they came with. Line 967 parses
                // product_id with Convert.ToInt32, so it must be integer text.
                if (Tools.ConvertToDecimal(fila.product_id, false) >= 0)
                {
                    // Negation happens in place on the caller's list objects. After this call the
                    // list holds negative values, and guardarPedido receives them as they are.
                    fila.product_quantity = -fila.product_quantity;
                    fila.unit_price_tax_excl = -fila.unit_price_tax_excl;
                    fila.unit_price_tax_incl = -fila.unit_price_tax_incl;
                    fila.total_price_tax_excl = -fila.total_price_tax_excl;
                    fila.total_price_tax_incl = -fila.total_price_tax_incl;
                    fila.unit_tax_amount = -fila.unit_tax_amount;
                    fila.unit_req_amount = -fila.unit_req_amount;
                    fila.total_tax_amount = -fila.total_tax_amount;
                    fila.total_req_amount = -fila.total_req_amount;   
                }

                // Stock moves only for real products (id above zero) marked to restock. After the
                // negation above, returned items have a negative quantity and take the first
                // branch.
                if ((Convert.ToInt32(fila.product_id) > 0) && fila.devuelve_stock_recificativa)
                {
                    if (fila.product_quantity < 0)
                    {
                        // Negative quantities use estadosVender: the cancelled state first, then
                        // the return state.
                        obStock.actualiza_stock_producto(fila, estadosVender[0], estadosVender[1], fila.product_quantity, false, true);


                    }
                    else
                    {


                        // A non-negative quantity at this point means the line already arrived
                        // negative and was flipped to positive above.
                        obStock.actualiza_stock_producto(fila, estadosDevolver[0], estadosDevolver[1], fila.product_quantity, false, true);
                    }

                }

                // product_id must parse as a decimal. Lines at 0 or above count as products, and
                // negative ids count as shipping or discounts.
                if (decimal.Parse(fila.product_id) >= 0)
                {
                    
                    // Tax, surcharge and weight are summed from the values that were already
                    // negated.
                    count += fila.total_tax_amount;
                    req += fila.total_req_amount;
                    weight += fila.product_weight * fila.product_quantity;
                    // Each line is rounded to 2 places before it is added. For example, -10.004
                    // adds -10.00.
                    totalTax_excl += Tools.ps_round(fila.total_price_tax_excl, 2);
                    // The equivalence surcharge is folded into the tax-included total, rounded to
                    // 2 places. For example, -12.10 plus a surcharge of -0.52 gives -12.62.
                    totalTax_incl += Tools.ps_round(fila.total_price_tax_incl + fila.total_req_amount, 2);

                    // The product totals mirror the order totals but leave out negative-id lines.
                    totalTax_exclProduct += Tools.ps_round(fila.total_price_tax_excl, 2);
                    totalTax_inclProduct += Tools.ps_round(fila.total_price_tax_incl + fila.total_req_amount, 2);



                }
                else
                {
                    //portes
                    totalTax_excl += -Tools.ps_round(fila.total_price_tax_excl, 2);
                    // Negative-id lines kept their sign, so it is flipped here. For example, a
                    // line holding 4.13 lowers both totals by 4.13, and a discount line holding
                    // -5.00 raises them by 5.00.
                    totalTax_incl += -Tools.ps_round(fila.total_price_tax_incl, 2);

                }
            }

            //en este punto ya se ha validado el detalle del pedido original con los productos de la rectificativa
            obPedido = new ValvaVan.Controller.Pedidos.CPedido();
            // A fresh controller, so the cart, order and rule lists start empty for this credit
            // note.
            ps_ordersDTO pedidoAnterior = obPedido.obOrdersDAO.damePedidoDTO(id_order_pedido_anterior);

            if (devolverPortes)
            {
                // The previous shipping amounts are stored with a leading minus sign. The same
                // amounts are subtracted from the totals below. For example, 4.13 becomes "-4.13"
                // and lowers both totals by 4.13.
                obPedido.obOrdersDTO.Total_shipping_tax_excl = "-" + pedidoAnterior.Total_shipping_tax_excl;
                obPedido.obOrdersDTO.Total_shipping_tax_incl = "-" + pedidoAnterior.Total_shipping_tax_incl;
                // The carrier and its tax rate are copied only when shipping is refunded.
                obPedido.obOrdersDTO.Carrier_tax_rate = pedidoAnterior.Carrier_tax_rate;

                obPedido.obOrdersDTO.Id_carrier = pedidoAnterior.Id_carrier;
                // ConvertToDecimal reads the stored text of the shipping amounts before they are
                // negated and rounded.
                totalTax_excl += Tools.ps_round(-Tools.ConvertToDecimal(pedidoAnterior.Total_shipping_tax_excl, false), 2);
                totalTax_incl += Tools.ps_round(-Tools.ConvertToDecimal(pedidoAnterior.Total_shipping_tax_incl, false), 2);
            }
            else
            {
                // When shipping is not refunded, the new order has no carrier and zero shipping.
                obPedido.obOrdersDTO.Id_carrier = "0";
                // Zero shipping also leaves the totals above unchanged.
                obPedido.obOrdersDTO.Total_shipping_tax_excl = "0";
                obPedido.obOrdersDTO.Total_shipping_tax_incl = "0";

            }


            //carro
            obPedido.obCartDTO.Id_address_invoice = pedidoAnterior.Id_address_invoice;
            // The cart copies the original addresses, shop, language and customer, so the credit
            // note goes to the same customer.
            obPedido.obCartDTO.Id_address_delivery = pedidoAnterior.Id_address_delivery;
            obPedido.obCartDTO.Id_shop = pedidoAnterior.Id_shop;
            obPedido.obCartDTO.Id_shop_group = pedidoAnterior.Id_shop_group;
            obPedido.obCartDTO.Id_lang = pedidoAnterior.Id_lang;
            obPedido.obCartDTO.Id_customer = pedidoAnterior.Id_customer;
            obPedido.obCartDTO.Id_guest = "0";
            obPedido.obCartDTO.Allow_seperated_package = "0";
            // The cart and the order both take the credit-note date the user chose, not the
            // current date.
            obPedido.obCartDTO.Date_add = CTime.toMysqlDateTime(fechaFacturaAbono);
            obPedido.obCartDTO.Date_upd = CTime.toMysqlDateTime(fechaFacturaAbono);

            //pedido
            obPedido.obOrdersDTO.Id_currency = pedidoAnterior.Id_currency;
            obPedido.obOrdersDTO.Id_customer = pedidoAnterior.Id_customer;
            obPedido.obOrdersDTO.Id_address_invoice = pedidoAnterior.Id_address_invoice;
            obPedido.obOrdersDTO.Id_address_delivery = pedidoAnterior.Id_address_delivery;
            obPedido.obOrdersDTO.Id_shop = pedidoAnterior.Id_shop;
            obPedido.obOrdersDTO.Id_shop_group = pedidoAnterior.Id_shop_group;
            obPedido.obOrdersDTO.Id_lang = pedidoAnterior.Id_lang;
            obPedido.obOrdersDTO.Conversion_rate = "1";
            obPedido.obOrdersDTO.Total_shipping = "0";
            obPedido.obOrdersDTO.Total_wrapping = "0";
            obPedido.obOrdersDTO.Total_wrapping_tax_excl = "0";
            obPedido.obOrdersDTO.Total_wrapping_tax_incl = "0";
            // The payment method is copied from the original order.
            obPedido.obOrdersDTO.Payment = pedidoAnterior.Payment;


            ps_ordersDAO pedsDAO = new ps_ordersDAO();
            string strModulePrefix = "";
            // Looks up the text of the selected extra module by id, so it can be added to the
            // module name.
            strModulePrefix = pedsDAO.SelectModuleExtraNameById(Properties.Settings.Default.selecedExtraModuleName);
            // For example, a module text "X" gives "ValvaVanERP X", and an empty one gives plain
            // "ValvaVanERP".
            obPedido.obOrdersDTO.Module = "ValvaVanERP" + (String.IsNullOrEmpty(strModulePrefix) ? "" : " " + strModulePrefix);

            //total
            obPedido.obOrdersDTO.Total_paid = totalTax_incl.ToString();
            // The paid, real-paid and tax-included totals all take the same summed value, which
            // already includes surcharge and shipping.
            obPedido.obOrdersDTO.Total_paid_real = obPedido.obOrdersDTO.Total_paid;
            obPedido.obOrdersDTO.Total_paid_tax_incl = obPedido.obOrdersDTO.Total_paid;
            obPedido.obOrdersDTO.Total_paid_tax_excl = totalTax_excl.ToString();
            // Product totals leave out shipping and discount lines.
            obPedido.obOrdersDTO.Total_products = totalTax_exclProduct.ToString();
            obPedido.obOrdersDTO.Total_products_wt = totalTax_inclProduct.ToString();
            //fecha

            obPedido.obOrdersDTO.Valid = "1";
            // The order dates are the credit-note date, formatted for MySQL.
            obPedido.obOrdersDTO.Date_add = CTime.toMysqlDateTime(fechaFacturaAbono);
            obPedido.obOrdersDTO.Date_upd = CTime.toMysqlDateTime(fechaFacturaAbono);

            // Discount totals come only from "-2" lines in the loop below.
            decimal totalDiscountExcl = 0;
            decimal totalDiscountIncl = 0;


            //recorremos el datatable con los productos para insertarlos, es el datatable del formulario de devoluciones parciales
            foreach (ps_order_detailDTONew fila in productos)
            {

                // A cart product is built for every line but kept only for non-discount lines when
                // the settings allow it.
                ps_cart_productDTO cart_productDTO = new ps_cart_productDTO();
                cart_productDTO.Id_product = fila.product_id;
                cart_productDTO.Id_address_delivery = obPedido.obCartDTO.Id_address_delivery;
                cart_productDTO.Id_product_attribute = fila.product_attribute_id;
                // The quantity was already negated in the first loop, so cart lines carry negative
                // quantities. The two loops must stay in this order.
                cart_productDTO.Quantity = fila.product_quantity.ToString();
                // Cart lines use the current time, while the cart itself uses the credit-note
                // date.
                cart_productDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                // Shipping per line is zero. Shipping is carried only by the order totals.
                fila.total_shipping_price_tax_excl = "0";
                fila.total_shipping_price_tax_incl = "0";

                

                // Lines with id "-2" become cart rules, not cart products. Their amounts were not
                // negated in the first loop, so the sign is flipped here. For example, a line
                // holding -5.00 gives a rule value of 5.00 and adds 5.00 to the discount totals.
                if (fila.product_id == "-2")
                {
                    totalDiscountExcl += -fila.total_price_tax_excl;
                    totalDiscountIncl += -fila.total_price_tax_incl;
                    ps_cart_cart_ruleDTO cart_cart_ruleDTO = new ps_cart_cart_ruleDTO();
                    cart_cart_ruleDTO.Id_cart_rule = fila.product_attribute_id;

                    ps_order_cart_ruleDTO order_cart_ruleDTO = new ps_order_cart_ruleDTO();
                    order_cart_ruleDTO.Id_cart_rule = fila.product_attribute_id;
                    order_cart_ruleDTO.Id_order_invoice = "0";
                    order_cart_ruleDTO.Name = fila.product_name;
                    order_cart_ruleDTO.Value = (-fila.total_price_tax_incl).ToString();
                    order_cart_ruleDTO.Value_tax_excl = (-fila.total_price_tax_excl).ToString();

                    order_cart_ruleDTO.Free_shipping = "0";

                    // Each discount line adds one cart rule and one order rule, with values that
                    // are positive after the flip.
                    obPedido.lstCartCartRuleDTOs.Add(cart_cart_ruleDTO);
                    obPedido.lstOrderCartRuleDTOs.Add(order_cart_ruleDTO);

                }
                else
                {
                    //con carrito
                    if (!Properties.Settings.Default.blDesactivarCarrito)
                    {
                        // Cart products are kept only when the cart is enabled and product
                        // grouping is on. Otherwise the cart holds no product lines.
                        if (Properties.Settings.Default.blChkAgruparProductos)
                        {
                            obPedido.lstCartProductDTO.Add(cart_productDTO);
                        }
                    }
                }
            }

            // Total_discounts matches the tax-included discount total.
            obPedido.obOrdersDTO.Total_discounts_tax_excl = totalDiscountExcl.ToString();
            obPedido.obOrdersDTO.Total_discounts_tax_incl = totalDiscountIncl.ToString();
            obPedido.obOrdersDTO.Total_discounts = obPedido.obOrdersDTO.Total_discounts_tax_incl;

            // Series "0" keeps the state of the original order. Any other series uses the state
            // configured for external billing.
            if (strIdLineaFacturacion == "0")
            {
                // Credit notes on series "0" keep the state of the original order.
                obPedido.obOrdersDTO.Current_state = pedidoAnterior.Current_state;
            }
            else
            {
                obPedido.obOrdersDTO.Current_state = ValvaVan.Properties.Settings.Default.strIdEstadoFacturacionExterna;
            }

            bool resultado = false;
            // Sets the original order id on the controller before the order is saved.
            obPedido.oldIdOrder = id_order_pedido_anterior;
            // In the simplified path the user must confirm in frmCrearPedido before saving. If
            // they cancel, resultado stays false.
            if (simplificada)
            {
                try
                {

                    // The confirmation form gets the customer, the original order and the series
                    // stored in nuevaLineaRectificativaFromSimplificada as its state.
                    if (Tools.abrirModal(new ValvaVan.View.Pedidos.frmCrearPedido(obPedido.obOrdersDTO.Id_customer, obPedido.oldIdOrder) { strIdStateFromRectificativa = nuevaLineaRectificativaFromSimplificada}) == DialogResult.OK)
                    {
                        //siempre estara pagado pedido simplificado
                        resultado = obPedido.guardarPedido(productos, estadosVender[0], estadosVender[1], 0, false, true, strIdLineaFacturacion, true);
                    }
                    else
                    {
                        // After a cancel, resultado stays false, and the loop below still runs.
                        MessageBox.Show(this.PerformTranslate("CANCELED"), "ValvaVan", MessageBoxButtons.OK);

                    }
                }
                catch(Exception ex)
                {
                    // Errors from the confirmation or the save end here as a message. The method
                    // goes on to the return records.
                    MessageBox.Show(this.PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA"), "ValvaVan", MessageBoxButtons.OK);
                }
            }
            else
            {
                // Passes the separate _simplificada flag to the controller before saving.
                obPedido.hacer_simplificada(this._simplificada);
                // Saves with estadosVender, the series id and the already negated lines.
                resultado = obPedido.guardarPedido(productos, estadosVender[0], estadosVender[1], 0, false, true, strIdLineaFacturacion, true); 
            }
            
            // Return records are inserted only after the order is saved, because rect_order needs
            // the new order id.
            foreach (var devolution in lstDevoluciones)
            {
                // Id_order must be numeric text. Otherwise int.Parse throws, and the exception
                // reaches the caller's catch.
                devolution.rect_order = int.Parse(obPedido.obOrdersDTO.Id_order);
                obDevolucionesDAO.Insert(devolution);
                // The inserted id is read back by matching product, attribute, order and
                // credit-note order. If several rows match, the first one is taken. These ids feed
                // the hooks that run in tsbRectificativa_Click.
                devolution.id = Tools.ejecutaConsultaGenericoCampo<int>
                    ($"SELECT id from {Properties.Settings.Default.strBDPrefix}idx_devoluciones where id_product={devolution.id_product} and id_product_attribute={devolution.id_product_attribute} and id_order={devolution.id_order} and rect_order={devolution.rect_order} limit 1");
            }

            // false covers a cancelled confirmation, a caught error or an unsuccessful save.
            return resultado;
        }


        /// <summary>
        /// For each selected row, inserts a negated copy of the invoice into ps_invoice on the
        /// given series, copies its lines negated while adding their stock back, adds a shipping
        /// credit line when the carrier query finds more than one row, and shows one final message.
        /// </summary>
        private void crear_abono(DateTime fechaDocumento, string lineaFactura, bool provieneFacturaPrestashop)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                // A fresh DTO for each row. The detail DTO is created once and reused for every
                // line of that invoice.
                ps_invoiceDTO obInvoiceDTO = new ps_invoiceDTO();

                ValvaVan.Model.DAO.ps_invoiceDAO obInvoiceDAO = new ValvaVan.Model.DAO.ps_invoiceDAO();
                ValvaVan.Model.Object.ps_invoice_detailDTO obInvoice_detailDTO = new ValvaVan.Model.Object.ps_invoice_detailDTO();
                ValvaVan.Model.DAO.ps_invoice_detailDAO obInvoice_detailDAO = new ValvaVan.Model.DAO.ps_invoice_detailDAO();

                DataTable dtDatosInvoice = new DataTable();

                if (!provieneFacturaPrestashop)
                {


                    // Internal invoices are read by invoice id from ps_invoice.
                    dtDatosInvoice = obInvoiceDAO.select(i.Cells[0].Value.ToString());
                    obInvoiceDTO.Id_invoice_line = lineaFactura;
                    // Rows[0] requires the invoice to exist. An empty result throws here.
                    obInvoiceDTO.Id_customer = dtDatosInvoice.Rows[0]["id_customer"].ToString();
                    obInvoiceDTO.Id_address_invoice = dtDatosInvoice.Rows[0]["id_address_invoice"].ToString();
                    // Amounts are negated. For example, a base of 100.00 becomes -100.00, and a
                    // total of 121.00 becomes -121.00.
                    obInvoiceDTO.Base_imponible = (Tools.ConvertToDecimal(dtDatosInvoice.Rows[0]["base_imponible"]) * -1).ToString();
                    obInvoiceDTO.Id_forma_de_pago = dtDatosInvoice.Rows[0]["id_forma_de_pago"].ToString();
                    obInvoiceDTO.Tota_con_impuestos = (Tools.ConvertToDecimal(dtDatosInvoice.Rows[0]["tota_con_impuestos"]) * -1).ToString();
                    obInvoiceDTO.Nota_superior = dtDatosInvoice.Rows[0]["nota_superior"].ToString();
                    obInvoiceDTO.Nota_inferior = dtDatosInvoice.Rows[0]["nota_inferior"].ToString();
                    obInvoiceDTO.Nota_privada = dtDatosInvoice.Rows[0]["nota_privada"].ToString();
                    obInvoiceDTO.Fecha_valor = CTime.toMysqlDate(fechaDocumento);
                    // The paid flag is copied from the original invoice.
                    obInvoiceDTO.Esta_pagada = dtDatosInvoice.Rows[0]["esta_pagada"].ToString();
                    obInvoiceDTO.Fecha_creacion = CTime.toMysqlDate(fechaDocumento);
                    // The invoice id and number are both taken from obtenerId plus one. Line 1255
                    // reads the id back after the insert.
                    obInvoiceDTO.Id_invoice = (Convert.ToInt32(obInvoiceDAO.obtenerId("id_invoice", "invoice")) + 1).ToString();
                    // The next number is the highest numero_factura plus one. For example, 57
                    // gives "58".
                    string lastInvoiceNumber = (Convert.ToInt32(obInvoiceDAO.obtenerId("numero_factura", "invoice")) + 1).ToString();
                    obInvoiceDTO.Numero_factura = lastInvoiceNumber;
                }
                else
                {
                    ValvaVan.Model.DAO.ps_order_invoiceDAO ps_Order_InvoiceDAO = new ValvaVan.Model.DAO.ps_order_invoiceDAO();
                    // Shop invoices are read by order invoice id, together with customer data.
                    dtDatosInvoice = ps_Order_InvoiceDAO.selectWithCustomers(i.Cells[0].Value.ToString());
                    obInvoiceDTO.Id_invoice_line = lineaFactura;
                    obInvoiceDTO.Id_customer = dtDatosInvoice.Rows[0]["id_customer"].ToString();
                    obInvoiceDTO.Id_address_invoice = dtDatosInvoice.Rows[0]["id_address_invoice"].ToString();
                    // Shop totals come from the order's tax-excluded and tax-included paid
                    // amounts.
                    obInvoiceDTO.Base_imponible = (Tools.ConvertToDecimal(dtDatosInvoice.Rows[0]["total_paid_tax_excl"]) * -1).ToString();
                    obInvoiceDTO.Id_forma_de_pago = dtDatosInvoice.Rows[0]["payment"].ToString();
                    obInvoiceDTO.Tota_con_impuestos = (Tools.ConvertToDecimal(dtDatosInvoice.Rows[0]["total_paid_tax_incl"]) * -1).ToString();
                    obInvoiceDTO.Nota_superior = "";
                    obInvoiceDTO.Nota_inferior = "";
                    // A fixed private note marks credits made from shop invoices. The header and
                    // footer notes stay empty.
                    obInvoiceDTO.Nota_privada = "Rectificativa generada desde una factura prestashop";
                    obInvoiceDTO.Fecha_valor = CTime.toMysqlDate(fechaDocumento);
                    // Credits from shop invoices are always stored as paid.
                    obInvoiceDTO.Esta_pagada = "1";
                    obInvoiceDTO.Fecha_creacion = CTime.toMysqlDate(fechaDocumento);
                    obInvoiceDTO.Id_invoice = (Convert.ToInt32(obInvoiceDAO.obtenerId("id_invoice", "invoice")) + 1).ToString();
                    string lastInvoiceNumber = (Convert.ToInt32(obInvoiceDAO.obtenerId("numero_factura", "invoice")) + 1).ToString();
                    obInvoiceDTO.Numero_factura = lastInvoiceNumber;
                }



                // The negated invoice is saved before its lines, which need its id.
                obInvoiceDAO.insert(obInvoiceDTO);

                DataTable dtDatosInvoiceDetail = new DataTable();

                if (!provieneFacturaPrestashop)
                {
                    // Lines of the original internal invoice, by invoice id.
                    dtDatosInvoiceDetail = obInvoice_detailDAO.select(i.Cells[0].Value.ToString());
                }
                else
                {
                    ValvaVan.Model.DAO.ps_order_detailDAO ps_order_detailDAO = new ValvaVan.Model.DAO.ps_order_detailDAO();
                    // Lines of the shop invoice, by order invoice id.
                    dtDatosInvoiceDetail = ps_order_detailDAO.selectByIdOrderInvoice(i.Cells[0].Value.ToString(), "1");
                }


                // The new invoice id is read back as the current highest id in the invoice table.
                string id_inserted = obInvoiceDAO.obtenerId("id_invoice", "invoice");
                foreach (DataRow row in dtDatosInvoiceDetail.Rows)
                {
                    if (!provieneFacturaPrestashop)
                    {
                        obInvoice_detailDTO.Id_invoice = id_inserted;
                        // Quantity, discount, prices and totals are stored negated. The product
                        // and attribute ids are copied unchanged.
                        obInvoice_detailDTO.Unidades = (Tools.ConvertToDecimal(row["unidades"]) * -1).ToString();
                        obInvoice_detailDTO.Concepto = row["concepto"].ToString();
                        obInvoice_detailDTO.Descuento = (Tools.ConvertToDecimal(row["descuento"]) * -1).ToString();
                        obInvoice_detailDTO.Precio_unitario = (Tools.ConvertToDecimal(row["precio_unitario"]) * -1).ToString();
                        obInvoice_detailDTO.Base_imponible = (Tools.ConvertToDecimal(row["base_imponible"]) * -1).ToString();
                        obInvoice_detailDTO.Tasa_impuesto = (Tools.ConvertToDecimal(row["precio_unitario"]) * -1).ToString();
                        obInvoice_detailDTO.Total_linea = (Tools.ConvertToDecimal(row["total_linea"]) * -1).ToString();
                        obInvoice_detailDTO.Id_product = row["id_product"].ToString();
                        obInvoice_detailDTO.Id_product_attribute = row["id_product_attribute"].ToString();
                    }
                    else
                    {
                        obInvoice_detailDTO.Id_invoice = id_inserted;
                        obInvoice_detailDTO.Unidades = (Tools.ConvertToDecimal(row["product_quantity"]) * -1).ToString();
                        obInvoice_detailDTO.Concepto = row["product_name"].ToString();
                        obInvoice_detailDTO.Descuento = (Tools.ConvertToDecimal(row["reduction_percent"]) * -1).ToString();
                        // Shop lines take their price from the tax-included unit price and their
                        // base from the tax-excluded one.
                        obInvoice_detailDTO.Precio_unitario = (Tools.ConvertToDecimal(row["unit_price_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Base_imponible = (Tools.ConvertToDecimal(row["unit_price_tax_excl"]) * -1).ToString();
                        obInvoice_detailDTO.Tasa_impuesto = (Tools.ConvertToDecimal(row["tax_rate"]) * -1).ToString();
                        obInvoice_detailDTO.Total_linea = (Tools.ConvertToDecimal(row["total_price_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Id_product = row["product_id"].ToString();
                        obInvoice_detailDTO.Id_product_attribute = row["product_attribute_id"].ToString();
                    }


                    // Each insert writes the DTO fields just set for this line.
                    obInvoice_detailDAO.insert(obInvoice_detailDTO);

                    //Aumentamos el stock!!
                    ValvaVan.Controller.Productos.CStock obStock = new ValvaVan.Controller.Productos.CStock();
                    if (!provieneFacturaPrestashop)
                    {
                        // Stock is increased by the original positive quantity, not the negated
                        // one stored on the line.
                        obStock.sumarStock(obInvoice_detailDTO.Id_product, Tools.ConvertToDecimal(row["unidades"]), obInvoice_detailDTO.Id_product_attribute);
                    }
                    else
                    {
                        // Stock grows by the original positive quantity. For example, a line of 3
                        // units adds 3.
                        obStock.sumarStock(obInvoice_detailDTO.Id_product, Tools.ConvertToDecimal(row["product_quantity"]), obInvoice_detailDTO.Id_product_attribute);
                    }
                }

                //Tenemos que introducir el transporte tambien
                ValvaVan.Model.DAO.ps_order_carrierDAO ps_order_carrierDAO = new ValvaVan.Model.DAO.ps_order_carrierDAO();
                DataTable dtOrderCarrers = new DataTable();
                // Carrier rows are looked up by the grid row's id.
                dtOrderCarrers = ps_order_carrierDAO.selectByIdOrderInvoice(i.Cells[0].Value.ToString());
                // A shipping credit line is added only when more than one carrier row is found.
                if (dtOrderCarrers.Rows.Count > 1)
                {
                    if (!provieneFacturaPrestashop)
                    {
                        obInvoice_detailDTO.Id_invoice = id_inserted;
                        // The shipping credit is one line of -1 unit with product and attribute id
                        // 0.
                        obInvoice_detailDTO.Unidades = "-1";
                        obInvoice_detailDTO.Concepto = "Abono por el transporte";
                        obInvoice_detailDTO.Descuento = "0";
                        // Only the first carrier row supplies the shipping amounts.
                        obInvoice_detailDTO.Precio_unitario = Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]).ToString();
                        obInvoice_detailDTO.Base_imponible = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_excl"]) * -1).ToString();
                        obInvoice_detailDTO.Tasa_impuesto = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Total_linea = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Id_product = "0";
                        obInvoice_detailDTO.Id_product_attribute = "0";
                    }
                    else
                    {
                        obInvoice_detailDTO.Id_invoice = id_inserted;
                        obInvoice_detailDTO.Unidades = "-1";
                        obInvoice_detailDTO.Concepto = "Abono por el transporte";
                        obInvoice_detailDTO.Descuento = "0";
                        obInvoice_detailDTO.Precio_unitario = Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_excl"]).ToString();
                        obInvoice_detailDTO.Base_imponible = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Tasa_impuesto = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]) * -1).ToString();
                        obInvoice_detailDTO.Total_linea = (Tools.ConvertToDecimal(dtOrderCarrers.Rows[0]["shipping_cost_tax_incl"]) * -1).ToString();

                        obInvoice_detailDTO.Id_product = "0";
                        obInvoice_detailDTO.Id_product_attribute = "0";
                    }



                    // The shipping credit is inserted with the invoice id read back above.
                    obInvoice_detailDAO.insert(obInvoice_detailDTO);
                }
            }
            // A single message after all selected rows are done.
            MessageBox.Show(PerformTranslate("FAC_PROCESO_FINALIZADO_RECTIFICATIVA"));

        }

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the template designer on the invoice of the selected row, or of the active row
        /// when the selection is not exactly one row.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // With exactly one selected row, the loop runs once.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount == 1)
            {
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow i in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    factura(strLineaFactura, i.RowIndex, true);
                }
            }
            else
            {
                // With no selection or several rows, the active row decides, and a missing active
                // row shows the message.
                if (dgvPedidos.PrimaryGrid.ActiveRow == null)
                {
                    MessageBox.Show(this.PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Design mode is the third argument, so no save path is needed.
                    factura(strLineaFactura, dgvPedidos.PrimaryGrid.ActiveRow.Index, true);
                }
            }
        }

        private void cmbLineasFacturacion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the chosen series, sets the simplified flag, shows create and edit only for
        /// internal series, and reloads the grid.
        /// </summary>
        private void cmbLineasFacturacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the binding is being set up, SelectedValue can arrive as a DataRowView. In
            // that case the first column is taken as the series value.
            if (this.cmbLineasFacturacion.ComboBox.SelectedValue.GetType() == typeof(System.Data.DataRowView))
            {
                // The first column of the bound table is id_invoice_line, so this is the same
                // "prefix,id" text as the normal branch gives.
                strLineaFactura = (this.cmbLineasFacturacion.ComboBox.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
            }
            else
            {

                // The normal case returns the id_invoice_line value directly, for example "IN,3".
                strLineaFactura = this.cmbLineasFacturacion.ComboBox.SelectedValue.ToString();
                // The simplified flag is set only in this branch: it is true when the last item in
                // the list is chosen.
                simplificada = (this.cmbLineasFacturacion.ComboBox.SelectedIndex == this.cmbLineasFacturacion.ComboBox.Items.Count - 1);

            }
            // Nueva factura and Editar factura (frmModalCrearFactura) work on ps_invoice, so they are
            // offered only on an internal series ("IN,id").
            tsbNuevoCliente.Visible = tsbEdiciónAvanzada.Visible = strLineaFactura.StartsWith("IN,");
            // Reloads on every series change, including the changes raised while the combo is
            // bound.
            cargar();
        }
        private void cmbLineasFacturacion_Click_1(object sender, EventArgs e)
        {

        }

        private void tscFiltroRapido_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also wired to the row-count combo, so changing the row count reloads as well.
        /// </summary>
        private void tscFiltroRapido_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Set to true when the last combo item is chosen, and from the series check in factura. It
        /// chooses the simplified template and the confirmation path in crearFacturaRectificativa.
        /// </summary>
        private bool simplificada;
        /// <summary>
        /// Set only through hacer_simplificada. It is passed to CPedido before the non-simplified
        /// save.
        /// </summary>
        Boolean _simplificada;
        public bool devolucion;
        /// <summary>
        /// Passed to frmCrearPedido as strIdStateFromRectificativa in the simplified credit-note
        /// path.
        /// </summary>
        public string nuevaLineaRectificativaFromSimplificada;

        private void cmbLineasFacturacion_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts the date labels and pickers at the start of tspMenu2 and restores the saved row
        /// count. The constructors call it before cargarPlantilla, which styles the labels.
        /// </summary>
        private void cargarToolstripsExtra()
        {
            // Setting this index before the pickers exist triggers cargar. The null check there
            // prevents an error on this first call.
            this.tscVisualizar.SelectedIndex = ValvaVan.Properties.Settings.Default.intSelectorFacturas;

            this.lblInicio = new System.Windows.Forms.ToolStripLabel();
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(171, 21);
            // The label text is translated directly, because it is created in code.
            this.lblInicio.Text = this.PerformTranslate("INF_FECHA_DESDE");

            // The date controls are inserted at positions 0 to 3, ahead of the items the designer
            // adds.
            this.tspMenu2.Items.Insert(0, this.lblInicio);

            // The pickers show dates as day/month/year, but their Value still carries the time of
            // day passed to the queries.
            pickerDesde = new DateTimePicker();
            pickerDesde.Format = DateTimePickerFormat.Custom;
            pickerDesde.CustomFormat = "dd/MM/yyyy";
            // The default range is from yesterday to today.
            pickerDesde.Value = System.DateTime.Now.AddDays(-1);
            // Setting Value here raises ValueChanged before the handler is attached a few lines
            // below.
            pickerDesde.Size = new System.Drawing.Size(100, 20);
            // Changing either date reloads the list through the reload button.
            pickerDesde.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            pickerDesde.Name = "picker1";
            pickerDesde.Margin = new Padding(8, 2, 8, 0);
            
            // ToolStripControlHost lets a plain DateTimePicker sit inside the tool strip.
            dtmInicio = new System.Windows.Forms.ToolStripControlHost(this.pickerDesde);
            this.tspMenu2.Items.Insert(1, this.dtmInicio);

            this.lblFin = new System.Windows.Forms.ToolStripLabel();
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(171, 21);
            this.lblFin.Text = this.PerformTranslate("INF_FECHA_HASTA");
            // The end label and its picker take positions 2 and 3, after the start pair.
            this.tspMenu2.Items.Insert(2, this.lblFin);

            pickerHasta = new DateTimePicker();
            pickerHasta.Format = DateTimePickerFormat.Custom;
            pickerHasta.CustomFormat = "dd/MM/yyyy";
            pickerHasta.Size = new System.Drawing.Size(100, 20);
            // The end defaults to the current date and time, so today's invoices fall inside the
            // range.
            pickerHasta.Value = System.DateTime.Now;
            pickerHasta.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            pickerHasta.Name = "picker2";
            pickerHasta.Margin = new Padding(8, 2, 8, 0);
            
            dtmFin = new System.Windows.Forms.ToolStripControlHost(this.pickerHasta);
            this.tspMenu2.Items.Insert(3, this.dtmFin);


        }

        /// <summary>
        /// Shared by both pickers. Any change reloads through the reload button.
        /// </summary>
        private void dateTimePicker_ValueChanged(Object sender, EventArgs e)
        {
            // PerformClick raises the button's Click event, which calls cargar.
            this.tsbRecargar.PerformClick();
        }

        /// <summary>
        /// Builds simplified invoices as HTML for each selected row and writes them all into
        /// factura-simplificada.pdf in the ValvaVan folder at the drive root. For TPV licences the
        /// company header data is refreshed first and the footer is left empty.
        /// </summary>
        private void facturaSimplificada()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With no selection, the exception below leads to the "none selected" message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    List<string> lstCampos = new List<string>();

                    string licence = "TPV";
                    // The licence value from the settings replaces the "TPV" default.
                    licence = ValvaVan.Properties.Settings.Default.strLicencia;

                    bool modificar = false;
                    // For TPV licences, the company data is reloaded from the shop configuration
                    // and saved. The footer is then left blank.
                    if (licence == "TPVDEMO" || licence == "TPV")
                    {
                        ValvaVan.Controller.Generics.CConfiguration obConfiguration = new ValvaVan.Controller.Generics.CConfiguration();
                        // The company data list is cleared and filled in a fixed order: name,
                        // email, details, address, phone, fax.
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Clear();
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_NAME"));
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_EMAIL"));
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_DETAILS"));
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_ADDR1"));
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_PHONE"));
                        ValvaVan.View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfiguration.getValue("PS_SHOP_FAX"));
                        ValvaVan.View.Herramientas.Plantillas.Default.strTitularBanco = "";
                        ValvaVan.View.Herramientas.Plantillas.Default.strCuentaCorriente = "";
                        ValvaVan.View.Herramientas.Plantillas.Default.strNotaGeneral =  "" ;
                        // Saves the template settings, so the refreshed company data persists
                        // after this call.
                        ValvaVan.View.Herramientas.Plantillas.Default.Save();
                        modificar = true;
                    }


                    // All invoices are joined into one HTML string, which becomes one PDF.
                    string htmlGenerado = "";
                    int contador = 0;

                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow filaGrid in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Controller.Pedidos.CPedido obPedido = new ValvaVan.Controller.Pedidos.CPedido();
                        string strIdOrder = filaGrid.Cells[0].Value.ToString();
                        // The tax breakdown of the order, one entry per rate, feeds the VAT table
                        // of the ticket.
                        List<ps_order_detailDTONew> lstDTO = Tools.GeneraDesgloses(strIdOrder);
                        // Loads the order and its lines into this local controller, and both are
                        // read below.
                        obPedido.cargarIdToDTO(strIdOrder);

                        List<Controller.TPV.LineaIva> listaIva = new List<Controller.TPV.LineaIva>();
                        foreach (ps_order_detailDTONew desglose in lstDTO)
                        {
                            Controller.TPV.LineaIva nuevaLinea = new ValvaVan.Controller.TPV.LineaIva();
                            nuevaLinea.Importe = desglose.total_tax_amount;
                            nuevaLinea.BaseImponible = desglose.total_price_tax_excl;
                            nuevaLinea.Total = desglose.total_price_tax_incl;
                            // The rate is shown with two decimals. For example, 21 gives "21.00",
                            // with the separator of the current culture.
                            nuevaLinea.Porcentaje = desglose.tax_rate.ToString("N2");
                            listaIva.Add(nuevaLinea);
                        }


                        DataTable lineas = new DataTable();
                        // Column headers are translated keys, so the table has six text columns in
                        // a fixed order.
                        lineas.Columns.Add(PerformTranslate("PRES_CANT"));
                        lineas.Columns.Add(PerformTranslate("PRES_CONCEPTO"));
                        lineas.Columns.Add(PerformTranslate("PRES_PVP_UD"));
                        lineas.Columns.Add(PerformTranslate("PRES_UD_IMP"));
                        lineas.Columns.Add(PerformTranslate("PRES_DTO"));
                        lineas.Columns.Add(PerformTranslate("PRES_TOTAL"));

                        foreach (ps_order_detailDTONew fila in obPedido.lstOrderDetailDTO)
                        {
                            DataRow nuevaLinea = lineas.NewRow();
                            nuevaLinea[0] = fila.product_quantity;
                            nuevaLinea[1] = fila.product_name;
                            // Prices use the configured decimal pattern followed by the currency
                            // symbol.
                            nuevaLinea[2] = Tools.ConvertToDecimal(fila.unit_price_tax_excl).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol;
                            nuevaLinea[3] = Tools.ConvertToDecimal(fila.unit_price_tax_incl).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol;
                            // A non-zero amount discount is shown as money. Otherwise the group
                            // reduction is shown as a percentage.
                            if (Tools.ConvertToDecimal(fila.reduction_amount_tax_excl) != 0)
                            {
                                nuevaLinea[4] = Tools.ConvertToDecimal(fila.reduction_amount_tax_excl).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol;
                            }
                            else
                            {
                                // When there is no amount discount, the discount column shows the
                                // group reduction as a percentage.
                                nuevaLinea[4] = Tools.ConvertToDecimal(fila.group_reduction).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " %";
                            }
                            nuevaLinea[5] = Tools.ConvertToDecimal(fila.total_price_tax_incl).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol;
                            lineas.Rows.Add(nuevaLinea);

                            Controller.TPV.LineaTicket obLT = new ValvaVan.Controller.TPV.LineaTicket();
                            obLT.StrUnidades = fila.product_quantity.ToString();
                            obLT.StrProducto = fila.product_name;
                            obLT.DblPrecioSinIva = Tools.ConvertToDecimal(fila.unit_price_tax_excl);
                            obLT.DblPrecioIva = Tools.ConvertToDecimal(fila.unit_price_tax_incl);
                            obLT.DblDescuento = 0;
                            obLT.DblIva = Tools.ConvertToDecimal(fila.tax_rate);
                            obLT.DblTotal = Tools.ConvertToDecimal(fila.total_price_tax_excl);
                            obLT.DblTotalIva = Tools.ConvertToDecimal(fila.total_price_tax_incl);
                            obLT.StrIdProducto = fila.product_id;
                            obLT.StrIdCombinacion = fila.product_attribute_id;

                        }
                        // A page break separates each invoice after the first, so they all go into
                        // one PDF.
                        if (contador > 0)
                        {
                            htmlGenerado +=
                                "<div id='pagebreak'></div>";
                        }
                        // Cell 1 supplies the display number. The tax total is tax-included minus
                        // tax-excluded, rounded. For example, 121.00 and 100.00 give 21.00. The
                        // third amount is always zero.
                        htmlGenerado +=
                              CParser.ParseFacturaOnlineToTemplateHTML(
                                       ValvaVan.View.Herramientas.Plantillas.Default.strNombrePlantillaFacturaSimplificada,
                                       lstCampos, //Lista con los campos a imprimir por orden
                                       ((filaGrid.Cells[1].Value.ToString())),
                                       Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_products_wt, false), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol,
                                       Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_discounts_tax_incl, false), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol,
                                       Math.Round(Tools.ConvertToDecimal((object)0d), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol,
                                       Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_excl, false), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol,
                                       Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_incl, false), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern) + " " + ValvaVan.Properties.Settings.Default.strCurrencySymbol,
                                       obPedido.obOrdersDTO.Date_add,
                                       lineas,
                                       listaIva
                                       );
                        contador++;
                    }


                    // For TPV licences the footer is a blank HTML page instead of the footer
                    // template.
                    if (modificar)
                    {
                        CGeneratePDF obPDF = new CGeneratePDF();
                        // The PDF is written to the root of the current drive, and each run
                        // overwrites the last one.
                        obPDF.Generate(
                              htmlGenerado,
                              System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\factura-simplificada.pdf",
                              CParser.ProcessHeaderTemplate(ValvaVan.View.Herramientas.Plantillas.Default.strHeaderFactura , ""),
                              "<!DOCTYPE html PUBLIC '-//W3C//DTD HTML 4.01//EN' 'http://www.w3.org/TR/1999/REC-html401-19991224/strict.dtd'><html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'></head><body></body></html>",
                              true);
                    }
                    else
                    {
                        CGeneratePDF obPDF = new CGeneratePDF();
                        obPDF.Generate(
                              htmlGenerado,
                              System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\factura-simplificada.pdf",
                              CParser.ProcessHeaderTemplate(ValvaVan.View.Herramientas.Plantillas.Default.strHeaderFactura, ""),
                              CParser.ProcessHeaderTemplate(ValvaVan.View.Herramientas.Plantillas.Default.strFooterFactura, ValvaVan.View.Herramientas.Plantillas.Default.strNotaGeneral),
                              true);
                    }

                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                // Any error here, not only an empty selection, shows the "none selected" message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }


        /// <summary>
        /// Builds the same invoice report as factura, but finds the invoice from an order id and
        /// series, and always exports it to the full file path given. An empty path shows a message
        /// and returns false.
        /// </summary>
        public bool sendEmailfactura(bool online, string id_orderMail, string lineaFactura, bool modificarDiseno = false, bool save = false, string path = "")
        {
            ps_order_invoiceDAO order_invoiceDAO = new ps_order_invoiceDAO();
            ps_invoiceDAO invoiceDAO = new ps_invoiceDAO();
            string idOrder = "";
            string id_order_from_invoice = "0";
            string id_invoice_line = "";
            // Online series find the order invoice by order id. Other series find the invoice by
            // id and series.
            if (online)
            {

                // Online: the order invoice is found by its order, and its id is used below.
                ps_order_invoiceDTO order_invoice = order_invoiceDAO.getById_order(id_orderMail);
                idOrder = order_invoice.Id_order_invoice;
                string numero_factura = order_invoice.Number;


            }
            else
            {
                // Internal: the invoice is found by id and series.
                ps_invoiceDTO invoice = invoiceDAO.getbyIdAndLine(id_orderMail, lineaFactura);
                idOrder = invoice.Id_invoice;
                string numero_facturo = invoice.Numero_factura;

            }
            // This overwrites the form's current series, which later reloads and prints also use.
            strLineaFactura = lineaFactura;
            // The cursor is set to wait here and is not reset in this method.
            Cursor.Current = Cursors.WaitCursor;
            string prefix = Properties.Settings.Default.strBDPrefix;
            StiReport rpt = new StiReport();

            DataTable dtPedidosMaestro = new DataTable();
            DataTable dtInvoiceMaestro = new DataTable();
            DataTable dtClientes = new DataTable();
            DataTable dtDireccionEntrega = new DataTable();
            DataTable dtDireccionFactura = new DataTable();
            DataTable dtPedidosDetalle = new DataTable();
            DataTable dtDescuentos = new DataTable();
            DataTable dtProvincias = new DataTable();
            DataTable dtProvinciaEntrega = new DataTable();
            DataTable dtImpuestosDesglose = new DataTable();
            DataTable dtConfig = new DataTable();
            DataTable dtRecargoSiNoModulo = new DataTable();
            DataTable dtTrackingEcologico = new DataTable();
            DataTable dtRecargo = new DataTable();
            DataTable lineanumerica = new DataTable();

            DataColumn factura = new DataColumn("col1", typeof(string));
            lineanumerica.Columns.Add(factura);
            DataRow nfactura = lineanumerica.NewRow();
            // The printed series name comes from the combo, not from the lineaFactura argument.
            nfactura[0] = this.cmbLineasFacturacion.Text;
            lineanumerica.Rows.Add(nfactura);

            ValvaVan.Model.DAO.ps_productDAO obProductDAO = new ValvaVan.Model.DAO.ps_productDAO();

            if (online)
            {
                dtInvoiceMaestro = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "order_invoice WHERE id_order_invoice = " + idOrder);
                // Rows[0] requires the order invoice row. An empty result throws.
                id_order_from_invoice = dtInvoiceMaestro.Rows[0]["id_order"].ToString();
            }
            else
            {
                // The INNER JOIN drops invoices without an order, and the fallback id below then
                // applies.
                dtInvoiceMaestro = obProductDAO.ejecutarMainSQL("SELECT nota_privada as id_order,numero_factura as number,b.total_products as total_products,tota_con_impuestos as total_paid_tax_incl,id_invoice_line,total_shipping_tax_excl,total_discounts_tax_excl as total_discount_tax_excl,total_wrapping_tax_excl,total_shipping_tax_incl,total_discounts_tax_incl as total_discount_tax_incl,total_wrapping_tax_incl,fecha_creacion as date_add FROM " + prefix + "invoice as a INNER JOIN " + prefix + "orders as b on(a.nota_privada = b. id_order) WHERE id_invoice = " + idOrder);
                if (dtInvoiceMaestro.Rows.Count > 0)
                {
                    id_order_from_invoice = dtInvoiceMaestro.Rows[0]["id_order"].ToString();
                }
                else
                {
                    id_order_from_invoice = "999999999";
                }
                if (dtInvoiceMaestro.Rows.Count > 0)
                {
                    id_invoice_line = dtInvoiceMaestro.Rows[0]["id_invoice_line"].ToString();
                }
                else
                {
                    id_order_from_invoice = "999999999";
                }
            }

            string consultaPedidos = "";
            consultaPedidos = "SELECT o.*,ifnull(c.name,'No carrier') as carrier FROM " + prefix + "orders as o left join " + prefix + "carrier as c on (c.id_carrier=o.id_carrier) WHERE id_order = " + id_order_from_invoice;

            // Carrier name or "No carrier", as in factura.
            dtPedidosMaestro = obProductDAO.ejecutarMainSQL(consultaPedidos);
            // Same eco-tax detail query as factura, apart from the extra feature columns.
            if (ValvaVan.Properties.Settings.Default.blActivarEcotasa)
            {
                string strInvoiceText = ",(Select de.`invoice_text` from " + prefix + "feature_product as fp Inner Join " + prefix + "deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value) Inner Join " + prefix + "deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax) where fp.id_product = a.product_id) as invoice_text";
                string strImpuestos = ",CAST(ifnull(pvpl.`value`,0) AS DECIMAL(10,2)) as PVP,ifnull(conl.`value`,'') as consumo,ifnull(llul.`value`,'')  as lluvia,ifnull(ruil.`value`,'') as ruido,ifnull(ondl.`value`,'') as ondas ";
                string strTablasImpuestos = "left join " + prefix + "feature_product as pvp on(pvp.id_product = a.product_id and pvp.id_feature = 30) left join " + prefix + "feature_value_lang as pvpl on(pvp.id_feature_value = pvpl.id_feature_value and pvpl.id_lang = '1') left join " + prefix + "feature_product as con on(con.id_product = a.product_id and con.id_feature = 19) left join " + prefix + "feature_value_lang as conl on(con.id_feature_value = conl.id_feature_value and conl.id_lang = '1') left join " + prefix + "feature_product as llu on(llu.id_product = a.product_id and llu.id_feature = 21) left join " + prefix + "feature_value_lang as llul on(llu.id_feature_value = llul.id_feature_value and llul.id_lang = '1') left join " + prefix + "feature_product as rui on(rui.id_product = a.product_id and rui.id_feature = 20) left join " + prefix + "feature_value_lang as ruil on(rui.id_feature_value = ruil.id_feature_value and ruil.id_lang = '1') left join " + prefix + "feature_product as ond on(ond.id_product = a.product_id and ond.id_feature = 24) left join " + prefix + "feature_value_lang as ondl on(ond.id_feature_value = ondl.id_feature_value and ondl.id_lang = '1') ";
                string comparisonSelect = "a.*,o.reference as order_reference,m.name as manufactuer_name, ifnull(b.rate,0) as rate, c.total_amount,d.*,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`" + strInvoiceText;
                string strSelect = "SELECT ";
                if (ValvaVan.Properties.Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    comparisonSelect = comparisonSelect + strImpuestos;
                }
                strSelect = strSelect + comparisonSelect;
                strSelect = strSelect + " FROM " + prefix + "order_detail a INNER JOIN " + prefix + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) LEFT JOIN " + prefix + "deluxeecotax_order_detail d ON(d.id_order_detail = a.id_order_detail) LEFT JOIN " + prefix + "product pr ON(a.product_id = pr.id_product) LEFT JOIN " + prefix + "manufacturer m ON(pr.id_manufacturer = m.id_manufacturer)";
                if (ValvaVan.Properties.Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    strSelect = strSelect + strTablasImpuestos;
                }


                strSelect = strSelect + " WHERE a.id_order in (" + id_order_from_invoice + ")";
                dtPedidosDetalle = obProductDAO.ejecutarMainSQL(strSelect);
            }
            else
            {
                dtPedidosDetalle = obProductDAO.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount,o.reference as order_reference,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add` FROM " + prefix + "order_detail a INNER JOIN " + prefix + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) WHERE a.id_order = " + id_order_from_invoice);
            }

            dtDescuentos = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "order_cart_rule WHERE id_order= " + id_order_from_invoice);
            // Rows[0] requires the order to exist, so the fallback id throws here.
            dtClientes = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "customer WHERE id_customer = " + dtPedidosMaestro.Rows[0]["id_customer"].ToString());
            dtDireccionEntrega = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtPedidosMaestro.Rows[0]["id_address_delivery"].ToString());
            dtDireccionFactura = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "address WHERE id_address = " + dtPedidosMaestro.Rows[0]["id_address_invoice"].ToString());

            if (dtDireccionFactura.Rows.Count > 0)
            {
                dtProvincias = obProductDAO.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + prefix + "state where id_state = '" + dtDireccionFactura.Rows[0]["id_state"].ToString() + "'), '') as `name`," +
                                                                                       "(SELECT `name` from " + prefix + "country_lang where id_lang = '" + Properties.Settings.Default.strIdLang + "' AND id_country = '" + dtDireccionFactura.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtProvincias = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            if (dtDireccionEntrega.Rows.Count > 0)
            {
                dtProvinciaEntrega = obProductDAO.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + prefix + "state where id_state = '" + dtDireccionEntrega.Rows[0]["id_state"].ToString() + "'), '') as `name`," +
                                                                                       "(SELECT `name` from " + prefix + "country_lang where id_lang = '" + Properties.Settings.Default.strIdLang + "' AND id_country = '" + dtDireccionEntrega.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtProvinciaEntrega = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "state");
            }

            if (ValvaVan.Properties.Settings.Default.blRecargoEquivalencia)
            {
                dtRecargo = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "customer_extra_info WHERE id_customer = " + dtPedidosMaestro.Rows[0]["id_customer"].ToString());
            }
            if (online)
            {
                dtConfig = obProductDAO.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + prefix + "configuration a LEFT JOIN " + prefix + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Properties.Settings.Default.strIdLang + ") WHERE a.name = 'PS_INVOICE_PREFIX'");
            }
            else
            {
                dtConfig = obProductDAO.ejecutarMainSQL("SELECT nombre as value, prefijo as value_lang FROM " + prefix + "invoice_line WHERE id_invoice_line = '" + id_invoice_line + "'");
            }

            // Unlike factura, the breakdown always comes from the order.
            dtImpuestosDesglose = Tools.ToDataTable(Tools.GeneraDesgloses(id_order_from_invoice, false, false, true));

            CTrackingEcologico obTrazabilidad = new CTrackingEcologico();
            if (obTrazabilidad.exist())
            {
                string strSelectTracking = "";
                try
                {
                    strSelectTracking = "SELECT distinct A.*, " +
                        "B.TextoCertificadora, " +
                        (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada "
                        + "FROM " + prefix + obDeluxetrackingDAO.tableName + " as A left join (SELECT t.id_tracking,"
                        + " l.value as TextoCertificadora"
                        + " FROM " + prefix + "" + obDeluxetrackingDAO.tableName + " t"
                        + " LEFT JOIN " + prefix + "configuration c ON(case t.id_certificate when 1"
                        + " then c.name = 'DELUXETRACKING_TEXT_UE' when 2 then c.name = 'DELUXETRACKING_TEXT_COSMOS'"
                        + " when 3 then c.name = 'DELUXETRACKING_TEXT_BOTH' end)"
                        + " LEFT JOIN " + prefix + "configuration_lang l ON(c.id_configuration = l.id_configuration"
                        + " AND l.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + ")"
                        + " where id_tracking in (SELECT id_tracking FROM " + prefix + obDeluxetrackingDAO.tableName + " WHERE id_order = '" + id_order_from_invoice + "'))"
                        + "  as B on A.id_tracking = B.id_tracking"
                        + " WHERE id_order = '" + id_order_from_invoice + "'";
                    dtTrackingEcologico = obProductDAO.ejecutarMainSQL(strSelectTracking);
                }
                catch (Exception ex)
                {
                    strSelectTracking = " SELECT *," 
                        + " '' as TextoCertificadora, "
                        + (Tools.Prestashop17oSuperior() ? "date_expiry" : "from_unixtime(date_expiry)") + " as fecha_formateada"
                        + " FROM  " + prefix + obDeluxetrackingDAO.tableName + " where id_order = '" + id_order_from_invoice + "'";
                    dtTrackingEcologico = obProductDAO.ejecutarMainSQL(strSelectTracking);
                }
            }

            string path_plantilla;


            // simplificada is not reset here, so its current value decides the template.
            if (simplificada && !online)
            {
                path_plantilla = Tools.getDirectorioConexion("Templates") + "\\factura_Simplificada.mrt";
            }
            else
                path_plantilla = Tools.getDirectorioConexion("Templates") + "\\nuevas_facturas.mrt";

            dtPedidosMaestro.TableName = "Pedidos Maestro";
            dtInvoiceMaestro.TableName = "Facturas Maestro";
            dtClientes.TableName = "Clientes";
            dtDireccionEntrega.TableName = "Direccion entrega";
            dtDireccionFactura.TableName = "Direccion factura";
            dtPedidosDetalle.TableName = "Pedidos detalle";
            dtDescuentos.TableName = "Descuentos";
            dtProvincias.TableName = "Provincias";
            dtProvinciaEntrega.TableName = "Provincias envio";
            dtImpuestosDesglose.TableName = "desglose impuestos";
            dtRecargoSiNoModulo.TableName = "RE si-no";
            if (dtTrackingEcologico != null)
            {
                dtTrackingEcologico.TableName = "Tracking Ecológico";
            }

            dtRecargo.TableName = "Recargo";
            dtConfig.TableName = "Configuracion";
            lineanumerica.TableName = "Tipo de factura";

            // Load report template

            rpt.ReportFile = path_plantilla;
            rpt.Load(path_plantilla);

            // Register data
            rpt.RegData("Pedidos Maestros", dtPedidosMaestro);
            rpt.RegData("Facturas Maestro", dtInvoiceMaestro);
            rpt.RegData("Clientes", dtClientes);
            rpt.RegData("Direccion entrega", dtDireccionEntrega);
            rpt.RegData("Direccion factura", dtDireccionFactura);
            rpt.RegData("Pedidos detalle", dtPedidosDetalle);
            rpt.RegData("Descuentos", dtDescuentos);
            rpt.RegData("Provincias", dtProvincias);
            rpt.RegData("Provincias envio", dtProvinciaEntrega);
            rpt.RegData("Impuestos", dtImpuestosDesglose);
            // Unlike factura, no "mensajes" table is registered here.
            rpt.RegData("Configuracion", dtConfig);
            rpt.RegData("Recargo si-no modulo", dtRecargoSiNoModulo);
            if (dtTrackingEcologico != null)
            {
                rpt.RegData("Tracking Ecológico", dtTrackingEcologico);
            }
            rpt.RegData("Recargo", dtRecargo);
            rpt.RegData("Tipo de factura", lineanumerica);

            // The same localization file as factura, read from the drive root.
            Stimulsoft.Base.Localization.StiLocalization.Load(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");
            //Dictionary synchronize
            rpt.Dictionary.Synchronize();

            // Do compiled
            rpt.Compile();



            // Unlike factura, path here is the full PDF file name, not a folder. An empty path
            // shows a message and returns false.
            if (path != "")
            {
                string localPath = path;
                // Render first, then export to the full path given.
                rpt.Render(false);
                rpt.ExportDocument(StiExportFormat.Pdf, localPath);

            }
            else
            {
                // The message is shown and no file is written.
                MessageBox.Show("no hay un path asociado, por favor consulte a soporte");
                return false;
            }

            // true means the PDF was exported to the path.
            return true;
        }

        private void modificarInterfaz()
        {

        }

        #endregion


    }
}
