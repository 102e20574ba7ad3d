/*
 * Lets the user withdraw a set number of tracking records for one product variant. The grid lists
 * the records that match the product and attribute ids given to the constructor. The user selects
 * exactly as many rows as the quantity and confirms a reason in a second dialog, and then the form
 * closes with OK. The chosen tracking ids, joined with commas, the reason text and the selected
 * count are left in public fields for the calling screen. The constructor parses the quantity,
 * builds the controls, applies the XML template and translates the texts, and the grid is filled
 * only once the form is shown. Toolbar labels also open modal editors for a new record or for the
 * selected records, and the grid is reloaded after any editor that returns OK.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View.Catalogo;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Tpv.img;

#endregion

namespace ValvaVan.View.Pedidos
{
    /// <summary>
    /// TranslateForm and PerformTranslate are called without being defined in this class, so they
    /// come from FormBase or one of its ancestors.
    /// </summary>
    public class frmMovimientoTrackingEcologicoDelete : FormBase
    {
        #region Atributos

        private readonly ps_deluxeTrackingMovementDAO obTrackingEcologico = new ps_deluxeTrackingMovementDAO();

        /// <summary>
        /// Holds the template opened in cargarPlantilla, where the color and font reads are grouped
        /// after each getElemento call.
        /// </summary>
        private readonly CXml obXml = new CXml();

        private CProveedores obProveedor;

        private bool ingreso;

        /// <summary>
        /// idProducto and idAttribute are kept as text and used only to build the filter in cargar.
        /// </summary>
        private string idProducto;
        private string idAttribute;
        /// <summary>
        /// The exact number of rows btnAceptar_Click requires before it accepts a withdrawal.
        /// </summary>
        private int quantity;
        /// <summary>
        /// Overwritten with the selected row count on every Aceptar click, even when the count
        /// check then fails, so it is meaningful only after the form returns OK.
        /// </summary>
        public int cantidadRetirada;
        public string productosParaBorrar = "";
        /// <summary>
        /// Has no initializer, so it stays null until a withdrawal is accepted.
        /// </summary>
        public String trackingsParaBorrar;
        /// <summary>
        /// Receives the reason text from frmTrackingMotivoMerma. It keeps its empty initial value
        /// when the reason dialog is cancelled.
        /// </summary>
        public String manipulation = "";
        #endregion

        #region Controles

        /// <summary>
        /// Container that owns stlGrid and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbEdiciónAvanzada;
        private Velvavan.MetroBar mshFormulario;
        private SuperGridControl dgvPedidos;
        private Panel pnlPrincipal;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn Id_order;
        private GridColumn id_movement;
        private GridColumn identificador_unico;
        private ToolStripLabel btnAceptar;
        private GridColumn id_tracking_movement;
        private GridColumn retirado;
        private GridColumn Id_supplier;
        private GridColumn Id_product;
        private GridColumn Combination_reference;
        private GridColumn gridColumn16;
        private GridColumn id_attribute;

        #endregion

        #region Constructor

        /// <summary>
        /// The grid is not loaded here but in the Shown handler, so building the form makes no
        /// database query.
        /// </summary>
        public frmMovimientoTrackingEcologicoDelete(string id_product, string id_attribute, string cantidad)
        {
            // The quantity arrives as text and is parsed here, so a non-numeric value throws
            // before the form is built.
            quantity = int.Parse(cantidad);
            idProducto = id_product;
            idAttribute = id_attribute;
            // InitializeComponent has to run before the renderer, template and translation steps,
            // because they all use the controls it creates.
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            TranslateForm(this);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The original image is stored in Tag so MouseLeave can restore it. The swap happens only
        /// when the label has an image.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
           
            // Only tsbRecargar, tsbNuevoCliente and tsbEdiciónAvanzada are wired to this handler.
            // The last two get no image in InitializeComponent, so for them the handler changes
            // nothing unless an image is set later.
            var boton = (ToolStripLabel)sender;
            if (boton.Image != null)
            {
                boton.Tag = boton.Image;
                // The hover orange is the same color the grid uses for selected cells.
                boton.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                boton.Image = CParser.cambiarColorImagen(boton.Image);
            }
        }

        /// <summary>
        /// The image is restored only when MouseEnter has first stored one in Tag.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
          
            var boton = (ToolStripLabel)sender;
            // Tag is not cleared here, and the next MouseEnter overwrites it with the image that
            // is current at that moment, which is the restored original.
            if (boton.Tag != null)
            {
                boton.ForeColor = System.Drawing.Color.White;
                boton.Image = (System.Drawing.Image)boton.Tag;
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted literal of
        /// the filter text built in cargar. A null value stays null and becomes an empty literal
        /// when concatenated.
        /// </summary>
        private static string escaparValor(string valor)
        {
            if (valor == null)
            {
                return null;
            }
            // For example, the value ab'c becomes ab''c and a\b becomes a\\b.
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void cargar()
        {

            // The waiting window is hidden in the finally block, so it also closes when the query
            // throws; the error is shown to the user.
            Generics.frmWaiting.mostrar();
            try
            {
                // A new DAO instance is created for each load.
                var obTracking = new ps_deluxetrackingDAO();

                // The list is limited to the product and attribute this form was opened with, so every
                // row shown belongs to the same variant being withdrawn.
                dgvPedidos.PrimaryGrid.DataSource = obTracking.selectLista("id_product= '"+ escaparValor(idProducto) +"' and id_attribute='"+ escaparValor(idAttribute) +"' ");
                Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                Generics.frmWaiting.ocultar();
            }
        }

        /// <summary>
        /// Any failure while reading the template is shown to the user, and whatever styling was
        /// applied before it is kept.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each step runs in order inside one try block. If Image.FromFile cannot open the
                // btnAceptar image, the tsbRecargar styling that follows is never applied.
                obXml.abrirDocumento(@"View/default605por405.xml", @"ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor(@"BackColor");
                Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor(@"BackColor");
                tspMenu.BackColor = obXml.getColor(@"BackColor");
                //Panel pnlPrincipal anclado al tamaño del form
                pnlPrincipal.Width = Width - 3;
                // With the borderless form at 949 by 542, the panel becomes 946 by 539 at offset
                // 3,3, so its right and bottom edges meet the form's edges.
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor(@"BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor(@"BackColor");
                // The font family and size are read from the current template element and always
                // made bold. The same pattern is repeated for the two toolbar labels.
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor(@"ForeColor");


                obXml.getElemento("textbox");

                obXml.getElemento("btnEditar");
                btnAceptar.BackColor = obXml.getColor(@"BackColor");
                btnAceptar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnAceptar.ForeColor = obXml.getColor(@"ForeColor");
                btnAceptar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor(@"BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor(@"ForeColor");
                tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");

                obXml.getElemento("btnPdf");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Any exception here, including one raised by the modal or by cargar, is reported as "no
        /// record selected".
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                // An empty selection throws on purpose so that the catch block below shows the
                // translated message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // One modal is opened per selected row, in sequence, each with that row's
                        // first cell (Id_tracking). The grid reloads once at the end, and only if
                        // at least one modal returned OK.
                        if (Tools.abrirModal(new frmModalTrackingEcologico(fila.Cells[0].Value.ToString())) == DialogResult.OK)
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
            catch (Exception e1)
            {
                MessageBox.Show(
                    PerformTranslate(@"COM_NINGUN_REGISTRO_SELECCIONADO"),
                    @"Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// With row granularity, clicking a cell also selects its whole row. SelectedRowCount,
        /// which btnAceptar_Click compares against quantity, counts those rows.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The call selects one row starting at the cell's row index. Nothing here clears rows
            // that are already selected.
            foreach (GridCell celdaSeleccionada in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(celdaSeleccionada.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Wired to Shown rather than Load, so the grid is filled only after the form is on screen
        /// and the waiting window appears above it.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Refresh paints the still-empty form before cargar shows the waiting window.
            Refresh();
            cargar();
        }

        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            //Panel pnlPrincipal anclado al tamaño del form
            pnlPrincipal.Width = Width - 3;
            // Repeats the sizing from cargarPlantilla on every resize, because pnlPrincipal has
            // neither Dock nor Anchor set in InitializeComponent.
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Works like dgvClientes_CellValueChanged but opens frmModalTrackingEcologicoEditor for
        /// each selected row. Any exception, not only an empty selection, ends in the "no record
        /// selected" message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (Tools.abrirModal(new frmModalTrackingEcologicoEditor(fila.Cells[0].Value.ToString())) == DialogResult.OK)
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
            catch (Exception e1)
            {
                MessageBox.Show(
                    PerformTranslate(@"COM_NINGUN_REGISTRO_SELECCIONADO"),
                    @"Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes null where the selection handlers pass a row's Id_tracking, so no grid selection
        /// is needed. Unlike those handlers, this one shows the exception's own message.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(new frmModalTrackingEcologico(null)) == DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {

            /*
             comprobar que la cantidad de filas seleccionadas sea icual a la cantidad del producto a retirar
             */
            /*
             * 
             si no son iguales notificar 
             * 
             *  
             */
            cantidadRetirada = int.Parse(dgvPedidos.PrimaryGrid.SelectedRowCount.ToString());
            // The withdrawal is accepted only when the number of selected rows equals the quantity
            // given to the constructor. Selecting 3 units for a quantity of 4 shows the message
            // with the expected count and keeps the form open.
            if (quantity != cantidadRetirada)
            {
                MessageBox.Show(PerformTranslate("SELECCIONAR_CANTIDAD_CORRECTA") + " : " + quantity,
                  @"Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The reason is read from frm.manipulacion only after this dialog returns OK.
            var frm = new frmTrackingMotivoMerma();

            // If the reason dialog is closed without OK, nothing is returned and the form stays
            // open, so manipulation and trackingsParaBorrar are set only after a confirmed reason.
            if (Tools.abrirModal(frm) != DialogResult.OK)
            {

                // The withdrawal is not accepted here. The user can press Aceptar again with the
                // same selection, which repeats the count check.
                MessageBox.Show(PerformTranslate("HER_LOTE_SALIDA_VACIO") + " : " + quantity,
                  @"Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }
            // The reason text is copied before the ids are gathered, so both public results are
            // filled in together just before DialogResult is set.
            manipulation = frm.manipulacion;
            /*
             * 
             * retornar a la form anterior con lista de trackings validos
             * 
             */
            var trackings = new System.Collections.Generic.List<string>();
            // Each selected row contributes the value of its first grid cell, which is bound to
            // Id_tracking, so moving gridColumn1 away from the first position changes what is
            // returned to the caller.
            foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
            {

                trackings.Add(fila.Cells[0].Value.ToString());
            }


            // The caller receives the ids as one comma-joined string, for example "12,15,40". With
            // the exact-count check above this holds exactly quantity ids, so it is never empty
            // unless quantity is zero.
            trackingsParaBorrar = String.Join(",", trackings);

            // Setting DialogResult to OK is what tells the calling screen that cantidadRetirada,
            // manipulation and trackingsParaBorrar are ready to be read.
            DialogResult = DialogResult.OK;

            // Close runs after DialogResult is set, so a caller that opened this form as a modal
            // gets OK back.
            Close();


        }
        #endregion

        #region Diseño

        /// <summary>
        /// Disposes the designer container, and with it stlGrid, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The first column added to the grid is gridColumn1, bound to Id_tracking, and every
        /// handler reads its value as Cells[0], so the order of the Columns.Add calls matters. The
        /// grid is read-only, selects whole rows, alternates row backgrounds and filters columns
        /// with wildcards. tsbRecargar is created hidden, and btnAceptar gets a Click handler but
        /// no hover handlers. Layout is suspended while everything is configured and resumed at the
        /// end, so the controls are arranged once with their final sizes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var fondoFilaAlterna = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var fondoSeleccion = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var fondoSeleccionRaton = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var recursos = new System.ComponentModel.ComponentResourceManager(typeof(frmMovimientoTrackingEcologicoDelete));
            stlGrid = new StyleManager(components);
            pnlPrincipal = new Panel();
            dgvPedidos = new SuperGridControl();
            gridColumn1 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            Id_order = new GridColumn();
            id_movement = new GridColumn();
            identificador_unico = new GridColumn();
            id_tracking_movement = new GridColumn();
            retirado = new GridColumn();
            Id_supplier = new GridColumn();
            Id_product = new GridColumn();
            Combination_reference = new GridColumn();
            gridColumn16 = new GridColumn();
            id_attribute = new GridColumn();
            tspMenu = new ToolStrip();
            tsbRecargar = new ToolStripLabel();
            tsbNuevoCliente = new ToolStripLabel();
            tsbEdiciónAvanzada = new ToolStripLabel();
            btnAceptar = new ToolStripLabel();
            mshFormulario = new Velvavan.MetroBar();
            pnlPrincipal.SuspendLayout();
            tspMenu.SuspendLayout();
            SuspendLayout();

            // stlGrid
            stlGrid.ManagerColorTint = System.Drawing.Color.White;
            stlGrid.ManagerStyle = eStyle.Metro;
            stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));

            // pnlPrincipal
            pnlPrincipal.Controls.Add(dgvPedidos);
            pnlPrincipal.Controls.Add(tspMenu);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            pnlPrincipal.Margin = new Padding(5);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(925, 541);
            pnlPrincipal.TabIndex = 0;

            // dgvPedidos
            dgvPedidos.BackColor = System.Drawing.Color.White;
            fondoFilaAlterna.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = fondoFilaAlterna;
            fondoSeleccion.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            fondoSeleccion.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = fondoSeleccion;
            fondoSeleccionRaton.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            fondoSeleccionRaton.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = fondoSeleccionRaton;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            dgvPedidos.Dock = DockStyle.Fill;
            dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            dgvPedidos.ForeColor = System.Drawing.Color.Black;
            dgvPedidos.Location = new System.Drawing.Point(0, 53);
            dgvPedidos.Name = "dgvPedidos";
            dgvPedidos.PrimaryGrid.AllowEdit = false;
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn1);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn10);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn2);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn3);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn4);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn5);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn6);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn7);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn8);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn9);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn11);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn12);
            dgvPedidos.PrimaryGrid.Columns.Add(Id_order);
            dgvPedidos.PrimaryGrid.Columns.Add(id_movement);
            dgvPedidos.PrimaryGrid.Columns.Add(identificador_unico);
            dgvPedidos.PrimaryGrid.Columns.Add(id_tracking_movement);
            dgvPedidos.PrimaryGrid.Columns.Add(retirado);
            dgvPedidos.PrimaryGrid.Columns.Add(Id_supplier);
            dgvPedidos.PrimaryGrid.Columns.Add(Id_product);
            dgvPedidos.PrimaryGrid.Columns.Add(Combination_reference);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn16);
            dgvPedidos.PrimaryGrid.Columns.Add(id_attribute);
            dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            dgvPedidos.PrimaryGrid.EnableFiltering = true;
            dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            dgvPedidos.PrimaryGrid.Filter.FilterImage = Resources.filter_16;
            dgvPedidos.PrimaryGrid.Filter.Visible = true;
            dgvPedidos.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            dgvPedidos.Size = new System.Drawing.Size(925, 488);
            dgvPedidos.TabIndex = 15;
            dgvPedidos.Text = "Pedidos";
            dgvPedidos.CellClick += dgvPedidos_CellClick;
            dgvPedidos.CellValueChanged += dgvClientes_CellValueChanged;

            // gridColumn1
            gridColumn1.AllowEdit = false;
            gridColumn1.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn1.DataPropertyName = "Id_tracking";
            gridColumn1.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn1.Name = "HER_ID";

            // gridColumn10
            gridColumn10.DataPropertyName = "Out_lot";
            gridColumn10.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn10.Name = "HER_OUT_LOT";

            // gridColumn2
            gridColumn2.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn2.DataPropertyName = "Date_entry";
            gridColumn2.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn2.Name = "HER_DATE_ENTRY";

            // gridColumn3
            gridColumn3.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn3.DataPropertyName = "Product_entry";
            gridColumn3.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn3.Name = "HER_PRODUCT_ENTRY";

            // gridColumn4
            gridColumn4.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn4.DataPropertyName = "Product_sold";
            gridColumn4.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn4.Name = "HER_PRODUCT_SOLD";

            // gridColumn5
            gridColumn5.DataPropertyName = "Entry_invoice";
            gridColumn5.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn5.Name = "HER_ENTRY_INVOICE";

            // gridColumn6
            gridColumn6.AllowEdit = false;
            gridColumn6.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn6.DataPropertyName = "Date_entry_invoice";
            gridColumn6.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn6.Name = "HER_DATE_ENTRY_INVOICE";

            // gridColumn7
            gridColumn7.DataPropertyName = "Date_expiry";
            gridColumn7.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn7.Name = "HER_DATE_EXPIRY";

            // gridColumn8
            gridColumn8.DataPropertyName = "Entry_lot";
            gridColumn8.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn8.Name = "HER_ENTRY_LOT";

            // gridColumn9
            gridColumn9.DataPropertyName = "Manipulation";
            gridColumn9.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn9.Name = "HER_MANIPULATION";

            // gridColumn11
            gridColumn11.DataPropertyName = "Date_out_invoice";
            gridColumn11.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn11.Name = "HER_DATE_OUT_INVOICE";

            // gridColumn12
            gridColumn12.DataPropertyName = "Out_invoice";
            gridColumn12.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn12.Name = "HER_OUT_INVOICE";

            // Id_order
            Id_order.DataPropertyName = "Id_order";
            Id_order.FilterMatchType = FilterMatchType.Wildcards;
            Id_order.Name = "id_order";
            Id_order.ReadOnly = true;
            Id_order.Visible = false;

            // id_movement
            id_movement.DataPropertyName = "id_movement";
            id_movement.Name = "id_movement";
            id_movement.Visible = false;

            // identificador_unico
            identificador_unico.DataPropertyName = "identificador_unico";
            identificador_unico.Name = "identificador_unico";
            identificador_unico.Visible = false;

            // id_tracking_movement
            id_tracking_movement.DataPropertyName = "id_tracking_movement";
            id_tracking_movement.Name = "id_tracking_movement";
            id_tracking_movement.Visible = false;

            // retirado
            retirado.DataPropertyName = "retirado";
            retirado.Name = "retirado";
            retirado.Visible = false;

            // Id_supplier
            Id_supplier.DataPropertyName = "Id_supplier";
            Id_supplier.Name = "Id_supplier";

            // Id_product
            Id_product.DataPropertyName = "Id_product";
            Id_product.Name = "Id_product";
            Id_product.Visible = false;

            // Combination_reference
            Combination_reference.DataPropertyName = "Combination_reference";
            Combination_reference.Name = "Combination_reference";

            // gridColumn16
            gridColumn16.DataPropertyName = "quantity";
            gridColumn16.Name = "quantity";
            gridColumn16.Visible = false;

            // id_attribute
            id_attribute.DataPropertyName = "id_attribute";
            id_attribute.Name = "id_attribute";
            id_attribute.Visible = false;

            // tspMenu
            tspMenu.AllowMerge = false;
            tspMenu.BackColor = System.Drawing.Color.Transparent;
            tspMenu.GripStyle = ToolStripGripStyle.Hidden;
            tspMenu.ImeMode = ImeMode.Off;
            tspMenu.Items.AddRange(new ToolStripItem[] { tsbRecargar, tsbNuevoCliente, tsbEdiciónAvanzada, btnAceptar });
            tspMenu.Location = new System.Drawing.Point(0, 26);
            tspMenu.Name = "tspMenu";
            tspMenu.Padding = new Padding(5, 4, 0, 4);
            tspMenu.RenderMode = ToolStripRenderMode.Professional;
            tspMenu.ShowItemToolTips = false;
            tspMenu.Size = new System.Drawing.Size(925, 27);
            tspMenu.TabIndex = 14;
            tspMenu.Text = "toolStrip1";

            // tsbRecargar
            tsbRecargar.Image = (System.Drawing.Image)recursos.GetObject("tsbRecargar.Image");
            tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbRecargar.Margin = new Padding(8, 2, 8, 0);
            tsbRecargar.Name = "tsbRecargar";
            tsbRecargar.Size = new System.Drawing.Size(109, 17);
            tsbRecargar.Text = "HER_RECARGAR";
            tsbRecargar.Visible = false;
            tsbRecargar.Click += tsbRecargar_Click;
            tsbRecargar.MouseEnter += buttons_MouseEnter;
            tsbRecargar.MouseLeave += buttons_MouseLeave;

            // tsbNuevoCliente
            tsbNuevoCliente.Margin = new Padding(8, 2, 8, 0);
            tsbNuevoCliente.Name = "tsbNuevoCliente";
            tsbNuevoCliente.Text = "HER_NUEVO_TRACKING";
            tsbNuevoCliente.Click += tsbNuevoCliente_Click;
            tsbNuevoCliente.MouseEnter += buttons_MouseEnter;
            tsbNuevoCliente.MouseLeave += buttons_MouseLeave;

            // tsbEdiciónAvanzada
            tsbEdiciónAvanzada.Margin = new Padding(8, 2, 8, 0);
            tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            tsbEdiciónAvanzada.Text = "HER_EDITAR";
            tsbEdiciónAvanzada.Click += tsbEdiciónAvanzada_Click;
            tsbEdiciónAvanzada.MouseEnter += buttons_MouseEnter;
            tsbEdiciónAvanzada.MouseLeave += buttons_MouseLeave;

            // btnAceptar
            btnAceptar.Image = (System.Drawing.Image)recursos.GetObject("btnAceptar.Image");
            btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAceptar.Margin = new Padding(8, 2, 8, 0);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new System.Drawing.Size(129, 17);
            btnAceptar.Text = "ALM_SELECCIONAR";
            btnAceptar.Click += btnAceptar_Click;

            // mshFormulario
            mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(209, 235, 247);
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new System.Drawing.Point(0, 0);
            mshFormulario.Margin = new Padding(0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new System.Drawing.Size(925, 26);
            mshFormulario.TabIndex = 13;

            // frmMovimientoTrackingEcologicoDelete
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            ClientSize = new System.Drawing.Size(949, 542);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMovimientoTrackingEcologicoDelete";
            Text = "HER_TRACKING_ECOLOGICO";
            Shown += frmGeneralClientes_load;
            Resize += frmGeneralPedidos_Resize;
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            tspMenu.ResumeLayout(false);
            tspMenu.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
