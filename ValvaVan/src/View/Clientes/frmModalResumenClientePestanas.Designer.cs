namespace ValvaVan.View.Clientes
{
    partial class frmModalResumenClientePestanas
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
            this.lblCliente = new System.Windows.Forms.Label();
            this.tbcPestanas = new System.Windows.Forms.TabControl();
            this.tbpPedidos = new System.Windows.Forms.TabPage();
            this.tbpFacturas = new System.Windows.Forms.TabPage();
            this.tbpCredito = new System.Windows.Forms.TabPage();
            this.dgvPedidos = new System.Windows.Forms.DataGridView();
            this.dgvFacturas = new System.Windows.Forms.DataGridView();
            this.dgvCredito = new System.Windows.Forms.DataGridView();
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
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(15, 35);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            // 
            // tbcPestanas
            // 
            this.tbcPestanas.Location = new System.Drawing.Point(10, 65);
            this.tbcPestanas.Size = new System.Drawing.Size(870, 470);
            this.tbcPestanas.Name = "tbcPestanas";
            this.pnlPrincipal.Controls.Add(this.tbcPestanas);
            // 
            // tbpPedidos
            // 
            this.tbpPedidos.Name = "tbpPedidos";
            this.tbpPedidos.Text = "CLI_PEDIDOS";
            this.tbcPestanas.Controls.Add(this.tbpPedidos);
            // 
            // tbpFacturas
            // 
            this.tbpFacturas.Name = "tbpFacturas";
            this.tbpFacturas.Text = "FAC_FACTURAS";
            this.tbcPestanas.Controls.Add(this.tbpFacturas);
            // 
            // tbpCredito
            // 
            this.tbpCredito.Name = "tbpCredito";
            this.tbpCredito.Text = "CLI_NUEVO_CREDITO";
            this.tbcPestanas.Controls.Add(this.tbpCredito);
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedidos_CellDoubleClick);
            this.tbpPedidos.Controls.Add(this.dgvPedidos);
            // 
            // dgvFacturas
            // 
            this.dgvFacturas.Name = "dgvFacturas";
            this.dgvFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFacturas.ReadOnly = true;
            this.dgvFacturas.AllowUserToAddRows = false;
            this.dgvFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tbpFacturas.Controls.Add(this.dgvFacturas);
            // 
            // dgvCredito
            // 
            this.dgvCredito.Name = "dgvCredito";
            this.dgvCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCredito.ReadOnly = true;
            this.dgvCredito.AllowUserToAddRows = false;
            this.dgvCredito.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tbpCredito.Controls.Add(this.dgvCredito);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(765, 545);
            this.btnCerrar.Size = new System.Drawing.Size(115, 36);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Text = "CLI_CANCELAR";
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
            this.mshFormulario.Size = new System.Drawing.Size(890, 24);
            // 
            // frmModalResumenClientePestanas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalResumenClientePestanas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_RESUMEN_CLIENTE";
            this.Load += new System.EventHandler(this.frmModalResumenClientePestanas_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TabControl tbcPestanas;
        private System.Windows.Forms.TabPage tbpPedidos;
        private System.Windows.Forms.TabPage tbpFacturas;
        private System.Windows.Forms.TabPage tbpCredito;
        private System.Windows.Forms.DataGridView dgvPedidos;
        private System.Windows.Forms.DataGridView dgvFacturas;
        private System.Windows.Forms.DataGridView dgvCredito;
        private System.Windows.Forms.Button btnCerrar;
    }
}
