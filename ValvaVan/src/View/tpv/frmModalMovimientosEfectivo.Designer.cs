namespace ValvaVan.View.Tpv
{
    partial class frmModalMovimientosEfectivo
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
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.rbtIngreso = new System.Windows.Forms.RadioButton();
            this.rbtRetirada = new System.Windows.Forms.RadioButton();
            this.lblImporte = new System.Windows.Forms.Label();
            this.nudImporte = new Velvavan.NumericUpDownButtons();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblImprimir = new System.Windows.Forms.Label();
            this.swcImprimir = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.rbtIngreso);
            this.pnlPrincipal.Controls.Add(this.rbtRetirada);
            this.pnlPrincipal.Controls.Add(this.lblImporte);
            this.pnlPrincipal.Controls.Add(this.nudImporte);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.txtDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblImprimir);
            this.pnlPrincipal.Controls.Add(this.swcImprimir);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(430, 330);
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(430, 24);
            this.mshFormulario.TabIndex = 20;
            // 
            // rbtIngreso
            // 
            this.rbtIngreso.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtIngreso.Checked = true;
            this.rbtIngreso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtIngreso.Location = new System.Drawing.Point(20, 40);
            this.rbtIngreso.Name = "rbtIngreso";
            this.rbtIngreso.Size = new System.Drawing.Size(190, 50);
            this.rbtIngreso.TabIndex = 1;
            this.rbtIngreso.TabStop = true;
            this.rbtIngreso.Text = "TPV_INGRESO";
            this.rbtIngreso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtRetirada
            // 
            this.rbtRetirada.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtRetirada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtRetirada.Location = new System.Drawing.Point(220, 40);
            this.rbtRetirada.Name = "rbtRetirada";
            this.rbtRetirada.Size = new System.Drawing.Size(190, 50);
            this.rbtRetirada.TabIndex = 2;
            this.rbtRetirada.Text = "TPV_RETIRADA";
            this.rbtRetirada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(20, 112);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(100, 19);
            this.lblImporte.TabIndex = 3;
            this.lblImporte.Text = "TPV_IMPORTE";
            // 
            // nudImporte
            // 
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Increment = 1;
            this.nudImporte.Location = new System.Drawing.Point(180, 104);
            this.nudImporte.Maximum = 1000000;
            this.nudImporte.Minimum = 0;
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.Size = new System.Drawing.Size(230, 36);
            this.nudImporte.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(20, 160);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(100, 19);
            this.lblDescripcion.TabIndex = 5;
            this.lblDescripcion.Text = "TPV_DESCRIPCION";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtDescripcion.Location = new System.Drawing.Point(180, 154);
            this.txtDescripcion.MaxLength = 255;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(230, 30);
            this.txtDescripcion.TabIndex = 6;
            // 
            // lblImprimir
            // 
            this.lblImprimir.AutoSize = true;
            this.lblImprimir.Location = new System.Drawing.Point(20, 210);
            this.lblImprimir.Name = "lblImprimir";
            this.lblImprimir.Size = new System.Drawing.Size(100, 19);
            this.lblImprimir.TabIndex = 7;
            this.lblImprimir.Text = "TPV_TICKET_ESTA_VENTA";
            // 
            // swcImprimir
            // 
            this.swcImprimir.Location = new System.Drawing.Point(300, 203);
            this.swcImprimir.Name = "swcImprimir";
            this.swcImprimir.OffText = "NO";
            this.swcImprimir.OnText = "SI";
            this.swcImprimir.Size = new System.Drawing.Size(110, 36);
            this.swcImprimir.TabIndex = 8;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(250, 262);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 55);
            this.btnGuardar.TabIndex = 9;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalMovimientosEfectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(440, 340);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalMovimientosEfectivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_MOVIMIENTO_EFECTIVO";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalMovimientosEfectivo_Load);
            this.Shown += new System.EventHandler(this.frmModalMovimientosEfectivo_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.RadioButton rbtIngreso;
        private System.Windows.Forms.RadioButton rbtRetirada;
        private System.Windows.Forms.Label lblImporte;
        private Velvavan.NumericUpDownButtons nudImporte;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblImprimir;
        private DevComponents.DotNetBar.Controls.SwitchButton swcImprimir;
        private System.Windows.Forms.Button btnGuardar;
    }
}
