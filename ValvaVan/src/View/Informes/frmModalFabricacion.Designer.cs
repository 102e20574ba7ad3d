namespace ValvaVan.View.Informes
{
    partial class frmModalFabricacion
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalFabricacion));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnEliminarProducto = new System.Windows.Forms.Button();
            this.btnAniadirProducto = new System.Windows.Forms.Button();
            this.btnAniadirFabricacion = new System.Windows.Forms.Button();
            this.btnCopiarFabricacion = new System.Windows.Forms.Button();
            this.dgvComponentes = new System.Windows.Forms.DataGridView();
            this.dgv_id_product = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dgv_Id_Attribute = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dgv_Id_product_component = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dgv_id_product_attribute_component = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.Cantidad = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dgcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNombreComponente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentes)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.btnEliminarProducto);
            this.pnlPrincipal.Controls.Add(this.btnAniadirProducto);
            this.pnlPrincipal.Controls.Add(this.btnAniadirFabricacion);
            this.pnlPrincipal.Controls.Add(this.btnCopiarFabricacion);
            this.pnlPrincipal.Controls.Add(this.dgvComponentes);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 426);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnEliminarProducto
            // 
            this.btnEliminarProducto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEliminarProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminarProducto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarProducto.Location = new System.Drawing.Point(663, 135);
            this.btnEliminarProducto.Name = "btnEliminarProducto";
            this.btnEliminarProducto.Size = new System.Drawing.Size(197, 27);
            this.btnEliminarProducto.TabIndex = 89;
            this.btnEliminarProducto.Text = "BORRAR_LINEA";
            this.btnEliminarProducto.UseVisualStyleBackColor = true;
            this.btnEliminarProducto.Click += new System.EventHandler(this.btnEliminarProducto_Click);
            // 
            // btnAniadirProducto
            // 
            this.btnAniadirProducto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAniadirProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAniadirProducto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAniadirProducto.Location = new System.Drawing.Point(663, 102);
            this.btnAniadirProducto.Name = "btnAniadirProducto";
            this.btnAniadirProducto.Size = new System.Drawing.Size(197, 27);
            this.btnAniadirProducto.TabIndex = 89;
            this.btnAniadirProducto.Text = "ANIADIR_PRODUCTO";
            this.btnAniadirProducto.UseVisualStyleBackColor = true;
            this.btnAniadirProducto.Click += new System.EventHandler(this.btnAniadirProducto_Click);
            // 
            // btnAniadirFabricacion
            // 
            this.btnAniadirFabricacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAniadirFabricacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAniadirFabricacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAniadirFabricacion.Location = new System.Drawing.Point(663, 201);
            this.btnAniadirFabricacion.Name = "btnAniadirFabricacion";
            this.btnAniadirFabricacion.Size = new System.Drawing.Size(197, 27);
            this.btnAniadirFabricacion.TabIndex = 89;
            this.btnAniadirFabricacion.Text = "ANIADIR_FABRICACION";
            this.btnAniadirFabricacion.UseVisualStyleBackColor = true;
            this.btnAniadirFabricacion.Visible = false;
            // 
            // btnCopiarFabricacion
            // 
            this.btnCopiarFabricacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopiarFabricacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarFabricacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarFabricacion.Location = new System.Drawing.Point(663, 168);
            this.btnCopiarFabricacion.Name = "btnCopiarFabricacion";
            this.btnCopiarFabricacion.Size = new System.Drawing.Size(197, 27);
            this.btnCopiarFabricacion.TabIndex = 89;
            this.btnCopiarFabricacion.Text = "COPIAR_FABRICACION";
            this.btnCopiarFabricacion.UseVisualStyleBackColor = true;
            this.btnCopiarFabricacion.Click += new System.EventHandler(this.btnCopiarFabricacion_Click);
            // 
            // dgvComponentes
            // 
            this.dgvComponentes.AllowUserToAddRows = false;
            this.dgvComponentes.AllowUserToResizeColumns = false;
            this.dgvComponentes.AllowUserToResizeRows = false;
            this.dgvComponentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComponentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_id_product,
            this.dgv_Id_Attribute,
            this.dgv_Id_product_component,
            this.dgv_id_product_attribute_component,
            this.Cantidad,
            this.dgcReferencia,
            this.dgcEAN,
            this.dgvNombreComponente});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComponentes.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComponentes.Location = new System.Drawing.Point(6, 73);
            this.dgvComponentes.MultiSelect = false;
            this.dgvComponentes.Name = "dgvComponentes";
            this.dgvComponentes.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvComponentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComponentes.Size = new System.Drawing.Size(651, 308);
            this.dgvComponentes.TabIndex = 88;
            // 
            // dgv_id_product
            // 
            this.dgv_id_product.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgv_id_product.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgv_id_product.DataPropertyName = "id_product";
            this.dgv_id_product.HeaderText = "Id Product";
            this.dgv_id_product.Name = "dgv_id_product";
            this.dgv_id_product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_id_product.Visible = false;
            // 
            // dgv_Id_Attribute
            // 
            this.dgv_Id_Attribute.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgv_Id_Attribute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgv_Id_Attribute.DataPropertyName = "id_product_attribute";
            this.dgv_Id_Attribute.HeaderText = "Id_Attribute";
            this.dgv_Id_Attribute.Name = "dgv_Id_Attribute";
            this.dgv_Id_Attribute.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Id_Attribute.Visible = false;
            // 
            // dgv_Id_product_component
            // 
            this.dgv_Id_product_component.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_Id_product_component.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgv_Id_product_component.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgv_Id_product_component.DataPropertyName = "id_product_componente";
            this.dgv_Id_product_component.HeaderText = "Id_product_component";
            this.dgv_Id_product_component.Name = "dgv_Id_product_component";
            this.dgv_Id_product_component.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Id_product_component.Visible = false;
            // 
            // dgv_id_product_attribute_component
            // 
            this.dgv_id_product_attribute_component.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_id_product_attribute_component.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgv_id_product_attribute_component.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgv_id_product_attribute_component.DataPropertyName = "id_product_attribute_componente";
            this.dgv_id_product_attribute_component.HeaderText = "id_product_attribute_component";
            this.dgv_id_product_attribute_component.Name = "dgv_id_product_attribute_component";
            this.dgv_id_product_attribute_component.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_id_product_attribute_component.Visible = false;
            // 
            // Cantidad
            // 
            this.Cantidad.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Cantidad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Cantidad.DataPropertyName = "cantidad_componente";
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            // 
            // dgcReferencia
            // 
            this.dgcReferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcReferencia.DataPropertyName = "reference";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcReferencia.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcReferencia.HeaderText = "CAT_REFERENCIA";
            this.dgcReferencia.Name = "dgcReferencia";
            this.dgcReferencia.ReadOnly = true;
            this.dgcReferencia.Width = 131;
            // 
            // dgcEAN
            // 
            this.dgcEAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcEAN.DataPropertyName = "ean13";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcEAN.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcEAN.HeaderText = "CAT_EAN13";
            this.dgcEAN.Name = "dgcEAN";
            this.dgcEAN.ReadOnly = true;
            this.dgcEAN.Width = 98;
            // 
            // dgvNombreComponente
            // 
            this.dgvNombreComponente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvNombreComponente.DataPropertyName = "nombre_componente";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvNombreComponente.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNombreComponente.HeaderText = "Nombre";
            this.dgvNombreComponente.Name = "dgvNombreComponente";
            this.dgvNombreComponente.ReadOnly = true;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 387);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnGuardar.Location = new System.Drawing.Point(644, 4);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(107, 32);
            this.btnGuardar.TabIndex = 88;
            this.btnGuardar.Text = "EMP_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalFabricacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(878, 441);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalFabricacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_VENTAS";
            this.Load += new System.EventHandler(this.CargarDatos);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentes)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.DataGridView dgvComponentes;
        private System.Windows.Forms.Button btnEliminarProducto;
        private System.Windows.Forms.Button btnAniadirProducto;
        private System.Windows.Forms.Button btnAniadirFabricacion;
        private System.Windows.Forms.Button btnCopiarFabricacion;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dgv_id_product;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dgv_Id_Attribute;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dgv_Id_product_component;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dgv_id_product_attribute_component;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNombreComponente;
    }
}
