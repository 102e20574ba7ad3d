namespace ValvaVan.View.Facturacion
{
    partial class frmModalExportarDatos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalExportarDatos));
            this.btnGenerar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCarpeta = new System.Windows.Forms.Button();
            this.pnlFechaFin = new System.Windows.Forms.Panel();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFechaInicio = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.fbdCarpetaSalida = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal.SuspendLayout();
            this.pnlFechaFin.SuspendLayout();
            this.pnlFecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenerar
            // 
            this.btnGenerar.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerar.Location = new System.Drawing.Point(269, 108);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(68, 23);
            this.btnGenerar.TabIndex = 59;
            this.btnGenerar.Text = "FAC_GUARDAR";
            this.btnGenerar.UseVisualStyleBackColor = false;
            this.btnGenerar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlFechaFin);
            this.pnlPrincipal.Controls.Add(this.lblFechaFin);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblFechaInicio);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGenerar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(357, 145);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnCarpeta
            // 
            this.btnCarpeta.BackColor = System.Drawing.Color.Transparent;
            this.btnCarpeta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCarpeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarpeta.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCarpeta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCarpeta.Location = new System.Drawing.Point(174, 108);
            this.btnCarpeta.Name = "btnCarpeta";
            this.btnCarpeta.Size = new System.Drawing.Size(80, 23);
            this.btnCarpeta.TabIndex = 66;
            this.btnCarpeta.Text = "FAC_CARPETA";
            this.btnCarpeta.UseVisualStyleBackColor = false;
            this.btnCarpeta.Click += new System.EventHandler(this.btnCarpeta_Click);
            // 
            // pnlFechaFin
            // 
            this.pnlFechaFin.Controls.Add(this.dtpFechaFin);
            this.pnlFechaFin.Location = new System.Drawing.Point(106, 64);
            this.pnlFechaFin.Name = "pnlFechaFin";
            this.pnlFechaFin.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaFin.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaFin.TabIndex = 64;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaFin.Location = new System.Drawing.Point(6, 4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(219, 20);
            this.dtpFechaFin.TabIndex = 0;
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.AutoSize = true;
            this.lblFechaFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaFin.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaFin.Location = new System.Drawing.Point(10, 70);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(92, 15);
            this.lblFechaFin.TabIndex = 65;
            this.lblFechaFin.Text = "FAC_FECHA_FIN";
            this.lblFechaFin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmFechaInicio);
            this.pnlFecha.Location = new System.Drawing.Point(106, 30);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(231, 28);
            this.pnlFecha.TabIndex = 62;
            // 
            // dtmFechaInicio
            // 
            this.dtmFechaInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaInicio.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaInicio.Name = "dtmFechaInicio";
            this.dtmFechaInicio.Size = new System.Drawing.Size(219, 20);
            this.dtmFechaInicio.TabIndex = 0;
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.AutoSize = true;
            this.lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaInicio.Location = new System.Drawing.Point(10, 36);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(89, 15);
            this.lblFechaInicio.TabIndex = 63;
            this.lblFechaInicio.Text = "FAC_FECHA_INI";
            this.lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(357, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalExportarDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(367, 155);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalExportarDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_EXPORTAR_ASIENTO_CONTABLE";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlFechaFin.ResumeLayout(false);
            this.pnlFecha.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlFecha;
        private System.Windows.Forms.Label lblFechaInicio;
        private System.Windows.Forms.DateTimePicker dtmFechaInicio;
        private System.Windows.Forms.Panel pnlFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.FolderBrowserDialog fbdCarpetaSalida;
        private System.Windows.Forms.Button btnCarpeta;
    }
}
