/*
 * Builds the borderless modal address form: a white main panel with a draggable title bar, a
 * customer grid under a filter box, label and padded-panel-plus-textbox pairs for each address
 * field, and a save button. It wires clicks, filter keys, country changes, Load and Shown to
 * handlers in the form's other part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Clientes
{
    public partial class frmModalCrearDireccion
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Nota: los procedimientos siguientes son necesarios para el Diseñador de Windows Forms
        // Se pueden modificar usando el Diseñador de Windows Forms.  
        // No lo modifique con el editor de código.
        internal Button btnGuardar;
        /// <summary>
        /// Each panel suspends layout and the grid gets BeginInit/EndInit before properties are
        /// set, so the many assignments lead to one layout pass at the end.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearDireccion));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblAlias = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcApellidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlOtros = new System.Windows.Forms.Panel();
            this.txtOtros = new System.Windows.Forms.TextBox();
            this.lblOtros = new System.Windows.Forms.Label();
            this.pnlDireccion2 = new System.Windows.Forms.Panel();
            this.txtDireccion2 = new System.Windows.Forms.TextBox();
            this.pnlTelefonoMovil = new System.Windows.Forms.Panel();
            this.txtTelefonoMovil = new System.Windows.Forms.TextBox();
            this.lblTelefonoMovil = new System.Windows.Forms.Label();
            this.pnlTelefono = new System.Windows.Forms.Panel();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblPais = new System.Windows.Forms.Label();
            this.pnlPais = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.pnlEstados = new System.Windows.Forms.Panel();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.pnlCiudad = new System.Windows.Forms.Panel();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.pnlCodPos = new System.Windows.Forms.Panel();
            this.txtCodPos = new System.Windows.Forms.TextBox();
            this.lblCodPos = new System.Windows.Forms.Label();
            this.pnlDireccion = new System.Windows.Forms.Panel();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.pnlVat = new System.Windows.Forms.Panel();
            this.txtVat = new System.Windows.Forms.TextBox();
            this.lblVat = new System.Windows.Forms.Label();
            this.pnlDni = new System.Windows.Forms.Panel();
            this.txtDni = new System.Windows.Forms.TextBox();
            this.lblDni = new System.Windows.Forms.Label();
            this.pnlApellidos = new System.Windows.Forms.Panel();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlNombreEmpresa = new System.Windows.Forms.Panel();
            this.txtNombreEmpresa = new System.Windows.Forms.TextBox();
            this.lblNombreEmpresa = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlAlias = new System.Windows.Forms.Panel();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.pnlOtros.SuspendLayout();
            this.pnlDireccion2.SuspendLayout();
            this.pnlTelefonoMovil.SuspendLayout();
            this.pnlTelefono.SuspendLayout();
            this.pnlPais.SuspendLayout();
            this.pnlEstados.SuspendLayout();
            this.pnlCiudad.SuspendLayout();
            this.pnlCodPos.SuspendLayout();
            this.pnlDireccion.SuspendLayout();
            this.pnlVat.SuspendLayout();
            this.pnlDni.SuspendLayout();
            this.pnlApellidos.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.pnlNombreEmpresa.SuspendLayout();
            this.pnlAlias.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(663, 646);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 16;
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblAlias
            // 
            this.lblAlias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlias.AutoSize = true;
            this.lblAlias.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlias.Location = new System.Drawing.Point(8, 300);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(125, 15);
            this.lblAlias.TabIndex = 54;
            this.lblAlias.Text = "CLI_ALIAS_DIRECCION";
            this.lblAlias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblFiltro);
            this.pnlPrincipal.Controls.Add(this.pnlFiltro);
            this.pnlPrincipal.Controls.Add(this.dgvClientes);
            this.pnlPrincipal.Controls.Add(this.pnlOtros);
            this.pnlPrincipal.Controls.Add(this.lblOtros);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion2);
            this.pnlPrincipal.Controls.Add(this.pnlTelefonoMovil);
            this.pnlPrincipal.Controls.Add(this.lblTelefonoMovil);
            this.pnlPrincipal.Controls.Add(this.pnlTelefono);
            this.pnlPrincipal.Controls.Add(this.lblTelefono);
            this.pnlPrincipal.Controls.Add(this.lblPais);
            this.pnlPrincipal.Controls.Add(this.pnlPais);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.pnlEstados);
            this.pnlPrincipal.Controls.Add(this.pnlCiudad);
            this.pnlPrincipal.Controls.Add(this.lblCiudad);
            this.pnlPrincipal.Controls.Add(this.pnlCodPos);
            this.pnlPrincipal.Controls.Add(this.lblCodPos);
            this.pnlPrincipal.Controls.Add(this.pnlDireccion);
            this.pnlPrincipal.Controls.Add(this.lblDireccion);
            this.pnlPrincipal.Controls.Add(this.pnlVat);
            this.pnlPrincipal.Controls.Add(this.lblVat);
            this.pnlPrincipal.Controls.Add(this.pnlDni);
            this.pnlPrincipal.Controls.Add(this.lblDni);
            this.pnlPrincipal.Controls.Add(this.pnlApellidos);
            this.pnlPrincipal.Controls.Add(this.lblApellidos);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Controls.Add(this.pnlNombreEmpresa);
            this.pnlPrincipal.Controls.Add(this.lblNombreEmpresa);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlAlias);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblAlias);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(750, 679);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFiltro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFiltro.Location = new System.Drawing.Point(11, 36);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(144, 15);
            this.lblFiltro.TabIndex = 112;
            this.lblFiltro.Text = "PED_FILTRO_INTELIGENTE";
            this.lblFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtFiltro);
            this.pnlFiltro.Location = new System.Drawing.Point(125, 30);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlFiltro.Size = new System.Drawing.Size(231, 28);
            this.pnlFiltro.TabIndex = 111;
            this.pnlFiltro.TabStop = true;
            // 
            // txtFiltro
            // 
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(8, 6);
            this.txtFiltro.Margin = new System.Windows.Forms.Padding(5);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(215, 13);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            this.txtFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltro_KeyPress);
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeColumns = false;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.dgvClientes.ColumnHeadersHeight = 30;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcId,
            this.dgcApellidos,
            this.dgcNombre,
            this.dgcMail,
            this.Column1});
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClientes.DefaultCellStyle = DataGridViewCellStyle2;
            this.dgvClientes.EnableHeadersVisualStyles = false;
            this.dgvClientes.Location = new System.Drawing.Point(11, 64);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClientes.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.dgvClientes.RowTemplate.Height = 30;
            this.dgvClientes.Size = new System.Drawing.Size(720, 209);
            this.dgvClientes.TabIndex = 110;
            this.dgvClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClientes_CellClick);
            // 
            // dgcId
            // 
            this.dgcId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcId.DataPropertyName = "id_customer";
            this.dgcId.FillWeight = 50F;
            this.dgcId.HeaderText = "CLI_ID";
            this.dgcId.Name = "dgcId";
            this.dgcId.Width = 50;
            // 
            // dgcApellidos
            // 
            this.dgcApellidos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcApellidos.DataPropertyName = "lastname";
            this.dgcApellidos.FillWeight = 180F;
            this.dgcApellidos.HeaderText = "CLI_APELLIDOS";
            this.dgcApellidos.Name = "dgcApellidos";
            this.dgcApellidos.Width = 200;
            // 
            // dgcNombre
            // 
            this.dgcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNombre.DataPropertyName = "firstname";
            this.dgcNombre.FillWeight = 120F;
            this.dgcNombre.HeaderText = "CLI_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.Width = 200;
            // 
            // dgcMail
            // 
            this.dgcMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMail.DataPropertyName = "email";
            this.dgcMail.HeaderText = "CLI_MAIL";
            this.dgcMail.Name = "dgcMail";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id_default_group";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // pnlOtros
            // 
            this.pnlOtros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOtros.Controls.Add(this.txtOtros);
            this.pnlOtros.Location = new System.Drawing.Point(122, 582);
            this.pnlOtros.Name = "pnlOtros";
            this.pnlOtros.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlOtros.Size = new System.Drawing.Size(500, 78);
            this.pnlOtros.TabIndex = 15;
            // 
            // txtOtros
            // 
            this.txtOtros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOtros.Location = new System.Drawing.Point(8, 6);
            this.txtOtros.Margin = new System.Windows.Forms.Padding(5);
            this.txtOtros.Multiline = true;
            this.txtOtros.Name = "txtOtros";
            this.txtOtros.Size = new System.Drawing.Size(484, 66);
            this.txtOtros.TabIndex = 15;
            // 
            // lblOtros
            // 
            this.lblOtros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtros.AutoSize = true;
            this.lblOtros.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOtros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblOtros.Location = new System.Drawing.Point(8, 588);
            this.lblOtros.Name = "lblOtros";
            this.lblOtros.Size = new System.Drawing.Size(66, 15);
            this.lblOtros.TabIndex = 109;
            this.lblOtros.Text = "CLI_OTROS";
            this.lblOtros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion2
            // 
            this.pnlDireccion2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDireccion2.Controls.Add(this.txtDireccion2);
            this.pnlDireccion2.Location = new System.Drawing.Point(122, 437);
            this.pnlDireccion2.Name = "pnlDireccion2";
            this.pnlDireccion2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion2.Size = new System.Drawing.Size(500, 28);
            this.pnlDireccion2.TabIndex = 8;
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion2.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion2.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion2.Multiline = true;
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion2.TabIndex = 8;
            // 
            // pnlTelefonoMovil
            // 
            this.pnlTelefonoMovil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTelefonoMovil.Controls.Add(this.txtTelefonoMovil);
            this.pnlTelefonoMovil.Location = new System.Drawing.Point(500, 546);
            this.pnlTelefonoMovil.Name = "pnlTelefonoMovil";
            this.pnlTelefonoMovil.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefonoMovil.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefonoMovil.TabIndex = 14;
            // 
            // txtTelefonoMovil
            // 
            this.txtTelefonoMovil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTelefonoMovil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelefonoMovil.Location = new System.Drawing.Point(8, 6);
            this.txtTelefonoMovil.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefonoMovil.Multiline = true;
            this.txtTelefonoMovil.Name = "txtTelefonoMovil";
            this.txtTelefonoMovil.Size = new System.Drawing.Size(215, 16);
            this.txtTelefonoMovil.TabIndex = 14;
            // 
            // lblTelefonoMovil
            // 
            this.lblTelefonoMovil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelefonoMovil.AutoSize = true;
            this.lblTelefonoMovil.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefonoMovil.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefonoMovil.Location = new System.Drawing.Point(371, 553);
            this.lblTelefonoMovil.Name = "lblTelefonoMovil";
            this.lblTelefonoMovil.Size = new System.Drawing.Size(129, 15);
            this.lblTelefonoMovil.TabIndex = 105;
            this.lblTelefonoMovil.Text = "CLI_TELEFONO_MOVIL";
            this.lblTelefonoMovil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTelefono
            // 
            this.pnlTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTelefono.Controls.Add(this.txtTelefono);
            this.pnlTelefono.Location = new System.Drawing.Point(122, 546);
            this.pnlTelefono.Name = "pnlTelefono";
            this.pnlTelefono.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlTelefono.Size = new System.Drawing.Size(231, 28);
            this.pnlTelefono.TabIndex = 13;
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTelefono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelefono.Location = new System.Drawing.Point(8, 6);
            this.txtTelefono.Margin = new System.Windows.Forms.Padding(5);
            this.txtTelefono.Multiline = true;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(215, 16);
            this.txtTelefono.TabIndex = 13;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefono.Location = new System.Drawing.Point(8, 552);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(86, 15);
            this.lblTelefono.TabIndex = 103;
            this.lblTelefono.Text = "CLI_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPais
            // 
            this.lblPais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(9, 514);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(52, 15);
            this.lblPais.TabIndex = 101;
            this.lblPais.Text = "CLI_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPais
            // 
            this.pnlPais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPais.Controls.Add(this.cmbPais);
            this.pnlPais.Location = new System.Drawing.Point(122, 509);
            this.pnlPais.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPais.Name = "pnlPais";
            this.pnlPais.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPais.Size = new System.Drawing.Size(231, 28);
            this.pnlPais.TabIndex = 11;
            // 
            // cmbPais
            // 
            this.cmbPais.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(3, 3);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(225, 21);
            this.cmbPais.TabIndex = 11;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // lblEstado
            // 
            this.lblEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEstado.Location = new System.Drawing.Point(371, 518);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(90, 15);
            this.lblEstado.TabIndex = 99;
            this.lblEstado.Text = "CLI_PROVINCIA";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstado.Visible = false;
            // 
            // pnlEstados
            // 
            this.pnlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEstados.Controls.Add(this.cmbEstado);
            this.pnlEstados.Location = new System.Drawing.Point(500, 509);
            this.pnlEstados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEstados.Name = "pnlEstados";
            this.pnlEstados.Padding = new System.Windows.Forms.Padding(3);
            this.pnlEstados.Size = new System.Drawing.Size(231, 28);
            this.pnlEstados.TabIndex = 12;
            this.pnlEstados.Visible = false;
            // 
            // cmbEstado
            // 
            this.cmbEstado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEstado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEstado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.IntegralHeight = false;
            this.cmbEstado.ItemHeight = 13;
            this.cmbEstado.Location = new System.Drawing.Point(3, 3);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(225, 21);
            this.cmbEstado.TabIndex = 12;
            // 
            // pnlCiudad
            // 
            this.pnlCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCiudad.Controls.Add(this.txtCiudad);
            this.pnlCiudad.Location = new System.Drawing.Point(500, 474);
            this.pnlCiudad.Name = "pnlCiudad";
            this.pnlCiudad.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCiudad.Size = new System.Drawing.Size(231, 28);
            this.pnlCiudad.TabIndex = 10;
            // 
            // txtCiudad
            // 
            this.txtCiudad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCiudad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCiudad.Location = new System.Drawing.Point(8, 6);
            this.txtCiudad.Margin = new System.Windows.Forms.Padding(5);
            this.txtCiudad.Multiline = true;
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(215, 16);
            this.txtCiudad.TabIndex = 10;
            // 
            // lblCiudad
            // 
            this.lblCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCiudad.Location = new System.Drawing.Point(371, 481);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(71, 15);
            this.lblCiudad.TabIndex = 97;
            this.lblCiudad.Text = "CLI_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCodPos
            // 
            this.pnlCodPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCodPos.Controls.Add(this.txtCodPos);
            this.pnlCodPos.Location = new System.Drawing.Point(122, 474);
            this.pnlCodPos.Name = "pnlCodPos";
            this.pnlCodPos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCodPos.Size = new System.Drawing.Size(231, 28);
            this.pnlCodPos.TabIndex = 9;
            // 
            // txtCodPos
            // 
            this.txtCodPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodPos.Location = new System.Drawing.Point(8, 6);
            this.txtCodPos.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodPos.Multiline = true;
            this.txtCodPos.Name = "txtCodPos";
            this.txtCodPos.Size = new System.Drawing.Size(215, 16);
            this.txtCodPos.TabIndex = 9;
            // 
            // lblCodPos
            // 
            this.lblCodPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodPos.AutoSize = true;
            this.lblCodPos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCodPos.Location = new System.Drawing.Point(8, 480);
            this.lblCodPos.Name = "lblCodPos";
            this.lblCodPos.Size = new System.Drawing.Size(120, 15);
            this.lblCodPos.TabIndex = 94;
            this.lblCodPos.Text = "CLI_CODIGO_POSTAL";
            this.lblCodPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDireccion
            // 
            this.pnlDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDireccion.Controls.Add(this.txtDireccion);
            this.pnlDireccion.Location = new System.Drawing.Point(122, 402);
            this.pnlDireccion.Name = "pnlDireccion";
            this.pnlDireccion.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDireccion.Size = new System.Drawing.Size(500, 28);
            this.pnlDireccion.TabIndex = 7;
            // 
            // txtDireccion
            // 
            this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDireccion.Location = new System.Drawing.Point(8, 6);
            this.txtDireccion.Margin = new System.Windows.Forms.Padding(5);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(484, 16);
            this.txtDireccion.TabIndex = 7;
            // 
            // lblDireccion
            // 
            this.lblDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion.Location = new System.Drawing.Point(8, 408);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(88, 15);
            this.lblDireccion.TabIndex = 90;
            this.lblDireccion.Text = "CLI_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVat
            // 
            this.pnlVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVat.Controls.Add(this.txtVat);
            this.pnlVat.Location = new System.Drawing.Point(500, 365);
            this.pnlVat.Name = "pnlVat";
            this.pnlVat.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlVat.Size = new System.Drawing.Size(231, 28);
            this.pnlVat.TabIndex = 6;
            // 
            // txtVat
            // 
            this.txtVat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVat.Location = new System.Drawing.Point(8, 6);
            this.txtVat.Margin = new System.Windows.Forms.Padding(5);
            this.txtVat.Multiline = true;
            this.txtVat.Name = "txtVat";
            this.txtVat.Size = new System.Drawing.Size(215, 16);
            this.txtVat.TabIndex = 6;
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVat.AutoSize = true;
            this.lblVat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblVat.Location = new System.Drawing.Point(371, 371);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(49, 15);
            this.lblVat.TabIndex = 88;
            this.lblVat.Text = "CLI_VAT";
            this.lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDni
            // 
            this.pnlDni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDni.Controls.Add(this.txtDni);
            this.pnlDni.Location = new System.Drawing.Point(122, 365);
            this.pnlDni.Name = "pnlDni";
            this.pnlDni.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDni.Size = new System.Drawing.Size(231, 28);
            this.pnlDni.TabIndex = 5;
            // 
            // txtDni
            // 
            this.txtDni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDni.Location = new System.Drawing.Point(8, 6);
            this.txtDni.Margin = new System.Windows.Forms.Padding(5);
            this.txtDni.Multiline = true;
            this.txtDni.Name = "txtDni";
            this.txtDni.Size = new System.Drawing.Size(215, 16);
            this.txtDni.TabIndex = 5;
            // 
            // lblDni
            // 
            this.lblDni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDni.AutoSize = true;
            this.lblDni.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDni.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDni.Location = new System.Drawing.Point(8, 370);
            this.lblDni.Name = "lblDni";
            this.lblDni.Size = new System.Drawing.Size(49, 15);
            this.lblDni.TabIndex = 86;
            this.lblDni.Text = "CLI_DNI";
            this.lblDni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlApellidos
            // 
            this.pnlApellidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlApellidos.Controls.Add(this.txtApellidos);
            this.pnlApellidos.Location = new System.Drawing.Point(500, 329);
            this.pnlApellidos.Name = "pnlApellidos";
            this.pnlApellidos.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlApellidos.Size = new System.Drawing.Size(231, 28);
            this.pnlApellidos.TabIndex = 4;
            // 
            // txtApellidos
            // 
            this.txtApellidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApellidos.Location = new System.Drawing.Point(8, 6);
            this.txtApellidos.Margin = new System.Windows.Forms.Padding(5);
            this.txtApellidos.Multiline = true;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(215, 16);
            this.txtApellidos.TabIndex = 4;
            // 
            // lblApellidos
            // 
            this.lblApellidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApellidos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblApellidos.Location = new System.Drawing.Point(371, 335);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(88, 15);
            this.lblApellidos.TabIndex = 56;
            this.lblApellidos.Text = "CLI_APELLIDOS";
            this.lblApellidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(122, 329);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 3;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 16);
            this.txtNombre.TabIndex = 3;
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(8, 335);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(78, 15);
            this.lblNombre.TabIndex = 84;
            this.lblNombre.Text = "CLI_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNombreEmpresa
            // 
            this.pnlNombreEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNombreEmpresa.Controls.Add(this.txtNombreEmpresa);
            this.pnlNombreEmpresa.Location = new System.Drawing.Point(500, 294);
            this.pnlNombreEmpresa.Name = "pnlNombreEmpresa";
            this.pnlNombreEmpresa.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombreEmpresa.Size = new System.Drawing.Size(231, 28);
            this.pnlNombreEmpresa.TabIndex = 2;
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreEmpresa.Location = new System.Drawing.Point(8, 6);
            this.txtNombreEmpresa.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreEmpresa.Multiline = true;
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new System.Drawing.Size(215, 16);
            this.txtNombreEmpresa.TabIndex = 2;
            // 
            // lblNombreEmpresa
            // 
            this.lblNombreEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreEmpresa.AutoSize = true;
            this.lblNombreEmpresa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombreEmpresa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombreEmpresa.Location = new System.Drawing.Point(371, 300);
            this.lblNombreEmpresa.Name = "lblNombreEmpresa";
            this.lblNombreEmpresa.Size = new System.Drawing.Size(80, 15);
            this.lblNombreEmpresa.TabIndex = 82;
            this.lblNombreEmpresa.Text = "CLI_EMPRESA";
            this.lblNombreEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.mshFormulario.Size = new System.Drawing.Size(750, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlAlias
            // 
            this.pnlAlias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAlias.Controls.Add(this.txtAlias);
            this.pnlAlias.Location = new System.Drawing.Point(122, 294);
            this.pnlAlias.Name = "pnlAlias";
            this.pnlAlias.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAlias.Size = new System.Drawing.Size(231, 28);
            this.pnlAlias.TabIndex = 1;
            this.pnlAlias.TabStop = true;
            // 
            // txtAlias
            // 
            this.txtAlias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAlias.Location = new System.Drawing.Point(8, 6);
            this.txtAlias.Margin = new System.Windows.Forms.Padding(5);
            this.txtAlias.Multiline = true;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(215, 16);
            this.txtAlias.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmModalCrearDireccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 689);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearDireccion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CREAR_DIRECCION";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.Shown += new System.EventHandler(this.frmModalCrearDireccion_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.pnlOtros.ResumeLayout(false);
            this.pnlOtros.PerformLayout();
            this.pnlDireccion2.ResumeLayout(false);
            this.pnlDireccion2.PerformLayout();
            this.pnlTelefonoMovil.ResumeLayout(false);
            this.pnlTelefonoMovil.PerformLayout();
            this.pnlTelefono.ResumeLayout(false);
            this.pnlTelefono.PerformLayout();
            this.pnlPais.ResumeLayout(false);
            this.pnlEstados.ResumeLayout(false);
            this.pnlCiudad.ResumeLayout(false);
            this.pnlCiudad.PerformLayout();
            this.pnlCodPos.ResumeLayout(false);
            this.pnlCodPos.PerformLayout();
            this.pnlDireccion.ResumeLayout(false);
            this.pnlDireccion.PerformLayout();
            this.pnlVat.ResumeLayout(false);
            this.pnlVat.PerformLayout();
            this.pnlDni.ResumeLayout(false);
            this.pnlDni.PerformLayout();
            this.pnlApellidos.ResumeLayout(false);
            this.pnlApellidos.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.pnlNombreEmpresa.ResumeLayout(false);
            this.pnlNombreEmpresa.PerformLayout();
            this.pnlAlias.ResumeLayout(false);
            this.pnlAlias.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Field labels and panels are anchored bottom-right, so when a constructor shrinks
        /// pnlPrincipal they move up with its bottom edge while the grid stays at the top.
        /// </summary>
        internal Label lblAlias;
        internal Panel pnlPrincipal;
        internal Panel pnlAlias;
        internal TextBox txtAlias;
        internal Velvavan.MetroBar mshFormulario;
        internal Panel pnlDireccion;
        internal TextBox txtDireccion;
        internal Label lblDireccion;
        internal Panel pnlVat;
        internal TextBox txtVat;
        internal Label lblVat;
        internal Panel pnlDni;
        internal TextBox txtDni;
        internal Label lblDni;
        internal Panel pnlApellidos;
        internal TextBox txtApellidos;
        internal Label lblApellidos;
        internal Panel pnlNombre;
        internal TextBox txtNombre;
        internal Label lblNombre;
        internal Panel pnlNombreEmpresa;
        internal TextBox txtNombreEmpresa;
        internal Label lblNombreEmpresa;
        internal Panel pnlCodPos;
        internal TextBox txtCodPos;
        internal Label lblCodPos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        internal Panel pnlCiudad;
        internal TextBox txtCiudad;
        internal Label lblCiudad;
        internal Label lblPais;
        internal Panel pnlPais;
        internal ComboBox cmbPais;
        internal Label lblEstado;
        internal Panel pnlEstados;
        internal ComboBox cmbEstado;
        internal Panel pnlDireccion2;
        internal TextBox txtDireccion2;
        internal Panel pnlTelefonoMovil;
        internal TextBox txtTelefonoMovil;
        internal Label lblTelefonoMovil;
        internal Panel pnlTelefono;
        internal TextBox txtTelefono;
        internal Label lblTelefono;
        internal Panel pnlOtros;
        internal TextBox txtOtros;
        internal Label lblOtros;
        /// <summary>
        /// Columns bind by DataPropertyName to id_customer, lastname, firstname, email and
        /// id_default_group; the code-behind reads cells by the names dgcId, dgcNombre,
        /// dgcApellidos and dgcMail.
        /// </summary>
        internal DataGridView dgvClientes;
        internal Label lblFiltro;
        internal Panel pnlFiltro;
        internal TextBox txtFiltro;
        private DataGridViewTextBoxColumn dgcId;
        private DataGridViewTextBoxColumn dgcApellidos;
        private DataGridViewTextBoxColumn dgcNombre;
        private DataGridViewTextBoxColumn dgcMail;
        private DataGridViewTextBoxColumn Column1;
        private ToolTip toolTip1;
    }
}
