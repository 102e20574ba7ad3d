namespace ValvaVan.View.Localizacion
{
    partial class frmModalCrearEstado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearEstado));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblActivo = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblPais = new System.Windows.Forms.Label();
            this.pnlDivisa = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblZona = new System.Windows.Forms.Label();
            this.pnlZona = new System.Windows.Forms.Panel();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.pnlISO = new System.Windows.Forms.Panel();
            this.txtISO = new System.Windows.Forms.TextBox();
            this.lblISO = new System.Windows.Forms.Label();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlDivisa.SuspendLayout();
            this.pnlZona.SuspendLayout();
            this.pnlISO.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(268, 186);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblActivo.Location = new System.Drawing.Point(8, 190);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(76, 15);
            this.lblActivo.TabIndex = 56;
            this.lblActivo.Text = "LOC_ACTIVO";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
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
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.pnlPrincipal.Controls.Add(this.pnlDivisa);
            this.pnlPrincipal.Controls.Add(this.lblZona);
            this.pnlPrincipal.Controls.Add(this.pnlZona);
            this.pnlPrincipal.Controls.Add(this.pnlISO);
            this.pnlPrincipal.Controls.Add(this.lblISO);
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(350, 220);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPais.Location = new System.Drawing.Point(8, 147);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(58, 15);
            this.lblPais.TabIndex = 76;
            this.lblPais.Text = "LOC_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDivisa
            // 
            this.pnlDivisa.Controls.Add(this.cmbPais);
            this.pnlDivisa.Location = new System.Drawing.Point(105, 142);
            this.pnlDivisa.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDivisa.Name = "pnlDivisa";
            this.pnlDivisa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDivisa.Size = new System.Drawing.Size(211, 28);
            this.pnlDivisa.TabIndex = 75;
            // 
            // cmbPais
            // 
            this.cmbPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(3, 3);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(205, 21);
            this.cmbPais.TabIndex = 17;
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZona.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblZona.Location = new System.Drawing.Point(8, 112);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(67, 15);
            this.lblZona.TabIndex = 74;
            this.lblZona.Text = "LOC_ZONA";
            this.lblZona.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZona
            // 
            this.pnlZona.Controls.Add(this.cmbZona);
            this.pnlZona.Location = new System.Drawing.Point(105, 107);
            this.pnlZona.Margin = new System.Windows.Forms.Padding(0);
            this.pnlZona.Name = "pnlZona";
            this.pnlZona.Padding = new System.Windows.Forms.Padding(3);
            this.pnlZona.Size = new System.Drawing.Size(211, 28);
            this.pnlZona.TabIndex = 73;
            // 
            // cmbZona
            // 
            this.cmbZona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.IntegralHeight = false;
            this.cmbZona.ItemHeight = 13;
            this.cmbZona.Location = new System.Drawing.Point(3, 3);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(205, 21);
            this.cmbZona.TabIndex = 17;
            // 
            // pnlISO
            // 
            this.pnlISO.Controls.Add(this.txtISO);
            this.pnlISO.Location = new System.Drawing.Point(105, 73);
            this.pnlISO.Name = "pnlISO";
            this.pnlISO.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlISO.Size = new System.Drawing.Size(81, 28);
            this.pnlISO.TabIndex = 68;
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
            this.lblISO.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblISO.Location = new System.Drawing.Point(8, 79);
            this.lblISO.Name = "lblISO";
            this.lblISO.Size = new System.Drawing.Size(53, 15);
            this.lblISO.TabIndex = 67;
            this.lblISO.Text = "LOC_ISO";
            this.lblISO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActivo.Location = new System.Drawing.Point(105, 186);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActivo.TabIndex = 63;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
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
            this.mshFormulario.Size = new System.Drawing.Size(350, 24);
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
            // frmModalCrearEstado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearEstado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_ESTADO";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlDivisa.ResumeLayout(false);
            this.pnlZona.ResumeLayout(false);
            this.pnlISO.ResumeLayout(false);
            this.pnlISO.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblActivo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActivo;
        private System.Windows.Forms.Panel pnlISO;
        private System.Windows.Forms.TextBox txtISO;
        private System.Windows.Forms.Label lblISO;
        private System.Windows.Forms.Label lblZona;
        private System.Windows.Forms.Panel pnlZona;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlDivisa;
        private System.Windows.Forms.ComboBox cmbPais;
    }
}
