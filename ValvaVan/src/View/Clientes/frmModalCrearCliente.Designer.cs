namespace ValvaVan.View.Clientes
{
    partial class frmModalCrearCliente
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.cmbSexo = new System.Windows.Forms.ComboBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtContrasena = new System.Windows.Forms.TextBox();
            this.dtpFechaNacimiento = new System.Windows.Forms.DateTimePicker();
            this.txtEmpresa = new System.Windows.Forms.TextBox();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.chkActivo = new System.Windows.Forms.CheckBox();
            this.chkNewsletter = new System.Windows.Forms.CheckBox();
            this.txtDni = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.txtCodigoPostal = new System.Windows.Forms.TextBox();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnCuentasBancarias = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.campo(this.cmbSexo, "CLI_SEXO", 20, 45);
            this.campo(this.txtNombre, "CLI_NOMBRE", 20, 95);
            this.campo(this.txtApellidos, "CLI_APELLIDOS", 20, 145);
            this.campo(this.txtEmail, "CLI_MAIL", 20, 195);
            this.campo(this.txtContrasena, "CLI_CONTRASENA", 20, 245);
            this.campo(this.dtpFechaNacimiento, "CLI_FECHA_NACIMIENTO", 20, 295);
            this.campo(this.txtEmpresa, "CLI_EMPRESA", 20, 345);
            this.campo(this.cmbGrupo, "CLI_GROUP", 20, 395);
            this.campo(this.txtDni, "CLI_DNI", 300, 45);
            this.campo(this.txtTelefono, "CLI_TELEFONO", 300, 95);
            this.campo(this.txtDireccion, "CLI_DIRECCION", 300, 145);
            this.campo(this.txtCodigoPostal, "CLI_CODIGO_POSTAL", 300, 195);
            this.campo(this.txtCiudad, "CLI_CIUDAD", 300, 245);
            this.campo(this.cmbPais, "CLI_PAIS", 300, 295);
            this.lblEstado = this.campo(this.cmbEstado, "CLI_PROVINCIA", 300, 345);
            this.txtContrasena.UseSystemPasswordChar = true;
            this.dtpFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaNacimiento.ShowCheckBox = true;
            this.dtpFechaNacimiento.Checked = false;
            this.cmbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // chkActivo
            // 
            this.chkActivo.AutoSize = true;
            this.chkActivo.Location = new System.Drawing.Point(300, 400);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Text = "CLI_ACTIVO";
            this.pnlPrincipal.Controls.Add(this.chkActivo);
            // 
            // chkNewsletter
            // 
            this.chkNewsletter.AutoSize = true;
            this.chkNewsletter.Location = new System.Drawing.Point(420, 400);
            this.chkNewsletter.Name = "chkNewsletter";
            this.chkNewsletter.Text = "CLI_NEWS";
            this.pnlPrincipal.Controls.Add(this.chkNewsletter);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(300, 445);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(115, 40);
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(425, 445);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(115, 40);
            this.btnCancelar.Text = "CLI_CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            // 
            // btnCuentasBancarias: the customer's bank accounts, once the customer exists
            // 
            this.btnCuentasBancarias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCuentasBancarias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuentasBancarias.Location = new System.Drawing.Point(20, 445);
            this.btnCuentasBancarias.Name = "btnCuentasBancarias";
            this.btnCuentasBancarias.Size = new System.Drawing.Size(160, 40);
            this.btnCuentasBancarias.Text = "CLI_CUENTAS_CORRIENTES";
            this.btnCuentasBancarias.Visible = false;
            this.btnCuentasBancarias.Click += new System.EventHandler(this.btnCuentasBancarias_Click);
            this.pnlPrincipal.Controls.Add(this.btnCuentasBancarias);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(570, 24);
            // 
            // frmModalCrearCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(580, 510);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearCliente";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CREAR_CLIENTE";
            this.Load += new System.EventHandler(this.frmModalCrearCliente_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Places a caption and its input one under the other on the main panel.</summary>
        private System.Windows.Forms.Label campo(System.Windows.Forms.Control control, string texto, int x, int y)
        {
            System.Windows.Forms.Label etiqueta = new System.Windows.Forms.Label();
            etiqueta.AutoSize = true;
            etiqueta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            etiqueta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            etiqueta.Location = new System.Drawing.Point(x, y);
            etiqueta.Text = texto;
            control.Location = new System.Drawing.Point(x, y + 18);
            control.Size = new System.Drawing.Size(240, 22);
            this.pnlPrincipal.Controls.Add(etiqueta);
            this.pnlPrincipal.Controls.Add(control);
            return etiqueta;
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ComboBox cmbSexo;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TextBox txtApellidos;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtContrasena;
        private System.Windows.Forms.DateTimePicker dtpFechaNacimiento;
        private System.Windows.Forms.TextBox txtEmpresa;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.CheckBox chkActivo;
        private System.Windows.Forms.CheckBox chkNewsletter;
        private System.Windows.Forms.TextBox txtDni;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.TextBox txtCodigoPostal;
        private System.Windows.Forms.TextBox txtCiudad;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnCuentasBancarias;
    }
}
