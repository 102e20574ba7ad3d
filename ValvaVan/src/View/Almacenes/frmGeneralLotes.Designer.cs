namespace ValvaVan.View.Almacenes
{
    partial class frmGeneralLotes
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
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralLotes));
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
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvTrasvases = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_batch_control";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "ALM_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "ALM_REFERENCIA_LOTE";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "product_description";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "ALM_DESCRIPCION_PRODUCTO";
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "quantity";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "ALM_CANTIDAD";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.DataPropertyName = "expiration_date";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "ALM_FECHA_EXPIRACION";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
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
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(124, 16);
            this.tsbNuevoCliente.Text = "ALM_NUEVO_LOTE";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(123, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_LOTE";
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
            this.tsbEliminar.Size = new System.Drawing.Size(138, 16);
            this.tsbEliminar.Text = "ALM_ELIMINAR_LOTE";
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
            // dgvTrasvases
            // 
            this.dgvTrasvases.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvTrasvases.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvTrasvases.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvTrasvases.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvTrasvases.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvTrasvases.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvTrasvases.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvTrasvases.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvTrasvases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrasvases.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvTrasvases.ForeColor = System.Drawing.Color.Black;
            this.dgvTrasvases.Location = new System.Drawing.Point(0, 52);
            this.dgvTrasvases.Name = "dgvTrasvases";
            this.dgvTrasvases.PrimaryGrid.AllowEdit = false;
            this.dgvTrasvases.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvTrasvases.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvTrasvases.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvTrasvases.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvTrasvases.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvTrasvases.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvTrasvases.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvTrasvases.PrimaryGrid.EnableFiltering = true;
            this.dgvTrasvases.PrimaryGrid.EnableRowFiltering = true;
            this.dgvTrasvases.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvTrasvases.PrimaryGrid.Filter.Visible = true;
            this.dgvTrasvases.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvTrasvases.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvTrasvases.Size = new System.Drawing.Size(957, 489);
            this.dgvTrasvases.TabIndex = 15;
            this.dgvTrasvases.Text = "Pedidos";
            this.dgvTrasvases.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvTrasvases_CellClick);
            this.dgvTrasvases.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvTrasvases_CellDoubleClick);
            this.dgvTrasvases.Click += new System.EventHandler(this.dgvTrasvases_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvTrasvases);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // frmGeneralLotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1012, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralLotes";
            this.Text = "ALM_LOTES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralLotes_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvTrasvases;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
    }
}
