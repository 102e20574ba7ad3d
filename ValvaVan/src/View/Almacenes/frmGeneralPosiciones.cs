/*
 * Lists warehouse positions in a filterable grid and lets the user create, edit, reload and delete
 * them through four toolbar labels. The constructor styles the controls from an XML theme and then
 * translates the form. When the form is first shown, the grid is filled from CUbicaciones and the
 * column headers are translated. Edit and delete read the position id from the first cell of each
 * selected row, and the grid's click handlers promote cell selection to row selection so those
 * rows are found. Every action that changes data ends in cargar, which rebinds the grid.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Controller.Almacenes;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using ValvaVan.AppResources.Validations;

#endregion

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    ///     Listado general de posiciones del almacén.
    /// </summary>
    public class frmGeneralPosiciones : FormBase
    {
        // Gestión de operaciones XML
        private readonly CUbicaciones obUbicaciones;
        /// <summary>
        /// Used only by cargarPlantilla. There, each getElemento call comes just before the reads
        /// for one control, so a block's calls must stay together and in that order.
        /// </summary>
        private readonly CXml obXml;

        /// <summary>
        /// Receives the StyleManager created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        /// <summary>
        /// A bar docked at the top of the panel. Its lblForm label is styled from the theme's
        /// "label" node.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlPrincipal;

        // UI
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbNuevoPasillo;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbEliminar;
        /// <summary>
        /// Columns bind to id_shelf, reference, estante, almacen and description in that order. The
        /// edit and delete handlers rely on the id being in cell 0.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPasillos;

        /// <summary>
        /// The steps run in a fixed order: the designer creates the controls, the helpers are
        /// created, the theme is applied, and then the form is translated. Each step uses objects
        /// made by the one before it.
        /// </summary>
        public frmGeneralPosiciones()
        {
            InitializeComponent();

            // Reduces flicker when the borderless form is repainted during resize.
            DoubleBuffered = true;

            // A custom renderer replaces the strip's default painting. It must be set before the
            // theme colours below are applied.
            tspMenu.Renderer = new stripRendered();

            // Instanciamos la logica del controlador
            obUbicaciones = new CUbicaciones();

            // Instanciamos el helper XML
            obXml = new CXml();

            // Cargar las propiedades gráficas de los controles
            cargarPlantilla();

            // Runs after cargarPlantilla, so translated texts are set on controls whose fonts have
            // already been styled.
            TranslateForm(this,
                TranslationType.rosetta);
        }

        /// <summary>
        /// This handler is wired to Shown, not Load, so the grid is filled only once the form is on
        /// screen.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Shown fires only the first time a form is displayed, so the header translation below
            // runs once.
            cargar();

            // Realizamos la traduccion correspondiente al idioma activo
            foreach (var columna in dgvPasillos.PrimaryGrid.Columns)
            {
                // Column Name holds a translation key such as "ALM_ID" and is overwritten with the
                // translated text. Running this loop a second time would pass already translated
                // text as the key.
                columna.Name = PerformTranslate(columna.Name, TranslationType.rosetta);
            }

            // Repaints the form so the translated headers appear right away.
            Refresh();
        }

        /// <summary>
        /// Queries the controller again, which picks up positions changed outside this form.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// The only place the grid is bound. Shown, reload, delete, create and edit all go through
        /// it.
        /// </summary>
        private void cargar()
        {
            // Rebinding the data source replaces every row, so the previous row selection is not
            // kept.
            dgvPasillos.PrimaryGrid.DataSource = obUbicaciones.cargarResumenPosicion();
            // Control.Refresh invalidates the form and its child controls and repaints them at
            // once.
            Refresh();
        }

        /// <summary>
        ///     Cargar configuración
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure while reading the theme stops at that point. Every control styled after
            // it keeps its designer values, and only the exception message is shown.
            try
            {
                // Abrimos el documento XML
                obXml.abrirDocumento("View/default605por405.xml",
                    "ventana");

                // Formulario
                obXml.getElemento("formulario");
                // Overrides the light-blue BackColor set in the designer.
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the theme file.
                Icon = Properties.Resources.logo_form;

                // Panel principal
                obXml.getElemento("panelPrincipal");
                // The panel, the toolbar and the form share the same theme colour, so their edges
                // do not show.
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // background del menú
                tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel is inset by 3 pixels on each side from the form's size. The same four
                // lines run in frmGeneralAlmacenes_Resize, so both must change together.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                // MetroShell
                obXml.getElemento("metroShell");
                // Read from the "metroShell" node, which is a different node from the one its
                // label uses below.
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Label del MetroBar
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font name and size come from the current theme node. Bold is always applied,
                // whatever the theme says.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // btnEditar
                obXml.getElemento("btnEditar");
                // The theme node names differ from the control names: btnEditar styles
                // tsbEdiciónAvanzada, btnAnadir styles tsbNuevoPasillo and btnBorrar styles
                // tsbEliminar.
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile resolves a relative path against the process working directory. A
                // missing file throws and ends the theme loading here.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnAnadir
                obXml.getElemento("btnAnadir");
                // Styled from node "btnAnadir"; this image is the one MouseEnter later saves into
                // Tag.
                tsbNuevoPasillo.BackColor = obXml.getColor("BackColor");
                tsbNuevoPasillo.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbNuevoPasillo.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoPasillo.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnRecargar
                obXml.getElemento("btnRecargar");
                // The reload label is styled from node "btnRecargar" with the same four properties
                // as the others.
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnBorrar
                obXml.getElemento("btnBorrar");
                // Styled from node "btnBorrar". Because it is the last block, a failure anywhere
                // above also leaves this label unstyled.
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                // Shows the raw exception text without translation.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every selected position after asking once for confirmation, then reloads the
        /// grid.
        /// </summary>
        private void tsbEliminar_Click(object sender,
            EventArgs e)
        {
            try
            {
                // An empty selection is turned into an exception so it ends in the catch below.
                // Any other exception raised while deleting shows the same "no record selected"
                // message.
                if (dgvPasillos.PrimaryGrid.SelectedRowCount == 0)
                {
                    throw new ErrorSeleccionVaciaException();
                }

                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR",
                        TranslationType.rosetta),
                        "Valvavan",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }

                // Rows are deleted one by one. If the third of five fails, the first two stay
                // deleted, the rest are skipped, cargar is not reached, and the catch shows its
                // message.
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow rngFila in dgvPasillos.PrimaryGrid.SelectedRows)
                {
                    // Ejecutamos el borrado
                    obUbicaciones.eliminarPosicion(rngFila
                        .Cells[0]
                        .Value.ToString());
                }

                // Runs only after every selected row has been deleted without an exception.
                cargar();
            }
            catch (Exception)
            {
                // The same translated message is shown whatever the cause, including a failure
                // inside eliminarPosicion.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",
                        TranslationType.rosetta),
                    "Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Wired to tsbNuevoPasillo. The modal is created here without an id; the edit handler
        /// passes the row's id instead.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender,
            EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grid is reloaded only when the creation modal returns OK, so a cancelled dialog
            // keeps the current filter and selection.
            if (Tools.abrirModal(new frmModalCrearPosicion()) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Opens the edit modal for each selected row. The grid is reloaded at most once, after all
        /// the modals have closed.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender,
            EventArgs e)
        {
            try
            {
                if (dgvPasillos.PrimaryGrid.SelectedRowCount == 0)
                {
                    throw new ErrorSeleccionVaciaException();
                }

                // Collects the results of all the modals. For example, with three rows selected
                // and OK pressed only on the second, recargar becomes true and cargar runs once
                // after the loop.
                var recargar = false;
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow rngFila in dgvPasillos.PrimaryGrid.SelectedRows)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // One modal is opened per selected row, one after another.
                    if (Tools.abrirModal(new frmModalCrearPosicion(rngFila
                        .Cells[0]
                        .Value.ToString())) == DialogResult.OK)
                    {
                        recargar = true;
                    }
                }

                // When every modal was cancelled, the grid is not rebound.
                if (recargar)
                {
                    cargar();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",
                        TranslationType.rosetta),
                    "Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps the panel in step with the form size, using the same four lines as
        /// cargarPlantilla.
        /// </summary>
        private void frmGeneralAlmacenes_Resize(object sender,
            EventArgs e)
        {
            // Example: the borderless form is 808 by 542, so the panel becomes 805 by 539 at
            // position (3, 3).
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Wired to the strip's ItemClicked event. The actions themselves run in each label's own
        /// Click handler.
        /// </summary>
        private void tspMenu_ItemClicked(object sender,
            ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on a single click, before any edit or delete label is pressed.
        /// </summary>
        private void dgvPasillos_CellClick(object sender,
            DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            // A click may select only a cell. Turning each selected cell into a selected row keeps
            // SelectedRows filled, which the edit and delete handlers read.
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell rngFila in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                // Selects one row, starting at the cell's row index. When several selected cells
                // lie in one row, that row is simply selected again.
                dgvPasillos.PrimaryGrid.SetSelectedRows(rngFila.RowIndex,
                    1,
                    true);
            }
        }

        private void buttons_MouseLeave(object sender,
            EventArgs e)
        {
            // Works with buttons_MouseEnter: Tag holds the image saved on enter. A null Tag means
            // no image was saved, so the label is left as it is.
            var obLabel = (ToolStripLabel) sender;
            if (obLabel.Tag != null)
            {
                // Leaving always sets white, not the ForeColor read from the theme in
                // cargarPlantilla.
                obLabel.ForeColor = Color.White;
                // Puts back the image saved in MouseEnter.
                obLabel.Image = (Image) obLabel.Tag;
            }
        }

        private void buttons_MouseEnter(object sender,
            EventArgs e)
        {
            // The original image must go into Tag before it is swapped for the recoloured one.
            // Otherwise MouseLeave has nothing to restore. Labels without an image never get a
            // Tag, so they are never recoloured.
            var obLabel = (ToolStripLabel) sender;
            if (obLabel.Image != null)
            {
                obLabel.Tag = obLabel.Image;
                // The hover colour, RGB 255, 128, 0, is the same as the grid's background for
                // selected cells.
                obLabel.ForeColor = Color.FromArgb(255,
                    128,
                    0);
                // CParser.cambiarColorImagen returns the image shown while hovering. The image
                // before the swap stays in Tag.
                obLabel.Image = CParser.cambiarColorImagen(obLabel.Image);
            }
        }

        /// <summary>
        /// Double-clicking a cell opens the edit modal for its row, along with any other selected
        /// rows.
        /// </summary>
        private void dgvPasillos_CellDoubleClick(object sender,
            DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell rngFila in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                // Uses the same promotion as the single-click handler, because CellClick may not
                // have run for this cell.
                dgvPasillos.PrimaryGrid.SetSelectedRows(rngFila.RowIndex,
                    1,
                    true);
            }

            // The row is selected first so the edit handler finds it in SelectedRows. It then runs
            // exactly as if the edit label had been clicked.
            tsbEdiciónAvanzada
                .PerformClick();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                // components holds the StyleManager created in InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Lets the base form release its own handle and controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPosiciones));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPasillo = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPasillos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = ((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode)((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill | DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.InitialState)));
            this.gridColumn1.DataPropertyName = "id_shelf";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn1.Name = "ALM_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = ((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode)((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill | DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.InitialState)));
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn2.Name = "ALM_REFERENCIA";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = ((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode)((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill | DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.InitialState)));
            this.gridColumn3.DataPropertyName = "estante";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn3.Name = "ALM_ESTANTERIA";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = ((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode)((DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill | DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.InitialState)));
            this.gridColumn4.DataPropertyName = "almacen";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn4.Name = "ALM_ALMACEN";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "description";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn5.Name = "ALM_DESCRIPCION";
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdiciónAvanzada,
            this.tsbNuevoPasillo,
            this.tsbRecargar,
            this.tsbEliminar});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(804, 26);
            this.tspMenu.Stretch = true;
            this.tspMenu.TabIndex = 12;
            this.tspMenu.Text = "toolStrip1";
            this.tspMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tspMenu_ItemClicked);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(150, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_POSICION";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoPasillo
            // 
            this.tsbNuevoPasillo.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoPasillo.Image")));
            this.tsbNuevoPasillo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoPasillo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoPasillo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoPasillo.Name = "tsbNuevoPasillo";
            this.tsbNuevoPasillo.Size = new System.Drawing.Size(149, 16);
            this.tsbNuevoPasillo.Text = "ALM_NUEVA_POSICION";
            this.tsbNuevoPasillo.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoPasillo.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoPasillo.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(112, 16);
            this.tsbRecargar.Text = "ALM_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(165, 16);
            this.tsbEliminar.Text = "ALM_ELIMINAR_POSICION";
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
            this.mshFormulario.Size = new System.Drawing.Size(804, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPasillos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(804, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPasillos
            // 
            this.dgvPasillos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPasillos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPasillos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.dgvPasillos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPasillos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPasillos.ForeColor = System.Drawing.Color.Black;
            this.dgvPasillos.Location = new System.Drawing.Point(0, 52);
            this.dgvPasillos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvPasillos.Name = "dgvPasillos";
            // 
            // 
            // 
            this.dgvPasillos.PrimaryGrid.AllowEdit = false;
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPasillos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPasillos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPasillos.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvPasillos.PrimaryGrid.Filter.Visible = true;
            this.dgvPasillos.Size = new System.Drawing.Size(804, 489);
            this.dgvPasillos.TabIndex = 14;
            this.dgvPasillos.Text = "Pedidos";
            this.dgvPasillos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPasillos_CellClick);
            this.dgvPasillos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPasillos_CellDoubleClick);
            // 
            // frmGeneralPosiciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(808, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPosiciones";
            this.Text = "ALM_POSICIONES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAlmacenes_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
