namespace ValvaVan.View.Catalogo
{
    partial class frmGeneralCategorias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralCategorias));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCaracteristicas = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblActiva = new System.Windows.Forms.Label();
            this.swcActiva = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.txtDescripcionCategoria = new System.Windows.Forms.TextBox();
            this.lblDescripCat = new System.Windows.Forms.Label();
            this.pbxImagenCategoria = new System.Windows.Forms.PictureBox();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagenCategoria)).BeginInit();
            this.tspMenu.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.tableLayoutPanel1);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(862, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.trvCategorias, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 52);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 489F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(862, 489);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.pnlCaracteristicas, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pbxImagenCategoria, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(517, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(345, 489);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // pnlCaracteristicas
            // 
            this.pnlCaracteristicas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlCaracteristicas.Controls.Add(this.label1);
            this.pnlCaracteristicas.Controls.Add(this.lblActiva);
            this.pnlCaracteristicas.Controls.Add(this.swcActiva);
            this.pnlCaracteristicas.Controls.Add(this.txtDescripcionCategoria);
            this.pnlCaracteristicas.Controls.Add(this.lblDescripCat);
            this.pnlCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCaracteristicas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.pnlCaracteristicas.Location = new System.Drawing.Point(0, 244);
            this.pnlCaracteristicas.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCaracteristicas.Name = "pnlCaracteristicas";
            this.pnlCaracteristicas.Size = new System.Drawing.Size(345, 245);
            this.pnlCaracteristicas.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 50);
            this.label1.TabIndex = 4;
            this.label1.Text = "CAT_ORDENAR_CATEGORIAS";
            // 
            // lblActiva
            // 
            this.lblActiva.AutoSize = true;
            this.lblActiva.Location = new System.Drawing.Point(24, 142);
            this.lblActiva.Name = "lblActiva";
            this.lblActiva.Size = new System.Drawing.Size(114, 13);
            this.lblActiva.TabIndex = 3;
            this.lblActiva.Text = "CAT_CATEG_ACTIVA";
            // 
            // swcActiva
            // 
            // 
            // 
            // 
            this.swcActiva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActiva.Location = new System.Drawing.Point(216, 136);
            this.swcActiva.Name = "swcActiva";
            this.swcActiva.Size = new System.Drawing.Size(66, 22);
            this.swcActiva.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActiva.TabIndex = 2;
            this.swcActiva.ValueChanged += new System.EventHandler(this.swcActiva_ValueChanged);
            // 
            // txtDescripcionCategoria
            // 
            this.txtDescripcionCategoria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.txtDescripcionCategoria.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDescripcionCategoria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.txtDescripcionCategoria.Location = new System.Drawing.Point(0, 13);
            this.txtDescripcionCategoria.Multiline = true;
            this.txtDescripcionCategoria.Name = "txtDescripcionCategoria";
            this.txtDescripcionCategoria.Size = new System.Drawing.Size(345, 109);
            this.txtDescripcionCategoria.TabIndex = 1;
            // 
            // lblDescripCat
            // 
            this.lblDescripCat.AutoSize = true;
            this.lblDescripCat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescripCat.Location = new System.Drawing.Point(0, 0);
            this.lblDescripCat.Margin = new System.Windows.Forms.Padding(5);
            this.lblDescripCat.Name = "lblDescripCat";
            this.lblDescripCat.Size = new System.Drawing.Size(149, 13);
            this.lblDescripCat.TabIndex = 0;
            this.lblDescripCat.Text = "CAT_DESCRIPCION_CATEG";
            // 
            // pbxImagenCategoria
            // 
            this.pbxImagenCategoria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pbxImagenCategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxImagenCategoria.Location = new System.Drawing.Point(0, 0);
            this.pbxImagenCategoria.Margin = new System.Windows.Forms.Padding(0);
            this.pbxImagenCategoria.Name = "pbxImagenCategoria";
            this.pbxImagenCategoria.Size = new System.Drawing.Size(345, 244);
            this.pbxImagenCategoria.TabIndex = 10;
            this.pbxImagenCategoria.TabStop = false;
            // 
            // trvCategorias
            // 
            this.trvCategorias.AllowDrop = true;
            this.trvCategorias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.trvCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvCategorias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.trvCategorias.HideSelection = false;
            this.trvCategorias.Location = new System.Drawing.Point(0, 0);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(517, 489);
            this.trvCategorias.TabIndex = 9;
            this.trvCategorias.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvCategorias_ItemDrag);
            this.trvCategorias.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvCategorias_AfterSelect);
            this.trvCategorias.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvCategorias_DragDrop);
            this.trvCategorias.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvCategorias_DragEnter);
            this.trvCategorias.DragOver += new System.Windows.Forms.DragEventHandler(this.trvCategorias_DragOver);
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
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(862, 26);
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
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoCliente.Image")));
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(155, 16);
            this.tsbNuevoCliente.Text = "CAT_NUEVA_CATEGORIA";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(162, 16);
            this.tsbEdiciónAvanzada.Text = "CAT_EDICION_AVANZADA";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(103, 16);
            this.tsbEliminar.Text = "CAT_ELIMINAR";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(862, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralCategorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(872, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralCategorias";
            this.Text = "CAT_LISTA_CATEGORIAS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralCategorias_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlCaracteristicas.ResumeLayout(false);
            this.pnlCaracteristicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagenCategoria)).EndInit();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;

        private ValvaVan.Controller.Productos.CCategorias obCategorias = new ValvaVan.Controller.Productos.CCategorias();
        private System.Collections.Generic.List<DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables = new System.Collections.Generic.List<DevComponents.DotNetBar.SuperGrid.GridRow>();
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        private bool loading = true;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlCaracteristicas;
        private System.Windows.Forms.Label lblActiva;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActiva;
        private System.Windows.Forms.TextBox txtDescripcionCategoria;
        private System.Windows.Forms.Label lblDescripCat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pbxImagenCategoria;
        private System.Windows.Forms.TreeView trvCategorias;
        private System.Windows.Forms.Panel pnlPrincipal;
        public System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.Label label1;
    }
}
