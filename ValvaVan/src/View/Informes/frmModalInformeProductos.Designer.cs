namespace ValvaVan.View.Informes
{
    partial class frmModalInformeProductos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeProductos));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.btnNingunFabricante = new System.Windows.Forms.Button();
            this.btnTodosFabricantes = new System.Windows.Forms.Button();
            this.lblFiltroFabricante = new System.Windows.Forms.Label();
            this.trvFabricante = new System.Windows.Forms.TreeView();
            this.btnNingunProveedor = new System.Windows.Forms.Button();
            this.btnTodosProveedores = new System.Windows.Forms.Button();
            this.lblFiltroProveedor = new System.Windows.Forms.Label();
            this.trvProveedor = new System.Windows.Forms.TreeView();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.lblFiltroCategorias = new System.Windows.Forms.Label();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.btnCalcular = new System.Windows.Forms.Button();
            this.gbxIdProducto = new System.Windows.Forms.GroupBox();
            this.pnlHasta = new System.Windows.Forms.Panel();
            this.nudHasta = new System.Windows.Forms.NumericUpDown();
            this.pnlDesde = new System.Windows.Forms.Panel();
            this.nudDesde = new System.Windows.Forms.NumericUpDown();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblHasta = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.chkDesglosarCombinaciones = new System.Windows.Forms.CheckBox();
            this.pnlPrincipal.SuspendLayout();
            this.gbxIdProducto.SuspendLayout();
            this.pnlHasta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHasta)).BeginInit();
            this.pnlDesde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesde)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.chkDesglosarCombinaciones);
            this.pnlPrincipal.Controls.Add(this.lblProgreso);
            this.pnlPrincipal.Controls.Add(this.btnNingunFabricante);
            this.pnlPrincipal.Controls.Add(this.btnTodosFabricantes);
            this.pnlPrincipal.Controls.Add(this.lblFiltroFabricante);
            this.pnlPrincipal.Controls.Add(this.trvFabricante);
            this.pnlPrincipal.Controls.Add(this.btnNingunProveedor);
            this.pnlPrincipal.Controls.Add(this.btnTodosProveedores);
            this.pnlPrincipal.Controls.Add(this.lblFiltroProveedor);
            this.pnlPrincipal.Controls.Add(this.trvProveedor);
            this.pnlPrincipal.Controls.Add(this.btnNingunaCategoría);
            this.pnlPrincipal.Controls.Add(this.btnTodasCategorias);
            this.pnlPrincipal.Controls.Add(this.lblFiltroCategorias);
            this.pnlPrincipal.Controls.Add(this.trvCategorias);
            this.pnlPrincipal.Controls.Add(this.btnCalcular);
            this.pnlPrincipal.Controls.Add(this.gbxIdProducto);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(593, 528);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.Location = new System.Drawing.Point(13, 532);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(0, 13);
            this.lblProgreso.TabIndex = 111;
            // 
            // btnNingunFabricante
            // 
            this.btnNingunFabricante.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunFabricante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunFabricante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunFabricante.Location = new System.Drawing.Point(509, 165);
            this.btnNingunFabricante.Name = "btnNingunFabricante";
            this.btnNingunFabricante.Size = new System.Drawing.Size(77, 23);
            this.btnNingunFabricante.TabIndex = 105;
            this.btnNingunFabricante.Text = "INF_NINGUNO";
            this.btnNingunFabricante.UseVisualStyleBackColor = false;
            this.btnNingunFabricante.Click += new System.EventHandler(this.btnNingunFabricante_Click);
            // 
            // btnTodosFabricantes
            // 
            this.btnTodosFabricantes.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosFabricantes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosFabricantes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosFabricantes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodosFabricantes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosFabricantes.Location = new System.Drawing.Point(435, 165);
            this.btnTodosFabricantes.Name = "btnTodosFabricantes";
            this.btnTodosFabricantes.Size = new System.Drawing.Size(68, 23);
            this.btnTodosFabricantes.TabIndex = 104;
            this.btnTodosFabricantes.Text = "INF_TODOS";
            this.btnTodosFabricantes.UseVisualStyleBackColor = false;
            this.btnTodosFabricantes.Click += new System.EventHandler(this.btnTodosFabricantes_Click);
            // 
            // lblFiltroFabricante
            // 
            this.lblFiltroFabricante.AutoSize = true;
            this.lblFiltroFabricante.Location = new System.Drawing.Point(303, 170);
            this.lblFiltroFabricante.Name = "lblFiltroFabricante";
            this.lblFiltroFabricante.Size = new System.Drawing.Size(141, 13);
            this.lblFiltroFabricante.TabIndex = 103;
            this.lblFiltroFabricante.Text = "INF_FILTRO_FABRICANTE";
            // 
            // trvFabricante
            // 
            this.trvFabricante.CheckBoxes = true;
            this.trvFabricante.Location = new System.Drawing.Point(304, 192);
            this.trvFabricante.Margin = new System.Windows.Forms.Padding(0);
            this.trvFabricante.Name = "trvFabricante";
            this.trvFabricante.Size = new System.Drawing.Size(282, 135);
            this.trvFabricante.TabIndex = 102;
            // 
            // btnNingunProveedor
            // 
            this.btnNingunProveedor.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunProveedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunProveedor.Location = new System.Drawing.Point(509, 333);
            this.btnNingunProveedor.Name = "btnNingunProveedor";
            this.btnNingunProveedor.Size = new System.Drawing.Size(77, 23);
            this.btnNingunProveedor.TabIndex = 101;
            this.btnNingunProveedor.Text = "INF_NINGUNO";
            this.btnNingunProveedor.UseVisualStyleBackColor = false;
            this.btnNingunProveedor.Click += new System.EventHandler(this.btnNingunProveedor_Click);
            // 
            // btnTodosProveedores
            // 
            this.btnTodosProveedores.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosProveedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosProveedores.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodosProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosProveedores.Location = new System.Drawing.Point(435, 333);
            this.btnTodosProveedores.Name = "btnTodosProveedores";
            this.btnTodosProveedores.Size = new System.Drawing.Size(68, 23);
            this.btnTodosProveedores.TabIndex = 100;
            this.btnTodosProveedores.Text = "INF_TODOS";
            this.btnTodosProveedores.UseVisualStyleBackColor = false;
            this.btnTodosProveedores.Click += new System.EventHandler(this.btnTodosProveedores_Click);
            // 
            // lblFiltroProveedor
            // 
            this.lblFiltroProveedor.AutoSize = true;
            this.lblFiltroProveedor.Location = new System.Drawing.Point(303, 338);
            this.lblFiltroProveedor.Name = "lblFiltroProveedor";
            this.lblFiltroProveedor.Size = new System.Drawing.Size(142, 13);
            this.lblFiltroProveedor.TabIndex = 99;
            this.lblFiltroProveedor.Text = "INF_FILTRO_PROVEEDOR";
            // 
            // trvProveedor
            // 
            this.trvProveedor.CheckBoxes = true;
            this.trvProveedor.Location = new System.Drawing.Point(304, 359);
            this.trvProveedor.Margin = new System.Windows.Forms.Padding(0);
            this.trvProveedor.Name = "trvProveedor";
            this.trvProveedor.Size = new System.Drawing.Size(282, 135);
            this.trvProveedor.TabIndex = 98;
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.Location = new System.Drawing.Point(215, 165);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 97;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNinguno_Click);
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.Location = new System.Drawing.Point(141, 165);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 96;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // lblFiltroCategorias
            // 
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.Location = new System.Drawing.Point(12, 170);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new System.Drawing.Size(143, 13);
            this.lblFiltroCategorias.TabIndex = 94;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // trvCategorias
            // 
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.Location = new System.Drawing.Point(10, 191);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(282, 303);
            this.trvCategorias.TabIndex = 88;
            this.trvCategorias.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvEstados_AfterSelect);
            // 
            // btnCalcular
            // 
            this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcular.Location = new System.Drawing.Point(509, 497);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(77, 23);
            this.btnCalcular.TabIndex = 86;
            this.btnCalcular.Text = "INF_GENERAR";
            this.btnCalcular.UseVisualStyleBackColor = false;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // gbxIdProducto
            // 
            this.gbxIdProducto.Controls.Add(this.pnlHasta);
            this.gbxIdProducto.Controls.Add(this.pnlDesde);
            this.gbxIdProducto.Controls.Add(this.lblDesde);
            this.gbxIdProducto.Controls.Add(this.lblHasta);
            this.gbxIdProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxIdProducto.Location = new System.Drawing.Point(10, 33);
            this.gbxIdProducto.Name = "gbxIdProducto";
            this.gbxIdProducto.Size = new System.Drawing.Size(197, 122);
            this.gbxIdProducto.TabIndex = 84;
            this.gbxIdProducto.TabStop = false;
            this.gbxIdProducto.Text = "INF_ID_PRODUCTO";
            // 
            // pnlHasta
            // 
            this.pnlHasta.Controls.Add(this.nudHasta);
            this.pnlHasta.Location = new System.Drawing.Point(80, 69);
            this.pnlHasta.Name = "pnlHasta";
            this.pnlHasta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlHasta.Size = new System.Drawing.Size(81, 28);
            this.pnlHasta.TabIndex = 95;
            // 
            // nudHasta
            // 
            this.nudHasta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudHasta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHasta.Location = new System.Drawing.Point(8, 6);
            this.nudHasta.Margin = new System.Windows.Forms.Padding(0);
            this.nudHasta.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudHasta.Name = "nudHasta";
            this.nudHasta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudHasta.Size = new System.Drawing.Size(65, 16);
            this.nudHasta.TabIndex = 77;
            this.nudHasta.Value = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            // 
            // pnlDesde
            // 
            this.pnlDesde.Controls.Add(this.nudDesde);
            this.pnlDesde.Location = new System.Drawing.Point(80, 35);
            this.pnlDesde.Name = "pnlDesde";
            this.pnlDesde.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDesde.Size = new System.Drawing.Size(81, 28);
            this.pnlDesde.TabIndex = 94;
            // 
            // nudDesde
            // 
            this.nudDesde.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudDesde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDesde.Location = new System.Drawing.Point(8, 6);
            this.nudDesde.Margin = new System.Windows.Forms.Padding(0);
            this.nudDesde.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudDesde.Name = "nudDesde";
            this.nudDesde.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudDesde.Size = new System.Drawing.Size(65, 16);
            this.nudDesde.TabIndex = 77;
            this.nudDesde.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(9, 42);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(67, 13);
            this.lblDesde.TabIndex = 93;
            this.lblDesde.Text = "INF_DESDE";
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(9, 76);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(66, 13);
            this.lblHasta.TabIndex = 92;
            this.lblHasta.Text = "INF_HASTA";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(593, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // chkDesglosarCombinaciones
            // 
            this.chkDesglosarCombinaciones.AutoSize = true;
            this.chkDesglosarCombinaciones.Location = new System.Drawing.Point(224, 43);
            this.chkDesglosarCombinaciones.Name = "chkDesglosarCombinaciones";
            this.chkDesglosarCombinaciones.Size = new System.Drawing.Size(210, 17);
            this.chkDesglosarCombinaciones.TabIndex = 112;
            this.chkDesglosarCombinaciones.Text = "INF_DESGLOSAR_COMBINACIONES";
            this.chkDesglosarCombinaciones.UseVisualStyleBackColor = true;
            // 
            // frmModalInformeProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(603, 538);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INF_INFORME_PRODUCTOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gbxIdProducto.ResumeLayout(false);
            this.gbxIdProducto.PerformLayout();
            this.pnlHasta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHasta)).EndInit();
            this.pnlDesde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDesde)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.GroupBox gbxIdProducto;
        private System.Windows.Forms.Button btnCalcular;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Panel pnlHasta;
        private System.Windows.Forms.NumericUpDown nudHasta;
        private System.Windows.Forms.Panel pnlDesde;
        private System.Windows.Forms.NumericUpDown nudDesde;
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Label lblFiltroCategorias;
        private System.Windows.Forms.Button btnNingunaCategoría;
        private System.Windows.Forms.Button btnTodasCategorias;
        private System.Windows.Forms.Button btnNingunProveedor;
        private System.Windows.Forms.Button btnTodosProveedores;
        private System.Windows.Forms.Label lblFiltroProveedor;
        private System.Windows.Forms.TreeView trvProveedor;
        private System.Windows.Forms.Button btnNingunFabricante;
        private System.Windows.Forms.Button btnTodosFabricantes;
        private System.Windows.Forms.Label lblFiltroFabricante;
        private System.Windows.Forms.TreeView trvFabricante;
        private System.Windows.Forms.Label lblProgreso;
        private System.Windows.Forms.CheckBox chkDesglosarCombinaciones;
    }
}
