namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearEan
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearEan));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblEan13 = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlValor = new System.Windows.Forms.Panel();
            this.txtEan13 = new System.Windows.Forms.TextBox();
            this.cdgColor = new System.Windows.Forms.ColorDialog();
            this.pnlPrincipal.SuspendLayout();
            this.pnlValor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(278, 111);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblEan13
            // 
            this.lblEan13.AutoSize = true;
            this.lblEan13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEan13.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblEan13.Location = new System.Drawing.Point(8, 45);
            this.lblEan13.Name = "lblEan13";
            this.lblEan13.Size = new System.Drawing.Size(70, 15);
            this.lblEan13.TabIndex = 54;
            this.lblEan13.Text = "CAT_EAN13";
            this.lblEan13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlValor);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblEan13);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(353, 141);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(353, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlValor
            // 
            this.pnlValor.Controls.Add(this.txtEan13);
            this.pnlValor.Location = new System.Drawing.Point(105, 39);
            this.pnlValor.Name = "pnlValor";
            this.pnlValor.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlValor.Size = new System.Drawing.Size(231, 28);
            this.pnlValor.TabIndex = 37;
            // 
            // txtEan13
            // 
            this.txtEan13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEan13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEan13.Location = new System.Drawing.Point(8, 6);
            this.txtEan13.Margin = new System.Windows.Forms.Padding(5);
            this.txtEan13.Multiline = true;
            this.txtEan13.Name = "txtEan13";
            this.txtEan13.Size = new System.Drawing.Size(215, 16);
            this.txtEan13.TabIndex = 7;
            // 
            // cdgColor
            // 
            this.cdgColor.AnyColor = true;
            this.cdgColor.FullOpen = true;
            this.cdgColor.SolidColorOnly = true;
            // 
            // frmModalCrearEan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(363, 151);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearEan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_AÑADIR_EAN13";
            this.Load += new System.EventHandler(this.frmModalCrearCaracteristica_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlValor.ResumeLayout(false);
            this.pnlValor.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblEan13;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlValor;
        private System.Windows.Forms.TextBox txtEan13;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ColorDialog cdgColor;
    }
}
