namespace ValvaVan.View.Clientes
{
    partial class frmGeneralCredito
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding14 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding15 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding16 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background70 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background71 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background72 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background73 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background74 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background75 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor97 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background76 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralCredito));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvClientes = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.gpbFiltroEspecial = new System.Windows.Forms.GroupBox();
            this.rdSinDeudas = new System.Windows.Forms.RadioButton();
            this.rdConDeudas = new System.Windows.Forms.RadioButton();
            this.rdMostrarTodos = new System.Windows.Forms.RadioButton();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.gpbFiltroEspecial.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_customer";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn1.Name = "CLI_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding14.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding14;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn2.Name = "CLI_NOMBRE";
            this.gridColumn2.Width = 260;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding15.Right = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding15;
            this.gridColumn3.DataPropertyName = "credit_max";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn3.Name = "CLI_MAXIMO_CREDITO";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding16.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding16;
            this.gridColumn4.DataPropertyName = "credito";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Contains;
            this.gridColumn4.Name = "CLI_CREDITO_DISPONIBLE";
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
            this.mshFormulario.Size = new System.Drawing.Size(717, 24);
            this.mshFormulario.TabIndex = 4;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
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
            this.pnlPrincipal.Size = new System.Drawing.Size(717, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvClientes
            // 
            this.dgvClientes.BackColor = System.Drawing.Color.White;
            background70.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvClientes.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background70;
            background71.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background71.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.Selected.Background = background71;
            background72.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background72.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background72;
            background73.BackFillType = DevComponents.DotNetBar.SuperGrid.Style.BackFillType.TransientGradient;
            background73.Color1 = System.Drawing.SystemColors.GrayText;
            background73.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.FilterBackground = background73;
            background74.Color1 = System.Drawing.SystemColors.GrayText;
            background74.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background74;
            background75.Color1 = System.Drawing.SystemColors.GrayText;
            background75.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground = background75;
            borderColor97.Bottom = System.Drawing.SystemColors.GrayText;
            borderColor97.Left = System.Drawing.SystemColors.GrayText;
            borderColor97.Right = System.Drawing.SystemColors.GrayText;
            borderColor97.Top = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor97;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Hatch;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Hatch;
            background76.Color1 = System.Drawing.SystemColors.GrayText;
            background76.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.HeaderStyles.Default.Background = background76;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvClientes.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.Location = new System.Drawing.Point(0, 50);
            this.dgvClientes.Margin = new System.Windows.Forms.Padding(0);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.PrimaryGrid.AllowEdit = false;
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvClientes.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvClientes.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableRowFiltering = true;
            this.dgvClientes.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvClientes.PrimaryGrid.Filter.Visible = true;
            this.dgvClientes.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.dgvClientes.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvClientes.Size = new System.Drawing.Size(460, 491);
            this.dgvClientes.TabIndex = 11;
            this.dgvClientes.Text = "Clientes";
            this.dgvClientes.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvClientes_CellClick);
            this.dgvClientes.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvClientes_CellDoubleClick);
            this.dgvClientes.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.gpbFiltroEspecial);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBuscador.Location = new System.Drawing.Point(460, 50);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(257, 491);
            this.pnlBuscador.TabIndex = 59;
            // 
            // gpbFiltroEspecial
            // 
            this.gpbFiltroEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.gpbFiltroEspecial.Controls.Add(this.rdSinDeudas);
            this.gpbFiltroEspecial.Controls.Add(this.rdConDeudas);
            this.gpbFiltroEspecial.Controls.Add(this.rdMostrarTodos);
            this.gpbFiltroEspecial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbFiltroEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.gpbFiltroEspecial.Location = new System.Drawing.Point(10, 10);
            this.gpbFiltroEspecial.Name = "gpbFiltroEspecial";
            this.gpbFiltroEspecial.Size = new System.Drawing.Size(225, 128);
            this.gpbFiltroEspecial.TabIndex = 61;
            this.gpbFiltroEspecial.TabStop = false;
            this.gpbFiltroEspecial.Text = "CLI_FILTROS";
            // 
            // rdSinDeudas
            // 
            this.rdSinDeudas.AutoSize = true;
            this.rdSinDeudas.Location = new System.Drawing.Point(11, 81);
            this.rdSinDeudas.Name = "rdSinDeudas";
            this.rdSinDeudas.Size = new System.Drawing.Size(123, 19);
            this.rdSinDeudas.TabIndex = 2;
            this.rdSinDeudas.Text = "CLI_SIN_DEUDAS";
            this.rdSinDeudas.UseVisualStyleBackColor = true;
            this.rdSinDeudas.Click += new System.EventHandler(this.rdSinDeudas_Click);
            // 
            // rdConDeudas
            // 
            this.rdConDeudas.AutoSize = true;
            this.rdConDeudas.Location = new System.Drawing.Point(11, 56);
            this.rdConDeudas.Name = "rdConDeudas";
            this.rdConDeudas.Size = new System.Drawing.Size(129, 19);
            this.rdConDeudas.TabIndex = 1;
            this.rdConDeudas.Text = "CLI_COD_DEUDAS";
            this.rdConDeudas.UseVisualStyleBackColor = true;
            this.rdConDeudas.Click += new System.EventHandler(this.rdConDeudas_Click);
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
            this.tsbEliminar});
            this.tspMenu.Location = new System.Drawing.Point(0, 24);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(717, 26);
            this.tspMenu.TabIndex = 10;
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(136, 16);
            this.tsbNuevoCliente.Text = "CLI_NUEVO_CREDITO";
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
            // frmGeneralCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(718, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralCredito";
            this.Text = "CLI_NUEVO_CREDITO";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralClientes_Resize);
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

        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvClientes;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.GroupBox gpbFiltroEspecial;
        private System.Windows.Forms.RadioButton rdSinDeudas;
        private System.Windows.Forms.RadioButton rdConDeudas;
        private System.Windows.Forms.RadioButton rdMostrarTodos;
    }
}
