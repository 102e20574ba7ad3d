/*
 * Offers a choice between entering a license, trying the program without one (that button starts
 * hidden) or leaving. The constructor builds and translates the controls, then styles them from an
 * XML template through CXml. There, each getElemento call picks the element that the following
 * getColor, getPropiedad and getPropiedadNumerica calls read from. Closing the form ends the whole
 * application when the stored license is empty, "TPV" or "TPVDEMO", and otherwise only disposes
 * the form.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

using ValvaVan.Controller.Generics;
using ValvaVan.Model;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;

using ValvaVan.Properties;

namespace ValvaVan.View
{
    public partial class frmLicenciaONo : FormBase
    {
        #region [INIT_ZONE]

        CTerminales obTerminales;
        CXml obXml;

        public frmLicenciaONo()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // TranslateForm needs the controls that InitializeComponent has just created, so it
            // must come after it.
            TranslateForm(this);


            obXml = new CXml();
            cargarPlantilla();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.lblTexto.BackColor = obXml.getColor("BackColor");
                this.lblTexto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.lblTexto.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelAlmacenes");


                obXml.getElemento("textbox");


                // All three buttons take their colors and bold font from this one element.
                obXml.getElemento("btnAdelanteFlecha");

                this.btnProbarDespues.BackColor = obXml.getColor("BackColor");
                this.btnProbarDespues.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnProbarDespues.ForeColor = obXml.getColor("ForeColor");

                this.btnProbarSinLicencia.BackColor = obXml.getColor("BackColor");
                this.btnProbarSinLicencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnProbarSinLicencia.ForeColor = obXml.getColor("ForeColor");

                this.btnTengoLicencia.BackColor = obXml.getColor("BackColor");
                this.btnTengoLicencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnTengoLicencia.ForeColor = obXml.getColor("ForeColor");

                // The element is found by the control's Name, so renaming the picture box in the
                // designer changes which element is read.
                obXml.getElemento(pbxLogoPeldaza.Name);
                this.pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                // The image path comes from the template and is opened from disk as given.
                this.pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                // Styling stops at the first failure, so properties set before it remain while the
                // rest keep their designer values, and the form still opens.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void frmTerminales_Shown(object sender, EventArgs e)
        {

        }

        private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
        {
            var licencia = "TPV";

            // An empty stored license counts as "TPV".
            if (Settings.Default.strLicencia != "")
                licencia = Settings.Default.strLicencia;

            // For example, a stored "TPVDEMO" exits the application here, while any other
            // non-empty value only disposes this form.
            if (licencia == "TPV" || licencia == "TPVDEMO")
            {
                Application.Exit();
            }
            else
            {
                Dispose();
            }
        }

        private void frmTerminales_Load(object sender, EventArgs e)
        {
        }
        #endregion

        private void btnTengoLicencia_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps FormClosed from firing, so the license check does
            // not end the application.
            this.Hide();
            new frmGestorLicencias(true, false, false).Show();
        }

        private void btnProbarSinLicencia_Click(object sender, EventArgs e)
        {
            this.Hide();
            new frmVersionAProbar().Show();
        }

        private void btnProbarDespues_Click(object sender, EventArgs e)
        {
            // Ends the application whatever license is stored.
            Application.Exit();
        }
    }
}
