namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearPrecioEspecifico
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
            this.cmbCombinacion = new System.Windows.Forms.ComboBox();
            this.lblCombinacion = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.nudDesdeCantidad = new System.Windows.Forms.NumericUpDown();
            this.lblDesdeCantidad = new System.Windows.Forms.Label();
            this.nudPrecio = new System.Windows.Forms.NumericUpDown();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.chkMantenerPrecio = new System.Windows.Forms.CheckBox();
            this.nudReduccion = new System.Windows.Forms.NumericUpDown();
            this.lblReduccion = new System.Windows.Forms.Label();
            this.cmbTipoReduccion = new System.Windows.Forms.ComboBox();
            this.lblTipoReduccion = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lblDesde = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.lblHasta = new System.Windows.Forms.Label();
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
            // cmbCombinacion
            // 
            this.lblCombinacion.AutoSize = true;
            this.lblCombinacion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCombinacion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCombinacion.Location = new System.Drawing.Point(20, 45);
            this.lblCombinacion.Name = "lblCombinacion";
            this.lblCombinacion.Text = "CAT_COMBINACION";
            this.pnlPrincipal.Controls.Add(this.lblCombinacion);
            this.cmbCombinacion.Location = new System.Drawing.Point(20, 63);
            this.cmbCombinacion.Size = new System.Drawing.Size(240, 22);
            this.cmbCombinacion.Name = "cmbCombinacion";
            this.cmbCombinacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbCombinacion);
            // 
            // cmbGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGrupo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblGrupo.Location = new System.Drawing.Point(290, 45);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Text = "CLI_GROUP";
            this.pnlPrincipal.Controls.Add(this.lblGrupo);
            this.cmbGrupo.Location = new System.Drawing.Point(290, 63);
            this.cmbGrupo.Size = new System.Drawing.Size(240, 22);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbGrupo);
            // 
            // cmbPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPais.Location = new System.Drawing.Point(20, 95);
            this.lblPais.Name = "lblPais";
            this.lblPais.Text = "CLI_PAIS";
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.cmbPais.Location = new System.Drawing.Point(20, 113);
            this.cmbPais.Size = new System.Drawing.Size(240, 22);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbPais);
            // 
            // txtCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCliente.Location = new System.Drawing.Point(290, 95);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "CAT_ID_CLIENTE";
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.txtCliente.Location = new System.Drawing.Point(290, 113);
            this.txtCliente.Size = new System.Drawing.Size(240, 22);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Text = "0";
            this.pnlPrincipal.Controls.Add(this.txtCliente);
            // 
            // nudDesdeCantidad
            // 
            this.lblDesdeCantidad.AutoSize = true;
            this.lblDesdeCantidad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDesdeCantidad.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDesdeCantidad.Location = new System.Drawing.Point(20, 145);
            this.lblDesdeCantidad.Name = "lblDesdeCantidad";
            this.lblDesdeCantidad.Text = "CAT_DESDE_CANTIDAD";
            this.pnlPrincipal.Controls.Add(this.lblDesdeCantidad);
            this.nudDesdeCantidad.Location = new System.Drawing.Point(20, 163);
            this.nudDesdeCantidad.Size = new System.Drawing.Size(240, 22);
            this.nudDesdeCantidad.Name = "nudDesdeCantidad";
            this.nudDesdeCantidad.Minimum = 1M;
            this.nudDesdeCantidad.Maximum = 999999M;
            this.pnlPrincipal.Controls.Add(this.nudDesdeCantidad);
            // 
            // nudPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecio.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecio.Location = new System.Drawing.Point(290, 145);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Text = "CAT_PRECIO_SIN_IVA";
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.nudPrecio.Location = new System.Drawing.Point(290, 163);
            this.nudPrecio.Size = new System.Drawing.Size(240, 22);
            this.nudPrecio.Name = "nudPrecio";
            this.nudPrecio.DecimalPlaces = 6;
            this.nudPrecio.Maximum = 999999999M;
            this.pnlPrincipal.Controls.Add(this.nudPrecio);
            // 
            // chkMantenerPrecio
            // 
            this.chkMantenerPrecio.Location = new System.Drawing.Point(290, 175);
            this.chkMantenerPrecio.Name = "chkMantenerPrecio";
            this.chkMantenerPrecio.Text = "CAT_MANTENER_PRECIO";
            this.chkMantenerPrecio.Checked = true;
            this.chkMantenerPrecio.AutoSize = true;
            this.chkMantenerPrecio.CheckedChanged += new System.EventHandler(this.chkMantenerPrecio_CheckedChanged);
            this.pnlPrincipal.Controls.Add(this.chkMantenerPrecio);
            // 
            // nudReduccion
            // 
            this.lblReduccion.AutoSize = true;
            this.lblReduccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReduccion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReduccion.Location = new System.Drawing.Point(20, 200);
            this.lblReduccion.Name = "lblReduccion";
            this.lblReduccion.Text = "CLI_REDUCCION";
            this.pnlPrincipal.Controls.Add(this.lblReduccion);
            this.nudReduccion.Location = new System.Drawing.Point(20, 218);
            this.nudReduccion.Size = new System.Drawing.Size(240, 22);
            this.nudReduccion.Name = "nudReduccion";
            this.nudReduccion.DecimalPlaces = 6;
            this.nudReduccion.Maximum = 999999999M;
            this.pnlPrincipal.Controls.Add(this.nudReduccion);
            // 
            // cmbTipoReduccion
            // 
            this.lblTipoReduccion.AutoSize = true;
            this.lblTipoReduccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipoReduccion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTipoReduccion.Location = new System.Drawing.Point(290, 200);
            this.lblTipoReduccion.Name = "lblTipoReduccion";
            this.lblTipoReduccion.Text = "CAT_TIPO_REDUCCION";
            this.pnlPrincipal.Controls.Add(this.lblTipoReduccion);
            this.cmbTipoReduccion.Location = new System.Drawing.Point(290, 218);
            this.cmbTipoReduccion.Size = new System.Drawing.Size(240, 22);
            this.cmbTipoReduccion.Name = "cmbTipoReduccion";
            this.cmbTipoReduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbTipoReduccion);
            // 
            // dtpDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDesde.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDesde.Location = new System.Drawing.Point(20, 255);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Text = "CLI_DESDE";
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.dtpDesde.Location = new System.Drawing.Point(20, 273);
            this.dtpDesde.Size = new System.Drawing.Size(240, 22);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.ShowCheckBox = true;
            this.dtpDesde.Checked = false;
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            // 
            // dtpHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHasta.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblHasta.Location = new System.Drawing.Point(290, 255);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Text = "CLI_HASTA";
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.dtpHasta.Location = new System.Drawing.Point(290, 273);
            this.dtpHasta.Size = new System.Drawing.Size(240, 22);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.ShowCheckBox = true;
            this.dtpHasta.Checked = false;
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(290, 375);
            this.btnGuardar.Size = new System.Drawing.Size(115, 36);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(415, 375);
            this.btnCancelar.Size = new System.Drawing.Size(115, 36);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CAT_CANCELAR";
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
            // frmModalCrearPrecioEspecifico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(560, 430);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearPrecioEspecifico";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_PRECIO_ESPECIFICO";
            this.Load += new System.EventHandler(this.frmModalCrearPrecioEspecifico_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ComboBox cmbCombinacion;
        private System.Windows.Forms.Label lblCombinacion;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.ComboBox cmbPais;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.NumericUpDown nudDesdeCantidad;
        private System.Windows.Forms.Label lblDesdeCantidad;
        private System.Windows.Forms.NumericUpDown nudPrecio;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.CheckBox chkMantenerPrecio;
        private System.Windows.Forms.NumericUpDown nudReduccion;
        private System.Windows.Forms.Label lblReduccion;
        private System.Windows.Forms.ComboBox cmbTipoReduccion;
        private System.Windows.Forms.Label lblTipoReduccion;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
