namespace ValvaVan.View.Vendedores
{
    partial class frmCrearVendedor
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

        private void InitializeComponent()
        {
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.gbxDatosVendedor = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.pnlMail = new System.Windows.Forms.Panel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.pnlDireccion2 = new System.Windows.Forms.Panel();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.pnlTelefono = new System.Windows.Forms.Panel();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblPais = new System.Windows.Forms.Label();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstados = new System.Windows.Forms.ComboBox();
            this.pnlCiudad = new System.Windows.Forms.Panel();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.pnlCodPos = new System.Windows.Forms.Panel();
            this.txtCodPos = new System.Windows.Forms.TextBox();
            this.lblCodPos = new System.Windows.Forms.Label();
            this.pnlDireccion = new System.Windows.Forms.Panel();
            this.txtDireccion1 = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.pnlDni = new System.Windows.Forms.Panel();
            this.txtCif = new System.Windows.Forms.TextBox();
            this.lblCIF = new System.Windows.Forms.Label();
            this.pnlApellidos = new System.Windows.Forms.Panel();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.tbpClientesAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnAsociarCliente = new System.Windows.Forms.Button();
            this.btnEliminarCliente = new System.Windows.Forms.Button();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcImpuestosIncluidos = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcComision = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.tbpVendedoresAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.btnAsociarVendedor = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.dgvVendedores = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            this.gbxDatosVendedor.SuspendLayout();
            this.pnlMail.SuspendLayout();
            this.pnlDireccion2.SuspendLayout();
            this.pnlTelefono.SuspendLayout();
            this.pnlPais.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.pnlCiudad.SuspendLayout();
            this.pnlCodPos.SuspendLayout();
            this.pnlDireccion.SuspendLayout();
            this.pnlDni.SuspendLayout();
            this.pnlApellidos.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.tbpClientesAsociados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.tbpVendedoresAsociados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendedores)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpClientesAsociados);
            this.ntcPestanas.Controls.Add(this.tbpVendedoresAsociados);
            this.ntcPestanas.Dock = System.Windows.Forms.DockStyle.Top;
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 0);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 42, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = Nevron.UI.BlendStyle.Solid;
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(223, 219, 100);
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(210, 252, 206);
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(244, 249, 200);
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 0;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(733, 362);
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 3;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.gbxDatosVendedor);
            this.tbpCliente.Location = new System.Drawing.Point(4, 42);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(725, 316);
            this.tbpCliente.TabIndex = 13;
            this.tbpCliente.Text = "VEN_DATOS";
            // 
            // gbxDatosVendedor
            // 
            this.gbxDatosVendedor.Controls.Add(this.pnlMail);
            this.gbxDatosVendedor.Controls.Add(this.lblMail);
            this.gbxDatosVendedor.Controls.Add(this.pnlDireccion2);
            this.gbxDatosVendedor.Controls.Add(this.pnlTelefono);
            this.gbxDatosVendedor.Controls.Add(this.lblTelefono);
            this.gbxDatosVendedor.Controls.Add(this.lblPais);
            this.gbxDatosVendedor.Controls.Add(this.pnlPais);
            this.gbxDatosVendedor.Controls.Add(this.lblEstado);
            this.gbxDatosVendedor.Controls.Add(this.pnlEstados);
            this.gbxDatosVendedor.Controls.Add(this.pnlCiudad);
            this.gbxDatosVendedor.Controls.Add(this.lblCiudad);
            this.gbxDatosVendedor.Controls.Add(this.pnlCodPos);
            this.gbxDatosVendedor.Controls.Add(this.lblCodPos);
            this.gbxDatosVendedor.Controls.Add(this.pnlDireccion);
            this.gbxDatosVendedor.Controls.Add(this.lblDireccion);
            this.gbxDatosVendedor.Controls.Add(this.pnlDni);
            this.gbxDatosVendedor.Controls.Add(this.lblCIF);
            this.gbxDatosVendedor.Controls.Add(this.pnlApellidos);
            this.gbxDatosVendedor.Controls.Add(this.lblApellidos);
            this.gbxDatosVendedor.Controls.Add(this.pnlNombre);
            this.gbxDatosVendedor.Controls.Add(this.lblNombre);
            this.gbxDatosVendedor.Location = new System.Drawing.Point(11, 19);
            this.gbxDatosVendedor.Name = "gbxDatosVendedor";
            this.gbxDatosVendedor.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.gbxDatosVendedor.Size = new System.Drawing.Size(711, 285);
            this.gbxDatosVendedor.TabIndex = 5;
            this.gbxDatosVendedor.TabStop = false;
            this.gbxDatosVendedor.Text = "VEN_DATOS_VENDEDOR";
            // 
            // pnlMail
            // 
            this.pnlMail.Controls.Add(this.txtMail);
            this.pnlMail.Location = new System.Drawing.Point(452, 65);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMail.Size = new System.Drawing.Size(231, 28);
            this.pnlMail.TabIndex = 4;
            // 
            // txtMail
            // 
            this.txtMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMail.Location = new System.Drawing.Point(8, 6);
            this.txtMail.Margin = new System.Windows.Forms.Padding(5);
            this.txtMail.Multiline = true;
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(215, 16);
            this.txtMail.TabIndex = 4;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMail.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMail.Location = new System.Drawing.Point(362, 71);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(64, 15);
            this.lblMail.TabIndex = 124;
            this.lblMail.Text = "VEN_MAIL";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion2
            // 
            this.pnlDireccion2.Controls.Add(this.txtDireccion2);
            this.pnlDireccion2.Location = new System.Drawing.Point(104, 137);
            this.pnlDireccion2.Name = "pnlDireccion2";
            this.pnlDireccion2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion2.Size = new System.Drawing.Size(500, 28);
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
            this.txtDireccion2.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion2.TabIndex = 6;
            // 
            // pnlTelefono
            // 
            this.pnlTelefono.Controls.Add(this.txtTelefono);
            this.pnlTelefono.Location = new System.Drawing.Point(104, 246);
            this.pnlTelefono.Name = "pnlTelefono";
            this.pnlTelefono.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefono.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefono.TabIndex = 11;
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
            this.txtTelefono.TabIndex = 11;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTelefono.Location = new System.Drawing.Point(7, 252);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(93, 15);
            this.lblTelefono.TabIndex = 122;
            this.lblTelefono.Text = "VEN_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPais.Location = new System.Drawing.Point(7, 214);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(59, 15);
            this.lblPais.TabIndex = 121;
            this.lblPais.Text = "VEN_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPais
            // 
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(104, 209);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 111;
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
            this.cmbPais.TabIndex = 9;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEstado.Location = new System.Drawing.Point(362, 218);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(97, 15);
            this.lblEstado.TabIndex = 120;
            this.lblEstado.Text = "VEN_PROVINCIA";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstado.Visible = false;
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstados);
            this.pnlEstados.Location = new System.Drawing.Point(452, 209);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 10;
            this.pnlEstados.Visible = false;
            // 
            // cmbEstados
            // 
            this.cmbEstados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstados.FormattingEnabled = true;
            this.cmbEstados.IntegralHeight = false;
            this.cmbEstados.ItemHeight = 13;
            this.cmbEstados.Location = new System.Drawing.Point(3, 3);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(225, 21);
            this.cmbEstados.TabIndex = 10;
            // 
            // pnlCiudad
            // 
            this.pnlCiudad.Controls.Add(this.txtCiudad);
            this.pnlCiudad.Location = new System.Drawing.Point(452, 174);
            this.pnlCiudad.Name = "pnlCiudad";
            this.pnlCiudad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCiudad.Size = new System.Drawing.Size(231, 28);
            this.pnlCiudad.TabIndex = 8;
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
            this.txtCiudad.TabIndex = 8;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCiudad.Location = new System.Drawing.Point(362, 181);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(78, 15);
            this.lblCiudad.TabIndex = 119;
            this.lblCiudad.Text = "VEN_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCodPos
            // 
            this.pnlCodPos.Controls.Add(this.txtCodPos);
            this.pnlCodPos.Location = new System.Drawing.Point(104, 174);
            this.pnlCodPos.Name = "pnlCodPos";
            this.pnlCodPos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCodPos.Size = new System.Drawing.Size(231, 28);
            this.pnlCodPos.TabIndex = 7;
            // 
            // txtCodPos
            // 
            this.txtCodPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodPos.Location = new System.Drawing.Point(8, 6);
            this.txtCodPos.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodPos.Multiline = true;
            this.txtCodPos.Name = "txtCodPos";
            this.txtCodPos.Size = new System.Drawing.Size(215, 16);
            this.txtCodPos.TabIndex = 7;
            // 
            // lblCodPos
            // 
            this.lblCodPos.AutoSize = true;
            this.lblCodPos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodPos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCodPos.Location = new System.Drawing.Point(7, 180);
            this.lblCodPos.Name = "lblCodPos";
            this.lblCodPos.Size = new System.Drawing.Size(50, 15);
            this.lblCodPos.TabIndex = 118;
            this.lblCodPos.Text = "VEN_CP";
            this.lblCodPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion
            // 
            this.pnlDireccion.Controls.Add(this.txtDireccion1);
            this.pnlDireccion.Location = new System.Drawing.Point(104, 102);
            this.pnlDireccion.Name = "pnlDireccion";
            this.pnlDireccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion.Size = new System.Drawing.Size(500, 28);
            this.pnlDireccion.TabIndex = 5;
            // 
            // txtDireccion1
            // 
            this.txtDireccion1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion1.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion1.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion1.Multiline = true;
            this.txtDireccion1.Name = "txtDireccion1";
            this.txtDireccion1.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion1.TabIndex = 5;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDireccion.Location = new System.Drawing.Point(7, 108);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(95, 15);
            this.lblDireccion.TabIndex = 117;
            this.lblDireccion.Text = "VEN_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDni
            // 
            this.pnlDni.Controls.Add(this.txtCif);
            this.pnlDni.Location = new System.Drawing.Point(104, 65);
            this.pnlDni.Name = "pnlDni";
            this.pnlDni.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDni.Size = new System.Drawing.Size(231, 28);
            this.pnlDni.TabIndex = 3;
            // 
            // txtCif
            // 
            this.txtCif.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCif.Location = new System.Drawing.Point(8, 6);
            this.txtCif.Margin = new System.Windows.Forms.Padding(5);
            this.txtCif.Multiline = true;
            this.txtCif.Name = "txtCif";
            this.txtCif.Size = new System.Drawing.Size(215, 16);
            this.txtCif.TabIndex = 3;
            // 
            // lblCIF
            // 
            this.lblCIF.AutoSize = true;
            this.lblCIF.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCIF.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCIF.Location = new System.Drawing.Point(7, 71);
            this.lblCIF.Name = "lblCIF";
            this.lblCIF.Size = new System.Drawing.Size(52, 15);
            this.lblCIF.TabIndex = 116;
            this.lblCIF.Text = "VEN_CIF";
            this.lblCIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlApellidos
            // 
            this.pnlApellidos.Controls.Add(this.txtApellidos);
            this.pnlApellidos.Location = new System.Drawing.Point(452, 29);
            this.pnlApellidos.Name = "pnlApellidos";
            this.pnlApellidos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApellidos.Size = new System.Drawing.Size(231, 28);
            this.pnlApellidos.TabIndex = 2;
            // 
            // txtApellidos
            // 
            this.txtApellidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApellidos.Location = new System.Drawing.Point(8, 6);
            this.txtApellidos.Margin = new System.Windows.Forms.Padding(5);
            this.txtApellidos.Multiline = true;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(215, 16);
            this.txtApellidos.TabIndex = 2;
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApellidos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblApellidos.Location = new System.Drawing.Point(362, 35);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(95, 15);
            this.lblApellidos.TabIndex = 114;
            this.lblApellidos.Text = "VEN_APELLIDOS";
            this.lblApellidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(104, 29);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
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
            this.txtNombre.TabIndex = 1;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(7, 35);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(85, 15);
            this.lblNombre.TabIndex = 115;
            this.lblNombre.Text = "VEN_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpClientesAsociados
            // 
            this.tbpClientesAsociados.Controls.Add(this.btnAsociarCliente);
            this.tbpClientesAsociados.Controls.Add(this.btnEliminarCliente);
            this.tbpClientesAsociados.Controls.Add(this.dgvClientes);
            this.tbpClientesAsociados.Location = new System.Drawing.Point(4, 42);
            this.tbpClientesAsociados.Name = "tbpClientesAsociados";
            this.tbpClientesAsociados.Size = new System.Drawing.Size(725, 316);
            this.tbpClientesAsociados.TabIndex = 18;
            this.tbpClientesAsociados.Text = "VEN_CLIENTES_ASOCIADOS";
            // 
            // btnAsociarCliente
            // 
            this.btnAsociarCliente.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnAsociarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsociarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAsociarCliente.Location = new System.Drawing.Point(573, 19);
            this.btnAsociarCliente.Name = "btnAsociarCliente";
            this.btnAsociarCliente.Size = new System.Drawing.Size(139, 27);
            this.btnAsociarCliente.TabIndex = 16;
            this.btnAsociarCliente.Text = "VEN_ASOCIAR_CLIENTE";
            this.btnAsociarCliente.UseVisualStyleBackColor = true;
            this.btnAsociarCliente.Click += new System.EventHandler(this.btnAsociarCliente_Click);
            // 
            // btnEliminarCliente
            // 
            this.btnEliminarCliente.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnEliminarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarCliente.Location = new System.Drawing.Point(573, 52);
            this.btnEliminarCliente.Name = "btnEliminarCliente";
            this.btnEliminarCliente.Size = new System.Drawing.Size(139, 27);
            this.btnEliminarCliente.TabIndex = 17;
            this.btnEliminarCliente.Text = "VEN_ELIMINAR_CLIENTE";
            this.btnEliminarCliente.UseVisualStyleBackColor = true;
            this.btnEliminarCliente.Click += new System.EventHandler(this.btnEliminarCliente_Click);
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeColumns = false;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdCliente,
            this.dgcNombre,
            this.dgcMail,
            this.dgcImpuestosIncluidos,
            this.dgcComision});
            this.dgvClientes.Location = new System.Drawing.Point(8, 19);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.RowTemplate.Height = 30;
            this.dgvClientes.Size = new System.Drawing.Size(559, 278);
            this.dgvClientes.TabIndex = 15;
            // 
            // dgcIdCliente
            // 
            this.dgcIdCliente.HeaderText = "VEN_ID_CLIENTE";
            this.dgcIdCliente.Name = "dgcIdCliente";
            this.dgcIdCliente.ReadOnly = true;
            // 
            // dgcNombre
            // 
            this.dgcNombre.HeaderText = "VEN_NOMBRE_CLIENTE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.ReadOnly = true;
            // 
            // dgcMail
            // 
            this.dgcMail.HeaderText = "VEN_MAIL";
            this.dgcMail.Name = "dgcMail";
            this.dgcMail.ReadOnly = true;
            // 
            // dgcImpuestosIncluidos
            // 
            this.dgcImpuestosIncluidos.HeaderText = "VEN_IMPUESTOS_INCLUIDOS";
            this.dgcImpuestosIncluidos.Name = "dgcImpuestosIncluidos";
            // 
            // dgcComision
            // 
            this.dgcComision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcComision.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcComision.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcComision.HeaderText = "VEN_PORCENTAJE_COMISION";
            this.dgcComision.Increment = 1D;
            this.dgcComision.Name = "dgcComision";
            this.dgcComision.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcComision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpVendedoresAsociados
            // 
            this.tbpVendedoresAsociados.Controls.Add(this.btnAsociarVendedor);
            this.tbpVendedoresAsociados.Controls.Add(this.btnEliminar);
            this.tbpVendedoresAsociados.Controls.Add(this.dgvVendedores);
            this.tbpVendedoresAsociados.Location = new System.Drawing.Point(4, 42);
            this.tbpVendedoresAsociados.Name = "tbpVendedoresAsociados";
            this.tbpVendedoresAsociados.Size = new System.Drawing.Size(725, 316);
            this.tbpVendedoresAsociados.TabIndex = 15;
            this.tbpVendedoresAsociados.Text = "VEN_VENDEDORES_ASOCIADOS";
            // 
            // btnAsociarVendedor
            // 
            this.btnAsociarVendedor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAsociarVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsociarVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAsociarVendedor.Location = new System.Drawing.Point(573, 19);
            this.btnAsociarVendedor.Name = "btnAsociarVendedor";
            this.btnAsociarVendedor.Size = new System.Drawing.Size(138, 27);
            this.btnAsociarVendedor.TabIndex = 20;
            this.btnAsociarVendedor.Text = "VEN_ASOCIAR_VENDEDOR";
            this.btnAsociarVendedor.UseVisualStyleBackColor = true;
            this.btnAsociarVendedor.Click += new System.EventHandler(this.btnAsociarVendedor_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(573, 52);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(138, 27);
            this.btnEliminar.TabIndex = 21;
            this.btnEliminar.Text = "VEN_ELIMINAR_VENDEDOR";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // dgvVendedores
            // 
            this.dgvVendedores.AllowUserToAddRows = false;
            this.dgvVendedores.AllowUserToDeleteRows = false;
            this.dgvVendedores.AllowUserToResizeColumns = false;
            this.dgvVendedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVendedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            this.dgvVendedores.Location = new System.Drawing.Point(8, 19);
            this.dgvVendedores.Name = "dgvVendedores";
            this.dgvVendedores.RowTemplate.Height = 30;
            this.dgvVendedores.Size = new System.Drawing.Size(559, 278);
            this.dgvVendedores.TabIndex = 19;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "VEN_ID_VENDEDOR";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "VEN_NOMBRE_CLIENTE";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "VEN_MAIL";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "VEN_IMPUESTOS_INCLUIDOS";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewCheckBoxColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewCheckBoxColumn2.HeaderText = "VEN_PORCENTAJE_COMISION";
            this.dataGridViewCheckBoxColumn2.Increment = 1D;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(596, 368);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(134, 47);
            this.btnGuardar.TabIndex = 12;
            this.btnGuardar.Text = "VEN_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(5, 5);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(733, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 31);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(733, 418);
            this.pnlPrincipal.TabIndex = 14;
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(456, 368);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(134, 47);
            this.btnCancelar.TabIndex = 13;
            this.btnCancelar.Text = "VEN_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmCrearVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 454);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.mshFormulario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCrearVendedor";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "VEN_CREAR_VENDEDOR";
            this.Shown += new System.EventHandler(this.frmCrearVendedor_Load);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.gbxDatosVendedor.ResumeLayout(false);
            this.gbxDatosVendedor.PerformLayout();
            this.pnlMail.ResumeLayout(false);
            this.pnlMail.PerformLayout();
            this.pnlDireccion2.ResumeLayout(false);
            this.pnlDireccion2.PerformLayout();
            this.pnlTelefono.ResumeLayout(false);
            this.pnlTelefono.PerformLayout();
            this.pnlPais.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.pnlCiudad.ResumeLayout(false);
            this.pnlCiudad.PerformLayout();
            this.pnlCodPos.ResumeLayout(false);
            this.pnlCodPos.PerformLayout();
            this.pnlDireccion.ResumeLayout(false);
            this.pnlDireccion.PerformLayout();
            this.pnlDni.ResumeLayout(false);
            this.pnlDni.PerformLayout();
            this.pnlApellidos.ResumeLayout(false);
            this.pnlApellidos.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.tbpClientesAsociados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.tbpVendedoresAsociados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendedores)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private Nevron.UI.WinForm.Controls.NGroupBox gbxDatosVendedor;
        private Nevron.UI.WinForm.Controls.NTabPage tbpClientesAsociados;
        private Nevron.UI.WinForm.Controls.NTabPage tbpVendedoresAsociados;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.DataGridView dgvClientes;
        private System.Windows.Forms.DataGridView dgvVendedores;
        private System.Windows.Forms.Button btnAsociarVendedor;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnAsociarCliente;
        private System.Windows.Forms.Button btnEliminarCliente;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDireccion2;
        private System.Windows.Forms.TextBox txtDireccion2;
        private System.Windows.Forms.Panel pnlTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlPais;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Panel pnlEstados;
        private System.Windows.Forms.ComboBox cmbEstados;
        private System.Windows.Forms.Panel pnlCiudad;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.Label lblCiudad;
        private System.Windows.Forms.Panel pnlCodPos;
        private System.Windows.Forms.TextBox txtCodPos;
        private System.Windows.Forms.Label lblCodPos;
        private System.Windows.Forms.Panel pnlDireccion;
        private System.Windows.Forms.TextBox txtDireccion1;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Panel pnlDni;
        private System.Windows.Forms.TextBox txtCif;
        private System.Windows.Forms.Label lblCIF;
        private System.Windows.Forms.Panel pnlApellidos;
        private System.Windows.Forms.TextBox txtApellidos;
        private System.Windows.Forms.Label lblApellidos;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlMail;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcImpuestosIncluidos;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcComision;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewCheckBoxColumn2;
    }
}
