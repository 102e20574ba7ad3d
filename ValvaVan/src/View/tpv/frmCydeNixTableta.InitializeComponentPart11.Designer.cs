namespace ValvaVan.View.Tpv {
    partial class frmCydeNixTableta : FormBase {

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponentPart11() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCydeNixTableta));
            // 
            // imageButton56
            // 
            this.imageButton56.ButtonImage = null;
            this.imageButton56.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton56.ButtonWidth = 90;
            this.imageButton56.ImageColor = System.Drawing.Color.White;
            this.imageButton56.ImageHeight = 50;
            this.imageButton56.ImageVisible = true;
            this.imageButton56.LabelColor = System.Drawing.Color.Gray;
            this.imageButton56.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton56.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton56.LabelHeight = 50;
            this.imageButton56.LabelText = "Categoría de prueba";
            this.imageButton56.LabelVisible = true;
            this.imageButton56.Location = new System.Drawing.Point(90, 936);
            this.imageButton56.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton56.Name = "imageButton56";
            this.imageButton56.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton56.Size = new System.Drawing.Size(90, 104);
            this.imageButton56.TabIndex = 179;
            this.imageButton56.Visible = false;
            this.imageButton56.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton57
            // 
            this.imageButton57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton57.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton57.ButtonHeight = 105;
            this.imageButton57.ButtonImage = null;
            this.imageButton57.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton57.ButtonWidth = 90;
            this.imageButton57.ImageColor = System.Drawing.Color.White;
            this.imageButton57.ImageHeight = 50;
            this.imageButton57.ImageVisible = true;
            this.imageButton57.LabelColor = System.Drawing.Color.Gray;
            this.imageButton57.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton57.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton57.LabelHeight = 50;
            this.imageButton57.LabelText = "Categoría de prueba";
            this.imageButton57.LabelVisible = true;
            this.imageButton57.Location = new System.Drawing.Point(180, 936);
            this.imageButton57.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton57.Name = "imageButton57";
            this.imageButton57.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton57.Size = new System.Drawing.Size(90, 104);
            this.imageButton57.TabIndex = 180;
            this.imageButton57.Visible = false;
            this.imageButton57.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton58
            // 
            this.imageButton58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton58.ButtonHeight = 105;
            this.imageButton58.ButtonImage = null;
            this.imageButton58.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton58.ButtonWidth = 90;
            this.imageButton58.ImageColor = System.Drawing.Color.White;
            this.imageButton58.ImageHeight = 50;
            this.imageButton58.ImageVisible = true;
            this.imageButton58.LabelColor = System.Drawing.Color.Gray;
            this.imageButton58.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton58.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton58.LabelHeight = 50;
            this.imageButton58.LabelText = "Categoría de prueba";
            this.imageButton58.LabelVisible = true;
            this.imageButton58.Location = new System.Drawing.Point(270, 936);
            this.imageButton58.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton58.Name = "imageButton58";
            this.imageButton58.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton58.Size = new System.Drawing.Size(90, 104);
            this.imageButton58.TabIndex = 181;
            this.imageButton58.Visible = false;
            this.imageButton58.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton59
            // 
            this.imageButton59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton59.ButtonHeight = 105;
            this.imageButton59.ButtonImage = null;
            this.imageButton59.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton59.ButtonWidth = 90;
            this.imageButton59.ImageColor = System.Drawing.Color.White;
            this.imageButton59.ImageHeight = 50;
            this.imageButton59.ImageVisible = true;
            this.imageButton59.LabelColor = System.Drawing.Color.Gray;
            this.imageButton59.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton59.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton59.LabelHeight = 50;
            this.imageButton59.LabelText = "Categoría de prueba";
            this.imageButton59.LabelVisible = true;
            this.imageButton59.Location = new System.Drawing.Point(360, 936);
            this.imageButton59.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton59.Name = "imageButton59";
            this.imageButton59.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton59.Size = new System.Drawing.Size(90, 104);
            this.imageButton59.TabIndex = 182;
            this.imageButton59.Visible = false;
            this.imageButton59.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton60
            // 
            this.imageButton60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton60.ButtonHeight = 105;
            this.imageButton60.ButtonImage = null;
            this.imageButton60.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton60.ButtonWidth = 90;
            this.imageButton60.ImageColor = System.Drawing.Color.White;
            this.imageButton60.ImageHeight = 50;
            this.imageButton60.ImageVisible = true;
            this.imageButton60.LabelColor = System.Drawing.Color.Gray;
            this.imageButton60.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton60.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton60.LabelHeight = 50;
            this.imageButton60.LabelText = "Categoría de prueba";
            this.imageButton60.LabelVisible = true;
            this.imageButton60.Location = new System.Drawing.Point(450, 936);
            this.imageButton60.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton60.Name = "imageButton60";
            this.imageButton60.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton60.Size = new System.Drawing.Size(90, 104);
            this.imageButton60.TabIndex = 183;
            this.imageButton60.Visible = false;
            this.imageButton60.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton61
            // 
            this.imageButton61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton61.ButtonHeight = 105;
            this.imageButton61.ButtonImage = null;
            this.imageButton61.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton61.ButtonWidth = 90;
            this.imageButton61.ImageColor = System.Drawing.Color.White;
            this.imageButton61.ImageHeight = 50;
            this.imageButton61.ImageVisible = true;
            this.imageButton61.LabelColor = System.Drawing.Color.Gray;
            this.imageButton61.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton61.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton61.LabelHeight = 50;
            this.imageButton61.LabelText = "Categoría de prueba";
            this.imageButton61.LabelVisible = true;
            this.imageButton61.Location = new System.Drawing.Point(0, 1040);
            this.imageButton61.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton61.Name = "imageButton61";
            this.imageButton61.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton61.Size = new System.Drawing.Size(90, 104);
            this.imageButton61.TabIndex = 184;
            this.imageButton61.Visible = false;
            this.imageButton61.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton62
            // 
            this.imageButton62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton62.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton62.ButtonHeight = 105;
            this.imageButton62.ButtonImage = null;
            this.imageButton62.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton62.ButtonWidth = 90;
            this.imageButton62.ImageColor = System.Drawing.Color.White;
            this.imageButton62.ImageHeight = 50;
            this.imageButton62.ImageVisible = true;
            this.imageButton62.LabelColor = System.Drawing.Color.Gray;
            this.imageButton62.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton62.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton62.LabelHeight = 50;
            this.imageButton62.LabelText = "Categoría de prueba";
            this.imageButton62.LabelVisible = true;
            this.imageButton62.Location = new System.Drawing.Point(90, 1040);
            this.imageButton62.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton62.Name = "imageButton62";
            this.imageButton62.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton62.Size = new System.Drawing.Size(90, 104);
            this.imageButton62.TabIndex = 185;
            this.imageButton62.Visible = false;
            this.imageButton62.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton63
            // 
            this.imageButton63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton63.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton63.ButtonHeight = 105;
            this.imageButton63.ButtonImage = null;
            this.imageButton63.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton63.ButtonWidth = 90;
            this.imageButton63.ImageColor = System.Drawing.Color.White;
            this.imageButton63.ImageHeight = 50;
            this.imageButton63.ImageVisible = true;
            this.imageButton63.LabelColor = System.Drawing.Color.Gray;
            this.imageButton63.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton63.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton63.LabelHeight = 50;
            this.imageButton63.LabelText = "Categoría de prueba";
            this.imageButton63.LabelVisible = true;
            this.imageButton63.Location = new System.Drawing.Point(180, 1040);
            this.imageButton63.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton63.Name = "imageButton63";
            this.imageButton63.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton63.Size = new System.Drawing.Size(90, 104);
            this.imageButton63.TabIndex = 186;
            this.imageButton63.Visible = false;
            this.imageButton63.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton64
            // 
            this.imageButton64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton64.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton64.ButtonHeight = 105;
            this.imageButton64.ButtonImage = null;
            this.imageButton64.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton64.ButtonWidth = 90;
            this.imageButton64.ImageColor = System.Drawing.Color.White;
            this.imageButton64.ImageHeight = 50;
            this.imageButton64.ImageVisible = true;
            this.imageButton64.LabelColor = System.Drawing.Color.Gray;
            this.imageButton64.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton64.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton64.LabelHeight = 50;
            this.imageButton64.LabelText = "Categoría de prueba";
            this.imageButton64.LabelVisible = true;
            this.imageButton64.Location = new System.Drawing.Point(270, 1040);
            this.imageButton64.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton64.Name = "imageButton64";
            this.imageButton64.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton64.Size = new System.Drawing.Size(90, 104);
            this.imageButton64.TabIndex = 187;
            this.imageButton64.Visible = false;
            this.imageButton64.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // pnlNavegaciónCategorias
            // 
            this.pnlNavegaciónCategorias.Controls.Add(this.btnCategoriaDos);
            this.pnlNavegaciónCategorias.Controls.Add(this.btnCategoriaUno);
            this.pnlNavegaciónCategorias.Controls.Add(this.btnInicio);
            this.pnlNavegaciónCategorias.Controls.Add(this.btnSubir);
            this.pnlNavegaciónCategorias.Controls.Add(this.lblCategorias);
            this.pnlNavegaciónCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNavegaciónCategorias.Location = new System.Drawing.Point(0, 0);
            this.pnlNavegaciónCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNavegaciónCategorias.Name = "pnlNavegaciónCategorias";
            this.pnlNavegaciónCategorias.Size = new System.Drawing.Size(548, 23);
            this.pnlNavegaciónCategorias.TabIndex = 4;
            // 
            // btnCategoriaDos
            // 
            this.btnCategoriaDos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCategoriaDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCategoriaDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoriaDos.Location = new System.Drawing.Point(321, 0);
            this.btnCategoriaDos.Name = "btnCategoriaDos";
            this.btnCategoriaDos.Size = new System.Drawing.Size(32, 23);
            this.btnCategoriaDos.TabIndex = 7;
            this.btnCategoriaDos.Text = "2";
            this.btnCategoriaDos.UseVisualStyleBackColor = true;
            this.btnCategoriaDos.Click += new System.EventHandler(this.btnCategoriaDos_Click);
            // 
            // btnCategoriaUno
            // 
            this.btnCategoriaUno.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCategoriaUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCategoriaUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoriaUno.Location = new System.Drawing.Point(294, 0);
            this.btnCategoriaUno.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnCategoriaUno.Name = "btnCategoriaUno";
            this.btnCategoriaUno.Size = new System.Drawing.Size(27, 23);
            this.btnCategoriaUno.TabIndex = 6;
            this.btnCategoriaUno.Text = "1";
            this.btnCategoriaUno.UseVisualStyleBackColor = true;
            this.btnCategoriaUno.Click += new System.EventHandler(this.btnCategoriaUno_Click);
            // 
            // btnInicio
            // 
            this.btnInicio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInicio.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInicio.Location = new System.Drawing.Point(224, 0);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new System.Drawing.Size(70, 23);
            this.btnInicio.TabIndex = 1;
            this.btnInicio.Text = "TPV_INICIO";
            this.btnInicio.UseVisualStyleBackColor = true;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
            // 
            // btnSubir
            // 
            this.btnSubir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSubir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubir.Location = new System.Drawing.Point(150, 0);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new System.Drawing.Size(74, 23);
            this.btnSubir.TabIndex = 5;
            this.btnSubir.Text = "TPV_SUBIR";
            this.btnSubir.UseVisualStyleBackColor = true;
            this.btnSubir.Click += new System.EventHandler(this.btnSubir_Click);
            // 
            // lblCategorias
            // 
            this.lblCategorias.AutoSize = true;
            this.lblCategorias.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCategorias.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategorias.Location = new System.Drawing.Point(0, 0);
            this.lblCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.lblCategorias.Name = "lblCategorias";
            this.lblCategorias.Padding = new System.Windows.Forms.Padding(0, 3, 9, 0);
            this.lblCategorias.Size = new System.Drawing.Size(150, 17);
            this.lblCategorias.TabIndex = 4;
            this.lblCategorias.Text = "TPV_LISTA_CATEGORIAS";
            this.lblCategorias.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlLineaGris
            // 
            this.pnlLineaGris.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.tlpProductosYCategorias.SetColumnSpan(this.pnlLineaGris, 2);
            this.pnlLineaGris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLineaGris.Location = new System.Drawing.Point(8, 172);
            this.pnlLineaGris.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.pnlLineaGris.Name = "pnlLineaGris";
            this.pnlLineaGris.Size = new System.Drawing.Size(614, 1);
            this.pnlLineaGris.TabIndex = 0;
            // 
            // tlpControlCategorias
            // 
            this.tlpControlCategorias.ColumnCount = 1;
            this.tlpControlCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlCategorias.Controls.Add(this.tlpPaginadoCategorias, 0, 1);
            this.tlpControlCategorias.Controls.Add(this.btnBajarCategorias, 0, 2);
            this.tlpControlCategorias.Controls.Add(this.btnSubirCategorias, 0, 0);
            this.tlpControlCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControlCategorias.Location = new System.Drawing.Point(562, 20);
            this.tlpControlCategorias.Margin = new System.Windows.Forms.Padding(0, 20, 0, 10);
            this.tlpControlCategorias.Name = "tlpControlCategorias";
            this.tlpControlCategorias.RowCount = 3;
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlCategorias.Size = new System.Drawing.Size(68, 142);
            this.tlpControlCategorias.TabIndex = 1;
            // 
            // tlpPaginadoCategorias
            // 
            this.tlpPaginadoCategorias.ColumnCount = 1;
            this.tlpPaginadoCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPaginadoCategorias.Controls.Add(this.lblPaginadoCategorias, 0, 1);
            this.tlpPaginadoCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPaginadoCategorias.Location = new System.Drawing.Point(0, 50);
            this.tlpPaginadoCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPaginadoCategorias.Name = "tlpPaginadoCategorias";
            this.tlpPaginadoCategorias.RowCount = 3;
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoCategorias.Size = new System.Drawing.Size(68, 42);
            this.tlpPaginadoCategorias.TabIndex = 17;
            // 
            // lblPaginadoCategorias
            // 
            this.lblPaginadoCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaginadoCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.lblPaginadoCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaginadoCategorias.Location = new System.Drawing.Point(5, 9);
            this.lblPaginadoCategorias.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPaginadoCategorias.Name = "lblPaginadoCategorias";
            this.lblPaginadoCategorias.Size = new System.Drawing.Size(58, 24);
            this.lblPaginadoCategorias.TabIndex = 1;
            this.lblPaginadoCategorias.TabStop = false;
            this.lblPaginadoCategorias.Text = "1/1";
            this.lblPaginadoCategorias.UseVisualStyleBackColor = true;
            // 
            // btnBajarCategorias
            // 
            this.btnBajarCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnBajarCategorias.FlatAppearance.BorderSize = 0;
            this.btnBajarCategorias.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarCategorias.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarCategorias.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBajarCategorias.Location = new System.Drawing.Point(0, 92);
            this.btnBajarCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarCategorias.Name = "btnBajarCategorias";
            this.btnBajarCategorias.Size = new System.Drawing.Size(68, 50);
            this.btnBajarCategorias.TabIndex = 13;
            this.btnBajarCategorias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarCategorias.UseVisualStyleBackColor = true;
            this.btnBajarCategorias.Click += new System.EventHandler(this.btnBajarCategorias_Click);
            // 
            // btnSubirCategorias
            // 
            this.btnSubirCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubirCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSubirCategorias.FlatAppearance.BorderSize = 0;
            this.btnSubirCategorias.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubirCategorias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubirCategorias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubirCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirCategorias.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirCategorias.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSubirCategorias.Location = new System.Drawing.Point(0, 0);
            this.btnSubirCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirCategorias.Name = "btnSubirCategorias";
            this.btnSubirCategorias.Size = new System.Drawing.Size(68, 50);
            this.btnSubirCategorias.TabIndex = 12;
            this.btnSubirCategorias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirCategorias.UseVisualStyleBackColor = true;
            this.btnSubirCategorias.Click += new System.EventHandler(this.btnSubirCategorias_Click);
            // 
            // tlpControlProdutos
            // 
            this.tlpControlProdutos.ColumnCount = 1;
            this.tlpControlProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlProdutos.Controls.Add(this.btnSubirProductos, 0, 0);
            this.tlpControlProdutos.Controls.Add(this.btnBajarProductos, 0, 2);
            this.tlpControlProdutos.Controls.Add(this.tlpPaginadoProductos, 0, 1);
            this.tlpControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControlProdutos.Location = new System.Drawing.Point(562, 193);
            this.tlpControlProdutos.Margin = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.tlpControlProdutos.Name = "tlpControlProdutos";
            this.tlpControlProdutos.RowCount = 3;
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlProdutos.Size = new System.Drawing.Size(68, 192);
            this.tlpControlProdutos.TabIndex = 2;
            // 
            // btnSubirProductos
            // 
            this.btnSubirProductos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubirProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirProductos.FlatAppearance.BorderSize = 0;
            this.btnSubirProductos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirProductos.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirProductos.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSubirProductos.Location = new System.Drawing.Point(0, 0);
            this.btnSubirProductos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirProductos.Name = "btnSubirProductos";
            this.btnSubirProductos.Size = new System.Drawing.Size(68, 50);
            this.btnSubirProductos.TabIndex = 14;
            this.btnSubirProductos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirProductos.UseVisualStyleBackColor = true;
            this.btnSubirProductos.Click += new System.EventHandler(this.btnSubirProductos_Click);
            // 
            // btnBajarProductos
            // 
            this.btnBajarProductos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarProductos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnBajarProductos.FlatAppearance.BorderSize = 0;
            this.btnBajarProductos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarProductos.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarProductos.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBajarProductos.Location = new System.Drawing.Point(0, 142);
            this.btnBajarProductos.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarProductos.Name = "btnBajarProductos";
            this.btnBajarProductos.Size = new System.Drawing.Size(68, 50);
            this.btnBajarProductos.TabIndex = 15;
            this.btnBajarProductos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarProductos.UseVisualStyleBackColor = true;
            this.btnBajarProductos.Click += new System.EventHandler(this.btnBajarProductos_Click);
            // 
            // tlpPaginadoProductos
            // 
            this.tlpPaginadoProductos.ColumnCount = 1;
            this.tlpPaginadoProductos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPaginadoProductos.Controls.Add(this.lblPaginadoProductos, 0, 1);
            this.tlpPaginadoProductos.Controls.Add(this.btnAbrirCajonMonedero2, 0, 2);
            this.tlpPaginadoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPaginadoProductos.Location = new System.Drawing.Point(0, 50);
            this.tlpPaginadoProductos.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPaginadoProductos.Name = "tlpPaginadoProductos";
            this.tlpPaginadoProductos.RowCount = 3;
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoProductos.Size = new System.Drawing.Size(68, 92);
            this.tlpPaginadoProductos.TabIndex = 16;
            // 
            // lblPaginadoProductos
            // 
            this.lblPaginadoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaginadoProductos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.lblPaginadoProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaginadoProductos.Location = new System.Drawing.Point(5, 34);
            this.lblPaginadoProductos.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPaginadoProductos.Name = "lblPaginadoProductos";
            this.lblPaginadoProductos.Size = new System.Drawing.Size(58, 24);
            this.lblPaginadoProductos.TabIndex = 0;
            this.lblPaginadoProductos.TabStop = false;
            this.lblPaginadoProductos.Text = "1/1";
            this.lblPaginadoProductos.UseVisualStyleBackColor = true;
            // 
            // btnAbrirCajonMonedero2
            // 
            this.btnAbrirCajonMonedero2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAbrirCajonMonedero2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAbrirCajonMonedero2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAbrirCajonMonedero2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAbrirCajonMonedero2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirCajonMonedero2.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnAbrirCajonMonedero2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirCajonMonedero2.Location = new System.Drawing.Point(0, 58);
            this.btnAbrirCajonMonedero2.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbrirCajonMonedero2.Name = "btnAbrirCajonMonedero2";
            this.btnAbrirCajonMonedero2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAbrirCajonMonedero2.Size = new System.Drawing.Size(68, 34);
            this.btnAbrirCajonMonedero2.TabIndex = 14;
            this.btnAbrirCajonMonedero2.Text = "TPV_ABRIR_CAJON";
            this.btnAbrirCajonMonedero2.UseVisualStyleBackColor = true;
            this.btnAbrirCajonMonedero2.Click += new System.EventHandler(this.btnAbrirCajonMonedero_Click);
            // 
            // tlpTecladoYTicket
            // 
            this.tlpTecladoYTicket.ColumnCount = 1;
            this.tlpTecladoYTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoYTicket.Controls.Add(this.tlpBotoneraTickets, 0, 0);
            this.tlpTecladoYTicket.Controls.Add(this.pnlIzquierdoFondo, 0, 1);
            this.tlpTecladoYTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTecladoYTicket.Location = new System.Drawing.Point(0, 0);
            this.tlpTecladoYTicket.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTecladoYTicket.Name = "tlpTecladoYTicket";
            this.tlpTecladoYTicket.RowCount = 2;
            this.tlpTecladoYTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTecladoYTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoYTicket.Size = new System.Drawing.Size(394, 446);
            this.tlpTecladoYTicket.TabIndex = 0;
            // 
            // tlpBotoneraTickets
            // 
            this.tlpBotoneraTickets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpBotoneraTickets.ColumnCount = 7;
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.Controls.Add(this.btnAparcarTicket, 1, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnNuevaLinea, 4, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnDescuento, 2, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnEditar, 5, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnBorrar, 3, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnCancelarTicket, 6, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnTicketsAparcados, 0, 0);
            this.tlpBotoneraTickets.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBotoneraTickets.Location = new System.Drawing.Point(0, 1);
            this.tlpBotoneraTickets.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBotoneraTickets.Name = "tlpBotoneraTickets";
            this.tlpBotoneraTickets.RowCount = 2;
            this.tlpBotoneraTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpBotoneraTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBotoneraTickets.Size = new System.Drawing.Size(394, 39);
            this.tlpBotoneraTickets.TabIndex = 1;
            // 
            // btnAparcarTicket
            // 
            this.btnAparcarTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAparcarTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAparcarTicket.FlatAppearance.BorderSize = 0;
            this.btnAparcarTicket.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAparcarTicket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAparcarTicket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAparcarTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAparcarTicket.Location = new System.Drawing.Point(42, 0);
            this.btnAparcarTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnAparcarTicket.Name = "btnAparcarTicket";
            this.btnAparcarTicket.Size = new System.Drawing.Size(58, 39);
            this.btnAparcarTicket.TabIndex = 6;
            this.btnAparcarTicket.UseVisualStyleBackColor = true;
            this.btnAparcarTicket.Click += new System.EventHandler(this.btnAparcarTicket_Click);
            // 
            // btnNuevaLinea
            // 
            this.btnNuevaLinea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNuevaLinea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNuevaLinea.FlatAppearance.BorderSize = 0;
            this.btnNuevaLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNuevaLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNuevaLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNuevaLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaLinea.Location = new System.Drawing.Point(216, 0);
            this.btnNuevaLinea.Margin = new System.Windows.Forms.Padding(0);
            this.btnNuevaLinea.Name = "btnNuevaLinea";
            this.btnNuevaLinea.Size = new System.Drawing.Size(58, 39);
            this.btnNuevaLinea.TabIndex = 5;
            this.btnNuevaLinea.UseVisualStyleBackColor = true;
            this.btnNuevaLinea.Click += new System.EventHandler(this.btnNuevaLinea_Click);
            // 
            // btnDescuento
            // 
            this.btnDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescuento.FlatAppearance.BorderSize = 0;
            this.btnDescuento.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDescuento.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDescuento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescuento.Location = new System.Drawing.Point(100, 0);
            this.btnDescuento.Margin = new System.Windows.Forms.Padding(0);
            this.btnDescuento.Name = "btnDescuento";
            this.btnDescuento.Size = new System.Drawing.Size(58, 39);
            this.btnDescuento.TabIndex = 4;
            this.btnDescuento.UseVisualStyleBackColor = true;
            this.btnDescuento.Click += new System.EventHandler(this.btnDescuento_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditar.FlatAppearance.BorderSize = 0;
            this.btnEditar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnEditar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEditar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditar.Location = new System.Drawing.Point(274, 0);
            this.btnEditar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(58, 39);
            this.btnEditar.TabIndex = 3;
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBorrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBorrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Location = new System.Drawing.Point(158, 0);
            this.btnBorrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(58, 39);
            this.btnBorrar.TabIndex = 2;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnCancelarTicket
            // 
            this.btnCancelarTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelarTicket.FlatAppearance.BorderSize = 0;
            this.btnCancelarTicket.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCancelarTicket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCancelarTicket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCancelarTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarTicket.Location = new System.Drawing.Point(332, 0);
            this.btnCancelarTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelarTicket.Name = "btnCancelarTicket";
            this.btnCancelarTicket.Size = new System.Drawing.Size(62, 39);
            this.btnCancelarTicket.TabIndex = 8;
            this.btnCancelarTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarTicket.UseVisualStyleBackColor = true;
            this.btnCancelarTicket.Click += new System.EventHandler(this.btnCancelarTicket_Click);
            // 
            // btnTicketsAparcados
            // 
            this.btnTicketsAparcados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTicketsAparcados.FlatAppearance.BorderSize = 0;
            this.btnTicketsAparcados.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTicketsAparcados.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTicketsAparcados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTicketsAparcados.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTicketsAparcados.ForeColor = System.Drawing.Color.White;
            this.btnTicketsAparcados.Location = new System.Drawing.Point(0, 0);
            this.btnTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.btnTicketsAparcados.Name = "btnTicketsAparcados";
            this.btnTicketsAparcados.Size = new System.Drawing.Size(42, 39);
            this.btnTicketsAparcados.TabIndex = 9;
            this.btnTicketsAparcados.Text = "99";
            this.btnTicketsAparcados.UseVisualStyleBackColor = true;
            this.btnTicketsAparcados.Click += new System.EventHandler(this.btnTicketsAparcados_Click);
            // 
            // pnlIzquierdoFondo
            // 
            this.pnlIzquierdoFondo.Controls.Add(this.pnlTicketsAparcados);
            this.pnlIzquierdoFondo.Controls.Add(this.pnlIzquierdo);
            this.pnlIzquierdoFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzquierdoFondo.Location = new System.Drawing.Point(0, 40);
            this.pnlIzquierdoFondo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIzquierdoFondo.Name = "pnlIzquierdoFondo";
            this.pnlIzquierdoFondo.Padding = new System.Windows.Forms.Padding(10, 0, 2, 0);
            this.pnlIzquierdoFondo.Size = new System.Drawing.Size(394, 406);
            this.pnlIzquierdoFondo.TabIndex = 2;
            // 
            // pnlTicketsAparcados
            // 
            this.pnlTicketsAparcados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(115)))), ((int)(((byte)(46)))));
            this.pnlTicketsAparcados.Controls.Add(this.tableLayoutPanel1);
            this.pnlTicketsAparcados.Location = new System.Drawing.Point(0, 0);
            this.pnlTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTicketsAparcados.Name = "pnlTicketsAparcados";
            this.pnlTicketsAparcados.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlTicketsAparcados.Size = new System.Drawing.Size(10, 445);
            this.pnlTicketsAparcados.TabIndex = 0;
            this.pnlTicketsAparcados.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnBajarPaginaTicket, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSubirPaginaTicket, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flpTicketsAparcados, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0, 445);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnBajarPaginaTicket
            // 
            this.btnBajarPaginaTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarPaginaTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarPaginaTicket.FlatAppearance.BorderSize = 0;
            this.btnBajarPaginaTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarPaginaTicket.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarPaginaTicket.Image = global::ValvaVan.Properties.Resources.aparcados_bajar;
            this.btnBajarPaginaTicket.Location = new System.Drawing.Point(0, 417);
            this.btnBajarPaginaTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarPaginaTicket.Name = "btnBajarPaginaTicket";
            this.btnBajarPaginaTicket.Size = new System.Drawing.Size(1, 28);
            this.btnBajarPaginaTicket.TabIndex = 13;
            this.btnBajarPaginaTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarPaginaTicket.UseVisualStyleBackColor = true;
            this.btnBajarPaginaTicket.Click += new System.EventHandler(this.btnBajarPaginaTicket_Click);
            // 
            // btnSubirPaginaTicket
            // 
            this.btnSubirPaginaTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubirPaginaTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirPaginaTicket.FlatAppearance.BorderSize = 0;
            this.btnSubirPaginaTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirPaginaTicket.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirPaginaTicket.Image = ((System.Drawing.Image)(resources.GetObject("btnSubirPaginaTicket.Image")));
            this.btnSubirPaginaTicket.Location = new System.Drawing.Point(0, 0);
            this.btnSubirPaginaTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirPaginaTicket.Name = "btnSubirPaginaTicket";
            this.btnSubirPaginaTicket.Size = new System.Drawing.Size(1, 28);
            this.btnSubirPaginaTicket.TabIndex = 12;
            this.btnSubirPaginaTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirPaginaTicket.UseVisualStyleBackColor = true;
            this.btnSubirPaginaTicket.Click += new System.EventHandler(this.btnSubirPaginaTicket_Click);
            // 
            // flpTicketsAparcados
            // 
            this.flpTicketsAparcados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTicketsAparcados.Location = new System.Drawing.Point(0, 28);
            this.flpTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.flpTicketsAparcados.Name = "flpTicketsAparcados";
            this.flpTicketsAparcados.Size = new System.Drawing.Size(1, 389);
            this.flpTicketsAparcados.TabIndex = 14;
            this.flpTicketsAparcados.Paint += new System.Windows.Forms.PaintEventHandler(this.flpTicketsAparcados_Paint);
            // 
            // pnlIzquierdo
            // 
            this.pnlIzquierdo.Controls.Add(this.tlpTicketTecladoResumenYOpciones);
            this.pnlIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzquierdo.Location = new System.Drawing.Point(10, 0);
            this.pnlIzquierdo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIzquierdo.Name = "pnlIzquierdo";
            this.pnlIzquierdo.Size = new System.Drawing.Size(382, 406);
            this.pnlIzquierdo.TabIndex = 0;
            // 
            // tlpTicketTecladoResumenYOpciones
            // 
            this.tlpTicketTecladoResumenYOpciones.ColumnCount = 1;
            this.tlpTicketTecladoResumenYOpciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.pnlTotales, 0, 3);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpFuncionesTicket, 0, 2);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpBuscadorYTeclado, 0, 4);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.dgvTicket, 0, 1);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpSeleccionaCajero, 0, 0);
            this.tlpTicketTecladoResumenYOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTicketTecladoResumenYOpciones.Location = new System.Drawing.Point(0, 0);
            this.tlpTicketTecladoResumenYOpciones.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTicketTecladoResumenYOpciones.Name = "tlpTicketTecladoResumenYOpciones";
            this.tlpTicketTecladoResumenYOpciones.RowCount = 5;
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTicketTecladoResumenYOpciones.Size = new System.Drawing.Size(382, 406);
            this.tlpTicketTecladoResumenYOpciones.TabIndex = 0;
            // 
            // pnlTotales
            // 
            this.pnlTotales.Controls.Add(this.tlpTotales);
            this.pnlTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotales.Location = new System.Drawing.Point(0, 156);
            this.pnlTotales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTotales.Name = "pnlTotales";
            this.pnlTotales.Size = new System.Drawing.Size(382, 60);
            this.pnlTotales.TabIndex = 4;
            this.pnlTotales.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // tlpTotales
            // 
            this.tlpTotales.ColumnCount = 2;
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpTotales.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tlpTotales.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tlpTotales.Controls.Add(this.lblTotalTicketCantidad, 1, 1);
            this.tlpTotales.Controls.Add(this.panel1, 0, 0);
            this.tlpTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTotales.Location = new System.Drawing.Point(0, 0);
            this.tlpTotales.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTotales.Name = "tlpTotales";
            this.tlpTotales.RowCount = 2;
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTotales.Size = new System.Drawing.Size(382, 60);
            this.tlpTotales.TabIndex = 5;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.Controls.Add(this.lblTicketActualTexto, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblTotalTicket, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(213, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 20);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblTicketActualTexto
            // 
            this.lblTicketActualTexto.AutoSize = true;
            this.lblTicketActualTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketActualTexto.Location = new System.Drawing.Point(0, 0);
            this.lblTicketActualTexto.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketActualTexto.Name = "lblTicketActualTexto";
            this.lblTicketActualTexto.Size = new System.Drawing.Size(102, 20);
            this.lblTicketActualTexto.TabIndex = 0;
            this.lblTicketActualTexto.Text = "TPV_TICKET_ACTUAL";
            this.lblTicketActualTexto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalTicket
            // 
            this.lblTotalTicket.AutoSize = true;
            this.lblTotalTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicket.Location = new System.Drawing.Point(102, 0);
            this.lblTotalTicket.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTotalTicket.Name = "lblTotalTicket";
            this.lblTotalTicket.Size = new System.Drawing.Size(65, 20);
            this.lblTotalTicket.TabIndex = 1;
            this.lblTotalTicket.Text = "TPV_TICKET_TOTAL";
            this.lblTotalTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.Controls.Add(this.lblTicketAnteriorCambioCantidad, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTpvEntregadoTicketAnteriorCantidad, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTotalTicketAnteriorCantidad, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTpvEntregadoTicketAnterior, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTotalTicketAnteriorTexto, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTicketAnteriorCambio, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 40);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // lblTicketAnteriorCambioCantidad
            // 
            this.lblTicketAnteriorCambioCantidad.AutoSize = true;
            this.lblTicketAnteriorCambioCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketAnteriorCambioCantidad.Location = new System.Drawing.Point(141, 20);
            this.lblTicketAnteriorCambioCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketAnteriorCambioCantidad.Name = "lblTicketAnteriorCambioCantidad";
            this.lblTicketAnteriorCambioCantidad.Size = new System.Drawing.Size(72, 20);
            this.lblTicketAnteriorCambioCantidad.TabIndex = 5;
            this.lblTicketAnteriorCambioCantidad.Text = "0.00 €";
            this.lblTicketAnteriorCambioCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTicketAnteriorCambioCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTpvEntregadoTicketAnteriorCantidad
            // 
            this.lblTpvEntregadoTicketAnteriorCantidad.AutoSize = true;
            this.lblTpvEntregadoTicketAnteriorCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTpvEntregadoTicketAnteriorCantidad.Location = new System.Drawing.Point(70, 20);
            this.lblTpvEntregadoTicketAnteriorCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTpvEntregadoTicketAnteriorCantidad.Name = "lblTpvEntregadoTicketAnteriorCantidad";
            this.lblTpvEntregadoTicketAnteriorCantidad.Size = new System.Drawing.Size(71, 20);
            this.lblTpvEntregadoTicketAnteriorCantidad.TabIndex = 4;
            this.lblTpvEntregadoTicketAnteriorCantidad.Text = "0.00 €";
            this.lblTpvEntregadoTicketAnteriorCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTpvEntregadoTicketAnteriorCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketAnteriorCantidad
            // 
            this.lblTotalTicketAnteriorCantidad.AutoSize = true;
            this.lblTotalTicketAnteriorCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketAnteriorCantidad.Location = new System.Drawing.Point(0, 20);
            this.lblTotalTicketAnteriorCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalTicketAnteriorCantidad.Name = "lblTotalTicketAnteriorCantidad";
            this.lblTotalTicketAnteriorCantidad.Size = new System.Drawing.Size(70, 20);
            this.lblTotalTicketAnteriorCantidad.TabIndex = 3;
            this.lblTotalTicketAnteriorCantidad.Text = "0.00 €";
            this.lblTotalTicketAnteriorCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalTicketAnteriorCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTpvEntregadoTicketAnterior
            // 
            this.lblTpvEntregadoTicketAnterior.AutoSize = true;
            this.lblTpvEntregadoTicketAnterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTpvEntregadoTicketAnterior.Location = new System.Drawing.Point(70, 0);
            this.lblTpvEntregadoTicketAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.lblTpvEntregadoTicketAnterior.Name = "lblTpvEntregadoTicketAnterior";
            this.lblTpvEntregadoTicketAnterior.Size = new System.Drawing.Size(71, 20);
            this.lblTpvEntregadoTicketAnterior.TabIndex = 2;
            this.lblTpvEntregadoTicketAnterior.Text = "TPV_TICKET_ANTERIOR_ENTREGADO_TEXTO";
            this.lblTpvEntregadoTicketAnterior.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTpvEntregadoTicketAnterior.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketAnteriorTexto
            // 
            this.lblTotalTicketAnteriorTexto.AutoSize = true;
            this.lblTotalTicketAnteriorTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketAnteriorTexto.Location = new System.Drawing.Point(0, 0);
            this.lblTotalTicketAnteriorTexto.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalTicketAnteriorTexto.Name = "lblTotalTicketAnteriorTexto";
            this.lblTotalTicketAnteriorTexto.Size = new System.Drawing.Size(70, 20);
            this.lblTotalTicketAnteriorTexto.TabIndex = 1;
            this.lblTotalTicketAnteriorTexto.Text = "TPV_TOTAL_TICKET_ANTERIOR_TEXTO";
            this.lblTotalTicketAnteriorTexto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalTicketAnteriorTexto.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTicketAnteriorCambio
            // 
            this.lblTicketAnteriorCambio.AutoSize = true;
            this.lblTicketAnteriorCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketAnteriorCambio.Location = new System.Drawing.Point(141, 0);
            this.lblTicketAnteriorCambio.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketAnteriorCambio.Name = "lblTicketAnteriorCambio";
            this.lblTicketAnteriorCambio.Size = new System.Drawing.Size(72, 20);
            this.lblTicketAnteriorCambio.TabIndex = 0;
            this.lblTicketAnteriorCambio.Text = "TPV_TICKET_ANTERIOR_CAMBIO";
            this.lblTicketAnteriorCambio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTicketAnteriorCambio.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketCantidad
            // 
            this.lblTotalTicketCantidad.AutoSize = true;
            this.lblTotalTicketCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketCantidad.Location = new System.Drawing.Point(213, 20);
            this.lblTotalTicketCantidad.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblTotalTicketCantidad.Name = "lblTotalTicketCantidad";
            this.lblTotalTicketCantidad.Size = new System.Drawing.Size(167, 37);
            this.lblTotalTicketCantidad.TabIndex = 3;
            this.lblTotalTicketCantidad.Text = "0.00 €";
            this.lblTotalTicketCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
