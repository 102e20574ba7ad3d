namespace ValvaVan.View.Tpv
{
    partial class frmTerminalNuevo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlCopias;
        private System.Windows.Forms.NumericUpDown nudCopias;
        private System.Windows.Forms.Label lblSiguienteTicket;
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalNuevo));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlCopias = new System.Windows.Forms.Panel();
            this.nudCopias = new System.Windows.Forms.NumericUpDown();
            this.lblSiguienteTicket = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCopias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(294, 133);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(11, 55);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(118, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "TPV_TERM_NOMBRE";
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(138, 50);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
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
            this.txtNombre.TabIndex = 1;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlCopias);
            this.pnlPrincipal.Controls.Add(this.lblSiguienteTicket);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(391, 175);
            this.pnlPrincipal.TabIndex = 38;
            // 
            // pnlCopias
            // 
            this.pnlCopias.Controls.Add(this.nudCopias);
            this.pnlCopias.Location = new System.Drawing.Point(138, 88);
            this.pnlCopias.Name = "pnlCopias";
            this.pnlCopias.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCopias.Size = new System.Drawing.Size(81, 28);
            this.pnlCopias.TabIndex = 2;
            // 
            // nudCopias
            // 
            this.nudCopias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCopias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCopias.Location = new System.Drawing.Point(8, 6);
            this.nudCopias.Margin = new System.Windows.Forms.Padding(0);
            this.nudCopias.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudCopias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopias.Name = "nudCopias";
            this.nudCopias.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCopias.Size = new System.Drawing.Size(65, 16);
            this.nudCopias.TabIndex = 2;
            this.nudCopias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSiguienteTicket
            // 
            this.lblSiguienteTicket.AutoSize = true;
            this.lblSiguienteTicket.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSiguienteTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSiguienteTicket.Location = new System.Drawing.Point(11, 93);
            this.lblSiguienteTicket.Name = "lblSiguienteTicket";
            this.lblSiguienteTicket.Size = new System.Drawing.Size(166, 15);
            this.lblSiguienteTicket.TabIndex = 77;
            this.lblSiguienteTicket.Text = "TPV_TERM_SIGUIENTE_TICKET";
            this.lblSiguienteTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(391, 24);
            this.mshFormulario.TabIndex = 41;
            // 
            // frmTerminalNuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 185);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTerminalNuevo";
            this.Text = "TPV_TERM_TERMINALES";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmTerminalNuevo_Shown);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCopias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
