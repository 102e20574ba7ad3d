namespace ValvaVan.View.Tpv
{
    partial class frmModalLoyaltyCreateCamp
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
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lblHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.chkRenovacion = new System.Windows.Forms.CheckBox();
            this.lblOfertaMin = new System.Windows.Forms.Label();
            this.nudOfertaMin = new Velvavan.NumericUpDownButtons();
            this.lblOfertaMax = new System.Windows.Forms.Label();
            this.nudOfertaMax = new Velvavan.NumericUpDownButtons();
            this.chkCompraMinima = new System.Windows.Forms.CheckBox();
            this.nudCompraMinima = new Velvavan.NumericUpDownButtons();
            this.lblOfertas = new System.Windows.Forms.Label();
            this.clbOfertas = new System.Windows.Forms.CheckedListBox();
            this.lblCabecera = new System.Windows.Forms.Label();
            this.txtCabecera = new System.Windows.Forms.TextBox();
            this.lblPie = new System.Windows.Forms.Label();
            this.txtPie = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.txtDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblCodigo);
            this.pnlPrincipal.Controls.Add(this.txtCodigo);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.chkRenovacion);
            this.pnlPrincipal.Controls.Add(this.lblOfertaMin);
            this.pnlPrincipal.Controls.Add(this.nudOfertaMin);
            this.pnlPrincipal.Controls.Add(this.lblOfertaMax);
            this.pnlPrincipal.Controls.Add(this.nudOfertaMax);
            this.pnlPrincipal.Controls.Add(this.chkCompraMinima);
            this.pnlPrincipal.Controls.Add(this.nudCompraMinima);
            this.pnlPrincipal.Controls.Add(this.lblOfertas);
            this.pnlPrincipal.Controls.Add(this.clbOfertas);
            this.pnlPrincipal.Controls.Add(this.lblCabecera);
            this.pnlPrincipal.Controls.Add(this.txtCabecera);
            this.pnlPrincipal.Controls.Add(this.lblPie);
            this.pnlPrincipal.Controls.Add(this.txtPie);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Font = new System.Drawing.Font("Calibri", 11F);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(785, 520);
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(785, 24);
            this.mshFormulario.TabIndex = 99;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(15, 40);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(150, 22);
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "TPV_DESCRIPCION";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(170, 37);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(250, 26);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.MaxLength = 255;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(15, 75);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(150, 22);
            this.lblCodigo.TabIndex = 3;
            this.lblCodigo.Text = "TPV_REFERENCIA";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(170, 72);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(250, 26);
            this.txtCodigo.TabIndex = 4;
            this.txtCodigo.MaxLength = 25;
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(15, 110);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(150, 22);
            this.lblDesde.TabIndex = 5;
            this.lblDesde.Text = "COM_FECHA_DESDE";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(170, 107);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(250, 26);
            this.dtpDesde.TabIndex = 6;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(15, 145);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(150, 22);
            this.lblHasta.TabIndex = 7;
            this.lblHasta.Text = "TPV_HASTA";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(170, 142);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(250, 26);
            this.dtpHasta.TabIndex = 8;
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkRenovacion
            // 
            this.chkRenovacion.Location = new System.Drawing.Point(15, 177);
            this.chkRenovacion.Name = "chkRenovacion";
            this.chkRenovacion.Size = new System.Drawing.Size(405, 28);
            this.chkRenovacion.TabIndex = 9;
            this.chkRenovacion.Text = "LOY_RENOVACION_MESES";
            // 
            // lblOfertaMin
            // 
            this.lblOfertaMin.Location = new System.Drawing.Point(15, 215);
            this.lblOfertaMin.Name = "lblOfertaMin";
            this.lblOfertaMin.Size = new System.Drawing.Size(150, 22);
            this.lblOfertaMin.TabIndex = 10;
            this.lblOfertaMin.Text = "LOY_OFERTAS_MINIMO";
            // 
            // nudOfertaMin
            // 
            this.nudOfertaMin.Location = new System.Drawing.Point(170, 208);
            this.nudOfertaMin.Name = "nudOfertaMin";
            this.nudOfertaMin.Size = new System.Drawing.Size(250, 34);
            this.nudOfertaMin.TabIndex = 11;
            this.nudOfertaMin.Maximum = 100;
            this.nudOfertaMin.Minimum = 0;
            this.nudOfertaMin.Value = 3;
            // 
            // lblOfertaMax
            // 
            this.lblOfertaMax.Location = new System.Drawing.Point(15, 255);
            this.lblOfertaMax.Name = "lblOfertaMax";
            this.lblOfertaMax.Size = new System.Drawing.Size(150, 22);
            this.lblOfertaMax.TabIndex = 12;
            this.lblOfertaMax.Text = "LOY_OFERTAS_MAXIMO";
            // 
            // nudOfertaMax
            // 
            this.nudOfertaMax.Location = new System.Drawing.Point(170, 248);
            this.nudOfertaMax.Name = "nudOfertaMax";
            this.nudOfertaMax.Size = new System.Drawing.Size(250, 34);
            this.nudOfertaMax.TabIndex = 13;
            this.nudOfertaMax.Maximum = 100;
            this.nudOfertaMax.Minimum = 0;
            // 
            // chkCompraMinima
            // 
            this.chkCompraMinima.Location = new System.Drawing.Point(15, 292);
            this.chkCompraMinima.Name = "chkCompraMinima";
            this.chkCompraMinima.Size = new System.Drawing.Size(150, 28);
            this.chkCompraMinima.TabIndex = 14;
            this.chkCompraMinima.Text = "LOY_COMPRA_MINIMA";
            // 
            // nudCompraMinima
            // 
            this.nudCompraMinima.Location = new System.Drawing.Point(170, 288);
            this.nudCompraMinima.Name = "nudCompraMinima";
            this.nudCompraMinima.Size = new System.Drawing.Size(250, 34);
            this.nudCompraMinima.TabIndex = 15;
            this.nudCompraMinima.DecimalPlaces = 2;
            this.nudCompraMinima.Maximum = 99999999;
            this.nudCompraMinima.Minimum = 0;
            // 
            // lblOfertas
            // 
            this.lblOfertas.Location = new System.Drawing.Point(440, 40);
            this.lblOfertas.Name = "lblOfertas";
            this.lblOfertas.Size = new System.Drawing.Size(150, 22);
            this.lblOfertas.TabIndex = 16;
            this.lblOfertas.Text = "LOY_OFERTAS";
            // 
            // clbOfertas
            // 
            this.clbOfertas.Location = new System.Drawing.Point(440, 65);
            this.clbOfertas.Name = "clbOfertas";
            this.clbOfertas.Size = new System.Drawing.Size(330, 257);
            this.clbOfertas.TabIndex = 17;
            this.clbOfertas.CheckOnClick = true;
            this.clbOfertas.DisplayMember = "Nombre";
            this.clbOfertas.Font = new System.Drawing.Font("Calibri", 13F);
            // 
            // lblCabecera
            // 
            this.lblCabecera.Location = new System.Drawing.Point(15, 335);
            this.lblCabecera.Name = "lblCabecera";
            this.lblCabecera.Size = new System.Drawing.Size(150, 22);
            this.lblCabecera.TabIndex = 18;
            this.lblCabecera.Text = "LOY_TEXTO_CABECERA";
            // 
            // txtCabecera
            // 
            this.txtCabecera.Location = new System.Drawing.Point(15, 360);
            this.txtCabecera.Name = "txtCabecera";
            this.txtCabecera.Size = new System.Drawing.Size(370, 90);
            this.txtCabecera.TabIndex = 19;
            this.txtCabecera.Multiline = true;
            // 
            // lblPie
            // 
            this.lblPie.Location = new System.Drawing.Point(400, 335);
            this.lblPie.Name = "lblPie";
            this.lblPie.Size = new System.Drawing.Size(150, 22);
            this.lblPie.TabIndex = 20;
            this.lblPie.Text = "LOY_TEXTO_PIE";
            // 
            // txtPie
            // 
            this.txtPie.Location = new System.Drawing.Point(400, 360);
            this.txtPie.Name = "txtPie";
            this.txtPie.Size = new System.Drawing.Size(370, 90);
            this.txtPie.TabIndex = 21;
            this.txtPie.Multiline = true;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(610, 460);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 50);
            this.btnGuardar.TabIndex = 90;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalLoyaltyCreateCamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(795, 530);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalLoyaltyCreateCamp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOY_CAMPANA";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.CheckBox chkRenovacion;
        private System.Windows.Forms.Label lblOfertaMin;
        private Velvavan.NumericUpDownButtons nudOfertaMin;
        private System.Windows.Forms.Label lblOfertaMax;
        private Velvavan.NumericUpDownButtons nudOfertaMax;
        private System.Windows.Forms.CheckBox chkCompraMinima;
        private Velvavan.NumericUpDownButtons nudCompraMinima;
        private System.Windows.Forms.Label lblOfertas;
        private System.Windows.Forms.CheckedListBox clbOfertas;
        private System.Windows.Forms.Label lblCabecera;
        private System.Windows.Forms.TextBox txtCabecera;
        private System.Windows.Forms.Label lblPie;
        private System.Windows.Forms.TextBox txtPie;
        private System.Windows.Forms.Button btnGuardar;
    }
}
