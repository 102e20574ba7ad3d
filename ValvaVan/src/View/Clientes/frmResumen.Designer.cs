namespace ValvaVan.View.Clientes
{
	partial class frmResumen : global::ValvaVan.View.FormBase
	{
		private global::ValvaVan.Controller.Clientes.CGrupos objGrupos;
		private global::System.Collections.Generic.List<global::DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables;
		private global::ValvaVan.AppResources.Operations.CXml obXml;
		private global::ValvaVan.Controller.Pedidos.CPedido objPedido = new global::ValvaVan.Controller.Pedidos.CPedido();
		private global::System.Data.DataTable dtbPedidos;
		private global::System.Data.DataTable ventas_semana_aa = new global::System.Data.DataTable();
		private global::System.Data.DataTable ventas_semana = new global::System.Data.DataTable();
		public global::System.Windows.Forms.DataVisualization.Charting.Series series1 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
		public global::System.Windows.Forms.DataVisualization.Charting.Series series2 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
		private long totaltema = 0;
		private long encurso = 0;
		private long pendient = 0;
		private string updateUri;
		private string infoUri;
		private string strServerVersion;
		private bool allShops = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 
		private global::DevComponents.DotNetBar.StyleManager stlGrid;
		private global::System.Windows.Forms.Panel pnlPrincipal;
		private global::System.Windows.Forms.Label label1;
		private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private global::System.Windows.Forms.Panel panel1;
		private global::System.Windows.Forms.Label lblResumenPedidos;
		private global::System.Windows.Forms.SplitContainer splitContainer1;
		internal global::DevComponents.DotNetBar.ExpandablePanel ExpandablePanel1;
		internal global::DevComponents.DotNetBar.SuperGrid.SuperGridControl SuperGridControl1;
		internal global::DevComponents.DotNetBar.ExpandablePanel ExpandablePanel2;
		internal global::DevComponents.DotNetBar.SuperGrid.SuperGridControl SuperGridControl2;
		internal global::DevComponents.DotNetBar.Metro.MetroTilePanel MetroTilePanel1;
		internal global::DevComponents.DotNetBar.ItemContainer ItemContainer2;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem1;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem3;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem4;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem5;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem6;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem7;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem2;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem MetroTileItem8;
		internal global::DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem9;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow33;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell73;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell74;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell75;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow34;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell76;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell77;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell78;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow35;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell79;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell80;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow36;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell81;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell82;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow37;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell83;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell84;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow38;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell85;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell86;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow39;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell87;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell88;
		private global::DevComponents.DotNetBar.SuperGrid.GridRow gridRow40;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell89;
		private global::DevComponents.DotNetBar.SuperGrid.GridCell gridCell90;
		private global::System.Windows.Forms.Panel panel2;
		private global::System.Windows.Forms.LinkLabel linkLabel2;
		private global::System.Windows.Forms.LinkLabel linkLabel1;
		private global::DevComponents.DotNetBar.LabelX lblCaptionActualizacion;
		private global::DevComponents.DotNetBar.LabelX lblInfoActualizacion;
		internal global::DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
		internal global::DevComponents.DotNetBar.SuperGrid.GridColumn id_order;
		internal global::DevComponents.DotNetBar.SuperGrid.GridColumn cliente;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn fUltimaVisita;
		private global::DevComponents.DotNetBar.SuperGrid.GridColumn orderStatus;
		public global::System.Windows.Forms.Button btnRecargar;
		private global::System.Windows.Forms.Panel panel3;
		private global::System.Windows.Forms.Label lblUltimaSemana;
		private global::System.Windows.Forms.DataVisualization.Charting.Chart C1Chart2;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResumen));
			DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel1 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel2 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel3 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel4 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel5 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel6 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel7 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridRow33 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell73 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell74 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell75 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow34 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell76 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell77 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell78 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow35 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell79 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell80 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow36 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell81 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell82 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridRow37 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell83 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell84 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow38 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell85 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell86 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow39 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell87 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell88 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridRow40 = new DevComponents.DotNetBar.SuperGrid.GridRow();
			this.gridCell89 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.gridCell90 = new DevComponents.DotNetBar.SuperGrid.GridCell();
			this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.MetroTilePanel1 = new DevComponents.DotNetBar.Metro.MetroTilePanel();
			this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.MetroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem3 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem4 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem5 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem6 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem7 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem2 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.MetroTileItem8 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.metroTileItem9 = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnRecargar = new System.Windows.Forms.Button();
			this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.id_order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.cliente = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.fUltimaVisita = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.orderStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.lblResumenPedidos = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ExpandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lblCaptionActualizacion = new DevComponents.DotNetBar.LabelX();
			this.lblInfoActualizacion = new DevComponents.DotNetBar.LabelX();
			this.SuperGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.ExpandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
			this.SuperGridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.C1Chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.lblUltimaSemana = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlPrincipal.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.ExpandablePanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ExpandablePanel2.SuspendLayout();
			this.panel3.SuspendLayout();
			if (global::System.Type.GetType("Mono.Runtime") == null) ((System.ComponentModel.ISupportInitialize)(this.C1Chart2)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumn21
			// 
			this.gridColumn21.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn21.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn21.HeaderText = "PRI_ACTIVIDAD";
			this.gridColumn21.Name = "";
			this.gridColumn21.ReadOnly = true;
			this.gridColumn21.Width = 130;
			// 
			// gridColumn22
			// 
			this.gridColumn22.AllowSelection = false;
			this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			this.gridColumn22.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn22.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn22.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn22.HeaderText = "PRI_VALOR";
			this.gridColumn22.Name = "";
			this.gridColumn22.ReadOnly = true;
			this.gridColumn22.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn22.Width = 90;
			// 
			// gridColumn23
			// 
			this.gridColumn23.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn23.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridColumn23.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn23.HeaderText = "PRI_ACCION";
			this.gridColumn23.Name = "";
			this.gridColumn23.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridColumn23.Visible = false;
			this.gridColumn23.Width = 80;
			// 
			// gridRow33
			// 
			this.gridRow33.Cells.Add(this.gridCell73);
			this.gridRow33.Cells.Add(this.gridCell74);
			this.gridRow33.Cells.Add(this.gridCell75);
			this.gridRow33.InfoText = "";
			// 
			// gridCell73
			// 
			this.gridCell73.Value = "PRI_VENTAS_NETAS";
			// 
			// gridCell74
			// 
			this.gridCell74.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridCell74.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridCell74.Value = "0,00";
			// 
			// gridCell75
			// 
			this.gridCell75.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridCell75.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridCell75.Value = "PRI_VER_PEDIDOS";
			// 
			// gridRow34
			// 
			this.gridRow34.Cells.Add(this.gridCell76);
			this.gridRow34.Cells.Add(this.gridCell77);
			this.gridRow34.Cells.Add(this.gridCell78);
			// 
			// gridCell76
			// 
			this.gridCell76.Value = "PRI_CLIENTES_NUEVOS";
			// 
			// gridCell77
			// 
			this.gridCell77.Value = "0";
			// 
			// gridCell78
			// 
			this.gridCell78.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridCell78.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
			this.gridCell78.Value = "PRI_VER_CLIENTES";
			// 
			// gridRow35
			// 
			this.gridRow35.Cells.Add(this.gridCell79);
			this.gridRow35.Cells.Add(this.gridCell80);
			// 
			// gridCell79
			// 
			this.gridCell79.Value = "PRI_PEDIDOS_REALIZADOS";
			// 
			// gridCell80
			// 
			this.gridCell80.Value = "0";
			// 
			// gridRow36
			// 
			this.gridRow36.Cells.Add(this.gridCell81);
			this.gridRow36.Cells.Add(this.gridCell82);
			// 
			// gridCell81
			// 
			this.gridCell81.Value = "PRI_PAGINAS_VISTAS";
			// 
			// gridCell82
			// 
			this.gridCell82.Value = "0";
			// 
			// gridColumn24
			// 
			this.gridColumn24.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn24.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn24.HeaderText = "PRI_ITEM";
			this.gridColumn24.Name = "";
			this.gridColumn24.Width = 160;
			// 
			// gridColumn25
			// 
			this.gridColumn25.AllowSelection = false;
			this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			this.gridColumn25.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn25.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn25.HeaderText = "PRI_VALOR";
			this.gridColumn25.Name = "";
			this.gridColumn25.ReadOnly = true;
			this.gridColumn25.Width = 90;
			// 
			// gridRow37
			// 
			this.gridRow37.Cells.Add(this.gridCell83);
			this.gridRow37.Cells.Add(this.gridCell84);
			this.gridRow37.InfoText = "";
			// 
			// gridCell83
			// 
			this.gridCell83.Value = "PRI_TEMAS_NO_LEIDOS";
			// 
			// gridCell84
			// 
			this.gridCell84.Value = "0";
			// 
			// gridRow38
			// 
			this.gridRow38.Cells.Add(this.gridCell85);
			this.gridRow38.Cells.Add(this.gridCell86);
			// 
			// gridCell85
			// 
			this.gridCell85.Value = "PRI_HILOS";
			// 
			// gridCell86
			// 
			this.gridCell86.Value = "0";
			// 
			// gridRow39
			// 
			this.gridRow39.Cells.Add(this.gridCell87);
			this.gridRow39.Cells.Add(this.gridCell88);
			// 
			// gridCell87
			// 
			this.gridCell87.Value = "PRI_TEMAS_CERRADOS";
			// 
			// gridCell88
			// 
			this.gridCell88.Value = "0";
			// 
			// gridRow40
			// 
			this.gridRow40.Cells.Add(this.gridCell89);
			this.gridRow40.Cells.Add(this.gridCell90);
			// 
			// gridCell89
			// 
			this.gridCell89.Value = "PRI_TEMAS_TOTALES";
			// 
			// gridCell90
			// 
			this.gridCell90.Value = "0";
			// 
			// stlGrid
			// 
			this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
			this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
			this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Controls.Add(this.tableLayoutPanel1);
			this.pnlPrincipal.Controls.Add(this.label1);
			this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(1273, 618);
			this.pnlPrincipal.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.MetroTilePanel1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1273, 618);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// MetroTilePanel1
			// 
			this.MetroTilePanel1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.MetroTilePanel1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
			this.MetroTilePanel1.BackgroundStyle.Class = "MetroTilePanel";
			this.MetroTilePanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTilePanel1.ContainerControlProcessDialogKey = true;
			this.MetroTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MetroTilePanel1.DragDropSupport = true;
			this.MetroTilePanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ItemContainer2});
			this.MetroTilePanel1.Location = new System.Drawing.Point(639, 312);
			this.MetroTilePanel1.Name = "MetroTilePanel1";
			this.MetroTilePanel1.Size = new System.Drawing.Size(631, 303);
			this.MetroTilePanel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.MetroTilePanel1.TabIndex = 7;
			this.MetroTilePanel1.Text = "MetroTilePanel1";
			this.MetroTilePanel1.Visible = false;
			// 
			// ItemContainer2
			// 
			// 
			// 
			// 
			this.ItemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ItemContainer2.ItemSpacing = 16;
			this.ItemContainer2.MultiLine = true;
			this.ItemContainer2.Name = "ItemContainer2";
			this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.MetroTileItem1,
			this.MetroTileItem3,
			this.MetroTileItem4,
			this.MetroTileItem5,
			this.MetroTileItem6,
			this.MetroTileItem7,
			this.MetroTileItem2,
			this.MetroTileItem8,
			this.metroTileItem9});
			// 
			// 
			// 
			this.ItemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// MetroTileItem1
			// 
			this.MetroTileItem1.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem1.Image")));
			this.MetroTileItem1.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem1.Name = "MetroTileItem1";
			this.MetroTileItem1.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem1.Text = "\r\nAñade un nuevo producto a tu catálogo";
			this.MetroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem1.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem1.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem1.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
			this.MetroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem1.TileStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.None;
			this.MetroTileItem1.TitleText = "Nuevo producto";
			this.MetroTileItem1.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem1.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem3
			// 
			this.MetroTileItem3.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem3.Image")));
			this.MetroTileItem3.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem3.Name = "MetroTileItem3";
			this.MetroTileItem3.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem3.Text = "Añade y gestiona tus páginas CMS";
			this.MetroTileItem3.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem3.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem3.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem3.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem3.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem3.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem3.TitleText = "Nueva página CMS";
			this.MetroTileItem3.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem3.TitleTextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem4
			// 
			this.MetroTileItem4.Image = global::ValvaVan.Properties.Resources.Pedidos_anadir_64;
			this.MetroTileItem4.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem4.Name = "MetroTileItem4";
			this.MetroTileItem4.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem4.Text = "Tramita fácilmente un nuevo pedido";
			this.MetroTileItem4.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem4.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem4.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem4.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem4.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem4.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem4.TitleText = "Nuevo pedido";
			this.MetroTileItem4.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem4.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem5
			// 
			this.MetroTileItem5.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem5.Image")));
			this.MetroTileItem5.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem5.Name = "MetroTileItem5";
			this.MetroTileItem5.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem5.Text = "Gestiona tus clientes rápidamente";
			this.MetroTileItem5.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem5.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem5.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem5.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem5.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem5.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem5.TitleText = "Nuevo cliente";
			this.MetroTileItem5.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem5.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem6
			// 
			this.MetroTileItem6.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem6.Image")));
			this.MetroTileItem6.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem6.Name = "MetroTileItem6";
			this.MetroTileItem6.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem6.Text = "Accede al TPV de ValvaVan";
			this.MetroTileItem6.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem6.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem6.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem6.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem6.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem6.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem6.TitleText = "Gestión de TPV";
			this.MetroTileItem6.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem6.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem7
			// 
			this.MetroTileItem7.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem7.Image")));
			this.MetroTileItem7.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem7.Name = "MetroTileItem7";
			this.MetroTileItem7.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem7.Text = "Añade nueva entrada de mercancía";
			this.MetroTileItem7.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem7.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem7.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem7.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem7.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem7.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem7.TitleText = "Nueva compra";
			this.MetroTileItem7.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem7.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem2
			// 
			this.MetroTileItem2.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem2.Image")));
			this.MetroTileItem2.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem2.Name = "MetroTileItem2";
			this.MetroTileItem2.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem2.Text = "\r\nAñade un nuevo pedido para tu proveedor";
			this.MetroTileItem2.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem2.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem2.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem2.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem2.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem2.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem2.TitleText = "Pedido a proveedor";
			this.MetroTileItem2.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem2.TitleTextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// MetroTileItem8
			// 
			this.MetroTileItem8.Image = ((System.Drawing.Image)(resources.GetObject("MetroTileItem8.Image")));
			this.MetroTileItem8.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.MetroTileItem8.Name = "MetroTileItem8";
			this.MetroTileItem8.SymbolColor = System.Drawing.Color.Empty;
			this.MetroTileItem8.Text = "Reglas de precios para carritos y catálogo";
			this.MetroTileItem8.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.MetroTileItem8.TileSize = new System.Drawing.Size(140, 120);
			this.MetroTileItem8.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem8.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.MetroTileItem8.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MetroTileItem8.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.MetroTileItem8.TitleText = "Reglas de precios";
			this.MetroTileItem8.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.MetroTileItem8.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// metroTileItem9
			// 
			this.metroTileItem9.Image = global::ValvaVan.Properties.Resources.mas_32;
			this.metroTileItem9.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.metroTileItem9.Name = "metroTileItem9";
			this.metroTileItem9.SymbolColor = System.Drawing.Color.Empty;
			this.metroTileItem9.Text = "Agregar nuevo botón";
			this.metroTileItem9.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Lime;
			this.metroTileItem9.TileSize = new System.Drawing.Size(140, 120);
			this.metroTileItem9.TileStyle.BackColor = System.Drawing.SystemColors.Window;
			this.metroTileItem9.TileStyle.BackColor2 = System.Drawing.SystemColors.Window;
			this.metroTileItem9.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.metroTileItem9.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.metroTileItem9.TitleText = "Más botones";
			this.metroTileItem9.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroTileItem9.TitleTextColor = System.Drawing.Color.Black;
			this.metroTileItem9.TitleTextFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnRecargar);
			this.panel1.Controls.Add(this.dgvPedidos);
			this.panel1.Controls.Add(this.lblResumenPedidos);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(630, 303);
			this.panel1.TabIndex = 0;
			// 
			// btnRecargar
			// 
			this.btnRecargar.BackColor = System.Drawing.Color.Transparent;
			this.btnRecargar.FlatAppearance.BorderSize = 0;
			this.btnRecargar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRecargar.Image = global::ValvaVan.Properties.Resources.check_16;
			this.btnRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRecargar.Location = new System.Drawing.Point(1, -3);
			this.btnRecargar.Name = "btnRecargar";
			this.btnRecargar.Size = new System.Drawing.Size(81, 26);
			this.btnRecargar.TabIndex = 78;
			this.btnRecargar.Text = "PRI_RECARGAR";
			this.btnRecargar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRecargar.UseVisualStyleBackColor = false;
			this.btnRecargar.Click += new System.EventHandler(this.btnRecargar_Click);
			this.btnRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// dgvPedidos
			// 
			this.dgvPedidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
			// 
			// 
			// 
			background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
			this.dgvPedidos.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.TextColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
			this.dgvPedidos.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
			this.dgvPedidos.Location = new System.Drawing.Point(0, 23);
			this.dgvPedidos.Name = "dgvPedidos";
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_order);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.cliente);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.fUltimaVisita);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.orderStatus);
			this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
			this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
			this.dgvPedidos.PrimaryGrid.FrozenColumnCount = 4;
			this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
			this.dgvPedidos.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Always;
			this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
			this.dgvPedidos.Size = new System.Drawing.Size(630, 280);
			this.dgvPedidos.TabIndex = 77;
			this.dgvPedidos.Text = "SuperGridControl6";
			// 
			// id_order
			// 
			this.id_order.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.id_order.DataPropertyName = "id_order";
			this.id_order.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.id_order.FillWeight = 0;
			this.id_order.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.id_order.HeaderText = "PRI_ID";
			this.id_order.MinimumWidth = 0;
			this.id_order.Name = "";
			this.id_order.ReadOnly = true;
			this.id_order.Width = 60;
			// 
			// cliente
			// 
			// 
			// 
			// 
			this.cliente.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			padding1.Left = 5;
			this.cliente.CellStyles.ReadOnly.Padding = padding1;
			this.cliente.DataPropertyName = "customer_name";
			this.cliente.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.cliente.FillWeight = 0;
			this.cliente.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.cliente.HeaderText = "PRI_CLIENTE";
			this.cliente.MinimumWidth = 0;
			this.cliente.Name = "";
			this.cliente.ReadOnly = true;
			this.cliente.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
			this.cliente.Width = 200;
			// 
			// gridColumn1
			// 
			// 
			// 
			// 
			this.gridColumn1.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.gridColumn1.CellStyles.ReadOnly.Background = background2;
			this.gridColumn1.CellStyles.ReadOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			padding2.Right = 5;
			this.gridColumn1.CellStyles.ReadOnly.Padding = padding2;
			this.gridColumn1.CellStyles.ReadOnly.TextColor = System.Drawing.Color.White;
			this.gridColumn1.DataPropertyName = "total_paid_real";
			this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn1.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.gridColumn1.HeaderText = "PRI_TOTAL";
			this.gridColumn1.Name = "total_spent";
			this.gridColumn1.ReadOnly = true;
			// 
			// fUltimaVisita
			// 
			this.fUltimaVisita.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.fUltimaVisita.DataPropertyName = "date_add";
			this.fUltimaVisita.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
			this.fUltimaVisita.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.fUltimaVisita.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.fUltimaVisita.HeaderText = "PRI_FECHA_PEDIDO";
			this.fUltimaVisita.Name = "fPedido";
			this.fUltimaVisita.ReadOnly = true;
			// 
			// orderStatus
			// 
			this.orderStatus.DataPropertyName = "order_status";
			this.orderStatus.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Regex;
			this.orderStatus.HeaderText = "PRI_ESTADO";
			this.orderStatus.Name = "orderStatus";
			// 
			// lblResumenPedidos
			// 
			this.lblResumenPedidos.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblResumenPedidos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResumenPedidos.Location = new System.Drawing.Point(0, 0);
			this.lblResumenPedidos.Name = "lblResumenPedidos";
			this.lblResumenPedidos.Size = new System.Drawing.Size(630, 23);
			this.lblResumenPedidos.TabIndex = 75;
			this.lblResumenPedidos.Text = "PED_ULTIMOS_10_PEDIDOS";
			this.lblResumenPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 312);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ExpandablePanel1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ExpandablePanel2);
			this.splitContainer1.Size = new System.Drawing.Size(630, 303);
			this.splitContainer1.SplitterDistance = 299;
			this.splitContainer1.TabIndex = 5;
			// 
			// ExpandablePanel1
			// 
			this.ExpandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.ExpandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ExpandablePanel1.Controls.Add(this.panel2);
			this.ExpandablePanel1.Controls.Add(this.SuperGridControl1);
			this.ExpandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.ExpandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ExpandablePanel1.Location = new System.Drawing.Point(0, 0);
			this.ExpandablePanel1.Name = "ExpandablePanel1";
			this.ExpandablePanel1.Size = new System.Drawing.Size(299, 303);
			this.ExpandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
			this.ExpandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.ExpandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.ExpandablePanel1.Style.GradientAngle = 90;
			this.ExpandablePanel1.TabIndex = 3;
			this.ExpandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(214)))));
			this.ExpandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RoundHeavy;
			this.ExpandablePanel1.TitleStyle.ForeColor.Color = System.Drawing.Color.Maroon;
			this.ExpandablePanel1.TitleStyle.GradientAngle = 90;
			this.ExpandablePanel1.TitleText = "PED_ACTIVIDAD_MES";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.linkLabel2);
			this.panel2.Controls.Add(this.linkLabel1);
			this.panel2.Controls.Add(this.lblCaptionActualizacion);
			this.panel2.Controls.Add(this.lblInfoActualizacion);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 153);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(299, 150);
			this.panel2.TabIndex = 4;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(89, 118);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(135, 13);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "PRI_MAS_INFORMATION";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.Visible = false;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(89, 93);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(134, 13);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "PRI_ACTUALIZA_AHORA";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.Visible = false;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// lblCaptionActualizacion
			// 
			this.lblCaptionActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaptionActualizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblCaptionActualizacion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCaptionActualizacion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCaptionActualizacion.Location = new System.Drawing.Point(19, 37);
			this.lblCaptionActualizacion.Name = "lblCaptionActualizacion";
			this.lblCaptionActualizacion.Size = new System.Drawing.Size(260, 42);
			this.lblCaptionActualizacion.TabIndex = 1;
			this.lblCaptionActualizacion.Text = "PRI_APLICACION_ACTUALIZADA";
			this.lblCaptionActualizacion.TextAlignment = System.Drawing.StringAlignment.Center;
			this.lblCaptionActualizacion.WordWrap = true;
			// 
			// lblInfoActualizacion
			// 
			this.lblInfoActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// 
			// 
			this.lblInfoActualizacion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblInfoActualizacion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoActualizacion.Location = new System.Drawing.Point(19, 11);
			this.lblInfoActualizacion.Name = "lblInfoActualizacion";
			this.lblInfoActualizacion.Size = new System.Drawing.Size(260, 20);
			this.lblInfoActualizacion.TabIndex = 0;
			this.lblInfoActualizacion.Text = "PRI_INFORMACION_ACTUALIZACION";
			this.lblInfoActualizacion.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// SuperGridControl1
			// 
			this.SuperGridControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
			this.SuperGridControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.SuperGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.SuperGridControl1.ForeColor = System.Drawing.Color.Black;
			this.SuperGridControl1.Location = new System.Drawing.Point(0, 26);
			this.SuperGridControl1.Name = "SuperGridControl1";
			// 
			// 
			// 
			this.SuperGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
			this.SuperGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
			this.SuperGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
			this.SuperGridControl1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.All;
			this.SuperGridControl1.PrimaryGrid.MultiSelect = false;
			this.SuperGridControl1.PrimaryGrid.Rows.Add(this.gridRow33);
			this.SuperGridControl1.PrimaryGrid.Rows.Add(this.gridRow34);
			this.SuperGridControl1.PrimaryGrid.Rows.Add(this.gridRow35);
			this.SuperGridControl1.PrimaryGrid.Rows.Add(this.gridRow36);
			this.SuperGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
			this.SuperGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Always;
			this.SuperGridControl1.Size = new System.Drawing.Size(299, 127);
			this.SuperGridControl1.TabIndex = 1;
			this.SuperGridControl1.Text = "SuperGridControl1";
			// 
			// ExpandablePanel2
			// 
			this.ExpandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.ExpandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ExpandablePanel2.Controls.Add(this.SuperGridControl2);
			this.ExpandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.ExpandablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ExpandablePanel2.Location = new System.Drawing.Point(0, 0);
			this.ExpandablePanel2.Name = "ExpandablePanel2";
			this.ExpandablePanel2.Size = new System.Drawing.Size(327, 303);
			this.ExpandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
			this.ExpandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.ExpandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.ExpandablePanel2.Style.GradientAngle = 90;
			this.ExpandablePanel2.TabIndex = 4;
			this.ExpandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel2.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(214)))));
			this.ExpandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RoundHeavy;
			this.ExpandablePanel2.TitleStyle.ForeColor.Color = System.Drawing.Color.Maroon;
			this.ExpandablePanel2.TitleStyle.GradientAngle = 90;
			this.ExpandablePanel2.TitleText = "PRI_TICKETS_SOPORTE";
			// 
			// SuperGridControl2
			// 
			this.SuperGridControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
			this.SuperGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SuperGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.SuperGridControl2.ForeColor = System.Drawing.Color.Black;
			this.SuperGridControl2.Location = new System.Drawing.Point(0, 26);
			this.SuperGridControl2.Name = "SuperGridControl2";
			// 
			// 
			// 
			this.SuperGridControl2.PrimaryGrid.Columns.Add(this.gridColumn24);
			this.SuperGridControl2.PrimaryGrid.Columns.Add(this.gridColumn25);
			this.SuperGridControl2.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.All;
			this.SuperGridControl2.PrimaryGrid.Rows.Add(this.gridRow37);
			this.SuperGridControl2.PrimaryGrid.Rows.Add(this.gridRow38);
			this.SuperGridControl2.PrimaryGrid.Rows.Add(this.gridRow39);
			this.SuperGridControl2.PrimaryGrid.Rows.Add(this.gridRow40);
			this.SuperGridControl2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
			this.SuperGridControl2.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Always;
			this.SuperGridControl2.Size = new System.Drawing.Size(327, 277);
			this.SuperGridControl2.TabIndex = 1;
			this.SuperGridControl2.Text = "SuperGridControl2";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.C1Chart2);
			this.panel3.Controls.Add(this.lblUltimaSemana);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(639, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(631, 303);
			this.panel3.TabIndex = 8;
			// 
			// C1Chart2
			// 
			customLabel1.ForeColor = System.Drawing.Color.Black;
			customLabel1.FromPosition = 1D;
			customLabel1.Text = "26-ene";
			customLabel1.ToPosition = 2D;
			customLabel2.FromPosition = 2D;
			customLabel2.Text = "27-ene";
			customLabel2.ToPosition = 3D;
			customLabel3.FromPosition = 3D;
			customLabel3.Text = "28-ene";
			customLabel3.ToPosition = 4D;
			customLabel4.FromPosition = 4D;
			customLabel4.Text = "29-ene";
			customLabel4.ToPosition = 5D;
			customLabel5.FromPosition = 5D;
			customLabel5.Text = "30-ene";
			customLabel5.ToPosition = 6D;
			customLabel6.FromPosition = 6D;
			customLabel6.Text = "31-ene";
			customLabel6.ToPosition = 7D;
			customLabel7.FromPosition = 7D;
			customLabel7.Text = "1-Feb";
			customLabel7.ToPosition = 8D;
			// Mono's charting lacks CustomLabelsCollection and cannot add chart areas, legends or series: that part runs only elsewhere, from a separate method.
			if (global::System.Type.GetType("Mono.Runtime") == null) areaGrafico();
			void areaGrafico() {
			chartArea1.AxisX.CustomLabels.Add(customLabel1);
			chartArea1.AxisX.CustomLabels.Add(customLabel2);
			chartArea1.AxisX.CustomLabels.Add(customLabel3);
			chartArea1.AxisX.CustomLabels.Add(customLabel4);
			chartArea1.AxisX.CustomLabels.Add(customLabel5);
			chartArea1.AxisX.CustomLabels.Add(customLabel6);
			chartArea1.AxisX.CustomLabels.Add(customLabel7);
			chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea1.AxisX.Title = "Fechas";
			chartArea1.AxisY.Title = "Importe pedidos (*100 €)";
			chartArea1.IsSameFontSizeForAllAxes = true;
			chartArea1.Name = "ChartArea1";
			this.C1Chart2.ChartAreas.Add(chartArea1);
			}
			this.C1Chart2.Dock = System.Windows.Forms.DockStyle.Fill;
			legend1.Name = "Legend1";
			if (global::System.Type.GetType("Mono.Runtime") == null) this.C1Chart2.Legends.Add(legend1);
			this.C1Chart2.Location = new System.Drawing.Point(0, 23);
			this.C1Chart2.Name = "C1Chart2";
			series3.BorderWidth = 0;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
			series3.Color = System.Drawing.Color.DarkGray;
			series3.LabelBorderWidth = 5;
			series3.Legend = "Legend1";
			series3.MarkerBorderWidth = 0;
			series3.MarkerSize = 0;
			series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Diamond;
			series3.Name = "Series1";
			series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			series3.YValuesPerPoint = 6;
			series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			series4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			series4.BorderWidth = 5;
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
			series4.Color = System.Drawing.Color.DarkOrange;
			series4.LabelBorderWidth = 5;
			series4.Legend = "Legend1";
			series4.MarkerSize = 1;
			series4.Name = "Series2";
			series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			series4.YValuesPerPoint = 6;
			series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			if (global::System.Type.GetType("Mono.Runtime") == null) this.C1Chart2.Series.Add(series3);
			if (global::System.Type.GetType("Mono.Runtime") == null) this.C1Chart2.Series.Add(series4);
			this.C1Chart2.Size = new System.Drawing.Size(631, 280);
			this.C1Chart2.TabIndex = 77;
			this.C1Chart2.Text = "chart1";
			// 
			// lblUltimaSemana
			// 
			this.lblUltimaSemana.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblUltimaSemana.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUltimaSemana.Location = new System.Drawing.Point(0, 0);
			this.lblUltimaSemana.Name = "lblUltimaSemana";
			this.lblUltimaSemana.Size = new System.Drawing.Size(631, 23);
			this.lblUltimaSemana.TabIndex = 76;
			this.lblUltimaSemana.Text = "PED_ULTIMA_SEMANA";
			this.lblUltimaSemana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(1273, 618);
			this.label1.TabIndex = 0;
			this.label1.Text = "LANSATO - COMMERCE. Comercio ON/OFF";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmResumen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
			this.ClientSize = new System.Drawing.Size(1279, 624);
			this.Controls.Add(this.pnlPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmResumen";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Text = "PRI_ESCRITORIO";
			this.Load += new System.EventHandler(this.frmResumen_Load);
			this.pnlPrincipal.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ExpandablePanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ExpandablePanel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			if (global::System.Type.GetType("Mono.Runtime") == null) ((System.ComponentModel.ISupportInitialize)(this.C1Chart2)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
