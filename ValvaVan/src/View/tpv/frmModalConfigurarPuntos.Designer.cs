namespace ValvaVan.View.Tpv
{
    partial class frmModalConfigurarPuntos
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
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalConfigurarPuntos));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.chkShareOptions = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cmbMultitiendas = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkCosumirPuntos = new System.Windows.Forms.CheckBox();
            this.tabAtributo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkApplyTaxes = new System.Windows.Forms.CheckBox();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.txtNombreVale = new System.Windows.Forms.TextBox();
            this.lblCategoryVoucherText = new System.Windows.Forms.Label();
            this.lblNombreVale = new System.Windows.Forms.Label();
            this.lblpuntos = new System.Windows.Forms.Label();
            this.txtPuntosMinimos = new System.Windows.Forms.TextBox();
            this.lblvale_cada_puntos = new System.Windows.Forms.Label();
            this.tabCategoria = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkCombinarLoyaltys = new System.Windows.Forms.CheckBox();
            this.chkAlertPoints = new System.Windows.Forms.CheckBox();
            this.cmbAwardedState = new System.Windows.Forms.ComboBox();
            this.cmbCanceledState = new System.Windows.Forms.ComboBox();
            this.lbl1RewardPoint = new System.Windows.Forms.Label();
            this.lblProporcion = new System.Windows.Forms.Label();
            this.txtValidez = new System.Windows.Forms.TextBox();
            this.lblCanceled = new System.Windows.Forms.Label();
            this.lblAwarded = new System.Windows.Forms.Label();
            this.lblValidez = new System.Windows.Forms.Label();
            this.txt1punto = new System.Windows.Forms.TextBox();
            this.lbl1point = new System.Windows.Forms.Label();
            this.chkPuntosDecimales = new System.Windows.Forms.CheckBox();
            this.txtProporcion = new System.Windows.Forms.TextBox();
            this.chkMasDescuentos = new System.Windows.Forms.CheckBox();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lblExplicacion = new System.Windows.Forms.Label();
            this.txtPrefijo = new System.Windows.Forms.TextBox();
            this.lblPrefijo = new System.Windows.Forms.Label();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.chkActivar = new System.Windows.Forms.CheckBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblTiendaSeleccionada = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.chkShareOptions);
            this.pnlPrincipal.Controls.Add(this.checkBox1);
            this.pnlPrincipal.Controls.Add(this.cmbMultitiendas);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.chkActivar);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblTiendaSeleccionada);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(616, 527);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // chkShareOptions
            // 
            this.chkShareOptions.AutoSize = true;
            this.chkShareOptions.Location = new System.Drawing.Point(301, 496);
            this.chkShareOptions.Name = "chkShareOptions";
            this.chkShareOptions.Size = new System.Drawing.Size(111, 17);
            this.chkShareOptions.TabIndex = 111;
            this.chkShareOptions.Text = "SHAREOPTIONS";
            this.chkShareOptions.UseVisualStyleBackColor = true;
            this.chkShareOptions.Visible = false;
            this.chkShareOptions.CheckedChanged += new System.EventHandler(this.chkShareOptions_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(221, 31);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(123, 17);
            this.checkBox1.TabIndex = 170;
            this.checkBox1.Text = "ENABLETHISSHOP";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // cmbMultitiendas
            // 
            this.cmbMultitiendas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMultitiendas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMultitiendas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMultitiendas.FormattingEnabled = true;
            this.cmbMultitiendas.Location = new System.Drawing.Point(92, 29);
            this.cmbMultitiendas.Name = "cmbMultitiendas";
            this.cmbMultitiendas.Size = new System.Drawing.Size(121, 21);
            this.cmbMultitiendas.TabIndex = 170;
            this.cmbMultitiendas.SelectedIndexChanged += new System.EventHandler(this.cmbMultitiendas_SelectedIndexChanged);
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
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(3, 56);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new System.Drawing.Size(608, 430);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 173;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.tabCategoria,
            this.tabAtributo,
            this.superTabItem2});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.chkCosumirPuntos);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel3.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel3.Size = new System.Drawing.Size(608, 396);
            this.superTabControlPanel3.TabIndex = 49;
            this.superTabControlPanel3.TabItem = this.tabAtributo;
            this.superTabControlPanel3.Visible = false;
            // 
            // chkCosumirPuntos
            // 
            this.chkCosumirPuntos.AutoSize = true;
            this.chkCosumirPuntos.Checked = true;
            this.chkCosumirPuntos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCosumirPuntos.Location = new System.Drawing.Point(452, 19);
            this.chkCosumirPuntos.Name = "chkCosumirPuntos";
            this.chkCosumirPuntos.Size = new System.Drawing.Size(135, 17);
            this.chkCosumirPuntos.TabIndex = 111;
            this.chkCosumirPuntos.Text = "CONSUMIR_PUNTOS";
            this.chkCosumirPuntos.UseVisualStyleBackColor = true;
            this.chkCosumirPuntos.Visible = false;
            // 
            // tabAtributo
            // 
            this.tabAtributo.AttachedControl = this.superTabControlPanel3;
            this.tabAtributo.GlobalItem = false;
            this.tabAtributo.Name = "tabAtributo";
            this.tabAtributo.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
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
            this.tabAtributo.TabColor = superTabItemColorTable1;
            this.tabAtributo.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAtributo.Text = "COM_AVANZADO";
            this.tabAtributo.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            this.tabAtributo.Visible = false;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.chkApplyTaxes);
            this.superTabControlPanel2.Controls.Add(this.trvCategorias);
            this.superTabControlPanel2.Controls.Add(this.txtNombreVale);
            this.superTabControlPanel2.Controls.Add(this.lblCategoryVoucherText);
            this.superTabControlPanel2.Controls.Add(this.lblNombreVale);
            this.superTabControlPanel2.Controls.Add(this.lblpuntos);
            this.superTabControlPanel2.Controls.Add(this.txtPuntosMinimos);
            this.superTabControlPanel2.Controls.Add(this.lblvale_cada_puntos);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable2;
            this.superTabControlPanel2.Size = new System.Drawing.Size(608, 396);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.tabCategoria;
            this.superTabControlPanel2.Visible = false;
            // 
            // chkApplyTaxes
            // 
            this.chkApplyTaxes.AutoSize = true;
            this.chkApplyTaxes.Location = new System.Drawing.Point(142, 81);
            this.chkApplyTaxes.Name = "chkApplyTaxes";
            this.chkApplyTaxes.Size = new System.Drawing.Size(95, 17);
            this.chkApplyTaxes.TabIndex = 170;
            this.chkApplyTaxes.Text = "APPLYTAXES";
            this.chkApplyTaxes.UseVisualStyleBackColor = true;
            // 
            // trvCategorias
            // 
            this.trvCategorias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.trvCategorias.Location = new System.Drawing.Point(21, 131);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(566, 251);
            this.trvCategorias.TabIndex = 169;
            // 
            // txtNombreVale
            // 
            this.txtNombreVale.Location = new System.Drawing.Point(142, 46);
            this.txtNombreVale.Name = "txtNombreVale";
            this.txtNombreVale.Size = new System.Drawing.Size(370, 20);
            this.txtNombreVale.TabIndex = 92;
            // 
            // lblCategoryVoucherText
            // 
            this.lblCategoryVoucherText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategoryVoucherText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCategoryVoucherText.Location = new System.Drawing.Point(21, 110);
            this.lblCategoryVoucherText.Name = "lblCategoryVoucherText";
            this.lblCategoryVoucherText.Size = new System.Drawing.Size(566, 21);
            this.lblCategoryVoucherText.TabIndex = 56;
            this.lblCategoryVoucherText.Text = "CATEGORYVOUCHERUSESTEXT";
            this.lblCategoryVoucherText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNombreVale
            // 
            this.lblNombreVale.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombreVale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNombreVale.Location = new System.Drawing.Point(18, 46);
            this.lblNombreVale.Name = "lblNombreVale";
            this.lblNombreVale.Size = new System.Drawing.Size(120, 20);
            this.lblNombreVale.TabIndex = 56;
            this.lblNombreVale.Text = "NOMBRE_VALE";
            this.lblNombreVale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblpuntos
            // 
            this.lblpuntos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblpuntos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblpuntos.Location = new System.Drawing.Point(237, 10);
            this.lblpuntos.Name = "lblpuntos";
            this.lblpuntos.Size = new System.Drawing.Size(140, 20);
            this.lblpuntos.TabIndex = 96;
            this.lblpuntos.Text = "PUNTOS";
            this.lblpuntos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPuntosMinimos
            // 
            this.txtPuntosMinimos.Location = new System.Drawing.Point(142, 11);
            this.txtPuntosMinimos.MaxLength = 3;
            this.txtPuntosMinimos.Name = "txtPuntosMinimos";
            this.txtPuntosMinimos.Size = new System.Drawing.Size(89, 20);
            this.txtPuntosMinimos.TabIndex = 95;
            this.txtPuntosMinimos.Text = "0";
            this.txtPuntosMinimos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPuntosMinimos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // lblvale_cada_puntos
            // 
            this.lblvale_cada_puntos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblvale_cada_puntos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblvale_cada_puntos.Location = new System.Drawing.Point(18, 10);
            this.lblvale_cada_puntos.Name = "lblvale_cada_puntos";
            this.lblvale_cada_puntos.Size = new System.Drawing.Size(120, 20);
            this.lblvale_cada_puntos.TabIndex = 94;
            this.lblvale_cada_puntos.Text = "TOOL_CANTIDAD_MINIMA";
            this.lblvale_cada_puntos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCategoria
            // 
            this.tabCategoria.AttachedControl = this.superTabControlPanel2;
            this.tabCategoria.GlobalItem = false;
            this.tabCategoria.Name = "tabCategoria";
            this.tabCategoria.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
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
            this.tabCategoria.TabColor = superTabItemColorTable2;
            this.tabCategoria.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCategoria.Text = "VALEDESCUENTO";
            this.tabCategoria.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.chkCombinarLoyaltys);
            this.SuperTabControlPanel1.Controls.Add(this.chkAlertPoints);
            this.SuperTabControlPanel1.Controls.Add(this.cmbAwardedState);
            this.SuperTabControlPanel1.Controls.Add(this.cmbCanceledState);
            this.SuperTabControlPanel1.Controls.Add(this.lbl1RewardPoint);
            this.SuperTabControlPanel1.Controls.Add(this.lblProporcion);
            this.SuperTabControlPanel1.Controls.Add(this.txtValidez);
            this.SuperTabControlPanel1.Controls.Add(this.lblCanceled);
            this.SuperTabControlPanel1.Controls.Add(this.lblAwarded);
            this.SuperTabControlPanel1.Controls.Add(this.lblValidez);
            this.SuperTabControlPanel1.Controls.Add(this.txt1punto);
            this.SuperTabControlPanel1.Controls.Add(this.lbl1point);
            this.SuperTabControlPanel1.Controls.Add(this.chkPuntosDecimales);
            this.SuperTabControlPanel1.Controls.Add(this.txtProporcion);
            this.SuperTabControlPanel1.Controls.Add(this.chkMasDescuentos);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable8.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable3.Background = superTabLinearGradientColorTable8;
            superTabPanelColorTable3.Default = superTabPanelItemColorTable3;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable3;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(608, 396);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // chkCombinarLoyaltys
            // 
            this.chkCombinarLoyaltys.AutoSize = true;
            this.chkCombinarLoyaltys.Location = new System.Drawing.Point(29, 349);
            this.chkCombinarLoyaltys.Name = "chkCombinarLoyaltys";
            this.chkCombinarLoyaltys.Size = new System.Drawing.Size(221, 17);
            this.chkCombinarLoyaltys.TabIndex = 112;
            this.chkCombinarLoyaltys.Text = "ACTIVAR_COMPATIBILIDAD_MODULO";
            this.chkCombinarLoyaltys.UseVisualStyleBackColor = true;
            this.chkCombinarLoyaltys.CheckedChanged += new System.EventHandler(this.chkCombinarLoyaltys_CheckedChanged);
            // 
            // chkAlertPoints
            // 
            this.chkAlertPoints.AutoSize = true;
            this.chkAlertPoints.Location = new System.Drawing.Point(200, 201);
            this.chkAlertPoints.Name = "chkAlertPoints";
            this.chkAlertPoints.Size = new System.Drawing.Size(134, 17);
            this.chkAlertPoints.TabIndex = 113;
            this.chkAlertPoints.Text = "NOTIFICAR_PUNTOS";
            this.chkAlertPoints.UseVisualStyleBackColor = true;
            // 
            // cmbAwardedState
            // 
            this.cmbAwardedState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAwardedState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAwardedState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAwardedState.FormattingEnabled = true;
            this.cmbAwardedState.Location = new System.Drawing.Point(200, 93);
            this.cmbAwardedState.Name = "cmbAwardedState";
            this.cmbAwardedState.Size = new System.Drawing.Size(121, 21);
            this.cmbAwardedState.TabIndex = 99;
            // 
            // cmbCanceledState
            // 
            this.cmbCanceledState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCanceledState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCanceledState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCanceledState.FormattingEnabled = true;
            this.cmbCanceledState.Location = new System.Drawing.Point(200, 120);
            this.cmbCanceledState.Name = "cmbCanceledState";
            this.cmbCanceledState.Size = new System.Drawing.Size(121, 21);
            this.cmbCanceledState.TabIndex = 99;
            // 
            // lbl1RewardPoint
            // 
            this.lbl1RewardPoint.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl1RewardPoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1RewardPoint.Location = new System.Drawing.Point(295, 14);
            this.lbl1RewardPoint.Name = "lbl1RewardPoint";
            this.lbl1RewardPoint.Size = new System.Drawing.Size(286, 20);
            this.lbl1RewardPoint.TabIndex = 82;
            this.lbl1RewardPoint.Text = "UN_PUNTO_DE_RECOMPENSA";
            this.lbl1RewardPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProporcion
            // 
            this.lblProporcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProporcion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProporcion.Location = new System.Drawing.Point(53, 14);
            this.lblProporcion.Name = "lblProporcion";
            this.lblProporcion.Size = new System.Drawing.Size(140, 20);
            this.lblProporcion.TabIndex = 54;
            this.lblProporcion.Text = "PROPORCION";
            this.lblProporcion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValidez
            // 
            this.txtValidez.Location = new System.Drawing.Point(200, 67);
            this.txtValidez.Name = "txtValidez";
            this.txtValidez.Size = new System.Drawing.Size(89, 20);
            this.txtValidez.TabIndex = 91;
            this.txtValidez.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValidez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // lblCanceled
            // 
            this.lblCanceled.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCanceled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCanceled.Location = new System.Drawing.Point(53, 119);
            this.lblCanceled.Name = "lblCanceled";
            this.lblCanceled.Size = new System.Drawing.Size(140, 20);
            this.lblCanceled.TabIndex = 83;
            this.lblCanceled.Text = "CANCELEDINSTATE";
            this.lblCanceled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAwarded
            // 
            this.lblAwarded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAwarded.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAwarded.Location = new System.Drawing.Point(4, 92);
            this.lblAwarded.Name = "lblAwarded";
            this.lblAwarded.Size = new System.Drawing.Size(189, 20);
            this.lblAwarded.TabIndex = 83;
            this.lblAwarded.Text = "AWARDEDINSTATE";
            this.lblAwarded.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValidez
            // 
            this.lblValidez.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValidez.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValidez.Location = new System.Drawing.Point(53, 67);
            this.lblValidez.Name = "lblValidez";
            this.lblValidez.Size = new System.Drawing.Size(140, 20);
            this.lblValidez.TabIndex = 83;
            this.lblValidez.Text = "PERIODO_VALIDEZ";
            this.lblValidez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt1punto
            // 
            this.txt1punto.Location = new System.Drawing.Point(200, 41);
            this.txt1punto.Name = "txt1punto";
            this.txt1punto.Size = new System.Drawing.Size(89, 20);
            this.txt1punto.TabIndex = 91;
            this.txt1punto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1punto.TextChanged += new System.EventHandler(this.txt1punto_TextChanged);
            this.txt1punto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // lbl1point
            // 
            this.lbl1point.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl1point.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1point.Location = new System.Drawing.Point(53, 41);
            this.lbl1point.Name = "lbl1point";
            this.lbl1point.Size = new System.Drawing.Size(140, 20);
            this.lbl1point.TabIndex = 83;
            this.lbl1point.Text = "UN_PUNTO";
            this.lbl1point.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPuntosDecimales
            // 
            this.chkPuntosDecimales.AutoSize = true;
            this.chkPuntosDecimales.Location = new System.Drawing.Point(200, 152);
            this.chkPuntosDecimales.Name = "chkPuntosDecimales";
            this.chkPuntosDecimales.Size = new System.Drawing.Size(167, 17);
            this.chkPuntosDecimales.TabIndex = 86;
            this.chkPuntosDecimales.Text = "PUNTOS_CON_DECIMALES";
            this.chkPuntosDecimales.UseVisualStyleBackColor = true;
            // 
            // txtProporcion
            // 
            this.txtProporcion.Location = new System.Drawing.Point(200, 15);
            this.txtProporcion.Name = "txtProporcion";
            this.txtProporcion.Size = new System.Drawing.Size(89, 20);
            this.txtProporcion.TabIndex = 90;
            this.txtProporcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProporcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // chkMasDescuentos
            // 
            this.chkMasDescuentos.AutoSize = true;
            this.chkMasDescuentos.Location = new System.Drawing.Point(200, 175);
            this.chkMasDescuentos.Name = "chkMasDescuentos";
            this.chkMasDescuentos.Size = new System.Drawing.Size(180, 17);
            this.chkMasDescuentos.TabIndex = 87;
            this.chkMasDescuentos.Text = "PUNTOS_CON_DESCUENTOS";
            this.chkMasDescuentos.UseVisualStyleBackColor = true;
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            this.SuperTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
            superTabLinearGradientColorTable9.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable5.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates3.Normal = superTabItemStateColorTable5;
            superTabLinearGradientColorTable10.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable6.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable6.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable6.Text = System.Drawing.Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable6;
            superTabItemColorTable3.Default = superTabColorStates3;
            this.SuperTabItem1.TabColor = superTabItemColorTable3;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "POINTS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.lblExplicacion);
            this.superTabControlPanel4.Controls.Add(this.txtPrefijo);
            this.superTabControlPanel4.Controls.Add(this.lblPrefijo);
            this.superTabControlPanel4.Controls.Add(this.btnSendMail);
            this.superTabControlPanel4.Controls.Add(this.button1);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            superTabLinearGradientColorTable11.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable4.Background = superTabLinearGradientColorTable11;
            superTabPanelColorTable4.Default = superTabPanelItemColorTable4;
            this.superTabControlPanel4.PanelColor = superTabPanelColorTable4;
            this.superTabControlPanel4.Size = new System.Drawing.Size(608, 396);
            this.superTabControlPanel4.TabIndex = 50;
            this.superTabControlPanel4.TabItem = this.superTabItem2;
            this.superTabControlPanel4.Visible = false;
            // 
            // lblExplicacion
            // 
            this.lblExplicacion.Enabled = false;
            this.lblExplicacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExplicacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExplicacion.Location = new System.Drawing.Point(264, 188);
            this.lblExplicacion.Name = "lblExplicacion";
            this.lblExplicacion.Size = new System.Drawing.Size(300, 20);
            this.lblExplicacion.TabIndex = 100;
            this.lblExplicacion.Text = "PREFIJO_VALES_DESCUENTO";
            this.lblExplicacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrefijo
            // 
            this.txtPrefijo.Location = new System.Drawing.Point(169, 188);
            this.txtPrefijo.MaxLength = 3;
            this.txtPrefijo.Name = "txtPrefijo";
            this.txtPrefijo.Size = new System.Drawing.Size(89, 20);
            this.txtPrefijo.TabIndex = 99;
            this.txtPrefijo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPrefijo
            // 
            this.lblPrefijo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrefijo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrefijo.Location = new System.Drawing.Point(45, 188);
            this.lblPrefijo.Name = "lblPrefijo";
            this.lblPrefijo.Size = new System.Drawing.Size(120, 20);
            this.lblPrefijo.TabIndex = 98;
            this.lblPrefijo.Text = "FAC_PREFIJO";
            this.lblPrefijo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSendMail
            // 
            this.btnSendMail.Location = new System.Drawing.Point(127, 23);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(75, 23);
            this.btnSendMail.TabIndex = 1;
            this.btnSendMail.Text = "btnSendMail";
            this.btnSendMail.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "openfile";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel4;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
            superTabLinearGradientColorTable12.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable12;
            superTabItemStateColorTable7.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates4.Normal = superTabItemStateColorTable7;
            superTabLinearGradientColorTable13.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable13;
            superTabItemStateColorTable8.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable8.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable8.Text = System.Drawing.Color.White;
            superTabColorStates4.Selected = superTabItemStateColorTable8;
            superTabItemColorTable4.Default = superTabColorStates4;
            this.superTabItem2.TabColor = superTabItemColorTable4;
            this.superTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem2.Text = "bakcup";
            this.superTabItem2.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            this.superTabItem2.Visible = false;
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 20);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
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
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnGuardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(515, 492);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 109;
            this.btnGuardar.Text = "TPV_OPC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // chkActivar
            // 
            this.chkActivar.AutoSize = true;
            this.chkActivar.Location = new System.Drawing.Point(23, 496);
            this.chkActivar.Name = "chkActivar";
            this.chkActivar.Size = new System.Drawing.Size(204, 17);
            this.chkActivar.TabIndex = 87;
            this.chkActivar.Text = "ACTIVAR_SISTEMA_FIDELIZACION";
            this.chkActivar.UseVisualStyleBackColor = true;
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
            this.mshFormulario.Size = new System.Drawing.Size(616, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // lblTiendaSeleccionada
            // 
            this.lblTiendaSeleccionada.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiendaSeleccionada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTiendaSeleccionada.Location = new System.Drawing.Point(3, 29);
            this.lblTiendaSeleccionada.Name = "lblTiendaSeleccionada";
            this.lblTiendaSeleccionada.Size = new System.Drawing.Size(83, 20);
            this.lblTiendaSeleccionada.TabIndex = 56;
            this.lblTiendaSeleccionada.Text = "CLI_TIENDA";
            this.lblTiendaSeleccionada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModalConfigurarPuntos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(628, 541);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalConfigurarPuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OPCIONES_FIDELIZACION";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblProporcion;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Label lbl1point;
        private System.Windows.Forms.Label lbl1RewardPoint;
        private System.Windows.Forms.CheckBox chkMasDescuentos;
        private System.Windows.Forms.CheckBox chkPuntosDecimales;
        private System.Windows.Forms.Label lblNombreVale;
        private System.Windows.Forms.TextBox txt1punto;
        private System.Windows.Forms.TextBox txtProporcion;
        private System.Windows.Forms.TextBox txtNombreVale;
        private System.Windows.Forms.Label lblpuntos;
        private System.Windows.Forms.TextBox txtPuntosMinimos;
        private System.Windows.Forms.Label lblvale_cada_puntos;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.CheckBox chkActivar;
        private System.Windows.Forms.CheckBox chkCosumirPuntos;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private System.Windows.Forms.ComboBox cmbCanceledState;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private System.Windows.Forms.Button btnSendMail;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabAtributo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabCategoria;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.TextBox txtValidez;
        private System.Windows.Forms.Label lblValidez;
        private System.Windows.Forms.ComboBox cmbAwardedState;
        private System.Windows.Forms.Label lblCanceled;
        private System.Windows.Forms.Label lblAwarded;
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Label lblCategoryVoucherText;
        private System.Windows.Forms.ComboBox cmbMultitiendas;
        private System.Windows.Forms.Label lblTiendaSeleccionada;
        private System.Windows.Forms.Label lblExplicacion;
        private System.Windows.Forms.TextBox txtPrefijo;
        private System.Windows.Forms.Label lblPrefijo;
        private System.Windows.Forms.CheckBox chkApplyTaxes;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox chkShareOptions;
        private System.Windows.Forms.CheckBox chkCombinarLoyaltys;
        private System.Windows.Forms.CheckBox chkAlertPoints;
    }
}
