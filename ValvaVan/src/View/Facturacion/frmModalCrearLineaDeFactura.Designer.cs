using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using System;
using System.Windows.Forms;

namespace ValvaVan.View.Facturacion
{
    public class frmModalCrearLineaDeFactura : FormBase
    {
        CXml obXml = new CXml();
        CLineaFactura obLineaFactura = new CLineaFactura();

        private bool blUpdate = false;
        private bool loading = true;

        public frmModalCrearLineaDeFactura(string strId = null, bool simplificada = false)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            

            cargarPlantilla();            
            TranslateForm(this);

            if (strId != null)
            {
                blUpdate = true;
                obLineaFactura.cargarIdToDTO(strId);
            }

            if (simplificada)
            {
                chkSimplificada.Checked = true;
            }

            loading = false;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
			obLineaFactura.obInvoiceLineDTO.Nombre = txtNombre.Text;
			obLineaFactura.obInvoiceLineDTO.Descripcion = txtDescripcion.Text;
			obLineaFactura.obInvoiceLineDTO.Prefijo = txtPrefijo.Text;
			obLineaFactura.obInvoiceLineDTO.Siguiente_numero = txtSiguienteNumero.Text;
            obLineaFactura.obInvoiceLineDTO.Deleted = "0";
            obLineaFactura.obInvoiceLineDTO.Active = (chkActiva.Checked) ? "1" : "0";
            obLineaFactura.obInvoiceLineDTO.simplified = (chkSimplificada.Checked) ? "1" : "0";

            if (blUpdate)
            {
                obLineaFactura.actualizar();
            }
            else
            {
                obLineaFactura.guardar();
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        #region Cargar componentes de la plantilla
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                var FormAssociatedResource = obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                var PanelPrincipalAssociatedResource = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                var ShellAssociatedResource = obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                var LabelAssociatedResource = obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");                

                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");

                lblISO.BackColor = obXml.getColor("BackColor");
                lblISO.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblISO.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblCodNumISO.BackColor = obXml.getColor("BackColor");
                lblCodNumISO.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCodNumISO.ForeColor = obXml.getColor("ForeColor");

                chkActiva.BackColor = obXml.getColor("BackColor");
                chkActiva.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkActiva.ForeColor = obXml.getColor("ForeColor");

                chkSimplificada.BackColor = obXml.getColor("BackColor");
                chkSimplificada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkSimplificada.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                var TextboxAssociatedResource = obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtPrefijo.BackColor = obXml.getColor("BackColor");
                txtPrefijo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtPrefijo.ForeColor = obXml.getColor("ForeColor");

                txtDescripcion.BackColor = obXml.getColor("BackColor");
                txtDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                txtSiguienteNumero.BackColor = obXml.getColor("BackColor");
                txtSiguienteNumero.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtSiguienteNumero.ForeColor = obXml.getColor("ForeColor");

                var PanelTextBoxAssociatedResource = obXml.getElemento("panelTextBox");
                pnlNombre.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                var PanelNumericoAssociatedResource = obXml.getElemento("panelNumerico");
                pnlPrefijo.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlSiguienteNumero.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                var ButtonAssociatedResource = obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                var panelMoneyBoxAssociatedResource = obXml.getElemento("panelTextBox");
                pnlDescripcion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            SetTooltips();
        }
        #endregion

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtNombre.Text = obLineaFactura.obInvoiceLineDTO.Nombre;
                txtDescripcion.Text = obLineaFactura.obInvoiceLineDTO.Descripcion;
                txtPrefijo.Text = obLineaFactura.obInvoiceLineDTO.Prefijo;
                txtSiguienteNumero.Text = obLineaFactura.obInvoiceLineDTO.Siguiente_numero;
                chkActiva.Checked = obLineaFactura.obInvoiceLineDTO.Active == "1";

                loading = true;
                chkSimplificada.Checked = obLineaFactura.obInvoiceLineDTO.simplified == "1";
                loading = false;

                if (chkSimplificada.Checked)
                {
                    chkActiva.Enabled = false;
                }
            }
            else
            {
                chkActiva.Checked = true;
            }

            ModificarInterfaz();
        }

        private void SetTooltips()
        {
            try
            {
                toolTip1.SetToolTip(chkSimplificada, PerformTranslate("SON_FACTURAS_SIMPLIFICADAS"));
            }
            catch (Exception)
            {

            }
        }

        private void chkSimplificada_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (obLineaFactura.obInvoiceLineDTO.Id_invoice_line != null)
                {
                    System.Collections.Generic.List<string> obStrings = new System.Collections.Generic.List<string>();
                    obStrings = Tools.ejecutaConsultaGenericoLista("Select id_invoice from " + Properties.Settings.Default.strBDPrefix + "invoice where id_invoice_line = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(obLineaFactura.obInvoiceLineDTO.Id_invoice_line)) + "'");

                    if (loading == false)
                    {
                        if (obStrings.Count > 0)
                        {
                            if (MessageBox.Show(PerformTranslate("CAMBIAR_LINEA_DE_FACTURACION_SIMPLIFICADA"), PerformTranslate("IMPORTANT_WARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                            {
                                loading = true;
                                chkSimplificada.Checked = false;
                                loading = false;
                            }
                        }
                    }
                    else
                        loading = false;

                }
            }
            catch (Exception)
            {
                chkSimplificada.CheckedChanged -= chkSimplificada_CheckedChanged;
                chkSimplificada.Checked = !(chkSimplificada.Checked);
                chkSimplificada.CheckedChanged += chkSimplificada_CheckedChanged;
            }

            ModificarInterfaz();
        }

        private void ModificarInterfaz()
        {
            chkActiva.Enabled = false;
        }

        #region Codigo Generado por el diseñador
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms




        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearLineaDeFactura));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.chkSimplificada = new System.Windows.Forms.CheckBox();
            this.chkActiva = new System.Windows.Forms.CheckBox();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.pnlSiguienteNumero = new System.Windows.Forms.Panel();
            this.txtSiguienteNumero = new System.Windows.Forms.TextBox();
            this.lblCodNumISO = new System.Windows.Forms.Label();
            this.pnlPrefijo = new System.Windows.Forms.Panel();
            this.txtPrefijo = new System.Windows.Forms.TextBox();
            this.lblISO = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.pnlSiguienteNumero.SuspendLayout();
            this.pnlPrefijo.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(318, 258);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(6, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(82, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "FAC_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.chkSimplificada);
            this.pnlPrincipal.Controls.Add(this.chkActiva);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.pnlSiguienteNumero);
            this.pnlPrincipal.Controls.Add(this.lblCodNumISO);
            this.pnlPrincipal.Controls.Add(this.pnlPrefijo);
            this.pnlPrincipal.Controls.Add(this.lblISO);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(409, 293);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // chkSimplificada
            // 
            this.chkSimplificada.AutoSize = true;
            this.chkSimplificada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSimplificada.Enabled = false;
            this.chkSimplificada.Location = new System.Drawing.Point(117, 258);
            this.chkSimplificada.Name = "chkSimplificada";
            this.chkSimplificada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkSimplificada.Size = new System.Drawing.Size(193, 17);
            this.chkSimplificada.TabIndex = 71;
            this.chkSimplificada.Text = "PRI_FACTURAS_SIMPLIFICADAS";
            this.chkSimplificada.UseVisualStyleBackColor = true;
            this.chkSimplificada.CheckedChanged += new System.EventHandler(this.chkSimplificada_CheckedChanged);
            // 
            // chkActiva
            // 
            this.chkActiva.AutoSize = true;
            this.chkActiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActiva.Location = new System.Drawing.Point(10, 258);
            this.chkActiva.Name = "chkActiva";
            this.chkActiva.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkActiva.Size = new System.Drawing.Size(91, 17);
            this.chkActiva.TabIndex = 71;
            this.chkActiva.Text = "LOC_ACTIVA";
            this.chkActiva.UseVisualStyleBackColor = true;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcion);
            this.pnlDescripcion.Location = new System.Drawing.Point(117, 154);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlDescripcion.Size = new System.Drawing.Size(281, 89);
            this.pnlDescripcion.TabIndex = 70;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(8, 10);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(10);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(265, 71);
            this.txtDescripcion.TabIndex = 7;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescripcion.Location = new System.Drawing.Point(6, 154);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(105, 15);
            this.lblDescripcion.TabIndex = 69;
            this.lblDescripcion.Text = "FAC_DESCRIPCION";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSiguienteNumero
            // 
            this.pnlSiguienteNumero.Controls.Add(this.txtSiguienteNumero);
            this.pnlSiguienteNumero.Location = new System.Drawing.Point(117, 114);
            this.pnlSiguienteNumero.Name = "pnlSiguienteNumero";
            this.pnlSiguienteNumero.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlSiguienteNumero.Size = new System.Drawing.Size(81, 28);
            this.pnlSiguienteNumero.TabIndex = 68;
            // 
            // txtSiguienteNumero
            // 
            this.txtSiguienteNumero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSiguienteNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSiguienteNumero.Location = new System.Drawing.Point(8, 6);
            this.txtSiguienteNumero.Margin = new System.Windows.Forms.Padding(5);
            this.txtSiguienteNumero.Name = "txtSiguienteNumero";
            this.txtSiguienteNumero.Size = new System.Drawing.Size(65, 13);
            this.txtSiguienteNumero.TabIndex = 7;
            // 
            // lblCodNumISO
            // 
            this.lblCodNumISO.AutoSize = true;
            this.lblCodNumISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodNumISO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCodNumISO.Location = new System.Drawing.Point(6, 118);
            this.lblCodNumISO.Name = "lblCodNumISO";
            this.lblCodNumISO.Size = new System.Drawing.Size(84, 15);
            this.lblCodNumISO.TabIndex = 67;
            this.lblCodNumISO.Text = "FAC_SIG_NUM";
            this.lblCodNumISO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPrefijo
            // 
            this.pnlPrefijo.Controls.Add(this.txtPrefijo);
            this.pnlPrefijo.Location = new System.Drawing.Point(117, 76);
            this.pnlPrefijo.Name = "pnlPrefijo";
            this.pnlPrefijo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlPrefijo.Size = new System.Drawing.Size(81, 28);
            this.pnlPrefijo.TabIndex = 66;
            // 
            // txtPrefijo
            // 
            this.txtPrefijo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrefijo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrefijo.Location = new System.Drawing.Point(8, 6);
            this.txtPrefijo.Margin = new System.Windows.Forms.Padding(5);
            this.txtPrefijo.Name = "txtPrefijo";
            this.txtPrefijo.Size = new System.Drawing.Size(65, 13);
            this.txtPrefijo.TabIndex = 7;
            // 
            // lblISO
            // 
            this.lblISO.AutoSize = true;
            this.lblISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblISO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblISO.Location = new System.Drawing.Point(7, 82);
            this.lblISO.Name = "lblISO";
            this.lblISO.Size = new System.Drawing.Size(59, 15);
            this.lblISO.TabIndex = 65;
            this.lblISO.Text = "FAC_PREF";
            this.lblISO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(117, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 37;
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
            this.txtNombre.TabIndex = 7;
            // 
            // frmModalCrearLineaDeFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(419, 303);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearLineaDeFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_CREAR_LINEA_FACTURA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.pnlSiguienteNumero.ResumeLayout(false);
            this.pnlSiguienteNumero.PerformLayout();
            this.pnlPrefijo.ResumeLayout(false);
            this.pnlPrefijo.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrefijo;
        private System.Windows.Forms.TextBox txtPrefijo;
        private System.Windows.Forms.Label lblISO;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Panel pnlSiguienteNumero;
        private System.Windows.Forms.TextBox txtSiguienteNumero;
        private System.Windows.Forms.Label lblCodNumISO;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.CheckBox chkActiva;
        private System.Windows.Forms.CheckBox chkSimplificada;
        private ToolTip toolTip1;
    }
}
#endregion
