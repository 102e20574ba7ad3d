namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearCodigoBarras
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
            this.txtPrefijo = new System.Windows.Forms.TextBox();
            this.lblPrefijo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.picCodigo = new System.Windows.Forms.PictureBox();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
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
            // txtPrefijo
            // 
            this.lblPrefijo.AutoSize = true;
            this.lblPrefijo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrefijo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrefijo.Location = new System.Drawing.Point(20, 45);
            this.lblPrefijo.Name = "lblPrefijo";
            this.lblPrefijo.Text = "CAT_PREFIJO";
            this.pnlPrincipal.Controls.Add(this.lblPrefijo);
            this.txtPrefijo.Location = new System.Drawing.Point(20, 63);
            this.txtPrefijo.Size = new System.Drawing.Size(120, 22);
            this.txtPrefijo.Name = "txtPrefijo";
            this.txtPrefijo.MaxLength = 12;
            this.pnlPrincipal.Controls.Add(this.txtPrefijo);
            // 
            // txtCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCodigo.Location = new System.Drawing.Point(160, 45);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "CAT_EAN13";
            this.pnlPrincipal.Controls.Add(this.lblCodigo);
            this.txtCodigo.Location = new System.Drawing.Point(160, 63);
            this.txtCodigo.Size = new System.Drawing.Size(230, 22);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.MaxLength = 13;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.pnlPrincipal.Controls.Add(this.txtCodigo);
            // 
            // picCodigo
            // 
            this.picCodigo.Location = new System.Drawing.Point(20, 100);
            this.picCodigo.Size = new System.Drawing.Size(370, 100);
            this.picCodigo.Name = "picCodigo";
            this.picCodigo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnlPrincipal.Controls.Add(this.picCodigo);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Location = new System.Drawing.Point(20, 240);
            this.btnGenerar.Size = new System.Drawing.Size(115, 36);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Text = "CAT_GENERAR";
            this.btnGenerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGenerar);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(150, 240);
            this.btnAceptar.Size = new System.Drawing.Size(115, 36);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "CAT_GUARDAR";
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.pnlPrincipal.Controls.Add(this.btnAceptar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(275, 240);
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
            this.mshFormulario.Size = new System.Drawing.Size(410, 24);
            // 
            // frmModalCrearCodigoBarras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearCodigoBarras";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_CREAR_CODIGO_BARRAS";
            this.Load += new System.EventHandler(this.frmModal_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TextBox txtPrefijo;
        private System.Windows.Forms.Label lblPrefijo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.PictureBox picCodigo;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
