namespace ValvaVan.View.Informes
{
    partial class frmModalInformeProductosNew
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeProductosNew));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdSinAgrupar = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdCategoria = new System.Windows.Forms.RadioButton();
            this.rdFabricante = new System.Windows.Forms.RadioButton();
            this.rdProveedor = new System.Windows.Forms.RadioButton();
            this.btnCodigosHasta = new System.Windows.Forms.Button();
            this.btnCodigosDesde = new System.Windows.Forms.Button();
            this.intCodigosHasta = new DevComponents.Editors.IntegerInput();
            this.label12 = new System.Windows.Forms.Label();
            this.intCodigosDesde = new DevComponents.Editors.IntegerInput();
            this.lbl = new System.Windows.Forms.Label();
            this.chkSoloStockAlmacen = new System.Windows.Forms.CheckBox();
            this.chkConIva = new System.Windows.Forms.CheckBox();
            this.txtNombreHasta = new System.Windows.Forms.TextBox();
            this.txtNombreDesde = new System.Windows.Forms.TextBox();
            this.btnNombreHasta = new System.Windows.Forms.Button();
            this.chkOrdenInverso = new System.Windows.Forms.CheckBox();
            this.btnNombreDesde = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBarraHasta = new System.Windows.Forms.TextBox();
            this.txtBarraDesde = new System.Windows.Forms.TextBox();
            this.chkOnline = new System.Windows.Forms.CheckBox();
            this.btnFabricHasta = new System.Windows.Forms.Button();
            this.btnFabricDesde = new System.Windows.Forms.Button();
            this.intFabricHasta = new DevComponents.Editors.IntegerInput();
            this.label9 = new System.Windows.Forms.Label();
            this.intFabricDesde = new DevComponents.Editors.IntegerInput();
            this.label10 = new System.Windows.Forms.Label();
            this.btnProveeHasta = new System.Windows.Forms.Button();
            this.btnProveeDesde = new System.Windows.Forms.Button();
            this.intProveedorHasta = new DevComponents.Editors.IntegerInput();
            this.label22 = new System.Windows.Forms.Label();
            this.intProveedorDesde = new DevComponents.Editors.IntegerInput();
            this.label24 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBarraHasta = new System.Windows.Forms.Button();
            this.btnBarraDesde = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.trvFabricante = new System.Windows.Forms.TreeView();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.btnTodosFabricantes = new System.Windows.Forms.Button();
            this.lblFiltroCategorias = new System.Windows.Forms.Label();
            this.btnNingunFabricante = new System.Windows.Forms.Button();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.lblFiltroFabricante = new System.Windows.Forms.Label();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.btnNingunProveedor = new System.Windows.Forms.Button();
            this.trvProveedor = new System.Windows.Forms.TreeView();
            this.btnTodosProveedores = new System.Windows.Forms.Button();
            this.lblFiltroProveedor = new System.Windows.Forms.Label();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdCodigo = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdCodigoBarras = new System.Windows.Forms.RadioButton();
            this.rdNombre = new System.Windows.Forms.RadioButton();
            this.rdUPC = new System.Windows.Forms.RadioButton();
            this.rdReferencia = new System.Windows.Forms.RadioButton();
            this.cmbAlmacenSeleccionado = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdSobreMaximo = new System.Windows.Forms.RadioButton();
            this.rdBajoMinimo = new System.Windows.Forms.RadioButton();
            this.rdSinStock = new System.Windows.Forms.RadioButton();
            this.rdConStock = new System.Windows.Forms.RadioButton();
            this.rdTodosArtículos = new System.Windows.Forms.RadioButton();
            this.cmbCampoImprimir = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbTiendaSeleccionada = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorDesde)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(866, 550);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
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
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(6, 155);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 350);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.superTabItem2});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.panel3);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label12);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.lbl);
            this.SuperTabControlPanel1.Controls.Add(this.chkSoloStockAlmacen);
            this.SuperTabControlPanel1.Controls.Add(this.chkConIva);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnNombreHasta);
            this.SuperTabControlPanel1.Controls.Add(this.chkOrdenInverso);
            this.SuperTabControlPanel1.Controls.Add(this.btnNombreDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label8);
            this.SuperTabControlPanel1.Controls.Add(this.txtBarraHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtBarraDesde);
            this.SuperTabControlPanel1.Controls.Add(this.chkOnline);
            this.SuperTabControlPanel1.Controls.Add(this.btnFabricHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnFabricDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intFabricHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label9);
            this.SuperTabControlPanel1.Controls.Add(this.intFabricDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label10);
            this.SuperTabControlPanel1.Controls.Add(this.btnProveeHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnProveeDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intProveedorHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label22);
            this.SuperTabControlPanel1.Controls.Add(this.intProveedorDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label24);
            this.SuperTabControlPanel1.Controls.Add(this.label7);
            this.SuperTabControlPanel1.Controls.Add(this.btnBarraHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnBarraDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label6);
            this.SuperTabControlPanel1.Controls.Add(this.label5);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 326);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdSinAgrupar);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.rdCategoria);
            this.panel3.Controls.Add(this.rdFabricante);
            this.panel3.Controls.Add(this.rdProveedor);
            this.panel3.Location = new System.Drawing.Point(413, 177);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(175, 139);
            this.panel3.TabIndex = 149;
            // 
            // rdSinAgrupar
            // 
            this.rdSinAgrupar.AutoSize = true;
            this.rdSinAgrupar.Checked = true;
            this.rdSinAgrupar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdSinAgrupar.Location = new System.Drawing.Point(17, 28);
            this.rdSinAgrupar.Name = "rdSinAgrupar";
            this.rdSinAgrupar.Size = new System.Drawing.Size(140, 19);
            this.rdSinAgrupar.TabIndex = 101;
            this.rdSinAgrupar.TabStop = true;
            this.rdSinAgrupar.Text = "COM_SIN_AGRUPAR";
            this.rdSinAgrupar.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_AGRUPACION";
            // 
            // rdCategoria
            // 
            this.rdCategoria.AutoSize = true;
            this.rdCategoria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdCategoria.Location = new System.Drawing.Point(17, 53);
            this.rdCategoria.Name = "rdCategoria";
            this.rdCategoria.Size = new System.Drawing.Size(156, 19);
            this.rdCategoria.TabIndex = 97;
            this.rdCategoria.Text = "COM_POR_CATEGORIA";
            this.rdCategoria.UseVisualStyleBackColor = true;
            // 
            // rdFabricante
            // 
            this.rdFabricante.AutoSize = true;
            this.rdFabricante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdFabricante.Location = new System.Drawing.Point(17, 103);
            this.rdFabricante.Name = "rdFabricante";
            this.rdFabricante.Size = new System.Drawing.Size(161, 19);
            this.rdFabricante.TabIndex = 100;
            this.rdFabricante.Text = "COM_POR_FABRICANTE";
            this.rdFabricante.UseVisualStyleBackColor = true;
            // 
            // rdProveedor
            // 
            this.rdProveedor.AutoSize = true;
            this.rdProveedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdProveedor.Location = new System.Drawing.Point(17, 78);
            this.rdProveedor.Name = "rdProveedor";
            this.rdProveedor.Size = new System.Drawing.Size(163, 19);
            this.rdProveedor.TabIndex = 99;
            this.rdProveedor.Text = "COM_POR_PROVEEDOR";
            this.rdProveedor.UseVisualStyleBackColor = true;
            // 
            // btnCodigosHasta
            // 
            this.btnCodigosHasta.Location = new System.Drawing.Point(359, 9);
            this.btnCodigosHasta.Name = "btnCodigosHasta";
            this.btnCodigosHasta.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosHasta.TabIndex = 159;
            this.btnCodigosHasta.Text = "...";
            this.btnCodigosHasta.UseVisualStyleBackColor = true;
            this.btnCodigosHasta.Click += new System.EventHandler(this.btnCodigosHasta_Click);
            // 
            // btnCodigosDesde
            // 
            this.btnCodigosDesde.Location = new System.Drawing.Point(213, 9);
            this.btnCodigosDesde.Name = "btnCodigosDesde";
            this.btnCodigosDesde.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosDesde.TabIndex = 158;
            this.btnCodigosDesde.Text = "...";
            this.btnCodigosDesde.UseVisualStyleBackColor = true;
            this.btnCodigosDesde.Click += new System.EventHandler(this.btnCodigosDesde_Click);
            // 
            // intCodigosHasta
            // 
            // 
            // 
            // 
            this.intCodigosHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intCodigosHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosHasta.Location = new System.Drawing.Point(273, 9);
            this.intCodigosHasta.Name = "intCodigosHasta";
            this.intCodigosHasta.ShowUpDown = true;
            this.intCodigosHasta.Size = new System.Drawing.Size(80, 21);
            this.intCodigosHasta.TabIndex = 157;
            this.intCodigosHasta.Value = 9999999;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label12.Location = new System.Drawing.Point(253, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 15);
            this.label12.TabIndex = 156;
            this.label12.Text = "COM_A";
            // 
            // intCodigosDesde
            // 
            // 
            // 
            // 
            this.intCodigosDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intCodigosDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosDesde.Location = new System.Drawing.Point(127, 9);
            this.intCodigosDesde.Name = "intCodigosDesde";
            this.intCodigosDesde.ShowUpDown = true;
            this.intCodigosDesde.Size = new System.Drawing.Size(80, 21);
            this.intCodigosDesde.TabIndex = 155;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lbl.Location = new System.Drawing.Point(13, 15);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(94, 15);
            this.lbl.TabIndex = 154;
            this.lbl.Text = "COM_CODIGOS";
            // 
            // chkSoloStockAlmacen
            // 
            this.chkSoloStockAlmacen.AutoSize = true;
            this.chkSoloStockAlmacen.Enabled = false;
            this.chkSoloStockAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkSoloStockAlmacen.Location = new System.Drawing.Point(16, 295);
            this.chkSoloStockAlmacen.Name = "chkSoloStockAlmacen";
            this.chkSoloStockAlmacen.Size = new System.Drawing.Size(183, 19);
            this.chkSoloStockAlmacen.TabIndex = 147;
            this.chkSoloStockAlmacen.Text = "FILTROS_STOCK_ALMACEN";
            this.chkSoloStockAlmacen.UseVisualStyleBackColor = true;
            // 
            // chkConIva
            // 
            this.chkConIva.AutoSize = true;
            this.chkConIva.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkConIva.Location = new System.Drawing.Point(15, 270);
            this.chkConIva.Name = "chkConIva";
            this.chkConIva.Size = new System.Drawing.Size(257, 19);
            this.chkConIva.TabIndex = 147;
            this.chkConIva.Text = "COM_IMPRIMIR_PRECIOS_IVA_INCLUIDO";
            this.chkConIva.UseVisualStyleBackColor = true;
            // 
            // txtNombreHasta
            // 
            this.txtNombreHasta.Location = new System.Drawing.Point(359, 121);
            this.txtNombreHasta.Name = "txtNombreHasta";
            this.txtNombreHasta.Size = new System.Drawing.Size(183, 21);
            this.txtNombreHasta.TabIndex = 153;
            this.txtNombreHasta.Text = "zzz";
            // 
            // txtNombreDesde
            // 
            this.txtNombreDesde.Location = new System.Drawing.Point(127, 121);
            this.txtNombreDesde.Name = "txtNombreDesde";
            this.txtNombreDesde.Size = new System.Drawing.Size(183, 21);
            this.txtNombreDesde.TabIndex = 152;
            this.txtNombreDesde.Text = "aaa";
            // 
            // btnNombreHasta
            // 
            this.btnNombreHasta.Location = new System.Drawing.Point(548, 121);
            this.btnNombreHasta.Name = "btnNombreHasta";
            this.btnNombreHasta.Size = new System.Drawing.Size(28, 21);
            this.btnNombreHasta.TabIndex = 151;
            this.btnNombreHasta.Text = "...";
            this.btnNombreHasta.UseVisualStyleBackColor = true;
            this.btnNombreHasta.Click += new System.EventHandler(this.btnNombreHasta_Click);
            // 
            // chkOrdenInverso
            // 
            this.chkOrdenInverso.AutoSize = true;
            this.chkOrdenInverso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkOrdenInverso.Location = new System.Drawing.Point(15, 242);
            this.chkOrdenInverso.Name = "chkOrdenInverso";
            this.chkOrdenInverso.Size = new System.Drawing.Size(218, 19);
            this.chkOrdenInverso.TabIndex = 93;
            this.chkOrdenInverso.Text = "COM_IMPRIMIR_ORDEN_INVERSO";
            this.chkOrdenInverso.UseVisualStyleBackColor = true;
            // 
            // btnNombreDesde
            // 
            this.btnNombreDesde.Location = new System.Drawing.Point(316, 121);
            this.btnNombreDesde.Name = "btnNombreDesde";
            this.btnNombreDesde.Size = new System.Drawing.Size(28, 21);
            this.btnNombreDesde.TabIndex = 150;
            this.btnNombreDesde.Text = "...";
            this.btnNombreDesde.UseVisualStyleBackColor = true;
            this.btnNombreDesde.Click += new System.EventHandler(this.btnNombreDesde_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label8.Location = new System.Drawing.Point(345, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 149;
            this.label8.Text = "COM_A";
            // 
            // txtBarraHasta
            // 
            this.txtBarraHasta.Location = new System.Drawing.Point(359, 38);
            this.txtBarraHasta.Name = "txtBarraHasta";
            this.txtBarraHasta.Size = new System.Drawing.Size(183, 21);
            this.txtBarraHasta.TabIndex = 148;
            this.txtBarraHasta.Text = "zzz";
            // 
            // txtBarraDesde
            // 
            this.txtBarraDesde.Location = new System.Drawing.Point(127, 38);
            this.txtBarraDesde.Name = "txtBarraDesde";
            this.txtBarraDesde.Size = new System.Drawing.Size(183, 21);
            this.txtBarraDesde.TabIndex = 147;
            this.txtBarraDesde.Text = "aaa";
            // 
            // chkOnline
            // 
            this.chkOnline.AutoSize = true;
            this.chkOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkOnline.Location = new System.Drawing.Point(15, 214);
            this.chkOnline.Name = "chkOnline";
            this.chkOnline.Size = new System.Drawing.Size(303, 19);
            this.chkOnline.TabIndex = 106;
            this.chkOnline.Text = "COM_ARTICULOS_ACTIVADOS_PARA_USO_WEB";
            this.chkOnline.UseVisualStyleBackColor = true;
            // 
            // btnFabricHasta
            // 
            this.btnFabricHasta.Location = new System.Drawing.Point(359, 94);
            this.btnFabricHasta.Name = "btnFabricHasta";
            this.btnFabricHasta.Size = new System.Drawing.Size(28, 21);
            this.btnFabricHasta.TabIndex = 146;
            this.btnFabricHasta.Text = "...";
            this.btnFabricHasta.UseVisualStyleBackColor = true;
            this.btnFabricHasta.Click += new System.EventHandler(this.btnFabricHasta_Click);
            // 
            // btnFabricDesde
            // 
            this.btnFabricDesde.Location = new System.Drawing.Point(213, 94);
            this.btnFabricDesde.Name = "btnFabricDesde";
            this.btnFabricDesde.Size = new System.Drawing.Size(28, 21);
            this.btnFabricDesde.TabIndex = 145;
            this.btnFabricDesde.Text = "...";
            this.btnFabricDesde.UseVisualStyleBackColor = true;
            this.btnFabricDesde.Click += new System.EventHandler(this.btnFabricDesde_Click);
            // 
            // intFabricHasta
            // 
            // 
            // 
            // 
            this.intFabricHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intFabricHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricHasta.Location = new System.Drawing.Point(273, 94);
            this.intFabricHasta.Name = "intFabricHasta";
            this.intFabricHasta.ShowUpDown = true;
            this.intFabricHasta.Size = new System.Drawing.Size(80, 21);
            this.intFabricHasta.TabIndex = 144;
            this.intFabricHasta.Value = 9999999;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label9.Location = new System.Drawing.Point(253, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 143;
            this.label9.Text = "COM_A";
            // 
            // intFabricDesde
            // 
            // 
            // 
            // 
            this.intFabricDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intFabricDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intFabricDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFabricDesde.Location = new System.Drawing.Point(127, 94);
            this.intFabricDesde.Name = "intFabricDesde";
            this.intFabricDesde.ShowUpDown = true;
            this.intFabricDesde.Size = new System.Drawing.Size(80, 21);
            this.intFabricDesde.TabIndex = 142;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label10.Location = new System.Drawing.Point(13, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 15);
            this.label10.TabIndex = 141;
            this.label10.Text = "CAT_PESTANA_FABRICANTES";
            // 
            // btnProveeHasta
            // 
            this.btnProveeHasta.Location = new System.Drawing.Point(359, 66);
            this.btnProveeHasta.Name = "btnProveeHasta";
            this.btnProveeHasta.Size = new System.Drawing.Size(28, 21);
            this.btnProveeHasta.TabIndex = 140;
            this.btnProveeHasta.Text = "...";
            this.btnProveeHasta.UseVisualStyleBackColor = true;
            this.btnProveeHasta.Click += new System.EventHandler(this.btnProveeHasta_Click);
            // 
            // btnProveeDesde
            // 
            this.btnProveeDesde.Location = new System.Drawing.Point(213, 66);
            this.btnProveeDesde.Name = "btnProveeDesde";
            this.btnProveeDesde.Size = new System.Drawing.Size(28, 21);
            this.btnProveeDesde.TabIndex = 139;
            this.btnProveeDesde.Text = "...";
            this.btnProveeDesde.UseVisualStyleBackColor = true;
            this.btnProveeDesde.Click += new System.EventHandler(this.btnProveeDesde_Click);
            // 
            // intProveedorHasta
            // 
            // 
            // 
            // 
            this.intProveedorHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intProveedorHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorHasta.Location = new System.Drawing.Point(273, 66);
            this.intProveedorHasta.Name = "intProveedorHasta";
            this.intProveedorHasta.ShowUpDown = true;
            this.intProveedorHasta.Size = new System.Drawing.Size(80, 21);
            this.intProveedorHasta.TabIndex = 138;
            this.intProveedorHasta.Value = 9999999;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label22.Location = new System.Drawing.Point(253, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 15);
            this.label22.TabIndex = 137;
            this.label22.Text = "COM_A";
            // 
            // intProveedorDesde
            // 
            // 
            // 
            // 
            this.intProveedorDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intProveedorDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.intProveedorDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intProveedorDesde.Location = new System.Drawing.Point(127, 66);
            this.intProveedorDesde.Name = "intProveedorDesde";
            this.intProveedorDesde.ShowUpDown = true;
            this.intProveedorDesde.Size = new System.Drawing.Size(80, 21);
            this.intProveedorDesde.TabIndex = 136;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label24.Location = new System.Drawing.Point(13, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(183, 15);
            this.label24.TabIndex = 135;
            this.label24.Text = "CAT_PESTANA_PROVEEDORES";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label7.Location = new System.Drawing.Point(13, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 15);
            this.label7.TabIndex = 99;
            this.label7.Text = "COM_NOMBRES";
            // 
            // btnBarraHasta
            // 
            this.btnBarraHasta.Location = new System.Drawing.Point(548, 38);
            this.btnBarraHasta.Name = "btnBarraHasta";
            this.btnBarraHasta.Size = new System.Drawing.Size(28, 21);
            this.btnBarraHasta.TabIndex = 98;
            this.btnBarraHasta.Text = "...";
            this.btnBarraHasta.UseVisualStyleBackColor = true;
            this.btnBarraHasta.Click += new System.EventHandler(this.btnBarraHasta_Click);
            // 
            // btnBarraDesde
            // 
            this.btnBarraDesde.Location = new System.Drawing.Point(316, 38);
            this.btnBarraDesde.Name = "btnBarraDesde";
            this.btnBarraDesde.Size = new System.Drawing.Size(28, 21);
            this.btnBarraDesde.TabIndex = 97;
            this.btnBarraDesde.Text = "...";
            this.btnBarraDesde.UseVisualStyleBackColor = true;
            this.btnBarraDesde.Click += new System.EventHandler(this.btnBarraDesde_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label6.Location = new System.Drawing.Point(345, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label5.Location = new System.Drawing.Point(13, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "CLI_CODIGO_BARRAS";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.SuperTabItem1.TabColor = superTabItemColorTable1;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "COM_FILTROS_Y_INTERVALOS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
                "da.";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.trvFabricante);
            this.superTabControlPanel2.Controls.Add(this.trvCategorias);
            this.superTabControlPanel2.Controls.Add(this.btnTodosFabricantes);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroCategorias);
            this.superTabControlPanel2.Controls.Add(this.btnNingunFabricante);
            this.superTabControlPanel2.Controls.Add(this.btnTodasCategorias);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroFabricante);
            this.superTabControlPanel2.Controls.Add(this.btnNingunaCategoría);
            this.superTabControlPanel2.Controls.Add(this.btnNingunProveedor);
            this.superTabControlPanel2.Controls.Add(this.trvProveedor);
            this.superTabControlPanel2.Controls.Add(this.btnTodosProveedores);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroProveedor);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 24);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable2;
            this.superTabControlPanel2.Size = new System.Drawing.Size(591, 326);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.superTabControlPanel2.Visible = false;
            // 
            // trvFabricante
            // 
            this.trvFabricante.BackColor = System.Drawing.SystemColors.Control;
            this.trvFabricante.CheckBoxes = true;
            this.trvFabricante.Location = new System.Drawing.Point(301, 45);
            this.trvFabricante.Margin = new System.Windows.Forms.Padding(0);
            this.trvFabricante.Name = "trvFabricante";
            this.trvFabricante.Size = new System.Drawing.Size(282, 135);
            this.trvFabricante.TabIndex = 102;
            // 
            // trvCategorias
            // 
            this.trvCategorias.BackColor = System.Drawing.SystemColors.Control;
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = System.Drawing.Color.Black;
            this.trvCategorias.Location = new System.Drawing.Point(7, 44);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(282, 331);
            this.trvCategorias.TabIndex = 88;
            // 
            // btnTodosFabricantes
            // 
            this.btnTodosFabricantes.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosFabricantes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosFabricantes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosFabricantes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodosFabricantes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosFabricantes.Location = new System.Drawing.Point(432, 18);
            this.btnTodosFabricantes.Name = "btnTodosFabricantes";
            this.btnTodosFabricantes.Size = new System.Drawing.Size(68, 23);
            this.btnTodosFabricantes.TabIndex = 104;
            this.btnTodosFabricantes.Text = "INF_TODOS";
            this.btnTodosFabricantes.UseVisualStyleBackColor = false;
            this.btnTodosFabricantes.Click += new System.EventHandler(this.btnTodosFabricantes_Click);
            // 
            // lblFiltroCategorias
            // 
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.Location = new System.Drawing.Point(9, 23);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new System.Drawing.Size(150, 15);
            this.lblFiltroCategorias.TabIndex = 94;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // 
            // btnNingunFabricante
            // 
            this.btnNingunFabricante.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunFabricante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunFabricante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunFabricante.Location = new System.Drawing.Point(506, 18);
            this.btnNingunFabricante.Name = "btnNingunFabricante";
            this.btnNingunFabricante.Size = new System.Drawing.Size(77, 23);
            this.btnNingunFabricante.TabIndex = 105;
            this.btnNingunFabricante.Text = "INF_NINGUNO";
            this.btnNingunFabricante.UseVisualStyleBackColor = false;
            this.btnNingunFabricante.Click += new System.EventHandler(this.btnNingunFabricante_Click);
            // 
            // btnTodasCategorias
            // 
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.Location = new System.Drawing.Point(138, 18);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 96;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // lblFiltroFabricante
            // 
            this.lblFiltroFabricante.AutoSize = true;
            this.lblFiltroFabricante.Location = new System.Drawing.Point(300, 23);
            this.lblFiltroFabricante.Name = "lblFiltroFabricante";
            this.lblFiltroFabricante.Size = new System.Drawing.Size(147, 15);
            this.lblFiltroFabricante.TabIndex = 103;
            this.lblFiltroFabricante.Text = "INF_FILTRO_FABRICANTE";
            // 
            // btnNingunaCategoría
            // 
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.Location = new System.Drawing.Point(212, 18);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 97;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNinguno_Click);
            // 
            // btnNingunProveedor
            // 
            this.btnNingunProveedor.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunProveedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNingunProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunProveedor.Location = new System.Drawing.Point(506, 186);
            this.btnNingunProveedor.Name = "btnNingunProveedor";
            this.btnNingunProveedor.Size = new System.Drawing.Size(77, 23);
            this.btnNingunProveedor.TabIndex = 101;
            this.btnNingunProveedor.Text = "INF_NINGUNO";
            this.btnNingunProveedor.UseVisualStyleBackColor = false;
            this.btnNingunProveedor.Click += new System.EventHandler(this.btnNingunProveedor_Click);
            // 
            // trvProveedor
            // 
            this.trvProveedor.BackColor = System.Drawing.SystemColors.Control;
            this.trvProveedor.CheckBoxes = true;
            this.trvProveedor.Location = new System.Drawing.Point(301, 212);
            this.trvProveedor.Margin = new System.Windows.Forms.Padding(0);
            this.trvProveedor.Name = "trvProveedor";
            this.trvProveedor.Size = new System.Drawing.Size(282, 163);
            this.trvProveedor.TabIndex = 98;
            // 
            // btnTodosProveedores
            // 
            this.btnTodosProveedores.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosProveedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosProveedores.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTodosProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosProveedores.Location = new System.Drawing.Point(432, 186);
            this.btnTodosProveedores.Name = "btnTodosProveedores";
            this.btnTodosProveedores.Size = new System.Drawing.Size(68, 23);
            this.btnTodosProveedores.TabIndex = 100;
            this.btnTodosProveedores.Text = "INF_TODOS";
            this.btnTodosProveedores.UseVisualStyleBackColor = false;
            this.btnTodosProveedores.Click += new System.EventHandler(this.btnTodosProveedores_Click);
            // 
            // lblFiltroProveedor
            // 
            this.lblFiltroProveedor.AutoSize = true;
            this.lblFiltroProveedor.Location = new System.Drawing.Point(300, 191);
            this.lblFiltroProveedor.Name = "lblFiltroProveedor";
            this.lblFiltroProveedor.Size = new System.Drawing.Size(149, 15);
            this.lblFiltroProveedor.TabIndex = 99;
            this.lblFiltroProveedor.Text = "INF_FILTRO_PROVEEDOR";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.superTabItem2.TabColor = superTabItemColorTable2;
            this.superTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem2.Text = "CLI_FILTROS";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 21);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 21);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 21);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlOpciones.Controls.Add(this.panel2);
            this.pnlOpciones.Controls.Add(this.cmbAlmacenSeleccionado);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Controls.Add(this.panel1);
            this.pnlOpciones.Controls.Add(this.cmbCampoImprimir);
            this.pnlOpciones.Controls.Add(this.label23);
            this.pnlOpciones.Controls.Add(this.cmbTiendaSeleccionada);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 482);
            this.pnlOpciones.TabIndex = 93;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdCodigo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.rdCodigoBarras);
            this.panel2.Controls.Add(this.rdNombre);
            this.panel2.Controls.Add(this.rdUPC);
            this.panel2.Controls.Add(this.rdReferencia);
            this.panel2.Location = new System.Drawing.Point(5, 337);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 142);
            this.panel2.TabIndex = 148;
            // 
            // rdCodigo
            // 
            this.rdCodigo.AutoSize = true;
            this.rdCodigo.Checked = true;
            this.rdCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdCodigo.Location = new System.Drawing.Point(17, 20);
            this.rdCodigo.Name = "rdCodigo";
            this.rdCodigo.Size = new System.Drawing.Size(100, 19);
            this.rdCodigo.TabIndex = 101;
            this.rdCodigo.TabStop = true;
            this.rdCodigo.Text = "TPV_CODIGO";
            this.rdCodigo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label2.Location = new System.Drawing.Point(0, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // rdCodigoBarras
            // 
            this.rdCodigoBarras.AutoSize = true;
            this.rdCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdCodigoBarras.Location = new System.Drawing.Point(17, 45);
            this.rdCodigoBarras.Name = "rdCodigoBarras";
            this.rdCodigoBarras.Size = new System.Drawing.Size(150, 19);
            this.rdCodigoBarras.TabIndex = 97;
            this.rdCodigoBarras.Text = "CLI_CODIGO_BARRAS";
            this.rdCodigoBarras.UseVisualStyleBackColor = true;
            // 
            // rdNombre
            // 
            this.rdNombre.AutoSize = true;
            this.rdNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdNombre.Location = new System.Drawing.Point(17, 120);
            this.rdNombre.Name = "rdNombre";
            this.rdNombre.Size = new System.Drawing.Size(104, 19);
            this.rdNombre.TabIndex = 98;
            this.rdNombre.Text = "EXT_NOMBRE";
            this.rdNombre.UseVisualStyleBackColor = true;
            // 
            // rdUPC
            // 
            this.rdUPC.AutoSize = true;
            this.rdUPC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdUPC.Location = new System.Drawing.Point(17, 95);
            this.rdUPC.Name = "rdUPC";
            this.rdUPC.Size = new System.Drawing.Size(119, 19);
            this.rdUPC.TabIndex = 100;
            this.rdUPC.Text = "TPV_PROD_UPC";
            this.rdUPC.UseVisualStyleBackColor = true;
            // 
            // rdReferencia
            // 
            this.rdReferencia.AutoSize = true;
            this.rdReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdReferencia.Location = new System.Drawing.Point(17, 70);
            this.rdReferencia.Name = "rdReferencia";
            this.rdReferencia.Size = new System.Drawing.Size(127, 19);
            this.rdReferencia.TabIndex = 99;
            this.rdReferencia.Text = "ALM_REFERENCIA";
            this.rdReferencia.UseVisualStyleBackColor = true;
            // 
            // cmbAlmacenSeleccionado
            // 
            this.cmbAlmacenSeleccionado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenSeleccionado.FormattingEnabled = true;
            this.cmbAlmacenSeleccionado.Location = new System.Drawing.Point(9, 102);
            this.cmbAlmacenSeleccionado.Name = "cmbAlmacenSeleccionado";
            this.cmbAlmacenSeleccionado.Size = new System.Drawing.Size(238, 23);
            this.cmbAlmacenSeleccionado.TabIndex = 107;
            this.cmbAlmacenSeleccionado.SelectedIndexChanged += new System.EventHandler(this.cmbAlmacenSeleccionado_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label11.Location = new System.Drawing.Point(12, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(204, 15);
            this.label11.TabIndex = 106;
            this.label11.Text = "COM_IMPRIMIR_STOCK_ALMACEN";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdSobreMaximo);
            this.panel1.Controls.Add(this.rdBajoMinimo);
            this.panel1.Controls.Add(this.rdSinStock);
            this.panel1.Controls.Add(this.rdConStock);
            this.panel1.Controls.Add(this.rdTodosArtículos);
            this.panel1.Location = new System.Drawing.Point(5, 197);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 126);
            this.panel1.TabIndex = 105;
            // 
            // rdSobreMaximo
            // 
            this.rdSobreMaximo.AutoSize = true;
            this.rdSobreMaximo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdSobreMaximo.Location = new System.Drawing.Point(17, 104);
            this.rdSobreMaximo.Name = "rdSobreMaximo";
            this.rdSobreMaximo.Size = new System.Drawing.Size(227, 19);
            this.rdSobreMaximo.TabIndex = 107;
            this.rdSobreMaximo.Text = "COM_ARTICULOS_SOBRE_MAXIMO";
            this.rdSobreMaximo.UseVisualStyleBackColor = true;
            this.rdSobreMaximo.CheckedChanged += new System.EventHandler(this.rdSobreMaximo_CheckedChanged);
            // 
            // rdBajoMinimo
            // 
            this.rdBajoMinimo.AutoSize = true;
            this.rdBajoMinimo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdBajoMinimo.Location = new System.Drawing.Point(17, 79);
            this.rdBajoMinimo.Name = "rdBajoMinimo";
            this.rdBajoMinimo.Size = new System.Drawing.Size(214, 19);
            this.rdBajoMinimo.TabIndex = 106;
            this.rdBajoMinimo.Text = "COM_ARTICULOS_BAJO_MINIMO";
            this.rdBajoMinimo.UseVisualStyleBackColor = true;
            this.rdBajoMinimo.CheckedChanged += new System.EventHandler(this.rdBajoMinimo_CheckedChanged);
            // 
            // rdSinStock
            // 
            this.rdSinStock.AutoSize = true;
            this.rdSinStock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdSinStock.Location = new System.Drawing.Point(17, 54);
            this.rdSinStock.Name = "rdSinStock";
            this.rdSinStock.Size = new System.Drawing.Size(198, 19);
            this.rdSinStock.TabIndex = 103;
            this.rdSinStock.Text = "COM_ARTICULOS_SIN_STOCK";
            this.rdSinStock.UseVisualStyleBackColor = true;
            this.rdSinStock.CheckedChanged += new System.EventHandler(this.rdSinStock_CheckedChanged);
            // 
            // rdConStock
            // 
            this.rdConStock.AutoSize = true;
            this.rdConStock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdConStock.Location = new System.Drawing.Point(17, 29);
            this.rdConStock.Name = "rdConStock";
            this.rdConStock.Size = new System.Drawing.Size(204, 19);
            this.rdConStock.TabIndex = 102;
            this.rdConStock.Text = "COM_ARTICULOS_CON_STOCK";
            this.rdConStock.UseVisualStyleBackColor = true;
            this.rdConStock.CheckedChanged += new System.EventHandler(this.rdConStock_CheckedChanged);
            // 
            // rdTodosArtículos
            // 
            this.rdTodosArtículos.AutoSize = true;
            this.rdTodosArtículos.Checked = true;
            this.rdTodosArtículos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdTodosArtículos.Location = new System.Drawing.Point(17, 4);
            this.rdTodosArtículos.Name = "rdTodosArtículos";
            this.rdTodosArtículos.Size = new System.Drawing.Size(204, 19);
            this.rdTodosArtículos.TabIndex = 101;
            this.rdTodosArtículos.TabStop = true;
            this.rdTodosArtículos.Text = "COM_TODOS_LOS_ARTICULOS";
            this.rdTodosArtículos.UseVisualStyleBackColor = true;
            this.rdTodosArtículos.CheckedChanged += new System.EventHandler(this.rdTodosArtículos_CheckedChanged);
            // 
            // cmbCampoImprimir
            // 
            this.cmbCampoImprimir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampoImprimir.FormattingEnabled = true;
            this.cmbCampoImprimir.Items.AddRange(new object[] {
            "Ean13",
            "Referencia",
            "UPC"});
            this.cmbCampoImprimir.Location = new System.Drawing.Point(9, 153);
            this.cmbCampoImprimir.Name = "cmbCampoImprimir";
            this.cmbCampoImprimir.Size = new System.Drawing.Size(238, 23);
            this.cmbCampoImprimir.TabIndex = 105;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label23.Location = new System.Drawing.Point(12, 135);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(159, 15);
            this.label23.TabIndex = 104;
            this.label23.Text = "COM_CAMPO_A_IMPRIMIR";
            // 
            // cmbTiendaSeleccionada
            // 
            this.cmbTiendaSeleccionada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendaSeleccionada.FormattingEnabled = true;
            this.cmbTiendaSeleccionada.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbTiendaSeleccionada.Location = new System.Drawing.Point(9, 49);
            this.cmbTiendaSeleccionada.Name = "cmbTiendaSeleccionada";
            this.cmbTiendaSeleccionada.Size = new System.Drawing.Size(238, 23);
            this.cmbTiendaSeleccionada.TabIndex = 96;
            this.cmbTiendaSeleccionada.SelectedIndexChanged += new System.EventHandler(this.cmbTiendaSeleccionada_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label3.Location = new System.Drawing.Point(8, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 19);
            this.label3.TabIndex = 91;
            this.label3.Text = "CLI_FILTROS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label4.Location = new System.Drawing.Point(12, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "CLI_SELECCIONAR_TIENDA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "CAT_OPCIONES";
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 511);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(866, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(866, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalInformeProductosNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(878, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeProductosNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_LISTADOS_PRODUCTOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodigosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFabricDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intProveedorDesde)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.RadioButton rdUPC;
        private System.Windows.Forms.RadioButton rdReferencia;
        private System.Windows.Forms.RadioButton rdNombre;
        private System.Windows.Forms.RadioButton rdCodigoBarras;
        private System.Windows.Forms.ComboBox cmbTiendaSeleccionada;
        private System.Windows.Forms.CheckBox chkOrdenInverso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBarraHasta;
        private System.Windows.Forms.Button btnBarraDesde;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdSobreMaximo;
        private System.Windows.Forms.RadioButton rdBajoMinimo;
        private System.Windows.Forms.RadioButton rdSinStock;
        private System.Windows.Forms.RadioButton rdConStock;
        private System.Windows.Forms.RadioButton rdTodosArtículos;
        private System.Windows.Forms.ComboBox cmbCampoImprimir;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkConIva;
        private System.Windows.Forms.CheckBox chkOnline;
        private System.Windows.Forms.Button btnFabricHasta;
        private System.Windows.Forms.Button btnFabricDesde;
        private DevComponents.Editors.IntegerInput intFabricHasta;
        private System.Windows.Forms.Label label9;
        private DevComponents.Editors.IntegerInput intFabricDesde;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnProveeHasta;
        private System.Windows.Forms.Button btnProveeDesde;
        private DevComponents.Editors.IntegerInput intProveedorHasta;
        private System.Windows.Forms.Label label22;
        private DevComponents.Editors.IntegerInput intProveedorDesde;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtNombreHasta;
        private System.Windows.Forms.TextBox txtNombreDesde;
        private System.Windows.Forms.Button btnNombreHasta;
        private System.Windows.Forms.Button btnNombreDesde;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBarraHasta;
        private System.Windows.Forms.TextBox txtBarraDesde;
        private System.Windows.Forms.ComboBox cmbAlmacenSeleccionado;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnCodigosHasta;
        private System.Windows.Forms.Button btnCodigosDesde;
        private DevComponents.Editors.IntegerInput intCodigosHasta;
        private System.Windows.Forms.Label label12;
        private DevComponents.Editors.IntegerInput intCodigosDesde;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.RadioButton rdCodigo;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdSinAgrupar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rdCategoria;
        private System.Windows.Forms.RadioButton rdFabricante;
        private System.Windows.Forms.RadioButton rdProveedor;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.TreeView trvFabricante;
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Button btnTodosFabricantes;
        private System.Windows.Forms.Label lblFiltroCategorias;
        private System.Windows.Forms.Button btnNingunFabricante;
        private System.Windows.Forms.Button btnTodasCategorias;
        private System.Windows.Forms.Label lblFiltroFabricante;
        private System.Windows.Forms.Button btnNingunaCategoría;
        private System.Windows.Forms.Button btnNingunProveedor;
        private System.Windows.Forms.TreeView trvProveedor;
        private System.Windows.Forms.Button btnTodosProveedores;
        private System.Windows.Forms.Label lblFiltroProveedor;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.CheckBox chkSoloStockAlmacen;
    }
}
