namespace ValvaVan.View.Catalogo
{
    partial class frmGeneralProductos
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralProductos));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.catalogViewModelSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuActualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuAnadirNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuDatosAvanzados = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuSeguimiento = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuUnaEtiqueta = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuTodasEtiquetas = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuCantidadFija = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuTextoCantidadEtiquetas = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuChkEliminarAntes = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuChkPrevisualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuChkTrasladarDescuentos = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvProductos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecargarImagenes = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslVisualizarRegistros = new System.Windows.Forms.ToolStripLabel();
            this.tscVisualizarRegistros = new System.Windows.Forms.ToolStripComboBox();
            this.tsbNumerosSerie = new System.Windows.Forms.ToolStripLabel();
            this.nTabCategoriasPrincipal = new Nevron.UI.WinForm.Controls.NTabControl();
            this.nTabCategorias = new Nevron.UI.WinForm.Controls.NTabPage();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.nTabFabricantes = new Nevron.UI.WinForm.Controls.NTabPage();
            this.lstFabricantes = new System.Windows.Forms.ListBox();
            this.nTabProveedores = new Nevron.UI.WinForm.Controls.NTabPage();
            this.lstProveedores = new System.Windows.Forms.ListBox();
            this.nTabBuscar = new Nevron.UI.WinForm.Controls.NTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstFiltroProveedor = new System.Windows.Forms.CheckedListBox();
            this.lstFiltroFabricantes = new System.Windows.Forms.CheckedListBox();
            this.btnBuscarAvanzado = new System.Windows.Forms.Button();
            this.lblFiltradoProveedores = new System.Windows.Forms.Label();
            this.lblFiltradoFabricantes = new System.Windows.Forms.Label();
            this.trvBusquedaCategorias = new System.Windows.Forms.TreeView();
            this.lblFiltradoCategorias = new System.Windows.Forms.Label();
            this.txtBusquedaAvanzada = new System.Windows.Forms.TextBox();
            this.lblBuscarDescripcion = new System.Windows.Forms.Label();
            this.tspMenuCategorias = new System.Windows.Forms.ToolStrip();
            this.tsbNuevaCategoria = new System.Windows.Forms.ToolStripLabel();
            this.tsbEditarCategoria = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminarCategoria = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            ((System.ComponentModel.ISupportInitialize)(this.catalogViewModelSource)).BeginInit();
            this.ctxMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.nTabCategoriasPrincipal.SuspendLayout();
            this.nTabCategorias.SuspendLayout();
            this.nTabFabricantes.SuspendLayout();
            this.nTabProveedores.SuspendLayout();
            this.nTabBuscar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tspMenuCategorias.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.White;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // catalogViewModelSource
            // 
            this.catalogViewModelSource.DataMember = "LstManufacturer";
            this.catalogViewModelSource.DataSource = typeof(ValvaVan.ViewModel.ViewModel.CatalogViewModel);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(7, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(215, 20);
            this.textBox1.TabIndex = 1;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuActualizar,
            this.cMenuAnadirNuevo,
            this.cMenuEditar,
            this.cMenuEliminar,
            this.toolStripMenuItem1,
            this.cMenuDatosAvanzados,
            this.cMenuSeguimiento,
            this.toolStripMenuItem2,
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(241, 170);
            // 
            // cMenuActualizar
            // 
            this.cMenuActualizar.Name = "cMenuActualizar";
            this.cMenuActualizar.Size = new System.Drawing.Size(240, 22);
            this.cMenuActualizar.Text = "Actualizar Vista";
            this.cMenuActualizar.Click += new System.EventHandler(this.tsbRecargar_Click);
            // 
            // cMenuAnadirNuevo
            // 
            this.cMenuAnadirNuevo.Name = "cMenuAnadirNuevo";
            this.cMenuAnadirNuevo.Size = new System.Drawing.Size(240, 22);
            this.cMenuAnadirNuevo.Text = "Añadir Nuevo";
            this.cMenuAnadirNuevo.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            // 
            // cMenuEditar
            // 
            this.cMenuEditar.Name = "cMenuEditar";
            this.cMenuEditar.Size = new System.Drawing.Size(240, 22);
            this.cMenuEditar.Text = "Editar";
            this.cMenuEditar.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            // 
            // cMenuEliminar
            // 
            this.cMenuEliminar.Name = "cMenuEliminar";
            this.cMenuEliminar.Size = new System.Drawing.Size(240, 22);
            this.cMenuEliminar.Text = "Eliminar";
            this.cMenuEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(237, 6);
            // 
            // cMenuDatosAvanzados
            // 
            this.cMenuDatosAvanzados.Name = "cMenuDatosAvanzados";
            this.cMenuDatosAvanzados.Size = new System.Drawing.Size(240, 22);
            this.cMenuDatosAvanzados.Text = "Datos Avanzados";
            this.cMenuDatosAvanzados.Click += new System.EventHandler(this.tsbValidarInline_Click);
            // 
            // cMenuSeguimiento
            // 
            this.cMenuSeguimiento.Name = "cMenuSeguimiento";
            this.cMenuSeguimiento.Size = new System.Drawing.Size(240, 22);
            this.cMenuSeguimiento.Text = "Seguimiento de stock";
            this.cMenuSeguimiento.Click += new System.EventHandler(this.tsbRecargarImagenes_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(237, 6);
            // 
            // enviarAlDiseñadorDeEtiquetasToolStripMenuItem
            // 
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuUnaEtiqueta,
            this.cMenuTodasEtiquetas,
            this.cMenuCantidadFija,
            this.cMenuTextoCantidadEtiquetas,
            this.toolStripMenuItem3,
            this.cMenuChkEliminarAntes,
            this.cMenuChkPrevisualizar,
            this.cMenuChkTrasladarDescuentos});
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem.Name = "enviarAlDiseñadorDeEtiquetasToolStripMenuItem";
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.enviarAlDiseñadorDeEtiquetasToolStripMenuItem.Text = "Enviar al diseñador de etiquetas";
            // 
            // cMenuUnaEtiqueta
            // 
            this.cMenuUnaEtiqueta.Name = "cMenuUnaEtiqueta";
            this.cMenuUnaEtiqueta.Size = new System.Drawing.Size(282, 22);
            this.cMenuUnaEtiqueta.Text = "Enviar 1 etiqueta";
            this.cMenuUnaEtiqueta.Click += new System.EventHandler(this.cMenuUnaEtiqueta_Click);
            // 
            // cMenuTodasEtiquetas
            // 
            this.cMenuTodasEtiquetas.Name = "cMenuTodasEtiquetas";
            this.cMenuTodasEtiquetas.Size = new System.Drawing.Size(282, 22);
            this.cMenuTodasEtiquetas.Text = "Enviar todo el stock";
            this.cMenuTodasEtiquetas.Click += new System.EventHandler(this.cMenuTodasEtiquetas_Click);
            // 
            // cMenuCantidadFija
            // 
            this.cMenuCantidadFija.Name = "cMenuCantidadFija";
            this.cMenuCantidadFija.Size = new System.Drawing.Size(282, 22);
            this.cMenuCantidadFija.Text = "Enviar una cantidad fija";
            this.cMenuCantidadFija.Click += new System.EventHandler(this.cMenuCantidadFija_Click);
            // 
            // cMenuTextoCantidadEtiquetas
            // 
            this.cMenuTextoCantidadEtiquetas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cMenuTextoCantidadEtiquetas.Name = "cMenuTextoCantidadEtiquetas";
            this.cMenuTextoCantidadEtiquetas.Size = new System.Drawing.Size(100, 23);
            this.cMenuTextoCantidadEtiquetas.Text = "1";
            this.cMenuTextoCantidadEtiquetas.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(279, 6);
            // 
            // cMenuChkEliminarAntes
            // 
            this.cMenuChkEliminarAntes.Name = "cMenuChkEliminarAntes";
            this.cMenuChkEliminarAntes.Size = new System.Drawing.Size(282, 22);
            this.cMenuChkEliminarAntes.Text = "Eliminar etiquetas antes de exportar";
            this.cMenuChkEliminarAntes.Click += new System.EventHandler(this.cMenuChkEliminarAntes_Click);
            // 
            // cMenuChkPrevisualizar
            // 
            this.cMenuChkPrevisualizar.Name = "cMenuChkPrevisualizar";
            this.cMenuChkPrevisualizar.Size = new System.Drawing.Size(282, 22);
            this.cMenuChkPrevisualizar.Text = "Previsualizar diseñador tras exportacion";
            this.cMenuChkPrevisualizar.Click += new System.EventHandler(this.cMenuChkPrevisualizar_Click);
            // 
            // cMenuChkTrasladarDescuentos
            // 
            this.cMenuChkTrasladarDescuentos.Name = "cMenuChkTrasladarDescuentos";
            this.cMenuChkTrasladarDescuentos.Size = new System.Drawing.Size(282, 22);
            this.cMenuChkTrasladarDescuentos.Text = "Trasladar descuentos específicos";
            this.cMenuChkTrasladarDescuentos.Click += new System.EventHandler(this.cMenuChkTrasladarDescuentos_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tableLayoutPanel1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 632);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Controls.Add(this.dgvProductos, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tspMenu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nTabCategoriasPrincipal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tspMenuCategorias, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 416F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(957, 606);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // dgvProductos
            // 
            this.dgvProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductos.BackColor = System.Drawing.Color.White;
            this.dgvProductos.ContextMenuStrip = this.ctxMenu;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvProductos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvProductos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvProductos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvProductos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvProductos.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductos.ForeColor = System.Drawing.Color.Black;
            this.dgvProductos.Location = new System.Drawing.Point(239, 30);
            this.dgvProductos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.dgvProductos.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.dgvProductos.PrimaryGrid.DefaultRowHeight = 20;
            this.dgvProductos.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvProductos.PrimaryGrid.EnableFiltering = true;
            this.dgvProductos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvProductos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvProductos.PrimaryGrid.Filter.Visible = true;
            this.dgvProductos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.dgvProductos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvProductos.Size = new System.Drawing.Size(718, 576);
            this.dgvProductos.TabIndex = 3;
            this.dgvProductos.Text = "Clientes";
            this.dgvProductos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvProductos_CellClick);
            this.dgvProductos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvProductos_CellDoubleClick);
            this.dgvProductos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvProductos_CellValueChanged);
            this.dgvProductos.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.dgvProductos_EndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_product";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn1.FillWeight = 70;
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "CAT_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            this.gridColumn2.FillWeight = 32;
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.Name = "CAT_IMAGEN";
            this.gridColumn2.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "name";
            this.gridColumn3.FillWeight = 350;
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "CAT_NOMBRE";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "reference";
            this.gridColumn4.FillWeight = 110;
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "CAT_REFERENCIA";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn5.DataPropertyName = "id_category_default";
            this.gridColumn5.FillWeight = 110;
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "CAT_CATEGORIA";
            this.gridColumn5.Visible = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn6.CellStyles.Default.Padding = padding2;
            this.gridColumn6.DataPropertyName = "price";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn6.FillWeight = 110;
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "CAT_PRECIO_BASE";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding3.Right = 5;
            this.gridColumn7.CellStyles.Default.Padding = padding3;
            this.gridColumn7.DataPropertyName = "tax_price";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.FillWeight = 110;
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "CAT_PRECIO_IVA_INC";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding4.Right = 5;
            this.gridColumn8.CellStyles.Default.Padding = padding4;
            this.gridColumn8.DataPropertyName = "quantity";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.FillWeight = 110;
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn8.Name = "CAT_CANTIDAD";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "active";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridSwitchButtonEditControl);
            this.gridColumn9.FillWeight = 110;
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn9.Name = "CAT_HABILITADO";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn10.DataPropertyName = "id_image";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn10.Name = "image";
            this.gridColumn10.Visible = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "nombre_categoria";
            this.gridColumn11.FillWeight = 120;
            this.gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn11.Name = "CAT_CATEGORIA_DEFECTO";
            this.gridColumn11.Visible = false;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbValidarInline,
            this.tsbRecargarImagenes,
            this.toolStripSeparator1,
            this.tslVisualizarRegistros,
            this.tscVisualizarRegistros,
            this.tsbNumerosSerie});
            this.tspMenu.Location = new System.Drawing.Point(239, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(718, 30);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(16, 20);
            this.tsbRecargar.Text = "CAT_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(16, 20);
            this.tsbNuevoCliente.Text = "CAT_NUEVO_PRODUCTO";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(16, 20);
            this.tsbEdiciónAvanzada.Text = "CAT_EDICION_PRODUCTO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(16, 20);
            this.tsbEliminar.Text = "CAT_ELIMINAR";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbValidarInline
            // 
            this.tsbValidarInline.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarInline.Image")));
            this.tsbValidarInline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbValidarInline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbValidarInline.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbValidarInline.Name = "tsbValidarInline";
            this.tsbValidarInline.Size = new System.Drawing.Size(119, 20);
            this.tsbValidarInline.Text = "CAT_DATOS_AVAN";
            this.tsbValidarInline.Click += new System.EventHandler(this.tsbValidarInline_Click);
            this.tsbValidarInline.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarInline.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRecargarImagenes
            // 
            this.tsbRecargarImagenes.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargarImagenes.Image")));
            this.tsbRecargarImagenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargarImagenes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargarImagenes.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargarImagenes.Name = "tsbRecargarImagenes";
            this.tsbRecargarImagenes.Size = new System.Drawing.Size(141, 20);
            this.tsbRecargarImagenes.Text = "Seguimiento_de_stock";
            this.tsbRecargarImagenes.Click += new System.EventHandler(this.tsbRecargarImagenes_Click);
            this.tsbRecargarImagenes.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargarImagenes.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            // 
            // tslVisualizarRegistros
            // 
            this.tslVisualizarRegistros.Name = "tslVisualizarRegistros";
            this.tslVisualizarRegistros.Size = new System.Drawing.Size(84, 19);
            this.tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
            // 
            // tscVisualizarRegistros
            // 
            this.tscVisualizarRegistros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscVisualizarRegistros.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.tscVisualizarRegistros.Name = "tscVisualizarRegistros";
            this.tscVisualizarRegistros.Size = new System.Drawing.Size(80, 22);
            this.tscVisualizarRegistros.SelectedIndexChanged += new System.EventHandler(this.tscVisualizarRegistros_SelectedIndexChanged);
            // 
            // tsbNumerosSerie
            // 
            this.tsbNumerosSerie.Image = ((System.Drawing.Image)(resources.GetObject("tsbNumerosSerie.Image")));
            this.tsbNumerosSerie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNumerosSerie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNumerosSerie.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNumerosSerie.Name = "tsbNumerosSerie";
            this.tsbNumerosSerie.Size = new System.Drawing.Size(132, 16);
            this.tsbNumerosSerie.Text = "CAT_NUMERO_SERIE";
            this.tsbNumerosSerie.Visible = false;
            this.tsbNumerosSerie.Click += new System.EventHandler(this.tsbNumerosSerie_Click);
            // 
            // nTabCategoriasPrincipal
            // 
            this.nTabCategoriasPrincipal.Controls.Add(this.nTabCategorias);
            this.nTabCategoriasPrincipal.Controls.Add(this.nTabFabricantes);
            this.nTabCategoriasPrincipal.Controls.Add(this.nTabProveedores);
            this.nTabCategoriasPrincipal.Controls.Add(this.nTabBuscar);
            this.nTabCategoriasPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nTabCategoriasPrincipal.Location = new System.Drawing.Point(3, 33);
            this.nTabCategoriasPrincipal.Name = "nTabCategoriasPrincipal";
            this.nTabCategoriasPrincipal.Padding = new System.Windows.Forms.Padding(4, 38, 4, 4);
            this.nTabCategoriasPrincipal.Palette.Border = System.Drawing.Color.FromArgb(51, 51, 51);
            this.nTabCategoriasPrincipal.Palette.CheckedDark = System.Drawing.Color.FromArgb(162, 162, 162);
            this.nTabCategoriasPrincipal.Palette.CheckedLight = System.Drawing.Color.FromArgb(162, 162, 162);
            this.nTabCategoriasPrincipal.Palette.Control = System.Drawing.Color.FromArgb(61, 61, 61);
            this.nTabCategoriasPrincipal.Palette.ControlBorder = System.Drawing.Color.FromArgb(61, 61, 61);
            this.nTabCategoriasPrincipal.Palette.ControlDark = System.Drawing.Color.FromArgb(51, 51, 51);
            this.nTabCategoriasPrincipal.Palette.ControlLight = System.Drawing.Color.FromArgb(51, 51, 51);
            this.nTabCategoriasPrincipal.Palette.Highlight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.nTabCategoriasPrincipal.Palette.HighlightDark = System.Drawing.Color.FromArgb(89, 89, 89);
            this.nTabCategoriasPrincipal.Palette.HighlightLight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.nTabCategoriasPrincipal.Palette.Menu = System.Drawing.Color.FromArgb(61, 61, 61);
            this.nTabCategoriasPrincipal.Palette.PressedDark = System.Drawing.Color.FromArgb(89, 89, 89);
            this.nTabCategoriasPrincipal.Palette.PressedLight = System.Drawing.Color.FromArgb(89, 89, 89);
            this.nTabCategoriasPrincipal.Palette.SelectedBorder = System.Drawing.Color.FromArgb(51, 51, 51);
            this.nTabCategoriasPrincipal.Palette.Window = System.Drawing.Color.FromArgb(255, 255, 255);
            this.nTabCategoriasPrincipal.Selectable = true;
            this.nTabCategoriasPrincipal.SelectedIndex = 3;
            this.nTabCategoriasPrincipal.Size = new System.Drawing.Size(233, 570);
            this.nTabCategoriasPrincipal.TabCurveWidth = 0;
            this.nTabCategoriasPrincipal.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.nTabCategoriasPrincipal.TabHeightPadding = 8;
            this.nTabCategoriasPrincipal.TabIndex = 4;
            this.nTabCategoriasPrincipal.TabWidthPadding = 8;
            this.nTabCategoriasPrincipal.SelectedTabChanged += new System.EventHandler(this.nTabCategoriasPrincipal_SelectedTabChanged);
            this.nTabCategoriasPrincipal.Click += new System.EventHandler(this.nTabCategoriasPrincipal_Click);
            // 
            // nTabCategorias
            // 
            this.nTabCategorias.Controls.Add(this.trvCategorias);
            this.nTabCategorias.Location = new System.Drawing.Point(4, 38);
            this.nTabCategorias.Name = "nTabCategorias";
            this.nTabCategorias.Size = new System.Drawing.Size(225, 528);
            this.nTabCategorias.TabIndex = 1;
            this.nTabCategorias.Text = "CAT_PESTANA_CATEGORIAS";
            // 
            // trvCategorias
            // 
            this.trvCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvCategorias.ForeColor = System.Drawing.Color.Black;
            this.trvCategorias.Location = new System.Drawing.Point(0, 0);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(225, 528);
            this.trvCategorias.TabIndex = 5;
            this.trvCategorias.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvCategorias_NodeMouseDoubleClick);
            // 
            // nTabFabricantes
            // 
            this.nTabFabricantes.Controls.Add(this.lstFabricantes);
            this.nTabFabricantes.Location = new System.Drawing.Point(4, 38);
            this.nTabFabricantes.Name = "nTabFabricantes";
            this.nTabFabricantes.Size = new System.Drawing.Size(225, 528);
            this.nTabFabricantes.TabIndex = 2;
            this.nTabFabricantes.Text = "CAT_PESTANA_FABRICANTES";
            this.nTabFabricantes.Click += new System.EventHandler(this.nTabFabricantes_Click);
            // 
            // lstFabricantes
            // 
            this.lstFabricantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFabricantes.FormattingEnabled = true;
            this.lstFabricantes.Location = new System.Drawing.Point(0, 0);
            this.lstFabricantes.Name = "lstFabricantes";
            this.lstFabricantes.Size = new System.Drawing.Size(225, 528);
            this.lstFabricantes.TabIndex = 0;
            this.lstFabricantes.DoubleClick += new System.EventHandler(this.lstFabricantes_DoubleClick);
            // 
            // nTabProveedores
            // 
            this.nTabProveedores.Controls.Add(this.lstProveedores);
            this.nTabProveedores.Location = new System.Drawing.Point(4, 38);
            this.nTabProveedores.Name = "nTabProveedores";
            this.nTabProveedores.Size = new System.Drawing.Size(225, 528);
            this.nTabProveedores.TabIndex = 3;
            this.nTabProveedores.Text = "CAT_PESTANA_PROVEEDORES";
            this.nTabProveedores.Click += new System.EventHandler(this.nTabProveedores_Click);
            // 
            // lstProveedores
            // 
            this.lstProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProveedores.FormattingEnabled = true;
            this.lstProveedores.Location = new System.Drawing.Point(0, 0);
            this.lstProveedores.Name = "lstProveedores";
            this.lstProveedores.Size = new System.Drawing.Size(225, 528);
            this.lstProveedores.TabIndex = 1;
            this.lstProveedores.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstProveedores_MouseDoubleClick);
            // 
            // nTabBuscar
            // 
            this.nTabBuscar.Controls.Add(this.panel1);
            this.nTabBuscar.Location = new System.Drawing.Point(4, 38);
            this.nTabBuscar.Name = "nTabBuscar";
            this.nTabBuscar.Size = new System.Drawing.Size(225, 528);
            this.nTabBuscar.TabIndex = 4;
            this.nTabBuscar.Text = "CAT_PESTANA_BUSCAR";
            this.nTabBuscar.Click += new System.EventHandler(this.nTabBuscar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstFiltroProveedor);
            this.panel1.Controls.Add(this.lstFiltroFabricantes);
            this.panel1.Controls.Add(this.btnBuscarAvanzado);
            this.panel1.Controls.Add(this.lblFiltradoProveedores);
            this.panel1.Controls.Add(this.lblFiltradoFabricantes);
            this.panel1.Controls.Add(this.trvBusquedaCategorias);
            this.panel1.Controls.Add(this.lblFiltradoCategorias);
            this.panel1.Controls.Add(this.txtBusquedaAvanzada);
            this.panel1.Controls.Add(this.lblBuscarDescripcion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 528);
            this.panel1.TabIndex = 0;
            // 
            // lstFiltroProveedor
            // 
            this.lstFiltroProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiltroProveedor.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstFiltroProveedor.CheckOnClick = true;
            this.lstFiltroProveedor.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstFiltroProveedor.FormattingEnabled = true;
            this.lstFiltroProveedor.Location = new System.Drawing.Point(8, 366);
            this.lstFiltroProveedor.Name = "lstFiltroProveedor";
            this.lstFiltroProveedor.Size = new System.Drawing.Size(212, 79);
            this.lstFiltroProveedor.TabIndex = 43;
            // 
            // lstFiltroFabricantes
            // 
            this.lstFiltroFabricantes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiltroFabricantes.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstFiltroFabricantes.CheckOnClick = true;
            this.lstFiltroFabricantes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstFiltroFabricantes.FormattingEnabled = true;
            this.lstFiltroFabricantes.Location = new System.Drawing.Point(7, 257);
            this.lstFiltroFabricantes.Name = "lstFiltroFabricantes";
            this.lstFiltroFabricantes.Size = new System.Drawing.Size(216, 79);
            this.lstFiltroFabricantes.TabIndex = 42;
            // 
            // btnBuscarAvanzado
            // 
            this.btnBuscarAvanzado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarAvanzado.ForeColor = System.Drawing.Color.Black;
            this.btnBuscarAvanzado.Location = new System.Drawing.Point(112, 451);
            this.btnBuscarAvanzado.Name = "btnBuscarAvanzado";
            this.btnBuscarAvanzado.Size = new System.Drawing.Size(108, 36);
            this.btnBuscarAvanzado.TabIndex = 41;
            this.btnBuscarAvanzado.Text = "CAT_BUSCAR";
            this.btnBuscarAvanzado.UseVisualStyleBackColor = true;
            this.btnBuscarAvanzado.Click += new System.EventHandler(this.btnBuscarAvanzado_Click);
            // 
            // lblFiltradoProveedores
            // 
            this.lblFiltradoProveedores.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblFiltradoProveedores.Location = new System.Drawing.Point(8, 342);
            this.lblFiltradoProveedores.Name = "lblFiltradoProveedores";
            this.lblFiltradoProveedores.Size = new System.Drawing.Size(214, 21);
            this.lblFiltradoProveedores.TabIndex = 39;
            this.lblFiltradoProveedores.Text = "CAT_BUS_PROVEEDORES";
            // 
            // lblFiltradoFabricantes
            // 
            this.lblFiltradoFabricantes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblFiltradoFabricantes.Location = new System.Drawing.Point(8, 233);
            this.lblFiltradoFabricantes.Name = "lblFiltradoFabricantes";
            this.lblFiltradoFabricantes.Size = new System.Drawing.Size(214, 21);
            this.lblFiltradoFabricantes.TabIndex = 37;
            this.lblFiltradoFabricantes.Text = "CAT_BUS_FABRICANTES";
            // 
            // trvBusquedaCategorias
            // 
            this.trvBusquedaCategorias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trvBusquedaCategorias.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trvBusquedaCategorias.CheckBoxes = true;
            this.trvBusquedaCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trvBusquedaCategorias.Location = new System.Drawing.Point(8, 99);
            this.trvBusquedaCategorias.Name = "trvBusquedaCategorias";
            this.trvBusquedaCategorias.Size = new System.Drawing.Size(214, 131);
            this.trvBusquedaCategorias.TabIndex = 36;
            // 
            // lblFiltradoCategorias
            // 
            this.lblFiltradoCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblFiltradoCategorias.Location = new System.Drawing.Point(8, 75);
            this.lblFiltradoCategorias.Name = "lblFiltradoCategorias";
            this.lblFiltradoCategorias.Size = new System.Drawing.Size(214, 21);
            this.lblFiltradoCategorias.TabIndex = 2;
            this.lblFiltradoCategorias.Text = "CAT_BUS_CATEGORIAS";
            // 
            // txtBusquedaAvanzada
            // 
            this.txtBusquedaAvanzada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBusquedaAvanzada.Location = new System.Drawing.Point(7, 40);
            this.txtBusquedaAvanzada.Name = "txtBusquedaAvanzada";
            this.txtBusquedaAvanzada.Size = new System.Drawing.Size(215, 20);
            this.txtBusquedaAvanzada.TabIndex = 1;
            this.txtBusquedaAvanzada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusquedaAvanzada_KeyDown);
            // 
            // lblBuscarDescripcion
            // 
            this.lblBuscarDescripcion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblBuscarDescripcion.Location = new System.Drawing.Point(8, 16);
            this.lblBuscarDescripcion.Name = "lblBuscarDescripcion";
            this.lblBuscarDescripcion.Size = new System.Drawing.Size(214, 21);
            this.lblBuscarDescripcion.TabIndex = 0;
            this.lblBuscarDescripcion.Text = "CAT_BUS_DESCRIPCION";
            // 
            // tspMenuCategorias
            // 
            this.tspMenuCategorias.AllowMerge = false;
            this.tspMenuCategorias.BackColor = System.Drawing.Color.Transparent;
            this.tspMenuCategorias.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenuCategorias.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenuCategorias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNuevaCategoria,
            this.tsbEditarCategoria,
            this.tsbEliminarCategoria});
            this.tspMenuCategorias.Location = new System.Drawing.Point(0, 0);
            this.tspMenuCategorias.Name = "tspMenuCategorias";
            this.tspMenuCategorias.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenuCategorias.ShowItemToolTips = false;
            this.tspMenuCategorias.Size = new System.Drawing.Size(239, 26);
            this.tspMenuCategorias.TabIndex = 15;
            this.tspMenuCategorias.Text = "toolStrip1";
            // 
            // tsbNuevaCategoria
            // 
            this.tsbNuevaCategoria.Image = global::ValvaVan.Properties.Resources.mas_24;
            this.tsbNuevaCategoria.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevaCategoria.Name = "tsbNuevaCategoria";
            this.tsbNuevaCategoria.Size = new System.Drawing.Size(88, 16);
            this.tsbNuevaCategoria.Text = "CAT_NUEVO";
            this.tsbNuevaCategoria.Click += new System.EventHandler(this.tsbNuevaCategoria_Click);
            this.tsbNuevaCategoria.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevaCategoria.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEditarCategoria
            // 
            this.tsbEditarCategoria.Image = global::ValvaVan.Properties.Resources.mas_24;
            this.tsbEditarCategoria.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEditarCategoria.Name = "tsbEditarCategoria";
            this.tsbEditarCategoria.Size = new System.Drawing.Size(72, 16);
            this.tsbEditarCategoria.Text = "CAT_EDIT";
            this.tsbEditarCategoria.Click += new System.EventHandler(this.tsbEditarCategoria_Click);
            this.tsbEditarCategoria.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEditarCategoria.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminarCategoria
            // 
            this.tsbEliminarCategoria.Image = global::ValvaVan.Properties.Resources.mas_24;
            this.tsbEliminarCategoria.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminarCategoria.Name = "tsbEliminarCategoria";
            this.tsbEliminarCategoria.Size = new System.Drawing.Size(87, 16);
            this.tsbEliminarCategoria.Text = "CAT_DELETE";
            this.tsbEliminarCategoria.Click += new System.EventHandler(this.tsbEliminarCategoria_Click);
            this.tsbEliminarCategoria.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminarCategoria.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(209, 235, 247);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(1010, 632);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralProductos";
            this.Text = "CAT_PRODUCTOS";
            this.Shown += new System.EventHandler(this.frmGeneralProductos_load);
            this.Resize += new System.EventHandler(this.frmGeneralProductos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.catalogViewModelSource)).EndInit();
            this.ctxMenu.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.nTabCategoriasPrincipal.ResumeLayout(false);
            this.nTabCategorias.ResumeLayout(false);
            this.nTabFabricantes.ResumeLayout(false);
            this.nTabProveedores.ResumeLayout(false);
            this.nTabBuscar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tspMenuCategorias.ResumeLayout(false);
            this.tspMenuCategorias.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbValidarInline;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargarImagenes;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvProductos;
        private System.Windows.Forms.TreeView trvCategorias;
        private Nevron.UI.WinForm.Controls.NTabControl nTabCategoriasPrincipal;
        private Nevron.UI.WinForm.Controls.NTabPage nTabCategorias;
        private Nevron.UI.WinForm.Controls.NTabPage nTabFabricantes;
        private Nevron.UI.WinForm.Controls.NTabPage nTabProveedores;
        private Nevron.UI.WinForm.Controls.NTabPage nTabBuscar;
        private System.Windows.Forms.ListBox lstFabricantes;
        private System.Windows.Forms.BindingSource catalogViewModelSource;
        private System.Windows.Forms.ToolStrip tspMenuCategorias;
        private System.Windows.Forms.ToolStripLabel tsbNuevaCategoria;
        private System.Windows.Forms.ToolStripLabel tsbEditarCategoria;
        private System.Windows.Forms.ToolStripLabel tsbEliminarCategoria;
        private System.Windows.Forms.ListBox lstProveedores;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtBusquedaAvanzada;
        private System.Windows.Forms.Label lblBuscarDescripcion;
        private System.Windows.Forms.Label lblFiltradoCategorias;
        private System.Windows.Forms.Label lblFiltradoProveedores;
        private System.Windows.Forms.Label lblFiltradoFabricantes;
        private System.Windows.Forms.TreeView trvBusquedaCategorias;
        private System.Windows.Forms.CheckedListBox lstFiltroProveedor;
        private System.Windows.Forms.CheckedListBox lstFiltroFabricantes;
        private System.Windows.Forms.Button btnBuscarAvanzado;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        public System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros;
        private System.Windows.Forms.ToolStripComboBox tscVisualizarRegistros;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenuActualizar;
        private System.Windows.Forms.ToolStripMenuItem cMenuAnadirNuevo;
        private System.Windows.Forms.ToolStripMenuItem cMenuEditar;
        private System.Windows.Forms.ToolStripMenuItem cMenuEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cMenuDatosAvanzados;
        private System.Windows.Forms.ToolStripMenuItem cMenuSeguimiento;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem enviarAlDiseñadorDeEtiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMenuUnaEtiqueta;
        private System.Windows.Forms.ToolStripMenuItem cMenuTodasEtiquetas;
        private System.Windows.Forms.ToolStripMenuItem cMenuCantidadFija;
        private System.Windows.Forms.ToolStripTextBox cMenuTextoCantidadEtiquetas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenuChkEliminarAntes;
        private System.Windows.Forms.ToolStripMenuItem cMenuChkPrevisualizar;
        private System.Windows.Forms.ToolStripMenuItem cMenuChkTrasladarDescuentos;
        private System.Windows.Forms.ToolStripLabel tsbNumerosSerie;
    }
}
