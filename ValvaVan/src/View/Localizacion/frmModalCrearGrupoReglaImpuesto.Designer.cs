namespace ValvaVan.View.Localizacion {
    partial class frmModalCrearGrupoReglaImpuesto {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.Controls.SwitchButton swcActivo;
        private System.Windows.Forms.Label lblActivo;
        private System.Windows.Forms.DataGridView dgvReglaImp;
        private System.Windows.Forms.Button btnNuevaRegla;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPais;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRangoCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPorcentaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDescripcion;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearGrupoReglaImpuesto));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnNuevaRegla = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.dgvReglaImp = new System.Windows.Forms.DataGridView();
            this.dgcPais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRangoCP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPorcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblActivo = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReglaImp)).BeginInit();
            this.pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(624, 393);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "LOC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(84, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "LOC_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnNuevaRegla);
            this.pnlPrincipal.Controls.Add(this.btnEliminar);
            this.pnlPrincipal.Controls.Add(this.dgvReglaImp);
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(699, 435);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnNuevaRegla
            // 
            this.btnNuevaRegla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaRegla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevaRegla.Location = new System.Drawing.Point(557, 106);
            this.btnNuevaRegla.Name = "btnNuevaRegla";
            this.btnNuevaRegla.Size = new System.Drawing.Size(135, 27);
            this.btnNuevaRegla.TabIndex = 79;
            this.btnNuevaRegla.Text = "LOC_NUEVA_REGLA";
            this.btnNuevaRegla.UseVisualStyleBackColor = true;
            this.btnNuevaRegla.Click += new System.EventHandler(this.btnNuevaRegla_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(557, 139);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(135, 27);
            this.btnEliminar.TabIndex = 78;
            this.btnEliminar.Text = "LOC_ELIMINAR_LINEA";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // dgvReglaImp
            // 
            this.dgvReglaImp.AllowUserToAddRows = false;
            this.dgvReglaImp.AllowUserToDeleteRows = false;
            this.dgvReglaImp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReglaImp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPais,
            this.dgcEstado,
            this.dgcRangoCP,
            this.dgcPorcentaje,
            this.dgcDescripcion});
            this.dgvReglaImp.Location = new System.Drawing.Point(11, 106);
            this.dgvReglaImp.Name = "dgvReglaImp";
            this.dgvReglaImp.RowHeadersWidth = 20;
            this.dgvReglaImp.Size = new System.Drawing.Size(523, 310);
            this.dgvReglaImp.TabIndex = 77;
            this.dgvReglaImp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReglaImp_CellClick);
            // 
            // dgcPais
            // 
            this.dgcPais.HeaderText = "LOC_PAIS";
            this.dgcPais.Name = "dgcPais";
            this.dgcPais.ReadOnly = true;
            // 
            // dgcEstado
            // 
            this.dgcEstado.HeaderText = "LOC_ESTADO";
            this.dgcEstado.Name = "dgcEstado";
            this.dgcEstado.ReadOnly = true;
            // 
            // dgcRangoCP
            // 
            this.dgcRangoCP.HeaderText = "LOC_RANGO_CP";
            this.dgcRangoCP.Name = "dgcRangoCP";
            this.dgcRangoCP.ReadOnly = true;
            // 
            // dgcPorcentaje
            // 
            this.dgcPorcentaje.HeaderText = "LOC_TASA";
            this.dgcPorcentaje.Name = "dgcPorcentaje";
            this.dgcPorcentaje.ReadOnly = true;
            // 
            // dgcDescripcion
            // 
            this.dgcDescripcion.HeaderText = "LOC_DESCRIPCION";
            this.dgcDescripcion.Name = "dgcDescripcion";
            this.dgcDescripcion.ReadOnly = true;
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcActivo.Location = new System.Drawing.Point(511, 43);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcActivo.TabIndex = 76;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblActivo.Location = new System.Drawing.Point(411, 45);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(74, 15);
            this.lblActivo.TabIndex = 75;
            this.lblActivo.Text = "LOC_ACTIVA";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.mshFormulario.Size = new System.Drawing.Size(699, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtNombre);
            this.pnlDescripcion.Location = new System.Drawing.Point(105, 39);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescripcion.Size = new System.Drawing.Size(231, 28);
            this.pnlDescripcion.TabIndex = 37;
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
            // frmModalCrearGrupoReglaImpuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(709, 445);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearGrupoReglaImpuesto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOC_CREAR_REGLA_DE_IMPUESTOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReglaImp)).EndInit();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
