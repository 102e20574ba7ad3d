namespace ValvaVan.View.Facturacion
{
    partial class frmCrearAcreedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearAcreedor));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerViewModelSource = new System.Windows.Forms.BindingSource(this.components);
            this.lstGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCREDITOR_POSTCODE = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_POSTCODE = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCREDITOR_BIC = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_BIC = new System.Windows.Forms.Label();
            this.pnlmail2 = new System.Windows.Forms.Panel();
            this.txtCREDITOR_CURRENCY = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_CURRENCY = new System.Windows.Forms.Label();
            this.pnlPuntos = new System.Windows.Forms.Panel();
            this.txtCREDITOR_NIF_NIE = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_NIF_NIE = new System.Windows.Forms.Label();
            this.lblCREDITOR_DESCRIPTION = new System.Windows.Forms.Label();
            this.btnCREDITOR_NEW = new System.Windows.Forms.Button();
            this.pnlContrasena = new System.Windows.Forms.Panel();
            this.txtCREDITOR_IBAN = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_IBAN = new System.Windows.Forms.Label();
            this.pnlSiret = new System.Windows.Forms.Panel();
            this.txtCREDITOR_CITY = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_CITY = new System.Windows.Forms.Label();
            this.pnlWeb = new System.Windows.Forms.Panel();
            this.txtCREDITOR_COM_COD = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_COM_COD = new System.Windows.Forms.Label();
            this.pnlMail = new System.Windows.Forms.Panel();
            this.txtCREDITOR_ADDRESS = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_ADDRESS = new System.Windows.Forms.Label();
            this.pnlApellidos = new System.Windows.Forms.Panel();
            this.txtCREDITOR_COUNTRY = new System.Windows.Forms.TextBox();
            this.lblCREDITOR_COUNTRY = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtCREDITOR_NAME = new System.Windows.Forms.TextBox();
            this.btnCREDITOR_UPDATE = new System.Windows.Forms.Button();
            this.lblCREDITOR_NAME = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerViewModelSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstGroupsBindingSource)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlmail2.SuspendLayout();
            this.pnlPuntos.SuspendLayout();
            this.pnlContrasena.SuspendLayout();
            this.pnlSiret.SuspendLayout();
            this.pnlWeb.SuspendLayout();
            this.pnlMail.SuspendLayout();
            this.pnlApellidos.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.AllowNew = true;
            this.customerBindingSource.DataSource = this.customerViewModelSource;
            // 
            // customerViewModelSource
            // 
            this.customerViewModelSource.DataSource = typeof(ValvaVan.ViewModel.ViewModel.CreateOrEditCustomerViewModel);
            // 
            // lstGroupsBindingSource
            // 
            this.lstGroupsBindingSource.DataMember = "LstGroups";
            this.lstGroupsBindingSource.DataSource = this.customerViewModelSource;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_POSTCODE);
            this.pnlPrincipal.Controls.Add(this.panel3);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_BIC);
            this.pnlPrincipal.Controls.Add(this.pnlmail2);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_CURRENCY);
            this.pnlPrincipal.Controls.Add(this.pnlPuntos);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_NIF_NIE);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_DESCRIPTION);
            this.pnlPrincipal.Controls.Add(this.btnCREDITOR_NEW);
            this.pnlPrincipal.Controls.Add(this.pnlContrasena);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_IBAN);
            this.pnlPrincipal.Controls.Add(this.pnlSiret);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_CITY);
            this.pnlPrincipal.Controls.Add(this.pnlWeb);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_COM_COD);
            this.pnlPrincipal.Controls.Add(this.pnlMail);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_ADDRESS);
            this.pnlPrincipal.Controls.Add(this.pnlApellidos);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_COUNTRY);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnCREDITOR_UPDATE);
            this.pnlPrincipal.Controls.Add(this.lblCREDITOR_NAME);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(739, 337);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCREDITOR_POSTCODE);
            this.panel1.Location = new System.Drawing.Point(145, 177);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 120;
            // 
            // txtCREDITOR_POSTCODE
            // 
            this.txtCREDITOR_POSTCODE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_POSTCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_POSTCODE.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_POSTCODE.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_POSTCODE.Name = "txtCREDITOR_POSTCODE";
            this.txtCREDITOR_POSTCODE.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_POSTCODE.TabIndex = 5;
            // 
            // lblCREDITOR_POSTCODE
            // 
            this.lblCREDITOR_POSTCODE.AutoSize = true;
            this.lblCREDITOR_POSTCODE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_POSTCODE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_POSTCODE.Location = new System.Drawing.Point(8, 181);
            this.lblCREDITOR_POSTCODE.Name = "lblCREDITOR_POSTCODE";
            this.lblCREDITOR_POSTCODE.Size = new System.Drawing.Size(124, 15);
            this.lblCREDITOR_POSTCODE.TabIndex = 121;
            this.lblCREDITOR_POSTCODE.Text = "CREDITOR_POSTCODE";
            this.lblCREDITOR_POSTCODE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCREDITOR_BIC);
            this.panel3.Location = new System.Drawing.Point(500, 211);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel3.Size = new System.Drawing.Size(231, 28);
            this.panel3.TabIndex = 118;
            // 
            // txtCREDITOR_BIC
            // 
            this.txtCREDITOR_BIC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_BIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_BIC.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_BIC.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_BIC.Name = "txtCREDITOR_BIC";
            this.txtCREDITOR_BIC.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_BIC.TabIndex = 2;
            // 
            // lblCREDITOR_BIC
            // 
            this.lblCREDITOR_BIC.AutoSize = true;
            this.lblCREDITOR_BIC.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_BIC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_BIC.Location = new System.Drawing.Point(381, 214);
            this.lblCREDITOR_BIC.Name = "lblCREDITOR_BIC";
            this.lblCREDITOR_BIC.Size = new System.Drawing.Size(83, 15);
            this.lblCREDITOR_BIC.TabIndex = 119;
            this.lblCREDITOR_BIC.Text = "CREDITOR_BIC";
            this.lblCREDITOR_BIC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlmail2
            // 
            this.pnlmail2.Controls.Add(this.txtCREDITOR_CURRENCY);
            this.pnlmail2.Location = new System.Drawing.Point(145, 211);
            this.pnlmail2.Name = "pnlmail2";
            this.pnlmail2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlmail2.Size = new System.Drawing.Size(231, 28);
            this.pnlmail2.TabIndex = 85;
            // 
            // txtCREDITOR_CURRENCY
            // 
            this.txtCREDITOR_CURRENCY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_CURRENCY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_CURRENCY.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_CURRENCY.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_CURRENCY.Name = "txtCREDITOR_CURRENCY";
            this.txtCREDITOR_CURRENCY.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_CURRENCY.TabIndex = 3;
            // 
            // lblCREDITOR_CURRENCY
            // 
            this.lblCREDITOR_CURRENCY.AutoSize = true;
            this.lblCREDITOR_CURRENCY.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_CURRENCY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_CURRENCY.Location = new System.Drawing.Point(6, 217);
            this.lblCREDITOR_CURRENCY.Name = "lblCREDITOR_CURRENCY";
            this.lblCREDITOR_CURRENCY.Size = new System.Drawing.Size(124, 15);
            this.lblCREDITOR_CURRENCY.TabIndex = 86;
            this.lblCREDITOR_CURRENCY.Text = "CREDITOR_CURRENCY";
            this.lblCREDITOR_CURRENCY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPuntos
            // 
            this.pnlPuntos.Controls.Add(this.txtCREDITOR_NIF_NIE);
            this.pnlPuntos.Location = new System.Drawing.Point(500, 250);
            this.pnlPuntos.Name = "pnlPuntos";
            this.pnlPuntos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPuntos.Size = new System.Drawing.Size(231, 28);
            this.pnlPuntos.TabIndex = 84;
            // 
            // txtCREDITOR_NIF_NIE
            // 
            this.txtCREDITOR_NIF_NIE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_NIF_NIE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_NIF_NIE.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_NIF_NIE.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_NIF_NIE.Name = "txtCREDITOR_NIF_NIE";
            this.txtCREDITOR_NIF_NIE.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_NIF_NIE.TabIndex = 2;
            // 
            // lblCREDITOR_NIF_NIE
            // 
            this.lblCREDITOR_NIF_NIE.AutoSize = true;
            this.lblCREDITOR_NIF_NIE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_NIF_NIE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_NIF_NIE.Location = new System.Drawing.Point(380, 256);
            this.lblCREDITOR_NIF_NIE.Name = "lblCREDITOR_NIF_NIE";
            this.lblCREDITOR_NIF_NIE.Size = new System.Drawing.Size(108, 15);
            this.lblCREDITOR_NIF_NIE.TabIndex = 86;
            this.lblCREDITOR_NIF_NIE.Text = "CREDITOR_NIF_NIE";
            this.lblCREDITOR_NIF_NIE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCREDITOR_DESCRIPTION
            // 
            this.lblCREDITOR_DESCRIPTION.AutoSize = true;
            this.lblCREDITOR_DESCRIPTION.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_DESCRIPTION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_DESCRIPTION.Location = new System.Drawing.Point(10, 56);
            this.lblCREDITOR_DESCRIPTION.Name = "lblCREDITOR_DESCRIPTION";
            this.lblCREDITOR_DESCRIPTION.Size = new System.Drawing.Size(137, 15);
            this.lblCREDITOR_DESCRIPTION.TabIndex = 106;
            this.lblCREDITOR_DESCRIPTION.Text = "CREDITOR_DESCRIPTION";
            this.lblCREDITOR_DESCRIPTION.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCREDITOR_NEW
            // 
            this.btnCREDITOR_NEW.BackColor = System.Drawing.Color.Transparent;
            this.btnCREDITOR_NEW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCREDITOR_NEW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCREDITOR_NEW.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCREDITOR_NEW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCREDITOR_NEW.Location = new System.Drawing.Point(482, 300);
            this.btnCREDITOR_NEW.Name = "btnCREDITOR_NEW";
            this.btnCREDITOR_NEW.Size = new System.Drawing.Size(122, 23);
            this.btnCREDITOR_NEW.TabIndex = 17;
            this.btnCREDITOR_NEW.Tag = "address";
            this.btnCREDITOR_NEW.Text = "CREDITOR_NEW";
            this.btnCREDITOR_NEW.UseVisualStyleBackColor = false;
            this.btnCREDITOR_NEW.Click += new System.EventHandler(this.btnCreditorNew_Click);
            // 
            // pnlContrasena
            // 
            this.pnlContrasena.Controls.Add(this.txtCREDITOR_IBAN);
            this.pnlContrasena.Location = new System.Drawing.Point(500, 177);
            this.pnlContrasena.Name = "pnlContrasena";
            this.pnlContrasena.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlContrasena.Size = new System.Drawing.Size(231, 28);
            this.pnlContrasena.TabIndex = 4;
            // 
            // txtCREDITOR_IBAN
            // 
            this.txtCREDITOR_IBAN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_IBAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_IBAN.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_IBAN.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_IBAN.Name = "txtCREDITOR_IBAN";
            this.txtCREDITOR_IBAN.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_IBAN.TabIndex = 4;
            // 
            // lblCREDITOR_IBAN
            // 
            this.lblCREDITOR_IBAN.AutoSize = true;
            this.lblCREDITOR_IBAN.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_IBAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_IBAN.Location = new System.Drawing.Point(380, 180);
            this.lblCREDITOR_IBAN.Name = "lblCREDITOR_IBAN";
            this.lblCREDITOR_IBAN.Size = new System.Drawing.Size(93, 15);
            this.lblCREDITOR_IBAN.TabIndex = 90;
            this.lblCREDITOR_IBAN.Text = "CREDITOR_IBAN";
            this.lblCREDITOR_IBAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSiret
            // 
            this.pnlSiret.Controls.Add(this.txtCREDITOR_CITY);
            this.pnlSiret.Location = new System.Drawing.Point(500, 134);
            this.pnlSiret.Name = "pnlSiret";
            this.pnlSiret.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlSiret.Size = new System.Drawing.Size(231, 28);
            this.pnlSiret.TabIndex = 5;
            // 
            // txtCREDITOR_CITY
            // 
            this.txtCREDITOR_CITY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_CITY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_CITY.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_CITY.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_CITY.Name = "txtCREDITOR_CITY";
            this.txtCREDITOR_CITY.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_CITY.TabIndex = 5;
            // 
            // lblCREDITOR_CITY
            // 
            this.lblCREDITOR_CITY.AutoSize = true;
            this.lblCREDITOR_CITY.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_CITY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_CITY.Location = new System.Drawing.Point(380, 140);
            this.lblCREDITOR_CITY.Name = "lblCREDITOR_CITY";
            this.lblCREDITOR_CITY.Size = new System.Drawing.Size(89, 15);
            this.lblCREDITOR_CITY.TabIndex = 86;
            this.lblCREDITOR_CITY.Text = "CREDITOR_CITY";
            this.lblCREDITOR_CITY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlWeb
            // 
            this.pnlWeb.Controls.Add(this.txtCREDITOR_COM_COD);
            this.pnlWeb.Location = new System.Drawing.Point(145, 250);
            this.pnlWeb.Name = "pnlWeb";
            this.pnlWeb.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlWeb.Size = new System.Drawing.Size(231, 28);
            this.pnlWeb.TabIndex = 7;
            // 
            // txtCREDITOR_COM_COD
            // 
            this.txtCREDITOR_COM_COD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_COM_COD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_COM_COD.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_COM_COD.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_COM_COD.Name = "txtCREDITOR_COM_COD";
            this.txtCREDITOR_COM_COD.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_COM_COD.TabIndex = 7;
            // 
            // lblCREDITOR_COM_COD
            // 
            this.lblCREDITOR_COM_COD.AutoSize = true;
            this.lblCREDITOR_COM_COD.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_COM_COD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_COM_COD.Location = new System.Drawing.Point(8, 258);
            this.lblCREDITOR_COM_COD.Name = "lblCREDITOR_COM_COD";
            this.lblCREDITOR_COM_COD.Size = new System.Drawing.Size(123, 15);
            this.lblCREDITOR_COM_COD.TabIndex = 56;
            this.lblCREDITOR_COM_COD.Text = "CREDITOR_COM_COD";
            this.lblCREDITOR_COM_COD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMail
            // 
            this.pnlMail.Controls.Add(this.txtCREDITOR_ADDRESS);
            this.pnlMail.Location = new System.Drawing.Point(145, 134);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMail.Size = new System.Drawing.Size(231, 28);
            this.pnlMail.TabIndex = 3;
            // 
            // txtCREDITOR_ADDRESS
            // 
            this.txtCREDITOR_ADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_ADDRESS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_ADDRESS.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_ADDRESS.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_ADDRESS.Name = "txtCREDITOR_ADDRESS";
            this.txtCREDITOR_ADDRESS.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_ADDRESS.TabIndex = 3;
            // 
            // lblCREDITOR_ADDRESS
            // 
            this.lblCREDITOR_ADDRESS.AutoSize = true;
            this.lblCREDITOR_ADDRESS.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_ADDRESS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_ADDRESS.Location = new System.Drawing.Point(8, 140);
            this.lblCREDITOR_ADDRESS.Name = "lblCREDITOR_ADDRESS";
            this.lblCREDITOR_ADDRESS.Size = new System.Drawing.Size(115, 15);
            this.lblCREDITOR_ADDRESS.TabIndex = 84;
            this.lblCREDITOR_ADDRESS.Text = "CREDITOR_ADDRESS";
            this.lblCREDITOR_ADDRESS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlApellidos
            // 
            this.pnlApellidos.Controls.Add(this.txtCREDITOR_COUNTRY);
            this.pnlApellidos.Location = new System.Drawing.Point(500, 96);
            this.pnlApellidos.Name = "pnlApellidos";
            this.pnlApellidos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApellidos.Size = new System.Drawing.Size(231, 28);
            this.pnlApellidos.TabIndex = 2;
            // 
            // txtCREDITOR_COUNTRY
            // 
            this.txtCREDITOR_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_COUNTRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_COUNTRY.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_COUNTRY.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_COUNTRY.Name = "txtCREDITOR_COUNTRY";
            this.txtCREDITOR_COUNTRY.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_COUNTRY.TabIndex = 2;
            // 
            // lblCREDITOR_COUNTRY
            // 
            this.lblCREDITOR_COUNTRY.AutoSize = true;
            this.lblCREDITOR_COUNTRY.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_COUNTRY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_COUNTRY.Location = new System.Drawing.Point(380, 102);
            this.lblCREDITOR_COUNTRY.Name = "lblCREDITOR_COUNTRY";
            this.lblCREDITOR_COUNTRY.Size = new System.Drawing.Size(119, 15);
            this.lblCREDITOR_COUNTRY.TabIndex = 82;
            this.lblCREDITOR_COUNTRY.Text = "CREDITOR_COUNTRY";
            this.lblCREDITOR_COUNTRY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(739, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtCREDITOR_NAME);
            this.pnlNombre.Location = new System.Drawing.Point(145, 96);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
            this.pnlNombre.TabStop = true;
            // 
            // txtCREDITOR_NAME
            // 
            this.txtCREDITOR_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCREDITOR_NAME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCREDITOR_NAME.Location = new System.Drawing.Point(8, 6);
            this.txtCREDITOR_NAME.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCREDITOR_NAME.Name = "txtCREDITOR_NAME";
            this.txtCREDITOR_NAME.Size = new System.Drawing.Size(215, 13);
            this.txtCREDITOR_NAME.TabIndex = 1;
            // 
            // btnCREDITOR_UPDATE
            // 
            this.btnCREDITOR_UPDATE.BackColor = System.Drawing.Color.Transparent;
            this.btnCREDITOR_UPDATE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCREDITOR_UPDATE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCREDITOR_UPDATE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCREDITOR_UPDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCREDITOR_UPDATE.Location = new System.Drawing.Point(610, 300);
            this.btnCREDITOR_UPDATE.Name = "btnCREDITOR_UPDATE";
            this.btnCREDITOR_UPDATE.Size = new System.Drawing.Size(119, 23);
            this.btnCREDITOR_UPDATE.TabIndex = 18;
            this.btnCREDITOR_UPDATE.Tag = "none";
            this.btnCREDITOR_UPDATE.Text = "CREDITOR_UPDATE";
            this.btnCREDITOR_UPDATE.UseVisualStyleBackColor = false;
            this.btnCREDITOR_UPDATE.Click += new System.EventHandler(this.btnCreditorUpdate_Click);
            // 
            // lblCREDITOR_NAME
            // 
            this.lblCREDITOR_NAME.AutoSize = true;
            this.lblCREDITOR_NAME.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCREDITOR_NAME.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCREDITOR_NAME.Location = new System.Drawing.Point(8, 102);
            this.lblCREDITOR_NAME.Name = "lblCREDITOR_NAME";
            this.lblCREDITOR_NAME.Size = new System.Drawing.Size(100, 15);
            this.lblCREDITOR_NAME.TabIndex = 54;
            this.lblCREDITOR_NAME.Text = "CREDITOR_NAME";
            this.lblCREDITOR_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCrearAcreedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(750, 346);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "frmCrearAcreedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CREAR_CLIENTE";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.Shown += new System.EventHandler(this.frmModalCrearCliente_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerViewModelSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstGroupsBindingSource)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlmail2.ResumeLayout(false);
            this.pnlmail2.PerformLayout();
            this.pnlPuntos.ResumeLayout(false);
            this.pnlPuntos.PerformLayout();
            this.pnlContrasena.ResumeLayout(false);
            this.pnlContrasena.PerformLayout();
            this.pnlSiret.ResumeLayout(false);
            this.pnlSiret.PerformLayout();
            this.pnlWeb.ResumeLayout(false);
            this.pnlWeb.PerformLayout();
            this.pnlMail.ResumeLayout(false);
            this.pnlMail.PerformLayout();
            this.pnlApellidos.ResumeLayout(false);
            this.pnlApellidos.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCREDITOR_UPDATE;
        private System.Windows.Forms.Label lblCREDITOR_NAME;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtCREDITOR_NAME;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlContrasena;
        private System.Windows.Forms.TextBox txtCREDITOR_IBAN;
        private System.Windows.Forms.Label lblCREDITOR_IBAN;
        private System.Windows.Forms.Panel pnlSiret;
        private System.Windows.Forms.TextBox txtCREDITOR_CITY;
        private System.Windows.Forms.Label lblCREDITOR_CITY;
        private System.Windows.Forms.Panel pnlWeb;
        private System.Windows.Forms.TextBox txtCREDITOR_COM_COD;
        private System.Windows.Forms.Label lblCREDITOR_COM_COD;
        private System.Windows.Forms.Panel pnlMail;
        private System.Windows.Forms.TextBox txtCREDITOR_ADDRESS;
        private System.Windows.Forms.Label lblCREDITOR_ADDRESS;
        private System.Windows.Forms.Panel pnlApellidos;
        private System.Windows.Forms.TextBox txtCREDITOR_COUNTRY;
        private System.Windows.Forms.Label lblCREDITOR_COUNTRY;
        private System.Windows.Forms.Button btnCREDITOR_NEW;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Label lblCREDITOR_DESCRIPTION;
        private System.Windows.Forms.BindingSource customerViewModelSource;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private System.Windows.Forms.BindingSource lstGroupsBindingSource;
        private System.Windows.Forms.Label lblCREDITOR_NIF_NIE;
        private System.Windows.Forms.Panel pnlPuntos;
        private System.Windows.Forms.TextBox txtCREDITOR_NIF_NIE;
        private System.Windows.Forms.Panel pnlmail2;
        private System.Windows.Forms.TextBox txtCREDITOR_CURRENCY;
        private System.Windows.Forms.Label lblCREDITOR_CURRENCY;
        private System.Windows.Forms.ToolTip tlp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtCREDITOR_BIC;
        private System.Windows.Forms.Label lblCREDITOR_BIC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtCREDITOR_POSTCODE;
        private System.Windows.Forms.Label lblCREDITOR_POSTCODE;
    }
}
