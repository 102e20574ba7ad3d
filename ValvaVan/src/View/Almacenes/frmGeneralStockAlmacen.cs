/*
 * Shows a stock grid for one warehouse at a time, with product and combination ids, EAN13,
 * reference, name and two quantity columns bound by data property name. The constructor builds the
 * controls, styles them from an XML template and translates their texts. When the form is Shown,
 * the warehouse list fills two parallel combo boxes, and picking a warehouse or a row limit
 * reloads the grid through cargar. strWarehouse holds the chosen id between the combo handler and
 * cargar. The toolbar labels swap colour and image on hover, and Resize keeps the main panel
 * inset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.View.Tpv.img;
using System.Collections.Generic;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;


namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Grid form for warehouse stock, deriving from FormBase, which supplies TranslateForm.
    /// </summary>
    public class frmGeneralStockAlmacen : FormBase
    {
        private CAlmacenes obAlmacenes = new CAlmacenes();
        private CStock obStock = new CStock();
        private CXml obXml = new CXml();
        private List<GridRow> lstActualizables;
        /// <summary>
        /// Id of the selected warehouse as text, copied from cmbIdAlmacen and passed to
        /// cargarResumenAlmacenNew on every load.
        /// </summary>
        private string strWarehouse;
        private IContainer components;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private SuperGridControl dgvPedidos;
        private Panel pnlPrincipal;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStripComboBox cmbAlmacenes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lblOtroAlmacen;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private ToolStripLabel tslVisualizarRegistros;
        private ToolStripComboBox tscVisualizarRegistros;
        private ToolStripComboBox cmbIdAlmacen;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;

        public frmGeneralStockAlmacen()
        {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            lstActualizables = new List<GridRow>();
            // "0" is the warehouse passed to any load made before a warehouse is picked.
            strWarehouse = "0";
            // The template is applied before translation so translated texts are not overwritten
            // by the template step.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Almacenes);
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel objLabel = (ToolStripLabel)sender;
            if (objLabel.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can restore it after the
                // highlight.
                objLabel.Tag = objLabel.Image;
                // Orange matches the background used for selected grid cells, so hover and
                // selection share one highlight colour.
                objLabel.ForeColor = Color.FromArgb(255, 128, 0);
                objLabel.Image = CParser.cambiarColorImagen(objLabel.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel objLabel = (ToolStripLabel)sender;
            // Tag is only set when the label had an image, so labels without one are left
            // untouched.
            if (objLabel.Tag != null)
            {
                // White is restored rather than the colour the label had before the hover, so a
                // template ForeColor on this label is replaced after the first hover.
                objLabel.ForeColor = Color.White;
                objLabel.Image = (Image)objLabel.Tag;
            }
        }

        private void cargar()
        {

            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource =
                obAlmacenes.cargarResumenAlmacenNew(strWarehouse, tscVisualizarRegistros.ComboBox.Text);

            // Each reload starts with an empty list of rows to update.
            lstActualizables = new List<GridRow>();
        }

        /// <summary>
        /// Each getElemento call selects the template section that the following getColor,
        /// getPropiedad and getPropiedadNumerica reads come from. Moving a line past another
        /// getElemento call changes which section it reads.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Any exception in the styling steps stops the rest of them and is only shown to
                // the user. Properties not yet reached keep their designer values.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset 3 pixels so the form's back colour shows as a border. Resize
                // repeats the same layout.
                pnlPrincipal.Width = (Width - 3);
                pnlPrincipal.Height = (Height - 3);
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font family and size come from the template and the style is always bold.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // No getElemento call comes between the title label and this one, so
                // lblOtroAlmacen is styled from the same label section.
                lblOtroAlmacen.BackColor = obXml.getColor("BackColor");
                lblOtroAlmacen.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOtroAlmacen.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile throws if the path read from the template does not exist, which
                // skips the remaining steps.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // The btnGuardar section is used here to style the row-limit label.
                obXml.getElemento("btnGuardar");
                tslVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");

            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }



        private void cmbAlmacenes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbIdAlmacen is a hidden combo filled in step with cmbAlmacenes, so the same index
            // gives the id of the chosen name. Both must be filled in the same order or the wrong
            // warehouse loads.
            strWarehouse = cmbIdAlmacen.Items[cmbAlmacenes.SelectedIndex].ToString();
            cargar();
        }

        /// <summary>
        /// This handler is wired to Shown, not Load, so it runs after the form is first displayed.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Paints the form before the database read below, so the window is drawn while the
            // warehouses load.
            Refresh();
            // Setting the index raises tscVisualizarRegistros_SelectedIndexChanged, which loads
            // once with strWarehouse still "0". Selecting the first warehouse below then loads a
            // second time with its real id.
            tscVisualizarRegistros.ComboBox.SelectedIndex = 0;
            ps_warehouseDAO obDao = new ps_warehouseDAO();
            // Rows are read by column name, so the select must return name and id_warehouse
            // columns.
            DataTable dtb = obDao.select();
            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                // The name goes to the visible combo and the id to the hidden one in the same
                // iteration, which keeps index i pointing at the same warehouse in both.
                cmbAlmacenes.Items.Add(dtb.Rows[i]["name"].ToString());
                cmbIdAlmacen.Items.Add(dtb.Rows[i]["id_warehouse"].ToString());
            }
            // With no warehouse rows, nothing is selected and the grid keeps the load made with
            // warehouse "0".
            if (dtb.Rows.Count > 0)
            {
                // This raises cmbAlmacenes_SelectedIndexChanged, which sets strWarehouse to the
                // first id and reloads the grid.
                cmbAlmacenes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The panel is not docked, so without this handler it keeps its old size when the form is
        /// resized. For example, a form 733 pixels wide gives a panel 730 wide at left 3.
        /// </summary>
        private void frmGeneralStockAlmacen_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = (Width - 3);
            pnlPrincipal.Height = (Height - 3);
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Reloads with the current warehouse and row limit, picking up stock changes made since
        /// the last load.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tscVisualizarRegistros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new row limit reloads with the warehouse already chosen. Only the amount of data
            // changes, not the warehouse.
            cargar();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds the style manager among the controls created here; the other
            // controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralStockAlmacen));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            tspMenu = new System.Windows.Forms.ToolStrip();
            tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            lblOtroAlmacen = new System.Windows.Forms.ToolStripLabel();
            cmbAlmacenes = new System.Windows.Forms.ToolStripComboBox();
            cmbIdAlmacen = new System.Windows.Forms.ToolStripComboBox();
            tslVisualizarRegistros = new System.Windows.Forms.ToolStripLabel();
            tscVisualizarRegistros = new System.Windows.Forms.ToolStripComboBox();
            mshFormulario = new Velvavan.MetroBar();
            dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            pnlPrincipal = new System.Windows.Forms.Panel();
            stlGrid = new DevComponents.DotNetBar.StyleManager(components);
            tspMenu.SuspendLayout();
            pnlPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // gridColumn1
            // 
            gridColumn1.AllowEdit = false;
            gridColumn1.DataPropertyName = "id_product";
            gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn1.Name = "ALM_ID_PRODUCTO";
            gridColumn1.ReadOnly = true;
            // 
            // gridColumn2
            // 
            gridColumn2.AllowEdit = false;
            gridColumn2.DataPropertyName = "id_product_attribute";
            gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn2.Name = "ALM_ID_COMBINACION";
            gridColumn2.ReadOnly = true;
            // 
            // gridColumn3
            // 
            gridColumn3.AllowEdit = false;
            gridColumn3.DataPropertyName = "nombre";
            gridColumn3.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn3.Name = "ALM_NOMBRE_PRODUCTO";
            gridColumn3.ReadOnly = true;
            gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn4.DataPropertyName = "pQuantity";
            gridColumn4.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn4.Name = "ALM_UNIDADES";
            gridColumn4.ReadOnly = true;
            // 
            // gridColumn5
            // 
            gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn5.DataPropertyName = "uQuantity";
            gridColumn5.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn5.Name = "ALM_UNIDADES_USABLES";
            gridColumn5.ReadOnly = true;
            // 
            // tspMenu
            // 
            tspMenu.AllowMerge = false;
            tspMenu.BackColor = Color.Transparent;
            tspMenu.GripStyle = ToolStripGripStyle.Hidden;
            tspMenu.ImeMode = ImeMode.Off;
            tspMenu.Items.AddRange(new ToolStripItem[] { tsbRecargar, toolStripSeparator1, lblOtroAlmacen, cmbAlmacenes, cmbIdAlmacen, tslVisualizarRegistros, tscVisualizarRegistros });
            tspMenu.Location = new Point(0, 26);
            tspMenu.Name = "tspMenu";
            tspMenu.Padding = new Padding(5, 4, 0, 4);
            tspMenu.RenderMode = ToolStripRenderMode.Professional;
            tspMenu.ShowItemToolTips = false;
            tspMenu.Size = new Size(714, 31);
            tspMenu.TabIndex = 14;
            tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            tsbRecargar.Image = (Image)resources.GetObject("tsbRecargar.Image");
            tsbRecargar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbRecargar.ImageTransparentColor = Color.Magenta;
            tsbRecargar.Margin = new Padding(8, 2, 8, 0);
            tsbRecargar.Name = "tsbRecargar";
            tsbRecargar.Size = new Size(112, 21);
            tsbRecargar.Text = "ALM_RECARGAR";
            tsbRecargar.Click += tsbRecargar_Click;
            tsbRecargar.MouseEnter += buttons_MouseEnter;
            tsbRecargar.MouseLeave += buttons_MouseLeave;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 23);
            // 
            // lblOtroAlmacen
            // 
            lblOtroAlmacen.Name = "lblOtroAlmacen";
            lblOtroAlmacen.Size = new Size(149, 20);
            lblOtroAlmacen.Text = "ALM_SELECCIONAR_OTRO";
            // 
            // cmbAlmacenes
            // 
            cmbAlmacenes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAlmacenes.FlatStyle = FlatStyle.System;
            cmbAlmacenes.Name = "cmbAlmacenes";
            cmbAlmacenes.Size = new Size(160, 23);
            cmbAlmacenes.SelectedIndexChanged += cmbAlmacenes_SelectedIndexChanged;
            // 
            // cmbIdAlmacen
            // 
            cmbIdAlmacen.Name = "cmbIdAlmacen";
            cmbIdAlmacen.Size = new Size(121, 27);
            cmbIdAlmacen.Visible = false;
            // 
            // tslVisualizarRegistros
            // 
            tslVisualizarRegistros.Name = "tslVisualizarRegistros";
            tslVisualizarRegistros.Size = new Size(85, 20);
            tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
            // 
            // tscVisualizarRegistros
            // 
            tscVisualizarRegistros.DropDownStyle = ComboBoxStyle.DropDownList;
            tscVisualizarRegistros.Items.AddRange(new object[] { "50", "100", "300", "500", "1000", "Todos" });
            tscVisualizarRegistros.Name = "tscVisualizarRegistros";
            tscVisualizarRegistros.Size = new Size(80, 23);
            tscVisualizarRegistros.SelectedIndexChanged += tscVisualizarRegistros_SelectedIndexChanged;
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.ActiveCaptionText;
            mshFormulario.ColorFondoCierre = Color.FromArgb(209, 235, 247);
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.Margin = new Padding(0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(714, 26);
            mshFormulario.TabIndex = 13;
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
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            dgvPedidos.Dock = DockStyle.Fill;
            dgvPedidos.FilterExprColors.SysFunction = Color.DarkRed;
            dgvPedidos.ForeColor = Color.Black;
            dgvPedidos.Location = new Point(0, 57);
            dgvPedidos.Name = "dgvPedidos";
            // 
            // 
            // 
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn1);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn2);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn6);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn7);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn3);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn4);
            dgvPedidos.PrimaryGrid.Columns.Add(gridColumn5);
            dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            dgvPedidos.PrimaryGrid.EnableFiltering = true;
            dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            dgvPedidos.PrimaryGrid.Filter.FilterImage = Properties.Resources.filter_16;
            dgvPedidos.PrimaryGrid.Filter.Visible = true;
            dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            dgvPedidos.Size = new Size(714, 484);
            dgvPedidos.TabIndex = 15;
            dgvPedidos.Text = "Pedidos";
            // 
            // gridColumn6
            // 
            gridColumn6.DataPropertyName = "ean13";
            gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn6.Name = "ALM_EAN13";
            gridColumn6.ReadOnly = true;
            // 
            // gridColumn7
            // 
            gridColumn7.DataPropertyName = "reference";
            gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            gridColumn7.Name = "ALM_REFERENCIA";
            gridColumn7.ReadOnly = true;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Controls.Add(dgvPedidos);
            pnlPrincipal.Controls.Add(tspMenu);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new Point(-3, 0);
            pnlPrincipal.Margin = new Padding(5);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(714, 541);
            pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            stlGrid.ManagerColorTint = Color.White;
            stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2013;
            stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.FromArgb(45, 45, 48), Color.FromArgb(0, 122, 204));
            // 
            // frmGeneralStockAlmacen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(209, 235, 247);
            ClientSize = new Size(733, 542);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmGeneralStockAlmacen";
            Text = "ALM_STOCK_ALMACEN";
            Shown += frmGeneralClientes_load;
            Resize += frmGeneralStockAlmacen_Resize;
            tspMenu.ResumeLayout(false);
            tspMenu.PerformLayout();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
