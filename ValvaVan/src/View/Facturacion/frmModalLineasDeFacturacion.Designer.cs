namespace ValvaVan.View.Facturacion
{
    partial class frmModalLineasDeFacturacion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalLineasDeFacturacion));
            this.dgvTerminales = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSiguienteTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTerminales)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTerminales
            // 
            this.dgvTerminales.AllowUserToAddRows = false;
            this.dgvTerminales.AllowUserToDeleteRows = false;
            this.dgvTerminales.AllowUserToResizeColumns = false;
            this.dgvTerminales.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvTerminales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTerminales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTerminales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcNombre,
            this.cmbSiguienteTicket});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(236, 103, 38);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTerminales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTerminales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvTerminales.Location = new System.Drawing.Point(0, 23);
            this.dgvTerminales.Name = "dgvTerminales";
            this.dgvTerminales.Size = new System.Drawing.Size(710, 372);
            this.dgvTerminales.TabIndex = 1;
            this.dgvTerminales.SelectionChanged += new System.EventHandler(this.dgvTerminales_SelectionChanged);
            // 
            // dgcId
            // 
            this.dgcId.DataPropertyName = "id_invoice_line";
            this.dgcId.HeaderText = "FAC_ID";
            this.dgcId.Name = "dgcId";
            this.dgcId.Width = 50;
            // 
            // dgcNombre
            // 
            this.dgcNombre.DataPropertyName = "nombre";
            this.dgcNombre.FillWeight = 300F;
            this.dgcNombre.HeaderText = "FAC_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.Width = 440;
            // 
            // cmbSiguienteTicket
            // 
            this.cmbSiguienteTicket.DataPropertyName = "siguiente_numero";
            this.cmbSiguienteTicket.HeaderText = "FAC_SIGUIENTE_FACTURA";
            this.cmbSiguienteTicket.Name = "cmbSiguienteTicket";
            this.cmbSiguienteTicket.Width = 145;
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
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.dgvTerminales);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(710, 395);
            this.pnlPrincipal.TabIndex = 35;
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
            this.mshFormulario.Size = new System.Drawing.Size(710, 24);
            this.mshFormulario.TabIndex = 1;
            // 
            // frmModalLineasDeFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 405);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalLineasDeFacturacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_TERMINALES";
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTerminales)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTerminales;
        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbSiguienteTicket;
    }
}
