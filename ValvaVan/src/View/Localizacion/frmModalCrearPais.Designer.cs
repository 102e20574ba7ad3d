namespace ValvaVan.View.Localizacion
{
    partial class frmModalCrearPais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearPais));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblEstados = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.swcEtiquetaImp = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblImp = new System.Windows.Forms.Label();
            this.swcNif = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblNIF = new System.Windows.Forms.Label();
            this.swcNecesitaCP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblNecesitaCP = new System.Windows.Forms.Label();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblActivo = new System.Windows.Forms.Label();
            this.lblDivisa = new System.Windows.Forms.Label();
            this.pnlDivisa = new System.Windows.Forms.Panel();
            this.cmbDivisa = new System.Windows.Forms.ComboBox();
            this.lblZona = new System.Windows.Forms.Label();
            this.pnlZona = new System.Windows.Forms.Panel();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.pnlCPFormato = new System.Windows.Forms.Panel();
            this.txtCPFormato = new System.Windows.Forms.TextBox();
            this.lblCPFormato = new System.Windows.Forms.Label();
            this.pnlPrefijo = new System.Windows.Forms.Panel();
            this.txtPrefijo = new System.Windows.Forms.TextBox();
            this.lblPrefijo = new System.Windows.Forms.Label();
            this.pnlISO = new System.Windows.Forms.Panel();
            this.txtISO = new System.Windows.Forms.TextBox();
            this.lblISO = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.swcEstados = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlDivisa.SuspendLayout();
            this.pnlZona.SuspendLayout();
            this.pnlCPFormato.SuspendLayout();
            this.pnlPrefijo.SuspendLayout();
            this.pnlISO.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(567, 259);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblEstados
            // 
            this.lblEstados.AutoSize = true;
            this.lblEstados.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstados.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEstados.Location = new System.Drawing.Point(8, 238);
            this.lblEstados.Name = "lblEstados";
            this.lblEstados.Size = new System.Drawing.Size(83, 15);
            this.lblEstados.TabIndex = 56;
            this.lblEstados.Text = "LOC_ESTADOS";
            this.lblEstados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(84, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "LOC_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.swcEtiquetaImp);
            this.pnlPrincipal.Controls.Add(this.lblImp);
            this.pnlPrincipal.Controls.Add(this.swcNif);
            this.pnlPrincipal.Controls.Add(this.lblNIF);
            this.pnlPrincipal.Controls.Add(this.swcNecesitaCP);
            this.pnlPrincipal.Controls.Add(this.lblNecesitaCP);
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.lblDivisa);
            this.pnlPrincipal.Controls.Add(this.pnlDivisa);
            this.pnlPrincipal.Controls.Add(this.lblZona);
            this.pnlPrincipal.Controls.Add(this.pnlZona);
            this.pnlPrincipal.Controls.Add(this.pnlCPFormato);
            this.pnlPrincipal.Controls.Add(this.lblCPFormato);
            this.pnlPrincipal.Controls.Add(this.pnlPrefijo);
            this.pnlPrincipal.Controls.Add(this.lblPrefijo);
            this.pnlPrincipal.Controls.Add(this.pnlISO);
            this.pnlPrincipal.Controls.Add(this.lblISO);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.swcEstados);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblEstados);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(650, 300);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // swcEtiquetaImp
            // 
            this.swcEtiquetaImp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcEtiquetaImp.Location = new System.Drawing.Point(334, 234);
            this.swcEtiquetaImp.Name = "swcEtiquetaImp";
            this.swcEtiquetaImp.Size = new System.Drawing.Size(66, 22);
            this.swcEtiquetaImp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcEtiquetaImp.TabIndex = 82;
            this.swcEtiquetaImp.ValueFalse = "False";
            this.swcEtiquetaImp.ValueObject = "False";
            this.swcEtiquetaImp.ValueTrue = "True";
            // 
            // lblImp
            // 
            this.lblImp.AutoSize = true;
            this.lblImp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImp.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImp.Location = new System.Drawing.Point(208, 238);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(113, 15);
            this.lblImp.TabIndex = 81;
            this.lblImp.Text = "LOC_ETIQUETA_IMP";
            this.lblImp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcNif
            // 
            this.swcNif.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcNif.Location = new System.Drawing.Point(569, 193);
            this.swcNif.Name = "swcNif";
            this.swcNif.Size = new System.Drawing.Size(66, 22);
            this.swcNif.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcNif.TabIndex = 80;
            this.swcNif.ValueFalse = "False";
            this.swcNif.ValueObject = "False";
            this.swcNif.ValueTrue = "True";
            // 
            // lblNIF
            // 
            this.lblNIF.AutoSize = true;
            this.lblNIF.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNIF.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNIF.Location = new System.Drawing.Point(472, 197);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Size = new System.Drawing.Size(53, 15);
            this.lblNIF.TabIndex = 79;
            this.lblNIF.Text = "LOC_NIF";
            this.lblNIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcNecesitaCP
            // 
            this.swcNecesitaCP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcNecesitaCP.Location = new System.Drawing.Point(334, 193);
            this.swcNecesitaCP.Name = "swcNecesitaCP";
            this.swcNecesitaCP.Size = new System.Drawing.Size(66, 22);
            this.swcNecesitaCP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcNecesitaCP.TabIndex = 78;
            this.swcNecesitaCP.ValueFalse = "False";
            this.swcNecesitaCP.ValueObject = "False";
            this.swcNecesitaCP.ValueTrue = "True";
            // 
            // lblNecesitaCP
            // 
            this.lblNecesitaCP.AutoSize = true;
            this.lblNecesitaCP.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNecesitaCP.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNecesitaCP.Location = new System.Drawing.Point(208, 197);
            this.lblNecesitaCP.Name = "lblNecesitaCP";
            this.lblNecesitaCP.Size = new System.Drawing.Size(105, 15);
            this.lblNecesitaCP.TabIndex = 77;
            this.lblNecesitaCP.Text = "LOC_NECESITA_CP";
            this.lblNecesitaCP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActivo.Location = new System.Drawing.Point(94, 193);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActivo.TabIndex = 76;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblActivo.Location = new System.Drawing.Point(8, 197);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(74, 15);
            this.lblActivo.TabIndex = 75;
            this.lblActivo.Text = "LOC_ACTIVA";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDivisa
            // 
            this.lblDivisa.AutoSize = true;
            this.lblDivisa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDivisa.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDivisa.Location = new System.Drawing.Point(331, 151);
            this.lblDivisa.Name = "lblDivisa";
            this.lblDivisa.Size = new System.Drawing.Size(71, 15);
            this.lblDivisa.TabIndex = 74;
            this.lblDivisa.Text = "LOC_DIVISA";
            this.lblDivisa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDivisa
            // 
            this.pnlDivisa.Controls.Add(this.cmbDivisa);
            this.pnlDivisa.Location = new System.Drawing.Point(407, 146);
            this.pnlDivisa.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDivisa.Name = "pnlDivisa";
            this.pnlDivisa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDivisa.Size = new System.Drawing.Size(231, 28);
            this.pnlDivisa.TabIndex = 73;
            // 
            // cmbDivisa
            // 
            this.cmbDivisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDivisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDivisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDivisa.FormattingEnabled = true;
            this.cmbDivisa.IntegralHeight = false;
            this.cmbDivisa.ItemHeight = 13;
            this.cmbDivisa.Location = new System.Drawing.Point(3, 3);
            this.cmbDivisa.Name = "cmbDivisa";
            this.cmbDivisa.Size = new System.Drawing.Size(225, 21);
            this.cmbDivisa.TabIndex = 17;
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZona.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblZona.Location = new System.Drawing.Point(8, 151);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(67, 15);
            this.lblZona.TabIndex = 72;
            this.lblZona.Text = "LOC_ZONA";
            this.lblZona.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZona
            // 
            this.pnlZona.Controls.Add(this.cmbZona);
            this.pnlZona.Location = new System.Drawing.Point(94, 146);
            this.pnlZona.Margin = new System.Windows.Forms.Padding(0);
            this.pnlZona.Name = "pnlZona";
            this.pnlZona.Padding = new System.Windows.Forms.Padding(3);
            this.pnlZona.Size = new System.Drawing.Size(231, 28);
            this.pnlZona.TabIndex = 71;
            // 
            // cmbZona
            // 
            this.cmbZona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.IntegralHeight = false;
            this.cmbZona.ItemHeight = 13;
            this.cmbZona.Location = new System.Drawing.Point(3, 3);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(225, 21);
            this.cmbZona.TabIndex = 17;
            // 
            // pnlCPFormato
            // 
            this.pnlCPFormato.Controls.Add(this.txtCPFormato);
            this.pnlCPFormato.Location = new System.Drawing.Point(554, 88);
            this.pnlCPFormato.Name = "pnlCPFormato";
            this.pnlCPFormato.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCPFormato.Size = new System.Drawing.Size(81, 28);
            this.pnlCPFormato.TabIndex = 70;
            // 
            // txtCPFormato
            // 
            this.txtCPFormato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCPFormato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPFormato.Location = new System.Drawing.Point(8, 6);
            this.txtCPFormato.Margin = new System.Windows.Forms.Padding(5);
            this.txtCPFormato.Name = "txtCPFormato";
            this.txtCPFormato.Size = new System.Drawing.Size(65, 13);
            this.txtCPFormato.TabIndex = 7;
            // 
            // lblCPFormato
            // 
            this.lblCPFormato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCPFormato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCPFormato.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCPFormato.Location = new System.Drawing.Point(462, 94);
            this.lblCPFormato.Name = "lblCPFormato";
            this.lblCPFormato.Size = new System.Drawing.Size(86, 15);
            this.lblCPFormato.TabIndex = 69;
            this.lblCPFormato.Text = "LOC_FORMATO";
            this.lblCPFormato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPrefijo
            // 
            this.pnlPrefijo.Controls.Add(this.txtPrefijo);
            this.pnlPrefijo.Location = new System.Drawing.Point(334, 88);
            this.pnlPrefijo.Name = "pnlPrefijo";
            this.pnlPrefijo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPrefijo.Size = new System.Drawing.Size(81, 28);
            this.pnlPrefijo.TabIndex = 68;
            // 
            // txtPrefijo
            // 
            this.txtPrefijo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrefijo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrefijo.Location = new System.Drawing.Point(8, 6);
            this.txtPrefijo.Margin = new System.Windows.Forms.Padding(5);
            this.txtPrefijo.Name = "txtPrefijo";
            this.txtPrefijo.Size = new System.Drawing.Size(65, 13);
            this.txtPrefijo.TabIndex = 7;
            // 
            // lblPrefijo
            // 
            this.lblPrefijo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrefijo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrefijo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrefijo.Location = new System.Drawing.Point(247, 94);
            this.lblPrefijo.Name = "lblPrefijo";
            this.lblPrefijo.Size = new System.Drawing.Size(81, 15);
            this.lblPrefijo.TabIndex = 67;
            this.lblPrefijo.Text = "LOC_PREFIJO";
            this.lblPrefijo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlISO
            // 
            this.pnlISO.Controls.Add(this.txtISO);
            this.pnlISO.Location = new System.Drawing.Point(94, 88);
            this.pnlISO.Name = "pnlISO";
            this.pnlISO.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlISO.Size = new System.Drawing.Size(81, 28);
            this.pnlISO.TabIndex = 66;
            // 
            // txtISO
            // 
            this.txtISO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtISO.Location = new System.Drawing.Point(8, 6);
            this.txtISO.Margin = new System.Windows.Forms.Padding(5);
            this.txtISO.Name = "txtISO";
            this.txtISO.Size = new System.Drawing.Size(65, 13);
            this.txtISO.TabIndex = 7;
            // 
            // lblISO
            // 
            this.lblISO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblISO.AutoSize = true;
            this.lblISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblISO.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblISO.Location = new System.Drawing.Point(8, 94);
            this.lblISO.Name = "lblISO";
            this.lblISO.Size = new System.Drawing.Size(53, 15);
            this.lblISO.TabIndex = 65;
            this.lblISO.Text = "LOC_ISO";
            this.lblISO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(404, 39);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(231, 28);
            this.pnlLang.TabIndex = 64;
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
            // swcEstados
            // 
            this.swcEstados.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcEstados.Location = new System.Drawing.Point(94, 234);
            this.swcEstados.Name = "swcEstados";
            this.swcEstados.Size = new System.Drawing.Size(66, 22);
            this.swcEstados.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcEstados.TabIndex = 63;
            this.swcEstados.ValueFalse = "False";
            this.swcEstados.ValueObject = "False";
            this.swcEstados.ValueTrue = "True";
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
            this.mshFormulario.Size = new System.Drawing.Size(650, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtNombre);
            this.pnlDescripcion.Location = new System.Drawing.Point(94, 39);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlDescripcion.TabIndex = 37;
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
            // frmModalCrearPais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(660, 310);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearPais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_PAIS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlDivisa.ResumeLayout(false);
            this.pnlZona.ResumeLayout(false);
            this.pnlCPFormato.ResumeLayout(false);
            this.pnlCPFormato.PerformLayout();
            this.pnlPrefijo.ResumeLayout(false);
            this.pnlPrefijo.PerformLayout();
            this.pnlISO.ResumeLayout(false);
            this.pnlISO.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblEstados;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcEstados;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Panel pnlISO;
        private System.Windows.Forms.TextBox txtISO;
        private System.Windows.Forms.Label lblISO;
        private System.Windows.Forms.Panel pnlCPFormato;
        private System.Windows.Forms.TextBox txtCPFormato;
        private System.Windows.Forms.Label lblCPFormato;
        private System.Windows.Forms.Panel pnlPrefijo;
        private System.Windows.Forms.TextBox txtPrefijo;
        private System.Windows.Forms.Label lblPrefijo;
        private System.Windows.Forms.Label lblDivisa;
        private System.Windows.Forms.Panel pnlDivisa;
        private System.Windows.Forms.ComboBox cmbDivisa;
        private System.Windows.Forms.Label lblZona;
        private System.Windows.Forms.Panel pnlZona;
        private System.Windows.Forms.ComboBox cmbZona;
        private DevComponents.DotNetBar.Controls.SwitchButton swcEtiquetaImp;
        private System.Windows.Forms.Label lblImp;
        private DevComponents.DotNetBar.Controls.SwitchButton swcNif;
        private System.Windows.Forms.Label lblNIF;
        private DevComponents.DotNetBar.Controls.SwitchButton swcNecesitaCP;
        private System.Windows.Forms.Label lblNecesitaCP;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActivo;
        private System.Windows.Forms.Label lblActivo;
    }
}
