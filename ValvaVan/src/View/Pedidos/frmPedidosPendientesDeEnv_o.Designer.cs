namespace ValvaVan.View.Pedidos
{
    partial class frmPedidosPendientesDeEnvío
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
            DevComponents.DotNetBar.SuperGrid.Style.Padding paddingCliente = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding paddingTotal = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidosPendientesDeEnvío));
            DevComponents.DotNetBar.SuperGrid.Style.Background backgroundAlterna = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background backgroundSeleccion = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background backgroundSeleccionRaton = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbEtiquetaEnvio = new System.Windows.Forms.ToolStripLabel();
            this.tsbEtiquetaEnvioContraReembolso = new System.Windows.Forms.ToolStripLabel();
            this.btnDisenoDocumento = new System.Windows.Forms.ToolStripLabel();
            this.tsbBultos = new System.Windows.Forms.ToolStripLabel();
            this.txtBultos = new System.Windows.Forms.ToolStripTextBox();
            this.cmbEstados = new System.Windows.Forms.ToolStripComboBox();
            this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
            this.btnPdf = new System.Windows.Forms.ToolStripLabel();
            this.tsbPDF = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "id_order";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "PED_ID";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "PED_REFERENCIA";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            paddingCliente.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = paddingCliente;
            this.gridColumn3.DataPropertyName = "cliente";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "PED_CLIENTE";
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            paddingTotal.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = paddingTotal;
            this.gridColumn4.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "PED_TOTAL";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridColumn5.DataPropertyName = "name";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "PED_ESTADO";
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "date_add";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "PED_FECHA";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "color";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "PED_COLOR";
            this.gridColumn7.Visible = false;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEtiquetaEnvio,
            this.tsbEtiquetaEnvioContraReembolso,
            this.btnDisenoDocumento,
            this.tsbBultos,
            this.txtBultos,
            this.cmbEstados,
            this.tsbValidarInline,
            this.btnPdf,
            this.tsbPDF});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1206, 31);
            this.tspMenu.TabIndex = 16;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbEtiquetaEnvio
            // 
            this.tsbEtiquetaEnvio.Image = ((System.Drawing.Image)(resources.GetObject("tsbEtiquetaEnvio.Image")));
            this.tsbEtiquetaEnvio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEtiquetaEnvio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEtiquetaEnvio.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEtiquetaEnvio.Name = "tsbEtiquetaEnvio";
            this.tsbEtiquetaEnvio.Size = new System.Drawing.Size(141, 21);
            this.tsbEtiquetaEnvio.Text = "PED_ETIQUETA_ENVIO";
            this.tsbEtiquetaEnvio.Click += new System.EventHandler(this.tsbEtiquetaEnvio_Click);
            this.tsbEtiquetaEnvio.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEtiquetaEnvio.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEtiquetaEnvioContraReembolso
            // 
            this.tsbEtiquetaEnvioContraReembolso.Image = ((System.Drawing.Image)(resources.GetObject("tsbEtiquetaEnvioContraReembolso.Image")));
            this.tsbEtiquetaEnvioContraReembolso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEtiquetaEnvioContraReembolso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEtiquetaEnvioContraReembolso.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEtiquetaEnvioContraReembolso.Name = "tsbEtiquetaEnvioContraReembolso";
            this.tsbEtiquetaEnvioContraReembolso.Size = new System.Drawing.Size(194, 21);
            this.tsbEtiquetaEnvioContraReembolso.Text = "PED_ETIQUETA_ENVIO_CONTRA";
            this.tsbEtiquetaEnvioContraReembolso.Click += new System.EventHandler(this.tsbEtiquetaContraReembolso_Click);
            this.tsbEtiquetaEnvioContraReembolso.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEtiquetaEnvioContraReembolso.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnDisenoDocumento
            // 
            this.btnDisenoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("btnDisenoDocumento.Image")));
            this.btnDisenoDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisenoDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisenoDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDisenoDocumento.Name = "btnDisenoDocumento";
            this.btnDisenoDocumento.Size = new System.Drawing.Size(169, 21);
            this.btnDisenoDocumento.Text = "FAC_DISENO_DOCUMENTO";
            this.btnDisenoDocumento.Click += new System.EventHandler(this.btnDisenoDocumento_Click);
            this.btnDisenoDocumento.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnDisenoDocumento.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbBultos
            // 
            this.tsbBultos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBultos.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tsbBultos.Name = "tsbBultos";
            this.tsbBultos.Size = new System.Drawing.Size(81, 22);
            this.tsbBultos.Text = "COM_BULTOS";
            // 
            // txtBultos
            // 
            this.txtBultos.Name = "txtBultos";
            this.txtBultos.Size = new System.Drawing.Size(40, 23);
            this.txtBultos.Text = "1";
            // 
            // cmbEstados
            // 
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(180, 23);
            // 
            // tsbValidarInline
            // 
            this.tsbValidarInline.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarInline.Image")));
            this.tsbValidarInline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbValidarInline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbValidarInline.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbValidarInline.Name = "tsbValidarInline";
            this.tsbValidarInline.Size = new System.Drawing.Size(149, 21);
            this.tsbValidarInline.Text = "PED_CAMBIAR_ESTADO";
            this.tsbValidarInline.Click += new System.EventHandler(this.tsbValidarInline_Click);
            this.tsbValidarInline.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarInline.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = ((System.Drawing.Image)(resources.GetObject("btnPdf.Image")));
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(141, 21);
            this.btnPdf.Text = "PED_DESCARGAR_PDF";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            this.btnPdf.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnPdf.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbPDF
            // 
            this.tsbPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF.Image")));
            this.tsbPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPDF.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPDF.Name = "tsbPDF";
            this.tsbPDF.Size = new System.Drawing.Size(104, 16);
            this.tsbPDF.Text = "PED_LISTA_PDF";
            this.tsbPDF.Click += new System.EventHandler(this.tspPDF_Click);
            this.tsbPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(1206, 26);
            this.mshFormulario.TabIndex = 15;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            backgroundAlterna.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = backgroundAlterna;
            backgroundSeleccion.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            backgroundSeleccion.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = backgroundSeleccion;
            backgroundSeleccionRaton.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            backgroundSeleccionRaton.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = backgroundSeleccionRaton;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 57);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(1206, 484);
            this.dgvPedidos.TabIndex = 17;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1206, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmPedidosPendientesDeEnvío
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1217, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPedidosPendientesDeEnvío";
            this.Text = "PED_LISTA_PEDIDOS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmPedidosPendientesDeEnvío_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbPDF;
        private System.Windows.Forms.ToolStripLabel tsbEtiquetaEnvio;
        private System.Windows.Forms.ToolStripLabel tsbEtiquetaEnvioContraReembolso;
        private System.Windows.Forms.ToolStripComboBox cmbEstados;
        private System.Windows.Forms.ToolStripLabel tsbValidarInline;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStripLabel btnPdf;
        private System.Windows.Forms.ToolStripTextBox txtBultos;
        private System.Windows.Forms.ToolStripLabel tsbBultos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private System.Windows.Forms.ToolStripLabel btnDisenoDocumento;
    }
}
