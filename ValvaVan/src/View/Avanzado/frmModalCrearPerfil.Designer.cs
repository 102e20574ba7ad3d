namespace ValvaVan.View.Avanzado
{
    partial class frmModalCrearPerfil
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearPerfil));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombreGrupo = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(307, 116);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "EMP_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(127, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "EMP_NOMBRE_PERFIL";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(389, 147);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(144, 74);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(231, 28);
            this.pnlLang.TabIndex = 2;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(225, 21);
            this.cmbLang.TabIndex = 2;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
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
            this.mshFormulario.Size = new System.Drawing.Size(389, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombreGrupo);
            this.pnlNombre.Location = new System.Drawing.Point(144, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
            // 
            // txtNombreGrupo
            // 
            this.txtNombreGrupo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreGrupo.Location = new System.Drawing.Point(8, 6);
            this.txtNombreGrupo.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreGrupo.Name = "txtNombreGrupo";
            this.txtNombreGrupo.Size = new System.Drawing.Size(215, 13);
            this.txtNombreGrupo.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalCrearPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(399, 157);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMP_CREAR_PERFIL";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombreGrupo;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private DevComponents.DotNetBar.StyleManager stlGrid;
    }
}
