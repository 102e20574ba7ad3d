namespace ValvaVan.View.Tpv
{
    partial class frmModalCierre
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

        private void InitializeComponent()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCierre));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlObservaciones = new System.Windows.Forms.Panel();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.lblGenerados = new System.Windows.Forms.Label();
            this.btnDesglose = new System.Windows.Forms.Button();
            this.lclCerrarSiNo = new System.Windows.Forms.Label();
            this.gbxOperacionesDeudas = new System.Windows.Forms.GroupBox();
            this.pnlCobroDeudaEfectivo = new System.Windows.Forms.Panel();
            this.txtCobroDeudaEfectivo = new System.Windows.Forms.TextBox();
            this.lblCobroDeudaEfectivo = new System.Windows.Forms.Label();
            this.lblCobroDeudaOtrasFormasPago = new System.Windows.Forms.Label();
            this.pnlCobroDeudaOtrasFormasPago = new System.Windows.Forms.Panel();
            this.txtCobroDeudaOtrasFormasPago = new System.Windows.Forms.TextBox();
            this.pnlValeDescuento = new System.Windows.Forms.Panel();
            this.txtValeDescuento = new System.Windows.Forms.TextBox();
            this.lblValeDescuento = new System.Windows.Forms.Label();
            this.pnlEfectivoCaja = new System.Windows.Forms.Panel();
            this.txtEfectivoCaja = new System.Windows.Forms.TextBox();
            this.lblEfectivoCaja = new System.Windows.Forms.Label();
            this.btnAyudaArqueo = new System.Windows.Forms.Button();
            this.btnCambioGlobalParcial = new System.Windows.Forms.Button();
            this.btnInformeDesglose = new System.Windows.Forms.Button();
            this.lblInfoCuenta = new System.Windows.Forms.Label();
            this.dgvEventosConexion = new System.Windows.Forms.DataGridView();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.event_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDatos = new System.Windows.Forms.DataGridView();
            this.dgcDescripción = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescuadre = new System.Windows.Forms.Panel();
            this.txtDescuadre = new System.Windows.Forms.TextBox();
            this.pnlCambio = new System.Windows.Forms.Panel();
            this.txtCambio2 = new System.Windows.Forms.TextBox();
            this.pnlTotalEnCaja = new System.Windows.Forms.Panel();
            this.txtTotalEnCaja = new System.Windows.Forms.TextBox();
            this.pnlEfectivoInicial = new System.Windows.Forms.Panel();
            this.txtEfectivoInicial = new System.Windows.Forms.TextBox();
            this.pnlTotalRetirada = new System.Windows.Forms.Panel();
            this.txtTotalRetirada = new System.Windows.Forms.TextBox();
            this.pnlTotalIngreso = new System.Windows.Forms.Panel();
            this.txtTotalIngreso = new System.Windows.Forms.TextBox();
            this.pnlTotalVentasACuenta = new System.Windows.Forms.Panel();
            this.txtTotalVentasACuenta = new System.Windows.Forms.TextBox();
            this.pnlTotalOtrasFormasPago = new System.Windows.Forms.Panel();
            this.txtTotalOtrasFormasPago = new System.Windows.Forms.TextBox();
            this.pnlTotalVentasEfectivo = new System.Windows.Forms.Panel();
            this.txtTotalVentasEfectivo = new System.Windows.Forms.TextBox();
            this.btnCerrarSesionParcial = new System.Windows.Forms.Button();
            this.btnCerrarSesion = new System.Windows.Forms.Button();
            this.lblObseracion = new System.Windows.Forms.Label();
            this.lblCambio = new System.Windows.Forms.Label();
            this.lblDescuadre = new System.Windows.Forms.Label();
            this.lblTotalEnCaja = new System.Windows.Forms.Label();
            this.lblEfectivoInicial = new System.Windows.Forms.Label();
            this.lblTotalRetiradas = new System.Windows.Forms.Label();
            this.lblIngresos = new System.Windows.Forms.Label();
            this.lblVentasACuenta = new System.Windows.Forms.Label();
            this.lblTotalOtrasFormasPago = new System.Windows.Forms.Label();
            this.lblVentasEfectivo = new System.Windows.Forms.Label();
            this.lblTicket = new System.Windows.Forms.Label();
            this.swcImpirmirTicket = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pnlPrincipal.SuspendLayout();
            this.pnlObservaciones.SuspendLayout();
            this.gbxOperacionesDeudas.SuspendLayout();
            this.pnlCobroDeudaEfectivo.SuspendLayout();
            this.pnlCobroDeudaOtrasFormasPago.SuspendLayout();
            this.pnlValeDescuento.SuspendLayout();
            this.pnlEfectivoCaja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventosConexion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).BeginInit();
            this.pnlDescuadre.SuspendLayout();
            this.pnlCambio.SuspendLayout();
            this.pnlTotalEnCaja.SuspendLayout();
            this.pnlEfectivoInicial.SuspendLayout();
            this.pnlTotalRetirada.SuspendLayout();
            this.pnlTotalIngreso.SuspendLayout();
            this.pnlTotalVentasACuenta.SuspendLayout();
            this.pnlTotalOtrasFormasPago.SuspendLayout();
            this.pnlTotalVentasEfectivo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlObservaciones);
            this.pnlPrincipal.Controls.Add(this.lblGenerados);
            this.pnlPrincipal.Controls.Add(this.btnDesglose);
            this.pnlPrincipal.Controls.Add(this.lclCerrarSiNo);
            this.pnlPrincipal.Controls.Add(this.gbxOperacionesDeudas);
            this.pnlPrincipal.Controls.Add(this.pnlValeDescuento);
            this.pnlPrincipal.Controls.Add(this.lblValeDescuento);
            this.pnlPrincipal.Controls.Add(this.pnlEfectivoCaja);
            this.pnlPrincipal.Controls.Add(this.lblEfectivoCaja);
            this.pnlPrincipal.Controls.Add(this.btnAyudaArqueo);
            this.pnlPrincipal.Controls.Add(this.btnCambioGlobalParcial);
            this.pnlPrincipal.Controls.Add(this.btnInformeDesglose);
            this.pnlPrincipal.Controls.Add(this.lblInfoCuenta);
            this.pnlPrincipal.Controls.Add(this.dgvEventosConexion);
            this.pnlPrincipal.Controls.Add(this.dgvDatos);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescuadre);
            this.pnlPrincipal.Controls.Add(this.pnlCambio);
            this.pnlPrincipal.Controls.Add(this.pnlTotalEnCaja);
            this.pnlPrincipal.Controls.Add(this.pnlEfectivoInicial);
            this.pnlPrincipal.Controls.Add(this.pnlTotalRetirada);
            this.pnlPrincipal.Controls.Add(this.pnlTotalIngreso);
            this.pnlPrincipal.Controls.Add(this.pnlTotalVentasACuenta);
            this.pnlPrincipal.Controls.Add(this.pnlTotalOtrasFormasPago);
            this.pnlPrincipal.Controls.Add(this.pnlTotalVentasEfectivo);
            this.pnlPrincipal.Controls.Add(this.btnCerrarSesionParcial);
            this.pnlPrincipal.Controls.Add(this.btnCerrarSesion);
            this.pnlPrincipal.Controls.Add(this.lblObseracion);
            this.pnlPrincipal.Controls.Add(this.lblCambio);
            this.pnlPrincipal.Controls.Add(this.lblDescuadre);
            this.pnlPrincipal.Controls.Add(this.lblTotalEnCaja);
            this.pnlPrincipal.Controls.Add(this.lblEfectivoInicial);
            this.pnlPrincipal.Controls.Add(this.lblTotalRetiradas);
            this.pnlPrincipal.Controls.Add(this.lblIngresos);
            this.pnlPrincipal.Controls.Add(this.lblVentasACuenta);
            this.pnlPrincipal.Controls.Add(this.lblTotalOtrasFormasPago);
            this.pnlPrincipal.Controls.Add(this.lblVentasEfectivo);
            this.pnlPrincipal.Controls.Add(this.lblTicket);
            this.pnlPrincipal.Controls.Add(this.swcImpirmirTicket);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(954, 607);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // pnlObservaciones
            // 
            this.pnlObservaciones.BackColor = System.Drawing.Color.DimGray;
            this.pnlObservaciones.Controls.Add(this.txtObservaciones);
            this.pnlObservaciones.Location = new System.Drawing.Point(263, 230);
            this.pnlObservaciones.Name = "pnlObservaciones";
            this.pnlObservaciones.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlObservaciones.Size = new System.Drawing.Size(250, 99);
            this.pnlObservaciones.TabIndex = 81;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BackColor = System.Drawing.SystemColors.ControlDark;
            this.txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservaciones.Location = new System.Drawing.Point(5, 5);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservaciones.Size = new System.Drawing.Size(240, 90);
            this.txtObservaciones.TabIndex = 80;
            // 
            // lblGenerados
            // 
            this.lblGenerados.Location = new System.Drawing.Point(7, 165);
            this.lblGenerados.Name = "lblGenerados";
            this.lblGenerados.Size = new System.Drawing.Size(135, 17);
            this.lblGenerados.TabIndex = 79;
            this.lblGenerados.Text = "CAT_GENERADOS_CIERRE";
            // 
            // btnDesglose
            // 
            this.btnDesglose.BackColor = System.Drawing.Color.Black;
            this.btnDesglose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesglose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDesglose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesglose.ForeColor = System.Drawing.Color.White;
            this.btnDesglose.Location = new System.Drawing.Point(247, 110);
            this.btnDesglose.Name = "btnDesglose";
            this.btnDesglose.Size = new System.Drawing.Size(80, 28);
            this.btnDesglose.TabIndex = 78;
            this.btnDesglose.Text = "INF_DESGLOSES";
            this.btnDesglose.UseVisualStyleBackColor = false;
            this.btnDesglose.Click += new System.EventHandler(this.btnDesglose_Click);
            // 
            // lclCerrarSiNo
            // 
            this.lclCerrarSiNo.Location = new System.Drawing.Point(431, 236);
            this.lclCerrarSiNo.Name = "lclCerrarSiNo";
            this.lclCerrarSiNo.Size = new System.Drawing.Size(249, 20);
            this.lclCerrarSiNo.TabIndex = 77;
            this.lclCerrarSiNo.Text = "TPV_CERRAR_SINO";
            this.lclCerrarSiNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxOperacionesDeudas
            // 
            this.gbxOperacionesDeudas.Controls.Add(this.pnlCobroDeudaEfectivo);
            this.gbxOperacionesDeudas.Controls.Add(this.lblCobroDeudaEfectivo);
            this.gbxOperacionesDeudas.Controls.Add(this.lblCobroDeudaOtrasFormasPago);
            this.gbxOperacionesDeudas.Controls.Add(this.pnlCobroDeudaOtrasFormasPago);
            this.gbxOperacionesDeudas.Location = new System.Drawing.Point(686, 118);
            this.gbxOperacionesDeudas.Name = "gbxOperacionesDeudas";
            this.gbxOperacionesDeudas.Size = new System.Drawing.Size(261, 100);
            this.gbxOperacionesDeudas.TabIndex = 76;
            this.gbxOperacionesDeudas.TabStop = false;
            this.gbxOperacionesDeudas.Text = "COM_OPERACIONES_COBRO_CREDITOS_CLIENTE";
            // 
            // pnlCobroDeudaEfectivo
            // 
            this.pnlCobroDeudaEfectivo.Controls.Add(this.txtCobroDeudaEfectivo);
            this.pnlCobroDeudaEfectivo.Location = new System.Drawing.Point(144, 20);
            this.pnlCobroDeudaEfectivo.Name = "pnlCobroDeudaEfectivo";
            this.pnlCobroDeudaEfectivo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCobroDeudaEfectivo.Size = new System.Drawing.Size(99, 28);
            this.pnlCobroDeudaEfectivo.TabIndex = 41;
            // 
            // txtCobroDeudaEfectivo
            // 
            this.txtCobroDeudaEfectivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCobroDeudaEfectivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCobroDeudaEfectivo.Location = new System.Drawing.Point(8, 6);
            this.txtCobroDeudaEfectivo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCobroDeudaEfectivo.Name = "txtCobroDeudaEfectivo";
            this.txtCobroDeudaEfectivo.Size = new System.Drawing.Size(83, 13);
            this.txtCobroDeudaEfectivo.TabIndex = 7;
            this.txtCobroDeudaEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCobroDeudaEfectivo
            // 
            this.lblCobroDeudaEfectivo.Location = new System.Drawing.Point(19, 26);
            this.lblCobroDeudaEfectivo.Name = "lblCobroDeudaEfectivo";
            this.lblCobroDeudaEfectivo.Size = new System.Drawing.Size(118, 22);
            this.lblCobroDeudaEfectivo.TabIndex = 39;
            this.lblCobroDeudaEfectivo.Text = "COM_EN_EFECTIVO";
            // 
            // lblCobroDeudaOtrasFormasPago
            // 
            this.lblCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(19, 67);
            this.lblCobroDeudaOtrasFormasPago.Name = "lblCobroDeudaOtrasFormasPago";
            this.lblCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(118, 17);
            this.lblCobroDeudaOtrasFormasPago.TabIndex = 40;
            this.lblCobroDeudaOtrasFormasPago.Text = "OTRAS_FORMA_DEPAGO";
            // 
            // pnlCobroDeudaOtrasFormasPago
            // 
            this.pnlCobroDeudaOtrasFormasPago.Controls.Add(this.txtCobroDeudaOtrasFormasPago);
            this.pnlCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(144, 61);
            this.pnlCobroDeudaOtrasFormasPago.Name = "pnlCobroDeudaOtrasFormasPago";
            this.pnlCobroDeudaOtrasFormasPago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(99, 28);
            this.pnlCobroDeudaOtrasFormasPago.TabIndex = 42;
            // 
            // txtCobroDeudaOtrasFormasPago
            // 
            this.txtCobroDeudaOtrasFormasPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCobroDeudaOtrasFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCobroDeudaOtrasFormasPago.Location = new System.Drawing.Point(8, 6);
            this.txtCobroDeudaOtrasFormasPago.Margin = new System.Windows.Forms.Padding(5);
            this.txtCobroDeudaOtrasFormasPago.Name = "txtCobroDeudaOtrasFormasPago";
            this.txtCobroDeudaOtrasFormasPago.Size = new System.Drawing.Size(83, 13);
            this.txtCobroDeudaOtrasFormasPago.TabIndex = 7;
            this.txtCobroDeudaOtrasFormasPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlValeDescuento
            // 
            this.pnlValeDescuento.Controls.Add(this.txtValeDescuento);
            this.pnlValeDescuento.Location = new System.Drawing.Point(142, 150);
            this.pnlValeDescuento.Name = "pnlValeDescuento";
            this.pnlValeDescuento.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlValeDescuento.Size = new System.Drawing.Size(99, 28);
            this.pnlValeDescuento.TabIndex = 43;
            // 
            // txtValeDescuento
            // 
            this.txtValeDescuento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValeDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValeDescuento.Location = new System.Drawing.Point(8, 6);
            this.txtValeDescuento.Margin = new System.Windows.Forms.Padding(5);
            this.txtValeDescuento.Name = "txtValeDescuento";
            this.txtValeDescuento.Size = new System.Drawing.Size(83, 13);
            this.txtValeDescuento.TabIndex = 7;
            this.txtValeDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValeDescuento
            // 
            this.lblValeDescuento.Location = new System.Drawing.Point(7, 150);
            this.lblValeDescuento.Name = "lblValeDescuento";
            this.lblValeDescuento.Size = new System.Drawing.Size(135, 17);
            this.lblValeDescuento.TabIndex = 42;
            this.lblValeDescuento.Text = "COM_VALES_DESCUENTO";
            // 
            // pnlEfectivoCaja
            // 
            this.pnlEfectivoCaja.Controls.Add(this.txtEfectivoCaja);
            this.pnlEfectivoCaja.Location = new System.Drawing.Point(439, 70);
            this.pnlEfectivoCaja.Name = "pnlEfectivoCaja";
            this.pnlEfectivoCaja.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlEfectivoCaja.Size = new System.Drawing.Size(99, 28);
            this.pnlEfectivoCaja.TabIndex = 38;
            // 
            // txtEfectivoCaja
            // 
            this.txtEfectivoCaja.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEfectivoCaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEfectivoCaja.Location = new System.Drawing.Point(8, 6);
            this.txtEfectivoCaja.Margin = new System.Windows.Forms.Padding(5);
            this.txtEfectivoCaja.Name = "txtEfectivoCaja";
            this.txtEfectivoCaja.Size = new System.Drawing.Size(83, 13);
            this.txtEfectivoCaja.TabIndex = 7;
            this.txtEfectivoCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEfectivoCaja
            // 
            this.lblEfectivoCaja.Location = new System.Drawing.Point(333, 74);
            this.lblEfectivoCaja.Name = "lblEfectivoCaja";
            this.lblEfectivoCaja.Size = new System.Drawing.Size(113, 17);
            this.lblEfectivoCaja.TabIndex = 37;
            this.lblEfectivoCaja.Text = "COM_PREVISION_EFECTIVO";
            // 
            // btnAyudaArqueo
            // 
            this.btnAyudaArqueo.BackColor = System.Drawing.Color.Black;
            this.btnAyudaArqueo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaArqueo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAyudaArqueo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaArqueo.ForeColor = System.Drawing.Color.White;
            this.btnAyudaArqueo.Location = new System.Drawing.Point(544, 110);
            this.btnAyudaArqueo.Name = "btnAyudaArqueo";
            this.btnAyudaArqueo.Size = new System.Drawing.Size(129, 28);
            this.btnAyudaArqueo.TabIndex = 75;
            this.btnAyudaArqueo.Text = "TPV_AYUDA_ARQUEO";
            this.btnAyudaArqueo.UseVisualStyleBackColor = false;
            this.btnAyudaArqueo.Click += new System.EventHandler(this.btnAyudaArqueo_Click);
            // 
            // btnCambioGlobalParcial
            // 
            this.btnCambioGlobalParcial.BackColor = System.Drawing.Color.Black;
            this.btnCambioGlobalParcial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCambioGlobalParcial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCambioGlobalParcial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambioGlobalParcial.ForeColor = System.Drawing.Color.White;
            this.btnCambioGlobalParcial.Location = new System.Drawing.Point(818, 265);
            this.btnCambioGlobalParcial.Name = "btnCambioGlobalParcial";
            this.btnCambioGlobalParcial.Size = new System.Drawing.Size(129, 28);
            this.btnCambioGlobalParcial.TabIndex = 74;
            this.btnCambioGlobalParcial.Text = "VERPARCIAL";
            this.btnCambioGlobalParcial.UseVisualStyleBackColor = false;
            this.btnCambioGlobalParcial.Click += new System.EventHandler(this.btnCambioGlobalParcial_Click);
            // 
            // btnInformeDesglose
            // 
            this.btnInformeDesglose.BackColor = System.Drawing.Color.Black;
            this.btnInformeDesglose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInformeDesglose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnInformeDesglose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformeDesglose.ForeColor = System.Drawing.Color.White;
            this.btnInformeDesglose.Location = new System.Drawing.Point(818, 231);
            this.btnInformeDesglose.Name = "btnInformeDesglose";
            this.btnInformeDesglose.Size = new System.Drawing.Size(129, 28);
            this.btnInformeDesglose.TabIndex = 74;
            this.btnInformeDesglose.Text = "TPV_INFORME_DESGLOSE";
            this.btnInformeDesglose.UseVisualStyleBackColor = false;
            this.btnInformeDesglose.Click += new System.EventHandler(this.btnInformeDesglose_Click);
            // 
            // lblInfoCuenta
            // 
            this.lblInfoCuenta.Location = new System.Drawing.Point(686, 30);
            this.lblInfoCuenta.Name = "lblInfoCuenta";
            this.lblInfoCuenta.Size = new System.Drawing.Size(261, 85);
            this.lblInfoCuenta.TabIndex = 61;
            this.lblInfoCuenta.Text = "TPV_INFO_A_CUENTA";
            this.lblInfoCuenta.Visible = false;
            // 
            // dgvEventosConexion
            // 
            this.dgvEventosConexion.AllowUserToAddRows = false;
            this.dgvEventosConexion.AllowUserToDeleteRows = false;
            this.dgvEventosConexion.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEventosConexion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEventosConexion.ColumnHeadersHeight = 30;
            this.dgvEventosConexion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEventosConexion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.dgcFecha,
            this.Descripcion,
            this.event_value,
            this.Event_type});
            this.dgvEventosConexion.EnableHeadersVisualStyles = false;
            this.dgvEventosConexion.Location = new System.Drawing.Point(434, 344);
            this.dgvEventosConexion.Name = "dgvEventosConexion";
            this.dgvEventosConexion.RowHeadersWidth = 4;
            this.dgvEventosConexion.Size = new System.Drawing.Size(514, 253);
            this.dgvEventosConexion.TabIndex = 60;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "name";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Nombre.DefaultCellStyle = dataGridViewCellStyle2;
            this.Nombre.FillWeight = 80F;
            this.Nombre.HeaderText = "TPV_EMPLEADO";
            this.Nombre.Name = "Nombre";
            // 
            // dgcFecha
            // 
            this.dgcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcFecha.DataPropertyName = "date";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcFecha.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcFecha.HeaderText = "TPV_FECHA";
            this.dgcFecha.Name = "dgcFecha";
            this.dgcFecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Descripcion
            // 
            this.Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descripcion.DataPropertyName = "event_description";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descripcion.DefaultCellStyle = dataGridViewCellStyle4;
            this.Descripcion.HeaderText = "TPV_DESCRIPCION";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // event_value
            // 
            this.event_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.event_value.DataPropertyName = "event_value";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.event_value.DefaultCellStyle = dataGridViewCellStyle5;
            this.event_value.HeaderText = "TPV_IMPORTE";
            this.event_value.Name = "event_value";
            this.event_value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.event_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Event_type
            // 
            this.Event_type.DataPropertyName = "event_type";
            this.Event_type.HeaderText = "Evento";
            this.Event_type.Name = "Event_type";
            this.Event_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Event_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Event_type.Visible = false;
            this.Event_type.Width = 50;
            // 
            // dgvDatos
            // 
            this.dgvDatos.AllowUserToAddRows = false;
            this.dgvDatos.AllowUserToDeleteRows = false;
            this.dgvDatos.AllowUserToOrderColumns = true;
            this.dgvDatos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDatos.ColumnHeadersHeight = 30;
            this.dgvDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDescripción,
            this.dgcValor});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDatos.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDatos.EnableHeadersVisualStyles = false;
            this.dgvDatos.Location = new System.Drawing.Point(16, 344);
            this.dgvDatos.Name = "dgvDatos";
            this.dgvDatos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDatos.RowHeadersVisible = false;
            this.dgvDatos.Size = new System.Drawing.Size(411, 253);
            this.dgvDatos.TabIndex = 59;
            // 
            // dgcDescripción
            // 
            this.dgcDescripción.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcDescripción.DataPropertyName = "descripcion";
            this.dgcDescripción.FillWeight = 50F;
            this.dgcDescripción.HeaderText = "TPV_DESCRIPCION";
            this.dgcDescripción.Name = "dgcDescripción";
            this.dgcDescripción.Width = 240;
            // 
            // dgcValor
            // 
            this.dgcValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcValor.DataPropertyName = "valor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcValor.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcValor.FillWeight = 180F;
            this.dgcValor.HeaderText = "";
            this.dgcValor.Name = "dgcValor";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(954, 24);
            this.mshFormulario.TabIndex = 40;
            // 
            // pnlDescuadre
            // 
            this.pnlDescuadre.Controls.Add(this.txtDescuadre);
            this.pnlDescuadre.Location = new System.Drawing.Point(439, 150);
            this.pnlDescuadre.Name = "pnlDescuadre";
            this.pnlDescuadre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescuadre.Size = new System.Drawing.Size(99, 28);
            this.pnlDescuadre.TabIndex = 36;
            // 
            // txtDescuadre
            // 
            this.txtDescuadre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescuadre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescuadre.Location = new System.Drawing.Point(8, 6);
            this.txtDescuadre.Margin = new System.Windows.Forms.Padding(5);
            this.txtDescuadre.Name = "txtDescuadre";
            this.txtDescuadre.Size = new System.Drawing.Size(83, 13);
            this.txtDescuadre.TabIndex = 7;
            this.txtDescuadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCambio
            // 
            this.pnlCambio.Controls.Add(this.txtCambio2);
            this.pnlCambio.Location = new System.Drawing.Point(439, 185);
            this.pnlCambio.Name = "pnlCambio";
            this.pnlCambio.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCambio.Size = new System.Drawing.Size(99, 28);
            this.pnlCambio.TabIndex = 36;
            // 
            // txtCambio2
            // 
            this.txtCambio2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCambio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCambio2.Location = new System.Drawing.Point(8, 6);
            this.txtCambio2.Margin = new System.Windows.Forms.Padding(5);
            this.txtCambio2.Name = "txtCambio2";
            this.txtCambio2.Size = new System.Drawing.Size(83, 13);
            this.txtCambio2.TabIndex = 7;
            this.txtCambio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalEnCaja
            // 
            this.pnlTotalEnCaja.Controls.Add(this.txtTotalEnCaja);
            this.pnlTotalEnCaja.Location = new System.Drawing.Point(439, 110);
            this.pnlTotalEnCaja.Name = "pnlTotalEnCaja";
            this.pnlTotalEnCaja.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalEnCaja.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalEnCaja.TabIndex = 36;
            // 
            // txtTotalEnCaja
            // 
            this.txtTotalEnCaja.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalEnCaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalEnCaja.Location = new System.Drawing.Point(8, 6);
            this.txtTotalEnCaja.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalEnCaja.Name = "txtTotalEnCaja";
            this.txtTotalEnCaja.Size = new System.Drawing.Size(83, 13);
            this.txtTotalEnCaja.TabIndex = 7;
            this.txtTotalEnCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalEnCaja.TextChanged += new System.EventHandler(this.txtTotalEnCaja_TextChanged);
            this.txtTotalEnCaja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalEnCaja_KeyPress);
            // 
            // pnlEfectivoInicial
            // 
            this.pnlEfectivoInicial.Controls.Add(this.txtEfectivoInicial);
            this.pnlEfectivoInicial.Location = new System.Drawing.Point(439, 30);
            this.pnlEfectivoInicial.Name = "pnlEfectivoInicial";
            this.pnlEfectivoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlEfectivoInicial.Size = new System.Drawing.Size(99, 28);
            this.pnlEfectivoInicial.TabIndex = 39;
            // 
            // txtEfectivoInicial
            // 
            this.txtEfectivoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEfectivoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEfectivoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtEfectivoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtEfectivoInicial.Name = "txtEfectivoInicial";
            this.txtEfectivoInicial.Size = new System.Drawing.Size(83, 13);
            this.txtEfectivoInicial.TabIndex = 7;
            this.txtEfectivoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalRetirada
            // 
            this.pnlTotalRetirada.Controls.Add(this.txtTotalRetirada);
            this.pnlTotalRetirada.Location = new System.Drawing.Point(142, 230);
            this.pnlTotalRetirada.Name = "pnlTotalRetirada";
            this.pnlTotalRetirada.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalRetirada.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalRetirada.TabIndex = 38;
            // 
            // txtTotalRetirada
            // 
            this.txtTotalRetirada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalRetirada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalRetirada.Location = new System.Drawing.Point(8, 6);
            this.txtTotalRetirada.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalRetirada.Name = "txtTotalRetirada";
            this.txtTotalRetirada.Size = new System.Drawing.Size(83, 13);
            this.txtTotalRetirada.TabIndex = 7;
            this.txtTotalRetirada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalIngreso
            // 
            this.pnlTotalIngreso.Controls.Add(this.txtTotalIngreso);
            this.pnlTotalIngreso.Location = new System.Drawing.Point(142, 190);
            this.pnlTotalIngreso.Name = "pnlTotalIngreso";
            this.pnlTotalIngreso.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalIngreso.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalIngreso.TabIndex = 37;
            // 
            // txtTotalIngreso
            // 
            this.txtTotalIngreso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalIngreso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalIngreso.Location = new System.Drawing.Point(8, 6);
            this.txtTotalIngreso.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalIngreso.Name = "txtTotalIngreso";
            this.txtTotalIngreso.Size = new System.Drawing.Size(83, 13);
            this.txtTotalIngreso.TabIndex = 7;
            this.txtTotalIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalVentasACuenta
            // 
            this.pnlTotalVentasACuenta.Controls.Add(this.txtTotalVentasACuenta);
            this.pnlTotalVentasACuenta.Location = new System.Drawing.Point(142, 72);
            this.pnlTotalVentasACuenta.Name = "pnlTotalVentasACuenta";
            this.pnlTotalVentasACuenta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalVentasACuenta.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalVentasACuenta.TabIndex = 36;
            // 
            // txtTotalVentasACuenta
            // 
            this.txtTotalVentasACuenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalVentasACuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalVentasACuenta.Location = new System.Drawing.Point(8, 6);
            this.txtTotalVentasACuenta.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalVentasACuenta.Name = "txtTotalVentasACuenta";
            this.txtTotalVentasACuenta.Size = new System.Drawing.Size(83, 13);
            this.txtTotalVentasACuenta.TabIndex = 7;
            this.txtTotalVentasACuenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalOtrasFormasPago
            // 
            this.pnlTotalOtrasFormasPago.Controls.Add(this.txtTotalOtrasFormasPago);
            this.pnlTotalOtrasFormasPago.Location = new System.Drawing.Point(142, 110);
            this.pnlTotalOtrasFormasPago.Name = "pnlTotalOtrasFormasPago";
            this.pnlTotalOtrasFormasPago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalOtrasFormasPago.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalOtrasFormasPago.TabIndex = 36;
            // 
            // txtTotalOtrasFormasPago
            // 
            this.txtTotalOtrasFormasPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalOtrasFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalOtrasFormasPago.Location = new System.Drawing.Point(8, 6);
            this.txtTotalOtrasFormasPago.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalOtrasFormasPago.Name = "txtTotalOtrasFormasPago";
            this.txtTotalOtrasFormasPago.Size = new System.Drawing.Size(83, 13);
            this.txtTotalOtrasFormasPago.TabIndex = 7;
            this.txtTotalOtrasFormasPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlTotalVentasEfectivo
            // 
            this.pnlTotalVentasEfectivo.Controls.Add(this.txtTotalVentasEfectivo);
            this.pnlTotalVentasEfectivo.Location = new System.Drawing.Point(142, 30);
            this.pnlTotalVentasEfectivo.Name = "pnlTotalVentasEfectivo";
            this.pnlTotalVentasEfectivo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalVentasEfectivo.Size = new System.Drawing.Size(99, 28);
            this.pnlTotalVentasEfectivo.TabIndex = 35;
            // 
            // txtTotalVentasEfectivo
            // 
            this.txtTotalVentasEfectivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalVentasEfectivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalVentasEfectivo.Location = new System.Drawing.Point(8, 6);
            this.txtTotalVentasEfectivo.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalVentasEfectivo.Name = "txtTotalVentasEfectivo";
            this.txtTotalVentasEfectivo.Size = new System.Drawing.Size(83, 13);
            this.txtTotalVentasEfectivo.TabIndex = 7;
            this.txtTotalVentasEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCerrarSesionParcial
            // 
            this.btnCerrarSesionParcial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCerrarSesionParcial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCerrarSesionParcial.Enabled = false;
            this.btnCerrarSesionParcial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCerrarSesionParcial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarSesionParcial.ForeColor = System.Drawing.Color.White;
            this.btnCerrarSesionParcial.Location = new System.Drawing.Point(686, 265);
            this.btnCerrarSesionParcial.Name = "btnCerrarSesionParcial";
            this.btnCerrarSesionParcial.Size = new System.Drawing.Size(126, 28);
            this.btnCerrarSesionParcial.TabIndex = 34;
            this.btnCerrarSesionParcial.Text = "TPV_CIE_CERRAR_SESION_PARCIAL";
            this.btnCerrarSesionParcial.UseVisualStyleBackColor = false;
            this.btnCerrarSesionParcial.Click += new System.EventHandler(this.btnCerrarSesionParcial_Click);
            // 
            // btnCerrarSesion
            // 
            this.btnCerrarSesion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCerrarSesion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCerrarSesion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCerrarSesion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarSesion.ForeColor = System.Drawing.Color.White;
            this.btnCerrarSesion.Location = new System.Drawing.Point(686, 231);
            this.btnCerrarSesion.Name = "btnCerrarSesion";
            this.btnCerrarSesion.Size = new System.Drawing.Size(126, 28);
            this.btnCerrarSesion.TabIndex = 34;
            this.btnCerrarSesion.Text = "TPV_CIE_CERRAR_SESION";
            this.btnCerrarSesion.UseVisualStyleBackColor = false;
            this.btnCerrarSesion.Click += new System.EventHandler(this.btnCerrarSesion_Click);
            // 
            // lblObseracion
            // 
            this.lblObseracion.Location = new System.Drawing.Point(272, 210);
            this.lblObseracion.Name = "lblObseracion";
            this.lblObseracion.Size = new System.Drawing.Size(100, 17);
            this.lblObseracion.TabIndex = 30;
            this.lblObseracion.Text = "Observacion";
            // 
            // lblCambio
            // 
            this.lblCambio.Location = new System.Drawing.Point(333, 189);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(100, 17);
            this.lblCambio.TabIndex = 28;
            this.lblCambio.Text = "CAMBIO";
            // 
            // lblDescuadre
            // 
            this.lblDescuadre.Location = new System.Drawing.Point(333, 152);
            this.lblDescuadre.Name = "lblDescuadre";
            this.lblDescuadre.Size = new System.Drawing.Size(100, 17);
            this.lblDescuadre.TabIndex = 30;
            this.lblDescuadre.Text = "TPV_CIE_DESCUADRE";
            // 
            // lblTotalEnCaja
            // 
            this.lblTotalEnCaja.Location = new System.Drawing.Point(333, 114);
            this.lblTotalEnCaja.Name = "lblTotalEnCaja";
            this.lblTotalEnCaja.Size = new System.Drawing.Size(100, 17);
            this.lblTotalEnCaja.TabIndex = 28;
            this.lblTotalEnCaja.Text = "TPV_CIE_TOTAL_EN_CAJA";
            // 
            // lblEfectivoInicial
            // 
            this.lblEfectivoInicial.Location = new System.Drawing.Point(333, 36);
            this.lblEfectivoInicial.Name = "lblEfectivoInicial";
            this.lblEfectivoInicial.Size = new System.Drawing.Size(100, 17);
            this.lblEfectivoInicial.TabIndex = 26;
            this.lblEfectivoInicial.Text = "TPV_CIE_EFECTIVO_INICIAL";
            // 
            // lblTotalRetiradas
            // 
            this.lblTotalRetiradas.Location = new System.Drawing.Point(7, 233);
            this.lblTotalRetiradas.Name = "lblTotalRetiradas";
            this.lblTotalRetiradas.Size = new System.Drawing.Size(135, 17);
            this.lblTotalRetiradas.TabIndex = 24;
            this.lblTotalRetiradas.Text = "TPV_CIE_TOTAL_RETIRADAS";
            // 
            // lblIngresos
            // 
            this.lblIngresos.Location = new System.Drawing.Point(7, 190);
            this.lblIngresos.Name = "lblIngresos";
            this.lblIngresos.Size = new System.Drawing.Size(135, 17);
            this.lblIngresos.TabIndex = 22;
            this.lblIngresos.Text = "TPV_CIE_TOTAL_INGRESOS";
            // 
            // lblVentasACuenta
            // 
            this.lblVentasACuenta.Location = new System.Drawing.Point(7, 76);
            this.lblVentasACuenta.Name = "lblVentasACuenta";
            this.lblVentasACuenta.Size = new System.Drawing.Size(135, 17);
            this.lblVentasACuenta.TabIndex = 20;
            this.lblVentasACuenta.Text = "TPV_CIE_TOTAL_VENTAS_A_CUENTA";
            // 
            // lblTotalOtrasFormasPago
            // 
            this.lblTotalOtrasFormasPago.Location = new System.Drawing.Point(7, 116);
            this.lblTotalOtrasFormasPago.Name = "lblTotalOtrasFormasPago";
            this.lblTotalOtrasFormasPago.Size = new System.Drawing.Size(135, 17);
            this.lblTotalOtrasFormasPago.TabIndex = 18;
            this.lblTotalOtrasFormasPago.Text = "TPV_CIE_TOTAL_OTROS_PAGOS";
            // 
            // lblVentasEfectivo
            // 
            this.lblVentasEfectivo.Location = new System.Drawing.Point(7, 36);
            this.lblVentasEfectivo.Name = "lblVentasEfectivo";
            this.lblVentasEfectivo.Size = new System.Drawing.Size(135, 17);
            this.lblVentasEfectivo.TabIndex = 16;
            this.lblVentasEfectivo.Text = "TPV_CIE_TOTAL_VENTAS_EFECTIVO";
            // 
            // lblTicket
            // 
            this.lblTicket.Location = new System.Drawing.Point(576, 27);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(101, 17);
            this.lblTicket.TabIndex = 18;
            this.lblTicket.Text = "TPV_TICKET";
            // 
            // swcImpirmirTicket
            // 
            this.swcImpirmirTicket.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcImpirmirTicket.Location = new System.Drawing.Point(573, 53);
            this.swcImpirmirTicket.Margin = new System.Windows.Forms.Padding(0);
            this.swcImpirmirTicket.Name = "swcImpirmirTicket";
            this.swcImpirmirTicket.OffText = "No";
            this.swcImpirmirTicket.OnText = "SI";
            this.swcImpirmirTicket.Size = new System.Drawing.Size(65, 20);
            this.swcImpirmirTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swcImpirmirTicket.TabIndex = 17;
            this.swcImpirmirTicket.ValueFalse = "false";
            this.swcImpirmirTicket.ValueObject = "false";
            this.swcImpirmirTicket.ValueTrue = "true";
            this.swcImpirmirTicket.ValueChanged += new System.EventHandler(this.swcImprimirTicket_ValueChanged);
            // 
            // frmModalCierre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 614);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCierre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_CIE_CIERRE_TERMINAL";
            this.Load += new System.EventHandler(this.frmCierre_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlObservaciones.ResumeLayout(false);
            this.pnlObservaciones.PerformLayout();
            this.gbxOperacionesDeudas.ResumeLayout(false);
            this.pnlCobroDeudaEfectivo.ResumeLayout(false);
            this.pnlCobroDeudaEfectivo.PerformLayout();
            this.pnlCobroDeudaOtrasFormasPago.ResumeLayout(false);
            this.pnlCobroDeudaOtrasFormasPago.PerformLayout();
            this.pnlValeDescuento.ResumeLayout(false);
            this.pnlValeDescuento.PerformLayout();
            this.pnlEfectivoCaja.ResumeLayout(false);
            this.pnlEfectivoCaja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventosConexion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).EndInit();
            this.pnlDescuadre.ResumeLayout(false);
            this.pnlDescuadre.PerformLayout();
            this.pnlCambio.ResumeLayout(false);
            this.pnlCambio.PerformLayout();
            this.pnlTotalEnCaja.ResumeLayout(false);
            this.pnlTotalEnCaja.PerformLayout();
            this.pnlEfectivoInicial.ResumeLayout(false);
            this.pnlEfectivoInicial.PerformLayout();
            this.pnlTotalRetirada.ResumeLayout(false);
            this.pnlTotalRetirada.PerformLayout();
            this.pnlTotalIngreso.ResumeLayout(false);
            this.pnlTotalIngreso.PerformLayout();
            this.pnlTotalVentasACuenta.ResumeLayout(false);
            this.pnlTotalVentasACuenta.PerformLayout();
            this.pnlTotalOtrasFormasPago.ResumeLayout(false);
            this.pnlTotalOtrasFormasPago.PerformLayout();
            this.pnlTotalVentasEfectivo.ResumeLayout(false);
            this.pnlTotalVentasEfectivo.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.SwitchButton swcImpirmirTicket;
        private System.Windows.Forms.Label lblTicket;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlDescuadre;
        private System.Windows.Forms.TextBox txtDescuadre;
        private System.Windows.Forms.Panel pnlTotalEnCaja;
        private System.Windows.Forms.Panel pnlEfectivoInicial;
        private System.Windows.Forms.TextBox txtEfectivoInicial;
        private System.Windows.Forms.Panel pnlTotalRetirada;
        private System.Windows.Forms.TextBox txtTotalRetirada;
        private System.Windows.Forms.Panel pnlTotalIngreso;
        private System.Windows.Forms.TextBox txtTotalIngreso;
        private System.Windows.Forms.Panel pnlTotalVentasACuenta;
        private System.Windows.Forms.TextBox txtTotalVentasACuenta;
        private System.Windows.Forms.Panel pnlTotalOtrasFormasPago;
        private System.Windows.Forms.TextBox txtTotalOtrasFormasPago;
        private System.Windows.Forms.Panel pnlTotalVentasEfectivo;
        private System.Windows.Forms.TextBox txtTotalVentasEfectivo;
        private System.Windows.Forms.Button btnCerrarSesion;
        private System.Windows.Forms.Label lblDescuadre;
        private System.Windows.Forms.Label lblTotalEnCaja;
        private System.Windows.Forms.Label lblEfectivoInicial;
        private System.Windows.Forms.Label lblTotalRetiradas;
        private System.Windows.Forms.Label lblIngresos;
        private System.Windows.Forms.Label lblVentasACuenta;
        private System.Windows.Forms.Label lblTotalOtrasFormasPago;
        private System.Windows.Forms.Label lblVentasEfectivo;
        private System.Windows.Forms.DataGridView dgvDatos;
        private System.Windows.Forms.DataGridView dgvEventosConexion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDescripción;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcValor;
        private System.Windows.Forms.Label lblInfoCuenta;
        private System.Windows.Forms.Button btnInformeDesglose;
        private System.Windows.Forms.Button btnAyudaArqueo;
        public System.Windows.Forms.TextBox txtTotalEnCaja;
        private System.Windows.Forms.Panel pnlEfectivoCaja;
        public System.Windows.Forms.TextBox txtEfectivoCaja;
        private System.Windows.Forms.Label lblEfectivoCaja;
        private System.Windows.Forms.Panel pnlCobroDeudaOtrasFormasPago;
        private System.Windows.Forms.TextBox txtCobroDeudaOtrasFormasPago;
        private System.Windows.Forms.Panel pnlCobroDeudaEfectivo;
        private System.Windows.Forms.TextBox txtCobroDeudaEfectivo;
        private System.Windows.Forms.Label lblCobroDeudaOtrasFormasPago;
        private System.Windows.Forms.Label lblCobroDeudaEfectivo;
        private System.Windows.Forms.Panel pnlValeDescuento;
        private System.Windows.Forms.TextBox txtValeDescuento;
        private System.Windows.Forms.Label lblValeDescuento;
        private System.Windows.Forms.GroupBox gbxOperacionesDeudas;
        private System.Windows.Forms.Label lclCerrarSiNo;
        private System.Windows.Forms.Button btnDesglose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn event_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_type;
        private System.Windows.Forms.Label lblGenerados;
        private System.Windows.Forms.Button btnCambioGlobalParcial;
        private System.Windows.Forms.Button btnCerrarSesionParcial;
        private System.Windows.Forms.Panel pnlObservaciones;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.Label lblObseracion;
        private System.Windows.Forms.Panel pnlCambio;
        public System.Windows.Forms.TextBox txtCambio2;
        private System.Windows.Forms.Label lblCambio;
    }
}
