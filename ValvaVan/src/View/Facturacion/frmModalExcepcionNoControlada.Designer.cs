namespace ValvaVan.View.Facturacion
{
    partial class frmModalExcepcionNoControlada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalExcepcionNoControlada));
            this.btnReportar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.chkFicheroDeConexiones = new System.Windows.Forms.CheckBox();
            this.chkImagen = new System.Windows.Forms.CheckBox();
            this.chkLOPD = new System.Windows.Forms.CheckBox();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblVerDatosDeExcepcion = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.pbxAdmiracion = new System.Windows.Forms.PictureBox();
            this.lblSeHaProducidoUnError = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblTextoError = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAdmiracion)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReportar
            // 
            this.btnReportar.BackColor = System.Drawing.Color.Transparent;
            this.btnReportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnReportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportar.Location = new System.Drawing.Point(33, 449);
            this.btnReportar.Name = "btnReportar";
            this.btnReportar.Size = new System.Drawing.Size(131, 23);
            this.btnReportar.TabIndex = 9;
            this.btnReportar.Text = "EXC_REPORTAR_ERROR";
            this.btnReportar.UseVisualStyleBackColor = false;
            this.btnReportar.Click += new System.EventHandler(this.btnReportar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.chkFicheroDeConexiones);
            this.pnlPrincipal.Controls.Add(this.chkImagen);
            this.pnlPrincipal.Controls.Add(this.chkLOPD);
            this.pnlPrincipal.Controls.Add(this.pnlEmail);
            this.pnlPrincipal.Controls.Add(this.lblVerDatosDeExcepcion);
            this.pnlPrincipal.Controls.Add(this.lblEmail);
            this.pnlPrincipal.Controls.Add(this.btnContinuar);
            this.pnlPrincipal.Controls.Add(this.btnSalir);
            this.pnlPrincipal.Controls.Add(this.pbxAdmiracion);
            this.pnlPrincipal.Controls.Add(this.lblSeHaProducidoUnError);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.lblTextoError);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnReportar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(680, 485);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // chkFicheroDeConexiones
            // 
            this.chkFicheroDeConexiones.AutoSize = true;
            this.chkFicheroDeConexiones.Checked = true;
            this.chkFicheroDeConexiones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFicheroDeConexiones.Location = new System.Drawing.Point(33, 380);
            this.chkFicheroDeConexiones.Name = "chkFicheroDeConexiones";
            this.chkFicheroDeConexiones.Size = new System.Drawing.Size(162, 17);
            this.chkFicheroDeConexiones.TabIndex = 85;
            this.chkFicheroDeConexiones.Text = "EXC_FICHERO_CONEXION";
            this.chkFicheroDeConexiones.UseVisualStyleBackColor = true;
            this.chkFicheroDeConexiones.Visible = false;
            // 
            // chkImagen
            // 
            this.chkImagen.AutoSize = true;
            this.chkImagen.Checked = true;
            this.chkImagen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImagen.Location = new System.Drawing.Point(33, 426);
            this.chkImagen.Name = "chkImagen";
            this.chkImagen.Size = new System.Drawing.Size(131, 17);
            this.chkImagen.TabIndex = 84;
            this.chkImagen.Text = "EXC_CAPTURA_APP";
            this.chkImagen.UseVisualStyleBackColor = true;
            // 
            // chkLOPD
            // 
            this.chkLOPD.AutoSize = true;
            this.chkLOPD.Location = new System.Drawing.Point(33, 403);
            this.chkLOPD.Name = "chkLOPD";
            this.chkLOPD.Size = new System.Drawing.Size(82, 17);
            this.chkLOPD.TabIndex = 83;
            this.chkLOPD.Text = "EXC_LOPD";
            this.chkLOPD.UseVisualStyleBackColor = true;
            // 
            // pnlEmail
            // 
            this.pnlEmail.Controls.Add(this.txtEmail);
            this.pnlEmail.Location = new System.Drawing.Point(304, 277);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlEmail.Size = new System.Drawing.Size(231, 28);
            this.pnlEmail.TabIndex = 82;
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Location = new System.Drawing.Point(8, 6);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(5);
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(215, 16);
            this.txtEmail.TabIndex = 2;
            // 
            // lblVerDatosDeExcepcion
            // 
            this.lblVerDatosDeExcepcion.AutoSize = true;
            this.lblVerDatosDeExcepcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVerDatosDeExcepcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblVerDatosDeExcepcion.Location = new System.Drawing.Point(547, 282);
            this.lblVerDatosDeExcepcion.Name = "lblVerDatosDeExcepcion";
            this.lblVerDatosDeExcepcion.Size = new System.Drawing.Size(95, 15);
            this.lblVerDatosDeExcepcion.TabIndex = 81;
            this.lblVerDatosDeExcepcion.Text = "EXC_DATOS_EXC";
            this.lblVerDatosDeExcepcion.Click += new System.EventHandler(this.lblVerDatosDeExcepcion_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEmail.Location = new System.Drawing.Point(30, 283);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(67, 15);
            this.lblEmail.TabIndex = 80;
            this.lblEmail.Text = "EXC_EMAIL";
            // 
            // btnContinuar
            // 
            this.btnContinuar.BackColor = System.Drawing.Color.Transparent;
            this.btnContinuar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContinuar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinuar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnContinuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinuar.Location = new System.Drawing.Point(317, 449);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(165, 23);
            this.btnContinuar.TabIndex = 79;
            this.btnContinuar.Text = "EXC_CONTINUAR";
            this.btnContinuar.UseVisualStyleBackColor = false;
            this.btnContinuar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.BackColor = System.Drawing.Color.Transparent;
            this.btnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Location = new System.Drawing.Point(488, 449);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(154, 23);
            this.btnSalir.TabIndex = 77;
            this.btnSalir.Text = "EXC_SALIR";
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.button1_Click);
            // 
            // pbxAdmiracion
            // 
            this.pbxAdmiracion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxAdmiracion.Location = new System.Drawing.Point(33, 45);
            this.pbxAdmiracion.Name = "pbxAdmiracion";
            this.pbxAdmiracion.Size = new System.Drawing.Size(56, 56);
            this.pbxAdmiracion.TabIndex = 76;
            this.pbxAdmiracion.TabStop = false;
            // 
            // lblSeHaProducidoUnError
            // 
            this.lblSeHaProducidoUnError.AutoSize = true;
            this.lblSeHaProducidoUnError.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeHaProducidoUnError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeHaProducidoUnError.Location = new System.Drawing.Point(98, 64);
            this.lblSeHaProducidoUnError.Name = "lblSeHaProducidoUnError";
            this.lblSeHaProducidoUnError.Size = new System.Drawing.Size(204, 15);
            this.lblSeHaProducidoUnError.TabIndex = 75;
            this.lblSeHaProducidoUnError.Text = "EXC_SE_HA_PRODUCIDO_UN_ERROR";
            this.lblSeHaProducidoUnError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNombre
            // 
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(30, 344);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(612, 43);
            this.lblNombre.TabIndex = 74;
            this.lblNombre.Text = "EXC_TEXTO_ERROR";
            this.lblNombre.Visible = false;
            // 
            // lblTextoError
            // 
            this.lblTextoError.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTextoError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTextoError.Location = new System.Drawing.Point(30, 125);
            this.lblTextoError.Name = "lblTextoError";
            this.lblTextoError.Size = new System.Drawing.Size(612, 147);
            this.lblTextoError.TabIndex = 65;
            this.lblTextoError.Text = "EXC_TEXTO_ERROR";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(680, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalExcepcionNoControlada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalExcepcionNoControlada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXC_ALGO_NO_HA_IDO_BIEN";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.Shown += new System.EventHandler(this.frmModalExcepcionNoControlada_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlEmail.ResumeLayout(false);
            this.pnlEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAdmiracion)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnReportar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblTextoError;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.PictureBox pbxAdmiracion;
        private System.Windows.Forms.Label lblSeHaProducidoUnError;
        private System.Windows.Forms.Button btnContinuar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblVerDatosDeExcepcion;
        private System.Windows.Forms.Panel pnlEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.CheckBox chkLOPD;
        private System.Windows.Forms.CheckBox chkImagen;
        private System.Windows.Forms.CheckBox chkFicheroDeConexiones;
    }
}
