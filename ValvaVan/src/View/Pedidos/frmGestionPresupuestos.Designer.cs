namespace ValvaVan.View.Pedidos
{
    partial class frmGestionPresupuestos
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbImprimeLista;
        private System.Windows.Forms.ToolStripLabel tsbValidarInline;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStripLabel tsbVerDocumento;
        private System.Windows.Forms.ToolStripComboBox cmbEstados;
        private System.Windows.Forms.ToolStripLabel tsbDisenoDocumento;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbNuevoPresupuesto;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private System.Windows.Forms.ToolStripLabel tsbDeletePresupuesto;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionPresupuestos));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPresupuesto = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimeLista = new System.Windows.Forms.ToolStripLabel();
            this.cmbEstados = new System.Windows.Forms.ToolStripComboBox();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.tsbDeletePresupuesto = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerDocumento = new System.Windows.Forms.ToolStripLabel();
            this.tsbDisenoDocumento = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_order";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "PED_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "PED_REFERENCIA";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "cliente";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "PED_CLIENTE";
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "PED_TOTAL";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridColumn5.DataPropertyName = "name";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "PED_ESTADO";
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "date_add";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "PED_FECHA";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "color";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "PED_COLOR";
            this.gridColumn7.Visible = false;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoPresupuesto,
            this.tsbEdiciónAvanzada,
            this.tsbImprimeLista,
            this.cmbEstados,
            this.tsbValidarInline,
            this.tsbDeletePresupuesto,
            this.tsbVerDocumento,
            this.tsbDisenoDocumento});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1206, 31);
            this.tspMenu.TabIndex = 16;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(113, 21);
            this.tsbRecargar.Text = "PRES_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoPresupuesto
            // 
            this.tsbNuevoPresupuesto.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoPresupuesto.Image")));
            this.tsbNuevoPresupuesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoPresupuesto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoPresupuesto.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoPresupuesto.Name = "tsbNuevoPresupuesto";
            this.tsbNuevoPresupuesto.Size = new System.Drawing.Size(173, 21);
            this.tsbNuevoPresupuesto.Text = "PRES_NUEVO_PRESUPUESTO";
            this.tsbNuevoPresupuesto.Click += new System.EventHandler(this.tsbNuevoPresupuesto_Click);
            this.tsbNuevoPresupuesto.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoPresupuesto.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(171, 21);
            this.tsbEdiciónAvanzada.Text = "PRES_EDITAR_PRESUPUESTO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimeLista
            // 
            this.tsbImprimeLista.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimeLista.Image")));
            this.tsbImprimeLista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimeLista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimeLista.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimeLista.Name = "tsbImprimeLista";
            this.tsbImprimeLista.Size = new System.Drawing.Size(103, 21);
            this.tsbImprimeLista.Text = "PED_LISTA_PDF";
            this.tsbImprimeLista.Click += new System.EventHandler(this.tsbImprimeLista_Click);
            this.tsbImprimeLista.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimeLista.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // cmbEstados
            // 
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(180, 23);
            // 
            // tsbValidarInline
            // 
            this.tsbValidarInline.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarInline.Image")));
            this.tsbValidarInline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbValidarInline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbValidarInline.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbValidarInline.Name = "tsbValidarInline";
            this.tsbValidarInline.Size = new System.Drawing.Size(148, 21);
            this.tsbValidarInline.Text = "PED_CAMBIAR_ESTADO";
            this.tsbValidarInline.Click += new System.EventHandler(this.tsbValidarInline_Click);
            this.tsbValidarInline.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarInline.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbDeletePresupuesto
            // 
            this.tsbDeletePresupuesto.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeletePresupuesto.Image")));
            this.tsbDeletePresupuesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDeletePresupuesto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeletePresupuesto.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbDeletePresupuesto.Name = "tsbDeletePresupuesto";
            this.tsbDeletePresupuesto.Size = new System.Drawing.Size(55, 21);
            this.tsbDeletePresupuesto.Text = "Borrar";
            this.tsbDeletePresupuesto.Click += new System.EventHandler(this.btnDeletePresupuesto_Click);
            // 
            // tsbVerDocumento
            // 
            this.tsbVerDocumento.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerDocumento.Image")));
            this.tsbVerDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerDocumento.Name = "tsbVerDocumento";
            this.tsbVerDocumento.Size = new System.Drawing.Size(152, 16);
            this.tsbVerDocumento.Text = "PRES_VER_DOCUMENTO";
            this.tsbVerDocumento.Click += new System.EventHandler(this.tsbVerDocumento_Click);
            this.tsbVerDocumento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerDocumento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbDisenoDocumento
            // 
            this.tsbDisenoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("tsbDisenoDocumento.Image")));
            this.tsbDisenoDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDisenoDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisenoDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbDisenoDocumento.Name = "tsbDisenoDocumento";
            this.tsbDisenoDocumento.Size = new System.Drawing.Size(168, 16);
            this.tsbDisenoDocumento.Text = "FAC_DISENO_DOCUMENTO";
            this.tsbDisenoDocumento.Click += new System.EventHandler(this.tsbDisenoDocumento_Click);
            this.tsbDisenoDocumento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbDisenoDocumento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(1206, 26);
            this.mshFormulario.TabIndex = 15;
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
            this.dgvPedidos.Location = new System.Drawing.Point(0, 57);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(1206, 484);
            this.dgvPedidos.TabIndex = 17;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "original_order";
            this.gridColumn8.Name = "Pedido";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "presupuesto";
            this.gridColumn9.Name = "presupuesto";
            this.gridColumn9.Visible = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1206, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204))))));
            // 
            // frmGestionPresupuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1217, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGestionPresupuestos";
            this.Text = "PRES_NUEVOS_PRESUPUESTOS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmPedidosPendientesDeEnvío_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
