/*
 * Lets the user choose a date range and an output, then builds the postal code report with the
 * Stimulsoft StiReport class. The constructor creates the controls, styles them from the XML
 * layout files and sets a one-month range, and Load fills the printer list. Both the preview and
 * the print buttons call generarInforme. It fetches rows through carga_informe, registers them
 * with a header table and an order table under the names the .mrt template expects, compiles the
 * report and then shows, prints or exports it. The file type combo box, the folder button and the
 * export branch all depend on the same list of types.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Informes
{
    /// <summary>
    /// Dialog that builds the postal code report for a date range and sends it to a preview, the
    /// default printer, a chosen printer or a file.
    /// </summary>
    public class frmModalInformeCodigoPostal : FormBase
    {
        /// <summary>
        /// Layout reader kept as a field because cargarPlantilla moves its current element with
        /// each getElemento call before reading colours and fonts.
        /// </summary>
        CXml obXml;
        private CAlmacenes obAlmacenes;
        private CMultitienda obMultitienda;
        private CCategorias obCategorias;
        string strCategorias;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.DateTimePicker dtHasta;
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;

        /// <summary>
        /// Constructed together with the form. The code in this form makes no calls on this object
        /// or on the three that follow.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();
        private CValoresAtributos obValoresAtributos = new CValoresAtributos();
        private ValvaVan.Controller.Pedidos.CEstadosPedidos objEstadosPedidos = new Controller.Pedidos.CEstadosPedidos();
        private CAtributos obAtributos = new CAtributos();
        /// <summary>
        /// Read once from application settings when the form is constructed, so a later settings
        /// change only applies to forms opened after it.
        /// </summary>
        private String default_language_id = Settings.Default.strIdLang;
        private String id_warehouse = "";
        private String id_shop = "";
        private String default_country_id = Settings.Default.strIdCountry;

        /// <summary>
        /// Database table prefix taken from settings when the form is constructed.
        /// </summary>
        private String ps_ = Settings.Default.strBDPrefix;

        private string consultaBase = "";
        private string filtros = "";
        /// <summary>
        /// Starts empty and is only read in generarInforme, where it fills the eleccion field of
        /// the header row. So the template gets an empty string unless something assigns a value
        /// first.
        /// </summary>
        private string eleccion = "";
        /// <summary>
        /// Starts empty and is only read in generarInforme, where it becomes the Orden value of the
        /// single row in the orden data source.
        /// </summary>
        private string orden2 = "";

        private string filtroStock = "";

        /// <summary>
        /// Builds the SQL text for the date range. carga_informe then runs that text through Tools.
        /// </summary>
        ps_postal_codeDAO objPostalCode = new ps_postal_codeDAO();



        /// <summary>
        /// InitializeComponent must run first because cargarPlantilla, TranslateForm and the date
        /// assignments all work on controls it creates. The title is set after TranslateForm, so
        /// this key's translation is the last value written to it here.
        /// </summary>
        public frmModalInformeCodigoPostal()
        {
            InitializeComponent();
            // Double buffering draws the form off screen first, which reduces flicker when the
            // styled panels repaint.
            this.DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO");
            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();

            // The range defaults to the last month up to today. For example, on 15/03 the dialog
            // opens with 15/02 to 15/03.
            dtDesde.Value = DateTime.Today.AddMonths(-1);
            dtHasta.Value = DateTime.Today;
        }



        /// <summary>
        /// Applies colours and fonts from the XML layout files. Each getColor or getPropiedad call
        /// reads from the element last picked with getElemento, so each group of calls must stay
        /// after its getElemento.
        /// </summary>
        private void cargarPlantilla()
        {
            // Everything from opening the first layout file to the last element runs in one try. A
            // failure part way through keeps the colours already applied and leaves the rest at
            // their designer values.
            try
            {

                // cargamos los datos para el formulario
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // Replaces the icon loaded from the form resources in InitializeComponent with the
                // application logo, and reuses it as a bitmap for the title bar.
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = ValvaVan.Properties.Resources.logo_form.ToBitmap();


                // cargamos los datos panelPrincipal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // cargamos los datos metroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // cargamos los datos lblForm
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font name and size come from the XML, but the style is always bold here,
                // whatever the layout file says.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // cargamos los datos textbox
                obXml.getElemento("textbox");

                // cargamos los datos panelTextBox
                obXml.getElemento("panelTextBox");

                // cargamos los datos panelNumerico
                obXml.getElemento("panelNumerico");


                // cargamos los datos de boton
                obXml.getElemento("button");
                // The button element only styles btnCancelar. btnVistaPrevia and btnImprimir keep
                // the colours and fonts set in InitializeComponent.
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");


                // cargamos los datos para el formulario
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // cargamos los datos panelTextBox
                obXml.getElemento("panelTextBox");

            }
            catch (Exception ess)
            {
                // A missing or unreadable layout file only shows its message. The form then keeps
                // the designer colours and still opens.
                MessageBox.Show(ess.Message);
            }

        }

        /// <summary>
        /// Runs once when the form first loads. If no printers are installed, cmbImpresoras stays
        /// empty.
        /// </summary>
        private void frmModal_Load(object sender, EventArgs e)
        {
            // Makes PDF the default type. Setting the index also raises SelectedIndexChanged,
            // which empties the file name.
            cmbTipoArchivo.SelectedIndex = 0;
            foreach (string strPrinterName in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(strPrinterName);
            }
        }

        /// <summary>
        /// Wired to btnCancelar in InitializeComponent. It closes the form without building any
        /// report.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to btnBuscarCarpeta. For example, choosing the folder C:\Informes while "Excel
        /// (xls)" is selected (index 1) gives C:\Informes\mi_informe.xlsx, and that name is then
        /// passed to the export branch of generarInforme.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fbdSeleccionarCarpeta.ShowDialog();
            // The extension is chosen by index, so it relies on the order of cmbTipoArchivo.Items.
            // If the folder dialog is cancelled, SelectedPath can be empty, which gives
            // "\mi_informe.pdf".
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\" + "mi_informe";
            if (cmbTipoArchivo.SelectedIndex == 0)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf";
            }
            else if (cmbTipoArchivo.SelectedIndex == 1)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx";
            }
            else if (cmbTipoArchivo.SelectedIndex == 2)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".html";
            }
            else if (cmbTipoArchivo.SelectedIndex == 3)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods";
            }
            else if (cmbTipoArchivo.SelectedIndex == 4)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg";
            }
        }

        /// <summary>
        /// Uses every default argument: fileName is empty and imprimir is false, so generarInforme
        /// ends in informe_.Show().
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme(false);
        }

        /// <summary>
        /// Builds a fresh report on each click from the current dates and options.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The three radio buttons are mutually exclusive, so only one branch runs per click.
            if (rdDirectoImpresora.Checked)
            {
                generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked)
            {
                // cmbImpresoras is a DropDownList that starts with no selection, so its Text is ""
                // until a printer is picked. In that case printerName is empty and generarInforme
                // prints to the default printer, the same as the first option.
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked)
            {
                // If the file name box is empty, generarInforme sees fileName == "" and imprimir
                // false, so it shows the preview instead of exporting.
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Also runs when Load sets the index to 0. A name typed by hand is therefore cleared
        /// whenever the type changes.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the name forces the user to pick the folder again, so the extension added
            // in button1_Click matches the new type.
            txtNombreArchivo.Text = "";
        }



        /// <summary>
        /// Loads the report rows for the dates chosen in the two pickers.
        /// </summary>
        private List<ps_postal_codeDTO> carga_informe()
        {


            // Both ends of the range are inclusive. Choosing 01/03 to 05/03 queries from the start
            // of 1 March up to 23:59:59 on 5 March.
            string list_postal_code = objPostalCode.getConsulta(CTime.toMysqlDate(dtDesde.Value) + " 00:00:00 ", CTime.toMysqlDate(dtHasta.Value) + " 23:59:59 ");

            // Runs the query text and maps each result row to a ps_postal_codeDTO. An empty range
            // yields an empty list, and the report still compiles and outputs.
            return Tools.ejecutaConsultaGenericoTabla<ps_postal_codeDTO>(list_postal_code);


        }

        /// <summary>
        /// Builds the report and sends it to one output. A non-empty fileName means export.
        /// Otherwise imprimir chooses between printing and preview, and an empty printerName keeps
        /// the default printer.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            
            // The query runs before the waiting window appears, so a slow query shows no waiting
            // window.
            List<ps_postal_codeDTO> informe = carga_informe();

            // The waiting window opens once the rows are loaded and stays up while the template is
            // loaded, compiled and output.
            frmWaiting.mostrar();

            string informe_plant = "";
          

                // The template path starts at the drive root of the current working directory. If
                // that directory is C:\app\bin, the path is
                // C:\ValvaVan\Templates\informe_codigo_postal.mrt, so the result depends on where
                // the process was started.
                informe_plant = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\" + "informe_codigo_postal.mrt";

   
            // A new StiReport is created on every call, so data registered by an earlier click is
            // not carried into the next report.
            StiReport informe_ = new StiReport();
            informe_.ReportFile = informe_plant;
            // Load runs before the try, so an exception here does not reach the error message
            // below and goes up to the button handler.
            informe_.Load(informe_plant);

            try
            {


                // Only fechaDesde, fechaHasta and eleccion are added to this table below. The
                // tienda and fp columns are created and typed but never added, so the datos source
                // has three fields.
                DataTable datosInforme = new DataTable();
                datosInforme.TableName = "Datos";
                DataColumn informe_desde = new DataColumn("fechaDesde");
                DataColumn informe_hasta = new DataColumn("fechaHasta");
                DataColumn informe_eleccion = new DataColumn("eleccion");
                DataColumn inform_tienda1 = new DataColumn("nombreTienda1");
                DataColumn inform_tienda2 = new DataColumn("nombreTienda2");
                DataColumn inform_tienda3 = new DataColumn("nombreTienda3");
                DataColumn inform_tienda4 = new DataColumn("nombreTienda4");
                DataColumn inform_fp1 = new DataColumn("fp1");
                DataColumn inform_fp2 = new DataColumn("fp2");
                DataColumn inform_fp3 = new DataColumn("fp3");
                DataColumn inform_fp4 = new DataColumn("fp4");
                DataColumn inform_fp5 = new DataColumn("fp5");
                DataColumn inform_fp6 = new DataColumn("fp6");
                DataColumn inform_fp7 = new DataColumn("fp7");
                DataColumn inform_fp8 = new DataColumn("fp8");
                DataColumn inform_fp9 = new DataColumn("fp9");
                DataColumn inform_fp10 = new DataColumn("fp10");
                DataColumn inform_fp11 = new DataColumn("fp11");
                DataColumn inform_fp12 = new DataColumn("fp12");

                // Every column is set to string, which is why the dates are formatted as text
                // before they are stored in the row.
                informe_desde.DataType = System.Type.GetType("System.String");
                informe_hasta.DataType = System.Type.GetType("System.String");
                informe_eleccion.DataType = System.Type.GetType("System.String");
                inform_tienda1.DataType = System.Type.GetType("System.String");
                inform_tienda2.DataType = System.Type.GetType("System.String");
                inform_tienda3.DataType = System.Type.GetType("System.String");
                inform_tienda4.DataType = System.Type.GetType("System.String");
                inform_fp1.DataType = System.Type.GetType("System.String");
                inform_fp2.DataType = System.Type.GetType("System.String");
                inform_fp3.DataType = System.Type.GetType("System.String");
                inform_fp4.DataType = System.Type.GetType("System.String");
                inform_fp5.DataType = System.Type.GetType("System.String");
                inform_fp6.DataType = System.Type.GetType("System.String");
                inform_fp7.DataType = System.Type.GetType("System.String");
                inform_fp8.DataType = System.Type.GetType("System.String");
                inform_fp9.DataType = System.Type.GetType("System.String");
                inform_fp10.DataType = System.Type.GetType("System.String");
                inform_fp11.DataType = System.Type.GetType("System.String");
                inform_fp12.DataType = System.Type.GetType("System.String");


                datosInforme.Columns.Add(informe_desde);
                datosInforme.Columns.Add(informe_hasta);
                datosInforme.Columns.Add(informe_eleccion);

                // The header table holds exactly one row. The template reads the range and
                // eleccion from it, while the detail rows come from the detalles source.
                DataRow cabeceraInforme = datosInforme.NewRow();
                // Dates are passed as dd/MM/yyyy text because every column in this table is a
                // string.
                cabeceraInforme[0] = dtDesde.Value.ToString("dd/MM/yyyy");
                cabeceraInforme[1] = dtHasta.Value.ToString("dd/MM/yyyy");
                // eleccion is a field of the form, so the header shows whatever value it holds
                // when the button is clicked. By default that is an empty string.
                cabeceraInforme[2] = eleccion;
                datosInforme.Rows.Add(cabeceraInforme);
               
                // The names "detalles", "datos" and "orden" must match the data sources defined in
                // the .mrt template, or the template bands get no data.
                informe_.RegData("detalles", informe);
                informe_.RegData("datos", datosInforme);

                // Second one-row table, registered as "orden". Its column names must match the
                // fields the template refers to.
                DataTable orden = new DataTable();
                orden.TableName = "Orden";
                DataColumn campoAgrupar = new DataColumn("campoAgrupar");
                DataColumn orden1 = new DataColumn("Orden");
                DataColumn agrupacionMeses = new DataColumn("AgrupacionMeses");

                campoAgrupar.DataType = System.Type.GetType("System.String");
                orden1.DataType = System.Type.GetType("System.String");
                agrupacionMeses.DataType = System.Type.GetType("System.String");

                orden.Columns.Add(campoAgrupar);
                orden.Columns.Add(orden1);
                orden.Columns.Add(agrupacionMeses);

                DataRow datosOrden = orden.NewRow();
                // Only the Orden column is filled. campoAgrupar and AgrupacionMeses stay DBNull in
                // the single row.
                datosOrden[orden1] = orden2;
                orden.Rows.Add(datosOrden);
                informe_.RegData("orden", orden);

                // Synchronize aligns the template dictionary with the data registered above. It
                // has to run before Compile so the compiled report sees those sources.
                informe_.Dictionary.Synchronize();
                informe_.Compile();


                // A non-empty fileName takes priority. Even with imprimir true, a file name means
                // export, not print.
                if (fileName == "")
                {
                    if (imprimir == false)
                    {
                        informe_.Show();
                    }
                    else
                    {
                        // An empty name leaves the printer from the template or the system default
                        // untouched.
                        if (printerName != "")
                        {
                            informe_.PrinterSettings.PrinterName = printerName;
                        }
                        // Prints without showing a print dialog.
                        informe_.Print(false);
                    }
                }
                else
                {
                    // Export needs a rendered document, so Render must come before ExportDocument.
                    // Passing false renders without a progress window.
                    informe_.Render(false);
                    // fileType is the combo box text, so these literals must match
                    // cmbTipoArchivo.Items exactly. If none matches, the report is rendered but
                    // nothing is written.
                    if (fileType == "PDF")
                    {
                        // Writes to the path typed or built by the folder button. The path is not
                        // checked here, so a bad or empty path fails inside ExportDocument and
                        // ends in the catch below.
                        informe_.ExportDocument(StiExportFormat.Pdf, fileName);
                    }
                    else if (fileType == "Excel (xls)")
                    {
                        // "Excel (xls)" exports in the Excel 2007 format, which matches the .xlsx
                        // extension the folder button adds for index 1.
                        informe_.ExportDocument(StiExportFormat.Excel2007, fileName);
                    }
                    else if (fileType == "WEB (html)")
                    {
                        // HtmlDiv exports the report as HTML, matching the .html extension the
                        // folder button adds for index 2.
                        informe_.ExportDocument(StiExportFormat.HtmlDiv, fileName);
                    }
                    else if (fileType == "OpenOffice (ods)")
                    {
                        informe_.ExportDocument(StiExportFormat.Ods, fileName);
                    }
                    else if (fileType == "Imagen (jpg)")
                    {
                        // ImageJpeg exports the pages as JPEG images, matching the .jpg extension
                        // the folder button adds for index 4.
                        informe_.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                    }
                }
            }
            catch (Exception excep)
            {
                // Any exception from building the tables through printing or exporting ends here
                // with one generic message. The exception details are not shown to the user.
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. " +
                    "Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// does any work here.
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
        /// Creates and places every control and wires the event handlers used above. The Text
        /// values are keys such as COM_VISTA_PREVIA, and the constructor calls TranslateForm(this)
        /// after this method. The order of the cmbTipoArchivo items must stay PDF, Excel, HTML,
        /// ODS, JPG, because both button1_Click and generarInforme depend on it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeCodigoPostal));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 186);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlOpciones.Controls.Add(this.dtHasta);
            this.pnlOpciones.Controls.Add(this.dtDesde);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 113);
            this.pnlOpciones.TabIndex = 93;
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(141, 72);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(89, 21);
            this.dtHasta.TabIndex = 165;
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(141, 34);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(89, 21);
            this.dtDesde.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label3.Location = new System.Drawing.Point(92, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 163;
            this.label3.Text = "COM_A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label11.Location = new System.Drawing.Point(27, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 15);
            this.label11.TabIndex = 162;
            this.label11.Text = "COM_FECHA_DESDE";
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 147);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalInformeCodigoPostal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(878, 200);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeCodigoPostal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORME_CODIGO_POSTAL";
            this.Load += new System.EventHandler(this.frmModal_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
