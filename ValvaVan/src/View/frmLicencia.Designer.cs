namespace ValvaVan.View
{
    partial class frmLicencia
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
            this.pruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnProbarDespues = new System.Windows.Forms.Button();
            this.pnlFondoLicencia = new System.Windows.Forms.Panel();
            this.txtLicencia = new System.Windows.Forms.TextBox();
            this.btnValidarLicencia = new System.Windows.Forms.Button();
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlFondoLicencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.btnProbarDespues);
            this.pnlPrincipal.Controls.Add(this.pnlFondoLicencia);
            this.pnlPrincipal.Controls.Add(this.btnValidarLicencia);
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Location = new System.Drawing.Point(7, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(827, 348);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // btnProbarDespues
            // 
            this.btnProbarDespues.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnProbarDespues.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbarDespues.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProbarDespues.Location = new System.Drawing.Point(108, 287);
            this.btnProbarDespues.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProbarDespues.Name = "btnProbarDespues";
            this.btnProbarDespues.Size = new System.Drawing.Size(203, 36);
            this.btnProbarDespues.TabIndex = 37;
            this.btnProbarDespues.Text = "INST_INSTALAR_DESPUES";
            this.btnProbarDespues.UseVisualStyleBackColor = true;
            this.btnProbarDespues.Click += new System.EventHandler(this.btnProbarDespues_Click);
            // 
            // pnlFondoLicencia
            // 
            this.pnlFondoLicencia.Controls.Add(this.txtLicencia);
            this.pnlFondoLicencia.Location = new System.Drawing.Point(188, 217);
            this.pnlFondoLicencia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlFondoLicencia.Name = "pnlFondoLicencia";
            this.pnlFondoLicencia.Padding = new System.Windows.Forms.Padding(11, 12, 11, 10);
            this.pnlFondoLicencia.Size = new System.Drawing.Size(533, 46);
            this.pnlFondoLicencia.TabIndex = 36;
            // 
            // txtLicencia
            // 
            this.txtLicencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLicencia.Location = new System.Drawing.Point(11, 12);
            this.txtLicencia.Margin = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.txtLicencia.Name = "txtLicencia";
            this.txtLicencia.Size = new System.Drawing.Size(511, 15);
            this.txtLicencia.TabIndex = 7;
            // 
            // btnValidarLicencia
            // 
            this.btnValidarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnValidarLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnValidarLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnValidarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnValidarLicencia.Location = new System.Drawing.Point(519, 287);
            this.btnValidarLicencia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnValidarLicencia.Name = "btnValidarLicencia";
            this.btnValidarLicencia.Size = new System.Drawing.Size(203, 36);
            this.btnValidarLicencia.TabIndex = 35;
            this.btnValidarLicencia.Text = "INST_VALIDAR_LICENCIA";
            this.btnValidarLicencia.UseVisualStyleBackColor = true;
            this.btnValidarLicencia.Click += new System.EventHandler(this.btnValidarLicencia_Click);
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(108, 21);
            this.pbxLogoPeldaza.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(613, 165);
            this.pbxLogoPeldaza.TabIndex = 34;
            this.pbxLogoPeldaza.TabStop = false;
            this.pbxLogoPeldaza.DoubleClick += new System.EventHandler(this.pbxLogoPeldaza_DoubleClick);
            // 
            // frmLicencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 361);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmLicencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminales_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlFondoLicencia.ResumeLayout(false);
            this.pnlFondoLicencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Panel pnlFondoLicencia;
        private System.Windows.Forms.Button btnValidarLicencia;
        private System.Windows.Forms.TextBox txtLicencia;
        private System.Windows.Forms.Button btnProbarDespues;
    }
}
