namespace ValvaVan.View.Informes {
    partial class frmModalAdvice {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalAdvice));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdVentas = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdCategoria = new System.Windows.Forms.RadioButton();
            this.rdFormasPago = new System.Windows.Forms.RadioButton();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 281);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlOpciones.Controls.Add(this.dtHasta);
            this.pnlOpciones.Controls.Add(this.dtDesde);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 213);
            this.pnlOpciones.TabIndex = 93;
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(140, 179);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(89, 21);
            this.dtHasta.TabIndex = 165;
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(140, 141);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(89, 21);
            this.dtDesde.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label3.Location = new System.Drawing.Point(91, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 163;
            this.label3.Text = "COM_A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label11.Location = new System.Drawing.Point(26, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 15);
            this.label11.TabIndex = 162;
            this.label11.Text = "COM_FECHA_DESDE";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdVentas);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.rdCategoria);
            this.panel3.Controls.Add(this.rdFormasPago);
            this.panel3.Location = new System.Drawing.Point(8, 13);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(253, 122);
            this.panel3.TabIndex = 149;
            // 
            // rdVentas
            // 
            this.rdVentas.AutoSize = true;
            this.rdVentas.Checked = true;
            this.rdVentas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdVentas.Location = new System.Drawing.Point(21, 39);
            this.rdVentas.Name = "rdVentas";
            this.rdVentas.Size = new System.Drawing.Size(96, 19);
            this.rdVentas.TabIndex = 101;
            this.rdVentas.TabStop = true;
            this.rdVentas.Text = "SHOPSALES";
            this.rdVentas.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_AGRUPACION";
            // 
            // rdCategoria
            // 
            this.rdCategoria.AutoSize = true;
            this.rdCategoria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdCategoria.Location = new System.Drawing.Point(21, 61);
            this.rdCategoria.Name = "rdCategoria";
            this.rdCategoria.Size = new System.Drawing.Size(154, 19);
            this.rdCategoria.TabIndex = 97;
            this.rdCategoria.Text = "Categorías Principales";
            this.rdCategoria.UseVisualStyleBackColor = true;
            // 
            // rdFormasPago
            // 
            this.rdFormasPago.AutoSize = true;
            this.rdFormasPago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdFormasPago.Location = new System.Drawing.Point(21, 85);
            this.rdFormasPago.Name = "rdFormasPago";
            this.rdFormasPago.Size = new System.Drawing.Size(117, 19);
            this.rdFormasPago.TabIndex = 99;
            this.rdFormasPago.Text = "Formas de Pago";
            this.rdFormasPago.UseVisualStyleBackColor = true;
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 242);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalAdvice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(878, 293);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalAdvice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "COM_INFORMES_VENTAS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.DateTimePicker dtHasta;
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdVentas;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rdCategoria;
        private System.Windows.Forms.RadioButton rdFormasPago;
    }
}
