namespace ValvaVan.View.Tpv
{
    partial class frmModalLoyaltyCreateOffer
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
            this.chkSoloImporte = new System.Windows.Forms.CheckBox();
            this.nudSoloImporte = new Velvavan.NumericUpDownButtons();
            this.chkLimitarDescuento = new System.Windows.Forms.CheckBox();
            this.nudLimitarDescuento = new Velvavan.NumericUpDownButtons();
            this.chkUnaVezDia = new System.Windows.Forms.CheckBox();
            this.chkUnaVezCampana = new System.Windows.Forms.CheckBox();
            this.chkPuntos = new System.Windows.Forms.CheckBox();
            this.nudPuntos = new Velvavan.NumericUpDownButtons();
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
            this.pnlPrincipal.Controls.Add(this.chkSoloImporte);
            this.pnlPrincipal.Controls.Add(this.nudSoloImporte);
            this.pnlPrincipal.Controls.Add(this.chkLimitarDescuento);
            this.pnlPrincipal.Controls.Add(this.nudLimitarDescuento);
            this.pnlPrincipal.Controls.Add(this.chkUnaVezDia);
            this.pnlPrincipal.Controls.Add(this.chkUnaVezCampana);
            this.pnlPrincipal.Controls.Add(this.chkPuntos);
            this.pnlPrincipal.Controls.Add(this.nudPuntos);
            this.pnlPrincipal.Controls.Add(this.lblCabecera);
            this.pnlPrincipal.Controls.Add(this.txtCabecera);
            this.pnlPrincipal.Controls.Add(this.lblPie);
            this.pnlPrincipal.Controls.Add(this.txtPie);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Font = new System.Drawing.Font("Calibri", 11F);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(545, 455);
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
            this.mshFormulario.Size = new System.Drawing.Size(545, 24);
            this.mshFormulario.TabIndex = 99;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(15, 40);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(200, 22);
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "TPV_DESCRIPCION";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(230, 37);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(300, 26);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.MaxLength = 255;
            // 
            // chkSoloImporte
            // 
            this.chkSoloImporte.Location = new System.Drawing.Point(15, 75);
            this.chkSoloImporte.Name = "chkSoloImporte";
            this.chkSoloImporte.Size = new System.Drawing.Size(210, 30);
            this.chkSoloImporte.TabIndex = 3;
            this.chkSoloImporte.Text = "LOY_OFERTA_SOLO_IMPORTE";
            // 
            // nudSoloImporte
            // 
            this.nudSoloImporte.Location = new System.Drawing.Point(230, 73);
            this.nudSoloImporte.Name = "nudSoloImporte";
            this.nudSoloImporte.Size = new System.Drawing.Size(300, 34);
            this.nudSoloImporte.TabIndex = 4;
            this.nudSoloImporte.DecimalPlaces = 2;
            this.nudSoloImporte.Maximum = 99999999;
            this.nudSoloImporte.Minimum = 0;
            // 
            // chkLimitarDescuento
            // 
            this.chkLimitarDescuento.Location = new System.Drawing.Point(15, 117);
            this.chkLimitarDescuento.Name = "chkLimitarDescuento";
            this.chkLimitarDescuento.Size = new System.Drawing.Size(210, 30);
            this.chkLimitarDescuento.TabIndex = 5;
            this.chkLimitarDescuento.Text = "LOY_LIMITAR_DESCUENTO";
            // 
            // nudLimitarDescuento
            // 
            this.nudLimitarDescuento.Location = new System.Drawing.Point(230, 115);
            this.nudLimitarDescuento.Name = "nudLimitarDescuento";
            this.nudLimitarDescuento.Size = new System.Drawing.Size(300, 34);
            this.nudLimitarDescuento.TabIndex = 6;
            this.nudLimitarDescuento.DecimalPlaces = 1;
            this.nudLimitarDescuento.Maximum = 99999999;
            this.nudLimitarDescuento.Minimum = 0;
            // 
            // chkUnaVezDia
            // 
            this.chkUnaVezDia.Location = new System.Drawing.Point(15, 159);
            this.chkUnaVezDia.Name = "chkUnaVezDia";
            this.chkUnaVezDia.Size = new System.Drawing.Size(515, 30);
            this.chkUnaVezDia.TabIndex = 7;
            this.chkUnaVezDia.Text = "LOY_UNA_VEZ_DIA";
            // 
            // chkUnaVezCampana
            // 
            this.chkUnaVezCampana.Location = new System.Drawing.Point(15, 194);
            this.chkUnaVezCampana.Name = "chkUnaVezCampana";
            this.chkUnaVezCampana.Size = new System.Drawing.Size(515, 30);
            this.chkUnaVezCampana.TabIndex = 8;
            this.chkUnaVezCampana.Text = "LOY_UNA_VEZ_CAMPANA";
            // 
            // chkPuntos
            // 
            this.chkPuntos.Location = new System.Drawing.Point(15, 231);
            this.chkPuntos.Name = "chkPuntos";
            this.chkPuntos.Size = new System.Drawing.Size(210, 30);
            this.chkPuntos.TabIndex = 9;
            this.chkPuntos.Text = "LOY_PUNTOS_RESTAR";
            // 
            // nudPuntos
            // 
            this.nudPuntos.Location = new System.Drawing.Point(230, 229);
            this.nudPuntos.Name = "nudPuntos";
            this.nudPuntos.Size = new System.Drawing.Size(300, 34);
            this.nudPuntos.TabIndex = 10;
            this.nudPuntos.DecimalPlaces = 0;
            this.nudPuntos.Maximum = 9999999;
            this.nudPuntos.Minimum = 0;
            // 
            // lblCabecera
            // 
            this.lblCabecera.Location = new System.Drawing.Point(15, 275);
            this.lblCabecera.Name = "lblCabecera";
            this.lblCabecera.Size = new System.Drawing.Size(200, 22);
            this.lblCabecera.TabIndex = 11;
            this.lblCabecera.Text = "LOY_TEXTO_CABECERA";
            // 
            // txtCabecera
            // 
            this.txtCabecera.Location = new System.Drawing.Point(15, 300);
            this.txtCabecera.Name = "txtCabecera";
            this.txtCabecera.Size = new System.Drawing.Size(255, 80);
            this.txtCabecera.TabIndex = 12;
            this.txtCabecera.MaxLength = 255;
            this.txtCabecera.Multiline = true;
            // 
            // lblPie
            // 
            this.lblPie.Location = new System.Drawing.Point(275, 275);
            this.lblPie.Name = "lblPie";
            this.lblPie.Size = new System.Drawing.Size(200, 22);
            this.lblPie.TabIndex = 13;
            this.lblPie.Text = "LOY_TEXTO_PIE";
            // 
            // txtPie
            // 
            this.txtPie.Location = new System.Drawing.Point(275, 300);
            this.txtPie.Name = "txtPie";
            this.txtPie.Size = new System.Drawing.Size(255, 80);
            this.txtPie.TabIndex = 14;
            this.txtPie.MaxLength = 255;
            this.txtPie.Multiline = true;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(370, 392);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 50);
            this.btnGuardar.TabIndex = 90;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalLoyaltyCreateOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(555, 465);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalLoyaltyCreateOffer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOY_OFERTA";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.CheckBox chkSoloImporte;
        private Velvavan.NumericUpDownButtons nudSoloImporte;
        private System.Windows.Forms.CheckBox chkLimitarDescuento;
        private Velvavan.NumericUpDownButtons nudLimitarDescuento;
        private System.Windows.Forms.CheckBox chkUnaVezDia;
        private System.Windows.Forms.CheckBox chkUnaVezCampana;
        private System.Windows.Forms.CheckBox chkPuntos;
        private Velvavan.NumericUpDownButtons nudPuntos;
        private System.Windows.Forms.Label lblCabecera;
        private System.Windows.Forms.TextBox txtCabecera;
        private System.Windows.Forms.Label lblPie;
        private System.Windows.Forms.TextBox txtPie;
        private System.Windows.Forms.Button btnGuardar;
    }
}
