namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearGrupoAtributo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearGrupoAtributo));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.pnlTipo = new System.Windows.Forms.Panel();
            this.cmbTipoAtributo = new System.Windows.Forms.ComboBox();
            this.pnlNombrePublico = new System.Windows.Forms.Panel();
            this.txtNombrePublico = new System.Windows.Forms.TextBox();
            this.lblNombrePublico = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlTipo.SuspendLayout();
            this.pnlNombrePublico.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(492, 330);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(82, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "CAT_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblMultitienda);
            this.pnlPrincipal.Controls.Add(this.trvMultitienda);
            this.pnlPrincipal.Controls.Add(this.pnlTipo);
            this.pnlPrincipal.Controls.Add(this.pnlNombrePublico);
            this.pnlPrincipal.Controls.Add(this.lblNombrePublico);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(581, 360);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(8, 164);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(106, 15);
            this.lblMultitienda.TabIndex = 96;
            this.lblMultitienda.Text = "CAT_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.trvMultitienda.Location = new System.Drawing.Point(105, 182);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(231, 170);
            this.trvMultitienda.TabIndex = 95;
            // 
            // pnlTipo
            // 
            this.pnlTipo.Controls.Add(this.cmbTipoAtributo);
            this.pnlTipo.Location = new System.Drawing.Point(105, 121);
            this.pnlTipo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTipo.Name = "pnlTipo";
            this.pnlTipo.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTipo.Size = new System.Drawing.Size(231, 28);
            this.pnlTipo.TabIndex = 65;
            // 
            // cmbTipoAtributo
            // 
            this.cmbTipoAtributo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTipoAtributo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtributo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipoAtributo.FormattingEnabled = true;
            this.cmbTipoAtributo.IntegralHeight = false;
            this.cmbTipoAtributo.ItemHeight = 13;
            this.cmbTipoAtributo.Location = new System.Drawing.Point(3, 3);
            this.cmbTipoAtributo.Name = "cmbTipoAtributo";
            this.cmbTipoAtributo.Size = new System.Drawing.Size(225, 21);
            this.cmbTipoAtributo.TabIndex = 17;
            // 
            // pnlNombrePublico
            // 
            this.pnlNombrePublico.Controls.Add(this.txtNombrePublico);
            this.pnlNombrePublico.Location = new System.Drawing.Point(105, 78);
            this.pnlNombrePublico.Name = "pnlNombrePublico";
            this.pnlNombrePublico.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombrePublico.Size = new System.Drawing.Size(231, 28);
            this.pnlNombrePublico.TabIndex = 77;
            // 
            // txtNombrePublico
            // 
            this.txtNombrePublico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombrePublico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombrePublico.Location = new System.Drawing.Point(8, 6);
            this.txtNombrePublico.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombrePublico.Multiline = true;
            this.txtNombrePublico.Name = "txtNombrePublico";
            this.txtNombrePublico.Size = new System.Drawing.Size(215, 16);
            this.txtNombrePublico.TabIndex = 7;
            // 
            // lblNombrePublico
            // 
            this.lblNombrePublico.AutoSize = true;
            this.lblNombrePublico.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombrePublico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombrePublico.Location = new System.Drawing.Point(8, 84);
            this.lblNombrePublico.Name = "lblNombrePublico";
            this.lblNombrePublico.Size = new System.Drawing.Size(110, 15);
            this.lblNombrePublico.TabIndex = 78;
            this.lblNombrePublico.Text = "CAT_NOMBRE_PUB";
            this.lblNombrePublico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTipo.Location = new System.Drawing.Point(8, 128);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(81, 15);
            this.lblTipo.TabIndex = 65;
            this.lblTipo.Text = "CAT_TIPO";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(105, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 37;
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
            // frmModalCrearGrupoAtributo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(591, 370);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearGrupoAtributo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_GRUPO_ATRIBUTO";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlTipo.ResumeLayout(false);
            this.pnlNombrePublico.ResumeLayout(false);
            this.pnlNombrePublico.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Panel pnlNombrePublico;
        private System.Windows.Forms.TextBox txtNombrePublico;
        private System.Windows.Forms.Label lblNombrePublico;
        private System.Windows.Forms.Panel pnlTipo;
        private System.Windows.Forms.ComboBox cmbTipoAtributo;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.TreeView trvMultitienda;
    }
}
