namespace ValvaVan.View.Herramientas
{
    partial class frmGeneralImportaciones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralImportaciones));
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevaTarea = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminarTarea = new System.Windows.Forms.ToolStripLabel();
            this.tsbActivarDesactivar = new System.Windows.Forms.ToolStripLabel();
            this.tsbPropiedades = new System.Windows.Forms.ToolStripLabel();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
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
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dotted;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dotted;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 52);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.PrimaryGrid.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.MultiSelect = false;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(957, 489);
            this.dgvPedidos.TabIndex = 18;
            this.dgvPedidos.Text = "Pedidos";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "id";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn1.Name = "id";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "numero";
            this.gridColumn2.FillWeight = 120;
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn2.HeaderText = "CLI_ID";
            this.gridColumn2.Name = "CLI_ID";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding1.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding1;
            this.gridColumn3.DataPropertyName = "nombre_cliente";
            this.gridColumn3.FillWeight = 200;
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn3.HeaderText = "ALM_DESCRIPCION";
            this.gridColumn3.Name = "DESCRIPCION";
            this.gridColumn3.Width = 220;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding2.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding2;
            this.gridColumn4.DataPropertyName = "total_paid_tax_excl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FillWeight = 120;
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn4.HeaderText = "COM_ULTIMA_EJECUCION";
            this.gridColumn4.Name = "ULTIMA EJECUCIÓN";
            this.gridColumn4.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            padding3.Right = 5;
            this.gridColumn5.CellStyles.Default.Padding = padding3;
            this.gridColumn5.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FillWeight = 120;
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn5.HeaderText = "COM_ULTIMO_ESTADO";
            this.gridColumn5.Name = "ÚLTIMO ESTADO";
            this.gridColumn5.Width = 140;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.CellStyles.Default.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.DataPropertyName = "invoice_date";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn6.HeaderText = "COM_PROXIMA_EJECUCION";
            this.gridColumn6.Name = "PROXIMA EJECUCION";
            this.gridColumn6.Width = 140;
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
            this.tsbNuevaTarea,
            this.tsbEliminarTarea,
            this.tsbActivarDesactivar,
            this.tsbPropiedades});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 26);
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
            this.tsbRecargar.Size = new System.Drawing.Size(109, 16);
            this.tsbRecargar.Text = "TRA_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevaTarea
            // 
            this.tsbNuevaTarea.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevaTarea.Image")));
            this.tsbNuevaTarea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevaTarea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevaTarea.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevaTarea.Name = "tsbNuevaTarea";
            this.tsbNuevaTarea.Size = new System.Drawing.Size(217, 16);
            this.tsbNuevaTarea.Text = "COM_NUEVA_TAREA_IMPORTACION";
            this.tsbNuevaTarea.Click += new System.EventHandler(this.tsbVerFicha_Click);
            this.tsbNuevaTarea.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevaTarea.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminarTarea
            // 
            this.tsbEliminarTarea.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminarTarea.Image")));
            this.tsbEliminarTarea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminarTarea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminarTarea.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminarTarea.Name = "tsbEliminarTarea";
            this.tsbEliminarTarea.Size = new System.Drawing.Size(149, 16);
            this.tsbEliminarTarea.Text = "COM_ELIMINAR_TAREA";
            this.tsbEliminarTarea.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminarTarea.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminarTarea.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbActivarDesactivar
            // 
            this.tsbActivarDesactivar.Image = ((System.Drawing.Image)(resources.GetObject("tsbActivarDesactivar.Image")));
            this.tsbActivarDesactivar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbActivarDesactivar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbActivarDesactivar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbActivarDesactivar.Name = "tsbActivarDesactivar";
            this.tsbActivarDesactivar.Size = new System.Drawing.Size(175, 16);
            this.tsbActivarDesactivar.Text = "COM_ACTIVAR_DESACTIVAR";
            this.tsbActivarDesactivar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbActivarDesactivar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPropiedades
            // 
            this.tsbPropiedades.Image = ((System.Drawing.Image)(resources.GetObject("tsbPropiedades.Image")));
            this.tsbPropiedades.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPropiedades.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropiedades.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPropiedades.Name = "tsbPropiedades";
            this.tsbPropiedades.Size = new System.Drawing.Size(131, 16);
            this.tsbPropiedades.Text = "COM_PROPIEDADES";
            this.tsbPropiedades.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPropiedades.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // frmGeneralImportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(958, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralImportaciones";
            this.Text = "COM_TAREAS_IMPORTACION";
            this.Shown += new System.EventHandler(this.frmGeneralImportaciones_load);
            this.Resize += new System.EventHandler(this.frmGeneralImportaciones_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEliminarTarea;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbNuevaTarea;
        private System.Windows.Forms.ToolStripLabel tsbActivarDesactivar;
        private System.Windows.Forms.ToolStripLabel tsbPropiedades;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
    }
}
