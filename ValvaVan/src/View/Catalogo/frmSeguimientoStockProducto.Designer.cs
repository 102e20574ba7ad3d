namespace ValvaVan.View.Catalogo
{
    partial class frmSeguimientoStockProducto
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.dgvMovimientos = new System.Windows.Forms.DataGridView();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(15, 35);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(15, 60);
            this.lblStock.Name = "lblStock";
            this.lblStock.AutoSize = true;
            this.lblStock.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.Controls.Add(this.lblStock);
            // 
            // dgvMovimientos
            // 
            this.dgvMovimientos.Location = new System.Drawing.Point(15, 90);
            this.dgvMovimientos.Size = new System.Drawing.Size(820, 400);
            this.dgvMovimientos.Name = "dgvMovimientos";
            this.dgvMovimientos.AllowUserToAddRows = false;
            this.dgvMovimientos.RowHeadersVisible = false;
            this.dgvMovimientos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMovimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMovimientos.ReadOnly = true;
            this.pnlPrincipal.Controls.Add(this.dgvMovimientos);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(720, 505);
            this.btnCerrar.Size = new System.Drawing.Size(115, 36);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Text = "CAT_CANCELAR";
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCerrar);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(850, 24);
            // 
            // frmSeguimientoStockProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSeguimientoStockProducto";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_SEGUIMIENTO_STOCK";
            this.Load += new System.EventHandler(this.frmSeguimientoStockProducto_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.DataGridView dgvMovimientos;
        private System.Windows.Forms.Button btnCerrar;
    }
}
