using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    /// <summary>
    /// General options saved to Settings: the SMTP account CMail sends with, and the eco-tracking
    /// and lot/expiry features the main window shows. guardado tells the caller whether it saved.
    /// </summary>
    public partial class frmModalOpcionesGenerales : FormBase
    {
        public bool guardado = false;
        private CXml obXml;

        /// <param name="blTpv">From the TPV only the mail settings apply, so the features are hidden.</param>
        public frmModalOpcionesGenerales(bool blTpv)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            gbxFuncionalidades.Visible = !blTpv;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Common);

            txtServidorSmtp.Text = Settings.Default.strMailSmtpServer;
            txtPuertoSmtp.Text = Settings.Default.strMailSmtpPort;
            txtUsuarioSmtp.Text = Settings.Default.strMailSmtpUser;
            txtContrasenaSmtp.Text = Settings.Default.strMailSmtpPass;
            txtRemitente.Text = Settings.Default.strMailFrom;
            chkSsl.Checked = Settings.Default.strMailSmtpSsl;
            chkTrackingEcologico.Checked = Settings.Default.blTrakingEco;
            chkLotesCaducidad.Checked = Settings.Default.blLotesCaducidad;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("button");
                foreach (Button btn in new[] { btnGuardar, btnCancelar, btnImpresoras })
                {
                    btn.BackColor = obXml.getColor("BackColor");
                    btn.ForeColor = obXml.getColor("ForeColor");
                    btn.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Settings.Default.strMailSmtpServer = txtServidorSmtp.Text.Trim();
            Settings.Default.strMailSmtpPort = txtPuertoSmtp.Text.Trim();
            Settings.Default.strMailSmtpUser = txtUsuarioSmtp.Text.Trim();
            Settings.Default.strMailSmtpPass = txtContrasenaSmtp.Text;
            Settings.Default.strMailFrom = txtRemitente.Text.Trim();
            Settings.Default.strMailSmtpSsl = chkSsl.Checked;
            Settings.Default.blTrakingEco = chkTrackingEcologico.Checked;
            Settings.Default.blLotesCaducidad = chkLotesCaducidad.Checked;
            Settings.Default.Save();

            guardado = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnImpresoras_Click(object sender, EventArgs e)
        {
            Tools.abrirModal(new Herramientas.frmModalConfiguracionImpresoras());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
