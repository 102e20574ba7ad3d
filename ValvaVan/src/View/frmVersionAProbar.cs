/*
 * Shows a borderless window with a logo and three demo buttons. Their colours and fonts come from
 * View/default605por405.xml through CXml, as in frmLicencia, and the logo's colour and image come
 * from that same document under the picture box's Name. Conexion either saves the settings and
 * restarts the application when the connections file exists, or hides this form and opens
 * frmLicenciaYConfiguracion with 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using System.IO;

namespace ValvaVan.View
{
    public partial class frmVersionAProbar : ValvaVan.View.FormBase
    {
        private CTerminales obTerminales;
        private CXml obXml;

        public frmVersionAProbar()
        {
            // Must run before the translation and template steps, which write to the controls it
            // creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            obTerminales = new CTerminales();
            this.TranslateForm(this);
            obXml = new CXml();

            cargarPlantilla();
        }

        /// <summary>
        /// Each getElemento selects the element read by the getColor and getPropiedad calls after
        /// it. Any exception is shown as a message, and the controls not yet styled keep their
        /// designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                obXml.getElemento("panelAlmacenes");

                obXml.getElemento("textbox");

                // All three buttons share the btnAdelanteFlecha colours and font, read again for
                // each button.
                obXml.getElemento("btnAdelanteFlecha");
                btnDemoSUITE.BackColor = obXml.getColor("BackColor");
                btnDemoSUITE.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDemoSUITE.ForeColor = obXml.getColor("ForeColor");
                btnDemoERP.BackColor = obXml.getColor("BackColor");
                btnDemoERP.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDemoERP.ForeColor = obXml.getColor("ForeColor");
                btnDemoTPV.BackColor = obXml.getColor("BackColor");
                btnDemoTPV.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDemoTPV.ForeColor = obXml.getColor("ForeColor");

                // Unlike frmLicencia, the logo here is read from the 605por405 document, so that
                // file needs an element named after pbxLogoPeldaza.
                obXml.getElemento(pbxLogoPeldaza.Name);
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void frmTerminales_Shown(object sender, EventArgs e)
        {
         
        }

        private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void frmTerminales_Load(object sender, EventArgs e)
        {
            
        }

        private void btnDemoTPV_Click(object sender, EventArgs e)
        {
        }

        private void btnDemoERP_Click(object sender, EventArgs e)
        {
        }

        private void btnDemoSUITE_Click(object sender, EventArgs e)
        {
        }

        private void Conexion()
        {
            // GetDirectoryRoot returns something like "C:\", so the checked path becomes
            // "C:\ValvaVan\conexiones.lansato".
            if (System.IO.File.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan" + @"\conexiones.lansato"))
            {
                // Saving first lets the restarted process see the current settings.
                Properties.Settings.Default.Save();
                Application.Restart();
            }
            else
            {
                // Hide keeps this form alive rather than closing it while the configuration form
                // is shown.
                this.Hide();
                frmLicenciaYConfiguracion frmConexion = new frmLicenciaYConfiguracion(1, true);
                frmConexion.Show();
            }
        }
    }
}
