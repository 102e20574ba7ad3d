using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalOfertasMasivas : FormBase
    {
        /// <summary>Product search (categories, manufacturers, suppliers, text) on the left and top, result tabs in the middle, offer settings below.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPrincipal = new Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new StyleManager(this.components);
            this.balloonTip1 = new BalloonTip();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.TreeView1 = new TreeView();
            this.lstFabricantes = new ListBox();
            this.lstFabricantesID = new ListBox();
            this.lstProveedores = new ListBox();
            this.lstProveedoresID = new ListBox();
            this.chkRestringir = new CheckBoxX();
            this.labelX2 = new LabelX();
            this.LabelX1 = new LabelX();
            this.TextBoxX1 = new TextBoxX();
            this.ButtonX2 = new ButtonX();
            this.ButtonX8 = new ButtonX();
            this.ButtonX9 = new ButtonX();
            this.SuperTabControl1 = new SuperTabControl();
            this.SuperTabControlPanel1 = new SuperTabControlPanel();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.SuperTabItem1 = new SuperTabItem();
            this.superTabItem2 = new SuperTabItem();
            this.superTabItem3 = new SuperTabItem();
            this.ToolStrip2 = new ToolStrip();
            this.ToolStripButton9 = new ToolStripButton();
            this.ToolStripButton10 = new ToolStripButton();
            this.ToolStripButton11 = new ToolStripButton();
            this.ToolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.SuperGridControl6 = new SuperGridControl();
            this.id_product = new GridColumn();
            this.id_product_attribute = new GridColumn();
            this.product_name = new GridColumn();
            this.product_combination = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.ref_principal = new GridColumn();
            this.superGridControl1 = new SuperGridControl();
            this.labelX3 = new LabelX();
            this.txtInfoProceso = new LabelX();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.sgpProductList = new SuperGridControl();
            this.groupBox1 = new GroupBox();
            this.PanelEx1 = new PanelEx();
            this.rdEliminarPromociones = new RadioButton();
            this.rdConservarPromociones = new RadioButton();
            this.chkAplicarReducionEspecifica = new CheckBoxX();
            this.labelX15 = new LabelX();
            this.cmbShops = new ComboBoxEx();
            this.lstShops = new ComboBoxEx();
            this.LabelX13 = new LabelX();
            this.ComboBoxEx2 = new ComboBoxEx();
            this.ComboBoxEx7 = new ComboBoxEx();
            this.LabelX9 = new LabelX();
            this.ComboBoxEx1 = new ComboBoxEx();
            this.ComboBoxEx6 = new ComboBoxEx();
            this.labelX14 = new LabelX();
            this.ComboBoxEx3 = new ComboBoxEx();
            this.ComboBoxEx5 = new ComboBoxEx();
            this.LabelX6 = new LabelX();
            this.ComboBoxEx9 = new ComboBoxEx();
            this.ListBox2 = new ListBox();
            this.labelX16 = new LabelX();
            this.DateTimePicker1 = new DateTimePicker();
            this.labelX17 = new LabelX();
            this.DateTimePicker2 = new DateTimePicker();
            this.labelX18 = new LabelX();
            this.ComboBoxEx4 = new ComboBoxEx();
            this.ComboItem1 = new DevComponents.Editors.ComboItem();
            this.ComboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX19 = new LabelX();
            this.textBox3 = new TextBox();
            this.labelX20 = new LabelX();
            this.textBox1 = new TextBox();
            this.pgb1 = new ProgressBarX();
            this.button1 = new Button();
            this.btnCancelar = new Button();
            this.fecha_actual = new DateTimePicker();
            this.fecha_desde = new DateTimePicker();
            this.fecha_hasta = new DateTimePicker();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = Color.White;
            this.pnlPrincipal.Dock = DockStyle.Fill;
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Controls.AddRange(new Control[] { this.mshFormulario, this.tabControl1, this.chkRestringir, this.labelX2, this.LabelX1, this.TextBoxX1,
                this.ButtonX2, this.ButtonX8, this.ButtonX9, this.SuperTabControl1, this.groupBox1, this.pgb1, this.button1, this.btnCancelar });
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new Size(1190, 24);
            // 
            // tabControl1: categories, manufacturers, suppliers
            // 
            this.tabControl1.Location = new Point(10, 35);
            this.tabControl1.Size = new Size(260, 570);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.AddRange(new Control[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.tabPage1.Text = "CAT_CATEGORIAS";
            this.tabPage2.Text = "PRO_FABRICANTES";
            this.tabPage3.Text = "PRO_PROVEEDORES";
            this.TreeView1.Dock = DockStyle.Fill;
            this.TreeView1.HideSelection = false;
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1_AfterSelect);
            this.tabPage1.Controls.Add(this.TreeView1);
            this.lstFabricantes.Dock = DockStyle.Fill;
            this.lstFabricantes.Name = "lstFabricantes";
            this.lstFabricantes.Click += new System.EventHandler(this.lstFabricantes_Click);
            this.lstFabricantes.SelectedIndexChanged += new System.EventHandler(this.lstFabricantes_SelectedIndexChanged);
            this.lstFabricantesID.Visible = false;
            this.lstFabricantesID.Name = "lstFabricantesID";
            this.tabPage2.Controls.AddRange(new Control[] { this.lstFabricantes, this.lstFabricantesID });
            this.lstProveedores.Dock = DockStyle.Fill;
            this.lstProveedores.Name = "lstProveedores";
            this.lstProveedores.Click += new System.EventHandler(this.lstProveedores_Click);
            this.lstProveedores.SelectedIndexChanged += new System.EventHandler(this.lstProveedores_SelectedIndexChanged);
            this.lstProveedoresID.Visible = false;
            this.lstProveedoresID.Name = "lstProveedoresID";
            this.tabPage3.Controls.AddRange(new Control[] { this.lstProveedores, this.lstProveedoresID });
            this.chkRestringir.Location = new Point(10, 612);
            this.chkRestringir.AutoSize = true;
            this.chkRestringir.Name = "chkRestringir";
            this.chkRestringir.Text = "COM_RESTRINGIR_A_CATEGORIA";
            this.chkRestringir.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            this.labelX2.Location = new Point(10, 640);
            this.labelX2.AutoSize = true;
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "";
            // 
            // search
            // 
            this.LabelX1.Location = new Point(280, 38);
            this.LabelX1.AutoSize = true;
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Text = "CAT_BUSCAR";
            this.TextBoxX1.Location = new Point(380, 35);
            this.TextBoxX1.Size = new Size(420, 22);
            this.TextBoxX1.Name = "TextBoxX1";
            this.TextBoxX1.KeyDown += new KeyEventHandler(this.TextBoxX1_KeyDown);
            this.ButtonX2.Location = new Point(810, 33);
            this.ButtonX2.Size = new Size(110, 26);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Text = "CAT_BUSCAR";
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            this.ButtonX8.Location = new Point(930, 33);
            this.ButtonX8.Size = new Size(110, 26);
            this.ButtonX8.Name = "ButtonX8";
            this.ButtonX8.Text = "CAT_RECARGAR";
            this.ButtonX8.Click += new System.EventHandler(this.ButtonX8_Click);
            this.ButtonX9.Location = new Point(1050, 33);
            this.ButtonX9.Size = new Size(110, 26);
            this.ButtonX9.Name = "ButtonX9";
            this.ButtonX9.Text = "COM_TECLADO";
            this.ButtonX9.Click += new System.EventHandler(this.ButtonX9_Click);
            // 
            // SuperTabControl1: products found, specific prices of the active product, list to process
            // 
            this.SuperTabControl1.Location = new Point(280, 68);
            this.SuperTabControl1.Size = new Size(900, 400);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.Controls.AddRange(new Control[] { this.SuperTabControlPanel1, this.superTabControlPanel2, this.superTabControlPanel3, this.fecha_actual, this.fecha_desde, this.fecha_hasta });
            this.SuperTabControl1.Tabs.AddRange(new BaseItem[] { this.SuperTabItem1, this.superTabItem2, this.superTabItem3 });
            this.fecha_actual.Visible = this.fecha_desde.Visible = this.fecha_hasta.Visible = false;
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.Name = "SuperTabItem1";
            this.SuperTabItem1.Text = "CAT_PRODUCTOS";
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "CAT_PRECIOS_ESPECIFICOS";
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "COM_LISTA_PROCESADO";
            this.SuperTabControlPanel1.Dock = DockStyle.Fill;
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Controls.AddRange(new Control[] { this.SuperGridControl6, this.ToolStrip2 });
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.superTabControlPanel2.Controls.AddRange(new Control[] { this.superGridControl1, this.labelX3, this.txtInfoProceso });
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            this.superTabControlPanel3.Controls.AddRange(new Control[] { this.sgpProductList, this.toolStrip1 });
            // 
            // ToolStrip2: new, edit, delete and barcode of the active product; add products to the list
            // 
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.Items.AddRange(new ToolStripItem[] { this.ToolStripButton9, this.ToolStripButton10, this.ToolStripButton11, this.ToolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripButton4 });
            this.ToolStripButton9.Text = "CAT_NUEVO_PRODUCTO";
            this.ToolStripButton9.Click += new System.EventHandler(this.ToolStripButton9_Click);
            this.ToolStripButton10.Text = "CAT_EDICION_PRODUCTO";
            this.ToolStripButton10.Click += new System.EventHandler(this.ToolStripButton10_Click);
            this.ToolStripButton11.Text = "CAT_ELIMINAR";
            this.ToolStripButton11.Click += new System.EventHandler(this.ToolStripButton11_Click);
            this.ToolStripButton1.Text = "CAT_EDITAR_CODIGO_BARRAS";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            this.toolStripButton2.Text = "ANIADIR_PRODUCTO";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton4.Text = "COM_ANADIR_TODOS";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // SuperGridControl6
            // 
            this.SuperGridControl6.Dock = DockStyle.Fill;
            this.SuperGridControl6.Name = "SuperGridControl6";
            columna(this.id_product, "id_product", "ID", 60);
            columna(this.id_product_attribute, "id_product_attribute", "CAT_COMBINACION", 60);
            columna(this.product_name, "name", "CAT_PRODUCTO", 250);
            columna(this.product_combination, "product_combination", "CAT_COMBINACION", 200);
            columna(this.gridColumn1, "reference2", "CAT_REFERENCIA", 120);
            columna(this.gridColumn2, "ean13", "CAT_EAN13", 120);
            columna(this.ref_principal, "reference", "COM_REFERENCIA_PRINCIPAL", 120);
            foreach (GridColumn c in new GridColumn[] { this.id_product, this.id_product_attribute, this.product_name, this.product_combination, this.gridColumn1, this.gridColumn2, this.ref_principal }) this.SuperGridControl6.PrimaryGrid.Columns.Add(c);
            this.SuperGridControl6.Click += new System.EventHandler(this.SuperGridControl6_Click);
            this.SuperGridControl6.RowActivated += new System.EventHandler<GridRowActivatedEventArgs>(this.SuperGridControl6_RowActivated);
            // 
            // superGridControl1: specific prices of the active product
            // 
            this.superGridControl1.Location = new Point(0, 30);
            this.superGridControl1.Size = new Size(900, 340);
            this.superGridControl1.Name = "superGridControl1";
            GridColumn[] precios = { this.gridColumn7 = new GridColumn(), this.gridColumn8 = new GridColumn(), this.gridColumn9 = new GridColumn(), this.gridColumn10 = new GridColumn(),
                this.gridColumn11 = new GridColumn(), this.gridColumn12 = new GridColumn(), this.gridColumn13 = new GridColumn(), this.gridColumn14 = new GridColumn(),
                this.gridColumn15 = new GridColumn(), this.gridColumn16 = new GridColumn() };
            string[] titulos = { "CAT_COMBINACION", "CAT_DIVISA", "CAT_PAIS", "CAT_GRUPO", "CAT_CLIENTE", "CAT_PRECIO", "CAT_IMPACTO", "CAT_PERIODO", "COM_DESDE_CANTIDAD", "ID" };
            for (int i = 0; i < precios.Length; i++) columna(precios[i], null, titulos[i], 85);
            this.gridColumn16.Visible = false;
            foreach (GridColumn c in precios) this.superGridControl1.PrimaryGrid.Columns.Add(c);
            this.labelX3.Location = new Point(5, 5);
            this.labelX3.AutoSize = true;
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "CAT_PRECIOS_ESPECIFICOS";
            this.txtInfoProceso.Location = new Point(300, 5);
            this.txtInfoProceso.AutoSize = true;
            this.txtInfoProceso.Name = "txtInfoProceso";
            this.txtInfoProceso.Text = "";
            // 
            // toolStrip1: remove products from the list
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripSeparator2, this.toolStripButton1 });
            this.toolStripButton3.Text = "COM_QUITAR_SELECCIONADOS";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton1.Text = "COM_QUITAR_TODOS";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // sgpProductList: products to process, the last column takes a reduction per product
            // 
            this.sgpProductList.Dock = DockStyle.Fill;
            this.sgpProductList.Name = "sgpProductList";
            GridColumn[] lista = { this.gridColumn17 = new GridColumn(), this.gridColumn18 = new GridColumn(), this.gridColumn19 = new GridColumn(), this.gridColumn20 = new GridColumn(),
                this.gridColumn21 = new GridColumn(), this.gridColumn22 = new GridColumn(), this.gridColumn23 = new GridColumn(), this.gridColumn24 = new GridColumn() };
            string[] titulosLista = { "ID", "CAT_COMBINACION", "CAT_PRODUCTO", "CAT_COMBINACION", "CAT_REFERENCIA", "CAT_EAN13", "COM_REFERENCIA_PRINCIPAL", "COM_REDUCCION_ESPECIFICA" };
            string[] camposLista = { "id_product", "id_product_attribute", "name", "product_combination", "reference2", "ean13", "reference", null };
            for (int i = 0; i < lista.Length; i++) { columna(lista[i], camposLista[i], titulosLista[i], i == 2 ? 250 : 100); lista[i].ReadOnly = i < 7; }
            foreach (GridColumn c in lista) this.sgpProductList.PrimaryGrid.Columns.Add(c);
            // 
            // groupBox1: offer settings
            // 
            this.groupBox1.Location = new Point(280, 475);
            this.groupBox1.Size = new Size(900, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "COM_OFERTA";
            ajuste(this.labelX15, "CLI_TIENDA", this.cmbShops, 10, 20);
            ajuste(this.LabelX13, "CAT_DIVISA", this.ComboBoxEx2, 230, 20);
            ajuste(this.LabelX9, "CAT_PAIS", this.ComboBoxEx1, 450, 20);
            ajuste(this.labelX14, "CAT_GRUPO", this.ComboBoxEx3, 670, 20);
            ajuste(this.LabelX6, "CAT_CLIENTE", this.ComboBoxEx9, 10, 70);
            ajuste(this.labelX16, "CLI_DESDE", this.DateTimePicker1, 230, 70);
            ajuste(this.labelX17, "CLI_HASTA", this.DateTimePicker2, 450, 70);
            ajuste(this.labelX18, "COM_TIPO_REDUCCION", this.ComboBoxEx4, 670, 70);
            ajuste(this.labelX19, "CLI_REDUCCION", this.textBox3, 10, 120);
            ajuste(this.labelX20, "COM_DESDE_CANTIDAD", this.textBox1, 230, 120);
            this.cmbShops.SelectedIndexChanged += new System.EventHandler(this.cmbShops_SelectedIndexChanged);
            this.ComboBoxEx3.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEx3_SelectedIndexChanged);
            this.ComboItem1.Text = "PED_IMPORTE";
            this.ComboItem2.Text = "CLI_PORCENTAJE";
            this.ComboBoxEx4.Items.AddRange(new object[] { this.ComboItem1, this.ComboItem2 });
            foreach (ComboBox oculto in new ComboBox[] { this.lstShops, this.ComboBoxEx7, this.ComboBoxEx6, this.ComboBoxEx5 }) oculto.Visible = false;
            this.ListBox2.Visible = false;
            this.ListBox2.Name = "ListBox2";
            this.groupBox1.Controls.AddRange(new Control[] { this.lstShops, this.ComboBoxEx7, this.ComboBoxEx6, this.ComboBoxEx5, this.ListBox2, this.chkAplicarReducionEspecifica, this.PanelEx1 });
            this.chkAplicarReducionEspecifica.Location = new Point(450, 138);
            this.chkAplicarReducionEspecifica.AutoSize = true;
            this.chkAplicarReducionEspecifica.Name = "chkAplicarReducionEspecifica";
            this.chkAplicarReducionEspecifica.Text = "COM_APLICAR_REDUCCION_ESPECIFICA";
            this.PanelEx1.Location = new Point(670, 115);
            this.PanelEx1.Size = new Size(220, 50);
            this.PanelEx1.Name = "PanelEx1";
            this.rdConservarPromociones.Location = new Point(0, 2);
            this.rdConservarPromociones.AutoSize = true;
            this.rdConservarPromociones.Checked = true;
            this.rdConservarPromociones.Name = "rdConservarPromociones";
            this.rdConservarPromociones.Text = "COM_CONSERVAR_PROMOCIONES";
            this.rdEliminarPromociones.Location = new Point(0, 26);
            this.rdEliminarPromociones.AutoSize = true;
            this.rdEliminarPromociones.Name = "rdEliminarPromociones";
            this.rdEliminarPromociones.Text = "COM_ELIMINAR_PROMOCIONES";
            this.PanelEx1.Controls.AddRange(new Control[] { this.rdConservarPromociones, this.rdEliminarPromociones });
            // 
            // pgb1, button1, btnCancelar
            // 
            this.pgb1.Location = new Point(280, 655);
            this.pgb1.Size = new Size(640, 30);
            this.pgb1.Name = "pgb1";
            this.button1.Location = new Point(940, 652);
            this.button1.Size = new Size(115, 36);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Name = "button1";
            this.button1.Text = "COM_APLICAR";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.btnCancelar.Location = new Point(1065, 652);
            this.btnCancelar.Size = new Size(115, 36);
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CAT_CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmModalOfertasMasivas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(1200, 710);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmModalOfertasMasivas";
            this.Padding = new Padding(5);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COM_OFERTAS_MASIVAS";
            this.Load += new System.EventHandler(this.frmModalConsolidarStock_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        private ToolStripButton ToolStripButton9, ToolStripButton10, ToolStripButton11, ToolStripButton1;

        private static void columna(GridColumn c, string campo, string titulo, int ancho)
        {
            c.Name = titulo;
            c.HeaderText = titulo;
            c.DataPropertyName = campo;
            c.Width = ancho;
        }

        private void ajuste(Label etiqueta, string texto, Control control, int x, int y)
        {
            etiqueta.AutoSize = true;
            etiqueta.Location = new Point(x, y);
            etiqueta.Text = texto;
            control.Location = new Point(x, y + 18);
            control.Size = new Size(210, 22);
            this.groupBox1.Controls.Add(etiqueta);
            this.groupBox1.Controls.Add(control);
        }
    }
}
