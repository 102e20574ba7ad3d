/*
 * Shows a grid of simplified invoices for one TPV or for all of them within a date range, and
 * offers toolbar actions on the chosen rows: reload, print the list as a report, show or design
 * one invoice document, print a ticket or gift ticket, and create a rectification line or a
 * rectifying invoice. CFactura fills the grid from the combo value and the two date pickers. Every
 * action reads the chosen order back from fixed cell positions of the grid rows. The constructor
 * adds extra toolbar items before cargarPlantilla styles them, and the combo is only bound in the
 * Shown handler, which also triggers the first load. factura and SendMailFacturaSimplificada run
 * the same query sequence: the first shows or designs the report, the second exports it to a PDF
 * file.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.TicketClass;
using ValvaVan.View.Tpv;
using Velvavan;
using Stimulsoft.Base.Localization;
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

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// Texts set in the designer, such as FAC_RECARGAR or the grid column names, are translation
    /// keys that TranslateForm replaces with readable text during construction.
    /// </summary>
    public class frmGeneralFacturasSimplificadas : FormBase 
    {
        #region private fields




        /// <summary>
        /// Toolbar hosts that place picker1 and picker2 inside tspMenu. A ToolStrip can only hold
        /// ToolStripItem objects, so each DateTimePicker is wrapped in one.
        /// </summary>
        private ToolStripControlHost dtmInicio;
        private ToolStripControlHost dtmFin;
        private ToolStripLabel lblInicio;
        private ToolStripLabel lblFin;

        /// <summary>
        /// Controller that loads the grid summary in cargar and dateTimePicker_ValueChanged and
        /// looks up the ticket number in imprimirTicket. One instance is kept for the form's
        /// lifetime.
        /// </summary>
        private CFactura obFactura;
        /// <summary>
        /// Order controller shared by imprimirTicket and imprimirTicketOLD. Each call reloads it
        /// for the chosen order, so its DTO and detail lists describe the last order printed, not
        /// the current grid row.
        /// </summary>
        private CPedido objPedido;
        private CXml obXml;
        /// <summary>
        /// Only its tableName is read, to build the eco tracking queries in factura and
        /// SendMailFacturaSimplificada.
        /// </summary>
        private ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        /// <summary>
        /// Used to ask whether a rectification line for simplified invoices already exists, both
        /// when the form starts (ModificarInterfaz) and before one is created.
        /// </summary>
        private ps_invoice_lineDAO obInvoiceLineDAO = new ps_invoice_lineDAO();

        /// <summary>
        /// Start and end of the date filter. Both values go straight to
        /// cargarResumenFacturasSimplificadasFiltrada and into the header row of the printed list.
        /// </summary>
        private DateTimePicker picker1, picker2;
        /// <summary>
        /// Compared with "0" to pick the online path in factura, and passed to
        /// frmModalCrearFactura. Nothing in this class assigns it, so it stays null. The comparison
        /// is then false, and both PDF buttons always take the offline path.
        /// </summary>
        private string strLineaFactura;
        private ToolStripLabel tsbImprimirListado;
        private ToolStripLabel tsbCrearRectificativa;
        private ToolStripLabel tsbRectificar;

        private IContainer components;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbPDF;
        private MetroBar mshFormulario;
        private SuperGridControl dgvPedidos;
        private Panel pnlPrincipal;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private ToolStripLabel lblStpv;
        private ToolStripComboBox cmbTpv;
        private ToolStripLabel tsbImprimirTicket;
        private ToolStripLabel tsbImprimirTicketRegalo;
        private ToolStripLabel tsbPDF_EDIT;

        /// <summary>
        /// Win32 call used once the form is shown, after TopMost is cleared, so the window still
        /// comes to the front without staying above other windows.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #endregion
        #region Constructor
        /// <summary>
        /// Builds the designer controls, then appends the runtime toolbar items in display order:
        /// start label and picker, end label and picker, then the list, create line and rectify
        /// buttons. cargarPlantilla must run after all of these exist, because it sets fonts,
        /// colours and images on these very fields. TranslateForm then replaces translation keys
        /// with text, and ModificarInterfaz hides the create line button when such a line already
        /// exists. The TPV combo is not bound yet, which is why the first data load waits for the
        /// Shown event.
        /// </summary>
        public frmGeneralFacturasSimplificadas()
        {

            InitializeComponent();
            

            //ESTAS PROPIEDADE EVITAN QUE CIERRTOS CONTROLES QUEDEN REDIBUJADOS COSAS QUE SE MUEVEN EN REALIDAD NO SE MUEVEN
            this.DoubleBuffered = true;
            // Replaces the Professional render mode set in the designer with the project's own
            // toolbar renderer.
            tspMenu.Renderer = new  Tpv.img.stripRendered();
            obFactura = new CFactura();
            obXml = new CXml();
            objPedido = new CPedido();
            //Pinta los componentes adicionales añadidos
            lblInicio = new ToolStripLabel();
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new System.Drawing.Size(171, 21);
            lblInicio.Text = PerformTranslate("INF_FECHA_DESDE", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);
            tspMenu.Items.Add(lblInicio);


            

            picker1 = new DateTimePicker();
            picker1.Format = DateTimePickerFormat.Custom;
            picker1.CustomFormat = "dd/MM/yyyy";
            // The default range is the last month. The start is today minus one month, and picker2
            // keeps the DateTimePicker default of the current date and time, so opening the form
            // on 15 March shows 15 February to 15 March. The value is set before the ValueChanged
            // handler is attached, so no reload runs while the combo has no selection yet.
            picker1.Value = DateTime.Now.AddMonths(-1);
            picker1.Size = new System.Drawing.Size(100, 20);
            // Both pickers share one handler that reloads the grid, so every date change runs a
            // full query.
            picker1.ValueChanged += dateTimePicker_ValueChanged;
            picker1.Name = "picker1";
            picker1.Margin = new Padding(8, 2, 8, 0);
            dtmInicio = new ToolStripControlHost(picker1);
            tspMenu.Items.Add(dtmInicio);
            
            
            lblFin = new ToolStripLabel();
            lblFin.Name = "lblFin";
            lblFin.Size = new System.Drawing.Size(171, 21);
            lblFin.Text = PerformTranslate("INF_FECHA_HASTA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);
            tspMenu.Items.Add(lblFin);
            
            picker2 = new DateTimePicker();
            picker2.Format = DateTimePickerFormat.Custom;
            picker2.CustomFormat = "dd/MM/yyyy";
            picker2.Size = new System.Drawing.Size(100, 20);
            picker2.ValueChanged += dateTimePicker_ValueChanged;
            picker2.Name = "picker2";
            picker2.Margin = new Padding(8, 2, 8, 0);
            dtmFin = new ToolStripControlHost(picker2);
            tspMenu.Items.Add(dtmFin);
            
            //PINTA EL BOTÓN DE IMPRIMIR LISTADO
            tsbImprimirListado = new ToolStripLabel();
            // Runtime buttons are plain ToolStripLabel items like the designer ones. Their images
            // are assigned later in cargarPlantilla from the layout XML, and the hover handlers
            // only act on items that have an image.
            tsbImprimirListado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbImprimirListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbImprimirListado.Margin = new Padding(8, 2, 8, 0);
            tsbImprimirListado.Name = "tsbImprimirListado";
            tsbImprimirListado.Size = new System.Drawing.Size(171, 21);
            tsbImprimirListado.Text = PerformTranslate("COM_IMPRIMIR_LISTADO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);
            tsbImprimirListado.Click += tsbImprimirListado_Click;
            tsbImprimirListado.MouseEnter += buttons_MouseEnter;
            tsbImprimirListado.MouseLeave += buttons_MouseLeave;
            tspMenu.Items.Add(tsbImprimirListado);

            tsbCrearRectificativa = new ToolStripLabel();
            tsbCrearRectificativa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbCrearRectificativa.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCrearRectificativa.Margin = new Padding(8, 2, 8, 0);
            tsbCrearRectificativa.Name = "tsbCrearRectificativa";
            tsbCrearRectificativa.Size = new System.Drawing.Size(171, 21);
            tsbCrearRectificativa.Text = PerformTranslate("NUEVA_LINEA_RECTIFICATIVA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);
            // A click opens the flow that creates the rectification invoice line for simplified
            // invoices. ModificarInterfaz hides this button once such a line exists.
            tsbCrearRectificativa.Click += tsbCrearRectificcativa_Click;
            tsbCrearRectificativa.MouseEnter += buttons_MouseEnter;
            tsbCrearRectificativa.MouseLeave += buttons_MouseLeave;
            tspMenu.Items.Add(tsbCrearRectificativa);

            tsbRectificar = new ToolStripLabel();
            tsbRectificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbRectificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbRectificar.Margin = new Padding(8, 2, 8, 0);
            tsbRectificar.Name = "tsbRectificar";
            tsbRectificar.Size = new System.Drawing.Size(171, 21);
            tsbRectificar.Text = PerformTranslate("FAC_RECTIFICATIVA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);
            // A click creates a rectifying invoice for the single selected row, first creating the
            // needed line when none exists.
            tsbRectificar.Click += tsbRectificar_Click;
            tsbRectificar.MouseEnter += buttons_MouseEnter;
            tsbRectificar.MouseLeave += buttons_MouseLeave;
            tspMenu.Items.Add(tsbRectificar);




            // Styles every toolbar item from the layout XML. An error there is shown in a message
            // box and the form still opens.
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE);

            ModificarInterfaz();
        }
        #endregion

        #region hover
        /// <summary>
        /// Saves the current image in Tag before swapping in the recoloured copy from
        /// CParser.cambiarColorImagen and turning the text orange, so MouseLeave can restore it.
        /// Items without an image are left alone and never get a Tag.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var item = ((ToolStripLabel)sender);
            if (item.Image != null)
            {
                item.Tag = item.Image;
                item.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                item.Image = CParser.cambiarColorImagen(item.Image);
            }
        }
        
        /// <summary>
        /// Restores the saved image and white text only when MouseEnter stored one. Tag keeps the
        /// original afterwards, so the next MouseEnter stores the restored original again rather
        /// than a tinted copy.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var item = ((ToolStripLabel)sender);
            if (item.Tag != null)
            {
                item.ForeColor = System.Drawing.Color.White;
                item.Image = (Image)item.Tag;
            }
        }

        #endregion
        #region local mehtods
        private void cargar()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (cmbTpv.ComboBox.SelectedValue.GetType() == typeof(DataRowView))
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16((cmbTpv.ComboBox.SelectedValue as DataRowView).Row[0].ToString()), picker1.Value, picker2.Value);
            }
            else
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16(cmbTpv.ComboBox.SelectedValue), picker1.Value, picker2.Value);
            }
            // Refresh repaints the form at once, so the new rows appear before the handler
            // returns.
            this.Refresh();
        }

        #region cargarPlantilla
        /// <summary>
        /// Reads colours, fonts and image paths from the layout XML. obXml works as a cursor:
        /// getElemento selects an element, and the getColor and getPropiedad calls that follow read
        /// from it, so the order of calls decides which element styles which control. For example,
        /// lblInicio, picker1, lblFin, picker2 and lblStpv all read the "label" element, and the
        /// gift ticket button reuses the "btnPdf" element selected for the ticket button. Any
        /// failure, such as a missing file for Image.FromFile, is shown in a message box and skips
        /// the rest of the styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                #region Panel Principal
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is 3 pixels smaller than the form and offset by 3, leaving a frame of
                // the form colour visible. frmGeneralFacturas_Resize repeats these four
                // assignments.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;
                #endregion


                #region MetroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                #region Title Name Label
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font name and size come from the current element; FontStyle.Bold is fixed in
                // code for every control styled here.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                #endregion

                #region LabelMenus

                #region FechaIni
                this.lblInicio.BackColor = obXml.getColor("BackColor");
                this.lblInicio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblInicio.ForeColor = obXml.getColor("ForeColor");

                this.picker1.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.picker1.ForeColor = obXml.getColor("ForeColor");
                #endregion



                #region FechaFin
                this.lblFin.BackColor = obXml.getColor("BackColor");
                this.lblFin.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFin.ForeColor = obXml.getColor("ForeColor");

                this.picker2.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.picker2.ForeColor = obXml.getColor("ForeColor");




                #endregion


                #region Selecciona TPV
                this.lblStpv.BackColor = obXml.getColor("BackColor");
                this.lblStpv.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblStpv.ForeColor = obXml.getColor("ForeColor");
                #endregion





                #endregion

                #region Botones


                #region Botón Recarhar
                obXml.getElemento("btnRecargar");

                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion



                #region Botón PrintPDF
                obXml.getElemento("btnPdf");

                this.tsbPDF.BackColor = obXml.getColor("BackColor");
                this.tsbPDF.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbPDF.ForeColor = obXml.getColor("ForeColor");
                this.tsbPDF.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion 
                #region Botón Diseño Documento
                obXml.getElemento("btnDisenoDocumento");

                this.tsbPDF_EDIT.BackColor = obXml.getColor("BackColor");
                this.tsbPDF_EDIT.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbPDF_EDIT.ForeColor = obXml.getColor("ForeColor");
                this.tsbPDF_EDIT.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            

                #endregion

                #region Botón Imprimir Ticket
                obXml.getElemento("btnPdf");


                this.tsbImprimirTicket.BackColor = obXml.getColor("BackColor");
                this.tsbImprimirTicket.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbImprimirTicket.ForeColor = obXml.getColor("ForeColor");
                this.tsbImprimirTicket.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion

                #region Botón Imprimir Ticket de Regalo
            
                this.tsbImprimirTicketRegalo.BackColor = obXml.getColor("BackColor");
                this.tsbImprimirTicketRegalo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbImprimirTicketRegalo.ForeColor = obXml.getColor("ForeColor");
                this.tsbImprimirTicketRegalo.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion
                #region Botón Imprimir Listado
                this.tsbImprimirListado.BackColor = obXml.getColor("BackColor");
                this.tsbImprimirListado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbImprimirListado.ForeColor = obXml.getColor("ForeColor");
                // Colours and font above still come from "btnPdf". Only the image is read from
                // "btnImprimir", and from its Image property instead of BackgroundImage.
                obXml.getElemento("btnImprimir");
                this.tsbImprimirListado.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("Image"));

                #endregion


                #region Botón Crear Rectificativa
                // Both rectification buttons take their look and image from "btnPdf", the same
                // element as the PDF and ticket buttons.
                obXml.getElemento("btnPdf");

                this.tsbCrearRectificativa.BackColor = obXml.getColor("BackColor");
                this.tsbCrearRectificativa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbCrearRectificativa.ForeColor = obXml.getColor("ForeColor");
                this.tsbCrearRectificativa.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion

                #region Botón Rectificar
               

                this.tsbRectificar.BackColor = obXml.getColor("BackColor");
                this.tsbRectificar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRectificar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRectificar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion

                #endregion



                #endregion


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
        #region events

        /// <summary>
        /// Empty handler wired in the designer; removing it also means removing that wiring in
        /// InitializeComponent.
        /// </summary>
        private void cmbTpv_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Any combo change reloads the grid, including the one raised while the combo is first
        /// bound.
        /// </summary>
        private void cmbTpv_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Runs the same query as cargar, with the same DataRowView check, but without setting the
        /// wait cursor.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {

            if (cmbTpv.ComboBox.SelectedValue.GetType() == typeof(DataRowView))
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16((cmbTpv.ComboBox.SelectedValue as DataRowView).Row[0].ToString()), picker1.Value, picker2.Value);
            }
            else
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16(cmbTpv.ComboBox.SelectedValue), picker1.Value, picker2.Value);
            }
            this.Refresh();
        }
        /// <summary>
        /// Turns every selected cell into a selected full row, so the SelectedRows and
        /// SelectedRowCount used by the actions match what the user clicked. SetSelectedRows(index,
        /// 1, true) selects one row starting at that index.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {

            foreach (GridCell item in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
            }
        }
        /// <summary>
        /// Builds one HTML document from all selected rows and writes it to a PDF. For each order
        /// it gets the tax breakdown and the order lines and renders them through the simplified
        /// invoice HTML template. It joins the pages with a page break marker before every page
        /// except the first. Header and footer depend on the licence type read from settings. An
        /// empty selection, and any other exception in the method, end in the same "no record
        /// selected" message.
        /// </summary>
        private void facturaSimplificada()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    List<string> planillas1 = new List<string>();

                    string strTipoPlantilla = "TPV";
                    bool empresaDatos = false;
                    strTipoPlantilla = Settings.Default.strLicencia;
                    // For the TPV and TPVDEMO licences, the company data shown on the document is
                    // reloaded from shop configuration values in a fixed order: name, email,
                    // details, address, phone, fax. Bank holder, account and general note are
                    // cleared, and the settings are saved. empresaDatos then makes the PDF use an
                    // empty HTML page as its footer.
                    if (strTipoPlantilla == "TPVDEMO" ||strTipoPlantilla=="TPV")
                    {
                        Controller.Generics.CConfiguration obConfig = new Controller.Generics.CConfiguration();
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Clear();
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_NAME"));
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_EMAIL"));
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_DETAILS"));
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_ADDR1"));
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_PHONE"));
                        View.Herramientas.Plantillas.Default.lstDatosEmpresa.Add(obConfig.getValue("PS_SHOP_FAX"));
                        View.Herramientas.Plantillas.Default.strTitularBanco = "";
                        View.Herramientas.Plantillas.Default.strCuentaCorriente = "";
                        View.Herramientas.Plantillas.Default.strNotaGeneral = "";
                        View.Herramientas.Plantillas.Default.Save();
                        empresaDatos = true;

                    }
                    string strPlantilla = "";


                    // Counts the pages already added. A page break div is inserted only when i >
                    // 0, so two selected rows give page, break, page.
                    int i = 0;
                    foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
                    {

                        CPedido obPedido = new CPedido();
                        string strIdPedido = item.Cells[0].Value.ToString();

                        // Each breakdown line becomes a LineaIva with tax amount, base and total.
                        // The rate is formatted with two decimals, so 21 gives "21.00" or "21,00"
                        // depending on the current culture.
                        List<ps_order_detailDTONew> lstDesgloseImpuestos = Tools.GeneraDesgloses(strIdPedido, false, false, false, false);
                        obPedido.cargarIdToDTO(strIdPedido);
                        List<LineaIva> lstLineaIva = new List<LineaIva>();
                        foreach (var linea in lstDesgloseImpuestos)
                        {
                            LineaIva obDesglose = new LineaIva();
                            obDesglose.Importe = linea.total_tax_amount;
                            obDesglose.BaseImponible = linea.total_price_tax_excl;
                            obDesglose.Total = linea.total_price_tax_incl;
                            obDesglose.Porcentaje = linea.tax_rate.ToString("N2");
                            lstLineaIva.Add(obDesglose);
                        }

                        // Column headers are translated texts, so the template sees the columns by
                        // position: quantity, concept, unit price, unit price with tax, discount,
                        // total. The rows below fill columns 0 to 5 in that order.
                        DataTable lstProductos = new DataTable();
                        lstProductos.Columns.Add(PerformTranslate("PRES_CANT", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                        lstProductos.Columns.Add(PerformTranslate("PRES_CONCEPTO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                        lstProductos.Columns.Add(PerformTranslate("PRES_PVP_UD", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                        lstProductos.Columns.Add(PerformTranslate("PRES_UD_IMP", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                        lstProductos.Columns.Add(PerformTranslate("PRES_DTO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                        lstProductos.Columns.Add(PerformTranslate("PRES_TOTAL", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE));
                      
                        foreach (ps_order_detailDTONew item2 in obPedido.lstOrderDetailDTO)
                        {
                            DataRow newrow = lstProductos.NewRow();
                            newrow[0] = item2.product_quantity;
                            newrow[1] = item2.product_name;
                            newrow[2] = Tools.ConvertToDecimal(item2.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            newrow[3] = Tools.ConvertToDecimal(item2.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            // The discount column shows a fixed amount with the currency symbol
                            // when reduction_amount_tax_excl is not zero; otherwise it shows
                            // group_reduction as a percentage. For example, a line with no fixed
                            // reduction and group_reduction 10 shows 10 formatted with
                            // strDecimalPattern followed by " %".
                            if (Tools.ConvertToDecimal(item2.reduction_amount_tax_excl) != 0)
                            {
                                newrow[4] = Tools.ConvertToDecimal(item2.reduction_amount_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            }
                            else
                            {
                                newrow[4] = Tools.ConvertToDecimal(item2.group_reduction).ToString(Settings.Default.strDecimalPattern) + " %";
                            }
                            newrow[5] = Tools.ConvertToDecimal(item2.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            lstProductos.Rows.Add(newrow);


                            LineaTicket obLinea = new LineaTicket();
                            obLinea.StrUnidades = item2.product_quantity.ToString();
                            obLinea.StrProducto = item2.product_name;
                            obLinea.DblPrecioSinIva = Tools.ConvertToDecimal(item2.unit_price_tax_excl);
                            obLinea.DblPrecioIva = Tools.ConvertToDecimal(item2.unit_price_tax_incl);
                            obLinea.DblDescuento = 0;
                            obLinea.DblIva = Tools.ConvertToDecimal(item2.tax_rate);
                            obLinea.DblTotal = Tools.ConvertToDecimal(item2.total_price_tax_excl);
                            obLinea.DblTotalIva = Tools.ConvertToDecimal(item2.total_price_tax_incl);
                            obLinea.StrIdProducto = item2.product_id;
                            obLinea.StrIdCombinacion = item2.product_attribute_id;

                        }


                        if (i > 0)
                        {
                            strPlantilla = strPlantilla + "<div id='pagebreak'></div>";
                        }

                        // Arguments in order: template name, an empty list, the invoice number
                        // text from grid column 1, products total with tax, discounts with tax, a
                        // fixed zero, the tax amount, the total paid, the order date, the product
                        // table and the VAT lines. Amounts are rounded to
                        // intCantidadDecimalesPrestashop places before formatting. The tax amount
                        // is total paid with tax minus total paid without tax, e.g. 121.00 -
                        // 100.00 = 21.00.
                        strPlantilla += CParser.ParseFacturaOnlineToTemplateHTML
                        (View.Herramientas.Plantillas.Default.strNombrePlantillaFacturaSimplificada,
                        planillas1,
                          item.Cells[1].Value.ToString(),
                          Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_products_wt), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                          Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_discounts_tax_incl), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                          Math.Round(Tools.ConvertToDecimal(0), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                          Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_incl) - Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_excl), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                          Math.Round(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_incl), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                          obPedido.obOrdersDTO.Date_add,
                          lstProductos,
                          lstLineaIva);
                        i++;



                    }


                    if (empresaDatos)
                    {
                        CGeneratePDF generador = new CGeneratePDF();
                        
                            // The output path is the root of the current drive plus
                            // ValvaVan\factura-simplificada.pdf. Running from C:\apps\bin
                            // therefore targets C:\ValvaVan\factura-simplificada.pdf, the same
                            // file name on every call.
                            generador.Generate(
                            strPlantilla,
                        Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + "factura-simplificada.pdf",
                       CParser.ProcessHeaderTemplate(View.Herramientas.Plantillas.Default.strHeaderFactura, ""),
                      "<!DOCTYPE html PUBLIC '-//W3C//DTD HTML 4.01//EN' 'http://www.w3.org/TR/1999/REC-html401-19991224/strict.dtd'><html><head>"
                        + "<meta http-equiv='Content-Type' content='text/html; charset=utf-8'></head>"
                        + "<body></body></html>",true);
                        
                    }
                    else
                    {
                        // Without the licence-specific company data, the footer template is
                        // processed together with the saved general note.
                        CGeneratePDF generador = new CGeneratePDF();
                        generador.Generate(
                            strPlantilla,
                        Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + "factura-simplificada.pdf",
                        CParser.ProcessHeaderTemplate(View.Herramientas.Plantillas.Default.strHeaderFactura, ""),
                        CParser.ProcessHeaderTemplate(View.Herramientas.Plantillas.Default.strFooterFactura, View.Herramientas.Plantillas.Default.strNotaGeneral),true);
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();

                }

            }
            catch (Exception)
            {
                // Every exception lands here, so a failure while building or writing the PDF also
                // shows the empty selection message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            
            
        }
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            
            ps_tpvDAO obTpvDAO01 = new ps_tpvDAO();
            DataTable dtbTpv = obTpvDAO01.select(false);
            dtbTpv.Rows.Add(0,"Todos");
            cmbTpv.ComboBox.DataSource = dtbTpv;
            cmbTpv.ComboBox.DisplayMember = "tpv_name";
            cmbTpv.ComboBox.ValueMember = "id_tpv";

            this.TopMost = false;
            SetForegroundWindow(this.Handle);

            // Tools.cargarClienteTPV runs before the explicit cargar. cargar then queries again,
            // even though binding the combo has already loaded the grid once.
            Tools.cargarClienteTPV();
            cargar();

            this.Refresh();
        }

        /// <summary>
        /// Keeps the main panel 3 pixels inside the form, as cargarPlantilla sets it initially.
        /// </summary>
        private void frmGeneralFacturas_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }
        /// <summary>
        /// imprimir ticket / ticket regalo segun el parámetro de entrada
        /// </summary>
        /// <param name="blTicketRegalo">false-ticket, true-ticket regalo</param>
        private void imprimirTicket(bool blTicketRegalo)
        {
            // Uses the active row, not the selection. Without an active row the method shows a
            // message and stops.
            if (dgvPedidos.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Column 0 holds the order id (the hidden "id" column). cargarIdSimplificadaToDTO
            // reloads objPedido for that order, and its order DTO and lstPagos feed the ticket
            // below.
            string strIdPedido = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            objPedido.cargarIdSimplificadaToDTO(strIdPedido);
            CImprimirTicket obTicket;
            List<ps_order_detailDTONew> ListaProductos = objPedido.obOrderDetailDAO.Orders_detail_ByIdOrder( objPedido.obOrdersDTO.Id_order);
            // Payments start as an empty list and are replaced with the order's payments further
            // down. Totals are converted with Tools.ConvertToDecimal(value, false).
            obTicket = new CImprimirTicket(true);
            obTicket.LstPagos = new List<LineaPago>();
            obTicket.BlIva = true;
            obTicket.DblTotalIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false);
            obTicket.DblTotalSinIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false);
            obTicket.LstProductosNew = ListaProductos;
            // The ticket number is the "numero" of the simplified invoice summary when one exists
            // for the order; otherwise the order's own invoice number is used.
            DataTable dtbFactura01 = obFactura.cargarResumenFacturasSimplificadas(objPedido.obOrdersDTO.Id_order);
            if (dtbFactura01 != null && dtbFactura01.Rows.Count > 0)
            {
                obTicket.IntIdTicket = dtbFactura01.Rows[0]["numero"].ToString();
            }
            else
            {
                obTicket.IntIdTicket = objPedido.obOrdersDTO.Invoice_number;
            }
            obTicket.DblPuntos = 0;
            
            obTicket.LstDesgloseImpuestos = Tools.GeneraDesgloses(strIdPedido, false, false, false, false);
            obTicket.StrIdPedido =   strIdPedido;
            // The order date is parsed with the current culture and printed with the Spanish
            // culture, so date and time appear day first.
            DateTime obFechaTemp = Convert.ToDateTime(  objPedido.obOrdersDTO.Date_add);

            CultureInfo culture = new System.Globalization.CultureInfo("es-ES");
            obTicket.StrFecha = obFechaTemp.ToString(culture);
            obTicket.LstPagos = objPedido.lstPagos;
            ps_productDAO objProduct = new ps_productDAO();



            // The customer name is the first name, a space and the last name, read from two runs
            // of the same customer query. Rows[0] requires the customer row to exist.
            string strCustomerFullName = objProduct.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "customer where id_customer = " + objPedido.obOrdersDTO.Id_customer).Rows[0]["firstname"].ToString() + " " +  objProduct.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "customer where id_customer = " +  objPedido.obOrdersDTO.Id_customer).Rows[0]["lastname"].ToString();
            // Gift tickets set StrIdPedido to the order DTO's id and go through PrintTicketRegalo.
            // Normal tickets pass payment, invoice address, customer id and name to
            // ImprimirTicket.
            if (blTicketRegalo)
            {
                obTicket.StrIdPedido = objPedido.obOrdersDTO.Id_order;
                obTicket.PrintTicketRegalo(objPedido.obOrdersDTO.Payment, objPedido.obOrdersDTO.Id_order, strCustomerFullName);
            }

            else{
obTicket.ImprimirTicket(objPedido.obOrdersDTO.Payment, 0, 0,objPedido.obOrdersDTO.Id_address_invoice,objPedido.obOrdersDTO.Id_customer,  strCustomerFullName,true);}

                
            
        }

        /// <summary>
        /// Ticket builder that computes the VAT breakdown itself from the order lines instead of
        /// using Tools.GeneraDesgloses. Lines of one kind scale the buckets already collected, so
        /// the order of lines matters. It sorts by product id and then by tax rate, both
        /// descending, and prints through the order ticket methods.
        /// </summary>
        private void imprimirTicketOLD(bool ticketRegalo)
        {
            objPedido.cargarIdToDTO(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());
            CImprimirTicket obTicket = new CImprimirTicket(true);
            obTicket.LstDesgloseIva = new List<LineaIva>();
            obTicket.LstProductos = new List<LineaTicket>();
            decimal decTotalIva = 0;
            objPedido.lstOrderDetailDTO = objPedido.lstOrderDetailDTO.OrderByDescending(x => Tools.ConvertToDecimal(x.product_id)).ToList();
            // LINQ ordering is stable, so after this second sort, lines with the same tax rate
            // keep the product id order from the first sort. Higher rates come first.
            objPedido.lstOrderDetailDTO = objPedido.lstOrderDetailDTO.OrderByDescending(x => Tools.ConvertToDecimal(x.tax_rate)).ToList();
            foreach (ps_order_detailDTONew item in objPedido.lstOrderDetailDTO)
            {
                LineaTicket obLinea = new LineaTicket();
                obLinea.StrUnidades = item.product_quantity.ToString();
                obLinea.StrProducto = item.product_name;
                obLinea.DblPrecioSinIva = Tools.ConvertToDecimal(item.unit_price_tax_excl);
                obLinea.DblPrecioIva = Tools.ConvertToDecimal(item.unit_price_tax_incl);
                obLinea.DblTotal = Tools.ConvertToDecimal(item.total_price_tax_excl);
                obLinea.DblTotalIva = Tools.ConvertToDecimal(item.total_price_tax_incl);
                obLinea.DblIva = Tools.ConvertToDecimal(item.tax_rate);
                obLinea.StrIdProducto = item.product_id;
                obLinea.StrIdCombinacion = item.product_attribute_id;
                obTicket.LstProductos.Add(obLinea);
                // Reassigning the list inside the loop does not change the running foreach, which
                // keeps enumerating the list it started with.
                objPedido.lstOrderDetailDTO = objPedido.lstOrderDetailDTO.OrderByDescending(x => Tools.ConvertToDecimal(x.tax_rate)).ToList();

                // The condition reduces to: product id "0" and tax rate text "-1,000". Such a line
                // scales every bucket collected so far by its share of the VAT total, decValor =
                // |with tax - without tax| / decTotalIva. Example: with 20 of VAT collected and a
                // line difference of 2, decValor is 0.1, so a bucket of 15 becomes 13.5.
                if (obLinea.StrIdProducto == "0" && (obLinea.StrIdProducto != "0" || item.tax_rate.ToString() == "-1,000"))
                {
                    decimal decValor = (Math.Abs(obLinea.DblTotalIva - obLinea.DblTotal) * 100) / decTotalIva / 100;



                    foreach (LineaIva item2 in obTicket.LstDesgloseIva)
                    {

                        decimal decImporteTemp = item2.Importe * ((decimal)1 - decValor);
                        item2.Importe = decImporteTemp;
                    }



                }
                else
                {
                    // Other lines add their tax difference to the bucket whose Porcentaje text
                    // matches the line rate, or open a new bucket when the rate is zero or more. A
                    // negative rate adds no bucket but still counts in decTotalIva. Example: two
                    // 21% lines with differences 2.10 and 4.20 end in one bucket of 6.30.
                    LineaIva obLineaIva = obTicket.LstDesgloseIva.Find(obj => obj.Porcentaje == obLinea.DblIva.ToString());
                    if (obLineaIva != null)
                    {
                        obLineaIva.Importe += obLinea.DblTotalIva - obLinea.DblTotal;
                    }
                    else if (Tools.ConvertToDecimal(item.tax_rate) >= 0)
                    {
                        obLineaIva = new LineaIva();
                        obLineaIva.Importe = obLinea.DblTotalIva - obLinea.DblTotal;
                        obLineaIva.Porcentaje = obLinea.DblIva.ToString();

                        obTicket.LstDesgloseIva.Add(obLineaIva);
                    }

                    decTotalIva += (obLinea.DblTotalIva - obLinea.DblTotal);
                }



            }



            // The printed totals come from the order header, not from the summed lines.
            obTicket.DblTotalIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false);
            obTicket.DblTotalSinIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false);
            CFactura obFacturacion = new CFactura();
            DataTable dtbLineaFacturaSimplificada = obFacturacion.cargarResumenFacturasSimplificadas(objPedido.obOrdersDTO.Id_order);
            if (dtbLineaFacturaSimplificada != null && dtbLineaFacturaSimplificada.Rows.Count > 0)
            {
                obTicket.IntIdTicket = dtbLineaFacturaSimplificada.Rows[0]["numero"].ToString();
            }
            else
            {
                obTicket.IntIdTicket = objPedido.obOrdersDTO.Invoice_number;
            }

            obTicket.BlIva = true;
            // Buckets are listed from the highest rate down.
            obTicket.LstDesgloseIva = obTicket.LstDesgloseIva.OrderByDescending(x => Tools.ConvertToDecimal(x.Porcentaje)).ToList();
            if (!ticketRegalo)
            {
                obTicket.ImprimirTicketPedido(objPedido.obOrdersDTO.Payment, objPedido.obOrdersDTO.Id_order);
            }
            else
            {
                obTicket.ImprimirTicketRegaloPedido(objPedido.obOrdersDTO.Payment, objPedido.obOrdersDTO.Id_order);
            }
        }



        /// <summary>
        /// Opens frmModalCrearFactura for each selected row in turn, with that row's order id. If
        /// any dialog returned OK, it reloads the grid once at the end. An empty selection, or any
        /// exception from the dialogs, shows the no-record message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        if (Tools.abrirModal(new frmModalCrearFactura(strLineaFactura, item.Cells[0].Value.ToString())) == System.Windows.Forms.DialogResult.OK)
                        {
                            recargar = true;

                        }

                    }
                    if (recargar)
                    {
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Prints the list as a Stimulsoft report. The grid rows go in as "Facturas", and a one-row
        /// table "fechaTpv" carries the combo text and both dates as short date strings. The names
        /// given to RegData must match the data sources in listado_facturas_simplificadas.mrt,
        /// which is read from ValvaVan\Templates at the root of the current drive.
        /// </summary>
        private void tsbImprimirListado_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            StiReport report = new StiReport();
            DataTable dtbDetalle= Tools.DataSource_con_filtros(dgvPedidos);
            DataTable dtbFechasTpvYcliente = new DataTable();
            dtbFechasTpvYcliente.Columns.Add("TPV");
            dtbFechasTpvYcliente.Columns.Add("fechaIni");
            dtbFechasTpvYcliente.Columns.Add("fechaFin");
            DataRow newRow01 = dtbFechasTpvYcliente.Rows.Add();
            newRow01.SetField<string>("TPV", cmbTpv.Text);
            newRow01.SetField<string>("fechaIni", picker1.Value.ToShortDateString());
            newRow01.SetField<string>("fechaFin", picker2.Value.ToShortDateString());




            dtbDetalle.TableName = "Facturas";
            dtbFechasTpvYcliente.TableName = "fechaTpv";

            string template = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\" + "listado_facturas_simplificadas.mrt";
            report.Load(template);
            report.RegData("Facturas", dtbDetalle);
            report.RegData("fechaTpv", dtbFechasTpvYcliente);
            report.Show();
        }

        /*ME TRAE LA FACTURA SIMPLIFICADA Y LLAMA A LA FUNCION PARA CREAR LA NUEVA LINEA*/
        public bool CrearLineaRectificcativa()
        {
            // Returns true only when frmModalCrearLineaDeFactura closes with OK. If the line
            // already exists, it shows SIMPLIFICADA_EXISTE and returns false, so callers that need
            // the line must check for it first, as tsbRectificar_Click does.
            if (obInvoiceLineDAO.ExisteRectificativaSimplificada())
            {
                     MessageBox.Show(PerformTranslate("SIMPLIFICADA_EXISTE", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            MessageBox.Show(PerformTranslate("NECESITA_CREAR_NUEVA_LINEA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearLineaDeFactura(null, true)) == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The result is ignored; this button only creates the line.
        /// </summary>
        public void tsbCrearRectificcativa_Click(object sender, EventArgs e)
        {
            CrearLineaRectificcativa();
        }
        /// <summary>
        /// Proceeds to the rectifying invoice when the line already exists or has just been
        /// created; a cancelled creation stops here. The existence check comes first because
        /// CrearLineaRectificcativa returns false for an existing line.
        /// </summary>
        public void tsbRectificar_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ps_invoice_lineDAO objCreacionLineDAO = new ps_invoice_lineDAO();
            bool exito = false;
            if (objCreacionLineDAO.ExisteRectificativaSimplificada())
            {
                exito = true;
            }
            else
            {
                exito = CrearLineaRectificcativa();
            }
            if (exito)
            {
                CrearFacturaRectificativa();
            }


        }
        private void tsbImprimirTicket_Click(object sender, EventArgs e)
        {
            imprimirTicket(false);
        }

        private void tsbImprimirTicketRegalo_Click(object sender, EventArgs e)
        {
            imprimirTicket(true);
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (Tools.abrirModal(new frmModalCrearFactura(this.strLineaFactura, 0)) == System.Windows.Forms.DialogResult.OK)
            {
                cargar();

            }
        }
        /// <summary>
        /// Same as the PDF button, but opens the report designer instead of the viewer.
        /// </summary>
        private void TsbPDF_EDIT_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            factura(this.strLineaFactura == "0", true);
        }

        /// <summary>
        /// Shows the simplified invoice report for the active row; the online flag comes from
        /// strLineaFactura.
        /// </summary>
        private void tsbPDF_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            factura(this.strLineaFactura == "0");
        }

        /// <summary>
        /// Builds and shows the simplified invoice report for the active grid row. It reads the
        /// order id (column 0), the dash-separated number text (column 1), the total with tax
        /// (column 4) and the date (column 5). It then runs a fixed sequence of queries into named
        /// DataTables and registers them with a report loaded from factura_Simplificada.mrt.
        /// Finally it compiles the report and either shows it or opens the designer. Customer and
        /// address lookups read Rows[0] of the orders table, so the order must exist.
        /// </summary>
        private void factura(bool online, bool modificarDiseno = false)
        {
            bool facturaSimplificada = true;
            ps_invoice_lineDAO obFacturaLinea = new ps_invoice_lineDAO();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string nombreprefijo = Settings.Default.strBDPrefix;
            StiReport report = new StiReport();
            DataTable dtbPedidos = new DataTable("Pedidos Maestro");
            DataTable dtbFacturas = new DataTable("Facturas Maestro");
            DataTable dtbCliente = new DataTable("Clientes");
            DataTable dtbDireccionEntrega = new DataTable("Direccion entrega");
            DataTable dtbDireccionFactura = new DataTable("Direccion factura");
            DataTable dtbPedidosDetalle = new DataTable("Pedidos detalle");
            DataTable dtbPedidosDescuento = new DataTable("Descuentos");
            DataTable dtbProvincia = new DataTable("Provincias");
            DataTable dtbProvinciaEnvio = new DataTable("Provincias envio");
            DataTable lstdesglose_impuestos = new DataTable("desglose impuestos");
            DataTable dtbEcotasa = new DataTable("RE si-no");
            DataTable dtbEcologicTracking = new DataTable("Tracking Ecológico");
            DataTable dtbRecargoEquivalencia = new DataTable("Recargo");
            DataTable dtbConfiguracion = new DataTable("Configuracion");
            DataTable dtbFacturaSimplificada = new DataTable("Tipo de factura");

            dtbFacturaSimplificada.Columns.Add(new DataColumn("col1", typeof(System.String)));
            DataRow drTemp = dtbFacturaSimplificada.NewRow();


            ps_invoice_lineDAO obnumeroDAO = new ps_invoice_lineDAO();
            obnumeroDAO.select_simplificada();
            // Column 1 holds text of the form "A-B". The part before the dash fills "Tipo de
            // factura" and the offline Configuracion prefix; the part after it is the invoice
            // number. For "3-125" this gives "3", "TPV 3" and "125". Text without a dash makes
            // Split('-')[1] throw.
            drTemp[0] = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString().Split('-')[0];
            dtbFacturaSimplificada.Rows.Add(drTemp);
            string idOrderInvoice = "0";
            string idOrder = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            string strNumberFactura = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString().Split('-')[1];
            string strNumberSimplificada = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString().Split('-')[0];
            string number = strNumberFactura;
            // The total is parsed from the cell text with the current culture, so the grid must
            // display it in a form Convert.ToDecimal accepts.
            decimal totalPaid = Convert.ToDecimal(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 4).Value.ToString());
            string dateAdd = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 5).Value.ToString();
            ps_productDAO objConnection = new ps_productDAO();
            // idOrderInvoice stays "0" in this method. Online mode reads order_invoice with it and
            // takes the order id from the first row. Offline mode reads the invoice joined to
            // orders. When no row comes back, it builds a one-row table from the grid values (id,
            // number, total, series, date), so the report still has a master row.
            if (online)
            {
                dtbFacturas = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "order_invoice WHERE id_order_invoice = " + idOrderInvoice);
                idOrder = dtbFacturas.Rows[0]["id_order"].ToString();
            }
            else
            {
                dtbFacturas = objConnection.ejecutarMainSQL("SELECT nota_privada as id_order,numero_factura as number,tota_con_impuestos as total_paid_tax_incl,id_invoice_line,total_shipping_tax_excl,total_discounts_tax_excl as total_discount_tax_excl,total_wrapping_tax_excl,total_shipping_tax_incl,total_discounts_tax_incl as total_discount_tax_incl,total_wrapping_tax_incl,fecha_creacion as date_add FROM " + nombreprefijo + "invoice as a INNER JOIN " + nombreprefijo + "orders as b on(a.nota_privada = b. id_order) WHERE id_invoice = " + idOrderInvoice);
                if (dtbFacturas.Rows.Count > 0)
                {
                    idOrder = dtbFacturas.Rows[0]["id_order"].ToString();
                }
                else
                {
                    try
                    {
                        dtbFacturas = new DataTable();
                        dtbFacturas.Columns.Add("id_order", typeof(string));
                        dtbFacturas.Columns.Add("number", typeof(string));
                        dtbFacturas.Columns.Add("total_paid_tax_incl", typeof(double));
                        dtbFacturas.Columns.Add("invoice_line", typeof(string));
                        dtbFacturas.Columns.Add("date_add", typeof(string));
                        dtbFacturas.Rows.Add(idOrder, number, totalPaid, strNumberSimplificada,dateAdd );
                    }
                    catch (Exception)
                    {

                    }

                }
            }

            string query0 = "";

            query0 = "SELECT * FROM " + nombreprefijo + "orders WHERE id_order = " + idOrder;
            

            dtbPedidos = objConnection.ejecutarMainSQL(query0);
            // With the ecotax setting, the detail query adds manufacturer, order reference, ecotax
            // order data and the ecotax invoice text per product. A shop whose URL contains a
            // specific marker string also gets extra product feature columns and joins. Without
            // the setting, a shorter query returns the lines with tax rate and amount. In both, a
            // missing tax gives rate 0 through ifnull, and date_add is formatted day/month/year.
            if (Settings.Default.blActivarEcotasa)
            {

                string queryExtraConectorEcotasa = ",(Select de.`invoice_text` from " + nombreprefijo + "feature_product as fp Inner Join ps_deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value) Inner Join "
                   + nombreprefijo + "deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax) where fp.id_product = a.product_id) as invoice_text";


                string queryExtraProductFeature = ",CAST(ifnull(pvpl.`value`,0) AS DECIMAL(10,2)) as PVP,ifnull(conl.`value`,'') as consumo"
                            + ",ifnull(llul.`value`,'')  as lluvia,ifnull(ruil.`value`,'') as ruido,ifnull(ondl.`value`,'') as ondas ";
                string featureProductExtraQuery = "left join ps_feature_product as pvp on(pvp.id_product = a.product_id"
                + " and pvp.id_feature = 30) left join ps_feature_value_lang as pvpl on(pvp.id_feature_value = pvpl.id_feature_value"
                + " and pvpl.id_lang = '1') left join ps_feature_product as con on(con.id_product = a.product_id and"
                + " con.id_feature = 19) left join ps_feature_value_lang as conl on(con.id_feature_value = conl.id_feature_value "
                + " and conl.id_lang = '1') left join ps_feature_product as llu on(llu.id_product = a.product_id and llu.id_feature = 21) "
                + "left join ps_feature_value_lang as llul on(llu.id_feature_value = llul.id_feature_value and llul.id_lang = '1') "
                + "left join ps_feature_product as rui on(rui.id_product = a.product_id and rui.id_feature = 20) left join ps_feature_value_lang as ruil "
                + "on(rui.id_feature_value = ruil.id_feature_value and ruil.id_lang = '1') left join ps_feature_product as ond on(ond.id_product = a.product_id "
                + "and ond.id_feature = 24) left join ps_feature_value_lang as ondl on(ond.id_feature_value = ondl.id_feature_value "
                + "and ondl.id_lang = '1') ";
                // The feature column list is appended to the SELECT part and the matching joins
                // after the FROM part. Both use the same condition, so they are always added
                // together.
                string selectQuery = "a.*,o.reference as order_reference,m.name as manufactuer_name, ifnull(b.rate,0) as rate," +
                " c.total_amount,d.*,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`" + queryExtraConectorEcotasa;
                string query1 = "SELECT ";
                if (Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    selectQuery += queryExtraProductFeature;
                }
                query1 += selectQuery;
                query1 += " FROM " + nombreprefijo + "order_detail a INNER JOIN " + nombreprefijo + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + nombreprefijo + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) ";
                query1 += "LEFT JOIN " + nombreprefijo + "tax b ON (c.id_tax = b.id_tax) LEFT JOIN " + nombreprefijo + "deluxeecotax_order_detail d ON(d.id_order_detail = a.id_order_detail) LEFT JOIN " +
                nombreprefijo + "product pr ON(a.product_id = pr.id_product) LEFT JOIN " + nombreprefijo + "manufacturer m ON(pr.id_manufacturer = m.id_manufacturer)";
                if (Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    query1 += featureProductExtraQuery;
                }
                query1 += " WHERE a.id_order in (" + idOrder + ")";
                dtbPedidosDetalle = objConnection.ejecutarMainSQL(query1);


            }
            else
            {
                dtbPedidosDetalle = objConnection.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount,o.reference as order_reference,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add` FROM " + nombreprefijo + "order_detail a INNER JOIN " + nombreprefijo + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + nombreprefijo + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + nombreprefijo + "tax b ON (c.id_tax = b.id_tax) WHERE a.id_order = " + idOrder);

            }

            // Discounts, customer and both addresses are read for the order. The last three take
            // their ids from the first orders row.
            dtbPedidosDescuento = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "order_cart_rule WHERE id_order= " + idOrder);
            dtbCliente = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "customer WHERE id_customer = " + dtbPedidos.Rows[0]["id_customer"].ToString());
            dtbDireccionEntrega = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "address WHERE id_address = " + dtbPedidos.Rows[0]["id_address_delivery"].ToString());
            dtbDireccionFactura = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "address WHERE id_address = " + dtbPedidos.Rows[0]["id_address_invoice"].ToString());
         
           /*autonomía - provincias facturación*/ 
            if (dtbDireccionFactura.Rows.Count > 0)
            {
                // When the invoice address exists, the province table is a single row: the state
                // name (empty text when the address has no state) and the country name in
                // strIdLang. Otherwise the whole state table is registered instead.
                dtbProvincia = objConnection.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + nombreprefijo + "state where id_state = '" + dtbDireccionFactura.Rows[0]["id_state"].ToString() + "'), '') as `name`,(SELECT `name` from " + nombreprefijo + "country_lang where id_lang = '" + Settings.Default.strIdLang + "' AND id_country = '" + dtbDireccionFactura.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtbProvincia = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "state");
            }
            /*autonomía - provincias facturación*/ 

            /*autonomía - provincias envio*/ 
            if (dtbDireccionEntrega.Rows.Count > 0)
            {


                // Same lookup for the delivery address, feeding "Provincias envio".
                dtbProvinciaEnvio = objConnection.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + nombreprefijo + "state where id_state = '" + dtbDireccionEntrega.Rows[0]["id_state"].ToString() + "'), '') as `name`,(SELECT `name` from " + nombreprefijo + "country_lang where id_lang = '" + Settings.Default.strIdLang + "' AND id_country = '" + dtbDireccionEntrega.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtbProvinciaEnvio = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "state");
            }
            /*autonomía - provincias envio*/ 

            if (Settings.Default.blRecargoEquivalencia)
            {

                // Filled only when the recargo setting is on; otherwise the empty "Recargo" table
                // is still registered with the report.
                dtbRecargoEquivalencia = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "customer_extra_info WHERE id_customer = " + dtbPedidos.Rows[0]["id_customer"].ToString());


            }

            if (online)
            {
                // Online mode reads the invoice prefix configuration, with its translation in
                // strIdLang as value_lang. Offline mode builds one value_lang row: "TPV " plus the
                // part of column 1 before the dash.
                dtbConfiguracion = objConnection.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + nombreprefijo + "configuration a LEFT JOIN " + nombreprefijo + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Settings.Default.strIdLang + ") WHERE a.name = 'PS_INVOICE_PREFIX'");
            }
            else
            {
                dtbConfiguracion = new DataTable();
                dtbConfiguracion.Columns.Add("value_lang", typeof(string));
                dtbConfiguracion.Rows.Add("TPV " + dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString().Split('-')[0]);
            }
            // The tax breakdown for the order comes from Tools.GeneraDesgloses, is converted to a
            // DataTable and is registered as "Impuestos".
            lstdesglose_impuestos = Tools.ToDataTable(Tools.GeneraDesgloses(idOrder, false, false, true, false));
            // Eco-Informe -->
            CTrackingEcologico objEcologic = new CTrackingEcologico();
            // Tracking data is added only when CTrackingEcologico.exist() is true. The first query
            // adds the certificate text by matching id_certificate 1, 2 or 3 to one of three
            // configuration names in strIdLang. If that query throws, a simpler one returns the
            // rows with an empty TextoCertificadora. date_expiry is used as is when
            // Tools.Prestashop17oSuperior() is true and converted with from_unixtime otherwise.
            if (objEcologic.exist())
            {
                string qryEcoTracking = "";

                try
                {
                    qryEcoTracking = "SELECT distinct A.*, B.TextoCertificadora, " + (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada FROM " + nombreprefijo + obDeluxetrackingDAO.tableName + " as A left join (SELECT t.id_tracking, l.value as TextoCertificadora FROM " + nombreprefijo + obDeluxetrackingDAO.tableName
                    + " t LEFT JOIN " + nombreprefijo + "configuration c ON(case t.id_certificate when 1 then c.name = 'DELUXETRACKING_TEXT_UE' when 2 then c.name = 'DELUXETRACKING_TEXT_COSMOS' when 3 then c.name = 'DELUXETRACKING_TEXT_BOTH' end) "
                    + "LEFT JOIN " + nombreprefijo + "configuration_lang l ON(c.id_configuration = l.id_configuration AND l.id_lang = " + Settings.Default.strIdLang + ")" +
                                       " where id_tracking in (SELECT id_tracking FROM " + nombreprefijo + obDeluxetrackingDAO.tableName + " WHERE id_order = '" + idOrder + "'))" +
                                       " as B on A.id_tracking = B.id_tracking WHERE id_order = '" + idOrder + "'";
                    dtbEcologicTracking = objConnection.ejecutarMainSQL(qryEcoTracking);
                }
                catch
                {
                    qryEcoTracking = " SELECT *, '' as TextoCertificadora, " + (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada FROM  " + nombreprefijo + obDeluxetrackingDAO.tableName + " where id_order = '" + idOrder + "'";

                    dtbEcologicTracking = objConnection.ejecutarMainSQL(qryEcoTracking);


                }

            }

            // Eco-Informe -->
            string template;
            // facturaSimplificada is set to true at the top of the method, so
            // factura_Simplificada.mrt from the connection's Templates folder is always used.
            if (facturaSimplificada)
            {
                template = Tools.getDirectorioConexion("Templates") + "\\factura_Simplificada.mrt";
            }
            else
            {
                template = Tools.getDirectorioConexion("Templates") + "\\nuevas_facturas.mrt";
            }

            // The queries return new tables, so the names given at construction are lost and are
            // set again here.
            dtbPedidos.TableName = "Pedidos Maestro";
            dtbFacturas.TableName = "Facturas Maestro";
            dtbCliente.TableName = "Clientes";
            dtbDireccionEntrega.TableName = "Direccion entrega";
            dtbDireccionFactura.TableName = "Direccion factura";
            dtbPedidosDetalle.TableName = "Pedidos detalle";
            dtbPedidosDescuento.TableName = "Descuentos";
            dtbProvincia.TableName = "Provincias";
            dtbProvinciaEnvio.TableName = "Provincias envio";
            lstdesglose_impuestos.TableName = "desglose impuestos";
            dtbEcotasa.TableName = "RE si-no";
            if (dtbEcologicTracking != null)
            {
                dtbEcologicTracking.TableName = "Tracking Ecológico";
            }

            dtbRecargoEquivalencia.TableName = "Recargo";
            dtbConfiguracion.TableName = "Configuracion";
            dtbFacturaSimplificada.TableName = "Tipo de factura";

            report.ReportFile = template;
            report.Load(template);
            
            // The report binds by the names passed to RegData, and some of them differ from the
            // TableName values above: "Pedidos Maestros", "Impuestos" and "Recargo si-no modulo".
            // Changing any of these names requires the same change in the template. "RE si-no" is
            // registered empty.
            report.RegData("Pedidos Maestros", dtbPedidos);
            report.RegData("Facturas Maestro", dtbFacturas);
            report.RegData("Clientes", dtbCliente);
            report.RegData("Direccion entrega", dtbDireccionEntrega);
            report.RegData("Direccion factura", dtbDireccionFactura);
            report.RegData("Pedidos detalle", dtbPedidosDetalle);
            report.RegData("Descuentos", dtbPedidosDescuento);
            report.RegData("Provincias", dtbProvincia);
            report.RegData("Provincias envio", dtbProvinciaEnvio);
            report.RegData("Impuestos", lstdesglose_impuestos);
            report.RegData("Configuracion", dtbConfiguracion);
            report.RegData("Recargo si-no modulo", dtbEcotasa);
            if (dtbEcologicTracking != null)
            {
                report.RegData("Tracking Ecológico", dtbEcologicTracking);
            }
            report.RegData("Recargo", dtbRecargoEquivalencia);
            report.RegData("Tipo de factura", dtbFacturaSimplificada);
            // Loads Spanish viewer texts from ValvaVan\xml\es.xml at the drive root. It then
            // synchronizes the report dictionary with the registered data and compiles the report
            // before it is designed or shown.
            StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\" + "es.xml");
            report.Dictionary.Synchronize();
            report.Compile();



            // Design mode opens the designer and returns without showing the viewer.
            if (modificarDiseno)
            {
                report.Design();
                return;
            }
            report.Show();
        }

        /// <summary>
        /// Produces the same simplified invoice report as factura for a given order id, but exports
        /// it as a PDF to path instead of showing it. The TPV id of the order's connection replaces
        /// the series taken from the grid. The simplified invoice number comes from
        /// ps_order_invoice_simplifiedDAO and the total from the order's Total_paid_real. Returns
        /// false with a message when path is empty, and true after the export.
        /// </summary>
        public bool SendMailFacturaSimplificada(string id_orderEnt, bool online, string path ="", bool modificarDiseno =false)
        {
            

            // int.Parse throws on non-numeric input. The round trip normalises the id, so "0042"
            // becomes "42" before it goes into the queries.
            int intIdOrder = int.Parse(id_orderEnt);
            id_orderEnt = intIdOrder.ToString(CultureInfo.InvariantCulture);
            string id_orderA = id_orderEnt;
            ps_tpv_connection_ordersDAO cone_or = new ps_tpv_connection_ordersDAO();
            // The connection record for the order leads to the connection whose TPV id is used in
            // "Tipo de factura" and in the offline Configuracion row.
            ps_tpv_connection_ordersDTO conOrQuery = cone_or.GetFull("" + id_orderA + "");
            ps_tpv_connectionsDTO conQuery = new ps_tpv_connectionsDAO().GetConnection(conOrQuery.Id_tpv_connection);
            ps_order_invoice_simplifiedDAO simpDAO = new ps_order_invoice_simplifiedDAO();
            ps_ordersDAO objOrdersCustomFields = new ps_ordersDAO();
            ps_ordersDTO orders = objOrdersCustomFields.damePedidoDTO(id_orderEnt);
            string number = simpDAO.SelectByIdOrder(intIdOrder).ToString();
            string totalPaid = orders.Total_paid_real;
            // The literal "now" becomes date_add of the fallback invoice row when no invoice row
            // is found.
            string dateAdd = "now";
            






            bool facturaSimplificada = true;
            string tpv_order_number = conQuery.Id_tpv;
            ps_invoice_lineDAO obFacturaLinea = new ps_invoice_lineDAO();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string nombreprefijo = Settings.Default.strBDPrefix;
            StiReport report = new StiReport();
            DataTable dtbPedidos = new DataTable("Pedidos Maestro");
            DataTable dtbFacturas = new DataTable("Facturas Maestro");
            DataTable dtbCliente = new DataTable("Clientes");
            DataTable dtbDireccionEntrega = new DataTable("Direccion entrega");
            DataTable dtbDireccionFactura = new DataTable("Direccion factura");
            DataTable dtbPedidosDetalle = new DataTable("Pedidos detalle");
            DataTable dtbPedidosDescuento = new DataTable("Descuentos");
            DataTable dtbProvincia = new DataTable("Provincias");
            DataTable dtbProvinciaEnvio = new DataTable("Provincias envio");
            DataTable lstdesglose_impuestos = new DataTable("desglose impuestos");
            DataTable dtbEcotasa = new DataTable("RE si-no");
            DataTable dtbEcologicTracking = new DataTable("Tracking Ecológico");
            DataTable dtbRecargoEquivalencia = new DataTable("Recargo");
            DataTable dtbConfiguracion = new DataTable("Configuracion");
            DataTable dtbFacturaSimplificada = new DataTable("Tipo de factura");

            dtbFacturaSimplificada.Columns.Add(new DataColumn("col1", typeof(System.String)));
            DataRow drTemp = dtbFacturaSimplificada.NewRow();


            ps_invoice_lineDAO obnumeroDAO = new ps_invoice_lineDAO();
            obnumeroDAO.select_simplificada();
            
            drTemp[0] = tpv_order_number;
            dtbFacturaSimplificada.Rows.Add(drTemp);
            string idOrderInvoice = "0";
            string idOrder = id_orderEnt;
            string strNumberFactura = number;
            // invoice_line of the fallback row is "0" here, whereas factura puts the part of the
            // grid text before the dash there.
            string strNumberSimplificada = "0";
            string numberaaa = strNumberFactura;
            // Total_paid_real is parsed with the current culture.
            decimal totalPaidaaa = Convert.ToDecimal(totalPaid);
            string dateAddrrr = dateAdd;
            ps_productDAO objConnection = new ps_productDAO();
            // From here to the report compile, the sequence matches factura step by step, so a
            // change to one query usually needs the same change in both methods.
            if (online)
            {
                dtbFacturas = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "order_invoice WHERE id_order_invoice = " + idOrderInvoice);
                idOrder = dtbFacturas.Rows[0]["id_order"].ToString();
            }
            else
            {
                dtbFacturas = objConnection.ejecutarMainSQL("SELECT nota_privada as id_order,numero_factura as number,tota_con_impuestos as total_paid_tax_incl,id_invoice_line,total_shipping_tax_excl,total_discounts_tax_excl as total_discount_tax_excl,total_wrapping_tax_excl,total_shipping_tax_incl,total_discounts_tax_incl as total_discount_tax_incl,total_wrapping_tax_incl,fecha_creacion as date_add FROM " + nombreprefijo + "invoice as a INNER JOIN " + nombreprefijo + "orders as b on(a.nota_privada = b. id_order) WHERE id_invoice = " + idOrderInvoice);
                if (dtbFacturas.Rows.Count > 0)
                {
                    idOrder = dtbFacturas.Rows[0]["id_order"].ToString();
                }
                else
                {
                    try
                    {
                        dtbFacturas = new DataTable();
                        dtbFacturas.Columns.Add("id_order", typeof(string));
                        dtbFacturas.Columns.Add("number", typeof(string));
                        dtbFacturas.Columns.Add("total_paid_tax_incl", typeof(double));
                        dtbFacturas.Columns.Add("invoice_line", typeof(string));
                        dtbFacturas.Columns.Add("date_add", typeof(string));
                        dtbFacturas.Rows.Add(idOrder, numberaaa, totalPaidaaa, strNumberSimplificada, dateAddrrr);
                    }
                    catch (Exception)
                    {

                    }

                }
            }

            string query0 = "";

            query0 = "SELECT * FROM " + nombreprefijo + "orders WHERE id_order = " + idOrder;


            dtbPedidos = objConnection.ejecutarMainSQL(query0);
            // Same choice of detail query as in factura: the ecotax setting first, then the shop
            // URL marker for the feature columns.
            if (Settings.Default.blActivarEcotasa)
            {

                string queryExtraConectorEcotasa = ",(Select de.`invoice_text` from " + nombreprefijo + "feature_product as fp Inner Join ps_deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value) Inner Join "
                   + nombreprefijo + "deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax) where fp.id_product = a.product_id) as invoice_text";


                string queryExtraProductFeature = ",CAST(ifnull(pvpl.`value`,0) AS DECIMAL(10,2)) as PVP,ifnull(conl.`value`,'') as consumo"
                            + ",ifnull(llul.`value`,'')  as lluvia,ifnull(ruil.`value`,'') as ruido,ifnull(ondl.`value`,'') as ondas ";
                string featureProductExtraQuery = "left join ps_feature_product as pvp on(pvp.id_product = a.product_id"
                + " and pvp.id_feature = 30) left join ps_feature_value_lang as pvpl on(pvp.id_feature_value = pvpl.id_feature_value"
                + " and pvpl.id_lang = '1') left join ps_feature_product as con on(con.id_product = a.product_id and"
                + " con.id_feature = 19) left join ps_feature_value_lang as conl on(con.id_feature_value = conl.id_feature_value "
                + " and conl.id_lang = '1') left join ps_feature_product as llu on(llu.id_product = a.product_id and llu.id_feature = 21) "
                + "left join ps_feature_value_lang as llul on(llu.id_feature_value = llul.id_feature_value and llul.id_lang = '1') "
                + "left join ps_feature_product as rui on(rui.id_product = a.product_id and rui.id_feature = 20) left join ps_feature_value_lang as ruil "
                + "on(rui.id_feature_value = ruil.id_feature_value and ruil.id_lang = '1') left join ps_feature_product as ond on(ond.id_product = a.product_id "
                + "and ond.id_feature = 24) left join ps_feature_value_lang as ondl on(ond.id_feature_value = ondl.id_feature_value "
                + "and ondl.id_lang = '1') ";
                string selectQuery = "a.*,o.reference as order_reference,m.name as manufactuer_name, ifnull(b.rate,0) as rate," +
                " c.total_amount,d.*,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`" + queryExtraConectorEcotasa;
                string query1 = "SELECT ";
                if (Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    selectQuery += queryExtraProductFeature;
                }
                query1 += selectQuery;
                query1 += " FROM " + nombreprefijo + "order_detail a INNER JOIN " + nombreprefijo + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + nombreprefijo + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) ";
                query1 += "LEFT JOIN " + nombreprefijo + "tax b ON (c.id_tax = b.id_tax) LEFT JOIN " + nombreprefijo + "deluxeecotax_order_detail d ON(d.id_order_detail = a.id_order_detail) LEFT JOIN " +
                nombreprefijo + "product pr ON(a.product_id = pr.id_product) LEFT JOIN " + nombreprefijo + "manufacturer m ON(pr.id_manufacturer = m.id_manufacturer)";
                if (Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    query1 += featureProductExtraQuery;
                }
                query1 += " WHERE a.id_order in (" + idOrder + ")";
                dtbPedidosDetalle = objConnection.ejecutarMainSQL(query1);


            }
            else
            {
                dtbPedidosDetalle = objConnection.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount,o.reference as order_reference,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add` FROM " + nombreprefijo + "order_detail a INNER JOIN " + nombreprefijo + "orders as o on(a.id_order = o.id_order) LEFT JOIN " + nombreprefijo + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + nombreprefijo + "tax b ON (c.id_tax = b.id_tax) WHERE a.id_order = " + idOrder);

            }

            dtbPedidosDescuento = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "order_cart_rule WHERE id_order= " + idOrder);
            // As in factura, these lookups need the orders row to exist.
            dtbCliente = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "customer WHERE id_customer = " + dtbPedidos.Rows[0]["id_customer"].ToString());
            dtbDireccionEntrega = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "address WHERE id_address = " + dtbPedidos.Rows[0]["id_address_delivery"].ToString());
            dtbDireccionFactura = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "address WHERE id_address = " + dtbPedidos.Rows[0]["id_address_invoice"].ToString());

            /*autonomía - provincias facturación*/
            if (dtbDireccionFactura.Rows.Count > 0)
            {
                dtbProvincia = objConnection.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + nombreprefijo + "state where id_state = '" + dtbDireccionFactura.Rows[0]["id_state"].ToString() + "'), '') as `name`,(SELECT `name` from " + nombreprefijo + "country_lang where id_lang = '" + Settings.Default.strIdLang + "' AND id_country = '" + dtbDireccionFactura.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtbProvincia = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "state");
            }
            /*autonomía - provincias facturación*/

            /*autonomía - provincias envio*/
            if (dtbDireccionEntrega.Rows.Count > 0)
            {


                dtbProvinciaEnvio = objConnection.ejecutarMainSQL("SELECT ifnull((SELECT name FROM " + nombreprefijo + "state where id_state = '" + dtbDireccionEntrega.Rows[0]["id_state"].ToString() + "'), '') as `name`,(SELECT `name` from " + nombreprefijo + "country_lang where id_lang = '" + Settings.Default.strIdLang + "' AND id_country = '" + dtbDireccionEntrega.Rows[0]["id_country"].ToString() + "') as country_name ");
            }
            else
            {
                dtbProvinciaEnvio = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "state");
            }
            /*autonomía - provincias envio*/

            if (Settings.Default.blRecargoEquivalencia)
            {

                dtbRecargoEquivalencia = objConnection.ejecutarMainSQL("SELECT * FROM " + nombreprefijo + "customer_extra_info WHERE id_customer = " + dtbPedidos.Rows[0]["id_customer"].ToString());


            }

            if (online)
            {
                dtbConfiguracion = objConnection.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + nombreprefijo + "configuration a LEFT JOIN " + nombreprefijo + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Settings.Default.strIdLang + ") WHERE a.name = 'PS_INVOICE_PREFIX'");
            }
            else
            {
                dtbConfiguracion = new DataTable();
                dtbConfiguracion.Columns.Add("value_lang", typeof(string));
                // The offline prefix uses the connection's TPV id instead of the grid text.
                dtbConfiguracion.Rows.Add("TPV " + tpv_order_number);
            }
            lstdesglose_impuestos = Tools.ToDataTable(Tools.GeneraDesgloses(idOrder, false, false, true, false));
            // Eco-Informe -->
            CTrackingEcologico objEcologic = new CTrackingEcologico();
            // Eco tracking query with the same fallback as in factura.
            if (objEcologic.exist())
            {
                string qryEcoTracking = "";

                try
                {
                    qryEcoTracking = "SELECT distinct A.*, B.TextoCertificadora, " + (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada FROM " + nombreprefijo + obDeluxetrackingDAO.tableName + " as A left join (SELECT t.id_tracking, l.value as TextoCertificadora FROM " + nombreprefijo + obDeluxetrackingDAO.tableName
                    + " t LEFT JOIN " + nombreprefijo + "configuration c ON(case t.id_certificate when 1 then c.name = 'DELUXETRACKING_TEXT_UE' when 2 then c.name = 'DELUXETRACKING_TEXT_COSMOS' when 3 then c.name = 'DELUXETRACKING_TEXT_BOTH' end) "
                    + "LEFT JOIN " + nombreprefijo + "configuration_lang l ON(c.id_configuration = l.id_configuration AND l.id_lang = " + Settings.Default.strIdLang + ")" +
                                       " where id_tracking in (SELECT id_tracking FROM " + nombreprefijo + obDeluxetrackingDAO.tableName + " WHERE id_order = '" + idOrder + "'))" +
                                       " as B on A.id_tracking = B.id_tracking WHERE id_order = '" + idOrder + "'";
                    dtbEcologicTracking = objConnection.ejecutarMainSQL(qryEcoTracking);
                }
                catch
                {
                    qryEcoTracking = " SELECT *, '' as TextoCertificadora, " + (Tools.Prestashop17oSuperior() ? "A.date_expiry" : "from_unixtime(A.date_expiry)") + " as fecha_formateada FROM  " + nombreprefijo + obDeluxetrackingDAO.tableName + " where id_order = '" + idOrder + "'";

                    dtbEcologicTracking = objConnection.ejecutarMainSQL(qryEcoTracking);


                }

            }

            // Eco-Informe -->
            string template;
            if (facturaSimplificada)
            {
                template = Tools.getDirectorioConexion("Templates") + "\\factura_Simplificada.mrt";
            }
            else
            {
                template = Tools.getDirectorioConexion("Templates") + "\\nuevas_facturas.mrt";
            }

            dtbPedidos.TableName = "Pedidos Maestro";
            dtbFacturas.TableName = "Facturas Maestro";
            dtbCliente.TableName = "Clientes";
            dtbDireccionEntrega.TableName = "Direccion entrega";
            dtbDireccionFactura.TableName = "Direccion factura";
            dtbPedidosDetalle.TableName = "Pedidos detalle";
            dtbPedidosDescuento.TableName = "Descuentos";
            dtbProvincia.TableName = "Provincias";
            dtbProvinciaEnvio.TableName = "Provincias envio";
            lstdesglose_impuestos.TableName = "desglose impuestos";
            dtbEcotasa.TableName = "RE si-no";
            if (dtbEcologicTracking != null)
            {
                dtbEcologicTracking.TableName = "Tracking Ecológico";
            }

            dtbRecargoEquivalencia.TableName = "Recargo";
            dtbConfiguracion.TableName = "Configuracion";
            dtbFacturaSimplificada.TableName = "Tipo de factura";

            report.ReportFile = template;
            report.Load(template);

            // Data source names must match the template, exactly as in factura.
            report.RegData("Pedidos Maestros", dtbPedidos);
            report.RegData("Facturas Maestro", dtbFacturas);
            report.RegData("Clientes", dtbCliente);
            report.RegData("Direccion entrega", dtbDireccionEntrega);
            report.RegData("Direccion factura", dtbDireccionFactura);
            report.RegData("Pedidos detalle", dtbPedidosDetalle);
            report.RegData("Descuentos", dtbPedidosDescuento);
            report.RegData("Provincias", dtbProvincia);
            report.RegData("Provincias envio", dtbProvinciaEnvio);
            report.RegData("Impuestos", lstdesglose_impuestos);
            report.RegData("Configuracion", dtbConfiguracion);
            report.RegData("Recargo si-no modulo", dtbEcotasa);
            if (dtbEcologicTracking != null)
            {
                report.RegData("Tracking Ecológico", dtbEcologicTracking);
            }
            report.RegData("Recargo", dtbRecargoEquivalencia);
            report.RegData("Tipo de factura", dtbFacturaSimplificada);
            StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\" + "es.xml");
            report.Dictionary.Synchronize();
            report.Compile();



            // Unlike factura, design mode does not return early: the export below still runs when
            // path is set.
            if (modificarDiseno)
            {
                report.Design();
            }
            if (path != "")
            {
                string routeSend = path;
                // Render(false) builds the pages without a progress window, and ExportDocument
                // then writes the PDF to path.
                report.Render(false);
                report.ExportDocument(StiExportFormat.Pdf, routeSend);
            }
            else
            {
                // An empty path stops before any file is written and reports failure to the
                // caller.
                MessageBox.Show("no hay un path asociado, consultar a soporte");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reruns the grid query; CrearFacturaRectificativa triggers it through PerformClick after
        /// a successful rectification.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        ///<summary>
        ///     ME MIRA SI EXISTE FACTURA RECTIFICATIVA A UNA SIMPLIFICADA 
        ///    PARA EVITAR LA BUCLE INFINITA
        ///</summary>
      private void ModificarInterfaz()
       {
            // Hides the create line button once the line exists. The Rectificar button stays
            // visible and can still create the line when it is missing.
            if (obInvoiceLineDAO.ExisteRectificativaSimplificada())
            {
                this.tsbCrearRectificativa.Visible = false;
            }
        }

      
      /// <summary>
      /// Creates a rectifying invoice for exactly one selected row after a yes/no confirmation. It
      /// opens frmModalDevolucionPedido prefilled with the row's order id and marked as a
      /// simplified rectification. It then passes the chosen lines, date, shipping flag and invoice
      /// line to a frmGeneralFacturas instance, which is used only to run crearFacturaRectificativa
      /// and is not shown here. Any exception is shown as its message.
      /// </summary>
      private void CrearFacturaRectificativa()
        {
            frmGeneralFacturas obFacturas = new frmGeneralFacturas();
        try
            {
                if(dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                {
                    // No selection and more than one selected row get separate messages; the inner
                    // count check below repeats the single-row condition.
                    MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "ValvaVan", MessageBoxButtons.OK); 
                }
                else if(1 < dgvPedidos.PrimaryGrid.SelectedRowCount)
                {
                    MessageBox.Show(PerformTranslate("SELECCION_UNICA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "ValvaVan", MessageBoxButtons.OK);
                   
                }
                else if (MessageBox.Show(PerformTranslate("FAC_PREGUNTA_RECTIFICATIVA", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "ValvaVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                   /* CREAR FACTURA RECTIFICATIVA DE LA SIMPLIFICADAD*/
                    if (dgvPedidos.PrimaryGrid.SelectedRowCount == 1)
                    {

                        foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            frmModalDevolucionPedido obModalDevolucion = new frmModalDevolucionPedido(false, "");
                            // The column 0 value (the order id) goes into the dialog's search box,
                            // and the same value is passed as the invoice reference to
                            // crearFacturaRectificativa.
                            string telefonoFactura = item.Cells[0].Value.ToString();
                            obModalDevolucion.txtBuscador.Text = telefonoFactura;
                            obModalDevolucion.chkRectificativa.Checked = true;
                            obModalDevolucion.simplificada= true;
                            obFacturas.hacer_simplificada(true);
                           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            DialogResult res = Tools.abrirModal(obModalDevolucion);
                            
                           
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            
                            
                            if (res == DialogResult.OK)
                            {
                                
                                // When the dialog reports soloDevolucion, the worker's devolucion
                                // flag is set; otherwise the new invoice line chosen in the dialog
                                // is handed over. Either way crearFacturaRectificativa runs. Only
                                // a true result shows the finished message and reloads the grid.
                                if(obModalDevolucion.soloDevolucion)
                                {
                                    obFacturas.devolucion =  true;
                                }
                                else
                                {
                                obFacturas.nuevaLineaRectificativaFromSimplificada =obModalDevolucion.lineaNuevaFacturaciónParaSimplificada;
                                }
                                if (obFacturas.crearFacturaRectificativa(obModalDevolucion.lstDevolucion, obModalDevolucion.fechaFacturaAbono, telefonoFactura, obModalDevolucion.blDevolverPortes,obModalDevolucion.lineaFacturacionSeleccionada))
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                    MessageBox.Show(PerformTranslate("FAC_PROCESO_FINALIZADO_RECTIFICATIVAS", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "ValvaVan", MessageBoxButtons.OK);
                                   tsbRecargar.PerformClick();                               
                                }
                            }


                        }

                        
                    }
                    else
                    {
                        MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.USE_XML_SOURCE), "ValvaVan", MessageBoxButtons.OK);
                    }
                    
                    }
                /* CREAR FACTURA RECTIFICATIVA DE LA SIMPLIFICADAD*/
                }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container, which owns stlGrid; controls added to the form are
        /// disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid column order matters to the rest of the class, because the actions
        /// read cells 0, 1, 4 and 5 by position. Index 0 is the hidden order id, 1 the number text,
        /// 2 the terminal, 3 and 4 the totals without and with tax, and 5 the invoice date. The
        /// form is borderless and TopMost, Shown is wired to frmGeneralClientes_load, and the
        /// designer toolbar items come before those the constructor appends.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralFacturasSimplificadas));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbPDF = new System.Windows.Forms.ToolStripLabel();
            this.tsbPDF_EDIT = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimirTicketRegalo = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimirTicket = new System.Windows.Forms.ToolStripLabel();
            this.lblStpv = new System.Windows.Forms.ToolStripLabel();
            this.cmbTpv = new System.Windows.Forms.ToolStripComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "id";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "id";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.DataPropertyName = "numero";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "FAC_ID";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "terminal";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "FAC_NOMBRE";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn4.DataPropertyName = "total_paid_tax_excl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "FAC_TOTAL_SIN_IVA";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "FAC_TOTAL_IVA";
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "invoice_date";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "FAC_FECHA_VALOR";
            this.gridColumn6.ReadOnly = true;
            this.gridColumn6.Width = 160;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.DimGray;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbPDF,
            this.tsbPDF_EDIT,
            this.tsbImprimirTicketRegalo,
            this.tsbImprimirTicket,
            this.lblStpv,
            this.cmbTpv});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(854, 35);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(108, 25);
            this.tsbRecargar.Text = "FAC_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPDF
            // 
            this.tsbPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF.Image")));
            this.tsbPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPDF.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPDF.Name = "tsbPDF";
            this.tsbPDF.Size = new System.Drawing.Size(171, 25);
            this.tsbPDF.Text = "FAC_DESCARGAR_FACTURA";
            this.tsbPDF.Click += new System.EventHandler(this.tsbPDF_Click);
            this.tsbPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPDF_EDIT
            // 
            this.tsbPDF_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF_EDIT.Image")));
            this.tsbPDF_EDIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPDF_EDIT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPDF_EDIT.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPDF_EDIT.Name = "tsbPDF_EDIT";
            this.tsbPDF_EDIT.Size = new System.Drawing.Size(169, 25);
            this.tsbPDF_EDIT.Text = "FAC_DISENO_DOCUMENTO";
            this.tsbPDF_EDIT.Click += new System.EventHandler(this.TsbPDF_EDIT_Click);
            this.tsbPDF_EDIT.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPDF_EDIT.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimirTicketRegalo
            // 
            this.tsbImprimirTicketRegalo.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimirTicketRegalo.Image")));
            this.tsbImprimirTicketRegalo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirTicketRegalo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirTicketRegalo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimirTicketRegalo.Name = "tsbImprimirTicketRegalo";
            this.tsbImprimirTicketRegalo.Size = new System.Drawing.Size(193, 25);
            this.tsbImprimirTicketRegalo.Text = "PED_IMPRIMIR_TICKET_REGALO";
            this.tsbImprimirTicketRegalo.Click += new System.EventHandler(this.tsbImprimirTicketRegalo_Click);
            this.tsbImprimirTicketRegalo.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimirTicketRegalo.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimirTicket
            // 
            this.tsbImprimirTicket.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimirTicket.Image")));
            this.tsbImprimirTicket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirTicket.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimirTicket.Name = "tsbImprimirTicket";
            this.tsbImprimirTicket.Size = new System.Drawing.Size(144, 16);
            this.tsbImprimirTicket.Text = "PED_IMPRIMIR_TICKET";
            this.tsbImprimirTicket.Click += new System.EventHandler(this.tsbImprimirTicket_Click);
            this.tsbImprimirTicket.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimirTicket.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // lblStpv
            // 
            this.lblStpv.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblStpv.Name = "lblStpv";
            this.lblStpv.Size = new System.Drawing.Size(135, 15);
            this.lblStpv.Text = "COM_SELECCIONA_TPV";
            // 
            // cmbTpv
            // 
            this.cmbTpv.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTpv.Name = "cmbTpv";
            this.cmbTpv.Size = new System.Drawing.Size(121, 23);
            this.cmbTpv.SelectedIndexChanged += new System.EventHandler(this.cmbTpv_SelectedIndexChanged);
            this.cmbTpv.Click += new System.EventHandler(this.cmbTpv_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(854, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 61);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(854, 480);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(854, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmGeneralFacturasSimplificadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(909, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralFacturasSimplificadas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_FACTURAS";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralFacturas_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
