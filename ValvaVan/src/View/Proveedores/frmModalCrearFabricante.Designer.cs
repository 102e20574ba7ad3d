namespace ValvaVan.View.Proveedores
{
    partial class frmModalCrearFabricante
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearFabricante));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblMetaTitulo = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.lblImagen = new System.Windows.Forms.Label();
            this.chkActivo = new System.Windows.Forms.CheckBox();
            this.lblIdiomas = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.lblCp = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.btnSeleccionarImagen = new System.Windows.Forms.Button();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.pnlTelefono = new System.Windows.Forms.Panel();
            this.lblDescripcionCorta = new System.Windows.Forms.Label();
            this.htmDescripcionCorta = new MSDN.Html.Editor.HtmlEditorControl();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.htmDescripcion = new MSDN.Html.Editor.HtmlEditorControl();
            this.tbpClientesAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.tbpVendedoresAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.txtMetaEtiquetas = new System.Windows.Forms.TextBox();
            this.txtMetaDescripcion = new System.Windows.Forms.TextBox();
            this.lblMetaDescripcion = new System.Windows.Forms.Label();
            this.lblMetaEtiquetas = new System.Windows.Forms.Label();
            this.txtMetaTitulo = new System.Windows.Forms.TextBox();
            this.lblActivo = new System.Windows.Forms.Label();
            this.pnlMetaEtiquetas = new System.Windows.Forms.Panel();
            this.pnlMetaDescripcion = new System.Windows.Forms.Panel();
            this.pnlMetaTitulo = new System.Windows.Forms.Panel();
            this.pnlCp = new System.Windows.Forms.Panel();
            this.pnlCiudad = new System.Windows.Forms.Panel();
            this.pnlDireccion = new System.Windows.Forms.Panel();
            this.pnlDireccion2 = new System.Windows.Forms.Panel();
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.pnlLang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            this.pnlPais.SuspendLayout();
            this.tbpClientesAsociados.SuspendLayout();
            this.tbpVendedoresAsociados.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(818, 594);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(142, 48);
            this.btnGuardar.TabIndex = 18;
            this.btnGuardar.Text = "PRO_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblMetaTitulo
            // 
            this.lblMetaTitulo.AutoSize = true;
            this.lblMetaTitulo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaTitulo.Location = new System.Drawing.Point(3, 11);
            this.lblMetaTitulo.Name = "lblMetaTitulo";
            this.lblMetaTitulo.Size = new System.Drawing.Size(103, 15);
            this.lblMetaTitulo.TabIndex = 54;
            this.lblMetaTitulo.Text = "PRO_METATITULO";
            this.lblMetaTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.pnlMetaEtiquetas);
            this.pnlPrincipal.Controls.Add(this.pnlMetaDescripcion);
            this.pnlPrincipal.Controls.Add(this.pnlMetaTitulo);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.pnlCp);
            this.pnlPrincipal.Controls.Add(this.pnlCiudad);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion2);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(964, 645);
            this.pnlPrincipal.TabIndex = 60;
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
            this.mshFormulario.Size = new System.Drawing.Size(964, 24);
            this.mshFormulario.TabIndex = 111;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(670, 594);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(142, 48);
            this.btnCancelar.TabIndex = 110;
            this.btnCancelar.Text = "PRO_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.button1_Click);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpClientesAsociados);
            this.ntcPestanas.Controls.Add(this.tbpVendedoresAsociados);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 24);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 42, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = Nevron.UI.BlendStyle.Gradient;
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(219)))), ((int)(((byte)(100)))));
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(252)))), ((int)(((byte)(206)))));
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(200)))));
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 0;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(964, 564);
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 62;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.txtCiudad);
            this.tbpCliente.Controls.Add(this.txtDireccion2);
            this.tbpCliente.Controls.Add(this.txtDireccion);
            this.tbpCliente.Controls.Add(this.txtCP);
            this.tbpCliente.Controls.Add(this.lblImagen);
            this.tbpCliente.Controls.Add(this.chkActivo);
            this.tbpCliente.Controls.Add(this.lblIdiomas);
            this.tbpCliente.Controls.Add(this.txtTelefono);
            this.tbpCliente.Controls.Add(this.lblEstado);
            this.tbpCliente.Controls.Add(this.pnlEstados);
            this.tbpCliente.Controls.Add(this.lblCiudad);
            this.tbpCliente.Controls.Add(this.lblCp);
            this.tbpCliente.Controls.Add(this.pnlLang);
            this.tbpCliente.Controls.Add(this.lblDireccion);
            this.tbpCliente.Controls.Add(this.btnSeleccionarImagen);
            this.tbpCliente.Controls.Add(this.txtNombre);
            this.tbpCliente.Controls.Add(this.lblNombre);
            this.tbpCliente.Controls.Add(this.pbxImagen);
            this.tbpCliente.Controls.Add(this.lblPais);
            this.tbpCliente.Controls.Add(this.lblTelefono);
            this.tbpCliente.Controls.Add(this.pnlPais);
            this.tbpCliente.Controls.Add(this.pnlNombre);
            this.tbpCliente.Controls.Add(this.pnlTelefono);
            this.tbpCliente.Controls.Add(this.lblDescripcionCorta);
            this.tbpCliente.Controls.Add(this.htmDescripcionCorta);
            this.tbpCliente.Controls.Add(this.lblDescripcion);
            this.tbpCliente.Controls.Add(this.htmDescripcion);
            this.tbpCliente.Location = new System.Drawing.Point(4, 42);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(956, 518);
            this.tbpCliente.TabIndex = 13;
            this.tbpCliente.Text = "PRO_GENERAL";
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCiudad.Location = new System.Drawing.Point(109, 473);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 20);
            this.txtCiudad.TabIndex = 10;
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccion2.Location = new System.Drawing.Point(109, 440);
            this.txtDireccion2.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(484, 20);
            this.txtDireccion2.TabIndex = 9;
            // 
            // txtDireccion
            // 
            this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccion.Location = new System.Drawing.Point(109, 408);
            this.txtDireccion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(484, 20);
            this.txtDireccion.TabIndex = 8;
            // 
            // txtCP
            // 
            this.txtCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCP.Location = new System.Drawing.Point(706, 409);
            this.txtCP.Margin = new System.Windows.Forms.Padding(5);
            this.txtCP.Name = "txtCP";
            this.txtCP.Size = new System.Drawing.Size(115, 20);
            this.txtCP.TabIndex = 11;
            // 
            // lblImagen
            // 
            this.lblImagen.AutoSize = true;
            this.lblImagen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImagen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblImagen.Location = new System.Drawing.Point(740, 114);
            this.lblImagen.Name = "lblImagen";
            this.lblImagen.Size = new System.Drawing.Size(81, 15);
            this.lblImagen.TabIndex = 107;
            this.lblImagen.Text = "PRO_IMAGEN";
            this.lblImagen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkActivo
            // 
            this.chkActivo.Location = new System.Drawing.Point(418, 9);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(219, 24);
            this.chkActivo.TabIndex = 107;
            this.chkActivo.Text = "PRO_ACTIVO";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // lblIdiomas
            // 
            this.lblIdiomas.AutoSize = true;
            this.lblIdiomas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdiomas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdiomas.Location = new System.Drawing.Point(6, 13);
            this.lblIdiomas.Name = "lblIdiomas";
            this.lblIdiomas.Size = new System.Drawing.Size(78, 15);
            this.lblIdiomas.TabIndex = 98;
            this.lblIdiomas.Text = "PRO_IDIOMA";
            this.lblIdiomas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefono.Location = new System.Drawing.Point(171, 74);
            this.txtTelefono.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(228, 20);
            this.txtTelefono.TabIndex = 2;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(359, 375);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(97, 15);
            this.lblEstado.TabIndex = 74;
            this.lblEstado.Text = "PRO_PROVINCIA";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstado.Visible = false;
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstado);
            this.pnlEstados.Location = new System.Drawing.Point(459, 370);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 7;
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
            this.cmbEstado.TabIndex = 7;
            this.cmbEstado.Visible = false;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCiudad.Location = new System.Drawing.Point(6, 477);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(78, 15);
            this.lblCiudad.TabIndex = 84;
            this.lblCiudad.Text = "PRO_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCp
            // 
            this.lblCp.AutoSize = true;
            this.lblCp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCp.Location = new System.Drawing.Point(617, 409);
            this.lblCp.Name = "lblCp";
            this.lblCp.Size = new System.Drawing.Size(50, 15);
            this.lblCp.TabIndex = 67;
            this.lblCp.Text = "PRO_CP";
            this.lblCp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(171, 8);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(231, 28);
            this.pnlLang.TabIndex = 17;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(225, 21);
            this.cmbLang.TabIndex = 17;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion.Location = new System.Drawing.Point(6, 409);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(95, 15);
            this.lblDireccion.TabIndex = 101;
            this.lblDireccion.Text = "PRO_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSeleccionarImagen
            // 
            this.btnSeleccionarImagen.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarImagen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImagen.Location = new System.Drawing.Point(743, 338);
            this.btnSeleccionarImagen.Name = "btnSeleccionarImagen";
            this.btnSeleccionarImagen.Size = new System.Drawing.Size(101, 23);
            this.btnSeleccionarImagen.TabIndex = 16;
            this.btnSeleccionarImagen.Text = "PRO_SELECCIONAR_IMAGEN";
            this.btnSeleccionarImagen.UseVisualStyleBackColor = false;
            this.btnSeleccionarImagen.Click += new System.EventHandler(this.btnSeleccionarImagen_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Location = new System.Drawing.Point(171, 41);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(780, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(6, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(157, 15);
            this.lblNombre.TabIndex = 82;
            this.lblNombre.Text = "PRO_NOMBRE_FABRICANTE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxImagen
            // 
            this.pbxImagen.BackColor = System.Drawing.Color.White;
            this.pbxImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxImagen.InitialImage = null;
            this.pbxImagen.Location = new System.Drawing.Point(743, 132);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(210, 200);
            this.pbxImagen.TabIndex = 106;
            this.pbxImagen.TabStop = false;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(6, 375);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(59, 15);
            this.lblPais.TabIndex = 76;
            this.lblPais.Text = "PRO_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefono.Location = new System.Drawing.Point(6, 77);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(93, 15);
            this.lblTelefono.TabIndex = 56;
            this.lblTelefono.Text = "PRO_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPais
            // 
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(111, 370);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 6;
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
            this.cmbPais.TabIndex = 6;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // pnlNombre
            // 
            this.pnlNombre.Location = new System.Drawing.Point(548, 45);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(22, 28);
            this.pnlNombre.TabIndex = 1;
            this.pnlNombre.Visible = false;
            // 
            // pnlTelefono
            // 
            this.pnlTelefono.Location = new System.Drawing.Point(585, 45);
            this.pnlTelefono.Name = "pnlTelefono";
            this.pnlTelefono.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefono.Size = new System.Drawing.Size(23, 28);
            this.pnlTelefono.TabIndex = 2;
            this.pnlTelefono.Visible = false;
            // 
            // lblDescripcionCorta
            // 
            this.lblDescripcionCorta.AutoSize = true;
            this.lblDescripcionCorta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcionCorta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcionCorta.Location = new System.Drawing.Point(6, 114);
            this.lblDescripcionCorta.Name = "lblDescripcionCorta";
            this.lblDescripcionCorta.Size = new System.Drawing.Size(150, 15);
            this.lblDescripcionCorta.TabIndex = 95;
            this.lblDescripcionCorta.Text = "PRO_DESCRIPCION_CORTA";
            this.lblDescripcionCorta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htmDescripcionCorta
            // 
            this.htmDescripcionCorta.HeadContent = null;
            this.htmDescripcionCorta.InnerText = null;
            this.htmDescripcionCorta.Location = new System.Drawing.Point(6, 132);
            this.htmDescripcionCorta.Name = "htmDescripcionCorta";
            this.htmDescripcionCorta.Size = new System.Drawing.Size(336, 217);
            this.htmDescripcionCorta.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcion.Location = new System.Drawing.Point(359, 114);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(108, 15);
            this.lblDescripcion.TabIndex = 97;
            this.lblDescripcion.Text = "PRO_DESCRIPCION";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htmDescripcion
            // 
            this.htmDescripcion.HeadContent = null;
            this.htmDescripcion.InnerText = null;
            this.htmDescripcion.Location = new System.Drawing.Point(362, 132);
            this.htmDescripcion.Name = "htmDescripcion";
            this.htmDescripcion.Size = new System.Drawing.Size(340, 217);
            this.htmDescripcion.TabIndex = 4;
            // 
            // tbpClientesAsociados
            // 
            this.tbpClientesAsociados.Controls.Add(this.lblMultitienda);
            this.tbpClientesAsociados.Controls.Add(this.trvMultitienda);
            this.tbpClientesAsociados.Location = new System.Drawing.Point(4, 42);
            this.tbpClientesAsociados.Name = "tbpClientesAsociados";
            this.tbpClientesAsociados.Size = new System.Drawing.Size(956, 518);
            this.tbpClientesAsociados.TabIndex = 18;
            this.tbpClientesAsociados.Text = "PRO_ASOCIACIONES";
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(3, 0);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(109, 15);
            this.lblMultitienda.TabIndex = 94;
            this.lblMultitienda.Text = "PRO_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(6, 20);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(350, 402);
            this.trvMultitienda.TabIndex = 5;
            // 
            // tbpVendedoresAsociados
            // 
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaEtiquetas);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaEtiquetas);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaTitulo);
            this.tbpVendedoresAsociados.Location = new System.Drawing.Point(4, 42);
            this.tbpVendedoresAsociados.Name = "tbpVendedoresAsociados";
            this.tbpVendedoresAsociados.Size = new System.Drawing.Size(956, 518);
            this.tbpVendedoresAsociados.TabIndex = 15;
            this.tbpVendedoresAsociados.Text = "PRO_SEO";
            // 
            // txtMetaEtiquetas
            // 
            this.txtMetaEtiquetas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaEtiquetas.Location = new System.Drawing.Point(158, 70);
            this.txtMetaEtiquetas.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaEtiquetas.Name = "txtMetaEtiquetas";
            this.txtMetaEtiquetas.Size = new System.Drawing.Size(484, 20);
            this.txtMetaEtiquetas.TabIndex = 14;
            // 
            // txtMetaDescripcion
            // 
            this.txtMetaDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaDescripcion.Location = new System.Drawing.Point(158, 40);
            this.txtMetaDescripcion.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaDescripcion.Name = "txtMetaDescripcion";
            this.txtMetaDescripcion.Size = new System.Drawing.Size(484, 20);
            this.txtMetaDescripcion.TabIndex = 13;
            // 
            // lblMetaDescripcion
            // 
            this.lblMetaDescripcion.AutoSize = true;
            this.lblMetaDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaDescripcion.Location = new System.Drawing.Point(3, 41);
            this.lblMetaDescripcion.Name = "lblMetaDescripcion";
            this.lblMetaDescripcion.Size = new System.Drawing.Size(138, 15);
            this.lblMetaDescripcion.TabIndex = 103;
            this.lblMetaDescripcion.Text = "PRO_METADESCRIPCION";
            this.lblMetaDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMetaEtiquetas
            // 
            this.lblMetaEtiquetas.AutoSize = true;
            this.lblMetaEtiquetas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaEtiquetas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaEtiquetas.Location = new System.Drawing.Point(3, 71);
            this.lblMetaEtiquetas.Name = "lblMetaEtiquetas";
            this.lblMetaEtiquetas.Size = new System.Drawing.Size(123, 15);
            this.lblMetaEtiquetas.TabIndex = 105;
            this.lblMetaEtiquetas.Text = "PRO_METAETIQUETAS";
            this.lblMetaEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMetaTitulo
            // 
            this.txtMetaTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaTitulo.Location = new System.Drawing.Point(158, 10);
            this.txtMetaTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaTitulo.Name = "txtMetaTitulo";
            this.txtMetaTitulo.Size = new System.Drawing.Size(484, 20);
            this.txtMetaTitulo.TabIndex = 12;
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblActivo.Location = new System.Drawing.Point(20, 566);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(77, 15);
            this.lblActivo.TabIndex = 109;
            this.lblActivo.Text = "PRO_ACTIVO";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblActivo.Visible = false;
            // 
            // pnlMetaEtiquetas
            // 
            this.pnlMetaEtiquetas.Location = new System.Drawing.Point(302, 614);
            this.pnlMetaEtiquetas.Name = "pnlMetaEtiquetas";
            this.pnlMetaEtiquetas.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMetaEtiquetas.Size = new System.Drawing.Size(27, 28);
            this.pnlMetaEtiquetas.TabIndex = 14;
            this.pnlMetaEtiquetas.Visible = false;
            // 
            // pnlMetaDescripcion
            // 
            this.pnlMetaDescripcion.Location = new System.Drawing.Point(338, 614);
            this.pnlMetaDescripcion.Name = "pnlMetaDescripcion";
            this.pnlMetaDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMetaDescripcion.Size = new System.Drawing.Size(39, 28);
            this.pnlMetaDescripcion.TabIndex = 13;
            this.pnlMetaDescripcion.Visible = false;
            // 
            // pnlMetaTitulo
            // 
            this.pnlMetaTitulo.Location = new System.Drawing.Point(277, 614);
            this.pnlMetaTitulo.Name = "pnlMetaTitulo";
            this.pnlMetaTitulo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMetaTitulo.Size = new System.Drawing.Size(19, 28);
            this.pnlMetaTitulo.TabIndex = 12;
            this.pnlMetaTitulo.Visible = false;
            // 
            // pnlCp
            // 
            this.pnlCp.Location = new System.Drawing.Point(390, 614);
            this.pnlCp.Name = "pnlCp";
            this.pnlCp.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCp.Size = new System.Drawing.Size(16, 28);
            this.pnlCp.TabIndex = 11;
            this.pnlCp.Visible = false;
            // 
            // pnlCiudad
            // 
            this.pnlCiudad.Location = new System.Drawing.Point(466, 614);
            this.pnlCiudad.Name = "pnlCiudad";
            this.pnlCiudad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCiudad.Size = new System.Drawing.Size(25, 28);
            this.pnlCiudad.TabIndex = 10;
            this.pnlCiudad.Visible = false;
            // 
            // pnlDireccion
            // 
            this.pnlDireccion.Location = new System.Drawing.Point(412, 614);
            this.pnlDireccion.Name = "pnlDireccion";
            this.pnlDireccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion.Size = new System.Drawing.Size(32, 28);
            this.pnlDireccion.TabIndex = 8;
            this.pnlDireccion.Visible = false;
            // 
            // pnlDireccion2
            // 
            this.pnlDireccion2.Location = new System.Drawing.Point(450, 614);
            this.pnlDireccion2.Name = "pnlDireccion2";
            this.pnlDireccion2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion2.Size = new System.Drawing.Size(10, 28);
            this.pnlDireccion2.TabIndex = 9;
            this.pnlDireccion2.Visible = false;
            // 
            // ofdImagen
            // 
            this.ofdImagen.FileName = "ofdImagen";
            this.ofdImagen.Filter = "JPG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.White;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmModalCrearFabricante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(972, 655);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearFabricante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRO_CREAR_FABRICANTE";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.tbpCliente.PerformLayout();
            this.pnlEstados.ResumeLayout(false);
            this.pnlLang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            this.pnlPais.ResumeLayout(false);
            this.tbpClientesAsociados.ResumeLayout(false);
            this.tbpClientesAsociados.PerformLayout();
            this.tbpVendedoresAsociados.ResumeLayout(false);
            this.tbpVendedoresAsociados.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblMetaTitulo;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlMetaTitulo;
        private System.Windows.Forms.TextBox txtMetaTitulo;
        private System.Windows.Forms.Panel pnlCp;
        private System.Windows.Forms.TextBox txtCP;
        private System.Windows.Forms.Label lblCp;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Panel pnlEstados;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlPais;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.Panel pnlTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlCiudad;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.Label lblCiudad;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.TreeView trvMultitienda;
        private System.Windows.Forms.Label lblDescripcionCorta;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcionCorta;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Panel pnlDireccion2;
        private System.Windows.Forms.TextBox txtDireccion2;
        private System.Windows.Forms.Panel pnlDireccion;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Panel pnlMetaEtiquetas;
        private System.Windows.Forms.TextBox txtMetaEtiquetas;
        private System.Windows.Forms.Label lblMetaEtiquetas;
        private System.Windows.Forms.Panel pnlMetaDescripcion;
        private System.Windows.Forms.TextBox txtMetaDescripcion;
        private System.Windows.Forms.Label lblMetaDescripcion;
        private System.Windows.Forms.OpenFileDialog ofdImagen;
        private System.Windows.Forms.PictureBox pbxImagen;
        private System.Windows.Forms.Label lblImagen;
        private System.Windows.Forms.Button btnSeleccionarImagen;
        private System.Windows.Forms.Label lblActivo;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.Button btnCancelar;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private System.Windows.Forms.CheckBox chkActivo;
        private System.Windows.Forms.Label lblIdiomas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpClientesAsociados;
        private Nevron.UI.WinForm.Controls.NTabPage tbpVendedoresAsociados;
        private Velvavan.MetroBar mshFormulario;
    }
}
