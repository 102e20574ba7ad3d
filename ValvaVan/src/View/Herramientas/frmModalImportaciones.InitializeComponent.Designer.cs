namespace ValvaVan.View.Herramientas
{
    partial class frmModalImportaciones
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.lblEntidad = new System.Windows.Forms.Label();
            this.cmbEntidades = new System.Windows.Forms.ComboBox();
            this.lblFormato = new System.Windows.Forms.Label();
            this.pnlFormato = new System.Windows.Forms.Panel();
            this.rdbFormatoFicheroPlantillaCSV = new System.Windows.Forms.RadioButton();
            this.rdbFormatoFicheroPlantillaXML = new System.Windows.Forms.RadioButton();
            this.txtSeparadorCSVPlantilla = new System.Windows.Forms.TextBox();
            this.cmbEsquemaXML = new System.Windows.Forms.ComboBox();
            this.txtFicheroPlantilla = new System.Windows.Forms.TextBox();
            this.btnSeleccionarFicheroPlantilla = new System.Windows.Forms.Button();
            this.lstEsquemasXML = new System.Windows.Forms.ListBox();
            this.dgvCamposDisponibles = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.dgvPlantilla = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.lblCampoReferencia = new System.Windows.Forms.Label();
            this.cmbCampoReferencia = new System.Windows.Forms.ComboBox();
            this.lblTiendas = new System.Windows.Forms.Label();
            this.cmbTiendas = new System.Windows.Forms.ComboBox();
            this.lblAlmacenes = new System.Windows.Forms.Label();
            this.cmbAlmacenes = new System.Windows.Forms.ComboBox();
            this.rdInsertarYActualizar = new System.Windows.Forms.RadioButton();
            this.chkForzarID = new System.Windows.Forms.CheckBox();
            this.btnPrevisualizar = new System.Windows.Forms.Button();
            this.btnEjecutarAhora = new System.Windows.Forms.Button();
            this.ofdPlantilla = new System.Windows.Forms.OpenFileDialog();
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col0") { HeaderText = "TOOL_CAMPO", Visible = true, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col1") { HeaderText = "TOOL_ASIGNACION", Visible = true, ReadOnly = false });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col2") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col3") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col4") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col5") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col6") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col7") { HeaderText = "", Visible = false, ReadOnly = true });
            this.dgvCamposDisponibles.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn("col8") { HeaderText = "", Visible = false, ReadOnly = true });
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.lblEntidad);
            this.pnlPrincipal.Controls.Add(this.cmbEntidades);
            this.pnlPrincipal.Controls.Add(this.lblFormato);
            this.pnlPrincipal.Controls.Add(this.pnlFormato);
            this.pnlPrincipal.Controls.Add(this.txtSeparadorCSVPlantilla);
            this.pnlPrincipal.Controls.Add(this.cmbEsquemaXML);
            this.pnlPrincipal.Controls.Add(this.txtFicheroPlantilla);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarFicheroPlantilla);
            this.pnlPrincipal.Controls.Add(this.lstEsquemasXML);
            this.pnlPrincipal.Controls.Add(this.dgvCamposDisponibles);
            this.pnlPrincipal.Controls.Add(this.dgvPlantilla);
            this.pnlPrincipal.Controls.Add(this.lblCampoReferencia);
            this.pnlPrincipal.Controls.Add(this.cmbCampoReferencia);
            this.pnlPrincipal.Controls.Add(this.lblTiendas);
            this.pnlPrincipal.Controls.Add(this.cmbTiendas);
            this.pnlPrincipal.Controls.Add(this.lblAlmacenes);
            this.pnlPrincipal.Controls.Add(this.cmbAlmacenes);
            this.pnlPrincipal.Controls.Add(this.rdInsertarYActualizar);
            this.pnlPrincipal.Controls.Add(this.chkForzarID);
            this.pnlPrincipal.Controls.Add(this.btnPrevisualizar);
            this.pnlPrincipal.Controls.Add(this.btnEjecutarAhora);
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Size = new System.Drawing.Size(890, 590);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.TabIndex = 0;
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
            this.mshFormulario.Size = new System.Drawing.Size(890, 24);
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.TabIndex = 1;
            // 
            // lblEntidad
            // 
            this.lblEntidad.Location = new System.Drawing.Point(12, 40);
            this.lblEntidad.Size = new System.Drawing.Size(120, 20);
            this.lblEntidad.Text = "COM_PROPIEDADES";
            this.lblEntidad.Name = "lblEntidad";
            this.lblEntidad.TabIndex = 2;
            // 
            // cmbEntidades
            // 
            this.cmbEntidades.Location = new System.Drawing.Point(140, 37);
            this.cmbEntidades.Size = new System.Drawing.Size(200, 21);
            this.cmbEntidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntidades.Items.AddRange(new object[] { "CAT_CATEGORIAS", "CAT_PRODUCTOS" });
            this.cmbEntidades.Name = "cmbEntidades";
            this.cmbEntidades.TabIndex = 3;
            this.cmbEntidades.SelectedIndexChanged += new System.EventHandler(this.cmbEntidades_SelectedIndexChanged);
            // 
            // lblFormato
            // 
            this.lblFormato.Location = new System.Drawing.Point(360, 40);
            this.lblFormato.Size = new System.Drawing.Size(80, 20);
            this.lblFormato.Text = "LOC_FORMATO";
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.TabIndex = 4;
            // 
            // pnlFormato: the file-type radios are a group of their own, apart from rdInsertarYActualizar
            // 
            this.pnlFormato.Controls.Add(this.rdbFormatoFicheroPlantillaCSV);
            this.pnlFormato.Controls.Add(this.rdbFormatoFicheroPlantillaXML);
            this.pnlFormato.Location = new System.Drawing.Point(445, 38);
            this.pnlFormato.Size = new System.Drawing.Size(115, 20);
            this.pnlFormato.Name = "pnlFormato";
            // 
            // rdbFormatoFicheroPlantillaCSV
            // 
            this.rdbFormatoFicheroPlantillaCSV.Location = new System.Drawing.Point(0, 0);
            this.rdbFormatoFicheroPlantillaCSV.Size = new System.Drawing.Size(55, 20);
            this.rdbFormatoFicheroPlantillaCSV.Checked = true;
            this.rdbFormatoFicheroPlantillaCSV.Text = "CSV";
            this.rdbFormatoFicheroPlantillaCSV.Name = "rdbFormatoFicheroPlantillaCSV";
            this.rdbFormatoFicheroPlantillaCSV.TabIndex = 5;
            // 
            // rdbFormatoFicheroPlantillaXML
            // 
            this.rdbFormatoFicheroPlantillaXML.Location = new System.Drawing.Point(60, 0);
            this.rdbFormatoFicheroPlantillaXML.Size = new System.Drawing.Size(55, 20);
            this.rdbFormatoFicheroPlantillaXML.Text = "XML";
            this.rdbFormatoFicheroPlantillaXML.Name = "rdbFormatoFicheroPlantillaXML";
            this.rdbFormatoFicheroPlantillaXML.TabIndex = 6;
            // 
            // txtSeparadorCSVPlantilla
            // 
            this.txtSeparadorCSVPlantilla.Location = new System.Drawing.Point(565, 37);
            this.txtSeparadorCSVPlantilla.Size = new System.Drawing.Size(30, 20);
            this.txtSeparadorCSVPlantilla.Text = ";";
            this.txtSeparadorCSVPlantilla.Name = "txtSeparadorCSVPlantilla";
            this.txtSeparadorCSVPlantilla.TabIndex = 7;
            // 
            // cmbEsquemaXML
            // 
            this.cmbEsquemaXML.Location = new System.Drawing.Point(610, 37);
            this.cmbEsquemaXML.Size = new System.Drawing.Size(266, 21);
            this.cmbEsquemaXML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEsquemaXML.Enabled = false;
            this.cmbEsquemaXML.Name = "cmbEsquemaXML";
            this.cmbEsquemaXML.TabIndex = 8;
            this.cmbEsquemaXML.SelectedIndexChanged += new System.EventHandler(this.cmbEsquemaXML_SelectedIndexChanged);
            // 
            // txtFicheroPlantilla
            // 
            this.txtFicheroPlantilla.Location = new System.Drawing.Point(12, 67);
            this.txtFicheroPlantilla.Size = new System.Drawing.Size(730, 20);
            this.txtFicheroPlantilla.ReadOnly = true;
            this.txtFicheroPlantilla.Name = "txtFicheroPlantilla";
            this.txtFicheroPlantilla.TabIndex = 9;
            // 
            // btnSeleccionarFicheroPlantilla
            // 
            this.btnSeleccionarFicheroPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarFicheroPlantilla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarFicheroPlantilla.Location = new System.Drawing.Point(756, 64);
            this.btnSeleccionarFicheroPlantilla.Size = new System.Drawing.Size(120, 26);
            this.btnSeleccionarFicheroPlantilla.Text = "...";
            this.btnSeleccionarFicheroPlantilla.UseVisualStyleBackColor = false;
            this.btnSeleccionarFicheroPlantilla.Name = "btnSeleccionarFicheroPlantilla";
            this.btnSeleccionarFicheroPlantilla.TabIndex = 10;
            this.btnSeleccionarFicheroPlantilla.Click += new System.EventHandler(this.btnSeleccionarFicheroPlantilla_Click);
            // 
            // lstEsquemasXML
            // 
            this.lstEsquemasXML.Location = new System.Drawing.Point(0, 0);
            this.lstEsquemasXML.Size = new System.Drawing.Size(10, 10);
            this.lstEsquemasXML.Visible = false;
            this.lstEsquemasXML.Name = "lstEsquemasXML";
            this.lstEsquemasXML.TabIndex = 11;
            // 
            // dgvCamposDisponibles
            // 
            this.dgvCamposDisponibles.Location = new System.Drawing.Point(12, 98);
            this.dgvCamposDisponibles.Size = new System.Drawing.Size(300, 380);
            this.dgvCamposDisponibles.Name = "dgvCamposDisponibles";
            this.dgvCamposDisponibles.TabIndex = 12;
            // 
            // dgvPlantilla
            // 
            this.dgvPlantilla.Location = new System.Drawing.Point(322, 98);
            this.dgvPlantilla.Size = new System.Drawing.Size(554, 380);
            this.dgvPlantilla.Name = "dgvPlantilla";
            this.dgvPlantilla.TabIndex = 13;
            this.dgvPlantilla.ColumnHeaderClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridColumnHeaderClickEventArgs>(this.dgvPlantilla_ColumnHeaderClick);
            // 
            // lblCampoReferencia
            // 
            this.lblCampoReferencia.Location = new System.Drawing.Point(12, 493);
            this.lblCampoReferencia.Size = new System.Drawing.Size(120, 20);
            this.lblCampoReferencia.Text = "CAT_REFERENCIA";
            this.lblCampoReferencia.Name = "lblCampoReferencia";
            this.lblCampoReferencia.TabIndex = 14;
            // 
            // cmbCampoReferencia
            // 
            this.cmbCampoReferencia.Location = new System.Drawing.Point(140, 490);
            this.cmbCampoReferencia.Size = new System.Drawing.Size(150, 21);
            this.cmbCampoReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampoReferencia.Items.AddRange(new object[] { "ALM_ID", "CAT_REFERENCIA", "EAN13", "CAT_NOMBRE" });
            this.cmbCampoReferencia.Name = "cmbCampoReferencia";
            this.cmbCampoReferencia.TabIndex = 15;
            // 
            // lblTiendas
            // 
            this.lblTiendas.Location = new System.Drawing.Point(310, 493);
            this.lblTiendas.Size = new System.Drawing.Size(90, 20);
            this.lblTiendas.Text = "TOOL_TIENDAS";
            this.lblTiendas.Name = "lblTiendas";
            this.lblTiendas.TabIndex = 16;
            // 
            // cmbTiendas
            // 
            this.cmbTiendas.Location = new System.Drawing.Point(405, 490);
            this.cmbTiendas.Size = new System.Drawing.Size(180, 21);
            this.cmbTiendas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendas.Items.AddRange(new object[] { "INF_TODOS", "TOOL_TIENDAS_SELECCIONADAS", "TOOL_TIENDA_DEL_FICHERO" });
            this.cmbTiendas.Name = "cmbTiendas";
            this.cmbTiendas.TabIndex = 17;
            // 
            // lblAlmacenes
            // 
            this.lblAlmacenes.Location = new System.Drawing.Point(600, 493);
            this.lblAlmacenes.Size = new System.Drawing.Size(90, 20);
            this.lblAlmacenes.Text = "ALM_ALMACEN";
            this.lblAlmacenes.Name = "lblAlmacenes";
            this.lblAlmacenes.TabIndex = 18;
            // 
            // cmbAlmacenes
            // 
            this.cmbAlmacenes.Location = new System.Drawing.Point(695, 490);
            this.cmbAlmacenes.Size = new System.Drawing.Size(180, 21);
            this.cmbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenes.Items.AddRange(new object[] { "INF_TODOS", "TOOL_ALMACENES_TIENDAS_SELECCIONADAS", "INF_NINGUNO" });
            this.cmbAlmacenes.Name = "cmbAlmacenes";
            this.cmbAlmacenes.TabIndex = 19;
            // 
            // rdInsertarYActualizar
            // 
            this.rdInsertarYActualizar.Location = new System.Drawing.Point(12, 525);
            this.rdInsertarYActualizar.Size = new System.Drawing.Size(250, 20);
            this.rdInsertarYActualizar.Checked = true;
            this.rdInsertarYActualizar.Text = "TOOL_INSERTAR_Y_ACTUALIZAR";
            this.rdInsertarYActualizar.Name = "rdInsertarYActualizar";
            this.rdInsertarYActualizar.TabIndex = 20;
            // 
            // chkForzarID
            // 
            this.chkForzarID.Location = new System.Drawing.Point(270, 525);
            this.chkForzarID.Size = new System.Drawing.Size(250, 20);
            this.chkForzarID.Text = "TOOL_FORZAR_ID";
            this.chkForzarID.Name = "chkForzarID";
            this.chkForzarID.TabIndex = 21;
            // 
            // btnPrevisualizar
            // 
            this.btnPrevisualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevisualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevisualizar.Location = new System.Drawing.Point(626, 550);
            this.btnPrevisualizar.Size = new System.Drawing.Size(120, 30);
            this.btnPrevisualizar.Text = "TOOL_PREVISUALIZAR";
            this.btnPrevisualizar.UseVisualStyleBackColor = false;
            this.btnPrevisualizar.Name = "btnPrevisualizar";
            this.btnPrevisualizar.TabIndex = 22;
            this.btnPrevisualizar.Click += new System.EventHandler(this.button10_Click);
            // 
            // btnEjecutarAhora
            // 
            this.btnEjecutarAhora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEjecutarAhora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEjecutarAhora.Location = new System.Drawing.Point(756, 550);
            this.btnEjecutarAhora.Size = new System.Drawing.Size(120, 30);
            this.btnEjecutarAhora.Text = "TOOL_EJECUTAR_AHORA";
            this.btnEjecutarAhora.UseVisualStyleBackColor = false;
            this.btnEjecutarAhora.Name = "btnEjecutarAhora";
            this.btnEjecutarAhora.TabIndex = 23;
            this.btnEjecutarAhora.Click += new System.EventHandler(this.btnEjecutarAhora_Click);
            // 
            // frmModalImportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalImportaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_NUEVA_TAREA_IMPORTACION";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdPlantilla;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Label lblEntidad;
        private System.Windows.Forms.ComboBox cmbEntidades;
        private System.Windows.Forms.Label lblFormato;
        private System.Windows.Forms.Panel pnlFormato;
        private System.Windows.Forms.RadioButton rdbFormatoFicheroPlantillaCSV;
        private System.Windows.Forms.RadioButton rdbFormatoFicheroPlantillaXML;
        private System.Windows.Forms.TextBox txtSeparadorCSVPlantilla;
        private System.Windows.Forms.ComboBox cmbEsquemaXML;
        private System.Windows.Forms.TextBox txtFicheroPlantilla;
        private System.Windows.Forms.Button btnSeleccionarFicheroPlantilla;
        private System.Windows.Forms.ListBox lstEsquemasXML;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvCamposDisponibles;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPlantilla;
        private System.Windows.Forms.Label lblCampoReferencia;
        private System.Windows.Forms.ComboBox cmbCampoReferencia;
        private System.Windows.Forms.Label lblTiendas;
        private System.Windows.Forms.ComboBox cmbTiendas;
        private System.Windows.Forms.Label lblAlmacenes;
        private System.Windows.Forms.ComboBox cmbAlmacenes;
        private System.Windows.Forms.RadioButton rdInsertarYActualizar;
        private System.Windows.Forms.CheckBox chkForzarID;
        private System.Windows.Forms.Button btnPrevisualizar;
        private System.Windows.Forms.Button btnEjecutarAhora;
    }
}
