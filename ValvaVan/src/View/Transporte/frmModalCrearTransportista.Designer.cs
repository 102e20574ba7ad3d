namespace ValvaVan.View.Transporte
{
    partial class frmModalCrearTransportista
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearTransportista));
            this.customValidator5 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.compareValidator1 = new DevComponents.DotNetBar.Validator.CompareValidator();
            this.txtDesde = new System.Windows.Forms.TextBox();
            this.customValidator4 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.customValidator1 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.customValidator3 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.customValidator2 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.pnlPeso = new System.Windows.Forms.Panel();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.lblPeso = new System.Windows.Forms.Label();
            this.pnlProfundidad = new System.Windows.Forms.Panel();
            this.txtProfundidad = new System.Windows.Forms.TextBox();
            this.lblProfundidad = new System.Windows.Forms.Label();
            this.pnlAnchura = new System.Windows.Forms.Panel();
            this.txtAnchura = new System.Windows.Forms.TextBox();
            this.lblAnchura = new System.Windows.Forms.Label();
            this.pnlAltura = new System.Windows.Forms.Panel();
            this.txtAltura = new System.Windows.Forms.TextBox();
            this.lblAltura = new System.Windows.Forms.Label();
            this.gbxOpcionesRango = new System.Windows.Forms.GroupBox();
            this.rbtRangoPeso = new System.Windows.Forms.RadioButton();
            this.rbtRangoPrecio = new System.Windows.Forms.RadioButton();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.dgvRangoPrecio = new System.Windows.Forms.DataGridView();
            this.dgcZona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trvZonas = new System.Windows.Forms.TreeView();
            this.btnImagen = new System.Windows.Forms.Button();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.lblGrupos = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.trvGrupos = new System.Windows.Forms.TreeView();
            this.pnlUrlSeguimiento = new System.Windows.Forms.Panel();
            this.txtUrlSeguimiento = new System.Windows.Forms.TextBox();
            this.lblUrlSeguimiento = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.swcGratuito = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblGratuito = new System.Windows.Forms.Label();
            this.lblReglaImp = new System.Windows.Forms.Label();
            this.pnlZona = new System.Windows.Forms.Panel();
            this.cmbReglaImp = new System.Windows.Forms.ComboBox();
            this.pnlHasta = new System.Windows.Forms.Panel();
            this.txtHasta = new System.Windows.Forms.TextBox();
            this.lblHasta = new System.Windows.Forms.Label();
            this.pnlDesde = new System.Windows.Forms.Panel();
            this.lblDesde = new System.Windows.Forms.Label();
            this.pnlGradoVelocidad = new System.Windows.Forms.Panel();
            this.txtGrado = new System.Windows.Forms.TextBox();
            this.lblGradoVelocidad = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.swcCostesManip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlTiempoTransito = new System.Windows.Forms.Panel();
            this.txtTiempoTransito = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblCostesManip = new System.Windows.Forms.Label();
            this.lblTiempoTransito = new System.Windows.Forms.Label();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.superValidator2 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter2 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.superValidator3 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter3 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.pnlPrincipal.SuspendLayout();
            this.pnlPeso.SuspendLayout();
            this.pnlProfundidad.SuspendLayout();
            this.pnlAnchura.SuspendLayout();
            this.pnlAltura.SuspendLayout();
            this.gbxOpcionesRango.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRangoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            this.pnlUrlSeguimiento.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.pnlZona.SuspendLayout();
            this.pnlHasta.SuspendLayout();
            this.pnlDesde.SuspendLayout();
            this.pnlGradoVelocidad.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlTiempoTransito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.SuspendLayout();
            // 
            // customValidator5
            // 
            this.customValidator5.ErrorMessage = "Your error message here.";
            this.customValidator5.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // compareValidator1
            // 
            this.compareValidator1.ControlToCompare = this.txtDesde;
            this.compareValidator1.ErrorMessage = "Your error message here.";
            this.compareValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.compareValidator1.Operator = DevComponents.DotNetBar.Validator.eValidationCompareOperator.GreaterThan;
            // 
            // txtDesde
            // 
            this.txtDesde.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDesde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesde.Location = new System.Drawing.Point(8, 6);
            this.txtDesde.Margin = new System.Windows.Forms.Padding(5);
            this.txtDesde.Name = "txtDesde";
            this.txtDesde.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesde.Size = new System.Drawing.Size(65, 13);
            this.txtDesde.TabIndex = 7;
            this.txtDesde.Text = "0";
            // 
            // customValidator4
            // 
            this.customValidator4.ErrorMessage = "Your error message here.";
            this.customValidator4.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // customValidator1
            // 
            this.customValidator1.ErrorMessage = "Your error message here.";
            this.customValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // customValidator3
            // 
            this.customValidator3.ErrorMessage = "Your error message here.";
            this.customValidator3.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // customValidator2
            // 
            this.customValidator2.ErrorMessage = "Your error message here.";
            this.customValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblError);
            this.pnlPrincipal.Controls.Add(this.pnlPeso);
            this.pnlPrincipal.Controls.Add(this.lblPeso);
            this.pnlPrincipal.Controls.Add(this.pnlProfundidad);
            this.pnlPrincipal.Controls.Add(this.lblProfundidad);
            this.pnlPrincipal.Controls.Add(this.pnlAnchura);
            this.pnlPrincipal.Controls.Add(this.lblAnchura);
            this.pnlPrincipal.Controls.Add(this.pnlAltura);
            this.pnlPrincipal.Controls.Add(this.lblAltura);
            this.pnlPrincipal.Controls.Add(this.gbxOpcionesRango);
            this.pnlPrincipal.Controls.Add(this.btnAnadir);
            this.pnlPrincipal.Controls.Add(this.dgvRangoPrecio);
            this.pnlPrincipal.Controls.Add(this.trvZonas);
            this.pnlPrincipal.Controls.Add(this.btnImagen);
            this.pnlPrincipal.Controls.Add(this.pbxImagen);
            this.pnlPrincipal.Controls.Add(this.lblMultitienda);
            this.pnlPrincipal.Controls.Add(this.lblGrupos);
            this.pnlPrincipal.Controls.Add(this.trvMultitienda);
            this.pnlPrincipal.Controls.Add(this.trvGrupos);
            this.pnlPrincipal.Controls.Add(this.pnlUrlSeguimiento);
            this.pnlPrincipal.Controls.Add(this.lblUrlSeguimiento);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.swcGratuito);
            this.pnlPrincipal.Controls.Add(this.lblGratuito);
            this.pnlPrincipal.Controls.Add(this.lblReglaImp);
            this.pnlPrincipal.Controls.Add(this.pnlZona);
            this.pnlPrincipal.Controls.Add(this.pnlHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.pnlDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Controls.Add(this.pnlGradoVelocidad);
            this.pnlPrincipal.Controls.Add(this.lblGradoVelocidad);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.swcCostesManip);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlTiempoTransito);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblCostesManip);
            this.pnlPrincipal.Controls.Add(this.lblTiempoTransito);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(887, 628);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(658, 562);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(0, 13);
            this.lblError.TabIndex = 105;
            // 
            // pnlPeso
            // 
            this.pnlPeso.Controls.Add(this.txtPeso);
            this.pnlPeso.Location = new System.Drawing.Point(790, 385);
            this.pnlPeso.Name = "pnlPeso";
            this.pnlPeso.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPeso.Size = new System.Drawing.Size(81, 28);
            this.pnlPeso.TabIndex = 104;
            // 
            // txtPeso
            // 
            this.txtPeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeso.Location = new System.Drawing.Point(8, 6);
            this.txtPeso.Margin = new System.Windows.Forms.Padding(5);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(65, 13);
            this.txtPeso.TabIndex = 7;
            // 
            // lblPeso
            // 
            this.lblPeso.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPeso.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPeso.Location = new System.Drawing.Point(659, 391);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(120, 15);
            this.lblPeso.TabIndex = 103;
            this.lblPeso.Text = "TRA_PESO";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProfundidad
            // 
            this.pnlProfundidad.Controls.Add(this.txtProfundidad);
            this.pnlProfundidad.Location = new System.Drawing.Point(790, 345);
            this.pnlProfundidad.Name = "pnlProfundidad";
            this.pnlProfundidad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProfundidad.Size = new System.Drawing.Size(81, 28);
            this.pnlProfundidad.TabIndex = 102;
            // 
            // txtProfundidad
            // 
            this.txtProfundidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProfundidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProfundidad.Location = new System.Drawing.Point(8, 6);
            this.txtProfundidad.Margin = new System.Windows.Forms.Padding(5);
            this.txtProfundidad.Name = "txtProfundidad";
            this.txtProfundidad.Size = new System.Drawing.Size(65, 13);
            this.txtProfundidad.TabIndex = 7;
            // 
            // lblProfundidad
            // 
            this.lblProfundidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProfundidad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProfundidad.Location = new System.Drawing.Point(659, 351);
            this.lblProfundidad.Name = "lblProfundidad";
            this.lblProfundidad.Size = new System.Drawing.Size(120, 15);
            this.lblProfundidad.TabIndex = 101;
            this.lblProfundidad.Text = "TRA_PROFUNDIDAD";
            this.lblProfundidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAnchura
            // 
            this.pnlAnchura.Controls.Add(this.txtAnchura);
            this.pnlAnchura.Location = new System.Drawing.Point(790, 265);
            this.pnlAnchura.Name = "pnlAnchura";
            this.pnlAnchura.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAnchura.Size = new System.Drawing.Size(81, 28);
            this.pnlAnchura.TabIndex = 68;
            // 
            // txtAnchura
            // 
            this.txtAnchura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAnchura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnchura.Location = new System.Drawing.Point(8, 6);
            this.txtAnchura.Margin = new System.Windows.Forms.Padding(5);
            this.txtAnchura.Name = "txtAnchura";
            this.txtAnchura.Size = new System.Drawing.Size(65, 13);
            this.txtAnchura.TabIndex = 7;
            // 
            // lblAnchura
            // 
            this.lblAnchura.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAnchura.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAnchura.Location = new System.Drawing.Point(659, 271);
            this.lblAnchura.Name = "lblAnchura";
            this.lblAnchura.Size = new System.Drawing.Size(120, 15);
            this.lblAnchura.TabIndex = 67;
            this.lblAnchura.Text = "TRA_ANCHURA";
            this.lblAnchura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAltura
            // 
            this.pnlAltura.Controls.Add(this.txtAltura);
            this.pnlAltura.Location = new System.Drawing.Point(790, 305);
            this.pnlAltura.Name = "pnlAltura";
            this.pnlAltura.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAltura.Size = new System.Drawing.Size(81, 28);
            this.pnlAltura.TabIndex = 100;
            // 
            // txtAltura
            // 
            this.txtAltura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAltura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAltura.Location = new System.Drawing.Point(8, 6);
            this.txtAltura.Margin = new System.Windows.Forms.Padding(5);
            this.txtAltura.Name = "txtAltura";
            this.txtAltura.Size = new System.Drawing.Size(65, 13);
            this.txtAltura.TabIndex = 7;
            // 
            // lblAltura
            // 
            this.lblAltura.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAltura.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAltura.Location = new System.Drawing.Point(659, 311);
            this.lblAltura.Name = "lblAltura";
            this.lblAltura.Size = new System.Drawing.Size(120, 15);
            this.lblAltura.TabIndex = 99;
            this.lblAltura.Text = "TRA_ALTURA";
            this.lblAltura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxOpcionesRango
            // 
            this.gbxOpcionesRango.Controls.Add(this.rbtRangoPeso);
            this.gbxOpcionesRango.Controls.Add(this.rbtRangoPrecio);
            this.gbxOpcionesRango.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxOpcionesRango.Location = new System.Drawing.Point(433, 232);
            this.gbxOpcionesRango.Name = "gbxOpcionesRango";
            this.gbxOpcionesRango.Size = new System.Drawing.Size(165, 81);
            this.gbxOpcionesRango.TabIndex = 98;
            this.gbxOpcionesRango.TabStop = false;
            this.gbxOpcionesRango.Text = "TRA_RANGOS";
            // 
            // rbtRangoPeso
            // 
            this.rbtRangoPeso.AutoSize = true;
            this.rbtRangoPeso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtRangoPeso.Location = new System.Drawing.Point(16, 42);
            this.rbtRangoPeso.Name = "rbtRangoPeso";
            this.rbtRangoPeso.Size = new System.Drawing.Size(126, 17);
            this.rbtRangoPeso.TabIndex = 1;
            this.rbtRangoPeso.TabStop = true;
            this.rbtRangoPeso.Text = "TRA_RANGO_PESO";
            this.rbtRangoPeso.UseVisualStyleBackColor = true;
            this.rbtRangoPeso.Click += new System.EventHandler(this.cambioRango_Click);
            // 
            // rbtRangoPrecio
            // 
            this.rbtRangoPrecio.AutoSize = true;
            this.rbtRangoPrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtRangoPrecio.Location = new System.Drawing.Point(16, 19);
            this.rbtRangoPrecio.Name = "rbtRangoPrecio";
            this.rbtRangoPrecio.Size = new System.Drawing.Size(137, 17);
            this.rbtRangoPrecio.TabIndex = 0;
            this.rbtRangoPrecio.TabStop = true;
            this.rbtRangoPrecio.Text = "TRA_RANGO_PRECIO";
            this.rbtRangoPrecio.UseVisualStyleBackColor = true;
            this.rbtRangoPrecio.Click += new System.EventHandler(this.cambioRango_Click);
            // 
            // btnAnadir
            // 
            this.btnAnadir.BackColor = System.Drawing.Color.Transparent;
            this.btnAnadir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnadir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnadir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAnadir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnadir.Location = new System.Drawing.Point(530, 319);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(68, 23);
            this.btnAnadir.TabIndex = 97;
            this.btnAnadir.Text = "TRA_ANADIR";
            this.btnAnadir.UseVisualStyleBackColor = false;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // dgvRangoPrecio
            // 
            this.dgvRangoPrecio.AllowUserToAddRows = false;
            this.dgvRangoPrecio.AllowUserToDeleteRows = false;
            this.dgvRangoPrecio.AllowUserToResizeColumns = false;
            this.dgvRangoPrecio.AllowUserToResizeRows = false;
            this.dgvRangoPrecio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRangoPrecio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZona});
            this.dgvRangoPrecio.Location = new System.Drawing.Point(218, 432);
            this.dgvRangoPrecio.Name = "dgvRangoPrecio";
            this.dgvRangoPrecio.Size = new System.Drawing.Size(380, 188);
            this.dgvRangoPrecio.TabIndex = 96;
            // 
            // dgcZona
            // 
            this.dgcZona.HeaderText = "Zona";
            this.dgcZona.Name = "dgcZona";
            this.dgcZona.ReadOnly = true;
            // 
            // trvZonas
            // 
            this.trvZonas.CheckBoxes = true;
            this.trvZonas.Location = new System.Drawing.Point(10, 432);
            this.trvZonas.Name = "trvZonas";
            this.trvZonas.Size = new System.Drawing.Size(192, 188);
            this.trvZonas.TabIndex = 95;
            this.superValidator3.SetValidator1(this.trvZonas, this.customValidator3);
            this.trvZonas.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvZonas_AfterSelect);
            // 
            // btnImagen
            // 
            this.btnImagen.BackColor = System.Drawing.Color.Transparent;
            this.btnImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImagen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImagen.Location = new System.Drawing.Point(790, 214);
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new System.Drawing.Size(81, 23);
            this.btnImagen.TabIndex = 94;
            this.btnImagen.Text = "TRA_IMAGEN";
            this.btnImagen.UseVisualStyleBackColor = false;
            // 
            // pbxImagen
            // 
            this.pbxImagen.Location = new System.Drawing.Point(661, 38);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(210, 170);
            this.pbxImagen.TabIndex = 93;
            this.pbxImagen.TabStop = false;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMultitienda.Location = new System.Drawing.Point(215, 205);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(107, 15);
            this.lblMultitienda.TabIndex = 90;
            this.lblMultitienda.Text = "TRA_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrupos
            // 
            this.lblGrupos.AutoSize = true;
            this.lblGrupos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGrupos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblGrupos.Location = new System.Drawing.Point(10, 205);
            this.lblGrupos.Name = "lblGrupos";
            this.lblGrupos.Size = new System.Drawing.Size(79, 15);
            this.lblGrupos.TabIndex = 89;
            this.lblGrupos.Text = "TRA_GRUPOS";
            this.lblGrupos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(218, 232);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(204, 188);
            this.trvMultitienda.TabIndex = 88;
            this.superValidator3.SetValidator1(this.trvMultitienda, this.customValidator2);
            this.trvMultitienda.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvMultitienda_AfterCheck);
            // 
            // trvGrupos
            // 
            this.trvGrupos.CheckBoxes = true;
            this.trvGrupos.Location = new System.Drawing.Point(11, 232);
            this.trvGrupos.Name = "trvGrupos";
            this.trvGrupos.Size = new System.Drawing.Size(191, 188);
            this.trvGrupos.TabIndex = 87;
            // 
            // pnlUrlSeguimiento
            // 
            this.pnlUrlSeguimiento.Controls.Add(this.txtUrlSeguimiento);
            this.pnlUrlSeguimiento.Location = new System.Drawing.Point(152, 121);
            this.pnlUrlSeguimiento.Name = "pnlUrlSeguimiento";
            this.pnlUrlSeguimiento.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlUrlSeguimiento.Size = new System.Drawing.Size(231, 28);
            this.pnlUrlSeguimiento.TabIndex = 3;
            // 
            // txtUrlSeguimiento
            // 
            this.txtUrlSeguimiento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUrlSeguimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrlSeguimiento.Location = new System.Drawing.Point(8, 6);
            this.txtUrlSeguimiento.Margin = new System.Windows.Forms.Padding(5);
            this.txtUrlSeguimiento.Multiline = true;
            this.txtUrlSeguimiento.Name = "txtUrlSeguimiento";
            this.txtUrlSeguimiento.Size = new System.Drawing.Size(215, 16);
            this.txtUrlSeguimiento.TabIndex = 7;
            this.superValidator2.SetValidator1(this.txtUrlSeguimiento, this.customValidator1);
            // 
            // lblUrlSeguimiento
            // 
            this.lblUrlSeguimiento.AutoSize = true;
            this.lblUrlSeguimiento.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUrlSeguimiento.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblUrlSeguimiento.Location = new System.Drawing.Point(10, 127);
            this.lblUrlSeguimiento.Name = "lblUrlSeguimiento";
            this.lblUrlSeguimiento.Size = new System.Drawing.Size(136, 15);
            this.lblUrlSeguimiento.TabIndex = 86;
            this.lblUrlSeguimiento.Text = "TRA_URL_SEGUIMIENTO";
            this.lblUrlSeguimiento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(152, 38);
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
            this.txtNombre.TabIndex = 7;
            this.superValidator1.SetValidator1(this.txtNombre, this.customValidator5);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(10, 44);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(83, 15);
            this.lblNombre.TabIndex = 84;
            this.lblNombre.Text = "TRA_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcGratuito
            // 
            this.swcGratuito.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcGratuito.Location = new System.Drawing.Point(571, 124);
            this.swcGratuito.Name = "swcGratuito";
            this.swcGratuito.Size = new System.Drawing.Size(66, 22);
            this.swcGratuito.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcGratuito.TabIndex = 76;
            this.swcGratuito.ValueFalse = "False";
            this.swcGratuito.ValueObject = "False";
            this.swcGratuito.ValueTrue = "True";
            // 
            // lblGratuito
            // 
            this.lblGratuito.AutoSize = true;
            this.lblGratuito.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGratuito.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblGratuito.Location = new System.Drawing.Point(425, 127);
            this.lblGratuito.Name = "lblGratuito";
            this.lblGratuito.Size = new System.Drawing.Size(88, 15);
            this.lblGratuito.TabIndex = 75;
            this.lblGratuito.Text = "TRA_GRATUITO";
            this.lblGratuito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReglaImp
            // 
            this.lblReglaImp.AutoSize = true;
            this.lblReglaImp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReglaImp.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReglaImp.Location = new System.Drawing.Point(10, 167);
            this.lblReglaImp.Name = "lblReglaImp";
            this.lblReglaImp.Size = new System.Drawing.Size(131, 15);
            this.lblReglaImp.TabIndex = 72;
            this.lblReglaImp.Text = "TRA_REGLA_IMPUESTO";
            this.lblReglaImp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZona
            // 
            this.pnlZona.Controls.Add(this.cmbReglaImp);
            this.pnlZona.Location = new System.Drawing.Point(152, 162);
            this.pnlZona.Margin = new System.Windows.Forms.Padding(0);
            this.pnlZona.Name = "pnlZona";
            this.pnlZona.Padding = new System.Windows.Forms.Padding(3);
            this.pnlZona.Size = new System.Drawing.Size(231, 28);
            this.pnlZona.TabIndex = 4;
            // 
            // cmbReglaImp
            // 
            this.cmbReglaImp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReglaImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReglaImp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbReglaImp.FormattingEnabled = true;
            this.cmbReglaImp.IntegralHeight = false;
            this.cmbReglaImp.ItemHeight = 13;
            this.cmbReglaImp.Location = new System.Drawing.Point(3, 3);
            this.cmbReglaImp.Name = "cmbReglaImp";
            this.cmbReglaImp.Size = new System.Drawing.Size(225, 21);
            this.cmbReglaImp.TabIndex = 17;
            // 
            // pnlHasta
            // 
            this.pnlHasta.Controls.Add(this.txtHasta);
            this.pnlHasta.Location = new System.Drawing.Point(517, 392);
            this.pnlHasta.Name = "pnlHasta";
            this.pnlHasta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlHasta.Size = new System.Drawing.Size(81, 28);
            this.pnlHasta.TabIndex = 70;
            // 
            // txtHasta
            // 
            this.txtHasta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHasta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHasta.Location = new System.Drawing.Point(8, 6);
            this.txtHasta.Margin = new System.Windows.Forms.Padding(5);
            this.txtHasta.Name = "txtHasta";
            this.txtHasta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHasta.Size = new System.Drawing.Size(65, 13);
            this.txtHasta.TabIndex = 7;
            this.txtHasta.Text = "0";
            this.superValidator1.SetValidator1(this.txtHasta, this.compareValidator1);
            // 
            // lblHasta
            // 
            this.lblHasta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHasta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblHasta.Location = new System.Drawing.Point(425, 398);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(86, 15);
            this.lblHasta.TabIndex = 69;
            this.lblHasta.Text = "TRA_HASTA";
            this.lblHasta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDesde
            // 
            this.pnlDesde.Controls.Add(this.txtDesde);
            this.pnlDesde.Location = new System.Drawing.Point(517, 358);
            this.pnlDesde.Name = "pnlDesde";
            this.pnlDesde.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDesde.Size = new System.Drawing.Size(81, 28);
            this.pnlDesde.TabIndex = 68;
            // 
            // lblDesde
            // 
            this.lblDesde.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDesde.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDesde.Location = new System.Drawing.Point(430, 364);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(81, 15);
            this.lblDesde.TabIndex = 67;
            this.lblDesde.Text = "TRA_DESDE";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlGradoVelocidad
            // 
            this.pnlGradoVelocidad.Controls.Add(this.txtGrado);
            this.pnlGradoVelocidad.Location = new System.Drawing.Point(556, 38);
            this.pnlGradoVelocidad.Name = "pnlGradoVelocidad";
            this.pnlGradoVelocidad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlGradoVelocidad.Size = new System.Drawing.Size(81, 28);
            this.pnlGradoVelocidad.TabIndex = 66;
            // 
            // txtGrado
            // 
            this.txtGrado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGrado.Location = new System.Drawing.Point(8, 6);
            this.txtGrado.Margin = new System.Windows.Forms.Padding(5);
            this.txtGrado.Name = "txtGrado";
            this.txtGrado.Size = new System.Drawing.Size(65, 13);
            this.txtGrado.TabIndex = 7;
            // 
            // lblGradoVelocidad
            // 
            this.lblGradoVelocidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGradoVelocidad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblGradoVelocidad.Location = new System.Drawing.Point(425, 44);
            this.lblGradoVelocidad.Name = "lblGradoVelocidad";
            this.lblGradoVelocidad.Size = new System.Drawing.Size(120, 15);
            this.lblGradoVelocidad.TabIndex = 65;
            this.lblGradoVelocidad.Text = "TRA_GRADO_VELOCIDAD";
            this.lblGradoVelocidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(426, 78);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(211, 28);
            this.pnlLang.TabIndex = 5;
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
            this.cmbLang.Size = new System.Drawing.Size(205, 21);
            this.cmbLang.TabIndex = 17;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // swcCostesManip
            // 
            this.swcCostesManip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcCostesManip.Location = new System.Drawing.Point(571, 163);
            this.swcCostesManip.Name = "swcCostesManip";
            this.swcCostesManip.Size = new System.Drawing.Size(66, 22);
            this.swcCostesManip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcCostesManip.TabIndex = 63;
            this.swcCostesManip.ValueFalse = "False";
            this.swcCostesManip.ValueObject = "False";
            this.swcCostesManip.ValueTrue = "True";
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
            this.mshFormulario.Size = new System.Drawing.Size(887, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlTiempoTransito
            // 
            this.pnlTiempoTransito.Controls.Add(this.txtTiempoTransito);
            this.pnlTiempoTransito.Location = new System.Drawing.Point(152, 78);
            this.pnlTiempoTransito.Name = "pnlTiempoTransito";
            this.pnlTiempoTransito.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTiempoTransito.Size = new System.Drawing.Size(231, 28);
            this.pnlTiempoTransito.TabIndex = 2;
            // 
            // txtTiempoTransito
            // 
            this.txtTiempoTransito.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTiempoTransito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTiempoTransito.Location = new System.Drawing.Point(8, 6);
            this.txtTiempoTransito.Margin = new System.Windows.Forms.Padding(5);
            this.txtTiempoTransito.Multiline = true;
            this.txtTiempoTransito.Name = "txtTiempoTransito";
            this.txtTiempoTransito.Size = new System.Drawing.Size(215, 16);
            this.txtTiempoTransito.TabIndex = 7;
            this.superValidator1.SetValidator1(this.txtTiempoTransito, this.customValidator4);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(803, 586);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "TRA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblCostesManip
            // 
            this.lblCostesManip.AutoSize = true;
            this.lblCostesManip.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCostesManip.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCostesManip.Location = new System.Drawing.Point(425, 167);
            this.lblCostesManip.Name = "lblCostesManip";
            this.lblCostesManip.Size = new System.Drawing.Size(118, 15);
            this.lblCostesManip.TabIndex = 56;
            this.lblCostesManip.Text = "TRA_COSTES_MANIP";
            this.lblCostesManip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTiempoTransito
            // 
            this.lblTiempoTransito.AutoSize = true;
            this.lblTiempoTransito.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiempoTransito.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTiempoTransito.Location = new System.Drawing.Point(10, 84);
            this.lblTiempoTransito.Name = "lblTiempoTransito";
            this.lblTiempoTransito.Size = new System.Drawing.Size(136, 15);
            this.lblTiempoTransito.TabIndex = 54;
            this.lblTiempoTransito.Text = "TRA_TIEMPO_TRANSITO";
            this.lblTiempoTransito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // superValidator1
            // 
            this.superValidator1.CancelValidatingOnControl = false;
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.ValidationType = DevComponents.DotNetBar.Validator.eValidationType.ValidatingEventPerControl;
            this.superValidator1.CustomValidatorValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.superValidator1_CustomValidatorValidateValue_1);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // superValidator2
            // 
            this.superValidator2.CancelValidatingOnControl = false;
            this.superValidator2.ContainerControl = this;
            this.superValidator2.ErrorProvider = this.errorProvider2;
            this.superValidator2.Highlighter = this.highlighter2;
            this.superValidator2.ValidationType = DevComponents.DotNetBar.Validator.eValidationType.ValidatingEventPerControl;
            this.superValidator2.CustomValidatorValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.superValidator2_CustomValidatorValidateValue);
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            this.errorProvider2.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider2.Icon")));
            // 
            // highlighter2
            // 
            this.highlighter2.ContainerControl = this;
            // 
            // superValidator3
            // 
            this.superValidator3.CancelValidatingOnControl = false;
            this.superValidator3.ContainerControl = this;
            this.superValidator3.ErrorProvider = this.errorProvider3;
            this.superValidator3.Highlighter = this.highlighter3;
            this.superValidator3.ValidationType = DevComponents.DotNetBar.Validator.eValidationType.ValidatingEventPerControl;
            this.superValidator3.CustomValidatorValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.superValidator3_CustomValidatorValidateValue);
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            this.errorProvider3.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider3.Icon")));
            // 
            // highlighter3
            // 
            this.highlighter3.ContainerControl = this;
            // 
            // frmModalCrearTransportista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(897, 638);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearTransportista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TRA_CREAR_TRANSPORTISTA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalCrearTransportista_FormClosing);
            this.Shown += new System.EventHandler(this.frmModalCrearTransportista_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlPeso.ResumeLayout(false);
            this.pnlPeso.PerformLayout();
            this.pnlProfundidad.ResumeLayout(false);
            this.pnlProfundidad.PerformLayout();
            this.pnlAnchura.ResumeLayout(false);
            this.pnlAnchura.PerformLayout();
            this.pnlAltura.ResumeLayout(false);
            this.pnlAltura.PerformLayout();
            this.gbxOpcionesRango.ResumeLayout(false);
            this.gbxOpcionesRango.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRangoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            this.pnlUrlSeguimiento.ResumeLayout(false);
            this.pnlUrlSeguimiento.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.pnlZona.ResumeLayout(false);
            this.pnlHasta.ResumeLayout(false);
            this.pnlHasta.PerformLayout();
            this.pnlDesde.ResumeLayout(false);
            this.pnlDesde.PerformLayout();
            this.pnlGradoVelocidad.ResumeLayout(false);
            this.pnlGradoVelocidad.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlTiempoTransito.ResumeLayout(false);
            this.pnlTiempoTransito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblCostesManip;
        private System.Windows.Forms.Label lblTiempoTransito;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlTiempoTransito;
        private System.Windows.Forms.TextBox txtTiempoTransito;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcCostesManip;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Panel pnlGradoVelocidad;
        private System.Windows.Forms.TextBox txtGrado;
        private System.Windows.Forms.Label lblGradoVelocidad;
        private System.Windows.Forms.Panel pnlHasta;
        private System.Windows.Forms.TextBox txtHasta;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.Panel pnlDesde;
        private System.Windows.Forms.TextBox txtDesde;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblReglaImp;
        private System.Windows.Forms.Panel pnlZona;
        private System.Windows.Forms.ComboBox cmbReglaImp;
        private DevComponents.DotNetBar.Controls.SwitchButton swcGratuito;
        private System.Windows.Forms.Label lblGratuito;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlUrlSeguimiento;
        private System.Windows.Forms.TextBox txtUrlSeguimiento;
        private System.Windows.Forms.Label lblUrlSeguimiento;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.Label lblGrupos;
        private System.Windows.Forms.TreeView trvMultitienda;
        private System.Windows.Forms.TreeView trvGrupos;
        private System.Windows.Forms.Button btnImagen;
        private System.Windows.Forms.PictureBox pbxImagen;
        private System.Windows.Forms.TreeView trvZonas;
        private System.Windows.Forms.DataGridView dgvRangoPrecio;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.GroupBox gbxOpcionesRango;
        private System.Windows.Forms.RadioButton rbtRangoPeso;
        private System.Windows.Forms.RadioButton rbtRangoPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZona;
        private System.Windows.Forms.Panel pnlPeso;
        private System.Windows.Forms.TextBox txtPeso;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.Panel pnlProfundidad;
        private System.Windows.Forms.TextBox txtProfundidad;
        private System.Windows.Forms.Label lblProfundidad;
        private System.Windows.Forms.Panel pnlAnchura;
        private System.Windows.Forms.TextBox txtAnchura;
        private System.Windows.Forms.Label lblAnchura;
        private System.Windows.Forms.Panel pnlAltura;
        private System.Windows.Forms.TextBox txtAltura;
        private System.Windows.Forms.Label lblAltura;
        private System.Windows.Forms.Label lblError;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator2;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter2;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator1;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator3;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter3;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator3;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator2;
        private DevComponents.DotNetBar.Validator.CompareValidator compareValidator1;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator5;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator4;
    }
}
