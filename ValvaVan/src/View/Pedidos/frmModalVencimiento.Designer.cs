namespace ValvaVan.View.Pedidos
{
    partial class frmModalVencimiento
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalVencimiento));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNota = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlNota = new System.Windows.Forms.Panel();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.pnlFechaVencimiento = new System.Windows.Forms.Panel();
            this.dtpFechaVencimiento = new System.Windows.Forms.DateTimePicker();
            this.lblFechaVencimiento = new System.Windows.Forms.Label();
            this.pnlImporte = new System.Windows.Forms.Panel();
            this.nudImporte = new System.Windows.Forms.NumericUpDown();
            this.lblImporte = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlNota.SuspendLayout();
            this.pnlFechaVencimiento.SuspendLayout();
            this.pnlImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudImporte)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(375, 208);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "PED_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNota.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNota.Location = new System.Drawing.Point(8, 113);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(65, 15);
            this.lblNota.TabIndex = 54;
            this.lblNota.Text = "PED_NOTA";
            this.lblNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlNota);
            this.pnlPrincipal.Controls.Add(this.pnlFechaVencimiento);
            this.pnlPrincipal.Controls.Add(this.lblFechaVencimiento);
            this.pnlPrincipal.Controls.Add(this.pnlImporte);
            this.pnlPrincipal.Controls.Add(this.lblImporte);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNota);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(455, 241);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlNota
            // 
            this.pnlNota.Controls.Add(this.txtNota);
            this.pnlNota.Location = new System.Drawing.Point(162, 113);
            this.pnlNota.Name = "pnlNota";
            this.pnlNota.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlNota.Size = new System.Drawing.Size(281, 89);
            this.pnlNota.TabIndex = 83;
            // 
            // txtNota
            // 
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNota.Location = new System.Drawing.Point(8, 10);
            this.txtNota.Margin = new System.Windows.Forms.Padding(10);
            this.txtNota.Multiline = true;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(265, 71);
            this.txtNota.TabIndex = 7;
            // 
            // pnlFechaVencimiento
            // 
            this.pnlFechaVencimiento.Controls.Add(this.dtpFechaVencimiento);
            this.pnlFechaVencimiento.Location = new System.Drawing.Point(162, 39);
            this.pnlFechaVencimiento.Name = "pnlFechaVencimiento";
            this.pnlFechaVencimiento.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlFechaVencimiento.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaVencimiento.TabIndex = 82;
            // 
            // dtpFechaVencimiento
            // 
            this.dtpFechaVencimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaVencimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaVencimiento.Location = new System.Drawing.Point(4, 4);
            this.dtpFechaVencimiento.MinDate = new System.DateTime(2014, 12, 11, 0, 0, 0, 0);
            this.dtpFechaVencimiento.Name = "dtpFechaVencimiento";
            this.dtpFechaVencimiento.Size = new System.Drawing.Size(223, 20);
            this.dtpFechaVencimiento.TabIndex = 0;
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.AutoSize = true;
            this.lblFechaVencimiento.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaVencimiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaVencimiento.Location = new System.Drawing.Point(8, 45);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.Size = new System.Drawing.Size(152, 15);
            this.lblFechaVencimiento.TabIndex = 81;
            this.lblFechaVencimiento.Text = "PED_FECHA_VENCIMIENTO";
            this.lblFechaVencimiento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlImporte
            // 
            this.pnlImporte.Controls.Add(this.nudImporte);
            this.pnlImporte.Location = new System.Drawing.Point(162, 73);
            this.pnlImporte.Name = "pnlImporte";
            this.pnlImporte.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlImporte.Size = new System.Drawing.Size(81, 28);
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
            this.nudImporte.Size = new System.Drawing.Size(73, 20);
            this.nudImporte.TabIndex = 0;
            this.nudImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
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
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(455, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalVencimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(465, 251);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalVencimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PED_PAGO";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlNota.ResumeLayout(false);
            this.pnlNota.PerformLayout();
            this.pnlFechaVencimiento.ResumeLayout(false);
            this.pnlImporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudImporte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlImporte;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.Panel pnlFechaVencimiento;
        private System.Windows.Forms.Label lblFechaVencimiento;
        private System.Windows.Forms.NumericUpDown nudImporte;
        private System.Windows.Forms.DateTimePicker dtpFechaVencimiento;
        private System.Windows.Forms.Panel pnlNota;
        private System.Windows.Forms.TextBox txtNota;
    }
}
