/*
 * Shows warehouse stock movements in a filterable SuperGrid and opens the modal forms that receive
 * goods, raise, lower or transfer stock. The constructor creates the controllers and the XML
 * reader, styles the form from an XML template, then translates it. When the form is shown, the
 * load handler sets the row-count combo, and that selection change triggers the first grid load.
 * Each modal that closes with OK reloads the grid, and the reload button is then clicked in every
 * case. Cell edits are tracked in lstActualizables, which each reload resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using ValvaVan.Properties;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    ///     Description:  Formulario de movimientos de almacén.
    /// </summary>
    public class frmGeneralMovimientosAlmacen : FormBase
    {
        #region Controller

        //CREAMOS LA INSTANCIA DE LA CLASE CONTROLLER
        private CAlmacenes obAlmacenes;
        /// <summary>
        /// Supplies the grid's data through getStockResume in cargar.
        /// </summary>
        private CMercancia obMercancia;
        private string strWarehouse;

        #endregion

        /// <summary>
        ///     Filas del grid a actualizar
        /// </summary>
        List<GridRow> lstActualizables;

        #region Constructor
        /// <summary>
        ///     Constructor principal
        /// </summary>
        public frmGeneralMovimientosAlmacen()
        {
            // Must run first: every control used below, including tspMenu and those styled by
            // cargarPlantilla, is created here.
            InitializeComponent();

            // Suprime el sombreado en la carga del formulario
            DoubleBuffered = true;

            tspMenu.Renderer = new stripRendered();
            obAlmacenes = new CAlmacenes();
            obMercancia = new CMercancia();
            obStock = new CStock();
            lstActualizables = new List<GridRow>();
            // obXml has to exist before cargarPlantilla, which reads every style value through it.
            obXml = new CXml();

            cargarPlantilla();

            #region Traductor
            // Runs after the template is applied, once all controls and their texts exist.
            TranslateForm(this,TranslationType.Warehouse);
            #endregion
        }

        private CStock obStock;
        private CXml obXml;

        #endregion

        #region Eventos del formulario

        /// <summary>
        ///     Lanza las acciones de carga
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            // Index 3 is the fourth column added in InitializeComponent (gridColumn4, bound to
            // "reason"). It is switched to an image editor so the value shows as a picture from
            // ImageList1 instead of text.
            dgvPedidos.PrimaryGrid.Columns[3].EditorType = typeof(MyGridImageEditControl);
            dgvPedidos.PrimaryGrid.Columns[3].EditorParams = new object[2] { ImageList1, ImageSizeMode.StretchImage };

            dgvPedidos.PrimaryGrid.Columns[3].DataPropertyName = "reason";
    
            // Choosing the first entry ("50") raises SelectedIndexChanged, whose handler calls
            // cargar, so this line is what fills the grid for the first time.
            tscVisualizarRegistros.ComboBox.SelectedIndex = 0;

            Refresh();
            dgvPedidos.PrimaryGrid.ClearSelectedCells();
        }
        #endregion

        #region Cargar columnas de la búsqueda
        /// <summary>
        /// Image cell editor for the reason column; its two constructor parameters line up with the
        /// two EditorParams values set in the load handler.
        /// </summary>
        private class MyGridImageEditControl : GridImageEditControl
        {
            /// <summary>
            /// Creates new instance of the MyGridImageEditControl control
            /// </summary>
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {  
                this.ImageList = imageList;
                this.ImageSizeMode = sizeMode;
            }
        }

        #endregion

        #region tsbRecargar_Click
        /// <summary>
        ///     Carga todo de nuevo
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }
        #endregion

        #region cargarPlantilla
        /// <summary>
        ///  Carga la plantilla del formulario y aplica los cambios al formulario 
        ///  en concreto las del xml View/default605por405.xml
        ///  donde están los colores backcolor, forecolor y los fonts
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {

                // getElemento selects the current XML element, and each later getColor,
                // getPropiedad or getPropiedadNumerica reads from that element, so the order of
                // these calls decides which values each control gets.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                // Obtenemos las propiedades generales del formlario
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                // Cargamos las propiedades de la plantilla
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel starts 3 pixels in and is 3 pixels narrower, so its right edge meets
                // the form's edge: a 947-pixel-wide form gives a 944-pixel panel at left 3.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;


                // Cargamos las propiedades de la plantilla
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Cargamos las propiedades del panel barra
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(
                    obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // Cargamos las propiedades del botón recargar
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(
                    obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // The image path comes from the template, so a missing file throws here and the
                // catch below skips the rest of the styling.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // Cargar las propiedades del visualizador de registros
                tslVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new Font(
                    obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");

            }

            catch (Exception ex)
            {
                // Mostramos el mensaje de error en caso de fallo en la carga
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Cargar
        /// <summary>
        ///     Carga por primera vez el grid
        /// </summary>
        private void cargar()
        {
            // Only the cursor is set here; the wait cursor stays until Windows Forms resets it.
            Cursor.Current = Cursors.WaitCursor;

            // With generation off, only the designer columns show, each bound to the data through
            // its DataPropertyName.
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            dgvPedidos.PrimaryGrid.DataSource = obMercancia.getStockResume(tscVisualizarRegistros.ComboBox.Text);

            // A new data source means new row objects, so rows tracked from the previous load are
            // dropped.
            lstActualizables = new List<GridRow>();

            Refresh();
        }
        #endregion

        #region dgvPedidos_CellValueChanged
        private void dgvPedidos_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The Contains check keeps a row in the list once, however many of its cells change.
            if (!lstActualizables.Contains((GridRow) dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow) dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }
        #endregion

        #region frmGeneralStockAlmacen_Resize
        private void frmGeneralStockAlmacen_Resize(object sender, EventArgs e)
        {
            // Reajustamos su tamaño cuando hacen un resize
            pnlPrincipal.Width = Width - 3;
            // Same layout as in cargarPlantilla, reapplied because the panel is not docked and
            // does not follow the form's size.
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        #endregion

        #region tsbRecepcionarMercancia_Click
        private void tsbRecepcionarMercancia_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Abrimos el modal de Recepción de mercancía
            if (Tools.abrirModal(new frmModalCrearMovimientoMasivo("0", false)) == DialogResult.OK)
            {
                cargar();
            }

            // Refrescamos los stocks
            tsbRecargar.PerformClick();
        }
        #endregion

        #region btnAumentarStock_Click
        private void btnAumentarStock_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Cargamos el modal de aumento de stock
            if (Tools.abrirModal(new frmModalAumentarStock()) == DialogResult.OK)
            {
                cargar();
            }

            // Refrescamos los stocks
            tsbRecargar.PerformClick();
        }
        #endregion

        #region btnReducirStock_Click
        private void btnReducirStock_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Cargamos el modal de reducción de stock
            if (Tools.abrirModal(new frmModalReducirStock()) == DialogResult.OK)
            {
                cargar();
            }

            // Refrescamos los stocks
            tsbRecargar.PerformClick();
        }
        #endregion

        #region btnTransferirAlmacen_Click
        private void btnTransferirAlmacen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Cargamos el modal de transferencia de stock entre almacenes
            if (Tools.abrirModal(new frmModalMoverStock()) == DialogResult.OK)
            {
                cargar();
            }

            // Refrescamos los stocks
            tsbRecargar.PerformClick();
        }
        #endregion

        #region buttons_MouseLeave
        /// <summary>
        /// Control de imagen MouseLeave en formularios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to ToolStripLabel items, as in
            // InitializeComponent.
            var pControl = (ToolStripLabel)sender;
            // Tag holds the original image saved on mouse enter; labels without an image never set
            // it, so they are left as they are.
            if (pControl.Tag != null)
            {
                pControl.ForeColor = Color.White;
                pControl.Image = (Image)pControl.Tag;
            }
        }
        #endregion

        #region buttons_MouseEnter
        /// <summary>
        /// Control de imagen MouseEnter en formularios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var pControl = (ToolStripLabel)sender;
            // Only labels that have an image are highlighted; the original is saved in Tag so
            // MouseLeave can restore it.
            if (pControl.Image != null)
            {
                pControl.Tag = pControl.Image;
                pControl.ForeColor = Color.FromArgb(255, 128, 0);
                // The recoloured image replaces the visible one while the saved original stays in
                // Tag.
                pControl.Image = CParser.cambiarColorImagen(pControl.Image);
            }
        }
        #endregion

        #region tscVisualizarRegistros_SelectedIndexChanged
        private void tscVisualizarRegistros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any new row limit reloads the grid, including the first selection made in the load
            // handler.
            cargar();
        }
        #endregion

        #region Diseñador

        private IContainer components;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbRecepcionarMercancia;
        private ToolStripLabel btnAumentarStock;
        private ToolStripLabel btnReducirStock;
        private ToolStripLabel btnTransferirAlmacen;
        private Velvavan.MetroBar mshFormulario;
        private SuperGridControl dgvPedidos;
        private Panel pnlPrincipal;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private ToolStripLabel tslVisualizarRegistros;
        private ToolStripComboBox tscVisualizarRegistros;
        private GridColumn ALM_FECHA;
        private ImageList ImageList1;

        /// <summary>
        /// Disposes the components container, which owns stlGrid and ImageList1, before the base
        /// form cleans up.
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
        /// Layout is suspended while the controls are built and resumed at the end, so the controls
        /// are arranged once. The Shown event is wired to the load handler here, so the column
        /// editor setup and the first load run only after the form is first displayed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGeneralMovimientosAlmacen));
            Background background1 = new Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            stlGrid = new DevComponents.DotNetBar.StyleManager(components);
            ImageList1 = new ImageList(components);
            pnlPrincipal = new Panel();
            dgvPedidos = new SuperGridControl();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            ALM_FECHA = new GridColumn();
            tspMenu = new ToolStrip();
            tsbRecargar = new ToolStripLabel();
            tsbRecepcionarMercancia = new ToolStripLabel();
            btnAumentarStock = new ToolStripLabel();
            btnReducirStock = new ToolStripLabel();
            btnTransferirAlmacen = new ToolStripLabel();
            tslVisualizarRegistros = new ToolStripLabel();
            tscVisualizarRegistros = new ToolStripComboBox();
            mshFormulario = new Velvavan.MetroBar();
            pnlPrincipal.SuspendLayout();
            tspMenu.SuspendLayout();
            SuspendLayout();
            // 
            // stlGrid
            // 
            stlGrid.ManagerColorTint = Color.White;
            stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
            // 
            // ImageList1
            // 
            ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            ImageList1.TransparentColor = Color.Transparent;
            ImageList1.Images.SetKeyName(0, "diagonal-arrow.png");
            ImageList1.Images.SetKeyName(1, "diagonal-arrow.png");
            ImageList1.Images.SetKeyName(2, "down-arrow.png");
            ImageList1.Images.SetKeyName(3, "down-arrow.png");
            ImageList1.Images.SetKeyName(4, "down-arrow.png");
            ImageList1.Images.SetKeyName(5, "down-arrow.png");
            ImageList1.Images.SetKeyName(6, "down-arrow.png");
            ImageList1.Images.SetKeyName(7, "diagonal-arrow.png");
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Controls.Add(dgvPedidos);
            pnlPrincipal.Controls.Add(tspMenu);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new Point(-3, 0);
            pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(894, 541);
            pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            dgvPedidos.BackColor = Color.White;
            background1.Color1 = Color.FromArgb(224, 224, 224);
            dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = LinePattern.Dot;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = LinePattern.Dot;
            dgvPedidos.Dock = DockStyle.Fill;
            dgvPedidos.FilterExprColors.SysFunction = Color.DarkRed;
            dgvPedidos.ForeColor = Color.Black;
            dgvPedidos.Location = new Point(0, 55);
            dgvPedidos.Name = "dgvPedidos";
            dgvPedidos.PrimaryGrid.AllowEdit = false;
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn1);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn2);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn3);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn4);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn5);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn6);
            dgvPedidos.PrimaryGrid.Columns.Add(ALM_FECHA);
            dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            dgvPedidos.PrimaryGrid.EnableFiltering = true;
            dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            dgvPedidos.PrimaryGrid.Filter.FilterImage = Resources.filter_16;
            dgvPedidos.PrimaryGrid.Filter.Visible = true;
            dgvPedidos.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            dgvPedidos.Size = new Size(894, 486);
            dgvPedidos.TabIndex = 15;
            dgvPedidos.Text = "Pedidos";
            // 
            // gridColumn1
            // 
            gridColumn1.AllowEdit = false;
            gridColumn1.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            gridColumn1.DataPropertyName = "id_stock_mvt";
            gridColumn1.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn1.Name = "CLI_ID";
            gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            gridColumn2.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            padding1.Left = 5;
            gridColumn2.CellStyles.Default.Padding = padding1;
            gridColumn2.DataPropertyName = "product_name";
            gridColumn2.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn2.HeaderText = "ALM_NOMBRE_PRODUCTO";
            gridColumn2.Name = "";
            gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            gridColumn3.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            padding2.Left = 5;
            gridColumn3.CellStyles.Default.Padding = padding2;
            gridColumn3.DataPropertyName = "warehouse_name";
            gridColumn3.EnableFiltering = Tbool.True;
            gridColumn3.FilterAutoScan = true;
            gridColumn3.FilterEditType = FilterEditType.ComboBox;
            gridColumn3.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn3.HeaderText = "ALM_ALMACEN";
            gridColumn3.Name = "";
            gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            gridColumn4.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            padding3.Left = 5;
            gridColumn4.CellStyles.Default.Padding = padding3;
            gridColumn4.DataPropertyName = "reason";
            gridColumn4.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn4.HeaderText = "ALM_ETIQUETA";
            gridColumn4.Name = "";
            // 
            // gridColumn5
            // 
            gridColumn5.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            padding4.Left = 5;
            gridColumn5.CellStyles.Default.Padding = padding4;
            gridColumn5.DataPropertyName = "employee";
            gridColumn5.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn5.HeaderText = "ALM_EMPLEADO";
            gridColumn5.Name = "";
            gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            gridColumn6.CellStyles.Default.Alignment = Alignment.MiddleRight;
            padding5.Right = 5;
            gridColumn6.CellStyles.Default.Padding = padding5;
            gridColumn6.DataPropertyName = "physical_quantity";
            gridColumn6.EditorType = typeof(GridDoubleInputEditControl);
            gridColumn6.FilterMatchType = FilterMatchType.Wildcards;
            gridColumn6.HeaderText = "ALM_CANTIDAD";
            gridColumn6.Name = "";
            gridColumn6.Width = 80;
            // 
            // ALM_FECHA
            // 
            ALM_FECHA.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            ALM_FECHA.DataPropertyName = "date_add";
            ALM_FECHA.EditorType = typeof(GridDateTimePickerEditControl);
            ALM_FECHA.FilterMatchType = FilterMatchType.Wildcards;
            ALM_FECHA.HeaderText = "ALM_FECHA";
            ALM_FECHA.Name = "ALM_FECHA";
            // 
            // tspMenu
            // 
            tspMenu.AllowMerge = false;
            tspMenu.BackColor = Color.Transparent;
            tspMenu.GripStyle = ToolStripGripStyle.Hidden;
            tspMenu.ImeMode = ImeMode.Off;
            tspMenu.Items.AddRange(new ToolStripItem[] { tsbRecargar, tsbRecepcionarMercancia, btnAumentarStock, btnReducirStock, btnTransferirAlmacen, tslVisualizarRegistros, tscVisualizarRegistros });
            tspMenu.Location = new Point(0, 24);
            tspMenu.Name = "tspMenu";
            tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            tspMenu.RenderMode = ToolStripRenderMode.Professional;
            tspMenu.ShowItemToolTips = false;
            tspMenu.Size = new Size(894, 31);
            tspMenu.TabIndex = 14;
            tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            tsbRecargar.Image = (Image)resources.GetObject("tsbRecargar.Image");
            tsbRecargar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbRecargar.ImageTransparentColor = Color.Magenta;
            tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbRecargar.Name = "tsbRecargar";
            tsbRecargar.Size = new Size(112, 21);
            tsbRecargar.Text = "ALM_RECARGAR";
            tsbRecargar.Click += new EventHandler(tsbRecargar_Click);
            tsbRecargar.MouseEnter += new EventHandler(buttons_MouseEnter);
            tsbRecargar.MouseLeave += new EventHandler(buttons_MouseLeave);
            // 
            // tsbRecepcionarMercancia
            // 
            tsbRecepcionarMercancia.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            tsbRecepcionarMercancia.Name = "tsbRecepcionarMercancia";
            tsbRecepcionarMercancia.Text = "ALM_RECEPCIONAR_MERCANCIA";
            tsbRecepcionarMercancia.Click += new EventHandler(tsbRecepcionarMercancia_Click);
            tsbRecepcionarMercancia.MouseEnter += new EventHandler(buttons_MouseEnter);
            tsbRecepcionarMercancia.MouseLeave += new EventHandler(buttons_MouseLeave);
            // 
            // btnAumentarStock
            // 
            btnAumentarStock.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            btnAumentarStock.Name = "btnAumentarStock";
            btnAumentarStock.Text = "ALM_AUMENTAR_STOCK";
            btnAumentarStock.Click += new EventHandler(btnAumentarStock_Click);
            btnAumentarStock.MouseEnter += new EventHandler(buttons_MouseEnter);
            btnAumentarStock.MouseLeave += new EventHandler(buttons_MouseLeave);
            // 
            // btnReducirStock
            // 
            btnReducirStock.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            btnReducirStock.Name = "btnReducirStock";
            btnReducirStock.Text = "ALM_REDUCIR_STOCK";
            btnReducirStock.Click += new EventHandler(btnReducirStock_Click);
            btnReducirStock.MouseEnter += new EventHandler(buttons_MouseEnter);
            btnReducirStock.MouseLeave += new EventHandler(buttons_MouseLeave);
            // 
            // btnTransferirAlmacen
            // 
            btnTransferirAlmacen.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            btnTransferirAlmacen.Name = "btnTransferirAlmacen";
            btnTransferirAlmacen.Text = "ALM_MOVER_STOCK";
            btnTransferirAlmacen.Click += new EventHandler(btnTransferirAlmacen_Click);
            btnTransferirAlmacen.MouseEnter += new EventHandler(buttons_MouseEnter);
            btnTransferirAlmacen.MouseLeave += new EventHandler(buttons_MouseLeave);
            // 
            // tslVisualizarRegistros
            // 
            tslVisualizarRegistros.Name = "tslVisualizarRegistros";
            tslVisualizarRegistros.Size = new Size(85, 20);
            tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
            tslVisualizarRegistros.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tscVisualizarRegistros
            // 
            tscVisualizarRegistros.DropDownStyle = ComboBoxStyle.DropDownList;
            tscVisualizarRegistros.Items.AddRange(new object[] { "50", "100", "300", "500", "1000", "Todos" });
            tscVisualizarRegistros.Name = "tscVisualizarRegistros";
            tscVisualizarRegistros.Size = new Size(80, 23);
            tscVisualizarRegistros.SelectedIndexChanged += new EventHandler(tscVisualizarRegistros_SelectedIndexChanged);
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
            mshFormulario.Size = new Size(894, 24);
            mshFormulario.TabIndex = 13;
            // 
            // frmGeneralMovimientosAlmacen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(209, 235, 247);
            ClientSize = new Size(947, 530);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmGeneralMovimientosAlmacen";
            Text = "ALM_MOVIMIENTOS_ALMACEN";
            Shown += new EventHandler(frmGeneralClientes_load);
            Resize += new EventHandler(frmGeneralStockAlmacen_Resize);
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            tspMenu.ResumeLayout(false);
            tspMenu.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
