#pragma warning disable 1591

namespace ValvaVan.View.Tpv { 

	partial class frmCydeNixTableta
	{
		private void InitializeComponentPart12()
		{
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
			this.lblTotalTicketCantidad.TextChanged += new System.EventHandler(this.lblTotalTicketCantidad_TextChanged);
			this.panel1.Controls.Add(this.lblReimprimir);
			this.panel1.Controls.Add(this.lblTextoTicketAnterior);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(213, 20);
			this.panel1.TabIndex = 4;
			// 
			// lblReimprimir
			// 
			this.lblReimprimir.AutoSize = true;
			this.lblReimprimir.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblReimprimir.Location = new System.Drawing.Point(114, 0);
			this.lblReimprimir.Name = "lblReimprimir";
			this.lblReimprimir.Size = new System.Drawing.Size(99, 13);
			this.lblReimprimir.TabIndex = 4;
			this.lblReimprimir.Text = "TPV_REIMPRIMIR";
			this.lblReimprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblReimprimir.Click += new System.EventHandler(this.pnlTotales_Click);
			// 
			// lblTextoTicketAnterior
			// 
			this.lblTextoTicketAnterior.AutoSize = true;
			this.lblTextoTicketAnterior.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblTextoTicketAnterior.Location = new System.Drawing.Point(0, 0);
			this.lblTextoTicketAnterior.Margin = new System.Windows.Forms.Padding(0);
			this.lblTextoTicketAnterior.Name = "lblTextoTicketAnterior";
			this.lblTextoTicketAnterior.Size = new System.Drawing.Size(176, 13);
			this.lblTextoTicketAnterior.TabIndex = 3;
			this.lblTextoTicketAnterior.Text = "TPV_TICKET_ANTERIOR_TEXTO";
			this.lblTextoTicketAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTextoTicketAnterior.Click += new System.EventHandler(this.pnlTotales_Click);
			// 
			// tlpFuncionesTicket
			// 
			this.tlpFuncionesTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.tlpFuncionesTicket.ColumnCount = 9;
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tlpFuncionesTicket.Controls.Add(this.btnMostrarTeclado, 8, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnDesplegar, 0, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnReplegar, 1, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnSubirLinea, 6, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnBajarLinea, 7, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnImprimeSinVenta, 3, 0);
			this.tlpFuncionesTicket.Controls.Add(this.btnCanjearPuntos, 4, 0);
			this.tlpFuncionesTicket.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpFuncionesTicket.Location = new System.Drawing.Point(0, 116);
			this.tlpFuncionesTicket.Margin = new System.Windows.Forms.Padding(0);
			this.tlpFuncionesTicket.Name = "tlpFuncionesTicket";
			this.tlpFuncionesTicket.RowCount = 1;
			this.tlpFuncionesTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpFuncionesTicket.Size = new System.Drawing.Size(382, 40);
			this.tlpFuncionesTicket.TabIndex = 5;
			// 
			// btnMostrarTeclado
			// 
			this.btnMostrarTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMostrarTeclado.FlatAppearance.BorderSize = 0;
			this.btnMostrarTeclado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnMostrarTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnMostrarTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnMostrarTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMostrarTeclado.Location = new System.Drawing.Point(328, 0);
			this.btnMostrarTeclado.Margin = new System.Windows.Forms.Padding(0);
			this.btnMostrarTeclado.Name = "btnMostrarTeclado";
			this.btnMostrarTeclado.Size = new System.Drawing.Size(55, 40);
			this.btnMostrarTeclado.TabIndex = 8;
			this.btnMostrarTeclado.UseVisualStyleBackColor = true;
			this.btnMostrarTeclado.Click += new System.EventHandler(this.btnMostrarTeclado_Click);
			// 
			// btnDesplegar
			// 
			this.btnDesplegar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDesplegar.FlatAppearance.BorderSize = 0;
			this.btnDesplegar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnDesplegar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnDesplegar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnDesplegar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDesplegar.Location = new System.Drawing.Point(0, 0);
			this.btnDesplegar.Margin = new System.Windows.Forms.Padding(0);
			this.btnDesplegar.Name = "btnDesplegar";
			this.btnDesplegar.Size = new System.Drawing.Size(55, 40);
			this.btnDesplegar.TabIndex = 0;
			this.btnDesplegar.UseVisualStyleBackColor = true;
			this.btnDesplegar.Click += new System.EventHandler(this.btnDespl_Click);
			// 
			// btnReplegar
			// 
			this.btnReplegar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReplegar.Enabled = false;
			this.btnReplegar.FlatAppearance.BorderSize = 0;
			this.btnReplegar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnReplegar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnReplegar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnReplegar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReplegar.Location = new System.Drawing.Point(55, 0);
			this.btnReplegar.Margin = new System.Windows.Forms.Padding(0);
			this.btnReplegar.Name = "btnReplegar";
			this.btnReplegar.Size = new System.Drawing.Size(55, 40);
			this.btnReplegar.TabIndex = 1;
			this.btnReplegar.UseVisualStyleBackColor = true;
			this.btnReplegar.Click += new System.EventHandler(this.btnRepleg_Click);
			// 
			// btnSubirLinea
			// 
			this.btnSubirLinea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSubirLinea.FlatAppearance.BorderSize = 0;
			this.btnSubirLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnSubirLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnSubirLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnSubirLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubirLinea.Location = new System.Drawing.Point(218, 0);
			this.btnSubirLinea.Margin = new System.Windows.Forms.Padding(0);
			this.btnSubirLinea.Name = "btnSubirLinea";
			this.btnSubirLinea.Size = new System.Drawing.Size(55, 40);
			this.btnSubirLinea.TabIndex = 2;
			this.btnSubirLinea.UseVisualStyleBackColor = true;
			this.btnSubirLinea.Click += new System.EventHandler(this.btnSubirLinea_Click);
			// 
			// btnBajarLinea
			// 
			this.btnBajarLinea.FlatAppearance.BorderSize = 0;
			this.btnBajarLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnBajarLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnBajarLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnBajarLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBajarLinea.Location = new System.Drawing.Point(273, 0);
			this.btnBajarLinea.Margin = new System.Windows.Forms.Padding(0);
			this.btnBajarLinea.Name = "btnBajarLinea";
			this.btnBajarLinea.Size = new System.Drawing.Size(55, 40);
			this.btnBajarLinea.TabIndex = 3;
			this.btnBajarLinea.UseVisualStyleBackColor = true;
			this.btnBajarLinea.Click += new System.EventHandler(this.btnBajarLinea_Click);
			// 
			// btnImprimeSinVenta
			// 
			this.btnImprimeSinVenta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnImprimeSinVenta.FlatAppearance.BorderSize = 0;
			this.btnImprimeSinVenta.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnImprimeSinVenta.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnImprimeSinVenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnImprimeSinVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImprimeSinVenta.Location = new System.Drawing.Point(109, 0);
			this.btnImprimeSinVenta.Margin = new System.Windows.Forms.Padding(0);
			this.btnImprimeSinVenta.Name = "btnImprimeSinVenta";
			this.btnImprimeSinVenta.Size = new System.Drawing.Size(55, 40);
			this.btnImprimeSinVenta.TabIndex = 9;
			this.btnImprimeSinVenta.UseVisualStyleBackColor = true;
			this.btnImprimeSinVenta.Click += new System.EventHandler(this.btnImprimeSinVenta_Click);
			// 
			// btnCanjearPuntos
			// 
			this.btnCanjearPuntos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCanjearPuntos.FlatAppearance.BorderSize = 0;
			this.btnCanjearPuntos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCanjearPuntos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCanjearPuntos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCanjearPuntos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCanjearPuntos.Location = new System.Drawing.Point(164, 0);
			this.btnCanjearPuntos.Margin = new System.Windows.Forms.Padding(0);
			this.btnCanjearPuntos.Name = "btnCanjearPuntos";
			this.btnCanjearPuntos.Size = new System.Drawing.Size(55, 40);
			this.btnCanjearPuntos.TabIndex = 10;
			this.btnCanjearPuntos.UseVisualStyleBackColor = true;
			this.btnCanjearPuntos.Click += new System.EventHandler(this.btnCanjearPuntos_Click);
			// 
			// tlpBuscadorYTeclado
			// 
			this.tlpBuscadorYTeclado.ColumnCount = 1;
			this.tlpBuscadorYTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBuscadorYTeclado.Controls.Add(this.tlpTecladoNumericoYAuxiliar, 0, 1);
			this.tlpBuscadorYTeclado.Controls.Add(this.tlpBuscadorYEtiqueta, 0, 0);
			this.tlpBuscadorYTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpBuscadorYTeclado.Location = new System.Drawing.Point(0, 216);
			this.tlpBuscadorYTeclado.Margin = new System.Windows.Forms.Padding(0);
			this.tlpBuscadorYTeclado.Name = "tlpBuscadorYTeclado";
			this.tlpBuscadorYTeclado.RowCount = 2;
			this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
			this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpBuscadorYTeclado.Size = new System.Drawing.Size(382, 190);
			this.tlpBuscadorYTeclado.TabIndex = 6;
			// 
			// tlpTecladoNumericoYAuxiliar
			// 
			this.tlpTecladoNumericoYAuxiliar.ColumnCount = 1;
			this.tlpTecladoNumericoYAuxiliar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTecladoNumericoYAuxiliar.Controls.Add(this.tlpTecladoAuxiliar, 0, 0);
			this.tlpTecladoNumericoYAuxiliar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpTecladoNumericoYAuxiliar.Location = new System.Drawing.Point(0, 58);
			this.tlpTecladoNumericoYAuxiliar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.tlpTecladoNumericoYAuxiliar.Name = "tlpTecladoNumericoYAuxiliar";
			this.tlpTecladoNumericoYAuxiliar.RowCount = 1;
			this.tlpTecladoNumericoYAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTecladoNumericoYAuxiliar.Size = new System.Drawing.Size(382, 130);
			this.tlpTecladoNumericoYAuxiliar.TabIndex = 0;
			// 
			// tlpTecladoAuxiliar
			// 
			this.tlpTecladoAuxiliar.ColumnCount = 2;
			this.tlpTecladoAuxiliar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpTecladoAuxiliar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpTecladoAuxiliar.Controls.Add(this.btnMovimientosDeEfectivo, 0, 0);
			this.tlpTecladoAuxiliar.Controls.Add(this.btnCobrarDeuda, 1, 0);
			this.tlpTecladoAuxiliar.Controls.Add(this.btnCobrarPedidoHechoEnWeb, 0, 1);
			this.tlpTecladoAuxiliar.Controls.Add(this.btnDevoluciones, 1, 1);
			this.tlpTecladoAuxiliar.Controls.Add(this.btnFinalizarVenta, 1, 2);
			this.tlpTecladoAuxiliar.Controls.Add(this.tlpg1, 0, 2);
			this.tlpTecladoAuxiliar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpTecladoAuxiliar.Location = new System.Drawing.Point(0, 0);
			this.tlpTecladoAuxiliar.Margin = new System.Windows.Forms.Padding(0);
			this.tlpTecladoAuxiliar.Name = "tlpTecladoAuxiliar";
			this.tlpTecladoAuxiliar.RowCount = 3;
			this.tlpTecladoAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTecladoAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTecladoAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTecladoAuxiliar.Size = new System.Drawing.Size(382, 130);
			this.tlpTecladoAuxiliar.TabIndex = 1;
			// 
			// btnMovimientosDeEfectivo
			// 
			this.btnMovimientosDeEfectivo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMovimientosDeEfectivo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnMovimientosDeEfectivo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnMovimientosDeEfectivo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnMovimientosDeEfectivo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnMovimientosDeEfectivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMovimientosDeEfectivo.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnMovimientosDeEfectivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMovimientosDeEfectivo.Location = new System.Drawing.Point(0, 0);
			this.btnMovimientosDeEfectivo.Margin = new System.Windows.Forms.Padding(0);
			this.btnMovimientosDeEfectivo.Name = "btnMovimientosDeEfectivo";
			this.btnMovimientosDeEfectivo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnMovimientosDeEfectivo.Size = new System.Drawing.Size(191, 43);
			this.btnMovimientosDeEfectivo.TabIndex = 9;
			this.btnMovimientosDeEfectivo.Text = "TPV_MOVIMIENTOS_EFECTIVO";
			this.btnMovimientosDeEfectivo.UseVisualStyleBackColor = true;
			this.btnMovimientosDeEfectivo.Click += new System.EventHandler(this.btnMovimientosDeEfectivo_Click);
			// 
			// btnCobrarDeuda
			// 
			this.btnCobrarDeuda.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCobrarDeuda.Enabled = false;
			this.btnCobrarDeuda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCobrarDeuda.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCobrarDeuda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnCobrarDeuda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnCobrarDeuda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCobrarDeuda.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnCobrarDeuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCobrarDeuda.Location = new System.Drawing.Point(191, 0);
			this.btnCobrarDeuda.Margin = new System.Windows.Forms.Padding(0);
			this.btnCobrarDeuda.Name = "btnCobrarDeuda";
			this.btnCobrarDeuda.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnCobrarDeuda.Size = new System.Drawing.Size(191, 43);
			this.btnCobrarDeuda.TabIndex = 11;
			this.btnCobrarDeuda.Text = "TPV_COBRAR_DEUDA";
			this.btnCobrarDeuda.UseVisualStyleBackColor = true;
			this.btnCobrarDeuda.EnabledChanged += new System.EventHandler(this.btnCobrarDeuda_EnabledChanged);
			this.btnCobrarDeuda.Click += new System.EventHandler(this.btnCobrarDeuda_Click);
			this.btnCobrarDeuda.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCobrarDeuda_Paint);
			// 
			// btnCobrarPedidoHechoEnWeb
			// 
			this.btnCobrarPedidoHechoEnWeb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCobrarPedidoHechoEnWeb.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCobrarPedidoHechoEnWeb.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCobrarPedidoHechoEnWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnCobrarPedidoHechoEnWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnCobrarPedidoHechoEnWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCobrarPedidoHechoEnWeb.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnCobrarPedidoHechoEnWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCobrarPedidoHechoEnWeb.Location = new System.Drawing.Point(0, 43);
			this.btnCobrarPedidoHechoEnWeb.Margin = new System.Windows.Forms.Padding(0);
			this.btnCobrarPedidoHechoEnWeb.Name = "btnCobrarPedidoHechoEnWeb";
			this.btnCobrarPedidoHechoEnWeb.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnCobrarPedidoHechoEnWeb.Size = new System.Drawing.Size(191, 43);
			this.btnCobrarPedidoHechoEnWeb.TabIndex = 12;
			this.btnCobrarPedidoHechoEnWeb.Text = "TPV_COBRAR_PEDIDO_WEB";
			this.btnCobrarPedidoHechoEnWeb.UseVisualStyleBackColor = true;
			this.btnCobrarPedidoHechoEnWeb.Click += new System.EventHandler(this.btnCobrarPedidoHechoEnWeb_Click);
			// 
			// btnDevoluciones
			// 
			this.btnDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDevoluciones.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnDevoluciones.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnDevoluciones.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnDevoluciones.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnDevoluciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDevoluciones.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnDevoluciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDevoluciones.Location = new System.Drawing.Point(191, 43);
			this.btnDevoluciones.Margin = new System.Windows.Forms.Padding(0);
			this.btnDevoluciones.Name = "btnDevoluciones";
			this.btnDevoluciones.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnDevoluciones.Size = new System.Drawing.Size(191, 43);
			this.btnDevoluciones.TabIndex = 10;
			this.btnDevoluciones.Text = "TPV_DEVOLUCION";
			this.btnDevoluciones.UseVisualStyleBackColor = true;
			this.btnDevoluciones.Click += new System.EventHandler(this.btnDevoluciones_Click);
			// 
			// btnFinalizarVenta
			// 
			this.btnFinalizarVenta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFinalizarVenta.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnFinalizarVenta.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnFinalizarVenta.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnFinalizarVenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnFinalizarVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFinalizarVenta.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnFinalizarVenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFinalizarVenta.Location = new System.Drawing.Point(191, 86);
			this.btnFinalizarVenta.Margin = new System.Windows.Forms.Padding(0);
			this.btnFinalizarVenta.Name = "btnFinalizarVenta";
			this.btnFinalizarVenta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnFinalizarVenta.Size = new System.Drawing.Size(191, 44);
			this.btnFinalizarVenta.TabIndex = 11;
			this.btnFinalizarVenta.Text = "TPV_FINALIZAR_VENTA";
			this.btnFinalizarVenta.UseVisualStyleBackColor = true;
			this.btnFinalizarVenta.Click += new System.EventHandler(this.btnFinalizarVenta_Click);
			// 
			// tlpg1
			// 
			this.tlpg1.ColumnCount = 2;
			this.tlpg1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpg1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpg1.Controls.Add(this.btnBolsas, 0, 0);
			this.tlpg1.Controls.Add(this.btnAbrirCajonMonedero, 1, 0);
			this.tlpg1.Location = new System.Drawing.Point(0, 86);
			this.tlpg1.Margin = new System.Windows.Forms.Padding(0);
			this.tlpg1.Name = "tlpg1";
			this.tlpg1.RowCount = 1;
			this.tlpg1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpg1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tlpg1.Size = new System.Drawing.Size(191, 44);
			this.tlpg1.TabIndex = 13;
			// 
			// btnBolsas
			// 
			this.btnBolsas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnBolsas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnBolsas.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnBolsas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnBolsas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnBolsas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBolsas.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnBolsas.Location = new System.Drawing.Point(0, 0);
			this.btnBolsas.Margin = new System.Windows.Forms.Padding(0);
			this.btnBolsas.Name = "btnBolsas";
			this.btnBolsas.Size = new System.Drawing.Size(95, 44);
			this.btnBolsas.TabIndex = 7;
			this.btnBolsas.Text = "Bolsas";
			this.btnBolsas.UseVisualStyleBackColor = true;
			this.btnBolsas.Click += new System.EventHandler(this.btnBolsas_click);
			// 
			// btnAbrirCajonMonedero
			// 
			this.btnAbrirCajonMonedero.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAbrirCajonMonedero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnAbrirCajonMonedero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnAbrirCajonMonedero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnAbrirCajonMonedero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnAbrirCajonMonedero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAbrirCajonMonedero.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnAbrirCajonMonedero.Location = new System.Drawing.Point(95, 0);
			this.btnAbrirCajonMonedero.Margin = new System.Windows.Forms.Padding(0);
			this.btnAbrirCajonMonedero.Name = "btnAbrirCajonMonedero";
			this.btnAbrirCajonMonedero.Size = new System.Drawing.Size(96, 44);
			this.btnAbrirCajonMonedero.TabIndex = 7;
			this.btnAbrirCajonMonedero.Text = "Cajon";
			this.btnAbrirCajonMonedero.UseVisualStyleBackColor = true;
			this.btnAbrirCajonMonedero.Click += new System.EventHandler(this.btnAbrirCajonMonedero_Click);
			// 
			// tlpBuscadorYEtiqueta
			// 
			this.tlpBuscadorYEtiqueta.ColumnCount = 1;
			this.tlpBuscadorYEtiqueta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBuscadorYEtiqueta.Controls.Add(this.tlpBuscador, 0, 1);
			this.tlpBuscadorYEtiqueta.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tlpBuscadorYEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpBuscadorYEtiqueta.Location = new System.Drawing.Point(0, 0);
			this.tlpBuscadorYEtiqueta.Margin = new System.Windows.Forms.Padding(0);
			this.tlpBuscadorYEtiqueta.Name = "tlpBuscadorYEtiqueta";
			this.tlpBuscadorYEtiqueta.RowCount = 2;
			this.tlpBuscadorYEtiqueta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlpBuscadorYEtiqueta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBuscadorYEtiqueta.Size = new System.Drawing.Size(382, 58);
			this.tlpBuscadorYEtiqueta.TabIndex = 1;
			// 
			// tlpBuscador
			// 
			this.tlpBuscador.ColumnCount = 6;
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tlpBuscador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.tlpBuscador.Controls.Add(this.swcImp, 5, 0);
			this.tlpBuscador.Controls.Add(this.btnLupa, 1, 0);
			this.tlpBuscador.Controls.Add(this.btnTeclado, 4, 0);
			this.tlpBuscador.Controls.Add(this.pnlFondoBuscador, 0, 0);
			this.tlpBuscador.Controls.Add(this.btnLupaCliente, 3, 0);
			this.tlpBuscador.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpBuscador.Location = new System.Drawing.Point(5, 26);
			this.tlpBuscador.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tlpBuscador.Name = "tlpBuscador";
			this.tlpBuscador.RowCount = 1;
			this.tlpBuscador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBuscador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlpBuscador.Size = new System.Drawing.Size(372, 27);
			this.tlpBuscador.TabIndex = 3;
			// 
			// swcImp
			// 
			this.swcImp.BackgroundStyle.BorderGradientAngle = 0;
			this.swcImp.BackgroundStyle.BorderLightGradientAngle = 0;
			this.swcImp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.swcImp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.swcImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.swcImp.Location = new System.Drawing.Point(321, 3);
			this.swcImp.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.swcImp.Name = "swcImp";
			this.swcImp.OffBackColor = System.Drawing.Color.DarkRed;
			this.swcImp.OffText = "NO IVA";
			this.swcImp.OnBackColor = System.Drawing.Color.Lime;
			this.swcImp.OnText = "IVA";
			this.swcImp.Size = new System.Drawing.Size(51, 21);
			this.swcImp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.swcImp.TabIndex = 12;
			this.swcImp.ValueFalse = "false";
			this.swcImp.ValueObject = "false";
			this.swcImp.ValueTrue = "true";
			this.swcImp.ValueChanged += new System.EventHandler(this.swcImp_ValueChanged);
			// 
			// btnLupa
			// 
			this.btnLupa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnLupa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnLupa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnLupa.FlatAppearance.BorderSize = 0;
			this.btnLupa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnLupa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnLupa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnLupa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLupa.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnLupa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLupa.Location = new System.Drawing.Point(236, 0);
			this.btnLupa.Margin = new System.Windows.Forms.Padding(0);
			this.btnLupa.Name = "btnLupa";
			this.btnLupa.Size = new System.Drawing.Size(20, 27);
			this.btnLupa.TabIndex = 10;
            this.btnLupa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnLupa.UseVisualStyleBackColor = true;
			this.btnLupa.Click += new System.EventHandler(this.btnLupa_Click);
			// 
			// btnTeclado
			// 
			this.btnTeclado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnTeclado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnTeclado.FlatAppearance.BorderSize = 0;
			this.btnTeclado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.btnTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTeclado.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnTeclado.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnTeclado.Location = new System.Drawing.Point(281, 0);
			this.btnTeclado.Margin = new System.Windows.Forms.Padding(0);
			this.btnTeclado.Name = "btnTeclado";
			this.btnTeclado.Size = new System.Drawing.Size(40, 27);
			this.btnTeclado.TabIndex = 11;
            this.btnTeclado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTeclado.UseVisualStyleBackColor = true;
			this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
			// 
			// pnlFondoBuscador
			// 
			this.pnlFondoBuscador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlFondoBuscador.Controls.Add(this.txtBuscador);
			this.pnlFondoBuscador.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFondoBuscador.Location = new System.Drawing.Point(0, 0);
			this.pnlFondoBuscador.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pnlFondoBuscador.Name = "pnlFondoBuscador";
			this.pnlFondoBuscador.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlFondoBuscador.Size = new System.Drawing.Size(231, 27);
			this.pnlFondoBuscador.TabIndex = 3;
			// 
			// txtBuscador
			// 
			this.txtBuscador.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBuscador.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtBuscador.Location = new System.Drawing.Point(4, 5);
			this.txtBuscador.Margin = new System.Windows.Forms.Padding(7);
			this.txtBuscador.Name = "txtBuscador";
			this.txtBuscador.Size = new System.Drawing.Size(223, 13);
			this.txtBuscador.TabIndex = 1;
			this.txtBuscador.Click += new System.EventHandler(this.txtBuscador_Click);
			this.txtBuscador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscador_KeyDown);
			this.txtBuscador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscador_KeyPress);
			// 
			// btnLupaCliente
			// 
			this.btnLupaCliente.AutoSize = true;
			this.btnLupaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnLupaCliente.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnLupaCliente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnLupaCliente.FlatAppearance.BorderSize = 0;
			this.btnLupaCliente.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnLupaCliente.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnLupaCliente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnLupaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLupaCliente.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.btnLupaCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLupaCliente.Location = new System.Drawing.Point(261, 0);
			this.btnLupaCliente.Margin = new System.Windows.Forms.Padding(0);
			this.btnLupaCliente.Name = "btnLupaCliente";
			this.btnLupaCliente.Size = new System.Drawing.Size(20, 27);
			this.btnLupaCliente.TabIndex = 13;
            this.btnLupaCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnLupaCliente.UseVisualStyleBackColor = true;
			this.btnLupaCliente.Click += new System.EventHandler(this.btnLupaCliente_Click);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.52174F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.47826F));
			this.tableLayoutPanel3.Controls.Add(this.lblBuscador, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.chkActivarColumnas, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(376, 20);
			this.tableLayoutPanel3.TabIndex = 5;
			// 
			// lblBuscador
			// 
			this.lblBuscador.AutoSize = true;
			this.lblBuscador.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBuscador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBuscador.Location = new System.Drawing.Point(3, 0);
			this.lblBuscador.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblBuscador.Name = "lblBuscador";
			this.lblBuscador.Size = new System.Drawing.Size(206, 19);
			this.lblBuscador.TabIndex = 2;
			this.lblBuscador.Text = "TPV_BUSCAR_POR_EAN_UPC_REF";
			this.lblBuscador.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// chkActivarColumnas
			// 
			this.chkActivarColumnas.AutoSize = true;
			this.chkActivarColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkActivarColumnas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkActivarColumnas.Location = new System.Drawing.Point(215, 3);
			this.chkActivarColumnas.Name = "chkActivarColumnas";
			this.chkActivarColumnas.Size = new System.Drawing.Size(158, 14);
			this.chkActivarColumnas.TabIndex = 3;
			this.chkActivarColumnas.Text = "Activar columnas pvp y desc.";
			this.chkActivarColumnas.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkActivarColumnas.UseVisualStyleBackColor = true;
			this.chkActivarColumnas.CheckedChanged += new System.EventHandler(this.chkActivarColumnas_CheckedChanged);
			// 
			// dgvTicket
			// 
			this.dgvTicket.AllowUserToAddRows = false;
			this.dgvTicket.AllowUserToDeleteRows = false;
			this.dgvTicket.AllowUserToResizeColumns = false;
			this.dgvTicket.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.dgvTicket.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvTicket.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUnidades,
            this.dgcDescripcion,
            this.dgcPVP,
            this.dgcPvpIva,
            this.dgcDto,
            this.dgcTotal,
            this.dgcTotalIva,
            this.id_product,
            this.id_product_combination,
            this.Iva,
            this.id_stock,
            this.reduction_product,
            this.dgcOriginalPrice,
            this.dgcReduction});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(115)))), ((int)(((byte)(46)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTicket.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvTicket.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTicket.EnableHeadersVisualStyles = false;
			this.dgvTicket.Location = new System.Drawing.Point(0, 42);
			this.dgvTicket.Margin = new System.Windows.Forms.Padding(0);
			this.dgvTicket.MultiSelect = false;
			this.dgvTicket.Name = "dgvTicket";
			this.dgvTicket.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dgvTicket.RowHeadersVisible = false;
			this.dgvTicket.RowHeadersWidth = 10;
			this.dgvTicket.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvTicket.RowTemplate.Height = 40;
			this.dgvTicket.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvTicket.Size = new System.Drawing.Size(382, 74);
			this.dgvTicket.TabIndex = 3;
			this.dgvTicket.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTicket_CellBeginEdit);
			this.dgvTicket.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTicket_CellClick);
			this.dgvTicket.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTicket_CellEndEdit);
			this.dgvTicket.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTicket_CellFormatting);
			this.dgvTicket.Click += new System.EventHandler(this.dgvTicket_Click);
			// 
			// dgcUnidades
			// 
			this.dgcUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgcUnidades.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcUnidades.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcUnidades.DataPropertyName = "product_quantity";
			this.dgcUnidades.HeaderText = "TPV_UD";
			this.dgcUnidades.Increment = 1;
			this.dgcUnidades.Name = "dgcUnidades";
			this.dgcUnidades.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcUnidades.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgcUnidades.Width = 32;
			// 
			// dgcDescripcion
			// 
			this.dgcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgcDescripcion.DataPropertyName = "product_name";
			this.dgcDescripcion.HeaderText = "TPV_DESCRIPCION";
			this.dgcDescripcion.Name = "dgcDescripcion";
			this.dgcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgcDescripcion.Width = 173;
			// 
			// dgcPVP
			// 
			this.dgcPVP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcPVP.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcPVP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcPVP.DataPropertyName = "unit_price_tax_excl";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgcPVP.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcPVP.HeaderText = "TPV_PVP";
			this.dgcPVP.Increment = 1;
			this.dgcPVP.MinimumWidth = 40;
			this.dgcPVP.Name = "dgcPVP";
			this.dgcPVP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcPVP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgcPvpIva
			// 
			this.dgcPvpIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcPvpIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcPvpIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcPvpIva.DataPropertyName = "unit_price_tax_incl";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcPvpIva.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcPvpIva.HeaderText = "TPV_PVP_IVA";
			this.dgcPvpIva.Increment = 1;
			this.dgcPvpIva.MinimumWidth = 40;
			this.dgcPvpIva.Name = "dgcPvpIva";
			this.dgcPvpIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcPvpIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgcPvpIva.Visible = false;
			// 
			// dgcDto
			// 
			this.dgcDto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgcDto.DataPropertyName = "reduction_percent";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcDto.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcDto.HeaderText = "TPV_DTO";
			this.dgcDto.Name = "dgcDto";
			this.dgcDto.ReadOnly = true;
			this.dgcDto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgcDto.Visible = false;
			this.dgcDto.Width = 33;
			// 
			// dgcTotal
			// 
			this.dgcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcTotal.DataPropertyName = "total_price_tax_excl";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcTotal.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcTotal.Enabled = false;
			this.dgcTotal.HeaderText = "TPV_TOTAL";
			this.dgcTotal.Increment = 1;
			this.dgcTotal.MinimumWidth = 40;
			this.dgcTotal.Name = "dgcTotal";
			this.dgcTotal.ReadOnly = true;
			this.dgcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgcTotalIva
			// 
			this.dgcTotalIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcTotalIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcTotalIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcTotalIva.DataPropertyName = "total_price_tax_incl";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcTotalIva.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcTotalIva.Enabled = false;
			this.dgcTotalIva.HeaderText = "TPV_TOTAL_IVA";
			this.dgcTotalIva.Increment = 1;
			this.dgcTotalIva.MinimumWidth = 40;
			this.dgcTotalIva.Name = "dgcTotalIva";
			this.dgcTotalIva.ReadOnly = true;
			this.dgcTotalIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcTotalIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgcTotalIva.Visible = false;
			// 
			// id_product
			// 
			this.id_product.DataPropertyName = "product_id";
			this.id_product.HeaderText = "id_product";
			this.id_product.Name = "id_product";
			this.id_product.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.id_product.Visible = false;
			// 
			// id_product_combination
			// 
			this.id_product_combination.DataPropertyName = "product_attribute_id";
			this.id_product_combination.HeaderText = "id_product_combination";
			this.id_product_combination.Name = "id_product_combination";
			this.id_product_combination.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.id_product_combination.Visible = false;
			// 
			// Iva
			// 
			this.Iva.DataPropertyName = "tax_rate";
			this.Iva.HeaderText = "Iva";
			this.Iva.Name = "Iva";
			this.Iva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Iva.Visible = false;
			// 
			// id_stock
			// 
			this.id_stock.DataPropertyName = "product_quantity_in_stock";
			this.id_stock.HeaderText = "id_stock";
			this.id_stock.Name = "id_stock";
			this.id_stock.Visible = false;
			// 
			// reduction_product
			// 
			this.reduction_product.DataPropertyName = "reduction_product";
			this.reduction_product.HeaderText = "reduction_product";
			this.reduction_product.Name = "reduction_product";
			this.reduction_product.Visible = false;
			// 
			// dgcOriginalPrice
			// 
			this.dgcOriginalPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcOriginalPrice.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.dgcOriginalPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dgcOriginalPrice.DataPropertyName = "pvp";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.dgcOriginalPrice.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcOriginalPrice.HeaderText = "PRES_PVP_UD";
			this.dgcOriginalPrice.Increment = 1;
			this.dgcOriginalPrice.MinimumWidth = 40;
			this.dgcOriginalPrice.Name = "dgcOriginalPrice";
			this.dgcOriginalPrice.ReadOnly = true;
			this.dgcOriginalPrice.Visible = false;
			// 
			// dgcReduction
			// 
			this.dgcReduction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcReduction.DataPropertyName = "reduction";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcReduction.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcReduction.HeaderText = "TPV_DTO";
			this.dgcReduction.MinimumWidth = 40;
			this.dgcReduction.Name = "dgcReduction";
			this.dgcReduction.ReadOnly = true;
			this.dgcReduction.Visible = false;
			// 
			// tlpSeleccionaCajero
			// 
			this.tlpSeleccionaCajero.ColumnCount = 2;
			this.tlpSeleccionaCajero.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 158F));
			this.tlpSeleccionaCajero.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.61702F));
			this.tlpSeleccionaCajero.Controls.Add(this.cmbVendedor, 1, 0);
			this.tlpSeleccionaCajero.Controls.Add(this.lblSelecionaVendedor, 0, 0);
			this.tlpSeleccionaCajero.Location = new System.Drawing.Point(3, 3);
			this.tlpSeleccionaCajero.Name = "tlpSeleccionaCajero";
			this.tlpSeleccionaCajero.RowCount = 1;
			this.tlpSeleccionaCajero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSeleccionaCajero.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tlpSeleccionaCajero.Size = new System.Drawing.Size(376, 36);
			this.tlpSeleccionaCajero.TabIndex = 7;
			// 
			// cmbVendedor
			// 
			this.cmbVendedor.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmbVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
			this.cmbVendedor.FormattingEnabled = true;
			this.cmbVendedor.ItemHeight = 18;
			this.cmbVendedor.Location = new System.Drawing.Point(162, 5);
			this.cmbVendedor.Margin = new System.Windows.Forms.Padding(0);
			this.cmbVendedor.Name = "cmbVendedor";
			this.cmbVendedor.Size = new System.Drawing.Size(209, 26);
			this.cmbVendedor.TabIndex = 0;
			this.cmbVendedor.SelectedIndexChanged += new System.EventHandler(this.cmbVendedor_SelectedIndexChanged);
			// 
			// lblSelecionaVendedor
			// 
			this.lblSelecionaVendedor.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSelecionaVendedor.AutoSize = true;
			this.lblSelecionaVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
			this.lblSelecionaVendedor.Location = new System.Drawing.Point(29, 0);
			this.lblSelecionaVendedor.Margin = new System.Windows.Forms.Padding(0);
			this.lblSelecionaVendedor.Name = "lblSelecionaVendedor";
			this.lblSelecionaVendedor.Size = new System.Drawing.Size(100, 36);
			this.lblSelecionaVendedor.TabIndex = 1;
			this.lblSelecionaVendedor.Text = "Vendedor seleccionado:";
			// 
			// mbcSup
			// 
			this.mbcSup.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.mbcSup.ColorFondoCierre = System.Drawing.SystemColors.Control;
			this.mbcSup.Dock = System.Windows.Forms.DockStyle.Top;
			this.mbcSup.Draggable = false;
			this.mbcSup.Imagen = global::ValvaVan.Properties.Resources.valvavan;
			this.mbcSup.Location = new System.Drawing.Point(0, 0);
			this.mbcSup.Margin = new System.Windows.Forms.Padding(5);
			this.mbcSup.MaximizeVisible = false;
			this.mbcSup.MinimizeVisible = true;
			this.mbcSup.Name = "mbcSup";
			this.mbcSup.Padding = new System.Windows.Forms.Padding(2);
			this.mbcSup.Size = new System.Drawing.Size(1024, 32);
			this.mbcSup.TabIndex = 0;
			this.mbcSup.VersionBackColor = System.Drawing.Color.Gray;
			this.mbcSup.VersionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mbcSup.VersionForeColor = System.Drawing.Color.White;
			this.mbcSup.VersionVisible = true;
			// 
			// frmCydeNixTableta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 478);
			this.Controls.Add(this.tlpFondo);
			this.Controls.Add(this.mbcSup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "frmCydeNixTableta";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Valvavan TPV";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.frmCydeNixTableta_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCydeNix_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCydeNixTableta_FormClosed);
			this.Load += new System.EventHandler(this.frmTpvPeldaza_Load);
			this.Shown += new System.EventHandler(this.frmTpvPeldaza_Shown);
			this.tlpFondo.ResumeLayout(false);
			this.tlpClientesProductosYCats.ResumeLayout(false);
			this.pnlSeleccionarCliente.ResumeLayout(false);
			this.tlpSeleccionarCliente.ResumeLayout(false);
			this.tlpSeleccionarCliente.PerformLayout();
			this.tlpProductosYCategorias.ResumeLayout(false);
			this.pnlProductos.ResumeLayout(false);
			this.pnlTecladoNumerico.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tlpTecladoNumerico.ResumeLayout(false);
			this.tlpProductos.ResumeLayout(false);
			this.flpListaProductos.ResumeLayout(false);
			this.pnlDatos.ResumeLayout(false);
			this.pnlDatos.PerformLayout();
			this.pnlCategorias.ResumeLayout(false);
			this.tlpCategorias.ResumeLayout(false);
			this.flpCategorias.ResumeLayout(false);
			this.pnlNavegaciónCategorias.ResumeLayout(false);
			this.pnlNavegaciónCategorias.PerformLayout();
			this.tlpControlCategorias.ResumeLayout(false);
			this.tlpPaginadoCategorias.ResumeLayout(false);
			this.tlpControlProdutos.ResumeLayout(false);
			this.tlpPaginadoProductos.ResumeLayout(false);
			this.tlpTecladoYTicket.ResumeLayout(false);
			this.tlpBotoneraTickets.ResumeLayout(false);
			this.pnlIzquierdoFondo.ResumeLayout(false);
			this.pnlTicketsAparcados.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.pnlIzquierdo.ResumeLayout(false);
			this.tlpTicketTecladoResumenYOpciones.ResumeLayout(false);
			this.pnlTotales.ResumeLayout(false);
			this.tlpTotales.ResumeLayout(false);
			this.tlpTotales.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tlpFuncionesTicket.ResumeLayout(false);
			this.tlpBuscadorYTeclado.ResumeLayout(false);
			this.tlpTecladoNumericoYAuxiliar.ResumeLayout(false);
			this.tlpTecladoAuxiliar.ResumeLayout(false);
			this.tlpg1.ResumeLayout(false);
			this.tlpBuscadorYEtiqueta.ResumeLayout(false);
			this.tlpBuscador.ResumeLayout(false);
			this.tlpBuscador.PerformLayout();
			this.pnlFondoBuscador.ResumeLayout(false);
			this.pnlFondoBuscador.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvTicket)).EndInit();
			this.tlpSeleccionaCajero.ResumeLayout(false);
			this.tlpSeleccionaCajero.PerformLayout();
			this.ResumeLayout(false);

		}
	} } 
	#pragma warning restore 1591
