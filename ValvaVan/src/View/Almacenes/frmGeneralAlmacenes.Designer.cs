namespace ValvaVan.View.Almacenes
{
    partial class frmGeneralAlmacenes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvFacturasSoportadas;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.Controls.WarningBox wbInfo;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralAlmacenes));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.wbInfo = new DevComponents.DotNetBar.Controls.WarningBox();
            this.dgvFacturasSoportadas = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(45, 45, 48), System.Drawing.Color.FromArgb(0, 122, 204));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.wbInfo);
            this.pnlPrincipal.Controls.Add(this.dgvFacturasSoportadas);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(804, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // wbInfo
            // 
            this.wbInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.wbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbInfo.Image = ((System.Drawing.Image)(resources.GetObject("wbInfo.Image")));
            this.wbInfo.Location = new System.Drawing.Point(0, 52);
            this.wbInfo.Name = "wbInfo";
            this.wbInfo.OptionsButtonVisible = false;
            this.wbInfo.Size = new System.Drawing.Size(804, 110);
            this.wbInfo.TabIndex = 75;
            this.wbInfo.Text = "COM_PERMITE_GESTIONAR_ALMACENES";
            this.wbInfo.WordWrap = true;
            this.wbInfo.CloseClick += new System.EventHandler(this.wbTodasLasTiendas_CloseClick);
            // 
            // dgvFacturasSoportadas
            // 
            this.dgvFacturasSoportadas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFacturasSoportadas.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvFacturasSoportadas.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvFacturasSoportadas.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvFacturasSoportadas.DefaultVisualStyles.RowStyles.ReadOnlySelected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background4.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvFacturasSoportadas.DefaultVisualStyles.RowStyles.ReadOnlySelected.RowHeaderStyle.Background = background4;
            background5.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background5.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvFacturasSoportadas.DefaultVisualStyles.RowStyles.Selected.Background = background5;
            this.dgvFacturasSoportadas.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvFacturasSoportadas.ForeColor = System.Drawing.Color.Black;
            this.dgvFacturasSoportadas.Location = new System.Drawing.Point(0, 165);
            this.dgvFacturasSoportadas.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFacturasSoportadas.Name = "dgvFacturasSoportadas";
            // 
            // 
            // 
            this.dgvFacturasSoportadas.PrimaryGrid.AllowEdit = false;
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvFacturasSoportadas.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvFacturasSoportadas.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.EnableRowFiltering = true;
            this.dgvFacturasSoportadas.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvFacturasSoportadas.PrimaryGrid.Filter.Visible = true;
            this.dgvFacturasSoportadas.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvFacturasSoportadas.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvFacturasSoportadas.Size = new System.Drawing.Size(804, 376);
            this.dgvFacturasSoportadas.TabIndex = 14;
            this.dgvFacturasSoportadas.Text = "Pedidos";
            this.dgvFacturasSoportadas.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvFacturasSoportadas_CellClick);
            this.dgvFacturasSoportadas.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvFacturasSoportadas_CellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_warehouse";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn1.Name = "ALM_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn2.Name = "ALM_REFERENCIA";
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn6.CellStyles.Default.Padding = padding2;
            this.gridColumn6.DataPropertyName = "name";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn6.Name = "ALM_NOMBRE";
            this.gridColumn6.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding3.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding3;
            this.gridColumn3.DataPropertyName = "administrador";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn3.Name = "ALM_ADMINISTRADOR";
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding4.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding4;
            this.gridColumn4.DataPropertyName = "localizacion";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn4.Name = "ALM_LOCALIZACION";
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding5.Left = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding5;
            this.gridColumn5.DataPropertyName = "phone";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn5.Name = "ALM_TELEFONO";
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
            this.tspMenu.Size = new System.Drawing.Size(804, 26);
            this.tspMenu.Stretch = true;
            this.tspMenu.TabIndex = 12;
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(153, 16);
            this.tsbNuevoCliente.Text = "ALM_NUEVO_ALMACEN";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(152, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_ALMACEN";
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
            this.tsbEliminar.Size = new System.Drawing.Size(167, 16);
            this.tsbEliminar.Text = "ALM_ELIMINAR_ALMACEN";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(804, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // frmGeneralAlmacenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(808, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralAlmacenes";
            this.Text = "ALM_ALMACENES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAlmacenes_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
