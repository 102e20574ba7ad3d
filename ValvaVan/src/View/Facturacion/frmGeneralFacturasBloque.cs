/*
 * Lists block invoices for a date range in a grid. From that list the user can reload it, start
 * block invoicing through a modal, print, preview, redesign, email, download, re-date, export, or
 * pass the selected invoices to a SEPA routine. The two date pickers and the row-limit combo feed
 * cargar, which binds the controller's summary table to the grid; the pickers reload through the
 * reload button, and the combo also saves its choice. The print, design, download and resend
 * actions read the hidden id in grid column 0 and pass it to factura, as does block invoicing for
 * each invoice the modal returns. factura loads the invoice, its orders, customer, address, tax
 * breakdown and tracking rows with SQL, registers them in a Stimulsoft template, and then designs,
 * saves, emails, prints or previews the rendered report. Listing exports reuse the summary query,
 * filter it by the invoice numbers in column 1 and render a separate listing template.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ValvaVan.Model;

using Tools = ValvaVan.View.Tools;
using System.Collections.Generic;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using System.Drawing;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using System.IO;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Facturacion;

namespace ValvaVan.View.Facturacion
{
	/// <summary>
	/// Borderless form whose title bar is the mshFormulario control; PerformTranslate and
	/// TranslateForm come from the base class and supply every user-facing text set in code.
	/// </summary>
	public class frmGeneralFacturasBloque : FormBase
	{

		#region Variables
		/// <summary>
		/// Style reader used only by cargarPlantilla, which opens the XML file on it once during
		/// construction.
		/// </summary>
		private AppResources.Operations.CXml obXml;
		/// <summary>
		/// Hosts that let the DateTimePickers sit inside tspMenu2, which holds ToolStripItems
		/// rather than plain controls.
		/// </summary>
		private System.Windows.Forms.ToolStripControlHost dtmInicio;
		private System.Windows.Forms.ToolStripControlHost dtmFin;
		private System.Windows.Forms.ToolStripLabel lblInicio;
		private System.Windows.Forms.ToolStripLabel lblFin;
		/// <summary>
		/// Start of the range passed to cargar and to the listing export, where it is also printed
		/// as fechaIni.
		/// </summary>
		private DateTimePicker pickerDesde;
		/// <summary>
		/// End of the range; it keeps the picker's default value, the date and time at which it was
		/// created, until the user changes it.
		/// </summary>
		private DateTimePicker pickerHasta;
		/// <summary>
		/// Only its tableName is read, to build both tracking queries in factura.
		/// </summary>
		private readonly ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
		private readonly CPedido obPedido = new CPedido();
		/// <summary>
		/// Supplies the grid summary; cargar and the listing export call the same method with the
		/// same three arguments, so a listing matches what the grid shows.
		/// </summary>
		private readonly CFactura obFactura = new CFactura();
		private readonly CConfiguration obConfiguration = new CConfiguration();
		/// <summary>
		/// Save-dialog filters that line up by index with listaextensiones and with the export
		/// branch in tsbImprimirListado_Click, e.g. index 3 is the ods filter, the ods extension
		/// and the Ods export.
		/// </summary>
		private List<string> listaTipos = new List<string>{"PDF files(*.pdf) | *.pdf", "Excel files (*.xls)|*.xls", "WEB files (*.html)|*.html", "OpenOffice files (*.ods)| *.ods", "Image files (*.jpg)|*.jpg"};
		private List<string> listaextensiones = new List<string> { "pdf", "xls" , "html", "ods" , "jpg"};
		/// <summary>
		/// Index of the export format chosen in the Export menu; each menu handler sets it before
		/// calling tsbImprimirListado_Click, which reads it twice, for the save dialog and for the
		/// export branch.
		/// </summary>
		private int selected = 0;
         #endregion

        #region Arranache

        /// <summary>
        /// Builds the designer controls, adds the date filter to the second toolbar, styles
        /// everything from XML and finally translates; the grid is first loaded from the Shown
        /// handler, not here.
        /// </summary>
        public frmGeneralFacturasBloque()
        {
			// Must run first: every control touched below, including tspMenu2 and the grid, is
			// created here.
			InitializeComponent();
			// Double buffering reduces flicker when the grid and toolbars repaint.
			DoubleBuffered = true;
			// Both toolbars share the same custom renderer.
			tspMenu.Renderer = new Tpv.img.stripRendered();
			tspMenu2.Renderer = new Tpv.img.stripRendered();
			//Obtenemos el xml de la ventana
			obXml = new AppResources.Operations.CXml();
			//Propiedades del grid
			dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;

			//Creamos el label de desde
			lblInicio = new System.Windows.Forms.ToolStripLabel();
			this.lblInicio.Name = "lblInicio";
			this.lblInicio.Size = new System.Drawing.Size(171, 21);
			this.lblInicio.Text = PerformTranslate("INF_FECHA_DESDE", TranslationType.ValvaVan);
			// The date labels and pickers are inserted at positions 0-3, ahead of the designer
			// items of tspMenu2.
			this.tspMenu2.Items.Insert(0, this.lblInicio);

			//Creamos el picker1
			pickerDesde = new DateTimePicker();
			// The custom format shows day, month and four-digit year separated by slashes.
			pickerDesde.Format = DateTimePickerFormat.Custom;
			pickerDesde.CustomFormat = "dd/MM/yyyy";
			// The start date defaults to one month ago; it is set before ValueChanged is hooked,
			// so this does not trigger a reload.
			pickerDesde.Value = DateTime.Now.AddMonths(-1);
			pickerDesde.Size = new System.Drawing.Size(100, 20);
			pickerDesde.ValueChanged += dateTimePicker_ValueChanged;
			pickerDesde.Name = "picker1";
			pickerDesde.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.dtmInicio = new System.Windows.Forms.ToolStripControlHost(pickerDesde);
			this.tspMenu2.Items.Insert(1, this.dtmInicio);

			//Creamos el label de hasta
			lblFin = new System.Windows.Forms.ToolStripLabel();
			this.lblFin.Name = "lblFin";
			this.lblFin.Size = new System.Drawing.Size(171, 21);
			this.lblFin.Text = PerformTranslate("INF_FECHA_HASTA", TranslationType.ValvaVan);
			this.tspMenu2.Items.Insert(2, this.lblFin);

			//Creamos el picker2
			pickerHasta = new DateTimePicker();
			pickerHasta.Format = DateTimePickerFormat.Custom;
			pickerHasta.CustomFormat = "dd/MM/yyyy";
			pickerHasta.Size = new System.Drawing.Size(100, 20);
			// No value is assigned to the end picker afterwards, so hooking the handler here
			// triggers no load.
			pickerHasta.ValueChanged += dateTimePicker_ValueChanged;
			pickerHasta.Name = "picker2";
			pickerHasta.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.dtmFin = new System.Windows.Forms.ToolStripControlHost(pickerHasta);
			// Index 3 puts the end picker right after its label, ahead of the separator that the
			// designer placed first.
			this.tspMenu2.Items.Insert(3, this.dtmFin);

			//Cargamos la plantilla
			cargarPlantilla();
			//Traducimos  _form
			TranslateForm(this, TranslationType.ValvaVan);

		}

		/// <summary>
		/// Runs on Shown: the designer sets TopMost, so it is cleared once the window is in front.
		/// </summary>
		private void frmGeneralFacturasBloque_load(object sender, EventArgs e)
		{
			this.TopMost = false;
			// Brings the form to the front with the Win32 call declared below; its return value is
			// ignored.
			SetForegroundWindow(this.Handle);
			this.Refresh();

			// Clears any selection before the first load fills the grid.
			dgvPedidos.PrimaryGrid.ClearSelectedCells();

			//Necesito al inicio siempre el online como opcion
			ps_invoice_lineDAO obpsinvoicelineDAO = new ps_invoice_lineDAO();
			DataTable dt_lineas = new DataTable();
			
			// selectResume(false) replaces the empty table created on the previous line; the row
			// added next gives its values in column order, id 0, the label, then 0.
			dt_lineas = obpsinvoicelineDAO.selectResume(false);

			//Añadimos el online
			dt_lineas.Rows.Add(0, "Linea de facturas ONLINE", 0);
			// Restoring the saved index raises SelectedIndexChanged, which performs the first grid
			// load.
			tscVisualizar.SelectedIndex = Properties.Settings.Default.intSelectorFacturas;
		}
		#endregion

		#region Zona de eventos

		/// <summary>
		/// Win32 import from user32; it returns nonzero when the window was brought to the
		/// foreground.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int
		SetForegroundWindow(IntPtr hwnd);
        #endregion

        #region Funciones

        /// <summary>
        /// Styles the form, panel, title bar, toolbar buttons, export menu and date labels from
        /// sections of View/default605por405.xml. It is called once from the constructor, so
        /// lblInicio and lblFin must already exist when it runs.
        /// </summary>
        private void cargarPlantilla()
		{
			try
			{
				// Each getElemento call selects the section that later getColor/getPropiedad reads
				// come from, so buttons styled without their own call reuse the previous section.
				obXml.abrirDocumento("View/default605por405.xml", "ventana");
				obXml.getElemento("formulario");
				BackColor = obXml.getColor("BackColor");
				// The icon comes from embedded resources, not from the XML file.
				Icon = Properties.Resources.logo_form;
				obXml.getElemento("panelPrincipal");
				this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
				this.tspMenu.BackColor = obXml.getColor("BackColor");
				// Keeps a 3-pixel frame; Resize later uses a 6-pixel reduction.
				this.pnlPrincipal.Width = this.Width - 3;
				this.pnlPrincipal.Height = this.Height - 3;
				this.pnlPrincipal.Top = 3;
				this.pnlPrincipal.Left = 3;
				obXml.getElemento("metroShell");
				this.mshFormulario.BackColor = obXml.getColor("BackColor");
				obXml.getElemento("label");
				this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
				// Font family and size come from the label section; every font built in this
				// method is bold.
				this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
				//Obtenemos diseño elementos menú
				obXml.getElemento("btnRecargar");
				tsbRecargar.BackColor = obXml.getColor("BackColor");
				tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsbRecargar.ForeColor = obXml.getColor("ForeColor");
				// BackgroundImage holds a file path, and Image.FromFile throws
				// FileNotFoundException when that file does not exist.
				tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//Diseño reenviar mail
				btnReenviarMail.BackColor = obXml.getColor("BackColor");
				btnReenviarMail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnReenviarMail.ForeColor = obXml.getColor("ForeColor");
				btnReenviarMail.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//Diseño botón facturar en bloque
				obXml.getElemento("btnRectificativas");
				tsbFacturarBloque.BackColor = obXml.getColor("BackColor");
				tsbFacturarBloque.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsbFacturarBloque.ForeColor = obXml.getColor("ForeColor");
				tsbFacturarBloque.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//diseño editar documento
				obXml.getElemento("btnDisenoDocumento");
				btnDisenoDocumento.BackColor = obXml.getColor("BackColor");
				btnDisenoDocumento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnDisenoDocumento.ForeColor = obXml.getColor("ForeColor");
				btnDisenoDocumento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));			
				//Diseño generar SEPA
				btnGenerarSepa.BackColor = obXml.getColor("BackColor");
				// Here btnGenerarSepa takes the btnDisenoDocumento section; it is styled again
				// further down from the btnPdf section, and those later values are the ones that
				// remain.
				btnGenerarSepa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnGenerarSepa.ForeColor = obXml.getColor("ForeColor");
				btnGenerarSepa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//Visualizar registros
				tslVisualizarRegistros.BackColor = obXml.getColor("BackColor");
				// The row-limit label takes the same section as the buttons above it but gets no
				// image.
				tslVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");
				//tsddexport
				obXml.getElemento("tsddm");
				tsddmPDF.BackColor = obXml.getColor("BackColor");
				tsddmPDF.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmPDF.ForeColor = obXml.getColor("ForeColor");
				// The drop-down button gets font and fore colour from this section but keeps its
				// designer background.
				tsddexport.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddexport.ForeColor = obXml.getColor("ForeColor");
				tsddmExcel.BackColor = obXml.getColor("BackColor");
				tsddmExcel.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmExcel.ForeColor = obXml.getColor("ForeColor");
				tsddmWeb.BackColor = obXml.getColor("BackColor");
				tsddmWeb.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmWeb.ForeColor = obXml.getColor("ForeColor");
				tsddmWeb.BackColor = obXml.getColor("BackColor");
				tsddmWeb.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmWeb.ForeColor = obXml.getColor("ForeColor");
				tsddmOpenOffice.BackColor = obXml.getColor("BackColor");
				tsddmOpenOffice.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmOpenOffice.ForeColor = obXml.getColor("ForeColor");
				tsddmImagen.BackColor = obXml.getColor("BackColor");
				tsddmImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsddmImagen.ForeColor = obXml.getColor("ForeColor");
				//DateTime Picker
				this.lblInicio.BackColor = obXml.getColor("BackColor");				
				this.lblInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.lblInicio.ForeColor = obXml.getColor("ForeColor");
				
				this.lblFin.BackColor = obXml.getColor("BackColor");				
				this.lblFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.lblFin.ForeColor = obXml.getColor("ForeColor");
				//Descargar factura
				obXml.getElemento("btnPdf");
				this.tsbPDF.BackColor = obXml.getColor("BackColor");
				this.tsbPDF.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbPDF.ForeColor = obXml.getColor("ForeColor");
				this.tsbPDF.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//Diseño generar SEPA
				btnGenerarSepa.BackColor = obXml.getColor("BackColor");
				btnGenerarSepa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnGenerarSepa.ForeColor = obXml.getColor("ForeColor");
				btnGenerarSepa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
				//Diseño editar fecha
				obXml.getElemento("btnEditar");
				this.tsbEditaFecha.BackColor = obXml.getColor("BackColor");
				this.tsbEditaFecha.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbEditaFecha.ForeColor = obXml.getColor("ForeColor");
				this.tsbEditaFecha.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));




				// Column 8 is the mail_sent column; its value picks the image by index from
				// ImageList1 (0 and 1).
				dgvPedidos.PrimaryGrid.Columns[8].EditorType = typeof(MyGridImageEditControl);
				dgvPedidos.PrimaryGrid.Columns[8].EditorParams = new object[] { ImageList1, ImageSizeMode.StretchImage };
			}
			catch (Exception ex)
			{
				// Any styling failure stops the rest of the styling, including the column 8 editor
				// setup, and shows only the message.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Also reached through PerformClick from the date pickers and after invoicing, resending
		/// and date edits, so every reload goes through cargar.
		/// </summary>
		private void tsbRecargar_Click(object sender, EventArgs e)
		{
			cargar();
		}
        /// <summary>
        /// Binds the grid to the controller's block-invoice summary for the picked range and row
        /// limit; because auto-generation is off, the designer columns pick their fields by
        /// DataPropertyName.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;

            dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasBloque(pickerDesde.Value, pickerHasta.Value, tscVisualizar.ComboBox.Text);
            this.Refresh();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prints or previews each selected invoice in turn; the check looks only at ActiveRow,
        /// while the loop walks SelectedRows.
        /// </summary>
        private void tsbPDF_Click(object sender, EventArgs e)
		{
			//Primero cargamos los valores a imprimir
			if (dgvPedidos.PrimaryGrid.ActiveRow == null)
			{
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
				{
					// Column 0 holds the internal invoice id, which factura expects; the export
					// list instead uses column 1 (numero).
					factura(((object) dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 0).Value).ToString(), modificarDiseno: false, guarda_pdf: false);
				}
			}
		}

		/// <summary>
		/// Builds and handles one block-invoice report from its id. It loads the data with SQL,
		/// registers it under the names the template expects and renders. It then opens the
		/// designer, saves a PDF to a folder, saves and emails it, prints it or shows it, in that
		/// order of precedence. With only an id it emails nothing: guarda_pdf defaults to false, so
		/// the invoice is printed or previewed.
		/// </summary>
		private void factura(string id_invoice, bool modificarDiseno = false, bool guarda_pdf = false,string path="",bool mandar_mail=true)
		{
			Cursor.Current = Cursors.WaitCursor;

			//Solo admitimos identificadores numéricos
			long idInvoiceNumerico;
			// Non-numeric ids become "0", so every query below gets a numeric literal; with no
			// block invoice 0 the dt.Rows[0] reads below throw.
			id_invoice = long.TryParse(id_invoice, out idInvoiceNumerico) ? idInvoiceNumerico.ToString() : "0";

			// Master row of the block invoice; later queries read id_customer and
			// id_address_invoice from its first row.
			DataTable dt = new DataTable();
			// Its first row is read for email, first name and last name, so the customer must
			// exist.
			DataTable dtClientes = new DataTable();
			// Optional per-customer block addresses; it stays empty when its query fails.
			DataTable dtMail = new DataTable();
			DataTable dtPedidos = new DataTable();
			// dtDirEntrega and, further down, dtEstadoEnvio get table names below but no rows, and
			// neither is passed to RegData.
			DataTable dtDirEntrega = new DataTable();
			DataTable dtDirFactura = new DataTable();
			DataTable dtEstado = new DataTable();
			DataTable dtEstadoEnvio = new DataTable();
			DataTable dtDesglose = new DataTable();
			// dtConf gets no rows and is registered as Recargo si-no modulo.
			DataTable dtConf = new DataTable();

			DataTable dtRecargo = new DataTable();

			// Starts as an empty table, so it can still be registered when no tracking query runs.
			DataTable dt_tracking = new DataTable();
			DataTable dt_NOTRE = new DataTable();
			// Table-name prefix prepended to each table name below, e.g. a prefix ps_ turns
			// order_detail into ps_order_detail.
			string prefix = Properties.Settings.Default.strBDPrefix;
			// One report per call; the template is loaded into it only after all tables are ready.
			StiReport oStiReport = new StiReport();
			//Nueva plantilla 
			//1. Obtenemos los datos del pedido
			//2. Obtenemos los datos del cliente
			//3. Obtenemos los datos de la dirección de entrega
			//4. Obtenemos el listado de productos
			//5. Ejecutamos la plantilla

			ps_productDAO obProductDAO = new ps_productDAO();

			// id_invoice has already been normalised to the text of a long, so it is concatenated
			// without quotes.
			dt = obProductDAO.ejecutarMainSQL("SELECT * FROM " + prefix + "deluxe_invoice_block WHERE id_invoice = " + id_invoice);

			// The printed and file-name invoice number is the configured block prefix followed by
			// the stored number, e.g. prefix "FB" and number 12 give "FB12".
			string invoice_number = Tools.ejecutaConsultaGenericoCampo<string>("select value from "+Properties.Settings.Default.strBDPrefix+ "configuration as D WHERE D.name = 'PS_DELUXE_INVOICE_BLOCK_PREFIX' limit 1") + dt.Rows[0]["invoice_number"].ToString();

			//obtenemos las líneas de comanda
			List<string> orders = Tools.ejecutaConsultaGenericoLista("SELECT id_order FROM " + prefix + "deluxe_invoice_block_order WHERE id_invoice = " + id_invoice);
			// Comma-separated order ids for the IN (...) filters in the detail, tax breakdown and
			// tracking queries.
			string strOrders = string.Join(",", orders);

			// Holds the detail query. strOrders above fills its IN lists, e.g. "101,102" when the
			// block holds orders 101 and 102. Its columns and joins depend on the eco-tax setting
			// and the shop URL check.
			string dt_pedidos;
			if (Properties.Settings.Default.blActivarEcotasa)
            {
				// Correlated subquery per detail line that follows the product's feature value to
				// its eco-tax configuration and returns that eco-tax's invoice_text; it yields
				// NULL when the product has no eco-tax feature.
				string ampliacion_ecotasa = @",(Select de.`invoice_text` from " + prefix + @"feature_product as fp
Inner Join "+prefix+ @"deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value)
Inner Join "+prefix+ @"deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax)
where fp.id_product = a.product_id) as invoice_text";
				// Extra columns read from the joins in left_producto; a missing PVP becomes 0,
				// cast to two decimals, and the other missing values become empty text.
				string ampliacion_producto = @",CAST(ifnull(pvpl.`value`,0) AS DECIMAL(10,2)) as PVP,ifnull(conl.`value`,'') as consumo,ifnull(llul.`value`,'')  as lluvia,ifnull(ruil.`value`,'') as ruido,ifnull(ondl.`value`,'') as ondas, cr.customer_reference ";
				// Each feature is joined twice: first to the product's feature row for one feature
				// id, then to that value's text in language 1. The cart join supplies
				// customer_reference.
				string left_producto = @"left join ps_feature_product as pvp on(pvp.id_product = a.product_id and pvp.id_feature = 30)
left join ps_feature_value_lang as pvpl on(pvp.id_feature_value = pvpl.id_feature_value and pvpl.id_lang = '1')
left join ps_feature_product as con on(con.id_product = a.product_id and con.id_feature = 19)
left join ps_feature_value_lang as conl on(con.id_feature_value = conl.id_feature_value and conl.id_lang = '1')
left join ps_feature_product as llu on(llu.id_product = a.product_id and llu.id_feature = 21)
left join ps_feature_value_lang as llul on(llu.id_feature_value = llul.id_feature_value and llul.id_lang = '1')
left join ps_feature_product as rui on(rui.id_product = a.product_id and rui.id_feature = 20)
left join ps_feature_value_lang as ruil on(rui.id_feature_value = ruil.id_feature_value and ruil.id_lang = '1')
left join ps_feature_product as ond on(ond.id_product = a.product_id and ond.id_feature = 24)
left join ps_feature_value_lang as ondl on(ond.id_feature_value = ondl.id_feature_value and ondl.id_lang = '1')
left join ps_cart_customer_reference as cr on(cr.id_cart = o.id_cart) ";
				// Base columns of the eco-tax layout, including the eco-tax detail row d.* and the
				// order date as day/month/year text.
				string select_producto = "a.*,o.reference as order_reference,m.name as manufactuer_name, ifnull(b.rate,0) as rate, c.total_amount,d.*,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`"+ ampliacion_ecotasa;

				dt_pedidos = "SELECT ";
				// This check must match the one that adds left_producto, because the extra columns
				// use aliases that exist only in those joins.
				if (Properties.Settings.Default.strUrlShop.Contains("melsaria")){
					select_producto +=  ampliacion_producto; 
				}
				dt_pedidos += select_producto;
				// The LEFT JOINs keep detail lines that have no tax, eco-tax, product or
				// manufacturer row, while the INNER JOIN keeps only lines whose order row exists.
				dt_pedidos += " FROM " + prefix + "order_detail a "
				+" INNER JOIN " + prefix + "orders as o on(a.id_order = o.id_order) "
				+" LEFT JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) "
				+" LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) "
				+" LEFT JOIN " + prefix + "deluxeecotax_order_detail d ON(d.id_order_detail = a.id_order_detail) "
				+" LEFT JOIN " + prefix + "product pr ON(a.product_id = pr.id_product) "
				+" LEFT JOIN " + prefix + "manufacturer m ON(pr.id_manufacturer = m.id_manufacturer)";
				// Adds the joins that the extra product columns selected above rely on.
				if (Properties.Settings.Default.strUrlShop.Contains("melsaria"))
				{
					dt_pedidos += left_producto;
				}
				// Restricts the lines to the orders of this block invoice.
				dt_pedidos += " WHERE a.id_order in ("+strOrders+")";				
			}
			else
            {
				// Without the eco-tax setting, no eco-tax, manufacturer or product-feature columns
				// are selected, so the template must cope without them.
				dt_pedidos = "SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount,o.reference as order_reference,DATE_FORMAT(o.`date_add`, '%d/%m/%Y') as `date_add`"
					+ " FROM " + prefix + "order_detail a "
					+ " INNER JOIN " + prefix + "orders as o on(a.id_order = o.id_order) "
					+ " LEFT JOIN " + prefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) "
					+ " LEFT JOIN " + prefix + "tax b ON (c.id_tax = b.id_tax) "
					+ " WHERE a.id_order in (" + strOrders + ")";
			}
			// Both layouts run through the same DAO call, and the result becomes the Pedidos
			// detalle table.
			dtPedidos = obProductDAO.ejecutarMainSQL(dt_pedidos);

			// The customer is taken from the block invoice's master row, not from its orders.
			string sSqlCustomer = "SELECT * FROM " + prefix + "customer WHERE id_customer = " + dt.Rows[0]["id_customer"].ToString();
			dtClientes = obProductDAO.ejecutarMainSQL(sSqlCustomer);

			// The per-customer block mail table may be missing; any failure leaves dtMail empty
			// and the customer's own email is used.
			try
			{
				string sSqlMail = "SELECT * FROM " + prefix + "deluxe_invoice_block_mail WHERE id_customer = " + dt.Rows[0]["id_customer"].ToString();
				dtMail = obProductDAO.ejecutarMainSQL(sSqlMail);
			}
			catch
			{
				//Si hay algún error es que no es necesario
			}
			// id_address_invoice from the master row selects the billing address that fills
			// dtDirFactura.
			string sSqlDeliveryAddress = "SELECT * FROM " + prefix + "address WHERE id_address = " + dt.Rows[0]["id_address_invoice"].ToString();
			dtDirFactura = obProductDAO.ejecutarMainSQL(sSqlDeliveryAddress);

			// Without a billing address, the whole state table is registered instead of the single
			// name/country row.
			if (dtDirFactura.Rows.Count > 0)
			{
				// Two scalar subqueries produce one row: the state name, or '' when the state id
				// matches nothing, and the country name in the configured language, NULL when that
				// is missing.
				string sSqlState = "SELECT ifnull((SELECT name FROM " + prefix + "state where id_state = '" + dtDirFactura.Rows[0]["id_state"].ToString() + "'), '') as `name`"
				+ ",(SELECT `name` from " + prefix + "country_lang where id_lang = '" + Properties.Settings.Default.strIdLang + "' AND id_country = '" + dtDirFactura.Rows[0]["id_country"].ToString() + "') as country_name ";

				dtEstado = obProductDAO.ejecutarMainSQL(sSqlState);
			}
			else
			{
				string sSqlState = "SELECT * FROM " + prefix + "state";
				dtEstado = obProductDAO.ejecutarMainSQL(sSqlState);
			}

			// Extra customer info for the Recargo table; an empty result still registers an empty
			// table.
			string sSqlRecargo = "SELECT * FROM " + prefix + "customer_extra_info WHERE id_customer = " + dt.Rows[0]["id_customer"].ToString();
			dtRecargo = obProductDAO.ejecutarMainSQL(sSqlRecargo);

			// Configuration row holding the block prefix; its value is repeated as value_lang for
			// the template.
			string sConfigNotre = "SELECT a.*, a.value as value_lang FROM " + prefix + "configuration a WHERE a.name = 'PS_DELUXE_INVOICE_BLOCK_PREFIX'";
			dt_NOTRE = obProductDAO.ejecutarMainSQL(sConfigNotre);

			// GeneraDesgloses takes the same comma list of orders and returns
			// ps_order_detailDTONew items, which are turned into a DataTable for the Impuestos
			// data source.
			dtDesglose = Tools.ToDataTable<ps_order_detailDTONew>(Tools.GeneraDesgloses(strOrders));

			CTrackingEcologico trackingEcologico = new CTrackingEcologico();
			// Tracking rows are queried only when the tracking module exists; otherwise
			// dt_tracking stays the empty table created above and is still registered.
			if (trackingEcologico.exist())
			{
				string sTracking = "";
				try
				{
                    // First try joins the certificate text from configuration; if that query
                    // fails, the fallback below gives an empty TextoCertificadora so the template
                    // still binds.
                    sTracking = "SELECT A.*, B.TextoCertificadora, " + (Tools.Prestashop17oSuperior() ? "A.date_out_invoice" : "from_unixtime(A.date_out_invoice)") + " as fecha_formateada FROM " + prefix + obDeluxetrackingDAO.tableName + " as A left join (SELECT t.id_tracking, l.value as TextoCertificadora FROM " + prefix + obDeluxetrackingDAO.tableName + " t LEFT JOIN " + prefix + "configuration c ON(case t.id_certificate when 1 then c.name = 'DELUXETRACKING_TEXT_UE' when 2 then c.name = 'DELUXETRACKING_TEXT_COSMOS' when 3 then c.name = 'DELUXETRACKING_TEXT_BOTH' end) LEFT JOIN " + prefix + "configuration_lang l ON(c.id_configuration = l.id_configuration AND l.id_lang = " + Properties.Settings.Default.strIdLang + ") where id_tracking in (SELECT id_tracking FROM " + prefix + obDeluxetrackingDAO.tableName + " WHERE id_order in (" + strOrders + "))) as B on A.id_tracking = B.id_tracking WHERE id_order in (" + strOrders + ")";
					// Certificates 1, 2 and 3 map to the UE, COSMOS and BOTH text keys; any other
					// id matches no configuration row, so TextoCertificadora comes back NULL for
					// that tracking row.
					dt_tracking = obProductDAO.ejecutarMainSQL(sTracking);
				}//Sin logs, en caso contrario hay muchos logs de este error
				catch
				{
					// The date column is used as is on newer shop versions and converted from a
					// unix timestamp on older ones, as in the query above.
					sTracking = " SELECT *, '' as TextoCertificadora, " + (Tools.Prestashop17oSuperior() ?"A.date_out_invoice" : "from_unixtime(A.date_out_invoice)") + " as fecha_formateada FROM  " + prefix + obDeluxetrackingDAO.tableName + " as A where id_order in (" + strOrders + ")";
					dt_tracking = obProductDAO.ejecutarMainSQL(sTracking);
				}
			}

			
			// Destination address; it is also written back into the customer row further down.
			string strMail = "";
			// A block-mail row wins only when there is exactly one and its email is not empty;
			// otherwise the customer's email is used.
			if (dtMail != null && dtMail.Rows.Count == 1)
			{
				strMail = dtMail.Rows[0]["email"].ToString();
				if (strMail == "")
				{
					strMail = dtClientes.Rows[0]["email"].ToString();
				}
			}
			else
			{
				strMail = dtClientes.Rows[0]["email"].ToString();
			}
			// Overwrites the customer's email in the report data, so the template shows the
			// address the invoice is sent to.
			dtClientes.Rows[0]["email"] = strMail;
			// Per-invoice template from the Templates connection directory, whereas the listing
			// template is read from the drive root.
			string plantilla = Tools.getDirectorioConexion("Templates") + @"\facturas_en_bloque.mrt";
			// Names set here do not always match the RegData names below, and the RegData name is
			// the one the template binds to, e.g. dtDesglose is named desglose impuestos but
			// registered as Impuestos.
			dt.TableName = "Facturas Maestro";
			dtClientes.TableName = "Clientes";
			dtDirEntrega.TableName = "Direccion entrega";
			dtDirFactura.TableName = "Direccion factura";
			dtPedidos.TableName = "Pedidos detalle";
			dtEstado.TableName = "Provincias";
			dtEstadoEnvio.TableName = "Provincias envio";
			dtDesglose.TableName = "desglose impuestos";
			dtConf.TableName = "RE si-no";
			if (dt_tracking != null)
				dt_tracking.TableName = "Tracking Ecológico";
			dtRecargo.TableName = "Recargo";
			dt_NOTRE.TableName = "Configuracion";

			//datos inferiores, tipo de factura y prefijo de notre
			DataTable dt_tipoFactura = new DataTable();
			dt_tipoFactura.TableName = "Tipo de factura";


			DataColumn dc1 = new DataColumn("col1", typeof(System.String));
			dt_tipoFactura.Columns.Add(dc1);
			DataRow row2 = dt_tipoFactura.NewRow();
			row2[0] = "Facturación en bloque";



			dt_tipoFactura.Rows.Add(row2);


			// The names passed to RegData are what the template binds to; renaming one here breaks
			// that band in facturas_en_bloque.mrt.
			oStiReport.ReportFile = plantilla;
			oStiReport.Load(plantilla);
			oStiReport.RegData("Facturas Maestro", dt);
			oStiReport.RegData("Clientes", dtClientes);
			oStiReport.RegData("Direccion factura", dtDirFactura);
			oStiReport.RegData("Pedidos detalle", dtPedidos);
			oStiReport.RegData("Provincias", dtEstado);
			oStiReport.RegData("Impuestos", dtDesglose);
			oStiReport.RegData("Configuracion", dt_NOTRE);
			oStiReport.RegData("Recargo si-no modulo", dtConf);
			if (dt_tracking != null)
			{
				oStiReport.RegData("Tracking Ecológico", dt_tracking);
			}
			oStiReport.RegData("Recargo", dtRecargo);
			oStiReport.RegData("Tipo de factura", dt_tipoFactura);
			// The Stimulsoft localization file is read from the root of the drive holding the
			// current directory, e.g. C:\ValvaVan\xml\es.xml.
			String directorioActualFile = Directory.GetCurrentDirectory();
			String unidadDisco = Directory.GetDirectoryRoot(directorioActualFile);
			String directorioXML = unidadDisco + "ValvaVan\\xml\\es.xml";
			// Loaded on every call, before Synchronize and Compile.
			StiLocalization.Load(directorioXML);

			// Synchronize before Compile so the dictionary knows the registered tables; Render
			// must finish before designing, exporting, printing or showing.
			oStiReport.Dictionary.Synchronize();
			oStiReport.Compile();
			// Render(false) renders without showing a progress window.
			oStiReport.Render(false);
            //En caso de querer modificar un tipo ticket, pdf, o fiscal ticket...
            if (modificarDiseno)
            {
				// The method returns right after this, so no PDF, mail or print follows a design
				// session.
				oStiReport.Design();
				return;
			}
			//En caso de querer enviar archivo PDF al mail
				
			if(guarda_pdf)
            {
				// Saving to a chosen folder: no email is sent and mail_sent is not changed.
				if(!mandar_mail)
                {
					// The customer reference is taken from the first detail line's order and kept
					// only if every line belongs to that same order.
					string number_order = dtPedidos.Rows[0]["id_order"].ToString();
					// An invoice without detail lines has no Rows[0] on the line above, which then
					// throws.
					string customer_ref = Tools.ejecutaConsultaGenericoCampo<string>("select cur.customer_reference,o.id_order from " + prefix + "orders as o inner join "+prefix+"cart_customer_reference as cur on(cur.id_cart=o.id_cart) where id_order =" + number_order);
					foreach (DataRow item in dtPedidos.Rows)
					{
						// Column 1 of the detail rows is read as id_order, so the column order of
						// the detail query matters here.
						string id_order = item[1].ToString(); 
						if (id_order != number_order)
                        {
							customer_ref = "";
							break;
                        }
                    }

					// File name is the invoice number plus an optional reference, e.g. folder
					// C:\Out, number FB12, reference R7 gives C:\Out\FB12_R7.pdf.
					path = path + "\\"+ invoice_number + (String.IsNullOrEmpty(customer_ref)?"":"_" + customer_ref ) + ".pdf";
					oStiReport.ExportDocument(StiExportFormat.Pdf, path);
					return;
				}
                else
                {
					// Mailed invoices are stored as <number>.pdf in Invoices_block; an existing
					// file with the same number is overwritten.
					Directory.CreateDirectory(Tools.getDirectorioConexion("Invoices_block"));
					string path_file = Tools.getDirectorioConexion("Invoices_block") + @"\" + invoice_number + @".pdf";
					oStiReport.ExportDocument(StiExportFormat.Pdf, path_file);

					// The mail is built per invoice; this method sets only the recipient, subject
					// and body, then passes the PDF path to enviar.
					CMail oCMail = new CMail();
					// MailAddress throws on an empty or malformed strMail; by then the PDF above
					// has been written but nothing has been sent.
					oCMail.lstDestinatarios.Add(new System.Net.Mail.MailAddress(strMail));
					// The greeting name is the first name and last name joined by one space.
					string sNombre = dtClientes.Rows[0]["firstname"].ToString() + " " + dtClientes.Rows[0]["lastname"].ToString();

					// HTML line break placed between the lines of the body.
					string salto_linea = " <br /> ";
					// date_from and date_to are re-parsed from their string form with the current
					// culture and shown in its short date format.
					string dt_c_b_d = Convert.ToDateTime(dt.Rows[0]["date_from"].ToString()).ToShortDateString();
					string dt_c_b_h = Convert.ToDateTime(dt.Rows[0]["date_to"].ToString()).ToShortDateString();


					
					// Subject and body are set only when this setting matches; otherwise CMail
					// goes out with whatever it sets by default.
					if (Properties.Settings.Default.strFtpUrl.Contains("360"))
					{
						oCMail.Asunto = "Nueva factura Ruedas Ejemplo disponible";
						// Fixed text into which the greeting name and the block's date range are
						// inserted.
						oCMail.Cuerpo = "Hola " + sNombre + "," + salto_linea + "Tu factura del período " + dt_c_b_d + " al " + dt_c_b_h + " ha sido generada."
						+ salto_linea + "Te la adjuntamos y te recordamos que la misma quedará disponible en tu cuenta de cliente."
						+ salto_linea
						+ salto_linea
						+ "¡Gracias por tus compras en Ruedas Ejemplo!"
						+ salto_linea + salto_linea + salto_linea
						+ "No contesten a este email ya que es una cuenta exclusiva de envíos y no tiene buzón de entrada." + salto_linea 
						+ "Para cualquier duda o aclaración, diríjanse al siguiente correo: administracion@ruedas-ejemplo.example"
						+ salto_linea
						+ salto_linea
						+ "Un saludo,"
						+ salto_linea
						+ salto_linea
						+ "Marta Ejemplo"
						+ salto_linea
						+ salto_linea
						+ "Ruedas Ejemplo" 
						+ salto_linea
						+ "T. 600.000.000"
						+ salto_linea
						+ "www.ruedas-ejemplo.example"
						+ salto_linea
						+ salto_linea
						+ salto_linea
						+ salto_linea
						+ "Este correo y en su caso su(s)archivo(s) adjunto(s), proceden de RUEDAS EJEMPLO, S.L.y se dirige exclusivamente a su destinatario, puede contener información privada o confidencial amparada por el secreto empresarial, y a la que sólo tiene el derecho de acceder el destinatario.Si no es Vd.el destinatario indicado, o la persona responsable de su entrega al mismo, deberá abstenerse de examinar su contenido y queda notificado de que la utilización, divulgación y / o copia sin autorización está prohibida en virtud de la legislación vigente.Si ha recibido este mensaje por error, le rogamos que nos lo comunique inmediatamente en el teléfono 900 000 000 o mediante correo electrónico a esta misma dirección, y proceda a su destrucción segura.En cumplimiento de lo establecido en el art. 5 de la Ley Orgánica 15 / 1999, de 13 de diciembre, de Protección de Datos de Carácter Personal, queda informado de que la dirección de correo electrónico y los datos de carácter personal contenidos en el presente mail, han sido incorporados para su tratamiento a un fichero titularidad de RUEDAS EJEMPLO, S.L., sito en Polígono Industrial Ejemplo, Calle A nº 1, 00000, Localidad(Provincia), inscrito en el Registro General de la Agencia Española de Protección de Datos, previo consentimiento del titular de los mismos, con la finalidad de facilitar las comunicaciones e intercambios de información con todas aquellas personas que tengan una relación con el titular del fichero, dentro de sus competencias y en desarrollo, por tanto, de las funciones que tiene encomendadas, así como las finalidades de envío de información del titular del fichero que pudiera ser de su interés. .La base jurídica para el tratamiento de sus datos es su consentimiento.Sus datos serán conservados mientras dure la relación con el responsable del tratamiento y finalizada ésta durante el plazo exigido por la normativa legal aplicable.Se le comunica que respecto a los datos de carácter personal recogidos para su tratamiento tiene la posibilidad de ejercitar los derechos de acceso, rectificación, limitación del tratamiento supresión, oposición y portabilidad, mediante solicitud dirigida por escrito al titular del fichero, acreditando su identidad a la dirección antes señalada, o mediante correo electrónico a la dirección info@ruedas-ejemplo.example en los términos que suscribe la legislación vigente.";

					}

					// mail_sent is flagged only after a successful send, and it drives the
					// mail-sent image column in the grid.
					if (oCMail.enviar(path_file))
					{
						// A second DAO instance runs the update; id_invoice is the normalised id
						// from the start of the method.
						ps_productDAO obProductDAO2 = new ps_productDAO();

						obProductDAO2.ejecutarMainSQL("UPDATE " + prefix + "deluxe_invoice_block set mail_sent = '1' WHERE id_invoice = '" + id_invoice + "'");
					}
				}
				
			}
			else if (!string.IsNullOrEmpty(Properties.Settings.Default.strNombreImpresoraERP))
			{
				// With a configured ERP printer the invoice is printed directly without a dialog;
				// otherwise the preview is shown.
				oStiReport.PrinterSettings.PrinterName = Properties.Settings.Default.strNombreImpresoraERP;
				oStiReport.Print(false);
			}
			else
			{
				//Mostramos la previsualización
				oStiReport.Show();
			}


		}

		/// <summary>
		/// Keeps the panel 3 pixels from the top and left edges and 6 pixels smaller than the form,
		/// e.g. a 1034-pixel-wide form gives a 1028-pixel panel.
		/// </summary>
		private void frmGeneralFacturasBloque_Resize(object sender, EventArgs e)
		{
			this.pnlPrincipal.Width = this.Width - 6;
			this.pnlPrincipal.Height = this.Height - 6;
			//Ajustamos posición
			this.pnlPrincipal.Top = 3;
			this.pnlPrincipal.Left = 3;
		}

		/// <summary>
		/// Runs on every cell click; when several cells are selected, each one selects its own row,
		/// so the rows of all selected cells end up selected.
		/// </summary>
		private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
		{


			foreach (GridCell item in dgvPedidos.PrimaryGrid.SelectedCells)
			{
				// Clicking a cell selects its whole row, so the actions that read SelectedRows act
				// on it.
				dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
			}
		}
		/// <summary>
		/// Forwards to the shared hover handler in Tools, which the toolbar buttons and export menu
		/// items of this form use.
		/// </summary>
		private void buttons_MouseLeave(object sender, EventArgs e)
		{
			Tools.buttons_MouseLeave(sender, e);
		}
		private void buttons_MouseEnter(object sender, EventArgs e)
		{
			Tools.buttons_MouseEnter(sender, e);
		}

		/// <summary>
		/// Opens the report designer for the active row only, not for every selected row.
		/// </summary>
		private void btnDisenoDocumento_Click(object sender, EventArgs e)
		{
			//Primero cargamos los valores a imprimir
			if (dgvPedidos.PrimaryGrid.ActiveRow == null)
			{
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				factura(((object) dgvPedidos.PrimaryGrid.GetCell((dgvPedidos.PrimaryGrid.ActiveRow).RowIndex, 0).Value).ToString(), modificarDiseno: true);
			}
			
		}
		#endregion

		/// <summary>
		/// Restoring the saved index on Shown also lands here, so the saved value must stay within
		/// the six combo items or setting SelectedIndex throws.
		/// </summary>
		private void tscFiltroRapido_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The row-limit choice is persisted, so the next opening restores it and loads with
			// it.
			Properties.Settings.Default.intSelectorFacturas = tscVisualizar.SelectedIndex;
			//Guardamos el nuevo valor
			Properties.Settings.Default.Save();
			cargar();
		}

		/// <summary>
		/// Opens the block-invoicing modal; for each invoice it reports, the report is rendered,
		/// saved and emailed, and then the grid is reloaded.
		/// </summary>
		private void tsbFacturarBloque_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			frmModalFacturarBloque oModalFacturarBloque = new frmModalFacturarBloque();
			Tools.abrirModal(oModalFacturarBloque);
			// A null or empty list means nothing was invoiced, so the grid is not reloaded.
			if(oModalFacturarBloque.lista_pedidos_facturados != null && oModalFacturarBloque.lista_pedidos_facturados.Count > 0)
            {
				//Enviamos las facturas generadas
				foreach (var item in oModalFacturarBloque.lista_pedidos_facturados)
				{
					// Each newly created invoice is rendered and emailed, since mandar_mail
					// defaults to true.
					factura(item.id_invoice, modificarDiseno: false, guarda_pdf: true);
				}
				//Recargamos
				tsbRecargar.PerformClick();
			}
		}

		/// <summary>
		/// Resends each selected invoice. An exception in any of them stops the remaining rows and
		/// the reload, logs the message and shows the no-selection text.
		/// </summary>
		private void btnReenviarMail_Click(object sender, EventArgs e)
		{
            try
            {
				if (dgvPedidos.PrimaryGrid.SelectedRows != null && dgvPedidos.PrimaryGrid.SelectedRowCount > 0)
				{
						foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
						{
							// Resending uses the first cell of each row, the internal id, and
							// marks mail_sent on success.
							factura(item.Cells[0].Value.ToString(), modificarDiseno: false, guarda_pdf: true);
						}
						//Recargamos
						tsbRecargar.PerformClick();
				
				}
				else
				{
					// The catch below shows this same text, so a failure and an empty selection
					// look alike to the user.
					System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		catch(Exception ex)
		{
			// Only the exception message is logged.
			CAppLogAndDebug.writeLine("Error: " + ex.Message, true, true);
			System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
        }

		/// <summary>
		/// Collects the visible invoice numbers of the selected rows; the local list named selected
		/// is separate from the export-format field of the same name.
		/// </summary>
		private List<string> getSelectedIds()
        {
			List<string> selected = new List<string>();
			foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
			{
				// Column 1 is the visible invoice number; tsbImprimirListado_Click filters its
				// rows on "numero" with these values.
				selected.Add(((object)dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 1).Value).ToString());
			}
			return selected;
		}

		/// <summary>
		/// Saves one PDF per selected invoice into a chosen folder without emailing; cancelling the
		/// dialog or choosing a blank path does nothing.
		/// </summary>
		private void tsddmPDF_Click(object sender, EventArgs e)
		{
			//Primero cargamos los valores a imprimir
			if (dgvPedidos.PrimaryGrid.ActiveRow == null)
			{
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				using (var fbd = new FolderBrowserDialog())
				{
					if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
					{
						foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
						{
							factura(((object)dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 0).Value).ToString(), modificarDiseno: false, guarda_pdf: true, path: fbd.SelectedPath,mandar_mail: false);
						}
						// Shown once, after every selected invoice has been exported.
						System.Windows.Forms.MessageBox.Show(PerformTranslate("FILE_DOWNLOADED", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}

			}
		}

		/// <summary>
		/// Excel listing: index 1 selects the xls filter and extension and the Excel2007 export.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			selected= 1; //excel
			tsbImprimirListado_Click(getSelectedIds());
		}

		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			selected= 3; //open office
			tsbImprimirListado_Click(getSelectedIds());
		}

		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			selected = 4; //.jpg
			tsbImprimirListado_Click(getSelectedIds());
		}

		/// <summary>
		/// HTML listing: index 2 gives the html filter and extension and an HtmlDiv export.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			selected = 2; //html
			tsbImprimirListado_Click(getSelectedIds());
		}

		/// <summary>
		/// Sets one new invoice date on every selected block invoice through a modal, then reloads
		/// the grid.
		/// </summary>
		private void tsbEditaFecha_Click(object sender, EventArgs e)
		{
			//Primero cargamos los valores a imprimir
			if (dgvPedidos.PrimaryGrid.ActiveRow == null)
			{
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				//Obtenemos el id_invoice
				
				frmModalCambiarFecha oModal = new frmModalCambiarFecha();
				Tools.abrirModal(oModal);
				// An unchanged default DateTime from the modal means the user cancelled, so no
				// update runs.
				if (oModal.fechaCambio != Convert.ToDateTime("01/01/0001 0:00:00"))
				{
					string sql = "";
					foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
					{
						// Column 0 gives the internal id, as in the other per-invoice actions.
						string id_invoice = ((object)dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 0).Value).ToString();
						long idInvoiceNumerico;
						// Rows with a non-numeric id are skipped; the rest are batched as
						// ';'-separated UPDATEs in one call.
						if (!long.TryParse(id_invoice, out idInvoiceNumerico))
						{
							continue;
						}
						// For ids 7 and 9 this builds two UPDATE statements joined by ';' in one
						// string, each setting invoice_date to the modal's date as formatted by
						// CTime.toMysqlDateTime.
						sql += "UPDATE " + Properties.Settings.Default.strBDPrefix + "deluxe_invoice_block set invoice_date = '" + CTime.toMysqlDateTime(oModal.fechaCambio) + "' where id_invoice = '" + idInvoiceNumerico + "';";
					}
                    // When every selected id is skipped, the SQL text is empty but is still passed
                    // to the DAO.
                    new ValvaVan.Model.DAO.ps_productDAO().ejecutarMainSQL(sql);
					//Cargamos de nuevo la línea
					tsbRecargar.PerformClick();
				}
			}
		}

		/// <summary>
		/// Sends the ids and numbers of the selected invoices, together with the type and purpose
		/// chosen in a dialog, to the SEPA DAO and reports its result text.
		/// </summary>
		private void btnGenerarSepa_Click(object sender, EventArgs e)
		{

			//Primero cargamos los valores a imprimir
			if (dgvPedidos.PrimaryGrid.ActiveRow == null)
			{
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NECEARIO_SELECCIONAR_ANTES_LINEA", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			List<string> selectedIds = new List<string>();
			List<string> selectedNumbers = new List<string>();
			foreach (GridRow item in dgvPedidos.PrimaryGrid.SelectedRows)
			{
				// selectedIds and selectedNumbers are filled in step, one entry per selected row.
				selectedIds.Add(((object)dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 0).Value).ToString());
				// The SEPA lookup receives the invoice numbers with "N360" removed.
				selectedNumbers.Add(((object)dgvPedidos.PrimaryGrid.GetCell((item).RowIndex, 1).Value).ToString().Replace("N360", ""));
			}

			idx_adeudo_directo_sepaDAO daoAdeudoDirectoSepa = new idx_adeudo_directo_sepaDAO();

			frmTypeAndPurposeSEPA oDialog = new frmTypeAndPurposeSEPA();
			Tools.abrirModal(oDialog);

			// Nothing happens when the dialog was closed without saving.
			if (oDialog.Saved)
			{
				// Result codes: "ERROR" means no creditor, a leading '*' lists customers without a
				// signed mandate, other text lists existing batches, and empty means created.
				string result = daoAdeudoDirectoSepa.Select_Bloque_Sepa(ref selectedIds, ref selectedNumbers ,oDialog.Type, oDialog.Purpose);

			
				// Branch order matters: "ERROR" is tested first, then a leading '*', then any
				// other text. For example, "*12" shows the unsigned-mandate message and returns,
				// while "" falls through to the last branch.
				if (result == "ERROR")
				{
					System.Windows.Forms.MessageBox.Show(string.Format(PerformTranslate("COM_SEPA_NO_ACREEDOR", TranslationType.ValvaVan) + ": " + result), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
                else if (result.Length>0 && result[0]=='*')
                {
					System.Windows.Forms.MessageBox.Show(string.Format(PerformTranslate("COM_SEPA_CLIENTES_SIN_FIRMA", TranslationType.ValvaVan) + ": " + result), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;

				}
				else if (result != "ERROR" && result.Length != 0)
				{
					System.Windows.Forms.MessageBox.Show(string.Format(PerformTranslate("COM_SEPA_EXISTENTE", TranslationType.ValvaVan) +": " + result), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if(selectedIds.Count > 0)
				{
					// selectedIds is read after the call, which takes it by ref, so an empty
					// result with an emptied list shows no message.
					System.Windows.Forms.MessageBox.Show(string.Format(PerformTranslate("COM_SEPA_CREADO", TranslationType.ValvaVan) + ": " + result), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Any date change reloads the grid through the reload button.
		/// </summary>
		private void dateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			tsbRecargar.PerformClick();
		}

		/// <summary>
		/// Rebuilds the same list as the grid, optionally narrowed to the selected invoice numbers,
		/// and exports it in the chosen format.
		/// </summary>
		private void tsbImprimirListado_Click(List<string> items =null) {
			try
			{
				//Cargamos las facturas igual que en la ventana de facturas
				var facturas = obFactura.cargarResumenFacturasBloque(pickerDesde.Value, pickerHasta.Value,
				tscVisualizar.ComboBox.Text);
				// A null or empty summary is thrown as ErrorSeleccionVaciaException, and the catch
				// below reports it as no record selected.
				if (facturas == null || facturas.Rows.Count == 0)
				{
					throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
				}
				// With no ids, e.g. no selected rows, the whole summary is exported; items "12"
				// and "15" keep only the rows whose numero is 12 or 15.
				if (items != null && items.Count > 0)
				{
					// CopyToDataTable throws when no row matches; the catch below reports it as
					// nothing selected.
					facturas = facturas.AsEnumerable().Where(row => items.Contains(row.Field<string>("numero"))).CopyToDataTable();
				}
				string path = "";



				// selected is an index into both listaextensiones and listaTipos and must stay in
				// step with the export branch below; an empty path means the dialog was cancelled.
				path = Tools.saveFiledialog(listaextensiones, listaTipos, selected, "Facturas");
				Cursor.Current = Cursors.WaitCursor;
				StiReport oStiReport = new StiReport();
				// Parameter table for the listing: TPV stays empty, and the dates are the pickers'
				// short dates.
				var tpv = new DataTable();
				
				tpv.Columns.Add("TPV");
				tpv.Columns.Add("fechaIni");
				tpv.Columns.Add("fechaFin");
		

				// Single-row table giving the listing template the date range.
				var data = tpv.Rows.Add();
				data.SetField("fechaIni", pickerDesde.Value.ToShortDateString());
				data.SetField("fechaFin", pickerHasta.Value.ToShortDateString());
				// These names must match the data sources of listado_facturas_bloque.mrt, Facturas
				// and fechaTpv.
				facturas.TableName = "Facturas";
				tpv.TableName = "fechaTpv";


				// The listing template is read from the root of the current drive, e.g.
				// C:\ValvaVan\Templates\listado_facturas_bloque.mrt.
				String directorioActualFile = Directory.GetCurrentDirectory();
				String unidadDisco = Directory.GetDirectoryRoot(directorioActualFile);
				String plantilla = unidadDisco + "ValvaVan\\Templates\\listado_facturas_bloque.mrt";

				oStiReport.Load(plantilla);
				oStiReport.RegData("Facturas", facturas);
				oStiReport.RegData("fechaTpv", tpv);



				// This report is rendered without calling Synchronize or Compile first, whereas
				// factura calls both.
				oStiReport.Render(false);
				// The report is still rendered when the save dialog was cancelled; only the export
				// is skipped.
				if (path != "")
				{
					if (selected == 0) //pdf
					{
						oStiReport.ExportDocument(StiExportFormat.Pdf, path);
					}
					else if (selected == 1) //excel
					{
						oStiReport.ExportDocument(StiExportFormat.Excel2007, path);
					}
					else if (selected == 2) //html
					{
						oStiReport.ExportDocument(StiExportFormat.HtmlDiv, path);
					}
					else if (selected == 3) //open office
					{
						oStiReport.ExportDocument(StiExportFormat.Ods, path);
					}
					else if (selected == 4) //jpg
					{
						oStiReport.ExportDocument(StiExportFormat.ImageJpeg, path);
					}
				}
			}
			catch (Exception)
			{
				// Any failure in the listing, including loading the template or exporting, is
				// reported with the same no-record message.
				System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.ValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
		}

		#region Diseño

		/// <summary>
		/// Container for components created with it, such as the style manager and the image list;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip tspMenu;
		/// <summary>
		/// Public, and used through PerformClick as the single reload path.
		/// </summary>
		public System.Windows.Forms.ToolStripLabel tsbRecargar;
		private System.Windows.Forms.ToolStripLabel tsbPDF;
		/// <summary>
		/// Custom title bar docked at the top; it is draggable and hides maximize and minimize on
		/// this borderless form.
		/// </summary>
		private Velvavan.MetroBar mshFormulario;
		private System.Windows.Forms.Panel pnlPrincipal;
		private DevComponents.DotNetBar.StyleManager stlGrid;
		private System.Windows.Forms.ToolStripLabel btnDisenoDocumento;
		private System.Windows.Forms.ToolStrip tspMenu2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros;
		private System.Windows.Forms.ToolStripComboBox tscVisualizar;
		/// <summary>
		/// The column order set in InitializeComponent fixes the indexes used in code: 0 is id, 1
		/// is numero and 8 is mail_sent.
		/// </summary>
		private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
		private System.Windows.Forms.ToolStripLabel tsbFacturarBloque;
		private System.Windows.Forms.ToolStripLabel btnReenviarMail;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
		/// <summary>
		/// Images 0 and 1 are the two states shown in the mail_sent column.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList1;
		private System.Windows.Forms.SaveFileDialog fbdSeleccionarArchivo;
		private System.Windows.Forms.ToolStripDropDownButton tsddexport;
		private System.Windows.Forms.ToolStripMenuItem tsddmPDF;
		private System.Windows.Forms.ToolStripMenuItem tsddmExcel;
		private System.Windows.Forms.ToolStripMenuItem tsddmOpenOffice;
		private System.Windows.Forms.ToolStripMenuItem tsddmImagen;
		private System.Windows.Forms.ToolStripMenuItem tsddmWeb;
		private System.Windows.Forms.ToolStripLabel tsbEditaFecha;
		private DevComponents.DotNetBar.SuperGrid.GridColumn id_cliente;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
		private System.Windows.Forms.ToolStripLabel btnGenerarSepa;

		/// <summary>
		/// Disposes the designer components, then the base form.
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
		/// Designer-generated layout: creates the toolbars, the grid columns in index order and the
		/// event hookups, and sets TopMost, which the Shown handler clears.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralFacturasBloque));
			DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			this.tspMenu = new System.Windows.Forms.ToolStrip();
			this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
			this.tsbFacturarBloque = new System.Windows.Forms.ToolStripLabel();
			this.tsbPDF = new System.Windows.Forms.ToolStripLabel();
			this.btnDisenoDocumento = new System.Windows.Forms.ToolStripLabel();
			this.btnReenviarMail = new System.Windows.Forms.ToolStripLabel();
			this.btnGenerarSepa = new System.Windows.Forms.ToolStripLabel();
			this.mshFormulario = new Velvavan.MetroBar();
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.id_cliente = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.tspMenu2 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tslVisualizarRegistros = new System.Windows.Forms.ToolStripLabel();
			this.tscVisualizar = new System.Windows.Forms.ToolStripComboBox();
			this.tsddexport = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsddmPDF = new System.Windows.Forms.ToolStripMenuItem();
			this.tsddmExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.tsddmWeb = new System.Windows.Forms.ToolStripMenuItem();
			this.tsddmOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
			this.tsddmImagen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbEditaFecha = new System.Windows.Forms.ToolStripLabel();
			this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tspMenu.SuspendLayout();
			this.pnlPrincipal.SuspendLayout();
			this.tspMenu2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tspMenu
			// 
			this.tspMenu.AllowMerge = false;
			this.tspMenu.BackColor = System.Drawing.Color.Transparent;
			this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
			this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbFacturarBloque,
            this.tsbPDF,
            this.btnDisenoDocumento,
            this.btnReenviarMail,
            this.btnGenerarSepa});
			this.tspMenu.Location = new System.Drawing.Point(0, 28);
			this.tspMenu.Name = "tspMenu";
			this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
			this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tspMenu.ShowItemToolTips = false;
			this.tspMenu.Size = new System.Drawing.Size(996, 29);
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
			this.tsbRecargar.Size = new System.Drawing.Size(108, 17);
			this.tsbRecargar.Text = "FAC_RECARGAR";
			this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
			this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsbFacturarBloque
			// 
			this.tsbFacturarBloque.Image = ((System.Drawing.Image)(resources.GetObject("tsbFacturarBloque.Image")));
			this.tsbFacturarBloque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbFacturarBloque.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbFacturarBloque.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.tsbFacturarBloque.Name = "tsbFacturarBloque";
			this.tsbFacturarBloque.Size = new System.Drawing.Size(178, 17);
			this.tsbFacturarBloque.Text = "PRI_VER_FACTURAR_BLOQUE";
			this.tsbFacturarBloque.Click += new System.EventHandler(this.tsbFacturarBloque_Click);
			this.tsbFacturarBloque.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbFacturarBloque.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsbPDF
			// 
			this.tsbPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF.Image")));
			this.tsbPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPDF.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.tsbPDF.Name = "tsbPDF";
			this.tsbPDF.Size = new System.Drawing.Size(171, 17);
			this.tsbPDF.Text = "FAC_DESCARGAR_FACTURA";
			this.tsbPDF.Click += new System.EventHandler(this.tsbPDF_Click);
			this.tsbPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// btnDisenoDocumento
			// 
			this.btnDisenoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("btnDisenoDocumento.Image")));
			this.btnDisenoDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDisenoDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDisenoDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.btnDisenoDocumento.Name = "btnDisenoDocumento";
			this.btnDisenoDocumento.Size = new System.Drawing.Size(169, 17);
			this.btnDisenoDocumento.Text = "FAC_DISENO_DOCUMENTO";
			this.btnDisenoDocumento.Click += new System.EventHandler(this.btnDisenoDocumento_Click);
			this.btnDisenoDocumento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnDisenoDocumento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// btnReenviarMail
			// 
			this.btnReenviarMail.Image = ((System.Drawing.Image)(resources.GetObject("btnReenviarMail.Image")));
			this.btnReenviarMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReenviarMail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnReenviarMail.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.btnReenviarMail.Name = "btnReenviarMail";
			this.btnReenviarMail.Size = new System.Drawing.Size(109, 17);
			this.btnReenviarMail.Text = "REENVIAR_MAIL";
			this.btnReenviarMail.Click += new System.EventHandler(this.btnReenviarMail_Click);
			this.btnReenviarMail.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnReenviarMail.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// btnGenerarSepa
			// 
			this.btnGenerarSepa.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerarSepa.Image")));
			this.btnGenerarSepa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGenerarSepa.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGenerarSepa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.btnGenerarSepa.Name = "btnGenerarSepa";
			this.btnGenerarSepa.Size = new System.Drawing.Size(105, 17);
			this.btnGenerarSepa.Text = "GENERAR_SEPA";
			this.btnGenerarSepa.Click += new System.EventHandler(this.btnGenerarSepa_Click);
			this.btnGenerarSepa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnGenerarSepa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
			this.mshFormulario.Size = new System.Drawing.Size(996, 28);
			this.mshFormulario.TabIndex = 13;
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Controls.Add(this.dgvPedidos);
			this.pnlPrincipal.Controls.Add(this.tspMenu2);
			this.pnlPrincipal.Controls.Add(this.tspMenu);
			this.pnlPrincipal.Controls.Add(this.mshFormulario);
			this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(996, 624);
			this.pnlPrincipal.TabIndex = 0;
			// 
			// dgvPedidos
			// 
			this.dgvPedidos.BackColor = System.Drawing.Color.White;
			background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
			background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
			this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
			this.dgvPedidos.Location = new System.Drawing.Point(0, 90);
			this.dgvPedidos.Name = "dgvPedidos";
			// 
			// 
			// 
			this.dgvPedidos.PrimaryGrid.AllowEdit = false;
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn8);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn9);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_cliente);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn10);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn11);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn12);
			this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
			background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dgvPedidos.PrimaryGrid.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
			this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
			this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
			this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
			// 
			// 
			// 
			this.dgvPedidos.PrimaryGrid.Filter.FilterImage = Properties.Resources.filter_16;
			this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
			this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
			this.dgvPedidos.Size = new System.Drawing.Size(996, 534);
			this.dgvPedidos.TabIndex = 17;
			this.dgvPedidos.Text = "Pedidos";
			this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
			// 
			// gridColumn1
			// 
			this.gridColumn1.DataPropertyName = "id";
			this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn1.Name = "Id";
			this.gridColumn1.Visible = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.AllowEdit = false;
			this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn2.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.gridColumn2.DataPropertyName = "numero";
			this.gridColumn2.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn2.FillWeight = 120;
			this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn2.Name = "FAC_ID";
			// 
			// gridColumn3
			// 
			this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			this.gridColumn3.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			padding1.Left = 5;
			this.gridColumn3.CellStyles.Default.Padding = padding1;
			this.gridColumn3.DataPropertyName = "nombre_cliente";
			this.gridColumn3.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn3.FillWeight = 200;
			this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn3.Name = "FAC_NOMBRE";
			this.gridColumn3.Width = 220;
			// 
			// gridColumn4
			// 
			this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			padding2.Right = 5;
			this.gridColumn4.CellStyles.Default.Padding = padding2;
			this.gridColumn4.DataPropertyName = "total_paid_tax_excl";
			this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn4.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn4.FillWeight = 120;
			this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn4.Name = "FAC_TOTAL_SIN_IVA";
			this.gridColumn4.Width = 140;
			// 
			// gridColumn5
			// 
			this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			padding3.Right = 5;
			this.gridColumn5.CellStyles.Default.Padding = padding3;
			this.gridColumn5.DataPropertyName = "total_paid_tax_incl";
			this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn5.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn5.FillWeight = 120;
			this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn5.Name = "FAC_TOTAL_IVA";
			this.gridColumn5.Width = 140;
			// 
			// gridColumn6
			// 
			this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
			this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn6.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.gridColumn6.DataPropertyName = "invoice_date";
			this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
			this.gridColumn6.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn6.Name = "FAC_FECHA_VALOR";
			this.gridColumn6.Width = 140;
			// 
			// gridColumn7
			// 
			this.gridColumn7.DataPropertyName = "id_order";
			this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn7.HeaderText = "FAC_NUM_FAC";
			this.gridColumn7.Name = "id_order";
			this.gridColumn7.Visible = false;
			// 
			// gridColumn8
			// 
			this.gridColumn8.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.gridColumn8.DataPropertyName = "payment";
			this.gridColumn8.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn8.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			this.gridColumn8.Name = "FAC_FORMA_PAGO";
			this.gridColumn8.Width = 220;
			// 
			// gridColumn9
			// 
			this.gridColumn9.AllowEdit = false;
			this.gridColumn9.DataPropertyName = "mail_sent";
			this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
			this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn9.HeaderText = "CLI_MAIL_ENVIADO";
			this.gridColumn9.Name = "CLI_MAIL_ENVIADO";
			this.gridColumn9.ReadOnly = true;
			this.gridColumn9.Width = 80;
			// 
			// id_cliente
			// 
			this.id_cliente.DataPropertyName = "id_cliente";
			this.id_cliente.Name = "id_cliente";
			this.id_cliente.Visible = false;
			// 
			// gridColumn10
			// 
			this.gridColumn10.DataPropertyName = "total_neto";
			this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn10.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn10.Name = "total_neto";
			this.gridColumn10.Visible = false;
			// 
			// gridColumn11
			// 
			this.gridColumn11.DataPropertyName = "ecotasas";
			this.gridColumn11.Name = "ecotasas";
			this.gridColumn11.Visible = false;
			// 
			// gridColumn12
			// 
			this.gridColumn12.DataPropertyName = "productos";
			this.gridColumn12.Name = "productos";
			this.gridColumn12.Visible = false;
			// 
			// tspMenu2
			// 
			this.tspMenu2.AllowMerge = false;
			this.tspMenu2.BackColor = System.Drawing.Color.Transparent;
			this.tspMenu2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tspMenu2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tspMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tslVisualizarRegistros,
            this.tscVisualizar,
            this.tsddexport,
            this.tsbEditaFecha});
			this.tspMenu2.Location = new System.Drawing.Point(0, 57);
			this.tspMenu2.Name = "tspMenu2";
			this.tspMenu2.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
			this.tspMenu2.ShowItemToolTips = false;
			this.tspMenu2.Size = new System.Drawing.Size(996, 33);
			this.tspMenu2.TabIndex = 16;
			this.tspMenu2.Text = "toolStrip1";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			// 
			// tslVisualizarRegistros
			// 
			this.tslVisualizarRegistros.Name = "tslVisualizarRegistros";
			this.tslVisualizarRegistros.Size = new System.Drawing.Size(85, 20);
			this.tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
			// 
			// tscVisualizar
			// 
			this.tscVisualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscVisualizar.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
			this.tscVisualizar.Name = "tscVisualizar";
			this.tscVisualizar.Size = new System.Drawing.Size(80, 23);
			this.tscVisualizar.SelectedIndexChanged += new System.EventHandler(this.tscFiltroRapido_SelectedIndexChanged);
			// 
			// tsddexport
			// 
			this.tsddexport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddexport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddmPDF,
            this.tsddmExcel,
            this.tsddmWeb,
            this.tsddmOpenOffice,
            this.tsddmImagen});
			this.tsddexport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsddexport.Name = "tsddexport";
			this.tsddexport.Size = new System.Drawing.Size(62, 20);
			this.tsddexport.Text = "EXPORT";
			this.tsddexport.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddexport.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsddmPDF
			// 
			this.tsddmPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.tsddmPDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddmPDF.Name = "tsddmPDF";
			this.tsddmPDF.Size = new System.Drawing.Size(165, 22);
			this.tsddmPDF.Text = "PDF";
			this.tsddmPDF.Click += new System.EventHandler(this.tsddmPDF_Click);
			this.tsddmPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddmPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsddmExcel
			// 
			this.tsddmExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.tsddmExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddmExcel.Name = "tsddmExcel";
			this.tsddmExcel.Size = new System.Drawing.Size(165, 22);
			this.tsddmExcel.Text = "Excel (xls)";
			this.tsddmExcel.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			this.tsddmExcel.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddmExcel.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsddmWeb
			// 
			this.tsddmWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.tsddmWeb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddmWeb.Name = "tsddmWeb";
			this.tsddmWeb.Size = new System.Drawing.Size(165, 22);
			this.tsddmWeb.Text = "Web (html)";
			this.tsddmWeb.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			this.tsddmWeb.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddmWeb.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsddmOpenOffice
			// 
			this.tsddmOpenOffice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.tsddmOpenOffice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddmOpenOffice.Name = "tsddmOpenOffice";
			this.tsddmOpenOffice.Size = new System.Drawing.Size(165, 22);
			this.tsddmOpenOffice.Text = "OpenOffice (ods)";
			this.tsddmOpenOffice.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			this.tsddmOpenOffice.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddmOpenOffice.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsddmImagen
			// 
			this.tsddmImagen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.tsddmImagen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddmImagen.Name = "tsddmImagen";
			this.tsddmImagen.Size = new System.Drawing.Size(165, 22);
			this.tsddmImagen.Text = "Imagen (jpg)";
			this.tsddmImagen.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			this.tsddmImagen.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsddmImagen.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// tsbEditaFecha
			// 
			this.tsbEditaFecha.Image = Properties.Resources.edit_24;
			this.tsbEditaFecha.Name = "tsbEditaFecha";
			this.tsbEditaFecha.Size = new System.Drawing.Size(106, 20);
			this.tsbEditaFecha.Text = "Modificar fecha";
			this.tsbEditaFecha.Click += new System.EventHandler(this.tsbEditaFecha_Click);
			this.tsbEditaFecha.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbEditaFecha.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// stlGrid
			// 
			this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
			this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
			this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204))))));
			// 
			// ImageList1
			// 
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "btn_cerrar_16.png");
			this.ImageList1.Images.SetKeyName(1, "active.png");
			// 
			// frmGeneralFacturasBloque
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
			this.ClientSize = new System.Drawing.Size(1034, 625);
			this.Controls.Add(this.pnlPrincipal);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmGeneralFacturasBloque";
			this.Text = "PRI_VER_FACTURAS_BLOQUE";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.frmGeneralFacturasBloque_load);
			this.Resize += new System.EventHandler(this.frmGeneralFacturasBloque_Resize);
			this.tspMenu.ResumeLayout(false);
			this.tspMenu.PerformLayout();
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlPrincipal.PerformLayout();
			this.tspMenu2.ResumeLayout(false);
			this.tspMenu2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Image editor whose constructor takes the EditorParams set on column 8, in the same
		/// order: image list, then size mode.
		/// </summary>
		private class MyGridImageEditControl : GridImageEditControl
		{
			public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
			{
				ImageList = imageList;
				ImageSizeMode = sizeMode;
			}
		}

	}
}
