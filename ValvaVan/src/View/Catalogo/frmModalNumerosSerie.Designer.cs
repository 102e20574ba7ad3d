namespace ValvaVan.View.Catalogo
{
partial class frmModalNumerosSerie
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalNumerosSerie));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvSeries = new System.Windows.Forms.DataGridView();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbValidarCambios = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgcIdSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIdNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdcIdProductAttribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdcAttributeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLI_PEDIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdcSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).BeginInit();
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
            this.pnlPrincipal.Controls.Add(this.dgvSeries);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(783, 624);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvSeries
            // 
            this.dgvSeries.AllowUserToAddRows = false;
            this.dgvSeries.AllowUserToResizeColumns = false;
            this.dgvSeries.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvSeries.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdSerial,
            this.dgcIdNombre,
            this.gdcIdProductAttribute,
            this.gdcAttributeName,
            this.CLI_PEDIDO,
            this.gdcSerialNumber});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeries.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeries.Location = new System.Drawing.Point(0, 58);
            this.dgvSeries.MultiSelect = false;
            this.dgvSeries.Name = "dgvSeries";
            this.dgvSeries.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeries.Size = new System.Drawing.Size(783, 566);
            this.dgvSeries.TabIndex = 15;
            this.dgvSeries.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvSeries_EditingControlShowing);
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbValidarCambios});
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
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbValidarCambios
            // 
            this.tsbValidarCambios.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarCambios.Image")));
            this.tsbValidarCambios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbValidarCambios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbValidarCambios.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbValidarCambios.Name = "tsbValidarCambios";
            this.tsbValidarCambios.Size = new System.Drawing.Size(132, 16);
            this.tsbValidarCambios.Text = "CLI_VALIDAR_INLINE";
            this.tsbValidarCambios.Click += new System.EventHandler(this.tsbValidarCambios_Click);
            this.tsbValidarCambios.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbValidarCambios.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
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
            // dgcIdSerial
            // 
            this.dgcIdSerial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcIdSerial.DataPropertyName = "id_serial";
            this.dgcIdSerial.HeaderText = "id_serial";
            this.dgcIdSerial.Name = "dgcIdSerial";
            this.dgcIdSerial.ReadOnly = true;
            this.dgcIdSerial.Visible = false;
            // 
            // dgcIdNombre
            // 
            this.dgcIdNombre.DataPropertyName = "id_product";
            this.dgcIdNombre.HeaderText = "id_product";
            this.dgcIdNombre.Name = "dgcIdNombre";
            this.dgcIdNombre.ReadOnly = true;
            this.dgcIdNombre.Visible = false;
            // 
            // gdcIdProductAttribute
            // 
            this.gdcIdProductAttribute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gdcIdProductAttribute.DataPropertyName = "id_product_attribute";
            this.gdcIdProductAttribute.HeaderText = "id_product_attribute";
            this.gdcIdProductAttribute.Name = "gdcIdProductAttribute";
            this.gdcIdProductAttribute.ReadOnly = true;
            this.gdcIdProductAttribute.Visible = false;
            // 
            // gdcAttributeName
            // 
            this.gdcAttributeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gdcAttributeName.DataPropertyName = "name";
            this.gdcAttributeName.FillWeight = 150F;
            this.gdcAttributeName.HeaderText = "CAT_NOMBRE_COMBINACION";
            this.gdcAttributeName.Name = "gdcAttributeName";
            this.gdcAttributeName.ReadOnly = true;
            // 
            // CLI_PEDIDO
            // 
            this.CLI_PEDIDO.DataPropertyName = "id_order";
            this.CLI_PEDIDO.HeaderText = "CLI_PEDIDO";
            this.CLI_PEDIDO.Name = "CLI_PEDIDO";
            // 
            // gdcSerialNumber
            // 
            this.gdcSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gdcSerialNumber.DataPropertyName = "serial_number";
            this.gdcSerialNumber.FillWeight = 75F;
            this.gdcSerialNumber.HeaderText = "CAT_NUM_SERIE";
            this.gdcSerialNumber.Name = "gdcSerialNumber";
            // 
            // frmModalNumerosSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(810, 625);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalNumerosSerie";
            this.Text = "LISTADO_NUMEROS_SERIE";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).EndInit();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStripLabel tsbValidarCambios;
        private System.Windows.Forms.DataGridView dgvSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn gdcIdProductAttribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn gdcAttributeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLI_PEDIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gdcSerialNumber;

        
    }
}
