namespace ValvaVan.View.Catalogo {
  using System;
  using System.Windows.Forms;
  using DevComponents.DotNetBar.SuperGrid;
  using DevComponents.DotNetBar.SuperGrid.Style;
  using Velvavan;
  using ValvaVan.SharedServices.Core.Classes;

  public partial class frmGeneralValoresCaracteristicas : FormBase {
    private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
    private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
    private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
    private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
    private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
    private DevComponents.DotNetBar.StyleManager stlGrid;
    private System.Windows.Forms.ToolStrip tspMenu;
    private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
    private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
    private System.Windows.Forms.ToolStripLabel tsbRecargar;
    private System.Windows.Forms.ToolStripLabel tsbEliminar;
    private MetroBar mshFormulario;
    private SuperGridControl superGridControl1;
    private Panel pnlPrincipal;
    private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
      DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralValoresCaracteristicas));
      this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
      this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
      this.tspMenu = new System.Windows.Forms.ToolStrip();
      this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
      this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
      this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
      this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
      this.mshFormulario = new Velvavan.MetroBar();
      this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
      this.pnlPrincipal = new System.Windows.Forms.Panel();
      this.tspMenu.SuspendLayout();
      this.pnlPrincipal.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridColumn13
      // 
      this.gridColumn13.AllowEdit = false;
      this.gridColumn13.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.DisplayedCellsAndHeader;
      this.gridColumn13.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.gridColumn13.DataPropertyName = "id_feature_value";
      this.gridColumn13.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.FilterPopup;
      this.gridColumn13.Name = "CAT_ID";
      // 
      // gridColumn14
      // 
      this.gridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
      padding4.Left = 5;
      this.gridColumn14.CellStyles.Default.Padding = padding4;
      this.gridColumn14.DataPropertyName = "value";
      this.gridColumn14.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.FilterPopup;
      this.gridColumn14.Name = "PED_VALOR";
      this.gridColumn14.Width = 350;
      // 
      // gridColumn15
      // 
      this.gridColumn15.AllowEdit = false;
      this.gridColumn15.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.DisplayedCellsAndHeader;
      this.gridColumn15.DataPropertyName = "id_attribute";
      this.gridColumn15.Name = "CAT_ID";
      // 
      // gridColumn16
      // 
      this.gridColumn16.DataPropertyName = "name";
      this.gridColumn16.Name = "CAT_NOMBRE";
      this.gridColumn16.Width = 350;
      // 
      // dgvPedidos
      // 
      this.dgvPedidos.BackColor = System.Drawing.Color.White;
      background7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background7;
      background8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      background8.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background8;
      background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background9;
      this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
      this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
      this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
      this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
      this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
      this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
      this.dgvPedidos.Location = new System.Drawing.Point(0, 58);
      this.dgvPedidos.Name = "dgvPedidos";
      // 
      // 
      // 
      this.dgvPedidos.PrimaryGrid.AllowEdit = false;
      this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn13);
      this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn14);
      this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
      this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
      this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
      this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
      this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
      this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
      this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
      this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
      this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
      this.dgvPedidos.Size = new System.Drawing.Size(783, 566);
      this.dgvPedidos.TabIndex = 1;
      this.dgvPedidos.Text = "Pedidos";
      // 
      // gridColumn1
      // 
      this.gridColumn1.DataPropertyName = "id_lang";
      this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.FilterPopup;
      this.gridColumn1.Name = "Column1";
      this.gridColumn1.Visible = false;
      // 
      // stlGrid
      // 
      this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
      this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
      this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
      // 
      // tspMenu
      // 
      this.tspMenu.AllowMerge = false;
      this.tspMenu.BackColor = System.Drawing.Color.Transparent;
      this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar});
      this.tspMenu.Location = new System.Drawing.Point(0, 30);
      this.tspMenu.Name = "tspMenu";
      this.tspMenu.Padding = new System.Windows.Forms.Padding(6, 5, 0, 5);
      this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.tspMenu.ShowItemToolTips = false;
      this.tspMenu.Size = new System.Drawing.Size(783, 28);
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
      this.tsbRecargar.Size = new System.Drawing.Size(109, 16);
      this.tsbRecargar.Text = "CAT_RECARGAR";
      this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
      // 
      // tsbNuevoCliente
      // 
      this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
      this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
      this.tsbNuevoCliente.Name = "tsbNuevoCliente";
      this.tsbNuevoCliente.Size = new System.Drawing.Size(130, 16);
      this.tsbNuevoCliente.Text = "CAT_NUEVO_VALOR";
      this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
      // 
      // tsbEdiciónAvanzada
      // 
      this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
      this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
      this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
      this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(129, 16);
      this.tsbEdiciónAvanzada.Text = "CAT_EDITAR_VALOR";
      this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
      // 
      // tsbEliminar
      // 
      this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
      this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
      this.tsbEliminar.Name = "tsbEliminar";
      this.tsbEliminar.Size = new System.Drawing.Size(144, 16);
      this.tsbEliminar.Text = "CAT_ELIMINAR_VALOR";
      this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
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
      this.mshFormulario.Size = new System.Drawing.Size(783, 30);
      this.mshFormulario.TabIndex = 13;
      // 
      // superGridControl1
      // 
      this.superGridControl1.BackColor = System.Drawing.Color.White;
      this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
      this.superGridControl1.ForeColor = System.Drawing.Color.Black;
      this.superGridControl1.Location = new System.Drawing.Point(0, 52);
      this.superGridControl1.Name = "superGridControl1";
      // 
      // 
      // 
      this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
      this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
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
      this.pnlPrincipal.Controls.Add(this.dgvPedidos);
      this.pnlPrincipal.Controls.Add(this.tspMenu);
      this.pnlPrincipal.Controls.Add(this.mshFormulario);
      this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
      this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
      this.pnlPrincipal.Name = "pnlPrincipal";
      this.pnlPrincipal.Size = new System.Drawing.Size(783, 624);
      this.pnlPrincipal.TabIndex = 0;
      // 
      // frmGeneralValoresCaracteristicas
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
      this.ClientSize = new System.Drawing.Size(810, 625);
      this.Controls.Add(this.pnlPrincipal);
      this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "frmGeneralValoresCaracteristicas";
      this.Text = "COM_VALORES_CARACTERISTICA";
      this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
      this.tspMenu.ResumeLayout(false);
      this.tspMenu.PerformLayout();
      this.pnlPrincipal.ResumeLayout(false);
      this.pnlPrincipal.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
