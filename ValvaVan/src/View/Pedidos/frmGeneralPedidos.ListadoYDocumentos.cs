using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Herramientas;
using ValvaVan.View.TicketClass;

namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralPedidos : FormBase
    {
        /// <summary>Runs parameterised SQL (:p0, :p1…) on the main connection.</summary>
        private CConsultasManuales obBD = new CConsultasManuales();
        private bool blIniciando = true;
        private Dictionary<Label, string> dicEtiquetas = new Dictionary<Label, string>();

        private void initializeConfig()
        {
            dtDesde.Value = DateTime.Today.AddDays(-30);
            dtHasta.Value = DateTime.Today;
            filtroEstados = "";
            filtroProductos = "";
        }

        /// <summary>Reloads the order list with the quick date filter (or the dates when none), states, products and row limit.</summary>
        private void cargar()
        {
            if (blIniciando || objPedido == null || cmbVisualizar.SelectedIndex < 0) return;
            Cursor.Current = Cursors.WaitCursor;
            int tipoFiltro = cmbFiltroRapido.SelectedIndex < 0 ? 6 : cmbFiltroRapido.SelectedIndex;
            dtbPedidos = objPedido.cargar(cmbVisualizar.Text, tipoFiltro, dtDesde.Value, dtHasta.Value, true, filtroEstados, filtroProductos);
            dgvPedidos.PrimaryGrid.DataSource = dtbPedidos;
            Refresh();
            color();
        }

        /// <summary>Filters the list by the states ticked in lstEstados (none ticked: all states).</summary>
        private void filtrarEstados()
        {
            List<string> ids = new List<string>();
            foreach (object item in lstEstados.CheckedItems)
            {
                DataRowView drv = item as DataRowView;
                int id;
                if (drv != null && int.TryParse(drv["id_order_state"].ToString(), out id)) ids.Add(id.ToString());
            }
            filtroEstados = ids.Count > 0 ? " AND A.`current_state` IN (" + string.Join(",", ids) + ") " : "";
            cargar();
        }

        private string idPedidoActivo()
        {
            return dgvPedidos.PrimaryGrid.ActiveRow == null ? null : dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
        }

        /// <summary>Prints the ticket (or gift ticket) of the active order, as the simplified invoices list does.</summary>
        private void imprimirTicket(bool blTicketRegalo)
        {
            string strIdPedido = idPedidoActivo();
            if (strIdPedido == null) return;
            Cursor.Current = Cursors.WaitCursor;
            objPedido.cargarIdToDTO(strIdPedido);
            CImprimirTicket obTicket = new CImprimirTicket(true);
            obTicket.BlIva = true;
            obTicket.DblTotalIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false);
            obTicket.DblTotalSinIva = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false);
            obTicket.LstProductosNew = objPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(objPedido.obOrdersDTO.Id_order);
            obTicket.IntIdTicket = objPedido.obOrdersDTO.Invoice_number;
            obTicket.DblPuntos = 0;
            obTicket.LstDesgloseImpuestos = Tools.GeneraDesgloses(strIdPedido, false, false, false, false);
            obTicket.StrIdPedido = strIdPedido;
            obTicket.StrFecha = Convert.ToDateTime(objPedido.obOrdersDTO.Date_add).ToString(new CultureInfo("es-ES"));
            obTicket.LstPagos = objPedido.lstPagos ?? new List<LineaPago>();
            CClientes c = new CClientes(false);
            c.cargarIdToDTO(Convert.ToString(objPedido.obOrdersDTO.Id_customer));
            string strCliente = c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname;
            if (blTicketRegalo)
                obTicket.PrintTicketRegalo(objPedido.obOrdersDTO.Payment, objPedido.obOrdersDTO.Id_order, strCliente);
            else
                obTicket.ImprimirTicket(objPedido.obOrdersDTO.Payment, 0, 0, objPedido.obOrdersDTO.Id_address_invoice, Convert.ToString(objPedido.obOrdersDTO.Id_customer), strCliente, true);
        }

        /// <summary>Saves the invoice of an order as factura-&lt;number&gt;.pdf in the chosen folder.</summary>
        private void factura(string idPedido, string ruta)
        {
            CFactura cf = new CFactura();
            cf.cargarFacturaOnlineFromOrderToDTO(idPedido);
            string numero = cf.obOrderInvoiceDTO.Number;
            string html = CHTMLFactura.FacturaPedidoDesdeIdOrder("", idPedido, numero);
            new CGeneratePDF().Generate(html, Path.Combine(ruta, "factura-" + numero + ".pdf"),
                CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderFactura, ""),
                CParser.ProcessFooterTemplate(Plantillas.Default.strFooterFactura, ""), false);
        }

        /// <summary>Builds the delivery note of an order (order template) as a PDF at strRuta.</summary>
        private void albaran(string idPedido, string strRuta, bool abrir)
        {
            CPedido pedido = new CPedido();
            pedido.cargarIdToDTO(idPedido);
            CClientes c = new CClientes(false);
            c.cargarIdToDTO(Convert.ToString(pedido.obOrdersDTO.Id_customer));
            CDirecciones d = new CDirecciones();
            d.cargarIdDireccionToDTO(pedido.obOrdersDTO.Id_address_delivery);
            List<string> cliente = new[] { c.obCustomerDTO.Company, c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname, d.obAddressDTO.Dni,
                d.obAddressDTO.Address1, d.obAddressDTO.Address2, d.obAddressDTO.City, d.obAddressDTO.Postcode, c.obCustomerDTO.Email }
                .Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            DataTable lineas = new DataTable();
            foreach (string col in new[] { "PRES_CANT", "PRES_CONCEPTO", "PRES_PVP_UD", "PRES_UD_IMP", "PRES_TOTAL" })
                lineas.Columns.Add(PerformTranslate(col, TranslationType.System));
            foreach (ps_order_detailDTONew l in pedido.lstOrderDetailDTO)
                lineas.Rows.Add(l.product_quantity, l.product_name, importe(l.unit_price_tax_excl), importe(l.unit_price_tax_incl), importe(l.total_price_tax_incl));
            decimal incl = Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_paid_tax_incl, false);
            new CGeneratePDF().Generate(
                CParser.ParsePedidoOnlineToTemplateHTML(Plantillas.Default.strNombrePlantillaPedidos, cliente, idPedido,
                    importe(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_products, false)),
                    importe(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_discounts_tax_excl, false)),
                    importe(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_shipping_tax_excl, false)),
                    importe(incl - Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_paid_tax_excl, false)),
                    importe(incl), pedido.obOrdersDTO.Date_add, lineas),
                strRuta,
                CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderFactura, ""),
                CParser.ProcessFooterTemplate(Plantillas.Default.strFooterFactura, new CMensaje().MensajePedido(idPedido)), abrir);
        }

        private static string importe(decimal valor)
        {
            return Math.Round(valor, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            DataTable dtEstados = objEstadosPedidos.cargar(true, true);
            cmbEstados.ComboBox.DataSource = dtEstados;
            cmbEstados.ComboBox.DisplayMember = "name";
            cmbEstados.ComboBox.ValueMember = "id_order_state";
            lstEstados.DataSource = dtEstados.Copy();
            lstEstados.DisplayMember = "name";
            lstEstados.ValueMember = "id_order_state";
            foreach (Label lbl in new[] { lblCliente, lblTransportista, lblFechaPedido, lblDireccionEnvio, lblDireccionFacturacion, lblnotaCliente, lblMensajePedido })
                dicEtiquetas[lbl] = lbl.Text;
            int selector = Settings.Default.intSelectorPedidos;
            cmbVisualizar.SelectedIndex = selector >= 0 && selector < cmbVisualizar.Items.Count ? selector : 0;
            if (cmbFiltroRapido.SelectedIndex < 0) cmbFiltroRapido.SelectedIndex = 2;
            blIniciando = false;
            cargar();
        }

        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmCrearPedido(0, false)) == DialogResult.OK)
                cargar();
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            string id = idPedidoActivo();
            if (id == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.System), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmCrearPedido(id, false)) == DialogResult.OK)
                cargar();
        }

        /// <summary>Moves the selected orders to the state chosen in cmbEstados.</summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0 || cmbEstados.ComboBox.SelectedValue == null)
                    throw new ErrorSeleccionVaciaException();
                if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", TranslationType.System), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                ps_order_stateDAO orderStateDAO = new ps_order_stateDAO();
                ps_order_stateDTO nuevo = orderStateDAO.select_by_id(cmbEstados.ComboBox.SelectedValue.ToString());
                List<GridRow> filas = dgvPedidos.PrimaryGrid.SelectedRows.Cast<GridRow>().ToList();
                pnlCambiandoEstados.Visible = true;
                pbCambioEstados.Maximum = filas.Count;
                pbCambioEstados.Value = 0;
                foreach (GridRow row in filas)
                {
                    lblPedidoTratado.Text = row.Cells[0].Value.ToString();
                    Application.DoEvents();
                    objPedido.obOrdersDTO = objPedido.obOrdersDAO.damePedidoDTO(row.Cells[0].Value.ToString());
                    ps_order_stateDTO actual = orderStateDAO.select_by_id(objPedido.obOrdersDTO.Current_state);
                    if (actual.Id_order_state != nuevo.Id_order_state)
                        objPedido.actualizarEstadoPedido(actual, nuevo);
                    pbCambioEstados.Value++;
                }
                pnlCambiandoEstados.Visible = false;
                cargar();
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.System), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                pnlCambiandoEstados.Visible = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void dtDesde_ValueChanged(object sender, EventArgs e)
        {
            if (cmbFiltroRapido.SelectedIndex >= 0)
                cmbFiltroRapido.SelectedIndex = -1;
            else
                cargar();
        }

        // The state filter is applied with btnFiltrarEstados.
        private void lstEstados_ItemCheck(object sender, ItemCheckEventArgs e) { }

        private void lstEstados_DoubleClick(object sender, EventArgs e)
        {
            int i = lstEstados.SelectedIndex;
            if (i >= 0 && e is MouseEventArgs && ((MouseEventArgs)e).Clicks > 1)
                lstEstados.SetItemChecked(i, !lstEstados.GetItemChecked(i));
        }

        /// <summary>Shows the active order's data, lines, totals, payments, due dates and tracking.</summary>
        private void dgvPedidos_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridRow row = dgvPedidos.PrimaryGrid.ActiveRow as GridRow;
            if (row == null || row.Cells[0].Value == null) return;
            string id = row.Cells[0].Value.ToString();
            objPedido = new CPedido();
            objPedido.cargarIdToDTO(id);
            ps_ordersDTO o = objPedido.obOrdersDTO;
            CClientes c = new CClientes(false);
            c.cargarIdToDTO(Convert.ToString(o.Id_customer));
            etiqueta(lblCliente, c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname);
            etiqueta(lblTransportista, Convert.ToString(obBD.consultar("SELECT `name` FROM `" + Settings.Default.strBDPrefix + "carrier` WHERE `id_carrier` = :p0", o.Id_carrier).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault()));
            etiqueta(lblFechaPedido, o.Date_add);
            etiqueta(lblDireccionEnvio, direccion(o.Id_address_delivery));
            etiqueta(lblDireccionFacturacion, direccion(o.Id_address_invoice));
            etiqueta(lblnotaCliente, c.obCustomerDTO.Note);
            etiqueta(lblMensajePedido, new CMensaje().MensajePedido(id));

            DataTable dtLineas = new DataTable();
            foreach (string col in new[] { "cantidad", "reference", "ean13", "nombre", "precio_unitario", "total" }) dtLineas.Columns.Add(col);
            foreach (ps_order_detailDTONew l in objPedido.lstOrderDetailDTO)
                dtLineas.Rows.Add(l.product_quantity, l.product_reference, l.product_ean13, l.product_name, Math.Round(l.unit_price_tax_incl, 2), Math.Round(l.total_price_tax_incl, 2));
            dgvProductos.AutoGenerateColumns = false;
            dgvProductos.DataSource = dtLineas;

            decimal incl = Tools.ConvertToDecimal(o.Total_paid_tax_incl, false), excl = Tools.ConvertToDecimal(o.Total_paid_tax_excl, false);
            decimal recargo = objPedido.lstOrderDetailDTO.Sum(l => l.total_req_amount);
            List<decimal> totales = new List<decimal> { Tools.ConvertToDecimal(o.Total_products_wt, false), Tools.ConvertToDecimal(o.Total_shipping_tax_incl, false),
                Tools.ConvertToDecimal(o.Total_discounts_tax_incl, false), excl, incl - excl - recargo };
            if (Settings.Default.blRecargoEquivalencia) totales.Add(recargo);
            totales.Add(incl - excl);
            totales.Add(incl);
            for (int i = 0; i < totales.Count && i < dgvTotales.Rows.Count; i++)
                dgvTotales.Rows[i].Cells[1].Value = Math.Round(totales[i], 2).ToString("0.00");

            dgvPagos.AutoGenerateColumns = false;
            dgvPagos.DataSource = new CPagos().cargarResumenIdPedido(id);
            dgvVencimientos.AutoGenerateColumns = false;
            dgvVencimientos.DataSource = obVencimientos.cargarResumenIdPedido(id);
            if (Settings.Default.blTrakingEco) cargarTracking(id);
        }

        private void etiqueta(Label lbl, string valor)
        {
            string titulo;
            if (!dicEtiquetas.TryGetValue(lbl, out titulo)) titulo = dicEtiquetas[lbl] = lbl.Text;
            lbl.Text = titulo + ": " + valor;
        }

        private string direccion(string idAddress)
        {
            CDirecciones d = new CDirecciones();
            d.cargarIdDireccionToDTO(idAddress);
            ps_addressDTO a = d.obAddressDTO;
            return string.Join(", ", new[] { a.Address1, a.Address2, a.Postcode, a.City }.Where(s => !string.IsNullOrWhiteSpace(s)));
        }

        private void cargarTracking(string id)
        {
            string pref = Settings.Default.strBDPrefix;
            dgvTraking.AutoGenerateColumns = false;
            dgvTraking.DataSource = obBD.consultar("SELECT a.product_name, IFNULL(b.product_sold, 'Sin asignar') AS product_sold, IFNULL(b.out_lot, 'Sin Asignar') AS out_lot, b.id_tracking, "
                + (Tools.Prestashop17oSuperior() ? "b.date_expiry" : "FROM_UNIXTIME(b.date_expiry)") + " AS date_expiry FROM " + pref + "order_detail a LEFT JOIN " + pref + obDeluxetrackingDAO.tableName
                + " b ON a.product_reference = b.combination_reference AND b.id_order = :p0 WHERE a.id_order = :p0 AND a.product_name LIKE '%BIO%'", id);
        }

        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {
            string id = idPedidoActivo();
            if (id != null && Settings.Default.blTrakingEco && ntcPestanas.SelectedTab == nTabTracking) cargarTracking(id);
        }

        private void dgvProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) dgvProductos.Rows[e.RowIndex].Selected = true;
        }

        private void dgvVencimientos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) dgvVencimientos.Rows[e.RowIndex].Selected = true;
        }

        private void btnVerPago_Click(object sender, EventArgs e)
        {
            if (dgvPagos.SelectedCells.Count == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalPago(dgvPagos.Rows[dgvPagos.SelectedCells[0].RowIndex].Cells["dgcIdPago"].Value.ToString())) == DialogResult.OK)
                dgvPagos.DataSource = new CPagos().cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
        }

        private void btnNuevoVencimiento_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(objPedido.obOrdersDTO.Id_order)) return;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalVencimiento(objPedido.obOrdersDTO.Id_order, new CPagos().cantidadPendientePedido(objPedido.obOrdersDTO.Id_order).ToString())) == DialogResult.OK)
                dgvVencimientos.DataSource = obVencimientos.cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
        }

        private string idVencimientoSeleccionado()
        {
            return dgvVencimientos.SelectedCells.Count == 0 ? null : dgvVencimientos.Rows[dgvVencimientos.SelectedCells[0].RowIndex].Cells["dgcIdVencimiento"].Value.ToString();
        }

        private void btnVerVencimiento_Click(object sender, EventArgs e)
        {
            string id = idVencimientoSeleccionado();
            if (id == null) return;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalVencimiento(id)) == DialogResult.OK)
                dgvVencimientos.DataSource = obVencimientos.cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
        }

        private void btnEliminarVencimiento_Click(object sender, EventArgs e)
        {
            string id = idVencimientoSeleccionado();
            if (id == null || MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.System), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            obBD.consultar("DELETE FROM `" + Settings.Default.strBDPrefix + "in_order_payment_due` WHERE `id_order_payment_due` = :p0", id);
            dgvVencimientos.DataSource = obVencimientos.cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
        }

        /// <summary>Marks the selected due date as paid, which records its payment.</summary>
        private void btnMarcarComoPagado_Click(object sender, EventArgs e)
        {
            string id = idVencimientoSeleccionado();
            if (id == null) return;
            obVencimientos.cargarIdToDto(id);
            if (obVencimientos.actualizarAPagado())
            {
                dgvVencimientos.DataSource = obVencimientos.cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
                dgvPagos.DataSource = new CPagos().cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
            }
        }

        /// <summary>Releases the order's tracking lots and assigns free lots again, one per unit sold.</summary>
        private void btnReasignarTodo_Click(object sender, EventArgs e)
        {
            string id = idPedidoActivo();
            if (id == null) return;
            Cursor.Current = Cursors.WaitCursor;
            obBD.consultar("UPDATE " + Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + " SET id_order = 0, out_invoice = '' WHERE id_order = :p0", id);
            CPedido pedido = new CPedido();
            pedido.cargarIdToDTO(id);
            foreach (ps_order_detailDTONew l in pedido.lstOrderDetailDTO.Where(l => l.product_name != null && l.product_name.Contains("BIO")))
                for (int i = 0; i < l.product_quantity; i++)
                    new CTrackingEcologico().actualizarTracking(l.product_id, pedido.obOrdersDTO.Invoice_number, "1", id, l.product_reference, "2");
            cargarTracking(id);
        }

        private void btnTicket_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0) imprimirTicket(false);
        }

        private void btnImprimirAlbaran_Click(object sender, EventArgs e)
        {
            string id = idPedidoActivo();
            if (id == null) return;
            Cursor.Current = Cursors.WaitCursor;
            albaran(id, Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\albaran.pdf", true);
        }

        private void btnGenerarPdfAlbaran_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0) return;
            fbdSeleccionarCarpeta.Description = PerformTranslate("PED_SELECCIONE_CARPETA", TranslationType.System);
            if (fbdSeleccionarCarpeta.ShowDialog() != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                albaran(row.Cells[0].Value.ToString(), Path.Combine(fbdSeleccionarCarpeta.SelectedPath, "albaran-" + row.Cells[0].Value + ".pdf"), false);
        }

        private void btnDisenioAlbaran_Click(object sender, EventArgs e)
        {
            new frmEditarPlantilla(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\" + Plantillas.Default.strNombrePlantillaPedidos + ".html").Show();
        }

        /// <summary>Prints the shipping sticker (pegatina_envio.mrt) of each selected order.</summary>
        private void btnEtiquetaEnvio_Click(object sender, EventArgs e)
        {
            foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                CPedido pedido = new CPedido();
                pedido.cargarIdToDTO(row.Cells[0].Value.ToString());
                ps_ordersDTO o = pedido.obOrdersDTO;
                CClientes c = new CClientes(false);
                c.cargarIdToDTO(Convert.ToString(o.Id_customer));
                CDirecciones d = new CDirecciones();
                d.cargarIdDireccionToDTO(o.Id_address_delivery);
                datos_ticketDTO datos = new datos_ticketDTO
                {
                    customer_company = c.obCustomerDTO.Company,
                    customer_name = c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname,
                    country = Convert.ToString(obBD.consultar("SELECT `name` FROM `" + Settings.Default.strBDPrefix + "country_lang` WHERE `id_country` = :p0 AND `id_lang` = :p1", d.obAddressDTO.Id_country, Settings.Default.strIdLang).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault()),
                    address1 = d.obAddressDTO.Address1,
                    address2 = d.obAddressDTO.Address2,
                    city = d.obAddressDTO.City,
                    postcode = d.obAddressDTO.Postcode,
                    phone = d.obAddressDTO.Phone,
                    phone_mobile = d.obAddressDTO.Phone_mobile,
                    id_order = o.Id_order,
                    order_reference = o.Reference,
                    date_add = DateTime.Parse(o.Date_add),
                    carrier_name = Convert.ToString(obBD.consultar("SELECT `name` FROM `" + Settings.Default.strBDPrefix + "carrier` WHERE `id_carrier` = :p0", o.Id_carrier).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault()),
                    quantity_products = Convert.ToInt32(pedido.lstOrderDetailDTO.Sum(l => l.product_quantity))
                };
                Stimulsoft.Report.StiReport informe = new Stimulsoft.Report.StiReport();
                informe.Load(Tools.getDirectorioConexion("Templates") + "\\pegatina_envio.mrt");
                informe.RegData("Datos", datos);
                informe.Dictionary.Synchronize();
                informe.Compile();
                string impresora = Settings.Default.strImpresoraEtiquetasEnvioERP != "" ? Settings.Default.strImpresoraEtiquetasEnvioERP : Settings.Default.strNombreImpresoraERP;
                if (impresora != "")
                    informe.Print(false, new System.Drawing.Printing.PrinterSettings { PrinterName = impresora });
                else
                    informe.Show();
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Image != null)
            {
                menu.Tag = menu.Image;
                menu.ForeColor = Color.FromArgb(255, 128, 0);
                menu.Image = CParser.cambiarColorImagen(menu.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Tag != null)
            {
                menu.ForeColor = Color.White;
                menu.Image = (Image)menu.Tag;
            }
        }
    }
}
