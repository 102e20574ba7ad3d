/*
 * Shows a prompt offering an update. The constructor fills the read-only changelog box from the
 * given text, styles the controls from an XML template and paints the four edge panels one fixed
 * RGB color. It then translates the form and appends the new version to the release-notes label.
 * The two buttons only set DialogResult, so a caller showing the form modally gets Yes to update
 * now or Cancel to postpone. On load, the current version from settings is put in the version
 * label.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View
{
    public partial class frmInicioActualizacion : FormBase
    {



     
        /// <summary>
        /// XML reader used only by cargarPlantilla; it is created in the constructor before that
        /// call.
        /// </summary>
        CXml obXml;


        #region Constructor
        public frmInicioActualizacion(String changelog, String newVersion)
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();

            // Each '\n'-separated piece of the changelog becomes one line of the text box.
            this.txtChangelog.Lines = changelog.Split('\n');

            cargarPlantilla();
            panel1.BackColor = Color.FromArgb(236, 103, 38);
            panel2.BackColor = Color.FromArgb(236, 103, 38);
            panel3.BackColor = Color.FromArgb(236, 103, 38);
            panel4.BackColor = Color.FromArgb(236, 103, 38);

            this.TranslateForm(this, TranslationType.FORM_UPDATE);

            lblNotasVersion.Text += newVersion;
        }




        #endregion





        private void btnActualizarAhora_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and returns this value to the
            // caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnAhoraNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Load Config XML
        private void cargarPlantilla()
        {
            // Any failure reading the template or loading the logo image is reported in a message
            // box. Controls styled before the failure keep their new style, and the rest keep
            // their designer values.
            try
            {
                // Cargar xml
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");

                // Ventana Activacion
                obXml.getElemento("frmLicenciaYConfiguracion");

                this.BackColor = obXml.getColor("BackColor");

                // Each getElemento call selects the element that the following getColor and
                // getPropiedad calls read from, so the order of these calls matters.
                obXml.getElemento(pbxLogoPeldaza.Name);
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The version, update and notes labels and the changelog all use this one element.
                // Their font sizes are offsets from its FontSize: for example, 10 gives 10, 16, 13
                // and 9.
                obXml.getElemento("lblTextoTiendaEncontrada");
                lblVersion.BackColor = obXml.getColor("BackColor");
                lblVersion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVersion.ForeColor = obXml.getColor("ForeColor");

                lblActualizar.BackColor = obXml.getColor("BackColor");
                lblActualizar.Font = new Font(obXml.getPropiedad("Font"), (obXml.getPropiedadNumerica("FontSize") + 6), FontStyle.Bold);
                lblActualizar.ForeColor = obXml.getColor("ForeColor");

                lblNotasVersion.BackColor = obXml.getColor("BackColor");
                lblNotasVersion.Font = new Font(obXml.getPropiedad("Font"), (obXml.getPropiedadNumerica("FontSize") + 3), FontStyle.Bold);
                lblNotasVersion.ForeColor = obXml.getColor("ForeColor");

                txtChangelog.Font = new Font(obXml.getPropiedad("Font"), (obXml.getPropiedadNumerica("FontSize")-1), FontStyle.Bold);
                txtChangelog.ForeColor = obXml.getColor("ForeColor");

                // Both buttons share this element's style.
                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                btnActualizarAhora.BackColor = obXml.getColor("BackColor");
                btnActualizarAhora.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnActualizarAhora.ForeColor = obXml.getColor("ForeColor");

                btnAhoraNo.BackColor = obXml.getColor("BackColor");
                btnAhoraNo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAhoraNo.ForeColor = obXml.getColor("ForeColor");

                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion
        private void frmInicio_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this replaces the designer's "version: " text.
            this.lblVersion.Text = Settings.Default.strVersion;

        }

    }
}
