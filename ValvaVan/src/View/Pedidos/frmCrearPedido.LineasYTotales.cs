/*
 * Keeps the order lines in dgvPedido and their totals in step with what the user types. Text in
 * txtBuscador is routed by its first character: a plus repeats the last line, a hash adds a
 * discount coupon line, and anything else searches products and adds them with the quantity from
 * nudCantidad. Grid cell edits, line deletion and the recalc button rework the unit prices and
 * taxes on the ps_order_detailDTONew objects bound to the grid, then call calcularTotal.
 * calculaTotal sums those bound lines into the order-level total fields, and cuponDescuento passes
 * the paid totals on when it builds a coupon line. The customer grid has its own text filter, and
 * setearClienteYDirecciones fills the customer and tax-location fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ValvaVan.Controller.Clientes;
using ValvaVan.Model.Object;
using ValvaVan.View.Clientes;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using Velvavan;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.View.Tpv;
using HtmlAgilityPack;
using ValvaVan.View.Localizacion;
using DevComponents.DotNetBar.Controls;
using ValvaVan.View.Facturacion;
using ValvaVan.Controller;
using sc = ValvaVan.Properties.Settings;
using ValvaVan.Controller.Productos;
using ValvaVan.SharedServices.Core;
using System.Data.Common;
using System.Data.Odbc;
using System.Net.Sockets;

namespace ValvaVan.View.Pedidos
{
    public partial class frmCrearPedido : FormBase
    {
        #region Subrutinas/Funciones

        #region TotalRefactorizado
        /// <summary>
        /// Rebuilds every order total from the bound lines on each call, so the fields are zeroed
        /// first; without that, a second call would count each line twice. Each line is rounded in
        /// place by Tools.redondea_por_linea before its amounts are read, so the sums use rounded
        /// line totals. Example: a line with product_id 5 at 10.00 excl and 12.10 incl, plus a line
        /// with product_id -1 at -2.00 and -2.42, gives products 10.00 and 12.10 and paid 8.00 and
        /// 9.68.
        /// </summary>
        public void calculaTotal()
        {
            total_order_tax_amount = 0;
            total_order_req_amount = 0;
            total_paid_tax_incl = 0;
            total_paid_tax_excl = 0;
            total_products_tax_excl = 0;
            total_products_tax_incl = 0;
            dblTotalWeight = 0;

            // The grid must be bound to a BindingList of ps_order_detailDTONew; with any other
            // source the cast yields null and the foreach throws.
            var Lineas = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>);

            foreach (ps_order_detailDTONew c in Lineas)
            {
                Tools.redondea_por_linea(c, false);

                // decimal.Parse throws on an empty or non-numeric product_id, which stops the
                // whole total. Lines with an id of zero or more feed tax, surcharge, weight,
                // product and paid totals; negative ids feed only the paid totals.
                if (decimal.Parse(c.product_id) >= 0)
                {
                    // The tax total also takes the tax part of the ecotax, ecotax_total_wt minus
                    // ecotax_total; for example 0.121 with tax and 0.100 without adds 0.021.
                    total_order_tax_amount = total_order_tax_amount + (c.total_tax_amount + (c.ecotax_total_wt - c.ecotax_total));
                    total_order_req_amount = total_order_req_amount + c.total_req_amount;

                    // Weight is per unit times quantity, so 0.5 with a quantity of 3 adds 1.5.
                    dblTotalWeight = dblTotalWeight + (c.product_weight * c.product_quantity);

                    // Paid and product totals take the same line totals here, so they differ only
                    // by the negative-id lines handled below.
                    total_paid_tax_incl = total_paid_tax_incl + c.total_price_tax_incl;
                    total_products_tax_excl = total_products_tax_excl + c.total_price_tax_excl;
                    total_products_tax_incl = total_products_tax_incl + c.total_price_tax_incl;
                    total_paid_tax_excl = total_paid_tax_excl + c.total_price_tax_excl;
                }
                else
                {
                    // Lines with a negative id are rounded to two decimals through Tools.ps_round
                    // before they are added to the paid totals.
                    total_paid_tax_incl = total_paid_tax_incl + Tools.ps_round(c.total_price_tax_incl, 2, -1);
                    total_paid_tax_excl = total_paid_tax_excl + Tools.ps_round(c.total_price_tax_excl, 2, -1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Puts the quantity back to 1 after lines are added, so the next scan or search starts
        /// from a single unit.
        /// </summary>
        private void resetearCantidadSiguienteLinea()
        {
            nudCantidad.Value = 1;
        }

        /// <summary>
        /// Sets the customer, group, country, state and zone that tax calculation uses. Any failure
        /// clears those values and marks the customer as having no address, so no previous
        /// customer data stays in place and the tab guard stops the order.
        /// </summary>
        private void setearClienteYDirecciones()
        {
            try
            {
                DataGridViewRow row = new DataGridViewRow();

                // With several rows selected, the last one enumerated wins. With none selected,
                // the empty row makes the cell access throw into the catch.
                foreach (DataGridViewRow r in dgvClientes.SelectedRows)
                {
                    row = r;
                }

                // Column 0 holds the customer id and column 4 the group id; a null cell value
                // throws here and drops into the catch.
                strIdCliente = row.Cells[0].Value.ToString();
                strIdGrupoCliente = row.Cells[4].Value.ToString();

                // PS_TAX_ADDRESS_TYPE decides whether tax follows the delivery or the invoice
                // address; any value other than id_address_delivery uses the invoice combo.
                if (obConfiguration.getValue("PS_TAX_ADDRESS_TYPE") == "id_address_delivery")
                {
                    DataTable dtbDireccion = obDirecciones.cargarIdAddress(cmbDireccionEnvio.SelectedValue.ToString());
                    // Only the first returned row is read: items 1, 2 and 23 give country, state
                    // and the deleted flag, and an empty table throws into the catch.
                    strIdCountry = dtbDireccion.Rows[0].ItemArray[1].ToString();
                    strIdState = dtbDireccion.Rows[0].ItemArray[2].ToString();
                    // The flag is true only when the stored text is exactly 1.
                    deleted_id_address = dtbDireccion.Rows[0].ItemArray[23].ToString() == "1" ? true : false;
                }
                else
                {
                    DataTable dtbDireccion = obDirecciones.cargarIdAddress(cmbDireccionFacturacion.SelectedValue.ToString());
                    strIdCountry = dtbDireccion.Rows[0].ItemArray[1].ToString();
                    strIdState = dtbDireccion.Rows[0].ItemArray[2].ToString();
                    deleted_id_address = dtbDireccion.Rows[0].ItemArray[23].ToString() == "1" ? true : false;
                }
                
                // The zone depends on both country and state, so it is looked up after whichever
                // branch ran.
                strIdZone = obDirecciones.getZone(strIdCountry, strIdState);
            }
            catch (Exception ex)
            {
                strIdCliente = string.Empty;
                strIdGrupoCliente = string.Empty;
                strIdCountry = string.Empty;
                strIdState = string.Empty;
                strIdZone = string.Empty;
                deleted_id_address = false;
                // The tab guard reports a customer without a usable address, so the error is
                // only logged here.
                tieneDirecion = false;
                CAppLogAndDebug.writeLine("setearClienteYDirecciones: " + ex.Message, true, true);
            }
        }
        #endregion

        #region EventosControles
        /// <summary>
        /// Filters customers only when Enter is pressed on non-empty text. The grid is first
        /// rebound to the full dtbClientes, so each search starts from every customer rather than
        /// narrowing the previous result.
        /// </summary>
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return) && txtFiltro.TextLength > 0)
            {
                dgvClientes.DataSource = dtbClientes;

                // The nested anonymous types carry id, surname, name and mail read from each row,
                // with null cells read as empty strings. A row matches when the upper-cased filter
                // occurs in the id, or in the upper-cased name, surname, name and surname joined
                // by a space, or mail; typing ana lopez matches name Ana with surname Lopez. The
                // id itself is not upper-cased.
                List<DataGridViewRow> dgvrClientesFiltrados = dgvClientes
                .Rows
                .Cast<DataGridViewRow>()
                .Select(item => new { item, id = Convert.ToString(item.Cells["dgcId"].Value ?? string.Empty) })
                .Select(a => new { a, apellidos = Convert.ToString(a.item.Cells["dgcApellidos"].Value ?? string.Empty) })
                .Select(a => new { a, nombre = Convert.ToString(a.a.item.Cells["dgcNombre"].Value ?? string.Empty) })
                .Select(a => new { a, mail = Convert.ToString(a.a.a.item.Cells["dgcMail"].Value ?? string.Empty) })
                .Where(a => a.a.a.a.id.Contains(txtFiltro.Text.ToUpper()) || a.a.nombre.ToUpper().Contains(txtFiltro.Text.ToUpper()) || a.a.a.apellidos.ToUpper().Contains(txtFiltro.Text.ToUpper()) || (a.a.nombre + " " + a.a.a.apellidos).ToUpper().Contains(txtFiltro.Text.ToUpper()) || a.mail.ToUpper().Contains(txtFiltro.Text.ToUpper()))
                .Select(a => a.a.a.a.item)
                .ToList();
                
                // The matching rows are converted back into a table, with dtbClientes passed
                // alongside, and that table becomes the grid's source.
                dgvClientes.DataSource = COperations.ConvertToDatatable(dgvrClientesFiltrados, dtbClientes);
            }
        }

        /// <summary>
        /// Emptying the filter box restores the full customer list without needing Enter.
        /// </summary>
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            if (txtFiltro.Text.Length == 0)
            {
                dgvClientes.DataSource = dtbClientes;
            }
        }

        /// <summary>
        /// Selects existing search text on click, so the next scan or typed code replaces it.
        /// </summary>
        private void txtProductoFiltro_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBuscador.Text))
            {
                txtBuscador.SelectAll();
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Turns the search text into order lines. Empty text gives an empty result and so opens
        /// the product finder with no filter. One hit is added directly, several hits open a list
        /// to pick one, and no hits open the product finder where many products can be chosen.
        /// Afterwards the quantity resets to 1, totals are recalculated and the search box is
        /// cleared; an exception shows its message and skips those steps.
        /// </summary>
        private void AnadirPorCodigoDeBarras()
        {
            frmWaiting.mostrar();
            try
            {
                List<baseDTO> _tabla;
                if (txtBuscador.Text == "")
                    _tabla = new List<baseDTO>();
                else
                    _tabla = Tools.ejecutaConsultaGenericoTabla<baseDTO>(Tools.buscarProducto(false, txtBuscador.Text, sc.Default.intIdShop.ToString(), cmbAlmacenDestino.SelectedValue.ToString(), true, false, false, false, "", "", "", false));

                // The quantity is read before any dialog opens, so every product added in this
                // call, including each row picked in the finder, gets the same value.
                decimal decCantidad = decimal.Parse(nudCantidad.Value.ToString());

                if (_tabla != null && _tabla.Count > 0)
                {
                    if (_tabla.Count > 1)
                    {
                        frmModalListaReferencia frm = new frmModalListaReferencia(_tabla,false);
                        Cursor.Current = Cursors.WaitCursor;
                        Tools.abrirModal(frm);
                        
                        // Closing the pick list without a choice returns early, so the quantity,
                        // totals and search text stay as they were.
                        if (frm.strIdProducto == "" || frm.strIdProducto == null)
                        {
                            return;
                        }

                        frmWaiting.mostrar();
                        addProduct(frm.strIdProducto, frm.strIdCombinacion, frm.strNombre, decCantidad);
                    }
                    else if (_tabla.Count == 1)
                    {
                        frmWaiting.mostrar();
                        addProduct(_tabla[0].id_product, _tabla[0].id_product_attribute, _tabla[0].name, decCantidad);
                    }
                }
                else
                {
                    frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo(txtBuscador.Text, false, false, "", "");
                    Cursor.Current = Cursors.WaitCursor;
                    Tools.abrirModal(frm);

                    if (frm.aceptado)
                    {
                        frmWaiting.mostrar();
                        // The three selection arrays are read in parallel by index, so they must
                        // have the same length and order.
                        for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
                        {
                            addProduct(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i], decCantidad);
                        }
                    }
                }
                resetearCantidadSiguienteLinea();
                calcularTotal();
                txtBuscador.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Dispatches on the first character of the search text. Substring throws on empty text,
        /// and the catch then falls back to the product search, which with empty text opens the
        /// finder. Any other exception escaping the switch also lands in the catch and runs the
        /// product search.
        /// </summary>
        private void buscador()
        {
            try
            {
                switch (txtBuscador.Text.Substring(0, 1))
                {
                    case "+":
                        {
                            repetirUltimaLinea();
                            break;
                        }

                    case "#":
                        {
                            cuponDescuento();
                            break;
                        }

                    default:
                        {
                            AnadirPorCodigoDeBarras();
                            break;
                        }
                }
            }
            catch
            {
                AnadirPorCodigoDeBarras();
            }
        }

        /// <summary>
        /// Adds a coupon line for the code after the leading hash, so #VERANO gives VERANO. A code
        /// already present on a line is refused with a translated message. The current paid totals
        /// and a copy of the lines go to obDiscounts.AnadeCupon, so total_paid_tax_incl and
        /// total_paid_tax_excl should be current before this runs; the returned line is appended to
        /// the bound list and totals recomputed.
        /// </summary>
        private void cuponDescuento()
        {
            frmWaiting.mostrar();
            try
            {
                string strCodigoCupon = txtBuscador.Text.Substring(1, txtBuscador.Text.Length - 1);

                // The comparison is exact and case-sensitive, so a code typed in different case is
                // not caught as a duplicate here.
                if ((dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Where(r => r.discount_code == strCodigoCupon).Count() == 0)
                {
                    ps_order_detailDTONew nuevaLineaCupon = obDiscounts.AnadeCupon(strCodigoCupon , total_paid_tax_incl,total_paid_tax_excl, (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).ToList(),strIdCliente, "", false);

                    (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Add(nuevaLineaCupon);

                    calcularTotal();

                }
                else
                {
                    frmWaiting.ocultar();
                    MessageBox.Show(PerformTranslate("COM_DESCUENTO_YA_APLICADO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                
            }
            catch (Exception ex)
            {
                frmWaiting.ocultar();
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void lblSeleccionarAlmacen_Click(object sender, EventArgs e)
        {

        }

        private void btnRecalcular_Click(object sender, EventArgs e)
        {
            Recalcular();
        }
        #region Existentes

        /// <summary>
        /// Adds the last grid row's product again, reading the product id from cell 7, the
        /// combination from cell 8 and the name from cell 1. The quantity is always 1, not the
        /// nudCantidad value. With an empty grid nothing is added, but totals, quantity and search
        /// text are still reset.
        /// </summary>
        private void repetirUltimaLinea()
        {
            try
            {
                if (dgvPedido.Rows.Count > 0)
                {
                    string _strIdProducto = dgvPedido.Rows[dgvPedido.Rows.Count - 1].Cells[7].Value.ToString();
                    string _strIdCombinacion = dgvPedido.Rows[dgvPedido.Rows.Count - 1].Cells[8].Value.ToString();
                    string _strNombre = dgvPedido.Rows[dgvPedido.Rows.Count - 1].Cells[1].Value.ToString();

                    addProduct(_strIdProducto, _strIdCombinacion, _strNombre, 1);
                }
                calcularTotal();
                resetearCantidadSiguienteLinea();
                txtBuscador.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only Enter triggers the search; other keys just type into the box.
        /// </summary>
        private void txtProductoFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                buscador();
            }
        }

        #region DTO
        /// <summary>
        /// Rounds the line in place through Tools.redondea_por_linea and returns the same instance,
        /// so callers see the change through either reference.
        /// </summary>
        public ps_order_detailDTONew recalcularTotalLinea(ps_order_detailDTONew p, decimal cantidad)
        {
            Tools.redondea_por_linea(p, false);

            return p;
        }

        /// <summary>
        /// The first entry is the custom method with id 0 that load_payment_methods inserts;
        /// choosing it clears and unlocks the free-text payment box, and any other choice copies
        /// its name there and locks it.
        /// </summary>
        private void cmbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            ps_in_payment_methodDTO c = (ps_in_payment_methodDTO)cmbPaymentMethod.SelectedItem;
            string nombre = c.Name;

            if (c.Id_payment_method == "0")
            {
                txtFormaDePago.Text = "";
                txtFormaDePago.Enabled = true;
            }
            else
            {
                txtFormaDePago.Text = nombre;
                txtFormaDePago.Enabled = false;
            }
        }

        private void btnEditarFormasPago_Click(object sender, EventArgs e)
        {
            frmGeneralFormasDePago k = new frmGeneralFormasDePago(true);
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(k);
        }

        /// <summary>
        /// Selected lines are gathered into a list first and removed afterward, because removing
        /// from the bound list while enumerating SelectedRows would change that collection
        /// mid-loop.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if(dgvPedido.SelectedRows != null && dgvPedido.SelectedRows.Count > 0)
            {
                List<ps_order_detailDTONew> pedidosEliminados = new List<ps_order_detailDTONew>();

                foreach (var row in dgvPedido.SelectedRows)
                {
                    ps_order_detailDTONew productoEliminado = (ps_order_detailDTONew) ((DataGridViewRow)row).DataBoundItem;

                    pedidosEliminados.Add(productoEliminado);
                }
                
                foreach (ps_order_detailDTONew pedido in pedidosEliminados)
                {
                    // Lines with an id_cart_rule are handed to obDiscounts.DevuelveCuponSinUsar
                    // before they leave the list.
                    if (!string.IsNullOrEmpty(pedido.id_cart_rule))
                    {
                        this.obDiscounts.DevuelveCuponSinUsar(pedido.id_cart_rule);
                    }

                    (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>).Remove(pedido);
                }

                
                calcularTotal();
            }
        }
        #endregion


        /// <summary>
        /// Reworks the edited line by column: 0 quantity, 1 name, 2 price without tax, 3 price with
        /// tax, 4 discount percent. Values come from the grid cells, while the line object comes
        /// from the bound list at the same row index, so grid row order must match list order. Any
        /// exception is swallowed, leaving the line as it stood at the point of failure.
        /// </summary>
        private void dgvTicket_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView grid = ((DataGridView)sender);
                string idProducto = grid.Rows[e.RowIndex].Cells[7].Value.ToString();
                string idCombinacion = grid.Rows[e.RowIndex].Cells[8].Value.ToString();
                // Quantity and discount are parsed for every column edit, so an unparsable value
                // in either cell aborts the edit of any column.
                decimal cantidad = decimal.Parse(grid.Rows[e.RowIndex].Cells[0].Value.ToString());
                decimal descuento = decimal.Parse(grid.Rows[e.RowIndex].Cells[4].Value.ToString());

                int numeroDecimales = Settings.Default.intCantidadDecimalesPrestashop;

                ps_order_detailDTONew p = (dgvPedido.DataSource as BindingList<ps_order_detailDTONew>)[e.RowIndex];
                if (p != null)
                {
                    switch (e.ColumnIndex)
                    {
                        case 0:
                            {
                                // Lines with product id 0 skip the recalculation path and take the
                                // typed quantity directly.
                                if (idProducto != "0")
                                {
                                    ps_order_detailDTONew resultado = recalcularTotalLinea(p, cantidad);

                                    // A product_name of $$$ on the result rolls the quantity back
                                    // to dblCantidadAnterior; otherwise the result's properties
                                    // are copied onto the line, with product_quantity passed to
                                    // CopyProperties as well.
                                    if (resultado.product_name != "$$$")
                                    {
                                        Tools.CopyProperties(p, resultado, "product_quantity");
                                    }
                                    else
                                    {
                                        p.product_quantity = dblCantidadAnterior;
                                    }
                                }
                                else
                                {
                                    p.product_quantity = cantidad;
                                    Tools.redondea_por_linea(p, false);
                                }
                                // Run once the grid has ended the edit: calcularTotal clears the current cell, which under Mono makes DataGridView.EndEdit throw.
                                BeginInvoke((MethodInvoker)(() => { dgvPedido.Refresh(); dgvPedido.ClearSelection(); calcularTotal(); }));
                                break;
                            }
                        case 1:
                            {
                                p.product_name = grid.Rows[e.RowIndex].Cells[1].Value.ToString();
                                BeginInvoke((MethodInvoker)(() => { dgvPedido.Refresh(); dgvPedido.ClearSelection(); }));
                                break;
                            }
                        case 2:
                            {

                                
                                    // Column 2 edits the price without tax, so the price with tax
                                    // is derived using tax plus surcharge: 100 at 21% tax and 5.2%
                                    // surcharge gives 126.20, a tax amount of 21 and a surcharge
                                    // amount of 5.20.
                                    p.unit_price_tax_incl = p.unit_price_tax_excl * ((decimal)1 + ((p.tax_rate + p.req_rate) / 100));
                                    p.unit_price_tax_incl = p.unit_price_tax_incl;
                                    p.unit_price_tax_excl = p.unit_price_tax_excl;
                                    p.unit_tax_amount = p.unit_price_tax_excl * (p.tax_rate / 100);
                                    p.unit_req_amount = p.unit_price_tax_excl * (p.req_rate / 100);
                                    Tools.redondea_por_linea(p, false);
                                    BeginInvoke((MethodInvoker)(() => { dgvPedido.Refresh(); dgvPedido.ClearSelection(); calcularTotal(); }));
                     
                                break;
                            }
                        case 3:
                            {
                              
                                    // Column 3 runs the other way: 126.20 with tax at the same
                                    // rates gives back 100 without tax, then the tax and surcharge
                                    // amounts are rebuilt from that.
                                    p.unit_price_tax_excl = p.unit_price_tax_incl / ((decimal)1 + ((p.tax_rate + p.req_rate) / 100));
                                    p.unit_price_tax_incl = p.unit_price_tax_incl;
                                    p.unit_price_tax_excl = p.unit_price_tax_excl;
                                    p.unit_tax_amount = p.unit_price_tax_excl * (p.tax_rate / 100);
                                    p.unit_req_amount = p.unit_price_tax_excl * (p.req_rate / 100);
                                    Tools.redondea_por_linea(p, false);
                                    BeginInvoke((MethodInvoker)(() => { dgvPedido.Refresh(); dgvPedido.ClearSelection(); calcularTotal(); }));
                       
                                break;
                            }
                        case 4:
                            {
                                // The discount is applied only when it differs from
                                // dblDescuentoAnterior, and always starts from product_price, so
                                // discounts replace rather than stack: product_price 50 with 10%
                                // gives 45 without tax and 54.45 at 21% tax and no surcharge.
                                if (descuento - dblDescuentoAnterior != 0)
                                {
                                    p.reduction_percent = descuento;
                                    p.unit_price_tax_excl = p.product_price * ((decimal)1 - (p.reduction_percent / 100));
                                    p.unit_price_tax_incl = p.unit_price_tax_excl * ((decimal)1 + ((p.tax_rate + p.req_rate) / 100));
                                    p.unit_price_tax_incl = p.unit_price_tax_incl ;
                                    p.unit_price_tax_excl = p.unit_price_tax_excl;
                                    p.unit_tax_amount = p.unit_price_tax_excl * (p.tax_rate / 100);
                                    p.unit_req_amount = p.unit_price_tax_excl * (p.req_rate / 100);
                                    Tools.redondea_por_linea(p, false);
                                    BeginInvoke((MethodInvoker)(() => { dgvPedido.Refresh(); dgvPedido.ClearSelection(); calcularTotal(); }));
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Confirming the already-invoiced warning hides it and enables saving; answering No leaves
        /// both as they were.
        /// </summary>
        private void warningBox2_OptionsClick(object sender, EventArgs e)
        {
          if(MessageBox.Show(PerformTranslate("COM_ATENCION_MODIFICAR_PEDIDO_YA_FACTURADO"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                warningBox2.Visible = false;
                btnGuardar.Enabled = true;
            }
        }

        /// <summary>
        /// Treats each line's price with tax as the fixed value and rebuilds the price without tax
        /// and the tax and surcharge amounts from it, as a column 3 edit does, then rounds every
        /// line. The grid is refreshed and totalled once after the loop rather than per line.
        /// </summary>
        private void Recalcular()
        {
            foreach (DataGridViewRow r in dgvPedido.Rows)
            {
                ps_order_detailDTONew p = (ps_order_detailDTONew)r.DataBoundItem;
                p.unit_price_tax_excl = p.unit_price_tax_incl / ((decimal)1 + ((p.tax_rate + p.req_rate) / 100));
                p.unit_price_tax_incl = p.unit_price_tax_incl;
                p.unit_price_tax_excl = p.unit_price_tax_excl ;
                p.unit_tax_amount = p.unit_price_tax_excl * (p.tax_rate / 100);
                p.unit_req_amount = p.unit_price_tax_excl * (p.req_rate / 100);
                Tools.redondea_por_linea(p, false);
            }

            dgvPedido.Refresh();
            dgvPedido.ClearSelection();
            calcularTotal();
        }

        #endregion
        #endregion

        /// <summary>
        /// Loads methods from ps_in_payment_methodDAO.getList(2) and puts a custom entry with id 0
        /// at index 0, which cmbPaymentMethod_SelectedIndexChanged treats as free text. Index 0 is
        /// selected last, so the custom entry is the starting choice. Failures are ignored and
        /// leave the combo as it was.
        /// </summary>
        private void load_payment_methods()
        {
            ps_in_payment_methodDAO pm = new ps_in_payment_methodDAO();
            try
            {
                ps_in_payment_methodDTO o = new ps_in_payment_methodDTO();
                o.Name = "custom";
                o.Id_payment_method = "0";
                List<ps_in_payment_methodDTO> payments = pm.getList(2);
                payments.Insert(0, o);
                cmbPaymentMethod.DataSource = payments;
                cmbPaymentMethod.DisplayMember = "Name";
                cmbPaymentMethod.ValueMember = "id_payment_method";
                cmbPaymentMethod.SelectedIndex = 0;
            }
            catch (Exception e)
            {

            }
        }
        private void modificarInterfaz()
        {
            btnLineaManual.Enabled = true;
        }

        #region Método Dispose
        /// <summary>
        /// Frees the designer's component container before the base form disposes; when disposing
        /// is false only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
