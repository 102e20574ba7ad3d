/*
 * Lists attribute groups in a grid and lets the user reload the list, create, edit or delete
 * groups, or open a group's values. The constructor builds the controls and styles them from an
 * XML template through obXml. The list is fetched by cargar when the form is first shown, and
 * again after a dialog returns OK or rows are deleted. The toolbar handlers read the grid's
 * selected rows, so cell clicks turn the selected cells into selected rows first. Each handler
 * that needs a selection throws ErrorSeleccionVaciaException on an empty one and shows a
 * translated message in its catch.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Productos;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// Derives from FormBase, which supplies the TranslateForm and PerformTranslate calls used
    /// below.
    /// </summary>
    public class frmGeneralAtributos : FormBase
    {
        /// <summary>
        /// Rows edited since the last reload, filled by dgvClientes_CellValueChanged and replaced
        /// by cargar.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        /// <summary>
        /// Data access shared by the load and delete paths: cargarResumen feeds the grid and
        /// eliminar removes a group by its id.
        /// </summary>
        private CAtributos obAtributosYValores = new CAtributos();
        /// <summary>
        /// Holds the opened template and its current element between the calls in cargarPlantilla.
        /// </summary>
        private CXml obXml = new CXml();

        public frmGeneralAtributos()
        {
            // This must run before cargarPlantilla, which sets properties on the controls created
            // here and would fail on null fields otherwise.
            InitializeComponent();
            // Double buffering reduces flicker when the bordered panel and grid are redrawn on
            // resize.
            DoubleBuffered = true;
            // Assigning a renderer replaces the Professional render mode set in the designer.
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            TranslateForm(this, TranslationType.StoreLanguage);
        }

        /// <summary>
        /// One hover handler is shared by all five toolbar labels, which is why the sender is cast
        /// to ToolStripLabel.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel item = (ToolStripLabel)sender;
            if (item.Image != null)
            {
                // The original image is kept in Tag so that MouseLeave can put it back after the
                // recoloured hover image has been shown.
                item.Tag = item.Image;
                // The hover text colour is the same orange the grid uses for its selected cells.
                item.ForeColor = Color.FromArgb(255, 128, 0);
                item.Image = CParser.cambiarColorImagen(item.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel item = (ToolStripLabel)sender;
            // Tag is set only when an image was swapped in on enter, so a label without an image
            // keeps its colours on leave.
            if (item.Tag != null)
            {
                // Leaving always sets the text to white, whatever colour the template gave the
                // label.
                item.ForeColor = Color.White;
                item.Image = (Image)item.Tag;
            }
        }

        /// <summary>
        /// Called on first show, from the reload button, and after create, edit, delete or values
        /// dialogs change data; it rebuilds the grid from a fresh summary each time.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource = obAtributosYValores.cargarResumen();
            // The list of edited rows is replaced because the rows it held belong to the data that
            // was just swapped out, and keeping them would point at rows no longer shown.
            lstActualizables = new List<GridRow>();

            // Repaints at once so the new rows show while the wait cursor is still set.
            Refresh();
        }

        private void cargarPlantilla()
        {
            // A failure anywhere in the template stops the styling at that point and only shows
            // the exception message. Controls styled before it keep their template values, and the
            // rest keep their designer values.
            try
            {
                // Every element is read from the template in turn, and getColor and the other
                // reads after getElemento take their values from the element chosen last, so each
                // getElemento must come before the reads that belong to it.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the resources, not from the template.
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel is kept 3 pixels in from the form on every side, so the form's own
                // back colour shows as a border; a form 874 wide gives a panel 871 wide at left 3.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font name and size come from the element, while the style is always bold;
                // each button below repeats this pattern.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // The template element names differ from the control names: btnEditar styles the
                // edit label, btnAnadir the new one, btnRecargar the reload one, btnBorrar the
                // delete one and btnBuscar the values one.
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The button image is loaded from a file path given in the template, replacing the
                // image set in the designer.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBuscar");
                tsbVerValores.BackColor = obXml.getColor("BackColor");
                tsbVerValores.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbVerValores.ForeColor = obXml.getColor("ForeColor");
                tsbVerValores.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                // The form still opens after a template error, with partial styling.
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Edits made in the grid are tracked here one entry per row, so a row edited in
            // several cells is still listed once; cargar() empties the list after each reload.
            if (!lstActualizables.Contains(dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add(dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The grid selects single cells, so this turns every selected cell into a selected
            // row; the edit, delete and values buttons work from SelectedRows and see nothing
            // without it.
            foreach (GridCell item in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Selects the single row at the cell's index, one row per selected cell; several
                // cells in one row select that row again.
                dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
            }
        }

        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // The conversion is repeated here so the edit handler works from the rows of the cells
            // selected at the double-click.
            foreach (GridCell item in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
            }

            // The double-click selects rows first and then runs the edit button, so it passes the
            // same empty-selection check and opens the same dialog.
            tsbEdiciónAvanzada.PerformClick();
        }

        private void frmGeneralAtributos_Resize(object sender, EventArgs e)
        {
            // The same 3-pixel inset as in cargarPlantilla is applied again so the border keeps
            // its size when the form is resized.
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// This runs on Shown rather than Load, so the window is already on screen before the list
        /// is fetched.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
        }

        /// <summary>
        /// Opens the group dialog once for each selected row, one after another; with two rows
        /// selected, two dialogs open in turn.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                {
                    // An empty selection is thrown so it reaches the catch below, which shows the
                    // no-record-selected message. Any other failure inside the loop, such as a
                    // null first cell, ends there too and shows the same message.
                    throw new ErrorSeleccionVaciaException();
                }
                // The reload waits until after the loop, so cargar does not swap the grid's data
                // while SelectedRows is still being walked. One OK among the dialogs is enough to
                // reload.
                bool blnRecargar = false;
                foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // The wait cursor is set again before each dialog.
                    Cursor.Current = Cursors.WaitCursor;
                    // The first cell holds id_attribute_group, which is passed as text to the
                    // dialog; the list is reloaded once after the loop if a dialog returned OK.
                    if (Tools.abrirModal(new frmModalCrearGrupoAtributo(row.Cells[0].Value.ToString())) == DialogResult.OK)
                    {
                        blnRecargar = true;
                    }
                }
                if (blnRecargar)
                {
                    cargar();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.StoreLanguage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                {
                    throw new ErrorSeleccionVaciaException();
                }
                else if (MessageBox.Show(PerformTranslate("PED_ESTA_SEGURO_ELIMINAR", TranslationType.StoreLanguage), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Each selected row is deleted by its id in the first cell, and the list
                        // is reloaded once at the end.
                        obAtributosYValores.eliminar(row.Cells[0].Value.ToString());
                    }
                    cargar();
                }
            }
            catch (Exception)
            {
                // If eliminar throws partway, rows deleted before it stay deleted, the grid is not
                // reloaded, and the no-selection message is shown.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.StoreLanguage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            if (lstActualizables.Count != 0)
            {
                // This handler is not wired to any control in InitializeComponent.
                foreach (GridRow row in lstActualizables)
                {
                }
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // No selection is needed here, so there is no empty-selection check or catch.
            Cursor.Current = Cursors.WaitCursor;
            // A null id opens the same dialog used for editing, here to create a new group.
            if (Tools.abrirModal(new frmModalCrearGrupoAtributo(null)) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Reloading also discards the list of tracked edits, through cargar.
            cargar();
        }

        private void tsbVerValores_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                {
                    throw new ErrorSeleccionVaciaException();
                }
                foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Each OK reloads the list right away, not once after the loop as the edit
                    // handler does.
                    if (Tools.abrirModal(new frmGeneralValores(row.Cells[0].Value.ToString())) == DialogResult.OK)
                    {
                        cargar();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.StoreLanguage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the three StyleManagers, so disposing it releases them along with
            // the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has two columns, bound to id_attribute_group and name, and the handlers read
        /// the id as Cells[0]. Selection is per cell, which is why the click handlers turn cells
        /// into rows. Shown is wired to frmGeneralClientes_load, and the control texts are keys for
        /// TranslateForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralAtributos));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerValores = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.styleManager2 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_attribute_group";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn1.Name = "CAT_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn2.Name = "CAT_NOMBRE";
            this.gridColumn2.Width = 350;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))))); // COLOR - AZUL
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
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
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dotted;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dotted;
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
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(957, 489);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPedidos_CellDoubleClick);
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbVerValores});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 26);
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
            this.tsbRecargar.Size = new System.Drawing.Size(109, 16);
            this.tsbRecargar.Text = "CAT_RECARGAR";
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(154, 16);
            this.tsbNuevoCliente.Text = "CAT_NUEVO_ATRIBUTOS";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(147, 16);
            this.tsbEdiciónAvanzada.Text = "CAT_EDITAR_ATRIBUTO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(162, 16);
            this.tsbEliminar.Text = "CAT_ELIMINAR_ATRIBUTO";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbVerValores
            // 
            this.tsbVerValores.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerValores.Image")));
            this.tsbVerValores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerValores.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerValores.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerValores.Name = "tsbVerValores";
            this.tsbVerValores.Size = new System.Drawing.Size(123, 16);
            this.tsbVerValores.Text = "CAT_VER_VALORES";
            this.tsbVerValores.Click += new System.EventHandler(this.tsbVerValores_Click);
            this.tsbVerValores.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerValores.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.White;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))))); // COLOR - AZUL
            // 
            // styleManager2
            // 
            this.styleManager2.ManagerColorTint = System.Drawing.Color.White;
            this.styleManager2.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager2.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))))); // COLOR - AZUL
            // 
            // frmGeneralAtributos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(874, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralAtributos";
            this.Text = "CAT_ATRIBUTOS_VALORES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAtributos_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private StyleManager stlGrid;
        private Panel pnlPrincipal;
        private StyleManager styleManager1;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private StyleManager styleManager2;
        /// <summary>
        /// The grid every handler reads; it is not editable at grid level, and its data source is
        /// replaced on each cargar.
        /// </summary>
        private SuperGridControl dgvPedidos;
        private ToolStripLabel tsbVerValores;
        /// <summary>
        /// Bound to id_attribute_group and read-only; it must stay the first column because the
        /// handlers take the id from Cells[0].
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        public ToolStripLabel tsbRecargar;
    }
}
