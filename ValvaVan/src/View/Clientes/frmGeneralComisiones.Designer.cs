namespace ValvaVan.View.Clientes
{
    partial class frmGeneralComisiones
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralComisiones));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvComisiones = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn0 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarCambios = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimirResumen = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.Location = new System.Drawing.Point(0, 52);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 32;
            this.superGridControl1.PrimaryGrid.EnableColumnFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableRowFiltering = true;
            this.superGridControl1.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.superGridControl1.PrimaryGrid.Filter.Visible = true;
            this.superGridControl1.Size = new System.Drawing.Size(734, 490);
            this.superGridControl1.TabIndex = 15;
            this.superGridControl1.Text = "Pedidos";
            this.superGridControl1.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvComisiones_CellValueChanged);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvComisiones);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(783, 624);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvComisiones
            // 
            this.dgvComisiones.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvComisiones.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvComisiones.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvComisiones.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvComisiones.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvComisiones.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvComisiones.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvComisiones.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.dgvComisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComisiones.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvComisiones.ForeColor = System.Drawing.Color.Black;
            this.dgvComisiones.Location = new System.Drawing.Point(0, 58);
            this.dgvComisiones.Name = "dgvComisiones";
            this.dgvComisiones.PrimaryGrid.AllowEdit = false;
            this.dgvComisiones.PrimaryGrid.Columns.Add(this.gridColumn0);
            this.dgvComisiones.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvComisiones.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvComisiones.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvComisiones.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvComisiones.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvComisiones.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvComisiones.PrimaryGrid.EnableFiltering = true;
            this.dgvComisiones.PrimaryGrid.EnableRowFiltering = true;
            this.dgvComisiones.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvComisiones.PrimaryGrid.Filter.Visible = true;
            this.dgvComisiones.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvComisiones.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvComisiones.Size = new System.Drawing.Size(783, 566);
            this.dgvComisiones.TabIndex = 1;
            this.dgvComisiones.Text = "Comisiones";
            this.dgvComisiones.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvComisiones_CellClick);
            this.dgvComisiones.SelectionChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEventArgs>(this.dgvComisiones_SelectionChanged);
            // 
            // gridColumn0
            // 
            this.gridColumn0.AllowEdit = false;
            this.gridColumn0.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn0.DataPropertyName = "description";
            this.gridColumn0.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn0.Name = "Descripción";
            this.gridColumn0.ReadOnly = true;
            this.gridColumn0.Width = 350;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            padding1.Left = 5;
            this.gridColumn1.CellStyles.Default.Padding = padding1;
            this.gridColumn1.DataPropertyName = "date_add";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "Fecha";
            this.gridColumn1.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn2.DataPropertyName = "amount";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "Cantidad";
            this.gridColumn2.ReadOnly = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "paid";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "Pagada";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "id_seller_history";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = false;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbValidarCambios,
            this.tsbImprimirResumen});
            this.tspMenu.Location = new System.Drawing.Point(0, 30);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(783, 28);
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
            this.tsbRecargar.Size = new System.Drawing.Size(109, 16);
            this.tsbRecargar.Text = "CAT_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbValidarCambios
            // 
            this.tsbValidarCambios.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarCambios.Image")));
            this.tsbValidarCambios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbValidarCambios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbValidarCambios.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbValidarCambios.Name = "tsbValidarCambios";
            this.tsbValidarCambios.Size = new System.Drawing.Size(132, 16);
            this.tsbValidarCambios.Text = "CLI_VALIDAR_INLINE";
            this.tsbValidarCambios.Click += new System.EventHandler(this.tsbValidarCambios_Click);
            this.tsbValidarCambios.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarCambios.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimirResumen
            // 
            this.tsbImprimirResumen.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimirResumen.Image")));
            this.tsbImprimirResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirResumen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirResumen.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimirResumen.Name = "tsbImprimirResumen";
            this.tsbImprimirResumen.Size = new System.Drawing.Size(166, 16);
            this.tsbImprimirResumen.Text = "COM_IMPRIMIR_RESUMEN";
            this.tsbImprimirResumen.Click += new System.EventHandler(this.tsbImprimirResumen_Click);
            this.tsbImprimirResumen.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimirResumen.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(783, 30);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralComisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(810, 625);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralComisiones";
            this.Text = "Listado de comisiones";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralValores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvComisiones;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn0;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private System.Windows.Forms.ToolStripLabel tsbValidarCambios;
        private System.Windows.Forms.ToolStripLabel tsbImprimirResumen;
    }
}
