namespace ValvaVan.View.Almacenes
{
    partial class frmModalCrearPasillo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearPasillo));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbAlmacen = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlReferencia = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.pnlReferencia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(307, 217);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReferencia.Location = new System.Drawing.Point(8, 45);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(103, 15);
            this.lblReferencia.TabIndex = 54;
            this.lblReferencia.Text = "ALM_REFERENCIA";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblAlmacen);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.pnlAlmacen);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlReferencia);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(389, 253);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlmacen.Location = new System.Drawing.Point(8, 79);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(93, 15);
            this.lblAlmacen.TabIndex = 64;
            this.lblAlmacen.Text = "ALM_ALMACEN";
            this.lblAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcion);
            this.pnlDescripcion.Location = new System.Drawing.Point(94, 122);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlDescripcion.Size = new System.Drawing.Size(281, 89);
            this.pnlDescripcion.TabIndex = 63;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(8, 10);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(10);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(265, 71);
            this.txtDescripcion.TabIndex = 7;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(8, 106);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(108, 13);
            this.lblDescripcion.TabIndex = 62;
            this.lblDescripcion.Text = "ALM_DESCRIPCION";
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacen);
            this.pnlAlmacen.Location = new System.Drawing.Point(144, 74);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 2;
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacen.FormattingEnabled = true;
            this.cmbAlmacen.IntegralHeight = false;
            this.cmbAlmacen.ItemHeight = 13;
            this.cmbAlmacen.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(225, 21);
            this.cmbAlmacen.TabIndex = 2;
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
            this.mshFormulario.Size = new System.Drawing.Size(389, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlReferencia
            // 
            this.pnlReferencia.Controls.Add(this.txtReferencia);
            this.pnlReferencia.Location = new System.Drawing.Point(144, 39);
            this.pnlReferencia.Name = "pnlReferencia";
            this.pnlReferencia.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlReferencia.Size = new System.Drawing.Size(231, 28);
            this.pnlReferencia.TabIndex = 1;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferencia.Location = new System.Drawing.Point(8, 6);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 13);
            this.txtReferencia.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = (DevComponents.DotNetBar.eStyle)6;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalCrearPasillo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(399, 263);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearPasillo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_PASILLOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlReferencia.ResumeLayout(false);
            this.pnlReferencia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlAlmacen;
        private System.Windows.Forms.ComboBox cmbAlmacen;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblAlmacen;
    }
}
