/*
 * Shows a grid of accounting entry lines for one record id and lets the user reload, add, edit or
 * export them through modal dialogs. Construction runs in a fixed order: the designer builds the
 * controls, a styling template recolours them, then the form is translated. Data is first loaded
 * when the form is shown, and again after any dialog returns OK. The record id held in
 * strAsientoContable is shared by the loader and every dialog, and it never changes after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.Controller.Facturacion;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar;

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// TranslateForm and PerformTranslate are not declared in this class, so they come from
    /// FormBase or a class above it.
    /// </summary>
    public class frmGeneralAsientosContables : FormBase
    {
        /// <summary>
        /// The controller whose cargarResumenIdLinea result becomes the grid's data source on every
        /// load.
        /// </summary>
        private CAsientoContable obAsientoContable;
        /// <summary>
        /// Assigned only in the string constructor and never changed, so every reload and dialog
        /// uses the same id.
        /// </summary>
        private String strAsientoContable;
        /// <summary>
        /// cargarPlantilla opens the template on this reader, then calls getElemento before each
        /// group of property reads. Those reads name only a property, so the order of the calls
        /// decides which values each control gets.
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// This constructor leaves strAsientoContable null, so cargar and the dialogs receive null.
        /// </summary>
        public frmGeneralAsientosContables()
        {
            // This must run first because cargarPlantilla and TranslateForm both use controls that
            // it creates.
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            obAsientoContable = new CAsientoContable();
            obXml = new CXml();
            cargarPlantilla();
            // Translation runs last, once the controls exist and have their template styling.
            TranslateForm(this, TranslationType.ValvaVan);
        }

        /// <summary>
        /// The strId given here is the record whose entries are listed and which the create and
        /// export dialogs receive. Unlike the parameterless constructor, this one does not assign
        /// the strip renderer.
        /// </summary>
        public frmGeneralAsientosContables(string strId)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obAsientoContable = new CAsientoContable();
            strAsientoContable = strId;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.ValvaVan);
        }

        #region " EVENTOS "
        /// <summary>
        /// Every control is styled inside one try block, so the first failing read or image load
        /// skips all the styling after it. Controls styled before the failure keep their new
        /// values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative, so it is resolved against the process's current directory.
                // If the file is missing, the catch below shows the message and every control
                // keeps its designer look.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //FORMULARIO
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from embedded resources, not from the template.
                Icon = Resources.logo_form;
                //PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                // The toolbar takes the same background as the panel from the panelPrincipal
                // section.
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset 3 pixels from the form edges on the top and left and
                // shortened by 3 on the other sides. The Resize handler repeats these values, so
                // keep both places in step.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                //METRO SHELL
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                //LABEL
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Only the font family and size come from the template. The style is always bold.
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                 System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                //BTN EDITAR
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                 System.Drawing.FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile keeps the file open while the image is alive. If one image path
                // fails, the catch skips the styling of every button after it.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //BTN AÑADIR
                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                 System.Drawing.FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //BTN RECARGAR
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                 System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //BTN EXPORTAR xls
                obXml.getElemento("btnPdf");
                tsbExportarAsientos.BackColor = obXml.getColor("BackColor");
                tsbExportarAsientos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                 System.Drawing.FontStyle.Bold);
                tsbExportarAsientos.ForeColor = obXml.getColor("ForeColor");
                tsbExportarAsientos.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception ex)
            {
                // The raw exception text is shown without translation, unlike the other message in
                // this form, which goes through PerformTranslate.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler is wired to Shown rather than Load, so the data is fetched after the form
        /// is first painted.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // cargar already calls Refresh, so this adds a second repaint after the data loads.
            cargar();
            Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Reloads with the same id and keeps no selection, because cargar replaces the data
            // source.
            cargar();
        }

        /// <summary>
        /// The list is replaced on every call, so each reload drops the rows the user had selected.
        /// </summary>
        private void cargar()
        {
            // Columns bind by DataPropertyName (id_accounting_entry, number, concepto, date_add),
            // so the loader's result must expose those names.
            dgvPedidos.PrimaryGrid.DataSource = obAsientoContable.cargarResumenIdLinea(strAsientoContable);
            Refresh();
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The create dialog gets only the record id and no entry id. The grid reloads only
            // when it returns OK.
            var _frmModalCrearAsientoContable = new frmModalCrearAsientoContable(strAsientoContable);
            // The wait cursor is set just before the modal opens, so it covers the time the dialog
            // takes to load.
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(_frmModalCrearAsientoContable) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty selection the exception is thrown, and the catch turns it into the
                // "no record selected" message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (var item in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // The wait cursor is set again before each dialog opened in the loop.
                        Cursor.Current = Cursors.WaitCursor;

                        // Cells[0] is the hidden id_accounting_entry column because it was added
                        // to the grid first, so changing the column order changes the id passed to
                        // the edit dialog. One dialog opens per selected row, and the grid reloads
                        // once at the end if any returned OK.
                        if (Tools.abrirModal(new frmModalCrearAsientoContable(strAsientoContable, ((GridRow)item).Cells[0].Value.ToString())) == DialogResult.OK)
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
                    // Any other exception inside the try, such as one raised while a dialog runs
                    // or a null cell value, also reaches the catch and shows the same no-selection
                    // message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbPDF_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored, so exporting never reloads the grid.
            var _frmModalExportarDatos = new frmModalExportarDatos(strAsientoContable);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(_frmModalExportarDatos);
        }

        private void frmGeneralAsientosContables_Resize(object sender, EventArgs e)
        {
            // This runs on every resize with the same offsets used by cargarPlantilla.
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Each clicked cell's row is added to the selection, so the edit button finds a selected
        /// row after a plain cell click.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // SetSelectedRows is called with a count of 1, so each selected cell selects only its
            // own row. Two cells in one row select that row twice.
            foreach (GridCell item in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
            }
        }
        #endregion

        #region " COLORIMETRÍA DE BOTONES "

        /// <summary>
        /// This only restores the look when MouseEnter has stored an image in Tag first.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast assumes the sender is a ToolStripLabel. All four labels that use these
            // handlers are of that type.
            if (((ToolStripLabel)sender).Tag != null)
            {
                ((ToolStripLabel)sender).ForeColor = Color.White;
                ((ToolStripLabel)sender).Image = (Image)((ToolStripLabel)sender).Tag;
            }
        }

        /// <summary>
        /// The original image is kept in Tag before it is recoloured, so MouseLeave can put it
        /// back. A label with no image is left untouched.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            if (((ToolStripLabel)sender).Image != null)
            {
                ((ToolStripLabel)sender).Tag = ((ToolStripLabel)sender).Image;
                ((ToolStripLabel)sender).ForeColor = Color.FromArgb(255, 128, 0);
                ((ToolStripLabel)sender).Image = CParser.cambiarColorImagen(((ToolStripLabel)sender).Image);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns stlGrid, which was created with this container, so disposing it releases
        /// the style manager.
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
        /// The grid's column order is set here by the order of Columns.Add, and
        /// tsbEdiciónAvanzada_Click depends on that order. Editing is turned off, filtering is
        /// turned on, and selection works on whole rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralAsientosContables));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbExportarAsientos = new System.Windows.Forms.ToolStripLabel();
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
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_accounting_entry";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn1.Name = "FAC_ID";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "number";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn2.Name = "FAC_NUMERO_LINEA";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "concepto";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn3.Name = "FAC_CONCEPTO";
            this.gridColumn3.Width = 350;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "date_add";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn4.Name = "FAC_FECHA";
            this.gridColumn4.Width = 120;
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
            this.tsbExportarAsientos});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(668, 26);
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(140, 16);
            this.tsbNuevoCliente.Text = "FAC_NUEVO_ASIENTO";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(139, 16);
            this.tsbEdiciónAvanzada.Text = "FAC_EDITAR_ASIENTO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbExportarAsientos
            // 
            this.tsbExportarAsientos.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportarAsientos.Image")));
            this.tsbExportarAsientos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportarAsientos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportarAsientos.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbExportarAsientos.Name = "tsbExportarAsientos";
            this.tsbExportarAsientos.Size = new System.Drawing.Size(163, 16);
            this.tsbExportarAsientos.Text = "FAC_EXPORTAR_ASIENTOS";
            this.tsbExportarAsientos.Click += new System.EventHandler(this.tsbPDF_Click);
            this.tsbExportarAsientos.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbExportarAsientos.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(668, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255,128,0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255,128,0);
            background3.Color2 = System.Drawing.Color.FromArgb(255,128,0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 52);
            this.dgvPedidos.Name = "dgvPedidos";
            // 
            // 
            // 
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(668, 489);
            this.dgvPedidos.TabIndex = 13;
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
            this.pnlPrincipal.Size = new System.Drawing.Size(668, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmGeneralAsientosContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(729, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralAsientosContables";
            this.Text = "FAC_ASIENTOS_CONTABLES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAsientosContables_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbExportarAsientos;
        /// <summary>
        /// The form has no border (FormBorderStyle.None), so this bar docked at the top serves as
        /// its title strip. Its lblForm is styled from the template's label section.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        /// <summary>
        /// Bound by cargar and read by the edit handler, which uses its selected rows.
        /// </summary>
        private SuperGridControl dgvPedidos;
        /// <summary>
        /// This is the hidden id column. It must stay first in Columns because the edit handler
        /// reads Cells[0].
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn3;
        private Panel pnlPrincipal;
        /// <summary>
        /// A Metro style manager created inside components, with a white tint and a blue base
        /// colour.
        /// </summary>
        private StyleManager stlGrid;
    }
}
