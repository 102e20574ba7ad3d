namespace ValvaVan.View
{
    partial class frmModalAcceso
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
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblDatosAcceso = new System.Windows.Forms.Label();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.lblContrasena = new System.Windows.Forms.Label();
            this.txtContrasena = new System.Windows.Forms.TextBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnEntrar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblDatosAcceso);
            this.pnlPrincipal.Controls.Add(this.lblCorreo);
            this.pnlPrincipal.Controls.Add(this.txtCorreo);
            this.pnlPrincipal.Controls.Add(this.lblContrasena);
            this.pnlPrincipal.Controls.Add(this.txtContrasena);
            this.pnlPrincipal.Controls.Add(this.btnSalir);
            this.pnlPrincipal.Controls.Add(this.btnEntrar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(363, 191);
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(363, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // lblDatosAcceso
            // 
            this.lblDatosAcceso.Location = new System.Drawing.Point(10, 32);
            this.lblDatosAcceso.Name = "lblDatosAcceso";
            this.lblDatosAcceso.Size = new System.Drawing.Size(343, 40);
            this.lblDatosAcceso.TabIndex = 11;
            this.lblDatosAcceso.Text = "ACC_DATOS_ACCESO";
            this.lblDatosAcceso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorreo
            // 
            this.lblCorreo.Location = new System.Drawing.Point(10, 84);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(130, 20);
            this.lblCorreo.TabIndex = 12;
            this.lblCorreo.Text = "ACC_CORREO_ELECTRONICO";
            this.lblCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCorreo
            // 
            this.txtCorreo.Location = new System.Drawing.Point(145, 84);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(208, 20);
            this.txtCorreo.TabIndex = 0;
            // 
            // lblContrasena
            // 
            this.lblContrasena.Location = new System.Drawing.Point(10, 114);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(130, 20);
            this.lblContrasena.TabIndex = 13;
            this.lblContrasena.Text = "ACC_CONTRASENA";
            this.lblContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrasena
            // 
            this.txtContrasena.Location = new System.Drawing.Point(145, 114);
            this.txtContrasena.Name = "txtContrasena";
            this.txtContrasena.PasswordChar = '*';
            this.txtContrasena.Size = new System.Drawing.Size(208, 20);
            this.txtContrasena.TabIndex = 1;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Location = new System.Drawing.Point(145, 150);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(100, 30);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ACC_SALIR";
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnEntrar
            // 
            this.btnEntrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEntrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnEntrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntrar.Location = new System.Drawing.Point(253, 150);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new System.Drawing.Size(100, 30);
            this.btnEntrar.TabIndex = 2;
            this.btnEntrar.Text = "ACC_ENTRAR";
            this.btnEntrar.UseVisualStyleBackColor = false;
            this.btnEntrar.Click += new System.EventHandler(this.btnEntrar_Click);
            // 
            // frmModalAcceso
            // 
            this.AcceptButton = this.btnEntrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(373, 201);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalAcceso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACC_ACCESO_EMPLEADO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModalAcceso_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModalAcceso_FormClosed);
            this.Shown += new System.EventHandler(this.frmModalAcceso_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel pnlPrincipal;
        protected Velvavan.MetroBar mshFormulario;
        protected System.Windows.Forms.Label lblDatosAcceso;
        protected System.Windows.Forms.Label lblCorreo;
        protected System.Windows.Forms.TextBox txtCorreo;
        protected System.Windows.Forms.Label lblContrasena;
        protected System.Windows.Forms.TextBox txtContrasena;
        protected System.Windows.Forms.Button btnSalir;
        protected System.Windows.Forms.Button btnEntrar;
    }
}
