using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Facturacion
{
    /// <summary>Asks for a date; fechaCambio keeps its default value when the dialog is closed without accepting.</summary>
    public partial class frmModalCambiarFecha : FormBase
    {
        public DateTime fechaCambio;
        private CXml obXml = new CXml();

        public frmModalCambiarFecha()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            dtpFecha.Value = DateTime.Today;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            fechaCambio = dtpFecha.Value.Date;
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
