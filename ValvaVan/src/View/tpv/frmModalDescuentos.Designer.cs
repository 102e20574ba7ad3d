namespace ValvaVan.View.Tpv
{
    partial class frmModalDescuentos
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
            this.lblPrecio = new System.Windows.Forms.Label();
            this.nudImporte = new Velvavan.NumericUpDownButtons();
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.swcPorcentaje = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblIva = new System.Windows.Forms.Label();
            this.swcIva = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblSobreTotal = new System.Windows.Forms.Label();
            this.swcSobreTotal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.nudImporte);
            this.pnlPrincipal.Controls.Add(this.lblPorcentaje);
            this.pnlPrincipal.Controls.Add(this.swcPorcentaje);
            this.pnlPrincipal.Controls.Add(this.lblIva);
            this.pnlPrincipal.Controls.Add(this.swcIva);
            this.pnlPrincipal.Controls.Add(this.lblSobreTotal);
            this.pnlPrincipal.Controls.Add(this.swcSobreTotal);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(390, 340);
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
            this.mshFormulario.Size = new System.Drawing.Size(390, 24);
            this.mshFormulario.TabIndex = 20;
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Location = new System.Drawing.Point(20, 53);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(120, 19);
            this.lblPrecio.TabIndex = 1;
            this.lblPrecio.Text = "TPV_CANTIDAD";
            // 
            // nudImporte
            // 
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Increment = 1;
            this.nudImporte.Location = new System.Drawing.Point(180, 43);
            this.nudImporte.Maximum = 100;
            this.nudImporte.Minimum = 0;
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.Size = new System.Drawing.Size(190, 40);
            this.nudImporte.TabIndex = 0;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.AutoSize = true;
            this.lblPorcentaje.Location = new System.Drawing.Point(20, 108);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(120, 19);
            this.lblPorcentaje.TabIndex = 3;
            this.lblPorcentaje.Text = "TPV_PORCENTAJE";
            // 
            // swcPorcentaje
            // 
            this.swcPorcentaje.Location = new System.Drawing.Point(260, 100);
            this.swcPorcentaje.Name = "swcPorcentaje";
            this.swcPorcentaje.OffText = "NO";
            this.swcPorcentaje.OnText = "SI";
            this.swcPorcentaje.Size = new System.Drawing.Size(110, 36);
            this.swcPorcentaje.TabIndex = 4;
            this.swcPorcentaje.ValueChanged += new System.EventHandler(this.swcPorcentaje_ValueChanged);
            // 
            // lblIva
            // 
            this.lblIva.AutoSize = true;
            this.lblIva.Location = new System.Drawing.Point(20, 163);
            this.lblIva.Name = "lblIva";
            this.lblIva.Size = new System.Drawing.Size(120, 19);
            this.lblIva.TabIndex = 5;
            this.lblIva.Text = "CLI_IMPUESTOS_INCLUIDOS";
            // 
            // swcIva
            // 
            this.swcIva.Location = new System.Drawing.Point(260, 155);
            this.swcIva.Name = "swcIva";
            this.swcIva.OffText = "NO";
            this.swcIva.OnText = "SI";
            this.swcIva.Size = new System.Drawing.Size(110, 36);
            this.swcIva.TabIndex = 6;
            // 
            // lblSobreTotal
            // 
            this.lblSobreTotal.AutoSize = true;
            this.lblSobreTotal.Location = new System.Drawing.Point(20, 218);
            this.lblSobreTotal.Name = "lblSobreTotal";
            this.lblSobreTotal.Size = new System.Drawing.Size(120, 19);
            this.lblSobreTotal.TabIndex = 7;
            this.lblSobreTotal.Text = "TPV_SOBRE_TOTAL";
            // 
            // swcSobreTotal
            // 
            this.swcSobreTotal.Location = new System.Drawing.Point(260, 210);
            this.swcSobreTotal.Name = "swcSobreTotal";
            this.swcSobreTotal.OffText = "NO";
            this.swcSobreTotal.OnText = "SI";
            this.swcSobreTotal.Size = new System.Drawing.Size(110, 36);
            this.swcSobreTotal.TabIndex = 8;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(210, 270);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 55);
            this.btnGuardar.TabIndex = 15;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalDescuentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalDescuentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_DESCUENTO";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalDescuentos_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblPrecio;
        private Velvavan.NumericUpDownButtons nudImporte;
        private System.Windows.Forms.Label lblPorcentaje;
        private DevComponents.DotNetBar.Controls.SwitchButton swcPorcentaje;
        private System.Windows.Forms.Label lblIva;
        private DevComponents.DotNetBar.Controls.SwitchButton swcIva;
        private System.Windows.Forms.Label lblSobreTotal;
        private DevComponents.DotNetBar.Controls.SwitchButton swcSobreTotal;
        private System.Windows.Forms.Button btnGuardar;
    }
}
