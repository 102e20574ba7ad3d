namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearEtiquetasNew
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
            this.lstPlantillas = new System.Windows.Forms.ListBox();
            this.lblPlantillas = new System.Windows.Forms.Label();
            this.chkVaciar = new System.Windows.Forms.CheckBox();
            this.chkCatalogoCompleto = new System.Windows.Forms.CheckBox();
            this.btnContinuar = new System.Windows.Forms.Button();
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
            // lstPlantillas
            // 
            this.lblPlantillas.AutoSize = true;
            this.lblPlantillas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPlantillas.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPlantillas.Location = new System.Drawing.Point(20, 45);
            this.lblPlantillas.Name = "lblPlantillas";
            this.lblPlantillas.Text = "CAT_ESTILO_ETIQUETA";
            this.pnlPrincipal.Controls.Add(this.lblPlantillas);
            this.lstPlantillas.Location = new System.Drawing.Point(20, 63);
            this.lstPlantillas.Size = new System.Drawing.Size(470, 200);
            this.lstPlantillas.Name = "lstPlantillas";
            this.lstPlantillas.DoubleClick += new System.EventHandler(this.btnContinuar_Click);
            this.pnlPrincipal.Controls.Add(this.lstPlantillas);
            // 
            // chkVaciar
            // 
            this.chkVaciar.Location = new System.Drawing.Point(20, 270);
            this.chkVaciar.Name = "chkVaciar";
            this.chkVaciar.Text = "CHK_ELIMINAR_ETIQUETAS";
            this.chkVaciar.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkVaciar);
            // 
            // chkCatalogoCompleto
            // 
            this.chkCatalogoCompleto.Location = new System.Drawing.Point(20, 295);
            this.chkCatalogoCompleto.Name = "chkCatalogoCompleto";
            this.chkCatalogoCompleto.Text = "CAT_ANADIR_TODO_CATALOGO";
            this.chkCatalogoCompleto.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkCatalogoCompleto);
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(250, 345);
            this.btnContinuar.Size = new System.Drawing.Size(115, 36);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Text = "CAT_GUARDAR";
            this.btnContinuar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            this.pnlPrincipal.Controls.Add(this.btnContinuar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(375, 345);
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
            this.mshFormulario.Size = new System.Drawing.Size(510, 24);
            // 
            // frmModalCrearEtiquetasNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearEtiquetasNew";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_ETIQUETAS";
            this.Load += new System.EventHandler(this.frmModalCrearEtiquetasNew_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ListBox lstPlantillas;
        private System.Windows.Forms.Label lblPlantillas;
        private System.Windows.Forms.CheckBox chkVaciar;
        private System.Windows.Forms.CheckBox chkCatalogoCompleto;
        private System.Windows.Forms.Button btnContinuar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
