namespace ValvaVan.View.Herramientas
{
	partial class frmModalModelo347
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalModelo347));
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rdCliente = new System.Windows.Forms.RadioButton();
			this.rdProveedor = new System.Windows.Forms.RadioButton();
			this.txtImporte = new System.Windows.Forms.TextBox();
			this.dtmFechaInicio = new System.Windows.Forms.DateTimePicker();
			this.lblImporte = new System.Windows.Forms.Label();
			this.btnCalcular = new System.Windows.Forms.Button();
			this.lblFechaInicio = new System.Windows.Forms.Label();
			this.mshFormulario = new Velvavan.MetroBar();
			this.pnlPrincipal.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.BackColor = System.Drawing.Color.White;
			this.pnlPrincipal.Controls.Add(this.panel3);
			this.pnlPrincipal.Controls.Add(this.txtImporte);
			this.pnlPrincipal.Controls.Add(this.dtmFechaInicio);
			this.pnlPrincipal.Controls.Add(this.lblImporte);
			this.pnlPrincipal.Controls.Add(this.btnCalcular);
			this.pnlPrincipal.Controls.Add(this.lblFechaInicio);
			this.pnlPrincipal.Controls.Add(this.mshFormulario);
			this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(409, 185);
			this.pnlPrincipal.TabIndex = 60;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.rdCliente);
			this.panel3.Controls.Add(this.rdProveedor);
			this.panel3.Location = new System.Drawing.Point(13, 95);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(253, 49);
			this.panel3.TabIndex = 156;
			this.panel3.Visible = false;
			// 
			// rdCliente
			// 
			this.rdCliente.AutoSize = true;
			this.rdCliente.Checked = true;
			this.rdCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.rdCliente.Location = new System.Drawing.Point(13, 3);
			this.rdCliente.Name = "rdCliente";
			this.rdCliente.Size = new System.Drawing.Size(97, 17);
			this.rdCliente.TabIndex = 101;
			this.rdCliente.TabStop = true;
			this.rdCliente.Text = "TPV_CLIENTE";
			this.rdCliente.UseVisualStyleBackColor = true;
			// 
			// rdProveedor
			// 
			this.rdProveedor.AutoSize = true;
			this.rdProveedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.rdProveedor.Location = new System.Drawing.Point(13, 25);
			this.rdProveedor.Name = "rdProveedor";
			this.rdProveedor.Size = new System.Drawing.Size(93, 17);
			this.rdProveedor.TabIndex = 97;
			this.rdProveedor.Text = "PROVEEDOR";
			this.rdProveedor.UseVisualStyleBackColor = true;
			// 
			// txtImporte
			// 
			this.txtImporte.Location = new System.Drawing.Point(167, 54);
			this.txtImporte.MaxLength = 11;
			this.txtImporte.Name = "txtImporte";
			this.txtImporte.Size = new System.Drawing.Size(80, 20);
			this.txtImporte.TabIndex = 0;
			this.txtImporte.Text = "3005.06";
			this.txtImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtImporte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImporte_KeyPress);
			// 
			// dtmFechaInicio
			// 
			this.dtmFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtmFechaInicio.Location = new System.Drawing.Point(13, 54);
			this.dtmFechaInicio.Name = "dtmFechaInicio";
			this.dtmFechaInicio.Size = new System.Drawing.Size(97, 20);
			this.dtmFechaInicio.TabIndex = 0;
			// 
			// lblImporte
			// 
			this.lblImporte.AutoSize = true;
			this.lblImporte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblImporte.Location = new System.Drawing.Point(164, 36);
			this.lblImporte.Name = "lblImporte";
			this.lblImporte.Size = new System.Drawing.Size(83, 15);
			this.lblImporte.TabIndex = 155;
			this.lblImporte.Text = "PED_IMPORTE";
			this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCalcular
			// 
			this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
			this.btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCalcular.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCalcular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCalcular.Location = new System.Drawing.Point(324, 147);
			this.btnCalcular.Name = "btnCalcular";
			this.btnCalcular.Size = new System.Drawing.Size(68, 23);
			this.btnCalcular.TabIndex = 86;
			this.btnCalcular.Text = "HER_CALCULAR";
			this.btnCalcular.UseVisualStyleBackColor = false;
			this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
			// 
			// lblFechaInicio
			// 
			this.lblFechaInicio.AutoSize = true;
			this.lblFechaInicio.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblFechaInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
			this.lblFechaInicio.Location = new System.Drawing.Point(10, 36);
			this.lblFechaInicio.Name = "lblFechaInicio";
			this.lblFechaInicio.Size = new System.Drawing.Size(58, 15);
			this.lblFechaInicio.TabIndex = 63;
			this.lblFechaInicio.Text = "PRI_YEAR";
			this.lblFechaInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.mshFormulario.Size = new System.Drawing.Size(409, 24);
			this.mshFormulario.TabIndex = 61;
			// 
			// frmModalModelo347
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(422, 199);
			this.Controls.Add(this.pnlPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmModalModelo347";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HER_MODELO_347_HACIENDA";
			this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlPrincipal.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel pnlPrincipal;
		private Velvavan.MetroBar mshFormulario;
		private System.Windows.Forms.Label lblFechaInicio;
		private System.Windows.Forms.DateTimePicker dtmFechaInicio;
		private System.Windows.Forms.Button btnCalcular;
		private System.Windows.Forms.Label lblImporte;
		private System.Windows.Forms.TextBox txtImporte;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rdCliente;
		private System.Windows.Forms.RadioButton rdProveedor;
	}
}
