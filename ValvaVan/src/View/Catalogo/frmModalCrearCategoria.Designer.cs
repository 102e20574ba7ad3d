using ValvaVan.NewClass;
namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearCategoria
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearCategoria));
            this.knobControl1 = new DevComponents.Instrumentation.KnobControl();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.btnGuardar = new System.Windows.Forms.Button();
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpCliente = new Nevron.UI.WinForm.Controls.NTabPage();
            this.lblIdioma = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblActivo = new System.Windows.Forms.CheckBox();
            this.btnImagen = new System.Windows.Forms.Button();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.htmlDescripcion = new MSDN.Html.Editor.HtmlEditorControl();
            this.tbpClientesAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trvCategoriaPadre = new TreeViewOneChecked();
            this.lblCategoriaRoot = new System.Windows.Forms.CheckBox();
            this.lblCategoriaPadre = new System.Windows.Forms.Label();
            this.lblGrupos = new System.Windows.Forms.Label();
            this.trvGrupos = new System.Windows.Forms.TreeView();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.tbpVendedoresAsociados = new Nevron.UI.WinForm.Controls.NTabPage();
            this.txtEnlaceAmigable = new System.Windows.Forms.TextBox();
            this.txtMetaPalabrasClave = new System.Windows.Forms.TextBox();
            this.txtMetaDescripcion = new System.Windows.Forms.TextBox();
            this.txtMetaTitulo = new System.Windows.Forms.TextBox();
            this.btnUrlAmigable = new System.Windows.Forms.Button();
            this.lblMetaTitulo = new System.Windows.Forms.Label();
            this.pnlEnlaceAmigable = new System.Windows.Forms.Panel();
            this.pnlMetaTitulo = new System.Windows.Forms.Panel();
            this.lblEnlaceAmigable = new System.Windows.Forms.Label();
            this.lblMetaDescripcion = new System.Windows.Forms.Label();
            this.pnlMetaPalabras = new System.Windows.Forms.Panel();
            this.pnlMetaDescripcion = new System.Windows.Forms.Panel();
            this.lblMetaPalabras = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            this.pnlLang.SuspendLayout();
            this.tbpClientesAsociados.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbpVendedoresAsociados.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobControl1
            // 
            this.knobControl1.Location = new System.Drawing.Point(544, 19);
            this.knobControl1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.knobControl1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl1.Name = "knobControl1";
            this.knobControl1.Size = new System.Drawing.Size(0, 0);
            this.knobControl1.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGuardar.Location = new System.Drawing.Point(847, 577);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(145, 53);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ofdImagen
            // 
            this.ofdImagen.Filter = "\"JPG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff\"";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 27);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1003, 613);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpCliente);
            this.ntcPestanas.Controls.Add(this.tbpClientesAsociados);
            this.ntcPestanas.Controls.Add(this.tbpVendedoresAsociados);
            this.ntcPestanas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 0);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 44, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = Nevron.UI.BlendStyle.Motif;
            this.ntcPestanas.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(219)))), ((int)(((byte)(100)))));
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(252)))), ((int)(((byte)(206)))));
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(200)))));
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.FormControlRenderer;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 0;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(1003, 613);
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.Normal;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 61;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            // 
            // tbpCliente
            // 
            this.tbpCliente.Controls.Add(this.lblIdioma);
            this.tbpCliente.Controls.Add(this.txtNombre);
            this.tbpCliente.Controls.Add(this.lblActivo);
            this.tbpCliente.Controls.Add(this.btnImagen);
            this.tbpCliente.Controls.Add(this.pbxImagen);
            this.tbpCliente.Controls.Add(this.pnlNombre);
            this.tbpCliente.Controls.Add(this.lblNombre);
            this.tbpCliente.Controls.Add(this.pnlLang);
            this.tbpCliente.Controls.Add(this.lblDescripcion);
            this.tbpCliente.Controls.Add(this.htmlDescripcion);
            this.tbpCliente.Location = new System.Drawing.Point(4, 44);
            this.tbpCliente.Name = "tbpCliente";
            this.tbpCliente.Size = new System.Drawing.Size(995, 565);
            this.tbpCliente.TabIndex = 13;
            this.tbpCliente.Text = "CAT_GENERAL";
            // 
            // lblIdioma
            // 
            this.lblIdioma.AutoSize = true;
            this.lblIdioma.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdioma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdioma.Location = new System.Drawing.Point(10, 17);
            this.lblIdioma.Name = "lblIdioma";
            this.lblIdioma.Size = new System.Drawing.Size(75, 15);
            this.lblIdioma.TabIndex = 93;
            this.lblIdioma.Text = "CAT_IDIOMA";
            this.lblIdioma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Location = new System.Drawing.Point(117, 63);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(6);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(571, 26);
            this.txtNombre.TabIndex = 7;
            // 
            // lblActivo
            // 
            this.lblActivo.Location = new System.Drawing.Point(411, 13);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(243, 23);
            this.lblActivo.TabIndex = 79;
            this.lblActivo.Text = "LOC_ACTIVA";
            this.lblActivo.UseVisualStyleBackColor = true;
            // 
            // btnImagen
            // 
            this.btnImagen.BackColor = System.Drawing.Color.Transparent;
            this.btnImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImagen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImagen.Location = new System.Drawing.Point(695, 236);
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new System.Drawing.Size(94, 27);
            this.btnImagen.TabIndex = 92;
            this.btnImagen.Text = "LOC_IMAGEN";
            this.btnImagen.UseVisualStyleBackColor = false;
            this.btnImagen.Click += new System.EventHandler(this.btnImagen_Click);
            // 
            // pbxImagen
            // 
            this.pbxImagen.Location = new System.Drawing.Point(695, 269);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(289, 228);
            this.pbxImagen.TabIndex = 91;
            this.pbxImagen.TabStop = false;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Location = new System.Drawing.Point(951, 3);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlNombre.Size = new System.Drawing.Size(34, 32);
            this.pnlNombre.TabIndex = 37;
            this.pnlNombre.Visible = false;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(10, 69);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(82, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "CAT_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(117, 9);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(246, 32);
            this.pnlLang.TabIndex = 64;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 15;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(240, 23);
            this.cmbLang.TabIndex = 17;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcion.Location = new System.Drawing.Point(0, 114);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(107, 15);
            this.lblDescripcion.TabIndex = 78;
            this.lblDescripcion.Text = "LOC_DESCRIPCION";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htmlDescripcion
            // 
            this.htmlDescripcion.HeadContent = null;
            this.htmlDescripcion.InnerText = null;
            this.htmlDescripcion.Location = new System.Drawing.Point(3, 135);
            this.htmlDescripcion.Name = "htmlDescripcion";
            this.htmlDescripcion.Size = new System.Drawing.Size(685, 362);
            this.htmlDescripcion.TabIndex = 77;
            // 
            // tbpClientesAsociados
            // 
            this.tbpClientesAsociados.Controls.Add(this.panel1);
            this.tbpClientesAsociados.Controls.Add(this.lblCategoriaRoot);
            this.tbpClientesAsociados.Controls.Add(this.lblCategoriaPadre);
            this.tbpClientesAsociados.Controls.Add(this.lblGrupos);
            this.tbpClientesAsociados.Controls.Add(this.trvGrupos);
            this.tbpClientesAsociados.Controls.Add(this.trvMultitienda);
            this.tbpClientesAsociados.Controls.Add(this.lblMultitienda);
            this.tbpClientesAsociados.Location = new System.Drawing.Point(4, 44);
            this.tbpClientesAsociados.Name = "tbpClientesAsociados";
            this.tbpClientesAsociados.Size = new System.Drawing.Size(995, 565);
            this.tbpClientesAsociados.TabIndex = 18;
            this.tbpClientesAsociados.Text = "CAT_ASOCIACIONES";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trvCategoriaPadre);
            this.panel1.Location = new System.Drawing.Point(7, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 444);
            this.panel1.TabIndex = 95;
            // 
            // trvCategoriaPadre
            // 
            this.trvCategoriaPadre.CheckBoxes = true;
            this.trvCategoriaPadre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvCategoriaPadre.Location = new System.Drawing.Point(0, 0);
            this.trvCategoriaPadre.Name = "trvCategoriaPadre";
            this.trvCategoriaPadre.Size = new System.Drawing.Size(463, 444);
            this.trvCategoriaPadre.TabIndex = 93;
            this.trvCategoriaPadre.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvCategoriaPadre_AfterCheck);
            // 
            // lblCategoriaRoot
            // 
            this.lblCategoriaRoot.Location = new System.Drawing.Point(3, 3);
            this.lblCategoriaRoot.Name = "lblCategoriaRoot";
            this.lblCategoriaRoot.Size = new System.Drawing.Size(243, 23);
            this.lblCategoriaRoot.TabIndex = 80;
            this.lblCategoriaRoot.Text = "LOC_CAT_ROOT";
            this.lblCategoriaRoot.UseVisualStyleBackColor = true;
            this.lblCategoriaRoot.Click += new System.EventHandler(this.lblCategoriaRoot_Click);
            // 
            // lblCategoriaPadre
            // 
            this.lblCategoriaPadre.AutoSize = true;
            this.lblCategoriaPadre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategoriaPadre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCategoriaPadre.Location = new System.Drawing.Point(3, 30);
            this.lblCategoriaPadre.Name = "lblCategoriaPadre";
            this.lblCategoriaPadre.Size = new System.Drawing.Size(137, 15);
            this.lblCategoriaPadre.TabIndex = 94;
            this.lblCategoriaPadre.Text = "LOC_CATEGORIA_PADRE";
            this.lblCategoriaPadre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrupos
            // 
            this.lblGrupos.AutoSize = true;
            this.lblGrupos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGrupos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblGrupos.Location = new System.Drawing.Point(472, 30);
            this.lblGrupos.Name = "lblGrupos";
            this.lblGrupos.Size = new System.Drawing.Size(80, 15);
            this.lblGrupos.TabIndex = 81;
            this.lblGrupos.Text = "LOC_GRUPOS";
            this.lblGrupos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvGrupos
            // 
            this.trvGrupos.CheckBoxes = true;
            this.trvGrupos.Location = new System.Drawing.Point(474, 53);
            this.trvGrupos.Name = "trvGrupos";
            this.trvGrupos.Size = new System.Drawing.Size(209, 444);
            this.trvGrupos.TabIndex = 79;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(688, 53);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(296, 444);
            this.trvMultitienda.TabIndex = 80;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(686, 30);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(108, 15);
            this.lblMultitienda.TabIndex = 82;
            this.lblMultitienda.Text = "LOC_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpVendedoresAsociados
            // 
            this.tbpVendedoresAsociados.Controls.Add(this.txtEnlaceAmigable);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaPalabrasClave);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.txtMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.btnUrlAmigable);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.pnlEnlaceAmigable);
            this.tbpVendedoresAsociados.Controls.Add(this.pnlMetaTitulo);
            this.tbpVendedoresAsociados.Controls.Add(this.lblEnlaceAmigable);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.pnlMetaPalabras);
            this.tbpVendedoresAsociados.Controls.Add(this.pnlMetaDescripcion);
            this.tbpVendedoresAsociados.Controls.Add(this.lblMetaPalabras);
            this.tbpVendedoresAsociados.Location = new System.Drawing.Point(4, 44);
            this.tbpVendedoresAsociados.Name = "tbpVendedoresAsociados";
            this.tbpVendedoresAsociados.Size = new System.Drawing.Size(995, 565);
            this.tbpVendedoresAsociados.TabIndex = 15;
            this.tbpVendedoresAsociados.Text = "CAT_SEO";
            // 
            // txtEnlaceAmigable
            // 
            this.txtEnlaceAmigable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnlaceAmigable.Location = new System.Drawing.Point(7, 207);
            this.txtEnlaceAmigable.Margin = new System.Windows.Forms.Padding(6);
            this.txtEnlaceAmigable.Multiline = true;
            this.txtEnlaceAmigable.Name = "txtEnlaceAmigable";
            this.txtEnlaceAmigable.Size = new System.Drawing.Size(672, 31);
            this.txtEnlaceAmigable.TabIndex = 7;
            // 
            // txtMetaPalabrasClave
            // 
            this.txtMetaPalabrasClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaPalabrasClave.Location = new System.Drawing.Point(7, 145);
            this.txtMetaPalabrasClave.Margin = new System.Windows.Forms.Padding(6);
            this.txtMetaPalabrasClave.Multiline = true;
            this.txtMetaPalabrasClave.Name = "txtMetaPalabrasClave";
            this.txtMetaPalabrasClave.Size = new System.Drawing.Size(975, 32);
            this.txtMetaPalabrasClave.TabIndex = 7;
            // 
            // txtMetaDescripcion
            // 
            this.txtMetaDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaDescripcion.Location = new System.Drawing.Point(7, 83);
            this.txtMetaDescripcion.Margin = new System.Windows.Forms.Padding(6);
            this.txtMetaDescripcion.Multiline = true;
            this.txtMetaDescripcion.Name = "txtMetaDescripcion";
            this.txtMetaDescripcion.Size = new System.Drawing.Size(975, 33);
            this.txtMetaDescripcion.TabIndex = 7;
            // 
            // txtMetaTitulo
            // 
            this.txtMetaTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetaTitulo.Location = new System.Drawing.Point(7, 23);
            this.txtMetaTitulo.Margin = new System.Windows.Forms.Padding(6);
            this.txtMetaTitulo.Multiline = true;
            this.txtMetaTitulo.Name = "txtMetaTitulo";
            this.txtMetaTitulo.Size = new System.Drawing.Size(975, 31);
            this.txtMetaTitulo.TabIndex = 7;
            // 
            // btnUrlAmigable
            // 
            this.btnUrlAmigable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnUrlAmigable.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUrlAmigable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrlAmigable.Image = ((System.Drawing.Image)(resources.GetObject("btnUrlAmigable.Image")));
            this.btnUrlAmigable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUrlAmigable.Location = new System.Drawing.Point(685, 203);
            this.btnUrlAmigable.Name = "btnUrlAmigable";
            this.btnUrlAmigable.Size = new System.Drawing.Size(41, 35);
            this.btnUrlAmigable.TabIndex = 96;
            this.btnUrlAmigable.UseVisualStyleBackColor = false;
            this.btnUrlAmigable.Click += new System.EventHandler(this.btnUrlAmigable_Click);
            // 
            // lblMetaTitulo
            // 
            this.lblMetaTitulo.AutoSize = true;
            this.lblMetaTitulo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaTitulo.Location = new System.Drawing.Point(3, 0);
            this.lblMetaTitulo.Name = "lblMetaTitulo";
            this.lblMetaTitulo.Size = new System.Drawing.Size(86, 15);
            this.lblMetaTitulo.TabIndex = 84;
            this.lblMetaTitulo.Text = "LOC_META_TIT";
            this.lblMetaTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlEnlaceAmigable
            // 
            this.pnlEnlaceAmigable.Location = new System.Drawing.Point(686, 329);
            this.pnlEnlaceAmigable.Name = "pnlEnlaceAmigable";
            this.pnlEnlaceAmigable.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlEnlaceAmigable.Size = new System.Drawing.Size(36, 32);
            this.pnlEnlaceAmigable.TabIndex = 89;
            this.pnlEnlaceAmigable.Visible = false;
            // 
            // pnlMetaTitulo
            // 
            this.pnlMetaTitulo.Location = new System.Drawing.Point(546, 329);
            this.pnlMetaTitulo.Name = "pnlMetaTitulo";
            this.pnlMetaTitulo.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlMetaTitulo.Size = new System.Drawing.Size(50, 32);
            this.pnlMetaTitulo.TabIndex = 83;
            this.pnlMetaTitulo.Visible = false;
            // 
            // lblEnlaceAmigable
            // 
            this.lblEnlaceAmigable.AutoSize = true;
            this.lblEnlaceAmigable.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEnlaceAmigable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEnlaceAmigable.Location = new System.Drawing.Point(3, 183);
            this.lblEnlaceAmigable.Name = "lblEnlaceAmigable";
            this.lblEnlaceAmigable.Size = new System.Drawing.Size(77, 15);
            this.lblEnlaceAmigable.TabIndex = 90;
            this.lblEnlaceAmigable.Text = "LOC_ENLACE";
            this.lblEnlaceAmigable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMetaDescripcion
            // 
            this.lblMetaDescripcion.AutoSize = true;
            this.lblMetaDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaDescripcion.Location = new System.Drawing.Point(3, 60);
            this.lblMetaDescripcion.Name = "lblMetaDescripcion";
            this.lblMetaDescripcion.Size = new System.Drawing.Size(98, 15);
            this.lblMetaDescripcion.TabIndex = 86;
            this.lblMetaDescripcion.Text = "LOC_META_DESC";
            this.lblMetaDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMetaPalabras
            // 
            this.pnlMetaPalabras.Location = new System.Drawing.Point(645, 329);
            this.pnlMetaPalabras.Name = "pnlMetaPalabras";
            this.pnlMetaPalabras.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlMetaPalabras.Size = new System.Drawing.Size(34, 32);
            this.pnlMetaPalabras.TabIndex = 87;
            this.pnlMetaPalabras.Visible = false;
            // 
            // pnlMetaDescripcion
            // 
            this.pnlMetaDescripcion.Location = new System.Drawing.Point(601, 329);
            this.pnlMetaDescripcion.Name = "pnlMetaDescripcion";
            this.pnlMetaDescripcion.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlMetaDescripcion.Size = new System.Drawing.Size(37, 32);
            this.pnlMetaDescripcion.TabIndex = 85;
            this.pnlMetaDescripcion.Visible = false;
            // 
            // lblMetaPalabras
            // 
            this.lblMetaPalabras.AutoSize = true;
            this.lblMetaPalabras.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMetaPalabras.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMetaPalabras.Location = new System.Drawing.Point(3, 122);
            this.lblMetaPalabras.Name = "lblMetaPalabras";
            this.lblMetaPalabras.Size = new System.Drawing.Size(91, 15);
            this.lblMetaPalabras.TabIndex = 88;
            this.lblMetaPalabras.Text = "LOC_META_PAL";
            this.lblMetaPalabras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancelar.Location = new System.Drawing.Point(695, 577);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(145, 53);
            this.btnCancelar.TabIndex = 62;
            this.btnCancelar.Text = "CAT_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.White;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.mshFormulario.Location = new System.Drawing.Point(3, 3);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(1003, 27);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalCrearCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1009, 643);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.mshFormulario);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearCategoria";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_CATEGORIA";
            this.Load += new System.EventHandler(this.frmModalCrearCategoria_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpCliente.ResumeLayout(false);
            this.tbpCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            this.pnlLang.ResumeLayout(false);
            this.tbpClientesAsociados.ResumeLayout(false);
            this.tbpClientesAsociados.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tbpVendedoresAsociados.ResumeLayout(false);
            this.tbpVendedoresAsociados.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        private ValvaVan.Controller.Productos.CCategorias obCategoria = new ValvaVan.Controller.Productos.CCategorias();
        private ValvaVan.Controller.Clientes.CGrupos obGrupos = new ValvaVan.Controller.Clientes.CGrupos();
        private ValvaVan.Controller.Almacenes.CMultitienda obMultitienda = new ValvaVan.Controller.Almacenes.CMultitienda();
        private ValvaVan.AppResources.Operations.CLang<ValvaVan.Model.Object.ps_category_langDTO> obLang = new ValvaVan.AppResources.Operations.CLang<ValvaVan.Model.Object.ps_category_langDTO>();
        private string strLenguajeActual;
        private bool blUpdate = false;
        private string strNombreImagen;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Label lblDescripcion;
        private MSDN.Html.Editor.HtmlEditorControl htmlDescripcion;
        private System.Windows.Forms.TreeView trvMultitienda;
        private System.Windows.Forms.TreeView trvGrupos;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.Label lblGrupos;
        private System.Windows.Forms.Panel pnlEnlaceAmigable;
        private System.Windows.Forms.TextBox txtEnlaceAmigable;
        private System.Windows.Forms.Label lblEnlaceAmigable;
        private System.Windows.Forms.Panel pnlMetaPalabras;
        private System.Windows.Forms.TextBox txtMetaPalabrasClave;
        private System.Windows.Forms.Label lblMetaPalabras;
        private System.Windows.Forms.Panel pnlMetaDescripcion;
        private System.Windows.Forms.TextBox txtMetaDescripcion;
        private System.Windows.Forms.Label lblMetaDescripcion;
        private System.Windows.Forms.Panel pnlMetaTitulo;
        private System.Windows.Forms.TextBox txtMetaTitulo;
        private System.Windows.Forms.Label lblMetaTitulo;
        private System.Windows.Forms.PictureBox pbxImagen;
        private System.Windows.Forms.Button btnImagen;
        private System.Windows.Forms.Label lblCategoriaPadre;
        private TreeViewOneChecked trvCategoriaPadre;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpCliente;
        private Nevron.UI.WinForm.Controls.NTabPage tbpClientesAsociados;
        private Nevron.UI.WinForm.Controls.NTabPage tbpVendedoresAsociados;
        private DevComponents.Instrumentation.KnobControl knobControl1;
        private System.Windows.Forms.CheckBox lblActivo;
        private System.Windows.Forms.CheckBox lblCategoriaRoot;
        private System.Windows.Forms.Label lblIdioma;
        private System.Windows.Forms.Button btnUrlAmigable;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.OpenFileDialog ofdImagen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private Velvavan.MetroBar mshFormulario;
    }
}
