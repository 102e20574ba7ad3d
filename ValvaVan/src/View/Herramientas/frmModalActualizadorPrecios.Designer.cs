namespace ValvaVan.View.Herramientas
{
    partial class frmModalActualizadorPrecios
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
            this.lblFabricante = new System.Windows.Forms.Label();
            this.cmbFabricante = new System.Windows.Forms.ComboBox();
            this.lblProveedor = new System.Windows.Forms.Label();
            this.cmbProveedor = new System.Windows.Forms.ComboBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.rdPrecioVenta = new System.Windows.Forms.RadioButton();
            this.rdPrecioCompra = new System.Windows.Forms.RadioButton();
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.nudPorcentaje = new System.Windows.Forms.NumericUpDown();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblFabricante);
            this.pnlPrincipal.Controls.Add(this.cmbFabricante);
            this.pnlPrincipal.Controls.Add(this.lblProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbProveedor);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Controls.Add(this.txtReferencia);
            this.pnlPrincipal.Controls.Add(this.btnBuscar);
            this.pnlPrincipal.Controls.Add(this.dgvProductos);
            this.pnlPrincipal.Controls.Add(this.btnAplicar);
            this.pnlPrincipal.Controls.Add(this.rdPrecioVenta);
            this.pnlPrincipal.Controls.Add(this.rdPrecioCompra);
            this.pnlPrincipal.Controls.Add(this.lblPorcentaje);
            this.pnlPrincipal.Controls.Add(this.nudPorcentaje);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(750, 510);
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
            this.mshFormulario.Size = new System.Drawing.Size(750, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblFabricante
            // 
            this.lblFabricante.Location = new System.Drawing.Point(12, 40);
            this.lblFabricante.Size = new System.Drawing.Size(100, 20);
            this.lblFabricante.Text = "CAT_FABRICANTE";
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.TabIndex = 2;
            // 
            // cmbFabricante
            // 
            this.cmbFabricante.Location = new System.Drawing.Point(115, 37);
            this.cmbFabricante.Size = new System.Drawing.Size(160, 21);
            this.cmbFabricante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFabricante.Name = "cmbFabricante";
            this.cmbFabricante.TabIndex = 3;
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(290, 40);
            this.lblProveedor.Size = new System.Drawing.Size(90, 20);
            this.lblProveedor.Text = "ALM_PROVEEDOR";
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.TabIndex = 4;
            // 
            // cmbProveedor
            // 
            this.cmbProveedor.Location = new System.Drawing.Point(385, 37);
            this.cmbProveedor.Size = new System.Drawing.Size(160, 21);
            this.cmbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProveedor.Name = "cmbProveedor";
            this.cmbProveedor.TabIndex = 5;
            // 
            // lblReferencia
            // 
            this.lblReferencia.Location = new System.Drawing.Point(12, 70);
            this.lblReferencia.Size = new System.Drawing.Size(100, 20);
            this.lblReferencia.Text = "CAT_REFERENCIA";
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.TabIndex = 6;
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(115, 67);
            this.txtReferencia.Size = new System.Drawing.Size(160, 20);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.TabIndex = 7;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscar.Location = new System.Drawing.Point(616, 64);
            this.btnBuscar.Size = new System.Drawing.Size(120, 26);
            this.btnBuscar.Text = "CAT_BUSCAR";
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 8;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dgvProductos
            // 
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.AllowUserToDeleteRows = false;
            this.dgvProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductos.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductos.Location = new System.Drawing.Point(12, 98);
            this.dgvProductos.Size = new System.Drawing.Size(724, 340);
            this.dgvProductos.ReadOnly = true;
            this.dgvProductos.RowHeadersVisible = false;
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.TabIndex = 9;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAplicar.Location = new System.Drawing.Point(616, 450);
            this.btnAplicar.Size = new System.Drawing.Size(120, 30);
            this.btnAplicar.Text = "TOOL_APLICAR";
            this.btnAplicar.UseVisualStyleBackColor = false;
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.TabIndex = 10;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // rdPrecioVenta
            // 
            this.rdPrecioVenta.Location = new System.Drawing.Point(12, 455);
            this.rdPrecioVenta.Size = new System.Drawing.Size(140, 20);
            this.rdPrecioVenta.Checked = true;
            this.rdPrecioVenta.Text = "CAT_PRECIO";
            this.rdPrecioVenta.Name = "rdPrecioVenta";
            this.rdPrecioVenta.TabIndex = 11;
            // 
            // rdPrecioCompra
            // 
            this.rdPrecioCompra.Location = new System.Drawing.Point(160, 455);
            this.rdPrecioCompra.Size = new System.Drawing.Size(150, 20);
            this.rdPrecioCompra.Text = "COM_PRECIO_DE_COMPRA";
            this.rdPrecioCompra.Name = "rdPrecioCompra";
            this.rdPrecioCompra.TabIndex = 12;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Location = new System.Drawing.Point(330, 457);
            this.lblPorcentaje.Size = new System.Drawing.Size(100, 20);
            this.lblPorcentaje.Text = "TOOL_PORCENTAJE";
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.TabIndex = 13;
            // 
            // nudPorcentaje
            // 
            this.nudPorcentaje.Location = new System.Drawing.Point(435, 455);
            this.nudPorcentaje.Size = new System.Drawing.Size(100, 20);
            this.nudPorcentaje.DecimalPlaces = 2;
            this.nudPorcentaje.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nudPorcentaje.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudPorcentaje.Name = "nudPorcentaje";
            this.nudPorcentaje.TabIndex = 14;
            // 
            // frmModalActualizadorPrecios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalActualizadorPrecios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TOOL_ACTUALIZADOR_PRECIOS";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblFabricante;
        private System.Windows.Forms.ComboBox cmbFabricante;
        private System.Windows.Forms.Label lblProveedor;
        private System.Windows.Forms.ComboBox cmbProveedor;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView dgvProductos;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.RadioButton rdPrecioVenta;
        private System.Windows.Forms.RadioButton rdPrecioCompra;
        private System.Windows.Forms.Label lblPorcentaje;
        private System.Windows.Forms.NumericUpDown nudPorcentaje;
    }
}
