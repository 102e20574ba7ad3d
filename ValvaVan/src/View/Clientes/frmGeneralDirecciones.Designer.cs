using Velvavan;
namespace ValvaVan.View.Clientes
{
    partial class frmGeneralDirecciones
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvaVan.View.Clientes.frmGeneralDirecciones));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerMapa = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvClientes = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.cmbVisualizar = new System.Windows.Forms.ComboBox();
            this.lblVisualizarRegistros = new System.Windows.Forms.Label();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbValidarInline,
            this.tsbVerMapa});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 26);
            this.tspMenu.TabIndex = 12;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(104, 16);
            this.tsbRecargar.Text = "CLI_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(105, 16);
            this.tsbNuevoCliente.Text = "CLI_NUEVA_DIR";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(157, 16);
            this.tsbEdiciónAvanzada.Text = "CLI_EDICION_AVANZADA";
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
            this.tsbEliminar.Size = new System.Drawing.Size(98, 16);
            this.tsbEliminar.Text = "CLI_ELIMINAR";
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
            this.tsbValidarInline.Size = new System.Drawing.Size(132, 16);
            this.tsbValidarInline.Text = "CLI_VALIDAR_INLINE";
            this.tsbValidarInline.Click += new System.EventHandler(this.tsbValidarInline_Click);
            this.tsbValidarInline.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarInline.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbVerMapa
            // 
            this.tsbVerMapa.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerMapa.Image")));
            this.tsbVerMapa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerMapa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerMapa.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerMapa.Name = "tsbVerMapa";
            this.tsbVerMapa.Size = new System.Drawing.Size(103, 16);
            this.tsbVerMapa.Text = "CLI_VER_MAPA";
            this.tsbVerMapa.Click += new System.EventHandler(this.tsbVerMapa_Click);
            this.tsbVerMapa.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerMapa.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvClientes);
            this.pnlPrincipal.Controls.Add(this.pnlBuscador);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvClientes
            // 
            this.dgvClientes.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvClientes.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvClientes.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.Location = new System.Drawing.Point(0, 92);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvClientes.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvClientes.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableRowFiltering = true;
            this.dgvClientes.PrimaryGrid.Filter.FilterImage = ((System.Drawing.Image)(resources.GetObject("resource.FilterImage")));
            this.dgvClientes.PrimaryGrid.Filter.Visible = true;
            this.dgvClientes.PrimaryGrid.MultiSelect = false;
            this.dgvClientes.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvClientes.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvClientes.Size = new System.Drawing.Size(957, 449);
            this.dgvClientes.TabIndex = 61;
            this.dgvClientes.Tag = "";
            this.dgvClientes.Text = "Pedidos";
            this.dgvClientes.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvClientes_CellClick);
            this.dgvClientes.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_address";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn1.FillWeight = 50;
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn1.HeaderText = "CLI_ID";
            this.gridColumn1.Name = "dgcId";
            this.gridColumn1.ReadOnly = true;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "firstname";
            this.gridColumn2.FillWeight = 120;
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn2.HeaderText = "CLI_NOMBRE";
            this.gridColumn2.Name = "dgcNombre";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "lastname";
            this.gridColumn3.FillWeight = 180;
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn3.HeaderText = "CLI_APELLIDOS";
            this.gridColumn3.Name = "dgcApellidos";
            this.gridColumn3.Width = 180;
            // 
            // gridColumn4
            // 
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "address1";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn4.HeaderText = "CLI_DIRECCION";
            this.gridColumn4.Name = "dgcDireccion";
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding4.Right = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding4;
            this.gridColumn5.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.CellStyles.ReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding5.Right = 5;
            this.gridColumn5.CellStyles.ReadOnly.Padding = padding5;
            this.gridColumn5.CellStyles.ReadOnly.TextColor = System.Drawing.Color.White;
            this.gridColumn5.DataPropertyName = "postcode";
            this.gridColumn5.FillWeight = 35;
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn5.HeaderText = "CLI_CODIGO_POSTAL";
            this.gridColumn5.Name = "dgcCodigoPostal";
            this.gridColumn5.Width = 50;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "city";
            this.gridColumn6.FillWeight = 50;
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn6.HeaderText = "CLI_CIUDAD";
            this.gridColumn6.Name = "dgcCiudad";
            this.gridColumn6.Width = 130;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "name";
            this.gridColumn7.FillWeight = 120;
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn7.HeaderText = "CLI_PAIS";
            this.gridColumn7.Name = "dgcPais";
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "phone";
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gridColumn8.HeaderText = "CLI_TELEFONO";
            this.gridColumn8.Name = "dgcTelefono";
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.cmbVisualizar);
            this.pnlBuscador.Controls.Add(this.lblVisualizarRegistros);
            this.pnlBuscador.Controls.Add(this.pnlFiltro);
            this.pnlBuscador.Controls.Add(this.lblFiltro);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBuscador.Location = new System.Drawing.Point(0, 52);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(957, 40);
            this.pnlBuscador.TabIndex = 60;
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
            this.cmbVisualizar.Location = new System.Drawing.Point(493, 9);
            this.cmbVisualizar.Name = "cmbVisualizar";
            this.cmbVisualizar.Size = new System.Drawing.Size(104, 21);
            this.cmbVisualizar.TabIndex = 60;
            this.cmbVisualizar.SelectedIndexChanged += new System.EventHandler(this.cmbVisualizar_SelectedIndexChanged);
            // 
            // lblVisualizarRegistros
            // 
            this.lblVisualizarRegistros.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisualizarRegistros.Location = new System.Drawing.Point(365, 11);
            this.lblVisualizarRegistros.Name = "lblVisualizarRegistros";
            this.lblVisualizarRegistros.Size = new System.Drawing.Size(122, 17);
            this.lblVisualizarRegistros.TabIndex = 59;
            this.lblVisualizarRegistros.Text = "CLI_VISUALIZA_REGISTROS";
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtFiltro);
            this.pnlFiltro.Location = new System.Drawing.Point(128, 5);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlFiltro.Size = new System.Drawing.Size(231, 28);
            this.pnlFiltro.TabIndex = 55;
            this.pnlFiltro.TabStop = true;
            // 
            // txtFiltro
            // 
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(8, 6);
            this.txtFiltro.Margin = new System.Windows.Forms.Padding(5);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(215, 13);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            this.txtFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltro_KeyPress);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFiltro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFiltro.Location = new System.Drawing.Point(14, 11);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(139, 15);
            this.lblFiltro.TabIndex = 56;
            this.lblFiltro.Text = "CLI_FILTRO_INTELIGENTE";
            this.lblFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGeneralDirecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(986, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralDirecciones";
            this.Text = "CLI_DIRECCIONES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralDirecciones_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlBuscador.ResumeLayout(false);
            this.pnlBuscador.PerformLayout();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Data.DataTable dtbClientes;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbValidarInline;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStripLabel tsbVerMapa;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.Panel pnlFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.ComboBox cmbVisualizar;
        private System.Windows.Forms.Label lblVisualizarRegistros;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvClientes;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
    }
}
