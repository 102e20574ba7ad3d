namespace ValvaVan.View.Informes {
    partial class frmModalInformeClientes {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeClientes));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkIncluirTodos = new System.Windows.Forms.CheckBox();
            this.dblCreditoHasta = new DevComponents.Editors.DoubleInput();
            this.label21 = new System.Windows.Forms.Label();
            this.dblCretidoDesde = new DevComponents.Editors.DoubleInput();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbNewsletter = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbOptIn = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtRegistroHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label17 = new System.Windows.Forms.Label();
            this.dtRegistroDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbPeriodo = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGrupoHasta = new System.Windows.Forms.TextBox();
            this.txtGrupoDesde = new System.Windows.Forms.TextBox();
            this.btnGrupoHasta = new System.Windows.Forms.Button();
            this.btnGrupoDesde = new System.Windows.Forms.Button();
            this.intCodGrupoHasta = new DevComponents.Editors.IntegerInput();
            this.label13 = new System.Windows.Forms.Label();
            this.intCodGrupoDesde = new DevComponents.Editors.IntegerInput();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCodPostalHasta = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCodPostalDesde = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPoblacionHasta = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPoblacionDesde = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNombreHasta = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNombreDesde = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCliHasta = new System.Windows.Forms.Button();
            this.btnCliDesde = new System.Windows.Forms.Button();
            this.intCodHasta = new DevComponents.Editors.IntegerInput();
            this.label6 = new System.Windows.Forms.Label();
            this.intCodDesde = new DevComponents.Editors.IntegerInput();
            this.label5 = new System.Windows.Forms.Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdAgruparPorCodigoPostal = new System.Windows.Forms.RadioButton();
            this.rdAgruparPorGrupo = new System.Windows.Forms.RadioButton();
            this.tdAgruparPorPoblacion = new System.Windows.Forms.RadioButton();
            this.rdSinAgrupar = new System.Windows.Forms.RadioButton();
            this.rdDireccion = new System.Windows.Forms.RadioButton();
            this.rdPoblacion = new System.Windows.Forms.RadioButton();
            this.rdNombre = new System.Windows.Forms.RadioButton();
            this.rdPorCodigo = new System.Windows.Forms.RadioButton();
            this.cmbTipoInforme = new System.Windows.Forms.ComboBox();
            this.chkOrdenInverso = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.dblCreditoHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCretidoDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodDesde)).BeginInit();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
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
            this.pnlPrincipal.Size = new System.Drawing.Size(864, 550);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 90);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 97;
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
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(3, 148);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 357);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.chkIncluirTodos);
            this.SuperTabControlPanel1.Controls.Add(this.dblCreditoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label21);
            this.SuperTabControlPanel1.Controls.Add(this.dblCretidoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label20);
            this.SuperTabControlPanel1.Controls.Add(this.cmbNewsletter);
            this.SuperTabControlPanel1.Controls.Add(this.label19);
            this.SuperTabControlPanel1.Controls.Add(this.cmbOptIn);
            this.SuperTabControlPanel1.Controls.Add(this.label18);
            this.SuperTabControlPanel1.Controls.Add(this.dtRegistroHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label17);
            this.SuperTabControlPanel1.Controls.Add(this.dtRegistroDesde);
            this.SuperTabControlPanel1.Controls.Add(this.cmbPeriodo);
            this.SuperTabControlPanel1.Controls.Add(this.label16);
            this.SuperTabControlPanel1.Controls.Add(this.cmbEstado);
            this.SuperTabControlPanel1.Controls.Add(this.label15);
            this.SuperTabControlPanel1.Controls.Add(this.txtGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label13);
            this.SuperTabControlPanel1.Controls.Add(this.intCodGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label14);
            this.SuperTabControlPanel1.Controls.Add(this.txtCodPostalHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label11);
            this.SuperTabControlPanel1.Controls.Add(this.txtCodPostalDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label12);
            this.SuperTabControlPanel1.Controls.Add(this.txtPoblacionHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label9);
            this.SuperTabControlPanel1.Controls.Add(this.txtPoblacionDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label10);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label8);
            this.SuperTabControlPanel1.Controls.Add(this.txtNombreDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label7);
            this.SuperTabControlPanel1.Controls.Add(this.btnCliHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnCliDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label6);
            this.SuperTabControlPanel1.Controls.Add(this.intCodDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label5);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(61, 61, 61)};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 333);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // chkIncluirTodos
            // 
            this.chkIncluirTodos.AutoSize = true;
            this.chkIncluirTodos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkIncluirTodos.Location = new System.Drawing.Point(167, 286);
            this.chkIncluirTodos.Name = "chkIncluirTodos";
            this.chkIncluirTodos.Size = new System.Drawing.Size(317, 19);
            this.chkIncluirTodos.TabIndex = 134;
            this.chkIncluirTodos.Text = "COM_INCLUIR_CLIENTES_SIN_CREDITO_ASIGNADO";
            this.chkIncluirTodos.UseVisualStyleBackColor = true;
            // 
            // dblCreditoHasta
            // 
            this.dblCreditoHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCreditoHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblCreditoHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCreditoHasta.Increment = 1D;
            this.dblCreditoHasta.Location = new System.Drawing.Point(316, 258);
            this.dblCreditoHasta.Name = "dblCreditoHasta";
            this.dblCreditoHasta.ShowUpDown = true;
            this.dblCreditoHasta.Size = new System.Drawing.Size(123, 21);
            this.dblCreditoHasta.TabIndex = 133;
            this.dblCreditoHasta.Value = 999999999.99D;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label21.Location = new System.Drawing.Point(296, 264);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 15);
            this.label21.TabIndex = 132;
            this.label21.Text = "COM_A";
            // 
            // dblCretidoDesde
            // 
            this.dblCretidoDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCretidoDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblCretidoDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCretidoDesde.Increment = 1D;
            this.dblCretidoDesde.Location = new System.Drawing.Point(167, 259);
            this.dblCretidoDesde.Name = "dblCretidoDesde";
            this.dblCretidoDesde.ShowUpDown = true;
            this.dblCretidoDesde.Size = new System.Drawing.Size(123, 21);
            this.dblCretidoDesde.TabIndex = 131;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label20.Location = new System.Drawing.Point(15, 264);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(206, 15);
            this.label20.TabIndex = 130;
            this.label20.Text = "COM_CON_CREDITO_CONCENDIDO";
            // 
            // cmbNewsletter
            // 
            this.cmbNewsletter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewsletter.FormattingEnabled = true;
            this.cmbNewsletter.Items.AddRange(new object[] {
            "Indiferente",
            "Si",
            "No"});
            this.cmbNewsletter.Location = new System.Drawing.Point(167, 230);
            this.cmbNewsletter.Name = "cmbNewsletter";
            this.cmbNewsletter.Size = new System.Drawing.Size(102, 23);
            this.cmbNewsletter.TabIndex = 129;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label19.Location = new System.Drawing.Point(15, 233);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(204, 15);
            this.label19.TabIndex = 128;
            this.label19.Text = "COM_APUNTADO_A_NEWSLETTER";
            // 
            // cmbOptIn
            // 
            this.cmbOptIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOptIn.FormattingEnabled = true;
            this.cmbOptIn.Items.AddRange(new object[] {
            "Indiferente",
            "Si",
            "No"});
            this.cmbOptIn.Location = new System.Drawing.Point(167, 201);
            this.cmbOptIn.Name = "cmbOptIn";
            this.cmbOptIn.Size = new System.Drawing.Size(102, 23);
            this.cmbOptIn.TabIndex = 127;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label18.Location = new System.Drawing.Point(15, 204);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(182, 15);
            this.label18.TabIndex = 126;
            this.label18.Text = "COM_APUNTADO_AL_BOLETIN";
            // 
            // dtRegistroHasta
            // 
            this.dtRegistroHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtRegistroHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtRegistroHasta.ButtonDropDown.Visible = true;
            this.dtRegistroHasta.IsPopupCalendarOpen = false;
            this.dtRegistroHasta.Location = new System.Drawing.Point(396, 175);
            this.dtRegistroHasta.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtRegistroHasta.MonthCalendar.ClearButtonVisible = true;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dtRegistroHasta.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.TodayButtonVisible = true;
            this.dtRegistroHasta.Name = "dtRegistroHasta";
            this.dtRegistroHasta.Size = new System.Drawing.Size(94, 21);
            this.dtRegistroHasta.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtRegistroHasta.TabIndex = 125;
            this.dtRegistroHasta.Value = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label17.Location = new System.Drawing.Point(376, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 15);
            this.label17.TabIndex = 124;
            this.label17.Text = "COM_A";
            // 
            // dtRegistroDesde
            // 
            this.dtRegistroDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtRegistroDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtRegistroDesde.ButtonDropDown.Visible = true;
            this.dtRegistroDesde.IsPopupCalendarOpen = false;
            this.dtRegistroDesde.Location = new System.Drawing.Point(276, 174);
            this.dtRegistroDesde.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtRegistroDesde.MonthCalendar.ClearButtonVisible = true;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dtRegistroDesde.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.TodayButtonVisible = true;
            this.dtRegistroDesde.Name = "dtRegistroDesde";
            this.dtRegistroDesde.Size = new System.Drawing.Size(94, 21);
            this.dtRegistroDesde.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtRegistroDesde.TabIndex = 123;
            this.dtRegistroDesde.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.Items.AddRange(new object[] {
            "Hoy",
            "Esta semana",
            "Este mes",
            "Últimos 10 días",
            "Últimos 30 días",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre",
            "1º Timestre",
            "2º Timestre",
            "3º Timestre",
            "4º Timestre",
            "Todo el año",
            "El año pasado",
            "Los últimos 3 años",
            "Los últimos 5 años",
            "Desde la preshistoria"});
            this.cmbPeriodo.Location = new System.Drawing.Point(167, 172);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(102, 23);
            this.cmbPeriodo.TabIndex = 122;
            this.cmbPeriodo.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodo_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label16.Location = new System.Drawing.Point(15, 175);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(143, 15);
            this.label16.TabIndex = 121;
            this.label16.Text = "COM_FECHAS_DE_ALTA";
            // 
            // cmbEstado
            // 
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Items.AddRange(new object[] {
            "Indiferente",
            "Activo",
            "Desactivado"});
            this.cmbEstado.Location = new System.Drawing.Point(167, 144);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(173, 23);
            this.cmbEstado.TabIndex = 120;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label15.Location = new System.Drawing.Point(15, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 15);
            this.label15.TabIndex = 119;
            this.label15.Text = "LOC_ESTADO";
            // 
            // txtGrupoHasta
            // 
            this.txtGrupoHasta.Location = new System.Drawing.Point(465, 116);
            this.txtGrupoHasta.Name = "txtGrupoHasta";
            this.txtGrupoHasta.ReadOnly = true;
            this.txtGrupoHasta.Size = new System.Drawing.Size(94, 21);
            this.txtGrupoHasta.TabIndex = 118;
            // 
            // txtGrupoDesde
            // 
            this.txtGrupoDesde.Location = new System.Drawing.Point(256, 116);
            this.txtGrupoDesde.Name = "txtGrupoDesde";
            this.txtGrupoDesde.ReadOnly = true;
            this.txtGrupoDesde.Size = new System.Drawing.Size(94, 21);
            this.txtGrupoDesde.TabIndex = 117;
            // 
            // btnGrupoHasta
            // 
            this.btnGrupoHasta.Location = new System.Drawing.Point(433, 116);
            this.btnGrupoHasta.Name = "btnGrupoHasta";
            this.btnGrupoHasta.Size = new System.Drawing.Size(28, 21);
            this.btnGrupoHasta.TabIndex = 116;
            this.btnGrupoHasta.Text = "...";
            this.btnGrupoHasta.UseVisualStyleBackColor = true;
            this.btnGrupoHasta.Click += new System.EventHandler(this.btnGrupoHasta_Click);
            // 
            // btnGrupoDesde
            // 
            this.btnGrupoDesde.Location = new System.Drawing.Point(225, 116);
            this.btnGrupoDesde.Name = "btnGrupoDesde";
            this.btnGrupoDesde.Size = new System.Drawing.Size(28, 21);
            this.btnGrupoDesde.TabIndex = 115;
            this.btnGrupoDesde.Text = "...";
            this.btnGrupoDesde.UseVisualStyleBackColor = true;
            this.btnGrupoDesde.Click += new System.EventHandler(this.btnGrupoDesde_Click);
            // 
            // intCodGrupoHasta
            // 
            this.intCodGrupoHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodGrupoHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodGrupoHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodGrupoHasta.Location = new System.Drawing.Point(376, 116);
            this.intCodGrupoHasta.Name = "intCodGrupoHasta";
            this.intCodGrupoHasta.ShowUpDown = true;
            this.intCodGrupoHasta.Size = new System.Drawing.Size(51, 21);
            this.intCodGrupoHasta.TabIndex = 114;
            this.intCodGrupoHasta.Value = 999;
            this.intCodGrupoHasta.Leave += new System.EventHandler(this.intCodGrupoHasta_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label13.Location = new System.Drawing.Point(356, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.TabIndex = 113;
            this.label13.Text = "COM_A";
            // 
            // intCodGrupoDesde
            // 
            this.intCodGrupoDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodGrupoDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodGrupoDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodGrupoDesde.Location = new System.Drawing.Point(167, 116);
            this.intCodGrupoDesde.Name = "intCodGrupoDesde";
            this.intCodGrupoDesde.ShowUpDown = true;
            this.intCodGrupoDesde.Size = new System.Drawing.Size(52, 21);
            this.intCodGrupoDesde.TabIndex = 112;
            this.intCodGrupoDesde.Value = 1;
            this.intCodGrupoDesde.Leave += new System.EventHandler(this.intCodGrupoDesde_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label14.Location = new System.Drawing.Point(15, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(144, 15);
            this.label14.TabIndex = 111;
            this.label14.Text = "COM_GRUPOS_CLIENTE";
            // 
            // txtCodPostalHasta
            // 
            this.txtCodPostalHasta.Location = new System.Drawing.Point(376, 89);
            this.txtCodPostalHasta.Name = "txtCodPostalHasta";
            this.txtCodPostalHasta.Size = new System.Drawing.Size(183, 21);
            this.txtCodPostalHasta.TabIndex = 110;
            this.txtCodPostalHasta.Text = "99999";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label11.Location = new System.Drawing.Point(356, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 15);
            this.label11.TabIndex = 109;
            this.label11.Text = "COM_A";
            // 
            // txtCodPostalDesde
            // 
            this.txtCodPostalDesde.Location = new System.Drawing.Point(167, 89);
            this.txtCodPostalDesde.Name = "txtCodPostalDesde";
            this.txtCodPostalDesde.Size = new System.Drawing.Size(183, 21);
            this.txtCodPostalDesde.TabIndex = 108;
            this.txtCodPostalDesde.Text = "00000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label12.Location = new System.Drawing.Point(15, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(162, 15);
            this.label12.TabIndex = 107;
            this.label12.Text = "COM_CODIGOS_POSTALES";
            // 
            // txtPoblacionHasta
            // 
            this.txtPoblacionHasta.Location = new System.Drawing.Point(376, 62);
            this.txtPoblacionHasta.Name = "txtPoblacionHasta";
            this.txtPoblacionHasta.Size = new System.Drawing.Size(183, 21);
            this.txtPoblacionHasta.TabIndex = 106;
            this.txtPoblacionHasta.Text = "zzz";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label9.Location = new System.Drawing.Point(356, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 105;
            this.label9.Text = "COM_A";
            // 
            // txtPoblacionDesde
            // 
            this.txtPoblacionDesde.Location = new System.Drawing.Point(167, 62);
            this.txtPoblacionDesde.Name = "txtPoblacionDesde";
            this.txtPoblacionDesde.Size = new System.Drawing.Size(183, 21);
            this.txtPoblacionDesde.TabIndex = 104;
            this.txtPoblacionDesde.Text = "aaa";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label10.Location = new System.Drawing.Point(15, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 15);
            this.label10.TabIndex = 103;
            this.label10.Text = "COM_POBLACIONES";
            // 
            // txtNombreHasta
            // 
            this.txtNombreHasta.Location = new System.Drawing.Point(376, 35);
            this.txtNombreHasta.Name = "txtNombreHasta";
            this.txtNombreHasta.Size = new System.Drawing.Size(183, 21);
            this.txtNombreHasta.TabIndex = 102;
            this.txtNombreHasta.Text = "zzz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label8.Location = new System.Drawing.Point(356, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 101;
            this.label8.Text = "COM_A";
            // 
            // txtNombreDesde
            // 
            this.txtNombreDesde.Location = new System.Drawing.Point(167, 35);
            this.txtNombreDesde.Name = "txtNombreDesde";
            this.txtNombreDesde.Size = new System.Drawing.Size(183, 21);
            this.txtNombreDesde.TabIndex = 100;
            this.txtNombreDesde.Text = "aaa";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label7.Location = new System.Drawing.Point(15, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 15);
            this.label7.TabIndex = 99;
            this.label7.Text = "COM_NOMBRES";
            // 
            // btnCliHasta
            // 
            this.btnCliHasta.Location = new System.Drawing.Point(399, 7);
            this.btnCliHasta.Name = "btnCliHasta";
            this.btnCliHasta.Size = new System.Drawing.Size(28, 21);
            this.btnCliHasta.TabIndex = 98;
            this.btnCliHasta.Text = "...";
            this.btnCliHasta.UseVisualStyleBackColor = true;
            this.btnCliHasta.Click += new System.EventHandler(this.btnCliHasta_Click);
            // 
            // btnCliDesde
            // 
            this.btnCliDesde.Location = new System.Drawing.Point(253, 8);
            this.btnCliDesde.Name = "btnCliDesde";
            this.btnCliDesde.Size = new System.Drawing.Size(28, 21);
            this.btnCliDesde.TabIndex = 97;
            this.btnCliDesde.Text = "...";
            this.btnCliDesde.UseVisualStyleBackColor = true;
            this.btnCliDesde.Click += new System.EventHandler(this.btnCliDesde_Click);
            // 
            // intCodHasta
            // 
            this.intCodHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodHasta.Location = new System.Drawing.Point(313, 8);
            this.intCodHasta.Name = "intCodHasta";
            this.intCodHasta.ShowUpDown = true;
            this.intCodHasta.Size = new System.Drawing.Size(80, 21);
            this.intCodHasta.TabIndex = 96;
            this.intCodHasta.Value = 9999999;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label6.Location = new System.Drawing.Point(293, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            // 
            // intCodDesde
            // 
            this.intCodDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodDesde.Location = new System.Drawing.Point(167, 8);
            this.intCodDesde.Name = "intCodDesde";
            this.intCodDesde.ShowUpDown = true;
            this.intCodDesde.Size = new System.Drawing.Size(80, 21);
            this.intCodDesde.TabIndex = 94;
            this.intCodDesde.Value = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label5.Location = new System.Drawing.Point(15, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "COM_CODIGOS";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(192, 64, 0)};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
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
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.rdDireccion);
            this.pnlOpciones.Controls.Add(this.rdPoblacion);
            this.pnlOpciones.Controls.Add(this.rdNombre);
            this.pnlOpciones.Controls.Add(this.rdPorCodigo);
            this.pnlOpciones.Controls.Add(this.cmbTipoInforme);
            this.pnlOpciones.Controls.Add(this.chkOrdenInverso);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label2);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 482);
            this.pnlOpciones.TabIndex = 93;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdAgruparPorCodigoPostal);
            this.panel3.Controls.Add(this.rdAgruparPorGrupo);
            this.panel3.Controls.Add(this.tdAgruparPorPoblacion);
            this.panel3.Controls.Add(this.rdSinAgrupar);
            this.panel3.Location = new System.Drawing.Point(9, 319);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(246, 160);
            this.panel3.TabIndex = 101;
            // 
            // rdAgruparPorCodigoPostal
            // 
            this.rdAgruparPorCodigoPostal.AutoSize = true;
            this.rdAgruparPorCodigoPostal.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdAgruparPorCodigoPostal.Location = new System.Drawing.Point(11, 92);
            this.rdAgruparPorCodigoPostal.Name = "rdAgruparPorCodigoPostal";
            this.rdAgruparPorCodigoPostal.Size = new System.Drawing.Size(189, 19);
            this.rdAgruparPorCodigoPostal.TabIndex = 104;
            this.rdAgruparPorCodigoPostal.Text = "COM_POR_CODIGO_POSTAL";
            this.rdAgruparPorCodigoPostal.UseVisualStyleBackColor = true;
            // 
            // rdAgruparPorGrupo
            // 
            this.rdAgruparPorGrupo.AutoSize = true;
            this.rdAgruparPorGrupo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdAgruparPorGrupo.Location = new System.Drawing.Point(11, 67);
            this.rdAgruparPorGrupo.Name = "rdAgruparPorGrupo";
            this.rdAgruparPorGrupo.Size = new System.Drawing.Size(186, 19);
            this.rdAgruparPorGrupo.TabIndex = 103;
            this.rdAgruparPorGrupo.Text = "COM_POR_GRUPO_CLIENTE";
            this.rdAgruparPorGrupo.UseVisualStyleBackColor = true;
            // 
            // tdAgruparPorPoblacion
            // 
            this.tdAgruparPorPoblacion.AutoSize = true;
            this.tdAgruparPorPoblacion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.tdAgruparPorPoblacion.Location = new System.Drawing.Point(11, 42);
            this.tdAgruparPorPoblacion.Name = "tdAgruparPorPoblacion";
            this.tdAgruparPorPoblacion.Size = new System.Drawing.Size(159, 19);
            this.tdAgruparPorPoblacion.TabIndex = 102;
            this.tdAgruparPorPoblacion.Text = "COM_POR_POBLACION";
            this.tdAgruparPorPoblacion.UseVisualStyleBackColor = true;
            // 
            // rdSinAgrupar
            // 
            this.rdSinAgrupar.AutoSize = true;
            this.rdSinAgrupar.Checked = true;
            this.rdSinAgrupar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdSinAgrupar.Location = new System.Drawing.Point(11, 17);
            this.rdSinAgrupar.Name = "rdSinAgrupar";
            this.rdSinAgrupar.Size = new System.Drawing.Size(140, 19);
            this.rdSinAgrupar.TabIndex = 101;
            this.rdSinAgrupar.TabStop = true;
            this.rdSinAgrupar.Text = "COM_SIN_AGRUPAR";
            this.rdSinAgrupar.UseVisualStyleBackColor = true;
            // 
            // rdDireccion
            // 
            this.rdDireccion.AutoSize = true;
            this.rdDireccion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdDireccion.Location = new System.Drawing.Point(20, 247);
            this.rdDireccion.Name = "rdDireccion";
            this.rdDireccion.Size = new System.Drawing.Size(125, 19);
            this.rdDireccion.TabIndex = 100;
            this.rdDireccion.Text = "PRES_DIRECCION";
            this.rdDireccion.UseVisualStyleBackColor = true;
            // 
            // rdPoblacion
            // 
            this.rdPoblacion.AutoSize = true;
            this.rdPoblacion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdPoblacion.Location = new System.Drawing.Point(20, 222);
            this.rdPoblacion.Name = "rdPoblacion";
            this.rdPoblacion.Size = new System.Drawing.Size(127, 19);
            this.rdPoblacion.TabIndex = 99;
            this.rdPoblacion.Text = "COM_POBLACION";
            this.rdPoblacion.UseVisualStyleBackColor = true;
            // 
            // rdNombre
            // 
            this.rdNombre.AutoSize = true;
            this.rdNombre.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdNombre.Location = new System.Drawing.Point(20, 197);
            this.rdNombre.Name = "rdNombre";
            this.rdNombre.Size = new System.Drawing.Size(105, 19);
            this.rdNombre.TabIndex = 98;
            this.rdNombre.Text = "TRA_NOMBRE";
            this.rdNombre.UseVisualStyleBackColor = true;
            // 
            // rdPorCodigo
            // 
            this.rdPorCodigo.AutoSize = true;
            this.rdPorCodigo.Checked = true;
            this.rdPorCodigo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdPorCodigo.Location = new System.Drawing.Point(20, 172);
            this.rdPorCodigo.Name = "rdPorCodigo";
            this.rdPorCodigo.Size = new System.Drawing.Size(138, 19);
            this.rdPorCodigo.TabIndex = 97;
            this.rdPorCodigo.TabStop = true;
            this.rdPorCodigo.Text = "COM_CODIGO_O_ID";
            this.rdPorCodigo.UseVisualStyleBackColor = true;
            // 
            // cmbTipoInforme
            // 
            this.cmbTipoInforme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoInforme.FormattingEnabled = true;
            this.cmbTipoInforme.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbTipoInforme.Location = new System.Drawing.Point(83, 46);
            this.cmbTipoInforme.Name = "cmbTipoInforme";
            this.cmbTipoInforme.Size = new System.Drawing.Size(173, 23);
            this.cmbTipoInforme.TabIndex = 96;
            this.cmbTipoInforme.SelectedIndexChanged += new System.EventHandler(this.cmbTipoInforme_SelectedIndexChanged);
            // 
            // chkOrdenInverso
            // 
            this.chkOrdenInverso.AutoSize = true;
            this.chkOrdenInverso.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkOrdenInverso.Location = new System.Drawing.Point(20, 77);
            this.chkOrdenInverso.Name = "chkOrdenInverso";
            this.chkOrdenInverso.Size = new System.Drawing.Size(218, 19);
            this.chkOrdenInverso.TabIndex = 93;
            this.chkOrdenInverso.Text = "COM_IMPRIMIR_ORDEN_INVERSO";
            this.chkOrdenInverso.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label4.Location = new System.Drawing.Point(17, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "LOC_FORMATO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label3.Location = new System.Drawing.Point(13, 293);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 19);
            this.label3.TabIndex = 91;
            this.label3.Text = "COM_AGRUPACION";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label2.Location = new System.Drawing.Point(13, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label1.Location = new System.Drawing.Point(13, 20);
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
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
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
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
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
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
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
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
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
            this.pnlBotones.Size = new System.Drawing.Size(864, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnVistaPrevia.Location = new System.Drawing.Point(525, 3);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnImprimir.Location = new System.Drawing.Point(640, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnCancelar.Location = new System.Drawing.Point(754, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "PED_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(864, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalInformeClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(874, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_LISTADOS_CLIENTES";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblCreditoHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCretidoDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodDesde)).EndInit();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdAgruparPorCodigoPostal;
        private System.Windows.Forms.RadioButton rdAgruparPorGrupo;
        private System.Windows.Forms.RadioButton tdAgruparPorPoblacion;
        private System.Windows.Forms.RadioButton rdSinAgrupar;
        private System.Windows.Forms.RadioButton rdDireccion;
        private System.Windows.Forms.RadioButton rdPoblacion;
        private System.Windows.Forms.RadioButton rdNombre;
        private System.Windows.Forms.RadioButton rdPorCodigo;
        private System.Windows.Forms.ComboBox cmbTipoInforme;
        private System.Windows.Forms.CheckBox chkOrdenInverso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCliHasta;
        private System.Windows.Forms.Button btnCliDesde;
        private DevComponents.Editors.IntegerInput intCodHasta;
        private System.Windows.Forms.Label label6;
        private DevComponents.Editors.IntegerInput intCodDesde;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNombreHasta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNombreDesde;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCodPostalHasta;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCodPostalDesde;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPoblacionHasta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPoblacionDesde;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGrupoHasta;
        private System.Windows.Forms.TextBox txtGrupoDesde;
        private System.Windows.Forms.Button btnGrupoHasta;
        private System.Windows.Forms.Button btnGrupoDesde;
        private DevComponents.Editors.IntegerInput intCodGrupoHasta;
        private System.Windows.Forms.Label label13;
        private DevComponents.Editors.IntegerInput intCodGrupoDesde;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtRegistroHasta;
        private System.Windows.Forms.Label label17;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtRegistroDesde;
        private System.Windows.Forms.ComboBox cmbPeriodo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbNewsletter;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbOptIn;
        private System.Windows.Forms.Label label18;
        private DevComponents.Editors.DoubleInput dblCreditoHasta;
        private System.Windows.Forms.Label label21;
        private DevComponents.Editors.DoubleInput dblCretidoDesde;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkIncluirTodos;
        private System.Windows.Forms.ComboBox cmbImpresoras;
    }
}
