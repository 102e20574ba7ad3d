namespace ValvaVan.View.Generics
{
    partial class frmSeleccionarColor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionarColor));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.ncbVerde = new Nevron.UI.WinForm.Controls.NColorBar();
            this.cnbRojo = new Nevron.UI.WinForm.Controls.NColorBar();
            this.ncbAzul = new Nevron.UI.WinForm.Controls.NColorBar();
            this.pbxColorFondo = new System.Windows.Forms.PictureBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxColorFondo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.ncbVerde);
            this.pnlPrincipal.Controls.Add(this.cnbRojo);
            this.pnlPrincipal.Controls.Add(this.ncbAzul);
            this.pnlPrincipal.Controls.Add(this.pbxColorFondo);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(302, 217);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(198, 181);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(92, 26);
            this.btnGuardar.TabIndex = 100;
            this.btnGuardar.Text = "TPV_OPC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ncbVerde
            // 
            this.ncbVerde.Location = new System.Drawing.Point(75, 50);
            this.ncbVerde.Mode = Nevron.UI.WinForm.Controls.ColorBarMode.Green;
            this.ncbVerde.Name = "ncbVerde";
            this.ncbVerde.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ncbVerde.Size = new System.Drawing.Size(25, 162);
            this.ncbVerde.TabIndex = 99;
            this.ncbVerde.Text = "nColorBar3";
            this.ncbVerde.Value = 128;
            this.ncbVerde.ValueChanged += new System.EventHandler(this.cnbRojo_ValueChanged);
            // 
            // cnbRojo
            // 
            this.cnbRojo.Location = new System.Drawing.Point(12, 50);
            this.cnbRojo.Name = "cnbRojo";
            this.cnbRojo.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.cnbRojo.Size = new System.Drawing.Size(25, 162);
            this.cnbRojo.TabIndex = 98;
            this.cnbRojo.Text = "nColorBar1";
            this.cnbRojo.Value = 128;
            this.cnbRojo.ValueChanged += new System.EventHandler(this.cnbRojo_ValueChanged);
            // 
            // ncbAzul
            // 
            this.ncbAzul.Location = new System.Drawing.Point(141, 50);
            this.ncbAzul.Mode = Nevron.UI.WinForm.Controls.ColorBarMode.Blue;
            this.ncbAzul.Name = "ncbAzul";
            this.ncbAzul.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ncbAzul.Size = new System.Drawing.Size(25, 162);
            this.ncbAzul.TabIndex = 98;
            this.ncbAzul.Text = "nColorBar1";
            this.ncbAzul.Value = 128;
            this.ncbAzul.ValueChanged += new System.EventHandler(this.cnbRojo_ValueChanged);
            // 
            // pbxColorFondo
            // 
            this.pbxColorFondo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbxColorFondo.InitialImage = null;
            this.pbxColorFondo.Location = new System.Drawing.Point(0, 24);
            this.pbxColorFondo.Name = "pbxColorFondo";
            this.pbxColorFondo.Size = new System.Drawing.Size(302, 20);
            this.pbxColorFondo.TabIndex = 97;
            this.pbxColorFondo.TabStop = false;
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
            this.mshFormulario.Size = new System.Drawing.Size(302, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmSeleccionarColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(308, 223);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSeleccionarColor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_SELECCIONAR_COLOR";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRetiradaEfectivo_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionarColor_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxColorFondo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.PictureBox pbxColorFondo;
        private Nevron.UI.WinForm.Controls.NColorBar ncbVerde;
        private Nevron.UI.WinForm.Controls.NColorBar cnbRojo;
        private Nevron.UI.WinForm.Controls.NColorBar ncbAzul;
        private System.Windows.Forms.Button btnGuardar;
    }
}
