namespace ValvaVan.View.Herramientas
{
    partial class frmModalTrackingEcologicoMovementEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalTrackingEcologicoMovementEditor));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.btnSeleccionarProducto = new System.Windows.Forms.Button();
            this.pnlCantidad = new System.Windows.Forms.Panel();
            this.nudCantidad = new System.Windows.Forms.NumericUpDown();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtOutInvoice = new System.Windows.Forms.TextBox();
            this.lblOutInvoice = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dtmDateOutInvoice = new System.Windows.Forms.DateTimePicker();
            this.lblDateOutInvoice = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtOutLot = new System.Windows.Forms.TextBox();
            this.lblOutLot = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtManipulation = new System.Windows.Forms.TextBox();
            this.lblManipulation = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtEntryLot = new System.Windows.Forms.TextBox();
            this.lblEntryLot = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtpDateExpiry = new System.Windows.Forms.DateTimePicker();
            this.lblDateExpiry = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dtpDateEntryInvoice = new System.Windows.Forms.DateTimePicker();
            this.lblDateEntryInvoice = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtEntryInvoice = new System.Windows.Forms.TextBox();
            this.lblEntryInvoice = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtProductSold = new System.Windows.Forms.TextBox();
            this.lblProductSold = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtProductEntry = new System.Windows.Forms.TextBox();
            this.lblProductEntry = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlProveedor = new System.Windows.Forms.Panel();
            this.cmbProveedor = new System.Windows.Forms.ComboBox();
            this.lblProveedor = new System.Windows.Forms.Label();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmDateEntry = new System.Windows.Forms.DateTimePicker();
            this.lblDateEntry = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCantidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCantidad)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlProveedor.SuspendLayout();
            this.pnlFecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(315, 541);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "HER_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblError);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProducto);
            this.pnlPrincipal.Controls.Add(this.pnlCantidad);
            this.pnlPrincipal.Controls.Add(this.lblCantidad);
            this.pnlPrincipal.Controls.Add(this.panel11);
            this.pnlPrincipal.Controls.Add(this.lblOutInvoice);
            this.pnlPrincipal.Controls.Add(this.panel10);
            this.pnlPrincipal.Controls.Add(this.lblDateOutInvoice);
            this.pnlPrincipal.Controls.Add(this.panel9);
            this.pnlPrincipal.Controls.Add(this.lblOutLot);
            this.pnlPrincipal.Controls.Add(this.panel8);
            this.pnlPrincipal.Controls.Add(this.lblManipulation);
            this.pnlPrincipal.Controls.Add(this.panel7);
            this.pnlPrincipal.Controls.Add(this.lblEntryLot);
            this.pnlPrincipal.Controls.Add(this.panel6);
            this.pnlPrincipal.Controls.Add(this.lblDateExpiry);
            this.pnlPrincipal.Controls.Add(this.panel5);
            this.pnlPrincipal.Controls.Add(this.lblDateEntryInvoice);
            this.pnlPrincipal.Controls.Add(this.panel4);
            this.pnlPrincipal.Controls.Add(this.lblEntryInvoice);
            this.pnlPrincipal.Controls.Add(this.panel3);
            this.pnlPrincipal.Controls.Add(this.lblProductSold);
            this.pnlPrincipal.Controls.Add(this.panel2);
            this.pnlPrincipal.Controls.Add(this.lblProductEntry);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Controls.Add(this.pnlProveedor);
            this.pnlPrincipal.Controls.Add(this.lblProveedor);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblDateEntry);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(392, 571);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(116, 512);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(0, 13);
            this.lblError.TabIndex = 105;
            // 
            // btnSeleccionarProducto
            // 
            this.btnSeleccionarProducto.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSeleccionarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProducto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProducto.Location = new System.Drawing.Point(353, 103);
            this.btnSeleccionarProducto.Name = "btnSeleccionarProducto";
            this.btnSeleccionarProducto.Size = new System.Drawing.Size(30, 28);
            this.btnSeleccionarProducto.TabIndex = 104;
            this.btnSeleccionarProducto.UseVisualStyleBackColor = false;
            this.btnSeleccionarProducto.Click += new System.EventHandler(this.btnSeleccionarProducto_Click);
            // 
            // pnlCantidad
            // 
            this.pnlCantidad.Controls.Add(this.nudCantidad);
            this.pnlCantidad.Location = new System.Drawing.Point(116, 477);
            this.pnlCantidad.Name = "pnlCantidad";
            this.pnlCantidad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCantidad.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidad.TabIndex = 103;
            // 
            // nudCantidad
            // 
            this.nudCantidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCantidad.Location = new System.Drawing.Point(8, 6);
            this.nudCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.nudCantidad.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudCantidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCantidad.Name = "nudCantidad";
            this.nudCantidad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCantidad.Size = new System.Drawing.Size(65, 16);
            this.nudCantidad.TabIndex = 77;
            this.nudCantidad.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCantidad.Location = new System.Drawing.Point(10, 483);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(91, 15);
            this.lblCantidad.TabIndex = 102;
            this.lblCantidad.Text = "HER_CANTIDAD";
            this.lblCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txtOutInvoice);
            this.panel11.Location = new System.Drawing.Point(116, 443);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel11.Size = new System.Drawing.Size(231, 28);
            this.panel11.TabIndex = 100;
            // 
            // txtOutInvoice
            // 
            this.txtOutInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutInvoice.Location = new System.Drawing.Point(8, 6);
            this.txtOutInvoice.Margin = new System.Windows.Forms.Padding(5);
            this.txtOutInvoice.Multiline = true;
            this.txtOutInvoice.Name = "txtOutInvoice";
            this.txtOutInvoice.Size = new System.Drawing.Size(215, 16);
            this.txtOutInvoice.TabIndex = 7;
            // 
            // lblOutInvoice
            // 
            this.lblOutInvoice.AutoSize = true;
            this.lblOutInvoice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutInvoice.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblOutInvoice.Location = new System.Drawing.Point(10, 449);
            this.lblOutInvoice.Name = "lblOutInvoice";
            this.lblOutInvoice.Size = new System.Drawing.Size(108, 15);
            this.lblOutInvoice.TabIndex = 101;
            this.lblOutInvoice.Text = "HER_OUT_INVOICE";
            this.lblOutInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dtmDateOutInvoice);
            this.panel10.Location = new System.Drawing.Point(116, 409);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.panel10.Size = new System.Drawing.Size(231, 28);
            this.panel10.TabIndex = 98;
            // 
            // dtmDateOutInvoice
            // 
            this.dtmDateOutInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmDateOutInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmDateOutInvoice.Location = new System.Drawing.Point(6, 4);
            this.dtmDateOutInvoice.Name = "dtmDateOutInvoice";
            this.dtmDateOutInvoice.Size = new System.Drawing.Size(219, 20);
            this.dtmDateOutInvoice.TabIndex = 0;
            // 
            // lblDateOutInvoice
            // 
            this.lblDateOutInvoice.AutoSize = true;
            this.lblDateOutInvoice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateOutInvoice.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDateOutInvoice.Location = new System.Drawing.Point(10, 415);
            this.lblDateOutInvoice.Name = "lblDateOutInvoice";
            this.lblDateOutInvoice.Size = new System.Drawing.Size(141, 15);
            this.lblDateOutInvoice.TabIndex = 99;
            this.lblDateOutInvoice.Text = "HER_DATE_OUT_INVOICE";
            this.lblDateOutInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtOutLot);
            this.panel9.Location = new System.Drawing.Point(116, 375);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel9.Size = new System.Drawing.Size(231, 28);
            this.panel9.TabIndex = 96;
            // 
            // txtOutLot
            // 
            this.txtOutLot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutLot.Location = new System.Drawing.Point(8, 6);
            this.txtOutLot.Margin = new System.Windows.Forms.Padding(5);
            this.txtOutLot.Multiline = true;
            this.txtOutLot.Name = "txtOutLot";
            this.txtOutLot.Size = new System.Drawing.Size(215, 16);
            this.txtOutLot.TabIndex = 7;
            // 
            // lblOutLot
            // 
            this.lblOutLot.AutoSize = true;
            this.lblOutLot.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutLot.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblOutLot.Location = new System.Drawing.Point(10, 381);
            this.lblOutLot.Name = "lblOutLot";
            this.lblOutLot.Size = new System.Drawing.Size(84, 15);
            this.lblOutLot.TabIndex = 97;
            this.lblOutLot.Text = "HER_OUT_LOT";
            this.lblOutLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtManipulation);
            this.panel8.Location = new System.Drawing.Point(116, 341);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel8.Size = new System.Drawing.Size(231, 28);
            this.panel8.TabIndex = 94;
            // 
            // txtManipulation
            // 
            this.txtManipulation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtManipulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManipulation.Location = new System.Drawing.Point(8, 6);
            this.txtManipulation.Margin = new System.Windows.Forms.Padding(5);
            this.txtManipulation.Multiline = true;
            this.txtManipulation.Name = "txtManipulation";
            this.txtManipulation.Size = new System.Drawing.Size(215, 16);
            this.txtManipulation.TabIndex = 7;
            // 
            // lblManipulation
            // 
            this.lblManipulation.AutoSize = true;
            this.lblManipulation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblManipulation.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblManipulation.Location = new System.Drawing.Point(10, 347);
            this.lblManipulation.Name = "lblManipulation";
            this.lblManipulation.Size = new System.Drawing.Size(120, 15);
            this.lblManipulation.TabIndex = 95;
            this.lblManipulation.Text = "HER_MANIPULATION";
            this.lblManipulation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtEntryLot);
            this.panel7.Location = new System.Drawing.Point(116, 307);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel7.Size = new System.Drawing.Size(231, 28);
            this.panel7.TabIndex = 92;
            // 
            // txtEntryLot
            // 
            this.txtEntryLot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEntryLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEntryLot.Location = new System.Drawing.Point(8, 6);
            this.txtEntryLot.Margin = new System.Windows.Forms.Padding(5);
            this.txtEntryLot.Multiline = true;
            this.txtEntryLot.Name = "txtEntryLot";
            this.txtEntryLot.Size = new System.Drawing.Size(215, 16);
            this.txtEntryLot.TabIndex = 7;
            // 
            // lblEntryLot
            // 
            this.lblEntryLot.AutoSize = true;
            this.lblEntryLot.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEntryLot.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEntryLot.Location = new System.Drawing.Point(10, 313);
            this.lblEntryLot.Name = "lblEntryLot";
            this.lblEntryLot.Size = new System.Drawing.Size(96, 15);
            this.lblEntryLot.TabIndex = 93;
            this.lblEntryLot.Text = "HER_ENTRY_LOT";
            this.lblEntryLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dtpDateExpiry);
            this.panel6.Location = new System.Drawing.Point(116, 273);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.panel6.Size = new System.Drawing.Size(231, 28);
            this.panel6.TabIndex = 90;
            // 
            // dtpDateExpiry
            // 
            this.dtpDateExpiry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateExpiry.Location = new System.Drawing.Point(6, 4);
            this.dtpDateExpiry.Name = "dtpDateExpiry";
            this.dtpDateExpiry.Size = new System.Drawing.Size(219, 20);
            this.dtpDateExpiry.TabIndex = 0;
            // 
            // lblDateExpiry
            // 
            this.lblDateExpiry.AutoSize = true;
            this.lblDateExpiry.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateExpiry.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDateExpiry.Location = new System.Drawing.Point(10, 279);
            this.lblDateExpiry.Name = "lblDateExpiry";
            this.lblDateExpiry.Size = new System.Drawing.Size(104, 15);
            this.lblDateExpiry.TabIndex = 91;
            this.lblDateExpiry.Text = "HER_DATE_EXPIRY";
            this.lblDateExpiry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dtpDateEntryInvoice);
            this.panel5.Location = new System.Drawing.Point(116, 239);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.panel5.Size = new System.Drawing.Size(231, 28);
            this.panel5.TabIndex = 88;
            // 
            // dtpDateEntryInvoice
            // 
            this.dtpDateEntryInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateEntryInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateEntryInvoice.Location = new System.Drawing.Point(6, 4);
            this.dtpDateEntryInvoice.Name = "dtpDateEntryInvoice";
            this.dtpDateEntryInvoice.Size = new System.Drawing.Size(219, 20);
            this.dtpDateEntryInvoice.TabIndex = 0;
            // 
            // lblDateEntryInvoice
            // 
            this.lblDateEntryInvoice.AutoSize = true;
            this.lblDateEntryInvoice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateEntryInvoice.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDateEntryInvoice.Location = new System.Drawing.Point(10, 245);
            this.lblDateEntryInvoice.Name = "lblDateEntryInvoice";
            this.lblDateEntryInvoice.Size = new System.Drawing.Size(153, 15);
            this.lblDateEntryInvoice.TabIndex = 89;
            this.lblDateEntryInvoice.Text = "HER_DATE_ENTRY_INVOICE";
            this.lblDateEntryInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtEntryInvoice);
            this.panel4.Location = new System.Drawing.Point(116, 205);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel4.Size = new System.Drawing.Size(231, 28);
            this.panel4.TabIndex = 86;
            // 
            // txtEntryInvoice
            // 
            this.txtEntryInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEntryInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEntryInvoice.Location = new System.Drawing.Point(8, 6);
            this.txtEntryInvoice.Margin = new System.Windows.Forms.Padding(5);
            this.txtEntryInvoice.Multiline = true;
            this.txtEntryInvoice.Name = "txtEntryInvoice";
            this.txtEntryInvoice.Size = new System.Drawing.Size(215, 16);
            this.txtEntryInvoice.TabIndex = 7;
            // 
            // lblEntryInvoice
            // 
            this.lblEntryInvoice.AutoSize = true;
            this.lblEntryInvoice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEntryInvoice.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEntryInvoice.Location = new System.Drawing.Point(10, 211);
            this.lblEntryInvoice.Name = "lblEntryInvoice";
            this.lblEntryInvoice.Size = new System.Drawing.Size(120, 15);
            this.lblEntryInvoice.TabIndex = 87;
            this.lblEntryInvoice.Text = "HER_ENTRY_INVOICE";
            this.lblEntryInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtProductSold);
            this.panel3.Location = new System.Drawing.Point(116, 171);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel3.Size = new System.Drawing.Size(231, 28);
            this.panel3.TabIndex = 84;
            // 
            // txtProductSold
            // 
            this.txtProductSold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductSold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductSold.Location = new System.Drawing.Point(8, 6);
            this.txtProductSold.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductSold.Multiline = true;
            this.txtProductSold.Name = "txtProductSold";
            this.txtProductSold.Size = new System.Drawing.Size(215, 16);
            this.txtProductSold.TabIndex = 7;
            // 
            // lblProductSold
            // 
            this.lblProductSold.AutoSize = true;
            this.lblProductSold.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductSold.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProductSold.Location = new System.Drawing.Point(10, 177);
            this.lblProductSold.Name = "lblProductSold";
            this.lblProductSold.Size = new System.Drawing.Size(121, 15);
            this.lblProductSold.TabIndex = 85;
            this.lblProductSold.Text = "HER_PRODUCT_SOLD";
            this.lblProductSold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtProductEntry);
            this.panel2.Location = new System.Drawing.Point(116, 137);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel2.Size = new System.Drawing.Size(231, 28);
            this.panel2.TabIndex = 82;
            // 
            // txtProductEntry
            // 
            this.txtProductEntry.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductEntry.Location = new System.Drawing.Point(8, 6);
            this.txtProductEntry.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductEntry.Multiline = true;
            this.txtProductEntry.Name = "txtProductEntry";
            this.txtProductEntry.Size = new System.Drawing.Size(215, 16);
            this.txtProductEntry.TabIndex = 7;
            // 
            // lblProductEntry
            // 
            this.lblProductEntry.AutoSize = true;
            this.lblProductEntry.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductEntry.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProductEntry.Location = new System.Drawing.Point(10, 143);
            this.lblProductEntry.Name = "lblProductEntry";
            this.lblProductEntry.Size = new System.Drawing.Size(127, 15);
            this.lblProductEntry.TabIndex = 83;
            this.lblProductEntry.Text = "HER_PRODUCT_ENTRY";
            this.lblProductEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtReferencia);
            this.panel1.Location = new System.Drawing.Point(116, 103);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 80;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferencia.Location = new System.Drawing.Point(8, 6);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Multiline = true;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 16);
            this.txtReferencia.TabIndex = 7;
            this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtReferencia_Validating);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReferencia.Location = new System.Drawing.Point(10, 109);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(99, 15);
            this.lblReferencia.TabIndex = 81;
            this.lblReferencia.Text = "HER_REFERENCIA";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlProveedor
            // 
            this.pnlProveedor.Controls.Add(this.cmbProveedor);
            this.pnlProveedor.Location = new System.Drawing.Point(116, 66);
            this.pnlProveedor.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProveedor.Name = "pnlProveedor";
            this.pnlProveedor.Padding = new System.Windows.Forms.Padding(3);
            this.pnlProveedor.Size = new System.Drawing.Size(231, 28);
            this.pnlProveedor.TabIndex = 79;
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
            this.lblProveedor.Location = new System.Drawing.Point(10, 72);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(104, 13);
            this.lblProveedor.TabIndex = 78;
            this.lblProveedor.Text = "HER_PROVEEDOR";
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmDateEntry);
            this.pnlFecha.Location = new System.Drawing.Point(116, 30);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(231, 28);
            this.pnlFecha.TabIndex = 64;
            // 
            // dtmDateEntry
            // 
            this.dtmDateEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmDateEntry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmDateEntry.Location = new System.Drawing.Point(6, 4);
            this.dtmDateEntry.Name = "dtmDateEntry";
            this.dtmDateEntry.Size = new System.Drawing.Size(219, 20);
            this.dtmDateEntry.TabIndex = 0;
            // 
            // lblDateEntry
            // 
            this.lblDateEntry.AutoSize = true;
            this.lblDateEntry.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateEntry.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDateEntry.Location = new System.Drawing.Point(10, 36);
            this.lblDateEntry.Name = "lblDateEntry";
            this.lblDateEntry.Size = new System.Drawing.Size(102, 15);
            this.lblDateEntry.TabIndex = 65;
            this.lblDateEntry.Text = "HER_DATE_ENTRY";
            this.lblDateEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.mshFormulario.Size = new System.Drawing.Size(392, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalTrackingEcologicoMovementEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(402, 581);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalTrackingEcologicoMovementEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_CREAR_TRACKING";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCantidad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCantidad)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlProveedor.ResumeLayout(false);
            this.pnlFecha.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtOutInvoice;
        private System.Windows.Forms.Label lblOutInvoice;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DateTimePicker dtmDateOutInvoice;
        private System.Windows.Forms.Label lblDateOutInvoice;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txtOutLot;
        private System.Windows.Forms.Label lblOutLot;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtManipulation;
        private System.Windows.Forms.Label lblManipulation;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtEntryLot;
        private System.Windows.Forms.Label lblEntryLot;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DateTimePicker dtpDateExpiry;
        private System.Windows.Forms.Label lblDateExpiry;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DateTimePicker dtpDateEntryInvoice;
        private System.Windows.Forms.Label lblDateEntryInvoice;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtEntryInvoice;
        private System.Windows.Forms.Label lblEntryInvoice;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtProductSold;
        private System.Windows.Forms.Label lblProductSold;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtProductEntry;
        private System.Windows.Forms.Label lblProductEntry;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Panel pnlProveedor;
        private System.Windows.Forms.ComboBox cmbProveedor;
        private System.Windows.Forms.Label lblProveedor;
        private System.Windows.Forms.Panel pnlFecha;
        private System.Windows.Forms.DateTimePicker dtmDateEntry;
        private System.Windows.Forms.Label lblDateEntry;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.Panel pnlCantidad;
        private System.Windows.Forms.NumericUpDown nudCantidad;
        private System.Windows.Forms.Button btnSeleccionarProducto;
        private System.Windows.Forms.Label lblError;
    }
}
