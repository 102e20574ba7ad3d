namespace ValvaVan.View.Herramientas
{
    partial class frmModalConfiguracionImpresoras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalConfiguracionImpresoras));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblImpresoraEtiquetasEnvio = new System.Windows.Forms.Label();
            this.pnlAnchoTicket = new System.Windows.Forms.Panel();
            this.nudAnchoTicket = new System.Windows.Forms.NumericUpDown();
            this.btnImpresoraEtiquetasEnvio = new System.Windows.Forms.Button();
            this.lblTamanoTicket = new System.Windows.Forms.Label();
            this.pnlImpresoraEtiquetasEnvio = new System.Windows.Forms.Panel();
            this.txtImpresoraEtiquetasEnvio = new System.Windows.Forms.TextBox();
            this.pnlCopiasTicket = new System.Windows.Forms.Panel();
            this.nudCopiasTicket = new System.Windows.Forms.NumericUpDown();
            this.lblCopiasTicket = new System.Windows.Forms.Label();
            this.pnlCopiasGeneral = new System.Windows.Forms.Panel();
            this.nudCopiasGeneral = new System.Windows.Forms.NumericUpDown();
            this.lblCopiasGeneral = new System.Windows.Forms.Label();
            this.lblImpresoraTicket = new System.Windows.Forms.Label();
            this.btnSeleccionarImpresoraTicket = new System.Windows.Forms.Button();
            this.pnlImpresoraTicket = new System.Windows.Forms.Panel();
            this.txtImpresoraTicket = new System.Windows.Forms.TextBox();
            this.lblImpresoraGeneral = new System.Windows.Forms.Label();
            this.btnSeleccionarImpresoraGeneral = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.pnlImpresoraGeneral = new System.Windows.Forms.Panel();
            this.txtImpresoraGeneral = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlAnchoTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnchoTicket)).BeginInit();
            this.pnlImpresoraEtiquetasEnvio.SuspendLayout();
            this.pnlCopiasTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopiasTicket)).BeginInit();
            this.pnlCopiasGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopiasGeneral)).BeginInit();
            this.pnlImpresoraTicket.SuspendLayout();
            this.pnlImpresoraGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblImpresoraEtiquetasEnvio);
            this.pnlPrincipal.Controls.Add(this.pnlAnchoTicket);
            this.pnlPrincipal.Controls.Add(this.btnImpresoraEtiquetasEnvio);
            this.pnlPrincipal.Controls.Add(this.lblTamanoTicket);
            this.pnlPrincipal.Controls.Add(this.pnlImpresoraEtiquetasEnvio);
            this.pnlPrincipal.Controls.Add(this.pnlCopiasTicket);
            this.pnlPrincipal.Controls.Add(this.lblCopiasTicket);
            this.pnlPrincipal.Controls.Add(this.pnlCopiasGeneral);
            this.pnlPrincipal.Controls.Add(this.lblCopiasGeneral);
            this.pnlPrincipal.Controls.Add(this.lblImpresoraTicket);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarImpresoraTicket);
            this.pnlPrincipal.Controls.Add(this.pnlImpresoraTicket);
            this.pnlPrincipal.Controls.Add(this.lblImpresoraGeneral);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarImpresoraGeneral);
            this.pnlPrincipal.Controls.Add(this.btnCerrar);
            this.pnlPrincipal.Controls.Add(this.pnlImpresoraGeneral);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(288, 414);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblImpresoraEtiquetasEnvio
            // 
            this.lblImpresoraEtiquetasEnvio.AutoSize = true;
            this.lblImpresoraEtiquetasEnvio.Location = new System.Drawing.Point(40, 151);
            this.lblImpresoraEtiquetasEnvio.Name = "lblImpresoraEtiquetasEnvio";
            this.lblImpresoraEtiquetasEnvio.Size = new System.Drawing.Size(225, 13);
            this.lblImpresoraEtiquetasEnvio.TabIndex = 116;
            this.lblImpresoraEtiquetasEnvio.Text = "TPV_OPC_IMPRESORA_ETIQUETA_ENVIO";
            // 
            // pnlAnchoTicket
            // 
            this.pnlAnchoTicket.Controls.Add(this.nudAnchoTicket);
            this.pnlAnchoTicket.Location = new System.Drawing.Point(40, 342);
            this.pnlAnchoTicket.Name = "pnlAnchoTicket";
            this.pnlAnchoTicket.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAnchoTicket.Size = new System.Drawing.Size(81, 28);
            this.pnlAnchoTicket.TabIndex = 121;
            // 
            // nudAnchoTicket
            // 
            this.nudAnchoTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudAnchoTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudAnchoTicket.Location = new System.Drawing.Point(8, 6);
            this.nudAnchoTicket.Margin = new System.Windows.Forms.Padding(0);
            this.nudAnchoTicket.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnchoTicket.Name = "nudAnchoTicket";
            this.nudAnchoTicket.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudAnchoTicket.Size = new System.Drawing.Size(65, 16);
            this.nudAnchoTicket.TabIndex = 77;
            this.nudAnchoTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAnchoTicket.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnImpresoraEtiquetasEnvio
            // 
            this.btnImpresoraEtiquetasEnvio.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImpresoraEtiquetasEnvio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnImpresoraEtiquetasEnvio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnImpresoraEtiquetasEnvio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpresoraEtiquetasEnvio.Location = new System.Drawing.Point(227, 168);
            this.btnImpresoraEtiquetasEnvio.Name = "btnImpresoraEtiquetasEnvio";
            this.btnImpresoraEtiquetasEnvio.Size = new System.Drawing.Size(27, 28);
            this.btnImpresoraEtiquetasEnvio.TabIndex = 117;
            this.btnImpresoraEtiquetasEnvio.UseVisualStyleBackColor = true;
            this.btnImpresoraEtiquetasEnvio.Click += new System.EventHandler(this.btnlblImpresoraEtiquetasEnvio_Click);
            // 
            // lblTamanoTicket
            // 
            this.lblTamanoTicket.AutoSize = true;
            this.lblTamanoTicket.Location = new System.Drawing.Point(38, 325);
            this.lblTamanoTicket.Name = "lblTamanoTicket";
            this.lblTamanoTicket.Size = new System.Drawing.Size(152, 13);
            this.lblTamanoTicket.TabIndex = 120;
            this.lblTamanoTicket.Text = "TPV_OPC_TAMANO_TICKET";
            // 
            // pnlImpresoraEtiquetasEnvio
            // 
            this.pnlImpresoraEtiquetasEnvio.Controls.Add(this.txtImpresoraEtiquetasEnvio);
            this.pnlImpresoraEtiquetasEnvio.Location = new System.Drawing.Point(41, 168);
            this.pnlImpresoraEtiquetasEnvio.Name = "pnlImpresoraEtiquetasEnvio";
            this.pnlImpresoraEtiquetasEnvio.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlImpresoraEtiquetasEnvio.Size = new System.Drawing.Size(179, 28);
            this.pnlImpresoraEtiquetasEnvio.TabIndex = 118;
            // 
            // txtImpresoraEtiquetasEnvio
            // 
            this.txtImpresoraEtiquetasEnvio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImpresoraEtiquetasEnvio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImpresoraEtiquetasEnvio.Location = new System.Drawing.Point(8, 6);
            this.txtImpresoraEtiquetasEnvio.Margin = new System.Windows.Forms.Padding(5);
            this.txtImpresoraEtiquetasEnvio.Multiline = true;
            this.txtImpresoraEtiquetasEnvio.Name = "txtImpresoraEtiquetasEnvio";
            this.txtImpresoraEtiquetasEnvio.Size = new System.Drawing.Size(163, 16);
            this.txtImpresoraEtiquetasEnvio.TabIndex = 7;
            // 
            // pnlCopiasTicket
            // 
            this.pnlCopiasTicket.Controls.Add(this.nudCopiasTicket);
            this.pnlCopiasTicket.Location = new System.Drawing.Point(40, 288);
            this.pnlCopiasTicket.Name = "pnlCopiasTicket";
            this.pnlCopiasTicket.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCopiasTicket.Size = new System.Drawing.Size(81, 28);
            this.pnlCopiasTicket.TabIndex = 119;
            // 
            // nudCopiasTicket
            // 
            this.nudCopiasTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCopiasTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCopiasTicket.Location = new System.Drawing.Point(8, 6);
            this.nudCopiasTicket.Margin = new System.Windows.Forms.Padding(0);
            this.nudCopiasTicket.Name = "nudCopiasTicket";
            this.nudCopiasTicket.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCopiasTicket.Size = new System.Drawing.Size(65, 16);
            this.nudCopiasTicket.TabIndex = 77;
            this.nudCopiasTicket.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCopiasTicket
            // 
            this.lblCopiasTicket.AutoSize = true;
            this.lblCopiasTicket.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCopiasTicket.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCopiasTicket.Location = new System.Drawing.Point(39, 270);
            this.lblCopiasTicket.Name = "lblCopiasTicket";
            this.lblCopiasTicket.Size = new System.Drawing.Size(74, 15);
            this.lblCopiasTicket.TabIndex = 118;
            this.lblCopiasTicket.Text = "TPV_COPIAS";
            this.lblCopiasTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCopiasGeneral
            // 
            this.pnlCopiasGeneral.Controls.Add(this.nudCopiasGeneral);
            this.pnlCopiasGeneral.Location = new System.Drawing.Point(40, 110);
            this.pnlCopiasGeneral.Name = "pnlCopiasGeneral";
            this.pnlCopiasGeneral.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCopiasGeneral.Size = new System.Drawing.Size(81, 28);
            this.pnlCopiasGeneral.TabIndex = 117;
            // 
            // nudCopiasGeneral
            // 
            this.nudCopiasGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCopiasGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCopiasGeneral.Location = new System.Drawing.Point(8, 6);
            this.nudCopiasGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.nudCopiasGeneral.Name = "nudCopiasGeneral";
            this.nudCopiasGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCopiasGeneral.Size = new System.Drawing.Size(65, 16);
            this.nudCopiasGeneral.TabIndex = 77;
            this.nudCopiasGeneral.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCopiasGeneral
            // 
            this.lblCopiasGeneral.AutoSize = true;
            this.lblCopiasGeneral.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCopiasGeneral.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCopiasGeneral.Location = new System.Drawing.Point(39, 92);
            this.lblCopiasGeneral.Name = "lblCopiasGeneral";
            this.lblCopiasGeneral.Size = new System.Drawing.Size(74, 15);
            this.lblCopiasGeneral.TabIndex = 116;
            this.lblCopiasGeneral.Text = "TPV_COPIAS";
            this.lblCopiasGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpresoraTicket
            // 
            this.lblImpresoraTicket.AutoSize = true;
            this.lblImpresoraTicket.Location = new System.Drawing.Point(39, 217);
            this.lblImpresoraTicket.Name = "lblImpresoraTicket";
            this.lblImpresoraTicket.Size = new System.Drawing.Size(177, 13);
            this.lblImpresoraTicket.TabIndex = 113;
            this.lblImpresoraTicket.Text = "TPV_OPC_IMPRESORA_TICKETS";
            // 
            // btnSeleccionarImpresoraTicket
            // 
            this.btnSeleccionarImpresoraTicket.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarImpresoraTicket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSeleccionarImpresoraTicket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSeleccionarImpresoraTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImpresoraTicket.Location = new System.Drawing.Point(226, 234);
            this.btnSeleccionarImpresoraTicket.Name = "btnSeleccionarImpresoraTicket";
            this.btnSeleccionarImpresoraTicket.Size = new System.Drawing.Size(27, 28);
            this.btnSeleccionarImpresoraTicket.TabIndex = 114;
            this.btnSeleccionarImpresoraTicket.UseVisualStyleBackColor = true;
            this.btnSeleccionarImpresoraTicket.Click += new System.EventHandler(this.btnSeleccionarImpresoraTicket_Click);
            // 
            // pnlImpresoraTicket
            // 
            this.pnlImpresoraTicket.Controls.Add(this.txtImpresoraTicket);
            this.pnlImpresoraTicket.Location = new System.Drawing.Point(40, 234);
            this.pnlImpresoraTicket.Name = "pnlImpresoraTicket";
            this.pnlImpresoraTicket.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlImpresoraTicket.Size = new System.Drawing.Size(179, 28);
            this.pnlImpresoraTicket.TabIndex = 115;
            // 
            // txtImpresoraTicket
            // 
            this.txtImpresoraTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImpresoraTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImpresoraTicket.Location = new System.Drawing.Point(8, 6);
            this.txtImpresoraTicket.Margin = new System.Windows.Forms.Padding(5);
            this.txtImpresoraTicket.Multiline = true;
            this.txtImpresoraTicket.Name = "txtImpresoraTicket";
            this.txtImpresoraTicket.Size = new System.Drawing.Size(163, 16);
            this.txtImpresoraTicket.TabIndex = 7;
            // 
            // lblImpresoraGeneral
            // 
            this.lblImpresoraGeneral.AutoSize = true;
            this.lblImpresoraGeneral.Location = new System.Drawing.Point(39, 37);
            this.lblImpresoraGeneral.Name = "lblImpresoraGeneral";
            this.lblImpresoraGeneral.Size = new System.Drawing.Size(183, 13);
            this.lblImpresoraGeneral.TabIndex = 61;
            this.lblImpresoraGeneral.Text = "TPV_OPC_IMPRESORA_GENERAL";
            // 
            // btnSeleccionarImpresoraGeneral
            // 
            this.btnSeleccionarImpresoraGeneral.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarImpresoraGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSeleccionarImpresoraGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSeleccionarImpresoraGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImpresoraGeneral.Location = new System.Drawing.Point(226, 54);
            this.btnSeleccionarImpresoraGeneral.Name = "btnSeleccionarImpresoraGeneral";
            this.btnSeleccionarImpresoraGeneral.Size = new System.Drawing.Size(27, 28);
            this.btnSeleccionarImpresoraGeneral.TabIndex = 62;
            this.btnSeleccionarImpresoraGeneral.UseVisualStyleBackColor = true;
            this.btnSeleccionarImpresoraGeneral.Click += new System.EventHandler(this.btnSeleccionarImpresoraGeneral_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Location = new System.Drawing.Point(131, 386);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(69, 23);
            this.btnCerrar.TabIndex = 112;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = false;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // pnlImpresoraGeneral
            // 
            this.pnlImpresoraGeneral.Controls.Add(this.txtImpresoraGeneral);
            this.pnlImpresoraGeneral.Location = new System.Drawing.Point(40, 54);
            this.pnlImpresoraGeneral.Name = "pnlImpresoraGeneral";
            this.pnlImpresoraGeneral.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlImpresoraGeneral.Size = new System.Drawing.Size(179, 28);
            this.pnlImpresoraGeneral.TabIndex = 63;
            // 
            // txtImpresoraGeneral
            // 
            this.txtImpresoraGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImpresoraGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImpresoraGeneral.Location = new System.Drawing.Point(8, 6);
            this.txtImpresoraGeneral.Margin = new System.Windows.Forms.Padding(5);
            this.txtImpresoraGeneral.Multiline = true;
            this.txtImpresoraGeneral.Name = "txtImpresoraGeneral";
            this.txtImpresoraGeneral.Size = new System.Drawing.Size(163, 16);
            this.txtImpresoraGeneral.TabIndex = 7;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(206, 386);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(69, 23);
            this.btnGuardar.TabIndex = 111;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(288, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalConfiguracionImpresoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(296, 424);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalConfiguracionImpresoras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURACION_IMPRESORAS";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlAnchoTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAnchoTicket)).EndInit();
            this.pnlImpresoraEtiquetasEnvio.ResumeLayout(false);
            this.pnlImpresoraEtiquetasEnvio.PerformLayout();
            this.pnlCopiasTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopiasTicket)).EndInit();
            this.pnlCopiasGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopiasGeneral)).EndInit();
            this.pnlImpresoraTicket.ResumeLayout(false);
            this.pnlImpresoraTicket.PerformLayout();
            this.pnlImpresoraGeneral.ResumeLayout(false);
            this.pnlImpresoraGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblImpresoraGeneral;
        private System.Windows.Forms.Button btnSeleccionarImpresoraGeneral;
        private System.Windows.Forms.Panel pnlImpresoraGeneral;
        private System.Windows.Forms.TextBox txtImpresoraGeneral;
        private System.Windows.Forms.Label lblImpresoraTicket;
        private System.Windows.Forms.Button btnSeleccionarImpresoraTicket;
        private System.Windows.Forms.Panel pnlImpresoraTicket;
        private System.Windows.Forms.TextBox txtImpresoraTicket;
        private System.Windows.Forms.Panel pnlCopiasTicket;
        private System.Windows.Forms.NumericUpDown nudCopiasTicket;
        private System.Windows.Forms.Label lblCopiasTicket;
        private System.Windows.Forms.Panel pnlCopiasGeneral;
        private System.Windows.Forms.NumericUpDown nudCopiasGeneral;
        private System.Windows.Forms.Label lblCopiasGeneral;
        private System.Windows.Forms.Panel pnlAnchoTicket;
        private System.Windows.Forms.NumericUpDown nudAnchoTicket;
        private System.Windows.Forms.Label lblTamanoTicket;
        private System.Windows.Forms.Label lblImpresoraEtiquetasEnvio;
        private System.Windows.Forms.Button btnImpresoraEtiquetasEnvio;
        private System.Windows.Forms.Panel pnlImpresoraEtiquetasEnvio;
        private System.Windows.Forms.TextBox txtImpresoraEtiquetasEnvio;
    }
}
