namespace ValvaVan.View.Localizacion
{
    partial class frmModalCrearMoneda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearMoneda));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblEspacioSimbolo = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlCambio = new System.Windows.Forms.Panel();
            this.txtCambio = new System.Windows.Forms.TextBox();
            this.lblCambio = new System.Windows.Forms.Label();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblActivada = new System.Windows.Forms.Label();
            this.swcMostrasDecimales = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblMostrarDecimales = new System.Windows.Forms.Label();
            this.pnlSimbolo = new System.Windows.Forms.Panel();
            this.txtSimbolo = new System.Windows.Forms.TextBox();
            this.lblSimbolo = new System.Windows.Forms.Label();
            this.pnlPrefijo = new System.Windows.Forms.Panel();
            this.txtCodIso = new System.Windows.Forms.TextBox();
            this.lblCodNumISO = new System.Windows.Forms.Label();
            this.pnlISO = new System.Windows.Forms.Panel();
            this.txtISO = new System.Windows.Forms.TextBox();
            this.lblISO = new System.Windows.Forms.Label();
            this.swcEspacioTrasSimbolo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCambio.SuspendLayout();
            this.pnlSimbolo.SuspendLayout();
            this.pnlPrefijo.SuspendLayout();
            this.pnlISO.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(268, 325);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblEspacioSimbolo
            // 
            this.lblEspacioSimbolo.AutoSize = true;
            this.lblEspacioSimbolo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEspacioSimbolo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEspacioSimbolo.Location = new System.Drawing.Point(8, 263);
            this.lblEspacioSimbolo.Name = "lblEspacioSimbolo";
            this.lblEspacioSimbolo.Size = new System.Drawing.Size(170, 15);
            this.lblEspacioSimbolo.TabIndex = 56;
            this.lblEspacioSimbolo.Text = "LOC_ESPACIO_TRAS_SIMBOLO";
            this.lblEspacioSimbolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(84, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "LOC_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlCambio);
            this.pnlPrincipal.Controls.Add(this.lblCambio);
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.lblActivada);
            this.pnlPrincipal.Controls.Add(this.swcMostrasDecimales);
            this.pnlPrincipal.Controls.Add(this.lblMostrarDecimales);
            this.pnlPrincipal.Controls.Add(this.pnlSimbolo);
            this.pnlPrincipal.Controls.Add(this.lblSimbolo);
            this.pnlPrincipal.Controls.Add(this.pnlPrefijo);
            this.pnlPrincipal.Controls.Add(this.lblCodNumISO);
            this.pnlPrincipal.Controls.Add(this.pnlISO);
            this.pnlPrincipal.Controls.Add(this.lblISO);
            this.pnlPrincipal.Controls.Add(this.swcEspacioTrasSimbolo);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblEspacioSimbolo);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(364, 355);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlCambio
            // 
            this.pnlCambio.Controls.Add(this.txtCambio);
            this.pnlCambio.Location = new System.Drawing.Point(105, 191);
            this.pnlCambio.Name = "pnlCambio";
            this.pnlCambio.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCambio.Size = new System.Drawing.Size(81, 28);
            this.pnlCambio.TabIndex = 80;
            // 
            // txtCambio
            // 
            this.txtCambio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCambio.Location = new System.Drawing.Point(8, 6);
            this.txtCambio.Margin = new System.Windows.Forms.Padding(5);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Size = new System.Drawing.Size(65, 13);
            this.txtCambio.TabIndex = 7;
            // 
            // lblCambio
            // 
            this.lblCambio.AutoSize = true;
            this.lblCambio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCambio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCambio.Location = new System.Drawing.Point(8, 197);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(80, 15);
            this.lblCambio.TabIndex = 79;
            this.lblCambio.Text = "LOC_CAMBIO";
            this.lblCambio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActivo.Location = new System.Drawing.Point(270, 291);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActivo.TabIndex = 78;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
            // 
            // lblActivada
            // 
            this.lblActivada.AutoSize = true;
            this.lblActivada.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblActivada.Location = new System.Drawing.Point(8, 291);
            this.lblActivada.Name = "lblActivada";
            this.lblActivada.Size = new System.Drawing.Size(147, 15);
            this.lblActivada.TabIndex = 77;
            this.lblActivada.Text = "LOC_MONEDA_ACTIVADA";
            this.lblActivada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcMostrasDecimales
            // 
            this.swcMostrasDecimales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcMostrasDecimales.Location = new System.Drawing.Point(270, 235);
            this.swcMostrasDecimales.Name = "swcMostrasDecimales";
            this.swcMostrasDecimales.Size = new System.Drawing.Size(66, 22);
            this.swcMostrasDecimales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcMostrasDecimales.TabIndex = 76;
            this.swcMostrasDecimales.ValueFalse = "False";
            this.swcMostrasDecimales.ValueObject = "False";
            this.swcMostrasDecimales.ValueTrue = "True";
            // 
            // lblMostrarDecimales
            // 
            this.lblMostrarDecimales.AutoSize = true;
            this.lblMostrarDecimales.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMostrarDecimales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMostrarDecimales.Location = new System.Drawing.Point(8, 235);
            this.lblMostrarDecimales.Name = "lblMostrarDecimales";
            this.lblMostrarDecimales.Size = new System.Drawing.Size(156, 15);
            this.lblMostrarDecimales.TabIndex = 75;
            this.lblMostrarDecimales.Text = "LOC_MOSTRAR_DECIMALES";
            this.lblMostrarDecimales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSimbolo
            // 
            this.pnlSimbolo.Controls.Add(this.txtSimbolo);
            this.pnlSimbolo.Location = new System.Drawing.Point(105, 153);
            this.pnlSimbolo.Name = "pnlSimbolo";
            this.pnlSimbolo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlSimbolo.Size = new System.Drawing.Size(81, 28);
            this.pnlSimbolo.TabIndex = 70;
            // 
            // txtSimbolo
            // 
            this.txtSimbolo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSimbolo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSimbolo.Location = new System.Drawing.Point(8, 6);
            this.txtSimbolo.Margin = new System.Windows.Forms.Padding(5);
            this.txtSimbolo.Name = "txtSimbolo";
            this.txtSimbolo.Size = new System.Drawing.Size(65, 13);
            this.txtSimbolo.TabIndex = 7;
            // 
            // lblSimbolo
            // 
            this.lblSimbolo.AutoSize = true;
            this.lblSimbolo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSimbolo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSimbolo.Location = new System.Drawing.Point(8, 159);
            this.lblSimbolo.Name = "lblSimbolo";
            this.lblSimbolo.Size = new System.Drawing.Size(86, 15);
            this.lblSimbolo.TabIndex = 69;
            this.lblSimbolo.Text = "LOC_SIMBOLO";
            this.lblSimbolo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPrefijo
            // 
            this.pnlPrefijo.Controls.Add(this.txtCodIso);
            this.pnlPrefijo.Location = new System.Drawing.Point(105, 114);
            this.pnlPrefijo.Name = "pnlPrefijo";
            this.pnlPrefijo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPrefijo.Size = new System.Drawing.Size(81, 28);
            this.pnlPrefijo.TabIndex = 68;
            // 
            // txtCodIso
            // 
            this.txtCodIso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodIso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodIso.Location = new System.Drawing.Point(8, 6);
            this.txtCodIso.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodIso.Name = "txtCodIso";
            this.txtCodIso.Size = new System.Drawing.Size(65, 13);
            this.txtCodIso.TabIndex = 7;
            // 
            // lblCodNumISO
            // 
            this.lblCodNumISO.AutoSize = true;
            this.lblCodNumISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodNumISO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCodNumISO.Location = new System.Drawing.Point(8, 120);
            this.lblCodNumISO.Name = "lblCodNumISO";
            this.lblCodNumISO.Size = new System.Drawing.Size(117, 15);
            this.lblCodNumISO.TabIndex = 67;
            this.lblCodNumISO.Text = "LOC_COD_NUM_ISO";
            this.lblCodNumISO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlISO
            // 
            this.pnlISO.Controls.Add(this.txtISO);
            this.pnlISO.Location = new System.Drawing.Point(105, 76);
            this.pnlISO.Name = "pnlISO";
            this.pnlISO.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlISO.Size = new System.Drawing.Size(81, 28);
            this.pnlISO.TabIndex = 66;
            // 
            // txtISO
            // 
            this.txtISO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtISO.Location = new System.Drawing.Point(8, 6);
            this.txtISO.Margin = new System.Windows.Forms.Padding(5);
            this.txtISO.Name = "txtISO";
            this.txtISO.Size = new System.Drawing.Size(65, 13);
            this.txtISO.TabIndex = 7;
            // 
            // lblISO
            // 
            this.lblISO.AutoSize = true;
            this.lblISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblISO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblISO.Location = new System.Drawing.Point(8, 82);
            this.lblISO.Name = "lblISO";
            this.lblISO.Size = new System.Drawing.Size(53, 15);
            this.lblISO.TabIndex = 65;
            this.lblISO.Text = "LOC_ISO";
            this.lblISO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // swcEspacioTrasSimbolo
            // 
            this.swcEspacioTrasSimbolo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcEspacioTrasSimbolo.Location = new System.Drawing.Point(270, 263);
            this.swcEspacioTrasSimbolo.Name = "swcEspacioTrasSimbolo";
            this.swcEspacioTrasSimbolo.Size = new System.Drawing.Size(66, 22);
            this.swcEspacioTrasSimbolo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcEspacioTrasSimbolo.TabIndex = 63;
            this.swcEspacioTrasSimbolo.ValueFalse = "False";
            this.swcEspacioTrasSimbolo.ValueObject = "False";
            this.swcEspacioTrasSimbolo.ValueTrue = "True";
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
            this.mshFormulario.Size = new System.Drawing.Size(364, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtNombre);
            this.pnlDescripcion.Location = new System.Drawing.Point(105, 39);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlDescripcion.TabIndex = 37;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 16);
            this.txtNombre.TabIndex = 7;
            // 
            // frmModalCrearMoneda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(374, 365);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearMoneda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_MONEDA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCambio.ResumeLayout(false);
            this.pnlCambio.PerformLayout();
            this.pnlSimbolo.ResumeLayout(false);
            this.pnlSimbolo.PerformLayout();
            this.pnlPrefijo.ResumeLayout(false);
            this.pnlPrefijo.PerformLayout();
            this.pnlISO.ResumeLayout(false);
            this.pnlISO.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblEspacioSimbolo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcEspacioTrasSimbolo;
        private System.Windows.Forms.Panel pnlISO;
        private System.Windows.Forms.TextBox txtISO;
        private System.Windows.Forms.Label lblISO;
        private System.Windows.Forms.Panel pnlSimbolo;
        private System.Windows.Forms.TextBox txtSimbolo;
        private System.Windows.Forms.Label lblSimbolo;
        private System.Windows.Forms.Panel pnlPrefijo;
        private System.Windows.Forms.TextBox txtCodIso;
        private System.Windows.Forms.Label lblCodNumISO;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActivo;
        private System.Windows.Forms.Label lblActivada;
        private DevComponents.DotNetBar.Controls.SwitchButton swcMostrasDecimales;
        private System.Windows.Forms.Label lblMostrarDecimales;
        private System.Windows.Forms.Panel pnlCambio;
        private System.Windows.Forms.TextBox txtCambio;
        private System.Windows.Forms.Label lblCambio;
    }
}
