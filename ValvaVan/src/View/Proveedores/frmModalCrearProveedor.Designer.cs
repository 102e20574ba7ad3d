namespace ValvaVan.View.Proveedores
{
    partial class frmModalCrearProveedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearProveedor));
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.txtCIF = new System.Windows.Forms.TextBox();
            this.lblCIF = new System.Windows.Forms.Label();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.btnSeleccionarImagen = new System.Windows.Forms.Button();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.chkActivo = new System.Windows.Forms.CheckBox();
            this.lblImagen = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.lblCp = new System.Windows.Forms.Label();
            this.lblEstado = new System.Windows.Forms.Label();
            this.lblIdiomas = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.htmDescripcion = new MSDN.Html.Editor.HtmlEditorControl();
            this.lblPais = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.tbpVendedoresAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.txtMetaEtiquetas = new System.Windows.Forms.TextBox();
            this.txtMetaDescripcion = new System.Windows.Forms.TextBox();
            this.txtMetaTitulo = new System.Windows.Forms.TextBox();
            this.lblMetaEtiquetas = new System.Windows.Forms.Label();
            this.lblMetaTitulo = new System.Windows.Forms.Label();
            this.lblMetaDescripcion = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblActivo = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            this.tbpVendedoresAsociados.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdImagen
            // 
            this.ofdImagen.FileName = "ofdImagen";
            this.ofdImagen.Filter = "\"JPG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff\"";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.White;
            this.styleManager1.ManagerStyle = ((DevComponents.DotNetBar.eStyle)(6));
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(937, 557);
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
            this.mshFormulario.Size = new System.Drawing.Size(937, 24);
            this.mshFormulario.TabIndex = 115;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(610, 501);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(142, 48);
            this.btnCancelar.TabIndex = 114;
            this.btnCancelar.Text = "PRO_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpVendedoresAsociados);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(1, 25);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 42, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = ((Nevron.UI.BlendStyle)(1));
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(219)))), ((int)(((byte)(100)))));
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(252)))), ((int)(((byte)(206)))));
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(200)))));
            this.ntcPestanas.PaletteInheritance = ((Nevron.UI.WinForm.Controls.PaletteInheritance)(0));
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 0;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(935, 469);
            this.ntcPestanas.TabFitMode = ((Nevron.UI.WinForm.Controls.TabFitMode)(0));
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 63;
            this.ntcPestanas.TextOrientation = ((Nevron.UI.TextOrientation)(1));
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.cmbEstado);
            this.tbpCliente.Controls.Add(this.cmbPais);
            this.tbpCliente.Controls.Add(this.cmbLang);
            this.tbpCliente.Controls.Add(this.lblMultitienda);
            this.tbpCliente.Controls.Add(this.trvMultitienda);
            this.tbpCliente.Controls.Add(this.txtCIF);
            this.tbpCliente.Controls.Add(this.lblCIF);
            this.tbpCliente.Controls.Add(this.txtCiudad);
            this.tbpCliente.Controls.Add(this.btnSeleccionarImagen);
            this.tbpCliente.Controls.Add(this.txtDireccion2);
            this.tbpCliente.Controls.Add(this.txtDireccion);
            this.tbpCliente.Controls.Add(this.txtCP);
            this.tbpCliente.Controls.Add(this.chkActivo);
            this.tbpCliente.Controls.Add(this.lblImagen);
            this.tbpCliente.Controls.Add(this.lblDireccion);
            this.tbpCliente.Controls.Add(this.lblCiudad);
            this.tbpCliente.Controls.Add(this.lblCp);
            this.tbpCliente.Controls.Add(this.lblEstado);
            this.tbpCliente.Controls.Add(this.lblIdiomas);
            this.tbpCliente.Controls.Add(this.txtTelefono);
            this.tbpCliente.Controls.Add(this.lblDescripcion);
            this.tbpCliente.Controls.Add(this.htmDescripcion);
            this.tbpCliente.Controls.Add(this.lblPais);
            this.tbpCliente.Controls.Add(this.txtNombre);
            this.tbpCliente.Controls.Add(this.pbxImagen);
            this.tbpCliente.Controls.Add(this.lblNombre);
            this.tbpCliente.Controls.Add(this.lblTelefono);
            this.tbpCliente.Location = new System.Drawing.Point(4, 42);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(927, 423);
            this.tbpCliente.TabIndex = 13;
            this.tbpCliente.Text = "PRO_GENERAL";
            // 
            // cmbEstado
            // 
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.IntegralHeight = false;
            this.cmbEstado.ItemHeight = 13;
            this.cmbEstado.Location = new System.Drawing.Point(420, 246);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(170, 21);
            this.cmbEstado.TabIndex = 7;
            this.cmbEstado.Visible = false;
            // 
            // cmbPais
            // 
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(106, 246);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(170, 21);
            this.cmbPais.TabIndex = 7;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(689, 9);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(135, 21);
            this.cmbLang.TabIndex = 112;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(605, 263);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(109, 15);
            this.lblMultitienda.TabIndex = 111;
            this.lblMultitienda.Text = "PRO_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(608, 281);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(300, 128);
            this.trvMultitienda.TabIndex = 110;
            // 
            // txtCIF
            // 
            this.txtCIF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCIF.Location = new System.Drawing.Point(434, 389);
            this.txtCIF.Margin = new System.Windows.Forms.Padding(5);
            this.txtCIF.Name = "txtCIF";
            this.txtCIF.Size = new System.Drawing.Size(155, 20);
            this.txtCIF.TabIndex = 108;
            // 
            // lblCIF
            // 
            this.lblCIF.AutoSize = true;
            this.lblCIF.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCIF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCIF.Location = new System.Drawing.Point(331, 390);
            this.lblCIF.Name = "lblCIF";
            this.lblCIF.Size = new System.Drawing.Size(53, 15);
            this.lblCIF.TabIndex = 109;
            this.lblCIF.Text = "CIF / NIF";
            this.lblCIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCiudad.Location = new System.Drawing.Point(105, 390);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 20);
            this.txtCiudad.TabIndex = 10;
            // 
            // btnSeleccionarImagen
            // 
            this.btnSeleccionarImagen.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarImagen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImagen.Location = new System.Drawing.Point(785, 68);
            this.btnSeleccionarImagen.Name = "btnSeleccionarImagen";
            this.btnSeleccionarImagen.Size = new System.Drawing.Size(101, 23);
            this.btnSeleccionarImagen.TabIndex = 16;
            this.btnSeleccionarImagen.Text = "PRO_SELECCIONAR_IMAGEN";
            this.btnSeleccionarImagen.UseVisualStyleBackColor = false;
            this.btnSeleccionarImagen.Click += new System.EventHandler(this.btnSeleccionarImagen_Click);
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccion2.Location = new System.Drawing.Point(105, 314);
            this.txtDireccion2.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(484, 20);
            this.txtDireccion2.TabIndex = 9;
            // 
            // txtDireccion
            // 
            this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccion.Location = new System.Drawing.Point(105, 282);
            this.txtDireccion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(484, 20);
            this.txtDireccion.TabIndex = 8;
            // 
            // txtCP
            // 
            this.txtCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCP.Location = new System.Drawing.Point(434, 352);
            this.txtCP.Margin = new System.Windows.Forms.Padding(5);
            this.txtCP.Name = "txtCP";
            this.txtCP.Size = new System.Drawing.Size(155, 20);
            this.txtCP.TabIndex = 11;
            // 
            // chkActivo
            // 
            this.chkActivo.Location = new System.Drawing.Point(830, 7);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(107, 24);
            this.chkActivo.TabIndex = 107;
            this.chkActivo.Text = "PRO_ACTIVO";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // lblImagen
            // 
            this.lblImagen.AutoSize = true;
            this.lblImagen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImagen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblImagen.Location = new System.Drawing.Point(605, 45);
            this.lblImagen.Name = "lblImagen";
            this.lblImagen.Size = new System.Drawing.Size(81, 15);
            this.lblImagen.TabIndex = 107;
            this.lblImagen.Text = "PRO_IMAGEN";
            this.lblImagen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion.Location = new System.Drawing.Point(2, 281);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(95, 15);
            this.lblDireccion.TabIndex = 101;
            this.lblDireccion.Text = "PRO_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCiudad.Location = new System.Drawing.Point(5, 390);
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
            this.lblCp.Location = new System.Drawing.Point(331, 357);
            this.lblCp.Name = "lblCp";
            this.lblCp.Size = new System.Drawing.Size(50, 15);
            this.lblCp.TabIndex = 67;
            this.lblCp.Text = "PRO_CP";
            this.lblCp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(299, 248);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(97, 15);
            this.lblEstado.TabIndex = 74;
            this.lblEstado.Text = "PRO_PROVINCIA";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstado.Visible = false;
            // 
            // lblIdiomas
            // 
            this.lblIdiomas.AutoSize = true;
            this.lblIdiomas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdiomas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdiomas.Location = new System.Drawing.Point(605, 11);
            this.lblIdiomas.Name = "lblIdiomas";
            this.lblIdiomas.Size = new System.Drawing.Size(78, 15);
            this.lblIdiomas.TabIndex = 98;
            this.lblIdiomas.Text = "PRO_IDIOMA";
            this.lblIdiomas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefono.Location = new System.Drawing.Point(105, 352);
            this.txtTelefono.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(172, 20);
            this.txtTelefono.TabIndex = 2;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcion.Location = new System.Drawing.Point(6, 45);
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
            this.htmDescripcion.Location = new System.Drawing.Point(6, 68);
            this.htmDescripcion.Name = "htmDescripcion";
            this.htmDescripcion.Size = new System.Drawing.Size(583, 160);
            this.htmDescripcion.TabIndex = 4;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(3, 248);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(59, 15);
            this.lblPais.TabIndex = 76;
            this.lblPais.Text = "PRO_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Location = new System.Drawing.Point(148, 10);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(441, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // pbxImagen
            // 
            this.pbxImagen.BackColor = System.Drawing.Color.White;
            this.pbxImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxImagen.InitialImage = null;
            this.pbxImagen.Location = new System.Drawing.Point(608, 68);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(160, 160);
            this.pbxImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImagen.TabIndex = 106;
            this.pbxImagen.TabStop = false;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(6, 11);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(158, 15);
            this.lblNombre.TabIndex = 82;
            this.lblNombre.Text = "PRO_NOMBRE_PROVEEDOR";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefono.Location = new System.Drawing.Point(5, 352);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(93, 15);
            this.lblTelefono.TabIndex = 56;
            this.lblTelefono.Text = "PRO_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpVendedoresAsociados
            // 
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaEtiquetas);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaEtiquetas);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaDescripcion);
            this.tbpVendedoresAsociados.Location = new System.Drawing.Point(4, 42);
            this.tbpVendedoresAsociados.Name = "tbpVendedoresAsociados";
            this.tbpVendedoresAsociados.Size = new System.Drawing.Size(927, 423);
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
            // txtMetaTitulo
            // 
            this.txtMetaTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaTitulo.Location = new System.Drawing.Point(158, 10);
            this.txtMetaTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMetaTitulo.Name = "txtMetaTitulo";
            this.txtMetaTitulo.Size = new System.Drawing.Size(484, 20);
            this.txtMetaTitulo.TabIndex = 12;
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
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(790, 501);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(142, 48);
            this.btnGuardar.TabIndex = 113;
            this.btnGuardar.Text = "PRO_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblActivo.Location = new System.Drawing.Point(92, 518);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(77, 15);
            this.lblActivo.TabIndex = 109;
            this.lblActivo.Text = "PRO_ACTIVO";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblActivo.Visible = false;
            // 
            // frmModalCrearProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(948, 566);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearProveedor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_PROVEEDOR";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.tbpCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            this.tbpVendedoresAsociados.ResumeLayout(false);
            this.tbpVendedoresAsociados.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMetaTitulo;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Label lblCp;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCiudad;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblMetaEtiquetas;
        private System.Windows.Forms.Label lblMetaDescripcion;
        private System.Windows.Forms.OpenFileDialog ofdImagen;
        private System.Windows.Forms.Label lblImagen;
        private System.Windows.Forms.Button btnSeleccionarImagen;
        private System.Windows.Forms.Label lblActivo;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.TextBox txtDireccion2;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.TextBox txtCP;
        private System.Windows.Forms.CheckBox chkActivo;
        private System.Windows.Forms.Label lblIdiomas;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.PictureBox pbxImagen;
        private Nevron.UI.WinForm.Controls.NTabPage tbpVendedoresAsociados;
        private System.Windows.Forms.TextBox txtMetaEtiquetas;
        private System.Windows.Forms.TextBox txtMetaDescripcion;
        private System.Windows.Forms.TextBox txtMetaTitulo;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.TextBox txtCIF;
        private System.Windows.Forms.Label lblCIF;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.TreeView trvMultitienda;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.ComboBox cmbLang;
        private Velvavan.MetroBar mshFormulario;
    }
}
