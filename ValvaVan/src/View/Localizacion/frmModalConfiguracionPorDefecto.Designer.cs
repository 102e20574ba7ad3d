namespace ValvaVan.View.Localizacion
{
    partial class frmModalConfiguracionPorDefecto
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalConfiguracionPorDefecto));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblZonaDef = new System.Windows.Forms.Label();
            this.pnlZonaHoraria = new System.Windows.Forms.Panel();
            this.cmbZonaHoraria = new System.Windows.Forms.ComboBox();
            this.lblMonedaDef = new System.Windows.Forms.Label();
            this.pnlDistancia = new System.Windows.Forms.Panel();
            this.txtDistancia = new System.Windows.Forms.TextBox();
            this.lblDist = new System.Windows.Forms.Label();
            this.pnlMedida = new System.Windows.Forms.Panel();
            this.txtMedida = new System.Windows.Forms.TextBox();
            this.lblMed = new System.Windows.Forms.Label();
            this.pnlVol = new System.Windows.Forms.Panel();
            this.txtVol = new System.Windows.Forms.TextBox();
            this.lblVol = new System.Windows.Forms.Label();
            this.lblIdiomaDef = new System.Windows.Forms.Label();
            this.pnlIdiomaDef = new System.Windows.Forms.Panel();
            this.cmbIdiomaDef = new System.Windows.Forms.ComboBox();
            this.pnlDivisaDef = new System.Windows.Forms.Panel();
            this.cmbMonedaDef = new System.Windows.Forms.ComboBox();
            this.lblPaisDef = new System.Windows.Forms.Label();
            this.pnlPaisDef = new System.Windows.Forms.Panel();
            this.cmbPaisDef = new System.Windows.Forms.ComboBox();
            this.pnlPeso = new System.Windows.Forms.Panel();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.lblPeso = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlZonaHoraria.SuspendLayout();
            this.pnlDistancia.SuspendLayout();
            this.pnlMedida.SuspendLayout();
            this.pnlVol.SuspendLayout();
            this.pnlIdiomaDef.SuspendLayout();
            this.pnlDivisaDef.SuspendLayout();
            this.pnlPaisDef.SuspendLayout();
            this.pnlPeso.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(324, 266);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblZonaDef);
            this.pnlPrincipal.Controls.Add(this.pnlZonaHoraria);
            this.pnlPrincipal.Controls.Add(this.lblMonedaDef);
            this.pnlPrincipal.Controls.Add(this.pnlDistancia);
            this.pnlPrincipal.Controls.Add(this.lblDist);
            this.pnlPrincipal.Controls.Add(this.pnlMedida);
            this.pnlPrincipal.Controls.Add(this.lblMed);
            this.pnlPrincipal.Controls.Add(this.pnlVol);
            this.pnlPrincipal.Controls.Add(this.lblVol);
            this.pnlPrincipal.Controls.Add(this.lblIdiomaDef);
            this.pnlPrincipal.Controls.Add(this.pnlIdiomaDef);
            this.pnlPrincipal.Controls.Add(this.pnlDivisaDef);
            this.pnlPrincipal.Controls.Add(this.lblPaisDef);
            this.pnlPrincipal.Controls.Add(this.pnlPaisDef);
            this.pnlPrincipal.Controls.Add(this.pnlPeso);
            this.pnlPrincipal.Controls.Add(this.lblPeso);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(419, 296);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mshFormulario_MouseDown);
            // 
            // lblZonaDef
            // 
            this.lblZonaDef.AutoSize = true;
            this.lblZonaDef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZonaDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblZonaDef.Location = new System.Drawing.Point(25, 160);
            this.lblZonaDef.Name = "lblZonaDef";
            this.lblZonaDef.Size = new System.Drawing.Size(97, 15);
            this.lblZonaDef.TabIndex = 87;
            this.lblZonaDef.Text = "LOC_ZONA_HOR";
            this.lblZonaDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZonaHoraria
            // 
            this.pnlZonaHoraria.Controls.Add(this.cmbZonaHoraria);
            this.pnlZonaHoraria.Location = new System.Drawing.Point(161, 155);
            this.pnlZonaHoraria.Margin = new System.Windows.Forms.Padding(0);
            this.pnlZonaHoraria.Name = "pnlZonaHoraria";
            this.pnlZonaHoraria.Padding = new System.Windows.Forms.Padding(3);
            this.pnlZonaHoraria.Size = new System.Drawing.Size(231, 28);
            this.pnlZonaHoraria.TabIndex = 86;
            // 
            // cmbZonaHoraria
            // 
            this.cmbZonaHoraria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbZonaHoraria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaHoraria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbZonaHoraria.FormattingEnabled = true;
            this.cmbZonaHoraria.IntegralHeight = false;
            this.cmbZonaHoraria.ItemHeight = 13;
            this.cmbZonaHoraria.Location = new System.Drawing.Point(3, 3);
            this.cmbZonaHoraria.Name = "cmbZonaHoraria";
            this.cmbZonaHoraria.Size = new System.Drawing.Size(225, 21);
            this.cmbZonaHoraria.TabIndex = 17;
            // 
            // lblMonedaDef
            // 
            this.lblMonedaDef.AutoSize = true;
            this.lblMonedaDef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMonedaDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMonedaDef.Location = new System.Drawing.Point(25, 119);
            this.lblMonedaDef.Name = "lblMonedaDef";
            this.lblMonedaDef.Size = new System.Drawing.Size(112, 15);
            this.lblMonedaDef.TabIndex = 85;
            this.lblMonedaDef.Text = "LOC_MONEDA_DEF";
            this.lblMonedaDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDistancia
            // 
            this.pnlDistancia.Controls.Add(this.txtDistancia);
            this.pnlDistancia.Location = new System.Drawing.Point(311, 193);
            this.pnlDistancia.Name = "pnlDistancia";
            this.pnlDistancia.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDistancia.Size = new System.Drawing.Size(81, 28);
            this.pnlDistancia.TabIndex = 84;
            // 
            // txtDistancia
            // 
            this.txtDistancia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDistancia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDistancia.Location = new System.Drawing.Point(8, 6);
            this.txtDistancia.Margin = new System.Windows.Forms.Padding(5);
            this.txtDistancia.Name = "txtDistancia";
            this.txtDistancia.Size = new System.Drawing.Size(65, 13);
            this.txtDistancia.TabIndex = 7;
            // 
            // lblDist
            // 
            this.lblDist.AutoSize = true;
            this.lblDist.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDist.Location = new System.Drawing.Point(217, 199);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(92, 15);
            this.lblDist.TabIndex = 83;
            this.lblDist.Text = "LOC_DISTANCIA";
            this.lblDist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMedida
            // 
            this.pnlMedida.Controls.Add(this.txtMedida);
            this.pnlMedida.Location = new System.Drawing.Point(311, 227);
            this.pnlMedida.Name = "pnlMedida";
            this.pnlMedida.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMedida.Size = new System.Drawing.Size(81, 28);
            this.pnlMedida.TabIndex = 82;
            // 
            // txtMedida
            // 
            this.txtMedida.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMedida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMedida.Location = new System.Drawing.Point(8, 6);
            this.txtMedida.Margin = new System.Windows.Forms.Padding(5);
            this.txtMedida.Name = "txtMedida";
            this.txtMedida.Size = new System.Drawing.Size(65, 13);
            this.txtMedida.TabIndex = 7;
            // 
            // lblMed
            // 
            this.lblMed.AutoSize = true;
            this.lblMed.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMed.Location = new System.Drawing.Point(217, 233);
            this.lblMed.Name = "lblMed";
            this.lblMed.Size = new System.Drawing.Size(79, 15);
            this.lblMed.TabIndex = 81;
            this.lblMed.Text = "LOC_MEDIDA";
            this.lblMed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlVol
            // 
            this.pnlVol.Controls.Add(this.txtVol);
            this.pnlVol.Location = new System.Drawing.Point(105, 227);
            this.pnlVol.Name = "pnlVol";
            this.pnlVol.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlVol.Size = new System.Drawing.Size(81, 28);
            this.pnlVol.TabIndex = 80;
            // 
            // txtVol
            // 
            this.txtVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVol.Location = new System.Drawing.Point(8, 6);
            this.txtVol.Margin = new System.Windows.Forms.Padding(5);
            this.txtVol.Name = "txtVol";
            this.txtVol.Size = new System.Drawing.Size(65, 13);
            this.txtVol.TabIndex = 7;
            // 
            // lblVol
            // 
            this.lblVol.AutoSize = true;
            this.lblVol.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblVol.Location = new System.Drawing.Point(25, 233);
            this.lblVol.Name = "lblVol";
            this.lblVol.Size = new System.Drawing.Size(58, 15);
            this.lblVol.TabIndex = 79;
            this.lblVol.Text = "LOC_VOL";
            this.lblVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIdiomaDef
            // 
            this.lblIdiomaDef.AutoSize = true;
            this.lblIdiomaDef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdiomaDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblIdiomaDef.Location = new System.Drawing.Point(25, 40);
            this.lblIdiomaDef.Name = "lblIdiomaDef";
            this.lblIdiomaDef.Size = new System.Drawing.Size(103, 15);
            this.lblIdiomaDef.TabIndex = 78;
            this.lblIdiomaDef.Text = "LOC_IDIOMA_DEF";
            this.lblIdiomaDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlIdiomaDef
            // 
            this.pnlIdiomaDef.Controls.Add(this.cmbIdiomaDef);
            this.pnlIdiomaDef.Location = new System.Drawing.Point(161, 35);
            this.pnlIdiomaDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIdiomaDef.Name = "pnlIdiomaDef";
            this.pnlIdiomaDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlIdiomaDef.Size = new System.Drawing.Size(231, 28);
            this.pnlIdiomaDef.TabIndex = 77;
            // 
            // cmbIdiomaDef
            // 
            this.cmbIdiomaDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIdiomaDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdiomaDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIdiomaDef.FormattingEnabled = true;
            this.cmbIdiomaDef.IntegralHeight = false;
            this.cmbIdiomaDef.ItemHeight = 13;
            this.cmbIdiomaDef.Location = new System.Drawing.Point(3, 3);
            this.cmbIdiomaDef.Name = "cmbIdiomaDef";
            this.cmbIdiomaDef.Size = new System.Drawing.Size(225, 21);
            this.cmbIdiomaDef.TabIndex = 17;
            // 
            // pnlDivisaDef
            // 
            this.pnlDivisaDef.Controls.Add(this.cmbMonedaDef);
            this.pnlDivisaDef.Location = new System.Drawing.Point(161, 114);
            this.pnlDivisaDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDivisaDef.Name = "pnlDivisaDef";
            this.pnlDivisaDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDivisaDef.Size = new System.Drawing.Size(231, 28);
            this.pnlDivisaDef.TabIndex = 75;
            // 
            // cmbMonedaDef
            // 
            this.cmbMonedaDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMonedaDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonedaDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMonedaDef.FormattingEnabled = true;
            this.cmbMonedaDef.IntegralHeight = false;
            this.cmbMonedaDef.ItemHeight = 13;
            this.cmbMonedaDef.Location = new System.Drawing.Point(3, 3);
            this.cmbMonedaDef.Name = "cmbMonedaDef";
            this.cmbMonedaDef.Size = new System.Drawing.Size(225, 21);
            this.cmbMonedaDef.TabIndex = 17;
            // 
            // lblPaisDef
            // 
            this.lblPaisDef.AutoSize = true;
            this.lblPaisDef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPaisDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPaisDef.Location = new System.Drawing.Point(25, 80);
            this.lblPaisDef.Name = "lblPaisDef";
            this.lblPaisDef.Size = new System.Drawing.Size(84, 15);
            this.lblPaisDef.TabIndex = 74;
            this.lblPaisDef.Text = "LOC_PAIS_DEF";
            this.lblPaisDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPaisDef
            // 
            this.pnlPaisDef.Controls.Add(this.cmbPaisDef);
            this.pnlPaisDef.Location = new System.Drawing.Point(161, 75);
            this.pnlPaisDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPaisDef.Name = "pnlPaisDef";
            this.pnlPaisDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPaisDef.Size = new System.Drawing.Size(231, 28);
            this.pnlPaisDef.TabIndex = 73;
            // 
            // cmbPaisDef
            // 
            this.cmbPaisDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPaisDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaisDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPaisDef.FormattingEnabled = true;
            this.cmbPaisDef.IntegralHeight = false;
            this.cmbPaisDef.ItemHeight = 13;
            this.cmbPaisDef.Location = new System.Drawing.Point(3, 3);
            this.cmbPaisDef.Name = "cmbPaisDef";
            this.cmbPaisDef.Size = new System.Drawing.Size(225, 21);
            this.cmbPaisDef.TabIndex = 17;
            // 
            // pnlPeso
            // 
            this.pnlPeso.Controls.Add(this.txtPeso);
            this.pnlPeso.Location = new System.Drawing.Point(105, 193);
            this.pnlPeso.Name = "pnlPeso";
            this.pnlPeso.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPeso.Size = new System.Drawing.Size(81, 28);
            this.pnlPeso.TabIndex = 68;
            // 
            // txtPeso
            // 
            this.txtPeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeso.Location = new System.Drawing.Point(8, 6);
            this.txtPeso.Margin = new System.Windows.Forms.Padding(5);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(65, 13);
            this.txtPeso.TabIndex = 7;
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPeso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPeso.Location = new System.Drawing.Point(25, 199);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(63, 15);
            this.lblPeso.TabIndex = 67;
            this.lblPeso.Text = "LOC_PESO";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.mshFormulario.Size = new System.Drawing.Size(419, 24);
            this.mshFormulario.TabIndex = 61;
            this.mshFormulario.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mshFormulario_MouseDown);
            // 
            // frmModalConfiguracionPorDefecto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(429, 306);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalConfiguracionPorDefecto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CONFIGURACION_LOCALIZACION";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mshFormulario_MouseDown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlZonaHoraria.ResumeLayout(false);
            this.pnlDistancia.ResumeLayout(false);
            this.pnlDistancia.PerformLayout();
            this.pnlMedida.ResumeLayout(false);
            this.pnlMedida.PerformLayout();
            this.pnlVol.ResumeLayout(false);
            this.pnlVol.PerformLayout();
            this.pnlIdiomaDef.ResumeLayout(false);
            this.pnlDivisaDef.ResumeLayout(false);
            this.pnlPaisDef.ResumeLayout(false);
            this.pnlPeso.ResumeLayout(false);
            this.pnlPeso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPeso;
        private System.Windows.Forms.TextBox txtPeso;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.Label lblPaisDef;
        private System.Windows.Forms.Panel pnlPaisDef;
        private System.Windows.Forms.ComboBox cmbPaisDef;
        private System.Windows.Forms.Panel pnlDivisaDef;
        private System.Windows.Forms.ComboBox cmbMonedaDef;
        private System.Windows.Forms.Label lblIdiomaDef;
        private System.Windows.Forms.Panel pnlIdiomaDef;
        private System.Windows.Forms.ComboBox cmbIdiomaDef;
        private System.Windows.Forms.Label lblMonedaDef;
        private System.Windows.Forms.Panel pnlDistancia;
        private System.Windows.Forms.TextBox txtDistancia;
        private System.Windows.Forms.Label lblDist;
        private System.Windows.Forms.Panel pnlMedida;
        private System.Windows.Forms.TextBox txtMedida;
        private System.Windows.Forms.Label lblMed;
        private System.Windows.Forms.Panel pnlVol;
        private System.Windows.Forms.TextBox txtVol;
        private System.Windows.Forms.Label lblVol;
        private System.Windows.Forms.Label lblZonaDef;
        private System.Windows.Forms.Panel pnlZonaHoraria;
        private System.Windows.Forms.ComboBox cmbZonaHoraria;
    }
}
