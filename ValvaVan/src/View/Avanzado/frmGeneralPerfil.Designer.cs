namespace ValvaVan.View.Avanzado
{
    partial class frmGeneralPerfil
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvClientes;
        private System.Windows.Forms.ToolStripLabel tsbPermisos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPerfil));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvClientes = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbPermisos = new System.Windows.Forms.ToolStripLabel();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.DataPropertyName = "id_profile";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcard;
            this.gridColumn1.Name = "EMP_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "name";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcard;
            this.gridColumn2.Name = "EMP_NOMBRE";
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
            this.mshFormulario.TabIndex = 4;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvClientes);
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
            // 
            // 
            // 
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvClientes.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvClientes.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            background4.BackFillType = DevComponents.DotNetBar.SuperGrid.Style.BackFillType.Gradient;
            background4.Color1 = System.Drawing.SystemColors.GrayText;
            background4.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.FilterBackground = background4;
            background5.Color1 = System.Drawing.SystemColors.GrayText;
            background5.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background5;
            background6.Color1 = System.Drawing.SystemColors.GrayText;
            background6.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground = background6;
            borderColor1.Bottom = System.Drawing.SystemColors.GrayText;
            borderColor1.Left = System.Drawing.SystemColors.GrayText;
            borderColor1.Right = System.Drawing.SystemColors.GrayText;
            borderColor1.Top = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor1;
            background7.Color1 = System.Drawing.SystemColors.GrayText;
            background7.Color2 = System.Drawing.SystemColors.GrayText;
            this.dgvClientes.DefaultVisualStyles.HeaderStyles.Default.Background = background7;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvClientes.ForeColor = System.Drawing.Color.Black;
            this.dgvClientes.Location = new System.Drawing.Point(0, 53);
            this.dgvClientes.Margin = new System.Windows.Forms.Padding(0);
            this.dgvClientes.Name = "dgvClientes";
            // 
            // 
            // 
            this.dgvClientes.PrimaryGrid.AllowEdit = false;
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvClientes.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvClientes.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableRowFiltering = true;
            this.dgvClientes.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvClientes.PrimaryGrid.Filter.Visible = true;
            this.dgvClientes.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvClientes.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvClientes.Size = new System.Drawing.Size(957, 488);
            this.dgvClientes.TabIndex = 11;
            this.dgvClientes.Text = "Clientes";
            this.dgvClientes.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvClientes_CellClick);
            this.dgvClientes.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvClientes_CellDoubleClick);
            this.dgvClientes.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            this.dgvClientes.Click += new System.EventHandler(this.dgvClientes_Click);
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
            this.tsbPermisos});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 27);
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
            this.tsbRecargar.Size = new System.Drawing.Size(111, 17);
            this.tsbRecargar.Text = "EMP_RECARGAR";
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
            this.tsbNuevoCliente.Size = new System.Drawing.Size(131, 17);
            this.tsbNuevoCliente.Text = "EMP_NUEVO_PERFIL";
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
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(130, 17);
            this.tsbEdiciónAvanzada.Text = "EMP_EDITAR_PERFIL";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPermisos
            // 
            this.tsbPermisos.Image = ((System.Drawing.Image)(resources.GetObject("tsbPermisos.Image")));
            this.tsbPermisos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPermisos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPermisos.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPermisos.Name = "tsbPermisos";
            this.tsbPermisos.Size = new System.Drawing.Size(107, 17);
            this.tsbPermisos.Text = "EMP_PERMISOS";
            this.tsbPermisos.Click += new System.EventHandler(this.tspPermisos_Click);
            this.tsbPermisos.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPermisos.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // frmGeneralPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(958, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPerfil";
            this.Text = "EMP_LISTA_PERFILES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralClientes_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
