namespace ValvaVan.View.Tpv
{
    partial class frmModalBolsas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalBolsas));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAsig4 = new System.Windows.Forms.Button();
            this.tbAlt4Name = new System.Windows.Forms.TextBox();
            this.tbAlt4Price = new System.Windows.Forms.TextBox();
            this.lblAlt4Name = new System.Windows.Forms.Label();
            this.lblAlt4 = new System.Windows.Forms.Label();
            this.lblAlt4Price = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAsig3 = new System.Windows.Forms.Button();
            this.tbAlt3Name = new System.Windows.Forms.TextBox();
            this.tbAlt3Price = new System.Windows.Forms.TextBox();
            this.lblAlt3Name = new System.Windows.Forms.Label();
            this.lblAlt3 = new System.Windows.Forms.Label();
            this.lblAlt3Price = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnAsig2 = new System.Windows.Forms.Button();
            this.tbAlt2Name = new System.Windows.Forms.TextBox();
            this.tbAlt2Price = new System.Windows.Forms.TextBox();
            this.lblAlt2Name = new System.Windows.Forms.Label();
            this.lblAlt2 = new System.Windows.Forms.Label();
            this.lblAlt2Price = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAsig1 = new System.Windows.Forms.Button();
            this.tbAlt1Price = new System.Windows.Forms.TextBox();
            this.tbAlt1Name = new System.Windows.Forms.TextBox();
            this.lblAlt1Name = new System.Windows.Forms.Label();
            this.lblAlt1 = new System.Windows.Forms.Label();
            this.lblAlt1Price = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlPrincipal.Controls.Add(this.panel3);
            this.pnlPrincipal.Controls.Add(this.panel2);
            this.pnlPrincipal.Controls.Add(this.panel5);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(622, 254);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAsig4);
            this.panel3.Controls.Add(this.tbAlt4Name);
            this.panel3.Controls.Add(this.tbAlt4Price);
            this.panel3.Controls.Add(this.lblAlt4Name);
            this.panel3.Controls.Add(this.lblAlt4);
            this.panel3.Controls.Add(this.lblAlt4Price);
            this.panel3.Location = new System.Drawing.Point(310, 131);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(309, 64);
            this.panel3.TabIndex = 4;
            // 
            // btnAsig4
            // 
            this.btnAsig4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAsig4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsig4.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnAsig4.Location = new System.Drawing.Point(0, 29);
            this.btnAsig4.Name = "btnAsig4";
            this.btnAsig4.Size = new System.Drawing.Size(92, 26);
            this.btnAsig4.TabIndex = 119;
            this.btnAsig4.Text = "ASIGNAR";
            this.btnAsig4.UseVisualStyleBackColor = true;
            this.btnAsig4.Click += new System.EventHandler(this.numAlt4chg_Click);
            // 
            // tbAlt4Name
            // 
            this.tbAlt4Name.Enabled = false;
            this.tbAlt4Name.Location = new System.Drawing.Point(199, 6);
            this.tbAlt4Name.Name = "tbAlt4Name";
            this.tbAlt4Name.Size = new System.Drawing.Size(100, 21);
            this.tbAlt4Name.TabIndex = 0;
            // 
            // tbAlt4Price
            // 
            this.tbAlt4Price.Enabled = false;
            this.tbAlt4Price.Location = new System.Drawing.Point(199, 32);
            this.tbAlt4Price.Name = "tbAlt4Price";
            this.tbAlt4Price.Size = new System.Drawing.Size(100, 21);
            this.tbAlt4Price.TabIndex = 0;
            // 
            // lblAlt4Name
            // 
            this.lblAlt4Name.AutoSize = true;
            this.lblAlt4Name.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt4Name.Location = new System.Drawing.Point(101, 9);
            this.lblAlt4Name.Name = "lblAlt4Name";
            this.lblAlt4Name.Size = new System.Drawing.Size(40, 15);
            this.lblAlt4Name.TabIndex = 90;
            this.lblAlt4Name.Text = "NAME";
            // 
            // lblAlt4
            // 
            this.lblAlt4.AutoSize = true;
            this.lblAlt4.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt4.Location = new System.Drawing.Point(16, 9);
            this.lblAlt4.Name = "lblAlt4";
            this.lblAlt4.Size = new System.Drawing.Size(48, 15);
            this.lblAlt4.TabIndex = 89;
            this.lblAlt4.Text = "ALT + 4";
            // 
            // lblAlt4Price
            // 
            this.lblAlt4Price.AutoSize = true;
            this.lblAlt4Price.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt4Price.Location = new System.Drawing.Point(101, 38);
            this.lblAlt4Price.Name = "lblAlt4Price";
            this.lblAlt4Price.Size = new System.Drawing.Size(41, 15);
            this.lblAlt4Price.TabIndex = 91;
            this.lblAlt4Price.Text = "PRICE";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAsig3);
            this.panel2.Controls.Add(this.tbAlt3Name);
            this.panel2.Controls.Add(this.tbAlt3Price);
            this.panel2.Controls.Add(this.lblAlt3Name);
            this.panel2.Controls.Add(this.lblAlt3);
            this.panel2.Controls.Add(this.lblAlt3Price);
            this.panel2.Location = new System.Drawing.Point(2, 131);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(309, 64);
            this.panel2.TabIndex = 3;
            // 
            // btnAsig3
            // 
            this.btnAsig3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAsig3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsig3.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnAsig3.Location = new System.Drawing.Point(6, 29);
            this.btnAsig3.Name = "btnAsig3";
            this.btnAsig3.Size = new System.Drawing.Size(92, 26);
            this.btnAsig3.TabIndex = 118;
            this.btnAsig3.Text = "ASIGNAR";
            this.btnAsig3.UseVisualStyleBackColor = true;
            this.btnAsig3.Click += new System.EventHandler(this.numAlt3chg_Click);
            // 
            // tbAlt3Name
            // 
            this.tbAlt3Name.Enabled = false;
            this.tbAlt3Name.Location = new System.Drawing.Point(202, 6);
            this.tbAlt3Name.Name = "tbAlt3Name";
            this.tbAlt3Name.Size = new System.Drawing.Size(100, 21);
            this.tbAlt3Name.TabIndex = 0;
            // 
            // tbAlt3Price
            // 
            this.tbAlt3Price.Enabled = false;
            this.tbAlt3Price.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbAlt3Price.Location = new System.Drawing.Point(202, 32);
            this.tbAlt3Price.Name = "tbAlt3Price";
            this.tbAlt3Price.Size = new System.Drawing.Size(100, 21);
            this.tbAlt3Price.TabIndex = 0;
            // 
            // lblAlt3Name
            // 
            this.lblAlt3Name.AutoSize = true;
            this.lblAlt3Name.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt3Name.Location = new System.Drawing.Point(104, 9);
            this.lblAlt3Name.Name = "lblAlt3Name";
            this.lblAlt3Name.Size = new System.Drawing.Size(40, 15);
            this.lblAlt3Name.TabIndex = 90;
            this.lblAlt3Name.Text = "NAME";
            // 
            // lblAlt3
            // 
            this.lblAlt3.AutoSize = true;
            this.lblAlt3.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt3.Location = new System.Drawing.Point(18, 9);
            this.lblAlt3.Name = "lblAlt3";
            this.lblAlt3.Size = new System.Drawing.Size(48, 15);
            this.lblAlt3.TabIndex = 0;
            this.lblAlt3.Text = "ALT + 3";
            // 
            // lblAlt3Price
            // 
            this.lblAlt3Price.AutoSize = true;
            this.lblAlt3Price.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt3Price.Location = new System.Drawing.Point(104, 38);
            this.lblAlt3Price.Name = "lblAlt3Price";
            this.lblAlt3Price.Size = new System.Drawing.Size(41, 15);
            this.lblAlt3Price.TabIndex = 91;
            this.lblAlt3Price.Text = "PRICE";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnAsig2);
            this.panel5.Controls.Add(this.tbAlt2Name);
            this.panel5.Controls.Add(this.tbAlt2Price);
            this.panel5.Controls.Add(this.lblAlt2Name);
            this.panel5.Controls.Add(this.lblAlt2);
            this.panel5.Controls.Add(this.lblAlt2Price);
            this.panel5.Location = new System.Drawing.Point(310, 45);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(309, 64);
            this.panel5.TabIndex = 2;
            // 
            // btnAsig2
            // 
            this.btnAsig2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAsig2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsig2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnAsig2.Location = new System.Drawing.Point(0, 32);
            this.btnAsig2.Name = "btnAsig2";
            this.btnAsig2.Size = new System.Drawing.Size(92, 26);
            this.btnAsig2.TabIndex = 118;
            this.btnAsig2.Text = "ASIGNAR";
            this.btnAsig2.UseVisualStyleBackColor = true;
            this.btnAsig2.Click += new System.EventHandler(this.numAlt2chg_Click);
            // 
            // tbAlt2Name
            // 
            this.tbAlt2Name.Enabled = false;
            this.tbAlt2Name.Location = new System.Drawing.Point(199, 3);
            this.tbAlt2Name.Name = "tbAlt2Name";
            this.tbAlt2Name.Size = new System.Drawing.Size(100, 21);
            this.tbAlt2Name.TabIndex = 0;
            // 
            // tbAlt2Price
            // 
            this.tbAlt2Price.Enabled = false;
            this.tbAlt2Price.Location = new System.Drawing.Point(199, 29);
            this.tbAlt2Price.Name = "tbAlt2Price";
            this.tbAlt2Price.Size = new System.Drawing.Size(100, 21);
            this.tbAlt2Price.TabIndex = 0;
            // 
            // lblAlt2Name
            // 
            this.lblAlt2Name.AutoSize = true;
            this.lblAlt2Name.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt2Name.Location = new System.Drawing.Point(101, 6);
            this.lblAlt2Name.Name = "lblAlt2Name";
            this.lblAlt2Name.Size = new System.Drawing.Size(40, 15);
            this.lblAlt2Name.TabIndex = 90;
            this.lblAlt2Name.Text = "NAME";
            // 
            // lblAlt2
            // 
            this.lblAlt2.AutoSize = true;
            this.lblAlt2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt2.Location = new System.Drawing.Point(16, 6);
            this.lblAlt2.Name = "lblAlt2";
            this.lblAlt2.Size = new System.Drawing.Size(48, 15);
            this.lblAlt2.TabIndex = 89;
            this.lblAlt2.Text = "ALT + 2";
            // 
            // lblAlt2Price
            // 
            this.lblAlt2Price.AutoSize = true;
            this.lblAlt2Price.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt2Price.Location = new System.Drawing.Point(101, 35);
            this.lblAlt2Price.Name = "lblAlt2Price";
            this.lblAlt2Price.Size = new System.Drawing.Size(41, 15);
            this.lblAlt2Price.TabIndex = 91;
            this.lblAlt2Price.Text = "PRICE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAsig1);
            this.panel1.Controls.Add(this.tbAlt1Price);
            this.panel1.Controls.Add(this.tbAlt1Name);
            this.panel1.Controls.Add(this.lblAlt1Name);
            this.panel1.Controls.Add(this.lblAlt1);
            this.panel1.Controls.Add(this.lblAlt1Price);
            this.panel1.Location = new System.Drawing.Point(2, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 64);
            this.panel1.TabIndex = 0;
            // 
            // btnAsig1
            // 
            this.btnAsig1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAsig1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnAsig1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsig1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnAsig1.Location = new System.Drawing.Point(6, 32);
            this.btnAsig1.Name = "btnAsig1";
            this.btnAsig1.Size = new System.Drawing.Size(92, 26);
            this.btnAsig1.TabIndex = 119;
            this.btnAsig1.Text = "ASIGNAR";
            this.btnAsig1.UseVisualStyleBackColor = true;
            this.btnAsig1.Click += new System.EventHandler(this.numAlt1chg_Click);
            // 
            // tbAlt1Price
            // 
            this.tbAlt1Price.Enabled = false;
            this.tbAlt1Price.Location = new System.Drawing.Point(202, 32);
            this.tbAlt1Price.Name = "tbAlt1Price";
            this.tbAlt1Price.Size = new System.Drawing.Size(100, 21);
            this.tbAlt1Price.TabIndex = 0;
            // 
            // tbAlt1Name
            // 
            this.tbAlt1Name.Enabled = false;
            this.tbAlt1Name.Location = new System.Drawing.Point(202, 6);
            this.tbAlt1Name.Name = "tbAlt1Name";
            this.tbAlt1Name.Size = new System.Drawing.Size(100, 21);
            this.tbAlt1Name.TabIndex = 0;
            // 
            // lblAlt1Name
            // 
            this.lblAlt1Name.AutoSize = true;
            this.lblAlt1Name.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt1Name.Location = new System.Drawing.Point(104, 9);
            this.lblAlt1Name.Name = "lblAlt1Name";
            this.lblAlt1Name.Size = new System.Drawing.Size(40, 15);
            this.lblAlt1Name.TabIndex = 90;
            this.lblAlt1Name.Text = "NAME";
            // 
            // lblAlt1
            // 
            this.lblAlt1.AutoSize = true;
            this.lblAlt1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt1.Location = new System.Drawing.Point(23, 11);
            this.lblAlt1.Name = "lblAlt1";
            this.lblAlt1.Size = new System.Drawing.Size(48, 15);
            this.lblAlt1.TabIndex = 2;
            this.lblAlt1.Text = "ALT + 1";
            // 
            // lblAlt1Price
            // 
            this.lblAlt1Price.AutoSize = true;
            this.lblAlt1Price.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblAlt1Price.Location = new System.Drawing.Point(104, 38);
            this.lblAlt1Price.Name = "lblAlt1Price";
            this.lblAlt1Price.Size = new System.Drawing.Size(41, 15);
            this.lblAlt1Price.TabIndex = 91;
            this.lblAlt1Price.Text = "PRICE";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnOk);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 215);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(622, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnOk.Location = new System.Drawing.Point(500, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "COM_OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.guardar);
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
            this.mshFormulario.Size = new System.Drawing.Size(622, 24);
            this.mshFormulario.TabIndex = 0;
            // 
            // frmModalBolsas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(629, 264);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalBolsas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atajos de teclado";
            this.pnlPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAlt1;
        private System.Windows.Forms.TextBox tbAlt1Name;
        private System.Windows.Forms.Label lblAlt1Name;
        private System.Windows.Forms.Label lblAlt1Price;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox tbAlt2Name;
        private System.Windows.Forms.Label lblAlt2Name;
        private System.Windows.Forms.Label lblAlt2;
        private System.Windows.Forms.Label lblAlt2Price;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tbAlt4Name;
        private System.Windows.Forms.Label lblAlt4Name;
        private System.Windows.Forms.Label lblAlt4;
        private System.Windows.Forms.Label lblAlt4Price;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbAlt3Name;
        private System.Windows.Forms.Label lblAlt3Name;
        private System.Windows.Forms.Label lblAlt3;
        private System.Windows.Forms.Label lblAlt3Price;
        private System.Windows.Forms.TextBox tbAlt1Price;
        private System.Windows.Forms.TextBox tbAlt4Price;
        private System.Windows.Forms.TextBox tbAlt3Price;
        private System.Windows.Forms.TextBox tbAlt2Price;
        private System.Windows.Forms.Button btnAsig4;
        private System.Windows.Forms.Button btnAsig3;
        private System.Windows.Forms.Button btnAsig2;
        private System.Windows.Forms.Button btnAsig1;
    }
}
