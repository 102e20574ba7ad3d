namespace ValvaVan.View.Facturacion
{
    partial class frmModalCrearFacturaSoportada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearFacturaSoportada));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlCuotaRetencion = new System.Windows.Forms.Panel();
            this.txtCuotaRetencion = new System.Windows.Forms.TextBox();
            this.lblCuotaRetencion = new System.Windows.Forms.Label();
            this.pnlPorcentajeRetencion = new System.Windows.Forms.Panel();
            this.txtPorcentajeRetencion = new System.Windows.Forms.TextBox();
            this.lblPorcentajeRetencion = new System.Windows.Forms.Label();
            this.lblFechaExpiracion = new System.Windows.Forms.Label();
            this.dtpFechaExpiracion = new System.Windows.Forms.DateTimePicker();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.swcAlquiler = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.swcPagada = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblAlquiler = new System.Windows.Forms.Label();
            this.lblImpuesto = new System.Windows.Forms.Label();
            this.lblPagada = new System.Windows.Forms.Label();
            this.pnlIva = new System.Windows.Forms.Panel();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.lblIVA = new System.Windows.Forms.Label();
            this.pnlBaseImponible = new System.Windows.Forms.Panel();
            this.txtBaseImponible = new System.Windows.Forms.TextBox();
            this.lblBaseImponible = new System.Windows.Forms.Label();
            this.pnlReglaImpuesto = new System.Windows.Forms.Panel();
            this.cbxReglaImpuesto = new System.Windows.Forms.ComboBox();
            this.lblFechaValor = new System.Windows.Forms.Label();
            this.dtpFechaValor = new System.Windows.Forms.DateTimePicker();
            this.pnlCiudad = new System.Windows.Forms.Panel();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.pnlCodPos = new System.Windows.Forms.Panel();
            this.txtCodPos = new System.Windows.Forms.TextBox();
            this.lblCodPos = new System.Windows.Forms.Label();
            this.pnlUnidadesB = new System.Windows.Forms.Panel();
            this.txtUnidadesB = new System.Windows.Forms.TextBox();
            this.pnlUnidadesC = new System.Windows.Forms.Panel();
            this.txtUnidadesC = new System.Windows.Forms.TextBox();
            this.pnlKg = new System.Windows.Forms.Panel();
            this.txtKg = new System.Windows.Forms.TextBox();
            this.pnlEmpresa = new System.Windows.Forms.Panel();
            this.txtEmpresa = new System.Windows.Forms.TextBox();
            this.lblUnidadesB = new System.Windows.Forms.Label();
            this.lblUnidadesC = new System.Windows.Forms.Label();
            this.lblKg = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.pnlCif = new System.Windows.Forms.Panel();
            this.txtCif = new System.Windows.Forms.TextBox();
            this.lblCif = new System.Windows.Forms.Label();
            this.pnlConcepto = new System.Windows.Forms.Panel();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.pnlTotalConImpuestos = new System.Windows.Forms.Panel();
            this.txtTotalConImpuestos = new System.Windows.Forms.TextBox();
            this.lblTotalConImpuestos = new System.Windows.Forms.Label();
            this.pnlNumero = new System.Windows.Forms.Panel();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlFormaDePago = new System.Windows.Forms.Panel();
            this.txtFormaDePago = new System.Windows.Forms.TextBox();
            this.lblFormaDePago = new System.Windows.Forms.Label();
            this.btnUploadFile = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCuotaRetencion.SuspendLayout();
            this.pnlPorcentajeRetencion.SuspendLayout();
            this.pnlIva.SuspendLayout();
            this.pnlBaseImponible.SuspendLayout();
            this.pnlReglaImpuesto.SuspendLayout();
            this.pnlCiudad.SuspendLayout();
            this.pnlCodPos.SuspendLayout();
            this.pnlUnidadesB.SuspendLayout();
            this.pnlUnidadesC.SuspendLayout();
            this.pnlKg.SuspendLayout();
            this.pnlEmpresa.SuspendLayout();
            this.pnlCif.SuspendLayout();
            this.pnlConcepto.SuspendLayout();
            this.pnlTotalConImpuestos.SuspendLayout();
            this.pnlNumero.SuspendLayout();
            this.pnlFormaDePago.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnUploadFile);
            this.pnlPrincipal.Controls.Add(this.pnlCuotaRetencion);
            this.pnlPrincipal.Controls.Add(this.lblCuotaRetencion);
            this.pnlPrincipal.Controls.Add(this.pnlPorcentajeRetencion);
            this.pnlPrincipal.Controls.Add(this.lblPorcentajeRetencion);
            this.pnlPrincipal.Controls.Add(this.lblFechaExpiracion);
            this.pnlPrincipal.Controls.Add(this.dtpFechaExpiracion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.swcAlquiler);
            this.pnlPrincipal.Controls.Add(this.swcPagada);
            this.pnlPrincipal.Controls.Add(this.lblAlquiler);
            this.pnlPrincipal.Controls.Add(this.lblImpuesto);
            this.pnlPrincipal.Controls.Add(this.lblPagada);
            this.pnlPrincipal.Controls.Add(this.pnlIva);
            this.pnlPrincipal.Controls.Add(this.lblIVA);
            this.pnlPrincipal.Controls.Add(this.pnlBaseImponible);
            this.pnlPrincipal.Controls.Add(this.lblBaseImponible);
            this.pnlPrincipal.Controls.Add(this.pnlReglaImpuesto);
            this.pnlPrincipal.Controls.Add(this.lblFechaValor);
            this.pnlPrincipal.Controls.Add(this.dtpFechaValor);
            this.pnlPrincipal.Controls.Add(this.pnlCiudad);
            this.pnlPrincipal.Controls.Add(this.lblCiudad);
            this.pnlPrincipal.Controls.Add(this.pnlCodPos);
            this.pnlPrincipal.Controls.Add(this.lblCodPos);
            this.pnlPrincipal.Controls.Add(this.pnlUnidadesB);
            this.pnlPrincipal.Controls.Add(this.pnlUnidadesC);
            this.pnlPrincipal.Controls.Add(this.pnlKg);
            this.pnlPrincipal.Controls.Add(this.pnlEmpresa);
            this.pnlPrincipal.Controls.Add(this.lblUnidadesB);
            this.pnlPrincipal.Controls.Add(this.lblUnidadesC);
            this.pnlPrincipal.Controls.Add(this.lblKg);
            this.pnlPrincipal.Controls.Add(this.lblEmpresa);
            this.pnlPrincipal.Controls.Add(this.pnlCif);
            this.pnlPrincipal.Controls.Add(this.lblCif);
            this.pnlPrincipal.Controls.Add(this.pnlConcepto);
            this.pnlPrincipal.Controls.Add(this.lblConcepto);
            this.pnlPrincipal.Controls.Add(this.pnlTotalConImpuestos);
            this.pnlPrincipal.Controls.Add(this.lblTotalConImpuestos);
            this.pnlPrincipal.Controls.Add(this.pnlNumero);
            this.pnlPrincipal.Controls.Add(this.lblNumero);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlFormaDePago);
            this.pnlPrincipal.Controls.Add(this.lblFormaDePago);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(755, 447);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // pnlCuotaRetencion
            // 
            this.pnlCuotaRetencion.Controls.Add(this.txtCuotaRetencion);
            this.pnlCuotaRetencion.Location = new System.Drawing.Point(629, 356);
            this.pnlCuotaRetencion.Name = "pnlCuotaRetencion";
            this.pnlCuotaRetencion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCuotaRetencion.Size = new System.Drawing.Size(81, 28);
            this.pnlCuotaRetencion.TabIndex = 80;
            // 
            // txtCuotaRetencion
            // 
            this.txtCuotaRetencion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCuotaRetencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCuotaRetencion.Location = new System.Drawing.Point(8, 6);
            this.txtCuotaRetencion.Margin = new System.Windows.Forms.Padding(5);
            this.txtCuotaRetencion.Name = "txtCuotaRetencion";
            this.txtCuotaRetencion.ReadOnly = true;
            this.txtCuotaRetencion.Size = new System.Drawing.Size(65, 13);
            this.txtCuotaRetencion.TabIndex = 0;
            this.txtCuotaRetencion.TabStop = false;
            this.txtCuotaRetencion.Text = "0,00";
            this.txtCuotaRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCuotaRetencion
            // 
            this.lblCuotaRetencion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCuotaRetencion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCuotaRetencion.Location = new System.Drawing.Point(565, 361);
            this.lblCuotaRetencion.Name = "lblCuotaRetencion";
            this.lblCuotaRetencion.Size = new System.Drawing.Size(64, 17);
            this.lblCuotaRetencion.TabIndex = 81;
            this.lblCuotaRetencion.Text = "CUOTA_RETENCION";
            this.lblCuotaRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPorcentajeRetencion
            // 
            this.pnlPorcentajeRetencion.Controls.Add(this.txtPorcentajeRetencion);
            this.pnlPorcentajeRetencion.Location = new System.Drawing.Point(478, 356);
            this.pnlPorcentajeRetencion.Name = "pnlPorcentajeRetencion";
            this.pnlPorcentajeRetencion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPorcentajeRetencion.Size = new System.Drawing.Size(81, 28);
            this.pnlPorcentajeRetencion.TabIndex = 12;
            // 
            // txtPorcentajeRetencion
            // 
            this.txtPorcentajeRetencion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPorcentajeRetencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPorcentajeRetencion.Location = new System.Drawing.Point(8, 6);
            this.txtPorcentajeRetencion.Margin = new System.Windows.Forms.Padding(5);
            this.txtPorcentajeRetencion.Name = "txtPorcentajeRetencion";
            this.txtPorcentajeRetencion.Size = new System.Drawing.Size(65, 13);
            this.txtPorcentajeRetencion.TabIndex = 10;
            this.txtPorcentajeRetencion.Text = "0,00";
            this.txtPorcentajeRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeRetencion.TextChanged += new System.EventHandler(this.txtPorcentajeRetencion_TextChanged);
            this.txtPorcentajeRetencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtPorcentajeRetencion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtPorcentajeRetencion.Leave += new System.EventHandler(this.txtPorcentajeRetencion_Leave);
            // 
            // lblPorcentajeRetencion
            // 
            this.lblPorcentajeRetencion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPorcentajeRetencion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPorcentajeRetencion.Location = new System.Drawing.Point(387, 362);
            this.lblPorcentajeRetencion.Name = "lblPorcentajeRetencion";
            this.lblPorcentajeRetencion.Size = new System.Drawing.Size(91, 16);
            this.lblPorcentajeRetencion.TabIndex = 11;
            this.lblPorcentajeRetencion.Text = "RETENCION";
            this.lblPorcentajeRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFechaExpiracion
            // 
            this.lblFechaExpiracion.AutoSize = true;
            this.lblFechaExpiracion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaExpiracion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaExpiracion.Location = new System.Drawing.Point(7, 362);
            this.lblFechaExpiracion.Name = "lblFechaExpiracion";
            this.lblFechaExpiracion.Size = new System.Drawing.Size(145, 15);
            this.lblFechaExpiracion.TabIndex = 79;
            this.lblFechaExpiracion.Text = "ALM_FECHA_EXPIRACION";
            this.lblFechaExpiracion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpFechaExpiracion
            // 
            this.dtpFechaExpiracion.CustomFormat = "dd -  MMMM - yyyy ";
            this.dtpFechaExpiracion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaExpiracion.Location = new System.Drawing.Point(130, 362);
            this.dtpFechaExpiracion.Name = "dtpFechaExpiracion";
            this.dtpFechaExpiracion.Size = new System.Drawing.Size(94, 20);
            this.dtpFechaExpiracion.TabIndex = 78;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(674, 413);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 12;
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // swcAlquiler
            // 
            this.swcAlquiler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcAlquiler.Location = new System.Drawing.Point(629, 36);
            this.swcAlquiler.Name = "swcAlquiler";
            this.swcAlquiler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcAlquiler.TabIndex = 11;
            // 
            // swcPagada
            // 
            this.swcPagada.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcPagada.Location = new System.Drawing.Point(130, 406);
            this.swcPagada.Name = "swcPagada";
            this.swcPagada.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcPagada.TabIndex = 11;
            // 
            // lblAlquiler
            // 
            this.lblAlquiler.AutoSize = true;
            this.lblAlquiler.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblAlquiler.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlquiler.Location = new System.Drawing.Point(499, 41);
            this.lblAlquiler.Name = "lblAlquiler";
            this.lblAlquiler.Size = new System.Drawing.Size(66, 17);
            this.lblAlquiler.TabIndex = 77;
            this.lblAlquiler.Text = "ALQUILER";
            this.lblAlquiler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImpuesto
            // 
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpuesto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpuesto.Location = new System.Drawing.Point(387, 283);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Size = new System.Drawing.Size(90, 15);
            this.lblImpuesto.TabIndex = 7;
            this.lblImpuesto.Text = "TPV_IMPUESTO";
            this.lblImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPagada
            // 
            this.lblPagada.AutoSize = true;
            this.lblPagada.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPagada.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPagada.Location = new System.Drawing.Point(9, 406);
            this.lblPagada.Name = "lblPagada";
            this.lblPagada.Size = new System.Drawing.Size(79, 15);
            this.lblPagada.TabIndex = 77;
            this.lblPagada.Text = "FAC_PAGADA";
            this.lblPagada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlIva
            // 
            this.pnlIva.Controls.Add(this.txtIva);
            this.pnlIva.Location = new System.Drawing.Point(629, 319);
            this.pnlIva.Name = "pnlIva";
            this.pnlIva.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIva.Size = new System.Drawing.Size(81, 28);
            this.pnlIva.TabIndex = 72;
            // 
            // txtIva
            // 
            this.txtIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIva.Location = new System.Drawing.Point(8, 6);
            this.txtIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtIva.Name = "txtIva";
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(65, 13);
            this.txtIva.TabIndex = 0;
            this.txtIva.TabStop = false;
            this.txtIva.Text = "0,00";
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIVA
            // 
            this.lblIVA.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIVA.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblIVA.Location = new System.Drawing.Point(565, 324);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(64, 17);
            this.lblIVA.TabIndex = 73;
            this.lblIVA.Text = "CUOTA_IMPUESTOS";
            this.lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBaseImponible
            // 
            this.pnlBaseImponible.Controls.Add(this.txtBaseImponible);
            this.pnlBaseImponible.Location = new System.Drawing.Point(478, 319);
            this.pnlBaseImponible.Name = "pnlBaseImponible";
            this.pnlBaseImponible.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseImponible.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseImponible.TabIndex = 9;
            // 
            // txtBaseImponible
            // 
            this.txtBaseImponible.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseImponible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseImponible.Location = new System.Drawing.Point(8, 6);
            this.txtBaseImponible.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseImponible.Name = "txtBaseImponible";
            this.txtBaseImponible.Size = new System.Drawing.Size(65, 13);
            this.txtBaseImponible.TabIndex = 0;
            this.txtBaseImponible.Text = "0,00";
            this.txtBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseImponible.TextChanged += new System.EventHandler(this.txtBaseImponible_TextChanged);
            this.txtBaseImponible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtBaseImponible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtBaseImponible.Leave += new System.EventHandler(this.txtBaseImponible_Leave);
            // 
            // lblBaseImponible
            // 
            this.lblBaseImponible.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBaseImponible.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblBaseImponible.Location = new System.Drawing.Point(387, 324);
            this.lblBaseImponible.Name = "lblBaseImponible";
            this.lblBaseImponible.Size = new System.Drawing.Size(81, 15);
            this.lblBaseImponible.TabIndex = 3;
            this.lblBaseImponible.Text = "FAC_BASE_IMPONIBLE";
            this.lblBaseImponible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReglaImpuesto
            // 
            this.pnlReglaImpuesto.Controls.Add(this.cbxReglaImpuesto);
            this.pnlReglaImpuesto.Location = new System.Drawing.Point(479, 278);
            this.pnlReglaImpuesto.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReglaImpuesto.Name = "pnlReglaImpuesto";
            this.pnlReglaImpuesto.Padding = new System.Windows.Forms.Padding(3);
            this.pnlReglaImpuesto.Size = new System.Drawing.Size(231, 28);
            this.pnlReglaImpuesto.TabIndex = 8;
            // 
            // cbxReglaImpuesto
            // 
            this.cbxReglaImpuesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxReglaImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReglaImpuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxReglaImpuesto.FormattingEnabled = true;
            this.cbxReglaImpuesto.IntegralHeight = false;
            this.cbxReglaImpuesto.ItemHeight = 13;
            this.cbxReglaImpuesto.Location = new System.Drawing.Point(3, 3);
            this.cbxReglaImpuesto.Name = "cbxReglaImpuesto";
            this.cbxReglaImpuesto.Size = new System.Drawing.Size(225, 21);
            this.cbxReglaImpuesto.TabIndex = 0;
            this.cbxReglaImpuesto.SelectionChangeCommitted += new System.EventHandler(this.cbxReglaImpuesto_SelectionChangeCommitted);
            // 
            // lblFechaValor
            // 
            this.lblFechaValor.AutoSize = true;
            this.lblFechaValor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaValor.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaValor.Location = new System.Drawing.Point(9, 324);
            this.lblFechaValor.Name = "lblFechaValor";
            this.lblFechaValor.Size = new System.Drawing.Size(124, 15);
            this.lblFechaValor.TabIndex = 76;
            this.lblFechaValor.Text = "HER_FECHA_FACTURA";
            this.lblFechaValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpFechaValor
            // 
            this.dtpFechaValor.CustomFormat = "dd -  MMMM - yyyy ";
            this.dtpFechaValor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaValor.Location = new System.Drawing.Point(130, 322);
            this.dtpFechaValor.Name = "dtpFechaValor";
            this.dtpFechaValor.Size = new System.Drawing.Size(94, 20);
            this.dtpFechaValor.TabIndex = 7;
            // 
            // pnlCiudad
            // 
            this.pnlCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCiudad.Controls.Add(this.txtCiudad);
            this.pnlCiudad.Location = new System.Drawing.Point(478, 229);
            this.pnlCiudad.Name = "pnlCiudad";
            this.pnlCiudad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCiudad.Size = new System.Drawing.Size(231, 28);
            this.pnlCiudad.TabIndex = 5;
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCiudad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCiudad.Location = new System.Drawing.Point(8, 6);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 13);
            this.txtCiudad.TabIndex = 0;
            // 
            // lblCiudad
            // 
            this.lblCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCiudad.Location = new System.Drawing.Point(387, 236);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(71, 15);
            this.lblCiudad.TabIndex = 17;
            this.lblCiudad.Text = "CLI_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCodPos
            // 
            this.pnlCodPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCodPos.Controls.Add(this.txtCodPos);
            this.pnlCodPos.Location = new System.Drawing.Point(100, 229);
            this.pnlCodPos.Name = "pnlCodPos";
            this.pnlCodPos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCodPos.Size = new System.Drawing.Size(231, 28);
            this.pnlCodPos.TabIndex = 4;
            // 
            // txtCodPos
            // 
            this.txtCodPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodPos.Location = new System.Drawing.Point(8, 6);
            this.txtCodPos.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodPos.MaxLength = 12;
            this.txtCodPos.Name = "txtCodPos";
            this.txtCodPos.Size = new System.Drawing.Size(215, 13);
            this.txtCodPos.TabIndex = 4;
            // 
            // lblCodPos
            // 
            this.lblCodPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodPos.AutoSize = true;
            this.lblCodPos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodPos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCodPos.Location = new System.Drawing.Point(9, 235);
            this.lblCodPos.Name = "lblCodPos";
            this.lblCodPos.Size = new System.Drawing.Size(120, 15);
            this.lblCodPos.TabIndex = 25;
            this.lblCodPos.Text = "CLI_CODIGO_POSTAL";
            this.lblCodPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUnidadesB
            // 
            this.pnlUnidadesB.Controls.Add(this.txtUnidadesB);
            this.pnlUnidadesB.Location = new System.Drawing.Point(478, 77);
            this.pnlUnidadesB.Name = "pnlUnidadesB";
            this.pnlUnidadesB.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlUnidadesB.Size = new System.Drawing.Size(231, 28);
            this.pnlUnidadesB.TabIndex = 3;
            // 
            // txtUnidadesB
            // 
            this.txtUnidadesB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnidadesB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnidadesB.Location = new System.Drawing.Point(8, 6);
            this.txtUnidadesB.Margin = new System.Windows.Forms.Padding(5);
            this.txtUnidadesB.Name = "txtUnidadesB";
            this.txtUnidadesB.Size = new System.Drawing.Size(215, 13);
            this.txtUnidadesB.TabIndex = 0;
            this.txtUnidadesB.Text = "0,00";
            this.txtUnidadesB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtUnidadesB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtUnidadesB.Leave += new System.EventHandler(this.txtUnidadesB_Leave);
            // 
            // pnlUnidadesC
            // 
            this.pnlUnidadesC.Controls.Add(this.txtUnidadesC);
            this.pnlUnidadesC.Location = new System.Drawing.Point(478, 109);
            this.pnlUnidadesC.Name = "pnlUnidadesC";
            this.pnlUnidadesC.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlUnidadesC.Size = new System.Drawing.Size(231, 28);
            this.pnlUnidadesC.TabIndex = 3;
            // 
            // txtUnidadesC
            // 
            this.txtUnidadesC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnidadesC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnidadesC.Location = new System.Drawing.Point(8, 6);
            this.txtUnidadesC.Margin = new System.Windows.Forms.Padding(5);
            this.txtUnidadesC.Name = "txtUnidadesC";
            this.txtUnidadesC.Size = new System.Drawing.Size(215, 13);
            this.txtUnidadesC.TabIndex = 0;
            this.txtUnidadesC.Text = "0,00";
            this.txtUnidadesC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtUnidadesC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtUnidadesC.Leave += new System.EventHandler(this.txtUnidadesC_Leave);
            // 
            // pnlKg
            // 
            this.pnlKg.Controls.Add(this.txtKg);
            this.pnlKg.Location = new System.Drawing.Point(478, 142);
            this.pnlKg.Name = "pnlKg";
            this.pnlKg.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlKg.Size = new System.Drawing.Size(231, 28);
            this.pnlKg.TabIndex = 3;
            // 
            // txtKg
            // 
            this.txtKg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKg.Location = new System.Drawing.Point(8, 6);
            this.txtKg.Margin = new System.Windows.Forms.Padding(5);
            this.txtKg.Name = "txtKg";
            this.txtKg.Size = new System.Drawing.Size(215, 13);
            this.txtKg.TabIndex = 0;
            this.txtKg.Text = "0,00";
            this.txtKg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtKg.Leave += new System.EventHandler(this.txtKg_Leave);
            // 
            // pnlEmpresa
            // 
            this.pnlEmpresa.Controls.Add(this.txtEmpresa);
            this.pnlEmpresa.Location = new System.Drawing.Point(478, 179);
            this.pnlEmpresa.Name = "pnlEmpresa";
            this.pnlEmpresa.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlEmpresa.Size = new System.Drawing.Size(231, 28);
            this.pnlEmpresa.TabIndex = 3;
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmpresa.Location = new System.Drawing.Point(8, 6);
            this.txtEmpresa.Margin = new System.Windows.Forms.Padding(5);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(215, 13);
            this.txtEmpresa.TabIndex = 0;
            // 
            // lblUnidadesB
            // 
            this.lblUnidadesB.AutoSize = true;
            this.lblUnidadesB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnidadesB.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblUnidadesB.Location = new System.Drawing.Point(387, 84);
            this.lblUnidadesB.Name = "lblUnidadesB";
            this.lblUnidadesB.Size = new System.Drawing.Size(70, 15);
            this.lblUnidadesB.TabIndex = 5;
            this.lblUnidadesB.Text = "UNIDADESB";
            this.lblUnidadesB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnidadesC
            // 
            this.lblUnidadesC.AutoSize = true;
            this.lblUnidadesC.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnidadesC.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblUnidadesC.Location = new System.Drawing.Point(387, 116);
            this.lblUnidadesC.Name = "lblUnidadesC";
            this.lblUnidadesC.Size = new System.Drawing.Size(70, 15);
            this.lblUnidadesC.TabIndex = 5;
            this.lblUnidadesC.Text = "UNIDADESC";
            this.lblUnidadesC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKg
            // 
            this.lblKg.AutoSize = true;
            this.lblKg.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKg.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblKg.Location = new System.Drawing.Point(387, 149);
            this.lblKg.Name = "lblKg";
            this.lblKg.Size = new System.Drawing.Size(21, 15);
            this.lblKg.TabIndex = 5;
            this.lblKg.Text = "KG";
            this.lblKg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmpresa.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEmpresa.Location = new System.Drawing.Point(387, 186);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(84, 15);
            this.lblEmpresa.TabIndex = 5;
            this.lblEmpresa.Text = "FAC_EMPRESA";
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCif
            // 
            this.pnlCif.Controls.Add(this.txtCif);
            this.pnlCif.Location = new System.Drawing.Point(100, 179);
            this.pnlCif.Name = "pnlCif";
            this.pnlCif.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCif.Size = new System.Drawing.Size(231, 28);
            this.pnlCif.TabIndex = 2;
            // 
            // txtCif
            // 
            this.txtCif.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCif.Location = new System.Drawing.Point(8, 6);
            this.txtCif.Margin = new System.Windows.Forms.Padding(5);
            this.txtCif.MaxLength = 16;
            this.txtCif.Name = "txtCif";
            this.txtCif.Size = new System.Drawing.Size(215, 13);
            this.txtCif.TabIndex = 0;
            this.txtCif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCif_KeyDown);
            // 
            // lblCif
            // 
            this.lblCif.AutoSize = true;
            this.lblCif.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCif.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCif.Location = new System.Drawing.Point(9, 186);
            this.lblCif.Name = "lblCif";
            this.lblCif.Size = new System.Drawing.Size(55, 15);
            this.lblCif.TabIndex = 24;
            this.lblCif.Text = "PRES_CIF";
            this.lblCif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlConcepto
            // 
            this.pnlConcepto.Controls.Add(this.txtConcepto);
            this.pnlConcepto.Location = new System.Drawing.Point(100, 75);
            this.pnlConcepto.Name = "pnlConcepto";
            this.pnlConcepto.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlConcepto.Size = new System.Drawing.Size(281, 89);
            this.pnlConcepto.TabIndex = 1;
            // 
            // txtConcepto
            // 
            this.txtConcepto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConcepto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConcepto.Location = new System.Drawing.Point(8, 10);
            this.txtConcepto.Margin = new System.Windows.Forms.Padding(10);
            this.txtConcepto.Multiline = true;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(265, 71);
            this.txtConcepto.TabIndex = 0;
            // 
            // lblConcepto
            // 
            this.lblConcepto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConcepto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblConcepto.Location = new System.Drawing.Point(9, 75);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(86, 15);
            this.lblConcepto.TabIndex = 23;
            this.lblConcepto.Text = "FAC_CONCEPTO";
            this.lblConcepto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTotalConImpuestos
            // 
            this.pnlTotalConImpuestos.Controls.Add(this.txtTotalConImpuestos);
            this.pnlTotalConImpuestos.Location = new System.Drawing.Point(478, 393);
            this.pnlTotalConImpuestos.Name = "pnlTotalConImpuestos";
            this.pnlTotalConImpuestos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalConImpuestos.Size = new System.Drawing.Size(81, 28);
            this.pnlTotalConImpuestos.TabIndex = 10;
            // 
            // txtTotalConImpuestos
            // 
            this.txtTotalConImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalConImpuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalConImpuestos.Location = new System.Drawing.Point(8, 6);
            this.txtTotalConImpuestos.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalConImpuestos.Name = "txtTotalConImpuestos";
            this.txtTotalConImpuestos.Size = new System.Drawing.Size(65, 13);
            this.txtTotalConImpuestos.TabIndex = 10;
            this.txtTotalConImpuestos.Text = "0,00";
            this.txtTotalConImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalConImpuestos.TextChanged += new System.EventHandler(this.txtTotalConImpuestos_TextChanged);
            this.txtTotalConImpuestos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importe_KeyDown);
            this.txtTotalConImpuestos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importe_KeyPress);
            this.txtTotalConImpuestos.Leave += new System.EventHandler(this.txtTotalConImpuestos_Leave);
            // 
            // lblTotalConImpuestos
            // 
            this.lblTotalConImpuestos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalConImpuestos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTotalConImpuestos.Location = new System.Drawing.Point(387, 399);
            this.lblTotalConImpuestos.Name = "lblTotalConImpuestos";
            this.lblTotalConImpuestos.Size = new System.Drawing.Size(81, 15);
            this.lblTotalConImpuestos.TabIndex = 4;
            this.lblTotalConImpuestos.Text = "PRES_TOTAL";
            this.lblTotalConImpuestos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlNumero
            // 
            this.pnlNumero.Controls.Add(this.txtNumero);
            this.pnlNumero.Location = new System.Drawing.Point(100, 30);
            this.pnlNumero.Name = "pnlNumero";
            this.pnlNumero.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNumero.Size = new System.Drawing.Size(81, 28);
            this.pnlNumero.TabIndex = 0;
            // 
            // txtNumero
            // 
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumero.Location = new System.Drawing.Point(8, 6);
            this.txtNumero.Margin = new System.Windows.Forms.Padding(5);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(65, 13);
            this.txtNumero.TabIndex = 0;
            // 
            // lblNumero
            // 
            this.lblNumero.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNumero.Location = new System.Drawing.Point(9, 34);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(81, 15);
            this.lblNumero.TabIndex = 22;
            this.lblNumero.Text = "CLI_FACTURA";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.mshFormulario.Size = new System.Drawing.Size(755, 24);
            this.mshFormulario.TabIndex = 21;
            // 
            // pnlFormaDePago
            // 
            this.pnlFormaDePago.Controls.Add(this.txtFormaDePago);
            this.pnlFormaDePago.Location = new System.Drawing.Point(100, 277);
            this.pnlFormaDePago.Name = "pnlFormaDePago";
            this.pnlFormaDePago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlFormaDePago.Size = new System.Drawing.Size(231, 28);
            this.pnlFormaDePago.TabIndex = 6;
            // 
            // txtFormaDePago
            // 
            this.txtFormaDePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFormaDePago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormaDePago.Location = new System.Drawing.Point(8, 6);
            this.txtFormaDePago.Margin = new System.Windows.Forms.Padding(5);
            this.txtFormaDePago.Name = "txtFormaDePago";
            this.txtFormaDePago.Size = new System.Drawing.Size(215, 13);
            this.txtFormaDePago.TabIndex = 6;
            // 
            // lblFormaDePago
            // 
            this.lblFormaDePago.AutoSize = true;
            this.lblFormaDePago.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormaDePago.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFormaDePago.Location = new System.Drawing.Point(9, 281);
            this.lblFormaDePago.Name = "lblFormaDePago";
            this.lblFormaDePago.Size = new System.Drawing.Size(111, 15);
            this.lblFormaDePago.TabIndex = 0;
            this.lblFormaDePago.Text = "FAC_FORMA_PAGO";
            this.lblFormaDePago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploadFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnUploadFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadFile.Location = new System.Drawing.Point(600, 413);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(68, 23);
            this.btnUploadFile.TabIndex = 82;
            this.btnUploadFile.Text = "INST_SUBIR";
            this.btnUploadFile.UseVisualStyleBackColor = false;
            this.btnUploadFile.Click += new System.EventHandler(this.BtnUploadFile_Click);
            // 
            // frmModalCrearFacturaSoportada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(765, 457);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearFacturaSoportada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_CREAR_FACTURA_SOPORTADA";
            this.Shown += new System.EventHandler(this.frmModalCrearFacturaSoportada_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCuotaRetencion.ResumeLayout(false);
            this.pnlCuotaRetencion.PerformLayout();
            this.pnlPorcentajeRetencion.ResumeLayout(false);
            this.pnlPorcentajeRetencion.PerformLayout();
            this.pnlIva.ResumeLayout(false);
            this.pnlIva.PerformLayout();
            this.pnlBaseImponible.ResumeLayout(false);
            this.pnlBaseImponible.PerformLayout();
            this.pnlReglaImpuesto.ResumeLayout(false);
            this.pnlCiudad.ResumeLayout(false);
            this.pnlCiudad.PerformLayout();
            this.pnlCodPos.ResumeLayout(false);
            this.pnlCodPos.PerformLayout();
            this.pnlUnidadesB.ResumeLayout(false);
            this.pnlUnidadesB.PerformLayout();
            this.pnlUnidadesC.ResumeLayout(false);
            this.pnlUnidadesC.PerformLayout();
            this.pnlKg.ResumeLayout(false);
            this.pnlKg.PerformLayout();
            this.pnlEmpresa.ResumeLayout(false);
            this.pnlEmpresa.PerformLayout();
            this.pnlCif.ResumeLayout(false);
            this.pnlCif.PerformLayout();
            this.pnlConcepto.ResumeLayout(false);
            this.pnlConcepto.PerformLayout();
            this.pnlTotalConImpuestos.ResumeLayout(false);
            this.pnlTotalConImpuestos.PerformLayout();
            this.pnlNumero.ResumeLayout(false);
            this.pnlNumero.PerformLayout();
            this.pnlFormaDePago.ResumeLayout(false);
            this.pnlFormaDePago.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblFormaDePago;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlFormaDePago;
        private System.Windows.Forms.TextBox txtFormaDePago;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblConcepto;
        private System.Windows.Forms.Panel pnlTotalConImpuestos;
        private System.Windows.Forms.TextBox txtTotalConImpuestos;
        private System.Windows.Forms.Label lblTotalConImpuestos;
        private System.Windows.Forms.Panel pnlConcepto;
        private System.Windows.Forms.TextBox txtConcepto;
        private System.Windows.Forms.Panel pnlBaseImponible;
        private System.Windows.Forms.TextBox txtBaseImponible;
        private System.Windows.Forms.Label lblBaseImponible;
        private System.Windows.Forms.Panel pnlEmpresa;
        private System.Windows.Forms.TextBox txtEmpresa;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.Label lblFechaValor;
        private System.Windows.Forms.Label lblPagada;
        private DevComponents.DotNetBar.Controls.SwitchButton swcPagada;
        private System.Windows.Forms.DateTimePicker dtpFechaValor;
        private System.Windows.Forms.Panel pnlCif;
        private System.Windows.Forms.TextBox txtCif;
        private System.Windows.Forms.Label lblCif;
        private System.Windows.Forms.Panel pnlCiudad;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.Label lblCiudad;
        private System.Windows.Forms.Panel pnlCodPos;
        private System.Windows.Forms.TextBox txtCodPos;
        private System.Windows.Forms.Label lblCodPos;
        private System.Windows.Forms.Panel pnlReglaImpuesto;
        private System.Windows.Forms.ComboBox cbxReglaImpuesto;
        private System.Windows.Forms.Label lblImpuesto;
        private System.Windows.Forms.Panel pnlIva;
        private System.Windows.Forms.TextBox txtIva;
        private System.Windows.Forms.Label lblIVA;
        private System.Windows.Forms.Label lblFechaExpiracion;
        private System.Windows.Forms.DateTimePicker dtpFechaExpiracion;
        private System.Windows.Forms.TextBox txtCuotaRetencion;
        private System.Windows.Forms.TextBox txtPorcentajeRetencion;
        private System.Windows.Forms.Label lblPorcentajeRetencion;
        private System.Windows.Forms.Panel pnlPorcentajeRetencion;
        private System.Windows.Forms.Label lblCuotaRetencion;
        private System.Windows.Forms.Panel pnlCuotaRetencion;
        private DevComponents.DotNetBar.Controls.SwitchButton swcAlquiler;
        private System.Windows.Forms.Label lblAlquiler;
        private System.Windows.Forms.Panel pnlUnidadesB;
        private System.Windows.Forms.TextBox txtUnidadesB;
        private System.Windows.Forms.Panel pnlUnidadesC;
        private System.Windows.Forms.TextBox txtUnidadesC;
        private System.Windows.Forms.Panel pnlKg;
        private System.Windows.Forms.TextBox txtKg;
        private System.Windows.Forms.Label lblUnidadesB;
        private System.Windows.Forms.Label lblUnidadesC;
        private System.Windows.Forms.Label lblKg;
        private System.Windows.Forms.Button btnUploadFile;
    }
}
