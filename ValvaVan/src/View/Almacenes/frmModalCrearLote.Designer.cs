namespace ValvaVan.View.Almacenes
{
    partial class frmModalCrearLote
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearLote));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblProducto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.nudCantidadProducto = new Velvavan.NumericUpDownButtons();
            this.btnSeleccionarProducto = new System.Windows.Forms.Button();
            this.pnlFechaCaducidad = new System.Windows.Forms.Panel();
            this.dtpFechaCaducidad = new System.Windows.Forms.DateTimePicker();
            this.lblFechaCaducidad = new System.Windows.Forms.Label();
            this.pnlReferencia = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlDescripcionLote = new System.Windows.Forms.Panel();
            this.txtDescripcionLote = new System.Windows.Forms.TextBox();
            this.lblDescripcionLote = new System.Windows.Forms.Label();
            this.lblCantidadProducto = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlProducto = new System.Windows.Forms.Panel();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlFechaCaducidad.SuspendLayout();
            this.pnlReferencia.SuspendLayout();
            this.pnlDescripcionLote.SuspendLayout();
            this.pnlProducto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(597, 201);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblProducto.Location = new System.Drawing.Point(14, 87);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(99, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "ALM_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.nudCantidadProducto);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProducto);
            this.pnlPrincipal.Controls.Add(this.pnlFechaCaducidad);
            this.pnlPrincipal.Controls.Add(this.lblFechaCaducidad);
            this.pnlPrincipal.Controls.Add(this.pnlReferencia);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcionLote);
            this.pnlPrincipal.Controls.Add(this.lblDescripcionLote);
            this.pnlPrincipal.Controls.Add(this.lblCantidadProducto);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlProducto);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(684, 234);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // nudCantidadProducto
            // 
            this.nudCantidadProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudCantidadProducto.DecimalPlaces = 2;
            this.nudCantidadProducto.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCantidadProducto.Location = new System.Drawing.Point(104, 146);
            this.nudCantidadProducto.Margin = new System.Windows.Forms.Padding(0);
            this.nudCantidadProducto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.nudCantidadProducto.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCantidadProducto.Name = "nudCantidadProducto";
            this.nudCantidadProducto.Size = new System.Drawing.Size(144, 28);
            this.nudCantidadProducto.TabIndex = 123;
            this.nudCantidadProducto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // btnSeleccionarProducto
            // 
            this.btnSeleccionarProducto.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProducto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProducto.Location = new System.Drawing.Point(256, 113);
            this.btnSeleccionarProducto.Name = "btnSeleccionarProducto";
            this.btnSeleccionarProducto.Size = new System.Drawing.Size(114, 23);
            this.btnSeleccionarProducto.TabIndex = 77;
            this.btnSeleccionarProducto.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarProducto.UseVisualStyleBackColor = false;
            this.btnSeleccionarProducto.Click += new System.EventHandler(this.btnSeleccionarProductoInicial_Click);
            // 
            // pnlFechaCaducidad
            // 
            this.pnlFechaCaducidad.Controls.Add(this.dtpFechaCaducidad);
            this.pnlFechaCaducidad.Location = new System.Drawing.Point(384, 167);
            this.pnlFechaCaducidad.Name = "pnlFechaCaducidad";
            this.pnlFechaCaducidad.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFechaCaducidad.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaCaducidad.TabIndex = 5;
            // 
            // dtpFechaCaducidad
            // 
            this.dtpFechaCaducidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaCaducidad.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaCaducidad.Location = new System.Drawing.Point(6, 4);
            this.dtpFechaCaducidad.Name = "dtpFechaCaducidad";
            this.dtpFechaCaducidad.Size = new System.Drawing.Size(219, 20);
            this.dtpFechaCaducidad.TabIndex = 5;
            // 
            // lblFechaCaducidad
            // 
            this.lblFechaCaducidad.AutoSize = true;
            this.lblFechaCaducidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaCaducidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaCaducidad.Location = new System.Drawing.Point(381, 149);
            this.lblFechaCaducidad.Name = "lblFechaCaducidad";
            this.lblFechaCaducidad.Size = new System.Drawing.Size(144, 15);
            this.lblFechaCaducidad.TabIndex = 65;
            this.lblFechaCaducidad.Text = "ALM_FECHA_CADUCIDAD";
            this.lblFechaCaducidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlReferencia
            // 
            this.pnlReferencia.Controls.Add(this.txtReferencia);
            this.pnlReferencia.Location = new System.Drawing.Point(16, 51);
            this.pnlReferencia.Name = "pnlReferencia";
            this.pnlReferencia.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlReferencia.Size = new System.Drawing.Size(231, 28);
            this.pnlReferencia.TabIndex = 1;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferencia.Location = new System.Drawing.Point(8, 6);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Multiline = true;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 16);
            this.txtReferencia.TabIndex = 1;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblReferencia.Location = new System.Drawing.Point(13, 28);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(136, 15);
            this.lblReferencia.TabIndex = 72;
            this.lblReferencia.Text = "ALM_REFERENCIA_LOTE";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescripcionLote
            // 
            this.pnlDescripcionLote.Controls.Add(this.txtDescripcionLote);
            this.pnlDescripcionLote.Location = new System.Drawing.Point(384, 51);
            this.pnlDescripcionLote.Name = "pnlDescripcionLote";
            this.pnlDescripcionLote.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlDescripcionLote.Size = new System.Drawing.Size(281, 89);
            this.pnlDescripcionLote.TabIndex = 4;
            // 
            // txtDescripcionLote
            // 
            this.txtDescripcionLote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcionLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcionLote.Location = new System.Drawing.Point(8, 10);
            this.txtDescripcionLote.Margin = new System.Windows.Forms.Padding(10);
            this.txtDescripcionLote.Multiline = true;
            this.txtDescripcionLote.Name = "txtDescripcionLote";
            this.txtDescripcionLote.Size = new System.Drawing.Size(265, 71);
            this.txtDescripcionLote.TabIndex = 4;
            // 
            // lblDescripcionLote
            // 
            this.lblDescripcionLote.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcionLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcionLote.Location = new System.Drawing.Point(381, 28);
            this.lblDescripcionLote.Name = "lblDescripcionLote";
            this.lblDescripcionLote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDescripcionLote.Size = new System.Drawing.Size(181, 15);
            this.lblDescripcionLote.TabIndex = 69;
            this.lblDescripcionLote.Text = "ALM_DESCRIPCION_LOTE";
            this.lblDescripcionLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCantidadProducto
            // 
            this.lblCantidadProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidadProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCantidadProducto.Location = new System.Drawing.Point(14, 153);
            this.lblCantidadProducto.Name = "lblCantidadProducto";
            this.lblCantidadProducto.Size = new System.Drawing.Size(81, 15);
            this.lblCantidadProducto.TabIndex = 65;
            this.lblCantidadProducto.Text = "ALM_CANT";
            this.lblCantidadProducto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.mshFormulario.Size = new System.Drawing.Size(684, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlProducto
            // 
            this.pnlProducto.Controls.Add(this.txtProducto);
            this.pnlProducto.Location = new System.Drawing.Point(17, 110);
            this.pnlProducto.Name = "pnlProducto";
            this.pnlProducto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProducto.Size = new System.Drawing.Size(231, 28);
            this.pnlProducto.TabIndex = 2;
            // 
            // txtProducto
            // 
            this.txtProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProducto.Enabled = false;
            this.txtProducto.Location = new System.Drawing.Point(8, 6);
            this.txtProducto.Margin = new System.Windows.Forms.Padding(5);
            this.txtProducto.Multiline = true;
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Size = new System.Drawing.Size(215, 16);
            this.txtProducto.TabIndex = 2;
            // 
            // frmModalCrearLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(694, 244);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_CREAR_LOTE";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlFechaCaducidad.ResumeLayout(false);
            this.pnlReferencia.ResumeLayout(false);
            this.pnlReferencia.PerformLayout();
            this.pnlDescripcionLote.ResumeLayout(false);
            this.pnlDescripcionLote.PerformLayout();
            this.pnlProducto.ResumeLayout(false);
            this.pnlProducto.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlProducto;
        private System.Windows.Forms.TextBox txtProducto;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblCantidadProducto;
        private System.Windows.Forms.Label lblDescripcionLote;
        private System.Windows.Forms.Panel pnlDescripcionLote;
        private System.Windows.Forms.TextBox txtDescripcionLote;
        private System.Windows.Forms.Panel pnlFechaCaducidad;
        private System.Windows.Forms.DateTimePicker dtpFechaCaducidad;
        private System.Windows.Forms.Label lblFechaCaducidad;
        private System.Windows.Forms.Button btnSeleccionarProducto;
        private System.Windows.Forms.Panel pnlReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private Velvavan.NumericUpDownButtons nudCantidadProducto;
    }
}
