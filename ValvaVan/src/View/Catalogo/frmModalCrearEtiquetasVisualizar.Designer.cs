namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearEtiquetasVisualizar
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearEtiquetasVisualizar));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.chkReferenciaPadre = new System.Windows.Forms.CheckBox();
            this.C1TrueDBGrid1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.ComboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem1 = new DevComponents.Editors.ComboItem();
            this.ComboItem2 = new DevComponents.Editors.ComboItem();
            this.ComboItem3 = new DevComponents.Editors.ComboItem();
            this.ComboItem4 = new DevComponents.Editors.ComboItem();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.label = new DevComponents.DotNetBar.LabelX();
            this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.etx1 = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.StiReport1 = new Stimulsoft.Report.StiReport();
            this.pnlPrincipal.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.chkReferenciaPadre);
            this.pnlPrincipal.Controls.Add(this.C1TrueDBGrid1);
            this.pnlPrincipal.Controls.Add(this.CheckBox1);
            this.pnlPrincipal.Controls.Add(this.ComboBoxEx1);
            this.pnlPrincipal.Controls.Add(this.LabelX1);
            this.pnlPrincipal.Controls.Add(this.label);
            this.pnlPrincipal.Controls.Add(this.ButtonX2);
            this.pnlPrincipal.Controls.Add(this.ButtonX1);
            this.pnlPrincipal.Controls.Add(this.ToolStrip2);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(992, 542);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // chkReferenciaPadre
            // 
            this.chkReferenciaPadre.AutoSize = true;
            this.chkReferenciaPadre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkReferenciaPadre.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkReferenciaPadre.Location = new System.Drawing.Point(560, 512);
            this.chkReferenciaPadre.Name = "chkReferenciaPadre";
            this.chkReferenciaPadre.Size = new System.Drawing.Size(180, 19);
            this.chkReferenciaPadre.TabIndex = 72;
            this.chkReferenciaPadre.Text = "USAR_REFERENCIA_PADRE";
            this.chkReferenciaPadre.UseVisualStyleBackColor = true;
            // 
            // C1TrueDBGrid1
            // 
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.C1TrueDBGrid1.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.C1TrueDBGrid1.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.C1TrueDBGrid1.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.C1TrueDBGrid1.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.C1TrueDBGrid1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.C1TrueDBGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.C1TrueDBGrid1.Location = new System.Drawing.Point(14, 80);
            this.C1TrueDBGrid1.Name = "C1TrueDBGrid1";
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.C1TrueDBGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.C1TrueDBGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.C1TrueDBGrid1.PrimaryGrid.UseAlternateRowStyle = true;
            this.C1TrueDBGrid1.Size = new System.Drawing.Size(964, 411);
            this.C1TrueDBGrid1.TabIndex = 71;
            this.C1TrueDBGrid1.Text = "superGridControl1";
            this.C1TrueDBGrid1.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.C1TrueDBGrid1_EndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "product_name";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.HeaderText = "CLI_DENOMINACION_CUENTA";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "product_reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.HeaderText = "CLI_REFERENCIA";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "product_ean13";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.HeaderText = "CLI_CODIGO_BARRAS";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn4.DataPropertyName = "product_price";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.HeaderText = "CAT_PRECIO_FINAL";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn5.DataPropertyName = "product_reduction";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.HeaderText = "PRES_DESCUENTO";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn6.DataPropertyName = "from_quantity";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.HeaderText = "CAT_DESDE_CANTIDAD";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "date_from";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.HeaderText = "HER_FECHA_DESDE";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "date_to";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn8.HeaderText = "HER_FECHA_HASTA";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "id_label";
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn9.HeaderText = "id_label";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = false;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.CheckBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBox1.Location = new System.Drawing.Point(401, 512);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(153, 19);
            this.CheckBox1.TabIndex = 68;
            this.CheckBox1.Text = "CAT_ORDEN_INVERSO";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // ComboBoxEx1
            // 
            this.ComboBoxEx1.DisplayMember = "Text";
            this.ComboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx1.FormattingEnabled = true;
            this.ComboBoxEx1.ItemHeight = 15;
            this.ComboBoxEx1.Items.AddRange(new object[] {
            this.ComboItem1,
            this.ComboItem2,
            this.ComboItem3,
            this.ComboItem4});
            this.ComboBoxEx1.Location = new System.Drawing.Point(161, 506);
            this.ComboBoxEx1.Name = "ComboBoxEx1";
            this.ComboBoxEx1.Size = new System.Drawing.Size(218, 21);
            this.ComboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.ComboBoxEx1.TabIndex = 67;
            // 
            // ComboItem1
            // 
            this.ComboItem1.Text = "Denominación";
            // 
            // ComboItem2
            // 
            this.ComboItem2.Text = "Referencia";
            // 
            // ComboItem3
            // 
            this.ComboItem3.Text = "Código de barras";
            // 
            // ComboItem4
            // 
            this.ComboItem4.Text = "Precio";
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX1.Location = new System.Drawing.Point(16, 504);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(133, 31);
            this.LabelX1.TabIndex = 66;
            this.LabelX1.Text = "CAT_ORDEN_IMPRESION";
            // 
            // label
            // 
            this.label.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label.Location = new System.Drawing.Point(18, 506);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(158, 16);
            this.label.TabIndex = 65;
            this.label.Text = "LabelX1";
            this.label.Visible = false;
            // 
            // ButtonX2
            // 
            this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX2.Location = new System.Drawing.Point(852, 497);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new System.Drawing.Size(128, 38);
            this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX2.TabIndex = 63;
            this.ButtonX2.Text = "CHK_PREVISUA";
            this.ButtonX2.TextColor = System.Drawing.Color.Black;
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // ButtonX1
            // 
            this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX1.Location = new System.Drawing.Point(724, 497);
            this.ButtonX1.Name = "ButtonX1";
            this.ButtonX1.Size = new System.Drawing.Size(122, 38);
            this.ButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX1.TabIndex = 62;
            this.ButtonX1.Text = "CLI_CANCELAR";
            this.ButtonX1.TextColor = System.Drawing.Color.Black;
            this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.AutoSize = false;
            this.ToolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.ToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton11,
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.etx1,
            this.ToolStripLabel1});
            this.ToolStrip2.Location = new System.Drawing.Point(12, 36);
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip2.Size = new System.Drawing.Size(968, 41);
            this.ToolStrip2.Stretch = true;
            this.ToolStrip2.TabIndex = 64;
            this.ToolStrip2.Text = "ToolStrip2";
            // 
            // ToolStripButton11
            // 
            this.ToolStripButton11.AutoSize = false;
            this.ToolStripButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripButton11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton11.Image")));
            this.ToolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton11.Name = "ToolStripButton11";
            this.ToolStripButton11.Size = new System.Drawing.Size(142, 24);
            this.ToolStripButton11.Text = "CAT_ELIMINAR_LINEAS";
            this.ToolStripButton11.ToolTipText = "Eliminar línea de etiqueta";
            this.ToolStripButton11.Click += new System.EventHandler(this.ToolStripButton11_Click);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.AutoSize = false;
            this.ToolStripButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(142, 24);
            this.ToolStripButton1.Text = "CAT_ETIQUETA_MANUAL";
            this.ToolStripButton1.ToolTipText = "Añadir etiqueta manualmente";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.AutoSize = false;
            this.ToolStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image")));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(142, 24);
            this.ToolStripButton2.Text = "CAT_AÑADIR_DESDE_BD";
            this.ToolStripButton2.ToolTipText = "Añadir etiqueta desde un producto existente";
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // etx1
            // 
            this.etx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etx1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etx1.Name = "etx1";
            this.etx1.Size = new System.Drawing.Size(50, 41);
            this.etx1.Text = "1";
            this.etx1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(99, 38);
            this.ToolStripLabel1.Text = "CAT_ETIQUETAS";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(992, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // StiReport1
            // 
            this.StiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.StiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.StiReport1.ReportAlias = "Report";
            this.StiReport1.ReportGuid = "83a04d3d52524e2480d7aa1f197052c7";
            this.StiReport1.ReportName = "Report";
            this.StiReport1.ReportSource = null;
            this.StiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.StiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // frmModalCrearEtiquetasVisualizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(998, 548);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearEtiquetasVisualizar";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Previsualizar etiquetas generadas";
            this.Load += new System.EventHandler(this.frmModalCrearEtiquetasVisualizar_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx1;
        internal DevComponents.Editors.ComboItem ComboItem1;
        internal DevComponents.Editors.ComboItem ComboItem2;
        internal DevComponents.Editors.ComboItem ComboItem3;
        internal DevComponents.Editors.ComboItem ComboItem4;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.LabelX label;
        internal DevComponents.DotNetBar.ButtonX ButtonX2;
        internal DevComponents.DotNetBar.ButtonX ButtonX1;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        private System.Windows.Forms.ToolStripButton ToolStripButton11;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripButton ToolStripButton2;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        internal Stimulsoft.Report.StiReport StiReport1;
        public System.Windows.Forms.ToolStripTextBox etx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl C1TrueDBGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        internal System.Windows.Forms.CheckBox chkReferenciaPadre;
    }
}
