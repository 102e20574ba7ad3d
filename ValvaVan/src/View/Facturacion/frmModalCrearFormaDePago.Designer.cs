namespace ValvaVan.View.Facturacion
{
    partial class frmModalCrearFormaDePago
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
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblCuenta = new System.Windows.Forms.Label();
            this.nudCuenta = new System.Windows.Forms.NumericUpDown();
            this.lblPagado = new System.Windows.Forms.Label();
            this.chkPagado = new System.Windows.Forms.CheckBox();
            this.lblEfectivo = new System.Windows.Forms.Label();
            this.chkEfectivo = new System.Windows.Forms.CheckBox();
            this.lblFacturado = new System.Windows.Forms.Label();
            this.chkFacturado = new System.Windows.Forms.CheckBox();
            this.lblVencimiento = new System.Windows.Forms.Label();
            this.chkVencimiento = new System.Windows.Forms.CheckBox();
            this.lblNumeroVencimientos = new System.Windows.Forms.Label();
            this.nudNumeroVencimientos = new System.Windows.Forms.NumericUpDown();
            this.lblDiasEntreVencimientos = new System.Windows.Forms.Label();
            this.nudDiasEntreVencimientos = new System.Windows.Forms.NumericUpDown();
            this.lblPrimerDia = new System.Windows.Forms.Label();
            this.chkPrimerDia = new System.Windows.Forms.CheckBox();
            this.lblDisponibleTpv = new System.Windows.Forms.Label();
            this.chkDisponibleTpv = new System.Windows.Forms.CheckBox();
            this.lblDisponibleErp = new System.Windows.Forms.Label();
            this.chkDisponibleErp = new System.Windows.Forms.CheckBox();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.txtNombre);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.txtDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblCuenta);
            this.pnlPrincipal.Controls.Add(this.nudCuenta);
            this.pnlPrincipal.Controls.Add(this.lblPagado);
            this.pnlPrincipal.Controls.Add(this.chkPagado);
            this.pnlPrincipal.Controls.Add(this.lblEfectivo);
            this.pnlPrincipal.Controls.Add(this.chkEfectivo);
            this.pnlPrincipal.Controls.Add(this.lblFacturado);
            this.pnlPrincipal.Controls.Add(this.chkFacturado);
            this.pnlPrincipal.Controls.Add(this.lblVencimiento);
            this.pnlPrincipal.Controls.Add(this.chkVencimiento);
            this.pnlPrincipal.Controls.Add(this.lblNumeroVencimientos);
            this.pnlPrincipal.Controls.Add(this.nudNumeroVencimientos);
            this.pnlPrincipal.Controls.Add(this.lblDiasEntreVencimientos);
            this.pnlPrincipal.Controls.Add(this.nudDiasEntreVencimientos);
            this.pnlPrincipal.Controls.Add(this.lblPrimerDia);
            this.pnlPrincipal.Controls.Add(this.chkPrimerDia);
            this.pnlPrincipal.Controls.Add(this.lblDisponibleTpv);
            this.pnlPrincipal.Controls.Add(this.chkDisponibleTpv);
            this.pnlPrincipal.Controls.Add(this.lblDisponibleErp);
            this.pnlPrincipal.Controls.Add(this.chkDisponibleErp);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(430, 450);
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
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(430, 24);
            this.mshFormulario.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(12, 43);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(200, 20);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "FAC_NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(218, 40);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(200, 20);
            this.txtNombre.TabIndex = 2;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(12, 73);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(200, 20);
            this.lblDescripcion.TabIndex = 3;
            this.lblDescripcion.Text = "FAC_DESCRIPCION";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(218, 70);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(200, 20);
            this.txtDescripcion.TabIndex = 4;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Location = new System.Drawing.Point(12, 103);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(200, 20);
            this.lblCuenta.TabIndex = 5;
            this.lblCuenta.Text = "CLI_CUENTA";
            // 
            // nudCuenta
            // 
            this.nudCuenta.Location = new System.Drawing.Point(218, 100);
            this.nudCuenta.Name = "nudCuenta";
            this.nudCuenta.Size = new System.Drawing.Size(200, 20);
            this.nudCuenta.TabIndex = 6;
            this.nudCuenta.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            // 
            // lblPagado
            // 
            this.lblPagado.Location = new System.Drawing.Point(12, 133);
            this.lblPagado.Name = "lblPagado";
            this.lblPagado.Size = new System.Drawing.Size(200, 20);
            this.lblPagado.TabIndex = 7;
            this.lblPagado.Text = "FAC_ES_PAGADO";
            // 
            // chkPagado
            // 
            this.chkPagado.Location = new System.Drawing.Point(218, 130);
            this.chkPagado.Name = "chkPagado";
            this.chkPagado.Size = new System.Drawing.Size(20, 20);
            this.chkPagado.TabIndex = 8;
            // 
            // lblEfectivo
            // 
            this.lblEfectivo.Location = new System.Drawing.Point(12, 163);
            this.lblEfectivo.Name = "lblEfectivo";
            this.lblEfectivo.Size = new System.Drawing.Size(200, 20);
            this.lblEfectivo.TabIndex = 9;
            this.lblEfectivo.Text = "FAC_EFECTIVO";
            // 
            // chkEfectivo
            // 
            this.chkEfectivo.Location = new System.Drawing.Point(218, 160);
            this.chkEfectivo.Name = "chkEfectivo";
            this.chkEfectivo.Size = new System.Drawing.Size(20, 20);
            this.chkEfectivo.TabIndex = 10;
            // 
            // lblFacturado
            // 
            this.lblFacturado.Location = new System.Drawing.Point(12, 193);
            this.lblFacturado.Name = "lblFacturado";
            this.lblFacturado.Size = new System.Drawing.Size(200, 20);
            this.lblFacturado.TabIndex = 11;
            this.lblFacturado.Text = "FAC_ES_FACTURADO";
            // 
            // chkFacturado
            // 
            this.chkFacturado.Location = new System.Drawing.Point(218, 190);
            this.chkFacturado.Name = "chkFacturado";
            this.chkFacturado.Size = new System.Drawing.Size(20, 20);
            this.chkFacturado.TabIndex = 12;
            // 
            // lblVencimiento
            // 
            this.lblVencimiento.Location = new System.Drawing.Point(12, 223);
            this.lblVencimiento.Name = "lblVencimiento";
            this.lblVencimiento.Size = new System.Drawing.Size(200, 20);
            this.lblVencimiento.TabIndex = 13;
            this.lblVencimiento.Text = "FAC_ES_VENCIMIENTO";
            // 
            // chkVencimiento
            // 
            this.chkVencimiento.Location = new System.Drawing.Point(218, 220);
            this.chkVencimiento.Name = "chkVencimiento";
            this.chkVencimiento.Size = new System.Drawing.Size(20, 20);
            this.chkVencimiento.TabIndex = 14;
            // 
            // lblNumeroVencimientos
            // 
            this.lblNumeroVencimientos.Location = new System.Drawing.Point(12, 253);
            this.lblNumeroVencimientos.Name = "lblNumeroVencimientos";
            this.lblNumeroVencimientos.Size = new System.Drawing.Size(200, 20);
            this.lblNumeroVencimientos.TabIndex = 15;
            this.lblNumeroVencimientos.Text = "FAC_NUMERO_VENCIMIENTOS";
            // 
            // nudNumeroVencimientos
            // 
            this.nudNumeroVencimientos.Location = new System.Drawing.Point(218, 250);
            this.nudNumeroVencimientos.Name = "nudNumeroVencimientos";
            this.nudNumeroVencimientos.Size = new System.Drawing.Size(200, 20);
            this.nudNumeroVencimientos.TabIndex = 16;
            this.nudNumeroVencimientos.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            // 
            // lblDiasEntreVencimientos
            // 
            this.lblDiasEntreVencimientos.Location = new System.Drawing.Point(12, 283);
            this.lblDiasEntreVencimientos.Name = "lblDiasEntreVencimientos";
            this.lblDiasEntreVencimientos.Size = new System.Drawing.Size(200, 20);
            this.lblDiasEntreVencimientos.TabIndex = 17;
            this.lblDiasEntreVencimientos.Text = "FAC_DIAS_ENTRE_VENCIMIENTOS";
            // 
            // nudDiasEntreVencimientos
            // 
            this.nudDiasEntreVencimientos.Location = new System.Drawing.Point(218, 280);
            this.nudDiasEntreVencimientos.Name = "nudDiasEntreVencimientos";
            this.nudDiasEntreVencimientos.Size = new System.Drawing.Size(200, 20);
            this.nudDiasEntreVencimientos.TabIndex = 18;
            this.nudDiasEntreVencimientos.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            // 
            // lblPrimerDia
            // 
            this.lblPrimerDia.Location = new System.Drawing.Point(12, 313);
            this.lblPrimerDia.Name = "lblPrimerDia";
            this.lblPrimerDia.Size = new System.Drawing.Size(200, 20);
            this.lblPrimerDia.TabIndex = 19;
            this.lblPrimerDia.Text = "FAC_PRIMER_VENCIMIENTO_AL_CREAR";
            // 
            // chkPrimerDia
            // 
            this.chkPrimerDia.Location = new System.Drawing.Point(218, 310);
            this.chkPrimerDia.Name = "chkPrimerDia";
            this.chkPrimerDia.Size = new System.Drawing.Size(20, 20);
            this.chkPrimerDia.TabIndex = 20;
            // 
            // lblDisponibleTpv
            // 
            this.lblDisponibleTpv.Location = new System.Drawing.Point(12, 343);
            this.lblDisponibleTpv.Name = "lblDisponibleTpv";
            this.lblDisponibleTpv.Size = new System.Drawing.Size(200, 20);
            this.lblDisponibleTpv.TabIndex = 21;
            this.lblDisponibleTpv.Text = "FAC_DISPONIBLE_TPV";
            // 
            // chkDisponibleTpv
            // 
            this.chkDisponibleTpv.Location = new System.Drawing.Point(218, 340);
            this.chkDisponibleTpv.Name = "chkDisponibleTpv";
            this.chkDisponibleTpv.Size = new System.Drawing.Size(20, 20);
            this.chkDisponibleTpv.TabIndex = 22;
            // 
            // lblDisponibleErp
            // 
            this.lblDisponibleErp.Location = new System.Drawing.Point(12, 373);
            this.lblDisponibleErp.Name = "lblDisponibleErp";
            this.lblDisponibleErp.Size = new System.Drawing.Size(200, 20);
            this.lblDisponibleErp.TabIndex = 23;
            this.lblDisponibleErp.Text = "FAC_DISPONIBLE_ERP";
            // 
            // chkDisponibleErp
            // 
            this.chkDisponibleErp.Location = new System.Drawing.Point(218, 370);
            this.chkDisponibleErp.Name = "chkDisponibleErp";
            this.chkDisponibleErp.Size = new System.Drawing.Size(20, 20);
            this.chkDisponibleErp.TabIndex = 24;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(298, 410);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(120, 30);
            this.btnGuardar.TabIndex = 90;
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalCrearFormaDePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearFormaDePago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_NUEVA_FORMA";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblCuenta;
        private System.Windows.Forms.NumericUpDown nudCuenta;
        private System.Windows.Forms.Label lblPagado;
        private System.Windows.Forms.CheckBox chkPagado;
        private System.Windows.Forms.Label lblEfectivo;
        private System.Windows.Forms.CheckBox chkEfectivo;
        private System.Windows.Forms.Label lblFacturado;
        private System.Windows.Forms.CheckBox chkFacturado;
        private System.Windows.Forms.Label lblVencimiento;
        private System.Windows.Forms.CheckBox chkVencimiento;
        private System.Windows.Forms.Label lblNumeroVencimientos;
        private System.Windows.Forms.NumericUpDown nudNumeroVencimientos;
        private System.Windows.Forms.Label lblDiasEntreVencimientos;
        private System.Windows.Forms.NumericUpDown nudDiasEntreVencimientos;
        private System.Windows.Forms.Label lblPrimerDia;
        private System.Windows.Forms.CheckBox chkPrimerDia;
        private System.Windows.Forms.Label lblDisponibleTpv;
        private System.Windows.Forms.CheckBox chkDisponibleTpv;
        private System.Windows.Forms.Label lblDisponibleErp;
        private System.Windows.Forms.CheckBox chkDisponibleErp;
    }
}
