/*
 * Builds the orders window: an orders grid over detail tabs, a right-hand filter panel and a
 * toolbar, each wired to handlers in this partial class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Desktop;
using MySql.Data.MySqlClient;
using Nevron.UI.WinForm.Controls;
using Stimulsoft.Report;

namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralPedidos : FormBase
    {
        /// <summary>
        /// Each container's SuspendLayout or BeginInit at the top is paired with ResumeLayout or
        /// EndInit at the end, so a new container needs both calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPedidos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlSup = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlCambiandoEstados = new System.Windows.Forms.Panel();
            this.lblPedidoTratado = new System.Windows.Forms.Label();
            this.pbCambioEstados = new System.Windows.Forms.ProgressBar();
            this.lblCambiandoEstados = new System.Windows.Forms.Label();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.id_order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reference = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cliente = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fUltimaVisita = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.orderStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.columnColor = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpProductos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgvTotales = new System.Windows.Forms.DataGridView();
            this.PED_TIPO_TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PED_VALOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalPagado = new System.Windows.Forms.Label();
            this.lblTotalImp = new System.Windows.Forms.Label();
            this.lblTotalSinImp = new System.Windows.Forms.Label();
            this.lblTotalDto = new System.Windows.Forms.Label();
            this.lblTotalEnvio = new System.Windows.Forms.Label();
            this.lbltotalProductos = new System.Windows.Forms.Label();
            this.tbpDatosEnvio = new Nevron.UI.WinForm.Controls.NTabPage();
            this.lblMensajePedido = new System.Windows.Forms.Label();
            this.lblnotaCliente = new System.Windows.Forms.Label();
            this.lblDireccionFacturacion = new System.Windows.Forms.Label();
            this.lblDireccionEnvio = new System.Windows.Forms.Label();
            this.lblFechaPedido = new System.Windows.Forms.Label();
            this.lblTransportista = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.tbpPagos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.dgvPagos = new System.Windows.Forms.DataGridView();
            this.dgcIdPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFechaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMetodoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIdTrans = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDoubleInputColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.tspMenuPagos = new System.Windows.Forms.ToolStrip();
            this.btnNuevoPago = new System.Windows.Forms.ToolStripLabel();
            this.btnVerPago = new System.Windows.Forms.ToolStripLabel();
            this.btnEliminarPago = new System.Windows.Forms.ToolStripLabel();
            this.nTabVencimientos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.dgvVencimientos = new System.Windows.Forms.DataGridView();
            this.dgcIdVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDoubleInputColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tspVencimientos = new System.Windows.Forms.ToolStrip();
            this.btnNuevoVencimiento = new System.Windows.Forms.ToolStripLabel();
            this.btnVerVencimiento = new System.Windows.Forms.ToolStripLabel();
            this.btnEliminarVencimiento = new System.Windows.Forms.ToolStripLabel();
            this.btnMarcarComoPagado = new System.Windows.Forms.ToolStripLabel();
            this.nTabTracking = new Nevron.UI.WinForm.Controls.NTabPage();
            this.dgvTraking = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDateTimeInputColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDoubleInputColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.btnEliminarAsignaciones = new System.Windows.Forms.ToolStrip();
            this.btnBorrarAsignaciones = new System.Windows.Forms.ToolStripLabel();
            this.btnReasignarTodo = new System.Windows.Forms.ToolStripLabel();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.lstboxProductos = new System.Windows.Forms.ListBox();
            this.btnLimpiarFiltroPorductos = new System.Windows.Forms.Button();
            this.lblTituloProductosFiltrados = new System.Windows.Forms.Label();
            this.btnFiltraProductos = new System.Windows.Forms.Button();
            this.btnFiltrarEstados = new System.Windows.Forms.Button();
            this.lstEstados = new System.Windows.Forms.CheckedListBox();
            this.lblFiltroPorEstado = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.lblDe = new System.Windows.Forms.Label();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.cmbFiltroRapido = new System.Windows.Forms.ComboBox();
            this.lblFiltroRapido = new System.Windows.Forms.Label();
            this.cmbVisualizar = new System.Windows.Forms.ComboBox();
            this.lblVisualizarRegistros = new System.Windows.Forms.Label();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.cmbEstados = new System.Windows.Forms.ToolStripComboBox();
            this.btnDocumentos = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnDisenioAlbaran = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirAlbaran = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGenerarPdfAlbaran = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEtiquetaEnvio = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirTicketRegalo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDescargarFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDescargarFacturaSimplificada = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirListado = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSup.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlCambiandoEstados.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).BeginInit();
            this.tbpDatosEnvio.SuspendLayout();
            this.tbpPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagos)).BeginInit();
            this.tspMenuPagos.SuspendLayout();
            this.nTabVencimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVencimientos)).BeginInit();
            this.tspVencimientos.SuspendLayout();
            this.nTabTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraking)).BeginInit();
            this.btnEliminarAsignaciones.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // pnlSup
            // 
            this.pnlSup.Controls.Add(this.mshFormulario);
            this.pnlSup.Location = new System.Drawing.Point(1, 4);
            this.pnlSup.Name = "pnlSup";
            this.pnlSup.Size = new System.Drawing.Size(1081, 26);
            this.pnlSup.TabIndex = 1;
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
            this.mshFormulario.Size = new System.Drawing.Size(1081, 26);
            this.mshFormulario.TabIndex = 66;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.splitContainer1);
            this.pnlPrincipal.Controls.Add(this.pnlBuscador);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 48);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1070, 681);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 31);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pnlCambiandoEstados);
            this.splitContainer1.Panel1.Controls.Add(this.dgvPedidos);
            this.splitContainer1.Panel2.Controls.Add(this.ntcPestanas);
            this.splitContainer1.Size = new System.Drawing.Size(805, 650);
            this.splitContainer1.SplitterDistance = 346;
            this.splitContainer1.TabIndex = 79;
            // 
            // pnlCambiandoEstados
            // 
            this.pnlCambiandoEstados.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlCambiandoEstados.Controls.Add(this.lblPedidoTratado);
            this.pnlCambiandoEstados.Controls.Add(this.pbCambioEstados);
            this.pnlCambiandoEstados.Controls.Add(this.lblCambiandoEstados);
            this.pnlCambiandoEstados.Location = new System.Drawing.Point(18, 65);
            this.pnlCambiandoEstados.Name = "pnlCambiandoEstados";
            this.pnlCambiandoEstados.Size = new System.Drawing.Size(332, 107);
            this.pnlCambiandoEstados.TabIndex = 79;
            this.pnlCambiandoEstados.Visible = false;
            // 
            // lblPedidoTratado
            // 
            this.lblPedidoTratado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedidoTratado.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblPedidoTratado.Location = new System.Drawing.Point(19, 79);
            this.lblPedidoTratado.Name = "lblPedidoTratado";
            this.lblPedidoTratado.Size = new System.Drawing.Size(289, 19);
            this.lblPedidoTratado.TabIndex = 2;
            this.lblPedidoTratado.Text = "COM_PROCESANDO";
            // 
            // pbCambioEstados
            // 
            this.pbCambioEstados.Location = new System.Drawing.Point(21, 44);
            this.pbCambioEstados.Name = "pbCambioEstados";
            this.pbCambioEstados.Size = new System.Drawing.Size(287, 23);
            this.pbCambioEstados.TabIndex = 1;
            // 
            // lblCambiandoEstados
            // 
            this.lblCambiandoEstados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambiandoEstados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblCambiandoEstados.Location = new System.Drawing.Point(19, 12);
            this.lblCambiandoEstados.Name = "lblCambiandoEstados";
            this.lblCambiandoEstados.Size = new System.Drawing.Size(289, 19);
            this.lblCambiandoEstados.TabIndex = 0;
            this.lblCambiandoEstados.Text = "COM_CAMBIANDO_ESTADOS_PEDIDOS";
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.dgvPedidos.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.dgvPedidos.Location = new System.Drawing.Point(0, 0);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_order);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.reference);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.cliente);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.fUltimaVisita);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.orderStatus);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.columnColor);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.FrozenColumnCount = 4;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(805, 346);
            this.dgvPedidos.TabIndex = 78;
            this.dgvPedidos.Text = "SuperGridControl6";
            this.dgvPedidos.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.dgvPedidos_RowActivated);
            // 
            // id_order
            // 
            this.id_order.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.id_order.DataPropertyName = "id_order";
            this.id_order.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.id_order.FillWeight = 0;
            this.id_order.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.id_order.HeaderText = "CLI_ID";
            this.id_order.MinimumWidth = 0;
            this.id_order.Name = "";
            this.id_order.ReadOnly = true;
            this.id_order.Width = 60;
            // 
            // reference
            // 
            this.reference.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reference.DataPropertyName = "reference";
            this.reference.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.reference.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.reference.HeaderText = "CAT_REFERENCIA";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // cliente
            // 
            this.cliente.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.cliente.CellStyles.ReadOnly.Padding = padding1;
            this.cliente.DataPropertyName = "cliente";
            this.cliente.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.cliente.FillWeight = 0;
            this.cliente.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.cliente.HeaderText = "CAT_CLIENTE";
            this.cliente.MinimumWidth = 0;
            this.cliente.Name = "";
            this.cliente.ReadOnly = true;
            this.cliente.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.cliente.Width = 240;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            background2.Color1 = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gridColumn1.CellStyles.ReadOnly.Background = background2;
            this.gridColumn1.CellStyles.ReadOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding2.Right = 5;
            this.gridColumn1.CellStyles.ReadOnly.Padding = padding2;
            this.gridColumn1.CellStyles.ReadOnly.TextColor = System.Drawing.Color.White;
            this.gridColumn1.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.HeaderText = "PED_TOTAL";
            this.gridColumn1.Name = "total_spent";
            this.gridColumn1.ReadOnly = true;
            // 
            // fUltimaVisita
            // 
            this.fUltimaVisita.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.fUltimaVisita.DataPropertyName = "date_add";
            this.fUltimaVisita.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.fUltimaVisita.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.fUltimaVisita.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.fUltimaVisita.HeaderText = "COM_FECHA_PEDIDO";
            this.fUltimaVisita.Name = "fPedido";
            this.fUltimaVisita.ReadOnly = true;
            // 
            // orderStatus
            // 
            this.orderStatus.DataPropertyName = "name";
            this.orderStatus.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.orderStatus.FilterAutoScan = true;
            this.orderStatus.FilterEditType = DevComponents.DotNetBar.SuperGrid.FilterEditType.ComboBox;
            this.orderStatus.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.orderStatus.HeaderText = "PRES_ESTADO";
            this.orderStatus.Name = "orderStatus";
            this.orderStatus.Width = 150;
            // 
            // columnColor
            // 
            this.columnColor.DataPropertyName = "color";
            this.columnColor.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.columnColor.Name = "color";
            this.columnColor.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "payment";
            this.gridColumn2.Name = "Forma de Pago";
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpProductos);
            this.ntcPestanas.Controls.Add(this.tbpDatosEnvio);
            this.ntcPestanas.Controls.Add(this.tbpPagos);
            this.ntcPestanas.Controls.Add(this.nTabVencimientos);
            this.ntcPestanas.Controls.Add(this.nTabTracking);
            this.ntcPestanas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.HotTrack = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 0);
            this.ntcPestanas.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 29, 4, 4);
            this.ntcPestanas.Palette.Border = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ntcPestanas.Palette.CheckedDark = System.Drawing.Color.FromArgb(162, 162, 162);
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(162, 162, 162);
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(61, 61, 61);
            this.ntcPestanas.Palette.ControlBorder = System.Drawing.Color.FromArgb(61, 61, 61);
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ntcPestanas.Palette.ControlLight = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ntcPestanas.Palette.Highlight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.ntcPestanas.Palette.HighlightDark = System.Drawing.Color.FromArgb(89, 89, 89);
            this.ntcPestanas.Palette.HighlightLight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.ntcPestanas.Palette.Menu = System.Drawing.Color.FromArgb(61, 61, 61);
            this.ntcPestanas.Palette.PressedDark = System.Drawing.Color.FromArgb(89, 89, 89);
            this.ntcPestanas.Palette.PressedLight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.ntcPestanas.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ntcPestanas.Palette.SelectedBorder = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ntcPestanas.Palette.Window = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 2;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(805, 300);
            this.ntcPestanas.TabCurveWidth = 0;
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.ntcPestanas.TabIndex = 63;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpProductos
            // 
            this.tbpProductos.Controls.Add(this.splitContainer2);
            this.tbpProductos.Controls.Add(this.lblTotalPagado);
            this.tbpProductos.Controls.Add(this.lblTotalImp);
            this.tbpProductos.Controls.Add(this.lblTotalSinImp);
            this.tbpProductos.Controls.Add(this.lblTotalDto);
            this.tbpProductos.Controls.Add(this.lblTotalEnvio);
            this.tbpProductos.Controls.Add(this.lbltotalProductos);
            this.tbpProductos.Location = new System.Drawing.Point(4, 29);
            this.tbpProductos.Name = "tbpProductos";
            this.tbpProductos.Size = new System.Drawing.Size(797, 267);
            this.tbpProductos.TabIndex = 2;
            this.tbpProductos.Text = "PED_PRODUCTOS";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgvProductos);
            this.splitContainer2.Panel2.Controls.Add(this.dgvTotales);
            this.splitContainer2.Size = new System.Drawing.Size(797, 267);
            this.splitContainer2.SplitterDistance = 493;
            this.splitContainer2.TabIndex = 73;
            // 
            // dgvProductos
            // 
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.AllowUserToDeleteRows = false;
            this.dgvProductos.AllowUserToOrderColumns = true;
            this.dgvProductos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductos.ColumnHeadersHeight = 30;
            this.dgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Ref,
            this.cBarras,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewDoubleInputColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductos.EnableHeadersVisualStyles = false;
            this.dgvProductos.Location = new System.Drawing.Point(0, 0);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductos.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvProductos.RowTemplate.Height = 30;
            this.dgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductos.Size = new System.Drawing.Size(493, 267);
            this.dgvProductos.TabIndex = 65;
            this.dgvProductos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "cantidad";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "PRES_UD";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // Ref
            // 
            this.Ref.DataPropertyName = "reference";
            this.Ref.HeaderText = "CAT_REFERENCIA";
            this.Ref.Name = "Ref";
            this.Ref.ReadOnly = true;
            // 
            // cBarras
            // 
            this.cBarras.DataPropertyName = "ean13";
            this.cBarras.HeaderText = "CLI_CODIGO_BARRAS";
            this.cBarras.Name = "cBarras";
            this.cBarras.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "CAT_PRODUCTO";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 260;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewTextBoxColumn3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "precio_unitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn3.HeaderText = "PRES_PVP_UD";
            this.dataGridViewTextBoxColumn3.Increment = 1D;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDoubleInputColumn1
            // 
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn1.DataPropertyName = "total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewDoubleInputColumn1.HeaderText = "Total";
            this.dataGridViewDoubleInputColumn1.Increment = 1D;
            this.dataGridViewDoubleInputColumn1.Name = "dataGridViewDoubleInputColumn1";
            this.dataGridViewDoubleInputColumn1.ReadOnly = true;
            this.dataGridViewDoubleInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn1.Visible = false;
            // 
            // dgvTotales
            // 
            this.dgvTotales.AllowUserToAddRows = false;
            this.dgvTotales.AllowUserToDeleteRows = false;
            this.dgvTotales.AllowUserToOrderColumns = true;
            this.dgvTotales.AllowUserToResizeColumns = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTotales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTotales.ColumnHeadersHeight = 30;
            this.dgvTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PED_TIPO_TOTAL,
            this.PED_VALOR});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTotales.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTotales.EnableHeadersVisualStyles = false;
            this.dgvTotales.Location = new System.Drawing.Point(0, 0);
            this.dgvTotales.Name = "dgvTotales";
            this.dgvTotales.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTotales.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTotales.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvTotales.RowTemplate.Height = 30;
            this.dgvTotales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTotales.Size = new System.Drawing.Size(300, 267);
            this.dgvTotales.TabIndex = 72;
            // 
            // PED_TIPO_TOTAL
            // 
            this.PED_TIPO_TOTAL.HeaderText = "PED_TIPO_TOTAL";
            this.PED_TIPO_TOTAL.Name = "PED_TIPO_TOTAL";
            this.PED_TIPO_TOTAL.ReadOnly = true;
            this.PED_TIPO_TOTAL.Width = 160;
            // 
            // PED_VALOR
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PED_VALOR.DefaultCellStyle = dataGridViewCellStyle10;
            this.PED_VALOR.HeaderText = "PED_VALOR";
            this.PED_VALOR.Name = "PED_VALOR";
            this.PED_VALOR.ReadOnly = true;
            // 
            // lblTotalPagado
            // 
            this.lblTotalPagado.AutoSize = true;
            this.lblTotalPagado.Location = new System.Drawing.Point(645, 143);
            this.lblTotalPagado.Name = "lblTotalPagado";
            this.lblTotalPagado.Size = new System.Drawing.Size(121, 13);
            this.lblTotalPagado.TabIndex = 71;
            this.lblTotalPagado.Text = "PED_TOTAL_PAGADO";
            this.lblTotalPagado.Visible = false;
            // 
            // lblTotalImp
            // 
            this.lblTotalImp.AutoSize = true;
            this.lblTotalImp.Location = new System.Drawing.Point(645, 115);
            this.lblTotalImp.Name = "lblTotalImp";
            this.lblTotalImp.Size = new System.Drawing.Size(139, 13);
            this.lblTotalImp.TabIndex = 70;
            this.lblTotalImp.Text = "PED_TOTAL_IMPUESTOS";
            this.lblTotalImp.Visible = false;
            // 
            // lblTotalSinImp
            // 
            this.lblTotalSinImp.AutoSize = true;
            this.lblTotalSinImp.Location = new System.Drawing.Point(645, 88);
            this.lblTotalSinImp.Name = "lblTotalSinImp";
            this.lblTotalSinImp.Size = new System.Drawing.Size(119, 13);
            this.lblTotalSinImp.TabIndex = 69;
            this.lblTotalSinImp.Text = "PED_TOTAL_SIN_IMP";
            this.lblTotalSinImp.Visible = false;
            // 
            // lblTotalDto
            // 
            this.lblTotalDto.AutoSize = true;
            this.lblTotalDto.Location = new System.Drawing.Point(645, 60);
            this.lblTotalDto.Name = "lblTotalDto";
            this.lblTotalDto.Size = new System.Drawing.Size(150, 13);
            this.lblTotalDto.TabIndex = 68;
            this.lblTotalDto.Text = "PED_TOTAL_DESCUENTOS";
            this.lblTotalDto.Visible = false;
            // 
            // lblTotalEnvio
            // 
            this.lblTotalEnvio.AutoSize = true;
            this.lblTotalEnvio.Location = new System.Drawing.Point(645, 32);
            this.lblTotalEnvio.Name = "lblTotalEnvio";
            this.lblTotalEnvio.Size = new System.Drawing.Size(109, 13);
            this.lblTotalEnvio.TabIndex = 67;
            this.lblTotalEnvio.Text = "PED_TOTAL_ENVIO";
            this.lblTotalEnvio.Visible = false;
            // 
            // lbltotalProductos
            // 
            this.lbltotalProductos.AutoSize = true;
            this.lbltotalProductos.Location = new System.Drawing.Point(645, 4);
            this.lbltotalProductos.Name = "lbltotalProductos";
            this.lbltotalProductos.Size = new System.Drawing.Size(144, 13);
            this.lbltotalProductos.TabIndex = 66;
            this.lbltotalProductos.Text = "PED_TOTAL_PRODUCTOS";
            this.lbltotalProductos.Visible = false;
            // 
            // tbpDatosEnvio
            // 
            this.tbpDatosEnvio.Controls.Add(this.lblMensajePedido);
            this.tbpDatosEnvio.Controls.Add(this.lblnotaCliente);
            this.tbpDatosEnvio.Controls.Add(this.lblDireccionFacturacion);
            this.tbpDatosEnvio.Controls.Add(this.lblDireccionEnvio);
            this.tbpDatosEnvio.Controls.Add(this.lblFechaPedido);
            this.tbpDatosEnvio.Controls.Add(this.lblTransportista);
            this.tbpDatosEnvio.Controls.Add(this.lblCliente);
            this.tbpDatosEnvio.Location = new System.Drawing.Point(4, 29);
            this.tbpDatosEnvio.Name = "tbpDatosEnvio";
            this.tbpDatosEnvio.Size = new System.Drawing.Size(797, 267);
            this.tbpDatosEnvio.TabIndex = 1;
            this.tbpDatosEnvio.Text = "PED_DATOS_ENVIO";
            // 
            // lblMensajePedido
            // 
            this.lblMensajePedido.AutoSize = true;
            this.lblMensajePedido.Location = new System.Drawing.Point(11, 134);
            this.lblMensajePedido.Name = "lblMensajePedido";
            this.lblMensajePedido.Size = new System.Drawing.Size(85, 13);
            this.lblMensajePedido.TabIndex = 6;
            this.lblMensajePedido.Text = "PED_MENSAJE";
            // 
            // lblnotaCliente
            // 
            this.lblnotaCliente.AutoSize = true;
            this.lblnotaCliente.Location = new System.Drawing.Point(11, 37);
            this.lblnotaCliente.Name = "lblnotaCliente";
            this.lblnotaCliente.Size = new System.Drawing.Size(116, 13);
            this.lblnotaCliente.TabIndex = 5;
            this.lblnotaCliente.Text = "PED_NOTA_CLIENTE";
            // 
            // lblDireccionFacturacion
            // 
            this.lblDireccionFacturacion.AutoSize = true;
            this.lblDireccionFacturacion.Location = new System.Drawing.Point(609, 10);
            this.lblDireccionFacturacion.Name = "lblDireccionFacturacion";
            this.lblDireccionFacturacion.Size = new System.Drawing.Size(176, 13);
            this.lblDireccionFacturacion.TabIndex = 4;
            this.lblDireccionFacturacion.Text = "PED_DIRECCION_FACTURACION";
            // 
            // lblDireccionEnvio
            // 
            this.lblDireccionEnvio.AutoSize = true;
            this.lblDireccionEnvio.Location = new System.Drawing.Point(355, 10);
            this.lblDireccionEnvio.Name = "lblDireccionEnvio";
            this.lblDireccionEnvio.Size = new System.Drawing.Size(133, 13);
            this.lblDireccionEnvio.TabIndex = 3;
            this.lblDireccionEnvio.Text = "PED_DIRECCION_ENVIO";
            // 
            // lblFechaPedido
            // 
            this.lblFechaPedido.AutoSize = true;
            this.lblFechaPedido.Location = new System.Drawing.Point(10, 110);
            this.lblFechaPedido.Name = "lblFechaPedido";
            this.lblFechaPedido.Size = new System.Drawing.Size(70, 13);
            this.lblFechaPedido.TabIndex = 2;
            this.lblFechaPedido.Text = "PED_FECHA";
            // 
            // lblTransportista
            // 
            this.lblTransportista.AutoSize = true;
            this.lblTransportista.Location = new System.Drawing.Point(9, 88);
            this.lblTransportista.Name = "lblTransportista";
            this.lblTransportista.Size = new System.Drawing.Size(126, 13);
            this.lblTransportista.TabIndex = 1;
            this.lblTransportista.Text = "PED_TRANSPORTISTA";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(11, 10);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(80, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "PED_CLIENTE";
            // 
            // tbpPagos
            // 
            this.tbpPagos.Controls.Add(this.dgvPagos);
            this.tbpPagos.Controls.Add(this.tspMenuPagos);
            this.tbpPagos.Location = new System.Drawing.Point(4, 29);
            this.tbpPagos.Name = "tbpPagos";
            this.tbpPagos.Size = new System.Drawing.Size(797, 267);
            this.tbpPagos.TabIndex = 3;
            this.tbpPagos.Text = "PED_PAGOS";
            // 
            // dgvPagos
            // 
            this.dgvPagos.AllowUserToAddRows = false;
            this.dgvPagos.AllowUserToDeleteRows = false;
            this.dgvPagos.AllowUserToOrderColumns = true;
            this.dgvPagos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPagos.ColumnHeadersHeight = 30;
            this.dgvPagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPagos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdPago,
            this.dgcFechaPago,
            this.dgcMetodoPago,
            this.dgcIdTrans,
            this.dataGridViewDoubleInputColumn2});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagos.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagos.EnableHeadersVisualStyles = false;
            this.dgvPagos.Location = new System.Drawing.Point(0, 26);
            this.dgvPagos.Name = "dgvPagos";
            this.dgvPagos.ReadOnly = true;
            this.dgvPagos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagos.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagos.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPagos.RowTemplate.Height = 30;
            this.dgvPagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagos.Size = new System.Drawing.Size(797, 241);
            this.dgvPagos.TabIndex = 65;
            this.dgvPagos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPagos_CellClick);
            // 
            // dgcIdPago
            // 
            this.dgcIdPago.DataPropertyName = "id_order_payment";
            this.dgcIdPago.HeaderText = "CLI_ID";
            this.dgcIdPago.Name = "dgcIdPago";
            this.dgcIdPago.ReadOnly = true;
            this.dgcIdPago.Visible = false;
            // 
            // dgcFechaPago
            // 
            this.dgcFechaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcFechaPago.DataPropertyName = "date_add";
            this.dgcFechaPago.FillWeight = 50F;
            this.dgcFechaPago.HeaderText = "PED_FECHA";
            this.dgcFechaPago.Name = "dgcFechaPago";
            this.dgcFechaPago.ReadOnly = true;
            this.dgcFechaPago.Width = 200;
            // 
            // dgcMetodoPago
            // 
            this.dgcMetodoPago.DataPropertyName = "payment_method";
            this.dgcMetodoPago.HeaderText = "PED_FORMA_DE_PAGO";
            this.dgcMetodoPago.Name = "dgcMetodoPago";
            this.dgcMetodoPago.ReadOnly = true;
            this.dgcMetodoPago.Width = 300;
            // 
            // dgcIdTrans
            // 
            this.dgcIdTrans.DataPropertyName = "transaction_id";
            this.dgcIdTrans.HeaderText = "COM_ID_TRANSACCION";
            this.dgcIdTrans.Name = "dgcIdTrans";
            this.dgcIdTrans.ReadOnly = true;
            this.dgcIdTrans.Width = 150;
            // 
            // dataGridViewDoubleInputColumn2
            // 
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn2.DataPropertyName = "amount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewDoubleInputColumn2.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewDoubleInputColumn2.HeaderText = "PED_IMPORTE";
            this.dataGridViewDoubleInputColumn2.Increment = 1D;
            this.dataGridViewDoubleInputColumn2.Name = "dataGridViewDoubleInputColumn2";
            this.dataGridViewDoubleInputColumn2.ReadOnly = true;
            this.dataGridViewDoubleInputColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn2.Width = 130;
            // 
            // tspMenuPagos
            // 
            this.tspMenuPagos.AllowMerge = false;
            this.tspMenuPagos.BackColor = System.Drawing.Color.Transparent;
            this.tspMenuPagos.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenuPagos.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenuPagos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuevoPago,
            this.btnVerPago,
            this.btnEliminarPago});
            this.tspMenuPagos.Location = new System.Drawing.Point(0, 0);
            this.tspMenuPagos.Name = "tspMenuPagos";
            this.tspMenuPagos.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenuPagos.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenuPagos.ShowItemToolTips = false;
            this.tspMenuPagos.Size = new System.Drawing.Size(797, 26);
            this.tspMenuPagos.TabIndex = 15;
            this.tspMenuPagos.Text = "toolStrip1";
            // 
            // btnNuevoPago
            // 
            this.btnNuevoPago.Image = ((System.Drawing.Image)(resources.GetObject("btnNuevoPago.Image")));
            this.btnNuevoPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoPago.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuevoPago.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnNuevoPago.Name = "btnNuevoPago";
            this.btnNuevoPago.Size = new System.Drawing.Size(124, 16);
            this.btnNuevoPago.Text = "PED_NUEVO_PAGO";
            this.btnNuevoPago.Click += new System.EventHandler(this.btnNuevoPago_Click);
            this.btnNuevoPago.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnNuevoPago.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnVerPago
            // 
            this.btnVerPago.Image = ((System.Drawing.Image)(resources.GetObject("btnVerPago.Image")));
            this.btnVerPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerPago.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVerPago.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnVerPago.Name = "btnVerPago";
            this.btnVerPago.Size = new System.Drawing.Size(105, 16);
            this.btnVerPago.Text = "PED_VER_PAGO";
            this.btnVerPago.Click += new System.EventHandler(this.btnVerPago_Click);
            this.btnVerPago.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnVerPago.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnEliminarPago
            // 
            this.btnEliminarPago.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarPago.Image")));
            this.btnEliminarPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarPago.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminarPago.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEliminarPago.Name = "btnEliminarPago";
            this.btnEliminarPago.Size = new System.Drawing.Size(138, 16);
            this.btnEliminarPago.Text = "PED_ELIMINAR_PAGO";
            this.btnEliminarPago.Click += new System.EventHandler(this.btnEliminarPago_Click);
            this.btnEliminarPago.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnEliminarPago.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // nTabVencimientos
            // 
            this.nTabVencimientos.Controls.Add(this.dgvVencimientos);
            this.nTabVencimientos.Controls.Add(this.tspVencimientos);
            this.nTabVencimientos.Location = new System.Drawing.Point(4, 29);
            this.nTabVencimientos.Name = "nTabVencimientos";
            this.nTabVencimientos.Size = new System.Drawing.Size(797, 267);
            this.nTabVencimientos.TabIndex = 4;
            this.nTabVencimientos.Text = "PED_VENCIMIENTOS";
            // 
            // dgvVencimientos
            // 
            this.dgvVencimientos.AllowUserToAddRows = false;
            this.dgvVencimientos.AllowUserToDeleteRows = false;
            this.dgvVencimientos.AllowUserToOrderColumns = true;
            this.dgvVencimientos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVencimientos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvVencimientos.ColumnHeadersHeight = 30;
            this.dgvVencimientos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVencimientos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdVencimiento,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewDoubleInputColumn3,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVencimientos.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvVencimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVencimientos.EnableHeadersVisualStyles = false;
            this.dgvVencimientos.Location = new System.Drawing.Point(0, 26);
            this.dgvVencimientos.Name = "dgvVencimientos";
            this.dgvVencimientos.ReadOnly = true;
            this.dgvVencimientos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVencimientos.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            this.dgvVencimientos.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvVencimientos.RowTemplate.Height = 30;
            this.dgvVencimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVencimientos.Size = new System.Drawing.Size(797, 241);
            this.dgvVencimientos.TabIndex = 67;
            this.dgvVencimientos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVencimientos_CellClick);
            // 
            // dgcIdVencimiento
            // 
            this.dgcIdVencimiento.DataPropertyName = "id_order_payment_due";
            this.dgcIdVencimiento.HeaderText = "id";
            this.dgcIdVencimiento.Name = "dgcIdVencimiento";
            this.dgcIdVencimiento.ReadOnly = true;
            this.dgcIdVencimiento.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.dataGridViewTextBoxColumn5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "date_expiry";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn5.FillWeight = 50F;
            this.dataGridViewTextBoxColumn5.HeaderText = "PED_FECHA_EXPIRACION";
            this.dataGridViewTextBoxColumn5.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewTextBoxColumn5.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn5.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dataGridViewTextBoxColumn5.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn5.MonthCalendar.DisplayMonth = new System.DateTime(2016, 2, 1, 0, 0, 0, 0);
            this.dataGridViewTextBoxColumn5.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dataGridViewTextBoxColumn5.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "note";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn6.HeaderText = "PED_NOTA";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 300;
            // 
            // dataGridViewDoubleInputColumn3
            // 
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn3.DataPropertyName = "amount";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewDoubleInputColumn3.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewDoubleInputColumn3.HeaderText = "PED_IMPORTE";
            this.dataGridViewDoubleInputColumn3.Increment = 1D;
            this.dataGridViewDoubleInputColumn3.Name = "dataGridViewDoubleInputColumn3";
            this.dataGridViewDoubleInputColumn3.ReadOnly = true;
            this.dataGridViewDoubleInputColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "paid";
            this.dataGridViewTextBoxColumn7.HeaderText = "FAC_ES_PAGADO";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn7.Width = 399;
            // 
            // tspVencimientos
            // 
            this.tspVencimientos.AllowMerge = false;
            this.tspVencimientos.BackColor = System.Drawing.Color.Transparent;
            this.tspVencimientos.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspVencimientos.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspVencimientos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuevoVencimiento,
            this.btnVerVencimiento,
            this.btnEliminarVencimiento,
            this.btnMarcarComoPagado});
            this.tspVencimientos.Location = new System.Drawing.Point(0, 0);
            this.tspVencimientos.Name = "tspVencimientos";
            this.tspVencimientos.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspVencimientos.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspVencimientos.ShowItemToolTips = false;
            this.tspVencimientos.Size = new System.Drawing.Size(797, 26);
            this.tspVencimientos.TabIndex = 66;
            this.tspVencimientos.Text = "toolStrip1";
            // 
            // btnNuevoVencimiento
            // 
            this.btnNuevoVencimiento.Image = ((System.Drawing.Image)(resources.GetObject("btnNuevoVencimiento.Image")));
            this.btnNuevoVencimiento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoVencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuevoVencimiento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnNuevoVencimiento.Name = "btnNuevoVencimiento";
            this.btnNuevoVencimiento.Size = new System.Drawing.Size(169, 16);
            this.btnNuevoVencimiento.Text = "PED_NUEVO_VENCIMIENTO";
            this.btnNuevoVencimiento.Click += new System.EventHandler(this.btnNuevoVencimiento_Click);
            this.btnNuevoVencimiento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnNuevoVencimiento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnVerVencimiento
            // 
            this.btnVerVencimiento.Image = ((System.Drawing.Image)(resources.GetObject("btnVerVencimiento.Image")));
            this.btnVerVencimiento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerVencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVerVencimiento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnVerVencimiento.Name = "btnVerVencimiento";
            this.btnVerVencimiento.Size = new System.Drawing.Size(150, 16);
            this.btnVerVencimiento.Text = "PED_VER_VENCIMIENTO";
            this.btnVerVencimiento.Click += new System.EventHandler(this.btnVerVencimiento_Click);
            this.btnVerVencimiento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnVerVencimiento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnEliminarVencimiento
            // 
            this.btnEliminarVencimiento.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarVencimiento.Image")));
            this.btnEliminarVencimiento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarVencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminarVencimiento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEliminarVencimiento.Name = "btnEliminarVencimiento";
            this.btnEliminarVencimiento.Size = new System.Drawing.Size(183, 16);
            this.btnEliminarVencimiento.Text = "PED_ELIMINAR_VENCIMIENTO";
            this.btnEliminarVencimiento.Click += new System.EventHandler(this.btnEliminarVencimiento_Click);
            this.btnEliminarVencimiento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnEliminarVencimiento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnMarcarComoPagado
            // 
            this.btnMarcarComoPagado.Image = ((System.Drawing.Image)(resources.GetObject("btnMarcarComoPagado.Image")));
            this.btnMarcarComoPagado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarComoPagado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMarcarComoPagado.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnMarcarComoPagado.Name = "btnMarcarComoPagado";
            this.btnMarcarComoPagado.Size = new System.Drawing.Size(134, 16);
            this.btnMarcarComoPagado.Text = "PED_MARCAR_PAGO";
            this.btnMarcarComoPagado.Click += new System.EventHandler(this.btnMarcarComoPagado_Click);
            this.btnMarcarComoPagado.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnMarcarComoPagado.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // nTabTracking
            // 
            this.nTabTracking.Controls.Add(this.dgvTraking);
            this.nTabTracking.Controls.Add(this.btnEliminarAsignaciones);
            this.nTabTracking.Location = new System.Drawing.Point(4, 29);
            this.nTabTracking.Name = "nTabTracking";
            this.nTabTracking.Size = new System.Drawing.Size(797, 267);
            this.nTabTracking.TabIndex = 5;
            this.nTabTracking.Text = "HER_TRACKING_ECOLOGICO";
            // 
            // dgvTraking
            // 
            this.dgvTraking.AllowUserToAddRows = false;
            this.dgvTraking.AllowUserToDeleteRows = false;
            this.dgvTraking.AllowUserToOrderColumns = true;
            this.dgvTraking.AllowUserToResizeColumns = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTraking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvTraking.ColumnHeadersHeight = 30;
            this.dgvTraking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTraking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewDateTimeInputColumn1,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewDoubleInputColumn4,
            this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTraking.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvTraking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTraking.EnableHeadersVisualStyles = false;
            this.dgvTraking.Location = new System.Drawing.Point(0, 26);
            this.dgvTraking.Name = "dgvTraking";
            this.dgvTraking.ReadOnly = true;
            this.dgvTraking.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTraking.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.White;
            this.dgvTraking.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvTraking.RowTemplate.Height = 30;
            this.dgvTraking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTraking.Size = new System.Drawing.Size(797, 241);
            this.dgvTraking.TabIndex = 69;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "id_tracking";
            this.dataGridViewTextBoxColumn4.HeaderText = "id";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewDateTimeInputColumn1
            // 
            this.dataGridViewDateTimeInputColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDateTimeInputColumn1.DataPropertyName = "product_name";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.NullValue = null;
            dataGridViewCellStyle27.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dataGridViewDateTimeInputColumn1.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewDateTimeInputColumn1.FillWeight = 50F;
            this.dataGridViewDateTimeInputColumn1.HeaderText = "COM_NOMBRE_PRODUCTO";
            this.dataGridViewDateTimeInputColumn1.Name = "dataGridViewDateTimeInputColumn1";
            this.dataGridViewDateTimeInputColumn1.ReadOnly = true;
            this.dataGridViewDateTimeInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDateTimeInputColumn1.Width = 250;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "product_sold";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn8.HeaderText = "Producto terminado";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 250;
            // 
            // dataGridViewDoubleInputColumn4
            // 
            this.dataGridViewDoubleInputColumn4.DataPropertyName = "out_lot";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewDoubleInputColumn4.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewDoubleInputColumn4.HeaderText = "HER_OUT_LOT";
            this.dataGridViewDoubleInputColumn4.Name = "dataGridViewDoubleInputColumn4";
            this.dataGridViewDoubleInputColumn4.ReadOnly = true;
            this.dataGridViewDoubleInputColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn4.Width = 120;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.dataGridViewCheckBoxColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "date_expiry";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle30.Format = "d";
            dataGridViewCellStyle30.NullValue = null;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewCheckBoxColumn1.HeaderText = "COM_FECHA_CADUCIDAD";
            this.dataGridViewCheckBoxColumn1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewCheckBoxColumn1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewCheckBoxColumn1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dataGridViewCheckBoxColumn1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewCheckBoxColumn1.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dataGridViewCheckBoxColumn1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dataGridViewCheckBoxColumn1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 399;
            // 
            // btnEliminarAsignaciones
            // 
            this.btnEliminarAsignaciones.AllowMerge = false;
            this.btnEliminarAsignaciones.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminarAsignaciones.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.btnEliminarAsignaciones.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.btnEliminarAsignaciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBorrarAsignaciones,
            this.btnReasignarTodo});
            this.btnEliminarAsignaciones.Location = new System.Drawing.Point(0, 0);
            this.btnEliminarAsignaciones.Name = "btnEliminarAsignaciones";
            this.btnEliminarAsignaciones.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.btnEliminarAsignaciones.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.btnEliminarAsignaciones.ShowItemToolTips = false;
            this.btnEliminarAsignaciones.Size = new System.Drawing.Size(797, 26);
            this.btnEliminarAsignaciones.TabIndex = 68;
            this.btnEliminarAsignaciones.Text = "toolStrip1";
            // 
            // btnBorrarAsignaciones
            // 
            this.btnBorrarAsignaciones.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrarAsignaciones.Image")));
            this.btnBorrarAsignaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarAsignaciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBorrarAsignaciones.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnBorrarAsignaciones.Name = "btnBorrarAsignaciones";
            this.btnBorrarAsignaciones.Size = new System.Drawing.Size(197, 16);
            this.btnBorrarAsignaciones.Text = "COM_ELIMINAR_ASIGNACIONES";
            this.btnBorrarAsignaciones.Click += new System.EventHandler(this.btnBorrarAsignaciones_Click);
            this.btnBorrarAsignaciones.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnBorrarAsignaciones.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnReasignarTodo
            // 
            this.btnReasignarTodo.Image = ((System.Drawing.Image)(resources.GetObject("btnReasignarTodo.Image")));
            this.btnReasignarTodo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReasignarTodo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReasignarTodo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnReasignarTodo.Name = "btnReasignarTodo";
            this.btnReasignarTodo.Size = new System.Drawing.Size(154, 16);
            this.btnReasignarTodo.Text = "COM_REASIGNAR_TODO";
            this.btnReasignarTodo.Click += new System.EventHandler(this.btnReasignarTodo_Click);
            this.btnReasignarTodo.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnReasignarTodo.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.lstboxProductos);
            this.pnlBuscador.Controls.Add(this.btnLimpiarFiltroPorductos);
            this.pnlBuscador.Controls.Add(this.lblTituloProductosFiltrados);
            this.pnlBuscador.Controls.Add(this.btnFiltraProductos);
            this.pnlBuscador.Controls.Add(this.btnFiltrarEstados);
            this.pnlBuscador.Controls.Add(this.lstEstados);
            this.pnlBuscador.Controls.Add(this.lblFiltroPorEstado);
            this.pnlBuscador.Controls.Add(this.lblA);
            this.pnlBuscador.Controls.Add(this.lblDe);
            this.pnlBuscador.Controls.Add(this.dtHasta);
            this.pnlBuscador.Controls.Add(this.dtDesde);
            this.pnlBuscador.Controls.Add(this.cmbFiltroRapido);
            this.pnlBuscador.Controls.Add(this.lblFiltroRapido);
            this.pnlBuscador.Controls.Add(this.cmbVisualizar);
            this.pnlBuscador.Controls.Add(this.lblVisualizarRegistros);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBuscador.Location = new System.Drawing.Point(805, 31);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(265, 650);
            this.pnlBuscador.TabIndex = 60;
            // 
            // lstboxProductos
            // 
            this.lstboxProductos.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstboxProductos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxProductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstboxProductos.FormattingEnabled = true;
            this.lstboxProductos.HorizontalScrollbar = true;
            this.lstboxProductos.ItemHeight = 14;
            this.lstboxProductos.Location = new System.Drawing.Point(17, 487);
            this.lstboxProductos.Name = "lstboxProductos";
            this.lstboxProductos.Size = new System.Drawing.Size(229, 144);
            this.lstboxProductos.TabIndex = 78;
            // 
            // btnLimpiarFiltroPorductos
            // 
            this.btnLimpiarFiltroPorductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroPorductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroPorductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroPorductos.Location = new System.Drawing.Point(128, 427);
            this.btnLimpiarFiltroPorductos.Name = "btnLimpiarFiltroPorductos";
            this.btnLimpiarFiltroPorductos.Size = new System.Drawing.Size(118, 36);
            this.btnLimpiarFiltroPorductos.TabIndex = 77;
            this.btnLimpiarFiltroPorductos.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroPorductos.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroPorductos.Click += new System.EventHandler(this.btnLimpiarFiltroPorductos_Click);
            // 
            // lblTituloProductosFiltrados
            // 
            this.lblTituloProductosFiltrados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloProductosFiltrados.Location = new System.Drawing.Point(17, 467);
            this.lblTituloProductosFiltrados.Name = "lblTituloProductosFiltrados";
            this.lblTituloProductosFiltrados.Size = new System.Drawing.Size(122, 17);
            this.lblTituloProductosFiltrados.TabIndex = 75;
            this.lblTituloProductosFiltrados.Text = "COM_PRODUCTOS_FILTRADOS";
            // 
            // btnFiltraProductos
            // 
            this.btnFiltraProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraProductos.Location = new System.Drawing.Point(6, 427);
            this.btnFiltraProductos.Name = "btnFiltraProductos";
            this.btnFiltraProductos.Size = new System.Drawing.Size(118, 36);
            this.btnFiltraProductos.TabIndex = 74;
            this.btnFiltraProductos.Text = "COM_FILTRAR_PRODUCTOS";
            this.btnFiltraProductos.UseVisualStyleBackColor = true;
            this.btnFiltraProductos.Click += new System.EventHandler(this.btnFiltraProductos_Click);
            // 
            // btnFiltrarEstados
            // 
            this.btnFiltrarEstados.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltrarEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrarEstados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrarEstados.Location = new System.Drawing.Point(128, 332);
            this.btnFiltrarEstados.Name = "btnFiltrarEstados";
            this.btnFiltrarEstados.Size = new System.Drawing.Size(118, 36);
            this.btnFiltrarEstados.TabIndex = 73;
            this.btnFiltrarEstados.Text = "COM_FILTRAR_ESTADOS";
            this.btnFiltrarEstados.UseVisualStyleBackColor = true;
            this.btnFiltrarEstados.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lstEstados
            // 
            this.lstEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstEstados.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstEstados.CheckOnClick = true;
            this.lstEstados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEstados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstEstados.FormattingEnabled = true;
            this.lstEstados.Location = new System.Drawing.Point(17, 130);
            this.lstEstados.Name = "lstEstados";
            this.lstEstados.Size = new System.Drawing.Size(229, 196);
            this.lstEstados.TabIndex = 68;
            this.lstEstados.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstEstados_ItemCheck);
            this.lstEstados.Click += new System.EventHandler(this.lstEstados_DoubleClick);
            // 
            // lblFiltroPorEstado
            // 
            this.lblFiltroPorEstado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroPorEstado.Location = new System.Drawing.Point(17, 109);
            this.lblFiltroPorEstado.Name = "lblFiltroPorEstado";
            this.lblFiltroPorEstado.Size = new System.Drawing.Size(199, 19);
            this.lblFiltroPorEstado.TabIndex = 67;
            this.lblFiltroPorEstado.Text = "INF_FILTRO_ESTADOS";
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblA.Location = new System.Drawing.Point(17, 91);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(70, 15);
            this.lblA.TabIndex = 66;
            this.lblA.Text = "CLI_HASTA";
            // 
            // lblDe
            // 
            this.lblDe.AutoSize = true;
            this.lblDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDe.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblDe.Location = new System.Drawing.Point(17, 65);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(47, 15);
            this.lblDe.TabIndex = 65;
            this.lblDe.Text = "CLI_DE";
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(68, 86);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(96, 20);
            this.dtHasta.TabIndex = 64;
            this.dtHasta.ValueChanged += new System.EventHandler(this.dtDesde_ValueChanged);
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(68, 59);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(96, 20);
            this.dtDesde.TabIndex = 63;
            this.dtDesde.ValueChanged += new System.EventHandler(this.dtDesde_ValueChanged);
            // 
            // cmbFiltroRapido
            // 
            this.cmbFiltroRapido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltroRapido.FormattingEnabled = true;
            this.cmbFiltroRapido.Items.AddRange(new object[] {
            "COM_PEDIDOS_HOY",
            "COM_ULTIMA_SEMANA",
            "COM_ULTIMO_MES",
            "COM_ULTIMO_TRIMESTRE",
            "COM_ULTIMO_AÑO",
            "INF_TODOS",
            "CLI_PERSONALIZADO"});
            this.cmbFiltroRapido.Location = new System.Drawing.Point(17, 32);
            this.cmbFiltroRapido.Name = "cmbFiltroRapido";
            this.cmbFiltroRapido.Size = new System.Drawing.Size(229, 21);
            this.cmbFiltroRapido.TabIndex = 62;
            this.cmbFiltroRapido.SelectedIndexChanged += new System.EventHandler(this.cmbVisualizar_SelectedIndexChanged);
            // 
            // lblFiltroRapido
            // 
            this.lblFiltroRapido.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroRapido.Location = new System.Drawing.Point(14, 10);
            this.lblFiltroRapido.Name = "lblFiltroRapido";
            this.lblFiltroRapido.Size = new System.Drawing.Size(199, 19);
            this.lblFiltroRapido.TabIndex = 61;
            this.lblFiltroRapido.Text = "COM_FILTRO_FEHCA_CREACCION";
            // 
            // cmbVisualizar
            // 
            this.cmbVisualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisualizar.FormattingEnabled = true;
            this.cmbVisualizar.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.cmbVisualizar.Location = new System.Drawing.Point(142, 380);
            this.cmbVisualizar.Name = "cmbVisualizar";
            this.cmbVisualizar.Size = new System.Drawing.Size(104, 21);
            this.cmbVisualizar.TabIndex = 60;
            this.cmbVisualizar.SelectedIndexChanged += new System.EventHandler(this.cmbVisualizar_SelectedIndexChanged);
            // 
            // lblVisualizarRegistros
            // 
            this.lblVisualizarRegistros.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisualizarRegistros.Location = new System.Drawing.Point(14, 382);
            this.lblVisualizarRegistros.Name = "lblVisualizarRegistros";
            this.lblVisualizarRegistros.Size = new System.Drawing.Size(122, 17);
            this.lblVisualizarRegistros.TabIndex = 59;
            this.lblVisualizarRegistros.Text = "CLI_VISUALIZA_REGISTROS";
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
            this.tsbValidarInline,
            this.cmbEstados,
            this.btnDocumentos});
            this.tspMenu.Location = new System.Drawing.Point(0, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1070, 31);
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
            this.tsbRecargar.Size = new System.Drawing.Size(108, 21);
            this.tsbRecargar.Text = "PED_RECARGAR";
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(134, 21);
            this.tsbNuevoCliente.Text = "PED_NUEVO_PEDIDO";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(86, 21);
            this.tsbEdiciónAvanzada.Text = "PED_EDITAR";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            // cmbEstados
            // 
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(180, 23);
            // 
            // btnDocumentos
            // 
            this.btnDocumentos.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDisenioAlbaran,
            this.btnImprimirAlbaran,
            this.btnGenerarPdfAlbaran,
            this.btnEtiquetaEnvio,
            this.btnTicket,
            this.btnImprimirTicketRegalo,
            this.btnDescargarFactura,
            this.btnDescargarFacturaSimplificada,
            this.btnImprimirListado});
            this.btnDocumentos.Image = ((System.Drawing.Image)(resources.GetObject("btnDocumentos.Image")));
            this.btnDocumentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocumentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDocumentos.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDocumentos.Name = "btnDocumentos";
            this.btnDocumentos.Size = new System.Drawing.Size(141, 21);
            this.btnDocumentos.Text = "PED_DOCUMENTOS";
            this.btnDocumentos.ToolTipText = "PED_DOCUMENTOS";
            this.btnDocumentos.Click += new System.EventHandler(this.btnDocumentos_Click);
            // 
            // btnDisenioAlbaran
            // 
            this.btnDisenioAlbaran.BackColor = System.Drawing.SystemColors.Control;
            this.btnDisenioAlbaran.Name = "btnDisenioAlbaran";
            this.btnDisenioAlbaran.Size = new System.Drawing.Size(303, 22);
            this.btnDisenioAlbaran.Text = "DISENIO_ALBARAN";
            this.btnDisenioAlbaran.Click += new System.EventHandler(this.btnDisenioAlbaran_Click);
            // 
            // btnImprimirAlbaran
            // 
            this.btnImprimirAlbaran.BackColor = System.Drawing.SystemColors.Control;
            this.btnImprimirAlbaran.Name = "btnImprimirAlbaran";
            this.btnImprimirAlbaran.Size = new System.Drawing.Size(303, 22);
            this.btnImprimirAlbaran.Text = "IMPRIMIR_ALBARAN";
            this.btnImprimirAlbaran.Click += new System.EventHandler(this.btnImprimirAlbaran_Click);
            // 
            // btnGenerarPdfAlbaran
            // 
            this.btnGenerarPdfAlbaran.Name = "btnGenerarPdfAlbaran";
            this.btnGenerarPdfAlbaran.Size = new System.Drawing.Size(303, 22);
            this.btnGenerarPdfAlbaran.Text = "GENERAR_PDF_ALBARAN";
            this.btnGenerarPdfAlbaran.Click += new System.EventHandler(this.btnGenerarPdfAlbaran_Click);
            // 
            // btnEtiquetaEnvio
            // 
            this.btnEtiquetaEnvio.Name = "btnEtiquetaEnvio";
            this.btnEtiquetaEnvio.Size = new System.Drawing.Size(303, 22);
            this.btnEtiquetaEnvio.Text = "IMPRIMIR_ETIQUETA_ENVIO";
            this.btnEtiquetaEnvio.Click += new System.EventHandler(this.btnEtiquetaEnvio_Click);
            // 
            // btnTicket
            // 
            this.btnTicket.BackColor = System.Drawing.SystemColors.Control;
            this.btnTicket.Name = "btnTicket";
            this.btnTicket.Size = new System.Drawing.Size(303, 22);
            this.btnTicket.Text = "PED_IMPRIMIR_TICKET";
            this.btnTicket.Click += new System.EventHandler(this.btnTicket_Click);
            // 
            // btnImprimirTicketRegalo
            // 
            this.btnImprimirTicketRegalo.Name = "btnImprimirTicketRegalo";
            this.btnImprimirTicketRegalo.Size = new System.Drawing.Size(303, 22);
            this.btnImprimirTicketRegalo.Text = "PED_IMPRIMIR_TICKET_REGALO";
            this.btnImprimirTicketRegalo.Click += new System.EventHandler(this.btnImprimirTicketRegalo_Click);
            // 
            // btnDescargarFactura
            // 
            this.btnDescargarFactura.Name = "btnDescargarFactura";
            this.btnDescargarFactura.Size = new System.Drawing.Size(303, 22);
            this.btnDescargarFactura.Text = "PED_DESCARGAR_FACTURA";
            this.btnDescargarFactura.Visible = false;
            this.btnDescargarFactura.Click += new System.EventHandler(this.btnDescargarFactura_Click);
            // 
            // btnDescargarFacturaSimplificada
            // 
            this.btnDescargarFacturaSimplificada.Name = "btnDescargarFacturaSimplificada";
            this.btnDescargarFacturaSimplificada.Size = new System.Drawing.Size(303, 22);
            this.btnDescargarFacturaSimplificada.Text = "PED_DESCARGAR_FACTURA_SIMPLIFICADA";
            this.btnDescargarFacturaSimplificada.Visible = false;
            this.btnDescargarFacturaSimplificada.Click += new System.EventHandler(this.btnDescargarFacturaSimplificada_Click);
            // 
            // btnImprimirListado
            // 
            this.btnImprimirListado.Name = "btnImprimirListado";
            this.btnImprimirListado.Size = new System.Drawing.Size(303, 22);
            this.btnImprimirListado.Text = "COM_IMPRIMIR_LISTADO";
            this.btnImprimirListado.Click += new System.EventHandler(this.btnImprimirListado_Click);
            // 
            // frmGeneralPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(1094, 733);
            this.Controls.Add(this.pnlSup);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPedidos";
            this.Text = "PED_LISTA_PEDIDOS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidos_Resize);
            this.pnlSup.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlCambiandoEstados.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpProductos.ResumeLayout(false);
            this.tbpProductos.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).EndInit();
            this.tbpDatosEnvio.ResumeLayout(false);
            this.tbpDatosEnvio.PerformLayout();
            this.tbpPagos.ResumeLayout(false);
            this.tbpPagos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagos)).EndInit();
            this.tspMenuPagos.ResumeLayout(false);
            this.tspMenuPagos.PerformLayout();
            this.nTabVencimientos.ResumeLayout(false);
            this.nTabVencimientos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVencimientos)).EndInit();
            this.tspVencimientos.ResumeLayout(false);
            this.tspVencimientos.PerformLayout();
            this.nTabTracking.ResumeLayout(false);
            this.nTabTracking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraking)).EndInit();
            this.btnEliminarAsignaciones.ResumeLayout(false);
            this.btnEliminarAsignaciones.PerformLayout();
            this.pnlBuscador.ResumeLayout(false);
            this.pnlBuscador.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
