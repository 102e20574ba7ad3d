namespace ValvaVan.View.Almacenes
{
    partial class frmGeneralPasillos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPasillos));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPasillo = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPasillos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.DataPropertyName = "id_aisle";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn1.Name = "ALM_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn2.Name = "ALM_REFERENCIA";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.DataPropertyName = "name";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn3.Name = "ALM_ALMACEN";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.DataPropertyName = "Description";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn4.Name = "ALM_DESCR_PASILLO";
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdiciónAvanzada,
            this.tsbNuevoPasillo,
            this.tsbRecargar,
            this.tsbEliminar});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(804, 26);
            this.tspMenu.Stretch = true;
            this.tspMenu.TabIndex = 12;
            this.tspMenu.Text = "toolStrip1";
            this.tspMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tspMenu_ItemClicked);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(140, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_PASILLO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoPasillo
            // 
            this.tsbNuevoPasillo.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoPasillo.Image")));
            this.tsbNuevoPasillo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoPasillo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoPasillo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoPasillo.Name = "tsbNuevoPasillo";
            this.tsbNuevoPasillo.Size = new System.Drawing.Size(141, 16);
            this.tsbNuevoPasillo.Text = "ALM_NUEVO_PASILLO";
            this.tsbNuevoPasillo.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoPasillo.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoPasillo.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(112, 16);
            this.tsbRecargar.Text = "ALM_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(155, 16);
            this.tsbEliminar.Text = "ALM_ELIMINAR_PASILLO";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(804, 26);
            this.mshFormulario.TabIndex = 11;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPasillos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(804, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPasillos
            // 
            this.dgvPasillos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPasillos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPasillos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.dgvPasillos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPasillos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPasillos.ForeColor = System.Drawing.Color.Black;
            this.dgvPasillos.Location = new System.Drawing.Point(0, 52);
            this.dgvPasillos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvPasillos.Name = "dgvPasillos";
            // 
            // 
            // 
            this.dgvPasillos.PrimaryGrid.AllowEdit = false;
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPasillos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPasillos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableRowFiltering = true;
            // 
            // 
            // 
            this.dgvPasillos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPasillos.PrimaryGrid.Filter.Visible = true;
            this.dgvPasillos.Size = new System.Drawing.Size(804, 489);
            this.dgvPasillos.TabIndex = 14;
            this.dgvPasillos.Text = "Pedidos";
            this.dgvPasillos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPasillos_CellClick);
            this.dgvPasillos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPasillos_CellDoubleClick);
            // 
            // frmGeneralPasillos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(808, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPasillos";
            this.Text = "ALM_PASILLOS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAlmacenes_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoPasillo;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPasillos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
    }
}
