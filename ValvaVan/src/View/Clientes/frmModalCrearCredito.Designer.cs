namespace ValvaVan.View.Clientes
{
    partial class frmModalCrearCredito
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
            this.cmbCliente = new System.Windows.Forms.ComboBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.nudCreditoMaximo = new System.Windows.Forms.NumericUpDown();
            this.lblCreditoMaximo = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.nudImporte = new System.Windows.Forms.NumericUpDown();
            this.lblImporte = new System.Windows.Forms.Label();
            this.rdbDebe = new System.Windows.Forms.RadioButton();
            this.rdbHaber = new System.Windows.Forms.RadioButton();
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
            // cmbCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCliente.Location = new System.Drawing.Point(20, 45);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "CLI_CLIENTE";
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.cmbCliente.Location = new System.Drawing.Point(20, 63);
            this.cmbCliente.Size = new System.Drawing.Size(510, 22);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbCliente);
            // 
            // nudCreditoMaximo
            // 
            this.lblCreditoMaximo.AutoSize = true;
            this.lblCreditoMaximo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditoMaximo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCreditoMaximo.Location = new System.Drawing.Point(20, 95);
            this.lblCreditoMaximo.Name = "lblCreditoMaximo";
            this.lblCreditoMaximo.Text = "CLI_MAXIMO_CREDITO";
            this.pnlPrincipal.Controls.Add(this.lblCreditoMaximo);
            this.nudCreditoMaximo.Location = new System.Drawing.Point(20, 113);
            this.nudCreditoMaximo.Size = new System.Drawing.Size(240, 22);
            this.nudCreditoMaximo.Name = "nudCreditoMaximo";
            this.nudCreditoMaximo.DecimalPlaces = 2;
            this.nudCreditoMaximo.Maximum = 999999999M;
            this.pnlPrincipal.Controls.Add(this.nudCreditoMaximo);
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(290, 115);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.Controls.Add(this.lblSaldo);
            // 
            // txtConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConcepto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblConcepto.Location = new System.Drawing.Point(20, 150);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Text = "CLI_CONCEPTO_APUNTE";
            this.pnlPrincipal.Controls.Add(this.lblConcepto);
            this.txtConcepto.Location = new System.Drawing.Point(20, 168);
            this.txtConcepto.Size = new System.Drawing.Size(510, 22);
            this.txtConcepto.Name = "txtConcepto";
            this.pnlPrincipal.Controls.Add(this.txtConcepto);
            // 
            // nudImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblImporte.Location = new System.Drawing.Point(20, 200);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Text = "PED_IMPORTE";
            this.pnlPrincipal.Controls.Add(this.lblImporte);
            this.nudImporte.Location = new System.Drawing.Point(20, 218);
            this.nudImporte.Size = new System.Drawing.Size(240, 22);
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Maximum = 999999999M;
            this.pnlPrincipal.Controls.Add(this.nudImporte);
            // 
            // rdbDebe
            // 
            this.rdbDebe.Location = new System.Drawing.Point(290, 218);
            this.rdbDebe.Name = "rdbDebe";
            this.rdbDebe.AutoSize = true;
            this.rdbDebe.Text = "CLI_DEBE";
            this.rdbDebe.Checked = true;
            this.pnlPrincipal.Controls.Add(this.rdbDebe);
            // 
            // rdbHaber
            // 
            this.rdbHaber.Location = new System.Drawing.Point(400, 218);
            this.rdbHaber.Name = "rdbHaber";
            this.rdbHaber.AutoSize = true;
            this.rdbHaber.Text = "CLI_HABER";
            this.pnlPrincipal.Controls.Add(this.rdbHaber);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(290, 305);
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
            this.btnCancelar.Location = new System.Drawing.Point(415, 305);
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
            // frmModalCrearCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearCredito";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_NUEVO_CREDITO";
            this.Load += new System.EventHandler(this.frmModalCrearCredito_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ComboBox cmbCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.NumericUpDown nudCreditoMaximo;
        private System.Windows.Forms.Label lblCreditoMaximo;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.TextBox txtConcepto;
        private System.Windows.Forms.Label lblConcepto;
        private System.Windows.Forms.NumericUpDown nudImporte;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.RadioButton rdbDebe;
        private System.Windows.Forms.RadioButton rdbHaber;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
