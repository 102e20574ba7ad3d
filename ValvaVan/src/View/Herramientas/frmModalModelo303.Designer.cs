namespace ValvaVan.View.Herramientas
{
    partial class frmModalModelo303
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalModelo303));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCalcular = new System.Windows.Forms.Button();
            this.gbxIvaRepercutido = new System.Windows.Forms.GroupBox();
            this.lblPorcentaje6 = new System.Windows.Forms.Label();
            this.lblPorcentaje5 = new System.Windows.Forms.Label();
            this.lblPorcentaje4 = new System.Windows.Forms.Label();
            this.pnlBaseIvaRepercutido21 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido21 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido21 = new System.Windows.Forms.Label();
            this.pnlBaseIvaRepercutido10 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido10 = new System.Windows.Forms.TextBox();
            this.pnlIvaRepercutido21 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido21 = new System.Windows.Forms.TextBox();
            this.pnlBaseIvaRepercutido4 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido4 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido10 = new System.Windows.Forms.Label();
            this.pnlIvaRepercutido10 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido10 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido4 = new System.Windows.Forms.Label();
            this.pnlIvaRepercutido4 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido4 = new System.Windows.Forms.TextBox();
            this.gbxIvaSoportado = new System.Windows.Forms.GroupBox();
            this.lblPorcentaje3 = new System.Windows.Forms.Label();
            this.lblPorcentaje2 = new System.Windows.Forms.Label();
            this.lblPorcentaje1 = new System.Windows.Forms.Label();
            this.pnlBaseIvaSoportado21 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado21 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado21 = new System.Windows.Forms.Label();
            this.pnlBaseIvaSoportado10 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado10 = new System.Windows.Forms.TextBox();
            this.pnlIvaSoportado21 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado21 = new System.Windows.Forms.TextBox();
            this.pnlBaseIvaSoportado4 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado4 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado10 = new System.Windows.Forms.Label();
            this.pnlIvaSoportado10 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado10 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado4 = new System.Windows.Forms.Label();
            this.pnlIvaSoportado4 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado4 = new System.Windows.Forms.TextBox();
            this.pnlFechaFin = new System.Windows.Forms.Panel();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFechaInicio = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.gbxIvaRepercutido.SuspendLayout();
            this.pnlBaseIvaRepercutido21.SuspendLayout();
            this.pnlBaseIvaRepercutido10.SuspendLayout();
            this.pnlIvaRepercutido21.SuspendLayout();
            this.pnlBaseIvaRepercutido4.SuspendLayout();
            this.pnlIvaRepercutido10.SuspendLayout();
            this.pnlIvaRepercutido4.SuspendLayout();
            this.gbxIvaSoportado.SuspendLayout();
            this.pnlBaseIvaSoportado21.SuspendLayout();
            this.pnlBaseIvaSoportado10.SuspendLayout();
            this.pnlIvaSoportado21.SuspendLayout();
            this.pnlBaseIvaSoportado4.SuspendLayout();
            this.pnlIvaSoportado10.SuspendLayout();
            this.pnlIvaSoportado4.SuspendLayout();
            this.pnlFechaFin.SuspendLayout();
            this.pnlFecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCalcular);
            this.pnlPrincipal.Controls.Add(this.gbxIvaRepercutido);
            this.pnlPrincipal.Controls.Add(this.gbxIvaSoportado);
            this.pnlPrincipal.Controls.Add(this.pnlFechaFin);
            this.pnlPrincipal.Controls.Add(this.lblFechaFin);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblFechaInicio);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(578, 313);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnCalcular
            // 
            this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcular.Location = new System.Drawing.Point(490, 66);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(68, 23);
            this.btnCalcular.TabIndex = 86;
            this.btnCalcular.Text = "HER_CALCULAR";
            this.btnCalcular.UseVisualStyleBackColor = false;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // gbxIvaRepercutido
            // 
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje6);
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje5);
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje4);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido4);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido4);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido4);
            this.gbxIvaRepercutido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxIvaRepercutido.Location = new System.Drawing.Point(298, 111);
            this.gbxIvaRepercutido.Name = "gbxIvaRepercutido";
            this.gbxIvaRepercutido.Size = new System.Drawing.Size(260, 185);
            this.gbxIvaRepercutido.TabIndex = 85;
            this.gbxIvaRepercutido.TabStop = false;
            this.gbxIvaRepercutido.Text = "HER_IVA_REPERCUTIDO";
            // 
            // lblPorcentaje6
            // 
            this.lblPorcentaje6.AutoSize = true;
            this.lblPorcentaje6.Location = new System.Drawing.Point(122, 146);
            this.lblPorcentaje6.Name = "lblPorcentaje6";
            this.lblPorcentaje6.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje6.TabIndex = 95;
            this.lblPorcentaje6.Text = "21 %";
            // 
            // lblPorcentaje5
            // 
            this.lblPorcentaje5.AutoSize = true;
            this.lblPorcentaje5.Location = new System.Drawing.Point(122, 92);
            this.lblPorcentaje5.Name = "lblPorcentaje5";
            this.lblPorcentaje5.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje5.TabIndex = 94;
            this.lblPorcentaje5.Text = "10 %";
            // 
            // lblPorcentaje4
            // 
            this.lblPorcentaje4.AutoSize = true;
            this.lblPorcentaje4.Location = new System.Drawing.Point(122, 41);
            this.lblPorcentaje4.Name = "lblPorcentaje4";
            this.lblPorcentaje4.Size = new System.Drawing.Size(24, 13);
            this.lblPorcentaje4.TabIndex = 93;
            this.lblPorcentaje4.Text = "4 %";
            // 
            // pnlBaseIvaRepercutido21
            // 
            this.pnlBaseIvaRepercutido21.Controls.Add(this.txtBaseIvaRepercutido21);
            this.pnlBaseIvaRepercutido21.Location = new System.Drawing.Point(14, 140);
            this.pnlBaseIvaRepercutido21.Name = "pnlBaseIvaRepercutido21";
            this.pnlBaseIvaRepercutido21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido21.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido21.TabIndex = 91;
            // 
            // txtBaseIvaRepercutido21
            // 
            this.txtBaseIvaRepercutido21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido21.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido21.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido21.Multiline = true;
            this.txtBaseIvaRepercutido21.Name = "txtBaseIvaRepercutido21";
            this.txtBaseIvaRepercutido21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaRepercutido21.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaRepercutido21.TabIndex = 7;
            this.txtBaseIvaRepercutido21.Text = "0";
            // 
            // lblIvaRepercutido21
            // 
            this.lblIvaRepercutido21.AutoSize = true;
            this.lblIvaRepercutido21.Location = new System.Drawing.Point(10, 124);
            this.lblIvaRepercutido21.Name = "lblIvaRepercutido21";
            this.lblIvaRepercutido21.Size = new System.Drawing.Size(155, 13);
            this.lblIvaRepercutido21.TabIndex = 89;
            this.lblIvaRepercutido21.Text = "HER_IVA_REPERCUTIDO_21";
            // 
            // pnlBaseIvaRepercutido10
            // 
            this.pnlBaseIvaRepercutido10.Controls.Add(this.txtBaseIvaRepercutido10);
            this.pnlBaseIvaRepercutido10.Location = new System.Drawing.Point(13, 86);
            this.pnlBaseIvaRepercutido10.Name = "pnlBaseIvaRepercutido10";
            this.pnlBaseIvaRepercutido10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido10.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido10.TabIndex = 90;
            // 
            // txtBaseIvaRepercutido10
            // 
            this.txtBaseIvaRepercutido10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido10.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido10.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido10.Multiline = true;
            this.txtBaseIvaRepercutido10.Name = "txtBaseIvaRepercutido10";
            this.txtBaseIvaRepercutido10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaRepercutido10.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaRepercutido10.TabIndex = 7;
            this.txtBaseIvaRepercutido10.Text = "0";
            // 
            // pnlIvaRepercutido21
            // 
            this.pnlIvaRepercutido21.Controls.Add(this.txtIvaRepercutido21);
            this.pnlIvaRepercutido21.Location = new System.Drawing.Point(174, 140);
            this.pnlIvaRepercutido21.Name = "pnlIvaRepercutido21";
            this.pnlIvaRepercutido21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido21.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido21.TabIndex = 88;
            // 
            // txtIvaRepercutido21
            // 
            this.txtIvaRepercutido21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido21.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido21.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido21.Multiline = true;
            this.txtIvaRepercutido21.Name = "txtIvaRepercutido21";
            this.txtIvaRepercutido21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaRepercutido21.Size = new System.Drawing.Size(65, 16);
            this.txtIvaRepercutido21.TabIndex = 7;
            this.txtIvaRepercutido21.Text = "0";
            // 
            // pnlBaseIvaRepercutido4
            // 
            this.pnlBaseIvaRepercutido4.Controls.Add(this.txtBaseIvaRepercutido4);
            this.pnlBaseIvaRepercutido4.Location = new System.Drawing.Point(13, 35);
            this.pnlBaseIvaRepercutido4.Name = "pnlBaseIvaRepercutido4";
            this.pnlBaseIvaRepercutido4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido4.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido4.TabIndex = 89;
            // 
            // txtBaseIvaRepercutido4
            // 
            this.txtBaseIvaRepercutido4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido4.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido4.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido4.Multiline = true;
            this.txtBaseIvaRepercutido4.Name = "txtBaseIvaRepercutido4";
            this.txtBaseIvaRepercutido4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaRepercutido4.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaRepercutido4.TabIndex = 7;
            this.txtBaseIvaRepercutido4.Text = "0";
            // 
            // lblIvaRepercutido10
            // 
            this.lblIvaRepercutido10.AutoSize = true;
            this.lblIvaRepercutido10.Location = new System.Drawing.Point(9, 70);
            this.lblIvaRepercutido10.Name = "lblIvaRepercutido10";
            this.lblIvaRepercutido10.Size = new System.Drawing.Size(155, 13);
            this.lblIvaRepercutido10.TabIndex = 87;
            this.lblIvaRepercutido10.Text = "HER_IVA_REPERCUTIDO_10";
            // 
            // pnlIvaRepercutido10
            // 
            this.pnlIvaRepercutido10.Controls.Add(this.txtIvaRepercutido10);
            this.pnlIvaRepercutido10.Location = new System.Drawing.Point(173, 86);
            this.pnlIvaRepercutido10.Name = "pnlIvaRepercutido10";
            this.pnlIvaRepercutido10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido10.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido10.TabIndex = 86;
            // 
            // txtIvaRepercutido10
            // 
            this.txtIvaRepercutido10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido10.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido10.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido10.Multiline = true;
            this.txtIvaRepercutido10.Name = "txtIvaRepercutido10";
            this.txtIvaRepercutido10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaRepercutido10.Size = new System.Drawing.Size(65, 16);
            this.txtIvaRepercutido10.TabIndex = 7;
            this.txtIvaRepercutido10.Text = "0";
            // 
            // lblIvaRepercutido4
            // 
            this.lblIvaRepercutido4.AutoSize = true;
            this.lblIvaRepercutido4.Location = new System.Drawing.Point(9, 19);
            this.lblIvaRepercutido4.Name = "lblIvaRepercutido4";
            this.lblIvaRepercutido4.Size = new System.Drawing.Size(149, 13);
            this.lblIvaRepercutido4.TabIndex = 85;
            this.lblIvaRepercutido4.Text = "HER_IVA_REPERCUTIDO_4";
            // 
            // pnlIvaRepercutido4
            // 
            this.pnlIvaRepercutido4.Controls.Add(this.txtIvaRepercutido4);
            this.pnlIvaRepercutido4.Location = new System.Drawing.Point(173, 35);
            this.pnlIvaRepercutido4.Name = "pnlIvaRepercutido4";
            this.pnlIvaRepercutido4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido4.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido4.TabIndex = 84;
            // 
            // txtIvaRepercutido4
            // 
            this.txtIvaRepercutido4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido4.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido4.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido4.Multiline = true;
            this.txtIvaRepercutido4.Name = "txtIvaRepercutido4";
            this.txtIvaRepercutido4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaRepercutido4.Size = new System.Drawing.Size(65, 16);
            this.txtIvaRepercutido4.TabIndex = 7;
            this.txtIvaRepercutido4.Text = "0";
            // 
            // gbxIvaSoportado
            // 
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje3);
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje2);
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje1);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado4);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado4);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado4);
            this.gbxIvaSoportado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxIvaSoportado.Location = new System.Drawing.Point(13, 111);
            this.gbxIvaSoportado.Name = "gbxIvaSoportado";
            this.gbxIvaSoportado.Size = new System.Drawing.Size(260, 185);
            this.gbxIvaSoportado.TabIndex = 84;
            this.gbxIvaSoportado.TabStop = false;
            this.gbxIvaSoportado.Text = "HER_IVA_SOPORTADO";
            // 
            // lblPorcentaje3
            // 
            this.lblPorcentaje3.AutoSize = true;
            this.lblPorcentaje3.Location = new System.Drawing.Point(124, 146);
            this.lblPorcentaje3.Name = "lblPorcentaje3";
            this.lblPorcentaje3.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje3.TabIndex = 94;
            this.lblPorcentaje3.Text = "21 %";
            // 
            // lblPorcentaje2
            // 
            this.lblPorcentaje2.AutoSize = true;
            this.lblPorcentaje2.Location = new System.Drawing.Point(124, 92);
            this.lblPorcentaje2.Name = "lblPorcentaje2";
            this.lblPorcentaje2.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje2.TabIndex = 93;
            this.lblPorcentaje2.Text = "10 %";
            // 
            // lblPorcentaje1
            // 
            this.lblPorcentaje1.AutoSize = true;
            this.lblPorcentaje1.Location = new System.Drawing.Point(124, 41);
            this.lblPorcentaje1.Name = "lblPorcentaje1";
            this.lblPorcentaje1.Size = new System.Drawing.Size(24, 13);
            this.lblPorcentaje1.TabIndex = 92;
            this.lblPorcentaje1.Text = "4 %";
            // 
            // pnlBaseIvaSoportado21
            // 
            this.pnlBaseIvaSoportado21.Controls.Add(this.txtBaseIvaSoportado21);
            this.pnlBaseIvaSoportado21.Location = new System.Drawing.Point(14, 140);
            this.pnlBaseIvaSoportado21.Name = "pnlBaseIvaSoportado21";
            this.pnlBaseIvaSoportado21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado21.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado21.TabIndex = 91;
            // 
            // txtBaseIvaSoportado21
            // 
            this.txtBaseIvaSoportado21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado21.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado21.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado21.Multiline = true;
            this.txtBaseIvaSoportado21.Name = "txtBaseIvaSoportado21";
            this.txtBaseIvaSoportado21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaSoportado21.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaSoportado21.TabIndex = 7;
            this.txtBaseIvaSoportado21.Text = "0";
            // 
            // lblIvaSoportado21
            // 
            this.lblIvaSoportado21.AutoSize = true;
            this.lblIvaSoportado21.Location = new System.Drawing.Point(10, 124);
            this.lblIvaSoportado21.Name = "lblIvaSoportado21";
            this.lblIvaSoportado21.Size = new System.Drawing.Size(145, 13);
            this.lblIvaSoportado21.TabIndex = 89;
            this.lblIvaSoportado21.Text = "HER_IVA_SOPORTADO_21";
            // 
            // pnlBaseIvaSoportado10
            // 
            this.pnlBaseIvaSoportado10.Controls.Add(this.txtBaseIvaSoportado10);
            this.pnlBaseIvaSoportado10.Location = new System.Drawing.Point(13, 86);
            this.pnlBaseIvaSoportado10.Name = "pnlBaseIvaSoportado10";
            this.pnlBaseIvaSoportado10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado10.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado10.TabIndex = 90;
            // 
            // txtBaseIvaSoportado10
            // 
            this.txtBaseIvaSoportado10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado10.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado10.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado10.Multiline = true;
            this.txtBaseIvaSoportado10.Name = "txtBaseIvaSoportado10";
            this.txtBaseIvaSoportado10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaSoportado10.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaSoportado10.TabIndex = 7;
            this.txtBaseIvaSoportado10.Text = "0";
            // 
            // pnlIvaSoportado21
            // 
            this.pnlIvaSoportado21.Controls.Add(this.txtIvaSoportado21);
            this.pnlIvaSoportado21.Location = new System.Drawing.Point(174, 140);
            this.pnlIvaSoportado21.Name = "pnlIvaSoportado21";
            this.pnlIvaSoportado21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado21.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado21.TabIndex = 88;
            // 
            // txtIvaSoportado21
            // 
            this.txtIvaSoportado21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado21.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado21.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado21.Multiline = true;
            this.txtIvaSoportado21.Name = "txtIvaSoportado21";
            this.txtIvaSoportado21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaSoportado21.Size = new System.Drawing.Size(65, 16);
            this.txtIvaSoportado21.TabIndex = 7;
            this.txtIvaSoportado21.Text = "0";
            // 
            // pnlBaseIvaSoportado4
            // 
            this.pnlBaseIvaSoportado4.Controls.Add(this.txtBaseIvaSoportado4);
            this.pnlBaseIvaSoportado4.Location = new System.Drawing.Point(13, 35);
            this.pnlBaseIvaSoportado4.Name = "pnlBaseIvaSoportado4";
            this.pnlBaseIvaSoportado4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado4.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado4.TabIndex = 89;
            // 
            // txtBaseIvaSoportado4
            // 
            this.txtBaseIvaSoportado4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado4.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado4.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado4.Multiline = true;
            this.txtBaseIvaSoportado4.Name = "txtBaseIvaSoportado4";
            this.txtBaseIvaSoportado4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseIvaSoportado4.Size = new System.Drawing.Size(65, 16);
            this.txtBaseIvaSoportado4.TabIndex = 7;
            this.txtBaseIvaSoportado4.Text = "0";
            // 
            // lblIvaSoportado10
            // 
            this.lblIvaSoportado10.AutoSize = true;
            this.lblIvaSoportado10.Location = new System.Drawing.Point(9, 70);
            this.lblIvaSoportado10.Name = "lblIvaSoportado10";
            this.lblIvaSoportado10.Size = new System.Drawing.Size(145, 13);
            this.lblIvaSoportado10.TabIndex = 87;
            this.lblIvaSoportado10.Text = "HER_IVA_SOPORTADO_10";
            // 
            // pnlIvaSoportado10
            // 
            this.pnlIvaSoportado10.Controls.Add(this.txtIvaSoportado10);
            this.pnlIvaSoportado10.Location = new System.Drawing.Point(173, 86);
            this.pnlIvaSoportado10.Name = "pnlIvaSoportado10";
            this.pnlIvaSoportado10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado10.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado10.TabIndex = 86;
            // 
            // txtIvaSoportado10
            // 
            this.txtIvaSoportado10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado10.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado10.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado10.Multiline = true;
            this.txtIvaSoportado10.Name = "txtIvaSoportado10";
            this.txtIvaSoportado10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaSoportado10.Size = new System.Drawing.Size(65, 16);
            this.txtIvaSoportado10.TabIndex = 7;
            this.txtIvaSoportado10.Text = "0";
            // 
            // lblIvaSoportado4
            // 
            this.lblIvaSoportado4.AutoSize = true;
            this.lblIvaSoportado4.Location = new System.Drawing.Point(9, 19);
            this.lblIvaSoportado4.Name = "lblIvaSoportado4";
            this.lblIvaSoportado4.Size = new System.Drawing.Size(139, 13);
            this.lblIvaSoportado4.TabIndex = 85;
            this.lblIvaSoportado4.Text = "HER_IVA_SOPORTADO_4";
            // 
            // pnlIvaSoportado4
            // 
            this.pnlIvaSoportado4.Controls.Add(this.txtIvaSoportado4);
            this.pnlIvaSoportado4.Location = new System.Drawing.Point(173, 35);
            this.pnlIvaSoportado4.Name = "pnlIvaSoportado4";
            this.pnlIvaSoportado4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado4.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado4.TabIndex = 84;
            // 
            // txtIvaSoportado4
            // 
            this.txtIvaSoportado4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado4.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado4.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado4.Multiline = true;
            this.txtIvaSoportado4.Name = "txtIvaSoportado4";
            this.txtIvaSoportado4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIvaSoportado4.Size = new System.Drawing.Size(65, 16);
            this.txtIvaSoportado4.TabIndex = 7;
            this.txtIvaSoportado4.Text = "0";
            // 
            // pnlFechaFin
            // 
            this.pnlFechaFin.Controls.Add(this.dtpFechaFin);
            this.pnlFechaFin.Location = new System.Drawing.Point(106, 64);
            this.pnlFechaFin.Name = "pnlFechaFin";
            this.pnlFechaFin.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaFin.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaFin.TabIndex = 64;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(6, 4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(219, 20);
            this.dtpFechaFin.TabIndex = 0;
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.AutoSize = true;
            this.lblFechaFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaFin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaFin.Location = new System.Drawing.Point(10, 70);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(93, 15);
            this.lblFechaFin.TabIndex = 65;
            this.lblFechaFin.Text = "HER_FECHA_FIN";
            this.lblFechaFin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmFechaInicio);
            this.pnlFecha.Location = new System.Drawing.Point(106, 30);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(231, 28);
            this.pnlFecha.TabIndex = 62;
            // 
            // dtmFechaInicio
            // 
            this.dtmFechaInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaInicio.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaInicio.Name = "dtmFechaInicio";
            this.dtmFechaInicio.Size = new System.Drawing.Size(219, 20);
            this.dtmFechaInicio.TabIndex = 0;
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.AutoSize = true;
            this.lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaInicio.Location = new System.Drawing.Point(10, 36);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(90, 15);
            this.lblFechaInicio.TabIndex = 63;
            this.lblFechaInicio.Text = "HER_FECHA_INI";
            this.lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.mshFormulario.Size = new System.Drawing.Size(578, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalModelo303
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(588, 323);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalModelo303";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_MODELO_303_HACIENDA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gbxIvaRepercutido.ResumeLayout(false);
            this.gbxIvaRepercutido.PerformLayout();
            this.pnlBaseIvaRepercutido21.ResumeLayout(false);
            this.pnlBaseIvaRepercutido21.PerformLayout();
            this.pnlBaseIvaRepercutido10.ResumeLayout(false);
            this.pnlBaseIvaRepercutido10.PerformLayout();
            this.pnlIvaRepercutido21.ResumeLayout(false);
            this.pnlIvaRepercutido21.PerformLayout();
            this.pnlBaseIvaRepercutido4.ResumeLayout(false);
            this.pnlBaseIvaRepercutido4.PerformLayout();
            this.pnlIvaRepercutido10.ResumeLayout(false);
            this.pnlIvaRepercutido10.PerformLayout();
            this.pnlIvaRepercutido4.ResumeLayout(false);
            this.pnlIvaRepercutido4.PerformLayout();
            this.gbxIvaSoportado.ResumeLayout(false);
            this.gbxIvaSoportado.PerformLayout();
            this.pnlBaseIvaSoportado21.ResumeLayout(false);
            this.pnlBaseIvaSoportado21.PerformLayout();
            this.pnlBaseIvaSoportado10.ResumeLayout(false);
            this.pnlBaseIvaSoportado10.PerformLayout();
            this.pnlIvaSoportado21.ResumeLayout(false);
            this.pnlIvaSoportado21.PerformLayout();
            this.pnlBaseIvaSoportado4.ResumeLayout(false);
            this.pnlBaseIvaSoportado4.PerformLayout();
            this.pnlIvaSoportado10.ResumeLayout(false);
            this.pnlIvaSoportado10.PerformLayout();
            this.pnlIvaSoportado4.ResumeLayout(false);
            this.pnlIvaSoportado4.PerformLayout();
            this.pnlFechaFin.ResumeLayout(false);
            this.pnlFecha.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlFecha;
        private System.Windows.Forms.Label lblFechaInicio;
        private System.Windows.Forms.DateTimePicker dtmFechaInicio;
        private System.Windows.Forms.Panel pnlFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.GroupBox gbxIvaSoportado;
        private System.Windows.Forms.Label lblIvaSoportado21;
        private System.Windows.Forms.Panel pnlIvaSoportado21;
        private System.Windows.Forms.TextBox txtIvaSoportado21;
        private System.Windows.Forms.Label lblIvaSoportado10;
        private System.Windows.Forms.Panel pnlIvaSoportado10;
        private System.Windows.Forms.TextBox txtIvaSoportado10;
        private System.Windows.Forms.Label lblIvaSoportado4;
        private System.Windows.Forms.Panel pnlIvaSoportado4;
        private System.Windows.Forms.TextBox txtIvaSoportado4;
        private System.Windows.Forms.GroupBox gbxIvaRepercutido;
        private System.Windows.Forms.Label lblIvaRepercutido21;
        private System.Windows.Forms.Panel pnlIvaRepercutido21;
        private System.Windows.Forms.TextBox txtIvaRepercutido21;
        private System.Windows.Forms.Label lblIvaRepercutido10;
        private System.Windows.Forms.Panel pnlIvaRepercutido10;
        private System.Windows.Forms.TextBox txtIvaRepercutido10;
        private System.Windows.Forms.Label lblIvaRepercutido4;
        private System.Windows.Forms.Panel pnlIvaRepercutido4;
        private System.Windows.Forms.TextBox txtIvaRepercutido4;
        private System.Windows.Forms.Button btnCalcular;
        private System.Windows.Forms.Label lblPorcentaje6;
        private System.Windows.Forms.Label lblPorcentaje5;
        private System.Windows.Forms.Label lblPorcentaje4;
        private System.Windows.Forms.Panel pnlBaseIvaRepercutido21;
        private System.Windows.Forms.TextBox txtBaseIvaRepercutido21;
        private System.Windows.Forms.Panel pnlBaseIvaRepercutido10;
        private System.Windows.Forms.TextBox txtBaseIvaRepercutido10;
        private System.Windows.Forms.Panel pnlBaseIvaRepercutido4;
        private System.Windows.Forms.TextBox txtBaseIvaRepercutido4;
        private System.Windows.Forms.Label lblPorcentaje3;
        private System.Windows.Forms.Label lblPorcentaje2;
        private System.Windows.Forms.Label lblPorcentaje1;
        private System.Windows.Forms.Panel pnlBaseIvaSoportado21;
        private System.Windows.Forms.TextBox txtBaseIvaSoportado21;
        private System.Windows.Forms.Panel pnlBaseIvaSoportado10;
        private System.Windows.Forms.TextBox txtBaseIvaSoportado10;
        private System.Windows.Forms.Panel pnlBaseIvaSoportado4;
        private System.Windows.Forms.TextBox txtBaseIvaSoportado4;

    }
}
