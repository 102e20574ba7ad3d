namespace ValvaVan.View.Tpv
{
	partial class frmModalDescuentosNew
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalDescuentosNew));
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.swcBarato = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.lblIva = new System.Windows.Forms.Label();
			this.swcIva = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.nudImporte = new Velvavan.NumericUpDownButtons();
			this.pnlTeclado = new System.Windows.Forms.Panel();
			this.tlpTeclado = new System.Windows.Forms.TableLayoutPanel();
			this.btnAtras = new System.Windows.Forms.Button();
			this.btnCero = new System.Windows.Forms.Button();
			this.btnComa = new System.Windows.Forms.Button();
			this.btnTres = new System.Windows.Forms.Button();
			this.btnDos = new System.Windows.Forms.Button();
			this.btnUno = new System.Windows.Forms.Button();
			this.btnSeis = new System.Windows.Forms.Button();
			this.btnCinco = new System.Windows.Forms.Button();
			this.btnCuatro = new System.Windows.Forms.Button();
			this.btnNueve = new System.Windows.Forms.Button();
			this.btnOcho = new System.Windows.Forms.Button();
			this.btnSiete = new System.Windows.Forms.Button();
			this.lblSobreTotal = new System.Windows.Forms.Label();
			this.swcSobreTotal = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.lblPorcentaje = new System.Windows.Forms.Label();
			this.swcPorcentaje = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.mshFormulario = new Velvavan.MetroBar();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.lblPrecio = new System.Windows.Forms.Label();
			this.pnlPrincipal.SuspendLayout();
			this.pnlTeclado.SuspendLayout();
			this.tlpTeclado.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.BackColor = System.Drawing.Color.White;
			this.pnlPrincipal.Controls.Add(this.label1);
			this.pnlPrincipal.Controls.Add(this.swcBarato);
			this.pnlPrincipal.Controls.Add(this.lblIva);
			this.pnlPrincipal.Controls.Add(this.swcIva);
			this.pnlPrincipal.Controls.Add(this.nudImporte);
			this.pnlPrincipal.Controls.Add(this.pnlTeclado);
			this.pnlPrincipal.Controls.Add(this.lblSobreTotal);
			this.pnlPrincipal.Controls.Add(this.swcSobreTotal);
			this.pnlPrincipal.Controls.Add(this.lblPorcentaje);
			this.pnlPrincipal.Controls.Add(this.swcPorcentaje);
			this.pnlPrincipal.Controls.Add(this.mshFormulario);
			this.pnlPrincipal.Controls.Add(this.btnGuardar);
			this.pnlPrincipal.Controls.Add(this.lblPrecio);
			this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(482, 252);
			this.pnlPrincipal.TabIndex = 60;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.label1.Location = new System.Drawing.Point(15, 164);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(169, 15);
			this.label1.TabIndex = 76;
			this.label1.Text = "COM_DESCUENTO_PRODUCTO_MAS_BARATO";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// swcBarato
			// 
			this.swcBarato.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.swcBarato.Location = new System.Drawing.Point(206, 159);
			this.swcBarato.Name = "swcBarato";
			this.swcBarato.Size = new System.Drawing.Size(66, 22);
			this.swcBarato.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.swcBarato.TabIndex = 75;
			this.swcBarato.ValueFalse = "False";
			this.swcBarato.ValueObject = "False";
			this.swcBarato.ValueTrue = "True";
			this.swcBarato.ValueChanged += new System.EventHandler(this.swcBarato_ValueChanged);
			// 
			// lblIva
			// 
			this.lblIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIva.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblIva.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblIva.Location = new System.Drawing.Point(60, 136);
			this.lblIva.Name = "lblIva";
			this.lblIva.Size = new System.Drawing.Size(122, 15);
			this.lblIva.TabIndex = 74;
			this.lblIva.Text = "CLI_IMPUESTOS_INCLUIDOS";
			this.lblIva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// swcIva
			// 
			this.swcIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.swcIva.Location = new System.Drawing.Point(206, 131);
			this.swcIva.Name = "swcIva";
			this.swcIva.Size = new System.Drawing.Size(66, 22);
			this.swcIva.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.swcIva.TabIndex = 73;
			this.swcIva.ValueFalse = "False";
			this.swcIva.ValueObject = "False";
			this.swcIva.ValueTrue = "True";
			// 
			// nudImporte
			// 
			this.nudImporte.DecimalPlaces = 2;
			this.nudImporte.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudImporte.Location = new System.Drawing.Point(129, 39);
			this.nudImporte.Margin = new System.Windows.Forms.Padding(0);
			this.nudImporte.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.nudImporte.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.nudImporte.Name = "nudImporte";
			this.nudImporte.Size = new System.Drawing.Size(143, 28);
			this.nudImporte.TabIndex = 72;
			this.nudImporte.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// pnlTeclado
			// 
			this.pnlTeclado.Controls.Add(this.tlpTeclado);
			this.pnlTeclado.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlTeclado.Location = new System.Drawing.Point(285, 24);
			this.pnlTeclado.Name = "pnlTeclado";
			this.pnlTeclado.Size = new System.Drawing.Size(197, 228);
			this.pnlTeclado.TabIndex = 71;
			// 
			// tlpTeclado
			// 
			this.tlpTeclado.ColumnCount = 3;
			this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpTeclado.Controls.Add(this.btnAtras, 2, 3);
			this.tlpTeclado.Controls.Add(this.btnCero, 1, 3);
			this.tlpTeclado.Controls.Add(this.btnComa, 0, 3);
			this.tlpTeclado.Controls.Add(this.btnTres, 2, 2);
			this.tlpTeclado.Controls.Add(this.btnDos, 1, 2);
			this.tlpTeclado.Controls.Add(this.btnUno, 0, 2);
			this.tlpTeclado.Controls.Add(this.btnSeis, 2, 1);
			this.tlpTeclado.Controls.Add(this.btnCinco, 1, 1);
			this.tlpTeclado.Controls.Add(this.btnCuatro, 0, 1);
			this.tlpTeclado.Controls.Add(this.btnNueve, 2, 0);
			this.tlpTeclado.Controls.Add(this.btnOcho, 1, 0);
			this.tlpTeclado.Controls.Add(this.btnSiete, 0, 0);
			this.tlpTeclado.Dock = System.Windows.Forms.DockStyle.Right;
			this.tlpTeclado.Location = new System.Drawing.Point(5, 0);
			this.tlpTeclado.Name = "tlpTeclado";
			this.tlpTeclado.RowCount = 4;
			this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpTeclado.Size = new System.Drawing.Size(192, 228);
			this.tlpTeclado.TabIndex = 61;
			// 
			// btnAtras
			// 
			this.btnAtras.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnAtras.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnAtras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnAtras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtras.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnAtras.Location = new System.Drawing.Point(128, 171);
			this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
			this.btnAtras.Name = "btnAtras";
			this.btnAtras.Size = new System.Drawing.Size(64, 57);
			this.btnAtras.TabIndex = 16;
			this.btnAtras.Text = "C";
			this.btnAtras.UseVisualStyleBackColor = true;
			this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
			// 
			// btnCero
			// 
			this.btnCero.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCero.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnCero.Location = new System.Drawing.Point(64, 171);
			this.btnCero.Margin = new System.Windows.Forms.Padding(0);
			this.btnCero.Name = "btnCero";
			this.btnCero.Size = new System.Drawing.Size(64, 57);
			this.btnCero.TabIndex = 15;
			this.btnCero.Text = "0";
			this.btnCero.UseVisualStyleBackColor = true;
			this.btnCero.Click += new System.EventHandler(this.btnCero_Click);
			// 
			// btnComa
			// 
			this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnComa.Location = new System.Drawing.Point(0, 171);
			this.btnComa.Margin = new System.Windows.Forms.Padding(0);
			this.btnComa.Name = "btnComa";
			this.btnComa.Size = new System.Drawing.Size(64, 57);
			this.btnComa.TabIndex = 14;
			this.btnComa.Text = ",";
			this.btnComa.UseVisualStyleBackColor = true;
			this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
			// 
			// btnTres
			// 
			this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnTres.Location = new System.Drawing.Point(128, 114);
			this.btnTres.Margin = new System.Windows.Forms.Padding(0);
			this.btnTres.Name = "btnTres";
			this.btnTres.Size = new System.Drawing.Size(64, 57);
			this.btnTres.TabIndex = 13;
			this.btnTres.Text = "3";
			this.btnTres.UseVisualStyleBackColor = true;
			this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
			// 
			// btnDos
			// 
			this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnDos.Location = new System.Drawing.Point(64, 114);
			this.btnDos.Margin = new System.Windows.Forms.Padding(0);
			this.btnDos.Name = "btnDos";
			this.btnDos.Size = new System.Drawing.Size(64, 57);
			this.btnDos.TabIndex = 12;
			this.btnDos.Text = "2";
			this.btnDos.UseVisualStyleBackColor = true;
			this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
			// 
			// btnUno
			// 
			this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnUno.Location = new System.Drawing.Point(0, 114);
			this.btnUno.Margin = new System.Windows.Forms.Padding(0);
			this.btnUno.Name = "btnUno";
			this.btnUno.Size = new System.Drawing.Size(64, 57);
			this.btnUno.TabIndex = 11;
			this.btnUno.Text = "1";
			this.btnUno.UseVisualStyleBackColor = true;
			this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
			// 
			// btnSeis
			// 
			this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnSeis.Location = new System.Drawing.Point(128, 57);
			this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
			this.btnSeis.Name = "btnSeis";
			this.btnSeis.Size = new System.Drawing.Size(64, 57);
			this.btnSeis.TabIndex = 10;
			this.btnSeis.Text = "6";
			this.btnSeis.UseVisualStyleBackColor = true;
			this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
			// 
			// btnCinco
			// 
			this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnCinco.Location = new System.Drawing.Point(64, 57);
			this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
			this.btnCinco.Name = "btnCinco";
			this.btnCinco.Size = new System.Drawing.Size(64, 57);
			this.btnCinco.TabIndex = 9;
			this.btnCinco.Text = "5";
			this.btnCinco.UseVisualStyleBackColor = true;
			this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
			// 
			// btnCuatro
			// 
			this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnCuatro.Location = new System.Drawing.Point(0, 57);
			this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
			this.btnCuatro.Name = "btnCuatro";
			this.btnCuatro.Size = new System.Drawing.Size(64, 57);
			this.btnCuatro.TabIndex = 8;
			this.btnCuatro.Text = "4";
			this.btnCuatro.UseVisualStyleBackColor = true;
			this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
			// 
			// btnNueve
			// 
			this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnNueve.Location = new System.Drawing.Point(128, 0);
			this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
			this.btnNueve.Name = "btnNueve";
			this.btnNueve.Size = new System.Drawing.Size(64, 57);
			this.btnNueve.TabIndex = 7;
			this.btnNueve.Text = "9";
			this.btnNueve.UseVisualStyleBackColor = true;
			this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
			// 
			// btnOcho
			// 
			this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnOcho.Location = new System.Drawing.Point(64, 0);
			this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
			this.btnOcho.Name = "btnOcho";
			this.btnOcho.Size = new System.Drawing.Size(64, 57);
			this.btnOcho.TabIndex = 6;
			this.btnOcho.Text = "8";
			this.btnOcho.UseVisualStyleBackColor = true;
			this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
			// 
			// btnSiete
			// 
			this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
			this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSiete.Location = new System.Drawing.Point(0, 0);
			this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
			this.btnSiete.Name = "btnSiete";
			this.btnSiete.Size = new System.Drawing.Size(64, 57);
			this.btnSiete.TabIndex = 5;
			this.btnSiete.Text = "7";
			this.btnSiete.UseVisualStyleBackColor = true;
			this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
			// 
			// lblSobreTotal
			// 
			this.lblSobreTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSobreTotal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSobreTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblSobreTotal.Location = new System.Drawing.Point(15, 103);
			this.lblSobreTotal.Name = "lblSobreTotal";
			this.lblSobreTotal.Size = new System.Drawing.Size(175, 22);
			this.lblSobreTotal.TabIndex = 65;
			this.lblSobreTotal.Text = "TPV_SOBRE_TOTAL";
			this.lblSobreTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// swcSobreTotal
			// 
			this.swcSobreTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.swcSobreTotal.Location = new System.Drawing.Point(206, 103);
			this.swcSobreTotal.Name = "swcSobreTotal";
			this.swcSobreTotal.Size = new System.Drawing.Size(66, 22);
			this.swcSobreTotal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.swcSobreTotal.TabIndex = 3;
			this.swcSobreTotal.ValueFalse = "False";
			this.swcSobreTotal.ValueObject = "False";
			this.swcSobreTotal.ValueTrue = "True";
			this.swcSobreTotal.ValueChanged += new System.EventHandler(this.swcSobreTotal_ValueChanged);
			// 
			// lblPorcentaje
			// 
			this.lblPorcentaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPorcentaje.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblPorcentaje.Location = new System.Drawing.Point(82, 77);
			this.lblPorcentaje.Name = "lblPorcentaje";
			this.lblPorcentaje.Size = new System.Drawing.Size(102, 15);
			this.lblPorcentaje.TabIndex = 63;
			this.lblPorcentaje.Text = "TPV_PORCENTAJE";
			this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// swcPorcentaje
			// 
			this.swcPorcentaje.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.swcPorcentaje.Location = new System.Drawing.Point(206, 75);
			this.swcPorcentaje.Name = "swcPorcentaje";
			this.swcPorcentaje.Size = new System.Drawing.Size(66, 22);
			this.swcPorcentaje.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.swcPorcentaje.TabIndex = 2;
			this.swcPorcentaje.ValueFalse = "False";
			this.swcPorcentaje.ValueObject = "False";
			this.swcPorcentaje.ValueTrue = "True";
			this.swcPorcentaje.ValueChanged += new System.EventHandler(this.swcPorcentaje_ValueChanged);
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
			this.mshFormulario.Size = new System.Drawing.Size(482, 24);
			this.mshFormulario.TabIndex = 61;
			this.mshFormulario.Load += new System.EventHandler(this.mshFormulario_Load);
			// 
			// btnGuardar
			// 
			this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
			this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGuardar.Location = new System.Drawing.Point(204, 219);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(68, 23);
			this.btnGuardar.TabIndex = 4;
			this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
			this.btnGuardar.UseVisualStyleBackColor = false;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// lblPrecio
			// 
			this.lblPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrecio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPrecio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblPrecio.Location = new System.Drawing.Point(20, 45);
			this.lblPrecio.Name = "lblPrecio";
			this.lblPrecio.Size = new System.Drawing.Size(91, 15);
			this.lblPrecio.TabIndex = 56;
			this.lblPrecio.Text = "TPV_CANTIDAD";
			this.lblPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmModalDescuentosNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(492, 262);
			this.Controls.Add(this.pnlPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmModalDescuentosNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TPV_FORM_DESCUENTO";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmRetiradaEfectivo_Load);
			this.Shown += new System.EventHandler(this.frmModalDescuentos_Shown);
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlTeclado.ResumeLayout(false);
			this.tlpTeclado.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button btnGuardar;
		private System.Windows.Forms.Label lblPrecio;
		private System.Windows.Forms.Panel pnlPrincipal;
		private Velvavan.MetroBar mshFormulario;
		private System.Windows.Forms.Label lblSobreTotal;
		private DevComponents.DotNetBar.Controls.SwitchButton swcSobreTotal;
		private System.Windows.Forms.Label lblPorcentaje;
		private DevComponents.DotNetBar.Controls.SwitchButton swcPorcentaje;
		private System.Windows.Forms.Panel pnlTeclado;
		private System.Windows.Forms.TableLayoutPanel tlpTeclado;
		private System.Windows.Forms.Button btnAtras;
		private System.Windows.Forms.Button btnCero;
		private System.Windows.Forms.Button btnComa;
		private System.Windows.Forms.Button btnTres;
		private System.Windows.Forms.Button btnDos;
		private System.Windows.Forms.Button btnUno;
		private System.Windows.Forms.Button btnSeis;
		private System.Windows.Forms.Button btnCinco;
		private System.Windows.Forms.Button btnCuatro;
		private System.Windows.Forms.Button btnNueve;
		private System.Windows.Forms.Button btnOcho;
		private System.Windows.Forms.Button btnSiete;
		private Velvavan.NumericUpDownButtons nudImporte;
		private DevComponents.DotNetBar.Controls.SwitchButton swcIva;
		private System.Windows.Forms.Label lblIva;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.Controls.SwitchButton swcBarato;
	}
}
