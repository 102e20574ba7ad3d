namespace ValvaVan.View
{
    partial class frmInicio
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
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(84, 109);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 1;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(626, -2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 482);
            this.panel4.TabIndex = 26;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(-12, -7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 482);
            this.panel3.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(-1, 355);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(635, 19);
            this.panel2.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-1, -15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 19);
            this.panel1.TabIndex = 23;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(524, 335);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(96, 14);
            this.lblVersion.TabIndex = 27;
            this.lblVersion.Text = "version: ";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmInicio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 360);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbxLogoPeldaza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLicenciaYConfiguracion";
            this.Load += new System.EventHandler(this.frmInicio_Load);
            this.Shown += new System.EventHandler(this.frmInicio_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblVersion;
    }
}
