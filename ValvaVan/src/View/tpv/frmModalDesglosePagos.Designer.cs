namespace ValvaVan.View.Tpv
{
    partial class frmModalDesglosePagos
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
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.spgFormasPago = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn0 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.spgFormasPago);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(258, 294);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // spgFormasPago
            // 
            this.spgFormasPago.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.spgFormasPago.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.spgFormasPago.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.spgFormasPago.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.spgFormasPago.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.spgFormasPago.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.spgFormasPago.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.spgFormasPago.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            this.spgFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgFormasPago.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgFormasPago.ForeColor = System.Drawing.Color.Black;
            this.spgFormasPago.Location = new System.Drawing.Point(0, 30);
            this.spgFormasPago.Name = "spgFormasPago";
            this.spgFormasPago.PrimaryGrid.AllowEdit = false;
            this.spgFormasPago.PrimaryGrid.Columns.Add(this.gridColumn0);
            this.spgFormasPago.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.spgFormasPago.PrimaryGrid.DefaultRowHeight = 32;
            this.spgFormasPago.PrimaryGrid.EnableColumnFiltering = true;
            this.spgFormasPago.PrimaryGrid.EnableFiltering = true;
            this.spgFormasPago.PrimaryGrid.EnableRowFiltering = true;
            this.spgFormasPago.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.spgFormasPago.PrimaryGrid.Filter.Visible = true;
            this.spgFormasPago.PrimaryGrid.RowHeaderWidth = 0;
            this.spgFormasPago.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.spgFormasPago.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgFormasPago.Size = new System.Drawing.Size(258, 264);
            this.spgFormasPago.TabIndex = 1;
            this.spgFormasPago.Text = "Comisiones";
            // 
            // gridColumn0
            // 
            this.gridColumn0.AllowEdit = false;
            this.gridColumn0.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn0.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn0.CellStyles.Default.Margin = padding1;
            this.gridColumn0.DataPropertyName = "payment_method";
            this.gridColumn0.FillWeight = 70;
            this.gridColumn0.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Function;
            this.gridColumn0.HeaderText = "PRES_FORMA_DE_PAGO";
            this.gridColumn0.Name = "formaPago";
            this.gridColumn0.ReadOnly = true;
            this.gridColumn0.Width = 350;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn1.CellStyles.Default.Margin = padding2;
            padding3.Left = 5;
            this.gridColumn1.CellStyles.Default.Padding = padding3;
            this.gridColumn1.DataPropertyName = "amount";
            this.gridColumn1.FillWeight = 30;
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Function;
            this.gridColumn1.HeaderText = "PED_CANTIDAD";
            this.gridColumn1.MinimumWidth = 10;
            this.gridColumn1.Name = "cantidad";
            this.gridColumn1.ReadOnly = true;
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
            this.mshFormulario.Size = new System.Drawing.Size(258, 30);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmModalDesglosePagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(263, 301);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalDesglosePagos";
            this.Text = "FAC_FORMAS_DE_PAGO";
            this.Resize += new System.EventHandler(this.frmGeneralValores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl spgFormasPago;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn0;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;

    }
}
