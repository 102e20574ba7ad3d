namespace ValvaVan.View.Generics
{
    partial class frmSincronizar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.lblSync = new System.Windows.Forms.Label();
            this.pbxCargando = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCargando)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Chocolate;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(126, 82);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Controls.Add(this.pnlPrincipal);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 76);
            this.panel2.TabIndex = 62;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlPrincipal.Controls.Add(this.lblPorcentaje);
            this.pnlPrincipal.Controls.Add(this.lblSync);
            this.pnlPrincipal.Controls.Add(this.pbxCargando);
            this.pnlPrincipal.Location = new System.Drawing.Point(2, 3);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(114, 70);
            this.pnlPrincipal.TabIndex = 61;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.AutoSize = true;
            this.lblPorcentaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentaje.ForeColor = System.Drawing.Color.Chocolate;
            this.lblPorcentaje.Location = new System.Drawing.Point(46, 45);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(33, 16);
            this.lblPorcentaje.TabIndex = 6;
            this.lblPorcentaje.Text = "0 %";
            // 
            // lblSync
            // 
            this.lblSync.AutoSize = true;
            this.lblSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSync.ForeColor = System.Drawing.Color.Chocolate;
            this.lblSync.Location = new System.Drawing.Point(4, 28);
            this.lblSync.Name = "lblSync";
            this.lblSync.Size = new System.Drawing.Size(106, 16);
            this.lblSync.TabIndex = 5;
            this.lblSync.Text = "Sincronizando";
            // 
            // pbxCargando
            // 
            this.pbxCargando.BackColor = System.Drawing.Color.Transparent;
            this.pbxCargando.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxCargando.Image = global::ValvaVan.Properties.Resources.new_loading_image;
            this.pbxCargando.InitialImage = global::ValvaVan.Properties.Resources.new_loading_image;
            this.pbxCargando.Location = new System.Drawing.Point(19, 7);
            this.pbxCargando.Name = "pbxCargando";
            this.pbxCargando.Size = new System.Drawing.Size(74, 18);
            this.pbxCargando.TabIndex = 4;
            this.pbxCargando.TabStop = false;
            // 
            // frmSincronizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(150, 106);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmSincronizar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cargando ValvaVan";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSincronizar_FormClosed);
            this.Shown += new System.EventHandler(this.frmSincronizar_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCargando)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Label lblSync;
        private System.Windows.Forms.PictureBox pbxCargando;
        private System.Windows.Forms.Label lblPorcentaje;
    }
}
