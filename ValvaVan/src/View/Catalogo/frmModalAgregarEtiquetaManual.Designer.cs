namespace ValvaVan.View.Catalogo
{
    partial class frmModalAgregarEtiquetaManual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalAgregarEtiquetaManual));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.IntegerInput1 = new DevComponents.Editors.IntegerInput();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInput1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.IntegerInput1);
            this.pnlPrincipal.Controls.Add(this.LabelX5);
            this.pnlPrincipal.Controls.Add(this.ButtonX2);
            this.pnlPrincipal.Controls.Add(this.ButtonX1);
            this.pnlPrincipal.Controls.Add(this.TextBoxX4);
            this.pnlPrincipal.Controls.Add(this.LabelX4);
            this.pnlPrincipal.Controls.Add(this.TextBoxX3);
            this.pnlPrincipal.Controls.Add(this.LabelX3);
            this.pnlPrincipal.Controls.Add(this.TextBoxX2);
            this.pnlPrincipal.Controls.Add(this.LabelX2);
            this.pnlPrincipal.Controls.Add(this.TextBoxX1);
            this.pnlPrincipal.Controls.Add(this.LabelX1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(338, 417);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // IntegerInput1
            // 
            this.IntegerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntegerInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntegerInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.IntegerInput1.Location = new System.Drawing.Point(159, 311);
            this.IntegerInput1.MaxValue = 9999;
            this.IntegerInput1.MinValue = 1;
            this.IntegerInput1.Name = "IntegerInput1";
            this.IntegerInput1.ShowUpDown = true;
            this.IntegerInput1.Size = new System.Drawing.Size(165, 20);
            this.IntegerInput1.TabIndex = 68;
            this.IntegerInput1.Value = 1;
            // 
            // LabelX5
            // 
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX5.Location = new System.Drawing.Point(6, 311);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(158, 20);
            this.LabelX5.TabIndex = 73;
            this.LabelX5.Text = "CAT_CANTIDAD_A_GENERAR";
            // 
            // ButtonX2
            // 
            this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX2.Location = new System.Drawing.Point(200, 360);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new System.Drawing.Size(128, 49);
            this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX2.TabIndex = 71;
            this.ButtonX2.Text = "OK";
            this.ButtonX2.TextColor = System.Drawing.Color.Black;
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // ButtonX1
            // 
            this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX1.Location = new System.Drawing.Point(72, 360);
            this.ButtonX1.Name = "ButtonX1";
            this.ButtonX1.Size = new System.Drawing.Size(122, 49);
            this.ButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX1.TabIndex = 70;
            this.ButtonX1.Text = "CAT_CANCELAR";
            this.ButtonX1.TextColor = System.Drawing.Color.Black;
            this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // TextBoxX4
            // 
            this.TextBoxX4.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX4.Border.Class = "TextBoxBorder";
            this.TextBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX4.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX4.Location = new System.Drawing.Point(6, 285);
            this.TextBoxX4.Name = "TextBoxX4";
            this.TextBoxX4.Size = new System.Drawing.Size(319, 20);
            this.TextBoxX4.TabIndex = 67;
            // 
            // LabelX4
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX4.Location = new System.Drawing.Point(6, 259);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(318, 20);
            this.LabelX4.TabIndex = 72;
            this.LabelX4.Text = "CAT_PRECIO_FINAL";
            // 
            // TextBoxX3
            // 
            this.TextBoxX3.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX3.Border.Class = "TextBoxBorder";
            this.TextBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX3.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX3.Location = new System.Drawing.Point(7, 233);
            this.TextBoxX3.Name = "TextBoxX3";
            this.TextBoxX3.Size = new System.Drawing.Size(318, 20);
            this.TextBoxX3.TabIndex = 65;
            // 
            // LabelX3
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX3.Location = new System.Drawing.Point(7, 207);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(318, 20);
            this.LabelX3.TabIndex = 69;
            this.LabelX3.Text = "CAT_COD_BAR";
            // 
            // TextBoxX2
            // 
            this.TextBoxX2.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX2.Border.Class = "TextBoxBorder";
            this.TextBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX2.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX2.Location = new System.Drawing.Point(6, 181);
            this.TextBoxX2.Name = "TextBoxX2";
            this.TextBoxX2.Size = new System.Drawing.Size(319, 20);
            this.TextBoxX2.TabIndex = 64;
            // 
            // LabelX2
            // 
            this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX2.Location = new System.Drawing.Point(6, 155);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(318, 20);
            this.LabelX2.TabIndex = 66;
            this.LabelX2.Text = "CAT_REFERENCIA";
            // 
            // TextBoxX1
            // 
            this.TextBoxX1.BackColor = System.Drawing.Color.FromArgb(252, 252, 240);
            this.TextBoxX1.Border.Class = "TextBoxBorder";
            this.TextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX1.ForeColor = System.Drawing.Color.Black;
            this.TextBoxX1.Location = new System.Drawing.Point(7, 61);
            this.TextBoxX1.Multiline = true;
            this.TextBoxX1.Name = "TextBoxX1";
            this.TextBoxX1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxX1.Size = new System.Drawing.Size(318, 88);
            this.TextBoxX1.TabIndex = 62;
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.LabelX1.Location = new System.Drawing.Point(6, 35);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(318, 20);
            this.LabelX1.TabIndex = 63;
            this.LabelX1.Text = "CAT_DESC_ART";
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
            this.mshFormulario.Size = new System.Drawing.Size(338, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalAgregarEtiquetaManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(348, 427);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalAgregarEtiquetaManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear etiqueta manual";
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInput1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        internal DevComponents.Editors.IntegerInput IntegerInput1;
        internal DevComponents.DotNetBar.LabelX LabelX5;
        internal DevComponents.DotNetBar.ButtonX ButtonX2;
        internal DevComponents.DotNetBar.ButtonX ButtonX1;
        internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX4;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX3;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX2;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        private Velvavan.MetroBar mshFormulario;
    }
}
