namespace ValvaVan.View.Almacenes
{
    partial class frmGeneralMovimientosFabricacion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralMovimientosFabricacion));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPedido = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbConfigurarFabricacion = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "btn_cerrar_16.png");
            this.ImageList1.Images.SetKeyName(1, "active.png");
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1024, 552);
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
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 53);
            this.dgvPedidos.Margin = new System.Windows.Forms.Padding(5);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(1024, 499);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPedidos_CellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "CLI_ID";
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "CAT_REFERENCIA";
            this.gridColumn2.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "cmbMultitiendaOrigen";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "ALM_ALMACEN_ORIG";
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "cmbMultitiendaDestino";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "ALM_ALMACEN_DESTINO";
            this.gridColumn4.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "execute";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn8.Name = "Fabricado";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoPedido,
            this.tsbEdiciónAvanzada,
            this.tsbConfigurarFabricacion,
            this.tsbEliminar});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1024, 27);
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
            this.tsbRecargar.Size = new System.Drawing.Size(112, 17);
            this.tsbRecargar.Text = "ALM_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoPedido
            // 
            this.tsbNuevoPedido.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoPedido.Image")));
            this.tsbNuevoPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoPedido.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoPedido.Name = "tsbNuevoPedido";
            this.tsbNuevoPedido.Size = new System.Drawing.Size(138, 17);
            this.tsbNuevoPedido.Text = "ALM_NUEVO_PEDIDO";
            this.tsbNuevoPedido.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoPedido.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoPedido.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(136, 17);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_PEDIDO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbConfigurarFabricacion
            // 
            this.tsbConfigurarFabricacion.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbConfigurarFabricacion.Name = "tsbConfigurarFabricacion";
            this.tsbConfigurarFabricacion.Text = "CONFIGURAR_FABRICACION";
            this.tsbConfigurarFabricacion.Click += new System.EventHandler(this.tsbConfigurarFabricacion_Click);
            this.tsbConfigurarFabricacion.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbConfigurarFabricacion.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(152, 17);
            this.tsbEliminar.Text = "ALM_ELIMINAR_PEDIDO";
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
            this.mshFormulario.Size = new System.Drawing.Size(1024, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralMovimientosFabricacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1024, 555);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralMovimientosFabricacion";
            this.Text = "Gestión de fabricación";
            this.Load += new System.EventHandler(this.frmGeneralPresupuestos_Load);
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidosAProveedores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoPedido;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private System.Windows.Forms.ImageList ImageList1;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbConfigurarFabricacion;
    }
}
