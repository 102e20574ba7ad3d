/*
 * Modal dialog that edits one supplier's transit time. The constructor builds the controls, styles
 * them from an XML template, translates the form, and asks the supplier controller to load the
 * alert record for the given supplier id. The loaded record decides whether the form is in update
 * mode. In update mode the Load event pre-fills the text box from that record. Saving writes the
 * id and the typed text into the same record, then calls either update or insert before closing
 * with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.ViewModel;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Proveedores
{
    public class frmModalTiempoTransito : FormBase
    {
        
        public LineaTicket obLineaTicket;
        private CXml obXml;
        private CProveedores obProveedor;
        private string strIdSupplier;
        /// <summary>
        /// True only when the loaded alert record exists and has a non-empty supplier id. It
        /// selects update over insert when saving, and decides whether Load pre-fills the text box.
        /// </summary>
        private bool blUpdate;

        private IContainer components;
        private Button btnGuardar;
        private Label lblNombre;
        private Panel pnlPrincipal;
        private Panel pnlDescripcion;
        private TextBox txtNombre;
        private Velvavan.MetroBar mshFormulario;

        public frmModalTiempoTransito(string strId)
        {
            InitializeComponent();
            DoubleBuffered = true;                         
            obXml = new CXml();
            obProveedor = new CProveedores();
            strIdSupplier = strId;                    
            // Must run after InitializeComponent, because it sets properties on the controls
            // created there.
            cargarPlantilla();

            this.TranslateForm(this, TranslationType.Proveedores);
            // Fills obInSupplierAlertDTO, which the update-mode check below and the save handler
            // both read.
            obProveedor.cargarSuplierAlertDTO(strId);
            if (obProveedor.obInSupplierAlertDTO != null && !string.IsNullOrEmpty(obProveedor.obInSupplierAlertDTO.Id_supplier))
            {
                blUpdate = true;
            }

        }

        #region Eventos
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The id comes from the constructor argument rather than the loaded record, so a new
            // record is still tied to this supplier. The text is stored exactly as typed.
            obProveedor.obInSupplierAlertDTO.Id_supplier = strIdSupplier;
            obProveedor.obInSupplierAlertDTO.Tiempo_transito = txtNombre.Text;

            if (blUpdate)
            {
                obProveedor.actualizarSupplierAlert();
            }
            else
            {
                obProveedor.guardarSupplierAlert();
            }

            // Lets the caller tell a completed save apart from the dialog being closed any other
            // way.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion Eventos

        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects a template section, and the getColor and
                // getProperty calls that follow read from it. The order of these steps therefore
                // matters. Any exception is shown in a message box, and controls not yet styled
                // keep their designer values.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                // The title bar label reuses the values of the "label" section, so it must stay
                // before the next getElemento call.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
    
                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile resolves a relative path against the process's current directory.
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                
            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

    
        /// <summary>
        /// Runs after the constructor has finished, so blUpdate and the loaded record are already
        /// set.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtNombre.Text = obProveedor.obInSupplierAlertDTO.Tiempo_transito;
            }
        }

        /// <summary>
        /// Frees the designer components container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmModalTiempoTransito));
            btnGuardar = new Button();
            lblNombre = new Label();
            pnlPrincipal = new Panel();
            mshFormulario = new Velvavan.MetroBar();
            pnlDescripcion = new Panel();
            txtNombre = new TextBox();
            pnlPrincipal.SuspendLayout();
            pnlDescripcion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            btnGuardar.BackColor = Color.Transparent;
            btnGuardar.BackgroundImageLayout = ImageLayout.Stretch;
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Location = new Point(327, 82);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(68, 23);
            btnGuardar.TabIndex = 59;
            btnGuardar.Text = "LOC_GUARDAR";
            btnGuardar.UseVisualStyleBackColor = false;
            btnGuardar.Click += new EventHandler(btnGuardar_Click);
            // 
            // lblNombre
            // 
            lblNombre.AutoSize = true;
            lblNombre.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            lblNombre.ForeColor = Color.FromArgb(68, 110, 235);
            lblNombre.Location = new Point(8, 45);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new Size(138, 15);
            lblNombre.TabIndex = 54;
            lblNombre.Text = "PRO_TIEMPO_TRANSITO";
            lblNombre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = Color.White;
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Controls.Add(pnlDescripcion);
            pnlPrincipal.Controls.Add(btnGuardar);
            pnlPrincipal.Controls.Add(lblNombre);
            pnlPrincipal.Location = new Point(5, 5);
            pnlPrincipal.Margin = new Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(402, 113);
            pnlPrincipal.TabIndex = 60;
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.AppWorkspace;
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(402, 24);
            mshFormulario.TabIndex = 61;
            // 
            // pnlDescripcion
            // 
            pnlDescripcion.Controls.Add(txtNombre);
            pnlDescripcion.Location = new Point(164, 39);
            pnlDescripcion.Name = "pnlDescripcion";
            pnlDescripcion.Padding = new Padding(8, 6, 8, 6);
            pnlDescripcion.Size = new Size(231, 28);
            pnlDescripcion.TabIndex = 37;
            // 
            // txtNombre
            // 
            txtNombre.BorderStyle = BorderStyle.None;
            txtNombre.Dock = DockStyle.Fill;
            txtNombre.Location = new Point(8, 6);
            txtNombre.Margin = new Padding(5);
            txtNombre.Multiline = true;
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new Size(215, 16);
            txtNombre.TabIndex = 7;
            // 
            // frmModalTiempoTransito
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(412, 123);
            this.Controls.Add(pnlPrincipal);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmModalCrearEstado";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PRO_TIEMPO_TRANSITO";
            this.Load += new EventHandler(frmModalCrearEstado_Load);
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            pnlDescripcion.ResumeLayout(false);
            pnlDescripcion.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    

}
