/*
 * Button handlers for a bulk stock-movement form, plus the helper that totals its lines. Most
 * loaders first require chkAlmacenDestino or chkAlmacenOrigen to be checked. They then fill
 * dgvProductos from a supplier stock query, an existing order, a semicolon-separated file or a
 * product search dialog, mostly through nuevaLinea or nuevaLineaCarga. btnGuardar_Click runs its
 * checks in a fixed order: shops, warehouses, then source stock. It may then stage eco-tracking
 * rows keyed to this machine and open the tracking window, and only after that calls guardar. The
 * handlers share the grid's BindingList of ps_movimiento_masivoDTO, the lineas list and the
 * bltracking flag, and calcularTotal reads the same list.
 */
using System.ComponentModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ValvaVan.Controller.TPV;
using System.Net.Http;
using System.Net.Http.Headers;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Productos;
using ValvaVan.Properties;
using ValvaVan.Controller;
using ValvaVan.View.Generics;
using ValvaVan.View.Pedidos;
using System.Web;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearMovimientoMasivo : FormBase
    {
        /// <summary>
        /// Replaces the grid with the rows returned by selectPedidoProveedorStockMinimo with flag
        /// false. Each line gets quantity 1, and its name is the product name, plus the combination
        /// name when there is one.
        /// </summary>
        private void btnBajoMinimos_Click(object sender, EventArgs e)
        {
            // This guard, with the same message, is repeated in every loader, so no lines are
            // added before the movement direction is chosen.
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The query always reads the destination shop and warehouse combos, even when only the
            // origin box is checked.
            string id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
            string id_shop = cmbMultitiendaDestino.SelectedValue.ToString();
            string id_supplier = cmbProveedor.SelectedValue.ToString();

            DataTable table = new DataTable();
            ps_stockDAO stock = new ps_stockDAO();

            table = stock.selectPedidoProveedorStockMinimo(id_supplier, id_shop, id_warehouse, false);

            // With no rows the grid is left as it was, no wait window opens and nothing is shown
            // to the user.
            if (table.Rows.Count > 0)
            {
                frmWaiting.mostrar();

                // Existing lines are replaced, not appended to.
                dgvProductos.Rows.Clear();

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    string productName = COperations.GetProductName(table.Rows[i]["id_product"].ToString());

                    // A combination id of "0" gets no suffix. Any other id has
                    // GetCombinationName's text appended directly to the product name, with no
                    // separator added here.
                    if (table.Rows[i]["id_product_attribute"].ToString() != "0")
                    {
                        productName += COperations.GetCombinationName(table.Rows[i]["id_product_attribute"].ToString());


                    }

                    nuevaLinea(table.Rows[i]["id_product"].ToString(), table.Rows[i]["id_product_attribute"].ToString(), productName, 1, -999999, 0);
                }

                frmWaiting.ocultar();
            }


        }

        /// <summary>
        /// Closes without calling guardar, so the saved flag keeps whatever value it had.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for an order number in frmIntroducirPedido and, for a valid number, replaces the
        /// grid with that order's detail lines.
        /// </summary>
        private void btnCargarPedido_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            Cursor.Current = Cursors.WaitCursor;

            ValvaVan.View.Tpv.frmIntroducirPedido intro_pedido = new ValvaVan.View.Tpv.frmIntroducirPedido();

            Tools.abrirModal(intro_pedido);

            // The order is loaded only when the dialog leaves a non-null number that is not "0"
            // and parses as an int. For example "12a" fails TryParse and nothing changes.
            if (intro_pedido.strNumeroPedido != null)
            {
                int idPedido;
                if (intro_pedido.strNumeroPedido != "0" && int.TryParse(intro_pedido.strNumeroPedido, out idPedido))
                {
                    DataTable table = new DataTable();
                    ps_productDAO producto = new ps_productDAO();

                    // idPedido is the parsed int, so only its digits reach the query text. The
                    // table name is built from the strBDPrefix setting plus "order_detail".
                    table = producto.ejecutarMainSQL("SELECT * FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + idPedido);
                    // An order with no detail rows leaves the current grid lines in place.
                    if (table.Rows.Count > 0)
                    {
                        dgvProductos.Rows.Clear();
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // Quantity comes from product_quantity and the name from the order
                            // line itself, not from the catalog.
                            nuevaLinea(table.Rows[i]["product_id"].ToString(), table.Rows[i]["product_attribute_id"].ToString(), table.Rows[i]["product_name"].ToString(), Convert.ToInt32(table.Rows[i]["product_quantity"].ToString()), -999999, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same as btnBajoMinimos_Click, but passes true to the stock query, so it loads
        /// that query's wider set instead of the below-threshold one.
        /// </summary>
        private void btnCargarTodos_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
            string id_shop = cmbMultitiendaDestino.SelectedValue.ToString();
            string id_supplier = cmbProveedor.SelectedValue.ToString();

            DataTable table = new DataTable();
            ps_stockDAO stock = new ps_stockDAO();

            table = stock.selectPedidoProveedorStockMinimo(id_supplier, id_shop, id_warehouse, true);

            if (table.Rows.Count > 0)
            {
                frmWaiting.mostrar();

                dgvProductos.Rows.Clear();

                for (int i = 0; i < table.Rows.Count; i++)
                {

                    string productName = COperations.GetProductName(table.Rows[i]["id_product"].ToString());

                    if (table.Rows[i]["id_product_attribute"].ToString() != "0")
                    {
                        productName += COperations.GetCombinationName(table.Rows[i]["id_product_attribute"].ToString());

                    }

                    nuevaLinea(table.Rows[i]["id_product"].ToString(), table.Rows[i]["id_product_attribute"].ToString(), productName, 1, -999999, 0);
                }

                frmWaiting.ocultar();
            }

        }

        /// <summary>
        /// Imports lines from a text file picked in ofdTexto. Codes are looked up in the shop and
        /// warehouse of the chosen direction.
        /// </summary>
        private void btnDesdeArchivo_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                if (ofdTexto.ShowDialog(this) == DialogResult.OK)
                {
                    ValvaVan.View.Generics.frmWaiting.mostrar();

                    string nombrearchivo = ofdTexto.FileName;
                    string line;
                    string id_shop = "";
                    string id_warehouse = "";

                    // When both boxes are checked, the destination shop and warehouse are used for
                    // the lookups.
                    if (chkAlmacenDestino.Checked)
                    {
                        id_shop = cmbMultitiendaDestino.SelectedValue.ToString();
                        id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
                    }
                    else
                    {
                        id_shop = cmbMultitiendaOrigen.SelectedValue.ToString();
                        id_warehouse = cmbAlmacenOrigen.SelectedValue.ToString();
                    }
                    System.IO.StreamReader file = new System.IO.StreamReader(nombrearchivo);

                    // Each line is split on ';' as code;name;units. An empty first field stops
                    // reading the whole file, not just that line. A line with fewer than three
                    // fields is skipped.
                    while ((line = file.ReadLine()) != null)
                    {
                        // A line with no ';' gives a single field, so it is skipped by the length
                        // check below unless it is empty, in which case reading stops.
                        string[] campos = line.Split(';');

                        if (string.IsNullOrEmpty(campos[0]))
                            break;

                        if (campos.Length > 2)
                        {
                            // The code is looked up first as a product. Columns 0, 1 and 2 of the
                            // first matching row are used as product id, combination id and name,
                            // and the file's name field is ignored.
                            DataTable producto = obProductos.cargarProductosFiltro(campos[0], id_shop, id_warehouse);

                            if (producto != null && producto.Rows.Count > 0)
                            {

                                // Units come from the third field through ConvertToDecimal, so
                                // decimal values are kept here.
                                nuevaLinea(producto.Rows[0].ItemArray[0].ToString(), producto.Rows[0].ItemArray[1].ToString(), producto.Rows[0].ItemArray[2].ToString(), Tools.ConvertToDecimal(campos[2], false), -999999, 0, true);

                            }
                            else
                            {
                                // The fallback looks the code up as a combination in the shop
                                // only. Its column order is reversed: column 1 is the product id
                                // and column 0 the combination id. The name is taken from the
                                // file.
                                producto = obProductos.cargarCombinacionesFiltroNew(campos[0], id_shop);
                                if (producto != null && producto.Rows.Count > 0)
                                {
                                    nuevaLinea(producto.Rows[0].ItemArray[1].ToString(), producto.Rows[0].ItemArray[0].ToString(), campos[1], Tools.ConvertToDecimal(campos[2], false), -999999, 0, true);
                                }
                                else
                                {

                                    // A code matching neither lookup is still added, with ids "0",
                                    // straight into the BindingList, bypassing nuevaLinea. For
                                    // example "X1;Caja;3" adds a line named "Caja" with 3 units
                                    // and product id "0".
                                    ps_movimiento_masivoDTO movimiento = new ps_movimiento_masivoDTO();

                                    movimiento.id_product = "0";
                                    movimiento.id_product_attribute = "0";
                                    movimiento.product_name = campos[1];
                                    movimiento.uds = Tools.ConvertToDecimal(campos[2], false);

                                    (dgvProductos.DataSource as BindingList<ValvaVan.Model.Object.ps_movimiento_masivoDTO>).Add(movimiento);
                                }
                            }

                        }
                    }

                    // The reader is closed and the grid refreshed only when the whole file was
                    // read. On an exception the catch below just hides the wait window and shows
                    // the message.
                    file.Close();
                    dgvProductos.ClearSelection();
                    dgvProductos.Refresh();
                    ValvaVan.View.Generics.frmWaiting.ocultar();
                }
            }
            catch (Exception ex)
            {
                ValvaVan.View.Generics.frmWaiting.ocultar();
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the line of the first selected cell from lineas, recomputes totals, then clears
        /// bltracking if no remaining row is marked for tracking.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {

            if (dgvProductos.SelectedCells != null)
            {
                if (dgvProductos.SelectedCells.Count > 0)
                {

                    Cursor.Current = Cursors.WaitCursor;

                    // Only one line is removed, even when cells in several rows are selected.
                    lineas.RemoveAt(dgvProductos.SelectedCells[0].RowIndex);

                    calcularTotal();
                }
            }
            // This scan runs even when nothing was selected, so bltracking can also drop here
            // after lines were removed elsewhere.
            bool blEliminarTraking = false;
            foreach (DataGridViewRow dr in dgvProductos.Rows)
            {
                // Tracking marks are stored as the string "True", so the comparison is on the
                // cell's text.
                if (dr.Cells["tracking"].Value.ToString() == "True")
                {
                    blEliminarTraking = true;
                    break;
                }
            }

            if (!blEliminarTraking)
            {
                bltracking = false;
            }

        }

        /// <summary>
        /// Runs its checks in order and returns at the first failure. It then may open the tracking
        /// window, and only after that does it call guardar and close on success.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Equal origin and destination shops are rejected only when the version check returns
            // true.
            if (intTiendaDestino() == intTiendaOrigen() && (Tools.Prestashop17oSuperior()))
            {
                MessageBox.Show(PerformTranslate("Las tienda origen y destino no pueden se la misma"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dgvProductos.Rows.Count < 1)
            {
                MessageBox.Show(PerformTranslate("COM_NO_HAY_PRODUCTOS_PROCESAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A destination warehouse of "0" is rejected only when the combo has more than one
            // item and the destination box is checked. A combo whose single item is "0" passes.
            if (cmbAlmacenDestino.SelectedValue != null)
            {
                if (cmbAlmacenDestino.SelectedValue.ToString() == "0")
                {
                    if (cmbAlmacenDestino.Items.Count > 1)
                    {
                        if (chkAlmacenDestino.Checked == true)
                        {
                            MessageBox.Show(PerformTranslate("COM_NO_ALMACEN_DESTINO_PARA_ENTRADA_MERCANCIA"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
            }

            // Same rule for the origin warehouse, applied only when the origin box is checked.
            if (cmbAlmacenOrigen.SelectedValue != null)
            {
                if (cmbAlmacenOrigen.SelectedValue.ToString() == "0")
                {
                    if (cmbAlmacenOrigen.Items.Count > 1)
                    {
                        if (chkAlmacenOrigen.Checked == true)
                        {
                            MessageBox.Show(PerformTranslate("COM_NO_ALMACEN_ORIGEN_PARA_ENTRADA_MERCANCIA"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
            }

            // Source stock is checked only when the already-transferred box is checked, the
            // transfers have not been done, and there is an origin.
            if (chkYaTraspasado.Checked && !blTraspasosRealizados)
            {
                if (chkAlmacenOrigen.Checked)
                {
                    bool mostrarMensajePerdida = true;

                    string mensaje = "";

                    foreach (ps_movimiento_masivoDTO mov in (dgvProductos.DataSource as BindingList<ValvaVan.Model.Object.ps_movimiento_masivoDTO>))
                    {
                        // A line asking for more units than its stock_src is listed. For example
                        // uds 5 with stock_src 3 adds its name.
                        if (mov.uds > mov.stock_src)
                        {
                            mensaje += mov.product_name + ", ";
                            // One listed line with advanced stock management is enough to turn the
                            // question into a blocking error.
                            if (mov.advanced_stock_management && mostrarMensajePerdida)
                                mostrarMensajePerdida = false;
                        }
                    }

                    if (!string.IsNullOrEmpty(mensaje))
                    {
                        // Removes the trailing ", " left by the loop.
                        mensaje = mensaje.Substring(0, mensaje.Length - 2);

                        // With only simple stock the user may go on with Yes. Any other answer
                        // ends the save.
                        if (mostrarMensajePerdida)
                        {
                            if (MessageBox.Show(PerformTranslate("ALM_SIMPLE_CANTIDAD_INSUFICIENTE") + Environment.NewLine + Environment.NewLine + mensaje, "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        else
                        {
                            // With advanced stock management, short stock always stops the save.
                            MessageBox.Show(PerformTranslate("ALM_STOCK_AV_CANTIDAD_INSUFICIENTE") + Environment.NewLine + Environment.NewLine + mensaje, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                }
            }



            // Each row's extra info is read through a new DAO, and rows whose product has
            // tracking_ecologico are marked. bltracking is only ever set to true here, never
            // reset.
            foreach (DataGridViewRow dr in dgvProductos.Rows)
            {
                ValvaVan.Model.DAO.ps_idx_product_extra_infoDAO ObinfoEx = new ValvaVan.Model.DAO.ps_idx_product_extra_infoDAO();
                ValvaVan.Model.Object.ps_idx_product_extra_infoDTO ax = ObinfoEx.GetInfo(Convert.ToInt32(dr.Cells["dgc_id_product"].Value.ToString()));

                if (ax.tracking_ecologico)
                {
                    dr.Cells["tracking"].Value = "True";
                    bltracking = true;
                }
            }

            //Muestra la ventana para configurar el tracking 

            if (Properties.Settings.Default.blTrakingEco)
            {
                // The tracking window opens only with the blTrakingEco setting on, some tracked
                // row, the already-transferred box checked and the movement not finalized.
                // Otherwise the code goes straight to guardar.
                if (bltracking)
                {
                    if (chkYaTraspasado.Checked && !blMovimientoFinalizado)
                    {
                        if (MessageBox.Show(PerformTranslate("TERMINAR_MOVIMIENTO_TRACKING"), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            return;
                        }

                        //Lo primero es limpiar la tabla siempre que se aprieta el boton de terminar movimiento, para posibles tracking que se hayan quedado a medias o mal rellenados.
                        ps_deluxetrackingDTO trackingmtDTO = new ps_deluxetrackingDTO();

                        // Staged rows are keyed by the SHA256 of CCrypto.idCpu() plus
                        // CCrypto.idDisco(). Clearing by that same key before inserting keeps
                        // earlier half-filled rows from this machine out of the window.
                        Tools.EjecutaConsulta(obtrackingMovementDAO.limpiarByIndentificador(CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco())));

                        // This instance is used as is when both boxes are checked. In that case
                        // nothing is staged, and the window is built with true.
                        frmMovimientoTrackingEcologico trackingProduct = new frmMovimientoTrackingEcologico(true);

                        // Entry only (destination without origin). The staged rows use the
                        // destination shop and date strings.
                        if (chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
                        {
                            // When errorAlguardar is set, nothing is staged, but the window still
                            // opens.
                            if (!errorAlguardar)
                            {
                                //Guardar todos los productos que tengan el tracking = True
                                foreach (DataGridViewRow rowTracking in dgvProductos.Rows)
                                {
                                    if (rowTracking.Cells["tracking"].Value.ToString() == "True")
                                    {
                                        // Entry dates are plain yyyy-MM-dd strings. The exit
                                        // branch below stores CTime.timestamp values instead.
                                        string tm = DateTime.Now.ToString("yyyy-MM-dd");
                                        ps_productDTONew ax = controller.getProduct(rowTracking.Cells["dgc_id_product"].Value.ToString(), rowTracking.Cells["dgc_id_product_attribute"].Value.ToString());

                                        // One DTO object is reused for every row. Each field
                                        // written here is reassigned before each insert, so no row
                                        // inherits the previous row's values.
                                        trackingmtDTO.id_movement = 0;
                                        trackingmtDTO.Date_entry = tm;
                                        trackingmtDTO.Id_supplier = cmbProveedor.SelectedValue.ToString();
                                        trackingmtDTO.Id_product = rowTracking.Cells["dgc_id_product"].Value.ToString();
                                        trackingmtDTO.id_attribute = rowTracking.Cells["dgc_id_product_attribute"].Value.ToString();
                                        trackingmtDTO.Combination_reference = ax.reference;
                                        trackingmtDTO.Product_entry = rowTracking.Cells["dgc_product_name"].Value.ToString();
                                        trackingmtDTO.Product_sold = rowTracking.Cells["dgc_product_name"].Value.ToString();
                                        trackingmtDTO.Entry_invoice = "";
                                        trackingmtDTO.Date_entry_invoice = tm;
                                        trackingmtDTO.Date_expiry = tm;
                                        trackingmtDTO.Date_out_invoice = tm;
                                        trackingmtDTO.Out_invoice = "";
                                        trackingmtDTO.Entry_lot = "";
                                        trackingmtDTO.Manipulation = "";
                                        trackingmtDTO.id_certificate = "0";
                                        trackingmtDTO.id_status = "1";
                                        // A fractional unit count such as "2.5" is rounded to
                                        // whole units. Units loaded from a file go through
                                        // ConvertToDecimal and may hold such values.
                                        trackingmtDTO.quantity = Convert.ToInt32(Convert.ToDecimal(rowTracking.Cells["dgc_uds"].Value));
                                        trackingmtDTO.retirado = "";
                                        trackingmtDTO.type = 1;
                                        // int.Parse throws if the destination shop combo holds a
                                        // non-numeric value.
                                        trackingmtDTO.id_shop = int.Parse(cmbMultitiendaDestino.SelectedValue.ToString());
                                        //Obtenemos el grupo de tiendas al que pertenece la tienda
                                        ps_shopDAO shop = new ps_shopDAO();
                                        // The shop group is looked up from the shop id just set
                                        // and parsed to an int. The exit branch does not set it.
                                        trackingmtDTO.id_shop_group = int.Parse(shop.getbyidShop(trackingmtDTO.id_shop).Id_shop_group);
                                        //Guardamos el tracking temporal en la tabla
                                        string sql = obtrackingMovementDAO.insert(trackingmtDTO, CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco()));
                                        Tools.EjecutaConsulta(sql);
                                        // Only the entry branch logs the staged SQL, with the
                                        // employee id given in both employee parameters.
                                        obLogDAO.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, sql, "frmModalCrearMovimientMasivo" + " btnGuardar_Click");
                                    }
                                }

                            }

                            // Rebuilds the window with true after staging, so it is created after
                            // the inserts above.
                            trackingProduct = new frmMovimientoTrackingEcologico(true);

                        }
                        else if (!chkAlmacenDestino.Checked && chkAlmacenOrigen.Checked)
                        {
                            // Exit only (origin without destination). When errorAlguardar is set,
                            // this keeps the default window built with true.
                            if (!errorAlguardar)
                            {
                                foreach (DataGridViewRow rowTracking in dgvProductos.Rows)
                                {
                                    if (rowTracking.Cells["tracking"].Value.ToString() == "True")
                                    {

                                        // Exit rows use a timestamp string for the entry, invoice
                                        // and expiry dates, and "0" for Date_out_invoice.
                                        string tm = CTime.timestamp(DateTime.Now).ToString();
                                        ps_productDTONew ax = controller.getProduct(rowTracking.Cells["dgc_id_product"].Value.ToString(), rowTracking.Cells["dgc_id_product_attribute"].Value.ToString());

                                        trackingmtDTO.id_movement = 0;
                                        trackingmtDTO.Date_entry = tm;
                                        trackingmtDTO.Id_supplier = cmbProveedor.SelectedValue.ToString();
                                        trackingmtDTO.Id_product = rowTracking.Cells["dgc_id_product"].Value.ToString();
                                        trackingmtDTO.id_attribute = rowTracking.Cells["dgc_id_product_attribute"].Value.ToString();
                                        trackingmtDTO.Combination_reference = ax.reference;
                                        trackingmtDTO.Product_entry = rowTracking.Cells["dgc_product_name"].Value.ToString();
                                        trackingmtDTO.Product_sold = rowTracking.Cells["dgc_product_name"].Value.ToString();
                                        trackingmtDTO.Entry_invoice = "";
                                        trackingmtDTO.Date_entry_invoice = tm;
                                        trackingmtDTO.Date_expiry = tm;
                                        trackingmtDTO.Date_out_invoice = "0";
                                        trackingmtDTO.Out_invoice = "";
                                        trackingmtDTO.Entry_lot = "";
                                        trackingmtDTO.Manipulation = "";
                                        trackingmtDTO.id_certificate = "0";
                                        trackingmtDTO.id_status = "1";
                                        trackingmtDTO.quantity = Convert.ToInt32(Convert.ToDecimal(rowTracking.Cells["dgc_uds"].Value));
                                        trackingmtDTO.retirado = "";
                                        // type and id_shop_group are not assigned here, so they
                                        // keep the DTO's defaults.
                                        trackingmtDTO.id_shop = int.Parse(cmbMultitiendaOrigen.SelectedValue.ToString());

                                        //Guardamos el tracking temporal en la tabla
                                        Tools.EjecutaConsulta(obtrackingMovementDAO.insert(trackingmtDTO, CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco())));

                                    }

                                }
                                // Only this path opens the window with false.
                                trackingProduct = new frmMovimientoTrackingEcologico(false);
                            }
                        }


                        // Only OK marks tracking as configured. Closing the window any other way
                        // ends the save before guardar.
                        Tools.abrirModalFullScreen(trackingProduct);


                        if (trackingProduct.DialogResult == DialogResult.OK)
                        {
                            blTrackingConfigurado = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

            }
            // The form closes only when guardar reports success. Otherwise it stays open with its
            // lines.
            saved = guardar();

            if (saved)
                this.Close();
        }

        /// <summary>
        /// Opens the product search limited to the origin and destination shops and adds one line
        /// with quantity 1 for each product picked.
        /// </summary>
        private void btnProductos_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            Cursor.Current = Cursors.WaitCursor;
            // The leading comma lets Contains(",N,") match whole ids. For example origin 1 and
            // destination 12 give ",1,12,", trimmed to "1,12". Origin 1 and destination 1 give
            // "1", and two zeros give "".
            string tiendasseleccionadas = ",";

            if (intTiendaOrigen().ToString() != "0")
            {
                tiendasseleccionadas += intTiendaOrigen().ToString() + ",";
            }

            if (intTiendaDestino().ToString() != "0")
            {
                if (!tiendasseleccionadas.Contains("," + intTiendaDestino().ToString() + ","))
                {
                    tiendasseleccionadas += intTiendaDestino().ToString() + ",";
                }
            }

            tiendasseleccionadas = tiendasseleccionadas.TrimEnd(new char[] { ',' });
            tiendasseleccionadas = tiendasseleccionadas.TrimStart(new char[] { ',' });

            ValvaVan.View.Localizacion.frmBuscadorProductosNuevo frm = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, tiendasseleccionadas, "", true);
            Tools.abrirModal(frm);

            if (frm.aceptado)
            {
                try
                {
                    // The three selection arrays are read in parallel by index, with the count
                    // taken from idCombinacionesSeleccionadas.
                    for (int i = 0; i < frm.idCombinacionesSeleccionadas.Length; i++)
                    {
                        nuevaLinea(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i], 1, -999999, 0);
                    }

                    // With blPermanecer set, the search reopens by calling this handler again with
                    // null sender and event args, so the user can keep adding lines.
                    if (frm.blPermanecer)
                    {
                        btnProductos_Click(null, null);
                    }
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Only sets the highlight flag and clears the selection. The highlighting itself is done
        /// by code that reads blResaltarCasacion.
        /// </summary>
        private void btnResaltarCasacion_Click(object sender, EventArgs e)
        {
            blResaltarCasacion = true;
            dgvProductos.ClearSelection();
        }

        /// <summary>
        /// Replaces the grid using the flag-true stock query. Each row goes through nuevaLineaCarga
        /// in "cantidad" mode with the integer typed in txtCantidad, and totals are then
        /// recomputed.
        /// </summary>
        private void btnStockCantidad_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // Convert.ToInt32 rejects empty text and non-integers such as "2.5" or "abc". The
                // catch then shows the enter-a-quantity message for empty text and the
                // must-be-integer message otherwise.
                int canti = Convert.ToInt32(txtCantidad.Text);
                string id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();

                string id_shop = cmbMultitiendaDestino.SelectedValue.ToString();

                string id_supplier = cmbProveedor.SelectedValue.ToString();

                DataTable table = new DataTable();
                ps_stockDAO stock = new ps_stockDAO();

                table = stock.selectPedidoProveedorStockMinimo(id_supplier, id_shop, id_warehouse, true);

                if (table.Rows.Count > 0)
                {
                    frmWaiting.mostrar();

                    dgvProductos.Rows.Clear();


                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        LineaTicket lineaTicket = new LineaTicket { StrIdProducto = table.Rows[i]["id_product"].ToString(), StrIdCombinacion = table.Rows[i]["id_product_attribute"].ToString() };
                        nuevaLineaCarga(lineaTicket, table.Rows[i]["stock_minimo"].ToString(), table.Rows[i]["stock_maximo"].ToString(), "cantidad", canti);
                    }

                    frmWaiting.ocultar();
                }

                // Totals are recomputed even when the query returned no rows.
                calcularTotal();
            }
            catch
            {
                if (txtCantidad.Text == "")
                {
                    MessageBox.Show(PerformTranslate("COM_INTRODUZCA_UNA_CANTIDAD"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_LA_CANTIDAD_DEBE_SER_ENTERO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


        }

        /// <summary>
        /// Unlike btnBajoMinimos_Click, lines go through nuevaLineaCarga with each row's
        /// stock_minimo and stock_maximo, an empty mode and 0. No wait cursor is set.
        /// </summary>
        private void btnStockMinimo_Click(object sender, EventArgs e)
        {
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            string id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
            string id_shop = cmbMultitiendaDestino.SelectedValue.ToString();
            string id_supplier = cmbProveedor.SelectedValue.ToString();

            DataTable table = new DataTable();
            ps_stockDAO stock = new ps_stockDAO();


            // False selects the below-threshold set. The load-all and quantity loaders pass true,
            // and only this one warns when nothing is found.
            table = stock.selectPedidoProveedorStockMinimo(id_supplier, id_shop, id_warehouse, false);

            if (table.Rows.Count > 0)
            {
                frmWaiting.mostrar();

                dgvProductos.Rows.Clear();


                for (int i = 0; i < table.Rows.Count; i++)
                {
                    LineaTicket lineaTicket = new LineaTicket { StrIdProducto = table.Rows[i]["id_product"].ToString(), StrIdCombinacion = table.Rows[i]["id_product_attribute"].ToString() };
                    // The stock limits are passed as strings, as the query returned them.
                    nuevaLineaCarga(lineaTicket, table.Rows[i]["stock_minimo"].ToString(), table.Rows[i]["stock_maximo"].ToString(), "", 0);
                }

                frmWaiting.ocultar();
            }
            else
            {
                // Only this loader tells the user when the query finds nothing.
                MessageBox.Show(PerformTranslate("COM_SIN_PRODUCTOS_BAJO_MAXIMOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Wizard choice for an entry: sets the destination box and hides the wizard panel. Only
        /// this choice stores the don't-ask-again box into the blAsistenteSencillo setting.
        /// </summary>
        private void btnUnaEntrada_Click(object sender, EventArgs e)
        {
            chkAlmacenDestino.Checked = true;
            grbAsistenteSencillo.Visible = false;

            if (chkNoVolverAPreguntar.Checked)
            {
                Settings.Default.blAsistenteSencillo = true;
            }
        }

        /// <summary>
        /// Wizard choice for an exit: checks only the origin box and leaves the setting alone.
        /// </summary>
        private void btnUnaSalida_Click(object sender, EventArgs e)
        {
            chkAlmacenOrigen.Checked = true;
            grbAsistenteSencillo.Visible = false;
        }

        /// <summary>
        /// Wizard choice for a transfer: checks both boxes, which the other handlers treat as
        /// source plus destination.
        /// </summary>
        private void btnUnTraspaso_Click(object sender, EventArgs e)
        {
            chkAlmacenOrigen.Checked = true;
            chkAlmacenDestino.Checked = true;
            grbAsistenteSencillo.Visible = false;
        }

        /// <summary>
        /// Shows the movements recorded under idOperacion in a modal window with no owner set.
        /// </summary>
        private void btnVerMovimientos_Click(object sender, EventArgs e)
        {
            ValvaVan.View.Tpv.frmModalMovimientosPorOperacion newTPV = new ValvaVan.View.Tpv.frmModalMovimientosPorOperacion(idOperacion);
            newTPV.ShowDialog();
        }

        private void calcularTotal()
        {
            decimal entradas = 0;

            // dblTotal is a field and is reset on every call, so repeated calls do not accumulate.
            dblTotal = 0;

            if (dgvProductos.DataSource != null)
            {
                foreach (ps_movimiento_masivoDTO mov in (dgvProductos.DataSource as BindingList<ValvaVan.Model.Object.ps_movimiento_masivoDTO>))
                {
                    dblTotal += mov.uds * mov.wholesale_price;
                    entradas += mov.uds;
                }
            }
            // Both totals are formatted with the current culture's default decimal format.
            txtTotalUnidades.Text = entradas.ToString();
            txtTotalValoracion.Text = dblTotal.ToString();
        }
    }
}
