using Velvavan;

namespace ValvaVan.View.Almacenes
{
	public partial class frmModalCrearMovimientoMasivo : FormBase
	{
		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				this.Load -= new System.EventHandler(this.frmCrearPresupuesto_Load);
				this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmModalCrearMovimientoMasivo_FormClosing);
				cmbEstados.SelectedIndexChanged -= new System.EventHandler(this.cmbEstados_SelectedIndexChanged);
				chkNotificarProveedor.CheckedChanged -= new System.EventHandler(this.chkComprobarProveedor_CheckedChanged);
				chkModo.CheckedChanged -= new System.EventHandler(this.chkModo_CheckedChanged);
				txtPrecioCoste.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.txtPrecioCoste_KeyPress);
				btnStockCantidad.Click -= new System.EventHandler(this.btnStockCantidad_Click);
				btnCargarTodos.Click -= new System.EventHandler(this.btnCargarTodos_Click);
				btnBajoMinimos.Click -= new System.EventHandler(this.btnBajoMinimos_Click);
				btnStockMinimo.Click -= new System.EventHandler(this.btnStockMinimo_Click);
				btnAdd.Click -= new System.EventHandler(this.btnAdd_Click);
				txtUnidadesEntrada.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.txtUnidadesEntrada_KeyPress);
				txtBuscador.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.txtBuscador_KeyPress);
				btnCargarPedido.Click -= new System.EventHandler(this.btnCargarPedido_Click);
				chkAlmacenDestino.CheckedChanged -= new System.EventHandler(this.chkAlmacenDestino_CheckedChanged);
				btnEliminar.Click -= new System.EventHandler(this.btnEliminar_Click);
				chkAlmacenOrigen.CheckedChanged -= new System.EventHandler(this.chkAlmacenOrigen_CheckedChanged);
				btnProductos.Click -= new System.EventHandler(this.btnProductos_Click);
				btnDesdeArchivo.Click -= new System.EventHandler(this.btnDesdeArchivo_Click);
				cmbMultitiendaOrigen.SelectedIndexChanged -= new System.EventHandler(this.cmbMultitiendaOrigen_SelectedIndexChanged);
				dgvProductos.CellBeginEdit -= new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvProductos_CellBeginEdit);
				dgvProductos.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CellClick);
				dgvProductos.CellEndEdit -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuesto_CellEndEdit);
				dgvProductos.CellFormatting -= new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvProductos_CellFormatting);
				dgvProductos.DataError -= new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DgvProductos_DataError);
				dgvProductos.EditingControlShowing -= new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvProductos_EditingControlShowing);
				dgvProductos.RowsAdded -= new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvProductos_RowsAdded);
				dgvProductos.RowsRemoved -= new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvProductos_RowsRemoved);
				cmbMultitiendaDestino.SelectedIndexChanged -= new System.EventHandler(this.cmbMultitiendaDestino_SelectedIndexChanged);
				chkListTiendas.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.onListTiendas_MouseDown);
				chkListTiendas.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.onListTiendas_MouseMove);
				chkListTiendas.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.onListTiendas_MouseUp);
				pnlNotaProveedor.SizeChanged -= new System.EventHandler(this.pnlNotaProveedor_SizeChanged);
				pnlFechaRecepcion.SizeChanged -= new System.EventHandler(this.pnlFechaRecepcion_SizeChanged);
				ComboBoxEx2.SelectedIndexChanged -= new System.EventHandler(this.ComboBoxEx2_SelectedIndexChanged);
				btnAEtiquetas2.Click -= new System.EventHandler(this.btnAEtiquetas2_Click);
				btnAEtiquetas1.Click -= new System.EventHandler(this.btnAEtiquetas1_Click);
				btnVerMovimientos.Click -= new System.EventHandler(this.btnVerMovimientos_Click);
				pb1.DoubleClick -= new System.EventHandler(this.pb1_DoubleClick);
				chkYaTraspasado.CheckedChanged -= new System.EventHandler(this.chkYaTraspasado_CheckedChanged);
				btnGuardar.Click -= new System.EventHandler(this.btnGuardar_Click);
				btnCancelar.Click -= new System.EventHandler(this.btnCancelar_Click);
				ofdTexto.Dispose();
				ComboItem1.Dispose();
				ComboItem2.Dispose();
				ComboItem3.Dispose();
				ComboItem4.Dispose();
				ComboItem5.Dispose();
				ComboItem6.Dispose();
				ComboItem7.Dispose();
				ComboItem8.Dispose();
				ComboItem9.Dispose();
				ComboItem10.Dispose();
				ComboItem11.Dispose();
				ComboItem12.Dispose();
				ComboItem13.Dispose();
				ComboItem14.Dispose();
				ComboItem15.Dispose();
				ComboItem16.Dispose();
				ComboItem17.Dispose();
				ComboItem18.Dispose();
				ComboItem19.Dispose();
				grbAsistenteSencillo.Dispose();
				chkNoVolverAPreguntar.Dispose();
				btnUnTraspaso.Dispose();
				btnUnaEntrada.Dispose();
				btnUnaSalida.Dispose();
				lblQueOperacionQuires.Dispose();
				lblTiendasOcultas.Dispose();
				btnConfigurarTiendas.Dispose();
				pnlPrincipal.Dispose();
				panel3.Dispose();
				cmbEstados.Dispose();
				lblEstado.Dispose();
				btnResaltarCasacion.Dispose();
				stcTabPrincipal.Dispose();
				stbControlPanelGeneral.Dispose();
				chkCosteProductoPadre.Dispose();
				chkNotificarProveedor.Dispose();
				chkModo.Dispose();
				lblCosteEan.Dispose();
				lblUniEnt.Dispose();
				txtPrecioCoste.Dispose();
				lblProducto.Dispose();
				pnlProveedor.Dispose();
				cmbProveedor.Dispose();
				lblProveedor.Dispose();
				txtNumeroFactura.Dispose();
				lblNumeroFactura.Dispose();
				txtReferencia.Dispose();
				dateTimePicker1.Dispose();
				txtCantidad.Dispose();
				btnStockCantidad.Dispose();
				btnCargarTodos.Dispose();
				btnBajoMinimos.Dispose();
				btnStockMinimo.Dispose();
				btnAdd.Dispose();
				txtUnidadesEntrada.Dispose();
				txtBuscador.Dispose();
				txtTotalValoracion.Dispose();
				lblTotalValoracion.Dispose();
				lblReferencia.Dispose();
				lblPedEanRef.Dispose();
				lblTotalUnidades.Dispose();
				btnCargarPedido.Dispose();
				txtTotalUnidades.Dispose();
				chkAlmacenDestino.Dispose();
				btnEliminar.Dispose();
				lblFecha.Dispose();
				chkAlmacenOrigen.Dispose();
				btnProductos.Dispose();
				btnDesdeArchivo.Dispose();
				panel1.Dispose();
				cmbMultitiendaOrigen.Dispose();
				label2.Dispose();
				dgvProductos.Dispose();
				dgc_uds.Dispose();
				dgc_uds_recibidas.Dispose();
				dgc_product_name.Dispose();
				dgc_wholesale_price.Dispose();
				dgc_id_product.Dispose();
				dgc_id_product_attribute.Dispose();
				dgc_stock_src.Dispose();
				dgc_stock_dst.Dispose();
				tracking.Dispose();
				panel2.Dispose();
				cmbAlmacenOrigen.Dispose();
				lblAlmacenes.Dispose();
				label3.Dispose();
				lblMultitienda.Dispose();
				pnlAlmacen.Dispose();
				cmbAlmacenDestino.Dispose();
				pnlMultitienda.Dispose();
				cmbMultitiendaDestino.Dispose();
				superTabItem1.Dispose();
				stbControlPanelEtiquetado.Dispose();
				chkListTiendas.Dispose();
				pnlNotaProveedor.Dispose();
				txtNotaProveedor.Dispose();
				lblNotaPie.Dispose();
				pnlFechaRecepcion.Dispose();
				dtpFechaRecepcion.Dispose();
				lblFechaRecepcion.Dispose();
				grbEtiquetado.Dispose();
				chkTomarReferenciaPadre.Dispose();
				chkDescuentos.Dispose();
				chkPrevisualizar.Dispose();
				chkVaciar.Dispose();
				lblEtiquetado.Dispose();
				ComboBoxEx2.Dispose();
				btnAEtiquetas2.Dispose();
				btnAEtiquetas1.Dispose();
				superTabItem2.Dispose();
				btnVerMovimientos.Dispose();
				lblProcessInfo.Dispose();
				pb1.Dispose();
				chkYaTraspasado.Dispose();
				mshFormulario.Dispose();
				btnGuardar.Dispose();
				btnCancelar.Dispose();
				if(disposing) {
					var controlesNoEliminar = new System.Windows.Forms.Control[] { };
					Helpers.WinForms.Controles.RecursiveDispose(this, controlesNoEliminar, true);
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
			this.ofdTexto = new System.Windows.Forms.OpenFileDialog();
			this.ComboItem1 = new DevComponents.Editors.ComboItem();
			this.ComboItem2 = new DevComponents.Editors.ComboItem();
			this.ComboItem3 = new DevComponents.Editors.ComboItem();
			this.ComboItem4 = new DevComponents.Editors.ComboItem();
			this.ComboItem5 = new DevComponents.Editors.ComboItem();
			this.ComboItem6 = new DevComponents.Editors.ComboItem();
			this.ComboItem7 = new DevComponents.Editors.ComboItem();
			this.ComboItem8 = new DevComponents.Editors.ComboItem();
			this.ComboItem9 = new DevComponents.Editors.ComboItem();
			this.ComboItem10 = new DevComponents.Editors.ComboItem();
			this.ComboItem11 = new DevComponents.Editors.ComboItem();
			this.ComboItem12 = new DevComponents.Editors.ComboItem();
			this.ComboItem13 = new DevComponents.Editors.ComboItem();
			this.ComboItem14 = new DevComponents.Editors.ComboItem();
			this.ComboItem15 = new DevComponents.Editors.ComboItem();
			this.ComboItem16 = new DevComponents.Editors.ComboItem();
			this.ComboItem17 = new DevComponents.Editors.ComboItem();
			this.ComboItem18 = new DevComponents.Editors.ComboItem();
			this.ComboItem19 = new DevComponents.Editors.ComboItem();
			this.grbAsistenteSencillo = new System.Windows.Forms.GroupBox();
			this.chkNoVolverAPreguntar = new System.Windows.Forms.CheckBox();
			this.btnUnTraspaso = new System.Windows.Forms.Button();
			this.btnUnaEntrada = new System.Windows.Forms.Button();
			this.btnUnaSalida = new System.Windows.Forms.Button();
			this.lblQueOperacionQuires = new DevComponents.DotNetBar.LabelX();
			this.lblTiendasOcultas = new System.Windows.Forms.Label();
			this.btnConfigurarTiendas = new System.Windows.Forms.Button();
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cmbEstados = new System.Windows.Forms.ComboBox();
			this.lblEstado = new DevComponents.DotNetBar.LabelX();
			this.btnResaltarCasacion = new System.Windows.Forms.Button();
			this.stcTabPrincipal = new DevComponents.DotNetBar.SuperTabControl();
			this.stbControlPanelGeneral = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.chkCosteProductoPadre = new System.Windows.Forms.CheckBox();
			this.chkNotificarProveedor = new System.Windows.Forms.CheckBox();
			this.chkModo = new System.Windows.Forms.CheckBox();
			this.lblCosteEan = new DevComponents.DotNetBar.LabelX();
			this.lblUniEnt = new DevComponents.DotNetBar.LabelX();
			this.txtPrecioCoste = new System.Windows.Forms.TextBox();
			this.lblProducto = new DevComponents.DotNetBar.LabelX();
			this.pnlProveedor = new System.Windows.Forms.Panel();
			this.cmbProveedor = new System.Windows.Forms.ComboBox();
			this.lblProveedor = new DevComponents.DotNetBar.LabelX();
			this.txtNumeroFactura = new System.Windows.Forms.TextBox();
			this.lblNumeroFactura = new DevComponents.DotNetBar.LabelX();
			this.txtReferencia = new System.Windows.Forms.TextBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.txtCantidad = new System.Windows.Forms.TextBox();
			this.btnStockCantidad = new System.Windows.Forms.Button();
			this.btnCargarTodos = new System.Windows.Forms.Button();
			this.btnBajoMinimos = new System.Windows.Forms.Button();
			this.btnStockMinimo = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.txtUnidadesEntrada = new System.Windows.Forms.TextBox();
			this.txtBuscador = new System.Windows.Forms.TextBox();
			this.txtTotalValoracion = new System.Windows.Forms.Label();
			this.lblTotalValoracion = new System.Windows.Forms.Label();
			this.lblReferencia = new DevComponents.DotNetBar.LabelX();
			this.lblPedEanRef = new DevComponents.DotNetBar.LabelX();
			this.lblTotalUnidades = new System.Windows.Forms.Label();
			this.btnCargarPedido = new System.Windows.Forms.Button();
			this.txtTotalUnidades = new System.Windows.Forms.Label();
			this.chkAlmacenDestino = new System.Windows.Forms.CheckBox();
			this.btnEliminar = new System.Windows.Forms.Button();
			this.lblFecha = new DevComponents.DotNetBar.LabelX();
			this.chkAlmacenOrigen = new System.Windows.Forms.CheckBox();
			this.btnProductos = new System.Windows.Forms.Button();
			this.btnDesdeArchivo = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbMultitiendaOrigen = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dgvProductos = new System.Windows.Forms.DataGridView();
			this.dgc_uds = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_uds_recibidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_product_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_wholesale_price = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.dgc_id_product = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_id_product_attribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_stock_src = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgc_stock_dst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tracking = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmbAlmacenOrigen = new System.Windows.Forms.ComboBox();
			this.lblAlmacenes = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblMultitienda = new System.Windows.Forms.Label();
			this.pnlAlmacen = new System.Windows.Forms.Panel();
			this.cmbAlmacenDestino = new System.Windows.Forms.ComboBox();
			this.pnlMultitienda = new System.Windows.Forms.Panel();
			this.cmbMultitiendaDestino = new System.Windows.Forms.ComboBox();
			this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
			this.stbControlPanelEtiquetado = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.chkListTiendas = new System.Windows.Forms.CheckedListBox();
			this.pnlNotaProveedor = new System.Windows.Forms.Panel();
			this.txtNotaProveedor = new System.Windows.Forms.TextBox();
			this.lblNotaPie = new System.Windows.Forms.Label();
			this.pnlFechaRecepcion = new System.Windows.Forms.Panel();
			this.dtpFechaRecepcion = new System.Windows.Forms.DateTimePicker();
			this.lblFechaRecepcion = new System.Windows.Forms.Label();
			this.grbEtiquetado = new System.Windows.Forms.GroupBox();
			this.chkTomarReferenciaPadre = new System.Windows.Forms.CheckBox();
			this.chkDescuentos = new System.Windows.Forms.CheckBox();
			this.chkPrevisualizar = new System.Windows.Forms.CheckBox();
			this.chkVaciar = new System.Windows.Forms.CheckBox();
			this.lblEtiquetado = new System.Windows.Forms.Label();
			this.ComboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.btnAEtiquetas2 = new System.Windows.Forms.Button();
			this.btnAEtiquetas1 = new System.Windows.Forms.Button();
			this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
			this.btnVerMovimientos = new System.Windows.Forms.Button();
			this.lblProcessInfo = new System.Windows.Forms.Label();
			this.pb1 = new System.Windows.Forms.ProgressBar();
			this.chkYaTraspasado = new System.Windows.Forms.CheckBox();
			this.mshFormulario = new Velvavan.MetroBar();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.grbAsistenteSencillo.SuspendLayout();
			this.pnlPrincipal.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stcTabPrincipal)).BeginInit();
			this.stcTabPrincipal.SuspendLayout();
			this.stbControlPanelGeneral.SuspendLayout();
			this.pnlProveedor.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
			this.panel2.SuspendLayout();
			this.pnlAlmacen.SuspendLayout();
			this.pnlMultitienda.SuspendLayout();
			this.stbControlPanelEtiquetado.SuspendLayout();
			this.pnlNotaProveedor.SuspendLayout();
			this.pnlFechaRecepcion.SuspendLayout();
			this.grbEtiquetado.SuspendLayout();
			this.SuspendLayout();
			// 
			// ofdTexto
			// 
			this.ofdTexto.Filter = "text Files(*.TXT;*.CSV)|*.TXT;*.CSV";
			// 
			// ComboItem1 .. ComboItem19
			// 
			this.ComboItem1.Text = "Diseño Libre";
			this.ComboItem2.Text = "Apli ref. 01263 (64,60 x 33,80)";
			this.ComboItem3.Text = "Apli ref. 01270 (70,00 x 25,40)";
			this.ComboItem4.Text = "Apli ref. 01271 (70,00 x 30,00)";
			this.ComboItem5.Text = "Apli ref. 01272 (70,00 x 35,00)";
			this.ComboItem6.Text = "Apli ref. 01273 (70,00 x 37,03)";
			this.ComboItem7.Text = "Apli ref. 01274 (105,00 x 37,00)";
			this.ComboItem8.Text = "Apli ref. 01275 (105,00 x 37,00)";
			this.ComboItem9.Text = "Apli ref. 01276 (70,00 x 42,34)";
			this.ComboItem10.Text = "Apli ref. 01277 (105,00 x 42,34)";
			this.ComboItem11.Text = "Apli ref. 01278 (105,00 x 57,00)";
			this.ComboItem12.Text = "Apli ref. 01279 (105,00 x 74,09)";
			this.ComboItem13.Text = "Apli ref. 01282 (48,50 x 16,90)";
			this.ComboItem14.Text = "Apli ref. 01283 (38,00 x 21,20)";
			this.ComboItem15.Text = "Apli ref. 01284 (52,50 x 21,17)";
			this.ComboItem16.Text = "Apli ref. 01285 (48,50 x 25,40)";
			this.ComboItem17.Text = "Apli ref. 01286 (52,50 x 29,63)";
			this.ComboItem18.Text = "Apli ref. 01287 (105,00 x 35,00)";
			this.ComboItem19.Text = "Apli ref. 01293 (70,00 x 33,80)";
			// 
			// grbAsistenteSencillo
			// 
			this.grbAsistenteSencillo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.grbAsistenteSencillo.Controls.Add(this.chkNoVolverAPreguntar);
			this.grbAsistenteSencillo.Controls.Add(this.btnUnTraspaso);
			this.grbAsistenteSencillo.Controls.Add(this.btnUnaEntrada);
			this.grbAsistenteSencillo.Controls.Add(this.btnUnaSalida);
			this.grbAsistenteSencillo.Controls.Add(this.lblQueOperacionQuires);
			this.grbAsistenteSencillo.Location = new System.Drawing.Point(0, 27);
			this.grbAsistenteSencillo.Name = "grbAsistenteSencillo";
			this.grbAsistenteSencillo.Size = new System.Drawing.Size(1017, 581);
			this.grbAsistenteSencillo.TabIndex = 117;
			this.grbAsistenteSencillo.TabStop = false;
			// 
			// chkNoVolverAPreguntar
			// 
			this.chkNoVolverAPreguntar.AutoSize = true;
			this.chkNoVolverAPreguntar.BackColor = System.Drawing.Color.Transparent;
			this.chkNoVolverAPreguntar.Location = new System.Drawing.Point(275, 326);
			this.chkNoVolverAPreguntar.Name = "chkNoVolverAPreguntar";
			this.chkNoVolverAPreguntar.Size = new System.Drawing.Size(242, 17);
			this.chkNoVolverAPreguntar.TabIndex = 107;
			this.chkNoVolverAPreguntar.Text = "ALM_ASUMIR_TODAS_COMO_ENTRADAS";
			this.chkNoVolverAPreguntar.UseVisualStyleBackColor = false;
			// 
			// btnUnTraspaso
			// 
			this.btnUnTraspaso.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnUnTraspaso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUnTraspaso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUnTraspaso.Location = new System.Drawing.Point(275, 278);
			this.btnUnTraspaso.Name = "btnUnTraspaso";
			this.btnUnTraspaso.Size = new System.Drawing.Size(432, 27);
			this.btnUnTraspaso.TabIndex = 106;
			this.btnUnTraspaso.TabStop = false;
			this.btnUnTraspaso.Text = "ALM_UN_TRASPASO";
			this.btnUnTraspaso.UseVisualStyleBackColor = true;
			this.btnUnTraspaso.Click += new System.EventHandler(this.btnUnTraspaso_Click);
			// 
			// btnUnaEntrada
			// 
			this.btnUnaEntrada.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnUnaEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUnaEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUnaEntrada.Location = new System.Drawing.Point(275, 235);
			this.btnUnaEntrada.Name = "btnUnaEntrada";
			this.btnUnaEntrada.Size = new System.Drawing.Size(432, 27);
			this.btnUnaEntrada.TabIndex = 105;
			this.btnUnaEntrada.TabStop = false;
			this.btnUnaEntrada.Text = "ALM_UNA_ENTRADA_DE_MERCANCIA";
			this.btnUnaEntrada.UseVisualStyleBackColor = true;
			this.btnUnaEntrada.Click += new System.EventHandler(this.btnUnaEntrada_Click);
			// 
			// btnUnaSalida
			// 
			this.btnUnaSalida.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnUnaSalida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUnaSalida.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUnaSalida.Location = new System.Drawing.Point(275, 195);
			this.btnUnaSalida.Name = "btnUnaSalida";
			this.btnUnaSalida.Size = new System.Drawing.Size(432, 27);
			this.btnUnaSalida.TabIndex = 104;
			this.btnUnaSalida.TabStop = false;
			this.btnUnaSalida.Text = "ALM_UNA_SALIDA_MERCANCIA";
			this.btnUnaSalida.UseVisualStyleBackColor = true;
			this.btnUnaSalida.Click += new System.EventHandler(this.btnUnaSalida_Click);
			// 
			// lblQueOperacionQuires
			// 
			this.lblQueOperacionQuires.AutoSize = true;
			this.lblQueOperacionQuires.BackColor = System.Drawing.Color.Transparent;
			this.lblQueOperacionQuires.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblQueOperacionQuires.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQueOperacionQuires.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblQueOperacionQuires.Location = new System.Drawing.Point(275, 155);
			this.lblQueOperacionQuires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblQueOperacionQuires.Name = "lblQueOperacionQuires";
			this.lblQueOperacionQuires.Size = new System.Drawing.Size(221, 18);
			this.lblQueOperacionQuires.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblQueOperacionQuires.TabIndex = 95;
			this.lblQueOperacionQuires.Text = "COM_QUE_OPERACION_QUIRES_HACER";
			// 
			// lblTiendasOcultas
			// 
			this.lblTiendasOcultas.AutoSize = true;
			this.lblTiendasOcultas.Location = new System.Drawing.Point(757, 35);
			this.lblTiendasOcultas.Name = "lblTiendasOcultas";
			this.lblTiendasOcultas.Size = new System.Drawing.Size(110, 13);
			this.lblTiendasOcultas.TabIndex = 108;
			this.lblTiendasOcultas.Text = "TIENDAS_OCULTAS";
			// 
			// btnConfigurarTiendas
			// 
			this.btnConfigurarTiendas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnConfigurarTiendas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnConfigurarTiendas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnConfigurarTiendas.Location = new System.Drawing.Point(893, 233);
			this.btnConfigurarTiendas.Name = "btnConfigurarTiendas";
			this.btnConfigurarTiendas.Size = new System.Drawing.Size(98, 27);
			this.btnConfigurarTiendas.TabIndex = 75;
			this.btnConfigurarTiendas.TabStop = false;
			this.btnConfigurarTiendas.Text = "SAVE";
			this.btnConfigurarTiendas.UseVisualStyleBackColor = true;
			this.btnConfigurarTiendas.Click += new System.EventHandler(this.BtnConfigurarTiendas_Click);
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Controls.Add(this.grbAsistenteSencillo);
			this.pnlPrincipal.Controls.Add(this.panel3);
			this.pnlPrincipal.Controls.Add(this.lblEstado);
			this.pnlPrincipal.Controls.Add(this.btnResaltarCasacion);
			this.pnlPrincipal.Controls.Add(this.stcTabPrincipal);
			this.pnlPrincipal.Controls.Add(this.btnVerMovimientos);
			this.pnlPrincipal.Controls.Add(this.lblProcessInfo);
			this.pnlPrincipal.Controls.Add(this.pb1);
			this.pnlPrincipal.Controls.Add(this.chkYaTraspasado);
			this.pnlPrincipal.Controls.Add(this.mshFormulario);
			this.pnlPrincipal.Controls.Add(this.btnGuardar);
			this.pnlPrincipal.Controls.Add(this.btnCancelar);
			this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(1014, 608);
			this.pnlPrincipal.TabIndex = 3;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.cmbEstados);
			this.panel3.Location = new System.Drawing.Point(243, 568);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(3);
			this.panel3.Size = new System.Drawing.Size(231, 28);
			this.panel3.TabIndex = 115;
			// 
			// cmbEstados
			// 
			this.cmbEstados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbEstados.FormattingEnabled = true;
			this.cmbEstados.IntegralHeight = false;
			this.cmbEstados.ItemHeight = 13;
			this.cmbEstados.Items.AddRange(new object[] {
			"En creación",
			"Pendiente de recepción",
			"Recibido - pendiente de casar",
			"En casación",
			"Generada factura soportada",
			"Finalizado"});
			this.cmbEstados.Location = new System.Drawing.Point(3, 3);
			this.cmbEstados.Name = "cmbEstados";
			this.cmbEstados.Size = new System.Drawing.Size(225, 21);
			this.cmbEstados.TabIndex = 11;
			this.cmbEstados.SelectedIndexChanged += new System.EventHandler(this.cmbEstados_SelectedIndexChanged);
			// 
			// lblEstado
			// 
			this.lblEstado.AutoSize = true;
			this.lblEstado.BackColor = System.Drawing.Color.Transparent;
			this.lblEstado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblEstado.Location = new System.Drawing.Point(243, 546);
			this.lblEstado.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblEstado.Name = "lblEstado";
			this.lblEstado.Size = new System.Drawing.Size(80, 18);
			this.lblEstado.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblEstado.TabIndex = 114;
			this.lblEstado.Text = "COM_ESTADO";
			// 
			// btnResaltarCasacion
			// 
			this.btnResaltarCasacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnResaltarCasacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnResaltarCasacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnResaltarCasacion.Location = new System.Drawing.Point(497, 569);
			this.btnResaltarCasacion.Name = "btnResaltarCasacion";
			this.btnResaltarCasacion.Size = new System.Drawing.Size(127, 27);
			this.btnResaltarCasacion.TabIndex = 105;
			this.btnResaltarCasacion.TabStop = false;
			this.btnResaltarCasacion.Text = "ALM_RESALTAR_CASACION";
			this.btnResaltarCasacion.UseVisualStyleBackColor = true;
			this.btnResaltarCasacion.Visible = false;
			this.btnResaltarCasacion.Click += new System.EventHandler(this.btnResaltarCasacion_Click);
			// 
			// stcTabPrincipal
			// 
			this.stcTabPrincipal.BackColor = System.Drawing.Color.White;
			this.stcTabPrincipal.ControlBox.CloseBox.Name = "";
			this.stcTabPrincipal.ControlBox.MenuBox.Name = "";
			this.stcTabPrincipal.ControlBox.Name = "";
			this.stcTabPrincipal.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.stcTabPrincipal.ControlBox.MenuBox,
			this.stcTabPrincipal.ControlBox.CloseBox});
			this.stcTabPrincipal.Controls.Add(this.stbControlPanelGeneral);
			this.stcTabPrincipal.Controls.Add(this.stbControlPanelEtiquetado);
			this.stcTabPrincipal.ForeColor = System.Drawing.Color.Black;
			this.stcTabPrincipal.Location = new System.Drawing.Point(3, 27);
			this.stcTabPrincipal.Name = "stcTabPrincipal";
			this.stcTabPrincipal.ReorderTabsEnabled = true;
			this.stcTabPrincipal.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.stcTabPrincipal.SelectedTabIndex = 0;
			this.stcTabPrincipal.Size = new System.Drawing.Size(1014, 511);
			this.stcTabPrincipal.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.stcTabPrincipal.TabIndex = 104;
			this.stcTabPrincipal.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.superTabItem1,
			this.superTabItem2});
			superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
			System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))))};
			superTabColorTable1.Background = superTabLinearGradientColorTable1;
			this.stcTabPrincipal.TabStripColor = superTabColorTable1;
			this.stcTabPrincipal.Text = "superTabControl1";
			// 
			// stbControlPanelGeneral
			// 
			this.stbControlPanelGeneral.Controls.Add(this.chkCosteProductoPadre);
			this.stbControlPanelGeneral.Controls.Add(this.chkNotificarProveedor);
			this.stbControlPanelGeneral.Controls.Add(this.chkModo);
			this.stbControlPanelGeneral.Controls.Add(this.lblCosteEan);
			this.stbControlPanelGeneral.Controls.Add(this.lblUniEnt);
			this.stbControlPanelGeneral.Controls.Add(this.txtPrecioCoste);
			this.stbControlPanelGeneral.Controls.Add(this.lblProducto);
			this.stbControlPanelGeneral.Controls.Add(this.pnlProveedor);
			this.stbControlPanelGeneral.Controls.Add(this.lblProveedor);
			this.stbControlPanelGeneral.Controls.Add(this.txtNumeroFactura);
			this.stbControlPanelGeneral.Controls.Add(this.lblNumeroFactura);
			this.stbControlPanelGeneral.Controls.Add(this.txtReferencia);
			this.stbControlPanelGeneral.Controls.Add(this.dateTimePicker1);
			this.stbControlPanelGeneral.Controls.Add(this.txtCantidad);
			this.stbControlPanelGeneral.Controls.Add(this.btnStockCantidad);
			this.stbControlPanelGeneral.Controls.Add(this.btnCargarTodos);
			this.stbControlPanelGeneral.Controls.Add(this.btnBajoMinimos);
			this.stbControlPanelGeneral.Controls.Add(this.btnStockMinimo);
			this.stbControlPanelGeneral.Controls.Add(this.btnAdd);
			this.stbControlPanelGeneral.Controls.Add(this.txtUnidadesEntrada);
			this.stbControlPanelGeneral.Controls.Add(this.txtBuscador);
			this.stbControlPanelGeneral.Controls.Add(this.txtTotalValoracion);
			this.stbControlPanelGeneral.Controls.Add(this.lblTotalValoracion);
			this.stbControlPanelGeneral.Controls.Add(this.lblReferencia);
			this.stbControlPanelGeneral.Controls.Add(this.lblPedEanRef);
			this.stbControlPanelGeneral.Controls.Add(this.lblTotalUnidades);
			this.stbControlPanelGeneral.Controls.Add(this.btnCargarPedido);
			this.stbControlPanelGeneral.Controls.Add(this.txtTotalUnidades);
			this.stbControlPanelGeneral.Controls.Add(this.chkAlmacenDestino);
			this.stbControlPanelGeneral.Controls.Add(this.btnEliminar);
			this.stbControlPanelGeneral.Controls.Add(this.lblFecha);
			this.stbControlPanelGeneral.Controls.Add(this.chkAlmacenOrigen);
			this.stbControlPanelGeneral.Controls.Add(this.btnProductos);
			this.stbControlPanelGeneral.Controls.Add(this.btnDesdeArchivo);
			this.stbControlPanelGeneral.Controls.Add(this.panel1);
			this.stbControlPanelGeneral.Controls.Add(this.label2);
			this.stbControlPanelGeneral.Controls.Add(this.dgvProductos);
			this.stbControlPanelGeneral.Controls.Add(this.panel2);
			this.stbControlPanelGeneral.Controls.Add(this.lblAlmacenes);
			this.stbControlPanelGeneral.Controls.Add(this.label3);
			this.stbControlPanelGeneral.Controls.Add(this.lblMultitienda);
			this.stbControlPanelGeneral.Controls.Add(this.pnlAlmacen);
			this.stbControlPanelGeneral.Controls.Add(this.pnlMultitienda);
			this.stbControlPanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stbControlPanelGeneral.Location = new System.Drawing.Point(0, 25);
			this.stbControlPanelGeneral.Name = "stbControlPanelGeneral";
			superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
			System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))))};
			superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
			superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
			this.stbControlPanelGeneral.PanelColor = superTabPanelColorTable1;
			this.stbControlPanelGeneral.Size = new System.Drawing.Size(1014, 486);
			this.stbControlPanelGeneral.TabIndex = 1;
			this.stbControlPanelGeneral.TabItem = this.superTabItem1;
			// 
			// chkCosteProductoPadre
			// 
			this.chkCosteProductoPadre.Location = new System.Drawing.Point(500, 164);
			this.chkCosteProductoPadre.Name = "chkCosteProductoPadre";
			this.chkCosteProductoPadre.Size = new System.Drawing.Size(231, 25);
			this.chkCosteProductoPadre.TabIndex = 122;
			this.chkCosteProductoPadre.Text = "MOV_COSTE_PRODUCTO_PADRE";
			this.chkCosteProductoPadre.UseVisualStyleBackColor = true;
			this.chkCosteProductoPadre.CheckedChanged += new System.EventHandler(this.chkCosteProductoPadre_CheckedChanged);
			// 
			// chkNotificarProveedor
			// 
			this.chkNotificarProveedor.Location = new System.Drawing.Point(500, 38);
			this.chkNotificarProveedor.Name = "chkNotificarProveedor";
			this.chkNotificarProveedor.Size = new System.Drawing.Size(231, 35);
			this.chkNotificarProveedor.TabIndex = 121;
			this.chkNotificarProveedor.Text = "MOV_NO_COMPROBAR_PROVEEDOR";
			this.chkNotificarProveedor.UseVisualStyleBackColor = true;
			this.chkNotificarProveedor.CheckedChanged += new System.EventHandler(this.chkComprobarProveedor_CheckedChanged);
			// 
			// chkModo
			// 
			this.chkModo.AutoSize = true;
			this.chkModo.Location = new System.Drawing.Point(387, 114);
			this.chkModo.Name = "chkModo";
			this.chkModo.Size = new System.Drawing.Size(166, 17);
			this.chkModo.TabIndex = 120;
			this.chkModo.Text = "COM_MODO_AUTOMATICO";
			this.chkModo.UseVisualStyleBackColor = true;
			this.chkModo.CheckedChanged += new System.EventHandler(this.chkModo_CheckedChanged);
			// 
			// lblCosteEan
			// 
			this.lblCosteEan.AutoSize = true;
			this.lblCosteEan.BackColor = System.Drawing.Color.Transparent;
			this.lblCosteEan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCosteEan.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCosteEan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblCosteEan.Location = new System.Drawing.Point(12, 163);
			this.lblCosteEan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblCosteEan.Name = "lblCosteEan";
			this.lblCosteEan.Size = new System.Drawing.Size(71, 18);
			this.lblCosteEan.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblCosteEan.TabIndex = 119;
			this.lblCosteEan.Text = "COM_COSTE";
			// 
			// lblUniEnt
			// 
			this.lblUniEnt.AutoSize = true;
			this.lblUniEnt.BackColor = System.Drawing.Color.Transparent;
			this.lblUniEnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblUniEnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUniEnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblUniEnt.Location = new System.Drawing.Point(12, 140);
			this.lblUniEnt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblUniEnt.Name = "lblUniEnt";
			this.lblUniEnt.Size = new System.Drawing.Size(87, 18);
			this.lblUniEnt.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblUniEnt.TabIndex = 118;
			this.lblUniEnt.Text = "TPV_UNIDADES";
			// 
			// txtPrecioCoste
			// 
			this.txtPrecioCoste.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrecioCoste.Location = new System.Drawing.Point(183, 164);
			this.txtPrecioCoste.Margin = new System.Windows.Forms.Padding(5);
			this.txtPrecioCoste.Name = "txtPrecioCoste";
			this.txtPrecioCoste.Size = new System.Drawing.Size(196, 20);
			this.txtPrecioCoste.TabIndex = 116;
			this.txtPrecioCoste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecioCoste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecioCoste_KeyPress);
			// 
			// lblProducto
			// 
			this.lblProducto.BackColor = System.Drawing.Color.Transparent;
			this.lblProducto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblProducto.Location = new System.Drawing.Point(383, 139);
			this.lblProducto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblProducto.Name = "lblProducto";
			this.lblProducto.Size = new System.Drawing.Size(383, 18);
			this.lblProducto.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblProducto.TabIndex = 114;
			// 
			// pnlProveedor
			// 
			this.pnlProveedor.Controls.Add(this.cmbProveedor);
			this.pnlProveedor.Location = new System.Drawing.Point(500, 6);
			this.pnlProveedor.Margin = new System.Windows.Forms.Padding(0);
			this.pnlProveedor.Name = "pnlProveedor";
			this.pnlProveedor.Padding = new System.Windows.Forms.Padding(3);
			this.pnlProveedor.Size = new System.Drawing.Size(231, 28);
			this.pnlProveedor.TabIndex = 113;
			// 
			// cmbProveedor
			// 
			this.cmbProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbProveedor.FormattingEnabled = true;
			this.cmbProveedor.IntegralHeight = false;
			this.cmbProveedor.ItemHeight = 13;
			this.cmbProveedor.Location = new System.Drawing.Point(3, 3);
			this.cmbProveedor.Name = "cmbProveedor";
			this.cmbProveedor.Size = new System.Drawing.Size(225, 21);
			this.cmbProveedor.TabIndex = 11;
			// 
			// lblProveedor
			// 
			this.lblProveedor.AutoSize = true;
			this.lblProveedor.BackColor = System.Drawing.Color.Transparent;
			this.lblProveedor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblProveedor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProveedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblProveedor.Location = new System.Drawing.Point(389, 12);
			this.lblProveedor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblProveedor.Name = "lblProveedor";
			this.lblProveedor.Size = new System.Drawing.Size(104, 18);
			this.lblProveedor.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblProveedor.TabIndex = 112;
			this.lblProveedor.Text = "COM_PROVEEDOR";
			// 
			// txtNumeroFactura
			// 
			this.txtNumeroFactura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNumeroFactura.Location = new System.Drawing.Point(184, 66);
			this.txtNumeroFactura.Margin = new System.Windows.Forms.Padding(5);
			this.txtNumeroFactura.Name = "txtNumeroFactura";
			this.txtNumeroFactura.Size = new System.Drawing.Size(196, 20);
			this.txtNumeroFactura.TabIndex = 111;
			// 
			// lblNumeroFactura
			// 
			this.lblNumeroFactura.AutoSize = true;
			this.lblNumeroFactura.BackColor = System.Drawing.Color.Transparent;
			this.lblNumeroFactura.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblNumeroFactura.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblNumeroFactura.Location = new System.Drawing.Point(12, 68);
			this.lblNumeroFactura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblNumeroFactura.Name = "lblNumeroFactura";
			this.lblNumeroFactura.Size = new System.Drawing.Size(144, 18);
			this.lblNumeroFactura.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblNumeroFactura.TabIndex = 110;
			this.lblNumeroFactura.Text = "COM_NUMERO_FACTURA";
			// 
			// txtReferencia
			// 
			this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReferencia.Location = new System.Drawing.Point(184, 10);
			this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
			this.txtReferencia.Name = "txtReferencia";
			this.txtReferencia.Size = new System.Drawing.Size(196, 20);
			this.txtReferencia.TabIndex = 6;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(184, 38);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(196, 20);
			this.dateTimePicker1.TabIndex = 0;
			// 
			// txtCantidad
			// 
			this.txtCantidad.Location = new System.Drawing.Point(928, 390);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(77, 20);
			this.txtCantidad.TabIndex = 109;
			this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnStockCantidad
			// 
			this.btnStockCantidad.Enabled = false;
			this.btnStockCantidad.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnStockCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStockCantidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStockCantidad.Location = new System.Drawing.Point(772, 383);
			this.btnStockCantidad.Name = "btnStockCantidad";
			this.btnStockCantidad.Size = new System.Drawing.Size(150, 27);
			this.btnStockCantidad.TabIndex = 108;
			this.btnStockCantidad.TabStop = false;
			this.btnStockCantidad.Text = "COM_CARGAR_PRODUCTOS_STOCK_BAJO_CANTIDAD";
			this.btnStockCantidad.UseVisualStyleBackColor = true;
			this.btnStockCantidad.Click += new System.EventHandler(this.btnStockCantidad_Click);
			// 
			// btnCargarTodos
			// 
			this.btnCargarTodos.Enabled = false;
			this.btnCargarTodos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCargarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCargarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCargarTodos.Location = new System.Drawing.Point(772, 284);
			this.btnCargarTodos.Name = "btnCargarTodos";
			this.btnCargarTodos.Size = new System.Drawing.Size(234, 27);
			this.btnCargarTodos.TabIndex = 107;
			this.btnCargarTodos.TabStop = false;
			this.btnCargarTodos.Text = "COM_TODOS_PRODUCTOS_DE_PROVEEDOR";
			this.btnCargarTodos.UseVisualStyleBackColor = true;
			this.btnCargarTodos.Click += new System.EventHandler(this.btnCargarTodos_Click);
			// 
			// btnBajoMinimos
			// 
			this.btnBajoMinimos.Enabled = false;
			this.btnBajoMinimos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnBajoMinimos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBajoMinimos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBajoMinimos.Location = new System.Drawing.Point(772, 350);
			this.btnBajoMinimos.Name = "btnBajoMinimos";
			this.btnBajoMinimos.Size = new System.Drawing.Size(234, 27);
			this.btnBajoMinimos.TabIndex = 106;
			this.btnBajoMinimos.TabStop = false;
			this.btnBajoMinimos.Text = "COM_CARGAR_PRODUCTOS_STOCK_MINIMO";
			this.btnBajoMinimos.UseVisualStyleBackColor = true;
			this.btnBajoMinimos.Click += new System.EventHandler(this.btnBajoMinimos_Click);
			// 
			// btnStockMinimo
			// 
			this.btnStockMinimo.Enabled = false;
			this.btnStockMinimo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnStockMinimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStockMinimo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStockMinimo.Location = new System.Drawing.Point(772, 317);
			this.btnStockMinimo.Name = "btnStockMinimo";
			this.btnStockMinimo.Size = new System.Drawing.Size(233, 27);
			this.btnStockMinimo.TabIndex = 105;
			this.btnStockMinimo.TabStop = false;
			this.btnStockMinimo.Text = "COM_CARGAR_STOCK_MAXIMO";
			this.btnStockMinimo.UseVisualStyleBackColor = true;
			this.btnStockMinimo.Click += new System.EventHandler(this.btnStockMinimo_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.Location = new System.Drawing.Point(387, 163);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(95, 25);
			this.btnAdd.TabIndex = 104;
			this.btnAdd.TabStop = false;
			this.btnAdd.Text = "ALM_ADD";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// txtUnidadesEntrada
			// 
			this.txtUnidadesEntrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtUnidadesEntrada.Location = new System.Drawing.Point(183, 138);
			this.txtUnidadesEntrada.Margin = new System.Windows.Forms.Padding(5);
			this.txtUnidadesEntrada.Name = "txtUnidadesEntrada";
			this.txtUnidadesEntrada.Size = new System.Drawing.Size(196, 20);
			this.txtUnidadesEntrada.TabIndex = 1;
			this.txtUnidadesEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUnidadesEntrada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnidadesEntrada_KeyPress);
			// 
			// txtBuscador
			// 
			this.txtBuscador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBuscador.Location = new System.Drawing.Point(183, 112);
			this.txtBuscador.Margin = new System.Windows.Forms.Padding(5);
			this.txtBuscador.Name = "txtBuscador";
			this.txtBuscador.Size = new System.Drawing.Size(196, 20);
			this.txtBuscador.TabIndex = 0;
			this.txtBuscador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscador_KeyPress);
			// 
			// txtTotalValoracion
			// 
			this.txtTotalValoracion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalValoracion.Location = new System.Drawing.Point(712, 464);
			this.txtTotalValoracion.Name = "txtTotalValoracion";
			this.txtTotalValoracion.Size = new System.Drawing.Size(54, 15);
			this.txtTotalValoracion.TabIndex = 101;
			this.txtTotalValoracion.Text = "0";
			this.txtTotalValoracion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalValoracion
			// 
			this.lblTotalValoracion.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalValoracion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalValoracion.Location = new System.Drawing.Point(507, 464);
			this.lblTotalValoracion.Name = "lblTotalValoracion";
			this.lblTotalValoracion.Size = new System.Drawing.Size(197, 15);
			this.lblTotalValoracion.TabIndex = 100;
			this.lblTotalValoracion.Text = "COM_TOTAL_VALORACION";
			this.lblTotalValoracion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReferencia
			// 
			this.lblReferencia.AutoSize = true;
			this.lblReferencia.BackColor = System.Drawing.Color.Transparent;
			this.lblReferencia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblReferencia.Location = new System.Drawing.Point(12, 12);
			this.lblReferencia.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.Size = new System.Drawing.Size(174, 18);
			this.lblReferencia.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblReferencia.TabIndex = 94;
			this.lblReferencia.Text = "COM_REFERENCIA_OPERACION";
			// 
			// lblPedEanRef
			// 
			this.lblPedEanRef.AutoSize = true;
			this.lblPedEanRef.BackColor = System.Drawing.Color.Transparent;
			this.lblPedEanRef.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblPedEanRef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPedEanRef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblPedEanRef.Location = new System.Drawing.Point(12, 113);
			this.lblPedEanRef.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblPedEanRef.Name = "lblPedEanRef";
			this.lblPedEanRef.Size = new System.Drawing.Size(125, 18);
			this.lblPedEanRef.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblPedEanRef.TabIndex = 77;
			this.lblPedEanRef.Text = "PED_CODIGO_BARRAS";
			// 
			// lblTotalUnidades
			// 
			this.lblTotalUnidades.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalUnidades.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalUnidades.Location = new System.Drawing.Point(507, 446);
			this.lblTotalUnidades.Name = "lblTotalUnidades";
			this.lblTotalUnidades.Size = new System.Drawing.Size(194, 15);
			this.lblTotalUnidades.TabIndex = 92;
			this.lblTotalUnidades.Text = "COM_TOTAL_UDS_INTRODUCIDAS";
			this.lblTotalUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCargarPedido
			// 
			this.btnCargarPedido.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCargarPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCargarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCargarPedido.Location = new System.Drawing.Point(772, 449);
			this.btnCargarPedido.Name = "btnCargarPedido";
			this.btnCargarPedido.Size = new System.Drawing.Size(234, 27);
			this.btnCargarPedido.TabIndex = 91;
			this.btnCargarPedido.TabStop = false;
			this.btnCargarPedido.Text = "COM_CARGAR_DESDE_PEDIDO";
			this.btnCargarPedido.UseVisualStyleBackColor = true;
			this.btnCargarPedido.Click += new System.EventHandler(this.btnCargarPedido_Click);
			// 
			// txtTotalUnidades
			// 
			this.txtTotalUnidades.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalUnidades.Location = new System.Drawing.Point(712, 446);
			this.txtTotalUnidades.Name = "txtTotalUnidades";
			this.txtTotalUnidades.Size = new System.Drawing.Size(54, 15);
			this.txtTotalUnidades.TabIndex = 93;
			this.txtTotalUnidades.Text = "0";
			this.txtTotalUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkAlmacenDestino
			// 
			this.chkAlmacenDestino.AutoSize = true;
			this.chkAlmacenDestino.BackColor = System.Drawing.Color.Transparent;
			this.chkAlmacenDestino.Location = new System.Drawing.Point(777, 130);
			this.chkAlmacenDestino.Name = "chkAlmacenDestino";
			this.chkAlmacenDestino.Size = new System.Drawing.Size(230, 17);
			this.chkAlmacenDestino.TabIndex = 90;
			this.chkAlmacenDestino.Text = "COM_ALMACEN_DESTINO_MERCANCIA";
			this.chkAlmacenDestino.UseVisualStyleBackColor = false;
			this.chkAlmacenDestino.CheckedChanged += new System.EventHandler(this.chkAlmacenDestino_CheckedChanged);
			// 
			// btnEliminar
			// 
			this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEliminar.Location = new System.Drawing.Point(184, 449);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.Size = new System.Drawing.Size(168, 27);
			this.btnEliminar.TabIndex = 53;
			this.btnEliminar.TabStop = false;
			this.btnEliminar.Text = "ALM_ELIMINAR_LINEA";
			this.btnEliminar.UseVisualStyleBackColor = true;
			this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
			// 
			// lblFecha
			// 
			this.lblFecha.AutoSize = true;
			this.lblFecha.BackColor = System.Drawing.Color.Transparent;
			this.lblFecha.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFecha.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFecha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblFecha.Location = new System.Drawing.Point(13, 41);
			this.lblFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblFecha.Name = "lblFecha";
			this.lblFecha.Size = new System.Drawing.Size(143, 18);
			this.lblFecha.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
			this.lblFecha.TabIndex = 96;
			this.lblFecha.Text = "COM_FECHA_OPERACION";
			// 
			// chkAlmacenOrigen
			// 
			this.chkAlmacenOrigen.AutoSize = true;
			this.chkAlmacenOrigen.BackColor = System.Drawing.Color.Transparent;
			this.chkAlmacenOrigen.Location = new System.Drawing.Point(777, 6);
			this.chkAlmacenOrigen.Name = "chkAlmacenOrigen";
			this.chkAlmacenOrigen.Size = new System.Drawing.Size(224, 17);
			this.chkAlmacenOrigen.TabIndex = 89;
			this.chkAlmacenOrigen.Text = "COM_ALMACEN_ORIGEN_MERCANCIA";
			this.chkAlmacenOrigen.UseVisualStyleBackColor = false;
			this.chkAlmacenOrigen.CheckedChanged += new System.EventHandler(this.chkAlmacenOrigen_CheckedChanged);
			// 
			// btnProductos
			// 
			this.btnProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnProductos.Location = new System.Drawing.Point(10, 449);
			this.btnProductos.Name = "btnProductos";
			this.btnProductos.Size = new System.Drawing.Size(168, 27);
			this.btnProductos.TabIndex = 59;
			this.btnProductos.TabStop = false;
			this.btnProductos.Text = "ALM_ANADIR_PRODUCTOS";
			this.btnProductos.UseVisualStyleBackColor = true;
			this.btnProductos.Click += new System.EventHandler(this.btnProductos_Click);
			// 
			// btnDesdeArchivo
			// 
			this.btnDesdeArchivo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnDesdeArchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDesdeArchivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDesdeArchivo.Location = new System.Drawing.Point(772, 416);
			this.btnDesdeArchivo.Name = "btnDesdeArchivo";
			this.btnDesdeArchivo.Size = new System.Drawing.Size(234, 27);
			this.btnDesdeArchivo.TabIndex = 68;
			this.btnDesdeArchivo.TabStop = false;
			this.btnDesdeArchivo.Text = "ALM_CARGAR_DESDE_TXT";
			this.btnDesdeArchivo.UseVisualStyleBackColor = true;
			this.btnDesdeArchivo.Click += new System.EventHandler(this.btnDesdeArchivo_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbMultitiendaOrigen);
			this.panel1.Location = new System.Drawing.Point(777, 45);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(3);
			this.panel1.Size = new System.Drawing.Size(231, 28);
			this.panel1.TabIndex = 87;
			this.panel1.Visible = false;
			// 
			// cmbMultitiendaOrigen
			// 
			this.cmbMultitiendaOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbMultitiendaOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMultitiendaOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbMultitiendaOrigen.FormattingEnabled = true;
			this.cmbMultitiendaOrigen.IntegralHeight = false;
			this.cmbMultitiendaOrigen.ItemHeight = 13;
			this.cmbMultitiendaOrigen.Location = new System.Drawing.Point(3, 3);
			this.cmbMultitiendaOrigen.Name = "cmbMultitiendaOrigen";
			this.cmbMultitiendaOrigen.Size = new System.Drawing.Size(225, 21);
			this.cmbMultitiendaOrigen.TabIndex = 12;
			this.cmbMultitiendaOrigen.SelectedIndexChanged += new System.EventHandler(this.cmbMultitiendaOrigen_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.label2.Location = new System.Drawing.Point(772, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(166, 15);
			this.label2.TabIndex = 86;
			this.label2.Text = "COM_MULTITIENDA_ORIGEN";
			this.label2.Visible = false;
			// 
			// dgvProductos
			// 
			this.dgvProductos.AllowUserToAddRows = false;
			this.dgvProductos.AllowUserToDeleteRows = false;
			this.dgvProductos.AllowUserToResizeColumns = false;
			this.dgvProductos.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgc_uds,
			this.dgc_uds_recibidas,
			this.dgc_product_name,
			this.dgc_wholesale_price,
			this.dgc_id_product,
			this.dgc_id_product_attribute,
			this.dgc_stock_src,
			this.dgc_stock_dst,
			this.tracking});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProductos.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvProductos.GridColor = System.Drawing.SystemColors.ControlDarkDark;
			this.dgvProductos.Location = new System.Drawing.Point(12, 191);
			this.dgvProductos.Name = "dgvProductos";
			this.dgvProductos.RowHeadersVisible = false;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			this.dgvProductos.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvProductos.RowTemplate.Height = 35;
			this.dgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductos.Size = new System.Drawing.Size(754, 252);
			this.dgvProductos.TabIndex = 52;
			this.dgvProductos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvProductos_CellBeginEdit);
			this.dgvProductos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CellClick);
			this.dgvProductos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuesto_CellEndEdit);
			this.dgvProductos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvProductos_CellFormatting);
			this.dgvProductos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DgvProductos_DataError);
			this.dgvProductos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvProductos_EditingControlShowing);
			this.dgvProductos.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvProductos_RowsAdded);
			this.dgvProductos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvProductos_RowsRemoved);
			// 
			// dgc_uds
			// 
			this.dgc_uds.DataPropertyName = "uds";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.dgc_uds.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgc_uds.HeaderText = "ALM_UD";
			this.dgc_uds.Name = "dgc_uds";
			this.dgc_uds.Width = 40;
			// 
			// dgc_uds_recibidas
			// 
			this.dgc_uds_recibidas.DataPropertyName = "uds_recibidas";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.dgc_uds_recibidas.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgc_uds_recibidas.HeaderText = "ALM_UD_RECIBIDAS";
			this.dgc_uds_recibidas.Name = "dgc_uds_recibidas";
			this.dgc_uds_recibidas.Width = 60;
			// 
			// dgc_product_name
			// 
			this.dgc_product_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgc_product_name.DataPropertyName = "product_name";
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgc_product_name.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgc_product_name.HeaderText = "ALM_DESCRIPCION";
			this.dgc_product_name.Name = "dgc_product_name";
			this.dgc_product_name.ReadOnly = true;
			// 
			// dgc_wholesale_price
			// 
			this.dgc_wholesale_price.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgc_wholesale_price.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgc_wholesale_price.DataPropertyName = "wholesale_price";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N6";
			dataGridViewCellStyle6.NullValue = "0";
			this.dgc_wholesale_price.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgc_wholesale_price.DisplayFormat = "N6";
			this.dgc_wholesale_price.HeaderText = "COM_COSTE";
			this.dgc_wholesale_price.Increment = 1D;
			this.dgc_wholesale_price.Name = "dgc_wholesale_price";
			this.dgc_wholesale_price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgc_wholesale_price.Width = 73;
			// 
			// dgc_id_product
			// 
			this.dgc_id_product.DataPropertyName = "id_product";
			this.dgc_id_product.HeaderText = "id_product";
			this.dgc_id_product.Name = "dgc_id_product";
			this.dgc_id_product.Visible = false;
			// 
			// dgc_id_product_attribute
			// 
			this.dgc_id_product_attribute.DataPropertyName = "id_product_attribute";
			this.dgc_id_product_attribute.HeaderText = "id_product_attribute";
			this.dgc_id_product_attribute.Name = "dgc_id_product_attribute";
			this.dgc_id_product_attribute.Visible = false;
			// 
			// dgc_stock_src
			// 
			this.dgc_stock_src.DataPropertyName = "stock_src";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.dgc_stock_src.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgc_stock_src.HeaderText = "COM_UDS_ORIGEN";
			this.dgc_stock_src.Name = "dgc_stock_src";
			this.dgc_stock_src.ReadOnly = true;
			this.dgc_stock_src.Visible = false;
			this.dgc_stock_src.Width = 50;
			// 
			// dgc_stock_dst
			// 
			this.dgc_stock_dst.DataPropertyName = "stock_dst";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.dgc_stock_dst.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgc_stock_dst.HeaderText = "COM_UDS_DESTINO";
			this.dgc_stock_dst.Name = "dgc_stock_dst";
			this.dgc_stock_dst.ReadOnly = true;
			this.dgc_stock_dst.Visible = false;
			this.dgc_stock_dst.Width = 50;
			// 
			// tracking
			// 
			this.tracking.DataPropertyName = "tracking";
			this.tracking.HeaderText = "tracking";
			this.tracking.Name = "tracking";
			this.tracking.Visible = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.cmbAlmacenOrigen);
			this.panel2.Location = new System.Drawing.Point(775, 95);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(3);
			this.panel2.Size = new System.Drawing.Size(231, 28);
			this.panel2.TabIndex = 88;
			this.panel2.Visible = false;
			// 
			// cmbAlmacenOrigen
			// 
			this.cmbAlmacenOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbAlmacenOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAlmacenOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbAlmacenOrigen.FormattingEnabled = true;
			this.cmbAlmacenOrigen.IntegralHeight = false;
			this.cmbAlmacenOrigen.ItemHeight = 13;
			this.cmbAlmacenOrigen.Location = new System.Drawing.Point(3, 3);
			this.cmbAlmacenOrigen.Name = "cmbAlmacenOrigen";
			this.cmbAlmacenOrigen.Size = new System.Drawing.Size(225, 21);
			this.cmbAlmacenOrigen.TabIndex = 12;
			// 
			// lblAlmacenes
			// 
			this.lblAlmacenes.AutoSize = true;
			this.lblAlmacenes.BackColor = System.Drawing.Color.Transparent;
			this.lblAlmacenes.Location = new System.Drawing.Point(777, 205);
			this.lblAlmacenes.Name = "lblAlmacenes";
			this.lblAlmacenes.Size = new System.Drawing.Size(121, 13);
			this.lblAlmacenes.TabIndex = 80;
			this.lblAlmacenes.Text = "ALM_ALMACEN_DEST";
			this.lblAlmacenes.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.label3.Location = new System.Drawing.Point(775, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(130, 15);
			this.label3.TabIndex = 85;
			this.label3.Text = "ALM_ALMACEN_ORIG";
			this.label3.Visible = false;
			// 
			// lblMultitienda
			// 
			this.lblMultitienda.AutoSize = true;
			this.lblMultitienda.BackColor = System.Drawing.Color.Transparent;
			this.lblMultitienda.Location = new System.Drawing.Point(777, 152);
			this.lblMultitienda.Name = "lblMultitienda";
			this.lblMultitienda.Size = new System.Drawing.Size(164, 13);
			this.lblMultitienda.TabIndex = 81;
			this.lblMultitienda.Text = "COM_MULTITIENDA_DESTINO";
			this.lblMultitienda.Visible = false;
			// 
			// pnlAlmacen
			// 
			this.pnlAlmacen.Controls.Add(this.cmbAlmacenDestino);
			this.pnlAlmacen.Location = new System.Drawing.Point(774, 226);
			this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
			this.pnlAlmacen.Name = "pnlAlmacen";
			this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
			this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
			this.pnlAlmacen.TabIndex = 83;
			this.pnlAlmacen.Visible = false;
			// 
			// cmbAlmacenDestino
			// 
			this.cmbAlmacenDestino.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbAlmacenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAlmacenDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbAlmacenDestino.FormattingEnabled = true;
			this.cmbAlmacenDestino.IntegralHeight = false;
			this.cmbAlmacenDestino.ItemHeight = 13;
			this.cmbAlmacenDestino.Location = new System.Drawing.Point(3, 3);
			this.cmbAlmacenDestino.Name = "cmbAlmacenDestino";
			this.cmbAlmacenDestino.Size = new System.Drawing.Size(225, 21);
			this.cmbAlmacenDestino.TabIndex = 12;
			// 
			// pnlMultitienda
			// 
			this.pnlMultitienda.Controls.Add(this.cmbMultitiendaDestino);
			this.pnlMultitienda.Location = new System.Drawing.Point(774, 169);
			this.pnlMultitienda.Margin = new System.Windows.Forms.Padding(0);
			this.pnlMultitienda.Name = "pnlMultitienda";
			this.pnlMultitienda.Padding = new System.Windows.Forms.Padding(3);
			this.pnlMultitienda.Size = new System.Drawing.Size(231, 28);
			this.pnlMultitienda.TabIndex = 82;
			this.pnlMultitienda.Visible = false;
			// 
			// cmbMultitiendaDestino
			// 
			this.cmbMultitiendaDestino.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbMultitiendaDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMultitiendaDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbMultitiendaDestino.FormattingEnabled = true;
			this.cmbMultitiendaDestino.IntegralHeight = false;
			this.cmbMultitiendaDestino.ItemHeight = 13;
			this.cmbMultitiendaDestino.Location = new System.Drawing.Point(3, 3);
			this.cmbMultitiendaDestino.Name = "cmbMultitiendaDestino";
			this.cmbMultitiendaDestino.Size = new System.Drawing.Size(225, 21);
			this.cmbMultitiendaDestino.TabIndex = 12;
			this.cmbMultitiendaDestino.SelectedIndexChanged += new System.EventHandler(this.cmbMultitiendaDestino_SelectedIndexChanged);
			// 
			// superTabItem1
			// 
			this.superTabItem1.AttachedControl = this.stbControlPanelGeneral;
			this.superTabItem1.GlobalItem = false;
			this.superTabItem1.Name = "superTabItem1";
			this.superTabItem1.Text = "COM_DATOS_OPERACION";
			// 
			// stbControlPanelEtiquetado
			// 
			this.stbControlPanelEtiquetado.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.stbControlPanelEtiquetado.Controls.Add(this.lblTiendasOcultas);
			this.stbControlPanelEtiquetado.Controls.Add(this.chkListTiendas);
			this.stbControlPanelEtiquetado.Controls.Add(this.pnlNotaProveedor);
			this.stbControlPanelEtiquetado.Controls.Add(this.lblNotaPie);
			this.stbControlPanelEtiquetado.Controls.Add(this.pnlFechaRecepcion);
			this.stbControlPanelEtiquetado.Controls.Add(this.lblFechaRecepcion);
			this.stbControlPanelEtiquetado.Controls.Add(this.btnConfigurarTiendas);
			this.stbControlPanelEtiquetado.Controls.Add(this.grbEtiquetado);
			this.stbControlPanelEtiquetado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stbControlPanelEtiquetado.Location = new System.Drawing.Point(0, 25);
			this.stbControlPanelEtiquetado.Name = "stbControlPanelEtiquetado";
			superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
			System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))))};
			superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable3;
			superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
			this.stbControlPanelEtiquetado.PanelColor = superTabPanelColorTable2;
			this.stbControlPanelEtiquetado.Size = new System.Drawing.Size(1014, 486);
			this.stbControlPanelEtiquetado.TabIndex = 0;
			this.stbControlPanelEtiquetado.TabItem = this.superTabItem2;
			this.stbControlPanelEtiquetado.Visible = false;
			// 
			// chkListTiendas
			// 
			this.chkListTiendas.FormattingEnabled = true;
			this.chkListTiendas.Location = new System.Drawing.Point(745, 60);
			this.chkListTiendas.Name = "chkListTiendas";
			this.chkListTiendas.Size = new System.Drawing.Size(253, 154);
			this.chkListTiendas.TabIndex = 119;
			// 
			// pnlNotaProveedor
			// 
			this.pnlNotaProveedor.Controls.Add(this.txtNotaProveedor);
			this.pnlNotaProveedor.Location = new System.Drawing.Point(217, 272);
			this.pnlNotaProveedor.Name = "pnlNotaProveedor";
			this.pnlNotaProveedor.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
			this.pnlNotaProveedor.Size = new System.Drawing.Size(500, 28);
			this.pnlNotaProveedor.TabIndex = 106;
			// 
			// txtNotaProveedor
			// 
			this.txtNotaProveedor.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtNotaProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNotaProveedor.Location = new System.Drawing.Point(8, 6);
			this.txtNotaProveedor.Margin = new System.Windows.Forms.Padding(5);
			this.txtNotaProveedor.Multiline = true;
			this.txtNotaProveedor.Name = "txtNotaProveedor";
			this.txtNotaProveedor.Size = new System.Drawing.Size(484, 16);
			this.txtNotaProveedor.TabIndex = 15;
			// 
			// lblNotaPie
			// 
			this.lblNotaPie.AutoSize = true;
			this.lblNotaPie.BackColor = System.Drawing.Color.Transparent;
			this.lblNotaPie.Location = new System.Drawing.Point(20, 279);
			this.lblNotaPie.Name = "lblNotaPie";
			this.lblNotaPie.Size = new System.Drawing.Size(139, 13);
			this.lblNotaPie.TabIndex = 105;
			this.lblNotaPie.Text = "ALM_NOTA_PROVEEDOR";
			// 
			// pnlFechaRecepcion
			// 
			this.pnlFechaRecepcion.Controls.Add(this.dtpFechaRecepcion);
			this.pnlFechaRecepcion.Location = new System.Drawing.Point(216, 221);
			this.pnlFechaRecepcion.Margin = new System.Windows.Forms.Padding(0);
			this.pnlFechaRecepcion.Name = "pnlFechaRecepcion";
			this.pnlFechaRecepcion.Padding = new System.Windows.Forms.Padding(3);
			this.pnlFechaRecepcion.Size = new System.Drawing.Size(231, 28);
			this.pnlFechaRecepcion.TabIndex = 104;
			// 
			// dtpFechaRecepcion
			// 
			this.dtpFechaRecepcion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtpFechaRecepcion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaRecepcion.Location = new System.Drawing.Point(3, 3);
			this.dtpFechaRecepcion.Name = "dtpFechaRecepcion";
			this.dtpFechaRecepcion.Size = new System.Drawing.Size(225, 20);
			this.dtpFechaRecepcion.TabIndex = 8;
			// 
			// lblFechaRecepcion
			// 
			this.lblFechaRecepcion.AutoSize = true;
			this.lblFechaRecepcion.BackColor = System.Drawing.Color.Transparent;
			this.lblFechaRecepcion.Location = new System.Drawing.Point(20, 233);
			this.lblFechaRecepcion.Name = "lblFechaRecepcion";
			this.lblFechaRecepcion.Size = new System.Drawing.Size(138, 13);
			this.lblFechaRecepcion.TabIndex = 103;
			this.lblFechaRecepcion.Text = "ALM_FECHA_RECEPCION";
			// 
			// grbEtiquetado
			// 
			this.grbEtiquetado.BackColor = System.Drawing.Color.Transparent;
			this.grbEtiquetado.Controls.Add(this.chkTomarReferenciaPadre);
			this.grbEtiquetado.Controls.Add(this.chkDescuentos);
			this.grbEtiquetado.Controls.Add(this.chkPrevisualizar);
			this.grbEtiquetado.Controls.Add(this.chkVaciar);
			this.grbEtiquetado.Controls.Add(this.lblEtiquetado);
			this.grbEtiquetado.Controls.Add(this.ComboBoxEx2);
			this.grbEtiquetado.Controls.Add(this.btnAEtiquetas2);
			this.grbEtiquetado.Controls.Add(this.btnAEtiquetas1);
			this.grbEtiquetado.Location = new System.Drawing.Point(13, 15);
			this.grbEtiquetado.Name = "grbEtiquetado";
			this.grbEtiquetado.Size = new System.Drawing.Size(715, 197);
			this.grbEtiquetado.TabIndex = 102;
			this.grbEtiquetado.TabStop = false;
			this.grbEtiquetado.Text = "COM_ETIQUETADO";
			// 
			// chkTomarReferenciaPadre
			// 
			this.chkTomarReferenciaPadre.AutoSize = true;
			this.chkTomarReferenciaPadre.BackColor = System.Drawing.Color.Transparent;
			this.chkTomarReferenciaPadre.Location = new System.Drawing.Point(343, 113);
			this.chkTomarReferenciaPadre.Name = "chkTomarReferenciaPadre";
			this.chkTomarReferenciaPadre.Size = new System.Drawing.Size(212, 17);
			this.chkTomarReferenciaPadre.TabIndex = 93;
			this.chkTomarReferenciaPadre.Text = "COM_TOMAR_REFERENCIA_PADRE";
			this.chkTomarReferenciaPadre.UseVisualStyleBackColor = false;
			this.chkTomarReferenciaPadre.CheckedChanged += new System.EventHandler(this.chkTomarReferenciaPadre_CheckedChanged);
			// 
			// chkDescuentos
			// 
			this.chkDescuentos.AutoSize = true;
			this.chkDescuentos.BackColor = System.Drawing.Color.Transparent;
			this.chkDescuentos.Checked = true;
			this.chkDescuentos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDescuentos.Location = new System.Drawing.Point(6, 159);
			this.chkDescuentos.Name = "chkDescuentos";
			this.chkDescuentos.Size = new System.Drawing.Size(276, 17);
			this.chkDescuentos.TabIndex = 92;
			this.chkDescuentos.Text = "COM_TRASLADAR_DESCUENTOS_ESPECIFICOS";
			this.chkDescuentos.UseVisualStyleBackColor = false;
			// 
			// chkPrevisualizar
			// 
			this.chkPrevisualizar.AutoSize = true;
			this.chkPrevisualizar.BackColor = System.Drawing.Color.Transparent;
			this.chkPrevisualizar.Checked = true;
			this.chkPrevisualizar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrevisualizar.Location = new System.Drawing.Point(6, 136);
			this.chkPrevisualizar.Name = "chkPrevisualizar";
			this.chkPrevisualizar.Size = new System.Drawing.Size(139, 17);
			this.chkPrevisualizar.TabIndex = 91;
			this.chkPrevisualizar.Text = "CHK_PREVISUALIZAR";
			this.chkPrevisualizar.UseVisualStyleBackColor = false;
			// 
			// chkVaciar
			// 
			this.chkVaciar.AutoSize = true;
			this.chkVaciar.BackColor = System.Drawing.Color.Transparent;
			this.chkVaciar.Checked = true;
			this.chkVaciar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkVaciar.Location = new System.Drawing.Point(6, 113);
			this.chkVaciar.Name = "chkVaciar";
			this.chkVaciar.Size = new System.Drawing.Size(172, 17);
			this.chkVaciar.TabIndex = 90;
			this.chkVaciar.Text = "CHK_ELIMINAR_ETIQUETAS";
			this.chkVaciar.UseVisualStyleBackColor = false;
			// 
			// lblEtiquetado
			// 
			this.lblEtiquetado.AutoSize = true;
			this.lblEtiquetado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblEtiquetado.Location = new System.Drawing.Point(101, 20);
			this.lblEtiquetado.Name = "lblEtiquetado";
			this.lblEtiquetado.Size = new System.Drawing.Size(132, 13);
			this.lblEtiquetado.TabIndex = 89;
			this.lblEtiquetado.Text = "CAT_ESTILO_ETIQUETA";
			// 
			// ComboBoxEx2
			// 
			this.ComboBoxEx2.DisplayMember = "Text";
			this.ComboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ComboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxEx2.ForeColor = System.Drawing.Color.Black;
			this.ComboBoxEx2.FormattingEnabled = true;
			this.ComboBoxEx2.ItemHeight = 15;
			this.ComboBoxEx2.Items.AddRange(new object[] {
			this.ComboItem1,
			this.ComboItem2,
			this.ComboItem3,
			this.ComboItem4,
			this.ComboItem5,
			this.ComboItem6,
			this.ComboItem7,
			this.ComboItem8,
			this.ComboItem9,
			this.ComboItem10,
			this.ComboItem11,
			this.ComboItem12,
			this.ComboItem13,
			this.ComboItem14,
			this.ComboItem15,
			this.ComboItem16,
			this.ComboItem17,
			this.ComboItem18,
			this.ComboItem19});
			this.ComboBoxEx2.Location = new System.Drawing.Point(239, 15);
			this.ComboBoxEx2.Name = "ComboBoxEx2";
			this.ComboBoxEx2.Size = new System.Drawing.Size(347, 21);
			this.ComboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.ComboBoxEx2.TabIndex = 88;
			this.ComboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEx2_SelectedIndexChanged);
			// 
			// btnAEtiquetas2
			// 
			this.btnAEtiquetas2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAEtiquetas2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAEtiquetas2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAEtiquetas2.Location = new System.Drawing.Point(95, 43);
			this.btnAEtiquetas2.Name = "btnAEtiquetas2";
			this.btnAEtiquetas2.Size = new System.Drawing.Size(242, 62);
			this.btnAEtiquetas2.TabIndex = 87;
			this.btnAEtiquetas2.Text = "COM_ENVIAR_LISTA_GENERADOR_ETIQUETAS_TODAS";
			this.btnAEtiquetas2.UseVisualStyleBackColor = true;
			this.btnAEtiquetas2.Click += new System.EventHandler(this.btnAEtiquetas2_Click);
			// 
			// btnAEtiquetas1
			// 
			this.btnAEtiquetas1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAEtiquetas1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAEtiquetas1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAEtiquetas1.Location = new System.Drawing.Point(343, 43);
			this.btnAEtiquetas1.Name = "btnAEtiquetas1";
			this.btnAEtiquetas1.Size = new System.Drawing.Size(243, 62);
			this.btnAEtiquetas1.TabIndex = 86;
			this.btnAEtiquetas1.Text = "COM_ENVIAR_LISTA_GENERADOR_ETIQUETAS_TODAS_1";
			this.btnAEtiquetas1.UseVisualStyleBackColor = true;
			this.btnAEtiquetas1.Click += new System.EventHandler(this.btnAEtiquetas1_Click);
			// 
			// superTabItem2
			// 
			this.superTabItem2.AttachedControl = this.stbControlPanelEtiquetado;
			this.superTabItem2.GlobalItem = false;
			this.superTabItem2.Name = "superTabItem2";
			this.superTabItem2.Text = "COM_AVANZADO";
			// 
			// btnVerMovimientos
			// 
			this.btnVerMovimientos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnVerMovimientos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVerMovimientos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVerMovimientos.Location = new System.Drawing.Point(630, 569);
			this.btnVerMovimientos.Name = "btnVerMovimientos";
			this.btnVerMovimientos.Size = new System.Drawing.Size(127, 27);
			this.btnVerMovimientos.TabIndex = 103;
			this.btnVerMovimientos.TabStop = false;
			this.btnVerMovimientos.Text = "ALM_MVT";
			this.btnVerMovimientos.UseVisualStyleBackColor = true;
			this.btnVerMovimientos.Visible = false;
			this.btnVerMovimientos.Click += new System.EventHandler(this.btnVerMovimientos_Click);
			// 
			// lblProcessInfo
			// 
			this.lblProcessInfo.AutoSize = true;
			this.lblProcessInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProcessInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.lblProcessInfo.Location = new System.Drawing.Point(10, 548);
			this.lblProcessInfo.Name = "lblProcessInfo";
			this.lblProcessInfo.Size = new System.Drawing.Size(204, 15);
			this.lblProcessInfo.TabIndex = 101;
			this.lblProcessInfo.Text = "COM_REALIZANDO_OPERACIONES";
			this.lblProcessInfo.Visible = false;
			// 
			// pb1
			// 
			this.pb1.Location = new System.Drawing.Point(13, 569);
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(201, 27);
			this.pb1.TabIndex = 100;
			this.pb1.Visible = false;
			// 
			// chkYaTraspasado
			// 
			this.chkYaTraspasado.AutoSize = true;
			this.chkYaTraspasado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkYaTraspasado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.chkYaTraspasado.Location = new System.Drawing.Point(822, 544);
			this.chkYaTraspasado.Name = "chkYaTraspasado";
			this.chkYaTraspasado.Size = new System.Drawing.Size(172, 19);
			this.chkYaTraspasado.TabIndex = 98;
			this.chkYaTraspasado.Text = "TOOL_EJECUTAR_AHORA";
			this.chkYaTraspasado.UseVisualStyleBackColor = true;
			this.chkYaTraspasado.CheckedChanged += new System.EventHandler(this.chkYaTraspasado_CheckedChanged);
			// 
			// mshFormulario
			// 
			this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
			this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
			this.mshFormulario.Draggable = true;
			this.mshFormulario.Location = new System.Drawing.Point(0, 0);
			this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
			this.mshFormulario.MaximizeVisible = false;
			this.mshFormulario.MinimizeVisible = false;
			this.mshFormulario.Name = "mshFormulario";
			this.mshFormulario.Size = new System.Drawing.Size(1014, 24);
			this.mshFormulario.TabIndex = 14;
			// 
			// btnGuardar
			// 
			this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardar.Location = new System.Drawing.Point(896, 569);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(98, 27);
			this.btnGuardar.TabIndex = 75;
			this.btnGuardar.TabStop = false;
			this.btnGuardar.Text = "ALM_GUARDAR";
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelar.Location = new System.Drawing.Point(763, 569);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(127, 27);
			this.btnCancelar.TabIndex = 54;
			this.btnCancelar.TabStop = false;
			this.btnCancelar.Text = "ALM_CANCELAR_PRESUPUESTO";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// frmModalCrearMovimientoMasivo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 618);
			this.Controls.Add(this.pnlPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "frmModalCrearMovimientoMasivo";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "COM_MOVIMIENTOS_MASIVOS_STOCK";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalCrearMovimientoMasivo_FormClosing);
			this.Load += new System.EventHandler(this.frmCrearPresupuesto_Load);
			this.grbAsistenteSencillo.ResumeLayout(false);
			this.grbAsistenteSencillo.PerformLayout();
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlPrincipal.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stcTabPrincipal)).EndInit();
			this.stcTabPrincipal.ResumeLayout(false);
			this.stbControlPanelGeneral.ResumeLayout(false);
			this.stbControlPanelGeneral.PerformLayout();
			this.pnlProveedor.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
			this.panel2.ResumeLayout(false);
			this.pnlAlmacen.ResumeLayout(false);
			this.pnlMultitienda.ResumeLayout(false);
			this.stbControlPanelEtiquetado.ResumeLayout(false);
			this.stbControlPanelEtiquetado.PerformLayout();
			this.pnlNotaProveedor.ResumeLayout(false);
			this.pnlNotaProveedor.PerformLayout();
			this.pnlFechaRecepcion.ResumeLayout(false);
			this.grbEtiquetado.ResumeLayout(false);
			this.grbEtiquetado.PerformLayout();
			this.ResumeLayout(false);
		}

		System.Windows.Forms.OpenFileDialog ofdTexto;
		DevComponents.Editors.ComboItem ComboItem1;
		DevComponents.Editors.ComboItem ComboItem2;
		DevComponents.Editors.ComboItem ComboItem3;
		DevComponents.Editors.ComboItem ComboItem4;
		DevComponents.Editors.ComboItem ComboItem5;
		DevComponents.Editors.ComboItem ComboItem6;
		DevComponents.Editors.ComboItem ComboItem7;
		DevComponents.Editors.ComboItem ComboItem8;
		DevComponents.Editors.ComboItem ComboItem9;
		DevComponents.Editors.ComboItem ComboItem10;
		DevComponents.Editors.ComboItem ComboItem11;
		DevComponents.Editors.ComboItem ComboItem12;
		DevComponents.Editors.ComboItem ComboItem13;
		DevComponents.Editors.ComboItem ComboItem14;
		DevComponents.Editors.ComboItem ComboItem15;
		DevComponents.Editors.ComboItem ComboItem16;
		DevComponents.Editors.ComboItem ComboItem17;
		DevComponents.Editors.ComboItem ComboItem18;
		DevComponents.Editors.ComboItem ComboItem19;
		System.Windows.Forms.GroupBox grbAsistenteSencillo;
		System.Windows.Forms.CheckBox chkNoVolverAPreguntar;
		System.Windows.Forms.Button btnUnTraspaso;
		System.Windows.Forms.Button btnUnaEntrada;
		System.Windows.Forms.Button btnUnaSalida;
		DevComponents.DotNetBar.LabelX lblQueOperacionQuires;
		System.Windows.Forms.Label lblTiendasOcultas;
		System.Windows.Forms.Button btnConfigurarTiendas;
		System.Windows.Forms.Panel pnlPrincipal;
		System.Windows.Forms.Panel panel3;
		System.Windows.Forms.ComboBox cmbEstados;
		DevComponents.DotNetBar.LabelX lblEstado;
		System.Windows.Forms.Button btnResaltarCasacion;
		DevComponents.DotNetBar.SuperTabControl stcTabPrincipal;
		DevComponents.DotNetBar.SuperTabControlPanel stbControlPanelGeneral;
		System.Windows.Forms.CheckBox chkCosteProductoPadre;
		System.Windows.Forms.CheckBox chkNotificarProveedor;
		System.Windows.Forms.CheckBox chkModo;
		DevComponents.DotNetBar.LabelX lblCosteEan;
		DevComponents.DotNetBar.LabelX lblUniEnt;
		System.Windows.Forms.TextBox txtPrecioCoste;
		DevComponents.DotNetBar.LabelX lblProducto;
		System.Windows.Forms.Panel pnlProveedor;
		System.Windows.Forms.ComboBox cmbProveedor;
		DevComponents.DotNetBar.LabelX lblProveedor;
		System.Windows.Forms.TextBox txtNumeroFactura;
		DevComponents.DotNetBar.LabelX lblNumeroFactura;
		System.Windows.Forms.TextBox txtReferencia;
		System.Windows.Forms.DateTimePicker dateTimePicker1;
		System.Windows.Forms.TextBox txtCantidad;
		System.Windows.Forms.Button btnStockCantidad;
		System.Windows.Forms.Button btnCargarTodos;
		System.Windows.Forms.Button btnBajoMinimos;
		System.Windows.Forms.Button btnStockMinimo;
		System.Windows.Forms.Button btnAdd;
		System.Windows.Forms.TextBox txtUnidadesEntrada;
		System.Windows.Forms.TextBox txtBuscador;
		System.Windows.Forms.Label txtTotalValoracion;
		System.Windows.Forms.Label lblTotalValoracion;
		DevComponents.DotNetBar.LabelX lblReferencia;
		DevComponents.DotNetBar.LabelX lblPedEanRef;
		System.Windows.Forms.Label lblTotalUnidades;
		System.Windows.Forms.Button btnCargarPedido;
		System.Windows.Forms.Label txtTotalUnidades;
		System.Windows.Forms.CheckBox chkAlmacenDestino;
		System.Windows.Forms.Button btnEliminar;
		DevComponents.DotNetBar.LabelX lblFecha;
		System.Windows.Forms.CheckBox chkAlmacenOrigen;
		System.Windows.Forms.Button btnProductos;
		System.Windows.Forms.Button btnDesdeArchivo;
		System.Windows.Forms.Panel panel1;
		System.Windows.Forms.ComboBox cmbMultitiendaOrigen;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.DataGridView dgvProductos;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_uds;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_uds_recibidas;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_product_name;
		DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgc_wholesale_price;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_id_product;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_id_product_attribute;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_stock_src;
		System.Windows.Forms.DataGridViewTextBoxColumn dgc_stock_dst;
		System.Windows.Forms.DataGridViewCheckBoxColumn tracking;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.ComboBox cmbAlmacenOrigen;
		System.Windows.Forms.Label lblAlmacenes;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Label lblMultitienda;
		System.Windows.Forms.Panel pnlAlmacen;
		System.Windows.Forms.ComboBox cmbAlmacenDestino;
		System.Windows.Forms.Panel pnlMultitienda;
		System.Windows.Forms.ComboBox cmbMultitiendaDestino;
		DevComponents.DotNetBar.SuperTabItem superTabItem1;
		DevComponents.DotNetBar.SuperTabControlPanel stbControlPanelEtiquetado;
		System.Windows.Forms.CheckedListBox chkListTiendas;
		System.Windows.Forms.Panel pnlNotaProveedor;
		System.Windows.Forms.TextBox txtNotaProveedor;
		System.Windows.Forms.Label lblNotaPie;
		System.Windows.Forms.Panel pnlFechaRecepcion;
		System.Windows.Forms.DateTimePicker dtpFechaRecepcion;
		System.Windows.Forms.Label lblFechaRecepcion;
		System.Windows.Forms.GroupBox grbEtiquetado;
		System.Windows.Forms.CheckBox chkTomarReferenciaPadre;
		System.Windows.Forms.CheckBox chkDescuentos;
		System.Windows.Forms.CheckBox chkPrevisualizar;
		System.Windows.Forms.CheckBox chkVaciar;
		System.Windows.Forms.Label lblEtiquetado;
		DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx2;
		System.Windows.Forms.Button btnAEtiquetas2;
		System.Windows.Forms.Button btnAEtiquetas1;
		DevComponents.DotNetBar.SuperTabItem superTabItem2;
		System.Windows.Forms.Button btnVerMovimientos;
		System.Windows.Forms.Label lblProcessInfo;
		System.Windows.Forms.ProgressBar pb1;
		System.Windows.Forms.CheckBox chkYaTraspasado;
		MetroBar mshFormulario;
		System.Windows.Forms.Button btnGuardar;
		System.Windows.Forms.Button btnCancelar;
	}
}
