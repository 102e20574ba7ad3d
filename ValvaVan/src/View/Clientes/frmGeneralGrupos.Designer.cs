namespace ValvaVan.View.Clientes
{
    partial class frmGeneralGrupos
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
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralGrupos));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvClientes = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.gpbFiltroEspecial = new System.Windows.Forms.GroupBox();
            this.rdNoMuestranPrecios = new System.Windows.Forms.RadioButton();
            this.rdMuestranPrecios = new System.Windows.Forms.RadioButton();
            this.rdConTarifas = new System.Windows.Forms.RadioButton();
            this.rdConDescuentos = new System.Windows.Forms.RadioButton();
            this.rdSinImpuestos = new System.Windows.Forms.RadioButton();
            this.rdConImpuestos = new System.Windows.Forms.RadioButton();
            this.rdMostrarTodos = new System.Windows.Forms.RadioButton();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.gpbFiltroEspecial.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_group";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "CLI_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "CLI_NOMBRE";
            this.gridColumn2.Width = 300;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "reduction";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "CLI_REDUCCION";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "show_prices";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridSwitchButtonEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "CLI_VER_PRECIO";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "price_display_method";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridSwitchButtonEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "CLI_METODO_PRECIO";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.AllowSelection = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "date_add";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "CLI_DATE_ADD";
            this.gridColumn6.Width = 115;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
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
            this.tsbValidarInline});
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(128, 16);
            this.tsbNuevoCliente.Text = "CLI_NUEVO_GRUPO";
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
            // dgvClientes
            // 
            this.dgvClientes.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvClientes.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvClientes.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.Location = new System.Drawing.Point(0, 52);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvClientes.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvClientes.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableRowFiltering = true;
            this.dgvClientes.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvClientes.PrimaryGrid.Filter.Visible = true;
            this.dgvClientes.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvClientes.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.dgvClientes.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvClientes.Size = new System.Drawing.Size(700, 489);
            this.dgvClientes.TabIndex = 13;
            this.dgvClientes.Text = "Grupos";
            this.dgvClientes.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvClientes_CellClick);
            this.dgvClientes.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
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
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.gpbFiltroEspecial);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBuscador.Location = new System.Drawing.Point(700, 52);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(257, 489);
            this.pnlBuscador.TabIndex = 58;
            // 
            // gpbFiltroEspecial
            // 
            this.gpbFiltroEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.gpbFiltroEspecial.Controls.Add(this.rdNoMuestranPrecios);
            this.gpbFiltroEspecial.Controls.Add(this.rdMuestranPrecios);
            this.gpbFiltroEspecial.Controls.Add(this.rdConTarifas);
            this.gpbFiltroEspecial.Controls.Add(this.rdConDescuentos);
            this.gpbFiltroEspecial.Controls.Add(this.rdSinImpuestos);
            this.gpbFiltroEspecial.Controls.Add(this.rdConImpuestos);
            this.gpbFiltroEspecial.Controls.Add(this.rdMostrarTodos);
            this.gpbFiltroEspecial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbFiltroEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.gpbFiltroEspecial.Location = new System.Drawing.Point(10, 10);
            this.gpbFiltroEspecial.Name = "gpbFiltroEspecial";
            this.gpbFiltroEspecial.Size = new System.Drawing.Size(225, 221);
            this.gpbFiltroEspecial.TabIndex = 61;
            this.gpbFiltroEspecial.TabStop = false;
            this.gpbFiltroEspecial.Text = "CLI_FILTROS";
            // 
            // rdNoMuestranPrecios
            // 
            this.rdNoMuestranPrecios.AutoSize = true;
            this.rdNoMuestranPrecios.Location = new System.Drawing.Point(11, 181);
            this.rdNoMuestranPrecios.Name = "rdNoMuestranPrecios";
            this.rdNoMuestranPrecios.Size = new System.Drawing.Size(182, 19);
            this.rdNoMuestranPrecios.TabIndex = 6;
            this.rdNoMuestranPrecios.Text = "CLI_SIN_ACCESO_PRECIOS";
            this.rdNoMuestranPrecios.UseVisualStyleBackColor = true;
            this.rdNoMuestranPrecios.Click += new System.EventHandler(this.rdNoMuestranPrecios_Click);
            // 
            // rdMuestranPrecios
            // 
            this.rdMuestranPrecios.AutoSize = true;
            this.rdMuestranPrecios.Location = new System.Drawing.Point(11, 156);
            this.rdMuestranPrecios.Name = "rdMuestranPrecios";
            this.rdMuestranPrecios.Size = new System.Drawing.Size(188, 19);
            this.rdMuestranPrecios.TabIndex = 5;
            this.rdMuestranPrecios.Text = "CLI_CON_ACCESO_PRECIOS";
            this.rdMuestranPrecios.UseVisualStyleBackColor = true;
            this.rdMuestranPrecios.Click += new System.EventHandler(this.rdMuestranPrecios_Click);
            // 
            // rdConTarifas
            // 
            this.rdConTarifas.AutoSize = true;
            this.rdConTarifas.Location = new System.Drawing.Point(11, 131);
            this.rdConTarifas.Name = "rdConTarifas";
            this.rdConTarifas.Size = new System.Drawing.Size(128, 19);
            this.rdConTarifas.TabIndex = 4;
            this.rdConTarifas.Text = "CLI_CON_TARIFAS";
            this.rdConTarifas.UseVisualStyleBackColor = true;
            this.rdConTarifas.Click += new System.EventHandler(this.rdConTarifas_Click);
            // 
            // rdConDescuentos
            // 
            this.rdConDescuentos.AutoSize = true;
            this.rdConDescuentos.Location = new System.Drawing.Point(11, 106);
            this.rdConDescuentos.Name = "rdConDescuentos";
            this.rdConDescuentos.Size = new System.Drawing.Size(160, 19);
            this.rdConDescuentos.TabIndex = 3;
            this.rdConDescuentos.Text = "CLI_CON_DESCUENTOS";
            this.rdConDescuentos.UseVisualStyleBackColor = true;
            this.rdConDescuentos.Click += new System.EventHandler(this.rdConDescuentos_Click);
            // 
            // rdSinImpuestos
            // 
            this.rdSinImpuestos.AutoSize = true;
            this.rdSinImpuestos.Location = new System.Drawing.Point(11, 81);
            this.rdSinImpuestos.Name = "rdSinImpuestos";
            this.rdSinImpuestos.Size = new System.Drawing.Size(144, 19);
            this.rdSinImpuestos.TabIndex = 2;
            this.rdSinImpuestos.Text = "CLI_SIN_IMPUESTOS";
            this.rdSinImpuestos.UseVisualStyleBackColor = true;
            this.rdSinImpuestos.Click += new System.EventHandler(this.rdSinImpuestos_Click);
            // 
            // rdConImpuestos
            // 
            this.rdConImpuestos.AutoSize = true;
            this.rdConImpuestos.Location = new System.Drawing.Point(11, 56);
            this.rdConImpuestos.Name = "rdConImpuestos";
            this.rdConImpuestos.Size = new System.Drawing.Size(150, 19);
            this.rdConImpuestos.TabIndex = 1;
            this.rdConImpuestos.Text = "CLI_CON_IMPUESTOS";
            this.rdConImpuestos.UseVisualStyleBackColor = true;
            this.rdConImpuestos.Click += new System.EventHandler(this.rdConImpuestos_Click);
            // 
            // rdMostrarTodos
            // 
            this.rdMostrarTodos.AutoSize = true;
            this.rdMostrarTodos.Checked = true;
            this.rdMostrarTodos.Location = new System.Drawing.Point(11, 31);
            this.rdMostrarTodos.Name = "rdMostrarTodos";
            this.rdMostrarTodos.Size = new System.Drawing.Size(156, 19);
            this.rdMostrarTodos.TabIndex = 0;
            this.rdMostrarTodos.TabStop = true;
            this.rdMostrarTodos.Text = "CLI_MOSTRAR_TODOS";
            this.rdMostrarTodos.UseVisualStyleBackColor = true;
            this.rdMostrarTodos.Click += new System.EventHandler(this.rdMostrarTodos_Click);
            // 
            // frmGeneralGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(959, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralGrupos";
            this.Text = "CLI_GRUPOS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralGrupos_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlBuscador.ResumeLayout(false);
            this.gpbFiltroEspecial.ResumeLayout(false);
            this.gpbFiltroEspecial.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbValidarInline;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvClientes;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.GroupBox gpbFiltroEspecial;
        private System.Windows.Forms.RadioButton rdSinImpuestos;
        private System.Windows.Forms.RadioButton rdConImpuestos;
        private System.Windows.Forms.RadioButton rdMostrarTodos;
        private System.Windows.Forms.RadioButton rdNoMuestranPrecios;
        private System.Windows.Forms.RadioButton rdMuestranPrecios;
        private System.Windows.Forms.RadioButton rdConTarifas;
        private System.Windows.Forms.RadioButton rdConDescuentos;
    }
}
