namespace ValvaVan.View.Almacenes
{
    partial class frmModalEnviosEntreTiendas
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
            this.cmbTiendaOrigen = new System.Windows.Forms.ComboBox();
            this.lblTiendaOrigen = new System.Windows.Forms.Label();
            this.cmbAlmacenOrigen = new System.Windows.Forms.ComboBox();
            this.lblAlmacenOrigen = new System.Windows.Forms.Label();
            this.cmbTiendaDestino = new System.Windows.Forms.ComboBox();
            this.lblTiendaDestino = new System.Windows.Forms.Label();
            this.cmbAlmacenDestino = new System.Windows.Forms.ComboBox();
            this.lblAlmacenDestino = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.lblNota = new System.Windows.Forms.Label();
            this.dgvLineas = new System.Windows.Forms.DataGridView();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnRechazar = new System.Windows.Forms.Button();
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
            // cmbTiendaOrigen
            // 
            this.lblTiendaOrigen.AutoSize = true;
            this.lblTiendaOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiendaOrigen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTiendaOrigen.Location = new System.Drawing.Point(20, 45);
            this.lblTiendaOrigen.Name = "lblTiendaOrigen";
            this.lblTiendaOrigen.Text = "COM_MULTITIENDA_ORIGEN";
            this.pnlPrincipal.Controls.Add(this.lblTiendaOrigen);
            this.cmbTiendaOrigen.Location = new System.Drawing.Point(20, 63);
            this.cmbTiendaOrigen.Size = new System.Drawing.Size(170, 22);
            this.cmbTiendaOrigen.Name = "cmbTiendaOrigen";
            this.cmbTiendaOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendaOrigen.SelectedIndexChanged += new System.EventHandler(this.cmbTiendaOrigen_SelectedIndexChanged);
            this.pnlPrincipal.Controls.Add(this.cmbTiendaOrigen);
            // 
            // cmbAlmacenOrigen
            // 
            this.lblAlmacenOrigen.AutoSize = true;
            this.lblAlmacenOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacenOrigen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlmacenOrigen.Location = new System.Drawing.Point(200, 45);
            this.lblAlmacenOrigen.Name = "lblAlmacenOrigen";
            this.lblAlmacenOrigen.Text = "ALM_ALMACEN_ORIG";
            this.pnlPrincipal.Controls.Add(this.lblAlmacenOrigen);
            this.cmbAlmacenOrigen.Location = new System.Drawing.Point(200, 63);
            this.cmbAlmacenOrigen.Size = new System.Drawing.Size(170, 22);
            this.cmbAlmacenOrigen.Name = "cmbAlmacenOrigen";
            this.cmbAlmacenOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbAlmacenOrigen);
            // 
            // cmbTiendaDestino
            // 
            this.lblTiendaDestino.AutoSize = true;
            this.lblTiendaDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTiendaDestino.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTiendaDestino.Location = new System.Drawing.Point(380, 45);
            this.lblTiendaDestino.Name = "lblTiendaDestino";
            this.lblTiendaDestino.Text = "COM_MULTITIENDA_DESTINO";
            this.pnlPrincipal.Controls.Add(this.lblTiendaDestino);
            this.cmbTiendaDestino.Location = new System.Drawing.Point(380, 63);
            this.cmbTiendaDestino.Size = new System.Drawing.Size(170, 22);
            this.cmbTiendaDestino.Name = "cmbTiendaDestino";
            this.cmbTiendaDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendaDestino.SelectedIndexChanged += new System.EventHandler(this.cmbTiendaDestino_SelectedIndexChanged);
            this.pnlPrincipal.Controls.Add(this.cmbTiendaDestino);
            // 
            // cmbAlmacenDestino
            // 
            this.lblAlmacenDestino.AutoSize = true;
            this.lblAlmacenDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacenDestino.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlmacenDestino.Location = new System.Drawing.Point(560, 45);
            this.lblAlmacenDestino.Name = "lblAlmacenDestino";
            this.lblAlmacenDestino.Text = "ALM_ALMACEN_DEST";
            this.pnlPrincipal.Controls.Add(this.lblAlmacenDestino);
            this.cmbAlmacenDestino.Location = new System.Drawing.Point(560, 63);
            this.cmbAlmacenDestino.Size = new System.Drawing.Size(170, 22);
            this.cmbAlmacenDestino.Name = "cmbAlmacenDestino";
            this.cmbAlmacenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlPrincipal.Controls.Add(this.cmbAlmacenDestino);
            // 
            // txtDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblDescripcion.Location = new System.Drawing.Point(20, 95);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "ALM_DESCRIPCION";
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.txtDescripcion.Location = new System.Drawing.Point(20, 113);
            this.txtDescripcion.Size = new System.Drawing.Size(350, 22);
            this.txtDescripcion.Name = "txtDescripcion";
            this.pnlPrincipal.Controls.Add(this.txtDescripcion);
            // 
            // txtNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNota.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblNota.Location = new System.Drawing.Point(380, 95);
            this.lblNota.Name = "lblNota";
            this.lblNota.Text = "ALM_NOTA";
            this.pnlPrincipal.Controls.Add(this.lblNota);
            this.txtNota.Location = new System.Drawing.Point(380, 113);
            this.txtNota.Size = new System.Drawing.Size(350, 22);
            this.txtNota.Name = "txtNota";
            this.pnlPrincipal.Controls.Add(this.txtNota);
            // 
            // dgvLineas
            // 
            this.dgvLineas.Location = new System.Drawing.Point(20, 140);
            this.dgvLineas.Size = new System.Drawing.Size(710, 300);
            this.dgvLineas.Name = "dgvLineas";
            this.dgvLineas.AllowUserToAddRows = false;
            this.dgvLineas.RowHeadersVisible = false;
            this.dgvLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlPrincipal.Controls.Add(this.dgvLineas);
            // 
            // btnAnadir
            // 
            this.btnAnadir.Location = new System.Drawing.Point(20, 455);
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
            this.btnEliminar.Location = new System.Drawing.Point(145, 455);
            this.btnEliminar.Size = new System.Drawing.Size(115, 36);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Text = "ALM_ELIMINAR_LINEA";
            this.btnEliminar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.pnlPrincipal.Controls.Add(this.btnEliminar);
            // 
            // btnRechazar
            // 
            this.btnRechazar.Location = new System.Drawing.Point(340, 505);
            this.btnRechazar.Size = new System.Drawing.Size(115, 36);
            this.btnRechazar.Name = "btnRechazar";
            this.btnRechazar.Text = "ALM_RECHAZADO";
            this.btnRechazar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRechazar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRechazar.Click += new System.EventHandler(this.btnRechazar_Click);
            this.pnlPrincipal.Controls.Add(this.btnRechazar);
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
            // frmModalEnviosEntreTiendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalEnviosEntreTiendas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_ENVIO_ENTRE_TIENDAS";
            this.Load += new System.EventHandler(this.frmModalEnviosEntreTiendas_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.ComboBox cmbTiendaOrigen;
        private System.Windows.Forms.Label lblTiendaOrigen;
        private System.Windows.Forms.ComboBox cmbAlmacenOrigen;
        private System.Windows.Forms.Label lblAlmacenOrigen;
        private System.Windows.Forms.ComboBox cmbTiendaDestino;
        private System.Windows.Forms.Label lblTiendaDestino;
        private System.Windows.Forms.ComboBox cmbAlmacenDestino;
        private System.Windows.Forms.Label lblAlmacenDestino;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.DataGridView dgvLineas;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnRechazar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
