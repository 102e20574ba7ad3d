using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;

namespace ValvaVan.View.Facturacion
{
    /// <summary>Creates an account of the chart of accounts, or edits it when an id is given, through CCuentaAsientoContable.</summary>
    public partial class frmModalCrearCuentaContable : FormBase
    {
        private CXml obXml = new CXml();
        private CCuentaAsientoContable obControlador = new CCuentaAsientoContable();
        private bool blUpdate;

        public frmModalCrearCuentaContable(string strId = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            if (!string.IsNullOrEmpty(strId))
            {
                blUpdate = true;
                obControlador.cargarIdToDTO(strId);
                txtReferencia.Text = obControlador.obAccountingAccountDTO.Reference;
                txtNombre.Text = obControlador.obAccountingAccountDTO.Name;
                txtDescripcion.Text = obControlador.obAccountingAccountDTO.Description;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            obControlador.obAccountingAccountDTO.Reference = txtReferencia.Text;
            obControlador.obAccountingAccountDTO.Name = txtNombre.Text;
            obControlador.obAccountingAccountDTO.Description = txtDescripcion.Text;
            obControlador.obAccountingAccountDTO.Deleted = "0";
            if (blUpdate ? obControlador.actualizar() : obControlador.guardar())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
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
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
