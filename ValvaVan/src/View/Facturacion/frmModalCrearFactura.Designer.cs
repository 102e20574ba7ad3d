namespace ValvaVan.View.Facturacion
{
    partial class frmModalCrearFactura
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
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnCliente = new System.Windows.Forms.Button();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.cmbDireccion = new System.Windows.Forms.ComboBox();
            this.lblFormaPago = new System.Windows.Forms.Label();
            this.cmbFormaPago = new System.Windows.Forms.ComboBox();
            this.lblFechaValor = new System.Windows.Forms.Label();
            this.dtpFechaValor = new System.Windows.Forms.DateTimePicker();
            this.chkPagada = new System.Windows.Forms.CheckBox();
            this.lblNotaSuperior = new System.Windows.Forms.Label();
            this.txtNotaSuperior = new System.Windows.Forms.TextBox();
            this.lblNotaInferior = new System.Windows.Forms.Label();
            this.txtNotaInferior = new System.Windows.Forms.TextBox();
            this.dgvLineas = new System.Windows.Forms.DataGridView();
            this.lblBase = new System.Windows.Forms.Label();
            this.lblBaseValor = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValor = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.colIdProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdProducto.HeaderText = "ID";
            this.colIdProducto.Name = "colIdProducto";
            this.colIdProducto.Visible = false;
            this.colReferencia.HeaderText = "CAT_REFERENCIA";
            this.colReferencia.Name = "colReferencia";
            this.colConcepto.HeaderText = "FAC_CONCEPTO";
            this.colConcepto.Name = "colConcepto";
            this.colUnidades.HeaderText = "CAT_CANTIDAD";
            this.colUnidades.Name = "colUnidades";
            this.colPrecio.HeaderText = "CAT_PRECIO_UNITARIO";
            this.colPrecio.Name = "colPrecio";
            this.colDescuento.HeaderText = "FAC_DESCUENTO_PORCENTAJE";
            this.colDescuento.Name = "colDescuento";
            this.colImpuesto.HeaderText = "CAT_IMPUESTO";
            this.colImpuesto.Name = "colImpuesto";
            this.colTotal.HeaderText = "PED_TOTAL";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colConcepto.FillWeight = 300F;
            this.dgvLineas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colIdProducto, this.colReferencia, this.colConcepto, this.colUnidades, this.colPrecio, this.colDescuento, this.colImpuesto, this.colTotal });
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.txtCliente);
            this.pnlPrincipal.Controls.Add(this.btnCliente);
            this.pnlPrincipal.Controls.Add(this.lblDireccion);
            this.pnlPrincipal.Controls.Add(this.cmbDireccion);
            this.pnlPrincipal.Controls.Add(this.lblFormaPago);
            this.pnlPrincipal.Controls.Add(this.cmbFormaPago);
            this.pnlPrincipal.Controls.Add(this.lblFechaValor);
            this.pnlPrincipal.Controls.Add(this.dtpFechaValor);
            this.pnlPrincipal.Controls.Add(this.chkPagada);
            this.pnlPrincipal.Controls.Add(this.lblNotaSuperior);
            this.pnlPrincipal.Controls.Add(this.txtNotaSuperior);
            this.pnlPrincipal.Controls.Add(this.lblNotaInferior);
            this.pnlPrincipal.Controls.Add(this.txtNotaInferior);
            this.pnlPrincipal.Controls.Add(this.dgvLineas);
            this.pnlPrincipal.Controls.Add(this.lblBase);
            this.pnlPrincipal.Controls.Add(this.lblBaseValor);
            this.pnlPrincipal.Controls.Add(this.lblTotal);
            this.pnlPrincipal.Controls.Add(this.lblTotalValor);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(770, 590);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(770, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(12, 40);
            this.lblCliente.Size = new System.Drawing.Size(130, 20);
            this.lblCliente.Text = "CAT_CLIENTE";
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 2;
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(150, 37);
            this.txtCliente.Size = new System.Drawing.Size(330, 20);
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.TabIndex = 3;
            // 
            // btnCliente
            // 
            this.btnCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Location = new System.Drawing.Point(486, 35);
            this.btnCliente.Size = new System.Drawing.Size(40, 24);
            this.btnCliente.Text = "...";
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.TabIndex = 4;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // lblDireccion
            // 
            this.lblDireccion.Location = new System.Drawing.Point(12, 70);
            this.lblDireccion.Size = new System.Drawing.Size(130, 20);
            this.lblDireccion.Text = "DIRECCION_FACTURACION";
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.TabIndex = 5;
            // 
            // cmbDireccion
            // 
            this.cmbDireccion.Location = new System.Drawing.Point(150, 67);
            this.cmbDireccion.Size = new System.Drawing.Size(376, 21);
            this.cmbDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDireccion.Name = "cmbDireccion";
            this.cmbDireccion.TabIndex = 6;
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.Location = new System.Drawing.Point(12, 100);
            this.lblFormaPago.Size = new System.Drawing.Size(130, 20);
            this.lblFormaPago.Text = "FAC_FORMA_PAGO";
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.TabIndex = 7;
            // 
            // cmbFormaPago
            // 
            this.cmbFormaPago.Location = new System.Drawing.Point(150, 97);
            this.cmbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cmbFormaPago.Name = "cmbFormaPago";
            this.cmbFormaPago.TabIndex = 8;
            // 
            // lblFechaValor
            // 
            this.lblFechaValor.Location = new System.Drawing.Point(370, 100);
            this.lblFechaValor.Size = new System.Drawing.Size(110, 20);
            this.lblFechaValor.Text = "FAC_FECHA_VALOR";
            this.lblFechaValor.Name = "lblFechaValor";
            this.lblFechaValor.TabIndex = 9;
            // 
            // dtpFechaValor
            // 
            this.dtpFechaValor.Location = new System.Drawing.Point(486, 97);
            this.dtpFechaValor.Size = new System.Drawing.Size(110, 20);
            this.dtpFechaValor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaValor.Name = "dtpFechaValor";
            this.dtpFechaValor.TabIndex = 10;
            // 
            // chkPagada
            // 
            this.chkPagada.Location = new System.Drawing.Point(610, 97);
            this.chkPagada.Size = new System.Drawing.Size(140, 20);
            this.chkPagada.Text = "FAC_PAGADA";
            this.chkPagada.Name = "chkPagada";
            this.chkPagada.TabIndex = 11;
            // 
            // lblNotaSuperior
            // 
            this.lblNotaSuperior.Location = new System.Drawing.Point(12, 130);
            this.lblNotaSuperior.Size = new System.Drawing.Size(130, 20);
            this.lblNotaSuperior.Text = "PRES_NOTA_CABECERA";
            this.lblNotaSuperior.Name = "lblNotaSuperior";
            this.lblNotaSuperior.TabIndex = 12;
            // 
            // txtNotaSuperior
            // 
            this.txtNotaSuperior.Location = new System.Drawing.Point(150, 127);
            this.txtNotaSuperior.Size = new System.Drawing.Size(606, 20);
            this.txtNotaSuperior.Name = "txtNotaSuperior";
            this.txtNotaSuperior.TabIndex = 13;
            // 
            // lblNotaInferior
            // 
            this.lblNotaInferior.Location = new System.Drawing.Point(12, 160);
            this.lblNotaInferior.Size = new System.Drawing.Size(130, 20);
            this.lblNotaInferior.Text = "PRES_NOTA_PIE";
            this.lblNotaInferior.Name = "lblNotaInferior";
            this.lblNotaInferior.TabIndex = 14;
            // 
            // txtNotaInferior
            // 
            this.txtNotaInferior.Location = new System.Drawing.Point(150, 157);
            this.txtNotaInferior.Size = new System.Drawing.Size(606, 20);
            this.txtNotaInferior.Name = "txtNotaInferior";
            this.txtNotaInferior.TabIndex = 15;
            // 
            // dgvLineas
            // 
            this.dgvLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLineas.BackgroundColor = System.Drawing.Color.White;
            this.dgvLineas.Location = new System.Drawing.Point(12, 190);
            this.dgvLineas.Size = new System.Drawing.Size(744, 320);
            this.dgvLineas.RowHeadersVisible = false;
            this.dgvLineas.Name = "dgvLineas";
            this.dgvLineas.TabIndex = 16;
            this.dgvLineas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLineas_CellEndEdit);
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(12, 525);
            this.lblBase.Size = new System.Drawing.Size(110, 20);
            this.lblBase.Text = "FAC_BASE_IMPONIBLE";
            this.lblBase.Name = "lblBase";
            this.lblBase.TabIndex = 17;
            // 
            // lblBaseValor
            // 
            this.lblBaseValor.Location = new System.Drawing.Point(125, 525);
            this.lblBaseValor.Size = new System.Drawing.Size(100, 20);
            this.lblBaseValor.Name = "lblBaseValor";
            this.lblBaseValor.TabIndex = 18;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(240, 525);
            this.lblTotal.Size = new System.Drawing.Size(60, 20);
            this.lblTotal.Text = "PED_TOTAL";
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 19;
            // 
            // lblTotalValor
            // 
            this.lblTotalValor.Location = new System.Drawing.Point(305, 525);
            this.lblTotalValor.Size = new System.Drawing.Size(100, 20);
            this.lblTotalValor.Name = "lblTotalValor";
            this.lblTotalValor.TabIndex = 20;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(636, 548);
            this.btnGuardar.Size = new System.Drawing.Size(120, 30);
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.TabIndex = 21;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalCrearFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_FACTURA";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineas)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colIdProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.ComboBox cmbDireccion;
        private System.Windows.Forms.Label lblFormaPago;
        private System.Windows.Forms.ComboBox cmbFormaPago;
        private System.Windows.Forms.Label lblFechaValor;
        private System.Windows.Forms.DateTimePicker dtpFechaValor;
        private System.Windows.Forms.CheckBox chkPagada;
        private System.Windows.Forms.Label lblNotaSuperior;
        private System.Windows.Forms.TextBox txtNotaSuperior;
        private System.Windows.Forms.Label lblNotaInferior;
        private System.Windows.Forms.TextBox txtNotaInferior;
        private System.Windows.Forms.DataGridView dgvLineas;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.Label lblBaseValor;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalValor;
        private System.Windows.Forms.Button btnGuardar;
    }
}
