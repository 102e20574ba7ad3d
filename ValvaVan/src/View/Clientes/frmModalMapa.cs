using System;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.View.Clientes
{
    /// <summary>Shows an address on a map page given its URL.</summary>
    public partial class frmModalMapa : FormBase
    {
        private string strUrl;

        public frmModalMapa(string url)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strUrl = url;
        }

        private void frmModalMapa_Shown(object sender, EventArgs e)
        {
            webMapa.Navigate(strUrl);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
