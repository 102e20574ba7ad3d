namespace ValvaVan.View.Facturacion
{
    partial class frmGeneralFacturas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralFacturas));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbPDF = new System.Windows.Forms.ToolStripLabel();
            this.downloadInvoice = new System.Windows.Forms.ToolStripLabel();
            this.btnDisenoDocumento = new System.Windows.Forms.ToolStripLabel();
            this.tsbRectificativa = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbImprimirListado = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_customer = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu2 = new System.Windows.Forms.ToolStrip();
            this.lblVisualizandoLinea = new System.Windows.Forms.ToolStripLabel();
            this.cmbLineasFacturacion = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tslFiltroRapido = new System.Windows.Forms.ToolStripLabel();
            this.tscFiltroRapido = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslVisualizarRegistros = new System.Windows.Forms.ToolStripLabel();
            this.tscVisualizar = new System.Windows.Forms.ToolStripComboBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbPDF,
            this.downloadInvoice,
            this.btnDisenoDocumento,
            this.tsbRectificativa,
            this.toolStripSeparator1,
            this.tsbImprimirListado});
            this.tspMenu.Location = new System.Drawing.Point(0, 28);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(996, 36);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            this.tspMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tspMenu_ItemClicked);
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(116, 24);
            this.tsbRecargar.Text = "FAC_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Text = "FAC_NUEVA_FACTURA";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Text = "FAC_EDITAR_FACTURA";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPDF
            // 
            this.tsbPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF.Image")));
            this.tsbPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPDF.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPDF.Name = "tsbPDF";
            this.tsbPDF.Size = new System.Drawing.Size(178, 24);
            this.tsbPDF.Text = "FAC_DESCARGAR_FACTURA";
            this.tsbPDF.Click += new System.EventHandler(this.tsbPDF_Click);
            this.tsbPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // downloadInvoice
            // 
            this.downloadInvoice.Image = ((System.Drawing.Image)(resources.GetObject("downloadInvoice.Image")));
            this.downloadInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.downloadInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downloadInvoice.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.downloadInvoice.Name = "downloadInvoice";
            this.downloadInvoice.Size = new System.Drawing.Size(178, 24);
            this.downloadInvoice.Text = "PED_DESCARGAR_FACTURA";
            this.downloadInvoice.Click += new System.EventHandler(this.downloadPDF_Click);
            this.downloadInvoice.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.downloadInvoice.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnDisenoDocumento
            // 
            this.btnDisenoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("btnDisenoDocumento.Image")));
            this.btnDisenoDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisenoDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisenoDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDisenoDocumento.Name = "btnDisenoDocumento";
            this.btnDisenoDocumento.Size = new System.Drawing.Size(176, 24);
            this.btnDisenoDocumento.Text = "FAC_DISENO_DOCUMENTO";
            this.btnDisenoDocumento.Click += new System.EventHandler(this.toolStripLabel1_Click);
            this.btnDisenoDocumento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnDisenoDocumento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRectificativa
            // 
            this.tsbRectificativa.Image = ((System.Drawing.Image)(resources.GetObject("tsbRectificativa.Image")));
            this.tsbRectificativa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRectificativa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRectificativa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRectificativa.Name = "tsbRectificativa";
            this.tsbRectificativa.Size = new System.Drawing.Size(134, 24);
            this.tsbRectificativa.Text = "FAC_RECTIFICATIVA";
            this.tsbRectificativa.Click += new System.EventHandler(this.tsbRectificativa_Click);
            this.tsbRectificativa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRectificativa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // tsbImprimirListado
            // 
            this.tsbImprimirListado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirListado.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimirListado.Name = "tsbImprimirListado";
            this.tsbImprimirListado.Size = new System.Drawing.Size(142, 15);
            this.tsbImprimirListado.Text = "COM_IMPRIMIR_LISTADO";
            this.tsbImprimirListado.Click += new System.EventHandler(this.tsbImprimirListado_Click);
            this.tsbImprimirListado.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimirListado.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(996, 28);
            this.mshFormulario.TabIndex = 13;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu2);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(996, 624);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 97);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_customer);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.PrimaryGrid.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(996, 527);
            this.dgvPedidos.TabIndex = 17;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "id";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "Id";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.DataPropertyName = "numero";
            this.gridColumn2.FillWeight = 120;
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "FAC_ID";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "nombre_cliente";
            this.gridColumn3.FillWeight = 200;
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "FAC_NOMBRE";
            this.gridColumn3.Width = 220;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding2.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "total_paid_tax_excl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FillWeight = 120;
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "FAC_TOTAL_SIN_IVA";
            this.gridColumn4.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding3.Right = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding3;
            this.gridColumn5.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FillWeight = 120;
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "FAC_TOTAL_IVA";
            this.gridColumn5.Width = 140;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.DataPropertyName = "invoice_date";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "FAC_FECHA_VALOR";
            this.gridColumn6.Width = 140;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "id_order";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.HeaderText = "FAC_NUM_FAC";
            this.gridColumn7.Name = "id_order";
            this.gridColumn7.Visible = false;
            // 
            // id_customer
            // 
            this.id_customer.DataPropertyName = "id_customer";
            this.id_customer.Name = "id_customer";
            this.id_customer.Visible = false;
            // 
            // tspMenu2
            // 
            this.tspMenu2.AllowMerge = false;
            this.tspMenu2.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tspMenu2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVisualizandoLinea,
            this.cmbLineasFacturacion,
            this.toolStripSeparator2,
            this.tslFiltroRapido,
            this.tscFiltroRapido,
            this.toolStripSeparator3,
            this.tslVisualizarRegistros,
            this.tscVisualizar});
            this.tspMenu2.Location = new System.Drawing.Point(0, 64);
            this.tspMenu2.Name = "tspMenu2";
            this.tspMenu2.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu2.ShowItemToolTips = false;
            this.tspMenu2.Size = new System.Drawing.Size(996, 33);
            this.tspMenu2.TabIndex = 16;
            this.tspMenu2.Text = "toolStrip1";
            // 
            // lblVisualizandoLinea
            // 
            this.lblVisualizandoLinea.Name = "lblVisualizandoLinea";
            this.lblVisualizandoLinea.Size = new System.Drawing.Size(243, 20);
            this.lblVisualizandoLinea.Text = "COM_VISUALIZANDO_LINEA_FACTURACION";
            // 
            // cmbLineasFacturacion
            // 
            this.cmbLineasFacturacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineasFacturacion.Name = "cmbLineasFacturacion";
            this.cmbLineasFacturacion.Size = new System.Drawing.Size(200, 23);
            this.cmbLineasFacturacion.SelectedIndexChanged += new System.EventHandler(this.cmbLineasFacturacion_SelectedIndexChanged);
            this.cmbLineasFacturacion.Click += new System.EventHandler(this.cmbLineasFacturacion_Click_2);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tslFiltroRapido
            // 
            this.tslFiltroRapido.Name = "tslFiltroRapido";
            this.tslFiltroRapido.Size = new System.Drawing.Size(123, 20);
            this.tslFiltroRapido.Text = "COM_FILTRO_RAPIDO";
            this.tslFiltroRapido.Visible = false;
            // 
            // tscFiltroRapido
            // 
            this.tscFiltroRapido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscFiltroRapido.Items.AddRange(new object[] {
            "Facturas de hoy",
            "Última Semana",
            "Último mes",
            "Último trimestre",
            "Último año",
            "Todas"});
            this.tscFiltroRapido.Name = "tscFiltroRapido";
            this.tscFiltroRapido.Size = new System.Drawing.Size(200, 23);
            this.tscFiltroRapido.Visible = false;
            this.tscFiltroRapido.SelectedIndexChanged += new System.EventHandler(this.tscFiltroRapido_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tslVisualizarRegistros
            // 
            this.tslVisualizarRegistros.Name = "tslVisualizarRegistros";
            this.tslVisualizarRegistros.Size = new System.Drawing.Size(84, 20);
            this.tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
            // 
            // tscVisualizar
            // 
            this.tscVisualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscVisualizar.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.tscVisualizar.Name = "tscVisualizar";
            this.tscVisualizar.Size = new System.Drawing.Size(80, 23);
            this.tscVisualizar.SelectedIndexChanged += new System.EventHandler(this.tscFiltroRapido_SelectedIndexChanged);
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmGeneralFacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1034, 625);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralFacturas";
            this.Text = "FAC_FACTURAS";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralFacturas_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu2.ResumeLayout(false);
            this.tspMenu2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tspMenu;
        public System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbPDF;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStripLabel tsbRectificativa;
        private System.Windows.Forms.ToolStripLabel btnDisenoDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip tspMenu2;
        private System.Windows.Forms.ToolStripLabel lblVisualizandoLinea;
        private System.Windows.Forms.ToolStripComboBox cmbLineasFacturacion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tslFiltroRapido;
        private System.Windows.Forms.ToolStripComboBox tscFiltroRapido;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros;
        private System.Windows.Forms.ToolStripComboBox tscVisualizar;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private System.Windows.Forms.ToolStripLabel tsbImprimirListado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_customer;
        private System.Windows.Forms.ToolStripLabel downloadInvoice;
    }
}
