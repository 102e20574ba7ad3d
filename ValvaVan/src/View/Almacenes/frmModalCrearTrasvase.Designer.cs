namespace ValvaVan.View.Almacenes
{
    partial class frmModalCrearTrasvase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearTrasvase));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblProductoInicial = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.chkTrasvaseRealizado = new System.Windows.Forms.CheckBox();
            this.lblCantidadProductoInicial = new System.Windows.Forms.Label();
            this.pnlProductoInicial = new System.Windows.Forms.Panel();
            this.txtProductoInicial = new System.Windows.Forms.TextBox();
            this.pnlProductoFinal = new System.Windows.Forms.Panel();
            this.txtProductoFinal = new System.Windows.Forms.TextBox();
            this.btnSeleccionarProductoFinal = new System.Windows.Forms.Button();
            this.btnSeleccionarProductoInicial = new System.Windows.Forms.Button();
            this.pnlFechaOperacion = new System.Windows.Forms.Panel();
            this.dtpFechaOperacion = new System.Windows.Forms.DateTimePicker();
            this.lblFechaOperacion = new System.Windows.Forms.Label();
            this.pnlOperacionRealizada = new System.Windows.Forms.Panel();
            this.txtOperacionRealizada = new System.Windows.Forms.TextBox();
            this.lblOperacionRealizada = new System.Windows.Forms.Label();
            this.pnlCantidadProductoFinal = new System.Windows.Forms.Panel();
            this.txtCantidadProductoFinal = new System.Windows.Forms.TextBox();
            this.lblCantidadProductoFinal = new System.Windows.Forms.Label();
            this.lblProductoFinal = new System.Windows.Forms.Label();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcionTransferencia = new System.Windows.Forms.TextBox();
            this.lblDescripcionTrasferencia = new System.Windows.Forms.Label();
            this.pnlCantidadProductoInicial = new System.Windows.Forms.Panel();
            this.txtCantidadProductoInicial = new System.Windows.Forms.TextBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlProductoInicial.SuspendLayout();
            this.pnlProductoFinal.SuspendLayout();
            this.pnlFechaOperacion.SuspendLayout();
            this.pnlOperacionRealizada.SuspendLayout();
            this.pnlCantidadProductoFinal.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.pnlCantidadProductoInicial.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(599, 383);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblProductoInicial
            // 
            this.lblProductoInicial.AutoSize = true;
            this.lblProductoInicial.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductoInicial.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProductoInicial.Location = new System.Drawing.Point(11, 37);
            this.lblProductoInicial.Name = "lblProductoInicial";
            this.lblProductoInicial.Size = new System.Drawing.Size(144, 15);
            this.lblProductoInicial.TabIndex = 54;
            this.lblProductoInicial.Text = "ALM_PRODUCTO_INICIAL";
            this.lblProductoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.chkTrasvaseRealizado);
            this.pnlPrincipal.Controls.Add(this.lblCantidadProductoInicial);
            this.pnlPrincipal.Controls.Add(this.pnlProductoInicial);
            this.pnlPrincipal.Controls.Add(this.pnlProductoFinal);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProductoFinal);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProductoInicial);
            this.pnlPrincipal.Controls.Add(this.pnlFechaOperacion);
            this.pnlPrincipal.Controls.Add(this.lblFechaOperacion);
            this.pnlPrincipal.Controls.Add(this.pnlOperacionRealizada);
            this.pnlPrincipal.Controls.Add(this.lblOperacionRealizada);
            this.pnlPrincipal.Controls.Add(this.pnlCantidadProductoFinal);
            this.pnlPrincipal.Controls.Add(this.lblCantidadProductoFinal);
            this.pnlPrincipal.Controls.Add(this.lblProductoFinal);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblDescripcionTrasferencia);
            this.pnlPrincipal.Controls.Add(this.pnlCantidadProductoInicial);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblProductoInicial);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(679, 417);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // chkTrasvaseRealizado
            // 
            this.chkTrasvaseRealizado.AutoSize = true;
            this.chkTrasvaseRealizado.Location = new System.Drawing.Point(265, 262);
            this.chkTrasvaseRealizado.Name = "chkTrasvaseRealizado";
            this.chkTrasvaseRealizado.Size = new System.Drawing.Size(178, 17);
            this.chkTrasvaseRealizado.TabIndex = 82;
            this.chkTrasvaseRealizado.Text = "ALM_TRASVASE_REALIZADO";
            this.chkTrasvaseRealizado.UseVisualStyleBackColor = true;
            // 
            // lblCantidadProductoInicial
            // 
            this.lblCantidadProductoInicial.AutoSize = true;
            this.lblCantidadProductoInicial.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidadProductoInicial.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCantidadProductoInicial.Location = new System.Drawing.Point(11, 95);
            this.lblCantidadProductoInicial.Name = "lblCantidadProductoInicial";
            this.lblCantidadProductoInicial.Size = new System.Drawing.Size(68, 15);
            this.lblCantidadProductoInicial.TabIndex = 81;
            this.lblCantidadProductoInicial.Text = "ALM_CANT";
            this.lblCantidadProductoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProductoInicial
            // 
            this.pnlProductoInicial.Controls.Add(this.txtProductoInicial);
            this.pnlProductoInicial.Location = new System.Drawing.Point(14, 55);
            this.pnlProductoInicial.Name = "pnlProductoInicial";
            this.pnlProductoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProductoInicial.Size = new System.Drawing.Size(500, 28);
            this.pnlProductoInicial.TabIndex = 80;
            // 
            // txtProductoInicial
            // 
            this.txtProductoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtProductoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductoInicial.Multiline = true;
            this.txtProductoInicial.Name = "txtProductoInicial";
            this.txtProductoInicial.Size = new System.Drawing.Size(484, 16);
            this.txtProductoInicial.TabIndex = 7;
            // 
            // pnlProductoFinal
            // 
            this.pnlProductoFinal.Controls.Add(this.txtProductoFinal);
            this.pnlProductoFinal.Location = new System.Drawing.Point(14, 155);
            this.pnlProductoFinal.Name = "pnlProductoFinal";
            this.pnlProductoFinal.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProductoFinal.Size = new System.Drawing.Size(500, 28);
            this.pnlProductoFinal.TabIndex = 79;
            // 
            // txtProductoFinal
            // 
            this.txtProductoFinal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductoFinal.Location = new System.Drawing.Point(8, 6);
            this.txtProductoFinal.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductoFinal.Multiline = true;
            this.txtProductoFinal.Name = "txtProductoFinal";
            this.txtProductoFinal.Size = new System.Drawing.Size(484, 16);
            this.txtProductoFinal.TabIndex = 7;
            // 
            // btnSeleccionarProductoFinal
            // 
            this.btnSeleccionarProductoFinal.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProductoFinal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarProductoFinal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProductoFinal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarProductoFinal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProductoFinal.Location = new System.Drawing.Point(520, 158);
            this.btnSeleccionarProductoFinal.Name = "btnSeleccionarProductoFinal";
            this.btnSeleccionarProductoFinal.Size = new System.Drawing.Size(114, 23);
            this.btnSeleccionarProductoFinal.TabIndex = 78;
            this.btnSeleccionarProductoFinal.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarProductoFinal.UseVisualStyleBackColor = false;
            this.btnSeleccionarProductoFinal.Click += new System.EventHandler(this.btnSeleccionarProductoFinal_Click);
            // 
            // btnSeleccionarProductoInicial
            // 
            this.btnSeleccionarProductoInicial.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProductoInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarProductoInicial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProductoInicial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarProductoInicial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProductoInicial.Location = new System.Drawing.Point(520, 57);
            this.btnSeleccionarProductoInicial.Name = "btnSeleccionarProductoInicial";
            this.btnSeleccionarProductoInicial.Size = new System.Drawing.Size(114, 23);
            this.btnSeleccionarProductoInicial.TabIndex = 77;
            this.btnSeleccionarProductoInicial.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarProductoInicial.UseVisualStyleBackColor = false;
            this.btnSeleccionarProductoInicial.Click += new System.EventHandler(this.btnSeleccionarProductoInicial_Click);
            // 
            // pnlFechaOperacion
            // 
            this.pnlFechaOperacion.Controls.Add(this.dtpFechaOperacion);
            this.pnlFechaOperacion.Location = new System.Drawing.Point(14, 253);
            this.pnlFechaOperacion.Name = "pnlFechaOperacion";
            this.pnlFechaOperacion.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaOperacion.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaOperacion.TabIndex = 64;
            // 
            // dtpFechaOperacion
            // 
            this.dtpFechaOperacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaOperacion.Location = new System.Drawing.Point(6, 4);
            this.dtpFechaOperacion.Name = "dtpFechaOperacion";
            this.dtpFechaOperacion.Size = new System.Drawing.Size(219, 20);
            this.dtpFechaOperacion.TabIndex = 0;
            // 
            // lblFechaOperacion
            // 
            this.lblFechaOperacion.AutoSize = true;
            this.lblFechaOperacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaOperacion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFechaOperacion.Location = new System.Drawing.Point(11, 231);
            this.lblFechaOperacion.Name = "lblFechaOperacion";
            this.lblFechaOperacion.Size = new System.Drawing.Size(144, 15);
            this.lblFechaOperacion.TabIndex = 65;
            this.lblFechaOperacion.Text = "ALM_FECHA_OPERACION";
            this.lblFechaOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlOperacionRealizada
            // 
            this.pnlOperacionRealizada.Controls.Add(this.txtOperacionRealizada);
            this.pnlOperacionRealizada.Location = new System.Drawing.Point(308, 319);
            this.pnlOperacionRealizada.Name = "pnlOperacionRealizada";
            this.pnlOperacionRealizada.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlOperacionRealizada.Size = new System.Drawing.Size(281, 89);
            this.pnlOperacionRealizada.TabIndex = 76;
            // 
            // txtOperacionRealizada
            // 
            this.txtOperacionRealizada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOperacionRealizada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOperacionRealizada.Location = new System.Drawing.Point(8, 10);
            this.txtOperacionRealizada.Margin = new System.Windows.Forms.Padding(10);
            this.txtOperacionRealizada.Multiline = true;
            this.txtOperacionRealizada.Name = "txtOperacionRealizada";
            this.txtOperacionRealizada.Size = new System.Drawing.Size(265, 71);
            this.txtOperacionRealizada.TabIndex = 7;
            // 
            // lblOperacionRealizada
            // 
            this.lblOperacionRealizada.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOperacionRealizada.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblOperacionRealizada.Location = new System.Drawing.Point(305, 296);
            this.lblOperacionRealizada.Name = "lblOperacionRealizada";
            this.lblOperacionRealizada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOperacionRealizada.Size = new System.Drawing.Size(181, 15);
            this.lblOperacionRealizada.TabIndex = 75;
            this.lblOperacionRealizada.Text = "ALM_OPERACION_REALIZADA";
            this.lblOperacionRealizada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCantidadProductoFinal
            // 
            this.pnlCantidadProductoFinal.Controls.Add(this.txtCantidadProductoFinal);
            this.pnlCantidadProductoFinal.Location = new System.Drawing.Point(91, 189);
            this.pnlCantidadProductoFinal.Name = "pnlCantidadProductoFinal";
            this.pnlCantidadProductoFinal.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCantidadProductoFinal.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidadProductoFinal.TabIndex = 74;
            // 
            // txtCantidadProductoFinal
            // 
            this.txtCantidadProductoFinal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCantidadProductoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCantidadProductoFinal.Location = new System.Drawing.Point(8, 6);
            this.txtCantidadProductoFinal.Margin = new System.Windows.Forms.Padding(5);
            this.txtCantidadProductoFinal.Name = "txtCantidadProductoFinal";
            this.txtCantidadProductoFinal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCantidadProductoFinal.Size = new System.Drawing.Size(65, 13);
            this.txtCantidadProductoFinal.TabIndex = 7;
            this.txtCantidadProductoFinal.Text = "0";
            // 
            // lblCantidadProductoFinal
            // 
            this.lblCantidadProductoFinal.AutoSize = true;
            this.lblCantidadProductoFinal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidadProductoFinal.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCantidadProductoFinal.Location = new System.Drawing.Point(11, 194);
            this.lblCantidadProductoFinal.Name = "lblCantidadProductoFinal";
            this.lblCantidadProductoFinal.Size = new System.Drawing.Size(68, 15);
            this.lblCantidadProductoFinal.TabIndex = 73;
            this.lblCantidadProductoFinal.Text = "ALM_CANT";
            this.lblCantidadProductoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductoFinal
            // 
            this.lblProductoFinal.AutoSize = true;
            this.lblProductoFinal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductoFinal.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProductoFinal.Location = new System.Drawing.Point(11, 137);
            this.lblProductoFinal.Name = "lblProductoFinal";
            this.lblProductoFinal.Size = new System.Drawing.Size(137, 15);
            this.lblProductoFinal.TabIndex = 72;
            this.lblProductoFinal.Text = "ALM_PRODUCTO_FINAL";
            this.lblProductoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcionTransferencia);
            this.pnlDescripcion.Location = new System.Drawing.Point(14, 319);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlDescripcion.Size = new System.Drawing.Size(281, 89);
            this.pnlDescripcion.TabIndex = 70;
            // 
            // txtDescripcionTransferencia
            // 
            this.txtDescripcionTransferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcionTransferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcionTransferencia.Location = new System.Drawing.Point(8, 10);
            this.txtDescripcionTransferencia.Margin = new System.Windows.Forms.Padding(10);
            this.txtDescripcionTransferencia.Multiline = true;
            this.txtDescripcionTransferencia.Name = "txtDescripcionTransferencia";
            this.txtDescripcionTransferencia.Size = new System.Drawing.Size(265, 71);
            this.txtDescripcionTransferencia.TabIndex = 7;
            // 
            // lblDescripcionTrasferencia
            // 
            this.lblDescripcionTrasferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcionTrasferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDescripcionTrasferencia.Location = new System.Drawing.Point(11, 296);
            this.lblDescripcionTrasferencia.Name = "lblDescripcionTrasferencia";
            this.lblDescripcionTrasferencia.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDescripcionTrasferencia.Size = new System.Drawing.Size(181, 15);
            this.lblDescripcionTrasferencia.TabIndex = 69;
            this.lblDescripcionTrasferencia.Text = "ALM_DESCRIPCION_TRASVASE";
            this.lblDescripcionTrasferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCantidadProductoInicial
            // 
            this.pnlCantidadProductoInicial.Controls.Add(this.txtCantidadProductoInicial);
            this.pnlCantidadProductoInicial.Location = new System.Drawing.Point(91, 91);
            this.pnlCantidadProductoInicial.Name = "pnlCantidadProductoInicial";
            this.pnlCantidadProductoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCantidadProductoInicial.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidadProductoInicial.TabIndex = 66;
            // 
            // txtCantidadProductoInicial
            // 
            this.txtCantidadProductoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCantidadProductoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCantidadProductoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtCantidadProductoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtCantidadProductoInicial.Name = "txtCantidadProductoInicial";
            this.txtCantidadProductoInicial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCantidadProductoInicial.Size = new System.Drawing.Size(65, 13);
            this.txtCantidadProductoInicial.TabIndex = 7;
            this.txtCantidadProductoInicial.Text = "0";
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
            this.mshFormulario.Size = new System.Drawing.Size(679, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalCrearTrasvase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(689, 427);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearTrasvase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_CREAR_TRASVASE";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlProductoInicial.ResumeLayout(false);
            this.pnlProductoInicial.PerformLayout();
            this.pnlProductoFinal.ResumeLayout(false);
            this.pnlProductoFinal.PerformLayout();
            this.pnlFechaOperacion.ResumeLayout(false);
            this.pnlOperacionRealizada.ResumeLayout(false);
            this.pnlOperacionRealizada.PerformLayout();
            this.pnlCantidadProductoFinal.ResumeLayout(false);
            this.pnlCantidadProductoFinal.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.pnlCantidadProductoInicial.ResumeLayout(false);
            this.pnlCantidadProductoInicial.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblProductoInicial;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlCantidadProductoInicial;
        private System.Windows.Forms.TextBox txtCantidadProductoInicial;
        private System.Windows.Forms.Label lblDescripcionTrasferencia;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcionTransferencia;
        private System.Windows.Forms.Panel pnlCantidadProductoFinal;
        private System.Windows.Forms.TextBox txtCantidadProductoFinal;
        private System.Windows.Forms.Label lblCantidadProductoFinal;
        private System.Windows.Forms.Label lblProductoFinal;
        private System.Windows.Forms.Panel pnlOperacionRealizada;
        private System.Windows.Forms.TextBox txtOperacionRealizada;
        private System.Windows.Forms.Label lblOperacionRealizada;
        private System.Windows.Forms.Panel pnlFechaOperacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOperacion;
        private System.Windows.Forms.Label lblFechaOperacion;
        private System.Windows.Forms.Button btnSeleccionarProductoFinal;
        private System.Windows.Forms.Button btnSeleccionarProductoInicial;
        private System.Windows.Forms.Panel pnlProductoFinal;
        private System.Windows.Forms.TextBox txtProductoFinal;
        private System.Windows.Forms.Label lblCantidadProductoInicial;
        private System.Windows.Forms.Panel pnlProductoInicial;
        private System.Windows.Forms.TextBox txtProductoInicial;
        private System.Windows.Forms.CheckBox chkTrasvaseRealizado;
    }
}
