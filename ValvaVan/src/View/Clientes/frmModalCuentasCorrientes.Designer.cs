namespace ValvaVan.View.Clientes {
    partial class frmModalCuentasCorrientes {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCuentasCorrientes));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvCuentasBancarias = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRangoCP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPorcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevaCuenta = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuentasBancarias)).BeginInit();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.dgvCuentasBancarias);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(699, 475);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // dgvCuentasBancarias
            // 
            this.dgvCuentasBancarias.AllowUserToAddRows = false;
            this.dgvCuentasBancarias.AllowUserToDeleteRows = false;
            this.dgvCuentasBancarias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCuentasBancarias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcEstado,
            this.dgcRangoCP,
            this.dgcPorcentaje});
            this.dgvCuentasBancarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCuentasBancarias.Location = new System.Drawing.Point(0, 51);
            this.dgvCuentasBancarias.Name = "dgvCuentasBancarias";
            this.dgvCuentasBancarias.RowHeadersWidth = 20;
            this.dgvCuentasBancarias.Size = new System.Drawing.Size(699, 424);
            this.dgvCuentasBancarias.TabIndex = 81;
            this.dgvCuentasBancarias.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCuentasBancarias_CellClick);
            // 
            // dgcId
            // 
            this.dgcId.DataPropertyName = "id_bank_account";
            this.dgcId.HeaderText = "CLI_ID_CUENTA";
            this.dgcId.Name = "dgcId";
            this.dgcId.ReadOnly = true;
            this.dgcId.Width = 50;
            // 
            // dgcEstado
            // 
            this.dgcEstado.DataPropertyName = "account_denomination";
            this.dgcEstado.HeaderText = "CLI_DENOMINACION_CUENTA";
            this.dgcEstado.Name = "dgcEstado";
            this.dgcEstado.ReadOnly = true;
            this.dgcEstado.Width = 210;
            // 
            // dgcRangoCP
            // 
            this.dgcRangoCP.DataPropertyName = "account_number";
            this.dgcRangoCP.HeaderText = "CLI_NUMERO_CUENTA";
            this.dgcRangoCP.Name = "dgcRangoCP";
            this.dgcRangoCP.ReadOnly = true;
            this.dgcRangoCP.Width = 185;
            // 
            // dgcPorcentaje
            // 
            this.dgcPorcentaje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPorcentaje.DataPropertyName = "iban";
            this.dgcPorcentaje.HeaderText = "CLI_IBAN";
            this.dgcPorcentaje.Name = "dgcPorcentaje";
            this.dgcPorcentaje.ReadOnly = true;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEliminar,
            this.tsbEdiciónAvanzada,
            this.tsbNuevaCuenta,
            this.tsbRecargar});
            this.tspMenu.Location = new System.Drawing.Point(0, 24);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(699, 27);
            this.tspMenu.TabIndex = 80;
            //
            // tsbEliminar
            //
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(98, 17);
            this.tsbEliminar.Text = "CLI_ELIMINAR";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(157, 17);
            this.tsbEdiciónAvanzada.Text = "CLI_EDICION_AVANZADA";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevaCuenta
            // 
            this.tsbNuevaCuenta.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevaCuenta.Image")));
            this.tsbNuevaCuenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevaCuenta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevaCuenta.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevaCuenta.Name = "tsbNuevaCuenta";
            this.tsbNuevaCuenta.Size = new System.Drawing.Size(132, 17);
            this.tsbNuevaCuenta.Text = "CLI_NUEVA_CUENTA";
            this.tsbNuevaCuenta.Click += new System.EventHandler(this.tsbNuevaCuenta_Click);
            this.tsbNuevaCuenta.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevaCuenta.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(104, 17);
            this.tsbRecargar.Text = "CLI_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            this.mshFormulario.Size = new System.Drawing.Size(699, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalCuentasCorrientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(709, 485);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCuentasCorrientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CUENTAS_CORRIENTES";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalCuentasCorrientes_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuentasBancarias)).EndInit();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;
        private System.Windows.Forms.Panel pnlPrincipal;
        private ValvaVan.Controller.Facturacion.CCuentaBancaria obCuentasBancarias = new ValvaVan.Controller.Facturacion.CCuentaBancaria();
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ToolStrip tspMenu;
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevaCuenta;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.DataGridView dgvCuentasBancarias;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRangoCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPorcentaje;
        private bool blUpdate;
        private string strCliente;
    }
}
