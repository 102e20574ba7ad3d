namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearValorCaracteristica
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearValorCaracteristica));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblValor = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlMeta = new System.Windows.Forms.Panel();
            this.txtMeta = new System.Windows.Forms.TextBox();
            this.lblMeta = new System.Windows.Forms.Label();
            this.pnlURL = new System.Windows.Forms.Panel();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.lblURL = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlValor = new System.Windows.Forms.Panel();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.cdgColor = new System.Windows.Forms.ColorDialog();
            this.pnlPrincipal.SuspendLayout();
            this.pnlMeta.SuspendLayout();
            this.pnlURL.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlValor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(492, 305);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblValor.Location = new System.Drawing.Point(8, 45);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(71, 15);
            this.lblValor.TabIndex = 54;
            this.lblValor.Text = "PED_VALOR";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlMeta);
            this.pnlPrincipal.Controls.Add(this.lblMeta);
            this.pnlPrincipal.Controls.Add(this.pnlURL);
            this.pnlPrincipal.Controls.Add(this.lblURL);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlValor);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblValor);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(581, 335);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlMeta
            // 
            this.pnlMeta.Controls.Add(this.txtMeta);
            this.pnlMeta.Location = new System.Drawing.Point(105, 129);
            this.pnlMeta.Name = "pnlMeta";
            this.pnlMeta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMeta.Size = new System.Drawing.Size(231, 28);
            this.pnlMeta.TabIndex = 98;
            //
            // txtMeta
            // 
            this.txtMeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeta.Location = new System.Drawing.Point(8, 6);
            this.txtMeta.Margin = new System.Windows.Forms.Padding(5);
            this.txtMeta.Multiline = true;
            this.txtMeta.Name = "txtMeta";
            this.txtMeta.Size = new System.Drawing.Size(215, 16);
            this.txtMeta.TabIndex = 7;
            // 
            // lblMeta
            // 
            this.lblMeta.AutoSize = true;
            this.lblMeta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblMeta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMeta.Location = new System.Drawing.Point(8, 135);
            this.lblMeta.Name = "lblMeta";
            this.lblMeta.Size = new System.Drawing.Size(107, 15);
            this.lblMeta.TabIndex = 99;
            this.lblMeta.Text = "CAT_META_TITULO";
            this.lblMeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlURL
            // 
            this.pnlURL.Controls.Add(this.txtURL);
            this.pnlURL.Location = new System.Drawing.Point(105, 84);
            this.pnlURL.Name = "pnlURL";
            this.pnlURL.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlURL.Size = new System.Drawing.Size(231, 28);
            this.pnlURL.TabIndex = 65;
            //
            // txtURL
            // 
            this.txtURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtURL.Location = new System.Drawing.Point(8, 6);
            this.txtURL.Margin = new System.Windows.Forms.Padding(5);
            this.txtURL.Multiline = true;
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(215, 16);
            this.txtURL.TabIndex = 7;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblURL.Location = new System.Drawing.Point(8, 90);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(61, 15);
            this.lblURL.TabIndex = 66;
            this.lblURL.Text = "COM_URL";
            this.lblURL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(352, 39);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(211, 28);
            this.pnlLang.TabIndex = 64;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(205, 21);
            this.cmbLang.TabIndex = 17;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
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
            this.mshFormulario.Size = new System.Drawing.Size(581, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlValor
            // 
            this.pnlValor.Controls.Add(this.txtValor);
            this.pnlValor.Location = new System.Drawing.Point(105, 39);
            this.pnlValor.Name = "pnlValor";
            this.pnlValor.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlValor.Size = new System.Drawing.Size(231, 28);
            this.pnlValor.TabIndex = 37;
            //
            // txtValor
            // 
            this.txtValor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValor.Location = new System.Drawing.Point(8, 6);
            this.txtValor.Margin = new System.Windows.Forms.Padding(5);
            this.txtValor.Multiline = true;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(215, 16);
            this.txtValor.TabIndex = 7;
            // 
            // cdgColor
            // 
            this.cdgColor.AnyColor = true;
            this.cdgColor.FullOpen = true;
            this.cdgColor.SolidColorOnly = true;
            // 
            // frmModalCrearValorCaracteristica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(591, 345);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearValorCaracteristica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_VALOR_ATRIBUTO";
            this.Load += new System.EventHandler(this.frmModalCrearCaracteristica_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlMeta.ResumeLayout(false);
            this.pnlMeta.PerformLayout();
            this.pnlURL.ResumeLayout(false);
            this.pnlURL.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlValor.ResumeLayout(false);
            this.pnlValor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlValor;
        private System.Windows.Forms.TextBox txtValor;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.ColorDialog cdgColor;
        private System.Windows.Forms.Panel pnlMeta;
        private System.Windows.Forms.TextBox txtMeta;
        private System.Windows.Forms.Label lblMeta;
        private System.Windows.Forms.Panel pnlURL;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Label lblURL;
    }
}
