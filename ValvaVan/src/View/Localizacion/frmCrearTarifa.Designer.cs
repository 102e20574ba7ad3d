using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValvaVan.View.Localizacion;
using System.Drawing;

namespace ValvaVan.View.Localizacion
{
    partial class frmCrearTarifa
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
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.Panel pnlPrincipal;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgProductos;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn gdcIdProduct;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn gdcNombreProducto;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn gdcPrecioBase;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.TreeView TreeView1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearTarifa));
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();

            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.warningBox2 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.txtGlobalRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModificadorGlobal = new DevComponents.DotNetBar.LabelX();
            this.cbmSelecionaTienda = new System.Windows.Forms.ComboBox();
            this.lblSelecionaTienda = new DevComponents.DotNetBar.LabelX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.ckbPrecioBase = new System.Windows.Forms.CheckBox();
            this.btnAplicar = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.ckbPorcentaje = new System.Windows.Forms.CheckBox();
            this.txtCantidad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgProductos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gdcIdProduct = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcNombreProducto = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gdcPrecioBase = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.lblcantidad = new DevComponents.DotNetBar.LabelX();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFabricante = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtReferencia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.btnLupa = new DevComponents.DotNetBar.ButtonX();
            this.txtNombreTarifa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBuscador = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNombreTarifa = new DevComponents.DotNetBar.LabelX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 20);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.PanelEx1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(776, 608);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx1.Controls.Add(this.progressBar);
            this.PanelEx1.Controls.Add(this.warningBox2);
            this.PanelEx1.Controls.Add(this.txtGlobalRate);
            this.PanelEx1.Controls.Add(this.lblModificadorGlobal);
            this.PanelEx1.Controls.Add(this.cbmSelecionaTienda);
            this.PanelEx1.Controls.Add(this.lblSelecionaTienda);
            this.PanelEx1.Controls.Add(this.btnCancelar);
            this.PanelEx1.Controls.Add(this.ckbPrecioBase);
            this.PanelEx1.Controls.Add(this.btnAplicar);
            this.PanelEx1.Controls.Add(this.btnGuardar);
            this.PanelEx1.Controls.Add(this.ckbPorcentaje);
            this.PanelEx1.Controls.Add(this.txtCantidad);
            this.PanelEx1.Controls.Add(this.SuperTabControl1);
            this.PanelEx1.Controls.Add(this.lblcantidad);
            this.PanelEx1.Controls.Add(this.GroupBox1);
            this.PanelEx1.Controls.Add(this.TreeView1);
            this.PanelEx1.Controls.Add(this.btnLupa);
            this.PanelEx1.Controls.Add(this.txtNombreTarifa);
            this.PanelEx1.Controls.Add(this.txtBuscador);
            this.PanelEx1.Controls.Add(this.lblNombreTarifa);
            this.PanelEx1.Controls.Add(this.LabelX1);
            this.PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx1.Location = new System.Drawing.Point(0, 24);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(776, 584);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(61, 61, 61);
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 65;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(3, 554);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(220, 23);
            this.progressBar.TabIndex = 130;
            // 
            // warningBox2
            // 
            this.warningBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.warningBox2.CloseButtonVisible = false;
            this.warningBox2.Image = ((System.Drawing.Image)(resources.GetObject("warningBox2.Image")));
            this.warningBox2.Location = new System.Drawing.Point(233, 153);
            this.warningBox2.Name = "warningBox2";
            this.warningBox2.OptionsButtonVisible = false;
            this.warningBox2.OptionsText = "Permitir";
            this.warningBox2.Size = new System.Drawing.Size(536, 92);
            this.warningBox2.TabIndex = 129;
            this.warningBox2.Text = "CLI_ATENCION_INCREMENTO_GLOBAL";
            // 
            // txtGlobalRate
            // 
            this.txtGlobalRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.txtGlobalRate.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGlobalRate.Border.BorderBottomWidth = 1;
            this.txtGlobalRate.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGlobalRate.Border.BorderLeftWidth = 1;
            this.txtGlobalRate.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGlobalRate.Border.BorderRightWidth = 1;
            this.txtGlobalRate.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGlobalRate.Border.BorderTopWidth = 1;
            this.txtGlobalRate.Border.Class = "TextBoxBorder";
            this.txtGlobalRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGlobalRate.ForeColor = System.Drawing.Color.Black;
            this.txtGlobalRate.Location = new System.Drawing.Point(472, 127);
            this.txtGlobalRate.Name = "txtGlobalRate";
            this.txtGlobalRate.Size = new System.Drawing.Size(121, 20);
            this.txtGlobalRate.TabIndex = 67;
            this.txtGlobalRate.Text = "0.00";
            this.txtGlobalRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblModificadorGlobal
            // 
            // 
            // 
            // 
            this.lblModificadorGlobal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModificadorGlobal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModificadorGlobal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblModificadorGlobal.Location = new System.Drawing.Point(244, 127);
            this.lblModificadorGlobal.Name = "lblModificadorGlobal";
            this.lblModificadorGlobal.Size = new System.Drawing.Size(222, 20);
            this.lblModificadorGlobal.TabIndex = 68;
            this.lblModificadorGlobal.Text = "CLI_INCREMENTO_GLOBAL";
            // 
            // cbmSelecionaTienda
            // 
            this.cbmSelecionaTienda.FormattingEnabled = true;
            this.cbmSelecionaTienda.Location = new System.Drawing.Point(12, 66);
            this.cbmSelecionaTienda.Name = "cbmSelecionaTienda";
            this.cbmSelecionaTienda.Size = new System.Drawing.Size(201, 21);
            this.cbmSelecionaTienda.TabIndex = 66;
            this.cbmSelecionaTienda.SelectedIndexChanged += new System.EventHandler(this.cbmSelecionaTienda_SelectedIndexChanged);
            // 
            // lblSelecionaTienda
            // 
            // 
            // 
            // 
            this.lblSelecionaTienda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelecionaTienda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecionaTienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblSelecionaTienda.Location = new System.Drawing.Point(12, 40);
            this.lblSelecionaTienda.Name = "lblSelecionaTienda";
            this.lblSelecionaTienda.Size = new System.Drawing.Size(112, 20);
            this.lblSelecionaTienda.TabIndex = 65;
            this.lblSelecionaTienda.Text = "CLI_SELECCIONAR_TIENDA";
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(594, 541);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 29);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 63;
            this.btnCancelar.Text = "CLI_CANCELAR";
            this.btnCancelar.TextColor = System.Drawing.Color.Black;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // ckbPrecioBase
            // 
            this.ckbPrecioBase.AutoSize = true;
            this.ckbPrecioBase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPrecioBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ckbPrecioBase.Location = new System.Drawing.Point(633, 89);
            this.ckbPrecioBase.Name = "ckbPrecioBase";
            this.ckbPrecioBase.Size = new System.Drawing.Size(132, 19);
            this.ckbPrecioBase.TabIndex = 62;
            this.ckbPrecioBase.Text = "CLI_PRECIO_BASE";
            this.ckbPrecioBase.UseVisualStyleBackColor = true;
            // 
            // btnAplicar
            // 
            this.btnAplicar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAplicar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAplicar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicar.Location = new System.Drawing.Point(484, 88);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(109, 21);
            this.btnAplicar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAplicar.TabIndex = 61;
            this.btnAplicar.Text = "CLI_APLICAR_A_TODOS";
            this.btnAplicar.TextColor = System.Drawing.Color.Black;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGuardar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGuardar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.Location = new System.Drawing.Point(689, 540);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(77, 29);
            this.btnGuardar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.TextColor = System.Drawing.Color.Black;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ckbPorcentaje
            // 
            this.ckbPorcentaje.AutoSize = true;
            this.ckbPorcentaje.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.ckbPorcentaje.Location = new System.Drawing.Point(633, 55);
            this.ckbPorcentaje.Name = "ckbPorcentaje";
            this.ckbPorcentaje.Size = new System.Drawing.Size(127, 19);
            this.ckbPorcentaje.TabIndex = 60;
            this.ckbPorcentaje.Text = "CLI_PORCENTAJE";
            this.ckbPorcentaje.UseVisualStyleBackColor = true;
            // 
            // txtCantidad
            // 
            this.txtCantidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.txtCantidad.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCantidad.Border.BorderBottomWidth = 1;
            this.txtCantidad.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCantidad.Border.BorderLeftWidth = 1;
            this.txtCantidad.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCantidad.Border.BorderRightWidth = 1;
            this.txtCantidad.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCantidad.Border.BorderTopWidth = 1;
            this.txtCantidad.Border.Class = "TextBoxBorder";
            this.txtCantidad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtCantidad.Location = new System.Drawing.Point(347, 88);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(121, 20);
            this.txtCantidad.TabIndex = 58;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(233, 251);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(535, 203);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 57;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1});
            superTabLinearGradientColorTable5.GradientAngle = 0;
            superTabColorTable2.Background = superTabLinearGradientColorTable5;
            this.SuperTabControl1.TabStripColor = superTabColorTable2;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.spgProductos);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable6;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable2;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(535, 169);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // spgProductos
            // 
            this.spgProductos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.spgProductos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.spgProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.spgProductos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgProductos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.spgProductos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgProductos.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // 
            // 
            this.spgProductos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgProductos.ForeColor = System.Drawing.Color.Black;
            this.spgProductos.Location = new System.Drawing.Point(0, 0);
            this.spgProductos.Name = "spgProductos";
            // 
            // 
            // 
            this.spgProductos.PrimaryGrid.Columns.Add(this.gdcIdProduct);
            this.spgProductos.PrimaryGrid.Columns.Add(this.gdcNombreProducto);
            this.spgProductos.PrimaryGrid.Columns.Add(this.gdcPrecioBase);
            this.spgProductos.PrimaryGrid.FrozenColumnCount = 2;
            this.spgProductos.PrimaryGrid.MultiSelect = false;
            this.spgProductos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.spgProductos.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.spgProductos.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgProductos.Size = new System.Drawing.Size(535, 168);
            this.spgProductos.TabIndex = 53;
            this.spgProductos.Text = "SuperGridControl6";
            this.spgProductos.BeginEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.spgProductos_BeginEdit);
            this.spgProductos.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.spgProductos_EndEdit);
            this.spgProductos.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.spgProductos_RowActivated);
            // 
            // gdcIdProduct
            // 
            this.gdcIdProduct.DataPropertyName = "id_product";
            this.gdcIdProduct.FillWeight = 80;
            this.gdcIdProduct.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gdcIdProduct.HeaderText = "CLI_ID";
            this.gdcIdProduct.MinimumWidth = 80;
            this.gdcIdProduct.Name = "";
            this.gdcIdProduct.ReadOnly = true;
            this.gdcIdProduct.Width = 80;
            // 
            // gdcNombreProducto
            // 
            this.gdcNombreProducto.DataPropertyName = "name";
            this.gdcNombreProducto.FillWeight = 330;
            this.gdcNombreProducto.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gdcNombreProducto.HeaderText = "CLI_NOMBRE_PRODUCTO";
            this.gdcNombreProducto.MinimumWidth = 330;
            this.gdcNombreProducto.Name = "";
            this.gdcNombreProducto.ReadOnly = true;
            this.gdcNombreProducto.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.gdcNombreProducto.Width = 330;
            // 
            // gdcPrecioBase
            // 
            this.gdcPrecioBase.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gdcPrecioBase.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcPrecioBase.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gdcPrecioBase.DataPropertyName = "price";
            this.gdcPrecioBase.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcPrecioBase.FillWeight = 80;
            this.gdcPrecioBase.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.gdcPrecioBase.HeaderText = "CLI_PRECIO_BASE";
            this.gdcPrecioBase.Name = "";
            this.gdcPrecioBase.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gdcPrecioBase.Width = 80;
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates1.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable8.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable8;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable4;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.SuperTabItem1.TabColor = superTabItemColorTable1;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "CLI_PRODUCTOS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 20);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 20);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // lblcantidad
            // 
            // 
            // 
            // 
            this.lblcantidad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblcantidad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcantidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblcantidad.Location = new System.Drawing.Point(244, 89);
            this.lblcantidad.Name = "lblcantidad";
            this.lblcantidad.Size = new System.Drawing.Size(145, 20);
            this.lblcantidad.TabIndex = 59;
            this.lblcantidad.Text = "CLI_CANTIDAD";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txtFabricante);
            this.GroupBox1.Controls.Add(this.LabelX8);
            this.GroupBox1.Controls.Add(this.txtBarCode);
            this.GroupBox1.Controls.Add(this.LabelX4);
            this.GroupBox1.Controls.Add(this.txtReferencia);
            this.GroupBox1.Controls.Add(this.LabelX3);
            this.GroupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox1.Location = new System.Drawing.Point(233, 460);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(341, 112);
            this.GroupBox1.TabIndex = 54;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "CLI_INFORMACION_PRODUCTOS_SELECCIONADOS";
            // 
            // txtFabricante
            // 
            this.txtFabricante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            this.txtFabricante.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFabricante.Border.BorderBottomWidth = 1;
            this.txtFabricante.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFabricante.Border.BorderLeftWidth = 1;
            this.txtFabricante.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFabricante.Border.BorderRightWidth = 1;
            this.txtFabricante.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFabricante.Border.BorderTopWidth = 1;
            this.txtFabricante.Border.Class = "TextBoxBorder";
            this.txtFabricante.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFabricante.ForeColor = System.Drawing.Color.Black;
            this.txtFabricante.Location = new System.Drawing.Point(162, 80);
            this.txtFabricante.Name = "txtFabricante";
            this.txtFabricante.ReadOnly = true;
            this.txtFabricante.Size = new System.Drawing.Size(165, 21);
            this.txtFabricante.TabIndex = 52;
            // 
            // LabelX8
            // 
            // 
            // 
            // 
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.Location = new System.Drawing.Point(11, 81);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(145, 20);
            this.LabelX8.TabIndex = 53;
            this.LabelX8.Text = "CLI_FABRICANTE_PROVEEDOR";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            this.txtBarCode.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCode.Border.BorderBottomWidth = 1;
            this.txtBarCode.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCode.Border.BorderLeftWidth = 1;
            this.txtBarCode.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCode.Border.BorderRightWidth = 1;
            this.txtBarCode.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCode.Border.BorderTopWidth = 1;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Location = new System.Drawing.Point(162, 54);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.ReadOnly = true;
            this.txtBarCode.Size = new System.Drawing.Size(165, 21);
            this.txtBarCode.TabIndex = 21;
            // 
            // LabelX4
            // 
            // 
            // 
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Location = new System.Drawing.Point(11, 53);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(107, 20);
            this.LabelX4.TabIndex = 22;
            this.LabelX4.Text = "CLI_CODIGO_BARRAS";
            // 
            // txtReferencia
            // 
            this.txtReferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            this.txtReferencia.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferencia.Border.BorderBottomWidth = 1;
            this.txtReferencia.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferencia.Border.BorderLeftWidth = 1;
            this.txtReferencia.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferencia.Border.BorderRightWidth = 1;
            this.txtReferencia.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferencia.Border.BorderTopWidth = 1;
            this.txtReferencia.Border.Class = "TextBoxBorder";
            this.txtReferencia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtReferencia.Location = new System.Drawing.Point(162, 28);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.ReadOnly = true;
            this.txtReferencia.Size = new System.Drawing.Size(165, 21);
            this.txtReferencia.TabIndex = 19;
            // 
            // LabelX3
            // 
            // 
            // 
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Location = new System.Drawing.Point(11, 27);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(107, 20);
            this.LabelX3.TabIndex = 20;
            this.LabelX3.Text = "CLI_REFERENCIA";
            // 
            // TreeView1
            // 
            this.TreeView1.AllowDrop = true;
            this.TreeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.TreeView1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TreeView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.TreeView1.HideSelection = false;
            this.TreeView1.Location = new System.Drawing.Point(3, 108);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Size = new System.Drawing.Size(220, 439);
            this.TreeView1.TabIndex = 47;
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            // 
            // btnLupa
            // 
            this.btnLupa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLupa.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLupa.Image = ((System.Drawing.Image)(resources.GetObject("btnLupa.Image")));
            this.btnLupa.Location = new System.Drawing.Point(746, 14);
            this.btnLupa.Name = "btnLupa";
            this.btnLupa.Size = new System.Drawing.Size(22, 21);
            this.btnLupa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLupa.TabIndex = 1;
            this.btnLupa.Click += new System.EventHandler(this.btnLupa_Click);
            // 
            // txtNombreTarifa
            // 
            this.txtNombreTarifa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.txtNombreTarifa.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNombreTarifa.Border.BorderBottomWidth = 1;
            this.txtNombreTarifa.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNombreTarifa.Border.BorderLeftWidth = 1;
            this.txtNombreTarifa.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNombreTarifa.Border.BorderRightWidth = 1;
            this.txtNombreTarifa.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNombreTarifa.Border.BorderTopWidth = 1;
            this.txtNombreTarifa.Border.Class = "TextBoxBorder";
            this.txtNombreTarifa.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNombreTarifa.ForeColor = System.Drawing.Color.Black;
            this.txtNombreTarifa.Location = new System.Drawing.Point(347, 54);
            this.txtNombreTarifa.Name = "txtNombreTarifa";
            this.txtNombreTarifa.Size = new System.Drawing.Size(246, 20);
            this.txtNombreTarifa.TabIndex = 54;
            // 
            // txtBuscador
            // 
            this.txtBuscador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.txtBuscador.Border.Class = "TextBoxBorder";
            this.txtBuscador.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBuscador.ForeColor = System.Drawing.Color.Black;
            this.txtBuscador.Location = new System.Drawing.Point(151, 14);
            this.txtBuscador.Name = "txtBuscador";
            this.txtBuscador.Size = new System.Drawing.Size(589, 20);
            this.txtBuscador.TabIndex = 0;
            this.txtBuscador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX1_KeyDown);
            // 
            // lblNombreTarifa
            // 
            // 
            // 
            // 
            this.lblNombreTarifa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNombreTarifa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblNombreTarifa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblNombreTarifa.Location = new System.Drawing.Point(244, 53);
            this.lblNombreTarifa.Name = "lblNombreTarifa";
            this.lblNombreTarifa.Size = new System.Drawing.Size(107, 20);
            this.lblNombreTarifa.TabIndex = 55;
            this.lblNombreTarifa.Text = "CLI_NOMBRE_TARIFA";
            // 
            // LabelX1
            // 
            // 
            // 
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX1.Location = new System.Drawing.Point(12, 13);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(188, 20);
            this.LabelX1.TabIndex = 18;
            this.LabelX1.Text = "CLI_INTRODUCE_DATO";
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
            this.mshFormulario.Size = new System.Drawing.Size(776, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmCrearTarifa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(786, 618);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCrearTarifa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_NUEVA_TARIFA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            this.PanelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        internal Velvavan.MetroBar mshFormulario;
        internal DevComponents.DotNetBar.PanelEx PanelEx1;
        internal DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        internal DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        internal DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtFabricante;
        internal DevComponents.DotNetBar.LabelX LabelX8;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtReferencia;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.ButtonX btnGuardar;
        internal DevComponents.DotNetBar.ButtonX btnLupa;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBuscador;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.LabelX lblNombreTarifa;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNombreTarifa;
        internal DevComponents.DotNetBar.LabelX lblcantidad;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCantidad;
        internal System.Windows.Forms.CheckBox ckbPorcentaje;
        internal DevComponents.DotNetBar.ButtonX btnAplicar;
        internal System.Windows.Forms.CheckBox ckbPrecioBase;
        internal DevComponents.DotNetBar.ButtonX btnCancelar;
        internal System.Windows.Forms.ComboBox cbmSelecionaTienda;
        internal DevComponents.DotNetBar.LabelX lblSelecionaTienda;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtGlobalRate;
        internal DevComponents.DotNetBar.LabelX lblModificadorGlobal;
        internal DevComponents.DotNetBar.Controls.WarningBox warningBox2;
        internal ProgressBar progressBar;
        #endregion


    }
}
