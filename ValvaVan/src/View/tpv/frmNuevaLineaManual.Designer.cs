namespace ValvaVan.View.Tpv
{
    partial class frmNuevaLineaManual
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaLineaManual));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkIvaIncluido = new System.Windows.Forms.CheckBox();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnShowImage = new System.Windows.Forms.Button();
            this.btnAddImage = new System.Windows.Forms.Button();
            this.nudCoste = new Velvavan.NumericUpDownButtons();
            this.lblCoste = new System.Windows.Forms.Label();
            this.nudPrecioReq = new Velvavan.NumericUpDownButtons();
            this.lblPrecioReq = new System.Windows.Forms.Label();
            this.nudPrecioIva = new Velvavan.NumericUpDownButtons();
            this.nudPrecio = new Velvavan.NumericUpDownButtons();
            this.nudUnidades = new Velvavan.NumericUpDownButtons();
            this.pnlReglaImpuesto = new System.Windows.Forms.Panel();
            this.cbxReglaImpuesto = new System.Windows.Forms.ComboBox();
            this.btnTeclado = new System.Windows.Forms.Button();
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
            this.lblPrecioIva = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlProducto = new System.Windows.Forms.Panel();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblImpuesto = new System.Windows.Forms.Label();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblUnidades = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.pnlReglaImpuesto.SuspendLayout();
            this.pnlTeclado.SuspendLayout();
            this.tlpTeclado.SuspendLayout();
            this.pnlProducto.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkIvaIncluido
            // 
            this.chkIvaIncluido.AutoSize = true;
            this.chkIvaIncluido.Checked = true;
            this.chkIvaIncluido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIvaIncluido.Location = new System.Drawing.Point(16, 276);
            this.chkIvaIncluido.Name = "chkIvaIncluido";
            this.chkIvaIncluido.Size = new System.Drawing.Size(188, 17);
            this.chkIvaIncluido.TabIndex = 69;
            this.chkIvaIncluido.Text = "COM_PRODUCTO_SUJETO_IVA";
            this.toolTip1.SetToolTip(this.chkIvaIncluido, "Esta casilla debe permanecer marcada si el producto está gravado con el IVA de la regla de impuestos seleccionada. Dejar desmarcado para operaciones exentas de IVA");
            this.chkIvaIncluido.UseVisualStyleBackColor = true;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnShowImage);
            this.pnlPrincipal.Controls.Add(this.btnAddImage);
            this.pnlPrincipal.Controls.Add(this.nudCoste);
            this.pnlPrincipal.Controls.Add(this.lblCoste);
            this.pnlPrincipal.Controls.Add(this.nudPrecioReq);
            this.pnlPrincipal.Controls.Add(this.lblPrecioReq);
            this.pnlPrincipal.Controls.Add(this.chkIvaIncluido);
            this.pnlPrincipal.Controls.Add(this.nudPrecioIva);
            this.pnlPrincipal.Controls.Add(this.nudPrecio);
            this.pnlPrincipal.Controls.Add(this.nudUnidades);
            this.pnlPrincipal.Controls.Add(this.pnlReglaImpuesto);
            this.pnlPrincipal.Controls.Add(this.btnTeclado);
            this.pnlPrincipal.Controls.Add(this.pnlTeclado);
            this.pnlPrincipal.Controls.Add(this.lblPrecioIva);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlProducto);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblImpuesto);
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            this.pnlPrincipal.Controls.Add(this.lblUnidades);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(604, 304);
            this.pnlPrincipal.TabIndex = 62;
            // 
            // btnShowImage
            // 
            this.btnShowImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnShowImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnShowImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnShowImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowImage.Location = new System.Drawing.Point(344, 113);
            this.btnShowImage.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowImage.Name = "btnShowImage";
            this.btnShowImage.Size = new System.Drawing.Size(60, 60);
            this.btnShowImage.TabIndex = 76;
            this.btnShowImage.UseVisualStyleBackColor = true;
            // 
            // btnAddImage
            // 
            this.btnAddImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAddImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAddImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAddImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddImage.Location = new System.Drawing.Point(307, 128);
            this.btnAddImage.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(30, 30);
            this.btnAddImage.TabIndex = 75;
            this.btnAddImage.UseVisualStyleBackColor = true;
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // nudCoste
            // 
            this.nudCoste.DecimalPlaces = 2;
            this.nudCoste.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCoste.Location = new System.Drawing.Point(122, 112);
            this.nudCoste.Margin = new System.Windows.Forms.Padding(0);
            this.nudCoste.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudCoste.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudCoste.Name = "nudCoste";
            this.nudCoste.Size = new System.Drawing.Size(143, 28);
            this.nudCoste.TabIndex = 73;
            this.nudCoste.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudCoste.NumericBoxClick += new System.EventHandler(this.nudCoste_NumericBoxClick);
            this.nudCoste.ValueChanged += new System.EventHandler(this.nudCoste_ValueChanged);
            // 
            // lblCoste
            // 
            this.lblCoste.AutoSize = true;
            this.lblCoste.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCoste.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCoste.Location = new System.Drawing.Point(13, 117);
            this.lblCoste.Name = "lblCoste";
            this.lblCoste.Size = new System.Drawing.Size(153, 15);
            this.lblCoste.TabIndex = 72;
            this.lblCoste.Text = "TPV_PROD_COSTE_SIN_IVA";
            this.lblCoste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudPrecioReq
            // 
            this.nudPrecioReq.DecimalPlaces = 2;
            this.nudPrecioReq.Enabled = false;
            this.nudPrecioReq.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPrecioReq.Location = new System.Drawing.Point(122, 245);
            this.nudPrecioReq.Margin = new System.Windows.Forms.Padding(0);
            this.nudPrecioReq.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudPrecioReq.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecioReq.Name = "nudPrecioReq";
            this.nudPrecioReq.Size = new System.Drawing.Size(143, 28);
            this.nudPrecioReq.TabIndex = 70;
            this.nudPrecioReq.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecioReq.Visible = false;
            // 
            // lblPrecioReq
            // 
            this.lblPrecioReq.AutoSize = true;
            this.lblPrecioReq.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioReq.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecioReq.Location = new System.Drawing.Point(13, 252);
            this.lblPrecioReq.Name = "lblPrecioReq";
            this.lblPrecioReq.Size = new System.Drawing.Size(104, 15);
            this.lblPrecioReq.TabIndex = 71;
            this.lblPrecioReq.Text = "COM_PRECIO_R_E";
            this.lblPrecioReq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrecioReq.Visible = false;
            // 
            // nudPrecioIva
            // 
            this.nudPrecioIva.DecimalPlaces = 2;
            this.nudPrecioIva.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPrecioIva.Location = new System.Drawing.Point(122, 211);
            this.nudPrecioIva.Margin = new System.Windows.Forms.Padding(0);
            this.nudPrecioIva.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudPrecioIva.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecioIva.Name = "nudPrecioIva";
            this.nudPrecioIva.Size = new System.Drawing.Size(143, 28);
            this.nudPrecioIva.TabIndex = 6;
            this.nudPrecioIva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecioIva.NumericBoxClick += new System.EventHandler(this.nudPrecioIva_Click);
            this.nudPrecioIva.ValueChanged += new System.EventHandler(this.nudPrecioIva_ValueChanged);
            this.nudPrecioIva.Load += new System.EventHandler(this.nudPrecioIva_Load);
            // 
            // nudPrecio
            // 
            this.nudPrecio.DecimalPlaces = 2;
            this.nudPrecio.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPrecio.Location = new System.Drawing.Point(122, 145);
            this.nudPrecio.Margin = new System.Windows.Forms.Padding(0);
            this.nudPrecio.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudPrecio.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecio.Name = "nudPrecio";
            this.nudPrecio.Size = new System.Drawing.Size(143, 28);
            this.nudPrecio.TabIndex = 68;
            this.nudPrecio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrecio.NumericBoxClick += new System.EventHandler(this.nudPrecio_Click);
            this.nudPrecio.ValueChanged += new System.EventHandler(this.nudPrecio_ValueChanged);
            this.nudPrecio.Load += new System.EventHandler(this.nudPrecio_Load);
            // 
            // nudUnidades
            // 
            this.nudUnidades.DecimalPlaces = 0;
            this.nudUnidades.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudUnidades.Location = new System.Drawing.Point(122, 40);
            this.nudUnidades.Margin = new System.Windows.Forms.Padding(0);
            this.nudUnidades.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudUnidades.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudUnidades.Name = "nudUnidades";
            this.nudUnidades.Size = new System.Drawing.Size(143, 28);
            this.nudUnidades.TabIndex = 1;
            this.nudUnidades.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudUnidades.NumericBoxClick += new System.EventHandler(this.nudUnidades_Click);
            this.nudUnidades.Click += new System.EventHandler(this.nudUnidades_Click);
            // 
            // pnlReglaImpuesto
            // 
            this.pnlReglaImpuesto.Controls.Add(this.cbxReglaImpuesto);
            this.pnlReglaImpuesto.Location = new System.Drawing.Point(109, 178);
            this.pnlReglaImpuesto.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReglaImpuesto.Name = "pnlReglaImpuesto";
            this.pnlReglaImpuesto.Padding = new System.Windows.Forms.Padding(3);
            this.pnlReglaImpuesto.Size = new System.Drawing.Size(231, 28);
            this.pnlReglaImpuesto.TabIndex = 5;
            // 
            // cbxReglaImpuesto
            // 
            this.cbxReglaImpuesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxReglaImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReglaImpuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxReglaImpuesto.FormattingEnabled = true;
            this.cbxReglaImpuesto.IntegralHeight = false;
            this.cbxReglaImpuesto.ItemHeight = 13;
            this.cbxReglaImpuesto.Location = new System.Drawing.Point(3, 3);
            this.cbxReglaImpuesto.Name = "cbxReglaImpuesto";
            this.cbxReglaImpuesto.Size = new System.Drawing.Size(225, 21);
            this.cbxReglaImpuesto.TabIndex = 5;
            this.cbxReglaImpuesto.SelectedIndexChanged += new System.EventHandler(this.cbxReglaImpuesto_SelectedIndexChanged);
            // 
            // btnTeclado
            // 
            this.btnTeclado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTeclado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTeclado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeclado.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnTeclado.Location = new System.Drawing.Point(349, 72);
            this.btnTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.btnTeclado.Name = "btnTeclado";
            this.btnTeclado.Size = new System.Drawing.Size(55, 28);
            this.btnTeclado.TabIndex = 3;
            this.btnTeclado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTeclado.UseVisualStyleBackColor = true;
            this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Controls.Add(this.tlpTeclado);
            this.pnlTeclado.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTeclado.Location = new System.Drawing.Point(407, 24);
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(197, 280);
            this.pnlTeclado.TabIndex = 7;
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
            this.tlpTeclado.Location = new System.Drawing.Point(0, 0);
            this.tlpTeclado.Name = "tlpTeclado";
            this.tlpTeclado.RowCount = 4;
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeclado.Size = new System.Drawing.Size(197, 280);
            this.tlpTeclado.TabIndex = 61;
            // 
            // btnAtras
            // 
            this.btnAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAtras.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtras.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnAtras.Location = new System.Drawing.Point(130, 210);
            this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(67, 70);
            this.btnAtras.TabIndex = 16;
            this.btnAtras.Text = "<";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnCero
            // 
            this.btnCero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCero.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCero.Location = new System.Drawing.Point(65, 210);
            this.btnCero.Margin = new System.Windows.Forms.Padding(0);
            this.btnCero.Name = "btnCero";
            this.btnCero.Size = new System.Drawing.Size(65, 70);
            this.btnCero.TabIndex = 17;
            this.btnCero.Text = "0";
            this.btnCero.UseVisualStyleBackColor = true;
            this.btnCero.Click += new System.EventHandler(this.btnCero_Click);
            // 
            // btnComa
            // 
            this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnComa.Location = new System.Drawing.Point(0, 210);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(65, 70);
            this.btnComa.TabIndex = 18;
            this.btnComa.Text = ",";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnTres
            // 
            this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnTres.Location = new System.Drawing.Point(130, 140);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(67, 70);
            this.btnTres.TabIndex = 13;
            this.btnTres.Text = "3";
            this.btnTres.UseVisualStyleBackColor = true;
            this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
            // 
            // btnDos
            // 
            this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnDos.Location = new System.Drawing.Point(65, 140);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(65, 70);
            this.btnDos.TabIndex = 14;
            this.btnDos.Text = "2";
            this.btnDos.UseVisualStyleBackColor = true;
            this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
            // 
            // btnUno
            // 
            this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnUno.Location = new System.Drawing.Point(0, 140);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(65, 70);
            this.btnUno.TabIndex = 15;
            this.btnUno.Text = "1";
            this.btnUno.UseVisualStyleBackColor = true;
            this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
            // 
            // btnSeis
            // 
            this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSeis.Location = new System.Drawing.Point(130, 70);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(67, 70);
            this.btnSeis.TabIndex = 10;
            this.btnSeis.Text = "6";
            this.btnSeis.UseVisualStyleBackColor = true;
            this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
            // 
            // btnCinco
            // 
            this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCinco.Location = new System.Drawing.Point(65, 70);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(65, 70);
            this.btnCinco.TabIndex = 11;
            this.btnCinco.Text = "5";
            this.btnCinco.UseVisualStyleBackColor = true;
            this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
            // 
            // btnCuatro
            // 
            this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCuatro.Location = new System.Drawing.Point(0, 70);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(65, 70);
            this.btnCuatro.TabIndex = 12;
            this.btnCuatro.Text = "4";
            this.btnCuatro.UseVisualStyleBackColor = true;
            this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
            // 
            // btnNueve
            // 
            this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnNueve.Location = new System.Drawing.Point(130, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(67, 70);
            this.btnNueve.TabIndex = 7;
            this.btnNueve.Text = "9";
            this.btnNueve.UseVisualStyleBackColor = true;
            this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
            // 
            // btnOcho
            // 
            this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnOcho.Location = new System.Drawing.Point(65, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(65, 70);
            this.btnOcho.TabIndex = 8;
            this.btnOcho.Text = "8";
            this.btnOcho.UseVisualStyleBackColor = true;
            this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
            // 
            // btnSiete
            // 
            this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiete.Location = new System.Drawing.Point(0, 0);
            this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiete.Name = "btnSiete";
            this.btnSiete.Size = new System.Drawing.Size(65, 70);
            this.btnSiete.TabIndex = 9;
            this.btnSiete.Text = "7";
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
            // 
            // lblPrecioIva
            // 
            this.lblPrecioIva.AutoSize = true;
            this.lblPrecioIva.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioIva.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecioIva.Location = new System.Drawing.Point(13, 216);
            this.lblPrecioIva.Name = "lblPrecioIva";
            this.lblPrecioIva.Size = new System.Drawing.Size(73, 15);
            this.lblPrecioIva.TabIndex = 64;
            this.lblPrecioIva.Text = "TPV_PRECIO";
            this.lblPrecioIva.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.mshFormulario.Size = new System.Drawing.Size(604, 24);
            this.mshFormulario.TabIndex = 63;
            // 
            // pnlProducto
            // 
            this.pnlProducto.Controls.Add(this.txtProducto);
            this.pnlProducto.Location = new System.Drawing.Point(109, 72);
            this.pnlProducto.Name = "pnlProducto";
            this.pnlProducto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProducto.Size = new System.Drawing.Size(231, 28);
            this.pnlProducto.TabIndex = 2;
            // 
            // txtProducto
            // 
            this.txtProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProducto.Location = new System.Drawing.Point(8, 6);
            this.txtProducto.Margin = new System.Windows.Forms.Padding(5);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProducto.Size = new System.Drawing.Size(215, 13);
            this.txtProducto.TabIndex = 2;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(336, 275);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblImpuesto
            // 
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImpuesto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImpuesto.Location = new System.Drawing.Point(13, 182);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Size = new System.Drawing.Size(90, 15);
            this.lblImpuesto.TabIndex = 58;
            this.lblImpuesto.Text = "TPV_IMPUESTO";
            this.lblImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecio.Location = new System.Drawing.Point(13, 150);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(106, 15);
            this.lblPrecio.TabIndex = 56;
            this.lblPrecio.Text = "TPV_PRECIO_BASE";
            this.lblPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProducto.Location = new System.Drawing.Point(13, 78);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(95, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "TPV_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnidades
            // 
            this.lblUnidades.AutoSize = true;
            this.lblUnidades.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnidades.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblUnidades.Location = new System.Drawing.Point(13, 46);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Size = new System.Drawing.Size(90, 15);
            this.lblUnidades.TabIndex = 52;
            this.lblUnidades.Text = "TPV_UNIDADES";
            this.lblUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNuevaLineaManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(613, 315);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNuevaLineaManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_NUEVA_LINEA";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevaLineaManual_FormClosing);
            this.Shown += new System.EventHandler(this.frmNuevaLinea_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlReglaImpuesto.ResumeLayout(false);
            this.pnlTeclado.ResumeLayout(false);
            this.tlpTeclado.ResumeLayout(false);
            this.pnlProducto.ResumeLayout(false);
            this.pnlProducto.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblUnidades;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.Label lblImpuesto;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlProducto;
        private System.Windows.Forms.TextBox txtProducto;
        private System.Windows.Forms.Button btnGuardar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblPrecioIva;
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
        private System.Windows.Forms.Button btnTeclado;
        private System.Windows.Forms.Panel pnlReglaImpuesto;
        private System.Windows.Forms.ComboBox cbxReglaImpuesto;
        private Velvavan.NumericUpDownButtons nudUnidades;
        private Velvavan.NumericUpDownButtons nudPrecio;
        private Velvavan.NumericUpDownButtons nudPrecioIva;
        private System.Windows.Forms.CheckBox chkIvaIncluido;
        private System.Windows.Forms.ToolTip toolTip1;
        private Velvavan.NumericUpDownButtons nudPrecioReq;
        private System.Windows.Forms.Label lblPrecioReq;
        private Velvavan.NumericUpDownButtons nudCoste;
        private System.Windows.Forms.Label lblCoste;
        private System.Windows.Forms.Button btnAddImage;
        private System.Windows.Forms.Button btnShowImage;
    }
}
