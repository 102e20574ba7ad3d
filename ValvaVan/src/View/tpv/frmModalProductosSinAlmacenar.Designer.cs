namespace ValvaVan.View.Tpv
{
    partial class frmModalProductosSinAlmacenar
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalProductosSinAlmacenar));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkNoVolver = new System.Windows.Forms.CheckBox();
            this.trvAlmacenes = new System.Windows.Forms.TreeView();
            this.btnAlmacenarTodos = new System.Windows.Forms.Button();
            this.btnAlmacenar = new System.Windows.Forms.Button();
            this.lblInd = new System.Windows.Forms.Label();
            this.dgvCombinaciones = new System.Windows.Forms.DataGridView();
            this.product_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product_attribute_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.label1);
            this.pnlPrincipal.Controls.Add(this.chkNoVolver);
            this.pnlPrincipal.Controls.Add(this.trvAlmacenes);
            this.pnlPrincipal.Controls.Add(this.btnAlmacenarTodos);
            this.pnlPrincipal.Controls.Add(this.btnAlmacenar);
            this.pnlPrincipal.Controls.Add(this.lblInd);
            this.pnlPrincipal.Controls.Add(this.dgvCombinaciones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(828, 395);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(652, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 110;
            this.label1.Text = "PRI_ALMACENES";
            // 
            // chkNoVolver
            // 
            this.chkNoVolver.AutoSize = true;
            this.chkNoVolver.Location = new System.Drawing.Point(653, 368);
            this.chkNoVolver.Name = "chkNoVolver";
            this.chkNoVolver.Size = new System.Drawing.Size(191, 17);
            this.chkNoVolver.TabIndex = 109;
            this.chkNoVolver.Text = "CAT_NO_VOLVER_A_MOSTRAR";
            this.chkNoVolver.UseVisualStyleBackColor = true;
            this.chkNoVolver.CheckedChanged += new System.EventHandler(this.chkNoVolver_CheckedChanged);
            // 
            // trvAlmacenes
            // 
            this.trvAlmacenes.CheckBoxes = true;
            this.trvAlmacenes.Location = new System.Drawing.Point(652, 93);
            this.trvAlmacenes.Name = "trvAlmacenes";
            this.trvAlmacenes.Size = new System.Drawing.Size(169, 211);
            this.trvAlmacenes.TabIndex = 108;
            // 
            // btnAlmacenarTodos
            // 
            this.btnAlmacenarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlmacenarTodos.Location = new System.Drawing.Point(652, 339);
            this.btnAlmacenarTodos.Name = "btnAlmacenarTodos";
            this.btnAlmacenarTodos.Size = new System.Drawing.Size(169, 23);
            this.btnAlmacenarTodos.TabIndex = 65;
            this.btnAlmacenarTodos.Text = "CAT_ALMACENAR_TODOS";
            this.btnAlmacenarTodos.UseVisualStyleBackColor = true;
            this.btnAlmacenarTodos.Click += new System.EventHandler(this.btnAlmacenarTodos_Click);
            // 
            // btnAlmacenar
            // 
            this.btnAlmacenar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlmacenar.Location = new System.Drawing.Point(652, 310);
            this.btnAlmacenar.Name = "btnAlmacenar";
            this.btnAlmacenar.Size = new System.Drawing.Size(169, 23);
            this.btnAlmacenar.TabIndex = 64;
            this.btnAlmacenar.Text = "CAT_ALMACENAR";
            this.btnAlmacenar.UseVisualStyleBackColor = true;
            this.btnAlmacenar.Click += new System.EventHandler(this.btnAlmacenar_Click);
            // 
            // lblInd
            // 
            this.lblInd.AutoSize = true;
            this.lblInd.Location = new System.Drawing.Point(8, 31);
            this.lblInd.Name = "lblInd";
            this.lblInd.Size = new System.Drawing.Size(186, 13);
            this.lblInd.TabIndex = 63;
            this.lblInd.Text = "CAT_PRODCUTOS_FUERA_STOCK";
            // 
            // dgvCombinaciones
            // 
            this.dgvCombinaciones.AllowUserToAddRows = false;
            this.dgvCombinaciones.AllowUserToDeleteRows = false;
            this.dgvCombinaciones.AllowUserToResizeColumns = false;
            this.dgvCombinaciones.AllowUserToResizeRows = false;
            this.dgvCombinaciones.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.dgvCombinaciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvCombinaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombinaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.product_id,
            this.product_attribute_id,
            this.product_name});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombinaciones.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombinaciones.Location = new System.Drawing.Point(0, 93);
            this.dgvCombinaciones.Name = "dgvCombinaciones";
            this.dgvCombinaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombinaciones.Size = new System.Drawing.Size(646, 293);
            this.dgvCombinaciones.TabIndex = 62;
            // 
            // product_id
            // 
            this.product_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.product_id.DataPropertyName = "product_id";
            this.product_id.HeaderText = "id_product";
            this.product_id.Name = "product_id";
            this.product_id.ReadOnly = true;
            this.product_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.product_id.Width = 70;
            // 
            // product_attribute_id
            // 
            this.product_attribute_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.product_attribute_id.DataPropertyName = "product_attribute_id";
            this.product_attribute_id.HeaderText = "id_product_attribute";
            this.product_attribute_id.Name = "product_attribute_id";
            this.product_attribute_id.ReadOnly = true;
            this.product_attribute_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.product_attribute_id.Width = 110;
            // 
            // product_name
            // 
            this.product_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.product_name.DataPropertyName = "product_name";
            this.product_name.HeaderText = "TPV_DESCRIPCION";
            this.product_name.Name = "product_name";
            this.product_name.ReadOnly = true;
            this.product_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(828, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalProductosSinAlmacenar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 405);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalProductosSinAlmacenar";
            this.Text = "CAT_ALMACENAR";
            this.Load += new System.EventHandler(this.frmModalProductosSinAlmacenar_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.DataGridView dgvCombinaciones;
        private System.Windows.Forms.Button btnAlmacenarTodos;
        private System.Windows.Forms.Button btnAlmacenar;
        private System.Windows.Forms.Label lblInd;
        private System.Windows.Forms.TreeView trvAlmacenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn product_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn product_attribute_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn product_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkNoVolver;

    }
}
