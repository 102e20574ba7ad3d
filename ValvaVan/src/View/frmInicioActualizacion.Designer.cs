namespace ValvaVan.View
{
    partial class frmInicioActualizacion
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
            this.pbxLogoPeldaza = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblActualizar = new System.Windows.Forms.Label();
            this.btnActualizarAhora = new System.Windows.Forms.Button();
            this.btnAhoraNo = new System.Windows.Forms.Button();
            this.txtChangelog = new System.Windows.Forms.TextBox();
            this.lblNotasVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxLogoPeldaza
            // 
            this.pbxLogoPeldaza.Location = new System.Drawing.Point(84, 40);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new System.Drawing.Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 1;
            this.pbxLogoPeldaza.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(626, -2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 654);
            this.panel4.TabIndex = 26;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(-12, -7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 656);
            this.panel3.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(-1, 641);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(635, 20);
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
            this.lblVersion.Location = new System.Drawing.Point(522, 615);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(96, 14);
            this.lblVersion.TabIndex = 27;
            this.lblVersion.Text = "version: ";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActualizar
            // 
            this.lblActualizar.AutoSize = true;
            this.lblActualizar.Location = new System.Drawing.Point(192, 197);
            this.lblActualizar.MaximumSize = new System.Drawing.Size(480, 0);
            this.lblActualizar.Name = "lblActualizar";
            this.lblActualizar.Size = new System.Drawing.Size(159, 13);
            this.lblActualizar.TabIndex = 28;
            this.lblActualizar.Text = "PRI_NUEVA_ACTUALIZACION";
            this.lblActualizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnActualizarAhora
            // 
            this.btnActualizarAhora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActualizarAhora.Location = new System.Drawing.Point(424, 580);
            this.btnActualizarAhora.Name = "btnActualizarAhora";
            this.btnActualizarAhora.Size = new System.Drawing.Size(120, 23);
            this.btnActualizarAhora.TabIndex = 29;
            this.btnActualizarAhora.Text = "PRI_ACTUALIZA_AHORA";
            this.btnActualizarAhora.UseVisualStyleBackColor = true;
            this.btnActualizarAhora.Click += new System.EventHandler(this.btnActualizarAhora_Click);
            // 
            // btnAhoraNo
            // 
            this.btnAhoraNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAhoraNo.Location = new System.Drawing.Point(84, 580);
            this.btnAhoraNo.Name = "btnAhoraNo";
            this.btnAhoraNo.Size = new System.Drawing.Size(120, 23);
            this.btnAhoraNo.TabIndex = 30;
            this.btnAhoraNo.Text = "PRI_ACTUALIZA_DESPUES";
            this.btnAhoraNo.UseVisualStyleBackColor = true;
            this.btnAhoraNo.Click += new System.EventHandler(this.btnAhoraNo_Click);
            // 
            // txtChangelog
            // 
            this.txtChangelog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChangelog.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtChangelog.Location = new System.Drawing.Point(84, 278);
            this.txtChangelog.MaximumSize = new System.Drawing.Size(460, 460);
            this.txtChangelog.Multiline = true;
            this.txtChangelog.Name = "txtChangelog";
            this.txtChangelog.ReadOnly = true;
            this.txtChangelog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChangelog.Size = new System.Drawing.Size(460, 285);
            this.txtChangelog.TabIndex = 31;
            // 
            // lblNotasVersion
            // 
            this.lblNotasVersion.AutoSize = true;
            this.lblNotasVersion.Location = new System.Drawing.Point(81, 254);
            this.lblNotasVersion.Name = "lblNotasVersion";
            this.lblNotasVersion.Size = new System.Drawing.Size(122, 13);
            this.lblNotasVersion.TabIndex = 32;
            this.lblNotasVersion.Text = "PRI_NOTAS_VERSION";
            // 
            // frmInicioActualizacion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 646);
            this.Controls.Add(this.lblNotasVersion);
            this.Controls.Add(this.txtChangelog);
            this.Controls.Add(this.btnAhoraNo);
            this.Controls.Add(this.btnActualizarAhora);
            this.Controls.Add(this.lblActualizar);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbxLogoPeldaza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInicioActualizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLicenciaYConfiguracion";
            this.Load += new System.EventHandler(this.frmInicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblActualizar;
        private System.Windows.Forms.Button btnActualizarAhora;
        private System.Windows.Forms.Button btnAhoraNo;
        private System.Windows.Forms.TextBox txtChangelog;
        private System.Windows.Forms.Label lblNotasVersion;
    }
}
