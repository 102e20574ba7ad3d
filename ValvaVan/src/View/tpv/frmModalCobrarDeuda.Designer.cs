namespace ValvaVan.View.Tpv
{
    partial class frmModalCobrarDeuda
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
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCobrarDeuda));
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgDeudaInvoices = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbFormasPago = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgDeudas = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gdcIdOrder = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcReference = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcNumFac = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcFecha = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcTotalPedido = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcTotalPagado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcTotalDeuda = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcCobro = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.lblFormaPago = new System.Windows.Forms.Label();
            this.lblVuelta = new System.Windows.Forms.Label();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.lblTotalCobrado = new System.Windows.Forms.Label();
            this.btnCobrar = new System.Windows.Forms.Button();
            this.chkNuevos = new System.Windows.Forms.CheckBox();
            this.chkAntiguos = new System.Windows.Forms.CheckBox();
            this.pnlEntregado = new System.Windows.Forms.Panel();
            this.txtEntregado = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpTeclado = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtras = new System.Windows.Forms.Button();
            this.btnCero = new System.Windows.Forms.Button();
            this.btnComa = new System.Windows.Forms.Button();
            this.btnTres = new System.Windows.Forms.Button();
            this.btnDos = new System.Windows.Forms.Button();
            this.btnUno = new System.Windows.Forms.Button();
            this.btnSeis = new System.Windows.Forms.Button();
            this.btnCinco = new System.Windows.Forms.Button();
            this.btnCuatro = new System.Windows.Forms.Button();
            this.btnNueve = new System.Windows.Forms.Button();
            this.btnOcho = new System.Windows.Forms.Button();
            this.btnSiete = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblDeudaActual = new System.Windows.Forms.Label();
            this.lblEntregado = new System.Windows.Forms.Label();
            this.lblLimiteDeCredito = new System.Windows.Forms.Label();
            this.superTabControlPanel2.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.pnlEntregado.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpTeclado.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.spgDeudaInvoices);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 24);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable1;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel2.Size = new System.Drawing.Size(652, 268);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // spgDeudaInvoices
            // 
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.spgDeudaInvoices.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.spgDeudaInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgDeudaInvoices.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgDeudaInvoices.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.spgDeudaInvoices.ForeColor = System.Drawing.Color.Black;
            this.spgDeudaInvoices.Location = new System.Drawing.Point(0, 0);
            this.spgDeudaInvoices.Name = "spgDeudaInvoices";
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.spgDeudaInvoices.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.spgDeudaInvoices.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgDeudaInvoices.Size = new System.Drawing.Size(652, 268);
            this.spgDeudaInvoices.TabIndex = 75;
            this.spgDeudaInvoices.Text = "Deudas";
            this.spgDeudaInvoices.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.spgDeudaInvoices_CellDoubleClick);
            this.spgDeudaInvoices.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.spgDeudaInvoices_EndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "id_order";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn1.HeaderText = "id_order";
            this.gridColumn1.Name = "gdcIdOrder";
            this.gridColumn1.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn2.Name = "gdcReference";
            this.gridColumn2.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "number";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn3.HeaderText = "Nº Factura";
            this.gridColumn3.Name = "gdcNumFac";
            this.gridColumn3.ReadOnly = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "date_add";
            this.gridColumn4.DefaultNewRowCellValue = "";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn4.HeaderText = "Fecha";
            this.gridColumn4.Name = "gdcFecha";
            this.gridColumn4.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.DataPropertyName = "total_pedido";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn5.HeaderText = "Importe pedido";
            this.gridColumn5.Name = "gdcTotalPedido";
            this.gridColumn5.ReadOnly = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn6.DataPropertyName = "pagado";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn6.HeaderText = "Pagado";
            this.gridColumn6.Name = "gdcTotalPagado";
            this.gridColumn6.ReadOnly = true;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn7.DataPropertyName = "deuda";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn7.HeaderText = "Pendiente";
            this.gridColumn7.Name = "gdcTotalDeuda";
            this.gridColumn7.ReadOnly = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn8.DataPropertyName = "cobrar";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn8.HeaderText = "Cobrar";
            this.gridColumn8.Name = "gdcCobro";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable2;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.superTabItem2.TabColor = superTabItemColorTable1;
            this.superTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem2.Text = "Facturas en las líneas de ValvaVan";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.cmbFormasPago);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.warningBox1);
            this.pnlPrincipal.Controls.Add(this.lblFormaPago);
            this.pnlPrincipal.Controls.Add(this.lblVuelta);
            this.pnlPrincipal.Controls.Add(this.btnBorrar);
            this.pnlPrincipal.Controls.Add(this.lblTotalCobrado);
            this.pnlPrincipal.Controls.Add(this.btnCobrar);
            this.pnlPrincipal.Controls.Add(this.chkNuevos);
            this.pnlPrincipal.Controls.Add(this.chkAntiguos);
            this.pnlPrincipal.Controls.Add(this.pnlEntregado);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblDeudaActual);
            this.pnlPrincipal.Controls.Add(this.lblEntregado);
            this.pnlPrincipal.Controls.Add(this.lblLimiteDeCredito);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(849, 424);
            this.pnlPrincipal.TabIndex = 72;
            // 
            // cmbFormasPago
            // 
            this.cmbFormasPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormasPago.FormattingEnabled = true;
            this.cmbFormasPago.Location = new System.Drawing.Point(717, 343);
            this.cmbFormasPago.Name = "cmbFormasPago";
            this.cmbFormasPago.Size = new System.Drawing.Size(121, 21);
            this.cmbFormasPago.TabIndex = 76;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(652, 292);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 97;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.superTabItem2});
            superTabLinearGradientColorTable4.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable4;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.spgDeudas);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable2;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(652, 268);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // spgDeudas
            // 
            background2.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.spgDeudas.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            this.spgDeudas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgDeudas.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgDeudas.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.spgDeudas.ForeColor = System.Drawing.Color.Black;
            this.spgDeudas.Location = new System.Drawing.Point(0, 0);
            this.spgDeudas.Name = "spgDeudas";
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcIdOrder);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcReference);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcNumFac);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcFecha);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcTotalPedido);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcTotalPagado);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcTotalDeuda);
            this.spgDeudas.PrimaryGrid.Columns.Add(this.gdcCobro);
            this.spgDeudas.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgDeudas.Size = new System.Drawing.Size(652, 268);
            this.spgDeudas.TabIndex = 75;
            this.spgDeudas.Text = "Deudas";
            this.spgDeudas.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.spgDeudas_CellDoubleClick);
            this.spgDeudas.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.spgDeudas_EndEdit);
            // 
            // gdcIdOrder
            // 
            this.gdcIdOrder.DataPropertyName = "id_order";
            this.gdcIdOrder.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcIdOrder.HeaderText = "id_order";
            this.gdcIdOrder.Name = "gdcIdOrder";
            this.gdcIdOrder.ReadOnly = true;
            // 
            // gdcReference
            // 
            this.gdcReference.DataPropertyName = "reference";
            this.gdcReference.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcReference.Name = "gdcReference";
            this.gdcReference.Visible = false;
            // 
            // gdcNumFac
            // 
            this.gdcNumFac.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcNumFac.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcNumFac.DataPropertyName = "number";
            this.gdcNumFac.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcNumFac.HeaderText = "Nº Factura";
            this.gdcNumFac.Name = "gdcNumFac";
            this.gdcNumFac.ReadOnly = true;
            // 
            // gdcFecha
            // 
            this.gdcFecha.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcFecha.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcFecha.DataPropertyName = "date_add";
            this.gdcFecha.DefaultNewRowCellValue = "";
            this.gdcFecha.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gdcFecha.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcFecha.HeaderText = "Fecha";
            this.gdcFecha.Name = "gdcFecha";
            this.gdcFecha.ReadOnly = true;
            // 
            // gdcTotalPedido
            // 
            this.gdcTotalPedido.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcTotalPedido.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gdcTotalPedido.DataPropertyName = "total_pedido";
            this.gdcTotalPedido.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcTotalPedido.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcTotalPedido.HeaderText = "Importe pedido";
            this.gdcTotalPedido.Name = "gdcTotalPedido";
            this.gdcTotalPedido.ReadOnly = true;
            // 
            // gdcTotalPagado
            // 
            this.gdcTotalPagado.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcTotalPagado.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gdcTotalPagado.DataPropertyName = "pagado";
            this.gdcTotalPagado.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcTotalPagado.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcTotalPagado.HeaderText = "Pagado";
            this.gdcTotalPagado.Name = "gdcTotalPagado";
            this.gdcTotalPagado.ReadOnly = true;
            // 
            // gdcTotalDeuda
            // 
            this.gdcTotalDeuda.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcTotalDeuda.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gdcTotalDeuda.DataPropertyName = "deuda";
            this.gdcTotalDeuda.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcTotalDeuda.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcTotalDeuda.HeaderText = "Pendiente";
            this.gdcTotalDeuda.Name = "gdcTotalDeuda";
            this.gdcTotalDeuda.ReadOnly = true;
            // 
            // gdcCobro
            // 
            this.gdcCobro.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcCobro.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gdcCobro.DataPropertyName = "cobrar";
            this.gdcCobro.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcCobro.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gdcCobro.HeaderText = "Cobrar";
            this.gdcCobro.Name = "gdcCobro";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.SuperTabItem1.TabColor = superTabItemColorTable2;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "Facturas ONLINE";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 20);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 20);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 20);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(196, 219, 249);
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(363, 382);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(370, 34);
            this.warningBox1.TabIndex = 76;
            this.warningBox1.Text = "<b>Atención </b> Hacer doble click en una fila escribirá en la columna \"cobrar\" el total de la deuda.";
            this.warningBox1.WordWrap = true;
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.AutoSize = true;
            this.lblFormaPago.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormaPago.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFormaPago.Location = new System.Drawing.Point(714, 325);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(111, 15);
            this.lblFormaPago.TabIndex = 82;
            this.lblFormaPago.Text = "FAC_FORMA_PAGO";
            this.lblFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVuelta
            // 
            this.lblVuelta.AutoSize = true;
            this.lblVuelta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVuelta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblVuelta.Location = new System.Drawing.Point(20, 401);
            this.lblVuelta.Name = "lblVuelta";
            this.lblVuelta.Size = new System.Drawing.Size(124, 15);
            this.lblVuelta.TabIndex = 81;
            this.lblVuelta.Text = "Total a devolver: 0.00";
            this.lblVuelta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBorrar
            // 
            this.btnBorrar.BackColor = System.Drawing.Color.Transparent;
            this.btnBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnBorrar.FlatAppearance.BorderSize = 2;
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Location = new System.Drawing.Point(538, 319);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(114, 26);
            this.btnBorrar.TabIndex = 80;
            this.btnBorrar.Text = "Borrar cobros";
            this.btnBorrar.UseVisualStyleBackColor = false;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // lblTotalCobrado
            // 
            this.lblTotalCobrado.AutoSize = true;
            this.lblTotalCobrado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalCobrado.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTotalCobrado.Location = new System.Drawing.Point(20, 380);
            this.lblTotalCobrado.Name = "lblTotalCobrado";
            this.lblTotalCobrado.Size = new System.Drawing.Size(111, 15);
            this.lblTotalCobrado.TabIndex = 79;
            this.lblTotalCobrado.Text = "Total cobrado: 0.00";
            this.lblTotalCobrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCobrar
            // 
            this.btnCobrar.BackColor = System.Drawing.Color.Transparent;
            this.btnCobrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCobrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCobrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCobrar.FlatAppearance.BorderSize = 2;
            this.btnCobrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCobrar.Location = new System.Drawing.Point(211, 386);
            this.btnCobrar.Name = "btnCobrar";
            this.btnCobrar.Size = new System.Drawing.Size(130, 26);
            this.btnCobrar.TabIndex = 78;
            this.btnCobrar.Text = "Aplicar pago";
            this.btnCobrar.UseVisualStyleBackColor = false;
            this.btnCobrar.Click += new System.EventHandler(this.btnCobrar_Click);
            // 
            // chkNuevos
            // 
            this.chkNuevos.AutoSize = true;
            this.chkNuevos.Location = new System.Drawing.Point(388, 365);
            this.chkNuevos.Name = "chkNuevos";
            this.chkNuevos.Size = new System.Drawing.Size(100, 17);
            this.chkNuevos.TabIndex = 77;
            this.chkNuevos.Text = "Nuevos primero";
            this.chkNuevos.UseVisualStyleBackColor = true;
            this.chkNuevos.Click += new System.EventHandler(this.chkNuevos_Click);
            // 
            // chkAntiguos
            // 
            this.chkAntiguos.AutoSize = true;
            this.chkAntiguos.Checked = true;
            this.chkAntiguos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAntiguos.Location = new System.Drawing.Point(388, 342);
            this.chkAntiguos.Name = "chkAntiguos";
            this.chkAntiguos.Size = new System.Drawing.Size(104, 17);
            this.chkAntiguos.TabIndex = 76;
            this.chkAntiguos.Text = "Antiguos primero";
            this.chkAntiguos.UseVisualStyleBackColor = true;
            this.chkAntiguos.Click += new System.EventHandler(this.chkAntiguos_Click);
            // 
            // pnlEntregado
            // 
            this.pnlEntregado.Controls.Add(this.txtEntregado);
            this.pnlEntregado.Location = new System.Drawing.Point(183, 340);
            this.pnlEntregado.Name = "pnlEntregado";
            this.pnlEntregado.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.pnlEntregado.Size = new System.Drawing.Size(190, 38);
            this.pnlEntregado.TabIndex = 74;
            // 
            // txtEntregado
            // 
            this.txtEntregado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEntregado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEntregado.Location = new System.Drawing.Point(8, 3);
            this.txtEntregado.Margin = new System.Windows.Forms.Padding(5);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Size = new System.Drawing.Size(174, 13);
            this.txtEntregado.TabIndex = 7;
            this.txtEntregado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntregado.TextChanged += new System.EventHandler(this.txtImporte_TextChanged);
            this.txtEntregado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntregado_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tlpTeclado);
            this.panel1.Location = new System.Drawing.Point(652, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(197, 292);
            this.panel1.TabIndex = 68;
            // 
            // tlpTeclado
            // 
            this.tlpTeclado.ColumnCount = 3;
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTeclado.Controls.Add(this.btnAtras, 2, 3);
            this.tlpTeclado.Controls.Add(this.btnCero, 1, 3);
            this.tlpTeclado.Controls.Add(this.btnComa, 0, 3);
            this.tlpTeclado.Controls.Add(this.btnTres, 2, 2);
            this.tlpTeclado.Controls.Add(this.btnDos, 1, 2);
            this.tlpTeclado.Controls.Add(this.btnUno, 0, 2);
            this.tlpTeclado.Controls.Add(this.btnSeis, 2, 1);
            this.tlpTeclado.Controls.Add(this.btnCinco, 1, 1);
            this.tlpTeclado.Controls.Add(this.btnCuatro, 0, 1);
            this.tlpTeclado.Controls.Add(this.btnNueve, 2, 0);
            this.tlpTeclado.Controls.Add(this.btnOcho, 1, 0);
            this.tlpTeclado.Controls.Add(this.btnSiete, 0, 0);
            this.tlpTeclado.Dock = System.Windows.Forms.DockStyle.Right;
            this.tlpTeclado.Location = new System.Drawing.Point(0, 0);
            this.tlpTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTeclado.Name = "tlpTeclado";
            this.tlpTeclado.RowCount = 4;
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeclado.Size = new System.Drawing.Size(197, 292);
            this.tlpTeclado.TabIndex = 61;
            // 
            // btnAtras
            // 
            this.btnAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAtras.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtras.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnAtras.Location = new System.Drawing.Point(130, 219);
            this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(67, 73);
            this.btnAtras.TabIndex = 16;
            this.btnAtras.Text = "C";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnCero
            // 
            this.btnCero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCero.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCero.Location = new System.Drawing.Point(65, 219);
            this.btnCero.Margin = new System.Windows.Forms.Padding(0);
            this.btnCero.Name = "btnCero";
            this.btnCero.Size = new System.Drawing.Size(65, 73);
            this.btnCero.TabIndex = 15;
            this.btnCero.Text = "0";
            this.btnCero.UseVisualStyleBackColor = true;
            this.btnCero.Click += new System.EventHandler(this.btnCero_Click);
            // 
            // btnComa
            // 
            this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnComa.Location = new System.Drawing.Point(0, 219);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(65, 73);
            this.btnComa.TabIndex = 14;
            this.btnComa.Text = ",";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnTres
            // 
            this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnTres.Location = new System.Drawing.Point(130, 146);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(67, 73);
            this.btnTres.TabIndex = 13;
            this.btnTres.Text = "3";
            this.btnTres.UseVisualStyleBackColor = true;
            this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
            // 
            // btnDos
            // 
            this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnDos.Location = new System.Drawing.Point(65, 146);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(65, 73);
            this.btnDos.TabIndex = 12;
            this.btnDos.Text = "2";
            this.btnDos.UseVisualStyleBackColor = true;
            this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
            // 
            // btnUno
            // 
            this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnUno.Location = new System.Drawing.Point(0, 146);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(65, 73);
            this.btnUno.TabIndex = 11;
            this.btnUno.Text = "1";
            this.btnUno.UseVisualStyleBackColor = true;
            this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
            // 
            // btnSeis
            // 
            this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSeis.Location = new System.Drawing.Point(130, 73);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(67, 73);
            this.btnSeis.TabIndex = 10;
            this.btnSeis.Text = "6";
            this.btnSeis.UseVisualStyleBackColor = true;
            this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
            // 
            // btnCinco
            // 
            this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCinco.Location = new System.Drawing.Point(65, 73);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(65, 73);
            this.btnCinco.TabIndex = 9;
            this.btnCinco.Text = "5";
            this.btnCinco.UseVisualStyleBackColor = true;
            this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
            // 
            // btnCuatro
            // 
            this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCuatro.Location = new System.Drawing.Point(0, 73);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(65, 73);
            this.btnCuatro.TabIndex = 8;
            this.btnCuatro.Text = "4";
            this.btnCuatro.UseVisualStyleBackColor = true;
            this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
            // 
            // btnNueve
            // 
            this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnNueve.Location = new System.Drawing.Point(130, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(67, 73);
            this.btnNueve.TabIndex = 7;
            this.btnNueve.Text = "9";
            this.btnNueve.UseVisualStyleBackColor = true;
            this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
            // 
            // btnOcho
            // 
            this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnOcho.Location = new System.Drawing.Point(65, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(65, 73);
            this.btnOcho.TabIndex = 6;
            this.btnOcho.Text = "8";
            this.btnOcho.UseVisualStyleBackColor = true;
            this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
            // 
            // btnSiete
            // 
            this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiete.Location = new System.Drawing.Point(0, 0);
            this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiete.Name = "btnSiete";
            this.btnSiete.Size = new System.Drawing.Size(65, 73);
            this.btnSiete.TabIndex = 5;
            this.btnSiete.Text = "7";
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(849, 24);
            this.mshFormulario.TabIndex = 62;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatAppearance.BorderSize = 2;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(752, 390);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(86, 26);
            this.btnGuardar.TabIndex = 67;
            this.btnGuardar.Text = "COBRAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblDeudaActual
            // 
            this.lblDeudaActual.AutoSize = true;
            this.lblDeudaActual.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDeudaActual.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDeudaActual.Location = new System.Drawing.Point(20, 356);
            this.lblDeudaActual.Name = "lblDeudaActual";
            this.lblDeudaActual.Size = new System.Drawing.Size(121, 15);
            this.lblDeudaActual.TabIndex = 66;
            this.lblDeudaActual.Text = "TPV_DEUDA_ACTUAL";
            this.lblDeudaActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEntregado
            // 
            this.lblEntregado.AutoSize = true;
            this.lblEntregado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEntregado.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEntregado.Location = new System.Drawing.Point(180, 322);
            this.lblEntregado.Name = "lblEntregado";
            this.lblEntregado.Size = new System.Drawing.Size(101, 15);
            this.lblEntregado.TabIndex = 63;
            this.lblEntregado.Text = "TPV_ENTREGADO";
            this.lblEntregado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLimiteDeCredito
            // 
            this.lblLimiteDeCredito.AutoSize = true;
            this.lblLimiteDeCredito.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLimiteDeCredito.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblLimiteDeCredito.Location = new System.Drawing.Point(20, 331);
            this.lblLimiteDeCredito.Name = "lblLimiteDeCredito";
            this.lblLimiteDeCredito.Size = new System.Drawing.Size(121, 15);
            this.lblLimiteDeCredito.TabIndex = 58;
            this.lblLimiteDeCredito.Text = "TPV_LIMITE_CREDITO";
            this.lblLimiteDeCredito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmModalCobrarDeuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(855, 430);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCobrarDeuda";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_COBRAR";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCobrar_Load);
            this.Shown += new System.EventHandler(this.frmModalCobrarDeuda_Shown);
            this.superTabControlPanel2.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.pnlEntregado.ResumeLayout(false);
            this.pnlEntregado.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tlpTeclado.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLimiteDeCredito;
        private System.Windows.Forms.Label lblEntregado;
        private System.Windows.Forms.Label lblDeudaActual;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tlpTeclado;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnCero;
        private System.Windows.Forms.Button btnComa;
        private System.Windows.Forms.Button btnTres;
        private System.Windows.Forms.Button btnDos;
        private System.Windows.Forms.Button btnUno;
        private System.Windows.Forms.Button btnSeis;
        private System.Windows.Forms.Button btnCinco;
        private System.Windows.Forms.Button btnCuatro;
        private System.Windows.Forms.Button btnNueve;
        private System.Windows.Forms.Button btnOcho;
        private System.Windows.Forms.Button btnSiete;
        private System.Windows.Forms.Panel pnlEntregado;
        private System.Windows.Forms.TextBox txtEntregado;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl spgDeudas;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcIdOrder;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcNumFac;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcFecha;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcTotalPedido;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcTotalPagado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcTotalDeuda;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcCobro;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Label lblTotalCobrado;
        private System.Windows.Forms.Button btnCobrar;
        private System.Windows.Forms.CheckBox chkNuevos;
        private System.Windows.Forms.CheckBox chkAntiguos;
        private System.Windows.Forms.Label lblVuelta;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcReference;
        private System.Windows.Forms.Label lblFormaPago;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl spgDeudaInvoices;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.ComboBox cmbFormasPago;
    }
}
