namespace ValvaVan.View.Tpv
{
    partial class frmModalEfectivoInicial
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
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnMenos = new System.Windows.Forms.Button();
            this.btnMas = new System.Windows.Forms.Button();
            this.btnAyudaArqueo = new System.Windows.Forms.Button();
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
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombreTicket = new System.Windows.Forms.Label();
            this.btnAbrirCajonMonedero = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.pnlTeclado.SuspendLayout();
            this.tlpTeclado.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnAbrirCajonMonedero);
            this.pnlPrincipal.Controls.Add(this.pnlTotal);
            this.pnlPrincipal.Controls.Add(this.btnMenos);
            this.pnlPrincipal.Controls.Add(this.btnMas);
            this.pnlPrincipal.Controls.Add(this.btnAyudaArqueo);
            this.pnlPrincipal.Controls.Add(this.pnlTeclado);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombreTicket);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(377, 259);
            this.pnlPrincipal.TabIndex = 62;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.txtTotal);
            this.pnlTotal.Location = new System.Drawing.Point(51, 74);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTotal.Size = new System.Drawing.Size(81, 28);
            this.pnlTotal.TabIndex = 98;
            // 
            // txtTotal
            // 
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotal.Location = new System.Drawing.Point(8, 6);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotal.MaxLength = 20;
            this.txtTotal.Multiline = true;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(65, 16);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // btnMenos
            // 
            this.btnMenos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenos.Location = new System.Drawing.Point(20, 74);
            this.btnMenos.Name = "btnMenos";
            this.btnMenos.Size = new System.Drawing.Size(31, 28);
            this.btnMenos.TabIndex = 79;
            this.btnMenos.Text = "-";
            this.btnMenos.UseVisualStyleBackColor = true;
            this.btnMenos.Click += new System.EventHandler(this.btnMenos_Click);
            // 
            // btnMas
            // 
            this.btnMas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMas.Location = new System.Drawing.Point(132, 74);
            this.btnMas.Name = "btnMas";
            this.btnMas.Size = new System.Drawing.Size(31, 28);
            this.btnMas.TabIndex = 78;
            this.btnMas.Text = "+";
            this.btnMas.UseVisualStyleBackColor = true;
            this.btnMas.Click += new System.EventHandler(this.btnMas_Click);
            // 
            // btnAyudaArqueo
            // 
            this.btnAyudaArqueo.BackColor = System.Drawing.Color.Transparent;
            this.btnAyudaArqueo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAyudaArqueo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAyudaArqueo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAyudaArqueo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAyudaArqueo.Location = new System.Drawing.Point(20, 112);
            this.btnAyudaArqueo.Name = "btnAyudaArqueo";
            this.btnAyudaArqueo.Size = new System.Drawing.Size(143, 28);
            this.btnAyudaArqueo.TabIndex = 76;
            this.btnAyudaArqueo.Text = "TPV_AYUDA_ARQUEO";
            this.btnAyudaArqueo.UseVisualStyleBackColor = false;
            this.btnAyudaArqueo.Click += new System.EventHandler(this.btnAyudaArqueo_Click);
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Controls.Add(this.tlpTeclado);
            this.pnlTeclado.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTeclado.Location = new System.Drawing.Point(180, 24);
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(197, 235);
            this.pnlTeclado.TabIndex = 70;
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
            this.tlpTeclado.Size = new System.Drawing.Size(192, 235);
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
            this.btnAtras.Location = new System.Drawing.Point(128, 174);
            this.btnAtras.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(64, 61);
            this.btnAtras.TabIndex = 16;
            this.btnAtras.Text = "C";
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
            this.btnCero.Location = new System.Drawing.Point(64, 174);
            this.btnCero.Margin = new System.Windows.Forms.Padding(0);
            this.btnCero.Name = "btnCero";
            this.btnCero.Size = new System.Drawing.Size(64, 61);
            this.btnCero.TabIndex = 15;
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
            this.btnComa.Location = new System.Drawing.Point(0, 174);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(64, 61);
            this.btnComa.TabIndex = 14;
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
            this.btnTres.Location = new System.Drawing.Point(128, 116);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(64, 58);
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
            this.btnDos.Location = new System.Drawing.Point(64, 116);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(64, 58);
            this.btnDos.TabIndex = 12;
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
            this.btnUno.Location = new System.Drawing.Point(0, 116);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(64, 58);
            this.btnUno.TabIndex = 11;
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
            this.btnSeis.Location = new System.Drawing.Point(128, 58);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(64, 58);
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
            this.btnCinco.Location = new System.Drawing.Point(64, 58);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(64, 58);
            this.btnCinco.TabIndex = 9;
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
            this.btnCuatro.Location = new System.Drawing.Point(0, 58);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(64, 58);
            this.btnCuatro.TabIndex = 8;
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
            this.btnNueve.Location = new System.Drawing.Point(128, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(64, 58);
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
            this.btnOcho.Location = new System.Drawing.Point(64, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(64, 58);
            this.btnOcho.TabIndex = 6;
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
            this.btnSiete.Size = new System.Drawing.Size(64, 58);
            this.btnSiete.TabIndex = 5;
            this.btnSiete.Text = "7";
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(4);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(377, 24);
            this.mshFormulario.TabIndex = 60;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(15, 229);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombreTicket
            // 
            this.lblNombreTicket.AutoSize = true;
            this.lblNombreTicket.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombreTicket.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombreTicket.Location = new System.Drawing.Point(12, 54);
            this.lblNombreTicket.Name = "lblNombreTicket";
            this.lblNombreTicket.Size = new System.Drawing.Size(152, 15);
            this.lblNombreTicket.TabIndex = 54;
            this.lblNombreTicket.Text = "TPV_CIE_EFECTIVO_INICIAL";
            this.lblNombreTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAbrirCajonMonedero
            // 
            this.btnAbrirCajonMonedero.BackColor = System.Drawing.Color.Transparent;
            this.btnAbrirCajonMonedero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrirCajonMonedero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAbrirCajonMonedero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAbrirCajonMonedero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAbrirCajonMonedero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAbrirCajonMonedero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirCajonMonedero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAbrirCajonMonedero.Location = new System.Drawing.Point(20, 157);
            this.btnAbrirCajonMonedero.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbrirCajonMonedero.Name = "btnAbrirCajonMonedero";
            this.btnAbrirCajonMonedero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAbrirCajonMonedero.Size = new System.Drawing.Size(143, 28);
            this.btnAbrirCajonMonedero.TabIndex = 63;
            this.btnAbrirCajonMonedero.Text = "TPV_ABRIR_CAJON";
            this.btnAbrirCajonMonedero.UseVisualStyleBackColor = false;
            this.btnAbrirCajonMonedero.Click += new System.EventHandler(this.btnAbrirCajonMonedero_Click);
            // 
            // frmModalEfectivoInicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(387, 269);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalEfectivoInicial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_CIE_EFECTIVO_INICIAL";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalEfectivoInicial_Load);
            this.Shown += new System.EventHandler(this.frmModalEfectivoInicial_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.pnlTeclado.ResumeLayout(false);
            this.tlpTeclado.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombreTicket;
        private Velvavan.MetroBar mshFormulario;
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
        private System.Windows.Forms.Button btnAyudaArqueo;
        private System.Windows.Forms.Button btnMenos;
        private System.Windows.Forms.Button btnMas;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnAbrirCajonMonedero;
    }
}
