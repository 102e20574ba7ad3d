namespace ValvaVan.View.Tpv
{
    partial class frmIntroducirPedido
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

        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombreTicket;
        private System.Windows.Forms.TextBox txtNombreTicket;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombreTicket;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnTeclado;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnTeclado = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombreTicket = new System.Windows.Forms.Panel();
            this.txtNombreTicket = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombreTicket = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.pnlNombreTicket.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnTeclado);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombreTicket);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombreTicket);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(350, 175);
            this.pnlPrincipal.TabIndex = 62;
            // 
            // btnTeclado
            // 
            this.btnTeclado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTeclado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTeclado.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeclado.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnTeclado.Location = new System.Drawing.Point(281, 75);
            this.btnTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.btnTeclado.Name = "btnTeclado";
            this.btnTeclado.Size = new System.Drawing.Size(55, 28);
            this.btnTeclado.TabIndex = 61;
            this.btnTeclado.TabStop = false;
            this.btnTeclado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTeclado.UseVisualStyleBackColor = true;
            this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(350, 24);
            this.mshFormulario.TabIndex = 60;
            // 
            // pnlNombreTicket
            // 
            this.pnlNombreTicket.Controls.Add(this.txtNombreTicket);
            this.pnlNombreTicket.Location = new System.Drawing.Point(27, 75);
            this.pnlNombreTicket.Name = "pnlNombreTicket";
            this.pnlNombreTicket.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombreTicket.Size = new System.Drawing.Size(231, 28);
            this.pnlNombreTicket.TabIndex = 37;
            // 
            // txtNombreTicket
            // 
            this.txtNombreTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreTicket.Location = new System.Drawing.Point(8, 6);
            this.txtNombreTicket.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreTicket.Name = "txtNombreTicket";
            this.txtNombreTicket.Size = new System.Drawing.Size(215, 13);
            this.txtNombreTicket.TabIndex = 7;
            this.txtNombreTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNombreTicket_KeyPress);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(251, 138);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(88, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "TPV_NUEVA_LINEA_APARCAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombreTicket
            // 
            this.lblNombreTicket.AutoSize = true;
            this.lblNombreTicket.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombreTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombreTicket.Location = new System.Drawing.Point(24, 57);
            this.lblNombreTicket.Name = "lblNombreTicket";
            this.lblNombreTicket.Size = new System.Drawing.Size(148, 15);
            this.lblNombreTicket.TabIndex = 54;
            this.lblNombreTicket.Text = "Indicar número de pedido";
            this.lblNombreTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmIntroducirPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(360, 185);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Name = "frmIntroducirPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_FORM_APARCAR_TICKET";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmAparcarTicket_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlNombreTicket.ResumeLayout(false);
            this.pnlNombreTicket.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
