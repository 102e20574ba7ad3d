namespace ValvaVan.View.Herramientas
{
    partial class frmModalOpcionesPlantillas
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
            this.lblNombrePlantillaFacturas = new System.Windows.Forms.Label();
            this.cmbNombrePlantillaFacturas = new System.Windows.Forms.ComboBox();
            this.lblNombrePlantillaFacturaSimplificada = new System.Windows.Forms.Label();
            this.cmbNombrePlantillaFacturaSimplificada = new System.Windows.Forms.ComboBox();
            this.lblNombrePlantillaPedidos = new System.Windows.Forms.Label();
            this.cmbNombrePlantillaPedidos = new System.Windows.Forms.ComboBox();
            this.lblNombrePlantillaPedidoProveedor = new System.Windows.Forms.Label();
            this.cmbNombrePlantillaPedidoProveedor = new System.Windows.Forms.ComboBox();
            this.lblNombrePlantillaInformes = new System.Windows.Forms.Label();
            this.cmbNombrePlantillaInformes = new System.Windows.Forms.ComboBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbHeader = new System.Windows.Forms.ComboBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.cmbFooter = new System.Windows.Forms.ComboBox();
            this.lblHeaderFactura = new System.Windows.Forms.Label();
            this.cmbHeaderFactura = new System.Windows.Forms.ComboBox();
            this.lblFooterFactura = new System.Windows.Forms.Label();
            this.cmbFooterFactura = new System.Windows.Forms.ComboBox();
            this.lblHeaderPedidoProveedor = new System.Windows.Forms.Label();
            this.cmbHeaderPedidoProveedor = new System.Windows.Forms.ComboBox();
            this.lblFooterPedidoProveedor = new System.Windows.Forms.Label();
            this.cmbFooterPedidoProveedor = new System.Windows.Forms.ComboBox();
            this.lblNotaGeneral = new System.Windows.Forms.Label();
            this.txtNotaGeneral = new System.Windows.Forms.TextBox();
            this.lblCuentaCorriente = new System.Windows.Forms.Label();
            this.txtCuentaCorriente = new System.Windows.Forms.TextBox();
            this.lblTitularBanco = new System.Windows.Forms.Label();
            this.txtTitularBanco = new System.Windows.Forms.TextBox();
            this.lblQuantityBreak = new System.Windows.Forms.Label();
            this.nudQuantityBreak = new System.Windows.Forms.NumericUpDown();
            this.lblDatosEmpresa = new System.Windows.Forms.Label();
            this.txtDatosEmpresa = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblNombrePlantillaFacturas);
            this.pnlPrincipal.Controls.Add(this.cmbNombrePlantillaFacturas);
            this.pnlPrincipal.Controls.Add(this.lblNombrePlantillaFacturaSimplificada);
            this.pnlPrincipal.Controls.Add(this.cmbNombrePlantillaFacturaSimplificada);
            this.pnlPrincipal.Controls.Add(this.lblNombrePlantillaPedidos);
            this.pnlPrincipal.Controls.Add(this.cmbNombrePlantillaPedidos);
            this.pnlPrincipal.Controls.Add(this.lblNombrePlantillaPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbNombrePlantillaPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.lblNombrePlantillaInformes);
            this.pnlPrincipal.Controls.Add(this.cmbNombrePlantillaInformes);
            this.pnlPrincipal.Controls.Add(this.lblHeader);
            this.pnlPrincipal.Controls.Add(this.cmbHeader);
            this.pnlPrincipal.Controls.Add(this.lblFooter);
            this.pnlPrincipal.Controls.Add(this.cmbFooter);
            this.pnlPrincipal.Controls.Add(this.lblHeaderFactura);
            this.pnlPrincipal.Controls.Add(this.cmbHeaderFactura);
            this.pnlPrincipal.Controls.Add(this.lblFooterFactura);
            this.pnlPrincipal.Controls.Add(this.cmbFooterFactura);
            this.pnlPrincipal.Controls.Add(this.lblHeaderPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbHeaderPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.lblFooterPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbFooterPedidoProveedor);
            this.pnlPrincipal.Controls.Add(this.lblNotaGeneral);
            this.pnlPrincipal.Controls.Add(this.txtNotaGeneral);
            this.pnlPrincipal.Controls.Add(this.lblCuentaCorriente);
            this.pnlPrincipal.Controls.Add(this.txtCuentaCorriente);
            this.pnlPrincipal.Controls.Add(this.lblTitularBanco);
            this.pnlPrincipal.Controls.Add(this.txtTitularBanco);
            this.pnlPrincipal.Controls.Add(this.lblQuantityBreak);
            this.pnlPrincipal.Controls.Add(this.nudQuantityBreak);
            this.pnlPrincipal.Controls.Add(this.lblDatosEmpresa);
            this.pnlPrincipal.Controls.Add(this.txtDatosEmpresa);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(510, 606);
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
            this.mshFormulario.Size = new System.Drawing.Size(510, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblNombrePlantillaFacturas
            // 
            this.lblNombrePlantillaFacturas.Location = new System.Drawing.Point(12, 41);
            this.lblNombrePlantillaFacturas.Size = new System.Drawing.Size(220, 20);
            this.lblNombrePlantillaFacturas.Text = "PLAN_FACTURAS";
            this.lblNombrePlantillaFacturas.Name = "lblNombrePlantillaFacturas";
            this.lblNombrePlantillaFacturas.TabIndex = 2;
            // 
            // cmbNombrePlantillaFacturas
            // 
            this.cmbNombrePlantillaFacturas.Location = new System.Drawing.Point(240, 38);
            this.cmbNombrePlantillaFacturas.Size = new System.Drawing.Size(256, 20);
            this.cmbNombrePlantillaFacturas.Name = "cmbNombrePlantillaFacturas";
            this.cmbNombrePlantillaFacturas.TabIndex = 3;
            // 
            // lblNombrePlantillaFacturaSimplificada
            // 
            this.lblNombrePlantillaFacturaSimplificada.Location = new System.Drawing.Point(12, 69);
            this.lblNombrePlantillaFacturaSimplificada.Size = new System.Drawing.Size(220, 20);
            this.lblNombrePlantillaFacturaSimplificada.Text = "TIC_FACTURA_SIMPLIFICADA";
            this.lblNombrePlantillaFacturaSimplificada.Name = "lblNombrePlantillaFacturaSimplificada";
            this.lblNombrePlantillaFacturaSimplificada.TabIndex = 4;
            // 
            // cmbNombrePlantillaFacturaSimplificada
            // 
            this.cmbNombrePlantillaFacturaSimplificada.Location = new System.Drawing.Point(240, 66);
            this.cmbNombrePlantillaFacturaSimplificada.Size = new System.Drawing.Size(256, 20);
            this.cmbNombrePlantillaFacturaSimplificada.Name = "cmbNombrePlantillaFacturaSimplificada";
            this.cmbNombrePlantillaFacturaSimplificada.TabIndex = 5;
            // 
            // lblNombrePlantillaPedidos
            // 
            this.lblNombrePlantillaPedidos.Location = new System.Drawing.Point(12, 97);
            this.lblNombrePlantillaPedidos.Size = new System.Drawing.Size(220, 20);
            this.lblNombrePlantillaPedidos.Text = "PLAN_PEDIDOS";
            this.lblNombrePlantillaPedidos.Name = "lblNombrePlantillaPedidos";
            this.lblNombrePlantillaPedidos.TabIndex = 6;
            // 
            // cmbNombrePlantillaPedidos
            // 
            this.cmbNombrePlantillaPedidos.Location = new System.Drawing.Point(240, 94);
            this.cmbNombrePlantillaPedidos.Size = new System.Drawing.Size(256, 20);
            this.cmbNombrePlantillaPedidos.Name = "cmbNombrePlantillaPedidos";
            this.cmbNombrePlantillaPedidos.TabIndex = 7;
            // 
            // lblNombrePlantillaPedidoProveedor
            // 
            this.lblNombrePlantillaPedidoProveedor.Location = new System.Drawing.Point(12, 125);
            this.lblNombrePlantillaPedidoProveedor.Size = new System.Drawing.Size(220, 20);
            this.lblNombrePlantillaPedidoProveedor.Text = "ALM_PEDIDOS_A_PROVEEDORES";
            this.lblNombrePlantillaPedidoProveedor.Name = "lblNombrePlantillaPedidoProveedor";
            this.lblNombrePlantillaPedidoProveedor.TabIndex = 8;
            // 
            // cmbNombrePlantillaPedidoProveedor
            // 
            this.cmbNombrePlantillaPedidoProveedor.Location = new System.Drawing.Point(240, 122);
            this.cmbNombrePlantillaPedidoProveedor.Size = new System.Drawing.Size(256, 20);
            this.cmbNombrePlantillaPedidoProveedor.Name = "cmbNombrePlantillaPedidoProveedor";
            this.cmbNombrePlantillaPedidoProveedor.TabIndex = 9;
            // 
            // lblNombrePlantillaInformes
            // 
            this.lblNombrePlantillaInformes.Location = new System.Drawing.Point(12, 153);
            this.lblNombrePlantillaInformes.Size = new System.Drawing.Size(220, 20);
            this.lblNombrePlantillaInformes.Text = "PLAN_INFORMES";
            this.lblNombrePlantillaInformes.Name = "lblNombrePlantillaInformes";
            this.lblNombrePlantillaInformes.TabIndex = 10;
            // 
            // cmbNombrePlantillaInformes
            // 
            this.cmbNombrePlantillaInformes.Location = new System.Drawing.Point(240, 150);
            this.cmbNombrePlantillaInformes.Size = new System.Drawing.Size(256, 20);
            this.cmbNombrePlantillaInformes.Name = "cmbNombrePlantillaInformes";
            this.cmbNombrePlantillaInformes.TabIndex = 11;
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 181);
            this.lblHeader.Size = new System.Drawing.Size(220, 20);
            this.lblHeader.Text = "PLAN_CABECERA";
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 12;
            // 
            // cmbHeader
            // 
            this.cmbHeader.Location = new System.Drawing.Point(240, 178);
            this.cmbHeader.Size = new System.Drawing.Size(256, 20);
            this.cmbHeader.Name = "cmbHeader";
            this.cmbHeader.TabIndex = 13;
            // 
            // lblFooter
            // 
            this.lblFooter.Location = new System.Drawing.Point(12, 209);
            this.lblFooter.Size = new System.Drawing.Size(220, 20);
            this.lblFooter.Text = "PLAN_PIE";
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.TabIndex = 14;
            // 
            // cmbFooter
            // 
            this.cmbFooter.Location = new System.Drawing.Point(240, 206);
            this.cmbFooter.Size = new System.Drawing.Size(256, 20);
            this.cmbFooter.Name = "cmbFooter";
            this.cmbFooter.TabIndex = 15;
            // 
            // lblHeaderFactura
            // 
            this.lblHeaderFactura.Location = new System.Drawing.Point(12, 237);
            this.lblHeaderFactura.Size = new System.Drawing.Size(220, 20);
            this.lblHeaderFactura.Text = "PLAN_CABECERA_FACTURA";
            this.lblHeaderFactura.Name = "lblHeaderFactura";
            this.lblHeaderFactura.TabIndex = 16;
            // 
            // cmbHeaderFactura
            // 
            this.cmbHeaderFactura.Location = new System.Drawing.Point(240, 234);
            this.cmbHeaderFactura.Size = new System.Drawing.Size(256, 20);
            this.cmbHeaderFactura.Name = "cmbHeaderFactura";
            this.cmbHeaderFactura.TabIndex = 17;
            // 
            // lblFooterFactura
            // 
            this.lblFooterFactura.Location = new System.Drawing.Point(12, 265);
            this.lblFooterFactura.Size = new System.Drawing.Size(220, 20);
            this.lblFooterFactura.Text = "PLAN_PIE_FACTURA";
            this.lblFooterFactura.Name = "lblFooterFactura";
            this.lblFooterFactura.TabIndex = 18;
            // 
            // cmbFooterFactura
            // 
            this.cmbFooterFactura.Location = new System.Drawing.Point(240, 262);
            this.cmbFooterFactura.Size = new System.Drawing.Size(256, 20);
            this.cmbFooterFactura.Name = "cmbFooterFactura";
            this.cmbFooterFactura.TabIndex = 19;
            // 
            // lblHeaderPedidoProveedor
            // 
            this.lblHeaderPedidoProveedor.Location = new System.Drawing.Point(12, 293);
            this.lblHeaderPedidoProveedor.Size = new System.Drawing.Size(220, 20);
            this.lblHeaderPedidoProveedor.Text = "PLAN_CABECERA_PEDIDO_PROVEEDOR";
            this.lblHeaderPedidoProveedor.Name = "lblHeaderPedidoProveedor";
            this.lblHeaderPedidoProveedor.TabIndex = 20;
            // 
            // cmbHeaderPedidoProveedor
            // 
            this.cmbHeaderPedidoProveedor.Location = new System.Drawing.Point(240, 290);
            this.cmbHeaderPedidoProveedor.Size = new System.Drawing.Size(256, 20);
            this.cmbHeaderPedidoProveedor.Name = "cmbHeaderPedidoProveedor";
            this.cmbHeaderPedidoProveedor.TabIndex = 21;
            // 
            // lblFooterPedidoProveedor
            // 
            this.lblFooterPedidoProveedor.Location = new System.Drawing.Point(12, 321);
            this.lblFooterPedidoProveedor.Size = new System.Drawing.Size(220, 20);
            this.lblFooterPedidoProveedor.Text = "PLAN_PIE_PEDIDO_PROVEEDOR";
            this.lblFooterPedidoProveedor.Name = "lblFooterPedidoProveedor";
            this.lblFooterPedidoProveedor.TabIndex = 22;
            // 
            // cmbFooterPedidoProveedor
            // 
            this.cmbFooterPedidoProveedor.Location = new System.Drawing.Point(240, 318);
            this.cmbFooterPedidoProveedor.Size = new System.Drawing.Size(256, 20);
            this.cmbFooterPedidoProveedor.Name = "cmbFooterPedidoProveedor";
            this.cmbFooterPedidoProveedor.TabIndex = 23;
            // 
            // lblNotaGeneral
            // 
            this.lblNotaGeneral.Location = new System.Drawing.Point(12, 349);
            this.lblNotaGeneral.Size = new System.Drawing.Size(220, 20);
            this.lblNotaGeneral.Text = "PED_NOTA";
            this.lblNotaGeneral.Name = "lblNotaGeneral";
            this.lblNotaGeneral.TabIndex = 24;
            // 
            // txtNotaGeneral
            // 
            this.txtNotaGeneral.Location = new System.Drawing.Point(240, 346);
            this.txtNotaGeneral.Size = new System.Drawing.Size(256, 20);
            this.txtNotaGeneral.Name = "txtNotaGeneral";
            this.txtNotaGeneral.TabIndex = 25;
            // 
            // lblCuentaCorriente
            // 
            this.lblCuentaCorriente.Location = new System.Drawing.Point(12, 377);
            this.lblCuentaCorriente.Size = new System.Drawing.Size(220, 20);
            this.lblCuentaCorriente.Text = "CLI_NUMERO_CUENTA";
            this.lblCuentaCorriente.Name = "lblCuentaCorriente";
            this.lblCuentaCorriente.TabIndex = 26;
            // 
            // txtCuentaCorriente
            // 
            this.txtCuentaCorriente.Location = new System.Drawing.Point(240, 374);
            this.txtCuentaCorriente.Size = new System.Drawing.Size(256, 20);
            this.txtCuentaCorriente.Name = "txtCuentaCorriente";
            this.txtCuentaCorriente.TabIndex = 27;
            // 
            // lblTitularBanco
            // 
            this.lblTitularBanco.Location = new System.Drawing.Point(12, 405);
            this.lblTitularBanco.Size = new System.Drawing.Size(220, 20);
            this.lblTitularBanco.Text = "PLAN_TITULAR_BANCO";
            this.lblTitularBanco.Name = "lblTitularBanco";
            this.lblTitularBanco.TabIndex = 28;
            // 
            // txtTitularBanco
            // 
            this.txtTitularBanco.Location = new System.Drawing.Point(240, 402);
            this.txtTitularBanco.Size = new System.Drawing.Size(256, 20);
            this.txtTitularBanco.Name = "txtTitularBanco";
            this.txtTitularBanco.TabIndex = 29;
            // 
            // lblQuantityBreak
            // 
            this.lblQuantityBreak.Location = new System.Drawing.Point(12, 433);
            this.lblQuantityBreak.Size = new System.Drawing.Size(220, 20);
            this.lblQuantityBreak.Text = "PLAN_LINEAS_POR_PAGINA";
            this.lblQuantityBreak.Name = "lblQuantityBreak";
            this.lblQuantityBreak.TabIndex = 30;
            // 
            // nudQuantityBreak
            // 
            this.nudQuantityBreak.Location = new System.Drawing.Point(240, 430);
            this.nudQuantityBreak.Size = new System.Drawing.Size(256, 20);
            this.nudQuantityBreak.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudQuantityBreak.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudQuantityBreak.Name = "nudQuantityBreak";
            this.nudQuantityBreak.TabIndex = 31;
            // 
            // lblDatosEmpresa
            // 
            this.lblDatosEmpresa.Location = new System.Drawing.Point(12, 461);
            this.lblDatosEmpresa.Size = new System.Drawing.Size(220, 20);
            this.lblDatosEmpresa.Text = "PLAN_DATOS_EMPRESA";
            this.lblDatosEmpresa.Name = "lblDatosEmpresa";
            this.lblDatosEmpresa.TabIndex = 32;
            // 
            // txtDatosEmpresa
            // 
            this.txtDatosEmpresa.Location = new System.Drawing.Point(240, 458);
            this.txtDatosEmpresa.Size = new System.Drawing.Size(256, 90);
            this.txtDatosEmpresa.Multiline = true;
            this.txtDatosEmpresa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDatosEmpresa.Name = "txtDatosEmpresa";
            this.txtDatosEmpresa.TabIndex = 33;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(378, 562);
            this.btnGuardar.Size = new System.Drawing.Size(120, 30);
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.TabIndex = 34;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalOpcionesPlantillas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(520, 616);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalOpcionesPlantillas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLAN_OPCIONES_PLANTILLAS";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblNombrePlantillaFacturas;
        private System.Windows.Forms.ComboBox cmbNombrePlantillaFacturas;
        private System.Windows.Forms.Label lblNombrePlantillaFacturaSimplificada;
        private System.Windows.Forms.ComboBox cmbNombrePlantillaFacturaSimplificada;
        private System.Windows.Forms.Label lblNombrePlantillaPedidos;
        private System.Windows.Forms.ComboBox cmbNombrePlantillaPedidos;
        private System.Windows.Forms.Label lblNombrePlantillaPedidoProveedor;
        private System.Windows.Forms.ComboBox cmbNombrePlantillaPedidoProveedor;
        private System.Windows.Forms.Label lblNombrePlantillaInformes;
        private System.Windows.Forms.ComboBox cmbNombrePlantillaInformes;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ComboBox cmbHeader;
        private System.Windows.Forms.Label lblFooter;
        private System.Windows.Forms.ComboBox cmbFooter;
        private System.Windows.Forms.Label lblHeaderFactura;
        private System.Windows.Forms.ComboBox cmbHeaderFactura;
        private System.Windows.Forms.Label lblFooterFactura;
        private System.Windows.Forms.ComboBox cmbFooterFactura;
        private System.Windows.Forms.Label lblHeaderPedidoProveedor;
        private System.Windows.Forms.ComboBox cmbHeaderPedidoProveedor;
        private System.Windows.Forms.Label lblFooterPedidoProveedor;
        private System.Windows.Forms.ComboBox cmbFooterPedidoProveedor;
        private System.Windows.Forms.Label lblNotaGeneral;
        private System.Windows.Forms.TextBox txtNotaGeneral;
        private System.Windows.Forms.Label lblCuentaCorriente;
        private System.Windows.Forms.TextBox txtCuentaCorriente;
        private System.Windows.Forms.Label lblTitularBanco;
        private System.Windows.Forms.TextBox txtTitularBanco;
        private System.Windows.Forms.Label lblQuantityBreak;
        private System.Windows.Forms.NumericUpDown nudQuantityBreak;
        private System.Windows.Forms.Label lblDatosEmpresa;
        private System.Windows.Forms.TextBox txtDatosEmpresa;
        private System.Windows.Forms.Button btnGuardar;
    }
}
