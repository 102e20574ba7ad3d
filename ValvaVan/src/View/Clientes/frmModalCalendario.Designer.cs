namespace ValvaVan.View.Clientes
{
    partial class frmModalCalendario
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
            this.mclCalendario = new System.Windows.Forms.MonthCalendar();
            this.lblFechaSeleccionada = new System.Windows.Forms.Label();
            this.btnCerrar = new System.Windows.Forms.Button();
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
            // mclCalendario
            // 
            this.mclCalendario.Location = new System.Drawing.Point(20, 45);
            this.mclCalendario.Name = "mclCalendario";
            this.mclCalendario.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.mclCalendario.ShowWeekNumbers = true;
            this.mclCalendario.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mclCalendario_DateChanged);
            this.pnlPrincipal.Controls.Add(this.mclCalendario);
            // 
            // lblFechaSeleccionada
            // 
            this.lblFechaSeleccionada.Location = new System.Drawing.Point(20, 230);
            this.lblFechaSeleccionada.Name = "lblFechaSeleccionada";
            this.lblFechaSeleccionada.AutoSize = true;
            this.lblFechaSeleccionada.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.Controls.Add(this.lblFechaSeleccionada);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(415, 325);
            this.btnCerrar.Size = new System.Drawing.Size(115, 36);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Text = "CLI_CANCELAR";
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.pnlPrincipal.Controls.Add(this.btnCerrar);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(550, 24);
            // 
            // frmModalCalendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalCalendario";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CALENDARIO";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.MonthCalendar mclCalendario;
        private System.Windows.Forms.Label lblFechaSeleccionada;
        private System.Windows.Forms.Button btnCerrar;
    }
}
