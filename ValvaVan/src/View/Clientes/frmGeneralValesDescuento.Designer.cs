namespace ValvaVan.View.Clientes
{
    partial class frmGeneralValesDescuento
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralValesDescuento));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvValesDescuento = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Descripcion = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Fecha_caducidad = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Importe = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Cantidad = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Codigo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Activo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu2 = new System.Windows.Forms.ToolStrip();
            this.tsbNuevoVale = new System.Windows.Forms.ToolStripLabel();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimirVale = new System.Windows.Forms.ToolStripLabel();
            this.tslSelectClient = new System.Windows.Forms.ToolStripLabel();
            this.tsltodosclientes = new System.Windows.Forms.ToolStripLabel();
            this.tslCliente = new System.Windows.Forms.ToolStripLabel();
            this.tslImporteVales = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu2.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.Location = new System.Drawing.Point(0, 52);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 32;
            this.superGridControl1.PrimaryGrid.EnableColumnFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableRowFiltering = true;
            this.superGridControl1.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.superGridControl1.PrimaryGrid.Filter.Visible = true;
            this.superGridControl1.Size = new System.Drawing.Size(734, 490);
            this.superGridControl1.TabIndex = 15;
            this.superGridControl1.Text = "Pedidos";
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "btn_cerrar_16.png");
            this.ImageList1.Images.SetKeyName(1, "active.png");
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvValesDescuento);
            this.pnlPrincipal.Controls.Add(this.tspMenu2);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(885, 624);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvValesDescuento
            // 
            this.dgvValesDescuento.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvValesDescuento.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvValesDescuento.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.dgvValesDescuento.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvValesDescuento.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvValesDescuento.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvValesDescuento.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvValesDescuento.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.dgvValesDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvValesDescuento.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvValesDescuento.ForeColor = System.Drawing.Color.Black;
            this.dgvValesDescuento.Location = new System.Drawing.Point(0, 87);
            this.dgvValesDescuento.Name = "dgvValesDescuento";
            this.dgvValesDescuento.PrimaryGrid.AllowEdit = false;
            this.dgvValesDescuento.PrimaryGrid.ColumnHeader.RowHeaderText = "";
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.id);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Descripcion);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Fecha_caducidad);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Importe);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Cantidad);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Codigo);
            this.dgvValesDescuento.PrimaryGrid.Columns.Add(this.Activo);
            this.dgvValesDescuento.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvValesDescuento.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvValesDescuento.PrimaryGrid.EnableFiltering = true;
            this.dgvValesDescuento.PrimaryGrid.EnableRowFiltering = true;
            this.dgvValesDescuento.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvValesDescuento.PrimaryGrid.Filter.Visible = true;
            this.dgvValesDescuento.PrimaryGrid.RowHeaderWidth = 0;
            this.dgvValesDescuento.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvValesDescuento.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvValesDescuento.Size = new System.Drawing.Size(885, 537);
            this.dgvValesDescuento.TabIndex = 1;
            this.dgvValesDescuento.Text = "Comisiones";
            this.dgvValesDescuento.Click += new System.EventHandler(this.dgvValesDescuento_Click);
            // 
            // id
            // 
            this.id.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.id.DataPropertyName = "Id_cart_rule";
            this.id.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.id.HeaderText = "CLI_ID";
            this.id.Name = "id";
            // 
            // Descripcion
            // 
            this.Descripcion.AllowEdit = false;
            this.Descripcion.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.Descripcion.DataPropertyName = "Description";
            this.Descripcion.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Descripcion.HeaderText = "PED_DESCRIPCION";
            this.Descripcion.Name = "Descripción";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Width = 350;
            // 
            // Fecha_caducidad
            // 
            this.Fecha_caducidad.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            padding1.Left = 5;
            this.Fecha_caducidad.CellStyles.Default.Padding = padding1;
            this.Fecha_caducidad.DataPropertyName = "Date_to";
            this.Fecha_caducidad.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Fecha_caducidad.HeaderText = "ALM_FECHA_CADUCIDAD";
            this.Fecha_caducidad.Name = "Fecha caducidad";
            this.Fecha_caducidad.ReadOnly = true;
            this.Fecha_caducidad.Width = 135;
            // 
            // Importe
            // 
            this.Importe.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.Importe.DataPropertyName = "tipo_vale";
            this.Importe.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Importe.HeaderText = "PED_IMPORTE";
            this.Importe.Name = "Importe";
            // 
            // Cantidad
            // 
            this.Cantidad.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.Cantidad.DataPropertyName = "Quantity";
            this.Cantidad.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Cantidad.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Cantidad.HeaderText = "PRES_CANT";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.Codigo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Codigo.DataPropertyName = "Code";
            this.Codigo.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Codigo.HeaderText = "TPV_CODIGO";
            this.Codigo.Name = "Código";
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "Active";
            this.Activo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.Activo.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.Activo.HeaderText = "CLI_ACTIVO";
            this.Activo.Name = "Activo";
            // 
            // tspMenu2
            // 
            this.tspMenu2.AllowMerge = false;
            this.tspMenu2.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNuevoVale});
            this.tspMenu2.Location = new System.Drawing.Point(0, 59);
            this.tspMenu2.Name = "tspMenu2";
            this.tspMenu2.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu2.ShowItemToolTips = false;
            this.tspMenu2.Size = new System.Drawing.Size(885, 28);
            this.tspMenu2.TabIndex = 15;
            this.tspMenu2.Text = "toolStrip1";
            // 
            // tsbNuevoVale
            // 
            this.tsbNuevoVale.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoVale.Image")));
            this.tsbNuevoVale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoVale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoVale.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoVale.Name = "tsbNuevoVale";
            this.tsbNuevoVale.Size = new System.Drawing.Size(88, 16);
            this.tsbNuevoVale.Text = "NUEVOVALE";
            this.tsbNuevoVale.Click += new System.EventHandler(this.NuevoVale_Click);
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbImprimirVale,
            this.tslSelectClient,
            this.tsltodosclientes,
            this.tslCliente,
            this.tslImporteVales});
            this.tspMenu.Location = new System.Drawing.Point(0, 30);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(885, 29);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(109, 17);
            this.tsbRecargar.Text = "CAT_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimirVale
            // 
            this.tsbImprimirVale.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimirVale.Image")));
            this.tsbImprimirVale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirVale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirVale.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimirVale.Name = "tsbImprimirVale";
            this.tsbImprimirVale.Size = new System.Drawing.Size(108, 17);
            this.tsbImprimirVale.Text = "COM_IMPRIMIR";
            this.tsbImprimirVale.Click += new System.EventHandler(this.tsbImprimirResumen_Click);
            this.tsbImprimirVale.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbImprimirVale.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tslSelectClient
            // 
            this.tslSelectClient.Image = ((System.Drawing.Image)(resources.GetObject("tslSelectClient.Image")));
            this.tslSelectClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslSelectClient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSelectClient.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tslSelectClient.Name = "tslSelectClient";
            this.tslSelectClient.Size = new System.Drawing.Size(182, 17);
            this.tslSelectClient.Text = "COM_SELECCIONAR_CLIENTE";
            this.tslSelectClient.Click += new System.EventHandler(this.tslSelectClient_Click);
            this.tslSelectClient.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tslSelectClient.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsltodosclientes
            // 
            this.tsltodosclientes.Image = ((System.Drawing.Image)(resources.GetObject("tsltodosclientes.Image")));
            this.tsltodosclientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsltodosclientes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsltodosclientes.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsltodosclientes.Name = "tsltodosclientes";
            this.tsltodosclientes.Size = new System.Drawing.Size(141, 17);
            this.tsltodosclientes.Text = "TSL_TODOS_CLIENTES";
            this.tsltodosclientes.Click += new System.EventHandler(this.tsl_todos_clientes_Click);
            this.tsltodosclientes.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsltodosclientes.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tslCliente
            // 
            this.tslCliente.Name = "tslCliente";
            this.tslCliente.Size = new System.Drawing.Size(85, 16);
            this.tslCliente.Text = "Cliente : Todos";
            // 
            // tslImporteVales
            // 
            this.tslImporteVales.Name = "tslImporteVales";
            this.tslImporteVales.Size = new System.Drawing.Size(138, 16);
            this.tslImporteVales.Text = "IMPORTES_TOTAL_VALES";
            this.tslImporteVales.Click += new System.EventHandler(this.toolStripLabel1_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(885, 30);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralValesDescuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(991, 625);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralValesDescuento";
            this.Text = "TPV_GESTION_VALES";
            this.Shown += new System.EventHandler(this.frmGeneralValesDescuento_load);
            this.Resize += new System.EventHandler(this.frmGeneralValores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu2.ResumeLayout(false);
            this.tspMenu2.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvValesDescuento;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Descripcion;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Fecha_caducidad;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Cantidad;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Codigo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Activo;
        private System.Windows.Forms.ToolStripLabel tsbImprimirVale;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id;
        private System.Windows.Forms.ImageList ImageList1;
        private System.Windows.Forms.ToolStripLabel tslImporteVales;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Importe;
        private System.Windows.Forms.ToolStripLabel tsltodosclientes;
        private System.Windows.Forms.ToolStrip tspMenu2;
        private System.Windows.Forms.ToolStripLabel tslSelectClient;
        private System.Windows.Forms.ToolStripLabel tsbNuevoVale;
        private System.Windows.Forms.ToolStripLabel tslCliente;
    }
}
