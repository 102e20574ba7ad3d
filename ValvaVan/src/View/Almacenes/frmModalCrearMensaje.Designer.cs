namespace ValvaVan.View.Almacenes
{
    partial class frmModalCrearMensaje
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
            this.dgvMensajes = new System.Windows.Forms.DataGridView();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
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
            // dgvMensajes
            // 
            this.dgvMensajes.Location = new System.Drawing.Point(15, 60);
            this.dgvMensajes.Size = new System.Drawing.Size(660, 260);
            this.dgvMensajes.Name = "dgvMensajes";
            this.dgvMensajes.AllowUserToAddRows = false;
            this.dgvMensajes.RowHeadersVisible = false;
            this.dgvMensajes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMensajes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMensajes.ReadOnly = true;
            this.pnlPrincipal.Controls.Add(this.dgvMensajes);
            // 
            // txtMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMensaje.Location = new System.Drawing.Point(15, 340);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Text = "PED_MENSAJE";
            this.pnlPrincipal.Controls.Add(this.lblMensaje);
            this.txtMensaje.Location = new System.Drawing.Point(15, 358);
            this.txtMensaje.Size = new System.Drawing.Size(660, 140);
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Multiline = true;
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlPrincipal.Controls.Add(this.txtMensaje);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Location = new System.Drawing.Point(435, 505);
            this.btnEnviar.Size = new System.Drawing.Size(115, 36);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Text = "HER_ENVIAR";
            this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            this.pnlPrincipal.Controls.Add(this.btnEnviar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(560, 505);
            this.btnCancelar.Size = new System.Drawing.Size(115, 36);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CAT_CANCELAR";
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(690, 24);
            // 
            // frmModalCrearMensaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearMensaje";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_RESPONDER_MENSAJE";
            this.Load += new System.EventHandler(this.frmModalCrearMensaje_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.DataGridView dgvMensajes;
        private System.Windows.Forms.TextBox txtMensaje;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
