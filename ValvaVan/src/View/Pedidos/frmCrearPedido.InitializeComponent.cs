/*
 * Builds a borderless order-creation form: a four-tab control for customer and addresses, product
 * lines with totals, shipping and payment, and line references, with handlers wired to events.
 */
using DevComponents.DotNetBar;
using ValvaVan.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Stimulsoft.Base;
using ValvaVan.Model;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Report;
using ValvaVan.View.Proveedores;
using Nevron.UI;

namespace ValvaVan.View.Pedidos
{
    public partial class frmCrearPedido : FormBase
    {
        /// <summary>
        /// Layout is suspended on the containers and grids begin initialisation before properties
        /// are set, then resumed at the end, so nested controls lay out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearPedido));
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
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.warningBox2 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.dtFechaPedido = new System.Windows.Forms.DateTimePicker();
            this.lblFechaPedido = new DevComponents.DotNetBar.LabelX();
            this.btnCrearDireccion = new System.Windows.Forms.Button();
            this.lblDireccionFacturacionDatos = new DevComponents.DotNetBar.LabelX();
            this.lblDireccionEnvioDatos = new DevComponents.DotNetBar.LabelX();
            this.btnEditarDireccionFact = new System.Windows.Forms.Button();
            this.btnEditarDireccionEnvio = new System.Windows.Forms.Button();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcApellidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_default_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNuevoCliente = new System.Windows.Forms.Button();
            this.pnlDireccionFacturacion = new System.Windows.Forms.Panel();
            this.cmbDireccionFacturacion = new System.Windows.Forms.ComboBox();
            this.pnlDireccionEnvio = new System.Windows.Forms.Panel();
            this.cmbDireccionEnvio = new System.Windows.Forms.ComboBox();
            this.lblDireccionFacturacion = new DevComponents.DotNetBar.LabelX();
            this.lblSeleccionarCliente = new DevComponents.DotNetBar.LabelX();
            this.lblDireccionEnvio = new DevComponents.DotNetBar.LabelX();
            this.tbpProductos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnRecalcular = new System.Windows.Forms.Button();
            this.btnGenerarPlantilla = new System.Windows.Forms.Button();
            this.lblCuotaRecargo = new DevComponents.DotNetBar.LabelX();
            this.lblCuotaIVA = new DevComponents.DotNetBar.LabelX();
            this.pnlCuotaRecargo = new System.Windows.Forms.Panel();
            this.txtCuotaRecargo = new System.Windows.Forms.TextBox();
            this.pnlCuotaIVA = new System.Windows.Forms.Panel();
            this.txtCuotaIVA = new System.Windows.Forms.TextBox();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.lstAlmacenDestino = new System.Windows.Forms.ListBox();
            this.cmbAlmacenDestino = new System.Windows.Forms.ComboBox();
            this.lblSeleccionarAlmacen = new DevComponents.DotNetBar.LabelX();
            this.nudCantidad = new Velvavan.NumericUpDownButtons();
            this.btnLineaManual = new System.Windows.Forms.Button();
            this.btnProductos = new System.Windows.Forms.Button();
            this.pnlTotalAPagar = new System.Windows.Forms.Panel();
            this.txtTotalAPagar = new System.Windows.Forms.TextBox();
            this.pnlTotalImpuestos = new System.Windows.Forms.Panel();
            this.txtTotalIva = new System.Windows.Forms.TextBox();
            this.pnlTotalSinImpuestos = new System.Windows.Forms.Panel();
            this.txtTotalSinImpuestos = new System.Windows.Forms.TextBox();
            this.pnlProductoFiltro = new System.Windows.Forms.Panel();
            this.txtBuscador = new System.Windows.Forms.TextBox();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.chkIvaIncl = new System.Windows.Forms.CheckBox();
            this.lblTotalAPagar = new DevComponents.DotNetBar.LabelX();
            this.lblTotalImpuesto = new DevComponents.DotNetBar.LabelX();
            this.lblTotalSinImpuestos = new DevComponents.DotNetBar.LabelX();
            this.dgvPedido = new System.Windows.Forms.DataGridView();
            this.dgcUnidades = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dgcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPVP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcPvpIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcDto = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcTotalIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.id_product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_product_combination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBL_PORCENTAJE_IVA = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cUdEnStock = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.id_tax = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.lblSeleccionarProducto = new DevComponents.DotNetBar.LabelX();
            this.lblCantidad = new DevComponents.DotNetBar.LabelX();
            this.lblPedEanRef = new DevComponents.DotNetBar.LabelX();
            this.tbpEnvioPago = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnEditarFormasPago = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPaymentMethod = new System.Windows.Forms.ComboBox();
            this.pnlFacturacion = new System.Windows.Forms.Panel();
            this.pnlLineaFacturación = new System.Windows.Forms.Panel();
            this.cmbLineaFacturacion = new System.Windows.Forms.ComboBox();
            this.lblLineaFacturación = new DevComponents.DotNetBar.LabelX();
            this.gbxInfoFacturacion = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txtNumeroFactura = new System.Windows.Forms.TextBox();
            this.lblFechaFactura = new DevComponents.DotNetBar.LabelX();
            this.lblNumFactura = new DevComponents.DotNetBar.LabelX();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.chkEnvoltorioEcologico = new System.Windows.Forms.CheckBox();
            this.chkEnvoltorioRegalo = new System.Windows.Forms.CheckBox();
            this.pnlPeso = new System.Windows.Forms.Panel();
            this.nudPeso = new System.Windows.Forms.NumericUpDown();
            this.lblPeso = new DevComponents.DotNetBar.LabelX();
            this.gbxConfiguracionPagos = new System.Windows.Forms.GroupBox();
            this.chkPrimerPagoHoy = new System.Windows.Forms.CheckBox();
            this.pnlDias = new System.Windows.Forms.Panel();
            this.nudDias = new System.Windows.Forms.NumericUpDown();
            this.lblDiasPagos = new System.Windows.Forms.Label();
            this.pnlPagos = new System.Windows.Forms.Panel();
            this.nudPagos = new System.Windows.Forms.NumericUpDown();
            this.lblPagos = new System.Windows.Forms.Label();
            this.rbtManual = new System.Windows.Forms.RadioButton();
            this.rbtPersonalizados = new System.Windows.Forms.RadioButton();
            this.rbtPredefinidos = new System.Windows.Forms.RadioButton();
            this.pnlPagosPred = new System.Windows.Forms.Panel();
            this.cmbPagosPersonalizados = new System.Windows.Forms.ComboBox();
            this.chkPagoPorVencimientos = new System.Windows.Forms.CheckBox();
            this.pnlFormaDePago = new System.Windows.Forms.Panel();
            this.txtFormaDePago = new System.Windows.Forms.TextBox();
            this.lblFormaDePago = new DevComponents.DotNetBar.LabelX();
            this.pnlTotalFinal = new System.Windows.Forms.Panel();
            this.txtTotalMasTransporte = new System.Windows.Forms.TextBox();
            this.pnlTransportista = new System.Windows.Forms.Panel();
            this.cmbTransportistas = new System.Windows.Forms.ComboBox();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstados = new System.Windows.Forms.ComboBox();
            this.lblTotalPagarImpuestosEnvío = new DevComponents.DotNetBar.LabelX();
            this.lblEstado = new DevComponents.DotNetBar.LabelX();
            this.lblTransportista = new DevComponents.DotNetBar.LabelX();
            this.chkTransporteGratuito = new System.Windows.Forms.CheckBox();
            this.tbpEditaReferencias = new Nevron.UI.WinForm.Controls.NTabPage();
            this.warningBox3 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.dgvReferencias = new System.Windows.Forms.DataGridView();
            this.dgcIdeOrderDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEan13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.hlgCliente = new DevComponents.DotNetBar.Validator.Highlighter();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.pnlDireccionFacturacion.SuspendLayout();
            this.pnlDireccionEnvio.SuspendLayout();
            this.tbpProductos.SuspendLayout();
            this.pnlCuotaRecargo.SuspendLayout();
            this.pnlCuotaIVA.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.pnlTotalAPagar.SuspendLayout();
            this.pnlTotalImpuestos.SuspendLayout();
            this.pnlTotalSinImpuestos.SuspendLayout();
            this.pnlProductoFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedido)).BeginInit();
            this.tbpEnvioPago.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFacturacion.SuspendLayout();
            this.pnlLineaFacturación.SuspendLayout();
            this.gbxInfoFacturacion.SuspendLayout();
            this.pnlPeso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeso)).BeginInit();
            this.gbxConfiguracionPagos.SuspendLayout();
            this.pnlDias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).BeginInit();
            this.pnlPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPagos)).BeginInit();
            this.pnlPagosPred.SuspendLayout();
            this.pnlFormaDePago.SuspendLayout();
            this.pnlTotalFinal.SuspendLayout();
            this.pnlTransportista.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.tbpEditaReferencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.warningBox2);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 31);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(911, 573);
            this.pnlPrincipal.TabIndex = 18;
            // 
            // warningBox2
            // 
            this.warningBox2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.warningBox2.CloseButtonVisible = false;
            this.warningBox2.Image = ((System.Drawing.Image)(resources.GetObject("warningBox2.Image")));
            this.warningBox2.Location = new System.Drawing.Point(4, 529);
            this.warningBox2.Name = "warningBox2";
            this.warningBox2.OptionsText = "COM_PERMITIR";
            this.warningBox2.Size = new System.Drawing.Size(567, 37);
            this.warningBox2.TabIndex = 128;
            this.warningBox2.Text = "COM_ATENCION_PEDIDO_YA_FACTURADO";
            this.warningBox2.Visible = false;
            this.warningBox2.OptionsClick += new System.EventHandler(this.warningBox2_OptionsClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(577, 529);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(162, 37);
            this.btnCancelar.TabIndex = 41;
            this.btnCancelar.Text = "PED_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpProductos);
            this.ntcPestanas.Controls.Add(this.tbpEnvioPago);
            this.ntcPestanas.Controls.Add(this.tbpEditaReferencias);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.HotTrack = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 11);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 44, 4, 4);
            this.ntcPestanas.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.ntcPestanas.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ntcPestanas.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ntcPestanas.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 1;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(911, 514);
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.Shrink;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 1;
            this.ntcPestanas.TabStop = false;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.VerticalFarEast;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.dtFechaPedido);
            this.tbpCliente.Controls.Add(this.lblFechaPedido);
            this.tbpCliente.Controls.Add(this.btnCrearDireccion);
            this.tbpCliente.Controls.Add(this.lblDireccionFacturacionDatos);
            this.tbpCliente.Controls.Add(this.lblDireccionEnvioDatos);
            this.tbpCliente.Controls.Add(this.btnEditarDireccionFact);
            this.tbpCliente.Controls.Add(this.btnEditarDireccionEnvio);
            this.tbpCliente.Controls.Add(this.pnlFiltro);
            this.tbpCliente.Controls.Add(this.lblFiltro);
            this.tbpCliente.Controls.Add(this.dgvClientes);
            this.tbpCliente.Controls.Add(this.btnNuevoCliente);
            this.tbpCliente.Controls.Add(this.pnlDireccionFacturacion);
            this.tbpCliente.Controls.Add(this.pnlDireccionEnvio);
            this.tbpCliente.Controls.Add(this.lblDireccionFacturacion);
            this.tbpCliente.Controls.Add(this.lblSeleccionarCliente);
            this.tbpCliente.Controls.Add(this.lblDireccionEnvio);
            this.tbpCliente.Location = new System.Drawing.Point(4, 44);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(903, 466);
            this.tbpCliente.TabIndex = 1;
            this.tbpCliente.Text = "PED_CLIENTE_PESTANA";
            // 
            // dtFechaPedido
            // 
            this.dtFechaPedido.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaPedido.Location = new System.Drawing.Point(99, 437);
            this.dtFechaPedido.Name = "dtFechaPedido";
            this.dtFechaPedido.Size = new System.Drawing.Size(129, 23);
            this.dtFechaPedido.TabIndex = 127;
            // 
            // lblFechaPedido
            // 
            this.lblFechaPedido.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFechaPedido.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFechaPedido.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaPedido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaPedido.Location = new System.Drawing.Point(7, 435);
            this.lblFechaPedido.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFechaPedido.Name = "lblFechaPedido";
            this.lblFechaPedido.Size = new System.Drawing.Size(84, 27);
            this.lblFechaPedido.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFechaPedido.TabIndex = 126;
            this.lblFechaPedido.Text = "COM_FECHA_PEDIDO";
            // 
            // btnCrearDireccion
            // 
            this.btnCrearDireccion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCrearDireccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrearDireccion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearDireccion.Location = new System.Drawing.Point(786, 8);
            this.btnCrearDireccion.Name = "btnCrearDireccion";
            this.btnCrearDireccion.Size = new System.Drawing.Size(111, 27);
            this.btnCrearDireccion.TabIndex = 125;
            this.btnCrearDireccion.Text = "CLI_NUEVA_DIR";
            this.btnCrearDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrearDireccion.UseVisualStyleBackColor = true;
            this.btnCrearDireccion.Click += new System.EventHandler(this.btnCrearDireccion_Click);
            // 
            // lblDireccionFacturacionDatos
            // 
            this.lblDireccionFacturacionDatos.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDireccionFacturacionDatos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDireccionFacturacionDatos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionFacturacionDatos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccionFacturacionDatos.Location = new System.Drawing.Point(633, 289);
            this.lblDireccionFacturacionDatos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblDireccionFacturacionDatos.Name = "lblDireccionFacturacionDatos";
            this.lblDireccionFacturacionDatos.Size = new System.Drawing.Size(265, 140);
            this.lblDireccionFacturacionDatos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDireccionFacturacionDatos.TabIndex = 123;
            this.lblDireccionFacturacionDatos.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblDireccionEnvioDatos
            // 
            this.lblDireccionEnvioDatos.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDireccionEnvioDatos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDireccionEnvioDatos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionEnvioDatos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccionEnvioDatos.Location = new System.Drawing.Point(633, 94);
            this.lblDireccionEnvioDatos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblDireccionEnvioDatos.Name = "lblDireccionEnvioDatos";
            this.lblDireccionEnvioDatos.Size = new System.Drawing.Size(265, 140);
            this.lblDireccionEnvioDatos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDireccionEnvioDatos.TabIndex = 122;
            this.lblDireccionEnvioDatos.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnEditarDireccionFact
            // 
            this.btnEditarDireccionFact.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEditarDireccionFact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditarDireccionFact.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarDireccionFact.Location = new System.Drawing.Point(871, 257);
            this.btnEditarDireccionFact.Name = "btnEditarDireccionFact";
            this.btnEditarDireccionFact.Size = new System.Drawing.Size(27, 27);
            this.btnEditarDireccionFact.TabIndex = 121;
            this.btnEditarDireccionFact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarDireccionFact.UseVisualStyleBackColor = true;
            this.btnEditarDireccionFact.Click += new System.EventHandler(this.btnEditarDireccionFact_Click);
            // 
            // btnEditarDireccionEnvio
            // 
            this.btnEditarDireccionEnvio.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEditarDireccionEnvio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditarDireccionEnvio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarDireccionEnvio.Location = new System.Drawing.Point(871, 62);
            this.btnEditarDireccionEnvio.Name = "btnEditarDireccionEnvio";
            this.btnEditarDireccionEnvio.Size = new System.Drawing.Size(27, 27);
            this.btnEditarDireccionEnvio.TabIndex = 120;
            this.btnEditarDireccionEnvio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarDireccionEnvio.UseVisualStyleBackColor = true;
            this.btnEditarDireccionEnvio.Click += new System.EventHandler(this.btnEditarDireccionEnvio_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtFiltro);
            this.pnlFiltro.Location = new System.Drawing.Point(404, 7);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlFiltro.Size = new System.Drawing.Size(231, 28);
            this.pnlFiltro.TabIndex = 118;
            this.pnlFiltro.TabStop = true;
            // 
            // txtFiltro
            // 
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(8, 6);
            this.txtFiltro.Margin = new System.Windows.Forms.Padding(5);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(215, 16);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            this.txtFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltro_KeyPress);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFiltro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFiltro.Location = new System.Drawing.Point(290, 13);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(144, 15);
            this.lblFiltro.TabIndex = 119;
            this.lblFiltro.Text = "PED_FILTRO_INTELIGENTE";
            this.lblFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClientes.ColumnHeadersHeight = 30;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcApellidos,
            this.dgcNombre,
            this.dgcMail,
            this.id_default_group});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClientes.EnableHeadersVisualStyles = false;
            this.dgvClientes.Location = new System.Drawing.Point(13, 47);
            this.dgvClientes.MultiSelect = false;
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.RowHeadersWidth = 30;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvClientes.RowTemplate.Height = 30;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.Size = new System.Drawing.Size(614, 382);
            this.dgvClientes.TabIndex = 117;
            this.dgvClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClientes_CellClick);
            this.dgvClientes.SelectionChanged += new System.EventHandler(this.dgvClientes_SelectionChanged);
            // 
            // dgcId
            // 
            this.dgcId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcId.DataPropertyName = "id_customer";
            this.dgcId.FillWeight = 50F;
            this.dgcId.HeaderText = "CLI_ID";
            this.dgcId.Name = "dgcId";
            this.dgcId.ReadOnly = true;
            this.dgcId.Width = 50;
            // 
            // dgcApellidos
            // 
            this.dgcApellidos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcApellidos.DataPropertyName = "lastname";
            this.dgcApellidos.FillWeight = 180F;
            this.dgcApellidos.HeaderText = "CLI_APELLIDOS";
            this.dgcApellidos.Name = "dgcApellidos";
            this.dgcApellidos.ReadOnly = true;
            this.dgcApellidos.Width = 180;
            // 
            // dgcNombre
            // 
            this.dgcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNombre.DataPropertyName = "firstname";
            this.dgcNombre.FillWeight = 120F;
            this.dgcNombre.HeaderText = "CLI_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.ReadOnly = true;
            this.dgcNombre.Width = 150;
            // 
            // dgcMail
            // 
            this.dgcMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMail.DataPropertyName = "email";
            this.dgcMail.HeaderText = "CLI_MAIL";
            this.dgcMail.Name = "dgcMail";
            this.dgcMail.ReadOnly = true;
            // 
            // id_default_group
            // 
            this.id_default_group.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.id_default_group.DataPropertyName = "id_default_group";
            this.id_default_group.HeaderText = "id_default_group";
            this.id_default_group.Name = "id_default_group";
            this.id_default_group.ReadOnly = true;
            this.id_default_group.Visible = false;
            // 
            // btnNuevoCliente
            // 
            this.btnNuevoCliente.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCliente.Location = new System.Drawing.Point(180, 7);
            this.btnNuevoCliente.Name = "btnNuevoCliente";
            this.btnNuevoCliente.Size = new System.Drawing.Size(103, 27);
            this.btnNuevoCliente.TabIndex = 72;
            this.btnNuevoCliente.Text = "PED_NUEVO_CLIENTE";
            this.btnNuevoCliente.UseVisualStyleBackColor = true;
            this.btnNuevoCliente.Click += new System.EventHandler(this.btnNuevoCliente_Click);
            // 
            // pnlDireccionFacturacion
            // 
            this.pnlDireccionFacturacion.Controls.Add(this.cmbDireccionFacturacion);
            this.pnlDireccionFacturacion.Location = new System.Drawing.Point(633, 257);
            this.pnlDireccionFacturacion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDireccionFacturacion.Name = "pnlDireccionFacturacion";
            this.pnlDireccionFacturacion.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDireccionFacturacion.Size = new System.Drawing.Size(231, 28);
            this.pnlDireccionFacturacion.TabIndex = 40;
            // 
            // cmbDireccionFacturacion
            // 
            this.cmbDireccionFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDireccionFacturacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDireccionFacturacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDireccionFacturacion.FormattingEnabled = true;
            this.cmbDireccionFacturacion.IntegralHeight = false;
            this.cmbDireccionFacturacion.ItemHeight = 15;
            this.cmbDireccionFacturacion.Location = new System.Drawing.Point(3, 3);
            this.cmbDireccionFacturacion.Name = "cmbDireccionFacturacion";
            this.cmbDireccionFacturacion.Size = new System.Drawing.Size(225, 23);
            this.cmbDireccionFacturacion.TabIndex = 11;
            this.cmbDireccionFacturacion.SelectedIndexChanged += new System.EventHandler(this.cmbDireccionFacturacion_SelectedIndexChanged);
            // 
            // pnlDireccionEnvio
            // 
            this.pnlDireccionEnvio.Controls.Add(this.cmbDireccionEnvio);
            this.pnlDireccionEnvio.Location = new System.Drawing.Point(633, 62);
            this.pnlDireccionEnvio.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDireccionEnvio.Name = "pnlDireccionEnvio";
            this.pnlDireccionEnvio.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDireccionEnvio.Size = new System.Drawing.Size(231, 28);
            this.pnlDireccionEnvio.TabIndex = 39;
            // 
            // cmbDireccionEnvio
            // 
            this.cmbDireccionEnvio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDireccionEnvio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDireccionEnvio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDireccionEnvio.FormattingEnabled = true;
            this.cmbDireccionEnvio.IntegralHeight = false;
            this.cmbDireccionEnvio.ItemHeight = 15;
            this.cmbDireccionEnvio.Location = new System.Drawing.Point(3, 3);
            this.cmbDireccionEnvio.Name = "cmbDireccionEnvio";
            this.cmbDireccionEnvio.Size = new System.Drawing.Size(225, 23);
            this.cmbDireccionEnvio.TabIndex = 11;
            this.cmbDireccionEnvio.SelectedIndexChanged += new System.EventHandler(this.cmbDireccionEnvio_SelectedIndexChanged);
            // 
            // lblDireccionFacturacion
            // 
            this.lblDireccionFacturacion.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDireccionFacturacion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDireccionFacturacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionFacturacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccionFacturacion.Location = new System.Drawing.Point(633, 231);
            this.lblDireccionFacturacion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblDireccionFacturacion.Name = "lblDireccionFacturacion";
            this.lblDireccionFacturacion.Size = new System.Drawing.Size(173, 27);
            this.lblDireccionFacturacion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDireccionFacturacion.TabIndex = 33;
            this.lblDireccionFacturacion.Text = "PED_DIRECCION_FACT";
            // 
            // lblSeleccionarCliente
            // 
            this.lblSeleccionarCliente.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSeleccionarCliente.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSeleccionarCliente.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionarCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeleccionarCliente.Location = new System.Drawing.Point(12, 7);
            this.lblSeleccionarCliente.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSeleccionarCliente.Name = "lblSeleccionarCliente";
            this.lblSeleccionarCliente.Size = new System.Drawing.Size(161, 27);
            this.lblSeleccionarCliente.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSeleccionarCliente.TabIndex = 4;
            this.lblSeleccionarCliente.Text = "PED_SELECCIONAR_CLIENTE";
            // 
            // lblDireccionEnvio
            // 
            this.lblDireccionEnvio.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDireccionEnvio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDireccionEnvio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionEnvio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccionEnvio.Location = new System.Drawing.Point(633, 36);
            this.lblDireccionEnvio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblDireccionEnvio.Name = "lblDireccionEnvio";
            this.lblDireccionEnvio.Size = new System.Drawing.Size(131, 27);
            this.lblDireccionEnvio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDireccionEnvio.TabIndex = 31;
            this.lblDireccionEnvio.Text = "PED_DIRECCION_ENVIO";
            // 
            // tbpProductos
            // 
            this.tbpProductos.Controls.Add(this.btnRecalcular);
            this.tbpProductos.Controls.Add(this.btnGenerarPlantilla);
            this.tbpProductos.Controls.Add(this.lblCuotaRecargo);
            this.tbpProductos.Controls.Add(this.lblCuotaIVA);
            this.tbpProductos.Controls.Add(this.pnlCuotaRecargo);
            this.tbpProductos.Controls.Add(this.pnlCuotaIVA);
            this.tbpProductos.Controls.Add(this.pnlAlmacen);
            this.tbpProductos.Controls.Add(this.lblSeleccionarAlmacen);
            this.tbpProductos.Controls.Add(this.nudCantidad);
            this.tbpProductos.Controls.Add(this.btnLineaManual);
            this.tbpProductos.Controls.Add(this.btnProductos);
            this.tbpProductos.Controls.Add(this.pnlTotalAPagar);
            this.tbpProductos.Controls.Add(this.pnlTotalImpuestos);
            this.tbpProductos.Controls.Add(this.pnlTotalSinImpuestos);
            this.tbpProductos.Controls.Add(this.pnlProductoFiltro);
            this.tbpProductos.Controls.Add(this.btnEliminar);
            this.tbpProductos.Controls.Add(this.chkIvaIncl);
            this.tbpProductos.Controls.Add(this.lblTotalAPagar);
            this.tbpProductos.Controls.Add(this.lblTotalImpuesto);
            this.tbpProductos.Controls.Add(this.lblTotalSinImpuestos);
            this.tbpProductos.Controls.Add(this.dgvPedido);
            this.tbpProductos.Controls.Add(this.lblSeleccionarProducto);
            this.tbpProductos.Controls.Add(this.lblCantidad);
            this.tbpProductos.Controls.Add(this.lblPedEanRef);
            this.tbpProductos.Location = new System.Drawing.Point(4, 44);
            this.tbpProductos.Name = "tbpProductos";
            this.tbpProductos.Size = new System.Drawing.Size(903, 466);
            this.tbpProductos.TabIndex = 2;
            this.tbpProductos.Text = "PED_PRODUCTOS";
            // 
            // btnRecalcular
            // 
            this.btnRecalcular.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecalcular.Location = new System.Drawing.Point(261, 187);
            this.btnRecalcular.Name = "btnRecalcular";
            this.btnRecalcular.Size = new System.Drawing.Size(118, 27);
            this.btnRecalcular.TabIndex = 120;
            this.btnRecalcular.Text = "RECALCULAR";
            this.btnRecalcular.UseVisualStyleBackColor = true;
            this.btnRecalcular.Click += new System.EventHandler(this.btnRecalcular_Click);
            // 
            // btnGenerarPlantilla
            // 
            this.btnGenerarPlantilla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGenerarPlantilla.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGenerarPlantilla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarPlantilla.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerarPlantilla.Image")));
            this.btnGenerarPlantilla.Location = new System.Drawing.Point(409, 143);
            this.btnGenerarPlantilla.Name = "btnGenerarPlantilla";
            this.btnGenerarPlantilla.Size = new System.Drawing.Size(29, 27);
            this.btnGenerarPlantilla.TabIndex = 119;
            this.btnGenerarPlantilla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerarPlantilla.UseVisualStyleBackColor = true;
            this.btnGenerarPlantilla.Click += new System.EventHandler(this.btnGenerarPlantilla_Click);
            // 
            // lblCuotaRecargo
            // 
            this.lblCuotaRecargo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCuotaRecargo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCuotaRecargo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuotaRecargo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCuotaRecargo.Location = new System.Drawing.Point(473, 137);
            this.lblCuotaRecargo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCuotaRecargo.Name = "lblCuotaRecargo";
            this.lblCuotaRecargo.Size = new System.Drawing.Size(148, 27);
            this.lblCuotaRecargo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCuotaRecargo.TabIndex = 87;
            this.lblCuotaRecargo.Text = "COM_RE_SIN_PORTES";
            // 
            // lblCuotaIVA
            // 
            this.lblCuotaIVA.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCuotaIVA.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCuotaIVA.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuotaIVA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCuotaIVA.Location = new System.Drawing.Point(473, 104);
            this.lblCuotaIVA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCuotaIVA.Name = "lblCuotaIVA";
            this.lblCuotaIVA.Size = new System.Drawing.Size(148, 27);
            this.lblCuotaIVA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCuotaIVA.TabIndex = 86;
            this.lblCuotaIVA.Text = "COM_IVA_SIN_PORTES";
            // 
            // pnlCuotaRecargo
            // 
            this.pnlCuotaRecargo.Controls.Add(this.txtCuotaRecargo);
            this.pnlCuotaRecargo.Location = new System.Drawing.Point(641, 137);
            this.pnlCuotaRecargo.Name = "pnlCuotaRecargo";
            this.pnlCuotaRecargo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCuotaRecargo.Size = new System.Drawing.Size(231, 28);
            this.pnlCuotaRecargo.TabIndex = 85;
            // 
            // txtCuotaRecargo
            // 
            this.txtCuotaRecargo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCuotaRecargo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCuotaRecargo.Location = new System.Drawing.Point(8, 6);
            this.txtCuotaRecargo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCuotaRecargo.Name = "txtCuotaRecargo";
            this.txtCuotaRecargo.ReadOnly = true;
            this.txtCuotaRecargo.Size = new System.Drawing.Size(215, 16);
            this.txtCuotaRecargo.TabIndex = 6;
            this.txtCuotaRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCuotaIVA
            // 
            this.pnlCuotaIVA.Controls.Add(this.txtCuotaIVA);
            this.pnlCuotaIVA.Location = new System.Drawing.Point(641, 103);
            this.pnlCuotaIVA.Name = "pnlCuotaIVA";
            this.pnlCuotaIVA.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCuotaIVA.Size = new System.Drawing.Size(231, 28);
            this.pnlCuotaIVA.TabIndex = 80;
            // 
            // txtCuotaIVA
            // 
            this.txtCuotaIVA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCuotaIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCuotaIVA.Location = new System.Drawing.Point(8, 6);
            this.txtCuotaIVA.Margin = new System.Windows.Forms.Padding(5);
            this.txtCuotaIVA.Name = "txtCuotaIVA";
            this.txtCuotaIVA.ReadOnly = true;
            this.txtCuotaIVA.Size = new System.Drawing.Size(215, 16);
            this.txtCuotaIVA.TabIndex = 6;
            this.txtCuotaIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.lstAlmacenDestino);
            this.pnlAlmacen.Controls.Add(this.cmbAlmacenDestino);
            this.pnlAlmacen.Location = new System.Drawing.Point(165, 142);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(241, 28);
            this.pnlAlmacen.TabIndex = 84;
            // 
            // lstAlmacenDestino
            // 
            this.lstAlmacenDestino.FormattingEnabled = true;
            this.lstAlmacenDestino.ItemHeight = 15;
            this.lstAlmacenDestino.Location = new System.Drawing.Point(144, 2);
            this.lstAlmacenDestino.Name = "lstAlmacenDestino";
            this.lstAlmacenDestino.Size = new System.Drawing.Size(69, 19);
            this.lstAlmacenDestino.TabIndex = 12;
            this.lstAlmacenDestino.Visible = false;
            // 
            // cmbAlmacenDestino
            // 
            this.cmbAlmacenDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacenDestino.FormattingEnabled = true;
            this.cmbAlmacenDestino.IntegralHeight = false;
            this.cmbAlmacenDestino.ItemHeight = 15;
            this.cmbAlmacenDestino.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacenDestino.Name = "cmbAlmacenDestino";
            this.cmbAlmacenDestino.Size = new System.Drawing.Size(235, 23);
            this.cmbAlmacenDestino.TabIndex = 11;
            this.cmbAlmacenDestino.SelectedIndexChanged += new System.EventHandler(this.cmbAlmacenDestino_SelectedIndexChanged);
            // 
            // lblSeleccionarAlmacen
            // 
            this.lblSeleccionarAlmacen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSeleccionarAlmacen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSeleccionarAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionarAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeleccionarAlmacen.Location = new System.Drawing.Point(13, 143);
            this.lblSeleccionarAlmacen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSeleccionarAlmacen.Name = "lblSeleccionarAlmacen";
            this.lblSeleccionarAlmacen.Size = new System.Drawing.Size(136, 27);
            this.lblSeleccionarAlmacen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSeleccionarAlmacen.TabIndex = 83;
            this.lblSeleccionarAlmacen.Text = "COM_SELECCIONAR_ALMACEN";
            this.lblSeleccionarAlmacen.Click += new System.EventHandler(this.lblSeleccionarAlmacen_Click);
            // 
            // nudCantidad
            // 
            this.nudCantidad.DecimalPlaces = 0;
            this.nudCantidad.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCantidad.Location = new System.Drawing.Point(127, 104);
            this.nudCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.nudCantidad.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCantidad.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudCantidad.Name = "nudCantidad";
            this.nudCantidad.Size = new System.Drawing.Size(153, 28);
            this.nudCantidad.TabIndex = 82;
            this.nudCantidad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnLineaManual
            // 
            this.btnLineaManual.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLineaManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLineaManual.Location = new System.Drawing.Point(13, 187);
            this.btnLineaManual.Name = "btnLineaManual";
            this.btnLineaManual.Size = new System.Drawing.Size(118, 27);
            this.btnLineaManual.TabIndex = 81;
            this.btnLineaManual.Text = "PED_LINEA_MANUAL";
            this.btnLineaManual.UseVisualStyleBackColor = true;
            this.btnLineaManual.Click += new System.EventHandler(this.btnLineaManual_Click);
            // 
            // btnProductos
            // 
            this.btnProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProductos.Location = new System.Drawing.Point(281, 105);
            this.btnProductos.Name = "btnProductos";
            this.btnProductos.Size = new System.Drawing.Size(125, 27);
            this.btnProductos.TabIndex = 80;
            this.btnProductos.Text = "PED_ANADIR_PRODUCTOS";
            this.btnProductos.UseVisualStyleBackColor = true;
            this.btnProductos.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // pnlTotalAPagar
            // 
            this.pnlTotalAPagar.Controls.Add(this.txtTotalAPagar);
            this.pnlTotalAPagar.Location = new System.Drawing.Point(641, 69);
            this.pnlTotalAPagar.Name = "pnlTotalAPagar";
            this.pnlTotalAPagar.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalAPagar.Size = new System.Drawing.Size(231, 28);
            this.pnlTotalAPagar.TabIndex = 79;
            // 
            // txtTotalAPagar
            // 
            this.txtTotalAPagar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAPagar.Location = new System.Drawing.Point(8, 6);
            this.txtTotalAPagar.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalAPagar.Name = "txtTotalAPagar";
            this.txtTotalAPagar.ReadOnly = true;
            this.txtTotalAPagar.Size = new System.Drawing.Size(215, 16);
            this.txtTotalAPagar.TabIndex = 6;
            this.txtTotalAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalImpuestos
            // 
            this.pnlTotalImpuestos.Controls.Add(this.txtTotalIva);
            this.pnlTotalImpuestos.Location = new System.Drawing.Point(641, 35);
            this.pnlTotalImpuestos.Name = "pnlTotalImpuestos";
            this.pnlTotalImpuestos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalImpuestos.Size = new System.Drawing.Size(231, 28);
            this.pnlTotalImpuestos.TabIndex = 78;
            // 
            // txtTotalIva
            // 
            this.txtTotalIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalIva.Name = "txtTotalIva";
            this.txtTotalIva.ReadOnly = true;
            this.txtTotalIva.Size = new System.Drawing.Size(215, 16);
            this.txtTotalIva.TabIndex = 6;
            this.txtTotalIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalSinImpuestos
            // 
            this.pnlTotalSinImpuestos.Controls.Add(this.txtTotalSinImpuestos);
            this.pnlTotalSinImpuestos.Location = new System.Drawing.Point(641, 0);
            this.pnlTotalSinImpuestos.Name = "pnlTotalSinImpuestos";
            this.pnlTotalSinImpuestos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalSinImpuestos.Size = new System.Drawing.Size(231, 28);
            this.pnlTotalSinImpuestos.TabIndex = 77;
            // 
            // txtTotalSinImpuestos
            // 
            this.txtTotalSinImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalSinImpuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalSinImpuestos.Location = new System.Drawing.Point(8, 6);
            this.txtTotalSinImpuestos.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalSinImpuestos.Name = "txtTotalSinImpuestos";
            this.txtTotalSinImpuestos.ReadOnly = true;
            this.txtTotalSinImpuestos.Size = new System.Drawing.Size(215, 16);
            this.txtTotalSinImpuestos.TabIndex = 6;
            this.txtTotalSinImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlProductoFiltro
            // 
            this.pnlProductoFiltro.Controls.Add(this.txtBuscador);
            this.pnlProductoFiltro.Location = new System.Drawing.Point(175, 63);
            this.pnlProductoFiltro.Name = "pnlProductoFiltro";
            this.pnlProductoFiltro.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProductoFiltro.Size = new System.Drawing.Size(231, 28);
            this.pnlProductoFiltro.TabIndex = 76;
            // 
            // txtBuscador
            // 
            this.txtBuscador.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBuscador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuscador.Location = new System.Drawing.Point(8, 6);
            this.txtBuscador.Margin = new System.Windows.Forms.Padding(5);
            this.txtBuscador.Name = "txtBuscador";
            this.txtBuscador.Size = new System.Drawing.Size(215, 16);
            this.txtBuscador.TabIndex = 6;
            this.txtBuscador.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProductoFiltro_MouseClick);
            this.txtBuscador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductoFiltro_KeyPress);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.Location = new System.Drawing.Point(137, 187);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(118, 27);
            this.btnEliminar.TabIndex = 50;
            this.btnEliminar.Text = "PED_ELIMINAR_LINEA";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // chkIvaIncl
            // 
            this.chkIvaIncl.AutoSize = true;
            this.chkIvaIncl.Checked = true;
            this.chkIvaIncl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIvaIncl.Location = new System.Drawing.Point(473, 170);
            this.chkIvaIncl.Name = "chkIvaIncl";
            this.chkIvaIncl.Size = new System.Drawing.Size(144, 19);
            this.chkIvaIncl.TabIndex = 47;
            this.chkIvaIncl.Text = "PED_PRODUCTOS_IVA";
            this.chkIvaIncl.UseVisualStyleBackColor = true;
            this.chkIvaIncl.CheckedChanged += new System.EventHandler(this.chkIvaIncl_CheckedChanged);
            // 
            // lblTotalAPagar
            // 
            this.lblTotalAPagar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotalAPagar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalAPagar.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAPagar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTotalAPagar.Location = new System.Drawing.Point(473, 70);
            this.lblTotalAPagar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTotalAPagar.Name = "lblTotalAPagar";
            this.lblTotalAPagar.Size = new System.Drawing.Size(148, 27);
            this.lblTotalAPagar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTotalAPagar.TabIndex = 45;
            this.lblTotalAPagar.Text = "PED_TOTAL_A_PAGAR";
            // 
            // lblTotalImpuesto
            // 
            this.lblTotalImpuesto.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotalImpuesto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalImpuesto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalImpuesto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTotalImpuesto.Location = new System.Drawing.Point(473, 35);
            this.lblTotalImpuesto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTotalImpuesto.Name = "lblTotalImpuesto";
            this.lblTotalImpuesto.Size = new System.Drawing.Size(148, 27);
            this.lblTotalImpuesto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTotalImpuesto.TabIndex = 42;
            this.lblTotalImpuesto.Text = "PED_TOTAL_IMPUESTO";
            // 
            // lblTotalSinImpuestos
            // 
            this.lblTotalSinImpuestos.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotalSinImpuestos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalSinImpuestos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSinImpuestos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTotalSinImpuestos.Location = new System.Drawing.Point(473, 0);
            this.lblTotalSinImpuestos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTotalSinImpuestos.Name = "lblTotalSinImpuestos";
            this.lblTotalSinImpuestos.Size = new System.Drawing.Size(148, 27);
            this.lblTotalSinImpuestos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTotalSinImpuestos.TabIndex = 40;
            this.lblTotalSinImpuestos.Text = "PED_TOTAL_SIN_IMPUESTO";
            // 
            // dgvPedido
            // 
            this.dgvPedido.AllowUserToAddRows = false;
            this.dgvPedido.AllowUserToDeleteRows = false;
            this.dgvPedido.AllowUserToResizeColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.dgvPedido.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPedido.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPedido.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPedido.ColumnHeadersHeight = 30;
            this.dgvPedido.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPedido.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUnidades,
            this.dgcDescripcion,
            this.dgcPVP,
            this.dgcPvpIva,
            this.dgcDto,
            this.dgcTotal,
            this.dgcTotalIva,
            this.id_product,
            this.id_product_combination,
            this.weight,
            this.DBL_PORCENTAJE_IVA,
            this.cUdEnStock,
            this.id_tax});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPedido.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPedido.EnableHeadersVisualStyles = false;
            this.dgvPedido.Location = new System.Drawing.Point(13, 220);
            this.dgvPedido.Name = "dgvPedido";
            this.dgvPedido.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dgvPedido.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPedido.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvPedido.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPedido.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedido.Size = new System.Drawing.Size(887, 251);
            this.dgvPedido.TabIndex = 12;
            this.dgvPedido.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPedido_CellBeginEdit);
            this.dgvPedido.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedido_CellClick);
            this.dgvPedido.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTicket_CellEndEdit);
            this.dgvPedido.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvPedido_RowsAdded);
            this.dgvPedido.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvPedido_RowsRemoved);
            // 
            // dgcUnidades
            // 
            this.dgcUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcUnidades.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcUnidades.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcUnidades.DataPropertyName = "product_quantity";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcUnidades.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcUnidades.HeaderText = "PED_UD";
            this.dgcUnidades.Name = "dgcUnidades";
            this.dgcUnidades.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcUnidades.Width = 42;
            // 
            // dgcDescripcion
            // 
            this.dgcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcDescripcion.DataPropertyName = "product_name";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dgcDescripcion.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcDescripcion.HeaderText = "PED_DESCRIPCION";
            this.dgcDescripcion.Name = "dgcDescripcion";
            this.dgcDescripcion.Width = 400;
            // 
            // dgcPVP
            // 
            this.dgcPVP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPVP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPVP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcPVP.DataPropertyName = "unit_price_tax_excl";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcPVP.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcPVP.HeaderText = "PED_PVP";
            this.dgcPVP.Increment = 1D;
            this.dgcPVP.Name = "dgcPVP";
            this.dgcPVP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPVP.Visible = false;
            // 
            // dgcPvpIva
            // 
            this.dgcPvpIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPvpIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPvpIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcPvpIva.DataPropertyName = "unit_price_tax_incl";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcPvpIva.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcPvpIva.HeaderText = "PED_PVP_IVA";
            this.dgcPvpIva.Increment = 1D;
            this.dgcPvpIva.Name = "dgcPvpIva";
            this.dgcPvpIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcDto
            // 
            this.dgcDto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcDto.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcDto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcDto.DataPropertyName = "reduction_percent";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            this.dgcDto.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcDto.HeaderText = "PED_DTO";
            this.dgcDto.Increment = 1D;
            this.dgcDto.Name = "dgcDto";
            this.dgcDto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDto.Width = 50;
            // 
            // dgcTotal
            // 
            this.dgcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcTotal.DataPropertyName = "total_price_tax_excl";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcTotal.Enabled = false;
            this.dgcTotal.FillWeight = 90F;
            this.dgcTotal.HeaderText = "PED_PVP_TOTAL";
            this.dgcTotal.Increment = 1D;
            this.dgcTotal.Name = "dgcTotal";
            this.dgcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTotal.Visible = false;
            // 
            // dgcTotalIva
            // 
            this.dgcTotalIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTotalIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotalIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcTotalIva.DataPropertyName = "total_price_tax_incl";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dgcTotalIva.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcTotalIva.Enabled = false;
            this.dgcTotalIva.FillWeight = 90F;
            this.dgcTotalIva.HeaderText = "PED_PVP_TOTAL_IVA";
            this.dgcTotalIva.Increment = 1D;
            this.dgcTotalIva.Name = "dgcTotalIva";
            this.dgcTotalIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // id_product
            // 
            this.id_product.DataPropertyName = "product_id";
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            this.id_product.DefaultCellStyle = dataGridViewCellStyle16;
            this.id_product.HeaderText = "id_product";
            this.id_product.Name = "id_product";
            this.id_product.Visible = false;
            // 
            // id_product_combination
            // 
            this.id_product_combination.DataPropertyName = "product_attribute_id";
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            this.id_product_combination.DefaultCellStyle = dataGridViewCellStyle17;
            this.id_product_combination.HeaderText = "id_product_combination";
            this.id_product_combination.Name = "id_product_combination";
            this.id_product_combination.Visible = false;
            // 
            // weight
            // 
            this.weight.DataPropertyName = "product_weight";
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            this.weight.DefaultCellStyle = dataGridViewCellStyle18;
            this.weight.HeaderText = "weight";
            this.weight.Name = "weight";
            this.weight.Visible = false;
            // 
            // DBL_PORCENTAJE_IVA
            // 
            this.DBL_PORCENTAJE_IVA.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.DBL_PORCENTAJE_IVA.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DBL_PORCENTAJE_IVA.DataPropertyName = "tax_rate";
            this.DBL_PORCENTAJE_IVA.HeaderText = "Porcentaje_iva";
            this.DBL_PORCENTAJE_IVA.Increment = 1D;
            this.DBL_PORCENTAJE_IVA.Name = "DBL_PORCENTAJE_IVA";
            this.DBL_PORCENTAJE_IVA.Visible = false;
            // 
            // cUdEnStock
            // 
            this.cUdEnStock.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cUdEnStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cUdEnStock.DataPropertyName = "product_quantity_in_stock";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.cUdEnStock.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUdEnStock.HeaderText = "UdsEnStock";
            this.cUdEnStock.Name = "cUdEnStock";
            // 
            // id_tax
            // 
            this.id_tax.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.id_tax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.id_tax.HeaderText = "id_tax";
            this.id_tax.Name = "id_tax";
            this.id_tax.Visible = false;
            // 
            // lblSeleccionarProducto
            // 
            this.lblSeleccionarProducto.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSeleccionarProducto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSeleccionarProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionarProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeleccionarProducto.Location = new System.Drawing.Point(13, 6);
            this.lblSeleccionarProducto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSeleccionarProducto.Name = "lblSeleccionarProducto";
            this.lblSeleccionarProducto.Size = new System.Drawing.Size(199, 27);
            this.lblSeleccionarProducto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSeleccionarProducto.TabIndex = 5;
            this.lblSeleccionarProducto.Text = "PED_SELECCIONAR_PRODUCTO";
            // 
            // lblCantidad
            // 
            this.lblCantidad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCantidad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCantidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCantidad.Location = new System.Drawing.Point(13, 106);
            this.lblCantidad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(84, 27);
            this.lblCantidad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCantidad.TabIndex = 10;
            this.lblCantidad.Text = "PED_CANTIDAD";
            // 
            // lblPedEanRef
            // 
            this.lblPedEanRef.AutoSize = true;
            this.lblPedEanRef.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPedEanRef.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPedEanRef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedEanRef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPedEanRef.Location = new System.Drawing.Point(13, 67);
            this.lblPedEanRef.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblPedEanRef.Name = "lblPedEanRef";
            this.lblPedEanRef.Size = new System.Drawing.Size(125, 18);
            this.lblPedEanRef.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblPedEanRef.TabIndex = 8;
            this.lblPedEanRef.Text = "PED_CODIGO_BARRAS";
            // 
            // tbpEnvioPago
            // 
            this.tbpEnvioPago.Controls.Add(this.btnEditarFormasPago);
            this.tbpEnvioPago.Controls.Add(this.panel1);
            this.tbpEnvioPago.Controls.Add(this.pnlFacturacion);
            this.tbpEnvioPago.Controls.Add(this.gbxInfoFacturacion);
            this.tbpEnvioPago.Controls.Add(this.warningBox1);
            this.tbpEnvioPago.Controls.Add(this.chkEnvoltorioEcologico);
            this.tbpEnvioPago.Controls.Add(this.chkEnvoltorioRegalo);
            this.tbpEnvioPago.Controls.Add(this.pnlPeso);
            this.tbpEnvioPago.Controls.Add(this.lblPeso);
            this.tbpEnvioPago.Controls.Add(this.gbxConfiguracionPagos);
            this.tbpEnvioPago.Controls.Add(this.chkPagoPorVencimientos);
            this.tbpEnvioPago.Controls.Add(this.pnlFormaDePago);
            this.tbpEnvioPago.Controls.Add(this.lblFormaDePago);
            this.tbpEnvioPago.Controls.Add(this.pnlTotalFinal);
            this.tbpEnvioPago.Controls.Add(this.pnlTransportista);
            this.tbpEnvioPago.Controls.Add(this.pnlEstados);
            this.tbpEnvioPago.Controls.Add(this.lblTotalPagarImpuestosEnvío);
            this.tbpEnvioPago.Controls.Add(this.lblEstado);
            this.tbpEnvioPago.Controls.Add(this.lblTransportista);
            this.tbpEnvioPago.Controls.Add(this.chkTransporteGratuito);
            this.tbpEnvioPago.Location = new System.Drawing.Point(4, 44);
            this.tbpEnvioPago.Name = "tbpEnvioPago";
            this.tbpEnvioPago.Size = new System.Drawing.Size(903, 466);
            this.tbpEnvioPago.TabIndex = 3;
            this.tbpEnvioPago.Text = "PED_ENVIO_PAGO";
            // 
            // btnEditarFormasPago
            // 
            this.btnEditarFormasPago.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEditarFormasPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditarFormasPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarFormasPago.Location = new System.Drawing.Point(169, 193);
            this.btnEditarFormasPago.Name = "btnEditarFormasPago";
            this.btnEditarFormasPago.Size = new System.Drawing.Size(27, 27);
            this.btnEditarFormasPago.TabIndex = 121;
            this.btnEditarFormasPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarFormasPago.UseVisualStyleBackColor = true;
            this.btnEditarFormasPago.Click += new System.EventHandler(this.btnEditarFormasPago_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPaymentMethod);
            this.panel1.Location = new System.Drawing.Point(202, 192);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 93;
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPaymentMethod.FormattingEnabled = true;
            this.cmbPaymentMethod.IntegralHeight = false;
            this.cmbPaymentMethod.ItemHeight = 15;
            this.cmbPaymentMethod.Location = new System.Drawing.Point(8, 6);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.Size = new System.Drawing.Size(215, 23);
            this.cmbPaymentMethod.TabIndex = 12;
            this.cmbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMethod_SelectedIndexChanged);
            // 
            // pnlFacturacion
            // 
            this.pnlFacturacion.Controls.Add(this.pnlLineaFacturación);
            this.pnlFacturacion.Controls.Add(this.lblLineaFacturación);
            this.pnlFacturacion.Location = new System.Drawing.Point(453, 13);
            this.pnlFacturacion.Name = "pnlFacturacion";
            this.pnlFacturacion.Size = new System.Drawing.Size(392, 33);
            this.pnlFacturacion.TabIndex = 92;
            this.pnlFacturacion.Visible = false;
            // 
            // pnlLineaFacturación
            // 
            this.pnlLineaFacturación.Controls.Add(this.cmbLineaFacturacion);
            this.pnlLineaFacturación.Location = new System.Drawing.Point(157, 1);
            this.pnlLineaFacturación.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLineaFacturación.Name = "pnlLineaFacturación";
            this.pnlLineaFacturación.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLineaFacturación.Size = new System.Drawing.Size(231, 28);
            this.pnlLineaFacturación.TabIndex = 43;
            // 
            // cmbLineaFacturacion
            // 
            this.cmbLineaFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLineaFacturacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineaFacturacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLineaFacturacion.FormattingEnabled = true;
            this.cmbLineaFacturacion.IntegralHeight = false;
            this.cmbLineaFacturacion.ItemHeight = 15;
            this.cmbLineaFacturacion.Location = new System.Drawing.Point(3, 3);
            this.cmbLineaFacturacion.Name = "cmbLineaFacturacion";
            this.cmbLineaFacturacion.Size = new System.Drawing.Size(225, 23);
            this.cmbLineaFacturacion.TabIndex = 11;
            // 
            // lblLineaFacturación
            // 
            this.lblLineaFacturación.AutoSize = true;
            this.lblLineaFacturación.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblLineaFacturación.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLineaFacturación.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLineaFacturación.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblLineaFacturación.Location = new System.Drawing.Point(4, 6);
            this.lblLineaFacturación.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblLineaFacturación.Name = "lblLineaFacturación";
            this.lblLineaFacturación.Size = new System.Drawing.Size(153, 18);
            this.lblLineaFacturación.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblLineaFacturación.TabIndex = 42;
            this.lblLineaFacturación.Text = "COM_LINEA_FACTURACION";
            // 
            // gbxInfoFacturacion
            // 
            this.gbxInfoFacturacion.Controls.Add(this.dateTimePicker1);
            this.gbxInfoFacturacion.Controls.Add(this.txtNumeroFactura);
            this.gbxInfoFacturacion.Controls.Add(this.lblFechaFactura);
            this.gbxInfoFacturacion.Controls.Add(this.lblNumFactura);
            this.gbxInfoFacturacion.Location = new System.Drawing.Point(592, 317);
            this.gbxInfoFacturacion.Name = "gbxInfoFacturacion";
            this.gbxInfoFacturacion.Size = new System.Drawing.Size(246, 131);
            this.gbxInfoFacturacion.TabIndex = 91;
            this.gbxInfoFacturacion.TabStop = false;
            this.gbxInfoFacturacion.Text = "COM_INFORMACION_FACTURACION";
            this.gbxInfoFacturacion.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(108, 84);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(129, 23);
            this.dateTimePicker1.TabIndex = 90;
            // 
            // txtNumeroFactura
            // 
            this.txtNumeroFactura.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNumeroFactura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumeroFactura.Location = new System.Drawing.Point(108, 43);
            this.txtNumeroFactura.Margin = new System.Windows.Forms.Padding(5);
            this.txtNumeroFactura.Name = "txtNumeroFactura";
            this.txtNumeroFactura.Size = new System.Drawing.Size(130, 16);
            this.txtNumeroFactura.TabIndex = 89;
            this.txtNumeroFactura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFechaFactura
            // 
            this.lblFechaFactura.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFechaFactura.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFechaFactura.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaFactura.Location = new System.Drawing.Point(16, 82);
            this.lblFechaFactura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFechaFactura.Name = "lblFechaFactura";
            this.lblFechaFactura.Size = new System.Drawing.Size(84, 27);
            this.lblFechaFactura.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFechaFactura.TabIndex = 88;
            this.lblFechaFactura.Text = "HER_FECHA_FACTURA";
            // 
            // lblNumFactura
            // 
            this.lblNumFactura.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNumFactura.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNumFactura.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNumFactura.Location = new System.Drawing.Point(16, 37);
            this.lblNumFactura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumFactura.Name = "lblNumFactura";
            this.lblNumFactura.Size = new System.Drawing.Size(84, 27);
            this.lblNumFactura.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNumFactura.TabIndex = 87;
            this.lblNumFactura.Text = "FAC_NUMERO";
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningBox1.ForeColor = System.Drawing.Color.Black;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(17, 342);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(557, 106);
            this.warningBox1.TabIndex = 90;
            this.warningBox1.Text = "COM_ESTADO_SELECCIONADO_FACTURACION";
            this.warningBox1.Visible = false;
            this.warningBox1.WordWrap = true;
            // 
            // chkEnvoltorioEcologico
            // 
            this.chkEnvoltorioEcologico.AutoSize = true;
            this.chkEnvoltorioEcologico.Location = new System.Drawing.Point(202, 167);
            this.chkEnvoltorioEcologico.Name = "chkEnvoltorioEcologico";
            this.chkEnvoltorioEcologico.Size = new System.Drawing.Size(194, 19);
            this.chkEnvoltorioEcologico.TabIndex = 89;
            this.chkEnvoltorioEcologico.Text = "PED_ENVOLTORIO_ECOLOGICO";
            this.chkEnvoltorioEcologico.UseVisualStyleBackColor = true;
            // 
            // chkEnvoltorioRegalo
            // 
            this.chkEnvoltorioRegalo.AutoSize = true;
            this.chkEnvoltorioRegalo.Location = new System.Drawing.Point(202, 142);
            this.chkEnvoltorioRegalo.Name = "chkEnvoltorioRegalo";
            this.chkEnvoltorioRegalo.Size = new System.Drawing.Size(174, 19);
            this.chkEnvoltorioRegalo.TabIndex = 88;
            this.chkEnvoltorioRegalo.Text = "PED_ENVOLTORIO_REGALO";
            this.chkEnvoltorioRegalo.UseVisualStyleBackColor = true;
            // 
            // pnlPeso
            // 
            this.pnlPeso.Controls.Add(this.nudPeso);
            this.pnlPeso.Location = new System.Drawing.Point(202, 82);
            this.pnlPeso.Name = "pnlPeso";
            this.pnlPeso.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPeso.Size = new System.Drawing.Size(81, 28);
            this.pnlPeso.TabIndex = 87;
            // 
            // nudPeso
            // 
            this.nudPeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudPeso.DecimalPlaces = 2;
            this.nudPeso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPeso.Enabled = false;
            this.nudPeso.Location = new System.Drawing.Point(8, 6);
            this.nudPeso.Margin = new System.Windows.Forms.Padding(0);
            this.nudPeso.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPeso.Name = "nudPeso";
            this.nudPeso.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudPeso.Size = new System.Drawing.Size(65, 19);
            this.nudPeso.TabIndex = 77;
            this.nudPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPeso.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPeso
            // 
            this.lblPeso.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPeso.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPeso.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPeso.Location = new System.Drawing.Point(17, 83);
            this.lblPeso.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(84, 27);
            this.lblPeso.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblPeso.TabIndex = 86;
            this.lblPeso.Text = "PED_PESO";
            // 
            // gbxConfiguracionPagos
            // 
            this.gbxConfiguracionPagos.Controls.Add(this.chkPrimerPagoHoy);
            this.gbxConfiguracionPagos.Controls.Add(this.pnlDias);
            this.gbxConfiguracionPagos.Controls.Add(this.lblDiasPagos);
            this.gbxConfiguracionPagos.Controls.Add(this.pnlPagos);
            this.gbxConfiguracionPagos.Controls.Add(this.lblPagos);
            this.gbxConfiguracionPagos.Controls.Add(this.rbtManual);
            this.gbxConfiguracionPagos.Controls.Add(this.rbtPersonalizados);
            this.gbxConfiguracionPagos.Controls.Add(this.rbtPredefinidos);
            this.gbxConfiguracionPagos.Controls.Add(this.pnlPagosPred);
            this.gbxConfiguracionPagos.Location = new System.Drawing.Point(453, 47);
            this.gbxConfiguracionPagos.Name = "gbxConfiguracionPagos";
            this.gbxConfiguracionPagos.Size = new System.Drawing.Size(383, 196);
            this.gbxConfiguracionPagos.TabIndex = 82;
            this.gbxConfiguracionPagos.TabStop = false;
            this.gbxConfiguracionPagos.Text = "PED_CONFIGURACION_PAGOS";
            this.gbxConfiguracionPagos.Visible = false;
            // 
            // chkPrimerPagoHoy
            // 
            this.chkPrimerPagoHoy.AutoSize = true;
            this.chkPrimerPagoHoy.Location = new System.Drawing.Point(149, 150);
            this.chkPrimerPagoHoy.Name = "chkPrimerPagoHoy";
            this.chkPrimerPagoHoy.Size = new System.Drawing.Size(161, 19);
            this.chkPrimerPagoHoy.TabIndex = 82;
            this.chkPrimerPagoHoy.Text = "PED_PRIMER_PAGO_HOY";
            this.chkPrimerPagoHoy.UseVisualStyleBackColor = true;
            // 
            // pnlDias
            // 
            this.pnlDias.Controls.Add(this.nudDias);
            this.pnlDias.Enabled = false;
            this.pnlDias.Location = new System.Drawing.Point(297, 118);
            this.pnlDias.Name = "pnlDias";
            this.pnlDias.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlDias.Size = new System.Drawing.Size(81, 28);
            this.pnlDias.TabIndex = 72;
            // 
            // nudDias
            // 
            this.nudDias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDias.Location = new System.Drawing.Point(4, 4);
            this.nudDias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDias.Name = "nudDias";
            this.nudDias.Size = new System.Drawing.Size(73, 23);
            this.nudDias.TabIndex = 1;
            this.nudDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDiasPagos
            // 
            this.lblDiasPagos.AutoSize = true;
            this.lblDiasPagos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDiasPagos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDiasPagos.Location = new System.Drawing.Point(146, 124);
            this.lblDiasPagos.Name = "lblDiasPagos";
            this.lblDiasPagos.Size = new System.Drawing.Size(102, 15);
            this.lblDiasPagos.TabIndex = 71;
            this.lblDiasPagos.Text = "PED_DIAS_PAGOS";
            this.lblDiasPagos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPagos
            // 
            this.pnlPagos.Controls.Add(this.nudPagos);
            this.pnlPagos.Enabled = false;
            this.pnlPagos.Location = new System.Drawing.Point(297, 84);
            this.pnlPagos.Name = "pnlPagos";
            this.pnlPagos.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlPagos.Size = new System.Drawing.Size(81, 28);
            this.pnlPagos.TabIndex = 70;
            // 
            // nudPagos
            // 
            this.nudPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPagos.Location = new System.Drawing.Point(4, 4);
            this.nudPagos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPagos.Name = "nudPagos";
            this.nudPagos.Size = new System.Drawing.Size(73, 23);
            this.nudPagos.TabIndex = 0;
            this.nudPagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPagos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPagos
            // 
            this.lblPagos.AutoSize = true;
            this.lblPagos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPagos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPagos.Location = new System.Drawing.Point(146, 90);
            this.lblPagos.Name = "lblPagos";
            this.lblPagos.Size = new System.Drawing.Size(71, 15);
            this.lblPagos.TabIndex = 69;
            this.lblPagos.Text = "PED_PAGOS";
            this.lblPagos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtManual
            // 
            this.rbtManual.AutoSize = true;
            this.rbtManual.Location = new System.Drawing.Point(6, 171);
            this.rbtManual.Name = "rbtManual";
            this.rbtManual.Size = new System.Drawing.Size(102, 19);
            this.rbtManual.TabIndex = 47;
            this.rbtManual.TabStop = true;
            this.rbtManual.Text = "PED_MANUAL";
            this.rbtManual.UseVisualStyleBackColor = true;
            // 
            // rbtPersonalizados
            // 
            this.rbtPersonalizados.AutoSize = true;
            this.rbtPersonalizados.Location = new System.Drawing.Point(6, 71);
            this.rbtPersonalizados.Name = "rbtPersonalizados";
            this.rbtPersonalizados.Size = new System.Drawing.Size(150, 19);
            this.rbtPersonalizados.TabIndex = 46;
            this.rbtPersonalizados.TabStop = true;
            this.rbtPersonalizados.Text = "PED_PERSONALIZADOS";
            this.rbtPersonalizados.UseVisualStyleBackColor = true;
            this.rbtPersonalizados.CheckedChanged += new System.EventHandler(this.rbtPersonalizados_CheckedChanged);
            // 
            // rbtPredefinidos
            // 
            this.rbtPredefinidos.AutoSize = true;
            this.rbtPredefinidos.Checked = true;
            this.rbtPredefinidos.Location = new System.Drawing.Point(6, 33);
            this.rbtPredefinidos.Name = "rbtPredefinidos";
            this.rbtPredefinidos.Size = new System.Drawing.Size(130, 19);
            this.rbtPredefinidos.TabIndex = 45;
            this.rbtPredefinidos.TabStop = true;
            this.rbtPredefinidos.Text = "PED_PREDEFINIDOS";
            this.rbtPredefinidos.UseVisualStyleBackColor = true;
            // 
            // pnlPagosPred
            // 
            this.pnlPagosPred.Controls.Add(this.cmbPagosPersonalizados);
            this.pnlPagosPred.Location = new System.Drawing.Point(149, 29);
            this.pnlPagosPred.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPagosPred.Name = "pnlPagosPred";
            this.pnlPagosPred.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPagosPred.Size = new System.Drawing.Size(231, 28);
            this.pnlPagosPred.TabIndex = 44;
            // 
            // cmbPagosPersonalizados
            // 
            this.cmbPagosPersonalizados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPagosPersonalizados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPagosPersonalizados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPagosPersonalizados.FormattingEnabled = true;
            this.cmbPagosPersonalizados.IntegralHeight = false;
            this.cmbPagosPersonalizados.ItemHeight = 15;
            this.cmbPagosPersonalizados.Items.AddRange(new object[] {
            "0-15-30",
            "15-30-45",
            "0-30-60",
            "30-60-90"});
            this.cmbPagosPersonalizados.Location = new System.Drawing.Point(3, 3);
            this.cmbPagosPersonalizados.Name = "cmbPagosPersonalizados";
            this.cmbPagosPersonalizados.Size = new System.Drawing.Size(225, 23);
            this.cmbPagosPersonalizados.TabIndex = 11;
            // 
            // chkPagoPorVencimientos
            // 
            this.chkPagoPorVencimientos.AutoSize = true;
            this.chkPagoPorVencimientos.Location = new System.Drawing.Point(202, 282);
            this.chkPagoPorVencimientos.Name = "chkPagoPorVencimientos";
            this.chkPagoPorVencimientos.Size = new System.Drawing.Size(202, 19);
            this.chkPagoPorVencimientos.TabIndex = 81;
            this.chkPagoPorVencimientos.Text = "PED_PAGO_POR_VENCIMIENTOS";
            this.chkPagoPorVencimientos.UseVisualStyleBackColor = true;
            this.chkPagoPorVencimientos.CheckedChanged += new System.EventHandler(this.chkPagoPorVencimientos_CheckedChanged);
            // 
            // pnlFormaDePago
            // 
            this.pnlFormaDePago.Controls.Add(this.txtFormaDePago);
            this.pnlFormaDePago.Location = new System.Drawing.Point(202, 230);
            this.pnlFormaDePago.Name = "pnlFormaDePago";
            this.pnlFormaDePago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlFormaDePago.Size = new System.Drawing.Size(231, 28);
            this.pnlFormaDePago.TabIndex = 80;
            // 
            // txtFormaDePago
            // 
            this.txtFormaDePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFormaDePago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormaDePago.Location = new System.Drawing.Point(8, 6);
            this.txtFormaDePago.Margin = new System.Windows.Forms.Padding(5);
            this.txtFormaDePago.Name = "txtFormaDePago";
            this.txtFormaDePago.Size = new System.Drawing.Size(215, 16);
            this.txtFormaDePago.TabIndex = 6;
            // 
            // lblFormaDePago
            // 
            this.lblFormaDePago.AutoSize = true;
            this.lblFormaDePago.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFormaDePago.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFormaDePago.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaDePago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFormaDePago.Location = new System.Drawing.Point(17, 196);
            this.lblFormaDePago.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFormaDePago.Name = "lblFormaDePago";
            this.lblFormaDePago.Size = new System.Drawing.Size(131, 18);
            this.lblFormaDePago.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFormaDePago.TabIndex = 79;
            this.lblFormaDePago.Text = "PED_FORMA_DE_PAGO";
            // 
            // pnlTotalFinal
            // 
            this.pnlTotalFinal.Controls.Add(this.txtTotalMasTransporte);
            this.pnlTotalFinal.Location = new System.Drawing.Point(202, 303);
            this.pnlTotalFinal.Name = "pnlTotalFinal";
            this.pnlTotalFinal.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalFinal.Size = new System.Drawing.Size(231, 28);
            this.pnlTotalFinal.TabIndex = 78;
            // 
            // txtTotalMasTransporte
            // 
            this.txtTotalMasTransporte.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalMasTransporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalMasTransporte.Location = new System.Drawing.Point(8, 6);
            this.txtTotalMasTransporte.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalMasTransporte.Name = "txtTotalMasTransporte";
            this.txtTotalMasTransporte.ReadOnly = true;
            this.txtTotalMasTransporte.Size = new System.Drawing.Size(215, 16);
            this.txtTotalMasTransporte.TabIndex = 6;
            this.txtTotalMasTransporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTransportista
            // 
            this.pnlTransportista.Controls.Add(this.cmbTransportistas);
            this.pnlTransportista.Location = new System.Drawing.Point(202, 47);
            this.pnlTransportista.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTransportista.Name = "pnlTransportista";
            this.pnlTransportista.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTransportista.Size = new System.Drawing.Size(231, 28);
            this.pnlTransportista.TabIndex = 42;
            // 
            // cmbTransportistas
            // 
            this.cmbTransportistas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTransportistas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransportistas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTransportistas.FormattingEnabled = true;
            this.cmbTransportistas.IntegralHeight = false;
            this.cmbTransportistas.ItemHeight = 15;
            this.cmbTransportistas.Location = new System.Drawing.Point(3, 3);
            this.cmbTransportistas.Name = "cmbTransportistas";
            this.cmbTransportistas.Size = new System.Drawing.Size(225, 23);
            this.cmbTransportistas.TabIndex = 11;
            this.cmbTransportistas.SelectedIndexChanged += new System.EventHandler(this.cmbTransportistas_SelectedIndexChanged);
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstados);
            this.pnlEstados.Location = new System.Drawing.Point(202, 13);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 41;
            // 
            // cmbEstados
            // 
            this.cmbEstados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstados.FormattingEnabled = true;
            this.cmbEstados.IntegralHeight = false;
            this.cmbEstados.ItemHeight = 15;
            this.cmbEstados.Location = new System.Drawing.Point(3, 3);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(225, 23);
            this.cmbEstados.TabIndex = 11;
            this.cmbEstados.SelectedIndexChanged += new System.EventHandler(this.cmbEstados_SelectedIndexChanged);
            // 
            // lblTotalPagarImpuestosEnvío
            // 
            this.lblTotalPagarImpuestosEnvío.AutoSize = true;
            this.lblTotalPagarImpuestosEnvío.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotalPagarImpuestosEnvío.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalPagarImpuestosEnvío.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPagarImpuestosEnvío.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTotalPagarImpuestosEnvío.Location = new System.Drawing.Point(17, 306);
            this.lblTotalPagarImpuestosEnvío.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTotalPagarImpuestosEnvío.Name = "lblTotalPagarImpuestosEnvío";
            this.lblTotalPagarImpuestosEnvío.Size = new System.Drawing.Size(103, 18);
            this.lblTotalPagarImpuestosEnvío.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTotalPagarImpuestosEnvío.TabIndex = 38;
            this.lblTotalPagarImpuestosEnvío.Text = "PED_TOTAL_FINAL";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblEstado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(17, 18);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(74, 18);
            this.lblEstado.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEstado.TabIndex = 31;
            this.lblEstado.Text = "PED_ESTADO";
            // 
            // lblTransportista
            // 
            this.lblTransportista.AutoSize = true;
            this.lblTransportista.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTransportista.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTransportista.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransportista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTransportista.Location = new System.Drawing.Point(17, 50);
            this.lblTransportista.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTransportista.Name = "lblTransportista";
            this.lblTransportista.Size = new System.Drawing.Size(120, 18);
            this.lblTransportista.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTransportista.TabIndex = 33;
            this.lblTransportista.Text = "PED_TRANSPORTISTA";
            // 
            // chkTransporteGratuito
            // 
            this.chkTransporteGratuito.AutoSize = true;
            this.chkTransporteGratuito.Location = new System.Drawing.Point(202, 117);
            this.chkTransporteGratuito.Name = "chkTransporteGratuito";
            this.chkTransporteGratuito.Size = new System.Drawing.Size(156, 19);
            this.chkTransporteGratuito.TabIndex = 35;
            this.chkTransporteGratuito.Text = "PED_TRANSP_GRATUITO";
            this.chkTransporteGratuito.UseVisualStyleBackColor = true;
            this.chkTransporteGratuito.CheckedChanged += new System.EventHandler(this.cbxTransporteGratuito_CheckedChanged);
            // 
            // tbpEditaReferencias
            // 
            this.tbpEditaReferencias.Controls.Add(this.warningBox3);
            this.tbpEditaReferencias.Controls.Add(this.dgvReferencias);
            this.tbpEditaReferencias.Location = new System.Drawing.Point(4, 44);
            this.tbpEditaReferencias.Name = "tbpEditaReferencias";
            this.tbpEditaReferencias.Size = new System.Drawing.Size(903, 466);
            this.tbpEditaReferencias.TabIndex = 4;
            this.tbpEditaReferencias.Text = "COM_EDITAR_REFERENCIAS";
            // 
            // warningBox3
            // 
            this.warningBox3.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.warningBox3.CloseButtonVisible = false;
            this.warningBox3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningBox3.ForeColor = System.Drawing.Color.Black;
            this.warningBox3.Image = ((System.Drawing.Image)(resources.GetObject("warningBox3.Image")));
            this.warningBox3.Location = new System.Drawing.Point(18, 12);
            this.warningBox3.Name = "warningBox3";
            this.warningBox3.OptionsButtonVisible = false;
            this.warningBox3.Size = new System.Drawing.Size(429, 62);
            this.warningBox3.TabIndex = 91;
            this.warningBox3.Text = "COM_MODIFICAR_LINEAS_DETALLE";
            this.warningBox3.WordWrap = true;
            // 
            // dgvReferencias
            // 
            this.dgvReferencias.AllowUserToAddRows = false;
            this.dgvReferencias.AllowUserToDeleteRows = false;
            this.dgvReferencias.AllowUserToResizeColumns = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            this.dgvReferencias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvReferencias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvReferencias.ColumnHeadersHeight = 30;
            this.dgvReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReferencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdeOrderDetail,
            this.dgcEan13,
            this.dgcReference,
            this.cDescripcion});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReferencias.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvReferencias.EnableHeadersVisualStyles = false;
            this.dgvReferencias.Location = new System.Drawing.Point(18, 95);
            this.dgvReferencias.Name = "dgvReferencias";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            this.dgvReferencias.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvReferencias.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvReferencias.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReferencias.Size = new System.Drawing.Size(865, 284);
            this.dgvReferencias.TabIndex = 13;
            this.dgvReferencias.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReferencias_CellEndEdit);
            // 
            // dgcIdeOrderDetail
            // 
            this.dgcIdeOrderDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcIdeOrderDetail.DataPropertyName = "id_order_detail";
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            this.dgcIdeOrderDetail.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcIdeOrderDetail.HeaderText = "CLI_ID";
            this.dgcIdeOrderDetail.Name = "dgcIdeOrderDetail";
            this.dgcIdeOrderDetail.ReadOnly = true;
            // 
            // dgcEan13
            // 
            this.dgcEan13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcEan13.DataPropertyName = "product_ean13";
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            this.dgcEan13.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcEan13.HeaderText = "TPV_PROD_EAN13";
            this.dgcEan13.Name = "dgcEan13";
            // 
            // dgcReference
            // 
            this.dgcReference.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcReference.DataPropertyName = "product_reference";
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            this.dgcReference.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcReference.HeaderText = "TPV_REFERENCIA";
            this.dgcReference.Name = "dgcReference";
            // 
            // cDescripcion
            // 
            this.cDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cDescripcion.DataPropertyName = "product_name";
            this.cDescripcion.HeaderText = "ALM_DESCRIPCION_LOTE";
            this.cDescripcion.Name = "cDescripcion";
            this.cDescripcion.ReadOnly = true;
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(745, 529);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(162, 37);
            this.btnGuardar.TabIndex = 40;
            this.btnGuardar.Text = "CAT_SIGUIENTE";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.White;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.mshFormulario.Location = new System.Drawing.Point(3, 3);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(911, 28);
            this.mshFormulario.TabIndex = 17;
            // 
            // hlgCliente
            // 
            this.hlgCliente.ContainerControl = this;
            // 
            // frmCrearPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(917, 605);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.mshFormulario);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCrearPedido";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PED_CREAR_PEDIDO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCrearPedido_FormClosed);
            this.Load += new System.EventHandler(this.frmCrearPedido_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.tbpCliente.PerformLayout();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.pnlDireccionFacturacion.ResumeLayout(false);
            this.pnlDireccionEnvio.ResumeLayout(false);
            this.tbpProductos.ResumeLayout(false);
            this.tbpProductos.PerformLayout();
            this.pnlCuotaRecargo.ResumeLayout(false);
            this.pnlCuotaRecargo.PerformLayout();
            this.pnlCuotaIVA.ResumeLayout(false);
            this.pnlCuotaIVA.PerformLayout();
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlTotalAPagar.ResumeLayout(false);
            this.pnlTotalAPagar.PerformLayout();
            this.pnlTotalImpuestos.ResumeLayout(false);
            this.pnlTotalImpuestos.PerformLayout();
            this.pnlTotalSinImpuestos.ResumeLayout(false);
            this.pnlTotalSinImpuestos.PerformLayout();
            this.pnlProductoFiltro.ResumeLayout(false);
            this.pnlProductoFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedido)).EndInit();
            this.tbpEnvioPago.ResumeLayout(false);
            this.tbpEnvioPago.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlFacturacion.ResumeLayout(false);
            this.pnlFacturacion.PerformLayout();
            this.pnlLineaFacturación.ResumeLayout(false);
            this.gbxInfoFacturacion.ResumeLayout(false);
            this.gbxInfoFacturacion.PerformLayout();
            this.pnlPeso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPeso)).EndInit();
            this.gbxConfiguracionPagos.ResumeLayout(false);
            this.gbxConfiguracionPagos.PerformLayout();
            this.pnlDias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).EndInit();
            this.pnlPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPagos)).EndInit();
            this.pnlPagosPred.ResumeLayout(false);
            this.pnlFormaDePago.ResumeLayout(false);
            this.pnlFormaDePago.PerformLayout();
            this.pnlTotalFinal.ResumeLayout(false);
            this.pnlTotalFinal.PerformLayout();
            this.pnlTransportista.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.tbpEditaReferencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferencias)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
