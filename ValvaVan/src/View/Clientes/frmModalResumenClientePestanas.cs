using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Properties;
using ValvaVan.View.Pedidos;

namespace ValvaVan.View.Clientes
{
    /// <summary>Customer summary in tabs: orders, invoices and credit account movements.</summary>
    public partial class frmModalResumenClientePestanas : FormBase
    {
        private string strIdCliente;
        private bool blTPV;

        public frmModalResumenClientePestanas(string idCliente, bool tpv)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strIdCliente = idCliente;
            blTPV = tpv;
            TopMost = tpv;
        }

        private void frmModalResumenClientePestanas_Load(object sender, EventArgs e)
        {
            string ps_ = Settings.Default.strBDPrefix;
            CClientes c = new CClientes(false);
            c.cargarIdToDTO(strIdCliente);
            CCobrosACuenta cobros = new CCobrosACuenta();
            lblCliente.Text = c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname + " (" + c.obCustomerDTO.Email + ")   "
                + PerformTranslate("CLI_DEUDA") + ": " + cobros.deudaCliente(strIdCliente).ToString("0.00");
            dgvPedidos.DataSource = new CPedido().cargarCliente(strIdCliente);
            CConsultasManuales bd = new CConsultasManuales();
            dgvFacturas.DataSource = bd.consultar("SELECT i.`number` AS numero, i.`date_add` AS fecha, o.`reference` AS pedido, i.`total_paid_tax_excl` AS base, i.`total_paid_tax_incl` AS total FROM `"
                + ps_ + "order_invoice` i INNER JOIN `" + ps_ + "orders` o ON o.`id_order` = i.`id_order` WHERE o.`id_customer` = :p0 ORDER BY i.`date_add` DESC", strIdCliente);
            dgvCredito.DataSource = bd.consultar("SELECT `date_add` AS fecha, `name` AS concepto, `d_amount` AS debe, `h_amount` AS haber FROM `" + ps_ + "customer_credit_history` WHERE `id_customer` = :p0 ORDER BY `date_add` DESC", strIdCliente);
        }

        private void dgvPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || blTPV) return;
            Tools.abrirModal(new frmCrearPedido(dgvPedidos.Rows[e.RowIndex].Cells[0].Value.ToString(), false));
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
