using System;

namespace ValvaVan.View.Almacenes
{
    partial class frmGeneralPedidosAProveedores
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se esten usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de componentes
        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPedidosAProveedores));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPedido = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_peldaza_supply_order";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn1.Name = "ALM_ID";
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "provider";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn2.Name = "ALM_PROVEEDOR";
            this.gridColumn2.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "name";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn3.Name = "ALM_ALMACEN";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "estado";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn4.Name = "ALM_ESTADO";
            this.gridColumn4.Width = 160;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridColumn5.DataPropertyName = "date_order";
            this.gridColumn5.DefaultNewRowCellValue = "";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn5.Name = "ALM_DATE_ORDER";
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
            this.tsbEliminar});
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
            this.tsbRecargar.Size = new System.Drawing.Size(112, 16);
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
            this.tsbNuevoPedido.Size = new System.Drawing.Size(138, 16);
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(137, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_PEDIDO";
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
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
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
            this.dgvPedidos.Margin = new System.Windows.Forms.Padding(5);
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
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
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
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "note";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn6.Name = "FAC_NUMERO_FAC";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn7.DataPropertyName = "total";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
            this.gridColumn7.Name = "PRES_TOTAL";
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204))))));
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
            // frmGeneralPedidosAProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(734, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPedidosAProveedores";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "ALM_PEDIDOS_A_PROVEEDORES";
            this.Load += new System.EventHandler(this.frmGeneralPresupuestos_Load);
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidosAProveedores_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private ValvaVan.Controller.Almacenes.CPedidosProveedores obPedidosAProveedores = new ValvaVan.Controller.Almacenes.CPedidosProveedores();
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoPedido;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
    }
}
