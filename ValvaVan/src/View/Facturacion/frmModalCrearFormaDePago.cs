using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;

namespace ValvaVan.View.Facturacion
{
    /// <summary>Creates a payment method, or edits it when an id is given, through CFormasDePago.</summary>
    public partial class frmModalCrearFormaDePago : FormBase
    {
        private CXml obXml = new CXml();
        private CFormasDePago obControlador = new CFormasDePago();
        private bool blUpdate;

        public frmModalCrearFormaDePago(string strId)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            if (!string.IsNullOrEmpty(strId))
            {
                blUpdate = true;
                obControlador.cargarIdToDTO(strId);
                txtNombre.Text = obControlador.obInPaymentMethodDTO.Name;
                txtDescripcion.Text = obControlador.obInPaymentMethodDTO.Description;
                nudCuenta.Value = Tools.ConvertToDecimal(obControlador.obInPaymentMethodDTO.Account_id);
                chkPagado.Checked = obControlador.obInPaymentMethodDTO.Is_paid == "1";
                chkEfectivo.Checked = obControlador.obInPaymentMethodDTO.Is_cash == "1";
                chkFacturado.Checked = obControlador.obInPaymentMethodDTO.Is_factured == "1";
                chkVencimiento.Checked = obControlador.obInPaymentMethodDTO.Is_payment_due == "1";
                nudNumeroVencimientos.Value = Tools.ConvertToDecimal(obControlador.obInPaymentMethodDTO.Due_number);
                nudDiasEntreVencimientos.Value = Tools.ConvertToDecimal(obControlador.obInPaymentMethodDTO.Days_between_due);
                chkPrimerDia.Checked = obControlador.obInPaymentMethodDTO.First_day_on_creation == "1";
                chkDisponibleTpv.Checked = obControlador.obInPaymentMethodDTO.Tpv_disponibility == "1";
                chkDisponibleErp.Checked = obControlador.obInPaymentMethodDTO.erp_disponibility == "1";
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            obControlador.obInPaymentMethodDTO.Name = txtNombre.Text;
            obControlador.obInPaymentMethodDTO.Description = txtDescripcion.Text;
            obControlador.obInPaymentMethodDTO.Account_id = nudCuenta.Value.ToString("0");
            obControlador.obInPaymentMethodDTO.Is_paid = chkPagado.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.Is_cash = chkEfectivo.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.Is_factured = chkFacturado.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.Is_payment_due = chkVencimiento.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.Due_number = nudNumeroVencimientos.Value.ToString("0");
            obControlador.obInPaymentMethodDTO.Days_between_due = nudDiasEntreVencimientos.Value.ToString("0");
            obControlador.obInPaymentMethodDTO.First_day_on_creation = chkPrimerDia.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.Tpv_disponibility = chkDisponibleTpv.Checked ? "1" : "0";
            obControlador.obInPaymentMethodDTO.erp_disponibility = chkDisponibleErp.Checked ? "1" : "0";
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
