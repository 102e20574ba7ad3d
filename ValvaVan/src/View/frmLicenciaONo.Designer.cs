namespace ValvaVan.View
{
    partial class frmLicenciaONo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Button btnProbarSinLicencia;
        private System.Windows.Forms.Button btnTengoLicencia;
        private System.Windows.Forms.Button btnProbarDespues;
        private System.Windows.Forms.Label lblTexto;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblTexto = new System.Windows.Forms.Label();
            this.btnProbarSinLicencia = new System.Windows.Forms.Button();
            this.btnTengoLicencia = new System.Windows.Forms.Button();
            this.btnProbarDespues = new System.Windows.Forms.Button();
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.pnlPrincipal.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.lblTexto);
            this.pnlPrincipal.Controls.Add(this.btnProbarSinLicencia);
            this.pnlPrincipal.Controls.Add(this.btnTengoLicencia);
            this.pnlPrincipal.Controls.Add(this.btnProbarDespues);
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(620, 396);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // lblTexto
            // 
            this.lblTexto.Location = new System.Drawing.Point(81, 164);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(460, 119);
            this.lblTexto.TabIndex = 39;
            this.lblTexto.Text = "INST_TEXTO_BIENVENIDA";
            // 
            // btnProbarSinLicencia
            // 
            this.btnProbarSinLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnProbarSinLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnProbarSinLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnProbarSinLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbarSinLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProbarSinLicencia.Location = new System.Drawing.Point(238, 350);
            this.btnProbarSinLicencia.Name = "btnProbarSinLicencia";
            this.btnProbarSinLicencia.Size = new System.Drawing.Size(148, 29);
            this.btnProbarSinLicencia.TabIndex = 38;
            this.btnProbarSinLicencia.Text = "INST_PROBAR_SIN_LICENCIA";
            this.btnProbarSinLicencia.UseVisualStyleBackColor = true;
            this.btnProbarSinLicencia.Visible = false;
            this.btnProbarSinLicencia.Click += new System.EventHandler(this.btnProbarSinLicencia_Click);
            // 
            // btnTengoLicencia
            // 
            this.btnTengoLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTengoLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTengoLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTengoLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTengoLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTengoLicencia.Location = new System.Drawing.Point(81, 350);
            this.btnTengoLicencia.Name = "btnTengoLicencia";
            this.btnTengoLicencia.Size = new System.Drawing.Size(149, 29);
            this.btnTengoLicencia.TabIndex = 37;
            this.btnTengoLicencia.Text = "INST_TENGO_LICENCIA";
            this.btnTengoLicencia.UseVisualStyleBackColor = true;
            this.btnTengoLicencia.Click += new System.EventHandler(this.btnTengoLicencia_Click);
            // 
            // btnProbarDespues
            // 
            this.btnProbarDespues.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnProbarDespues.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnProbarDespues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbarDespues.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProbarDespues.Location = new System.Drawing.Point(393, 350);
            this.btnProbarDespues.Name = "btnProbarDespues";
            this.btnProbarDespues.Size = new System.Drawing.Size(148, 29);
            this.btnProbarDespues.TabIndex = 36;
            this.btnProbarDespues.Text = "INST_INSTALAR_DESPUES";
            this.btnProbarDespues.UseVisualStyleBackColor = true;
            this.btnProbarDespues.Click += new System.EventHandler(this.btnProbarDespues_Click);
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(81, 17);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 34;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // frmLicenciaONo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 406);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLicenciaONo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminales_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
