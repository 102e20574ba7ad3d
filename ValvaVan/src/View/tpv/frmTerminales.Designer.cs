namespace ValvaVan.View.Tpv
{
    partial class frmTerminales
    {
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates5 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates6 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates7 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable14 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable15 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates8 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable16 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable14 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable17 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates9 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable15 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable18 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable16 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable19 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.pruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.stcTerminales = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.btnNuevo = new System.Windows.Forms.ToolStripLabel();
            this.btnEditar = new System.Windows.Forms.ToolStripLabel();
            this.btnConectar = new System.Windows.Forms.ToolStripLabel();
            this.btnConfigurar = new System.Windows.Forms.ToolStripLabel();
            this.btnCierre = new System.Windows.Forms.ToolStripLabel();
            this.btnHistorico = new System.Windows.Forms.ToolStripLabel();
            this.btnPermisos = new System.Windows.Forms.ToolStripLabel();
            this.dgvTerminales = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSiguienteTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pstLstTerminales = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvTerminalesABorrar = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.idTerminal = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.nombreTerminal = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenuAvanzado = new System.Windows.Forms.ToolStrip();
            this.btnDeleteTerminal = new System.Windows.Forms.ToolStripLabel();
            this.spcEliminarTerminales = new DevComponents.DotNetBar.SuperTabItem();
            this.pstAvanzado = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgCampaingList = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.campaingId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.campaingDescription = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.campaingCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenuFidelizacion = new System.Windows.Forms.ToolStrip();
            this.btnNewCampaing = new System.Windows.Forms.ToolStripLabel();
            this.btnEditCampaing = new System.Windows.Forms.ToolStripLabel();
            this.btnDeleteCampaing = new System.Windows.Forms.ToolStripLabel();
            this.spcCampaings = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgOffersList = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.offerId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.nombreOferta = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenuOfertas = new System.Windows.Forms.ToolStrip();
            this.btnNewOffer = new System.Windows.Forms.ToolStripLabel();
            this.btnEditOffer = new System.Windows.Forms.ToolStripLabel();
            this.btnDeleteOffer = new System.Windows.Forms.ToolStripLabel();
            this.spcOffers = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spcMassiveOptions = new DevComponents.DotNetBar.SuperTabItem();
            this.pstFidelizacion = new DevComponents.DotNetBar.SuperTabItem();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcTerminales)).BeginInit();
            this.stcTerminales.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.tspMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTerminales)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.tspMenuAvanzado.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.tspMenuFidelizacion.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.tspMenuOfertas.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.stcTerminales);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(921, 455);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // stcTerminales
            // 
            this.stcTerminales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.stcTerminales.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.stcTerminales.ControlBox.MenuBox.Name = "";
            this.stcTerminales.ControlBox.Name = "";
            this.stcTerminales.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcTerminales.ControlBox.MenuBox,
            this.stcTerminales.ControlBox.CloseBox});
            this.stcTerminales.Controls.Add(this.superTabControlPanel1);
            this.stcTerminales.Controls.Add(this.superTabControlPanel3);
            this.stcTerminales.Controls.Add(this.superTabControlPanel2);
            this.stcTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcTerminales.ForeColor = System.Drawing.Color.Black;
            this.stcTerminales.Location = new System.Drawing.Point(0, 24);
            this.stcTerminales.Name = "stcTerminales";
            this.stcTerminales.ReorderTabsEnabled = true;
            this.stcTerminales.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stcTerminales.SelectedTabIndex = 0;
            this.stcTerminales.Size = new System.Drawing.Size(921, 431);
            this.stcTerminales.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.stcTerminales.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stcTerminales.TabHorizontalSpacing = 10;
            this.stcTerminales.TabIndex = 36;
            this.stcTerminales.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.pstLstTerminales,
            this.pstFidelizacion,
            this.pstAvanzado});
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabColorTable1.InsertMarker = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.stcTerminales.TabStripColor = superTabColorTable1;
            this.stcTerminales.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2013;
            this.stcTerminales.TabVerticalSpacing = 10;
            this.stcTerminales.Text = "Opciones avanzadas";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.tspMenu);
            this.superTabControlPanel1.Controls.Add(this.dgvTerminales);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(221, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(700, 431);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.pstLstTerminales;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.AutoSize = false;
            this.tspMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuevo,
            this.btnEditar,
            this.btnConectar,
            this.btnConfigurar,
            this.btnCierre,
            this.btnHistorico,
            this.btnPermisos});
            this.tspMenu.Location = new System.Drawing.Point(0, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(700, 26);
            this.tspMenu.TabIndex = 3;
            this.tspMenu.Text = "toolStrip1";
            this.tspMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tspMenu_ItemClicked);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Image = ((System.Drawing.Image)(resources.GetObject("btnNuevo.Image")));
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuevo.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(124, 16);
            this.btnNuevo.Text = "TPV_TERM_NUEVO";
            this.btnNuevo.Click += new System.EventHandler(this.tsmNuevo_Click);
            this.btnNuevo.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnNuevo.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnEditar
            // 
            this.btnEditar.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.Image")));
            this.btnEditar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(123, 16);
            this.btnEditar.Text = "TPV_TERM_EDITAR";
            this.btnEditar.Click += new System.EventHandler(this.tsmEditar_Click);
            this.btnEditar.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnEditar.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnConectar
            // 
            this.btnConectar.Image = ((System.Drawing.Image)(resources.GetObject("btnConectar.Image")));
            this.btnConectar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConectar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConectar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnConectar.Name = "btnConectar";
            this.btnConectar.Size = new System.Drawing.Size(146, 16);
            this.btnConectar.Text = "TPV_TERM_CONECTAR";
            this.btnConectar.Click += new System.EventHandler(this.tsmConectar_Click);
            this.btnConectar.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnConectar.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnConfigurar
            // 
            this.btnConfigurar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigurar.Image")));
            this.btnConfigurar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfigurar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnConfigurar.Name = "btnConfigurar";
            this.btnConfigurar.Size = new System.Drawing.Size(158, 16);
            this.btnConfigurar.Text = "TPV_TERM_CONFIGURAR";
            this.btnConfigurar.Click += new System.EventHandler(this.tsmConfigurar_Click);
            this.btnConfigurar.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnConfigurar.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnCierre
            // 
            this.btnCierre.Image = ((System.Drawing.Image)(resources.GetObject("btnCierre.Image")));
            this.btnCierre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCierre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCierre.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnCierre.Name = "btnCierre";
            this.btnCierre.Size = new System.Drawing.Size(122, 16);
            this.btnCierre.Text = "TPV_TERM_CIERRE";
            this.btnCierre.Click += new System.EventHandler(this.tsmCierre_Click);
            this.btnCierre.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnCierre.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnHistorico
            // 
            this.btnHistorico.Image = ((System.Drawing.Image)(resources.GetObject("btnHistorico.Image")));
            this.btnHistorico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistorico.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistorico.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnHistorico.Name = "btnHistorico";
            this.btnHistorico.Size = new System.Drawing.Size(145, 16);
            this.btnHistorico.Text = "TPV_TERM_HISTORICO";
            this.btnHistorico.Click += new System.EventHandler(this.tsmHistorico_Click);
            this.btnHistorico.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnHistorico.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnPermisos
            // 
            this.btnPermisos.Image = ((System.Drawing.Image)(resources.GetObject("btnPermisos.Image")));
            this.btnPermisos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPermisos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPermisos.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnPermisos.Name = "btnPermisos";
            this.btnPermisos.Size = new System.Drawing.Size(140, 16);
            this.btnPermisos.Text = "TPV_TERM_PERMISOS";
            this.btnPermisos.Click += new System.EventHandler(this.BtnPermisos_Click);
            this.btnPermisos.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnPermisos.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // dgvTerminales
            // 
            this.dgvTerminales.AllowUserToAddRows = false;
            this.dgvTerminales.AllowUserToDeleteRows = false;
            this.dgvTerminales.AllowUserToResizeColumns = false;
            this.dgvTerminales.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvTerminales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTerminales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTerminales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcNombre,
            this.cmbSiguienteTicket});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(103)))), ((int)(((byte)(38)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTerminales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTerminales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvTerminales.Location = new System.Drawing.Point(0, 29);
            this.dgvTerminales.Name = "dgvTerminales";
            this.dgvTerminales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTerminales.Size = new System.Drawing.Size(700, 402);
            this.dgvTerminales.TabIndex = 1;
            this.dgvTerminales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTerminales_CellClick);
            // 
            // dgcId
            // 
            this.dgcId.DataPropertyName = "id_tpv";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcId.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcId.HeaderText = "TPV_TERM_ID";
            this.dgcId.Name = "dgcId";
            this.dgcId.ReadOnly = true;
            this.dgcId.Width = 60;
            // 
            // dgcNombre
            // 
            this.dgcNombre.DataPropertyName = "tpv_name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dgcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNombre.FillWeight = 300F;
            this.dgcNombre.HeaderText = "TPV_TERM_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.ReadOnly = true;
            this.dgcNombre.Width = 475;
            // 
            // cmbSiguienteTicket
            // 
            this.cmbSiguienteTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cmbSiguienteTicket.DataPropertyName = "next_ticket";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.cmbSiguienteTicket.DefaultCellStyle = dataGridViewCellStyle5;
            this.cmbSiguienteTicket.HeaderText = "TPV_TERM_SIGUIENTE_TICKET";
            this.cmbSiguienteTicket.Name = "cmbSiguienteTicket";
            this.cmbSiguienteTicket.ReadOnly = true;
            // 
            // pstLstTerminales
            // 
            this.pstLstTerminales.AttachedControl = this.superTabControlPanel1;
            this.pstLstTerminales.GlobalItem = false;
            this.pstLstTerminales.Image = ((System.Drawing.Image)(resources.GetObject("pstLstTerminales.Image")));
            this.pstLstTerminales.Name = "pstLstTerminales";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable2;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Left = superTabColorStates1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable4;
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabItemColorTable1.Right = superTabColorStates2;
            this.pstLstTerminales.TabColor = superTabItemColorTable1;
            this.pstLstTerminales.Text = "COM_LISTA_TERMINALES";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.superTabControl2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(221, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(700, 431);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.pstAvanzado;
            this.superTabControlPanel3.Visible = false;
            // 
            // superTabControl2
            // 
            this.superTabControl2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel8);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.ForeColor = System.Drawing.Color.Black;
            this.superTabControl2.Location = new System.Drawing.Point(0, 0);
            this.superTabControl2.Margin = new System.Windows.Forms.Padding(5);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.Padding = new System.Windows.Forms.Padding(4);
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(700, 431);
            this.superTabControl2.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl2.TabHorizontalSpacing = 10;
            this.superTabControl2.TabIndex = 1;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.spcEliminarTerminales});
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabColorTable2.Background = superTabLinearGradientColorTable5;
            superTabControlBoxStateColorTable1.Background = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            superTabControlBoxStateColorTable1.Border = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorTable2.ControlBoxDefault = superTabControlBoxStateColorTable1;
            this.superTabControl2.TabStripColor = superTabColorTable2;
            this.superTabControl2.TabVerticalSpacing = 8;
            this.superTabControl2.Text = "superTabControl2";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.dgvTerminalesABorrar);
            this.superTabControlPanel8.Controls.Add(this.tspMenuAvanzado);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(700, 406);
            this.superTabControlPanel8.TabIndex = 1;
            this.superTabControlPanel8.TabItem = this.spcEliminarTerminales;
            // 
            // dgvTerminalesABorrar
            // 
            this.dgvTerminalesABorrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvTerminalesABorrar.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.dgvTerminalesABorrar.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvTerminalesABorrar.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvTerminalesABorrar.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvTerminalesABorrar.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvTerminalesABorrar.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvTerminalesABorrar.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.dgvTerminalesABorrar.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.dgvTerminalesABorrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTerminalesABorrar.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvTerminalesABorrar.ForeColor = System.Drawing.Color.Black;
            this.dgvTerminalesABorrar.Location = new System.Drawing.Point(0, 26);
            this.dgvTerminalesABorrar.Name = "dgvTerminalesABorrar";
            this.dgvTerminalesABorrar.PrimaryGrid.Columns.Add(this.idTerminal);
            this.dgvTerminalesABorrar.PrimaryGrid.Columns.Add(this.nombreTerminal);
            this.dgvTerminalesABorrar.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            // 
            // 
            // 
            this.dgvTerminalesABorrar.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.dgvTerminalesABorrar.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvTerminalesABorrar.Size = new System.Drawing.Size(700, 380);
            this.dgvTerminalesABorrar.TabIndex = 138;
            this.dgvTerminalesABorrar.Text = "SuperGridControl6";
            // 
            // idTerminal
            // 
            this.idTerminal.DataPropertyName = "id_tpv";
            this.idTerminal.FillWeight = 0;
            this.idTerminal.HeaderText = "TPV_TERM_ID";
            this.idTerminal.MinimumWidth = 0;
            this.idTerminal.Name = "";
            this.idTerminal.ReadOnly = true;
            this.idTerminal.Width = 80;
            // 
            // nombreTerminal
            // 
            this.nombreTerminal.DataPropertyName = "tpv_name";
            this.nombreTerminal.HeaderText = "TPV_TERM_NOMBRE";
            this.nombreTerminal.Name = "nombreOferta";
            this.nombreTerminal.Width = 450;
            // 
            // tspMenuAvanzado
            // 
            this.tspMenuAvanzado.AllowMerge = false;
            this.tspMenuAvanzado.AutoSize = false;
            this.tspMenuAvanzado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tspMenuAvanzado.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenuAvanzado.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenuAvanzado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteTerminal});
            this.tspMenuAvanzado.Location = new System.Drawing.Point(0, 0);
            this.tspMenuAvanzado.Name = "tspMenuAvanzado";
            this.tspMenuAvanzado.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenuAvanzado.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenuAvanzado.ShowItemToolTips = false;
            this.tspMenuAvanzado.Size = new System.Drawing.Size(700, 26);
            this.tspMenuAvanzado.TabIndex = 137;
            this.tspMenuAvanzado.Text = "toolStrip3";
            // 
            // btnDeleteTerminal
            // 
            this.btnDeleteTerminal.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTerminal.Image")));
            this.btnDeleteTerminal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteTerminal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteTerminal.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDeleteTerminal.Name = "btnDeleteTerminal";
            this.btnDeleteTerminal.Size = new System.Drawing.Size(103, 16);
            this.btnDeleteTerminal.Text = "CAT_ELIMINAR";
            this.btnDeleteTerminal.Click += new System.EventHandler(this.btnDeleteTerminal_Click);
            this.btnDeleteTerminal.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnDeleteTerminal.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // spcEliminarTerminales
            // 
            this.spcEliminarTerminales.AttachedControl = this.superTabControlPanel8;
            this.spcEliminarTerminales.GlobalItem = false;
            this.spcEliminarTerminales.Name = "spcEliminarTerminales";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable4.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates3.Normal = superTabItemStateColorTable4;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable5.Text = System.Drawing.Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable5;
            superTabItemColorTable2.Default = superTabColorStates3;
            this.spcEliminarTerminales.TabColor = superTabItemColorTable2;
            this.spcEliminarTerminales.Text = "Eliminar terminales";
            // 
            // pstAvanzado
            // 
            this.pstAvanzado.AttachedControl = this.superTabControlPanel3;
            this.pstAvanzado.GlobalItem = false;
            this.pstAvanzado.Image = ((System.Drawing.Image)(resources.GetObject("pstAvanzado.Image")));
            this.pstAvanzado.Name = "pstAvanzado";
            superTabLinearGradientColorTable8.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Empty};
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable8;
            superTabColorStates4.Selected = superTabItemStateColorTable6;
            superTabItemColorTable3.Default = superTabColorStates4;
            superTabLinearGradientColorTable9.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable7.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates5.Normal = superTabItemStateColorTable7;
            superTabLinearGradientColorTable10.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable8.Text = System.Drawing.Color.White;
            superTabColorStates5.Selected = superTabItemStateColorTable8;
            superTabItemColorTable3.Left = superTabColorStates5;
            this.pstAvanzado.TabColor = superTabItemColorTable3;
            this.pstAvanzado.Text = "PRI_AVANZADO";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.superTabControl1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(221, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(700, 431);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.pstFidelizacion;
            this.superTabControlPanel2.Visible = false;
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Margin = new System.Windows.Forms.Padding(5);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Padding = new System.Windows.Forms.Padding(4);
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(700, 431);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabHorizontalSpacing = 10;
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.spcCampaings,
            this.spcOffers,
            this.spcMassiveOptions});
            superTabLinearGradientColorTable11.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabColorTable3.Background = superTabLinearGradientColorTable11;
            superTabControlBoxStateColorTable2.Background = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            superTabControlBoxStateColorTable2.Border = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorTable3.ControlBoxDefault = superTabControlBoxStateColorTable2;
            this.superTabControl1.TabStripColor = superTabColorTable3;
            this.superTabControl1.TabVerticalSpacing = 8;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.spgCampaingList);
            this.superTabControlPanel4.Controls.Add(this.tspMenuFidelizacion);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(700, 406);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.spcCampaings;
            // 
            // spgCampaingList
            // 
            this.spgCampaingList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.spgCampaingList.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            this.spgCampaingList.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.spgCampaingList.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.spgCampaingList.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgCampaingList.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.spgCampaingList.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgCampaingList.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.spgCampaingList.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.spgCampaingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgCampaingList.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgCampaingList.ForeColor = System.Drawing.Color.Black;
            this.spgCampaingList.Location = new System.Drawing.Point(0, 26);
            this.spgCampaingList.Name = "spgCampaingList";
            this.spgCampaingList.PrimaryGrid.Columns.Add(this.campaingId);
            this.spgCampaingList.PrimaryGrid.Columns.Add(this.campaingDescription);
            this.spgCampaingList.PrimaryGrid.Columns.Add(this.campaingCode);
            this.spgCampaingList.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            // 
            // 
            // 
            this.spgCampaingList.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.spgCampaingList.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgCampaingList.Size = new System.Drawing.Size(700, 380);
            this.spgCampaingList.TabIndex = 136;
            this.spgCampaingList.Text = "SuperGridControl6";
            // 
            // campaingId
            // 
            this.campaingId.DataPropertyName = "id_loyalty_campaing";
            this.campaingId.FillWeight = 0;
            this.campaingId.HeaderText = "TPV_CAMPAING_ID";
            this.campaingId.MinimumWidth = 0;
            this.campaingId.Name = "campaingId";
            this.campaingId.ReadOnly = true;
            this.campaingId.Width = 80;
            // 
            // campaingDescription
            // 
            this.campaingDescription.DataPropertyName = "description";
            this.campaingDescription.HeaderText = "TPV_CAMPAING_NAME";
            this.campaingDescription.Name = "campaingDescription";
            this.campaingDescription.Width = 300;
            // 
            // campaingCode
            // 
            this.campaingCode.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.campaingCode.DataPropertyName = "campaing_code";
            this.campaingCode.HeaderText = "TPV_CAMPAING_CODE";
            this.campaingCode.Name = "";
            this.campaingCode.Width = 300;
            // 
            // tspMenuFidelizacion
            // 
            this.tspMenuFidelizacion.AllowMerge = false;
            this.tspMenuFidelizacion.AutoSize = false;
            this.tspMenuFidelizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tspMenuFidelizacion.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenuFidelizacion.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenuFidelizacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCampaing,
            this.btnEditCampaing,
            this.btnDeleteCampaing});
            this.tspMenuFidelizacion.Location = new System.Drawing.Point(0, 0);
            this.tspMenuFidelizacion.Name = "tspMenuFidelizacion";
            this.tspMenuFidelizacion.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenuFidelizacion.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenuFidelizacion.ShowItemToolTips = false;
            this.tspMenuFidelizacion.Size = new System.Drawing.Size(700, 26);
            this.tspMenuFidelizacion.TabIndex = 4;
            this.tspMenuFidelizacion.Text = "toolStrip1";
            // 
            // btnNewCampaing
            // 
            this.btnNewCampaing.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCampaing.Image")));
            this.btnNewCampaing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewCampaing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCampaing.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnNewCampaing.Name = "btnNewCampaing";
            this.btnNewCampaing.Size = new System.Drawing.Size(141, 16);
            this.btnNewCampaing.Text = "TPV_NEW_CAMPAING";
            this.btnNewCampaing.Click += new System.EventHandler(this.btnNewCampaing_Click);
            this.btnNewCampaing.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnNewCampaing.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnEditCampaing
            // 
            this.btnEditCampaing.Image = ((System.Drawing.Image)(resources.GetObject("btnEditCampaing.Image")));
            this.btnEditCampaing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditCampaing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditCampaing.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEditCampaing.Name = "btnEditCampaing";
            this.btnEditCampaing.Size = new System.Drawing.Size(139, 16);
            this.btnEditCampaing.Text = "TPV_EDIT_CAMPAING";
            this.btnEditCampaing.Click += new System.EventHandler(this.btnEditCampaing_Click);
            this.btnEditCampaing.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnEditCampaing.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnDeleteCampaing
            // 
            this.btnDeleteCampaing.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteCampaing.Image")));
            this.btnDeleteCampaing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteCampaing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteCampaing.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDeleteCampaing.Name = "btnDeleteCampaing";
            this.btnDeleteCampaing.Size = new System.Drawing.Size(154, 16);
            this.btnDeleteCampaing.Text = "TPV_DELETE_CAMPAING";
            this.btnDeleteCampaing.Click += new System.EventHandler(this.btnDeleteCampaing_Click);
            this.btnDeleteCampaing.MouseLeave += new System.EventHandler(this.mouseLeave);
            this.btnDeleteCampaing.MouseHover += new System.EventHandler(this.mouseEnter);
            // 
            // spcCampaings
            // 
            this.spcCampaings.AttachedControl = this.superTabControlPanel4;
            this.spcCampaings.GlobalItem = false;
            this.spcCampaings.Name = "spcCampaings";
            superTabLinearGradientColorTable12.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable9.Background = superTabLinearGradientColorTable12;
            superTabItemStateColorTable9.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable9.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable9.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates6.Normal = superTabItemStateColorTable9;
            superTabLinearGradientColorTable13.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable10.Background = superTabLinearGradientColorTable13;
            superTabItemStateColorTable10.Text = System.Drawing.Color.White;
            superTabColorStates6.Selected = superTabItemStateColorTable10;
            superTabItemColorTable4.Default = superTabColorStates6;
            this.spcCampaings.TabColor = superTabItemColorTable4;
            this.spcCampaings.Text = "Campañas de fidelización";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.spgOffersList);
            this.superTabControlPanel5.Controls.Add(this.tspMenuOfertas);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(809, 397);
            this.superTabControlPanel5.TabIndex = 2;
            this.superTabControlPanel5.TabItem = this.spcOffers;
            this.superTabControlPanel5.Visible = false;
            // 
            // spgOffersList
            // 
            this.spgOffersList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.spgOffersList.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
            this.spgOffersList.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.spgOffersList.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.spgOffersList.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgOffersList.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.spgOffersList.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.spgOffersList.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.spgOffersList.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.spgOffersList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgOffersList.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgOffersList.ForeColor = System.Drawing.Color.Black;
            this.spgOffersList.Location = new System.Drawing.Point(0, 26);
            this.spgOffersList.Name = "spgOffersList";
            this.spgOffersList.PrimaryGrid.Columns.Add(this.offerId);
            this.spgOffersList.PrimaryGrid.Columns.Add(this.nombreOferta);
            this.spgOffersList.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            // 
            // 
            // 
            this.spgOffersList.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.spgOffersList.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgOffersList.Size = new System.Drawing.Size(809, 371);
            this.spgOffersList.TabIndex = 138;
            this.spgOffersList.Text = "SuperGridControl6";
            // 
            // offerId
            // 
            this.offerId.DataPropertyName = "id_loyalty_offer";
            this.offerId.FillWeight = 0;
            this.offerId.HeaderText = "TPV_OFFER_ID";
            this.offerId.MinimumWidth = 0;
            this.offerId.Name = "offerId";
            this.offerId.ReadOnly = true;
            this.offerId.Width = 80;
            // 
            // nombreOferta
            // 
            this.nombreOferta.DataPropertyName = "description";
            this.nombreOferta.HeaderText = "TPV_OFFER_NAME";
            this.nombreOferta.Name = "nombreOferta";
            this.nombreOferta.Width = 450;
            // 
            // tspMenuOfertas
            // 
            this.tspMenuOfertas.AllowMerge = false;
            this.tspMenuOfertas.AutoSize = false;
            this.tspMenuOfertas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tspMenuOfertas.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenuOfertas.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenuOfertas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewOffer,
            this.btnEditOffer,
            this.btnDeleteOffer});
            this.tspMenuOfertas.Location = new System.Drawing.Point(0, 0);
            this.tspMenuOfertas.Name = "tspMenuOfertas";
            this.tspMenuOfertas.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenuOfertas.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenuOfertas.ShowItemToolTips = false;
            this.tspMenuOfertas.Size = new System.Drawing.Size(809, 26);
            this.tspMenuOfertas.TabIndex = 137;
            this.tspMenuOfertas.Text = "toolStrip2";
            // 
            // btnNewOffer
            // 
            this.btnNewOffer.Image = ((System.Drawing.Image)(resources.GetObject("btnNewOffer.Image")));
            this.btnNewOffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewOffer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewOffer.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnNewOffer.Name = "btnNewOffer";
            this.btnNewOffer.Size = new System.Drawing.Size(114, 16);
            this.btnNewOffer.Text = "TPV_NEW_OFFER";
            this.btnNewOffer.Click += new System.EventHandler(this.btnNewOffer_Click);
            this.btnNewOffer.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnNewOffer.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnEditOffer
            // 
            this.btnEditOffer.Image = ((System.Drawing.Image)(resources.GetObject("btnEditOffer.Image")));
            this.btnEditOffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditOffer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditOffer.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEditOffer.Name = "btnEditOffer";
            this.btnEditOffer.Size = new System.Drawing.Size(112, 16);
            this.btnEditOffer.Text = "TPV_EDIT_OFFER";
            this.btnEditOffer.Click += new System.EventHandler(this.btnEditOffer_Click);
            this.btnEditOffer.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnEditOffer.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // btnDeleteOffer
            // 
            this.btnDeleteOffer.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteOffer.Image")));
            this.btnDeleteOffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteOffer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteOffer.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDeleteOffer.Name = "btnDeleteOffer";
            this.btnDeleteOffer.Size = new System.Drawing.Size(127, 16);
            this.btnDeleteOffer.Text = "TPV_DELETE_OFFER";
            this.btnDeleteOffer.Click += new System.EventHandler(this.btnDeleteOffer_Click);
            this.btnDeleteOffer.MouseEnter += new System.EventHandler(this.mouseEnter);
            this.btnDeleteOffer.MouseLeave += new System.EventHandler(this.mouseLeave);
            // 
            // spcOffers
            // 
            this.spcOffers.AttachedControl = this.superTabControlPanel5;
            this.spcOffers.GlobalItem = false;
            this.spcOffers.Name = "spcOffers";
            superTabLinearGradientColorTable14.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable11.Background = superTabLinearGradientColorTable14;
            superTabItemStateColorTable11.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable11.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable11.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates7.Normal = superTabItemStateColorTable11;
            superTabLinearGradientColorTable15.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable12.Background = superTabLinearGradientColorTable15;
            superTabItemStateColorTable12.Text = System.Drawing.Color.White;
            superTabColorStates7.Selected = superTabItemStateColorTable12;
            superTabItemColorTable5.Default = superTabColorStates7;
            this.spcOffers.TabColor = superTabItemColorTable5;
            this.spcOffers.Text = "Ofertas";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(809, 397);
            this.superTabControlPanel6.TabIndex = 3;
            this.superTabControlPanel6.TabItem = this.spcMassiveOptions;
            this.superTabControlPanel6.Visible = false;
            // 
            // spcMassiveOptions
            // 
            this.spcMassiveOptions.AttachedControl = this.superTabControlPanel6;
            this.spcMassiveOptions.GlobalItem = false;
            this.spcMassiveOptions.Name = "spcMassiveOptions";
            superTabLinearGradientColorTable16.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable13.Background = superTabLinearGradientColorTable16;
            superTabItemStateColorTable13.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable13.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabItemStateColorTable13.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates8.Normal = superTabItemStateColorTable13;
            superTabLinearGradientColorTable17.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable14.Background = superTabLinearGradientColorTable17;
            superTabItemStateColorTable14.Text = System.Drawing.Color.White;
            superTabColorStates8.Selected = superTabItemStateColorTable14;
            superTabItemColorTable6.Default = superTabColorStates8;
            this.spcMassiveOptions.TabColor = superTabItemColorTable6;
            this.spcMassiveOptions.Text = "Operaciones masivas";
            // 
            // pstFidelizacion
            // 
            this.pstFidelizacion.AttachedControl = this.superTabControlPanel2;
            this.pstFidelizacion.GlobalItem = false;
            this.pstFidelizacion.Image = ((System.Drawing.Image)(resources.GetObject("pstFidelizacion.Image")));
            this.pstFidelizacion.Name = "pstFidelizacion";
            superTabLinearGradientColorTable18.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabItemStateColorTable15.Background = superTabLinearGradientColorTable18;
            superTabItemStateColorTable15.Text = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            superTabColorStates9.Normal = superTabItemStateColorTable15;
            superTabLinearGradientColorTable19.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable16.Background = superTabLinearGradientColorTable19;
            superTabItemStateColorTable16.Text = System.Drawing.Color.White;
            superTabColorStates9.Selected = superTabItemStateColorTable16;
            superTabItemColorTable7.Left = superTabColorStates9;
            this.pstFidelizacion.TabColor = superTabItemColorTable7;
            this.pstFidelizacion.Text = " ";
            this.pstFidelizacion.Visible = false;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = true;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(921, 24);
            this.mshFormulario.TabIndex = 1;
            // 
            // frmTerminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 465);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTerminales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_TERM_TERMINALES";
            this.Activated += new System.EventHandler(this.frmTerminales_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTerminales_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminales_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcTerminales)).EndInit();
            this.stcTerminales.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTerminales)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.tspMenuAvanzado.ResumeLayout(false);
            this.tspMenuAvanzado.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.tspMenuFidelizacion.ResumeLayout(false);
            this.tspMenuFidelizacion.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            this.tspMenuOfertas.ResumeLayout(false);
            this.tspMenuOfertas.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTerminales;
        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel btnNuevo;
        private System.Windows.Forms.ToolStripLabel btnEditar;
        private System.Windows.Forms.ToolStripLabel btnConectar;
        private System.Windows.Forms.ToolStripLabel btnPermisos;
        private System.Windows.Forms.ToolStripLabel btnConfigurar;
        private System.Windows.Forms.ToolStripLabel btnCierre;
        private System.Windows.Forms.ToolStripComboBox cbxIdioma;
        private DevComponents.DotNetBar.SuperTabControl stcTerminales;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem pstLstTerminales;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem pstAvanzado;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem pstFidelizacion;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem spcCampaings;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem spcMassiveOptions;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem spcOffers;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem spcEliminarTerminales;
        private System.Windows.Forms.ToolStrip tspMenuFidelizacion;
        private System.Windows.Forms.ToolStripLabel btnNewCampaing;
        private System.Windows.Forms.ToolStripLabel btnEditCampaing;
        private System.Windows.Forms.ToolStripLabel btnDeleteCampaing;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgCampaingList;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn campaingId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn campaingDescription;
        private DevComponents.DotNetBar.SuperGrid.GridColumn campaingCode;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl spgOffersList;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn offerId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn nombreOferta;
        private System.Windows.Forms.ToolStrip tspMenuOfertas;
        private System.Windows.Forms.ToolStripLabel btnNewOffer;
        private System.Windows.Forms.ToolStripLabel btnEditOffer;
        private System.Windows.Forms.ToolStripLabel btnDeleteOffer;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvTerminalesABorrar;
        private DevComponents.DotNetBar.SuperGrid.GridColumn nombreTerminal;
        private System.Windows.Forms.ToolStrip tspMenuAvanzado;
        private System.Windows.Forms.ToolStripLabel btnDeleteTerminal;
        protected internal DevComponents.DotNetBar.SuperGrid.GridColumn idTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbSiguienteTicket;
        private System.Windows.Forms.ToolStripLabel btnHistorico;
    }
}
