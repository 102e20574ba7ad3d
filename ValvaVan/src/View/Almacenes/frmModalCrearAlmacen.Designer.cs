namespace ValvaVan.View.Almacenes
{
    partial class frmModalCrearAlmacen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearAlmacen));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblTransportistas = new System.Windows.Forms.Label();
            this.trvTransportistas = new System.Windows.Forms.TreeView();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.lblAdmon = new System.Windows.Forms.Label();
            this.pnlAdministrador = new System.Windows.Forms.Panel();
            this.cmbAdministrador = new System.Windows.Forms.ComboBox();
            this.lblTipoAdmon = new System.Windows.Forms.Label();
            this.pnlTipoAdministracion = new System.Windows.Forms.Panel();
            this.cmbTipoAdministracion = new System.Windows.Forms.ComboBox();
            this.pnlCiudad = new System.Windows.Forms.Panel();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.pnlDireccion2 = new System.Windows.Forms.Panel();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.lblDireccion2 = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlDireccion = new System.Windows.Forms.Panel();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.pnlTelefono = new System.Windows.Forms.Panel();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.pnlMoneda = new System.Windows.Forms.Panel();
            this.cmbMoneda = new System.Windows.Forms.ComboBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.pnlCp = new System.Windows.Forms.Panel();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.lblCp = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlReferencia = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlAdministrador.SuspendLayout();
            this.pnlTipoAdministracion.SuspendLayout();
            this.pnlCiudad.SuspendLayout();
            this.pnlDireccion2.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.pnlDireccion.SuspendLayout();
            this.pnlTelefono.SuspendLayout();
            this.pnlMoneda.SuspendLayout();
            this.pnlPais.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.pnlCp.SuspendLayout();
            this.pnlReferencia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(580, 503);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(112, 45);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblReferencia.Location = new System.Drawing.Point(8, 45);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(103, 15);
            this.lblReferencia.TabIndex = 54;
            this.lblReferencia.Text = "ALM_REFERENCIA";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.lblTransportistas);
            this.pnlPrincipal.Controls.Add(this.trvTransportistas);
            this.pnlPrincipal.Controls.Add(this.lblMultitienda);
            this.pnlPrincipal.Controls.Add(this.trvMultitienda);
            this.pnlPrincipal.Controls.Add(this.lblAdmon);
            this.pnlPrincipal.Controls.Add(this.pnlAdministrador);
            this.pnlPrincipal.Controls.Add(this.lblTipoAdmon);
            this.pnlPrincipal.Controls.Add(this.pnlTipoAdministracion);
            this.pnlPrincipal.Controls.Add(this.pnlCiudad);
            this.pnlPrincipal.Controls.Add(this.lblCiudad);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion2);
            this.pnlPrincipal.Controls.Add(this.lblDireccion2);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion);
            this.pnlPrincipal.Controls.Add(this.lblDireccion);
            this.pnlPrincipal.Controls.Add(this.pnlTelefono);
            this.pnlPrincipal.Controls.Add(this.lblTelefono);
            this.pnlPrincipal.Controls.Add(this.lblMoneda);
            this.pnlPrincipal.Controls.Add(this.pnlMoneda);
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.pnlPrincipal.Controls.Add(this.pnlPais);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.pnlEstados);
            this.pnlPrincipal.Controls.Add(this.pnlCp);
            this.pnlPrincipal.Controls.Add(this.lblCp);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlReferencia);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(699, 557);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(462, 503);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(112, 45);
            this.btnCancelar.TabIndex = 97;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblTransportistas
            // 
            this.lblTransportistas.AutoSize = true;
            this.lblTransportistas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTransportistas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTransportistas.Location = new System.Drawing.Point(10, 307);
            this.lblTransportistas.Name = "lblTransportistas";
            this.lblTransportistas.Size = new System.Drawing.Size(131, 15);
            this.lblTransportistas.TabIndex = 96;
            this.lblTransportistas.Text = "ALM_TRANSPORTISTAS";
            this.lblTransportistas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvTransportistas
            // 
            this.trvTransportistas.CheckBoxes = true;
            this.trvTransportistas.Location = new System.Drawing.Point(11, 334);
            this.trvTransportistas.Name = "trvTransportistas";
            this.trvTransportistas.Size = new System.Drawing.Size(191, 214);
            this.trvTransportistas.TabIndex = 14;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(236, 307);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(111, 15);
            this.lblMultitienda.TabIndex = 94;
            this.lblMultitienda.Text = "ALM_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(239, 334);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(204, 214);
            this.trvMultitienda.TabIndex = 15;
            // 
            // lblAdmon
            // 
            this.lblAdmon.AutoSize = true;
            this.lblAdmon.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAdmon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAdmon.Location = new System.Drawing.Point(8, 270);
            this.lblAdmon.Name = "lblAdmon";
            this.lblAdmon.Size = new System.Drawing.Size(107, 15);
            this.lblAdmon.TabIndex = 88;
            this.lblAdmon.Text = "ALM_ADMINISTRA";
            this.lblAdmon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAdministrador
            // 
            this.pnlAdministrador.Controls.Add(this.cmbAdministrador);
            this.pnlAdministrador.Location = new System.Drawing.Point(105, 265);
            this.pnlAdministrador.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAdministrador.Name = "pnlAdministrador";
            this.pnlAdministrador.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAdministrador.Size = new System.Drawing.Size(231, 28);
            this.pnlAdministrador.TabIndex = 13;
            // 
            // cmbAdministrador
            // 
            this.cmbAdministrador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAdministrador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdministrador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAdministrador.FormattingEnabled = true;
            this.cmbAdministrador.IntegralHeight = false;
            this.cmbAdministrador.ItemHeight = 13;
            this.cmbAdministrador.Location = new System.Drawing.Point(3, 3);
            this.cmbAdministrador.Name = "cmbAdministrador";
            this.cmbAdministrador.Size = new System.Drawing.Size(225, 21);
            this.cmbAdministrador.TabIndex = 17;
            // 
            // lblTipoAdmon
            // 
            this.lblTipoAdmon.AutoSize = true;
            this.lblTipoAdmon.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipoAdmon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTipoAdmon.Location = new System.Drawing.Point(351, 232);
            this.lblTipoAdmon.Name = "lblTipoAdmon";
            this.lblTipoAdmon.Size = new System.Drawing.Size(114, 15);
            this.lblTipoAdmon.TabIndex = 86;
            this.lblTipoAdmon.Text = "ALM_TIPO_ADMON";
            this.lblTipoAdmon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTipoAdministracion
            // 
            this.pnlTipoAdministracion.Controls.Add(this.cmbTipoAdministracion);
            this.pnlTipoAdministracion.Location = new System.Drawing.Point(448, 265);
            this.pnlTipoAdministracion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTipoAdministracion.Name = "pnlTipoAdministracion";
            this.pnlTipoAdministracion.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTipoAdministracion.Size = new System.Drawing.Size(231, 28);
            this.pnlTipoAdministracion.TabIndex = 12;
            // 
            // cmbTipoAdministracion
            // 
            this.cmbTipoAdministracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTipoAdministracion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAdministracion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipoAdministracion.FormattingEnabled = true;
            this.cmbTipoAdministracion.IntegralHeight = false;
            this.cmbTipoAdministracion.ItemHeight = 13;
            this.cmbTipoAdministracion.Location = new System.Drawing.Point(3, 3);
            this.cmbTipoAdministracion.Name = "cmbTipoAdministracion";
            this.cmbTipoAdministracion.Size = new System.Drawing.Size(225, 21);
            this.cmbTipoAdministracion.TabIndex = 17;
            // 
            // pnlCiudad
            // 
            this.pnlCiudad.Controls.Add(this.txtCiudad);
            this.pnlCiudad.Location = new System.Drawing.Point(105, 189);
            this.pnlCiudad.Name = "pnlCiudad";
            this.pnlCiudad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCiudad.Size = new System.Drawing.Size(231, 28);
            this.pnlCiudad.TabIndex = 9;
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCiudad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCiudad.Location = new System.Drawing.Point(8, 6);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Multiline = true;
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 16);
            this.txtCiudad.TabIndex = 7;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCiudad.Location = new System.Drawing.Point(8, 195);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(80, 15);
            this.lblCiudad.TabIndex = 84;
            this.lblCiudad.Text = "ALM_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion2
            // 
            this.pnlDireccion2.Controls.Add(this.txtDireccion2);
            this.pnlDireccion2.Location = new System.Drawing.Point(105, 151);
            this.pnlDireccion2.Name = "pnlDireccion2";
            this.pnlDireccion2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion2.Size = new System.Drawing.Size(231, 28);
            this.pnlDireccion2.TabIndex = 6;
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion2.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion2.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion2.Multiline = true;
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(215, 16);
            this.txtDireccion2.TabIndex = 7;
            // 
            // lblDireccion2
            // 
            this.lblDireccion2.AutoSize = true;
            this.lblDireccion2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion2.Location = new System.Drawing.Point(8, 157);
            this.lblDireccion2.Name = "lblDireccion2";
            this.lblDireccion2.Size = new System.Drawing.Size(104, 15);
            this.lblDireccion2.TabIndex = 58;
            this.lblDireccion2.Text = "ALM_DIRECCION2";
            this.lblDireccion2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(448, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 2;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 16);
            this.txtNombre.TabIndex = 7;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(351, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(87, 15);
            this.lblNombre.TabIndex = 82;
            this.lblNombre.Text = "ALM_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion
            // 
            this.pnlDireccion.Controls.Add(this.txtDireccion);
            this.pnlDireccion.Location = new System.Drawing.Point(105, 113);
            this.pnlDireccion.Name = "pnlDireccion";
            this.pnlDireccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion.Size = new System.Drawing.Size(231, 28);
            this.pnlDireccion.TabIndex = 4;
            // 
            // txtDireccion
            // 
            this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(215, 16);
            this.txtDireccion.TabIndex = 7;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion.Location = new System.Drawing.Point(8, 119);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(97, 15);
            this.lblDireccion.TabIndex = 56;
            this.lblDireccion.Text = "ALM_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTelefono
            // 
            this.pnlTelefono.Controls.Add(this.txtTelefono);
            this.pnlTelefono.Location = new System.Drawing.Point(105, 76);
            this.pnlTelefono.Name = "pnlTelefono";
            this.pnlTelefono.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefono.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefono.TabIndex = 3;
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTelefono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelefono.Location = new System.Drawing.Point(8, 6);
            this.txtTelefono.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefono.Multiline = true;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(215, 16);
            this.txtTelefono.TabIndex = 7;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefono.Location = new System.Drawing.Point(8, 82);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(95, 15);
            this.lblTelefono.TabIndex = 56;
            this.lblTelefono.Text = "ALM_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMoneda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMoneda.Location = new System.Drawing.Point(8, 232);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(89, 15);
            this.lblMoneda.TabIndex = 78;
            this.lblMoneda.Text = "ALM_MONEDA";
            this.lblMoneda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMoneda
            // 
            this.pnlMoneda.Controls.Add(this.cmbMoneda);
            this.pnlMoneda.Location = new System.Drawing.Point(105, 227);
            this.pnlMoneda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMoneda.Name = "pnlMoneda";
            this.pnlMoneda.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMoneda.Size = new System.Drawing.Size(231, 28);
            this.pnlMoneda.TabIndex = 11;
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMoneda.FormattingEnabled = true;
            this.cmbMoneda.IntegralHeight = false;
            this.cmbMoneda.ItemHeight = 13;
            this.cmbMoneda.Location = new System.Drawing.Point(3, 3);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Size = new System.Drawing.Size(225, 21);
            this.cmbMoneda.TabIndex = 17;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(351, 119);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(61, 15);
            this.lblPais.TabIndex = 76;
            this.lblPais.Text = "ALM_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPais
            // 
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(448, 113);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 5;
            // 
            // cmbPais
            // 
            this.cmbPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(3, 3);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(225, 21);
            this.cmbPais.TabIndex = 17;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(351, 157);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(80, 15);
            this.lblEstado.TabIndex = 74;
            this.lblEstado.Text = "ALM_ESTADO";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstado.Visible = false;
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstado);
            this.pnlEstados.Location = new System.Drawing.Point(448, 151);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 8;
            this.pnlEstados.Visible = false;
            // 
            // cmbEstado
            // 
            this.cmbEstado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.IntegralHeight = false;
            this.cmbEstado.ItemHeight = 13;
            this.cmbEstado.Location = new System.Drawing.Point(3, 3);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(225, 21);
            this.cmbEstado.TabIndex = 17;
            this.cmbEstado.Visible = false;
            // 
            // pnlCp
            // 
            this.pnlCp.Controls.Add(this.txtCP);
            this.pnlCp.Location = new System.Drawing.Point(448, 189);
            this.pnlCp.Name = "pnlCp";
            this.pnlCp.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCp.Size = new System.Drawing.Size(81, 28);
            this.pnlCp.TabIndex = 10;
            // 
            // txtCP
            // 
            this.txtCP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCP.Location = new System.Drawing.Point(8, 6);
            this.txtCP.Margin = new System.Windows.Forms.Padding(5);
            this.txtCP.Name = "txtCP";
            this.txtCP.Size = new System.Drawing.Size(65, 13);
            this.txtCP.TabIndex = 7;
            // 
            // lblCp
            // 
            this.lblCp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCp.Location = new System.Drawing.Point(351, 195);
            this.lblCp.Name = "lblCp";
            this.lblCp.Size = new System.Drawing.Size(76, 15);
            this.lblCp.TabIndex = 67;
            this.lblCp.Text = "ALM_CP";
            this.lblCp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.mshFormulario.Size = new System.Drawing.Size(699, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlReferencia
            // 
            this.pnlReferencia.Controls.Add(this.txtReferencia);
            this.pnlReferencia.Location = new System.Drawing.Point(105, 39);
            this.pnlReferencia.Name = "pnlReferencia";
            this.pnlReferencia.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlReferencia.Size = new System.Drawing.Size(231, 28);
            this.pnlReferencia.TabIndex = 1;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferencia.Location = new System.Drawing.Point(8, 6);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Multiline = true;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 16);
            this.txtReferencia.TabIndex = 7;
            // 
            // frmModalCrearAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(709, 567);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearAlmacen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_CREAR_ALMACEN";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.Shown += new System.EventHandler(this.frmModalCrearAlmacen_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlAdministrador.ResumeLayout(false);
            this.pnlTipoAdministracion.ResumeLayout(false);
            this.pnlCiudad.ResumeLayout(false);
            this.pnlCiudad.PerformLayout();
            this.pnlDireccion2.ResumeLayout(false);
            this.pnlDireccion2.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.pnlDireccion.ResumeLayout(false);
            this.pnlDireccion.PerformLayout();
            this.pnlTelefono.ResumeLayout(false);
            this.pnlTelefono.PerformLayout();
            this.pnlMoneda.ResumeLayout(false);
            this.pnlPais.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.pnlCp.ResumeLayout(false);
            this.pnlCp.PerformLayout();
            this.pnlReferencia.ResumeLayout(false);
            this.pnlReferencia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlCp;
        private System.Windows.Forms.TextBox txtCP;
        private System.Windows.Forms.Label lblCp;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Panel pnlEstados;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlPais;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.Label lblMoneda;
        private System.Windows.Forms.Panel pnlMoneda;
        private System.Windows.Forms.ComboBox cmbMoneda;
        private System.Windows.Forms.Panel pnlDireccion;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Panel pnlTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlDireccion2;
        private System.Windows.Forms.TextBox txtDireccion2;
        private System.Windows.Forms.Label lblDireccion2;
        private System.Windows.Forms.Panel pnlCiudad;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.Label lblCiudad;
        private System.Windows.Forms.Label lblTipoAdmon;
        private System.Windows.Forms.Panel pnlTipoAdministracion;
        private System.Windows.Forms.ComboBox cmbTipoAdministracion;
        private System.Windows.Forms.Label lblAdmon;
        private System.Windows.Forms.Panel pnlAdministrador;
        private System.Windows.Forms.ComboBox cmbAdministrador;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.TreeView trvMultitienda;
        private System.Windows.Forms.Label lblTransportistas;
        private System.Windows.Forms.TreeView trvTransportistas;
        private System.Windows.Forms.Button btnCancelar;
    }
}
