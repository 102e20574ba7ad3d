using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Two switches for the current till session: whether ticket lines may be edited and whether
    /// tickets are printed. The caller reads blEditable and blImprimible after DialogResult.OK.
    /// </summary>
    public partial class frmEdicionTicketEImpresion : FormBase
    {
        public bool blEditable;
        public bool blImprimible;
        private CXml obXml;

        public frmEdicionTicketEImpresion(bool blEditarLinea, bool blImprimirTicket)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            blEditable = blEditarLinea;
            blImprimible = blImprimirTicket;
            swcEditable.Value = blEditarLinea;
            swcImprimible.Value = blImprimirTicket;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            blEditable = swcEditable.Value;
            blImprimible = swcImprimible.Value;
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
                estilo(lblEditable, lblImprimible, mshFormulario.lblForm);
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
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 3), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }

        private void frmEdicionTicketEImpresion_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
