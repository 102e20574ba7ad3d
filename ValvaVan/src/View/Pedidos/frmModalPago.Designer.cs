namespace ValvaVan.View.Pedidos
{
    partial class frmModalPago
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalPago));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblMetodoPago = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlTitularTarjeta = new System.Windows.Forms.Panel();
            this.txtTitularTarjeta = new System.Windows.Forms.TextBox();
            this.lblTitularTarjeta = new System.Windows.Forms.Label();
            this.pnlFechaExpiracion = new System.Windows.Forms.Panel();
            this.dtpFechaExp = new System.Windows.Forms.DateTimePicker();
            this.lblFechaExpiracion = new System.Windows.Forms.Label();
            this.pnlMarcaTarjeta = new System.Windows.Forms.Panel();
            this.txtMarcaTarjeta = new System.Windows.Forms.TextBox();
            this.lblMarcaTarjeta = new System.Windows.Forms.Label();
            this.pnlNumeroTarjeta = new System.Windows.Forms.Panel();
            this.txtNumeroTarjeta = new System.Windows.Forms.TextBox();
            this.pnlIdTransaccion = new System.Windows.Forms.Panel();
            this.txtIdTransaccion = new System.Windows.Forms.TextBox();
            this.lblNumeroTarjeta = new System.Windows.Forms.Label();
            this.lblIdTransaccion = new System.Windows.Forms.Label();
            this.pnlImporte = new System.Windows.Forms.Panel();
            this.nudImporte = new System.Windows.Forms.NumericUpDown();
            this.lblImporte = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlMetodoPago = new System.Windows.Forms.Panel();
            this.txtMetodoPago = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlTitularTarjeta.SuspendLayout();
            this.pnlFechaExpiracion.SuspendLayout();
            this.pnlMarcaTarjeta.SuspendLayout();
            this.pnlNumeroTarjeta.SuspendLayout();
            this.pnlIdTransaccion.SuspendLayout();
            this.pnlImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudImporte)).BeginInit();
            this.pnlMetodoPago.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(325, 300);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "PED_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblMetodoPago
            // 
            this.lblMetodoPago.AutoSize = true;
            this.lblMetodoPago.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetodoPago.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMetodoPago.Location = new System.Drawing.Point(8, 45);
            this.lblMetodoPago.Name = "lblMetodoPago";
            this.lblMetodoPago.Size = new System.Drawing.Size(120, 15);
            this.lblMetodoPago.TabIndex = 54;
            this.lblMetodoPago.Text = "PED_METODO_PAGO";
            this.lblMetodoPago.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlTitularTarjeta);
            this.pnlPrincipal.Controls.Add(this.lblTitularTarjeta);
            this.pnlPrincipal.Controls.Add(this.pnlFechaExpiracion);
            this.pnlPrincipal.Controls.Add(this.lblFechaExpiracion);
            this.pnlPrincipal.Controls.Add(this.pnlMarcaTarjeta);
            this.pnlPrincipal.Controls.Add(this.lblMarcaTarjeta);
            this.pnlPrincipal.Controls.Add(this.pnlNumeroTarjeta);
            this.pnlPrincipal.Controls.Add(this.pnlIdTransaccion);
            this.pnlPrincipal.Controls.Add(this.lblNumeroTarjeta);
            this.pnlPrincipal.Controls.Add(this.lblIdTransaccion);
            this.pnlPrincipal.Controls.Add(this.pnlImporte);
            this.pnlPrincipal.Controls.Add(this.lblImporte);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlMetodoPago);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblMetodoPago);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(405, 330);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlTitularTarjeta
            // 
            this.pnlTitularTarjeta.Controls.Add(this.txtTitularTarjeta);
            this.pnlTitularTarjeta.Location = new System.Drawing.Point(162, 243);
            this.pnlTitularTarjeta.Name = "pnlTitularTarjeta";
            this.pnlTitularTarjeta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTitularTarjeta.Size = new System.Drawing.Size(231, 28);
            this.pnlTitularTarjeta.TabIndex = 84;
            // 
            // txtTitularTarjeta
            // 
            this.txtTitularTarjeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitularTarjeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitularTarjeta.Location = new System.Drawing.Point(8, 6);
            this.txtTitularTarjeta.Margin = new System.Windows.Forms.Padding(5);
            this.txtTitularTarjeta.Multiline = true;
            this.txtTitularTarjeta.Name = "txtTitularTarjeta";
            this.txtTitularTarjeta.Size = new System.Drawing.Size(215, 16);
            this.txtTitularTarjeta.TabIndex = 7;
            // 
            // lblTitularTarjeta
            // 
            this.lblTitularTarjeta.AutoSize = true;
            this.lblTitularTarjeta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitularTarjeta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTitularTarjeta.Location = new System.Drawing.Point(8, 249);
            this.lblTitularTarjeta.Name = "lblTitularTarjeta";
            this.lblTitularTarjeta.Size = new System.Drawing.Size(127, 15);
            this.lblTitularTarjeta.TabIndex = 83;
            this.lblTitularTarjeta.Text = "PED_TITULAR_TARJETA";
            this.lblTitularTarjeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFechaExpiracion
            // 
            this.pnlFechaExpiracion.Controls.Add(this.dtpFechaExp);
            this.pnlFechaExpiracion.Location = new System.Drawing.Point(162, 209);
            this.pnlFechaExpiracion.Name = "pnlFechaExpiracion";
            this.pnlFechaExpiracion.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlFechaExpiracion.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaExpiracion.TabIndex = 82;
            // 
            // dtpFechaExp
            // 
            this.dtpFechaExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaExp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaExp.Location = new System.Drawing.Point(4, 4);
            this.dtpFechaExp.Name = "dtpFechaExp";
            this.dtpFechaExp.Size = new System.Drawing.Size(223, 20);
            this.dtpFechaExp.TabIndex = 0;
            // 
            // lblFechaExpiracion
            // 
            this.lblFechaExpiracion.AutoSize = true;
            this.lblFechaExpiracion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaExpiracion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaExpiracion.Location = new System.Drawing.Point(8, 215);
            this.lblFechaExpiracion.Name = "lblFechaExpiracion";
            this.lblFechaExpiracion.Size = new System.Drawing.Size(141, 15);
            this.lblFechaExpiracion.TabIndex = 81;
            this.lblFechaExpiracion.Text = "PED_FECHA_EXPIRACION";
            this.lblFechaExpiracion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMarcaTarjeta
            // 
            this.pnlMarcaTarjeta.Controls.Add(this.txtMarcaTarjeta);
            this.pnlMarcaTarjeta.Location = new System.Drawing.Point(162, 175);
            this.pnlMarcaTarjeta.Name = "pnlMarcaTarjeta";
            this.pnlMarcaTarjeta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMarcaTarjeta.Size = new System.Drawing.Size(231, 28);
            this.pnlMarcaTarjeta.TabIndex = 80;
            // 
            // txtMarcaTarjeta
            // 
            this.txtMarcaTarjeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMarcaTarjeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMarcaTarjeta.Location = new System.Drawing.Point(8, 6);
            this.txtMarcaTarjeta.Margin = new System.Windows.Forms.Padding(5);
            this.txtMarcaTarjeta.Multiline = true;
            this.txtMarcaTarjeta.Name = "txtMarcaTarjeta";
            this.txtMarcaTarjeta.Size = new System.Drawing.Size(215, 16);
            this.txtMarcaTarjeta.TabIndex = 7;
            // 
            // lblMarcaTarjeta
            // 
            this.lblMarcaTarjeta.AutoSize = true;
            this.lblMarcaTarjeta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMarcaTarjeta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMarcaTarjeta.Location = new System.Drawing.Point(8, 181);
            this.lblMarcaTarjeta.Name = "lblMarcaTarjeta";
            this.lblMarcaTarjeta.Size = new System.Drawing.Size(124, 15);
            this.lblMarcaTarjeta.TabIndex = 79;
            this.lblMarcaTarjeta.Text = "PED_MARCA_TARJETA";
            this.lblMarcaTarjeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNumeroTarjeta
            // 
            this.pnlNumeroTarjeta.Controls.Add(this.txtNumeroTarjeta);
            this.pnlNumeroTarjeta.Location = new System.Drawing.Point(162, 141);
            this.pnlNumeroTarjeta.Name = "pnlNumeroTarjeta";
            this.pnlNumeroTarjeta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNumeroTarjeta.Size = new System.Drawing.Size(231, 28);
            this.pnlNumeroTarjeta.TabIndex = 78;
            // 
            // txtNumeroTarjeta
            // 
            this.txtNumeroTarjeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumeroTarjeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumeroTarjeta.Location = new System.Drawing.Point(8, 6);
            this.txtNumeroTarjeta.Margin = new System.Windows.Forms.Padding(5);
            this.txtNumeroTarjeta.Multiline = true;
            this.txtNumeroTarjeta.Name = "txtNumeroTarjeta";
            this.txtNumeroTarjeta.Size = new System.Drawing.Size(215, 16);
            this.txtNumeroTarjeta.TabIndex = 7;
            // 
            // pnlIdTransaccion
            // 
            this.pnlIdTransaccion.Controls.Add(this.txtIdTransaccion);
            this.pnlIdTransaccion.Location = new System.Drawing.Point(162, 107);
            this.pnlIdTransaccion.Name = "pnlIdTransaccion";
            this.pnlIdTransaccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIdTransaccion.Size = new System.Drawing.Size(231, 28);
            this.pnlIdTransaccion.TabIndex = 77;
            // 
            // txtIdTransaccion
            // 
            this.txtIdTransaccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIdTransaccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIdTransaccion.Location = new System.Drawing.Point(8, 6);
            this.txtIdTransaccion.Margin = new System.Windows.Forms.Padding(5);
            this.txtIdTransaccion.Multiline = true;
            this.txtIdTransaccion.Name = "txtIdTransaccion";
            this.txtIdTransaccion.Size = new System.Drawing.Size(215, 16);
            this.txtIdTransaccion.TabIndex = 7;
            // 
            // lblNumeroTarjeta
            // 
            this.lblNumeroTarjeta.AutoSize = true;
            this.lblNumeroTarjeta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumeroTarjeta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNumeroTarjeta.Location = new System.Drawing.Point(8, 147);
            this.lblNumeroTarjeta.Name = "lblNumeroTarjeta";
            this.lblNumeroTarjeta.Size = new System.Drawing.Size(133, 15);
            this.lblNumeroTarjeta.TabIndex = 76;
            this.lblNumeroTarjeta.Text = "PED_NUMERO_TARJETA";
            this.lblNumeroTarjeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIdTransaccion
            // 
            this.lblIdTransaccion.AutoSize = true;
            this.lblIdTransaccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdTransaccion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblIdTransaccion.Location = new System.Drawing.Point(8, 112);
            this.lblIdTransaccion.Name = "lblIdTransaccion";
            this.lblIdTransaccion.Size = new System.Drawing.Size(130, 15);
            this.lblIdTransaccion.TabIndex = 74;
            this.lblIdTransaccion.Text = "PED_ID_TRANSACCION";
            this.lblIdTransaccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlImporte
            // 
            this.pnlImporte.Controls.Add(this.nudImporte);
            this.pnlImporte.Location = new System.Drawing.Point(162, 73);
            this.pnlImporte.Name = "pnlImporte";
            this.pnlImporte.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlImporte.Size = new System.Drawing.Size(128, 28);
            this.pnlImporte.TabIndex = 68;
            // 
            // nudImporte
            // 
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudImporte.Location = new System.Drawing.Point(4, 4);
            this.nudImporte.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudImporte.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.Size = new System.Drawing.Size(120, 20);
            this.nudImporte.TabIndex = 0;
            this.nudImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImporte.Location = new System.Drawing.Point(8, 79);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(83, 15);
            this.lblImporte.TabIndex = 67;
            this.lblImporte.Text = "PED_IMPORTE";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.mshFormulario.Size = new System.Drawing.Size(405, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlMetodoPago
            // 
            this.pnlMetodoPago.Controls.Add(this.txtMetodoPago);
            this.pnlMetodoPago.Location = new System.Drawing.Point(162, 39);
            this.pnlMetodoPago.Name = "pnlMetodoPago";
            this.pnlMetodoPago.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMetodoPago.Size = new System.Drawing.Size(231, 28);
            this.pnlMetodoPago.TabIndex = 37;
            // 
            // txtMetodoPago
            // 
            this.txtMetodoPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMetodoPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMetodoPago.Location = new System.Drawing.Point(8, 6);
            this.txtMetodoPago.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetodoPago.Multiline = true;
            this.txtMetodoPago.Name = "txtMetodoPago";
            this.txtMetodoPago.Size = new System.Drawing.Size(215, 16);
            this.txtMetodoPago.TabIndex = 7;
            // 
            // frmModalPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(415, 340);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PED_PAGO";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlTitularTarjeta.ResumeLayout(false);
            this.pnlTitularTarjeta.PerformLayout();
            this.pnlFechaExpiracion.ResumeLayout(false);
            this.pnlMarcaTarjeta.ResumeLayout(false);
            this.pnlMarcaTarjeta.PerformLayout();
            this.pnlNumeroTarjeta.ResumeLayout(false);
            this.pnlNumeroTarjeta.PerformLayout();
            this.pnlIdTransaccion.ResumeLayout(false);
            this.pnlIdTransaccion.PerformLayout();
            this.pnlImporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudImporte)).EndInit();
            this.pnlMetodoPago.ResumeLayout(false);
            this.pnlMetodoPago.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblMetodoPago;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlMetodoPago;
        private System.Windows.Forms.TextBox txtMetodoPago;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlImporte;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.Label lblIdTransaccion;
        private System.Windows.Forms.Label lblNumeroTarjeta;
        private System.Windows.Forms.Panel pnlTitularTarjeta;
        private System.Windows.Forms.TextBox txtTitularTarjeta;
        private System.Windows.Forms.Label lblTitularTarjeta;
        private System.Windows.Forms.Panel pnlFechaExpiracion;
        private System.Windows.Forms.Label lblFechaExpiracion;
        private System.Windows.Forms.Panel pnlMarcaTarjeta;
        private System.Windows.Forms.TextBox txtMarcaTarjeta;
        private System.Windows.Forms.Label lblMarcaTarjeta;
        private System.Windows.Forms.Panel pnlNumeroTarjeta;
        private System.Windows.Forms.TextBox txtNumeroTarjeta;
        private System.Windows.Forms.Panel pnlIdTransaccion;
        private System.Windows.Forms.TextBox txtIdTransaccion;
        private System.Windows.Forms.NumericUpDown nudImporte;
        private System.Windows.Forms.DateTimePicker dtpFechaExp;
    }
}
