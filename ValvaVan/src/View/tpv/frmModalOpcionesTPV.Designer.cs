namespace ValvaVan.View.Tpv
{
    partial class frmModalOpcionesTPV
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
            this.flpOpciones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTicketsAntiguos = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.flpOpciones);
            this.pnlPrincipal.Controls.Add(this.btnTicketsAntiguos);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(460, 380);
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
            this.mshFormulario.Size = new System.Drawing.Size(460, 24);
            this.mshFormulario.TabIndex = 10;
            // 
            // flpOpciones
            // 
            this.flpOpciones.AutoScroll = true;
            this.flpOpciones.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpOpciones.Location = new System.Drawing.Point(15, 35);
            this.flpOpciones.Name = "flpOpciones";
            this.flpOpciones.Size = new System.Drawing.Size(430, 260);
            this.flpOpciones.TabIndex = 1;
            this.flpOpciones.WrapContents = false;
            // 
            // btnTicketsAntiguos
            // 
            this.btnTicketsAntiguos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTicketsAntiguos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTicketsAntiguos.Location = new System.Drawing.Point(15, 310);
            this.btnTicketsAntiguos.Name = "btnTicketsAntiguos";
            this.btnTicketsAntiguos.Size = new System.Drawing.Size(200, 55);
            this.btnTicketsAntiguos.TabIndex = 2;
            this.btnTicketsAntiguos.Text = "TPV_TICKETS_ANTIGUOS";
            this.btnTicketsAntiguos.Click += new System.EventHandler(this.btnTicketsAntiguos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(285, 310);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 55);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmModalOpcionesTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(470, 390);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmModalOpcionesTPV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_OPCIONES";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalOpcionesTPV_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.FlowLayoutPanel flpOpciones;
        private System.Windows.Forms.Button btnTicketsAntiguos;
        private System.Windows.Forms.Button btnGuardar;
    }
}
