using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    /// <summary>
    /// Edits a stored connection profile: CConexionesXml.cargarConexion copies it into Settings,
    /// the fields edit those settings and editarConexion writes them back to the profile.
    /// </summary>
    public partial class frmModalEditarConexion : FormBase
    {
        private CConexionesXml obConexionesXml;
        private CXml obXml;
        private string strNombreConexion;

        public frmModalEditarConexion(string nombre)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obConexionesXml = new CConexionesXml();
            strNombreConexion = nombre;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Common);
            lblNombre.Text = nombre;
            cargarDatos();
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
                obXml.getElemento("label");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("button");
                foreach (Button btn in new[] { btnGuardar, btnCancelar })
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

        private void cargarDatos()
        {
            obConexionesXml.cargarConexion(strNombreConexion);

            txtServidorFtp.Text = Settings.Default.strFtpUrl;
            txtUsuarioFtp.Text = Settings.Default.strFtpUsr;
            txtContrasenaFtp.Text = Settings.Default.strFtpPass;
            txtPuertoFtp.Text = Settings.Default.intFtpPort.ToString();
            txtRutaFtp.Text = Settings.Default.strFtpRoute;
            chkModoPasivo.Checked = Settings.Default.blFtpPassive;
            chkSFTP.Checked = Settings.Default.blFtpSFTP;
            chkAutofirmado.Checked = Settings.Default.blSelfSigned;

            txtServidorBd.Text = Settings.Default.strServer;
            txtBaseDatos.Text = Settings.Default.strBD;
            txtUsuarioBd.Text = Settings.Default.strUser;
            txtContrasenaBd.Text = Settings.Default.strPassword;
            txtPuertoBd.Text = Settings.Default.strBDPort;
            txtCookieKey.Text = Settings.Default.strCookieId;
            txtUrlWeb.Text = Settings.Default.strUrlShop;
            txtPrefijoTablas.Text = Settings.Default.strBDPrefix;
            chkTunelHttp.Checked = Settings.Default.blTunelHttp;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Settings.Default.strFtpUrl = txtServidorFtp.Text.Trim();
            Settings.Default.strFtpUsr = txtUsuarioFtp.Text.Trim();
            Settings.Default.strFtpPass = txtContrasenaFtp.Text;
            Settings.Default.intFtpPort = Tools.ConvertToInt32(txtPuertoFtp.Text);
            Settings.Default.strFtpRoute = txtRutaFtp.Text.Trim();
            Settings.Default.blFtpPassive = chkModoPasivo.Checked;
            Settings.Default.blFtpSFTP = chkSFTP.Checked;
            Settings.Default.blSelfSigned = chkAutofirmado.Checked;

            Settings.Default.strServer = txtServidorBd.Text.Trim();
            Settings.Default.strBD = txtBaseDatos.Text.Trim();
            Settings.Default.strUser = txtUsuarioBd.Text.Trim();
            Settings.Default.strPassword = txtContrasenaBd.Text;
            Settings.Default.strBDPort = txtPuertoBd.Text.Trim();
            Settings.Default.strCookieId = txtCookieKey.Text.Trim();
            Settings.Default.strUrlShop = txtUrlWeb.Text.Trim();
            Settings.Default.strBDPrefix = txtPrefijoTablas.Text.Trim();
            Settings.Default.blTunelHttp = chkTunelHttp.Checked;
            Settings.Default.Save();

            Cursor.Current = Cursors.WaitCursor;
            obConexionesXml.editarConexion(strNombreConexion);
            Cursor.Current = Cursors.Default;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
