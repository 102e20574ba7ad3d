using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// Block invoicing: groups per customer the orders of a date range not yet in a block invoice
    /// (only those in the states chosen in PS_DELUXE_INVOICE_BLOCK_ORDER_STATES, when set) and
    /// makes one block invoice per selected customer.
    /// </summary>
    public partial class frmModalFacturarBloque : FormBase
    {
        public class FacturaBloque
        {
            public string id_invoice { get; set; }
        }

        public List<FacturaBloque> lista_pedidos_facturados = new List<FacturaBloque>();
        private CXml obXml = new CXml();
        private string ps_ = Settings.Default.strBDPrefix;

        public frmModalFacturarBloque()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtpHasta.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
            dtpFechaFactura.Value = dtpHasta.Value;
        }

        private DataTable cargarPedidos()
        {
            string strEstados = new CConfiguration().getValue("PS_DELUXE_INVOICE_BLOCK_ORDER_STATES") ?? "";
        if (strEstados == "-1") strEstados = "";
            return consultar("SELECT o.id_customer, IF(IFNULL(c.company, '') = '', CONCAT(c.firstname, ' ', c.lastname), c.company) AS cliente, COUNT(*) AS pedidos, "
                + "SUM(o.total_paid_tax_excl) AS total_paid_tax_excl, SUM(o.total_paid_tax_incl) AS total_paid_tax_incl, GROUP_CONCAT(CAST(o.id_order AS CHAR)) AS id_orders, MAX(o.id_order) AS ultimo_pedido FROM "
                + ps_ + "orders AS o INNER JOIN " + ps_ + "customer AS c ON c.id_customer = o.id_customer LEFT JOIN " + ps_ + "deluxe_invoice_block_order AS b ON b.id_order = o.id_order "
                + "WHERE b.id_order IS NULL AND o.date_add >= :p0 AND o.date_add < :p1 AND (:p2 = '' OR FIND_IN_SET(o.current_state, :p2) > 0) GROUP BY o.id_customer ORDER BY cliente;",
                dtpDesde.Value.Date, dtpHasta.Value.Date.AddDays(1), strEstados);
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<DataGridViewRow> filas = new List<DataGridViewRow>();
            foreach (DataGridViewRow fila in dgvPedidos.SelectedRows) filas.Add(fila);
            filas.Sort((a, b) => a.Index.CompareTo(b.Index));
            foreach (DataGridViewRow fila in filas)
            {
                DataRow siguiente = consultar("SELECT IFNULL(MAX(id_invoice), 0) + 1, IFNULL(MAX(invoice_number), 0) + 1 FROM " + ps_ + "deluxe_invoice_block;").Rows[0];
                string strIdInvoice = siguiente[0].ToString();
                DataRow ultimo = consultar("SELECT id_address_invoice, payment FROM " + ps_ + "orders WHERE id_order = :p0;", fila.Cells["ultimo_pedido"].Value).Rows[0];
                consultar("INSERT INTO " + ps_ + "deluxe_invoice_block (id_order, id_invoice, id_customer, id_address_invoice, payment, bank_account, total_paid_tax_incl, total_paid_tax_excl, invoice_number, invoice_date, expiration_date, mail_sent) "
                    + "VALUES (:p0, :p1, :p2, :p3, :p4, 0, :p5, :p6, :p7, :p8, :p8, '');", fila.Cells["ultimo_pedido"].Value, strIdInvoice, fila.Cells["id_customer"].Value,
                    ultimo["id_address_invoice"], ultimo["payment"], fila.Cells["total_paid_tax_incl"].Value, fila.Cells["total_paid_tax_excl"].Value, siguiente[1], dtpFechaFactura.Value.Date);
                foreach (string strIdOrder in fila.Cells["id_orders"].Value.ToString().Split(','))
                    consultar("INSERT INTO " + ps_ + "deluxe_invoice_block_order (id_invoice, id_order) VALUES (:p0, :p1);", strIdInvoice, strIdOrder);
                lista_pedidos_facturados.Add(new FacturaBloque { id_invoice = strIdInvoice });
            }
            DialogResult = DialogResult.OK;
            Close();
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
