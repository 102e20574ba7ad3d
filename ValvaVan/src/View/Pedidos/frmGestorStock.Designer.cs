namespace ValvaVan.View.Pedidos
{
    partial class frmGestorStock
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestorStock));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_product = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_attribute = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.on_tracking = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.HER_REFERENCIA = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.product_sold = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fecha_expiracion = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.entry_lot = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.out_lot = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fecha_caducidad = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stock_avanzado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ALM_STOCK = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.COMPROBAR_TRACKING = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CLI_TIENDA = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tslAlmacenes = new System.Windows.Forms.ToolStripLabel();
            this.tscmbAlmacenes = new System.Windows.Forms.ToolStripComboBox();
            this.tslTracking = new System.Windows.Forms.ToolStripLabel();
            this.tscmbTracking = new System.Windows.Forms.ToolStripComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1219, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 57);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_product);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_attribute);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.on_tracking);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.HER_REFERENCIA);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.product_sold);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.fecha_expiracion);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.entry_lot);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.out_lot);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_order);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.fecha_caducidad);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.stock_avanzado);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.ALM_STOCK);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.COMPROBAR_TRACKING);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.CLI_TIENDA);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(1219, 484);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellValidating += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValidatingEventArgs>(this.DgvPedidos_CellValidating);
            this.dgvPedidos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.DataPropertyName = "id_tracking";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "HER_ID";
            this.gridColumn1.Visible = false;
            // 
            // id_product
            // 
            this.id_product.AllowEdit = false;
            this.id_product.DataPropertyName = "id_product";
            this.id_product.Name = "ID_PRODUCT";
            this.id_product.ReadOnly = true;
            // 
            // id_attribute
            // 
            this.id_attribute.AllowEdit = false;
            this.id_attribute.DataPropertyName = "id_attribute";
            this.id_attribute.Name = "ID_ATTRIBUTE";
            this.id_attribute.ReadOnly = true;
            this.id_attribute.Width = 80;
            // 
            // on_tracking
            // 
            this.on_tracking.AllowEdit = false;
            this.on_tracking.DataPropertyName = "on_tracking";
            this.on_tracking.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridNumericUpDownEditControl);
            this.on_tracking.FillWeight = 1000;
            this.on_tracking.Name = "ON_TRACKING";
            // 
            // HER_REFERENCIA
            // 
            this.HER_REFERENCIA.AllowEdit = false;
            this.HER_REFERENCIA.DataPropertyName = "reference";
            this.HER_REFERENCIA.Name = "HER_REFERENCIA";
            this.HER_REFERENCIA.ReadOnly = true;
            this.HER_REFERENCIA.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "date_entry";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "HER_DATE_ENTRY";
            this.gridColumn2.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.DataPropertyName = "product_entry";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "HER_PRODUCT_ENTRY";
            this.gridColumn3.ReadOnly = true;
            // 
            // product_sold
            // 
            this.product_sold.AllowEdit = false;
            this.product_sold.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.product_sold.DataPropertyName = "product_sold";
            this.product_sold.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.product_sold.Name = "HER_PRODUCT_SOLD";
            this.product_sold.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.DataPropertyName = "entry_invoice";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "HER_ENTRY_INVOICE";
            this.gridColumn5.Visible = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.DataPropertyName = "date_entry_invoice";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "HER_DATE_ENTRY_INVOICE";
            this.gridColumn6.Visible = false;
            // 
            // fecha_expiracion
            // 
            this.fecha_expiracion.AllowEdit = false;
            this.fecha_expiracion.DataPropertyName = "date_expiry";
            this.fecha_expiracion.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.fecha_expiracion.Name = "HER_DATE_EXPIRY";
            this.fecha_expiracion.Visible = false;
            // 
            // entry_lot
            // 
            this.entry_lot.AllowEdit = false;
            this.entry_lot.DataPropertyName = "entry_lot";
            this.entry_lot.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.entry_lot.Name = "HER_ENTRY_LOT";
            this.entry_lot.ReadOnly = true;
            this.entry_lot.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.DataPropertyName = "manipulation";
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn9.Name = "HER_MANIPULATION";
            this.gridColumn9.Visible = false;
            // 
            // out_lot
            // 
            this.out_lot.AllowEdit = false;
            this.out_lot.DataPropertyName = "out_lot";
            this.out_lot.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.out_lot.Name = "HER_OUT_LOT";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.DataPropertyName = "date_out_invoice";
            this.gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn11.Name = "HER_DATE_OUT_INVOICE";
            this.gridColumn11.Visible = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AllowEdit = false;
            this.gridColumn12.DataPropertyName = "out_invoice";
            this.gridColumn12.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn12.Name = "HER_OUT_INVOICE";
            this.gridColumn12.Visible = false;
            // 
            // id_order
            // 
            this.id_order.AllowEdit = false;
            this.id_order.DataPropertyName = "id_order";
            this.id_order.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.id_order.Name = "id_order";
            this.id_order.ReadOnly = true;
            this.id_order.Visible = false;
            // 
            // fecha_caducidad
            // 
            this.fecha_caducidad.AllowEdit = false;
            this.fecha_caducidad.DataPropertyName = "fecha_caducidad";
            this.fecha_caducidad.Name = "FECHA_CADUCIDAD";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "id_product";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "id_attribute";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = false;
            // 
            // stock_avanzado
            // 
            this.stock_avanzado.AllowEdit = false;
            this.stock_avanzado.DataPropertyName = "stock_avanzado";
            this.stock_avanzado.Name = "STOCK_AVANZADO";
            // 
            // ALM_STOCK
            // 
            this.ALM_STOCK.AllowEdit = false;
            this.ALM_STOCK.DataPropertyName = "stock_almacenes";
            this.ALM_STOCK.Name = "ALM_STOCK";
            // 
            // COMPROBAR_TRACKING
            // 
            this.COMPROBAR_TRACKING.AllowEdit = false;
            this.COMPROBAR_TRACKING.DataPropertyName = "count_tracking";
            this.COMPROBAR_TRACKING.Name = "COMPROBAR_TRACKING";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "disponible";
            this.gridColumn4.Name = "Disponibles";
            // 
            // CLI_TIENDA
            // 
            this.CLI_TIENDA.DataPropertyName = "stock_tiendas";
            this.CLI_TIENDA.Name = "CLI_TIENDA";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.toolStripLabel1,
            this.tslAlmacenes,
            this.tscmbAlmacenes,
            this.tslTracking,
            this.tscmbTracking});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1219, 31);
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
            this.tsbRecargar.Size = new System.Drawing.Size(109, 21);
            this.tsbRecargar.Text = "HER_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 20);
            // 
            // tslAlmacenes
            // 
            this.tslAlmacenes.Name = "tslAlmacenes";
            this.tslAlmacenes.Size = new System.Drawing.Size(75, 20);
            this.tslAlmacenes.Text = "ALMACENES";
            this.tslAlmacenes.Click += new System.EventHandler(this.tslAlmacenes_Click);
            // 
            // tscmbAlmacenes
            // 
            this.tscmbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscmbAlmacenes.MaxDropDownItems = 20;
            this.tscmbAlmacenes.Name = "tscmbAlmacenes";
            this.tscmbAlmacenes.Size = new System.Drawing.Size(121, 23);
            this.tscmbAlmacenes.SelectedIndexChanged += new System.EventHandler(this.TscmbAlmacenes_SelectedIndexChanged);
            // 
            // tslTracking
            // 
            this.tslTracking.Name = "tslTracking";
            this.tslTracking.Size = new System.Drawing.Size(52, 20);
            this.tslTracking.Text = "Tracking";
            // 
            // tscmbTracking
            // 
            this.tscmbTracking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscmbTracking.Name = "tscmbTracking";
            this.tscmbTracking.Size = new System.Drawing.Size(121, 23);
            this.tscmbTracking.SelectedIndexChanged += new System.EventHandler(this.tscmbTracking_SelectedIndexChanged);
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
            this.mshFormulario.Size = new System.Drawing.Size(1219, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGestorStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(1230, 544);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGestorStock";
            this.Text = "GESTOR_AVANZADO_DE_STOCK";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidos_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        public System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn product_sold;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn fecha_expiracion;
        private DevComponents.DotNetBar.SuperGrid.GridColumn entry_lot;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn out_lot;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn on_tracking;
        private DevComponents.DotNetBar.SuperGrid.GridColumn COMPROBAR_TRACKING;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn stock_avanzado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_product;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_attribute;
        private DevComponents.DotNetBar.SuperGrid.GridColumn HER_REFERENCIA;
        private DevComponents.DotNetBar.SuperGrid.GridColumn fecha_caducidad;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ALM_STOCK;
        private DevComponents.DotNetBar.SuperGrid.GridColumn CLI_TIENDA;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel tslAlmacenes;
        private System.Windows.Forms.ToolStripComboBox tscmbAlmacenes;
        private System.Windows.Forms.ToolStripLabel tslTracking;
        private System.Windows.Forms.ToolStripComboBox tscmbTracking;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
    }
}
