namespace ValvaVan.View.Avanzado
{
    partial class frmModalCrearEmpleado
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearEmpleado));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblActivo = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblIdioma = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.pnlIdioma = new System.Windows.Forms.Panel();
            this.cmbIdioma = new System.Windows.Forms.ComboBox();
            this.pnlContrasena = new System.Windows.Forms.Panel();
            this.txtContrasena = new System.Windows.Forms.TextBox();
            this.lblContrasena = new System.Windows.Forms.Label();
            this.lblSiret = new System.Windows.Forms.Label();
            this.pnlMail = new System.Windows.Forms.Panel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.pnlApellidos = new System.Windows.Forms.Panel();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.lblPerfil = new System.Windows.Forms.Label();
            this.pnlPerfil = new System.Windows.Forms.Panel();
            this.cmbPerfil = new System.Windows.Forms.ComboBox();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlIdioma.SuspendLayout();
            this.pnlContrasena.SuspendLayout();
            this.pnlMail.SuspendLayout();
            this.pnlApellidos.SuspendLayout();
            this.pnlPerfil.SuspendLayout();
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
            this.btnGuardar.Location = new System.Drawing.Point(285, 495);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 15;
            this.btnGuardar.Tag = "none";
            this.btnGuardar.Text = "EMP_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblActivo.Location = new System.Drawing.Point(8, 280);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(78, 15);
            this.lblActivo.TabIndex = 56;
            this.lblActivo.Text = "EMP_ACTIVO";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(8, 43);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(110, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "EMP_NOMBRE_INT";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblIdioma);
            this.pnlPrincipal.Controls.Add(this.trvMultitienda);
            this.pnlPrincipal.Controls.Add(this.pnlIdioma);
            this.pnlPrincipal.Controls.Add(this.pnlContrasena);
            this.pnlPrincipal.Controls.Add(this.lblContrasena);
            this.pnlPrincipal.Controls.Add(this.lblSiret);
            this.pnlPrincipal.Controls.Add(this.pnlMail);
            this.pnlPrincipal.Controls.Add(this.lblMail);
            this.pnlPrincipal.Controls.Add(this.pnlApellidos);
            this.pnlPrincipal.Controls.Add(this.lblApellidos);
            this.pnlPrincipal.Controls.Add(this.lblPerfil);
            this.pnlPrincipal.Controls.Add(this.pnlPerfil);
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(382, 525);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblIdioma
            // 
            this.lblIdioma.AutoSize = true;
            this.lblIdioma.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdioma.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblIdioma.Location = new System.Drawing.Point(8, 197);
            this.lblIdioma.Name = "lblIdioma";
            this.lblIdioma.Size = new System.Drawing.Size(79, 15);
            this.lblIdioma.TabIndex = 78;
            this.lblIdioma.Text = "EMP_IDIOMA";
            this.lblIdioma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.Location = new System.Drawing.Point(122, 312);
            this.trvMultitienda.Margin = new System.Windows.Forms.Padding(0);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(231, 167);
            this.trvMultitienda.TabIndex = 8;
            // 
            // pnlIdioma
            // 
            this.pnlIdioma.Controls.Add(this.cmbIdioma);
            this.pnlIdioma.Location = new System.Drawing.Point(122, 192);
            this.pnlIdioma.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIdioma.Name = "pnlIdioma";
            this.pnlIdioma.Padding = new System.Windows.Forms.Padding(3);
            this.pnlIdioma.Size = new System.Drawing.Size(231, 28);
            this.pnlIdioma.TabIndex = 5;
            // 
            // cmbIdioma
            // 
            this.cmbIdioma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdioma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIdioma.FormattingEnabled = true;
            this.cmbIdioma.IntegralHeight = false;
            this.cmbIdioma.ItemHeight = 13;
            this.cmbIdioma.Location = new System.Drawing.Point(3, 3);
            this.cmbIdioma.Name = "cmbIdioma";
            this.cmbIdioma.Size = new System.Drawing.Size(225, 21);
            this.cmbIdioma.TabIndex = 5;
            // 
            // pnlContrasena
            // 
            this.pnlContrasena.Controls.Add(this.txtContrasena);
            this.pnlContrasena.Location = new System.Drawing.Point(122, 153);
            this.pnlContrasena.Name = "pnlContrasena";
            this.pnlContrasena.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlContrasena.Size = new System.Drawing.Size(231, 28);
            this.pnlContrasena.TabIndex = 4;
            // 
            // txtContrasena
            // 
            this.txtContrasena.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContrasena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContrasena.Location = new System.Drawing.Point(8, 6);
            this.txtContrasena.Margin = new System.Windows.Forms.Padding(5);
            this.txtContrasena.Name = "txtContrasena";
            this.txtContrasena.PasswordChar = '*';
            this.txtContrasena.Size = new System.Drawing.Size(215, 13);
            this.txtContrasena.TabIndex = 4;
            // 
            // lblContrasena
            // 
            this.lblContrasena.AutoSize = true;
            this.lblContrasena.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContrasena.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblContrasena.Location = new System.Drawing.Point(8, 159);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(112, 15);
            this.lblContrasena.TabIndex = 90;
            this.lblContrasena.Text = "EMP_CONTRASENA";
            this.lblContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSiret
            // 
            this.lblSiret.AutoSize = true;
            this.lblSiret.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSiret.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblSiret.Location = new System.Drawing.Point(8, 312);
            this.lblSiret.Name = "lblSiret";
            this.lblSiret.Size = new System.Drawing.Size(77, 15);
            this.lblSiret.TabIndex = 86;
            this.lblSiret.Text = "EMP_TIENDA";
            this.lblSiret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMail
            // 
            this.pnlMail.Controls.Add(this.txtEmail);
            this.pnlMail.Location = new System.Drawing.Point(122, 115);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMail.Size = new System.Drawing.Size(231, 28);
            this.pnlMail.TabIndex = 2;
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Location = new System.Drawing.Point(8, 6);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(5);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(215, 13);
            this.txtEmail.TabIndex = 2;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMail.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblMail.Location = new System.Drawing.Point(8, 121);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(65, 15);
            this.lblMail.TabIndex = 84;
            this.lblMail.Text = "EMP_MAIL";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlApellidos
            // 
            this.pnlApellidos.Controls.Add(this.txtApellidos);
            this.pnlApellidos.Location = new System.Drawing.Point(122, 77);
            this.pnlApellidos.Name = "pnlApellidos";
            this.pnlApellidos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApellidos.Size = new System.Drawing.Size(231, 28);
            this.pnlApellidos.TabIndex = 3;
            // 
            // txtApellidos
            // 
            this.txtApellidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApellidos.Location = new System.Drawing.Point(8, 6);
            this.txtApellidos.Margin = new System.Windows.Forms.Padding(5);
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(215, 13);
            this.txtApellidos.TabIndex = 3;
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApellidos.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblApellidos.Location = new System.Drawing.Point(8, 83);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(96, 15);
            this.lblApellidos.TabIndex = 82;
            this.lblApellidos.Text = "EMP_APELLIDOS";
            this.lblApellidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPerfil.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPerfil.Location = new System.Drawing.Point(8, 237);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(96, 15);
            this.lblPerfil.TabIndex = 76;
            this.lblPerfil.Text = "EMP_PERFIL_INT";
            this.lblPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPerfil
            // 
            this.pnlPerfil.Controls.Add(this.cmbPerfil);
            this.pnlPerfil.Location = new System.Drawing.Point(122, 232);
            this.pnlPerfil.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPerfil.Name = "pnlPerfil";
            this.pnlPerfil.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPerfil.Size = new System.Drawing.Size(231, 28);
            this.pnlPerfil.TabIndex = 6;
            // 
            // cmbPerfil
            // 
            this.cmbPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPerfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPerfil.FormattingEnabled = true;
            this.cmbPerfil.IntegralHeight = false;
            this.cmbPerfil.ItemHeight = 13;
            this.cmbPerfil.Location = new System.Drawing.Point(3, 3);
            this.cmbPerfil.Name = "cmbPerfil";
            this.cmbPerfil.Size = new System.Drawing.Size(225, 21);
            this.cmbPerfil.TabIndex = 6;
            this.cmbPerfil.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultGroup_SelectedIndexChanged);
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActivo.Location = new System.Drawing.Point(122, 277);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActivo.TabIndex = 7;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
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
            this.mshFormulario.Size = new System.Drawing.Size(382, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(122, 38);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
            this.pnlNombre.TabStop = true;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 13);
            this.txtNombre.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalCrearEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(392, 535);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearEmpleado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMP_CREAR_EMPLEADO";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlIdioma.ResumeLayout(false);
            this.pnlContrasena.ResumeLayout(false);
            this.pnlContrasena.PerformLayout();
            this.pnlMail.ResumeLayout(false);
            this.pnlMail.PerformLayout();
            this.pnlApellidos.ResumeLayout(false);
            this.pnlApellidos.PerformLayout();
            this.pnlPerfil.ResumeLayout(false);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblActivo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActivo;
        private System.Windows.Forms.Label lblPerfil;
        private System.Windows.Forms.Panel pnlPerfil;
        private System.Windows.Forms.ComboBox cmbPerfil;
        private System.Windows.Forms.Panel pnlContrasena;
        private System.Windows.Forms.TextBox txtContrasena;
        private System.Windows.Forms.Label lblContrasena;
        private System.Windows.Forms.Label lblSiret;
        private System.Windows.Forms.Panel pnlMail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.Panel pnlApellidos;
        private System.Windows.Forms.TextBox txtApellidos;
        private System.Windows.Forms.Label lblApellidos;
        private System.Windows.Forms.TreeView trvMultitienda;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Label lblIdioma;
        private System.Windows.Forms.Panel pnlIdioma;
        private System.Windows.Forms.ComboBox cmbIdioma;
    }
}
