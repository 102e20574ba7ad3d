using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Lists the orders of a date range that have no invoice yet and gives the selected
    /// ones the next shop invoice number, with their order_invoice row.
    /// </summary>
    public partial class frmModalGenerarFacturas : FormBase
    {
        private CXml obXml = new CXml();
        private string ps_ = Settings.Default.strBDPrefix;

        public frmModalGenerarFacturas()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            dtpHasta.Value = DateTime.Today;
        }

        private DataTable cargarPedidos()
        {
            return consultar("SELECT o.id_order, o.reference, CONCAT(c.firstname, ' ', c.lastname) AS cliente, o.total_paid_tax_incl, o.date_add, o.id_shop, o.id_address_invoice FROM "
                + ps_ + "orders AS o INNER JOIN " + ps_ + "customer AS c ON c.id_customer = o.id_customer WHERE o.invoice_number = 0 AND o.id_order NOT IN (SELECT id_order FROM "
                + ps_ + "idx_order_invoice_simplified) AND o.date_add >= :p0 AND o.date_add < :p1 ORDER BY o.id_order;", dtpDesde.Value.Date, dtpHasta.Value.Date.AddDays(1));
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<DataGridViewRow> filas = new List<DataGridViewRow>();
            foreach (DataGridViewRow fila in dgvPedidos.SelectedRows) filas.Add(fila);
            filas.Sort((a, b) => a.Index.CompareTo(b.Index));
            CPedido obPedido = new CPedido();
            ps_order_invoice_paymentDAO obPagosDAO = new ps_order_invoice_paymentDAO();
            foreach (DataGridViewRow fila in filas)
            {
                string strIdOrder = fila.Cells["id_order"].Value.ToString();
                string strNumero = obPedido.getSiguienteNumeroFactura(Convert.ToInt32(fila.Cells["id_shop"].Value), Convert.ToInt32(fila.Cells["id_address_invoice"].Value));
                consultar("UPDATE " + ps_ + "orders SET invoice_number = :p0, invoice_date = NOW() WHERE id_order = :p1 AND invoice_number = 0;", strNumero, strIdOrder);
                consultar("INSERT INTO " + ps_ + "order_invoice (id_order, number, delivery_number, delivery_date, total_discount_tax_excl, total_discount_tax_incl, total_paid_tax_excl, total_paid_tax_incl, "
                    + "total_products, total_products_wt, total_shipping_tax_excl, total_shipping_tax_incl, shipping_tax_computation_method, total_wrapping_tax_excl, total_wrapping_tax_incl, note, date_add) "
                    + "SELECT id_order, :p0, delivery_number, delivery_date, total_discounts_tax_excl, total_discounts_tax_incl, total_paid_tax_excl, total_paid_tax_incl, total_products, total_products_wt, "
                    + "total_shipping_tax_excl, total_shipping_tax_incl, '0', total_wrapping_tax_excl, total_wrapping_tax_incl, '', NOW() FROM " + ps_ + "orders WHERE id_order = :p1;", strNumero, strIdOrder);
                string strIdInvoice = consultar("SELECT MAX(id_order_invoice) FROM " + ps_ + "order_invoice WHERE id_order = :p0;", strIdOrder).Rows[0][0].ToString();
                obPagosDAO.checkOrderInvoicePayment(strIdOrder, strIdInvoice);
            }
            dgvPedidos.DataSource = cargarPedidos();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.DataSource = cargarPedidos();
        }

        private DataTable consultar(string strSql, params object[] valores)
        {
            Tools.AbrirConexion();
            DataTable dt = new DataTable();
            using (MySqlCommand com = new MySqlCommand(strSql, Accesobd.conexion))
            using (MySqlDataAdapter da = new MySqlDataAdapter())
            {
                for (int i = 0; i < valores.Length; i++) com.Parameters.AddWithValue("p" + i, valores[i] ?? "");
                da.SelectCommand = com;
                da.Fill(dt);
            }
            return dt;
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
