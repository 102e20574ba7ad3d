namespace ValvaVan.View.Tpv
{
    partial class frmModalDevolucionPedido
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
            this.lblBuscador = new System.Windows.Forms.Label();
            this.txtBuscador = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblPedido = new System.Windows.Forms.Label();
            this.lblProductos = new System.Windows.Forms.Label();
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.btnMas = new System.Windows.Forms.Button();
            this.btnMenos = new System.Windows.Forms.Button();
            this.btnTodo = new System.Windows.Forms.Button();
            this.chkPortes = new System.Windows.Forms.CheckBox();
            this.chkRectificativa = new System.Windows.Forms.CheckBox();
            this.pnlRectificativas = new System.Windows.Forms.Panel();
            this.lblSerieRectificativa = new System.Windows.Forms.Label();
            this.cmbSerieRectificativa = new System.Windows.Forms.ComboBox();
            this.chkMismaSerie = new System.Windows.Forms.CheckBox();
            this.pnlFechaNto = new System.Windows.Forms.Panel();
            this.lblFechaRectificativa = new System.Windows.Forms.Label();
            this.dtpFechaAbono = new System.Windows.Forms.DateTimePicker();
            this.pnlCuentaBancariaDef = new System.Windows.Forms.Panel();
            this.lblCuentaBancaria = new System.Windows.Forms.Label();
            this.lblFormaPago = new System.Windows.Forms.Label();
            this.pnlSimplificada = new System.Windows.Forms.Panel();
            this.chkSoloDevolucion = new System.Windows.Forms.CheckBox();
            this.lblLineaNueva = new System.Windows.Forms.Label();
            this.cmbLineaNueva = new System.Windows.Forms.ComboBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.dgcProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPendiente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDevolver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.pnlRectificativas.SuspendLayout();
            this.pnlFechaNto.SuspendLayout();
            this.pnlCuentaBancariaDef.SuspendLayout();
            this.pnlSimplificada.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblBuscador);
            this.pnlPrincipal.Controls.Add(this.txtBuscador);
            this.pnlPrincipal.Controls.Add(this.btnBuscar);
            this.pnlPrincipal.Controls.Add(this.lblPedido);
            this.pnlPrincipal.Controls.Add(this.lblProductos);
            this.pnlPrincipal.Controls.Add(this.dgvProductos);
            this.pnlPrincipal.Controls.Add(this.btnMas);
            this.pnlPrincipal.Controls.Add(this.btnMenos);
            this.pnlPrincipal.Controls.Add(this.btnTodo);
            this.pnlPrincipal.Controls.Add(this.chkPortes);
            this.pnlPrincipal.Controls.Add(this.chkRectificativa);
            this.pnlPrincipal.Controls.Add(this.pnlRectificativas);
            this.pnlPrincipal.Controls.Add(this.pnlSimplificada);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Font = new System.Drawing.Font("Calibri", 11F);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(800, 565);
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
            this.mshFormulario.Size = new System.Drawing.Size(800, 24);
            this.mshFormulario.TabIndex = 99;
            // 
            // lblBuscador
            // 
            this.lblBuscador.AutoSize = false;
            this.lblBuscador.Location = new System.Drawing.Point(15, 42);
            this.lblBuscador.Name = "lblBuscador";
            this.lblBuscador.Size = new System.Drawing.Size(180, 22);
            this.lblBuscador.TabIndex = 1;
            this.lblBuscador.Text = "TPV_SELECCIONAR_PEDIDO";
            // 
            // txtBuscador
            // 
            this.txtBuscador.Location = new System.Drawing.Point(200, 36);
            this.txtBuscador.Name = "txtBuscador";
            this.txtBuscador.Size = new System.Drawing.Size(300, 30);
            this.txtBuscador.TabIndex = 2;
            this.txtBuscador.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtBuscador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscador_KeyPress);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(510, 32);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(140, 40);
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "CAT_BUSCAR";
            this.btnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = false;
            this.lblPedido.Location = new System.Drawing.Point(15, 80);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(770, 22);
            this.lblPedido.TabIndex = 4;
            // 
            // lblProductos
            // 
            this.lblProductos.AutoSize = false;
            this.lblProductos.Location = new System.Drawing.Point(15, 104);
            this.lblProductos.Name = "lblProductos";
            this.lblProductos.Size = new System.Drawing.Size(400, 20);
            this.lblProductos.TabIndex = 5;
            this.lblProductos.Text = "TPV_PRODUCTOS_EN_EL_PEDIDO";
            // 
            // dgvProductos
            // 
            this.dgvProductos.Location = new System.Drawing.Point(15, 126);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.Size = new System.Drawing.Size(640, 250);
            this.dgvProductos.TabIndex = 6;
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.AllowUserToDeleteRows = false;
            this.dgvProductos.AllowUserToResizeRows = false;
            this.dgvProductos.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcProducto,
            this.dgcCantidad,
            this.dgcPendiente,
            this.dgcPrecio,
            this.dgcDevolver,
            this.dgcStock});
            this.dgvProductos.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 13F);
            this.dgvProductos.MultiSelect = false;
            this.dgvProductos.RowHeadersVisible = false;
            this.dgvProductos.RowTemplate.Height = 40;
            this.dgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CellEndEdit);
            // 
            // btnMas
            // 
            this.btnMas.Location = new System.Drawing.Point(665, 126);
            this.btnMas.Name = "btnMas";
            this.btnMas.Size = new System.Drawing.Size(120, 55);
            this.btnMas.TabIndex = 7;
            this.btnMas.Text = "+";
            this.btnMas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMas.Click += new System.EventHandler(this.btnMas_Click);
            // 
            // btnMenos
            // 
            this.btnMenos.Location = new System.Drawing.Point(665, 188);
            this.btnMenos.Name = "btnMenos";
            this.btnMenos.Size = new System.Drawing.Size(120, 55);
            this.btnMenos.TabIndex = 8;
            this.btnMenos.Text = "-";
            this.btnMenos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenos.Click += new System.EventHandler(this.btnMenos_Click);
            // 
            // btnTodo
            // 
            this.btnTodo.Location = new System.Drawing.Point(665, 250);
            this.btnTodo.Name = "btnTodo";
            this.btnTodo.Size = new System.Drawing.Size(120, 55);
            this.btnTodo.TabIndex = 9;
            this.btnTodo.Text = "TPV_DEVOLVER_TODO";
            this.btnTodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodo.Click += new System.EventHandler(this.btnTodo_Click);
            // 
            // chkPortes
            // 
            this.chkPortes.Location = new System.Drawing.Point(15, 384);
            this.chkPortes.Name = "chkPortes";
            this.chkPortes.Size = new System.Drawing.Size(300, 30);
            this.chkPortes.TabIndex = 10;
            this.chkPortes.Text = "TPV_STR_DEVOLUCION_PORTES";
            // 
            // chkRectificativa
            // 
            this.chkRectificativa.Location = new System.Drawing.Point(330, 384);
            this.chkRectificativa.Name = "chkRectificativa";
            this.chkRectificativa.Size = new System.Drawing.Size(300, 30);
            this.chkRectificativa.TabIndex = 11;
            this.chkRectificativa.Text = "FAC_RECTIFICATIVA";
            this.chkRectificativa.CheckedChanged += new System.EventHandler(this.chkRectificativa_CheckedChanged);
            // 
            // pnlRectificativas
            // 
            this.pnlRectificativas.Controls.Add(this.lblSerieRectificativa);
            this.pnlRectificativas.Controls.Add(this.cmbSerieRectificativa);
            this.pnlRectificativas.Controls.Add(this.chkMismaSerie);
            this.pnlRectificativas.Controls.Add(this.pnlFechaNto);
            this.pnlRectificativas.Controls.Add(this.pnlCuentaBancariaDef);
            this.pnlRectificativas.Location = new System.Drawing.Point(15, 418);
            this.pnlRectificativas.Name = "pnlRectificativas";
            this.pnlRectificativas.Size = new System.Drawing.Size(640, 86);
            this.pnlRectificativas.TabIndex = 12;
            this.pnlRectificativas.Visible = false;
            // 
            // lblSerieRectificativa
            // 
            this.lblSerieRectificativa.AutoSize = false;
            this.lblSerieRectificativa.Location = new System.Drawing.Point(5, 10);
            this.lblSerieRectificativa.Name = "lblSerieRectificativa";
            this.lblSerieRectificativa.Size = new System.Drawing.Size(140, 22);
            this.lblSerieRectificativa.TabIndex = 13;
            this.lblSerieRectificativa.Text = "FAC_SERIE_RECTIFICATIVA";
            // 
            // cmbSerieRectificativa
            // 
            this.cmbSerieRectificativa.Location = new System.Drawing.Point(150, 6);
            this.cmbSerieRectificativa.Name = "cmbSerieRectificativa";
            this.cmbSerieRectificativa.Size = new System.Drawing.Size(250, 28);
            this.cmbSerieRectificativa.TabIndex = 14;
            this.cmbSerieRectificativa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkMismaSerie
            // 
            this.chkMismaSerie.Location = new System.Drawing.Point(410, 6);
            this.chkMismaSerie.Name = "chkMismaSerie";
            this.chkMismaSerie.Size = new System.Drawing.Size(225, 28);
            this.chkMismaSerie.TabIndex = 15;
            this.chkMismaSerie.Text = "FAC_MISMA_SERIE";
            this.chkMismaSerie.Checked = true;
            this.chkMismaSerie.CheckedChanged += new System.EventHandler(this.chkMismaSerie_CheckedChanged);
            // 
            // pnlFechaNto
            // 
            this.pnlFechaNto.Controls.Add(this.lblFechaRectificativa);
            this.pnlFechaNto.Controls.Add(this.dtpFechaAbono);
            this.pnlFechaNto.Location = new System.Drawing.Point(0, 42);
            this.pnlFechaNto.Name = "pnlFechaNto";
            this.pnlFechaNto.Size = new System.Drawing.Size(320, 40);
            this.pnlFechaNto.TabIndex = 16;
            // 
            // lblFechaRectificativa
            // 
            this.lblFechaRectificativa.AutoSize = false;
            this.lblFechaRectificativa.Location = new System.Drawing.Point(5, 10);
            this.lblFechaRectificativa.Name = "lblFechaRectificativa";
            this.lblFechaRectificativa.Size = new System.Drawing.Size(140, 22);
            this.lblFechaRectificativa.TabIndex = 17;
            this.lblFechaRectificativa.Text = "HER_FECHA_FACTURA";
            // 
            // dtpFechaAbono
            // 
            this.dtpFechaAbono.Location = new System.Drawing.Point(150, 6);
            this.dtpFechaAbono.Name = "dtpFechaAbono";
            this.dtpFechaAbono.Size = new System.Drawing.Size(160, 28);
            this.dtpFechaAbono.TabIndex = 18;
            this.dtpFechaAbono.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // pnlCuentaBancariaDef
            // 
            this.pnlCuentaBancariaDef.Controls.Add(this.lblCuentaBancaria);
            this.pnlCuentaBancariaDef.Controls.Add(this.lblFormaPago);
            this.pnlCuentaBancariaDef.Location = new System.Drawing.Point(325, 42);
            this.pnlCuentaBancariaDef.Name = "pnlCuentaBancariaDef";
            this.pnlCuentaBancariaDef.Size = new System.Drawing.Size(310, 40);
            this.pnlCuentaBancariaDef.TabIndex = 19;
            // 
            // lblCuentaBancaria
            // 
            this.lblCuentaBancaria.AutoSize = false;
            this.lblCuentaBancaria.Location = new System.Drawing.Point(5, 10);
            this.lblCuentaBancaria.Name = "lblCuentaBancaria";
            this.lblCuentaBancaria.Size = new System.Drawing.Size(110, 22);
            this.lblCuentaBancaria.TabIndex = 20;
            this.lblCuentaBancaria.Text = "FAC_FORMA_PAGO";
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.AutoSize = false;
            this.lblFormaPago.Location = new System.Drawing.Point(120, 10);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(185, 22);
            this.lblFormaPago.TabIndex = 21;
            // 
            // pnlSimplificada
            // 
            this.pnlSimplificada.Controls.Add(this.chkSoloDevolucion);
            this.pnlSimplificada.Controls.Add(this.lblLineaNueva);
            this.pnlSimplificada.Controls.Add(this.cmbLineaNueva);
            this.pnlSimplificada.Location = new System.Drawing.Point(15, 508);
            this.pnlSimplificada.Name = "pnlSimplificada";
            this.pnlSimplificada.Size = new System.Drawing.Size(600, 44);
            this.pnlSimplificada.TabIndex = 22;
            this.pnlSimplificada.Visible = false;
            // 
            // chkSoloDevolucion
            // 
            this.chkSoloDevolucion.Location = new System.Drawing.Point(5, 8);
            this.chkSoloDevolucion.Name = "chkSoloDevolucion";
            this.chkSoloDevolucion.Size = new System.Drawing.Size(200, 28);
            this.chkSoloDevolucion.TabIndex = 23;
            this.chkSoloDevolucion.Text = "FAC_SOLO_DEVOLUCION";
            // 
            // lblLineaNueva
            // 
            this.lblLineaNueva.AutoSize = false;
            this.lblLineaNueva.Location = new System.Drawing.Point(210, 12);
            this.lblLineaNueva.Name = "lblLineaNueva";
            this.lblLineaNueva.Size = new System.Drawing.Size(170, 22);
            this.lblLineaNueva.TabIndex = 24;
            this.lblLineaNueva.Text = "FAC_SERIE_NUEVA_FACTURA";
            // 
            // cmbLineaNueva
            // 
            this.cmbLineaNueva.Location = new System.Drawing.Point(385, 8);
            this.cmbLineaNueva.Name = "cmbLineaNueva";
            this.cmbLineaNueva.Size = new System.Drawing.Size(210, 28);
            this.cmbLineaNueva.TabIndex = 25;
            this.cmbLineaNueva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(625, 500);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 55);
            this.btnGuardar.TabIndex = 26;
            this.btnGuardar.Text = "TPV_DEVOLUCION";
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // dgcProducto
            // 
            this.dgcProducto.HeaderText = "TPV_DESCRIPCION";
            this.dgcProducto.Name = "dgcProducto";
            this.dgcProducto.ReadOnly = true;
            this.dgcProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcProducto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dgcCantidad
            // 
            this.dgcCantidad.HeaderText = "TPV_UNIDADES";
            this.dgcCantidad.Name = "dgcCantidad";
            this.dgcCantidad.ReadOnly = true;
            this.dgcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCantidad.Width = 70;
            // 
            // dgcPendiente
            // 
            this.dgcPendiente.HeaderText = "TPV_PENDIENTE_DEVOLVER";
            this.dgcPendiente.Name = "dgcPendiente";
            this.dgcPendiente.ReadOnly = true;
            this.dgcPendiente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPendiente.Width = 80;
            // 
            // dgcPrecio
            // 
            this.dgcPrecio.HeaderText = "TPV_PRECIO";
            this.dgcPrecio.Name = "dgcPrecio";
            this.dgcPrecio.ReadOnly = true;
            this.dgcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPrecio.Width = 90;
            // 
            // dgcDevolver
            // 
            this.dgcDevolver.HeaderText = "TPV_A_DEVOLVER";
            this.dgcDevolver.Name = "dgcDevolver";
            this.dgcDevolver.ReadOnly = false;
            this.dgcDevolver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcDevolver.Width = 90;
            // 
            // dgcStock
            // 
            this.dgcStock.HeaderText = "TPV_DEVOLVER_STOCK";
            this.dgcStock.Name = "dgcStock";
            this.dgcStock.ReadOnly = false;
            this.dgcStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcStock.Width = 80;
            // 
            // frmModalDevolucionPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(810, 575);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalDevolucionPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_DEVOLUCION";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalDevolucionPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
            this.pnlSimplificada.ResumeLayout(false);
            this.pnlCuentaBancariaDef.ResumeLayout(false);
            this.pnlFechaNto.ResumeLayout(false);
            this.pnlRectificativas.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblBuscador;
        public System.Windows.Forms.TextBox txtBuscador;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.Label lblProductos;
        private System.Windows.Forms.DataGridView dgvProductos;
        private System.Windows.Forms.Button btnMas;
        private System.Windows.Forms.Button btnMenos;
        private System.Windows.Forms.Button btnTodo;
        private System.Windows.Forms.CheckBox chkPortes;
        public System.Windows.Forms.CheckBox chkRectificativa;
        public System.Windows.Forms.Panel pnlRectificativas;
        public System.Windows.Forms.Label lblSerieRectificativa;
        private System.Windows.Forms.ComboBox cmbSerieRectificativa;
        public System.Windows.Forms.CheckBox chkMismaSerie;
        public System.Windows.Forms.Panel pnlFechaNto;
        public System.Windows.Forms.Label lblFechaRectificativa;
        private System.Windows.Forms.DateTimePicker dtpFechaAbono;
        public System.Windows.Forms.Panel pnlCuentaBancariaDef;
        private System.Windows.Forms.Label lblCuentaBancaria;
        private System.Windows.Forms.Label lblFormaPago;
        private System.Windows.Forms.Panel pnlSimplificada;
        private System.Windows.Forms.CheckBox chkSoloDevolucion;
        private System.Windows.Forms.Label lblLineaNueva;
        private System.Windows.Forms.ComboBox cmbLineaNueva;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPendiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDevolver;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcStock;
    }
}
