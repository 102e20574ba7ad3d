namespace ValvaVan.View.Catalogo
{
    partial class frmModalGeneradorDeCombinaciones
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalGeneradorDeCombinaciones));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnGestionAtributos = new System.Windows.Forms.Button();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.chkDefaultOn = new System.Windows.Forms.CheckBox();
            this.trvAtributosYValores = new System.Windows.Forms.TreeView();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(325, 414);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(102, 30);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnGestionAtributos);
            this.pnlPrincipal.Controls.Add(this.warningBox1);
            this.pnlPrincipal.Controls.Add(this.chkDefaultOn);
            this.pnlPrincipal.Controls.Add(this.trvAtributosYValores);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(447, 451);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnGestionAtributos
            // 
            this.btnGestionAtributos.BackColor = System.Drawing.Color.Transparent;
            this.btnGestionAtributos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGestionAtributos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGestionAtributos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGestionAtributos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGestionAtributos.Location = new System.Drawing.Point(189, 414);
            this.btnGestionAtributos.Name = "btnGestionAtributos";
            this.btnGestionAtributos.Size = new System.Drawing.Size(130, 30);
            this.btnGestionAtributos.TabIndex = 98;
            this.btnGestionAtributos.Text = "Gestión atributos";
            this.btnGestionAtributos.UseVisualStyleBackColor = false;
            this.btnGestionAtributos.Click += new System.EventHandler(this.btnGestionAtributos_Click);
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(16, 330);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(411, 78);
            this.warningBox1.TabIndex = 97;
            this.warningBox1.Text = resources.GetString("warningBox1.Text");
            // 
            // chkDefaultOn
            // 
            this.chkDefaultOn.Location = new System.Drawing.Point(16, 331);
            this.chkDefaultOn.Name = "chkDefaultOn";
            this.chkDefaultOn.Size = new System.Drawing.Size(198, 24);
            this.chkDefaultOn.TabIndex = 96;
            this.chkDefaultOn.Text = "CAT_COMBINACION_DEFECTO";
            this.chkDefaultOn.UseVisualStyleBackColor = true;
            this.chkDefaultOn.Visible = false;
            // 
            // trvAtributosYValores
            // 
            this.trvAtributosYValores.CheckBoxes = true;
            this.trvAtributosYValores.Location = new System.Drawing.Point(16, 36);
            this.trvAtributosYValores.Name = "trvAtributosYValores";
            this.trvAtributosYValores.Size = new System.Drawing.Size(411, 289);
            this.trvAtributosYValores.TabIndex = 95;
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
            this.mshFormulario.Size = new System.Drawing.Size(447, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalGeneradorDeCombinaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(457, 461);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalGeneradorDeCombinaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_GENERAR_ATRIBUTOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TreeView trvAtributosYValores;
        private System.Windows.Forms.CheckBox chkDefaultOn;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private System.Windows.Forms.Button btnGestionAtributos;
        
    }
}
