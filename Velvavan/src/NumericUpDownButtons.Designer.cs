namespace Velvavan
{
    partial class NumericUpDownButtons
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.backPanel = new System.Windows.Forms.Panel();
            this.nudValor = new System.Windows.Forms.NumericUpDown();
            this.btnMas = new System.Windows.Forms.Button();
            this.btnMenos = new System.Windows.Forms.Button();
            this.backPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.backPanel.Controls.Add(this.nudValor);
            this.backPanel.Controls.Add(this.btnMas);
            this.backPanel.Controls.Add(this.btnMenos);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 0);
            this.backPanel.Margin = new System.Windows.Forms.Padding(0);
            this.backPanel.Name = "backPanel";
            this.backPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.backPanel.Size = new System.Drawing.Size(143, 28);
            this.backPanel.TabIndex = 0;
            // 
            // nudValor
            // 
            this.nudValor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudValor.Location = new System.Drawing.Point(30, 3);
            this.nudValor.Name = "nudValor";
            this.nudValor.Size = new System.Drawing.Size(83, 20);
            this.nudValor.TabIndex = 1;
            this.nudValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudValor.ValueChanged += new System.EventHandler(this.nudValor_ValueChanged);
            this.nudValor.Click += new System.EventHandler(this.nudValor_Click);
            // 
            // btnMas
            // 
            this.btnMas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMas.FlatAppearance.BorderSize = 0;
            this.btnMas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMas.Location = new System.Drawing.Point(113, 3);
            this.btnMas.Name = "btnMas";
            this.btnMas.Size = new System.Drawing.Size(28, 25);
            this.btnMas.TabIndex = 2;
            this.btnMas.TabStop = false;
            this.btnMas.Text = "+";
            this.btnMas.UseVisualStyleBackColor = false;
            this.btnMas.Click += new System.EventHandler(this.btnMas_Click);
            // 
            // btnMenos
            // 
            this.btnMenos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMenos.FlatAppearance.BorderSize = 0;
            this.btnMenos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenos.Location = new System.Drawing.Point(2, 3);
            this.btnMenos.Name = "btnMenos";
            this.btnMenos.Size = new System.Drawing.Size(28, 25);
            this.btnMenos.TabIndex = 0;
            this.btnMenos.TabStop = false;
            this.btnMenos.Text = "-";
            this.btnMenos.UseVisualStyleBackColor = false;
            this.btnMenos.Click += new System.EventHandler(this.btnMenos_Click);
            // 
            // NumericUpDownButtons
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NumericUpDownButtons";
            this.Size = new System.Drawing.Size(143, 28);
            this.backPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel backPanel;
        public System.Windows.Forms.NumericUpDown nudValor;
        public System.Windows.Forms.Button btnMas;
        public System.Windows.Forms.Button btnMenos;
    }
}
