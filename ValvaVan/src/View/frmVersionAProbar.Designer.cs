namespace ValvaVan.View
{
    partial class frmVersionAProbar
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
            this.btnDemoERP = new System.Windows.Forms.Button();
            this.btnDemoTPV = new System.Windows.Forms.Button();
            this.btnDemoSUITE = new System.Windows.Forms.Button();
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
            this.pnlPrincipal.Controls.Add(this.btnDemoERP);
            this.pnlPrincipal.Controls.Add(this.btnDemoTPV);
            this.pnlPrincipal.Controls.Add(this.btnDemoSUITE);
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(620, 229);
            this.pnlPrincipal.TabIndex = 35;
            // 
            // btnDemoERP
            // 
            this.btnDemoERP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDemoERP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoERP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoERP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemoERP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDemoERP.Location = new System.Drawing.Point(239, 173);
            this.btnDemoERP.Name = "btnDemoERP";
            this.btnDemoERP.Size = new System.Drawing.Size(148, 29);
            this.btnDemoERP.TabIndex = 38;
            this.btnDemoERP.TabStop = false;
            this.btnDemoERP.Text = "INST_DEMO_ERP";
            this.btnDemoERP.UseVisualStyleBackColor = true;
            this.btnDemoERP.Click += new System.EventHandler(this.btnDemoERP_Click);
            // 
            // btnDemoTPV
            // 
            this.btnDemoTPV.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDemoTPV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoTPV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoTPV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemoTPV.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDemoTPV.Location = new System.Drawing.Point(82, 173);
            this.btnDemoTPV.Name = "btnDemoTPV";
            this.btnDemoTPV.Size = new System.Drawing.Size(149, 29);
            this.btnDemoTPV.TabIndex = 37;
            this.btnDemoTPV.TabStop = false;
            this.btnDemoTPV.Text = "INST_DEMO";
            this.btnDemoTPV.UseVisualStyleBackColor = true;
            this.btnDemoTPV.Click += new System.EventHandler(this.btnDemoTPV_Click);
            // 
            // btnDemoSUITE
            // 
            this.btnDemoSUITE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnDemoSUITE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoSUITE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnDemoSUITE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemoSUITE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDemoSUITE.Location = new System.Drawing.Point(394, 173);
            this.btnDemoSUITE.Name = "btnDemoSUITE";
            this.btnDemoSUITE.Size = new System.Drawing.Size(148, 29);
            this.btnDemoSUITE.TabIndex = 36;
            this.btnDemoSUITE.TabStop = false;
            this.btnDemoSUITE.Text = "INST_DEMO_SUITE";
            this.btnDemoSUITE.UseVisualStyleBackColor = true;
            this.btnDemoSUITE.Click += new System.EventHandler(this.btnDemoSUITE_Click);
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(81, 17);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 34;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // frmVersionAProbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 239);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVersionAProbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminales_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminales_Load);
            this.Shown += new System.EventHandler(this.frmTerminales_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Button btnDemoERP;
        private System.Windows.Forms.Button btnDemoTPV;
        private System.Windows.Forms.Button btnDemoSUITE;
    }
}
