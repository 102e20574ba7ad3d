using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Facturacion
{
    /// <summary>Tells the user that the error report has been sent.</summary>
    public partial class frmAvisoReporte : FormBase
    {
        private CXml obXml = new CXml();

        public frmAvisoReporte()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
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
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
