namespace ValvaVan.View
{
    partial class frmGestorLicencias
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.pruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.lblGestorLicencias = new System.Windows.Forms.Label();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.spgLicencias = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gdcCodigo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcFecha = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcEstado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.btnProbarDespues = new System.Windows.Forms.Button();
            this.pnlFondoLicencia = new System.Windows.Forms.Panel();
            this.txtLicencia = new System.Windows.Forms.TextBox();
            this.btnValidarLicencia = new System.Windows.Forms.Button();
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlFondoLicencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
            // 
            // pruebaToolStripMenuItem
            // 
            this.pruebaToolStripMenuItem.Name = "pruebaToolStripMenuItem";
            this.pruebaToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.pruebaToolStripMenuItem.Text = "prueba";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnEliminar);
            this.pnlPrincipal.Controls.Add(this.lblGestorLicencias);
            this.pnlPrincipal.Controls.Add(this.btnContinuar);
            this.pnlPrincipal.Controls.Add(this.spgLicencias);
            this.pnlPrincipal.Controls.Add(this.btnProbarDespues);
            this.pnlPrincipal.Controls.Add(this.pnlFondoLicencia);
            this.pnlPrincipal.Controls.Add(this.btnValidarLicencia);
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(620, 550);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnEliminar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.Location = new System.Drawing.Point(320, 437);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(152, 29);
            this.btnEliminar.TabIndex = 41;
            this.btnEliminar.Text = "TOOL_ELIMINAR";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // lblGestorLicencias
            // 
            this.lblGestorLicencias.AutoSize = true;
            this.lblGestorLicencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGestorLicencias.Location = new System.Drawing.Point(190, 164);
            this.lblGestorLicencias.Name = "lblGestorLicencias";
            this.lblGestorLicencias.Size = new System.Drawing.Size(306, 25);
            this.lblGestorLicencias.TabIndex = 40;
            this.lblGestorLicencias.Text = "COM_GESTOR_LICENCIAS_2";
            // 
            // btnContinuar
            // 
            this.btnContinuar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnContinuar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnContinuar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnContinuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinuar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnContinuar.Location = new System.Drawing.Point(442, 505);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(152, 29);
            this.btnContinuar.TabIndex = 39;
            this.btnContinuar.Text = "COM_CONTINUAR";
            this.btnContinuar.UseVisualStyleBackColor = true;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // spgLicencias
            // 
            this.spgLicencias.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.spgLicencias.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.spgLicencias.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.spgLicencias.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.spgLicencias.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.spgLicencias.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.spgLicencias.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.spgLicencias.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.spgLicencias.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgLicencias.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.spgLicencias.Location = new System.Drawing.Point(25, 206);
            this.spgLicencias.Name = "spgLicencias";
            this.spgLicencias.PrimaryGrid.Columns.Add(this.gdcCodigo);
            this.spgLicencias.PrimaryGrid.Columns.Add(this.gdcFecha);
            this.spgLicencias.PrimaryGrid.Columns.Add(this.gdcEstado);
            this.spgLicencias.PrimaryGrid.MultiSelect = false;
            this.spgLicencias.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.spgLicencias.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgLicencias.Size = new System.Drawing.Size(569, 173);
            this.spgLicencias.TabIndex = 38;
            this.spgLicencias.Text = "Licencias";
            this.spgLicencias.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.spgLicencias_RowActivated);
            // 
            // gdcCodigo
            // 
            this.gdcCodigo.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gdcCodigo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gdcCodigo.DataPropertyName = "Codigo";
            this.gdcCodigo.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcCodigo.HeaderText = "TPV_CODIGO";
            this.gdcCodigo.Name = "gdcCodigo";
            this.gdcCodigo.ReadOnly = true;
            // 
            // gdcFecha
            // 
            this.gdcFecha.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcFecha.DataPropertyName = "Fecha";
            this.gdcFecha.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gdcFecha.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcFecha.HeaderText = "Fecha caducidad";
            this.gdcFecha.Name = "gdcFecha";
            this.gdcFecha.ReadOnly = true;
            this.gdcFecha.Visible = false;
            // 
            // gdcEstado
            // 
            this.gdcEstado.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcEstado.DataPropertyName = "Estado";
            this.gdcEstado.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gdcEstado.HeaderText = "ALM_ESTADO";
            this.gdcEstado.Name = "gdcEstado";
            this.gdcEstado.ReadOnly = true;
            // 
            // btnProbarDespues
            // 
            this.btnProbarDespues.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnProbarDespues.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbarDespues.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProbarDespues.Location = new System.Drawing.Point(25, 505);
            this.btnProbarDespues.Name = "btnProbarDespues";
            this.btnProbarDespues.Size = new System.Drawing.Size(152, 29);
            this.btnProbarDespues.TabIndex = 37;
            this.btnProbarDespues.Text = "INST_INSTALAR_DESPUES";
            this.btnProbarDespues.UseVisualStyleBackColor = true;
            this.btnProbarDespues.Click += new System.EventHandler(this.btnProbarDespues_Click);
            // 
            // pnlFondoLicencia
            // 
            this.pnlFondoLicencia.Controls.Add(this.txtLicencia);
            this.pnlFondoLicencia.Location = new System.Drawing.Point(107, 394);
            this.pnlFondoLicencia.Name = "pnlFondoLicencia";
            this.pnlFondoLicencia.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlFondoLicencia.Size = new System.Drawing.Size(400, 37);
            this.pnlFondoLicencia.TabIndex = 36;
            // 
            // txtLicencia
            // 
            this.txtLicencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLicencia.Location = new System.Drawing.Point(8, 10);
            this.txtLicencia.Margin = new System.Windows.Forms.Padding(10);
            this.txtLicencia.Name = "txtLicencia";
            this.txtLicencia.Size = new System.Drawing.Size(384, 13);
            this.txtLicencia.TabIndex = 7;
            // 
            // btnValidarLicencia
            // 
            this.btnValidarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnValidarLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnValidarLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnValidarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnValidarLicencia.Location = new System.Drawing.Point(147, 437);
            this.btnValidarLicencia.Name = "btnValidarLicencia";
            this.btnValidarLicencia.Size = new System.Drawing.Size(152, 29);
            this.btnValidarLicencia.TabIndex = 35;
            this.btnValidarLicencia.Text = "INST_VALIDAR_LICENCIA";
            this.btnValidarLicencia.UseVisualStyleBackColor = true;
            this.btnValidarLicencia.Click += new System.EventHandler(this.btnValidarLicencia_Click);
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(81, 17);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 34;
            this.pbxLogoPeldaza.TabStop = false;
            this.pbxLogoPeldaza.DoubleClick += new System.EventHandler(this.pbxLogoPeldaza_DoubleClick);
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmGestorLicencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGestorLicencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestor de Licencias";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlFondoLicencia.ResumeLayout(false);
            this.pnlFondoLicencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Panel pnlFondoLicencia;
        private System.Windows.Forms.Button btnValidarLicencia;
        private System.Windows.Forms.TextBox txtLicencia;
        private System.Windows.Forms.Button btnProbarDespues;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl spgLicencias;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcCodigo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcFecha;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gdcEstado;
        private System.Windows.Forms.Button btnContinuar;
        private System.Windows.Forms.Label lblGestorLicencias;
        private System.Windows.Forms.Button btnEliminar;
        private DevComponents.DotNetBar.StyleManager stlGrid;
    }
}
