namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearCombinacion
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtEan13 = new System.Windows.Forms.TextBox();
            this.lblEan13 = new System.Windows.Forms.Label();
            this.txtUpc = new System.Windows.Forms.TextBox();
            this.lblUpc = new System.Windows.Forms.Label();
            this.nudPrecioCoste = new System.Windows.Forms.NumericUpDown();
            this.lblPrecioCoste = new System.Windows.Forms.Label();
            this.nudImpactoPrecio = new System.Windows.Forms.NumericUpDown();
            this.lblImpactoPrecio = new System.Windows.Forms.Label();
            this.nudImpactoPrecioIva = new System.Windows.Forms.NumericUpDown();
            this.lblImpactoPrecioIva = new System.Windows.Forms.Label();
            this.nudImpactoPrecioTienda = new System.Windows.Forms.NumericUpDown();
            this.lblImpactoPrecioTienda = new System.Windows.Forms.Label();
            this.nudImpactoPeso = new System.Windows.Forms.NumericUpDown();
            this.lblImpactoPeso = new System.Windows.Forms.Label();
            this.chkPorDefecto = new System.Windows.Forms.CheckBox();
            this.chkPrecioMayor = new System.Windows.Forms.CheckBox();
            this.chkImpactoPrecio = new System.Windows.Forms.CheckBox();
            this.chkImpactoPeso = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            // 
            // txtReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReferencia.Location = new System.Drawing.Point(20, 45);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Text = "CAT_REFERENCIA";
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.txtReferencia.Location = new System.Drawing.Point(20, 63);
            this.txtReferencia.Size = new System.Drawing.Size(240, 22);
            this.txtReferencia.Name = "txtReferencia";
            this.pnlPrincipal.Controls.Add(this.txtReferencia);
            // 
            // txtEan13
            // 
            this.lblEan13.AutoSize = true;
            this.lblEan13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEan13.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEan13.Location = new System.Drawing.Point(290, 45);
            this.lblEan13.Name = "lblEan13";
            this.lblEan13.Text = "CAT_EAN13";
            this.pnlPrincipal.Controls.Add(this.lblEan13);
            this.txtEan13.Location = new System.Drawing.Point(290, 63);
            this.txtEan13.Size = new System.Drawing.Size(240, 22);
            this.txtEan13.Name = "txtEan13";
            this.txtEan13.MaxLength = 13;
            this.pnlPrincipal.Controls.Add(this.txtEan13);
            // 
            // txtUpc
            // 
            this.lblUpc.AutoSize = true;
            this.lblUpc.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUpc.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblUpc.Location = new System.Drawing.Point(20, 95);
            this.lblUpc.Name = "lblUpc";
            this.lblUpc.Text = "CAT_UPC";
            this.pnlPrincipal.Controls.Add(this.lblUpc);
            this.txtUpc.Location = new System.Drawing.Point(20, 113);
            this.txtUpc.Size = new System.Drawing.Size(240, 22);
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.MaxLength = 12;
            this.pnlPrincipal.Controls.Add(this.txtUpc);
            // 
            // nudPrecioCoste
            // 
            this.lblPrecioCoste.AutoSize = true;
            this.lblPrecioCoste.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioCoste.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecioCoste.Location = new System.Drawing.Point(290, 95);
            this.lblPrecioCoste.Name = "lblPrecioCoste";
            this.lblPrecioCoste.Text = "CAT_PRECIO_COSTE";
            this.pnlPrincipal.Controls.Add(this.lblPrecioCoste);
            this.nudPrecioCoste.Location = new System.Drawing.Point(290, 113);
            this.nudPrecioCoste.Size = new System.Drawing.Size(240, 22);
            this.nudPrecioCoste.Name = "nudPrecioCoste";
            this.nudPrecioCoste.DecimalPlaces = 6;
            this.nudPrecioCoste.Maximum = 999999999M;
            this.pnlPrincipal.Controls.Add(this.nudPrecioCoste);
            // 
            // nudImpactoPrecio
            // 
            this.lblImpactoPrecio.AutoSize = true;
            this.lblImpactoPrecio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpactoPrecio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpactoPrecio.Location = new System.Drawing.Point(20, 145);
            this.lblImpactoPrecio.Name = "lblImpactoPrecio";
            this.lblImpactoPrecio.Text = "CAT_IMPACTO_PRECIO";
            this.pnlPrincipal.Controls.Add(this.lblImpactoPrecio);
            this.nudImpactoPrecio.Location = new System.Drawing.Point(20, 163);
            this.nudImpactoPrecio.Size = new System.Drawing.Size(240, 22);
            this.nudImpactoPrecio.Name = "nudImpactoPrecio";
            this.nudImpactoPrecio.DecimalPlaces = 6;
            this.nudImpactoPrecio.Maximum = 999999999M;
            this.nudImpactoPrecio.Minimum = -999999999M;
            this.nudImpactoPrecio.ValueChanged += new System.EventHandler(this.nudImpactoPrecio_ValueChanged);
            this.pnlPrincipal.Controls.Add(this.nudImpactoPrecio);
            // 
            // nudImpactoPrecioIva
            // 
            this.lblImpactoPrecioIva.AutoSize = true;
            this.lblImpactoPrecioIva.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpactoPrecioIva.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpactoPrecioIva.Location = new System.Drawing.Point(290, 145);
            this.lblImpactoPrecioIva.Name = "lblImpactoPrecioIva";
            this.lblImpactoPrecioIva.Text = "CAT_IMPACTO_PRECIO_IVA";
            this.pnlPrincipal.Controls.Add(this.lblImpactoPrecioIva);
            this.nudImpactoPrecioIva.Location = new System.Drawing.Point(290, 163);
            this.nudImpactoPrecioIva.Size = new System.Drawing.Size(240, 22);
            this.nudImpactoPrecioIva.Name = "nudImpactoPrecioIva";
            this.nudImpactoPrecioIva.DecimalPlaces = 6;
            this.nudImpactoPrecioIva.Maximum = 999999999M;
            this.nudImpactoPrecioIva.Minimum = -999999999M;
            this.nudImpactoPrecioIva.ValueChanged += new System.EventHandler(this.nudImpactoPrecioIva_ValueChanged);
            this.pnlPrincipal.Controls.Add(this.nudImpactoPrecioIva);
            // 
            // nudImpactoPrecioTienda
            // 
            this.lblImpactoPrecioTienda.AutoSize = true;
            this.lblImpactoPrecioTienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpactoPrecioTienda.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpactoPrecioTienda.Location = new System.Drawing.Point(20, 195);
            this.lblImpactoPrecioTienda.Name = "lblImpactoPrecioTienda";
            this.lblImpactoPrecioTienda.Text = "CAT_IMPACTO_PRECIO_TIENDA";
            this.pnlPrincipal.Controls.Add(this.lblImpactoPrecioTienda);
            this.nudImpactoPrecioTienda.Location = new System.Drawing.Point(20, 213);
            this.nudImpactoPrecioTienda.Size = new System.Drawing.Size(240, 22);
            this.nudImpactoPrecioTienda.Name = "nudImpactoPrecioTienda";
            this.nudImpactoPrecioTienda.DecimalPlaces = 6;
            this.nudImpactoPrecioTienda.Maximum = 999999999M;
            this.nudImpactoPrecioTienda.Minimum = -999999999M;
            this.pnlPrincipal.Controls.Add(this.nudImpactoPrecioTienda);
            // 
            // nudImpactoPeso
            // 
            this.lblImpactoPeso.AutoSize = true;
            this.lblImpactoPeso.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpactoPeso.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpactoPeso.Location = new System.Drawing.Point(290, 195);
            this.lblImpactoPeso.Name = "lblImpactoPeso";
            this.lblImpactoPeso.Text = "CAT_IMPACTO_PESO";
            this.pnlPrincipal.Controls.Add(this.lblImpactoPeso);
            this.nudImpactoPeso.Location = new System.Drawing.Point(290, 213);
            this.nudImpactoPeso.Size = new System.Drawing.Size(240, 22);
            this.nudImpactoPeso.Name = "nudImpactoPeso";
            this.nudImpactoPeso.DecimalPlaces = 6;
            this.nudImpactoPeso.Maximum = 999999999M;
            this.nudImpactoPeso.Minimum = -999999999M;
            this.pnlPrincipal.Controls.Add(this.nudImpactoPeso);
            // 
            // chkPorDefecto
            // 
            this.chkPorDefecto.Location = new System.Drawing.Point(20, 250);
            this.chkPorDefecto.Name = "chkPorDefecto";
            this.chkPorDefecto.Text = "CAT_COMBINACION_DEFECTO";
            this.chkPorDefecto.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkPorDefecto);
            // 
            // chkPrecioMayor
            // 
            this.chkPrecioMayor.Location = new System.Drawing.Point(20, 280);
            this.chkPrecioMayor.Name = "chkPrecioMayor";
            this.chkPrecioMayor.Text = "CAT_APLICAR_PRECIO_COSTE_TIENDAS";
            this.chkPrecioMayor.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkPrecioMayor);
            // 
            // chkImpactoPrecio
            // 
            this.chkImpactoPrecio.Location = new System.Drawing.Point(20, 305);
            this.chkImpactoPrecio.Name = "chkImpactoPrecio";
            this.chkImpactoPrecio.Text = "CAT_APLICAR_IMPACTO_PRECIO_TIENDAS";
            this.chkImpactoPrecio.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkImpactoPrecio);
            // 
            // chkImpactoPeso
            // 
            this.chkImpactoPeso.Location = new System.Drawing.Point(290, 305);
            this.chkImpactoPeso.Name = "chkImpactoPeso";
            this.chkImpactoPeso.Text = "CAT_APLICAR_IMPACTO_PESO_TIENDAS";
            this.chkImpactoPeso.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkImpactoPeso);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(290, 345);
            this.btnGuardar.Size = new System.Drawing.Size(115, 36);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(415, 345);
            this.btnCancelar.Size = new System.Drawing.Size(115, 36);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CAT_CANCELAR";
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(550, 24);
            // 
            // frmModalCrearCombinacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearCombinacion";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_EDITAR_COMBINACION";
            this.Load += new System.EventHandler(this.frmModalCrearCombinacion_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.TextBox txtEan13;
        private System.Windows.Forms.Label lblEan13;
        private System.Windows.Forms.TextBox txtUpc;
        private System.Windows.Forms.Label lblUpc;
        private System.Windows.Forms.NumericUpDown nudPrecioCoste;
        private System.Windows.Forms.Label lblPrecioCoste;
        private System.Windows.Forms.NumericUpDown nudImpactoPrecio;
        private System.Windows.Forms.Label lblImpactoPrecio;
        private System.Windows.Forms.NumericUpDown nudImpactoPrecioIva;
        private System.Windows.Forms.Label lblImpactoPrecioIva;
        private System.Windows.Forms.NumericUpDown nudImpactoPrecioTienda;
        private System.Windows.Forms.Label lblImpactoPrecioTienda;
        private System.Windows.Forms.NumericUpDown nudImpactoPeso;
        private System.Windows.Forms.Label lblImpactoPeso;
        private System.Windows.Forms.CheckBox chkPorDefecto;
        private System.Windows.Forms.CheckBox chkPrecioMayor;
        private System.Windows.Forms.CheckBox chkImpactoPrecio;
        private System.Windows.Forms.CheckBox chkImpactoPeso;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
