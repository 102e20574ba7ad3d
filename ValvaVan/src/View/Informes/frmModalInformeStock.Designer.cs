namespace ValvaVan.View.Informes
{
    partial class frmModalInformeStock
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
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeStock));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.trvFabricante = new System.Windows.Forms.TreeView();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.btnTodosFabricantes = new System.Windows.Forms.Button();
            this.lblFiltroCategorias = new System.Windows.Forms.Label();
            this.btnNingunFabricante = new System.Windows.Forms.Button();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.lblFiltroFabricante = new System.Windows.Forms.Label();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.btnNingunProveedor = new System.Windows.Forms.Button();
            this.trvProveedor = new System.Windows.Forms.TreeView();
            this.btnTodosProveedores = new System.Windows.Forms.Button();
            this.lblFiltroProveedor = new System.Windows.Forms.Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.cmbCantidadPorConsulta = new System.Windows.Forms.ComboBox();
            this.lblNumeroArticulosConsulta = new System.Windows.Forms.Label();
            this.cmbCampoImprimir = new System.Windows.Forms.ComboBox();
            this.cmbAlmacenes = new System.Windows.Forms.ComboBox();
            this.cmbMultitienda = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbReferencia = new System.Windows.Forms.RadioButton();
            this.rdbNombre = new System.Windows.Forms.RadioButton();
            this.rdbCantidad = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdTotalTiendas = new System.Windows.Forms.RadioButton();
            this.chkActivos = new System.Windows.Forms.CheckBox();
            this.chkCosteProductoPadre = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeleccionarAlmacen = new System.Windows.Forms.Label();
            this.rdTotalAlmacenes = new System.Windows.Forms.RadioButton();
            this.lblSeleccionaTienda = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.lblProgreso);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(890, 559);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(10, 143);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 413);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 152;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.trvFabricante);
            this.SuperTabControlPanel1.Controls.Add(this.trvCategorias);
            this.SuperTabControlPanel1.Controls.Add(this.btnTodosFabricantes);
            this.SuperTabControlPanel1.Controls.Add(this.lblFiltroCategorias);
            this.SuperTabControlPanel1.Controls.Add(this.btnNingunFabricante);
            this.SuperTabControlPanel1.Controls.Add(this.btnTodasCategorias);
            this.SuperTabControlPanel1.Controls.Add(this.lblFiltroFabricante);
            this.SuperTabControlPanel1.Controls.Add(this.btnNingunaCategoría);
            this.SuperTabControlPanel1.Controls.Add(this.btnNingunProveedor);
            this.SuperTabControlPanel1.Controls.Add(this.trvProveedor);
            this.SuperTabControlPanel1.Controls.Add(this.btnTodosProveedores);
            this.SuperTabControlPanel1.Controls.Add(this.lblFiltroProveedor);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 389);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // trvFabricante
            // 
            this.trvFabricante.BackColor = System.Drawing.SystemColors.Control;
            this.trvFabricante.CheckBoxes = true;
            this.trvFabricante.Location = new System.Drawing.Point(301, 45);
            this.trvFabricante.Margin = new System.Windows.Forms.Padding(0);
            this.trvFabricante.Name = "trvFabricante";
            this.trvFabricante.Size = new System.Drawing.Size(282, 135);
            this.trvFabricante.TabIndex = 102;
            // 
            // trvCategorias
            // 
            this.trvCategorias.BackColor = System.Drawing.SystemColors.Control;
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = System.Drawing.Color.Black;
            this.trvCategorias.Location = new System.Drawing.Point(7, 44);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(282, 331);
            this.trvCategorias.TabIndex = 88;
            // 
            // btnTodosFabricantes
            // 
            this.btnTodosFabricantes.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosFabricantes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosFabricantes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosFabricantes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodosFabricantes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosFabricantes.Location = new System.Drawing.Point(432, 18);
            this.btnTodosFabricantes.Name = "btnTodosFabricantes";
            this.btnTodosFabricantes.Size = new System.Drawing.Size(68, 23);
            this.btnTodosFabricantes.TabIndex = 104;
            this.btnTodosFabricantes.Text = "INF_TODOS";
            this.btnTodosFabricantes.UseVisualStyleBackColor = false;
            this.btnTodosFabricantes.Click += new System.EventHandler(this.btnTodosFabricantes_Click);
            // 
            // lblFiltroCategorias
            // 
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.Location = new System.Drawing.Point(9, 23);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new System.Drawing.Size(143, 13);
            this.lblFiltroCategorias.TabIndex = 94;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // btnNingunFabricante
            // 
            this.btnNingunFabricante.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunFabricante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunFabricante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunFabricante.Location = new System.Drawing.Point(506, 18);
            this.btnNingunFabricante.Name = "btnNingunFabricante";
            this.btnNingunFabricante.Size = new System.Drawing.Size(77, 23);
            this.btnNingunFabricante.TabIndex = 105;
            this.btnNingunFabricante.Text = "INF_NINGUNO";
            this.btnNingunFabricante.UseVisualStyleBackColor = false;
            this.btnNingunFabricante.Click += new System.EventHandler(this.btnNingunFabricante_Click);
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.Location = new System.Drawing.Point(138, 18);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 96;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // lblFiltroFabricante
            // 
            this.lblFiltroFabricante.AutoSize = true;
            this.lblFiltroFabricante.Location = new System.Drawing.Point(300, 23);
            this.lblFiltroFabricante.Name = "lblFiltroFabricante";
            this.lblFiltroFabricante.Size = new System.Drawing.Size(141, 13);
            this.lblFiltroFabricante.TabIndex = 103;
            this.lblFiltroFabricante.Text = "INF_FILTRO_FABRICANTE";
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.Location = new System.Drawing.Point(212, 18);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 97;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNinguno_Click);
            // 
            // btnNingunProveedor
            // 
            this.btnNingunProveedor.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunProveedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunProveedor.Location = new System.Drawing.Point(506, 186);
            this.btnNingunProveedor.Name = "btnNingunProveedor";
            this.btnNingunProveedor.Size = new System.Drawing.Size(77, 23);
            this.btnNingunProveedor.TabIndex = 101;
            this.btnNingunProveedor.Text = "INF_NINGUNO";
            this.btnNingunProveedor.UseVisualStyleBackColor = false;
            this.btnNingunProveedor.Click += new System.EventHandler(this.btnNingunProveedor_Click);
            // 
            // trvProveedor
            // 
            this.trvProveedor.BackColor = System.Drawing.SystemColors.Control;
            this.trvProveedor.CheckBoxes = true;
            this.trvProveedor.Location = new System.Drawing.Point(301, 212);
            this.trvProveedor.Margin = new System.Windows.Forms.Padding(0);
            this.trvProveedor.Name = "trvProveedor";
            this.trvProveedor.Size = new System.Drawing.Size(282, 163);
            this.trvProveedor.TabIndex = 98;
            // 
            // btnTodosProveedores
            // 
            this.btnTodosProveedores.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosProveedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosProveedores.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodosProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosProveedores.Location = new System.Drawing.Point(432, 186);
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
            this.lblFiltroProveedor.Location = new System.Drawing.Point(300, 191);
            this.lblFiltroProveedor.Name = "lblFiltroProveedor";
            this.lblFiltroProveedor.Size = new System.Drawing.Size(142, 13);
            this.lblFiltroProveedor.TabIndex = 99;
            this.lblFiltroProveedor.Text = "INF_FILTRO_PROVEEDOR";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.SuperTabItem1.TabColor = superTabItemColorTable1;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "CLI_FILTROS";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 20);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 20);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 20);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.Transparent;
            this.pnlOpciones.Controls.Add(this.cmbCantidadPorConsulta);
            this.pnlOpciones.Controls.Add(this.lblNumeroArticulosConsulta);
            this.pnlOpciones.Controls.Add(this.cmbCampoImprimir);
            this.pnlOpciones.Controls.Add(this.cmbAlmacenes);
            this.pnlOpciones.Controls.Add(this.cmbMultitienda);
            this.pnlOpciones.Controls.Add(this.label5);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.rdTotalTiendas);
            this.pnlOpciones.Controls.Add(this.chkActivos);
            this.pnlOpciones.Controls.Add(this.chkCosteProductoPadre);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Controls.Add(this.lblSeleccionarAlmacen);
            this.pnlOpciones.Controls.Add(this.rdTotalAlmacenes);
            this.pnlOpciones.Controls.Add(this.lblSeleccionaTienda);
            this.pnlOpciones.Controls.Add(this.lblInfo);
            this.pnlOpciones.Controls.Add(this.warningBox1);
            this.pnlOpciones.Location = new System.Drawing.Point(609, 30);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(274, 526);
            this.pnlOpciones.TabIndex = 151;
            // 
            // cmbCantidadPorConsulta
            // 
            this.cmbCantidadPorConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCantidadPorConsulta.FormattingEnabled = true;
            this.cmbCantidadPorConsulta.Location = new System.Drawing.Point(5, 488);
            this.cmbCantidadPorConsulta.Name = "cmbCantidadPorConsulta";
            this.cmbCantidadPorConsulta.Size = new System.Drawing.Size(121, 21);
            this.cmbCantidadPorConsulta.TabIndex = 152;
            this.cmbCantidadPorConsulta.Visible = false;
            // 
            // lblNumeroArticulosConsulta
            // 
            this.lblNumeroArticulosConsulta.AutoSize = true;
            this.lblNumeroArticulosConsulta.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroArticulosConsulta.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblNumeroArticulosConsulta.Location = new System.Drawing.Point(83, 497);
            this.lblNumeroArticulosConsulta.Name = "lblNumeroArticulosConsulta";
            this.lblNumeroArticulosConsulta.Size = new System.Drawing.Size(171, 15);
            this.lblNumeroArticulosConsulta.TabIndex = 151;
            this.lblNumeroArticulosConsulta.Text = "NUMARTICULOSCONSULTA";
            this.lblNumeroArticulosConsulta.Visible = false;
            // 
            // cmbCampoImprimir
            // 
            this.cmbCampoImprimir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampoImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmbCampoImprimir.FormattingEnabled = true;
            this.cmbCampoImprimir.IntegralHeight = false;
            this.cmbCampoImprimir.ItemHeight = 15;
            this.cmbCampoImprimir.Items.AddRange(new object[] {
            "Ean13",
            "Referencia"});
            this.cmbCampoImprimir.Location = new System.Drawing.Point(20, 444);
            this.cmbCampoImprimir.Name = "cmbCampoImprimir";
            this.cmbCampoImprimir.Size = new System.Drawing.Size(220, 23);
            this.cmbCampoImprimir.TabIndex = 12;
            // 
            // cmbAlmacenes
            // 
            this.cmbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmbAlmacenes.FormattingEnabled = true;
            this.cmbAlmacenes.IntegralHeight = false;
            this.cmbAlmacenes.ItemHeight = 15;
            this.cmbAlmacenes.Location = new System.Drawing.Point(20, 175);
            this.cmbAlmacenes.Name = "cmbAlmacenes";
            this.cmbAlmacenes.Size = new System.Drawing.Size(220, 23);
            this.cmbAlmacenes.TabIndex = 12;
            // 
            // cmbMultitienda
            // 
            this.cmbMultitienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMultitienda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmbMultitienda.FormattingEnabled = true;
            this.cmbMultitienda.IntegralHeight = false;
            this.cmbMultitienda.ItemHeight = 15;
            this.cmbMultitienda.Location = new System.Drawing.Point(20, 92);
            this.cmbMultitienda.Name = "cmbMultitienda";
            this.cmbMultitienda.Size = new System.Drawing.Size(220, 23);
            this.cmbMultitienda.TabIndex = 12;
            this.cmbMultitienda.SelectedIndexChanged += new System.EventHandler(this.cmbMultitienda_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 19);
            this.label5.TabIndex = 89;
            this.label5.Text = "CAT_OPCIONES";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbReferencia);
            this.panel3.Controls.Add(this.rdbNombre);
            this.panel3.Controls.Add(this.rdbCantidad);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new System.Drawing.Point(9, 258);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 105);
            this.panel3.TabIndex = 150;
            // 
            // rdbReferencia
            // 
            this.rdbReferencia.AutoSize = true;
            this.rdbReferencia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdbReferencia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdbReferencia.Location = new System.Drawing.Point(16, 82);
            this.rdbReferencia.Name = "rdbReferencia";
            this.rdbReferencia.Size = new System.Drawing.Size(124, 19);
            this.rdbReferencia.TabIndex = 91;
            this.rdbReferencia.Text = "CAT_REFERENCIA";
            this.rdbReferencia.UseVisualStyleBackColor = true;
            // 
            // rdbNombre
            // 
            this.rdbNombre.AutoSize = true;
            this.rdbNombre.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdbNombre.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdbNombre.Location = new System.Drawing.Point(16, 57);
            this.rdbNombre.Name = "rdbNombre";
            this.rdbNombre.Size = new System.Drawing.Size(104, 19);
            this.rdbNombre.TabIndex = 1;
            this.rdbNombre.Text = "CAT_NOMBRE";
            this.rdbNombre.UseVisualStyleBackColor = true;
            // 
            // rdbCantidad
            // 
            this.rdbCantidad.AutoSize = true;
            this.rdbCantidad.Checked = true;
            this.rdbCantidad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdbCantidad.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdbCantidad.Location = new System.Drawing.Point(16, 34);
            this.rdbCantidad.Name = "rdbCantidad";
            this.rdbCantidad.Size = new System.Drawing.Size(94, 19);
            this.rdbCantidad.TabIndex = 0;
            this.rdbCantidad.TabStop = true;
            this.rdbCantidad.Text = "PRES_CANT";
            this.rdbCantidad.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(165, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_ORDENACION";
            // 
            // rdTotalTiendas
            // 
            this.rdTotalTiendas.AutoSize = true;
            this.rdTotalTiendas.Checked = true;
            this.rdTotalTiendas.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTotalTiendas.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdTotalTiendas.Location = new System.Drawing.Point(7, 46);
            this.rdTotalTiendas.Name = "rdTotalTiendas";
            this.rdTotalTiendas.Size = new System.Drawing.Size(249, 19);
            this.rdTotalTiendas.TabIndex = 94;
            this.rdTotalTiendas.TabStop = true;
            this.rdTotalTiendas.Text = "COM_INFORME_TOTAL_STOCK_TIENDA";
            this.rdTotalTiendas.UseVisualStyleBackColor = true;
            // 
            // chkActivos
            // 
            this.chkActivos.Location = new System.Drawing.Point(7, 369);
            this.chkActivos.Name = "chkActivos";
            this.chkActivos.Size = new System.Drawing.Size(231, 25);
            this.chkActivos.TabIndex = 123;
            this.chkActivos.Text = "MOSTRAR_SOLO_ACTIVOS";
            this.chkActivos.UseVisualStyleBackColor = true;
            this.chkActivos.CheckedChanged += new System.EventHandler(this.chkCosteProductoPadre_CheckedChanged);
            // 
            // chkCosteProductoPadre
            // 
            this.chkCosteProductoPadre.Location = new System.Drawing.Point(7, 400);
            this.chkCosteProductoPadre.Name = "chkCosteProductoPadre";
            this.chkCosteProductoPadre.Size = new System.Drawing.Size(231, 25);
            this.chkCosteProductoPadre.TabIndex = 123;
            this.chkCosteProductoPadre.Text = "MOV_COSTE_PRODUCTO_PADRE";
            this.chkCosteProductoPadre.UseVisualStyleBackColor = true;
            this.chkCosteProductoPadre.CheckedChanged += new System.EventHandler(this.chkCosteProductoPadre_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label1.Location = new System.Drawing.Point(17, 426);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 15);
            this.label1.TabIndex = 125;
            this.label1.Text = "COM_CAMPO_A_IMPRIMIR";
            // 
            // lblSeleccionarAlmacen
            // 
            this.lblSeleccionarAlmacen.AutoSize = true;
            this.lblSeleccionarAlmacen.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionarAlmacen.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblSeleccionarAlmacen.Location = new System.Drawing.Point(17, 157);
            this.lblSeleccionarAlmacen.Name = "lblSeleccionarAlmacen";
            this.lblSeleccionarAlmacen.Size = new System.Drawing.Size(200, 15);
            this.lblSeleccionarAlmacen.TabIndex = 125;
            this.lblSeleccionarAlmacen.Text = "COM_SELECCIONAR_ALMACEN";
            // 
            // rdTotalAlmacenes
            // 
            this.rdTotalAlmacenes.AutoSize = true;
            this.rdTotalAlmacenes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTotalAlmacenes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdTotalAlmacenes.Location = new System.Drawing.Point(7, 128);
            this.rdTotalAlmacenes.Name = "rdTotalAlmacenes";
            this.rdTotalAlmacenes.Size = new System.Drawing.Size(307, 19);
            this.rdTotalAlmacenes.TabIndex = 95;
            this.rdTotalAlmacenes.Text = "COM_INFORME_STOCK_ALMACEN_DESGLOSADO";
            this.rdTotalAlmacenes.UseVisualStyleBackColor = true;
            // 
            // lblSeleccionaTienda
            // 
            this.lblSeleccionaTienda.AutoSize = true;
            this.lblSeleccionaTienda.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionaTienda.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblSeleccionaTienda.Location = new System.Drawing.Point(17, 74);
            this.lblSeleccionaTienda.Name = "lblSeleccionaTienda";
            this.lblSeleccionaTienda.Size = new System.Drawing.Size(173, 15);
            this.lblSeleccionaTienda.TabIndex = 124;
            this.lblSeleccionaTienda.Text = "CLI_SELECCIONAR_TIENDA";
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblInfo.Location = new System.Drawing.Point(9, 223);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(247, 50);
            this.lblInfo.TabIndex = 98;
            this.lblInfo.Text = "COM_TEN_CUENTA_ALMACEN_VARIAS_TIENDAS";
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(5, 473);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(249, 47);
            this.warningBox1.TabIndex = 153;
            this.warningBox1.Text = "Dividir su consulta en consultas mas pequeñas por si su conexión a su base de datos es inferior a la media.";
            this.warningBox1.Visible = false;
            this.warningBox1.WordWrap = true;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(250, 87);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 21);
            this.cmbImpresoras.TabIndex = 119;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(143, 114);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 21);
            this.cmbTipoArchivo.TabIndex = 118;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(557, 116);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 117;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.btnBuscarCarpeta_Click);
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(250, 116);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 20);
            this.txtNombreArchivo.TabIndex = 116;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdArchivo.Location = new System.Drawing.Point(16, 114);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 115;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(16, 89);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 114;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdDirectoImpresora.Location = new System.Drawing.Point(16, 64);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 113;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblTipoSalida.Location = new System.Drawing.Point(8, 37);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 112;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.Location = new System.Drawing.Point(601, 136);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(0, 13);
            this.lblProgreso.TabIndex = 111;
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
            this.mshFormulario.Size = new System.Drawing.Size(890, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnVistaPrevia.Location = new System.Drawing.Point(559, 567);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 122;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnCancelar.Location = new System.Drawing.Point(788, 567);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 120;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnImprimir.Location = new System.Drawing.Point(672, 567);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 121;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmModalInformeStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(901, 601);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.btnVistaPrevia);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INF_INFORME_INVENTARIO";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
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
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblSeleccionarAlmacen;
        private System.Windows.Forms.Label lblSeleccionaTienda;
        private System.Windows.Forms.CheckBox chkCosteProductoPadre;
        private System.Windows.Forms.RadioButton rdbNombre;
        private System.Windows.Forms.RadioButton rdbCantidad;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ComboBox cmbAlmacenes;
        private System.Windows.Forms.ComboBox cmbMultitienda;
        private System.Windows.Forms.RadioButton rdTotalAlmacenes;
        private System.Windows.Forms.RadioButton rdTotalTiendas;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.RadioButton rdbReferencia;
        private System.Windows.Forms.Label lblNumeroArticulosConsulta;
        private System.Windows.Forms.ComboBox cmbCantidadPorConsulta;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private System.Windows.Forms.CheckBox chkActivos;
        private System.Windows.Forms.ComboBox cmbCampoImprimir;
        private System.Windows.Forms.Label label1;
    }
}
