namespace ValvaVan.View.Vendedores
{
    partial class frmGeneralVendedores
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
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralVendedores));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvVendedores = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.gpbFiltroEspecial = new System.Windows.Forms.GroupBox();
            this.rdSinComisiones = new System.Windows.Forms.RadioButton();
            this.rdComisionesPendientes = new System.Windows.Forms.RadioButton();
            this.rdMostrarTodos = new System.Windows.Forms.RadioButton();
            this.cmbVisualizar = new System.Windows.Forms.ComboBox();
            this.lblVisualizarRegistros = new System.Windows.Forms.Label();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoVendedor = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbMostrarComisiones = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.gpbFiltroEspecial.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvVendedores);
            this.pnlPrincipal.Controls.Add(this.pnlBuscador);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(927, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvVendedores
            // 
            this.dgvVendedores.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvVendedores.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvVendedores.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvVendedores.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvVendedores.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvVendedores.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvVendedores.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvVendedores.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.dgvVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVendedores.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvVendedores.ForeColor = System.Drawing.Color.Black;
            this.dgvVendedores.Location = new System.Drawing.Point(0, 52);
            this.dgvVendedores.Name = "dgvVendedores";
            this.dgvVendedores.PrimaryGrid.AllowEdit = false;
            this.dgvVendedores.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvVendedores.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvVendedores.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvVendedores.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvVendedores.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvVendedores.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvVendedores.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvVendedores.PrimaryGrid.EnableFiltering = true;
            this.dgvVendedores.PrimaryGrid.EnableRowFiltering = true;
            this.dgvVendedores.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvVendedores.PrimaryGrid.Filter.Visible = true;
            this.dgvVendedores.PrimaryGrid.MultiSelect = false;
            this.dgvVendedores.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvVendedores.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvVendedores.Size = new System.Drawing.Size(679, 489);
            this.dgvVendedores.TabIndex = 17;
            this.dgvVendedores.Tag = "";
            this.dgvVendedores.Text = "Pedidos";
            this.dgvVendedores.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvVendedores_CellClick);
            this.dgvVendedores.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvVendedores_CellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_seller";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "VEN_ID";
            this.gridColumn1.ReadOnly = true;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "nombre";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "VEN_NOMBRE";
            this.gridColumn2.ReadOnly = true;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "apellidos";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "VEN_APELLIDOS";
            this.gridColumn3.ReadOnly = true;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "email";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "VEN_MAIL";
            this.gridColumn4.ReadOnly = true;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding4.Right = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding4;
            this.gridColumn5.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            background4.Color1 = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gridColumn5.CellStyles.ReadOnly.Background = background4;
            this.gridColumn5.CellStyles.ReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding5.Right = 5;
            this.gridColumn5.CellStyles.ReadOnly.Padding = padding5;
            this.gridColumn5.CellStyles.ReadOnly.TextColor = System.Drawing.Color.White;
            this.gridColumn5.DataPropertyName = "comision";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "VEN_COMISION";
            this.gridColumn5.ReadOnly = true;
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.gpbFiltroEspecial);
            this.pnlBuscador.Controls.Add(this.cmbVisualizar);
            this.pnlBuscador.Controls.Add(this.lblVisualizarRegistros);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBuscador.Location = new System.Drawing.Point(679, 52);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(248, 489);
            this.pnlBuscador.TabIndex = 58;
            // 
            // gpbFiltroEspecial
            // 
            this.gpbFiltroEspecial.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.gpbFiltroEspecial.Controls.Add(this.rdSinComisiones);
            this.gpbFiltroEspecial.Controls.Add(this.rdComisionesPendientes);
            this.gpbFiltroEspecial.Controls.Add(this.rdMostrarTodos);
            this.gpbFiltroEspecial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbFiltroEspecial.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.gpbFiltroEspecial.Location = new System.Drawing.Point(10, 46);
            this.gpbFiltroEspecial.Name = "gpbFiltroEspecial";
            this.gpbFiltroEspecial.Size = new System.Drawing.Size(225, 124);
            this.gpbFiltroEspecial.TabIndex = 61;
            this.gpbFiltroEspecial.TabStop = false;
            this.gpbFiltroEspecial.Text = "VEN_FILTROS";
            // 
            // rdSinComisiones
            // 
            this.rdSinComisiones.AutoSize = true;
            this.rdSinComisiones.Location = new System.Drawing.Point(11, 81);
            this.rdSinComisiones.Name = "rdSinComisiones";
            this.rdSinComisiones.Size = new System.Drawing.Size(154, 19);
            this.rdSinComisiones.TabIndex = 2;
            this.rdSinComisiones.Text = "VEN_SIN_COMISIONES";
            this.rdSinComisiones.UseVisualStyleBackColor = true;
            this.rdSinComisiones.Click += new System.EventHandler(this.rdSinComisiones_Click);
            // 
            // rdComisionesPendientes
            // 
            this.rdComisionesPendientes.AutoSize = true;
            this.rdComisionesPendientes.Location = new System.Drawing.Point(11, 56);
            this.rdComisionesPendientes.Name = "rdComisionesPendientes";
            this.rdComisionesPendientes.Size = new System.Drawing.Size(160, 19);
            this.rdComisionesPendientes.TabIndex = 1;
            this.rdComisionesPendientes.Text = "VEN_CON_COMISIONES";
            this.rdComisionesPendientes.UseVisualStyleBackColor = true;
            this.rdComisionesPendientes.Click += new System.EventHandler(this.rdComisionesPendientes_Click);
            // 
            // rdMostrarTodos
            // 
            this.rdMostrarTodos.AutoSize = true;
            this.rdMostrarTodos.Checked = true;
            this.rdMostrarTodos.Location = new System.Drawing.Point(11, 31);
            this.rdMostrarTodos.Name = "rdMostrarTodos";
            this.rdMostrarTodos.Size = new System.Drawing.Size(161, 19);
            this.rdMostrarTodos.TabIndex = 0;
            this.rdMostrarTodos.TabStop = true;
            this.rdMostrarTodos.Text = "VEN_MOSTRAR_TODOS";
            this.rdMostrarTodos.UseVisualStyleBackColor = true;
            this.rdMostrarTodos.Click += new System.EventHandler(this.rdMostrarTodos_Click);
            // 
            // cmbVisualizar
            // 
            this.cmbVisualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisualizar.FormattingEnabled = true;
            this.cmbVisualizar.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.cmbVisualizar.Location = new System.Drawing.Point(131, 10);
            this.cmbVisualizar.Name = "cmbVisualizar";
            this.cmbVisualizar.Size = new System.Drawing.Size(104, 21);
            this.cmbVisualizar.TabIndex = 58;
            // 
            // lblVisualizarRegistros
            // 
            this.lblVisualizarRegistros.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisualizarRegistros.Location = new System.Drawing.Point(4, 12);
            this.lblVisualizarRegistros.Name = "lblVisualizarRegistros";
            this.lblVisualizarRegistros.Size = new System.Drawing.Size(122, 17);
            this.lblVisualizarRegistros.TabIndex = 57;
            this.lblVisualizarRegistros.Text = "VEN_VISUALIZA_REGISTROS";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoVendedor,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbMostrarComisiones});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(927, 26);
            this.tspMenu.TabIndex = 16;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(109, 16);
            this.tsbRecargar.Text = "VEN_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoVendedor
            // 
            this.tsbNuevoVendedor.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoVendedor.Image")));
            this.tsbNuevoVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoVendedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoVendedor.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoVendedor.Name = "tsbNuevoVendedor";
            this.tsbNuevoVendedor.Size = new System.Drawing.Size(154, 16);
            this.tsbNuevoVendedor.Text = "VEN_NUEVO_VENDEDOR";
            this.tsbNuevoVendedor.Click += new System.EventHandler(this.tsbNuevoVendedor_Click);
            this.tsbNuevoVendedor.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoVendedor.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(153, 16);
            this.tsbEdiciónAvanzada.Text = "VEN_EDITAR_VENDEDOR";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(168, 16);
            this.tsbEliminar.Text = "VEN_ELIMINAR_VENDEDOR";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbMostrarComisiones
            // 
            this.tsbMostrarComisiones.BackColor = System.Drawing.Color.Transparent;
            this.tsbMostrarComisiones.Image = ((System.Drawing.Image)(resources.GetObject("tsbMostrarComisiones.Image")));
            this.tsbMostrarComisiones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbMostrarComisiones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMostrarComisiones.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbMostrarComisiones.Name = "tsbMostrarComisiones";
            this.tsbMostrarComisiones.Size = new System.Drawing.Size(231, 16);
            this.tsbMostrarComisiones.Text = "VEN_MOSTRAR_LISTADO_COMISIONES";
            this.tsbMostrarComisiones.Click += new System.EventHandler(this.tsbMostrarComisiones_Click);
            this.tsbMostrarComisiones.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbMostrarComisiones.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(927, 26);
            this.mshFormulario.TabIndex = 15;
            // 
            // frmGeneralVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(928, 543);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralVendedores";
            this.Text = "VEN_LISTA_VENDEDORES";
            this.Load += new System.EventHandler(this.frmGeneralClientes_load);
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralVendedores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlBuscador.ResumeLayout(false);
            this.gpbFiltroEspecial.ResumeLayout(false);
            this.gpbFiltroEspecial.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoVendedor;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvVendedores;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private System.Windows.Forms.ToolStripLabel tsbMostrarComisiones;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.GroupBox gpbFiltroEspecial;
        private System.Windows.Forms.RadioButton rdSinComisiones;
        private System.Windows.Forms.RadioButton rdComisionesPendientes;
        private System.Windows.Forms.RadioButton rdMostrarTodos;
        private System.Windows.Forms.ComboBox cmbVisualizar;
        private System.Windows.Forms.Label lblVisualizarRegistros;
    }
}
