/*
 * Shows the zones returned by CZone.cargarResumen in an editable SuperGrid and lets the user
 * reload, add, delete and save them from a toolbar. The constructor builds the controls, styles
 * them from an XML template and translates the form. The Shown event then binds the grid and
 * translates the column names. Edits are tracked per row in lstActualizables through
 * CellValueChanged, and the save button sends each tracked row through the shared obZone DTO
 * before rebinding. Every rebind through cargar resets the tracked rows, so unsaved edits are
 * dropped by a reload, a delete or a successful add.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;

using Velvavan;
using ValvaVan.View.Tpv.img;

using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

using CellStyle = DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle;

#endregion

namespace ValvaVan.View.Localizacion
{
    //  Clase para gestionar las zonas
    //  En ValvaVan se usan para asignar puntos de venta a las diferentes 
    //  zonas geográficas en las que se vende
    public class frmGeneralZonas : FormBase
    {
        /// <summary>
        /// Container created in InitializeComponent that owns stlGrid; Dispose releases it together
        /// with the form.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbGuardarCambios;
        private ToolStripLabel tsbEliminar;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbRecargar;
        private MetroBar mshFormulario;
        /// <summary>
        /// Grid bound to the zone summary through the DataPropertyName values id_zone, name and
        /// active; the delete and save handlers read cells by position 0, 1 and 2, so the column
        /// order must stay as added in InitializeComponent.
        /// </summary>
        private SuperGridControl dgvPedidos;
        private Panel pnlPrincipal;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;

        // Lista de filas que han sido actualizadas por el usuario, mirar el método dgvClientes_CellValueChanged
        private List<GridRow> lstActualizables = new List<GridRow>();
        /// <summary>
        /// Template reader; in cargarPlantilla each getElemento call is followed by the reads for
        /// that element, so keep that order when styling more controls.
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Single zone controller shared by load, delete and save; its obZoneDTO is overwritten for
        /// each saved row, so after a save it holds the values of the last row in lstActualizables.
        /// </summary>
        private CZone obZone = new CZone();

        //----------------------------------------------------------------------
        //	Constructor de la clase
        //----------------------------------------------------------------------
        public frmGeneralZonas()
        {
            //  Inicializamos el formulario, desde el designer
            InitializeComponent();
            //  Le ponemos doble buffer, que quita el parpadeo en los repaints
            DoubleBuffered = true;
            //  Le ponemos renderizado clásico
            tspMenu.Renderer = new stripRendered();
            //  Cargamos la plantilla
            cargarPlantilla();
            //  Traducimos los mensajes
            TranslateForm(this, TranslationType.Gui);
        }


        //----------------------------------------------------------------------------------------------
        //                                          MÉTODOS DE LA CLASE                                                            
        //----------------------------------------------------------------------------------------------



        //----------------------------------------------------------------------
        //	Cargamos el grid general con las zonas
        //----------------------------------------------------------------------
        private void cargar()
        {
            // Replacing DataSource rebinds the whole grid with a fresh summary, including any rows
            // added or removed in the store.
            dgvPedidos.PrimaryGrid.DataSource = obZone.cargarResumen();
            // A new list rather than the old one, so edits made before the rebind are discarded
            // and never sent by a later save.
            lstActualizables = new List<GridRow>();
            Refresh();
        }




        //----------------------------------------------------------------------
        //	Eliminar las filas seleccionadas
        //----------------------------------------------------------------------
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            // One try covers both the empty-selection path and failures from eliminar or cargar.
            try
            {
                // With no selected rows, no confirmation is shown and the else branch raises the
                // empty-selection message instead.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // An exception from eliminar stops this loop and skips cargar; rows
                        // already deleted stay deleted, and the grid still shows them until the
                        // next reload.
                        foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Cell 0 holds id_zone, which is the key passed to eliminar.
                            obZone.eliminar(row.Cells[0].Value.ToString());
                        }
                        // The grid is rebound once at the end, after all deletions.
                        cargar();
                    }
                }
                else
                {
                    // An empty selection is turned into an exception so it reaches the catch
                    // that shows the "no record selected" message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                // Reached only from the throw above, for an empty selection.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any other failure is shown with its raw message and leaves the grid as it was.
                MessageBox.Show(ex.Message);
            }
        }




        //----------------------------------------------------------------------
        //	Icono del menu con cambios para flotar encima
        //----------------------------------------------------------------------
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast holds because only the four toolbar labels are wired to this handler in
            // InitializeComponent.
            var tsl = (ToolStripLabel)sender;

            // A label without an image is not highlighted and keeps a null Tag, so MouseLeave
            // leaves it untouched too.
            if (tsl.Image != null)
            {
                // The original image is stored in Tag before it is replaced by a recoloured copy,
                // so MouseLeave can restore it; without this step the button would stay
                // recoloured.
                tsl.Tag = tsl.Image;
                // Same orange as the grid's selected-cell background.
                tsl.ForeColor = Color.FromArgb(255, 128, 0);
                //  cambiamos los colores de la imagen del botón
                tsl.Image = CParser.cambiarColorImagen(tsl.Image);
            }
        }

        //----------------------------------------------------------------------
        //	Icono del menu con cambios para salir de encima
        //----------------------------------------------------------------------
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var tsl = (ToolStripLabel)sender;

            // A null Tag means the label was never highlighted, so there is nothing to restore.
            if (tsl.Tag != null)
            {
                // Resets to white, not to the ForeColor read from the template in cargarPlantilla.
                tsl.ForeColor = Color.White;
                // Tag keeps the original image afterwards; the next MouseEnter overwrites it with
                // the same image before recolouring again.
                tsl.Image = (Image)tsl.Tag;
            }
        }

        //----------------------------------------------------------------------
        //	Cuando seleccionamos una celda, automáticamente seleccionamos toda la fila
        //----------------------------------------------------------------------
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            //  Iteramos en todas las celdas seleccionadas
            foreach (GridCell gc in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                //  seleccionamos la fila completa
                dgvPedidos.PrimaryGrid.SetSelectedRows(gc.RowIndex, 1, true);
            }
        }

        //----------------------------------------------------------------------
        //	Cuando se requiera actualizar la información de las zonas
        //----------------------------------------------------------------------
        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            // With no tracked rows, the click does nothing and the grid is not reloaded.
            if (lstActualizables.Count != 0)
            {
                //  Iteramos por cada fila que ha tenido cambios por parte del usuario
                foreach (GridRow row in lstActualizables)
                {
                    // Positions 0, 1 and 2 map to id_zone, name and active; the checkbox value of
                    // the active column is sent as its string form.
                    obZone.obZoneDTO.Id_zone = row.Cells[0].Value.ToString();
                    obZone.obZoneDTO.Name = row.Cells[1].Value.ToString();
                    obZone.obZoneDTO.Active = row.Cells[2].Value.ToString();
                    // Each tracked row is saved with its own call; an exception here is not caught
                    // in this handler, and cargar is then skipped.
                    obZone.actualizar();
                }

                //  recargamos la lista para ver los resultados
                cargar();
            }
        }

        //----------------------------------------------------------------------
        //	Abrimos el formulario para añadir una zona
        //----------------------------------------------------------------------
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // Sets the wait cursor before the modal opens; cargar runs only when the dialog
            // returns OK.
            Cursor.Current = Cursors.WaitCursor;

            //  mostramos el formulario de nueva zona
            //  si se ha guardado algún cambio, recargamos la lista
            if (Tools.abrirModal(new frmModalCrearZona()) == DialogResult.OK) cargar();
        }

        #region Comportamiento del formulario

        //----------------------------------------------------------------------
        //	Cuando se cambia el tamaño de la ventana, actualiza el panel principal
        //----------------------------------------------------------------------
        private void frmGeneralZonas_Resize(object sender, EventArgs e)
        {
            //  actualizamos el tamaño
            pnlPrincipal.Width = Width - 3;
            // Example: a form 886 wide gives a panel 883 wide at Left 3, so its right edge sits at
            // 886 and only the top and left keep a 3-pixel border.
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        //----------------------------------------------------------------------
        //	Carga toda la plantilla de la aplicación	
        //----------------------------------------------------------------------
        private void cargarPlantilla()
        {
            // Any failure while reading the template or an image file shows its message and stops
            // styling there, so the controls that come later keep the designer styles and images.
            try
            {
                //  Abrimos el documento XML                
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //  Le damos el estilo al formulario
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                Icon = Resources.logo_form;

                //  Le damos el estilo al panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //  le damos el estilo al menú
                tspMenu.BackColor = obXml.getColor("BackColor");

                //  actualizamos el tamaño del panel principal
                pnlPrincipal.Width = Width - 3;
                // Same sizing as the Resize handler, applied once at start because Resize may not
                // fire before the form is shown.
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                //  le damos el estilo al menú superior de navegación
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //  le damos el estilo a la etiqueta del título del formulario
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font family and size come from the template while bold is fixed; the size is
                // cast to float for the Font constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //  le damos el estilo al botón añadir del menú
                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                // Replaces the designer image with a file named in the template; Image.FromFile
                // keeps that file locked while the image is in use.
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //  le damos el estilo al botón recargar del menú
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //  le damos el estilo al botón borrar del menú
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //  le damos el estilo al botón guardar del menú
                obXml.getElemento("btnGuardar");
                tsbGuardarCambios.BackColor = obXml.getColor("BackColor");
                tsbGuardarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbGuardarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbGuardarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                // A template error is only reported, so the form still opens with its designer
                // defaults.
                MessageBox.Show(ex.Message);
            }
        }

        //----------------------------------------------------------------------
        //	Se lanza cuando se muestra la pantalla, aquí se cargan los datos por defecto
        //----------------------------------------------------------------------
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Binds the grid first so that the columns exist with their data before their names
            // are translated.
            cargar();

            //  traducimos todos los nombres de las columnas
            foreach (GridColumn gcn in dgvPedidos.PrimaryGrid.Columns)
            {
                // The translation key is overwritten with the translated text, so running this
                // loop a second time would look up text that is no longer a key.
                gcn.Name = PerformTranslate(gcn.Name);
            }

            // Repaints once after all column names have changed.
            Refresh();
        }


        //----------------------------------------------------------------------
        //	Cuando cambia algún dato en un registro
        //----------------------------------------------------------------------
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            //  Si la lista de actualizables no contiene la fila, se añade para guardar los cambios
            if (!lstActualizables.Contains((GridRow)dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                //  En este caso se añade a la lista de actualizables
                lstActualizables.Add((GridRow)dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        //----------------------------------------------------------------------
        //	Reload the data
        //----------------------------------------------------------------------
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // A manual reload also discards any edits that have not been saved.
            cargar();
        }

        #endregion

        #region Código generado por el diseñador

        //----------------------------------------------------------------------
        //	Liberamos los recursos usados
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; the designer-created
            // controls are released through it and the base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called in every case so that the base form releases its own handle and child
            // controls.
            base.Dispose(disposing);
        }

        //----------------------------------------------------------------------
        //	Inicialización de los controles del formulario
        //----------------------------------------------------------------------
        private void InitializeComponent()
        {
            components = new Container();
            var padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            var resources = new ComponentResourceManager(typeof(frmGeneralZonas));
            var background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            stlGrid = new DevComponents.DotNetBar.StyleManager(components);
            tspMenu = new ToolStrip();
            tsbRecargar = new ToolStripLabel();
            tsbNuevoCliente = new ToolStripLabel();
            tsbEliminar = new ToolStripLabel();
            tsbGuardarCambios = new ToolStripLabel();
            mshFormulario = new MetroBar();
            dgvPedidos = new SuperGridControl();
            pnlPrincipal = new Panel();
            tspMenu.SuspendLayout();
            pnlPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // gridColumn1
            // 
            gridColumn1.AllowEdit = false;
            gridColumn1.DataPropertyName = "id_zone";
            gridColumn1.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn1.Name = "LOC_ID";
            // 
            // gridColumn2
            // 
            gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            gridColumn2.CellStyles.Default.Padding = padding1;
            gridColumn2.DataPropertyName = "name";
            gridColumn2.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn2.Name = "LOC_NOMBRE";
            gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            gridColumn3.DataPropertyName = "active";
            gridColumn3.EditorType = typeof(GridCheckBoxXEditControl);
            gridColumn3.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn3.Name = "LOC_ACTIVA";
            // 
            // stlGrid
            // 
            stlGrid.ManagerColorTint = Color.White;
            stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
            // 
            // tspMenu
            // 
            tspMenu.AllowMerge = false;
            tspMenu.BackColor = Color.Transparent;
            tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            tspMenu.GripStyle = ToolStripGripStyle.Hidden;
            tspMenu.ImeMode = ImeMode.Off;
            tspMenu.Items.AddRange(new ToolStripItem[] { tsbRecargar, tsbNuevoCliente, tsbEliminar, tsbGuardarCambios });
            tspMenu.Location = new Point(0, 26);
            tspMenu.Name = "tspMenu";
            tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            tspMenu.RenderMode = ToolStripRenderMode.Professional;
            tspMenu.ShowItemToolTips = false;
            tspMenu.Size = new Size(852, 26);
            tspMenu.TabIndex = 18;
            tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            tsbRecargar.Image = (Image)resources.GetObject("tsbRecargar.Image");
            tsbRecargar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbRecargar.ImageTransparentColor = Color.Magenta;
            tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbRecargar.Name = "tsbRecargar";
            tsbRecargar.Size = new Size(110, 16);
            tsbRecargar.Text = "LOC_RECARGAR";
            tsbRecargar.Click += tsbRecargar_Click;
            tsbRecargar.MouseEnter += buttons_MouseEnter;
            tsbRecargar.MouseLeave += buttons_MouseLeave;
            // 
            // tsbNuevoCliente
            // 
            tsbNuevoCliente.Image = (Image)resources.GetObject("tsbNuevoCliente.Image");
            tsbNuevoCliente.ImageAlign = ContentAlignment.MiddleLeft;
            tsbNuevoCliente.ImageTransparentColor = Color.Magenta;
            tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbNuevoCliente.Name = "tsbNuevoCliente";
            tsbNuevoCliente.Size = new Size(126, 16);
            tsbNuevoCliente.Text = "LOC_NUEVA_ZONA";
            tsbNuevoCliente.Click += tsbNuevoCliente_Click;
            tsbNuevoCliente.MouseEnter += buttons_MouseEnter;
            tsbNuevoCliente.MouseLeave += buttons_MouseLeave;
            // 
            // tsbEliminar
            // 
            tsbEliminar.Image = (Image)resources.GetObject("tsbEliminar.Image");
            tsbEliminar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbEliminar.ImageTransparentColor = Color.Magenta;
            tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbEliminar.Name = "tsbEliminar";
            tsbEliminar.Size = new Size(142, 16);
            tsbEliminar.Text = "LOC_ELIMINAR_ZONA";
            tsbEliminar.Click += tsbEliminar_Click;
            tsbEliminar.MouseEnter += buttons_MouseEnter;
            tsbEliminar.MouseLeave += buttons_MouseLeave;
            // 
            // tsbGuardarCambios
            // 
            tsbGuardarCambios.Image = (Image)resources.GetObject("tsbGuardarCambios.Image");
            tsbGuardarCambios.ImageAlign = ContentAlignment.MiddleLeft;
            tsbGuardarCambios.ImageTransparentColor = Color.Magenta;
            tsbGuardarCambios.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbGuardarCambios.Name = "tsbGuardarCambios";
            tsbGuardarCambios.Size = new Size(162, 16);
            tsbGuardarCambios.Text = "LOC_GUARDAR_CAMBIOS";
            tsbGuardarCambios.Click += tsbGuardarCambios_Click;
            tsbGuardarCambios.MouseEnter += buttons_MouseEnter;
            tsbGuardarCambios.MouseLeave += buttons_MouseLeave;
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.ActiveCaptionText;
            mshFormulario.ColorFondoCierre = Color.FromArgb(209, 235, 247);
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(852, 26);
            mshFormulario.TabIndex = 17;
            // 
            // dgvPedidos
            // 
            dgvPedidos.BackColor = Color.White;
            background1.Color1 = Color.FromArgb(224, 224, 224);
            dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = Color.FromArgb(255, 128, 0);
            background2.Color2 = Color.FromArgb(255, 128, 0);
            dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = Color.FromArgb(255, 128, 0);
            background3.Color2 = Color.FromArgb(255, 128, 0);
            dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            dgvPedidos.Dock = DockStyle.Fill;
            dgvPedidos.FilterExprColors.SysFunction = Color.DarkRed;
            dgvPedidos.ForeColor = Color.Black;
            dgvPedidos.Location = new Point(0, 52);
            dgvPedidos.Name = "dgvPedidos";
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn1);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn2);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn3);
            dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            dgvPedidos.PrimaryGrid.EnableFiltering = true;
            dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            dgvPedidos.PrimaryGrid.Filter.FilterImage = Resources.filter_16;
            dgvPedidos.PrimaryGrid.Filter.Visible = true;
            dgvPedidos.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            dgvPedidos.Size = new Size(852, 489);
            dgvPedidos.TabIndex = 19;
            dgvPedidos.Text = "Pedidos";
            dgvPedidos.CellClick += dgvPedidos_CellClick;
            dgvPedidos.CellValueChanged += dgvClientes_CellValueChanged;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Controls.Add(dgvPedidos);
            pnlPrincipal.Controls.Add(tspMenu);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new Point(-3, 0);
            pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(852, 541);
            pnlPrincipal.TabIndex = 0;
            // 
            // frmGeneralZonas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(209, 235, 247);
            ClientSize = new Size(886, 542);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmGeneralZonas";
            Text = "LOC_LISTA_ZONA";
            Shown += frmGeneralClientes_load;
            Resize += frmGeneralZonas_Resize;
            tspMenu.ResumeLayout(false);
            tspMenu.PerformLayout();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
