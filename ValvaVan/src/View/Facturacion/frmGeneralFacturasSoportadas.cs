/*
 * Shows supported invoices in a filterable grid and lets the user create, edit, delete, download,
 * open and export them. The constructor builds the designer controls, adds two date pickers to the
 * second toolbar, styles everything from an XML template and translates the form; the first query
 * runs only when the form is shown. Every reload goes through cargar, which asks CFacturaSoportada
 * for rows between the two picker dates, limited by the row-count combo's text, and binds them to
 * the grid. Row actions read the invoice id from cell 0 of each selected row, and attachment
 * lookups call fileDAO with a pattern of 1 before Tools.bajarDocumentoFTP fetches the file. Each
 * export sets the shared selected index first and then calls tsbImprimirListado_Click, which
 * renders a Stimulsoft template with the filtered rows.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

//**********
// ADVERTENCIA: A la hora de editar los componentes visuales de este form, los objetos que se aparecen deben estar en el siguente orden de abajo
// y en las plantillas no debe de ver nombres que hagan referencia a la parte de la interfaz.
// Obejetos del plugin :
//* label plugin (MetroBar)
//* btnEditar
//* btnAnadir
//* btnBorrar
//* btnRecargar
//* label

//* tsddm
//* tsddexport
//* tslVisualizarRegistros
//* tscVisualizar
//**********

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// Form with no border; inside its panel, a MetroBar docked at the top is draggable and hides
    /// its minimize and maximize buttons.
    /// </summary>
    public class frmGeneralFacturasSoportadas : FormBase
    {
        #region Atributos

        /// <summary>
        /// Controller used by cargar to fetch the summary rows and by tsbEliminar_Click to delete
        /// each selected invoice by its id string.
        /// </summary>
        private CFacturaSoportada obFacturaSoportada = new CFacturaSoportada();
        /// <summary>
        /// Looks up the file record of an invoice; both the attachment cell click and the download
        /// button call GetInfo(1, id) and treat a null result as a failure.
        /// </summary>
        private ps_idx_fileDAO fileDAO = new ps_idx_fileDAO();
        /// <summary>
        /// Template reader opened in cargarPlantilla. Each getElemento call picks the section that
        /// the following getColor, getPropiedad and getPropiedadNumerica calls read from.
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Export format index from 0 to 4, written by the five export menu handlers just before
        /// they call tsbImprimirListado_Click, which reads it. It starts at 0, the PDF position.
        /// </summary>
        private int selected;
        /// <summary>
        /// Save dialog filters, one per export format, at the same index as the matching entry of
        /// listaextensiones.
        /// </summary>
        private List<string> listaTipos = new List<string> {
			"PDF files(*.pdf) | *.pdf",
			"Excel files (*.xls)|*.xls",
			"WEB files (*.html)|*.html",
			"OpenOffice files (*.ods)| *.ods",
			"Image files (*.jpg)|*.jpg" };
        private List<string> listaextensiones = new List<string> { "pdf",
			"xls",
			"html",
			"ods",
			"jpg"
        };

        /// <summary>
        /// The date range items below are not created by the designer; cargarToolstripsExtra builds
        /// them at run time and is the only place that assigns them.
        /// </summary>
        private System.Windows.Forms.ToolStripControlHost dtmInicio;
        private System.Windows.Forms.ToolStripControlHost dtmFin;
        private System.Windows.Forms.ToolStripLabel lblInicio;
        private System.Windows.Forms.ToolStripLabel lblFin;
        private System.Windows.Forms.DateTimePicker pickerDesde;
        private System.Windows.Forms.DateTimePicker pickerHasta;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// tspMenu holds the five action items, all ToolStripLabels that act as buttons through
        /// their Click handlers and shared hover effects.
        /// </summary>
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        /// <summary>
        /// cargarPlantilla styles this bar from the "metroShell" section and its lblForm label from
        /// the "label" section.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        /// <summary>
        /// Handlers read cells by position: cell 0 must stay id_supported_invoice and column index
        /// 8 must stay the "adjunto" column, so reordering the designer columns changes which
        /// values they read.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvFacturasSoportadas;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private System.Windows.Forms.ToolStrip tspMenu2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros;
        private System.Windows.Forms.ToolStripComboBox tscVisualizar;
        private System.Windows.Forms.ToolStripDropDownButton tsddexport;
        private System.Windows.Forms.ToolStripMenuItem tsddmPDF;
        private System.Windows.Forms.ToolStripMenuItem tsddmExcel;
        private System.Windows.Forms.ToolStripMenuItem tsddmWeb;
        private System.Windows.Forms.ToolStripMenuItem tsddmOpenOffice;
        private System.Windows.Forms.ToolStripMenuItem tsddmImagen;
        private System.Windows.Forms.SaveFileDialog fbdSeleccionarArchivo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private System.Windows.Forms.ToolStripLabel tsbDescargarFactura;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        #endregion

        #region Constructros y destructores
        public frmGeneralFacturasSoportadas()
        {
            // Must come first, since every later step uses the controls it creates.
            InitializeComponent();

            this.DoubleBuffered = true;

            // Assigning a renderer replaces the System render mode set in the designer for
            // tspMenu; both toolbars then draw through stripRendered.
            this.tspMenu.Renderer = new stripRendered();
            this.tspMenu2.Renderer = new stripRendered();

            // With auto-generation off, only the nine designer columns appear, each bound through
            // its DataPropertyName; extra columns in the returned data are not shown.
            dgvFacturasSoportadas.PrimaryGrid.AutoGenerateColumns = false;
            cargarToolstripsExtra();
            // cargarPlantilla catches its own exceptions, so a broken template still lets the
            // constructor reach TranslateForm.
            cargarPlantilla();

            // Runs last, after the runtime toolbar items have been added and styled.
            TranslateForm(this, TranslationType.Facturacion);
        }

        protected override void Dispose(bool disposing)
        {
            // components is created by InitializeComponent and stlGrid is constructed with it, so
            // the style manager is disposed with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Eventos y Delegados

        /// <summary>
        /// Both hover handlers delegate to Tools, so all toolbar labels and export items share one
        /// hover effect.
        /// </summary>
        void buttons_MouseEnter(object sender, EventArgs e)
        {
            Tools.buttons_MouseEnter(sender, e);
        }

        void buttons_MouseLeave(object sender, EventArgs e)
        {
            Tools.buttons_MouseLeave(sender, e);
        }

        /// <summary>
        /// Adds the date range controls to the second toolbar. This must run before
        /// cargarPlantilla, which styles lblInicio and lblFin. If the order is swapped, those
        /// fields are still null, and the resulting exception ends the styling early.
        /// </summary>
        void cargarToolstripsExtra()
        {
            // The saved row limit is restored before either picker exists. The change handler
            // ignores this because the combo has no focus, so no load runs against null pickers
            // during construction.
            this.tscVisualizar.SelectedIndex = Settings.Default.intSelectorFacturas;

            this.lblInicio = new System.Windows.Forms.ToolStripLabel();
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(171, 21);
            // The label text is translated here directly from its key.
            this.lblInicio.Text = PerformTranslate("INF_FECHA_DESDE", TranslationType.Facturacion, 0);

            // Insert positions 0 to 3 place the "from" label, the "from" picker, the "to" label
            // and the "to" picker ahead of the designer's separator, row limit selector and export
            // button.
            this.tspMenu2.Items.Insert(0, this.lblInicio);
            this.pickerDesde = new System.Windows.Forms.DateTimePicker();
            this.pickerDesde.Format = DateTimePickerFormat.Custom;
            // Both pickers show day, month and four-digit year separated by slashes.
            this.pickerDesde.CustomFormat = "dd/MM/yyyy";
            // The range defaults to the last month up to now. Value is set before ValueChanged is
            // hooked, so construction does not trigger a reload.
            this.pickerDesde.Value = DateTime.Now.AddMonths(-1);
            this.pickerDesde.Size = new System.Drawing.Size(100, 20);
            this.pickerDesde.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            this.pickerDesde.Name = "picker1";
            this.pickerDesde.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            // ToolStripControlHost wraps the DateTimePicker so a regular control can sit among
            // ToolStrip items; the host, not the picker, is what gets inserted.
            dtmInicio = new System.Windows.Forms.ToolStripControlHost(this.pickerDesde);
            this.tspMenu2.Items.Insert(1, dtmInicio);

            this.lblFin = new System.Windows.Forms.ToolStripLabel();
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(171, 21);
            this.lblFin.Text = PerformTranslate("INF_FECHA_HASTA", TranslationType.Facturacion, 0);

            this.tspMenu2.Items.Insert(2, this.lblFin);
            // No Value is assigned to this picker, so it keeps the DateTimePicker default, the
            // moment it was created.
            this.pickerHasta = new System.Windows.Forms.DateTimePicker();
            this.pickerHasta.Format = DateTimePickerFormat.Custom;
            this.pickerHasta.CustomFormat = "dd/MM/yyyy";
            this.pickerHasta.Size = new System.Drawing.Size(100, 20);
            this.pickerHasta.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            this.pickerHasta.Name = "picker2";
            this.pickerHasta.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            dtmFin = new System.Windows.Forms.ToolStripControlHost(this.pickerHasta);
            this.tspMenu2.Items.Insert(3, dtmFin);

        }

        /// <summary>
        /// Called on Shown, by the reload button and so by both pickers, after a user change of the
        /// row limit, and after a create, edit or delete that needs it. Both picker values carry
        /// the time of day as well as the date. Each call replaces the grid's DataSource with the
        /// new result.
        /// </summary>
        void cargar()
        {
            dgvFacturasSoportadas.PrimaryGrid.DataSource = obFacturaSoportada.cargarResumen(pickerDesde.Value, pickerHasta.Value, tscVisualizar.ComboBox.Text);

        }

        private void tscFiltroRapido_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change on a focused combo saves the choice and reloads. Setting
            // SelectedIndex in code skips both.
            if (tscVisualizar.Focused)
            {
                // Save persists the index, so the next construction of this form restores it in
                // cargarToolstripsExtra.
                Settings.Default.intSelectorFacturas = (tscVisualizar).SelectedIndex;
                Settings.Default.Save();
                // Reloads with the new limit and the current dates.
                cargar();
            }
        }
        //-------------------PICKERS DE FECHAS----------------
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers reload through the reload button's click, so any change made to
            // reloading applies here too.
            tsbRecargar.PerformClick();
        }
        //--------------------------------plantilla XML (user control)----------------------------------
        void cargarPlantilla()
        {
            // The whole styling is one try block, so the first exception skips every step after it
            // and only shows its message.
            try
            {
                // The template path is relative, so which file opens depends on the process's
                // working directory.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                this.Icon = Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                // The top toolbar takes the panel section's background.
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");

                // The panel is inset 3 pixels from the form's top and left edges. The Resize
                // handler repeats this so the inset holds after every resize.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // Fonts are built from the section's font name and numeric size, always bold; the
                // same pattern repeats for every styled item below.
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");



                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                // Image.FromFile loads from the path named in the template. A missing file throws
                // and leaves the rest of the controls unstyled.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The download button reads its own "btnDescargar" section.
                this.obXml.getElemento("btnDescargar");
                this.tsbDescargarFactura.BackColor = this.obXml.getColor("BackColor");
                this.tsbDescargarFactura.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbDescargarFactura.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbDescargarFactura.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // No getElemento call comes before these three labels, so they take the values of
                // the "btnBorrar" section.
                this.tslVisualizarRegistros.BackColor = this.obXml.getColor("BackColor");
                this.tslVisualizarRegistros.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tslVisualizarRegistros.ForeColor = this.obXml.getColor("ForeColor");

                this.lblInicio.BackColor = this.obXml.getColor("BackColor");
                this.lblInicio.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblInicio.ForeColor = this.obXml.getColor("ForeColor");

                this.lblFin.BackColor = this.obXml.getColor("BackColor");
                this.lblFin.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFin.ForeColor = this.obXml.getColor("ForeColor");

                // One "tsddm" section styles all five export menu items.
                this.obXml.getElemento("tsddm");
                this.tsddmPDF.BackColor = this.obXml.getColor("BackColor");
                this.tsddmPDF.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmPDF.ForeColor = this.obXml.getColor("ForeColor");

                // The export drop-down button gets its font and colour from the "tsddm" section
                // but keeps its own background.
                this.tsddexport.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddexport.ForeColor = this.obXml.getColor("ForeColor");

                this.tsddmExcel.BackColor = this.obXml.getColor("BackColor");
                this.tsddmExcel.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmExcel.ForeColor = this.obXml.getColor("ForeColor");

                this.tsddmWeb.BackColor = this.obXml.getColor("BackColor");
                this.tsddmWeb.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmWeb.ForeColor = this.obXml.getColor("ForeColor");

                this.tsddmWeb.BackColor = this.obXml.getColor("BackColor");
                this.tsddmWeb.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmWeb.ForeColor = this.obXml.getColor("ForeColor");

                this.tsddmOpenOffice.BackColor = this.obXml.getColor("BackColor");
                this.tsddmOpenOffice.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmOpenOffice.ForeColor = this.obXml.getColor("ForeColor");

                this.tsddmImagen.BackColor = this.obXml.getColor("BackColor");
                this.tsddmImagen.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsddmImagen.ForeColor = this.obXml.getColor("ForeColor");
            }
            catch (Exception error)
            {
                // Only the exception's message is shown; the form still opens with whatever
                // styling was applied before the failure.
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// A click first widens every selected cell to a full selected row. Then, if the clicked
        /// cell is in column index 8 (gridColumn9, bound to "adjunto") and is not empty, the
        /// attached file of each selected row is downloaded and opened.
        /// </summary>
        private void dgvFacturasSoportadas_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            foreach(DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvFacturasSoportadas.PrimaryGrid.SelectedCells)
            {
                // Selecting one row from each selected cell's row index turns the grid's selected
                // cells into selected rows, which the attachment loop below then walks.
                dgvFacturasSoportadas.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }

            DevComponents.DotNetBar.SuperGrid.GridCell gridCell = e.GridCell;
            
                   
            // Clicks on any other column, or on an attachment cell with no value, only change the
            // selection.
            if (gridCell.ColumnIndex == 8  && gridCell.Value!=null && gridCell.Value.ToString() != "")
            {
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                {
                    // Cell 0 holds id_supported_invoice. A non-numeric value makes Convert.ToInt32
                    // throw here.
                    int idFactura = Convert.ToInt32(((DevComponents.DotNetBar.SuperGrid.GridRow)fila).Cells[0].Value.ToString());
                    int pattern =1;
                    // Same lookup as the download button: pattern 1 and the invoice id.
                    ps_idx_fileDTO fileDTO = fileDAO.GetInfo(pattern, idFactura);
                     // The working directory is the download target here, unlike the download
                     // button, which uses a folder the user picks; bajarDocumentoFTP gets true
                     // here and false there.
                     string path = Directory.GetCurrentDirectory();
                    // If any row has no file record or fails to download, the whole loop returns,
                    // and the remaining selected rows are not opened.
                    if (fileDTO == null || !Tools.bajarDocumentoFTP(fileDTO.location, path, true))
                    {
                        return;
                    }
                    // The file is opened from the working directory as "current" plus the stored
                    // location's extension, for example "current.pdf". Process.Start opens it with
                    // the shell's default program for that extension.
                    path = path+"\\current" + Path.GetExtension(fileDTO.location);
                    // The try covers only Process.Start, so a failure to open one file shows its
                    // message and the loop moves on to the next selected row.
                    try
                    {
                         Process.Start(path);
                        
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show(error.Message);
                    }

                }

              

               
            }
        }

        /// <summary>
        /// This is wired to Shown rather than Load, so the first query runs only once the form is
        /// visible.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // First load of the grid, with the default date range and the restored row limit.
            cargar();
        }

        private void frmGeneralFacturasSoportadas_Resize(object sender, EventArgs e)
        {
            // Same inset that cargarPlantilla applies at construction.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        //-------------------------------Botones del toolstrip----------------------------
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            // Every exception in this block, including ones thrown by the modal or by cargar, ends
            // in the "no record selected" message, not only the empty selection.
            try
            {
                // An empty selection throws ErrorSeleccionVaciaException, which the catch below
                // turns into that message.
                if (dgvFacturasSoportadas.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    // One modal opens per selected row, in turn. For example, with three rows
                    // selected and OK returned only by the second, recargar becomes true and the
                    // grid reloads once after the third modal closes.
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The id string from cell 0 tells the modal which invoice to edit.
                        DialogResult result = Tools.abrirModal(new frmModalCrearFacturaSoportada(((DevComponents.DotNetBar.SuperGrid.GridRow)fila).Cells[0].Value.ToString()));
                        if (result == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        // Reloads once, and only if at least one modal returned OK.
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Facturacion, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// A single confirmation covers all selected rows. Each row is deleted by the value in cell
        /// 0, and the grid is reloaded once after all deletions.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            // As in the edit handler, any exception here shows the "no record selected" message.
            try
            {
                if (dgvFacturasSoportadas.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Facturacion, 0), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                        {
                            // If a deletion throws partway through, the rows deleted before it
                            // stay deleted and the reload after the loop is skipped.
                            obFacturaSoportada.eliminar(((DevComponents.DotNetBar.SuperGrid.GridRow)fila).Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Facturacion, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Passing null opens the modal to create a new invoice. The grid reloads only when the
        /// modal returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {

            // The wait cursor is set before the modal is constructed.
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result = Tools.abrirModal(new frmModalCrearFacturaSoportada(null));
            if (result == DialogResult.OK)
            {
                cargar();
            }

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Also reached through PerformClick whenever either date picker changes.
            cargar();
        }

        /// <summary>
        /// The value of selected indexes listaextensiones and listaTipos and chooses the export
        /// format. The order 0 to 4 (pdf, xls, html, ods, jpg) must stay the same across both
        /// lists, these handlers and the export chain.
        /// </summary>
        private void tsddmPDF_Click(object sender, EventArgs e)
        {
            // Each of these handlers only sets the index and delegates; the export itself always
            // runs in tsbImprimirListado_Click.
            selected = 0;
            tsbImprimirListado_Click();
        }

        private void tsddmExcel_Click(object sender, EventArgs e)
        {
            selected = 1;
            tsbImprimirListado_Click();
        }

        /// <summary>
        /// Wired to the tsddmWeb menu item.
        /// </summary>
        private void tsddmHtml_Click(object sender, EventArgs e)
        {
            selected = 2;
            tsbImprimirListado_Click();
        }

        private void tsddmOpenoffice_Click(object sender, EventArgs e)
        {
            selected = 3;
            tsbImprimirListado_Click();
        }

        /// <summary>
        /// Wired to the tsddmImagen menu item.
        /// </summary>
        private void tsddmImg(object sender, EventArgs e)
        {
            selected = 4;
            tsbImprimirListado_Click();
        }

        /// <summary>
        /// Exports the rows left after the grid's filters are applied. It throws when nothing is
        /// left to export, and every failure, not only an empty list, ends in the "no record
        /// selected" message.
        /// </summary>
        private void tsbImprimirListado_Click()
        {
            try
            {
                // Reads the grid after its column and row filters are applied; a null table or
                // zero rows throws ErrorSeleccionVaciaException into the catch below.
                DataTable origen = Tools.DataSource_con_filtros(dgvFacturasSoportadas);
                if (origen == null || origen.Rows.Count == 0)
                { throw new ErrorSeleccionVaciaException(); }

                string destino = "";
                Cursor.Current = Cursors.WaitCursor;
                // The report object is created before the save dialog, even when the user then
                // cancels.
                StiReport report = new StiReport();
                // Extension, filter and format all come from the same index; for example selected
                // = 1 picks "xls", "Excel files (*.xls)|*.xls", the Excel template and the Excel
                // export below.
                destino = Tools.saveFiledialog(listaextensiones, listaTipos, selected, "Facturas");

                // An empty destino means the save dialog was cancelled, so nothing is rendered.
                if (destino != "")
                {
                    // The TPV column is added but never filled, so only the two dates reach the
                    // template.
                    DataTable fechaTpv = new DataTable();
                    fechaTpv.Columns.Add("TPV");
                    fechaTpv.Columns.Add("fechaIni");
                    fechaTpv.Columns.Add("fechaFin");

                    DataRow row = fechaTpv.Rows.Add();
                    // ToShortDateString formats with the current culture, so the dates in the
                    // report follow the machine's regional settings.
                    row.SetField("fechaIni", pickerDesde.Value.ToShortDateString());
                    row.SetField("fechaFin", pickerHasta.Value.ToShortDateString());

                    // These table names are the names registered with RegData below, and the
                    // template must use the same names.
                    origen.TableName = "Facturas";
                    fechaTpv.TableName = "fechaTpv";
                    // The template path is built from the root of the working directory's drive.
                    // For example, a working directory of D:\App\bin gives
                    // D:\ValvaVan\Templates\listado_facturas_soportadas.mrt. The Excel export
                    // (selected == 1) uses its own template.
                    String ruta = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_facturas_soportadas.mrt";
                    if (selected == 1)
                        ruta = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_facturas_soportadasExcel.mrt";
                    report.Load(ruta);
                    report.RegData("Facturas", origen);
                    report.RegData("fechaTpv", fechaTpv);
                    // Rendering happens once, before the export chain below picks the output
                    // format.
                    report.Render(false);

                    // An index outside 0 to 4 renders the report but exports nothing.
                    if (selected == 0)
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, destino);
                    else if (selected == 1)
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel, destino);
                    else if (selected == 2)
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Html, destino);
                    else if (selected == 3)
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, destino);
                    else if (selected == 4)
                        report.ExportDocument(Stimulsoft.Report.StiExportFormat.Image, destino);
                }

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Facturacion, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Downloads the attachment of each selected row into a folder the user picks. Failures are
        /// collected across rows, and a single success or failure message is shown at the end.
        /// </summary>
        private void TsbDescargarFactura_Click(object sender, EventArgs e)
        {
            // With nothing selected, no folder dialog opens and the else branch shows the "no
            // record selected" message.
            if (dgvFacturasSoportadas.PrimaryGrid.SelectedRowCount != 0)
            {
                bool error = false;
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if(folder.ShowDialog()== DialogResult.OK)
                {
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                    {
                        // Same id from cell 0 and same lookup as the attachment cell click.
                        int idFactura = Convert.ToInt32(((DevComponents.DotNetBar.SuperGrid.GridRow)fila).Cells[0].Value.ToString());
                        int pattern = 1;
                        ps_idx_fileDTO fileDTO = fileDAO.GetInfo(pattern, idFactura);
                       
                        // A row counts as failed if it has no file record or if its download
                        // returns false. The loop keeps going with the remaining rows either way.
                        if (fileDTO == null || !Tools.bajarDocumentoFTP(fileDTO.location, folder.SelectedPath, false))
                        {
                            error = true;
                        }
                    }
                }
                
                // A single failed row is enough to show the failure message, even when other rows
                // downloaded.
                if (error)
                {
                    MessageBox.Show(PerformTranslate("DESCARGA_FALLIDA", TranslationType.Facturacion, 0), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.None);
                    
                }
                else {
                    MessageBox.Show(PerformTranslate("FILE_DOWNLOADED", TranslationType.Facturacion, 0), "valvavan", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Facturacion, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
            }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Grid columns are added in order gridColumn1 to gridColumn9, which fixes cell 0 and
        /// column index 8 used by the handlers. Shown is wired to frmGeneralClientes_load and
        /// Resize to the panel inset handler. tspMenu2 gets the separator, row-limit label, combo
        /// and export button, and the runtime date items are inserted ahead of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralFacturasSoportadas));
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
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbDescargarFactura = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvFacturasSoportadas = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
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
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_supported_invoice";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "FAC_ID";
            this.gridColumn1.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding1.Right = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "numero_factura";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "FAC_NUMERO_FAC";
            this.gridColumn2.ReadOnly = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "descripcion";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "FAC_CONCEPTO";
            this.gridColumn3.ReadOnly = true;
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "empresa";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "FAC_EMPRESA";
            this.gridColumn4.ReadOnly = true;
            this.gridColumn4.Width = 250;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding4.Right = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding4;
            this.gridColumn5.DataPropertyName = "total_con_impuestos";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.Name = "FAC_TOTAL_CON_IMPUESTOS";
            this.gridColumn5.ReadOnly = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "fecha_valor";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.Name = "FAC_FECHA_VALOR";
            this.gridColumn6.ReadOnly = true;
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
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbDescargarFactura,
            this.tsbEliminar});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(723, 26);
            this.tspMenu.TabIndex = 12;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(108, 16);
            this.tsbRecargar.Text = "FAC_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(142, 16);
            this.tsbNuevoCliente.Text = "FAC_NUEVA_FACTURA";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(143, 16);
            this.tsbEdiciónAvanzada.Text = "FAC_EDITAR_FACTURA";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbDescargarFactura
            // 
            this.tsbDescargarFactura.Image = ((System.Drawing.Image)(resources.GetObject("tsbDescargarFactura.Image")));
            this.tsbDescargarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDescargarFactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDescargarFactura.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbDescargarFactura.Name = "tsbDescargarFactura";
            this.tsbDescargarFactura.Size = new System.Drawing.Size(213, 16);
            this.tsbDescargarFactura.Text = "FAC_DESCARGAR_NUEVA_FACTURA";
            this.tsbDescargarFactura.Click += new System.EventHandler(this.TsbDescargarFactura_Click);
            this.tsbDescargarFactura.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbDescargarFactura.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(158, 16);
            this.tsbEliminar.Text = "FAC_ELIMINAR_FACTURA";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(723, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // dgvFacturasSoportadas
            // 
            this.dgvFacturasSoportadas.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvFacturasSoportadas.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvFacturasSoportadas.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvFacturasSoportadas.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.TreeLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvFacturasSoportadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFacturasSoportadas.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvFacturasSoportadas.ForeColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.Location = new System.Drawing.Point(0, 85);
            this.dgvFacturasSoportadas.Name = "dgvFacturasSoportadas";
            this.dgvFacturasSoportadas.PrimaryGrid.AllowEdit = false;
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvFacturasSoportadas.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableRowFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.Filter.FilterImage = Properties.Resources.filter_16;
            this.dgvFacturasSoportadas.PrimaryGrid.Filter.Visible = true;
            this.dgvFacturasSoportadas.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvFacturasSoportadas.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvFacturasSoportadas.Size = new System.Drawing.Size(723, 456);
            this.dgvFacturasSoportadas.TabIndex = 13;
            this.dgvFacturasSoportadas.Text = "Pedidos";
            this.dgvFacturasSoportadas.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvFacturasSoportadas_CellClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "expiration_date";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.gridColumn7.HeaderText = "ALM_FECHA_EXPIRACION";
            this.gridColumn7.Name = "ALM_FECHA_EXPIRACION";
            this.gridColumn7.ReadOnly = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "esta_pagada";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridSwitchButtonEditControl);
            this.gridColumn8.HeaderText = "FAC_PAGADA";
            this.gridColumn8.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.Name = "FAC_PAGADA";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "adjunto";
            this.gridColumn9.Name = "FAC_ADJUNTO";
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvFacturasSoportadas);
            this.pnlPrincipal.Controls.Add(this.tspMenu2);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(723, 541);
            this.pnlPrincipal.TabIndex = 0;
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
            this.tsddexport});
            this.tspMenu2.Location = new System.Drawing.Point(0, 52);
            this.tspMenu2.Name = "tspMenu2";
            this.tspMenu2.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu2.ShowItemToolTips = false;
            this.tspMenu2.Size = new System.Drawing.Size(723, 33);
            this.tspMenu2.TabIndex = 18;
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
            this.tsddexport.Image = ((System.Drawing.Image)(resources.GetObject("tsddexport.Image")));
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
            this.tsddmExcel.Click += new System.EventHandler(this.tsddmExcel_Click);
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
            this.tsddmWeb.Click += new System.EventHandler(this.tsddmHtml_Click);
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
            this.tsddmOpenOffice.Click += new System.EventHandler(this.tsddmOpenoffice_Click);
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
            this.tsddmImagen.Click += new System.EventHandler(this.tsddmImg);
            this.tsddmImagen.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsddmImagen.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // frmGeneralFacturasSoportadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(734, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralFacturasSoportadas";
            this.Text = "FAC_FACTURAS_SOPORTADAS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralFacturasSoportadas_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu2.ResumeLayout(false);
            this.tspMenu2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
