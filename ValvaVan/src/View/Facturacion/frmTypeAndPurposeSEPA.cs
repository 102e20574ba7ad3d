using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Objects;

namespace ValvaVan.View.Facturacion
{
    /// <summary>Chooses the SEPA sequence type and purpose code of a direct debit; Saved tells whether they were accepted.</summary>
    public partial class frmTypeAndPurposeSEPA : FormBase
    {
        public bool Saved;
        public string Type;
        public string Purpose;
        private CXml obXml = new CXml();

        public frmTypeAndPurposeSEPA()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            idx_adeudo_directo_sepaDTO sepa = new idx_adeudo_directo_sepaDTO(0);
            cmbTipo.Items.AddRange(sepa.Type.ToArray());
            cmbTipo.SelectedItem = "OOFF";
            cmbProposito.Items.AddRange(sepa.Purpose.ToArray());
            cmbProposito.SelectedIndex = 0;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Type = cmbTipo.Text;
            Purpose = cmbProposito.Text;
            Saved = true;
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
