namespace Velvavan
{
    partial class MetroBarBig
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; de lo contrario, false.</param>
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
            this.tlpOrden = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblForm = new System.Windows.Forms.Label();
            this.tspHerramientasSup = new System.Windows.Forms.ToolStrip();
            this.minimizar = new System.Windows.Forms.Button();
            this.Maximizar = new System.Windows.Forms.Button();
            this.Cerrar = new System.Windows.Forms.Button();
            this.Icono = new System.Windows.Forms.PictureBox();
            this.tlpOrden.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpOrden
            // 
            this.tlpOrden.ColumnCount = 9;
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.Controls.Add(this.minimizar, 3, 1);
            this.tlpOrden.Controls.Add(this.Maximizar, 5, 1);
            this.tlpOrden.Controls.Add(this.Cerrar, 7, 1);
            this.tlpOrden.Controls.Add(this.Icono, 0, 1);
            this.tlpOrden.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tlpOrden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOrden.Location = new System.Drawing.Point(0, 0);
            this.tlpOrden.Name = "tlpOrden";
            this.tlpOrden.RowCount = 3;
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.Size = new System.Drawing.Size(734, 71);
            this.tlpOrden.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblForm, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tspHerramientasSup, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(28, 4);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 24);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.BackColor = System.Drawing.Color.Transparent;
            this.lblForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForm.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblForm.Location = new System.Drawing.Point(10, 0);
            this.lblForm.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(296, 24);
            this.lblForm.TabIndex = 5;
            this.lblForm.Text = "Lorem Ipsum";
            this.lblForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tspHerramientasSup
            // 
            this.tspHerramientasSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tspHerramientasSup.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspHerramientasSup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspHerramientasSup.Location = new System.Drawing.Point(309, 0);
            this.tspHerramientasSup.Name = "tspHerramientasSup";
            this.tspHerramientasSup.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tspHerramientasSup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tspHerramientasSup.Size = new System.Drawing.Size(309, 24);
            this.tspHerramientasSup.TabIndex = 6;
            // 
            // minimizar
            // 
            this.minimizar.BackColor = System.Drawing.Color.Transparent;
            this.minimizar.BackgroundImage = global::Velvavan.Properties.Resources.minimizarBig;
            this.minimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.minimizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minimizar.FlatAppearance.BorderSize = 0;
            this.minimizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizar.ForeColor = System.Drawing.Color.Azure;
            this.minimizar.Location = new System.Drawing.Point(651, 5);
            this.minimizar.Margin = new System.Windows.Forms.Padding(1);
            this.minimizar.Name = "minimizar";
            this.minimizar.Size = new System.Drawing.Size(22, 22);
            this.minimizar.TabIndex = 1;
            this.minimizar.UseVisualStyleBackColor = false;
            this.minimizar.Click += new System.EventHandler(this.minimizar_Click);
            // 
            // Maximizar
            // 
            this.Maximizar.BackColor = System.Drawing.Color.Transparent;
            this.Maximizar.BackgroundImage = global::Velvavan.Properties.Resources.maximizarBig;
            this.Maximizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Maximizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Maximizar.FlatAppearance.BorderSize = 0;
            this.Maximizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Maximizar.Location = new System.Drawing.Point(679, 5);
            this.Maximizar.Margin = new System.Windows.Forms.Padding(1);
            this.Maximizar.Name = "Maximizar";
            this.Maximizar.Size = new System.Drawing.Size(22, 22);
            this.Maximizar.TabIndex = 2;
            this.Maximizar.UseVisualStyleBackColor = false;
            this.Maximizar.Click += new System.EventHandler(this.Maximizar_Click);
            // 
            // Cerrar
            // 
            this.Cerrar.BackColor = System.Drawing.Color.Transparent;
            this.Cerrar.BackgroundImage = global::Velvavan.Properties.Resources.cerrarBig;
            this.Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cerrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cerrar.FlatAppearance.BorderSize = 0;
            this.Cerrar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cerrar.Location = new System.Drawing.Point(707, 5);
            this.Cerrar.Margin = new System.Windows.Forms.Padding(1);
            this.Cerrar.Name = "Cerrar";
            this.Cerrar.Size = new System.Drawing.Size(22, 22);
            this.Cerrar.TabIndex = 3;
            this.Cerrar.UseVisualStyleBackColor = false;
            this.Cerrar.Click += new System.EventHandler(this.Cerrar_Click);
            // 
            // Icono
            // 
            this.Icono.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Icono.Dock = System.Windows.Forms.DockStyle.Right;
            this.Icono.Location = new System.Drawing.Point(4, 4);
            this.Icono.Margin = new System.Windows.Forms.Padding(0);
            this.Icono.Name = "Icono";
            this.Icono.Size = new System.Drawing.Size(24, 24);
            this.Icono.TabIndex = 0;
            this.Icono.TabStop = false;
            // 
            // MetroBarBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.tlpOrden);
            this.Name = "MetroBarBig";
            this.Size = new System.Drawing.Size(734, 71);
            this.Load += new System.EventHandler(this.MetroBar_Load);
            this.tlpOrden.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cerrar;
        private System.Windows.Forms.Button Maximizar;
        private System.Windows.Forms.Button minimizar;
        private System.Windows.Forms.PictureBox Icono;
        private System.Windows.Forms.TableLayoutPanel tlpOrden;
        public System.Windows.Forms.Label lblForm;
        public System.Windows.Forms.ToolStrip tspHerramientasSup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
