namespace ValvaVan.View.Herramientas
{
    partial class frmModalCambioMasivo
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
            this.lblCampo = new System.Windows.Forms.Label();
            this.cmbCampo = new System.Windows.Forms.ComboBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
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
            this.pnlPrincipal.Controls.Add(this.lblCampo);
            this.pnlPrincipal.Controls.Add(this.cmbCampo);
            this.pnlPrincipal.Controls.Add(this.lblValor);
            this.pnlPrincipal.Controls.Add(this.txtValor);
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
            // lblCampo
            // 
            this.lblCampo.Location = new System.Drawing.Point(12, 457);
            this.lblCampo.Size = new System.Drawing.Size(80, 20);
            this.lblCampo.Text = "TOOL_CAMPO";
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.TabIndex = 11;
            // 
            // cmbCampo
            // 
            this.cmbCampo.Location = new System.Drawing.Point(95, 454);
            this.cmbCampo.Size = new System.Drawing.Size(230, 21);
            this.cmbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampo.Items.AddRange(new object[] { "CLI_ACTIVO", "TOOL_EN_REBAJAS", "TOOL_DISPONIBLE_PARA_PEDIDOS", "CAT_MOSTRAR_PRECIO", "TOOL_SOLO_ONLINE", "TOOL_ID_REGLA_IMPUESTOS", "CAT_FABRICANTE", "ALM_PROVEEDOR", "TOOL_CANTIDAD_MINIMA" });
            this.cmbCampo.Name = "cmbCampo";
            this.cmbCampo.TabIndex = 12;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(340, 457);
            this.lblValor.Size = new System.Drawing.Size(70, 20);
            this.lblValor.Text = "TOOL_VALOR";
            this.lblValor.Name = "lblValor";
            this.lblValor.TabIndex = 13;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(415, 454);
            this.txtValor.Size = new System.Drawing.Size(150, 20);
            this.txtValor.Name = "txtValor";
            this.txtValor.TabIndex = 14;
            // 
            // frmModalCambioMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCambioMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TOOL_CAMBIO_MASIVO";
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
        private System.Windows.Forms.Label lblCampo;
        private System.Windows.Forms.ComboBox cmbCampo;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
    }
}
