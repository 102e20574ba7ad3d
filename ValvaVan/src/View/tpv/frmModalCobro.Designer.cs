namespace ValvaVan.View.Tpv {
    partial class frmModalCobro {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCobro));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblSaveCSV = new System.Windows.Forms.Label();
            this.swcSaveCSV = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblSendMail = new System.Windows.Forms.Label();
            this.swcSendMail = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.chkFrozarSimplificada = new System.Windows.Forms.CheckBox();
            this.btnSeleccionarNumSerie = new System.Windows.Forms.Button();
            this.lblSeleccionaNumSerie = new System.Windows.Forms.Label();
            this.lstLineasFacturas = new System.Windows.Forms.ListBox();
            this.cmbLineasFactura = new System.Windows.Forms.ComboBox();
            this.lblSerieFacturacion = new System.Windows.Forms.Label();
            this.btnGenerarVale = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.flpFormasDePago = new System.Windows.Forms.FlowLayoutPanel();
            this.lblImprimirTicketEstaVenta = new System.Windows.Forms.Label();
            this.swcImprimirTicket = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pnlCopias = new System.Windows.Forms.Panel();
            this.nudCopias = new System.Windows.Forms.NumericUpDown();
            this.lblCopias = new System.Windows.Forms.Label();
            this.pnlCambio = new System.Windows.Forms.Panel();
            this.txtCambio = new System.Windows.Forms.TextBox();
            this.pnlImporte = new System.Windows.Forms.Panel();
            this.txtImporte = new System.Windows.Forms.TextBox();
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
            this.lblTicketRegalo = new System.Windows.Forms.Label();
            this.swcTicketRegalo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblCambio = new System.Windows.Forms.Label();
            this.lblUnidades = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCopias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).BeginInit();
            this.pnlCambio.SuspendLayout();
            this.pnlImporte.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpTeclado.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblSaveCSV);
            this.pnlPrincipal.Controls.Add(this.swcSaveCSV);
            this.pnlPrincipal.Controls.Add(this.lblSendMail);
            this.pnlPrincipal.Controls.Add(this.swcSendMail);
            this.pnlPrincipal.Controls.Add(this.chkFrozarSimplificada);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarNumSerie);
            this.pnlPrincipal.Controls.Add(this.lblSeleccionaNumSerie);
            this.pnlPrincipal.Controls.Add(this.lstLineasFacturas);
            this.pnlPrincipal.Controls.Add(this.cmbLineasFactura);
            this.pnlPrincipal.Controls.Add(this.lblSerieFacturacion);
            this.pnlPrincipal.Controls.Add(this.btnGenerarVale);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.flpFormasDePago);
            this.pnlPrincipal.Controls.Add(this.lblImprimirTicketEstaVenta);
            this.pnlPrincipal.Controls.Add(this.swcImprimirTicket);
            this.pnlPrincipal.Controls.Add(this.pnlCopias);
            this.pnlPrincipal.Controls.Add(this.lblCopias);
            this.pnlPrincipal.Controls.Add(this.pnlCambio);
            this.pnlPrincipal.Controls.Add(this.pnlImporte);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblTicketRegalo);
            this.pnlPrincipal.Controls.Add(this.swcTicketRegalo);
            this.pnlPrincipal.Controls.Add(this.lblCambio);
            this.pnlPrincipal.Controls.Add(this.lblUnidades);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(609, 463);
            this.pnlPrincipal.TabIndex = 71;
            // 
            // lblSaveCSV
            // 
            this.lblSaveCSV.AutoSize = true;
            this.lblSaveCSV.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveCSV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSaveCSV.Location = new System.Drawing.Point(408, 68);
            this.lblSaveCSV.Name = "lblSaveCSV";
            this.lblSaveCSV.Size = new System.Drawing.Size(88, 15);
            this.lblSaveCSV.TabIndex = 92;
            this.lblSaveCSV.Text = "TPV_SAVE_CSV";
            this.lblSaveCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcSaveCSV
            // 
            // 
            // 
            // 
            this.swcSaveCSV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcSaveCSV.Location = new System.Drawing.Point(538, 68);
            this.swcSaveCSV.Name = "swcSaveCSV";
            this.swcSaveCSV.Size = new System.Drawing.Size(62, 17);
            this.swcSaveCSV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcSaveCSV.TabIndex = 91;
            this.swcSaveCSV.ValueFalse = "False";
            this.swcSaveCSV.ValueObject = "false";
            this.swcSaveCSV.ValueTrue = "True";
            this.swcSaveCSV.ValueChanged += new System.EventHandler(this.swcSaveCSV_ValueChanged);
            // 
            // lblSendMail
            // 
            this.lblSendMail.AutoSize = true;
            this.lblSendMail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSendMail.Location = new System.Drawing.Point(191, 68);
            this.lblSendMail.Name = "lblSendMail";
            this.lblSendMail.Size = new System.Drawing.Size(81, 15);
            this.lblSendMail.TabIndex = 90;
            this.lblSendMail.Text = "Enviar Correo";
            this.lblSendMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcSendMail
            // 
            // 
            // 
            // 
            this.swcSendMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcSendMail.Location = new System.Drawing.Point(339, 68);
            this.swcSendMail.Name = "swcSendMail";
            this.swcSendMail.Size = new System.Drawing.Size(62, 17);
            this.swcSendMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcSendMail.TabIndex = 89;
            this.swcSendMail.ValueFalse = "False";
            this.swcSendMail.ValueObject = "false";
            this.swcSendMail.ValueTrue = "True";
            this.swcSendMail.ValueChanged += new System.EventHandler(this.swcSendMail_ValueChanged);
            // 
            // chkFrozarSimplificada
            // 
            this.chkFrozarSimplificada.AutoSize = true;
            this.chkFrozarSimplificada.Location = new System.Drawing.Point(472, 432);
            this.chkFrozarSimplificada.Name = "chkFrozarSimplificada";
            this.chkFrozarSimplificada.Size = new System.Drawing.Size(119, 17);
            this.chkFrozarSimplificada.TabIndex = 88;
            this.chkFrozarSimplificada.Text = "FACSIMPLIFICADA";
            this.chkFrozarSimplificada.UseVisualStyleBackColor = true;
            this.chkFrozarSimplificada.CheckedChanged += new System.EventHandler(this.chkFrozarSimplificada_CheckedChanged);
            // 
            // btnSeleccionarNumSerie
            // 
            this.btnSeleccionarNumSerie.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarNumSerie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarNumSerie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarNumSerie.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarNumSerie.FlatAppearance.BorderSize = 2;
            this.btnSeleccionarNumSerie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarNumSerie.Location = new System.Drawing.Point(293, 427);
            this.btnSeleccionarNumSerie.Name = "btnSeleccionarNumSerie";
            this.btnSeleccionarNumSerie.Size = new System.Drawing.Size(128, 25);
            this.btnSeleccionarNumSerie.TabIndex = 87;
            this.btnSeleccionarNumSerie.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarNumSerie.UseVisualStyleBackColor = false;
            this.btnSeleccionarNumSerie.Visible = false;
            this.btnSeleccionarNumSerie.Click += new System.EventHandler(this.btnSeleccionarNumSerie_Click);
            // 
            // lblSeleccionaNumSerie
            // 
            this.lblSeleccionaNumSerie.AutoSize = true;
            this.lblSeleccionaNumSerie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionaNumSerie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeleccionaNumSerie.Location = new System.Drawing.Point(14, 432);
            this.lblSeleccionaNumSerie.Name = "lblSeleccionaNumSerie";
            this.lblSeleccionaNumSerie.Size = new System.Drawing.Size(260, 15);
            this.lblSeleccionaNumSerie.TabIndex = 86;
            this.lblSeleccionaNumSerie.Text = "Seleccionar números de serie de los productos";
            this.lblSeleccionaNumSerie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSeleccionaNumSerie.Visible = false;
            // 
            // lstLineasFacturas
            // 
            this.lstLineasFacturas.FormattingEnabled = true;
            this.lstLineasFacturas.Location = new System.Drawing.Point(491, 392);
            this.lstLineasFacturas.Name = "lstLineasFacturas";
            this.lstLineasFacturas.Size = new System.Drawing.Size(109, 30);
            this.lstLineasFacturas.TabIndex = 85;
            this.lstLineasFacturas.Visible = false;
            this.lstLineasFacturas.SelectedIndexChanged += new System.EventHandler(this.lstLineasFacturas_SelectedIndexChanged);
            // 
            // cmbLineasFactura
            // 
            this.cmbLineasFactura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineasFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLineasFactura.FormattingEnabled = true;
            this.cmbLineasFactura.IntegralHeight = false;
            this.cmbLineasFactura.ItemHeight = 13;
            this.cmbLineasFactura.Location = new System.Drawing.Point(217, 401);
            this.cmbLineasFactura.Name = "cmbLineasFactura";
            this.cmbLineasFactura.Size = new System.Drawing.Size(255, 21);
            this.cmbLineasFactura.TabIndex = 84;
            this.cmbLineasFactura.Visible = false;
            // 
            // lblSerieFacturacion
            // 
            this.lblSerieFacturacion.AutoSize = true;
            this.lblSerieFacturacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerieFacturacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSerieFacturacion.Location = new System.Drawing.Point(14, 403);
            this.lblSerieFacturacion.Name = "lblSerieFacturacion";
            this.lblSerieFacturacion.Size = new System.Drawing.Size(188, 15);
            this.lblSerieFacturacion.TabIndex = 83;
            this.lblSerieFacturacion.Text = "Seleccionar serie para facturación";
            this.lblSerieFacturacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSerieFacturacion.Visible = false;
            // 
            // btnGenerarVale
            // 
            this.btnGenerarVale.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerarVale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerarVale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerarVale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGenerarVale.FlatAppearance.BorderSize = 2;
            this.btnGenerarVale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarVale.Location = new System.Drawing.Point(472, 89);
            this.btnGenerarVale.Name = "btnGenerarVale";
            this.btnGenerarVale.Size = new System.Drawing.Size(128, 25);
            this.btnGenerarVale.TabIndex = 82;
            this.btnGenerarVale.Text = "TPV_GENERAR_VALE";
            this.btnGenerarVale.UseVisualStyleBackColor = false;
            this.btnGenerarVale.Visible = false;
            this.btnGenerarVale.Click += new System.EventHandler(this.btnGenerarVale_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatAppearance.BorderSize = 2;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(472, 117);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(128, 39);
            this.btnGuardar.TabIndex = 81;
            this.btnGuardar.Text = "TPV_FINALIZAR_VENTA";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // flpFormasDePago
            // 
            this.flpFormasDePago.Location = new System.Drawing.Point(16, 159);
            this.flpFormasDePago.Name = "flpFormasDePago";
            this.flpFormasDePago.Size = new System.Drawing.Size(363, 229);
            this.flpFormasDePago.TabIndex = 80;
            // 
            // lblImprimirTicketEstaVenta
            // 
            this.lblImprimirTicketEstaVenta.AutoSize = true;
            this.lblImprimirTicketEstaVenta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImprimirTicketEstaVenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblImprimirTicketEstaVenta.Location = new System.Drawing.Point(191, 36);
            this.lblImprimirTicketEstaVenta.Name = "lblImprimirTicketEstaVenta";
            this.lblImprimirTicketEstaVenta.Size = new System.Drawing.Size(142, 15);
            this.lblImprimirTicketEstaVenta.TabIndex = 78;
            this.lblImprimirTicketEstaVenta.Text = "TPV_TICKET_ESTA_VENTA";
            this.lblImprimirTicketEstaVenta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcImprimirTicket
            // 
            // 
            // 
            // 
            this.swcImprimirTicket.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcImprimirTicket.Location = new System.Drawing.Point(339, 36);
            this.swcImprimirTicket.Name = "swcImprimirTicket";
            this.swcImprimirTicket.Size = new System.Drawing.Size(62, 17);
            this.swcImprimirTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcImprimirTicket.TabIndex = 77;
            this.swcImprimirTicket.ValueFalse = "False";
            this.swcImprimirTicket.ValueObject = "false";
            this.swcImprimirTicket.ValueTrue = "True";
            this.swcImprimirTicket.ValueChanged += new System.EventHandler(this.swcImprimirTicket_ValueChanged);
            // 
            // pnlCopias
            // 
            this.pnlCopias.Controls.Add(this.nudCopias);
            this.pnlCopias.Location = new System.Drawing.Point(103, 30);
            this.pnlCopias.Name = "pnlCopias";
            this.pnlCopias.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCopias.Size = new System.Drawing.Size(81, 28);
            this.pnlCopias.TabIndex = 76;
            // 
            // nudCopias
            // 
            this.nudCopias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCopias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCopias.Location = new System.Drawing.Point(8, 6);
            this.nudCopias.Margin = new System.Windows.Forms.Padding(0);
            this.nudCopias.Name = "nudCopias";
            this.nudCopias.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCopias.Size = new System.Drawing.Size(65, 16);
            this.nudCopias.TabIndex = 77;
            this.nudCopias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopias.ValueChanged += new System.EventHandler(this.nudCopias_ValueChanged);
            // 
            // lblCopias
            // 
            this.lblCopias.AutoSize = true;
            this.lblCopias.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCopias.Location = new System.Drawing.Point(14, 36);
            this.lblCopias.Name = "lblCopias";
            this.lblCopias.Size = new System.Drawing.Size(74, 15);
            this.lblCopias.TabIndex = 75;
            this.lblCopias.Text = "TPV_COPIAS";
            this.lblCopias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCambio
            // 
            this.pnlCambio.Controls.Add(this.txtCambio);
            this.pnlCambio.Location = new System.Drawing.Point(219, 118);
            this.pnlCambio.Name = "pnlCambio";
            this.pnlCambio.Padding = new System.Windows.Forms.Padding(8, 4, 8, 3);
            this.pnlCambio.Size = new System.Drawing.Size(190, 38);
            this.pnlCambio.TabIndex = 74;
            // 
            // txtCambio
            // 
            this.txtCambio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCambio.Location = new System.Drawing.Point(8, 4);
            this.txtCambio.Margin = new System.Windows.Forms.Padding(5);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(174, 13);
            this.txtCambio.TabIndex = 7;
            this.txtCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlImporte
            // 
            this.pnlImporte.Controls.Add(this.txtImporte);
            this.pnlImporte.Location = new System.Drawing.Point(17, 118);
            this.pnlImporte.Name = "pnlImporte";
            this.pnlImporte.Padding = new System.Windows.Forms.Padding(8, 4, 8, 3);
            this.pnlImporte.Size = new System.Drawing.Size(190, 38);
            this.pnlImporte.TabIndex = 72;
            // 
            // txtImporte
            // 
            this.txtImporte.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImporte.Location = new System.Drawing.Point(8, 4);
            this.txtImporte.Margin = new System.Windows.Forms.Padding(5);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.ReadOnly = true;
            this.txtImporte.Size = new System.Drawing.Size(174, 13);
            this.txtImporte.TabIndex = 7;
            this.txtImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tlpTeclado);
            this.panel1.Location = new System.Drawing.Point(406, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(194, 226);
            this.panel1.TabIndex = 71;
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
            this.tlpTeclado.Location = new System.Drawing.Point(2, 0);
            this.tlpTeclado.Name = "tlpTeclado";
            this.tlpTeclado.RowCount = 4;
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeclado.Size = new System.Drawing.Size(192, 226);
            this.tlpTeclado.TabIndex = 61;
            // 
            // btnAtras
            // 
            this.btnAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAtras.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtras.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtras.Location = new System.Drawing.Point(128, 168);
            this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(64, 58);
            this.btnAtras.TabIndex = 16;
            this.btnAtras.Text = "C";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnCero
            // 
            this.btnCero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCero.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCero.Location = new System.Drawing.Point(64, 168);
            this.btnCero.Margin = new System.Windows.Forms.Padding(0);
            this.btnCero.Name = "btnCero";
            this.btnCero.Size = new System.Drawing.Size(64, 58);
            this.btnCero.TabIndex = 15;
            this.btnCero.Text = "0";
            this.btnCero.UseVisualStyleBackColor = true;
            this.btnCero.Click += new System.EventHandler(this.btnCero_Click);
            // 
            // btnComa
            // 
            this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComa.Location = new System.Drawing.Point(0, 168);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(64, 58);
            this.btnComa.TabIndex = 14;
            this.btnComa.Text = ".";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnTres
            // 
            this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTres.Location = new System.Drawing.Point(128, 112);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(64, 56);
            this.btnTres.TabIndex = 13;
            this.btnTres.Text = "3";
            this.btnTres.UseVisualStyleBackColor = true;
            this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
            // 
            // btnDos
            // 
            this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDos.Location = new System.Drawing.Point(64, 112);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(64, 56);
            this.btnDos.TabIndex = 12;
            this.btnDos.Text = "2";
            this.btnDos.UseVisualStyleBackColor = true;
            this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
            // 
            // btnUno
            // 
            this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUno.Location = new System.Drawing.Point(0, 112);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(64, 56);
            this.btnUno.TabIndex = 11;
            this.btnUno.Text = "1";
            this.btnUno.UseVisualStyleBackColor = true;
            this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
            // 
            // btnSeis
            // 
            this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeis.Location = new System.Drawing.Point(128, 56);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(64, 56);
            this.btnSeis.TabIndex = 10;
            this.btnSeis.Text = "6";
            this.btnSeis.UseVisualStyleBackColor = true;
            this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
            // 
            // btnCinco
            // 
            this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCinco.Location = new System.Drawing.Point(64, 56);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(64, 56);
            this.btnCinco.TabIndex = 9;
            this.btnCinco.Text = "5";
            this.btnCinco.UseVisualStyleBackColor = true;
            this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
            // 
            // btnCuatro
            // 
            this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCuatro.Location = new System.Drawing.Point(0, 56);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(64, 56);
            this.btnCuatro.TabIndex = 8;
            this.btnCuatro.Text = "4";
            this.btnCuatro.UseVisualStyleBackColor = true;
            this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
            // 
            // btnNueve
            // 
            this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNueve.Location = new System.Drawing.Point(128, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(64, 56);
            this.btnNueve.TabIndex = 7;
            this.btnNueve.Text = "9";
            this.btnNueve.UseVisualStyleBackColor = true;
            this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
            // 
            // btnOcho
            // 
            this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOcho.Location = new System.Drawing.Point(64, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(64, 56);
            this.btnOcho.TabIndex = 6;
            this.btnOcho.Text = "8";
            this.btnOcho.UseVisualStyleBackColor = true;
            this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
            // 
            // btnSiete
            // 
            this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiete.Location = new System.Drawing.Point(0, 0);
            this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiete.Name = "btnSiete";
            this.btnSiete.Size = new System.Drawing.Size(64, 56);
            this.btnSiete.TabIndex = 5;
            this.btnSiete.Text = "7";
            this.btnSiete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(609, 24);
            this.mshFormulario.TabIndex = 62;
            // 
            // lblTicketRegalo
            // 
            this.lblTicketRegalo.AutoSize = true;
            this.lblTicketRegalo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicketRegalo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTicketRegalo.Location = new System.Drawing.Point(408, 36);
            this.lblTicketRegalo.Name = "lblTicketRegalo";
            this.lblTicketRegalo.Size = new System.Drawing.Size(119, 15);
            this.lblTicketRegalo.TabIndex = 70;
            this.lblTicketRegalo.Text = "TPV_TICKET_REGALO";
            this.lblTicketRegalo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcTicketRegalo
            // 
            // 
            // 
            // 
            this.swcTicketRegalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcTicketRegalo.Location = new System.Drawing.Point(538, 35);
            this.swcTicketRegalo.Name = "swcTicketRegalo";
            this.swcTicketRegalo.Size = new System.Drawing.Size(62, 18);
            this.swcTicketRegalo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcTicketRegalo.TabIndex = 69;
            this.swcTicketRegalo.ValueFalse = "False";
            this.swcTicketRegalo.ValueObject = "false";
            this.swcTicketRegalo.ValueTrue = "True";
            this.swcTicketRegalo.ValueChanged += new System.EventHandler(this.swcTicketRegalo_ValueChanged);
            // 
            // lblCambio
            // 
            this.lblCambio.AutoSize = true;
            this.lblCambio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCambio.Location = new System.Drawing.Point(214, 99);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(79, 15);
            this.lblCambio.TabIndex = 66;
            this.lblCambio.Text = "TPV_CAMBIO";
            this.lblCambio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnidades
            // 
            this.lblUnidades.AutoSize = true;
            this.lblUnidades.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidades.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblUnidades.Location = new System.Drawing.Point(13, 99);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Size = new System.Drawing.Size(83, 15);
            this.lblUnidades.TabIndex = 58;
            this.lblUnidades.Text = "TPV_IMPORTE";
            this.lblUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmModalCobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(619, 476);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCobro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_COBRAR";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalCobro_FormClosing);
            this.Load += new System.EventHandler(this.frmModalCobro_Load);
            this.Shown += new System.EventHandler(this.frmCobrar_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCopias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).EndInit();
            this.pnlCambio.ResumeLayout(false);
            this.pnlCambio.PerformLayout();
            this.pnlImporte.ResumeLayout(false);
            this.pnlImporte.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tlpTeclado.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUnidades;
       
        
        private System.Windows.Forms.Label lblCambio;

       

      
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
        
        private System.Windows.Forms.Panel pnlImporte;
        private System.Windows.Forms.TextBox txtImporte;
        private System.Windows.Forms.Panel pnlCambio;
        private System.Windows.Forms.TextBox txtCambio;
        
       
        
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Label lblImprimirTicketEstaVenta;
        private DevComponents.DotNetBar.Controls.SwitchButton swcImprimirTicket;
        private System.Windows.Forms.Label lblTicketRegalo;
        private DevComponents.DotNetBar.Controls.SwitchButton swcTicketRegalo;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.FlowLayoutPanel flpFormasDePago;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnGenerarVale;
        private System.Windows.Forms.Label lblSerieFacturacion;
        private System.Windows.Forms.ComboBox cmbLineasFactura;
        private System.Windows.Forms.ListBox lstLineasFacturas;
        private System.Windows.Forms.Button btnSeleccionarNumSerie;
        private System.Windows.Forms.Label lblSeleccionaNumSerie;
        private System.Windows.Forms.Panel pnlCopias;
        private System.Windows.Forms.NumericUpDown nudCopias;
        private System.Windows.Forms.Label lblCopias;
        private System.Windows.Forms.CheckBox chkFrozarSimplificada;
        private System.Windows.Forms.Label lblSendMail;
        private DevComponents.DotNetBar.Controls.SwitchButton swcSendMail;
        private System.Windows.Forms.Label lblSaveCSV;
        private DevComponents.DotNetBar.Controls.SwitchButton swcSaveCSV;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel panel1;
    }
}
