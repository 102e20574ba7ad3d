using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Per-terminal address of the ticket-sending service used after each sale (TicketBaiDAO):
    /// the service URL, its user and password (sent as Basic auth from the URL's user info) and
    /// the company id passed as the id_empresas query value, stored as one URL.
    /// </summary>
    public partial class frmModalConfiguracionCsv : FormBase
    {
        private int id_tpv;
        private CXml obXml;

        public frmModalConfiguracionCsv(int id_tpv)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            this.id_tpv = id_tpv;
            Dictionary<string, string> datos = parseUrl(id_tpv);
            txtUrl.Text = datos["url"];
            txtUsuario.Text = datos["user"];
            txtPassword.Text = datos["password"];
            txtEmpresa.Text = datos["id_empresas"];
        }

        /// <summary>
        /// Splits the stored URL of a terminal into "url" (without user info or query), "user",
        /// "password" and one entry per query value; the four named keys are always present.
        /// </summary>
        public static Dictionary<string, string> parseUrl(int id_tpv)
        {
            Dictionary<string, string> datos = new Dictionary<string, string> { { "url", "" }, { "user", "" }, { "password", "" }, { "id_empresas", "" } };
            string strUrl = TicketBaiDAO.getUrl(id_tpv);
            Uri uri;
            if (string.IsNullOrEmpty(strUrl) || !Uri.TryCreate(strUrl, UriKind.Absolute, out uri)) return datos;
            datos["url"] = uri.Scheme + "://" + uri.Authority + uri.AbsolutePath;
            string[] usuario = uri.UserInfo.Split(new[] { ':' }, 2);
            datos["user"] = Uri.UnescapeDataString(usuario[0]);
            if (usuario.Length > 1) datos["password"] = Uri.UnescapeDataString(usuario[1]);
            foreach (string parametro in uri.Query.TrimStart('?').Split('&'))
            {
                if (parametro == "") continue;
                string[] par = parametro.Split(new[] { '=' }, 2);
                datos[Uri.UnescapeDataString(par[0])] = par.Length > 1 ? Uri.UnescapeDataString(par[1]) : "";
            }
            return datos;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Uri uri;
            if (!Uri.TryCreate(txtUrl.Text.Trim(), UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
            {
                MessageBox.Show(PerformTranslate("COM_URL") + ": " + txtUrl.Text, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUrl.Focus();
                return;
            }
            string strUrl = uri.Scheme + "://" + Uri.EscapeDataString(txtUsuario.Text.Trim()) + ":" + Uri.EscapeDataString(txtPassword.Text) + "@"
                + uri.Authority + uri.AbsolutePath + "?id_empresas=" + Uri.EscapeDataString(txtEmpresa.Text.Trim());
            TicketBaiDAO.saveConfig(id_tpv, strUrl);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                estilo(lblUrl, lblUsuario, lblPassword, lblEmpresa, mshFormulario.lblForm);
                obXml.getElemento("textbox");
                estilo(txtUrl, txtUsuario, txtPassword, txtEmpresa);
                obXml.getElemento("button");
                estilo(btnGuardar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void estilo(params Control[] controles)
        {
            foreach (Control c in controles)
            {
                c.BackColor = obXml.getColor("BackColor");
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 2), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }
    }
}
