namespace ValvaVan.View.Localizacion
{
    partial class frmModalCrearReglaImpuesto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearReglaImpuesto));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlCpFin = new System.Windows.Forms.Panel();
            this.txtCpFin = new System.Windows.Forms.TextBox();
            this.lblCpFin = new System.Windows.Forms.Label();
            this.lblTasa = new System.Windows.Forms.Label();
            this.pnlTasa = new System.Windows.Forms.Panel();
            this.cmbTasa = new System.Windows.Forms.ComboBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.pnlDivisa = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.pnlRangoCp = new System.Windows.Forms.Panel();
            this.txtRangoCP = new System.Windows.Forms.TextBox();
            this.lblRangoCP = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCpFin.SuspendLayout();
            this.pnlTasa.SuspendLayout();
            this.pnlDivisa.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.pnlRangoCp.SuspendLayout();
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
            this.btnGuardar.Location = new System.Drawing.Point(268, 236);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcion.Location = new System.Drawing.Point(8, 45);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(107, 15);
            this.lblDescripcion.TabIndex = 54;
            this.lblDescripcion.Text = "LOC_DESCRIPCION";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlCpFin);
            this.pnlPrincipal.Controls.Add(this.lblCpFin);
            this.pnlPrincipal.Controls.Add(this.lblTasa);
            this.pnlPrincipal.Controls.Add(this.pnlTasa);
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.pnlPrincipal.Controls.Add(this.pnlDivisa);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.pnlEstados);
            this.pnlPrincipal.Controls.Add(this.pnlRangoCp);
            this.pnlPrincipal.Controls.Add(this.lblRangoCP);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(350, 273);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlCpFin
            // 
            this.pnlCpFin.Controls.Add(this.txtCpFin);
            this.pnlCpFin.Location = new System.Drawing.Point(255, 192);
            this.pnlCpFin.Name = "pnlCpFin";
            this.pnlCpFin.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCpFin.Size = new System.Drawing.Size(81, 28);
            this.pnlCpFin.TabIndex = 80;
            // 
            // txtCpFin
            // 
            this.txtCpFin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCpFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCpFin.Location = new System.Drawing.Point(8, 6);
            this.txtCpFin.Margin = new System.Windows.Forms.Padding(5);
            this.txtCpFin.Name = "txtCpFin";
            this.txtCpFin.Size = new System.Drawing.Size(65, 13);
            this.txtCpFin.TabIndex = 7;
            // 
            // lblCpFin
            // 
            this.lblCpFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCpFin.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCpFin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCpFin.Location = new System.Drawing.Point(192, 198);
            this.lblCpFin.Name = "lblCpFin";
            this.lblCpFin.Size = new System.Drawing.Size(68, 15);
            this.lblCpFin.TabIndex = 79;
            this.lblCpFin.Text = "LOC_CP_FIN";
            this.lblCpFin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTasa
            // 
            this.lblTasa.AutoSize = true;
            this.lblTasa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTasa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTasa.Location = new System.Drawing.Point(8, 160);
            this.lblTasa.Name = "lblTasa";
            this.lblTasa.Size = new System.Drawing.Size(62, 15);
            this.lblTasa.TabIndex = 78;
            this.lblTasa.Text = "LOC_TASA";
            this.lblTasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTasa
            // 
            this.pnlTasa.Controls.Add(this.cmbTasa);
            this.pnlTasa.Location = new System.Drawing.Point(105, 155);
            this.pnlTasa.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTasa.Name = "pnlTasa";
            this.pnlTasa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTasa.Size = new System.Drawing.Size(231, 28);
            this.pnlTasa.TabIndex = 77;
            // 
            // cmbTasa
            // 
            this.cmbTasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTasa.FormattingEnabled = true;
            this.cmbTasa.IntegralHeight = false;
            this.cmbTasa.ItemHeight = 13;
            this.cmbTasa.Location = new System.Drawing.Point(3, 3);
            this.cmbTasa.Name = "cmbTasa";
            this.cmbTasa.Size = new System.Drawing.Size(225, 21);
            this.cmbTasa.TabIndex = 17;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(8, 84);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(58, 15);
            this.lblPais.TabIndex = 76;
            this.lblPais.Text = "LOC_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDivisa
            // 
            this.pnlDivisa.Controls.Add(this.cmbPais);
            this.pnlDivisa.Location = new System.Drawing.Point(105, 79);
            this.pnlDivisa.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDivisa.Name = "pnlDivisa";
            this.pnlDivisa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDivisa.Size = new System.Drawing.Size(231, 28);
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
            this.cmbPais.Size = new System.Drawing.Size(225, 21);
            this.cmbPais.TabIndex = 17;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(8, 122);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(77, 15);
            this.lblEstado.TabIndex = 74;
            this.lblEstado.Text = "LOC_ESTADO";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlEstados
            // 
            this.pnlEstados.Controls.Add(this.cmbEstado);
            this.pnlEstados.Location = new System.Drawing.Point(105, 117);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 73;
            // 
            // cmbEstado
            // 
            this.cmbEstado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.IntegralHeight = false;
            this.cmbEstado.ItemHeight = 13;
            this.cmbEstado.Location = new System.Drawing.Point(3, 3);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(225, 21);
            this.cmbEstado.TabIndex = 17;
            // 
            // pnlRangoCp
            // 
            this.pnlRangoCp.Controls.Add(this.txtRangoCP);
            this.pnlRangoCp.Location = new System.Drawing.Point(105, 192);
            this.pnlRangoCp.Name = "pnlRangoCp";
            this.pnlRangoCp.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlRangoCp.Size = new System.Drawing.Size(81, 28);
            this.pnlRangoCp.TabIndex = 68;
            // 
            // txtRangoCP
            // 
            this.txtRangoCP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRangoCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRangoCP.Location = new System.Drawing.Point(8, 6);
            this.txtRangoCP.Margin = new System.Windows.Forms.Padding(5);
            this.txtRangoCP.Name = "txtRangoCP";
            this.txtRangoCP.Size = new System.Drawing.Size(65, 13);
            this.txtRangoCP.TabIndex = 7;
            // 
            // lblRangoCP
            // 
            this.lblRangoCP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRangoCP.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRangoCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblRangoCP.Location = new System.Drawing.Point(8, 198);
            this.lblRangoCP.Name = "lblRangoCP";
            this.lblRangoCP.Size = new System.Drawing.Size(76, 15);
            this.lblRangoCP.TabIndex = 67;
            this.lblRangoCP.Text = "LOC_CP_INICIO";
            this.lblRangoCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mshFormulario
            // 
            ((System.Windows.Forms.Control)(this.mshFormulario)).BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            ((System.Windows.Forms.Control)(this.mshFormulario)).Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            ((System.Windows.Forms.Control)(this.mshFormulario)).Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            ((System.Windows.Forms.Control)(this.mshFormulario)).Name = "mshFormulario";
            ((System.Windows.Forms.Control)(this.mshFormulario)).Size = new System.Drawing.Size(350, 24);
            ((System.Windows.Forms.Control)(this.mshFormulario)).TabIndex = 61;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcion);
            this.pnlDescripcion.Location = new System.Drawing.Point(105, 39);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlDescripcion.TabIndex = 37;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(8, 6);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(215, 16);
            this.txtDescripcion.TabIndex = 7;
            // 
            // frmModalCrearReglaImpuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(360, 283);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearReglaImpuesto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_REGLA_IMPUESTOS";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCpFin.ResumeLayout(false);
            this.pnlCpFin.PerformLayout();
            this.pnlTasa.ResumeLayout(false);
            this.pnlDivisa.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.pnlRangoCp.ResumeLayout(false);
            this.pnlRangoCp.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlRangoCp;
        private System.Windows.Forms.TextBox txtRangoCP;
        private System.Windows.Forms.Label lblRangoCP;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Panel pnlEstados;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Panel pnlDivisa;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.Label lblTasa;
        private System.Windows.Forms.Panel pnlTasa;
        private System.Windows.Forms.ComboBox cmbTasa;
        private System.Windows.Forms.Panel pnlCpFin;
        private System.Windows.Forms.TextBox txtCpFin;
        private System.Windows.Forms.Label lblCpFin;
    }
}
