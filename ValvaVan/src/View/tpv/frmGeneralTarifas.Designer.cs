namespace ValvaVan.View.Tpv
{
    partial class frmGeneralTarifas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralTarifas));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn0 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvTarifas = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gdcIdRate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcDescription = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcIdShop = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcShop = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbCrearTarifa = new System.Windows.Forms.ToolStripLabel();
            this.tsbEditarTarifa = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminarTarifa = new System.Windows.Forms.ToolStripLabel();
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
            this.superGridControl1.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.superGridControl1.PrimaryGrid.Filter.Visible = true;
            this.superGridControl1.Size = new System.Drawing.Size(734, 490);
            this.superGridControl1.TabIndex = 15;
            this.superGridControl1.Text = "Pedidos";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.DataPropertyName = "porcentage";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn3.Name = "Procentaje";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "rate";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.Name = "Cantidad";
            this.gridColumn2.ReadOnly = true;
            // 
            // gridColumn0
            // 
            this.gridColumn0.AllowEdit = false;
            this.gridColumn0.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopRight;
            this.gridColumn0.DataPropertyName = "description";
            this.gridColumn0.Name = "Descripción";
            this.gridColumn0.ReadOnly = true;
            this.gridColumn0.Width = 350;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvTarifas);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(462, 624);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvTarifas
            // 
            this.dgvTarifas.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvTarifas.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvTarifas.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvTarifas.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvTarifas.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.dgvTarifas.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvTarifas.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvTarifas.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.dgvTarifas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTarifas.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvTarifas.ForeColor = System.Drawing.Color.Black;
            this.dgvTarifas.Location = new System.Drawing.Point(0, 58);
            this.dgvTarifas.Name = "dgvTarifas";
            this.dgvTarifas.PrimaryGrid.AllowEdit = false;
            this.dgvTarifas.PrimaryGrid.Columns.Add(this.gdcIdRate);
            this.dgvTarifas.PrimaryGrid.Columns.Add(this.gdcDescription);
            this.dgvTarifas.PrimaryGrid.Columns.Add(this.gdcIdShop);
            this.dgvTarifas.PrimaryGrid.Columns.Add(this.gdcShop);
            this.dgvTarifas.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvTarifas.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvTarifas.PrimaryGrid.EnableFiltering = true;
            this.dgvTarifas.PrimaryGrid.EnableRowFiltering = true;
            this.dgvTarifas.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvTarifas.PrimaryGrid.Filter.Visible = true;
            this.dgvTarifas.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvTarifas.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvTarifas.Size = new System.Drawing.Size(462, 566);
            this.dgvTarifas.TabIndex = 1;
            this.dgvTarifas.Text = "Tarifas";
            // 
            // gdcIdRate
            // 
            this.gdcIdRate.DataPropertyName = "id_rate";
            this.gdcIdRate.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcIdRate.HeaderText = "id";
            this.gdcIdRate.Name = "";
            this.gdcIdRate.Visible = false;
            // 
            // gdcDescription
            // 
            this.gdcDescription.AllowEdit = false;
            padding1.Bottom = 2;
            padding1.Left = 2;
            padding1.Right = 2;
            padding1.Top = 2;
            this.gdcDescription.CellStyles.Default.Padding = padding1;
            this.gdcDescription.DataPropertyName = "description";
            this.gdcDescription.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcDescription.HeaderText = "CLI_DESCRIPCION";
            this.gdcDescription.Name = "";
            this.gdcDescription.ReadOnly = true;
            this.gdcDescription.Width = 300;
            // 
            // gdcIdShop
            // 
            this.gdcIdShop.DataPropertyName = "id_shop";
            this.gdcIdShop.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcIdShop.Name = "gridColumn1";
            this.gdcIdShop.ReadOnly = true;
            this.gdcIdShop.Visible = false;
            // 
            // gdcShop
            // 
            this.gdcShop.DataPropertyName = "name";
            this.gdcShop.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcShop.HeaderText = "CLI_TIENDA";
            this.gdcShop.Name = "";
            this.gdcShop.ReadOnly = true;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbCrearTarifa,
            this.tsbEditarTarifa,
            this.tsbEliminarTarifa});
            this.tspMenu.Location = new System.Drawing.Point(0, 30);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(462, 28);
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
            this.tsbRecargar.Size = new System.Drawing.Size(104, 16);
            this.tsbRecargar.Text = "CLI_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbCrearTarifa
            // 
            this.tsbCrearTarifa.Image = ((System.Drawing.Image)(resources.GetObject("tsbCrearTarifa.Image")));
            this.tsbCrearTarifa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCrearTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCrearTarifa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbCrearTarifa.Name = "tsbCrearTarifa";
            this.tsbCrearTarifa.Size = new System.Drawing.Size(124, 16);
            this.tsbCrearTarifa.Text = "CLI_NUEVA_TARIFA";
            this.tsbCrearTarifa.Click += new System.EventHandler(this.tsbCrearTarifa_Click);
            this.tsbCrearTarifa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbCrearTarifa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEditarTarifa
            // 
            this.tsbEditarTarifa.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditarTarifa.Image")));
            this.tsbEditarTarifa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEditarTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditarTarifa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEditarTarifa.Name = "tsbEditarTarifa";
            this.tsbEditarTarifa.Size = new System.Drawing.Size(125, 16);
            this.tsbEditarTarifa.Text = "CLI_EDITAR_TARIFA";
            this.tsbEditarTarifa.Click += new System.EventHandler(this.tsbEditarTarifa_Click);
            this.tsbEditarTarifa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEditarTarifa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminarTarifa
            // 
            this.tsbEliminarTarifa.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminarTarifa.Image")));
            this.tsbEliminarTarifa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminarTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminarTarifa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminarTarifa.Name = "tsbEliminarTarifa";
            this.tsbEliminarTarifa.Size = new System.Drawing.Size(132, 16);
            this.tsbEliminarTarifa.Text = "CLI_BORRAR_TARIFA";
            this.tsbEliminarTarifa.Click += new System.EventHandler(this.tsbEliminarTarifa_Click);
            this.tsbEliminarTarifa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminarTarifa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(462, 30);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralTarifas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(458, 625);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralTarifas";
            this.Text = "CLI_GESTION_TARIFAS";
            this.Shown += new System.EventHandler(this.frmGeneralTarifas_load);
            this.Resize += new System.EventHandler(this.frmGeneralTarifas_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStripLabel tsbCrearTarifa;
        private System.Windows.Forms.ToolStripLabel tsbEditarTarifa;
        private System.Windows.Forms.ToolStripLabel tsbEliminarTarifa;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvTarifas;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn0;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcDescription;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcIdRate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcIdShop;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcShop;
    }
}
