namespace ValvaVan.View.Clientes
{
    partial class frmModalCita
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
            this.txtAsunto = new System.Windows.Forms.TextBox();
            this.lblAsunto = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.lblFin = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            // 
            // txtAsunto
            // 
            this.lblAsunto.AutoSize = true;
            this.lblAsunto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAsunto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAsunto.Location = new System.Drawing.Point(20, 45);
            this.lblAsunto.Name = "lblAsunto";
            this.lblAsunto.Text = "PRES_ASUNTO";
            this.pnlPrincipal.Controls.Add(this.lblAsunto);
            this.txtAsunto.Location = new System.Drawing.Point(20, 63);
            this.txtAsunto.Size = new System.Drawing.Size(510, 22);
            this.txtAsunto.Name = "txtAsunto";
            this.pnlPrincipal.Controls.Add(this.txtAsunto);
            // 
            // dtpInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInicio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblInicio.Location = new System.Drawing.Point(20, 95);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Text = "CLI_INICIO";
            this.pnlPrincipal.Controls.Add(this.lblInicio);
            this.dtpInicio.Location = new System.Drawing.Point(20, 113);
            this.dtpInicio.Size = new System.Drawing.Size(240, 22);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.pnlPrincipal.Controls.Add(this.dtpInicio);
            // 
            // dtpFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFin.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFin.Location = new System.Drawing.Point(290, 95);
            this.lblFin.Name = "lblFin";
            this.lblFin.Text = "CLI_FIN";
            this.pnlPrincipal.Controls.Add(this.lblFin);
            this.dtpFin.Location = new System.Drawing.Point(290, 113);
            this.dtpFin.Size = new System.Drawing.Size(240, 22);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFin.CustomFormat = "dd/MM/yyyy HH:mm";
            this.pnlPrincipal.Controls.Add(this.dtpFin);
            // 
            // txtDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDescripcion.Location = new System.Drawing.Point(20, 145);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "CLI_DESCRIPCION";
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.txtDescripcion.Location = new System.Drawing.Point(20, 163);
            this.txtDescripcion.Size = new System.Drawing.Size(510, 130);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlPrincipal.Controls.Add(this.txtDescripcion);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(20, 345);
            this.btnEliminar.Size = new System.Drawing.Size(115, 36);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Text = "CLI_ELIMINAR";
            this.btnEliminar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.pnlPrincipal.Controls.Add(this.btnEliminar);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(290, 345);
            this.btnGuardar.Size = new System.Drawing.Size(115, 36);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(415, 345);
            this.btnCancelar.Size = new System.Drawing.Size(115, 36);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CLI_CANCELAR";
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(550, 24);
            // 
            // frmModalCita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCita";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CITA";
            this.Load += new System.EventHandler(this.frmModalCita_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TextBox txtAsunto;
        private System.Windows.Forms.Label lblAsunto;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.Label lblFin;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
