using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Chooses what to give back from an order (searched by id or reference): the units of each
    /// line still not refunded, whether they go back to stock and whether shipping is refunded.
    /// lstDevolucion holds copies of the order lines with the positive quantity to return and
    /// totals for that quantity; the caller negates them (till) or builds the credit note
    /// (invoices, with the series and date chosen in pnlRectificativas).
    /// </summary>
    public partial class frmModalDevolucionPedido : FormBase
    {
        public List<ps_order_detailDTONew> lstDevolucion = new List<ps_order_detailDTONew>();
        public bool blDevolverPortes;
        public string strPedido = "";
        public DateTime fechaFacturaAbono = DateTime.Now;
        public string lineaFacturacionSeleccionada = "0";
        public bool simplificada;
        public bool soloDevolucion;
        public string lineaNuevaFacturaciónParaSimplificada = "0";

        private CXml obXml;

        public frmModalDevolucionPedido() : this(false, "")
        {
        }

        public frmModalDevolucionPedido(bool blTpv, string strIdPedido)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            // From the till a return is a ticket with negative lines, never a credit note.
            chkRectificativa.Visible = !blTpv;
            cmbSerieRectificativa.Enabled = !chkMismaSerie.Checked;
            txtBuscador.Text = strIdPedido ?? "";
            try
            {
                ps_invoice_lineDAO obInvoiceLineDAO = new ps_invoice_lineDAO();
                cmbSerieRectificativa.ValueMember = "id_invoice_line";
                cmbSerieRectificativa.DisplayMember = "nombre";
                cmbSerieRectificativa.DataSource = obInvoiceLineDAO.selectResume(true);
                cmbLineaNueva.ValueMember = "id_invoice_line";
                cmbLineaNueva.DisplayMember = "nombre";
                cmbLineaNueva.DataSource = obInvoiceLineDAO.selectResume(false);
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al cargar las series de facturación: " + ex.Message);
            }
        }

        private void frmModalDevolucionPedido_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
            pnlSimplificada.Visible = simplificada && chkRectificativa.Checked;
            if (txtBuscador.Text.Trim() != "") buscar();
            txtBuscador.Focus();
        }

        private void buscar()
        {
            dgvProductos.Rows.Clear();
            strPedido = "";
            lblPedido.Text = "";
            string strTexto = txtBuscador.Text.Trim();
            if (strTexto == "") return;
            try
            {
                DataTable dt = new CConsultasManuales().consultar("SELECT `id_order` FROM `" + Settings.Default.strBDPrefix + "orders` WHERE `id_order` = :p0 OR `reference` = :p0 ORDER BY (`id_order` = :p0) DESC LIMIT 1", strTexto);
                if (dt.Rows.Count == 0)
                {
                    lblPedido.Text = PerformTranslate("TPV_SELECCIONAR_PEDIDO");
                    return;
                }
                CPedido obPedido = new CPedido();
                obPedido.cargarIdToDTO(dt.Rows[0][0].ToString());
                strPedido = obPedido.obOrdersDTO.Id_order;
                lblPedido.Text = obPedido.obOrdersDTO.Reference + " (" + strPedido + ")  " + obPedido.obOrdersDTO.Date_add + "  " + Tools.decimalFormatToString(Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_paid_tax_incl, false)) + " " + Settings.Default.strCurrencySymbol;
                lblFormaPago.Text = obPedido.obOrdersDTO.Payment;
                chkPortes.Enabled = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_incl, false) != 0;
                chkPortes.Checked = false;
                foreach (ps_order_detailDTONew linea in obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(strPedido))
                {
                    decimal pendiente = linea.product_quantity - Tools.ConvertToDecimal(linea.product_quantity_refunded, false);
                    if (pendiente <= 0) continue;
                    int i = dgvProductos.Rows.Add(linea.product_name, linea.product_quantity, pendiente, Tools.decimalFormatToString(linea.unit_price_tax_incl), 0m, true);
                    dgvProductos.Rows[i].Tag = linea;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private decimal aDevolver(DataGridViewRow fila)
        {
            return Tools.ConvertToDecimal(Convert.ToString(fila.Cells[dgcDevolver.Index].Value), false);
        }

        private void cambiarCantidad(DataGridViewRow fila, decimal cantidad)
        {
            decimal pendiente = Tools.ConvertToDecimal(Convert.ToString(fila.Cells[dgcPendiente.Index].Value), false);
            fila.Cells[dgcDevolver.Index].Value = Math.Max(0, Math.Min(pendiente, cantidad));
        }

        private void dgvProductos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcDevolver.Index)
                cambiarCantidad(dgvProductos.Rows[e.RowIndex], aDevolver(dgvProductos.Rows[e.RowIndex]));
        }

        private void btnMas_Click(object sender, EventArgs e)
        {
            if (dgvProductos.CurrentRow != null) cambiarCantidad(dgvProductos.CurrentRow, aDevolver(dgvProductos.CurrentRow) + 1);
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            if (dgvProductos.CurrentRow != null) cambiarCantidad(dgvProductos.CurrentRow, aDevolver(dgvProductos.CurrentRow) - 1);
        }

        private void btnTodo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in dgvProductos.Rows) cambiarCantidad(fila, decimal.MaxValue);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            buscar();
        }

        private void txtBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                buscar();
            }
        }

        private void chkRectificativa_CheckedChanged(object sender, EventArgs e)
        {
            pnlRectificativas.Visible = chkRectificativa.Checked;
            pnlSimplificada.Visible = simplificada && chkRectificativa.Checked;
        }

        private void chkMismaSerie_CheckedChanged(object sender, EventArgs e)
        {
            cmbSerieRectificativa.Enabled = !chkMismaSerie.Checked;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            dgvProductos.EndEdit();
            lstDevolucion = new List<ps_order_detailDTONew>();
            foreach (DataGridViewRow fila in dgvProductos.Rows)
            {
                decimal cantidad = aDevolver(fila);
                // The lines were read for this dialog only, so they are handed back changed in place.
                ps_order_detailDTONew linea = fila.Tag as ps_order_detailDTONew;
                if (cantidad <= 0 || linea == null) continue;
                decimal proporcion = linea.product_quantity == 0 ? 0 : cantidad / linea.product_quantity;
                linea.product_quantity = cantidad;
                linea.total_price_tax_excl = Math.Round(linea.total_price_tax_excl * proporcion, 6);
                linea.total_price_tax_incl = Math.Round(linea.total_price_tax_incl * proporcion, 6);
                linea.total_tax_amount = Math.Round(linea.total_tax_amount * proporcion, 6);
                linea.total_req_amount = Math.Round(linea.total_req_amount * proporcion, 6);
                linea.devuelve_stock_recificativa = Convert.ToBoolean(fila.Cells[dgcStock.Index].Value);
                lstDevolucion.Add(linea);
            }
            blDevolverPortes = chkPortes.Enabled && chkPortes.Checked;
            if (lstDevolucion.Count == 0 && !blDevolverPortes)
            {
                MessageBox.Show(PerformTranslate("TPV_PRODUCTOS_A_DEVOLVER"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fechaFacturaAbono = dtpFechaAbono.Value;
            lineaFacturacionSeleccionada = chkMismaSerie.Checked || cmbSerieRectificativa.SelectedValue == null ? "0" : cmbSerieRectificativa.SelectedValue.ToString();
            soloDevolucion = chkSoloDevolucion.Checked;
            lineaNuevaFacturaciónParaSimplificada = cmbLineaNueva.SelectedValue == null ? "0" : cmbLineaNueva.SelectedValue.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                foreach (object o in GetSelfAndChildrenRecursive(pnlPrincipal))
                    if (o is Label || o is CheckBox) { ((Control)o).BackColor = obXml.getColor("BackColor"); ((Control)o).ForeColor = obXml.getColor("ForeColor"); }
                obXml.getElemento("button");
                foreach (Button b in new[] { btnBuscar, btnMas, btnMenos, btnTodo, btnGuardar })
                {
                    b.BackColor = obXml.getColor("BackColor");
                    b.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + 3, FontStyle.Bold);
                    b.ForeColor = obXml.getColor("ForeColor");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
