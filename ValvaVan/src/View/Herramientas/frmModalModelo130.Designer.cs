namespace ValvaVan.View.Herramientas
{
    partial class frmModalModelo130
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalModelo130));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCalcular = new System.Windows.Forms.Button();
            this.pnlTotalVentasConIva = new System.Windows.Forms.Panel();
            this.txtTotalVentasConIva = new System.Windows.Forms.TextBox();
            this.pnlFechaFin = new System.Windows.Forms.Panel();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pnlTotalVentasSinIva = new System.Windows.Forms.Panel();
            this.txtTotalVentasSinIva = new System.Windows.Forms.TextBox();
            this.lblTotalVentasSinIva = new System.Windows.Forms.Label();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFechaInicio = new System.Windows.Forms.Label();
            this.herTotalVentasConIva = new System.Windows.Forms.Label();
            this.lblTotalComprasConIva = new System.Windows.Forms.Label();
            this.pnlTotalComprasConIva = new System.Windows.Forms.Panel();
            this.txtTotalComprasConIva = new System.Windows.Forms.TextBox();
            this.pnlTotalComprasSinIva = new System.Windows.Forms.Panel();
            this.txtTotalComprasSinIva = new System.Windows.Forms.TextBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblComprasSinIva = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.pnlTotalVentasConIva.SuspendLayout();
            this.pnlFechaFin.SuspendLayout();
            this.pnlTotalVentasSinIva.SuspendLayout();
            this.pnlFecha.SuspendLayout();
            this.pnlTotalComprasConIva.SuspendLayout();
            this.pnlTotalComprasSinIva.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCalcular);
            this.pnlPrincipal.Controls.Add(this.pnlTotalVentasConIva);
            this.pnlPrincipal.Controls.Add(this.pnlFechaFin);
            this.pnlPrincipal.Controls.Add(this.pnlTotalVentasSinIva);
            this.pnlPrincipal.Controls.Add(this.lblTotalVentasSinIva);
            this.pnlPrincipal.Controls.Add(this.lblFechaFin);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblFechaInicio);
            this.pnlPrincipal.Controls.Add(this.herTotalVentasConIva);
            this.pnlPrincipal.Controls.Add(this.lblTotalComprasConIva);
            this.pnlPrincipal.Controls.Add(this.pnlTotalComprasConIva);
            this.pnlPrincipal.Controls.Add(this.pnlTotalComprasSinIva);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblComprasSinIva);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(369, 302);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnCalcular
            // 
            this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcular.Location = new System.Drawing.Point(269, 98);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(68, 23);
            this.btnCalcular.TabIndex = 86;
            this.btnCalcular.Text = "HER_CALCULAR";
            this.btnCalcular.UseVisualStyleBackColor = false;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // pnlTotalVentasConIva
            // 
            this.pnlTotalVentasConIva.Controls.Add(this.txtTotalVentasConIva);
            this.pnlTotalVentasConIva.Location = new System.Drawing.Point(159, 260);
            this.pnlTotalVentasConIva.Name = "pnlTotalVentasConIva";
            this.pnlTotalVentasConIva.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalVentasConIva.Size = new System.Drawing.Size(81, 28);
            this.pnlTotalVentasConIva.TabIndex = 91;
            // 
            // txtTotalVentasConIva
            // 
            this.txtTotalVentasConIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalVentasConIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalVentasConIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalVentasConIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalVentasConIva.Multiline = true;
            this.txtTotalVentasConIva.Name = "txtTotalVentasConIva";
            this.txtTotalVentasConIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalVentasConIva.Size = new System.Drawing.Size(65, 16);
            this.txtTotalVentasConIva.TabIndex = 7;
            this.txtTotalVentasConIva.Text = "0";
            // 
            // pnlFechaFin
            // 
            this.pnlFechaFin.Controls.Add(this.dtpFechaFin);
            this.pnlFechaFin.Location = new System.Drawing.Point(106, 64);
            this.pnlFechaFin.Name = "pnlFechaFin";
            this.pnlFechaFin.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaFin.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaFin.TabIndex = 64;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(6, 4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(219, 20);
            this.dtpFechaFin.TabIndex = 0;
            // 
            // pnlTotalVentasSinIva
            // 
            this.pnlTotalVentasSinIva.Controls.Add(this.txtTotalVentasSinIva);
            this.pnlTotalVentasSinIva.Location = new System.Drawing.Point(159, 216);
            this.pnlTotalVentasSinIva.Name = "pnlTotalVentasSinIva";
            this.pnlTotalVentasSinIva.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalVentasSinIva.Size = new System.Drawing.Size(81, 28);
            this.pnlTotalVentasSinIva.TabIndex = 90;
            // 
            // txtTotalVentasSinIva
            // 
            this.txtTotalVentasSinIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalVentasSinIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalVentasSinIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalVentasSinIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalVentasSinIva.Multiline = true;
            this.txtTotalVentasSinIva.Name = "txtTotalVentasSinIva";
            this.txtTotalVentasSinIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalVentasSinIva.Size = new System.Drawing.Size(65, 16);
            this.txtTotalVentasSinIva.TabIndex = 7;
            this.txtTotalVentasSinIva.Text = "0";
            // 
            // lblTotalVentasSinIva
            // 
            this.lblTotalVentasSinIva.AutoSize = true;
            this.lblTotalVentasSinIva.Location = new System.Drawing.Point(9, 223);
            this.lblTotalVentasSinIva.Name = "lblTotalVentasSinIva";
            this.lblTotalVentasSinIva.Size = new System.Drawing.Size(167, 13);
            this.lblTotalVentasSinIva.TabIndex = 89;
            this.lblTotalVentasSinIva.Text = "HER_TOTAL_VENTAS_SIN_IVA";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.AutoSize = true;
            this.lblFechaFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaFin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaFin.Location = new System.Drawing.Point(10, 70);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(93, 15);
            this.lblFechaFin.TabIndex = 65;
            this.lblFechaFin.Text = "HER_FECHA_FIN";
            this.lblFechaFin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmFechaInicio);
            this.pnlFecha.Location = new System.Drawing.Point(106, 30);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(231, 28);
            this.pnlFecha.TabIndex = 62;
            // 
            // dtmFechaInicio
            // 
            this.dtmFechaInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaInicio.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaInicio.Name = "dtmFechaInicio";
            this.dtmFechaInicio.Size = new System.Drawing.Size(219, 20);
            this.dtmFechaInicio.TabIndex = 0;
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.AutoSize = true;
            this.lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaInicio.Location = new System.Drawing.Point(10, 36);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(90, 15);
            this.lblFechaInicio.TabIndex = 63;
            this.lblFechaInicio.Text = "HER_FECHA_INI";
            this.lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // herTotalVentasConIva
            // 
            this.herTotalVentasConIva.AutoSize = true;
            this.herTotalVentasConIva.Location = new System.Drawing.Point(9, 266);
            this.herTotalVentasConIva.Name = "herTotalVentasConIva";
            this.herTotalVentasConIva.Size = new System.Drawing.Size(172, 13);
            this.herTotalVentasConIva.TabIndex = 85;
            this.herTotalVentasConIva.Text = "HER_TOTAL_VENTAS_CON_IVA";
            // 
            // lblTotalComprasConIva
            // 
            this.lblTotalComprasConIva.AutoSize = true;
            this.lblTotalComprasConIva.Location = new System.Drawing.Point(9, 178);
            this.lblTotalComprasConIva.Name = "lblTotalComprasConIva";
            this.lblTotalComprasConIva.Size = new System.Drawing.Size(182, 13);
            this.lblTotalComprasConIva.TabIndex = 87;
            this.lblTotalComprasConIva.Text = "HER_TOTAL_COMPRAS_CON_IVA";
            // 
            // pnlTotalComprasConIva
            // 
            this.pnlTotalComprasConIva.Controls.Add(this.txtTotalComprasConIva);
            this.pnlTotalComprasConIva.Location = new System.Drawing.Point(159, 172);
            this.pnlTotalComprasConIva.Name = "pnlTotalComprasConIva";
            this.pnlTotalComprasConIva.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalComprasConIva.Size = new System.Drawing.Size(81, 28);
            this.pnlTotalComprasConIva.TabIndex = 84;
            // 
            // txtTotalComprasConIva
            // 
            this.txtTotalComprasConIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalComprasConIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalComprasConIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalComprasConIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalComprasConIva.Multiline = true;
            this.txtTotalComprasConIva.Name = "txtTotalComprasConIva";
            this.txtTotalComprasConIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalComprasConIva.Size = new System.Drawing.Size(65, 16);
            this.txtTotalComprasConIva.TabIndex = 7;
            this.txtTotalComprasConIva.Text = "0";
            // 
            // pnlTotalComprasSinIva
            // 
            this.pnlTotalComprasSinIva.Controls.Add(this.txtTotalComprasSinIva);
            this.pnlTotalComprasSinIva.Location = new System.Drawing.Point(159, 130);
            this.pnlTotalComprasSinIva.Name = "pnlTotalComprasSinIva";
            this.pnlTotalComprasSinIva.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotalComprasSinIva.Size = new System.Drawing.Size(81, 28);
            this.pnlTotalComprasSinIva.TabIndex = 89;
            // 
            // txtTotalComprasSinIva
            // 
            this.txtTotalComprasSinIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalComprasSinIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalComprasSinIva.Location = new System.Drawing.Point(8, 6);
            this.txtTotalComprasSinIva.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalComprasSinIva.Multiline = true;
            this.txtTotalComprasSinIva.Name = "txtTotalComprasSinIva";
            this.txtTotalComprasSinIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalComprasSinIva.Size = new System.Drawing.Size(65, 16);
            this.txtTotalComprasSinIva.TabIndex = 7;
            this.txtTotalComprasSinIva.Text = "0";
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
            this.mshFormulario.Size = new System.Drawing.Size(369, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // lblComprasSinIva
            // 
            this.lblComprasSinIva.AutoSize = true;
            this.lblComprasSinIva.Location = new System.Drawing.Point(9, 136);
            this.lblComprasSinIva.Name = "lblComprasSinIva";
            this.lblComprasSinIva.Size = new System.Drawing.Size(177, 13);
            this.lblComprasSinIva.TabIndex = 85;
            this.lblComprasSinIva.Text = "HER_TOTAL_COMPRAS_SIN_IVA";
            // 
            // frmModalModelo130
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(379, 312);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalModelo130";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_MODELO_130_HACIENDA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlTotalVentasConIva.ResumeLayout(false);
            this.pnlTotalVentasConIva.PerformLayout();
            this.pnlFechaFin.ResumeLayout(false);
            this.pnlTotalVentasSinIva.ResumeLayout(false);
            this.pnlTotalVentasSinIva.PerformLayout();
            this.pnlFecha.ResumeLayout(false);
            this.pnlTotalComprasConIva.ResumeLayout(false);
            this.pnlTotalComprasConIva.PerformLayout();
            this.pnlTotalComprasSinIva.ResumeLayout(false);
            this.pnlTotalComprasSinIva.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlFecha;
        private System.Windows.Forms.Label lblFechaInicio;
        private System.Windows.Forms.DateTimePicker dtmFechaInicio;
        private System.Windows.Forms.Panel pnlFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.Label lblTotalVentasSinIva;
        private System.Windows.Forms.Label lblTotalComprasConIva;
        private System.Windows.Forms.Label lblComprasSinIva;
        private System.Windows.Forms.Panel pnlTotalComprasConIva;
        private System.Windows.Forms.TextBox txtTotalComprasConIva;
        private System.Windows.Forms.Label herTotalVentasConIva;
        private System.Windows.Forms.Button btnCalcular;
        private System.Windows.Forms.Panel pnlTotalVentasConIva;
        private System.Windows.Forms.TextBox txtTotalVentasConIva;
        private System.Windows.Forms.Panel pnlTotalVentasSinIva;
        private System.Windows.Forms.TextBox txtTotalVentasSinIva;
        private System.Windows.Forms.Panel pnlTotalComprasSinIva;
        private System.Windows.Forms.TextBox txtTotalComprasSinIva;
    }
}
