namespace ValvaVan.View.Catalogo
{
    partial class frmModalCrearFabricacion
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
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.cmbTiendaOrigen = new System.Windows.Forms.ComboBox();
            this.lblTiendaOrigen = new System.Windows.Forms.Label();
            this.cmbTiendaDestino = new System.Windows.Forms.ComboBox();
            this.lblTiendaDestino = new System.Windows.Forms.Label();
            this.chkEjecutar = new System.Windows.Forms.CheckBox();
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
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
            // txtReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblReferencia.Location = new System.Drawing.Point(20, 45);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Text = "COM_REFERENCIA_OPERACION";
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.txtReferencia.Location = new System.Drawing.Point(20, 63);
            this.txtReferencia.Size = new System.Drawing.Size(230, 22);
            this.txtReferencia.Name = "txtReferencia";
            this.pnlPrincipal.Controls.Add(this.txtReferencia);
            // 
            // cmbTiendaOrigen
            // 
            this.lblTiendaOrigen.AutoSize = true;
            this.lblTiendaOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiendaOrigen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTiendaOrigen.Location = new System.Drawing.Point(270, 45);
            this.lblTiendaOrigen.Name = "lblTiendaOrigen";
            this.lblTiendaOrigen.Text = "CAT_TIENDA_COMPONENTES";
            this.pnlPrincipal.Controls.Add(this.lblTiendaOrigen);
            this.cmbTiendaOrigen.Location = new System.Drawing.Point(270, 63);
            this.cmbTiendaOrigen.Size = new System.Drawing.Size(220, 22);
            this.cmbTiendaOrigen.Name = "cmbTiendaOrigen";
            this.cmbTiendaOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbTiendaOrigen);
            // 
            // cmbTiendaDestino
            // 
            this.lblTiendaDestino.AutoSize = true;
            this.lblTiendaDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiendaDestino.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTiendaDestino.Location = new System.Drawing.Point(510, 45);
            this.lblTiendaDestino.Name = "lblTiendaDestino";
            this.lblTiendaDestino.Text = "CAT_TIENDA_FABRICADOS";
            this.pnlPrincipal.Controls.Add(this.lblTiendaDestino);
            this.cmbTiendaDestino.Location = new System.Drawing.Point(510, 63);
            this.cmbTiendaDestino.Size = new System.Drawing.Size(220, 22);
            this.cmbTiendaDestino.Name = "cmbTiendaDestino";
            this.cmbTiendaDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbTiendaDestino);
            // 
            // chkEjecutar
            // 
            this.chkEjecutar.Location = new System.Drawing.Point(20, 100);
            this.chkEjecutar.Name = "chkEjecutar";
            this.chkEjecutar.Text = "TOOL_EJECUTAR_AHORA";
            this.chkEjecutar.AutoSize = true;
            this.pnlPrincipal.Controls.Add(this.chkEjecutar);
            // 
            // dgvProductos
            // 
            this.dgvProductos.Location = new System.Drawing.Point(20, 145);
            this.dgvProductos.Size = new System.Drawing.Size(710, 300);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.RowHeadersVisible = false;
            this.dgvProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlPrincipal.Controls.Add(this.dgvProductos);
            // 
            // btnAnadir
            // 
            this.btnAnadir.Location = new System.Drawing.Point(20, 460);
            this.btnAnadir.Size = new System.Drawing.Size(115, 36);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Text = "ALM_ANADIR_PRODUCTOS";
            this.btnAnadir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnadir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            this.pnlPrincipal.Controls.Add(this.btnAnadir);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(145, 460);
            this.btnEliminar.Size = new System.Drawing.Size(115, 36);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Text = "ALM_ELIMINAR_LINEA";
            this.btnEliminar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.pnlPrincipal.Controls.Add(this.btnEliminar);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(490, 505);
            this.btnGuardar.Size = new System.Drawing.Size(115, 36);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(615, 505);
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
            this.mshFormulario.Size = new System.Drawing.Size(750, 24);
            // 
            // frmModalCrearFabricacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCrearFabricacion";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAR_FABRICACION";
            this.Load += new System.EventHandler(this.frmModalCrearFabricacion_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.ComboBox cmbTiendaOrigen;
        private System.Windows.Forms.Label lblTiendaOrigen;
        private System.Windows.Forms.ComboBox cmbTiendaDestino;
        private System.Windows.Forms.Label lblTiendaDestino;
        private System.Windows.Forms.CheckBox chkEjecutar;
        private System.Windows.Forms.DataGridView dgvProductos;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
