namespace Velvavan
{
    partial class MetroBar
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblForm = new System.Windows.Forms.Label();
            this.tlpOrden = new System.Windows.Forms.TableLayoutPanel();
            this.minimizar = new System.Windows.Forms.Button();
            this.Maximizar = new System.Windows.Forms.Button();
            this.Cerrar = new System.Windows.Forms.Button();
            this.Icono = new System.Windows.Forms.PictureBox();
            this.pnlSup = new System.Windows.Forms.Panel();
            this.pnlInf = new System.Windows.Forms.Panel();
            this.pnlMaximizarSup = new System.Windows.Forms.Panel();
            this.pnlMinimizarSup = new System.Windows.Forms.Panel();
            this.pnlMaximizarInf = new System.Windows.Forms.Panel();
            this.pnlMinimizarInf = new System.Windows.Forms.Panel();
            this.tlpOrden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
            this.SuspendLayout();
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.BackColor = System.Drawing.Color.Transparent;
            this.lblForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForm.Location = new System.Drawing.Point(30, 4);
            this.lblForm.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(233, 16);
            this.lblForm.TabIndex = 4;
            this.lblForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblForm_MouseMove);
            // 
            // tlpOrden
            // 
            this.tlpOrden.ColumnCount = 9;
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpOrden.Controls.Add(this.minimizar, 3, 1);
            this.tlpOrden.Controls.Add(this.Maximizar, 5, 1);
            this.tlpOrden.Controls.Add(this.Cerrar, 7, 1);
            this.tlpOrden.Controls.Add(this.Icono, 0, 1);
            this.tlpOrden.Controls.Add(this.lblForm, 1, 1);
            this.tlpOrden.Controls.Add(this.pnlSup, 7, 0);
            this.tlpOrden.Controls.Add(this.pnlInf, 7, 2);
            this.tlpOrden.Controls.Add(this.pnlMaximizarSup, 5, 0);
            this.tlpOrden.Controls.Add(this.pnlMinimizarSup, 3, 0);
            this.tlpOrden.Controls.Add(this.pnlMaximizarInf, 5, 2);
            this.tlpOrden.Controls.Add(this.pnlMinimizarInf, 3, 2);
            this.tlpOrden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOrden.Location = new System.Drawing.Point(0, 0);
            this.tlpOrden.Name = "tlpOrden";
            this.tlpOrden.RowCount = 4;
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.Size = new System.Drawing.Size(358, 41);
            this.tlpOrden.TabIndex = 0;
            this.tlpOrden.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblForm_MouseMove);
            // 
            // minimizar
            // 
            this.minimizar.BackColor = System.Drawing.Color.Transparent;
            this.minimizar.BackgroundImage = global::Velvavan.Properties.Resources.minimizar;
            this.minimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.minimizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minimizar.FlatAppearance.BorderSize = 0;
            this.minimizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizar.Location = new System.Drawing.Point(272, 4);
            this.minimizar.Margin = new System.Windows.Forms.Padding(0);
            this.minimizar.Name = "minimizar";
            this.minimizar.Size = new System.Drawing.Size(24, 16);
            this.minimizar.TabIndex = 1;
            this.minimizar.TabStop = false;
            this.minimizar.UseVisualStyleBackColor = false;
            this.minimizar.Click += new System.EventHandler(this.minimizar_Click);
            this.minimizar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.minimizar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.minimizar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.minimizar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // Maximizar
            // 
            this.Maximizar.BackColor = System.Drawing.Color.Transparent;
            this.Maximizar.BackgroundImage = global::Velvavan.Properties.Resources.maximizar;
            this.Maximizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Maximizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Maximizar.FlatAppearance.BorderSize = 0;
            this.Maximizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Maximizar.Location = new System.Drawing.Point(297, 4);
            this.Maximizar.Margin = new System.Windows.Forms.Padding(0);
            this.Maximizar.Name = "Maximizar";
            this.Maximizar.Size = new System.Drawing.Size(24, 16);
            this.Maximizar.TabIndex = 2;
            this.Maximizar.TabStop = false;
            this.Maximizar.UseVisualStyleBackColor = false;
            this.Maximizar.Click += new System.EventHandler(this.Maximizar_Click);
            this.Maximizar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.Maximizar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.Maximizar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.Maximizar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // Cerrar
            // 
            this.Cerrar.BackColor = System.Drawing.Color.Transparent;
            this.Cerrar.BackgroundImage = global::Velvavan.Properties.Resources.cerrar;
            this.Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Cerrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cerrar.FlatAppearance.BorderSize = 0;
            this.Cerrar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cerrar.Location = new System.Drawing.Point(322, 4);
            this.Cerrar.Margin = new System.Windows.Forms.Padding(0);
            this.Cerrar.Name = "Cerrar";
            this.Cerrar.Size = new System.Drawing.Size(36, 16);
            this.Cerrar.TabIndex = 3;
            this.Cerrar.TabStop = false;
            this.Cerrar.UseVisualStyleBackColor = false;
            this.Cerrar.Click += new System.EventHandler(this.Cerrar_Click);
            this.Cerrar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.Cerrar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.Cerrar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.Cerrar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // Icono
            // 
            this.Icono.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Icono.Dock = System.Windows.Forms.DockStyle.Right;
            this.Icono.Location = new System.Drawing.Point(4, 4);
            this.Icono.Margin = new System.Windows.Forms.Padding(0);
            this.Icono.Name = "Icono";
            this.Icono.Size = new System.Drawing.Size(16, 16);
            this.Icono.TabIndex = 0;
            this.Icono.TabStop = false;
            // 
            // pnlSup
            // 
            this.pnlSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSup.Location = new System.Drawing.Point(322, 0);
            this.pnlSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSup.Name = "pnlSup";
            this.pnlSup.Size = new System.Drawing.Size(36, 4);
            this.pnlSup.TabIndex = 5;
            // 
            // pnlInf
            // 
            this.pnlInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInf.Location = new System.Drawing.Point(322, 20);
            this.pnlInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInf.Name = "pnlInf";
            this.pnlInf.Size = new System.Drawing.Size(36, 4);
            this.pnlInf.TabIndex = 6;
            // 
            // pnlMaximizarSup
            // 
            this.pnlMaximizarSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaximizarSup.Location = new System.Drawing.Point(297, 0);
            this.pnlMaximizarSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMaximizarSup.Name = "pnlMaximizarSup";
            this.pnlMaximizarSup.Size = new System.Drawing.Size(24, 4);
            this.pnlMaximizarSup.TabIndex = 7;
            // 
            // pnlMinimizarSup
            // 
            this.pnlMinimizarSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMinimizarSup.Location = new System.Drawing.Point(272, 0);
            this.pnlMinimizarSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMinimizarSup.Name = "pnlMinimizarSup";
            this.pnlMinimizarSup.Size = new System.Drawing.Size(24, 4);
            this.pnlMinimizarSup.TabIndex = 8;
            // 
            // pnlMaximizarInf
            // 
            this.pnlMaximizarInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaximizarInf.Location = new System.Drawing.Point(297, 20);
            this.pnlMaximizarInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMaximizarInf.Name = "pnlMaximizarInf";
            this.pnlMaximizarInf.Size = new System.Drawing.Size(24, 4);
            this.pnlMaximizarInf.TabIndex = 9;
            // 
            // pnlMinimizarInf
            // 
            this.pnlMinimizarInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMinimizarInf.Location = new System.Drawing.Point(272, 20);
            this.pnlMinimizarInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMinimizarInf.Name = "pnlMinimizarInf";
            this.pnlMinimizarInf.Size = new System.Drawing.Size(24, 4);
            this.pnlMinimizarInf.TabIndex = 10;
            // 
            // MetroBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.tlpOrden);
            this.Name = "MetroBar";
            this.Size = new System.Drawing.Size(358, 41);
            this.Load += new System.EventHandler(this.MetroBar_Load);
            this.tlpOrden.ResumeLayout(false);
            this.tlpOrden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
