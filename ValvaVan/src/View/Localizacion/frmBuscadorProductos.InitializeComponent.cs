/*
 * Builds the product search window: a search box and category tree, a four-tab area with product,
 * combination and specific-price grids, and the close and OK buttons, each wired to the form's
 * event handlers.
 */
using Velvavan;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Tree;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.Model;
using ValvaVan.ViewModel;

namespace ValvaVan.View.Localizacion
{
    public partial class frmBuscadorProductos : FormBase
    {
        /// <summary>
        /// Layout stays suspended until every child is configured. SelectedTabIndex 1 indexes the
        /// Tabs list in the order it is added, so the form opens on the "Combinaciones" tab rather
        /// than "Productos".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscadorProductos));
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.button1 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.ButtonX9 = new DevComponents.DotNetBar.ButtonX();
            this.CheckBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.WarningBox5 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.ButtonX8 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX7 = new DevComponents.DotNetBar.ButtonX();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkTodasCombinaciones = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCompleteDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtPriceAtributo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtWholeSaleAtributo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtEANatributo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtReferenciaAtributo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.superGridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.SuperGridControl6 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.GridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.ButtonX5 = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.WarningBox3 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.ButtonX4 = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.SuperGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.GridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.GridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SuperTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superGridControl3 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.ButtonX6 = new DevComponents.DotNetBar.ButtonX();
            this.WarningBox4 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.TextBoxX2 = new DevComponents.Editors.IntegerInput();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.WarningBox2 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.WarningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.dest_form = new DevComponents.DotNetBar.LabelX();
            this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuperTabControlPanel2.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxX2)).BeginInit();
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
            this.pnlPrincipal.Size = new System.Drawing.Size(1014, 745);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx1.Controls.Add(this.button1);
            this.PanelEx1.Controls.Add(this.button10);
            this.PanelEx1.Controls.Add(this.button3);
            this.PanelEx1.Controls.Add(this.ButtonX9);
            this.PanelEx1.Controls.Add(this.CheckBoxX1);
            this.PanelEx1.Controls.Add(this.WarningBox5);
            this.PanelEx1.Controls.Add(this.ButtonX8);
            this.PanelEx1.Controls.Add(this.ButtonX7);
            this.PanelEx1.Controls.Add(this.SuperTabControl1);
            this.PanelEx1.Controls.Add(this.ButtonX6);
            this.PanelEx1.Controls.Add(this.WarningBox4);
            this.PanelEx1.Controls.Add(this.TextBoxX2);
            this.PanelEx1.Controls.Add(this.LabelX2);
            this.PanelEx1.Controls.Add(this.WarningBox2);
            this.PanelEx1.Controls.Add(this.WarningBox1);
            this.PanelEx1.Controls.Add(this.TreeView1);
            this.PanelEx1.Controls.Add(this.dest_form);
            this.PanelEx1.Controls.Add(this.ButtonX2);
            this.PanelEx1.Controls.Add(this.TextBoxX1);
            this.PanelEx1.Controls.Add(this.LabelX1);
            this.PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx1.Location = new System.Drawing.Point(0, 24);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(1014, 721);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(61, 61, 61);
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 65;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.button1.Location = new System.Drawing.Point(895, 666);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 49);
            this.button1.TabIndex = 66;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.button10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.button10.Location = new System.Drawing.Point(772, 666);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(119, 49);
            this.button10.TabIndex = 65;
            this.button10.Text = "Ok y permanecer";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.button3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.button3.Location = new System.Drawing.Point(650, 666);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(119, 49);
            this.button3.TabIndex = 64;
            this.button3.Text = "Cerrar";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // ButtonX9
            // 
            this.ButtonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX9.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX9.Image")));
            this.ButtonX9.Location = new System.Drawing.Point(925, 13);
            this.ButtonX9.Name = "ButtonX9";
            this.ButtonX9.Size = new System.Drawing.Size(22, 21);
            this.ButtonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX9.TabIndex = 62;
            this.ButtonX9.Tooltip = "Teclado en pantalla";
            this.ButtonX9.Click += new System.EventHandler(this.ButtonX9_Click);
            // 
            // CheckBoxX1
            // 
            this.CheckBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxX1.Location = new System.Drawing.Point(6, 42);
            this.CheckBoxX1.Name = "CheckBoxX1";
            this.CheckBoxX1.Size = new System.Drawing.Size(221, 21);
            this.CheckBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.CheckBoxX1.TabIndex = 61;
            this.CheckBoxX1.Text = "Búsqueda parcial de la referencia";
            this.CheckBoxX1.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            // 
            // WarningBox5
            // 
            this.WarningBox5.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.WarningBox5.CloseButtonVisible = false;
            this.WarningBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningBox5.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox5.Image")));
            this.WarningBox5.Location = new System.Drawing.Point(515, 74);
            this.WarningBox5.Name = "WarningBox5";
            this.WarningBox5.OptionsButtonVisible = false;
            this.WarningBox5.Size = new System.Drawing.Size(492, 61);
            this.WarningBox5.TabIndex = 60;
            this.WarningBox5.Text = "<b>NOTA: </b>La columna unidades puede no mostrar el dato real, para ello, pulsar en el botón [recargar dataset] junto al cuadro de búsqueda";
            // 
            // ButtonX8
            // 
            this.ButtonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX8.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX8.Image")));
            this.ButtonX8.Location = new System.Drawing.Point(955, 13);
            this.ButtonX8.Name = "ButtonX8";
            this.ButtonX8.Size = new System.Drawing.Size(22, 21);
            this.ButtonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX8.TabIndex = 59;
            this.ButtonX8.Tooltip = "Recargar dataset";
            this.ButtonX8.Click += new System.EventHandler(this.ButtonX8_Click);
            // 
            // ButtonX7
            // 
            this.ButtonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX7.Location = new System.Drawing.Point(3, 671);
            this.ButtonX7.Name = "ButtonX7";
            this.ButtonX7.Size = new System.Drawing.Size(34, 44);
            this.ButtonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX7.TabIndex = 58;
            this.ButtonX7.Text = "Cancelar";
            this.ButtonX7.Visible = false;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(233, 141);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(781, 501);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 57;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.SuperTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.chkTodasCombinaciones);
            this.superTabControlPanel3.Controls.Add(this.groupBox2);
            this.superTabControlPanel3.Controls.Add(this.superGridControl2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel3.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel3.Size = new System.Drawing.Size(781, 467);
            this.superTabControlPanel3.TabIndex = 48;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            this.superTabControlPanel3.Visible = false;
            // 
            // chkTodasCombinaciones
            // 
            this.chkTodasCombinaciones.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTodasCombinaciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTodasCombinaciones.Location = new System.Drawing.Point(11, 271);
            this.chkTodasCombinaciones.Name = "chkTodasCombinaciones";
            this.chkTodasCombinaciones.Size = new System.Drawing.Size(748, 18);
            this.chkTodasCombinaciones.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTodasCombinaciones.TabIndex = 56;
            this.chkTodasCombinaciones.Text = "Añadir todas las combinaciones (esto añadirá 1 unidad de todas las combinaciones que tenga stock de la lista)";
            this.chkTodasCombinaciones.TextColor = System.Drawing.Color.FromArgb(170, 170, 170);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCompleteDescription);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.txtPriceAtributo);
            this.groupBox2.Controls.Add(this.labelX11);
            this.groupBox2.Controls.Add(this.txtWholeSaleAtributo);
            this.groupBox2.Controls.Add(this.labelX12);
            this.groupBox2.Controls.Add(this.txtEANatributo);
            this.groupBox2.Controls.Add(this.labelX13);
            this.groupBox2.Controls.Add(this.txtReferenciaAtributo);
            this.groupBox2.Controls.Add(this.labelX14);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.groupBox2.Location = new System.Drawing.Point(0, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(778, 172);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Información de la combinación seleccionada";
            // 
            // txtCompleteDescription
            // 
            this.txtCompleteDescription.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.txtCompleteDescription.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCompleteDescription.Border.BorderBottomWidth = 1;
            this.txtCompleteDescription.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCompleteDescription.Border.BorderLeftWidth = 1;
            this.txtCompleteDescription.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCompleteDescription.Border.BorderRightWidth = 1;
            this.txtCompleteDescription.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCompleteDescription.Border.BorderTopWidth = 1;
            this.txtCompleteDescription.Border.Class = "TextBoxBorder";
            this.txtCompleteDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompleteDescription.ForeColor = System.Drawing.Color.Black;
            this.txtCompleteDescription.Location = new System.Drawing.Point(484, 30);
            this.txtCompleteDescription.Multiline = true;
            this.txtCompleteDescription.Name = "txtCompleteDescription";
            this.txtCompleteDescription.ReadOnly = true;
            this.txtCompleteDescription.Size = new System.Drawing.Size(268, 97);
            this.txtCompleteDescription.TabIndex = 27;
            this.txtCompleteDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(333, 29);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(145, 20);
            this.labelX9.TabIndex = 28;
            this.labelX9.Text = "Combinación completa";
            // 
            // txtPriceAtributo
            // 
            this.txtPriceAtributo.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.txtPriceAtributo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPriceAtributo.Border.BorderBottomWidth = 1;
            this.txtPriceAtributo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPriceAtributo.Border.BorderLeftWidth = 1;
            this.txtPriceAtributo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPriceAtributo.Border.BorderRightWidth = 1;
            this.txtPriceAtributo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPriceAtributo.Border.BorderTopWidth = 1;
            this.txtPriceAtributo.Border.Class = "TextBoxBorder";
            this.txtPriceAtributo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPriceAtributo.ForeColor = System.Drawing.Color.Black;
            this.txtPriceAtributo.Location = new System.Drawing.Point(162, 106);
            this.txtPriceAtributo.Name = "txtPriceAtributo";
            this.txtPriceAtributo.ReadOnly = true;
            this.txtPriceAtributo.Size = new System.Drawing.Size(165, 21);
            this.txtPriceAtributo.TabIndex = 25;
            this.txtPriceAtributo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(11, 105);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(145, 20);
            this.labelX11.TabIndex = 26;
            this.labelX11.Text = "Precio total (Sin IVA)";
            // 
            // txtWholeSaleAtributo
            // 
            this.txtWholeSaleAtributo.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.txtWholeSaleAtributo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWholeSaleAtributo.Border.BorderBottomWidth = 1;
            this.txtWholeSaleAtributo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWholeSaleAtributo.Border.BorderLeftWidth = 1;
            this.txtWholeSaleAtributo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWholeSaleAtributo.Border.BorderRightWidth = 1;
            this.txtWholeSaleAtributo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWholeSaleAtributo.Border.BorderTopWidth = 1;
            this.txtWholeSaleAtributo.Border.Class = "TextBoxBorder";
            this.txtWholeSaleAtributo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWholeSaleAtributo.ForeColor = System.Drawing.Color.Black;
            this.txtWholeSaleAtributo.Location = new System.Drawing.Point(162, 80);
            this.txtWholeSaleAtributo.Name = "txtWholeSaleAtributo";
            this.txtWholeSaleAtributo.ReadOnly = true;
            this.txtWholeSaleAtributo.Size = new System.Drawing.Size(165, 21);
            this.txtWholeSaleAtributo.TabIndex = 23;
            this.txtWholeSaleAtributo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(11, 79);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(145, 20);
            this.labelX12.TabIndex = 24;
            this.labelX12.Text = "Coste total";
            // 
            // txtEANatributo
            // 
            this.txtEANatributo.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.txtEANatributo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEANatributo.Border.BorderBottomWidth = 1;
            this.txtEANatributo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEANatributo.Border.BorderLeftWidth = 1;
            this.txtEANatributo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEANatributo.Border.BorderRightWidth = 1;
            this.txtEANatributo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEANatributo.Border.BorderTopWidth = 1;
            this.txtEANatributo.Border.Class = "TextBoxBorder";
            this.txtEANatributo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEANatributo.ForeColor = System.Drawing.Color.Black;
            this.txtEANatributo.Location = new System.Drawing.Point(162, 54);
            this.txtEANatributo.Name = "txtEANatributo";
            this.txtEANatributo.ReadOnly = true;
            this.txtEANatributo.Size = new System.Drawing.Size(165, 21);
            this.txtEANatributo.TabIndex = 21;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(11, 53);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(107, 20);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "Código de barras";
            // 
            // txtReferenciaAtributo
            // 
            this.txtReferenciaAtributo.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.txtReferenciaAtributo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferenciaAtributo.Border.BorderBottomWidth = 1;
            this.txtReferenciaAtributo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferenciaAtributo.Border.BorderLeftWidth = 1;
            this.txtReferenciaAtributo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferenciaAtributo.Border.BorderRightWidth = 1;
            this.txtReferenciaAtributo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReferenciaAtributo.Border.BorderTopWidth = 1;
            this.txtReferenciaAtributo.Border.Class = "TextBoxBorder";
            this.txtReferenciaAtributo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReferenciaAtributo.ForeColor = System.Drawing.Color.Black;
            this.txtReferenciaAtributo.Location = new System.Drawing.Point(162, 28);
            this.txtReferenciaAtributo.Name = "txtReferenciaAtributo";
            this.txtReferenciaAtributo.ReadOnly = true;
            this.txtReferenciaAtributo.Size = new System.Drawing.Size(165, 21);
            this.txtReferenciaAtributo.TabIndex = 19;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(11, 27);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(107, 20);
            this.labelX14.TabIndex = 20;
            this.labelX14.Text = "Referencia";
            // 
            // superGridControl2
            // 
            this.superGridControl2.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.superGridControl2.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl2.ForeColor = System.Drawing.Color.Black;
            this.superGridControl2.Location = new System.Drawing.Point(0, 0);
            this.superGridControl2.Name = "superGridControl2";
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl2.PrimaryGrid.MultiSelect = false;
            this.superGridControl2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl2.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControl2.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControl2.Size = new System.Drawing.Size(781, 265);
            this.superGridControl2.TabIndex = 54;
            this.superGridControl2.Text = "superGridControl2";
            this.superGridControl2.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.superGridControl2_RowActivated);
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "id_product";
            this.gridColumn13.FillWeight = 80;
            this.gridColumn13.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn13.HeaderText = "Id";
            this.gridColumn13.MinimumWidth = 60;
            this.gridColumn13.Name = "";
            this.gridColumn13.ReadOnly = true;
            this.gridColumn13.Width = 60;
            // 
            // gridColumn14
            // 
            this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn14.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn14.HeaderText = "Id atributo";
            this.gridColumn14.Name = "";
            this.gridColumn14.Width = 80;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "name";
            this.gridColumn15.FillWeight = 250;
            this.gridColumn15.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn15.HeaderText = "Nombre del producto";
            this.gridColumn15.MinimumWidth = 180;
            this.gridColumn15.Name = "";
            this.gridColumn15.ReadOnly = true;
            this.gridColumn15.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.gridColumn15.Width = 180;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FillWeight = 200;
            this.gridColumn16.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn16.HeaderText = "Combinación";
            this.gridColumn16.MinimumWidth = 180;
            this.gridColumn16.Name = "";
            this.gridColumn16.Width = 180;
            // 
            // gridColumn17
            // 
            this.gridColumn17.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn17.DataPropertyName = "quantity";
            this.gridColumn17.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn17.FillWeight = 80;
            this.gridColumn17.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn17.HeaderText = "Unidades";
            this.gridColumn17.Name = "";
            this.gridColumn17.ReadOnly = true;
            this.gridColumn17.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn17.Width = 80;
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn18.DataPropertyName = "pricetax";
            this.gridColumn18.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn18.FillWeight = 80;
            this.gridColumn18.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn18.HeaderText = "Precio";
            this.gridColumn18.Name = "";
            this.gridColumn18.ReadOnly = true;
            this.gridColumn18.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn18.Width = 80;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.superTabItem3.TabColor = superTabItemColorTable1;
            this.superTabItem3.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem3.Text = "Combinaciones disponibles";
            this.superTabItem3.Tooltip = "Pestaña que muestra las combinaciones disponibles del producto seleccionado";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.SuperGridControl6);
            this.SuperTabControlPanel1.Controls.Add(this.ToolStrip2);
            this.SuperTabControlPanel1.Controls.Add(this.GroupBox1);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable2;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(781, 467);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // SuperGridControl6
            // 
            this.SuperGridControl6.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background2.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SuperGridControl6.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.SuperGridControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.SuperGridControl6.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SuperGridControl6.ForeColor = System.Drawing.Color.Black;
            this.SuperGridControl6.Location = new System.Drawing.Point(0, 24);
            this.SuperGridControl6.Name = "SuperGridControl6";
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn1);
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn2);
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn3);
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn4);
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn5);
            this.SuperGridControl6.PrimaryGrid.Columns.Add(this.GridColumn6);
            this.SuperGridControl6.PrimaryGrid.FrozenColumnCount = 2;
            this.SuperGridControl6.PrimaryGrid.MultiSelect = false;
            this.SuperGridControl6.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SuperGridControl6.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.SuperGridControl6.PrimaryGrid.UseAlternateRowStyle = true;
            this.SuperGridControl6.Size = new System.Drawing.Size(781, 254);
            this.SuperGridControl6.TabIndex = 53;
            this.SuperGridControl6.Text = "SuperGridControl6";
            this.SuperGridControl6.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.SuperGridControl6_RowActivated);
            // 
            // GridColumn1
            // 
            this.GridColumn1.DataPropertyName = "id_product";
            this.GridColumn1.FillWeight = 80;
            this.GridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn1.HeaderText = "Id";
            this.GridColumn1.MinimumWidth = 80;
            this.GridColumn1.Name = "";
            this.GridColumn1.ReadOnly = true;
            this.GridColumn1.Width = 80;
            // 
            // GridColumn2
            // 
            this.GridColumn2.DataPropertyName = "name";
            this.GridColumn2.FillWeight = 330;
            this.GridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn2.HeaderText = "Nombre del producto";
            this.GridColumn2.MinimumWidth = 330;
            this.GridColumn2.Name = "";
            this.GridColumn2.ReadOnly = true;
            this.GridColumn2.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.GridColumn2.Width = 330;
            // 
            // GridColumn3
            // 
            this.GridColumn3.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn3.DataPropertyName = "quantity";
            this.GridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn3.FillWeight = 80;
            this.GridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn3.HeaderText = "Unidades";
            this.GridColumn3.Name = "";
            this.GridColumn3.ReadOnly = true;
            this.GridColumn3.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn3.Width = 80;
            // 
            // GridColumn4
            // 
            this.GridColumn4.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn4.DataPropertyName = "pricetax";
            this.GridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn4.FillWeight = 80;
            this.GridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn4.HeaderText = "Precio";
            this.GridColumn4.Name = "";
            this.GridColumn4.ReadOnly = true;
            this.GridColumn4.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn4.Width = 80;
            // 
            // GridColumn5
            // 
            this.GridColumn5.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn5.FillWeight = 80;
            this.GridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn5.HeaderText = "Coste";
            this.GridColumn5.Name = "";
            this.GridColumn5.ReadOnly = true;
            this.GridColumn5.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn5.Visible = false;
            this.GridColumn5.Width = 80;
            // 
            // GridColumn6
            // 
            this.GridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn6.HeaderText = "Categoría";
            this.GridColumn6.Name = "";
            this.GridColumn6.Visible = false;
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.AutoSize = false;
            this.ToolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton9,
            this.ToolStripButton10,
            this.ToolStripButton11,
            this.ToolStripButton1,
            this.toolStripSplitButton1,
            this.ToolStripLabel1,
            this.ToolStripTextBox2,
            this.ToolStripButton12});
            this.ToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ToolStrip2.Size = new System.Drawing.Size(781, 24);
            this.ToolStrip2.Stretch = true;
            this.ToolStrip2.TabIndex = 55;
            this.ToolStrip2.Text = "ToolStrip2";
            // 
            // ToolStripButton9
            // 
            this.ToolStripButton9.AutoSize = false;
            this.ToolStripButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton9.Image")));
            this.ToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton9.Name = "ToolStripButton9";
            this.ToolStripButton9.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButton9.Text = "Añadir";
            this.ToolStripButton9.ToolTipText = "Añadir nuevo producto";
            this.ToolStripButton9.Click += new System.EventHandler(this.ToolStripButton9_Click);
            // 
            // ToolStripButton10
            // 
            this.ToolStripButton10.AutoSize = false;
            this.ToolStripButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton10.Image")));
            this.ToolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton10.Name = "ToolStripButton10";
            this.ToolStripButton10.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButton10.Text = "Editar";
            this.ToolStripButton10.ToolTipText = "Editar producto seleccionado";
            this.ToolStripButton10.Click += new System.EventHandler(this.ToolStripButton10_Click);
            // 
            // ToolStripButton11
            // 
            this.ToolStripButton11.AutoSize = false;
            this.ToolStripButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton11.Image")));
            this.ToolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton11.Name = "ToolStripButton11";
            this.ToolStripButton11.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButton11.Text = "Eliminar";
            this.ToolStripButton11.ToolTipText = "Eliminar producto o productos seleccionados";
            this.ToolStripButton11.Click += new System.EventHandler(this.ToolStripButton11_Click);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(23, 21);
            this.ToolStripButton1.Text = "ToolStripButton1";
            this.ToolStripButton1.ToolTipText = "Cambio rápido de código de barras";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem,
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem,
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem,
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 21);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            this.toolStripSplitButton1.ToolTipText = "Visualización avanzada de stocks";
            // 
            // verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem
            // 
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Name = "verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem";
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Text = "Ver/ocultar desglose de almacenes de la tienda por defecto";
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Click += new System.EventHandler(this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click);
            // 
            // verSóloStockDeTodosLosAlmacenesToolStripMenuItem
            // 
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Name = "verSóloStockDeTodosLosAlmacenesToolStripMenuItem";
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Text = "Ver/ocultar sólo stock de todos los almacenes";
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click);
            // 
            // verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem
            // 
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Name = "verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem";
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Text = "Ver/ocultar stock de almacenes y totalizado por sus tiendas";
            this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Click += new System.EventHandler(this.verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem_Click);
            // 
            // ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem
            // 
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Name = "ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem";
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Text = "Desactivar todo";
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click);
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(176, 21);
            this.ToolStripLabel1.Text = "Buscar un dato dentro de la lista";
            // 
            // ToolStripTextBox2
            // 
            this.ToolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolStripTextBox2.Name = "ToolStripTextBox2";
            this.ToolStripTextBox2.Size = new System.Drawing.Size(230, 24);
            this.ToolStripTextBox2.ToolTipText = "Para buscar productos, escribe parte de su nombre o referencia y pulsa INTRO\r\n";
            // 
            // ToolStripButton12
            // 
            this.ToolStripButton12.AutoSize = false;
            this.ToolStripButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton12.Image")));
            this.ToolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton12.Name = "ToolStripButton12";
            this.ToolStripButton12.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButton12.Text = "ToolStripButton5";
            this.ToolStripButton12.ToolTipText = "Buscar Productos en esta lista, haz clic otra vez para buscar la siguiente coincidencia";
            this.ToolStripButton12.Click += new System.EventHandler(this.ToolStripButton12_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.ButtonX5);
            this.GroupBox1.Controls.Add(this.TextBoxX8);
            this.GroupBox1.Controls.Add(this.LabelX8);
            this.GroupBox1.Controls.Add(this.WarningBox3);
            this.GroupBox1.Controls.Add(this.ButtonX4);
            this.GroupBox1.Controls.Add(this.TextBoxX7);
            this.GroupBox1.Controls.Add(this.LabelX7);
            this.GroupBox1.Controls.Add(this.TextBoxX6);
            this.GroupBox1.Controls.Add(this.LabelX6);
            this.GroupBox1.Controls.Add(this.TextBoxX5);
            this.GroupBox1.Controls.Add(this.LabelX5);
            this.GroupBox1.Controls.Add(this.TextBoxX4);
            this.GroupBox1.Controls.Add(this.LabelX4);
            this.GroupBox1.Controls.Add(this.TextBoxX3);
            this.GroupBox1.Controls.Add(this.LabelX3);
            this.GroupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.GroupBox1.Location = new System.Drawing.Point(0, 284);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(778, 182);
            this.GroupBox1.TabIndex = 54;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Información del producto seleccionado";
            // 
            // ButtonX5
            // 
            this.ButtonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX5.Location = new System.Drawing.Point(643, 131);
            this.ButtonX5.Name = "ButtonX5";
            this.ButtonX5.Size = new System.Drawing.Size(101, 20);
            this.ButtonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX5.TabIndex = 51;
            this.ButtonX5.Text = "Detalles";
            this.ButtonX5.Visible = false;
            this.ButtonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // TextBoxX8
            // 
            this.TextBoxX8.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX8.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX8.Border.BorderBottomWidth = 1;
            this.TextBoxX8.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX8.Border.BorderLeftWidth = 1;
            this.TextBoxX8.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX8.Border.BorderRightWidth = 1;
            this.TextBoxX8.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX8.Border.BorderTopWidth = 1;
            this.TextBoxX8.Border.Class = "TextBoxBorder";
            this.TextBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX8.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX8.Location = new System.Drawing.Point(162, 132);
            this.TextBoxX8.Name = "TextBoxX8";
            this.TextBoxX8.ReadOnly = true;
            this.TextBoxX8.Size = new System.Drawing.Size(165, 21);
            this.TextBoxX8.TabIndex = 52;
            this.TextBoxX8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelX8
            // 
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.Location = new System.Drawing.Point(11, 131);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(145, 20);
            this.LabelX8.TabIndex = 53;
            this.LabelX8.Text = "Fabricante / proveedor";
            // 
            // WarningBox3
            // 
            this.WarningBox3.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.WarningBox3.CloseButtonVisible = false;
            this.WarningBox3.ForeColor = System.Drawing.Color.Black;
            this.WarningBox3.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox3.Image")));
            this.WarningBox3.Location = new System.Drawing.Point(333, 82);
            this.WarningBox3.Name = "WarningBox3";
            this.WarningBox3.OptionsButtonVisible = false;
            this.WarningBox3.Size = new System.Drawing.Size(427, 72);
            this.WarningBox3.TabIndex = 50;
            this.WarningBox3.Text = "<b>Reglas de precios </b> Este producto posee reglas de precios específico que pueden hacer que su precio final varíe en función de ciertos parámetros.";
            this.WarningBox3.Visible = false;
            // 
            // ButtonX4
            // 
            this.ButtonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX4.Enabled = false;
            this.ButtonX4.Location = new System.Drawing.Point(567, 26);
            this.ButtonX4.Name = "ButtonX4";
            this.ButtonX4.Size = new System.Drawing.Size(119, 20);
            this.ButtonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX4.TabIndex = 29;
            this.ButtonX4.Text = "Ver combinaciones";
            this.ButtonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // TextBoxX7
            // 
            this.TextBoxX7.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX7.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX7.Border.BorderBottomWidth = 1;
            this.TextBoxX7.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX7.Border.BorderLeftWidth = 1;
            this.TextBoxX7.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX7.Border.BorderRightWidth = 1;
            this.TextBoxX7.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX7.Border.BorderTopWidth = 1;
            this.TextBoxX7.Border.Class = "TextBoxBorder";
            this.TextBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX7.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX7.Location = new System.Drawing.Point(491, 26);
            this.TextBoxX7.Name = "TextBoxX7";
            this.TextBoxX7.ReadOnly = true;
            this.TextBoxX7.Size = new System.Drawing.Size(70, 21);
            this.TextBoxX7.TabIndex = 27;
            // 
            // LabelX7
            // 
            this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX7.Location = new System.Drawing.Point(333, 28);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(152, 20);
            this.LabelX7.TabIndex = 28;
            this.LabelX7.Text = "¿Tiene combinaciones?";
            // 
            // TextBoxX6
            // 
            this.TextBoxX6.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX6.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX6.Border.BorderBottomWidth = 1;
            this.TextBoxX6.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX6.Border.BorderLeftWidth = 1;
            this.TextBoxX6.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX6.Border.BorderRightWidth = 1;
            this.TextBoxX6.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX6.Border.BorderTopWidth = 1;
            this.TextBoxX6.Border.Class = "TextBoxBorder";
            this.TextBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX6.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX6.Location = new System.Drawing.Point(162, 106);
            this.TextBoxX6.Name = "TextBoxX6";
            this.TextBoxX6.ReadOnly = true;
            this.TextBoxX6.Size = new System.Drawing.Size(165, 21);
            this.TextBoxX6.TabIndex = 25;
            this.TextBoxX6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelX6
            // 
            this.LabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX6.Location = new System.Drawing.Point(11, 105);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(107, 20);
            this.LabelX6.TabIndex = 26;
            this.LabelX6.Text = "Precio sin IVA";
            // 
            // TextBoxX5
            // 
            this.TextBoxX5.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX5.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX5.Border.BorderBottomWidth = 1;
            this.TextBoxX5.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX5.Border.BorderLeftWidth = 1;
            this.TextBoxX5.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX5.Border.BorderRightWidth = 1;
            this.TextBoxX5.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX5.Border.BorderTopWidth = 1;
            this.TextBoxX5.Border.Class = "TextBoxBorder";
            this.TextBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX5.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX5.Location = new System.Drawing.Point(162, 80);
            this.TextBoxX5.Name = "TextBoxX5";
            this.TextBoxX5.ReadOnly = true;
            this.TextBoxX5.Size = new System.Drawing.Size(165, 21);
            this.TextBoxX5.TabIndex = 23;
            this.TextBoxX5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelX5
            // 
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.Location = new System.Drawing.Point(11, 79);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(107, 20);
            this.LabelX5.TabIndex = 24;
            this.LabelX5.Text = "Precio de coste";
            // 
            // TextBoxX4
            // 
            this.TextBoxX4.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX4.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX4.Border.BorderBottomWidth = 1;
            this.TextBoxX4.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX4.Border.BorderLeftWidth = 1;
            this.TextBoxX4.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX4.Border.BorderRightWidth = 1;
            this.TextBoxX4.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX4.Border.BorderTopWidth = 1;
            this.TextBoxX4.Border.Class = "TextBoxBorder";
            this.TextBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX4.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX4.Location = new System.Drawing.Point(162, 54);
            this.TextBoxX4.Name = "TextBoxX4";
            this.TextBoxX4.ReadOnly = true;
            this.TextBoxX4.Size = new System.Drawing.Size(165, 21);
            this.TextBoxX4.TabIndex = 21;
            // 
            // LabelX4
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Location = new System.Drawing.Point(11, 53);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(107, 20);
            this.LabelX4.TabIndex = 22;
            this.LabelX4.Text = "Código de barras";
            // 
            // TextBoxX3
            // 
            this.TextBoxX3.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX3.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX3.Border.BorderBottomWidth = 1;
            this.TextBoxX3.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX3.Border.BorderLeftWidth = 1;
            this.TextBoxX3.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX3.Border.BorderRightWidth = 1;
            this.TextBoxX3.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TextBoxX3.Border.BorderTopWidth = 1;
            this.TextBoxX3.Border.Class = "TextBoxBorder";
            this.TextBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX3.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX3.Location = new System.Drawing.Point(162, 28);
            this.TextBoxX3.Name = "TextBoxX3";
            this.TextBoxX3.ReadOnly = true;
            this.TextBoxX3.Size = new System.Drawing.Size(165, 21);
            this.TextBoxX3.TabIndex = 19;
            // 
            // LabelX3
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Location = new System.Drawing.Point(11, 27);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(107, 20);
            this.LabelX3.TabIndex = 20;
            this.LabelX3.Text = "Referencia";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.SuperTabItem1.TabColor = superTabItemColorTable2;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "Productos";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // SuperTabControlPanel2
            // 
            this.SuperTabControlPanel2.Controls.Add(this.SuperGridControl1);
            this.SuperTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel2.Name = "SuperTabControlPanel2";
            this.SuperTabControlPanel2.Size = new System.Drawing.Size(781, 467);
            this.SuperTabControlPanel2.TabIndex = 0;
            this.SuperTabControlPanel2.TabItem = this.SuperTabItem2;
            // 
            // SuperGridControl1
            // 
            this.SuperGridControl1.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.SuperGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SuperGridControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperGridControl1.Location = new System.Drawing.Point(0, 0);
            this.SuperGridControl1.Name = "SuperGridControl1";
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn7);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn8);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn9);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn10);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn11);
            this.SuperGridControl1.PrimaryGrid.Columns.Add(this.GridColumn12);
            this.SuperGridControl1.PrimaryGrid.MultiSelect = false;
            this.SuperGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SuperGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.SuperGridControl1.PrimaryGrid.UseAlternateRowStyle = true;
            this.SuperGridControl1.Size = new System.Drawing.Size(781, 467);
            this.SuperGridControl1.TabIndex = 54;
            this.SuperGridControl1.Text = "SuperGridControl1";
            // 
            // GridColumn7
            // 
            this.GridColumn7.DataPropertyName = "id_product";
            this.GridColumn7.FillWeight = 80;
            this.GridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn7.HeaderText = "Id";
            this.GridColumn7.MinimumWidth = 80;
            this.GridColumn7.Name = "";
            this.GridColumn7.ReadOnly = true;
            this.GridColumn7.Width = 80;
            // 
            // GridColumn8
            // 
            this.GridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.GridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn8.HeaderText = "Id atributo";
            this.GridColumn8.Name = "";
            this.GridColumn8.Width = 80;
            // 
            // GridColumn9
            // 
            this.GridColumn9.DataPropertyName = "name";
            this.GridColumn9.FillWeight = 200;
            this.GridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn9.HeaderText = "Nombre del producto";
            this.GridColumn9.MinimumWidth = 150;
            this.GridColumn9.Name = "";
            this.GridColumn9.ReadOnly = true;
            this.GridColumn9.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.GridColumn9.Width = 180;
            // 
            // GridColumn10
            // 
            this.GridColumn10.FillWeight = 200;
            this.GridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn10.HeaderText = "Combinación";
            this.GridColumn10.MinimumWidth = 180;
            this.GridColumn10.Name = "";
            this.GridColumn10.Width = 180;
            // 
            // GridColumn11
            // 
            this.GridColumn11.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn11.DataPropertyName = "quantity";
            this.GridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn11.HeaderText = "Unidades";
            this.GridColumn11.Name = "";
            this.GridColumn11.ReadOnly = true;
            this.GridColumn11.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn11.Width = 70;
            // 
            // GridColumn12
            // 
            this.GridColumn12.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.GridColumn12.DataPropertyName = "pricetax";
            this.GridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn12.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.GridColumn12.HeaderText = "Precio";
            this.GridColumn12.Name = "";
            this.GridColumn12.ReadOnly = true;
            this.GridColumn12.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.GridColumn12.Width = 70;
            // 
            // SuperTabItem2
            // 
            this.SuperTabItem2.AttachedControl = this.SuperTabControlPanel2;
            this.SuperTabItem2.GlobalItem = false;
            this.SuperTabItem2.Name = "SuperTabItem2";
            superTabLinearGradientColorTable8.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable8;
            superTabItemStateColorTable5.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates3.Normal = superTabItemStateColorTable5;
            superTabLinearGradientColorTable9.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable6.Text = System.Drawing.Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable6;
            superTabItemColorTable3.Default = superTabColorStates3;
            this.SuperTabItem2.TabColor = superTabItemColorTable3;
            this.SuperTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem2.Text = "Combinaciones";
            this.SuperTabItem2.Tooltip = "En esta pestaña se mostrarán sólo combinaciones que coincidan con una referencia o código de barras introducido";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.superGridControl3);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(781, 467);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            this.superTabControlPanel4.Visible = false;
            // 
            // superGridControl3
            // 
            this.superGridControl3.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            background3.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.superGridControl3.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl3.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl3.ForeColor = System.Drawing.Color.Black;
            this.superGridControl3.Location = new System.Drawing.Point(0, 0);
            this.superGridControl3.Name = "superGridControl3";
            this.superGridControl3.PrimaryGrid.ColumnHeader.RowHeight = 40;
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.superGridControl3.PrimaryGrid.FrozenColumnCount = 1;
            this.superGridControl3.PrimaryGrid.Header.Visible = false;
            this.superGridControl3.PrimaryGrid.MultiSelect = false;
            this.superGridControl3.PrimaryGrid.NoRowsText = "Sin precios específicos";
            this.superGridControl3.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl3.PrimaryGrid.SortLevel = ((DevComponents.DotNetBar.SuperGrid.SortLevel)((DevComponents.DotNetBar.SuperGrid.SortLevel.Root | DevComponents.DotNetBar.SuperGrid.SortLevel.Expanded)));
            this.superGridControl3.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControl3.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControl3.Size = new System.Drawing.Size(781, 467);
            this.superGridControl3.TabIndex = 12;
            this.superGridControl3.Text = "superGridControl3";
            this.superGridControl3.TouchEnabled = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn19.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn19.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn19.HeaderText = "Combinación";
            this.gridColumn19.Name = "";
            this.gridColumn19.ReadOnly = true;
            this.gridColumn19.Width = 150;
            // 
            // gridColumn20
            // 
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn20.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.HeaderText = "Divisa";
            this.gridColumn20.Name = "";
            this.gridColumn20.ReadOnly = true;
            this.gridColumn20.Width = 70;
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn21.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.HeaderText = "País";
            this.gridColumn21.Name = "";
            this.gridColumn21.ReadOnly = true;
            this.gridColumn21.Width = 70;
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn22.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn22.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn22.HeaderText = "Grupo";
            this.gridColumn22.Name = "";
            this.gridColumn22.ReadOnly = true;
            this.gridColumn22.Width = 70;
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn23.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.HeaderText = "Cliente";
            this.gridColumn23.Name = "";
            this.gridColumn23.ReadOnly = true;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn24.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn24.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn24.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn24.HeaderText = "Precio fijo";
            this.gridColumn24.Name = "";
            this.gridColumn24.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn24.Width = 70;
            // 
            // gridColumn25
            // 
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn25.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn25.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.HeaderText = "Impacto";
            this.gridColumn25.Name = "";
            this.gridColumn25.ReadOnly = true;
            this.gridColumn25.Width = 70;
            // 
            // gridColumn26
            // 
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn26.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn26.HeaderText = "Preiodo";
            this.gridColumn26.Name = "";
            this.gridColumn26.ReadOnly = true;
            this.gridColumn26.Width = 80;
            // 
            // gridColumn27
            // 
            this.gridColumn27.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn27.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn27.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn27.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn27.HeaderText = "A partir de (cantidad)";
            this.gridColumn27.Name = "";
            this.gridColumn27.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn27.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "id_specific_price";
            this.gridColumn28.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn28.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn28.Name = "";
            this.gridColumn28.Visible = false;
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            superTabLinearGradientColorTable10.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable7.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            superTabColorStates4.Normal = superTabItemStateColorTable7;
            superTabLinearGradientColorTable11.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable11;
            superTabItemStateColorTable8.Text = System.Drawing.Color.White;
            superTabColorStates4.Selected = superTabItemStateColorTable8;
            superTabItemColorTable4.Default = superTabColorStates4;
            this.superTabItem4.TabColor = superTabItemColorTable4;
            this.superTabItem4.Text = "Precios específicos";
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
            // ButtonX6
            // 
            this.ButtonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX6.Location = new System.Drawing.Point(527, 694);
            this.ButtonX6.Name = "ButtonX6";
            this.ButtonX6.Size = new System.Drawing.Size(101, 20);
            this.ButtonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX6.TabIndex = 56;
            this.ButtonX6.Text = "Detalles";
            this.ButtonX6.Visible = false;
            // 
            // WarningBox4
            // 
            this.WarningBox4.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.WarningBox4.CloseButtonVisible = false;
            this.WarningBox4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningBox4.ForeColor = System.Drawing.Color.Black;
            this.WarningBox4.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox4.Image")));
            this.WarningBox4.Location = new System.Drawing.Point(296, 648);
            this.WarningBox4.Name = "WarningBox4";
            this.WarningBox4.OptionsButtonVisible = false;
            this.WarningBox4.Size = new System.Drawing.Size(349, 67);
            this.WarningBox4.TabIndex = 54;
            this.WarningBox4.Text = "<b>PACK </b> Este producto es un pack, se agregarán todos los productos que lo componen a la gestión tratada";
            this.WarningBox4.Visible = false;
            // 
            // TextBoxX2
            // 
            this.TextBoxX2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TextBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TextBoxX2.Location = new System.Drawing.Point(168, 674);
            this.TextBoxX2.Name = "TextBoxX2";
            this.TextBoxX2.ShowUpDown = true;
            this.TextBoxX2.Size = new System.Drawing.Size(113, 20);
            this.TextBoxX2.TabIndex = 52;
            this.TextBoxX2.Value = 1;
            this.TextBoxX2.Visible = false;
            // 
            // LabelX2
            // 
            this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX2.Location = new System.Drawing.Point(15, 676);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(147, 18);
            this.LabelX2.TabIndex = 50;
            this.LabelX2.Text = "Unidades para el pack";
            this.LabelX2.Visible = false;
            // 
            // WarningBox2
            // 
            this.WarningBox2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.WarningBox2.CloseButtonVisible = false;
            this.WarningBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningBox2.ForeColor = System.Drawing.Color.Black;
            this.WarningBox2.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox2.Image")));
            this.WarningBox2.Location = new System.Drawing.Point(7, 574);
            this.WarningBox2.Name = "WarningBox2";
            this.WarningBox2.OptionsButtonVisible = false;
            this.WarningBox2.Size = new System.Drawing.Size(220, 74);
            this.WarningBox2.TabIndex = 49;
            this.WarningBox2.Text = "<b>Categorías </b> Haciendo click en alguna categoría, la lista mostrará los productos de dicha categoría.";
            // 
            // WarningBox1
            // 
            this.WarningBox1.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.WarningBox1.CloseButtonVisible = false;
            this.WarningBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningBox1.ForeColor = System.Drawing.Color.Black;
            this.WarningBox1.Image = ((System.Drawing.Image)(resources.GetObject("WarningBox1.Image")));
            this.WarningBox1.Location = new System.Drawing.Point(7, 74);
            this.WarningBox1.Name = "WarningBox1";
            this.WarningBox1.OptionsButtonVisible = false;
            this.WarningBox1.Size = new System.Drawing.Size(502, 61);
            this.WarningBox1.TabIndex = 48;
            this.WarningBox1.Text = "<b>Buscar productos </b> Introduce algunas letras de su nombre o referencia (o enlaza varias palabras con [+]  y pulsa INTRO o haz clic en el botón de la lupa para buscar productos";
            // 
            // TreeView1
            // 
            this.TreeView1.AllowDrop = true;
            this.TreeView1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.TreeView1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TreeView1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.TreeView1.HideSelection = false;
            this.TreeView1.Location = new System.Drawing.Point(7, 141);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Size = new System.Drawing.Size(220, 427);
            this.TreeView1.TabIndex = 47;
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            // 
            // dest_form
            // 
            this.dest_form.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dest_form.Location = new System.Drawing.Point(12, 617);
            this.dest_form.Name = "dest_form";
            this.dest_form.Size = new System.Drawing.Size(87, 25);
            this.dest_form.TabIndex = 25;
            this.dest_form.Text = "LabelX2";
            this.dest_form.Visible = false;
            // 
            // ButtonX2
            // 
            this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX2.Image")));
            this.ButtonX2.Location = new System.Drawing.Point(985, 13);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new System.Drawing.Size(22, 21);
            this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX2.TabIndex = 1;
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // TextBoxX1
            // 
            this.TextBoxX1.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX1.Border.Class = "TextBoxBorder";
            this.TextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX1.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX1.Location = new System.Drawing.Point(151, 14);
            this.TextBoxX1.Name = "TextBoxX1";
            this.TextBoxX1.Size = new System.Drawing.Size(768, 20);
            this.TextBoxX1.TabIndex = 0;
            this.TextBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX1_KeyDown);
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX1.Location = new System.Drawing.Point(12, 13);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(188, 20);
            this.LabelX1.TabIndex = 18;
            this.LabelX1.Text = "Introducir algún dato";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(1014, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmBuscadorProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(1024, 755);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBuscadorProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscador incremental de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuscadorProductos_FormClosing);
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.SuperTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxX2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
