namespace ValvaVan.View
{
    partial class frmIdioma
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.pnlAlmacenes = new System.Windows.Forms.Panel();
            this.cbxIdioma = new System.Windows.Forms.ComboBox();
            this.btnAdelanteFlecha = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.pnlAlmacenes.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Controls.Add(this.pnlAlmacenes);
            this.pnlPrincipal.Controls.Add(this.btnAdelanteFlecha);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(620, 235);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(81, 17);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 34;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // pnlAlmacenes
            // 
            this.pnlAlmacenes.Controls.Add(this.cbxIdioma);
            this.pnlAlmacenes.Location = new System.Drawing.Point(171, 176);
            this.pnlAlmacenes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacenes.Name = "pnlAlmacenes";
            this.pnlAlmacenes.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacenes.Size = new System.Drawing.Size(211, 28);
            this.pnlAlmacenes.TabIndex = 33;
            // 
            // cbxIdioma
            // 
            this.cbxIdioma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIdioma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxIdioma.FormattingEnabled = true;
            this.cbxIdioma.IntegralHeight = false;
            this.cbxIdioma.ItemHeight = 13;
            this.cbxIdioma.Items.AddRange(new object[] {
            "Español",
            "English",
            "Português",
            "Français",
            "Italiano",
            "Nederlands",
            "Polskie"});
            this.cbxIdioma.Location = new System.Drawing.Point(3, 3);
            this.cbxIdioma.Name = "cbxIdioma";
            this.cbxIdioma.Size = new System.Drawing.Size(205, 21);
            this.cbxIdioma.TabIndex = 17;
            // 
            // btnAdelanteFlecha
            // 
            this.btnAdelanteFlecha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdelanteFlecha.FlatAppearance.BorderSize = 0;
            this.btnAdelanteFlecha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdelanteFlecha.Location = new System.Drawing.Point(421, 176);
            this.btnAdelanteFlecha.Name = "btnAdelanteFlecha";
            this.btnAdelanteFlecha.Size = new System.Drawing.Size(30, 29);
            this.btnAdelanteFlecha.TabIndex = 3;
            this.btnAdelanteFlecha.UseVisualStyleBackColor = true;
            this.btnAdelanteFlecha.Click += new System.EventHandler(this.btnAdelanteFlecha_Click);
            // 
            // frmIdioma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 245);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIdioma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminales_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.pnlAlmacenes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Button btnAdelanteFlecha;
        private System.Windows.Forms.Panel pnlAlmacenes;
        private System.Windows.Forms.ComboBox cbxIdioma;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
    }
}
