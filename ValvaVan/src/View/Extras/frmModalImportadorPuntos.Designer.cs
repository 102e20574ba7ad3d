namespace ValvaVan.View.Extras
{
    partial class frmModalImportadorPuntos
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
            this.txtFichero = new System.Windows.Forms.TextBox();
            this.btnSeleccionarFichero = new System.Windows.Forms.Button();
            this.lblSeparador = new System.Windows.Forms.Label();
            this.txtSeparador = new System.Windows.Forms.TextBox();
            this.chkIgnorarPrimera = new System.Windows.Forms.CheckBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.cmbClave = new System.Windows.Forms.ComboBox();
            this.rdSumar = new System.Windows.Forms.RadioButton();
            this.rdReemplazar = new System.Windows.Forms.RadioButton();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
            this.ofdFichero = new System.Windows.Forms.OpenFileDialog();
            this.ofdFichero.Filter = "text Files(*.TXT;*.CSV)|*.TXT;*.CSV";
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.txtFichero);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarFichero);
            this.pnlPrincipal.Controls.Add(this.lblSeparador);
            this.pnlPrincipal.Controls.Add(this.txtSeparador);
            this.pnlPrincipal.Controls.Add(this.chkIgnorarPrimera);
            this.pnlPrincipal.Controls.Add(this.lblClave);
            this.pnlPrincipal.Controls.Add(this.cmbClave);
            this.pnlPrincipal.Controls.Add(this.rdSumar);
            this.pnlPrincipal.Controls.Add(this.rdReemplazar);
            this.pnlPrincipal.Controls.Add(this.lblResultado);
            this.pnlPrincipal.Controls.Add(this.btnImportar);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(450, 250);
            this.pnlPrincipal.Name = "pnlPrincipal";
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
            this.mshFormulario.Size = new System.Drawing.Size(450, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // txtFichero
            // 
            this.txtFichero.Location = new System.Drawing.Point(12, 40);
            this.txtFichero.Size = new System.Drawing.Size(300, 20);
            this.txtFichero.ReadOnly = true;
            this.txtFichero.Name = "txtFichero";
            this.txtFichero.TabIndex = 2;
            // 
            // btnSeleccionarFichero
            // 
            this.btnSeleccionarFichero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarFichero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarFichero.Location = new System.Drawing.Point(318, 37);
            this.btnSeleccionarFichero.Size = new System.Drawing.Size(120, 26);
            this.btnSeleccionarFichero.Text = "EXT_SELECCIONAR";
            this.btnSeleccionarFichero.UseVisualStyleBackColor = false;
            this.btnSeleccionarFichero.Name = "btnSeleccionarFichero";
            this.btnSeleccionarFichero.TabIndex = 3;
            this.btnSeleccionarFichero.Click += new System.EventHandler(this.btnSeleccionarFichero_Click);
            // 
            // lblSeparador
            // 
            this.lblSeparador.Location = new System.Drawing.Point(12, 75);
            this.lblSeparador.Size = new System.Drawing.Size(200, 20);
            this.lblSeparador.Text = "EXT_SEPARADOR_COLUMNAS";
            this.lblSeparador.Name = "lblSeparador";
            this.lblSeparador.TabIndex = 4;
            // 
            // txtSeparador
            // 
            this.txtSeparador.Location = new System.Drawing.Point(218, 72);
            this.txtSeparador.Size = new System.Drawing.Size(30, 20);
            this.txtSeparador.Text = ";";
            this.txtSeparador.Name = "txtSeparador";
            this.txtSeparador.TabIndex = 5;
            // 
            // chkIgnorarPrimera
            // 
            this.chkIgnorarPrimera.Location = new System.Drawing.Point(12, 100);
            this.chkIgnorarPrimera.Size = new System.Drawing.Size(300, 20);
            this.chkIgnorarPrimera.Checked = true;
            this.chkIgnorarPrimera.Text = "EXT_IGNORAR_PRIMER_ITEM";
            this.chkIgnorarPrimera.Name = "chkIgnorarPrimera";
            this.chkIgnorarPrimera.TabIndex = 6;
            // 
            // lblClave
            // 
            this.lblClave.Location = new System.Drawing.Point(12, 130);
            this.lblClave.Size = new System.Drawing.Size(200, 20);
            this.lblClave.Text = "EXT_CLAVE_CLIENTE";
            this.lblClave.Name = "lblClave";
            this.lblClave.TabIndex = 7;
            // 
            // cmbClave
            // 
            this.cmbClave.Location = new System.Drawing.Point(218, 127);
            this.cmbClave.Size = new System.Drawing.Size(220, 21);
            this.cmbClave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClave.Items.AddRange(new object[] { "ALM_ID", "EXT_EMAIL", "EAN13" });
            this.cmbClave.Name = "cmbClave";
            this.cmbClave.TabIndex = 8;
            // 
            // rdSumar
            // 
            this.rdSumar.Location = new System.Drawing.Point(12, 160);
            this.rdSumar.Size = new System.Drawing.Size(200, 20);
            this.rdSumar.Checked = true;
            this.rdSumar.Text = "EXT_SUMAR_PUNTOS";
            this.rdSumar.Name = "rdSumar";
            this.rdSumar.TabIndex = 9;
            // 
            // rdReemplazar
            // 
            this.rdReemplazar.Location = new System.Drawing.Point(218, 160);
            this.rdReemplazar.Size = new System.Drawing.Size(220, 20);
            this.rdReemplazar.Text = "EXT_REEMPLAZAR_PUNTOS";
            this.rdReemplazar.Name = "rdReemplazar";
            this.rdReemplazar.TabIndex = 10;
            // 
            // lblResultado
            // 
            this.lblResultado.Location = new System.Drawing.Point(12, 210);
            this.lblResultado.Size = new System.Drawing.Size(280, 20);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.TabIndex = 11;
            // 
            // btnImportar
            // 
            this.btnImportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportar.Location = new System.Drawing.Point(318, 200);
            this.btnImportar.Size = new System.Drawing.Size(120, 30);
            this.btnImportar.Text = "EXT_GUARDAR";
            this.btnImportar.UseVisualStyleBackColor = false;
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.TabIndex = 12;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // frmModalImportadorPuntos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalImportadorPuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXT_IMPORTADOR_PUNTOS";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdFichero;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TextBox txtFichero;
        private System.Windows.Forms.Button btnSeleccionarFichero;
        private System.Windows.Forms.Label lblSeparador;
        private System.Windows.Forms.TextBox txtSeparador;
        private System.Windows.Forms.CheckBox chkIgnorarPrimera;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.ComboBox cmbClave;
        private System.Windows.Forms.RadioButton rdSumar;
        private System.Windows.Forms.RadioButton rdReemplazar;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnImportar;
    }
}
