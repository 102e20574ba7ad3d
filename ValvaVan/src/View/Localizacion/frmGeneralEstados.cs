/*
 * Shows a list of states in a grid and lets the user reload, create, edit, delete and save them
 * through a toolbar. Each reload goes through cargar, which binds the result of
 * obState.cargarResumen() and clears the list of pending edits. CellValueChanged fills that list,
 * and the save button writes each listed row through obState and then reloads. Create and edit
 * open frmModalCrearEstado and reload only when a dialog returns OK. The constructor applies the
 * XML template before translating, and the Shown handler binds data before translating the column
 * names.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Properties;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
	public class frmGeneralEstados : FormBase
	{
		/// <summary>
		/// Rows edited since the last reload. They are GridRow objects of the current data source,
		/// so the list is only valid until the next reload.
		/// </summary>
		private List<GridRow> lstActualizables = new List<GridRow>();
		/// <summary>
		/// Controller shared by load, delete and save. Saving writes into its obStateDTO before
		/// each actualizarEstado call, so after a save the DTO still holds the last row's values.
		/// </summary>
		private CStates obState = new CStates();
		private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
		private System.Windows.Forms.Panel pnlPrincipal;
		private IContainer components;
		private ToolStrip tspMenu;
		private ToolStripLabel tsbGuardarCambios;
		private ToolStripLabel tsbEliminar;
		private ToolStripLabel tsbEdiciónAvanzada;
		private ToolStripLabel tsbNuevoCliente;
		private ToolStripLabel tsbRecargar;
		/// <summary>
		/// Template reader. In cargarPlantilla each getElemento call is followed by getColor or
		/// getPropiedad reads for that element, so changing the order of calls would change which
		/// values are read.
		/// </summary>
		private CXml obXml = new CXml();

		public frmGeneralEstados()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
			// The custom renderer is set here rather than in the designer, so it replaces the
			// Professional render mode that InitializeComponent sets.
			this.tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
			// The template runs after InitializeComponent so its colours, fonts and images replace
			// the designer values. Translation runs last, on the final texts.
			cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.VIEW);
		}
		/// <summary>
		/// All five toolbar labels share this handler. The orange text is the same colour the grid
		/// uses for selected cells.
		/// </summary>
		private void buttons_MouseEnter(object sender, EventArgs e)
		{
			ToolStripLabel cus = (ToolStripLabel)sender;
			if (cus.Image != null)
			{
				// The original image is kept in Tag so MouseLeave can restore it. MouseLeave only
				// acts when Tag is set, so a label with no image is never touched.
				cus.Tag = cus.Image;
				cus.ForeColor = Color.FromArgb(255, 128, 0);
				cus.Image = CParser.cambiarColorImagen(cus.Image);
			}
		}
		/// <summary>
		/// Sets the text back to white and restores the image that MouseEnter stored. Tag keeps
		/// that image afterwards, and the next MouseEnter overwrites it.
		/// </summary>
		private void buttons_MouseLeave(object sender, EventArgs e)
		{
			ToolStripLabel cus = (ToolStripLabel)sender;
			if (cus.Tag != null)
			{
				cus.ForeColor = Color.White;
				cus.Image = (Image)cus.Tag;
			}
		}

		/// <summary>
		/// Single reload path used by every action. Anything added here runs after each create,
		/// edit, delete, save or manual reload.
		/// </summary>
		private void cargar()
		{
			Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource = obState.cargarResumen();
			// A reload replaces every row object, so the old pending edits are dropped rather than
			// kept pointing at rows that no longer show.
			this.lstActualizables = new List<GridRow>();
			this.Refresh();
		}
		/// <summary>
		/// Applies the template in fixed sections: form, panel, title bar, title label, then one
		/// section for each toolbar label. A label's colours, font and image all come from the
		/// section selected just before them.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
				this.obXml.getElemento("formulario");
				this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
				this.obXml.getElemento("panelPrincipal");
				this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
				this.tspMenu.BackColor = this.obXml.getColor("BackColor");
				// The panel is 3 pixels smaller than the form and offset by 3, so a strip of the
				// form's BackColor shows as a border. The Resize handler repeats this to keep it.
				this.pnlPrincipal.Width = this.Width - 3;
				this.pnlPrincipal.Height = this.Height - 3;
				this.pnlPrincipal.Top = 3;
				this.pnlPrincipal.Left = 3;
				this.obXml.getElemento("metroShell");
				this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
				this.obXml.getElemento("label");
				this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
				// The font name and size come from the label section. The size is cast to float
				// for the Font constructor, and the style is fixed to bold.
				this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
				this.obXml.getElemento("btnEditar");
				this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
				this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
				// The image path is read from the template. A missing file throws here, so this
				// label and every property after it keep their designer values.
				this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
				this.obXml.getElemento("btnAnadir");
				this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
				this.tsbNuevoCliente.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
				this.tsbNuevoCliente.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
				this.obXml.getElemento("btnRecargar");
				this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
				this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
				this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
				this.obXml.getElemento("btnBorrar");
				this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
				this.tsbEliminar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
				this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
				this.obXml.getElemento("btnGuardar");
				this.tsbGuardarCambios.BackColor = this.obXml.getColor("BackColor");
				this.tsbGuardarCambios.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbGuardarCambios.ForeColor = this.obXml.getColor("ForeColor");
				this.tsbGuardarCambios.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
			}
			catch (Exception ex)
			{
				// Properties set before the failing step keep their template values. The rest keep
				// the designer values.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Called for every edited cell. The Contains check keeps each row in the list once,
		/// however many of its cells change, so saving sends one update per row.
		/// </summary>
		private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
		{
			if (!this.lstActualizables.Contains((GridRow)this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
			{
				this.lstActualizables.Add((GridRow)this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
			}
		}
		private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
		{
			// Selecting the whole row of each selected cell means SelectedRows, used by edit and
			// delete, matches what the user clicked.
			foreach (GridCell current in this.dgvPedidos.PrimaryGrid.SelectedCells)
			{
				this.dgvPedidos.PrimaryGrid.SetSelectedRows(current.RowIndex, 1, true);
			}
		}
		/// <summary>
		/// This handler is wired to Shown, not Load. Data is bound first, then the column names are
		/// translated.
		/// </summary>
		private void frmGeneralClientes_load(object sender, EventArgs e)
		{
			this.cargar();
            foreach (GridColumn obGridColumn in this.dgvPedidos.PrimaryGrid.Columns)
            {
                // Column names start as keys such as LOC_ID. Each one is replaced in place by its
                // translated text, so any code that looks up a column by its key would fail after
                // this point.
                obGridColumn.Name = PerformTranslate(obGridColumn.Name, SharedServices.Core.Classes.TranslationType.VIEW);
            }
            this.Refresh();
		}
		private void frmGeneralEstados_Resize(object sender, EventArgs e)
		{
			// Same sizing as in cargarPlantilla. With a 3-pixel offset and size reduction, the
			// panel leaves a 3-pixel strip of the form's background on the top and left.
			this.pnlPrincipal.Width = this.Width - 3;
			this.pnlPrincipal.Height = this.Height - 3;
			this.pnlPrincipal.Top = 3;
			this.pnlPrincipal.Left = 3;
		}
		/// <summary>
		/// Wired to Load, but it does nothing. The first load happens in the Shown handler.
		/// </summary>
		private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
		{
		}
		private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty selection throws so that the catch below shows the message. Any other
				// exception in the block shows the same message.
				if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
				{
					bool recargar = false;
					foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
					{
						Cursor.Current = Cursors.WaitCursor;
						// One dialog opens for each selected row, in turn. The grid reloads once at
						// the end if any dialog returned OK.
						if (Tools.abrirModal(new frmModalCrearEstado((String)gridRow.Cells[0].Value.ToString())) == DialogResult.OK)
						{
							recargar = true;
						}
					}
					if (recargar)
					{
						this.cargar();
					}
				}
				else
				{
					throw new ErrorSeleccionVaciaException();
				}
			}
			catch (Exception)
			{
				// This translated message also appears when a dialog or a reload throws, not only
				// when nothing is selected.
				MessageBox.Show(PerformTranslate(@"COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.VIEW), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		private void tsbEliminar_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
				{
					// One confirmation covers all selected rows. If a deletion throws partway, the
					// rows deleted before it stay deleted, the reload is skipped and the selection
					// message is shown.
					if (MessageBox.Show(PerformTranslate(@"COM_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.VIEW), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
						{
							// Cells[0] holds the id_state value.
							this.obState.eliminar(gridRow.Cells[0].Value.ToString());
						}
						// The grid reloads once at the end, after all deletions.
						this.cargar();
					}
				}
				else
				{
					throw new ErrorSeleccionVaciaException();
				}
			}
			catch (Exception)
			{
                MessageBox.Show(PerformTranslate(@"COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.VIEW), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		private void tsbGuardarCambios_Click(object sender, EventArgs e)
		{
			// With no edited rows this does nothing, not even a reload.
			if (this.lstActualizables.Count != 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				foreach (GridRow current in this.lstActualizables)
				{
                    // Cells[0] is the id_state column, since gridColumn1 is added to the grid
                    // first.
                    obState.obStateDTO.Id_state = current.Cells[0].Value.ToString();
                    // Cells[4] is the fifth column added, bound to active. Only the id and the
                    // active value are sent for each row, so this loop does not send changes to
                    // name, iso code or zone.
                    obState.obStateDTO.Active = current.Cells[4].Value.ToString();
					this.obState.actualizarEstado();
				}
				// This reload also empties lstActualizables, so pressing save a second time does
				// nothing.
				this.cargar();
			}
		}
		private void tsbNuevoCliente_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The dialog is built with no id, which is how creation differs from the edit path,
			// where the row's Cells[0] value is passed.
			if (Tools.abrirModal(new frmModalCrearEstado()) == DialogResult.OK)
			{
				this.cargar();
			}
		}
		private void tsbRecargar_Click(object sender, EventArgs e)
		{
			this.cargar();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The order of the Columns.Add calls decides the Cells indexes used by
		/// the handlers: 0 is id_state and 4 is active. Shown is wired to the data load, and Load
		/// is wired to the empty handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralEstados));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbGuardarCambios = new System.Windows.Forms.ToolStripLabel();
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
            this.gridColumn1.DataPropertyName = "id_state";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn1.Name = "LOC_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn2.Name = "LOC_NOMBRE";
            this.gridColumn2.Width = 180;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "iso_code";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn3.Name = "LOC_ISO_CODE";
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "zone";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn4.Name = "LOC_ZONA";
            this.gridColumn4.Width = 180;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.DataPropertyName = "active";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn5.Name = "LOC_ACTIVO";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbGuardarCambios});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(876, 26);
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
            this.tsbRecargar.Size = new System.Drawing.Size(110, 16);
            this.tsbRecargar.Text = "LOC_RECARGAR";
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(138, 16);
            this.tsbNuevoCliente.Text = "LOC_NUEVO_ESTADO";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(137, 16);
            this.tsbEdiciónAvanzada.Text = "LOC_EDITAR_ESTADO";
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
            this.tsbEliminar.Size = new System.Drawing.Size(152, 16);
            this.tsbEliminar.Text = "LOC_ELIMINAR_ESTADO";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbGuardarCambios
            // 
            this.tsbGuardarCambios.Image = ((System.Drawing.Image)(resources.GetObject("tsbGuardarCambios.Image")));
            this.tsbGuardarCambios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbGuardarCambios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGuardarCambios.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbGuardarCambios.Name = "tsbGuardarCambios";
            this.tsbGuardarCambios.Size = new System.Drawing.Size(162, 16);
            this.tsbGuardarCambios.Text = "LOC_GUARDAR_CAMBIOS";
            this.tsbGuardarCambios.Click += new System.EventHandler(this.tsbGuardarCambios_Click);
            this.tsbGuardarCambios.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbGuardarCambios.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(209, 235, 247);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(876, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.DefaultVisualStyles.AlternateColumnCellStyles.Default.Background = background;
            background2.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background4.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background4;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.DotGap;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.DotGap;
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
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(876, 489);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(876, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmGeneralEstados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(887, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralEstados";
            this.Text = "LOC_LISTA_ESTADOS";
            this.Load += new System.EventHandler(this.frmGeneralPresupuestos_Load);
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralEstados_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

		}
        /// <summary>
        /// gridColumn1 is declared last but added to the grid first. The order of the Add calls in
        /// InitializeComponent sets the cell indexes, not the order of these fields.
        /// </summary>
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn1;
        /// <summary>
        /// Created with the components container, so Dispose releases it with the other components.
        /// It applies the Metro style with a white tint.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager stlGrid;
	}
}
