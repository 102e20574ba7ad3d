namespace ValvaVan.View.Informes
{
    partial class frmModalInformeFacturas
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
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblHasta = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.lblCliente = new System.Windows.Forms.Label();
            this.nudClienteDesde = new System.Windows.Forms.NumericUpDown();
            this.nudClienteHasta = new System.Windows.Forms.NumericUpDown();
            this.lblFactura = new System.Windows.Forms.Label();
            this.nudFacturaDesde = new System.Windows.Forms.NumericUpDown();
            this.nudFacturaHasta = new System.Windows.Forms.NumericUpDown();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnArchivo = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.lblFecha);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.nudClienteDesde);
            this.pnlPrincipal.Controls.Add(this.nudClienteHasta);
            this.pnlPrincipal.Controls.Add(this.lblFactura);
            this.pnlPrincipal.Controls.Add(this.nudFacturaDesde);
            this.pnlPrincipal.Controls.Add(this.nudFacturaHasta);
            this.pnlPrincipal.Controls.Add(this.btnVistaPrevia);
            this.pnlPrincipal.Controls.Add(this.btnImprimir);
            this.pnlPrincipal.Controls.Add(this.btnArchivo);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(450, 240);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(450, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(150, 35);
            this.lblDesde.Size = new System.Drawing.Size(110, 20);
            this.lblDesde.Text = "TRA_DESDE";
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.TabIndex = 2;
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(290, 35);
            this.lblHasta.Size = new System.Drawing.Size(110, 20);
            this.lblHasta.Text = "TRA_HASTA";
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.TabIndex = 3;
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(12, 63);
            this.lblFecha.Size = new System.Drawing.Size(130, 20);
            this.lblFecha.Text = "FAC_FECHA";
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.TabIndex = 4;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(150, 60);
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.TabIndex = 5;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(290, 60);
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.TabIndex = 6;
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(12, 93);
            this.lblCliente.Size = new System.Drawing.Size(130, 20);
            this.lblCliente.Text = "CAT_CLIENTE";
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 7;
            // 
            // nudClienteDesde
            // 
            this.nudClienteDesde.Location = new System.Drawing.Point(150, 90);
            this.nudClienteDesde.Size = new System.Drawing.Size(110, 20);
            this.nudClienteDesde.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudClienteDesde.Name = "nudClienteDesde";
            this.nudClienteDesde.TabIndex = 8;
            // 
            // nudClienteHasta
            // 
            this.nudClienteHasta.Location = new System.Drawing.Point(290, 90);
            this.nudClienteHasta.Size = new System.Drawing.Size(110, 20);
            this.nudClienteHasta.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudClienteHasta.Name = "nudClienteHasta";
            this.nudClienteHasta.TabIndex = 9;
            // 
            // lblFactura
            // 
            this.lblFactura.Location = new System.Drawing.Point(12, 123);
            this.lblFactura.Size = new System.Drawing.Size(130, 20);
            this.lblFactura.Text = "FAC_NUM_FAC";
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.TabIndex = 10;
            // 
            // nudFacturaDesde
            // 
            this.nudFacturaDesde.Location = new System.Drawing.Point(150, 120);
            this.nudFacturaDesde.Size = new System.Drawing.Size(110, 20);
            this.nudFacturaDesde.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudFacturaDesde.Name = "nudFacturaDesde";
            this.nudFacturaDesde.TabIndex = 11;
            // 
            // nudFacturaHasta
            // 
            this.nudFacturaHasta.Location = new System.Drawing.Point(290, 120);
            this.nudFacturaHasta.Size = new System.Drawing.Size(110, 20);
            this.nudFacturaHasta.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudFacturaHasta.Name = "nudFacturaHasta";
            this.nudFacturaHasta.TabIndex = 12;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Location = new System.Drawing.Point(40, 180);
            this.btnVistaPrevia.Size = new System.Drawing.Size(120, 30);
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.TabIndex = 13;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Location = new System.Drawing.Point(170, 180);
            this.btnImprimir.Size = new System.Drawing.Size(120, 30);
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.TabIndex = 14;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnArchivo
            // 
            this.btnArchivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArchivo.Location = new System.Drawing.Point(300, 180);
            this.btnArchivo.Size = new System.Drawing.Size(120, 30);
            this.btnArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.btnArchivo.UseVisualStyleBackColor = false;
            this.btnArchivo.Name = "btnArchivo";
            this.btnArchivo.TabIndex = 15;
            this.btnArchivo.Click += new System.EventHandler(this.btnArchivo_Click);
            // 
            // frmModalInformeFacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(460, 250);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalInformeFacturas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_LISTADOS_FACTURAS";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.NumericUpDown nudClienteDesde;
        private System.Windows.Forms.NumericUpDown nudClienteHasta;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.NumericUpDown nudFacturaDesde;
        private System.Windows.Forms.NumericUpDown nudFacturaHasta;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnArchivo;
    }
}
