using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;

namespace ValvaVan.View.Clientes
{
    /// <summary>
    /// Gives a customer a credit account (maximum credit) or edits it; an optional entry (debit
    /// or credit) can be booked on the account at the same time.
    /// </summary>
    public partial class frmModalCrearCredito : FormBase
    {
        private CCobrosACuenta obCobros = new CCobrosACuenta();
        private string strIdCliente;

        public frmModalCrearCredito(bool tpv, string idCliente)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            TopMost = tpv;
            strIdCliente = idCliente;
        }

        private void frmModalCrearCredito_Load(object sender, EventArgs e)
        {
            if (strIdCliente == null)
            {
                DataTable dt = new CClientes(false).cargarResumenCredito(Settings.Default.intIdShopGroup, Settings.Default.intIdShop);
                if (dt != null)
                {
                    dt.Columns.Add("nombre", typeof(string), "firstname + ' ' + lastname + ' (' + email + ')'");
                    cmbCliente.DataSource = dt;
                    cmbCliente.DisplayMember = "nombre";
                    cmbCliente.ValueMember = "id_customer";
                }
                lblSaldo.Text = "";
                return;
            }
            CClientes c = new CClientes(false);
            c.cargarIdToDTO(strIdCliente);
            cmbCliente.Items.Add(c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname);
            cmbCliente.SelectedIndex = 0;
            cmbCliente.Enabled = false;
            obCobros.cargarIdToDTO(strIdCliente);
            nudCreditoMaximo.Value = Math.Min(nudCreditoMaximo.Maximum, Math.Max(0, Tools.ConvertToDecimal(obCobros.obCustomerCreditDTO.Credit_max, false)));
            lblSaldo.Text = PerformTranslate("CLI_SALDO") + ": " + Tools.ConvertToDecimal(obCobros.obCustomerCreditDTO.Balance_actual, false).ToString("0.00");
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            string idCliente = strIdCliente ?? (cmbCliente.SelectedValue == null ? null : cmbCliente.SelectedValue.ToString());
            if (idCliente == null || (nudImporte.Value != 0 && txtConcepto.Text.Trim() == ""))
            {
                MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obCobros.obCustomerCreditDTO.Id_customer = idCliente;
            obCobros.obCustomerCreditDTO.Credit_max = nudCreditoMaximo.Value.ToString().Replace(",", ".");
            if (strIdCliente == null) obCobros.obCustomerCreditDTO.Balance_actual = "0";
            if (!(strIdCliente == null ? obCobros.creditoCliente() : obCobros.updateCreditoCliente())) return;
            if (nudImporte.Value != 0)
            {
                string importe = nudImporte.Value.ToString().Replace(",", ".");
                obCobros.obCustomerCreditHistoryDTO.Id_customer = idCliente;
                obCobros.obCustomerCreditHistoryDTO.Name = txtConcepto.Text.Trim();
                obCobros.obCustomerCreditHistoryDTO.D_amount = rdbDebe.Checked ? importe : "0";
                obCobros.obCustomerCreditHistoryDTO.H_amount = rdbHaber.Checked ? importe : "0";
                obCobros.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                if (!obCobros.apunteCliente()) return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
