/*
 * Lets the user pick an RGB color with three vertical color bars and returns it to the caller
 * through selectedColor, with DialogResult set to OK. The constructor applies the XML template
 * styling, then seeds the bars and the preview strip from the color it is given. Every bar's
 * ValueChanged goes to one handler, which rebuilds the preview from all three bars. Save copies
 * the preview color out and closes the form.
 */
using System;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.TPV;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;

namespace ValvaVan.View.Generics
{
    public partial class frmSeleccionarColor : FormBase
    {
        public LineaTicket obLineaTicket;
        CXml obXml;
        /// <summary>
        /// Holds the color passed to the constructor until Save replaces it, so a caller whose form
        /// closes any other way reads back the original color.
        /// </summary>
        public System.Drawing.Color selectedColor;

        public frmSeleccionarColor(System.Drawing.Color color)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            // Runs after InitializeComponent so the template's colors and fonts replace the
            // designer values.
            this.cargarPlantilla();
            this.selectedColor = color;
            this.pbxColorFondo.BackColor = color;
            // Each assignment fires ValueChanged. For example, with (255,0,0), the preview is
            // briefly (255,128,128), because the other bars still hold 128, and it ends at red.
            this.cnbRojo.Value = color.R;
            this.ncbVerde.Value = color.G;
            this.ncbAzul.Value = color.B;
            this.TranslateForm(this, TranslationType.TPV_FormLang);
        }

        private void cargarPlantilla()
        {
            try
            {
                // Any exception while reading the template is shown in a message box, and the
                // remaining styling steps are skipped.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(
                    this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmRetiradaEfectivo_Load(object sender, EventArgs e)
        {
            
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmSeleccionarColor_Shown(object sender, EventArgs e)
        {
            // Keeps the dialog on top only while it first appears.
            this.TopMost = false;
        }

        private void cnbRojo_ValueChanged(object sender, EventArgs e)
        {
            // FromArgb with three values gives an opaque color, so the preview alpha is always
            // 255.
            pbxColorFondo.BackColor = System.Drawing.Color.FromArgb(cnbRojo.Value, ncbVerde.Value, ncbAzul.Value);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.selectedColor = pbxColorFondo.BackColor;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
