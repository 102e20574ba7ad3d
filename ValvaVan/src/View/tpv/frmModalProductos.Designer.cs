namespace ValvaVan.View.Tpv
{
    partial class frmModalProductos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalProductos));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dgvProductos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.btnRecargarDataset = new System.Windows.Forms.Button();
            this.pnlAlmacenes = new System.Windows.Forms.Panel();
            this.cbxAlmacen = new System.Windows.Forms.ComboBox();
            this.lblAlmacenes = new System.Windows.Forms.Label();
            this.pnlMultitienda = new System.Windows.Forms.Panel();
            this.cbxMultitienda = new System.Windows.Forms.ComboBox();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblBuscador = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.pnlAlmacenes.SuspendLayout();
            this.pnlMultitienda.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.DataPropertyName = "id_product";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn1.Name = "TPV_ID";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn2.Name = "TPV_NOMBRE";
            this.gridColumn2.Width = 260;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "id_product_attribute";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn3.Name = "TPV_ID_ATTRIBUTE";
            this.gridColumn3.Visible = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "reference";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn4.Name = "TPV_REFERENCIA";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.DataPropertyName = "id_category_default";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn5.Name = "ID_CAT";
            this.gridColumn5.Visible = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding3.Right = 5;
            this.gridColumn6.CellStyles.Default.Padding = padding3;
            this.gridColumn6.DataPropertyName = "quantity";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn6.Name = "TPV_QUANTITY";
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.DataPropertyName = "active";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn7.Name = "ACTIVE";
            this.gridColumn7.Visible = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding4.Right = 5;
            this.gridColumn8.CellStyles.Default.Padding = padding4;
            this.gridColumn8.DataPropertyName = "price";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn8.Name = "TPV_PRECIO";
            this.gridColumn8.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn9.DataPropertyName = "nombre_categoria";
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn9.Name = "TPV_CATEGORIA";
            this.gridColumn9.Width = 110;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.DataPropertyName = "id_image";
            this.gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn10.Name = "Column1";
            this.gridColumn10.Visible = false;
            // 
            // dgvProductos
            // 
            this.dgvProductos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvProductos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvProductos.FilterUseExtendedCustomDialog = true;
            this.dgvProductos.ForeColor = System.Drawing.Color.Black;
            this.dgvProductos.Location = new System.Drawing.Point(258, 83);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.PrimaryGrid.AllowEdit = false;
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn11);
            background4.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background4.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            background5.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background5.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background5;
            this.dgvProductos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvProductos.PrimaryGrid.EnableFiltering = true;
            this.dgvProductos.PrimaryGrid.Filter.Visible = true;
            this.dgvProductos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvProductos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvProductos.Size = new System.Drawing.Size(863, 437);
            this.dgvProductos.TabIndex = 5;
            this.dgvProductos.Tag = "Productos";
            this.dgvProductos.Text = "Productos";
            this.dgvProductos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvProductos_CellClick);
            this.dgvProductos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvProductos_CellDoubleClick);
            this.dgvProductos.SelectionChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEventArgs>(this.dgvProductos_SelectionChanged);
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn11.DataPropertyName = "warehousename";
            this.gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn11.HeaderText = "ALMACÉN";
            this.gridColumn11.Name = "";
            this.gridColumn11.Width = 90;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.trvCategorias);
            this.pnlPrincipal.Controls.Add(this.pnlBuscador);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.dgvProductos);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1013, 520);
            this.pnlPrincipal.TabIndex = 3;
            // 
            // trvCategorias
            // 
            this.trvCategorias.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvCategorias.Location = new System.Drawing.Point(0, 83);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(261, 437);
            this.trvCategorias.TabIndex = 4;
            this.trvCategorias.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvCategorias_AfterSelect);
            this.trvCategorias.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvCategorias_NodeMouseDoubleClick);
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuscador.Controls.Add(this.btnRecargarDataset);
            this.pnlBuscador.Controls.Add(this.pnlAlmacenes);
            this.pnlBuscador.Controls.Add(this.lblAlmacenes);
            this.pnlBuscador.Controls.Add(this.pnlMultitienda);
            this.pnlBuscador.Controls.Add(this.lblMultitienda);
            this.pnlBuscador.Controls.Add(this.pnlDescripcion);
            this.pnlBuscador.Controls.Add(this.lblBuscador);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBuscador.Location = new System.Drawing.Point(0, 24);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(1013, 59);
            this.pnlBuscador.TabIndex = 63;
            // 
            // btnRecargarDataset
            // 
            this.btnRecargarDataset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecargarDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecargarDataset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecargarDataset.Location = new System.Drawing.Point(889, 16);
            this.btnRecargarDataset.Name = "btnRecargarDataset";
            this.btnRecargarDataset.Size = new System.Drawing.Size(117, 36);
            this.btnRecargarDataset.TabIndex = 73;
            this.btnRecargarDataset.Text = "Recargar Datasets";
            this.toolTip1.SetToolTip(this.btnRecargarDataset, resources.GetString("btnRecargarDataset.ToolTip"));
            this.btnRecargarDataset.UseVisualStyleBackColor = true;
            this.btnRecargarDataset.Click += new System.EventHandler(this.btnRecargarDataset_Click);
            // 
            // pnlAlmacenes
            // 
            this.pnlAlmacenes.Controls.Add(this.cbxAlmacen);
            this.pnlAlmacenes.Location = new System.Drawing.Point(242, 24);
            this.pnlAlmacenes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacenes.Name = "pnlAlmacenes";
            this.pnlAlmacenes.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacenes.Size = new System.Drawing.Size(211, 28);
            this.pnlAlmacenes.TabIndex = 2;
            // 
            // cbxAlmacen
            // 
            this.cbxAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxAlmacen.FormattingEnabled = true;
            this.cbxAlmacen.IntegralHeight = false;
            this.cbxAlmacen.ItemHeight = 13;
            this.cbxAlmacen.Location = new System.Drawing.Point(3, 3);
            this.cbxAlmacen.Name = "cbxAlmacen";
            this.cbxAlmacen.Size = new System.Drawing.Size(205, 21);
            this.cbxAlmacen.TabIndex = 2;
            this.cbxAlmacen.SelectedIndexChanged += new System.EventHandler(this.cbxAlmacen_SelectedIndexChanged);
            // 
            // lblAlmacenes
            // 
            this.lblAlmacenes.AutoSize = true;
            this.lblAlmacenes.Location = new System.Drawing.Point(240, 5);
            this.lblAlmacenes.Name = "lblAlmacenes";
            this.lblAlmacenes.Size = new System.Drawing.Size(127, 13);
            this.lblAlmacenes.TabIndex = 51;
            this.lblAlmacenes.Text = "TPV_OPC_ALMACENES";
            // 
            // pnlMultitienda
            // 
            this.pnlMultitienda.Controls.Add(this.cbxMultitienda);
            this.pnlMultitienda.Location = new System.Drawing.Point(5, 24);
            this.pnlMultitienda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMultitienda.Name = "pnlMultitienda";
            this.pnlMultitienda.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMultitienda.Size = new System.Drawing.Size(211, 28);
            this.pnlMultitienda.TabIndex = 1;
            // 
            // cbxMultitienda
            // 
            this.cbxMultitienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxMultitienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMultitienda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxMultitienda.FormattingEnabled = true;
            this.cbxMultitienda.IntegralHeight = false;
            this.cbxMultitienda.ItemHeight = 13;
            this.cbxMultitienda.Location = new System.Drawing.Point(3, 3);
            this.cbxMultitienda.Name = "cbxMultitienda";
            this.cbxMultitienda.Size = new System.Drawing.Size(205, 21);
            this.cbxMultitienda.TabIndex = 1;
            this.cbxMultitienda.SelectedIndexChanged += new System.EventHandler(this.cbxMultitienda_SelectedIndexChanged);
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Location = new System.Drawing.Point(3, 5);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(135, 13);
            this.lblMultitienda.TabIndex = 49;
            this.lblMultitienda.Text = "TPV_OPC_MULTITIENDA";
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcion);
            this.pnlDescripcion.Location = new System.Drawing.Point(477, 24);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlDescripcion.TabIndex = 3;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(8, 6);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(215, 13);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescripcion_KeyPress);
            // 
            // lblBuscador
            // 
            this.lblBuscador.AutoSize = true;
            this.lblBuscador.Location = new System.Drawing.Point(474, 5);
            this.lblBuscador.Name = "lblBuscador";
            this.lblBuscador.Size = new System.Drawing.Size(79, 13);
            this.lblBuscador.TabIndex = 0;
            this.lblBuscador.Text = "TPV_FILTRAR";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(1013, 24);
            this.mshFormulario.TabIndex = 62;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 530);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalProductos";
            this.Text = "TPV_LISTA_PRODUCTOS";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalProductos_FormClosing);
            this.Shown += new System.EventHandler(this.frmModalProductos_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlBuscador.ResumeLayout(false);
            this.pnlBuscador.PerformLayout();
            this.pnlAlmacenes.ResumeLayout(false);
            this.pnlMultitienda.ResumeLayout(false);
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvProductos;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.Label lblBuscador;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.TreeView trvCategorias;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlMultitienda;
        private System.Windows.Forms.ComboBox cbxMultitienda;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.Panel pnlAlmacenes;
        private System.Windows.Forms.ComboBox cbxAlmacen;
        private System.Windows.Forms.Label lblAlmacenes;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private System.Windows.Forms.Button btnRecargarDataset;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
