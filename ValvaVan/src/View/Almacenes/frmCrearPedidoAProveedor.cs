/*
 * Builds a purchase order to a supplier in a product grid, shows the order total without tax,
 * saves the order and can export it as a PDF. Lines come from a product search, barcode scans, a
 * text file, an existing shop order or supplier stock queries. Most of them are priced by
 * calcularPrecio, then added to or merged into the grid by nuevaLinea, after which calcularTotal
 * rebuilds the totals. The constructor loads an existing order when it gets an id, Load binds the
 * supplier list and Shown reselects the saved supplier, shop and warehouse, so these steps rely on
 * the usual WinForms constructor, Load, Shown order. guardar copies the combos, radio choices and
 * grid rows into the controller's DTO and line list. On direct entry it first applies any cost
 * price change, then the stock change, then inserts or updates the order.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Form for creating a purchase order to a supplier, or for viewing one that already exists.
    /// Each grid row is one product or combination line. Saving writes the order and, on direct
    /// entry, also changes stock and cost prices.
    /// </summary>
    public class frmCrearPedidoAProveedor : FormBase
    {
        #region Members

        #region Controllers

        /// <summary>
        /// Warehouse controller. It feeds both warehouse combo bindings and, for the PDF, loads the
        /// warehouse DTO whose name and address become the delivery block.
        /// </summary>
        CAlmacenes obAlmacenes = new CAlmacenes();
        CClientes obClientes = new CClientes(true);
        CConfiguration obConfiguration = new CConfiguration();
        /// <summary>
        /// Gathers the grid lines that guardar queues in lstMercancia when stock is to be summed.
        /// They are all written by its own guardar call once aumentar has been set.
        /// </summary>
        CMercancia obMercancia = new CMercancia();
        /// <summary>
        /// Shop controller, used only to fill cmbMultitienda in both constructor branches.
        /// </summary>
        CMultitienda obMultitienda = new CMultitienda();
        /// <summary>
        /// Shared order state. obPeldazaSupplyOrderDTO and lstPeldazaSupplyOrderProductsDTO are
        /// filled by the constructor for an existing order, overwritten by guardar from the form,
        /// and read back by btnPdf and by the cost price methods. Its guardar inserts and
        /// actualizar updates.
        /// </summary>
        CPedidosProveedores obPedidosProveedores = new CPedidosProveedores();
        /// <summary>
        /// Product controller. It gives cost prices for new lines (precioCosteProducto,
        /// precioCoste), searches products and combinations by code, and writes new cost prices.
        /// </summary>
        CProducto obProductos = new CProducto();
        /// <summary>
        /// Supplier controller. Load binds its list to cmbProveedor, and btnPdf loads one
        /// supplier's DTO and address for the printed header.
        /// </summary>
        CProveedores obProveedores = new CProveedores();
        /// <summary>
        /// Stock controller. It reads current stock for new grid rows and for the weighted cost,
        /// and writes stock directly in replace mode.
        /// </summary>
        CStock obStock = new CStock();
        /// <summary>
        /// Template reader used only by cargarPlantilla to fetch colours, fonts and background
        /// image paths.
        /// </summary>
        CXml obXml = new CXml();

        #endregion Controllers

        #region Variables

        /// <summary>
        /// True once an existing order has been loaded. guardar() then updates that order instead
        /// of inserting a new one, and the Shown handler reselects its supplier, shop and
        /// warehouse.
        /// </summary>
        private bool blUpdate;
        /// <summary>
        /// True for an order saved as direct entry. Such an order opens locked, and saving it only
        /// rewrites its note.
        /// </summary>
        private bool blSoloVerPedido;
        /// <summary>
        /// Running totals rebuilt by calcularTotal() on every grid change. dblTotalSinIva is also
        /// the total printed on the PDF.
        /// </summary>
        private decimal dblTotalIva;
        private decimal dblTotalSinIva;

        #endregion Variables

        #endregion Members

        /// <summary>
        /// Initialice the form with a DTO object
        /// </summary>
        public frmCrearPedidoAProveedor(string strId = null)
        {
            // Every later step touches controls, so the designer-built controls must exist first.
            InitializeComponent();

            // Double buffering reduces flicker while the grid is hidden, refilled and shown again
            // by nuevaLinea.
            this.DoubleBuffered = true;

            // Styling is applied here before any data is bound, and once more in Shown after Load
            // has run.
            cargarPlantilla();

            #region Almacén
            // A "Ninguno" row with id 0 is appended to the loaded warehouses. Index 0 is the first
            // real warehouse, or "Ninguno" when none exist.
            DataTable dtbAlmacenes = obAlmacenes.cargarResumen();
            dtbAlmacenes.Rows.Add(0, "Ninguno");
            cmbAlmacen.DataSource = dtbAlmacenes;
            cmbAlmacen.ValueMember = "id_warehouse";
            cmbAlmacen.DisplayMember = "name";
            // Index 0 gives the combo a starting value before the saved or default warehouse is
            // chosen below.
            cmbAlmacen.SelectedIndex = 0;
            #endregion Almacén

            // A null id opens a blank new order. Any other value is treated as the id of a stored
            // order to load.
            if (strId != null)
            {
                // Fills the controller's order DTO and line list, which every read in this block
                // depends on.
                obPedidosProveedores.cargarIdToDTO(strId);

                #region Almacén
                String s = obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_warehouse;
                // The SelectedValue text reads "System.Data.DataRowView" when it came from an
                // unbound combo. That text and the empty string are skipped so the combo keeps its
                // default.
                if (s != "System.Data.DataRowView" && s != "")
                {
                    Tools.seleccionarValor(cmbAlmacen, s);
                }
                #endregion Almacén

                #region Tienda
                // Binding the shop list can raise cmbMultitienda_SelectedIndexChanged, which
                // rebinds the warehouse combo for the shop. That can drop the warehouse just
                // selected above, so Shown applies it again.
                cmbMultitienda.DataSource = obMultitienda.cargarResumen();
                cmbMultitienda.ValueMember = "id_shop";
                cmbMultitienda.DisplayMember = "name";
                #endregion Tienda

                txtNotaProveedor.Text = obPedidosProveedores.obPeldazaSupplyOrderDTO.Note;
                // Convert.ToDateTime throws on text it cannot parse and turns null into
                // DateTime.MinValue. MinValue is below the picker's minimum date, so either case
                // throws out of the constructor.
                dtpFechaPedido.Value = Convert.ToDateTime(obPedidosProveedores.obPeldazaSupplyOrderDTO.Date_order);
                dtpFechaRecepcion.Value = Convert.ToDateTime(obPedidosProveedores.obPeldazaSupplyOrderDTO.Date_reception);

                // Tags on the radio buttons are the stored codes: state "1" is direct entry and
                // "0" is pending. Cost and stock changes use "1" and "2" for the active choices
                // and "0" to keep things as they are. Anything unrecognised falls back to the
                // "keep current" option.
                if (obPedidosProveedores.obPeldazaSupplyOrderDTO.State == rbtEntradaDirecta.Tag.ToString())
                {
                    rbtEntradaDirecta.Checked = true;
                    // Stock and cost changes for a direct-entry order were applied when it was
                    // saved, so the order is opened read-only to stop them being applied again.
                    blSoloVerPedido = true;
                }
                else
                {
                    rbtPendienteRecibir.Checked = true;
                }

                if (obPedidosProveedores.obPeldazaSupplyOrderDTO.Wholesale_price_change == rbtPonderar.Tag.ToString())
                {
                    rbtPonderar.Checked = true;
                }
                else if (obPedidosProveedores.obPeldazaSupplyOrderDTO.Wholesale_price_change == rbtUltimoPrecio.Tag.ToString())
                {
                    rbtUltimoPrecio.Checked = true;
                }
                else
                {
                    rbtMantenerActual.Checked = true;
                }

                if (obPedidosProveedores.obPeldazaSupplyOrderDTO.Stock_change == rbtSumarStock.Tag.ToString())
                {
                    rbtSumarStock.Checked = true;
                }
                else if (obPedidosProveedores.obPeldazaSupplyOrderDTO.Stock_change == rbtSustituirStock.Tag.ToString())
                {
                    rbtSustituirStock.Checked = true;
                }
                else
                {
                    rbtMantenerStock.Checked = true;
                }

                // Saved lines are fed back through nuevaLinea, so two stored lines with the same
                // product and combination end up merged into one grid row.
                foreach (ps_peldaza_supply_order_productsDTO obPeldazaSupplyOrderProductsDTO in obPedidosProveedores.lstPeldazaSupplyOrderProductsDTO)
                {
                    // Stored lines are rebuilt directly rather than through calcularPrecio, so the
                    // saved price, description and total are kept instead of being looked up
                    // again.
                    LineaTicket obTicketLine = new LineaTicket();
                    obTicketLine.StrIdCombinacion = obPeldazaSupplyOrderProductsDTO.Id_combination;
                    obTicketLine.StrIdProducto = obPeldazaSupplyOrderProductsDTO.Id_product;
                    obTicketLine.StrProducto = obPeldazaSupplyOrderProductsDTO.Description;
                    obTicketLine.DblPrecioSinIva = Tools.ConvertToDecimal(obPeldazaSupplyOrderProductsDTO.Wholesale_price);
                    // The stored line total is used as is. It is recomputed only if the row is
                    // merged with another or its cells are edited.
                    obTicketLine.DblTotal = Tools.ConvertToDecimal(obPeldazaSupplyOrderProductsDTO.Total);
                    obTicketLine.StrUnidades = obPeldazaSupplyOrderProductsDTO.Quantity;
                    // No stock arguments are passed, so nuevaLinea keeps the stored quantity as
                    // the units and only reads current stock for the UdsEnStock column.
                    nuevaLinea(obTicketLine);
                }

                // Sets the displayed total from the rows just loaded.
                calcularTotal();

                // This is set only after the lines are loaded. Nothing before this point treats
                // the form as an update.
                blUpdate = true;

                // In view-only mode everything is disabled except the note, which stays editable,
                // and Guardar, which is re-enabled further down. Guardar then saves only the note.
                if (blSoloVerPedido)
                {
                    // The notice appears from inside the constructor, before the form itself is
                    // visible.
                    MessageBox.Show(PerformTranslate("COM_PEDIDO_PROVEEDOR_VISUALIZAR"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCodBar.Enabled = false;
                    btnGuardar.Enabled = false;
                    btnCancelar.Enabled = false;
                    rbtMantenerStock.Enabled = false;
                    rbtSustituirStock.Enabled = false;
                    rbtSumarStock.Enabled = false;
                    rbtMantenerActual.Enabled = false;
                    rbtUltimoPrecio.Enabled = false;
                    rbtPonderar.Enabled = false;
                    gbxEstadoPedido.Enabled = false;
                    rbtEntradaDirecta.Enabled = false;
                    rbtPendienteRecibir.Enabled = false;
                    dgvProductos.Enabled = false;
                    txtNotaProveedor.ReadOnly = false;
                    txtTotalSinImpuestos.ReadOnly = true;
                    txtCantidad.ReadOnly = true;
                    cmbProveedor.Enabled = false;
                    cmbMultitienda.Enabled = false;
                    cmbAlmacen.Enabled = false;
                    dtpFechaRecepcion.Enabled = false;
                    dtpFechaPedido.Enabled = false;
                    btnProductos.Enabled = false;
                    btnCargarPedido.Enabled = false;
                    btnStockMinimo.Enabled = false;
                    btnEliminar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnDesdeArchivo.Enabled = false;
                    btnGuardar.Enabled = true;
                    btnBajoMinimos.Enabled = false;
                    btnCargarTodos.Enabled = false;
                    btnStockCantidad.Enabled = false;
                }
            }
            else
            {
                // New orders start on the warehouse stored in the settings. The same DataRowView
                // and empty checks apply as for a loaded order.
                String str = ValvaVan.Properties.Settings.Default.strDefaultWarehouse;
                if (str != "System.Data.DataRowView" && str != "")
                {
                    Tools.seleccionarValor(cmbAlmacen, str);
                }

                #region Tienda
                // A new order binds the same shop list. As above, this can reload the warehouse
                // combo through the shop handler.
                cmbMultitienda.DataSource = obMultitienda.cargarResumen();
                cmbMultitienda.ValueMember = "id_shop";
                cmbMultitienda.DisplayMember = "name";
                #endregion Tienda
            }
        }

        private void btnBajoMinimos_Click(object sender, EventArgs e)
        {
            // These three buttons and btnStockCantidad run the same stock query. Passing true
            // returns every product of the supplier. Without it, the result is the set used for
            // the minimum and maximum checks.
            String almacen = cmbAlmacen.SelectedValue.ToString();
            // If any of the three combos has no selection, SelectedValue is null and ToString
            // throws. This handler has no catch around it.
            String multitienda = cmbMultitienda.SelectedValue.ToString();
            String proveedor = cmbProveedor.SelectedValue.ToString();
            DataTable dt = new DataTable();
            Model.DAO.ps_stockDAO daPsStock = new Model.DAO.ps_stockDAO();
            dt = daPsStock.selectPedidoProveedorStockMinimo(proveedor, multitienda, almacen);
            if (dt.Rows.Count > 0)
            {
                // The waiting window covers the per-row work, where each row costs a price lookup
                // in calcularPrecio and a stock read in nuevaLinea.
                frmWaiting.mostrar();
                // The grid is cleared only when the query returns rows, so an empty result leaves
                // the current lines untouched.
                dgvProductos.Rows.Clear();
                // Each result row carries id_product, id_product_attribute, stock_minimo and
                // stock_maximo, the four columns read below.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Quantity 0 is a placeholder here. nuevaLinea sets the real units from
                    // stock_maximo and then keeps the line only if stock is at or below
                    // stock_minimo.
                    LineaTicket obTicketLine = calcularPrecio(dt.Rows[i]["id_product"].ToString(), "", 0, true, dt.Rows[i]["id_product_attribute"].ToString());
                    nuevaLinea(obTicketLine, dt.Rows[i]["stock_minimo"].ToString(), dt.Rows[i]["stock_maximo"].ToString(), "bajoMinimos");
                }
                frmWaiting.ocultar();
            }
            else
            {
                // Shown only when the query returns no rows, in which case the grid keeps its
                // current lines.
                MessageBox.Show(PerformTranslate("COM_SIN_PRODUCTOS_BAJO_MINIMOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs in both branches, so the displayed total always matches the grid when the
            // handler returns.
            calcularTotal();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Clearing the grid and totals before closing leaves nothing behind if the form
            // instance is reused.
            dgvProductos.Rows.Clear();
            calcularTotal();
            // Close ends the form without saving; only btnGuardar and btnPdf write the order.
            this.Close();
        }

        private void btnCargarPedido_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the order number dialog opens.
            Cursor.Current = Cursors.WaitCursor;
            frmIntroducirPedido frm = new frmIntroducirPedido();
            // The dialog is modal, so strNumeroPedido is read only after it has closed.
            Tools.abrirModal(frm);
            long lngNumeroPedido;
            // Only text that parses as a long reaches the query, so the concatenated SQL can hold
            // nothing but digits.
            if (frm.strNumeroPedido != "0" && frm.strNumeroPedido != null && long.TryParse(frm.strNumeroPedido, out lngNumeroPedido))
            {
                DataTable dt = new DataTable();
                ps_productDAO daProductos = new ps_productDAO();
                // Reads every detail line of the entered order from the order_detail table, whose
                // name is built from the configured table prefix.
                dt = daProductos.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + lngNumeroPedido);
                // With no detail rows the grid is left untouched and only the total is refreshed
                // below.
                if (dt.Rows.Count > 0)
                {
                    frmWaiting.mostrar();
                    // Lines from the order replace, not extend, the current grid.
                    dgvProductos.Rows.Clear();
                    for (int fila = 0; fila < dt.Rows.Count; fila++)
                    {
                        // A line is added for every order detail row, whatever its product_id,
                        // with the quantity taken from that row.
                        if (dt.Rows[fila]["product_id"].ToString() != "0")
                        {
                            // Each detail row is priced with its own product id, name, quantity
                            // and attribute id. Convert.ToInt32 throws on a quantity that is not a
                            // whole number, and nothing here catches it.
                            nuevaLinea(calcularPrecio(dt.Rows[fila]["product_id"].ToString(), dt.Rows[fila]["product_name"].ToString(), Convert.ToInt32(dt.Rows[fila]["product_quantity"].ToString()), true, dt.Rows[fila]["product_attribute_id"].ToString()));
                        }
                        else
                        {
                            nuevaLinea(calcularPrecio(dt.Rows[fila]["product_id"].ToString(), dt.Rows[fila]["product_name"].ToString(), Convert.ToInt32(dt.Rows[fila]["product_quantity"].ToString()), true, dt.Rows[fila]["product_attribute_id"].ToString()));
                        }
                    }

                    // Reached only when the loop completes without an exception.
                    frmWaiting.ocultar();
                }
            }
            // The total is refreshed even when the order number was rejected or had no lines.
            calcularTotal();
        }

        /// <summary>
        /// Loads every product of the chosen supplier with zero units, so the user then types the
        /// quantities to order.
        /// </summary>
        private void btnCargarTodos_Click(object sender, EventArgs e)
        {
            String almacen = cmbAlmacen.SelectedValue.ToString();
            String multitienda = cmbMultitienda.SelectedValue.ToString();
            String proveedor = cmbProveedor.SelectedValue.ToString();
            DataTable dt = new DataTable();
            Model.DAO.ps_stockDAO daPsStock = new Model.DAO.ps_stockDAO();
            // The true flag asks for every supplier product, the same query btnStockCantidad runs.
            dt = daPsStock.selectPedidoProveedorStockMinimo(proveedor, multitienda, almacen,true);
            if (dt.Rows.Count > 0)
            {
                frmWaiting.mostrar();
                dgvProductos.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    LineaTicket obTicketLine = calcularPrecio(dt.Rows[i]["id_product"].ToString(), "", 0, true, dt.Rows[i]["id_product_attribute"].ToString());
                    nuevaLinea(obTicketLine, dt.Rows[i]["stock_minimo"].ToString(), dt.Rows[i]["stock_maximo"].ToString(), "TodosProductos");
                }
                frmWaiting.ocultar();
            }
            // Unlike the minimum and maximum buttons, an empty result shows no message here.
            calcularTotal();
        }

        private void btnDesdeArchivo_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog's filter offers .TXT and .CSV files, and both are read line by line
                // in the same "code;quantity" format.
                if (ofdTexto.ShowDialog(this) == DialogResult.OK)
                {
                    string s;
                    StreamReader f = new StreamReader(ofdTexto.FileName);

                    while ((s = f.ReadLine()) != null)
                    {
                        // Each file line is "code;quantity". Lines with no ';' are skipped. The
                        // code is looked up as a product first, then as a combination, and only
                        // the first match is used. A line with no match is ignored. A quantity
                        // that is not an integer throws, and the catch below then stops the import
                        // for the rest of the file without any message.
                        string[] ch = s.Split(';');

                        if (ch.Length > 1)
                        {
                            // Searches products by the code with the same "1" and "0" arguments
                            // that the barcode lookup passes.
                            DataTable dt = obProductos.cargarProductosFiltro(ch[0], "1", "0");
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // For a product match, columns 0 and 2 of the first row are passed
                                // as product id and name, with no combination ("0").
                                nuevaLinea(calcularPrecio(dt.Rows[0].ItemArray[0].ToString(), dt.Rows[0].ItemArray[2].ToString(), Convert.ToInt32(ch[1]), false, "0"));
                            }
                            else
                            {
                                dt = obProductos.cargarCombinacionesFiltro(ch[0]);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    // For a combination match, column 1 of the first row is the
                                    // product id and column 0 the combination id. The name is left
                                    // empty, so nuevaLinea looks it up.
                                    nuevaLinea(calcularPrecio(dt.Rows[0].ItemArray[1].ToString(), "", Convert.ToInt32(ch[1]), true, dt.Rows[0].ItemArray[0].ToString()));
                                }
                            }
                        }
                    }

                    f.Close();
                }
            }
            catch (Exception) { }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Clearing blUpdate makes guardar() insert a new order from the current data rather
            // than update the loaded one.
            blUpdate = false;
            // Saving goes through btnGuardar_Click, so on an order opened as view-only this writes
            // only the note of the loaded order.
            btnGuardar.PerformClick();
            Dispose();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // One row is removed per click: the one holding SelectedCells[0].
            // AnadirPorCodigoDeBarras relies on this when it selects a single row and clicks this
            // button.
            if (dgvProductos.SelectedCells != null && dgvProductos.SelectedCells.Count > 0)
            {
                dgvProductos.Rows.RemoveAt(dgvProductos.SelectedCells[0].RowIndex);
                // The order total is rebuilt at once, so the removed line leaves the displayed
                // total straight away.
                calcularTotal();
            }
        }

        /// <summary>
        /// Guarda los datos del pedido en la bd
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!blSoloVerPedido)
            {
                // guardar reads all three combos, so a missing supplier, shop or warehouse
                // selection throws here, before DialogResult is set.
                guardar();
                // The form is disposed straight after saving. The caller reads DialogResult OK to
                // know the save ran.
                this.DialogResult = DialogResult.OK;
                Dispose();
                btnGuardar.Enabled = false;
            }
            else
            {
                // The note typed into the otherwise locked form is copied into the loaded DTO so
                // that updateNote writes it.
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Note = txtNotaProveedor.Text;
                // View-only save: only the note column is updated. Lines, stock and cost prices
                // are left as stored.
                Model.BD.Accesobd.ejecutaConsultaVoid(ps_peldaza_supply_orderDAO.updateNote(obPedidosProveedores.obPeldazaSupplyOrderDTO));
                this.DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void btnLineaManual_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The manual line dialog builds the LineaTicket itself.
            frmNuevaLinea frm = new frmNuevaLinea(true);
            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                // The returned line goes to nuevaLinea as it is, with no calcularPrecio lookup,
                // and merges with an existing row of the same product and combination.
                nuevaLinea(frm.obLineaTicket);
                calcularTotal();
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (dgvProductos.Rows.Count > 0)
            {
                // The order is saved first so its DTO carries an id, supplier and warehouse
                // matching the grid before they are printed. On direct entry this also applies the
                // stock and cost changes.
                guardar();
                // These helpers turn state and country ids into the names printed in both address
                // blocks.
                CCountry obPais = new CCountry();
                CStates obEstado = new CStates();

                List<string> lstDatosProveedor = new List<string>();
                // Loads the supplier whose id guardar has just copied from cmbProveedor into the
                // DTO.
                obProveedores.cargarIdToDTO(obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_supplier);
                lstDatosProveedor.Add(obProveedores.obSupplierDTO.Name);
                lstDatosProveedor.Add(obProveedores.obAdressDTO.Address1);
                lstDatosProveedor.Add(obProveedores.obAdressDTO.Address2);
                // Address lines are added in a fixed order: name, address 1, address 2, city,
                // optional region, country.
                lstDatosProveedor.Add(obProveedores.obAdressDTO.City);
                // A region line is printed only when the address has a region set, meaning not
                // null and not "0".
                if (obProveedores.obAdressDTO.Id_state != null && obProveedores.obAdressDTO.Id_state != "0")
                {
                    lstDatosProveedor.Add(obEstado.NombreEstado(obProveedores.obAdressDTO.Id_state));
                }
                // The country line is printed for every address, unlike the region.
                lstDatosProveedor.Add(obPais.CountryName(obProveedores.obAdressDTO.Id_country));

                List<string> lstDatosEnvio = new List<string>();
                // The delivery block uses the warehouse that guardar just stored in the DTO.
                obAlmacenes.cargarIdToDTO(obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_warehouse);
                lstDatosEnvio.Add(obAlmacenes.obWarehouseDTO.Name);
                lstDatosEnvio.Add(obAlmacenes.obAddressDTO.Address1);
                lstDatosEnvio.Add(obAlmacenes.obAddressDTO.Address2);
                lstDatosEnvio.Add(obAlmacenes.obAddressDTO.City);
                if (obAlmacenes.obAddressDTO.Id_state != null && obAlmacenes.obAddressDTO.Id_state != "0")
                {
                    lstDatosEnvio.Add(obEstado.NombreEstado(obAlmacenes.obAddressDTO.Id_state));
                }
                lstDatosEnvio.Add(obPais.CountryName(obAlmacenes.obAddressDTO.Id_country));

                DataTable dtProductos = new DataTable();
                // Four text columns are filled in this order below: units, description, unit price
                // and line total.
                dtProductos.Columns.Add("PRES_CANT");
                dtProductos.Columns.Add("PRES_PRODUCTO");
                dtProductos.Columns.Add("PRES_PRECIO_UD");
                dtProductos.Columns.Add("PRES_TOTAL");

                foreach (DataGridViewRow dgrFila in dgvProductos.Rows)
                {
                    DataRow dtrFila = dtProductos.NewRow();
                    // Cells are read by column name from the grid, so they follow any edits made
                    // since the lines were added.
                    dtrFila[0] = dgrFila.Cells["dgcUnidades"].Value.ToString();
                    dtrFila[1] = dgrFila.Cells["dgcDescripcion"].Value.ToString();
                    // Unit price and line total are formatted without tax, using the configured
                    // decimal pattern and currency symbol.
                    dtrFila[2] = Tools.ConvertToDecimal(dgrFila.Cells["dgcPVP"].Value.ToString()).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;//sin iva
                    dtrFila[3] = Tools.ConvertToDecimal(dgrFila.Cells["dgcTotal"].Value.ToString()).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;//sin iva
                    dtProductos.Rows.Add(dtrFila);
                }

                CGeneratePDF onGenerate = new CGeneratePDF();
                // The PDF is written to ValvaVan\pedido_a_proveedor.pdf at the root of the drive
                // holding the current directory. The note appears in the body and again in the
                // footer.
                onGenerate.Generate(CParser.ParsePedidoAProveedorToTemplateHTML(Plantillas.Default.strNombrePlantillaPedidoProveedor, lstDatosProveedor, lstDatosEnvio, obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_peldaza_supply_order, Math.Round(dblTotalSinIva, Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol, obPedidosProveedores.obPeldazaSupplyOrderDTO.Date_order, dtProductos, txtNotaProveedor.Text), Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\pedido_a_proveedor.pdf", CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderPedidoProveedor,""), CParser.ProcessFooterTemplate(Plantillas.Default.strFooterPedidoProveedor,obPedidosProveedores.obPeldazaSupplyOrderDTO.Note));
            }
            else
            {
                // An empty grid shows this message, and nothing is saved or printed.
                MessageBox.Show(PerformTranslate("COM_NO_PEDIDO_SIN_ARTICULOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnProductos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The product searcher is opened modally; only its result arrays and aceptado flag are
            // read afterwards.
            frmBuscadorProductosNuevo frmBuscador = new frmBuscadorProductosNuevo(false, false, "", "",false);
            Tools.abrirModal(frmBuscador);
            // aceptado is false when the search is left without confirming, and then nothing is
            // added.
            if (frmBuscador.aceptado)
            {
                // Any exception ends the loop with no message. Lines already added before it stay
                // in the grid.
                try
                {
                    // The id, name and combination arrays are read with the same index, so they
                    // must line up entry by entry.
                    for (int i = 0; i < frmBuscador.idProductosSeleccionados.Length; i++)
                    {
                        LineaTicket tLinea;
                        // A combination id of "0" marks a plain product with no combination.
                        if (frmBuscador.idCombinacionesSeleccionadas[i] == "0")
                        {
                            // Every selected product starts at one unit; a product already in the
                            // grid gets one more unit through nuevaLinea's merge.
                            tLinea = calcularPrecio(frmBuscador.idProductosSeleccionados[i], frmBuscador.nombresProductosSeleccionados[i], 1, false, "0");
                        }
                        else
                        {
                            tLinea = calcularPrecio(frmBuscador.idProductosSeleccionados[i], frmBuscador.nombresProductosSeleccionados[i], 1, true, frmBuscador.idCombinacionesSeleccionadas[i]);
                        }

                        ps_stockDAO daPsStock = new ps_stockDAO();
                        // The product has no stock row in the selected warehouse. Answering No
                        // ends the whole loop, so any later selections are not added. Answering
                        // Yes creates a row with zero quantities and zero price. It uses the
                        // combination's reference, EAN13 and UPC when there is a combination, and
                        // the product's otherwise.
                        if (daPsStock.selectStock(tLinea.StrIdProducto, tLinea.StrIdCombinacion, cmbAlmacen.SelectedValue.ToString()).Rows.Count == 0)
                        {
                            if (MessageBox.Show(PerformTranslate("COM_PRODUCTO_COMBINACION_SELECCIONADO_NO_ESTA_ALMACEN"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                ps_productDAO daProducto = new ps_productDAO();
                                String reference, ean13, upc;
                                ps_product_attributeDAO daPsProductAttribute = new ps_product_attributeDAO();
                                DataTable dt = daProducto.select(frmBuscador.idProductosSeleccionados[i]);
                                reference = dt.Rows[0]["reference"].ToString();
                                ean13 = dt.Rows[0]["ean13"].ToString();
                                upc = dt.Rows[0]["upc"].ToString();
                                // The combination row is fetched even for combination "0", but it
                                // is read only when the id is not "0".
                                DataTable dtAttribute = daPsProductAttribute.selectEan13yDatos(frmBuscador.idCombinacionesSeleccionadas[i]);
                                if (frmBuscador.idCombinacionesSeleccionadas[i] != "0")
                                {
                                    reference = dtAttribute.Rows[0]["reference"].ToString();
                                    ean13 = dtAttribute.Rows[0]["ean13"].ToString();
                                    upc = dtAttribute.Rows[0]["upc"].ToString();
                                }
                                ps_stockDAO daPsStock1 = new ps_stockDAO();
                                ps_stockDTO dtoPsStock = new ps_stockDTO();
                                dtoPsStock.Id_warehouse = cmbAlmacen.SelectedValue.ToString();
                                dtoPsStock.Id_product = tLinea.StrIdProducto;
                                dtoPsStock.Id_product_attribute = tLinea.StrIdCombinacion;
                                dtoPsStock.Reference = reference;
                                dtoPsStock.Ean13 = ean13;
                                dtoPsStock.Upc = upc;
                                dtoPsStock.Physical_quantity = "0";
                                dtoPsStock.Usable_quantity = "0";
                                dtoPsStock.Price_te = "0";
                                // insertDirectly reports success as a bool. Only true lets this
                                // selection go on to nuevaLinea.
                                if (daPsStock1.insertDirectly(dtoPsStock) == true)
                                {
                                    MessageBox.Show(PerformTranslate("COM_INSERCION_CORRECTA_CUADRICULA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show(PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA") + "( FRM_RECEPCIONAR_MERCANCIA | ACCION:AÑADIR PRODUCTO A PS_STOCK )", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    // If the stock row cannot be inserted, the remaining
                                    // selections are dropped.
                                    break;
                                }
                            }
                        }
                        // Reached for products that already had a stock row and for those whose
                        // row was just created.
                        nuevaLinea(tLinea);
                        #region Añadir a la tabla productos

                        dgvProductos.Refresh();
                        // The total is refreshed after each selection, so a failure later in the
                        // loop still leaves a matching total.
                        calcularTotal();

                        #endregion
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnStockCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                // txtCantidad must hold an integer. Any exception in this handler shows either the
                // "enter a quantity" or the "must be an integer" message, chosen only by whether
                // the box is empty.
                int cantidad = Convert.ToInt32(txtCantidad.Text);
                String almacen = cmbAlmacen.SelectedValue.ToString();
                String multitienda = cmbMultitienda.SelectedValue.ToString();
                String proveedor = cmbProveedor.SelectedValue.ToString();
                DataTable dt = new DataTable();
                Model.DAO.ps_stockDAO daPsStock = new Model.DAO.ps_stockDAO();
                // The true flag returns every supplier product, and the "cantidad" test below then
                // filters them.
                dt = daPsStock.selectPedidoProveedorStockMinimo(proveedor, multitienda, almacen, true);
                if (dt.Rows.Count > 0)
                {
                    frmWaiting.mostrar();
                    dgvProductos.Rows.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Units are passed as 0 here and are set by nuevaLinea from stock_maximo.
                        LineaTicket obTicketLine = calcularPrecio(dt.Rows[i]["id_product"].ToString(), "", 0, true, dt.Rows[i]["id_product_attribute"].ToString());
                        // Mode "cantidad" keeps only lines whose current stock is below the typed
                        // amount. Their units are still stock_maximo minus current stock.
                        nuevaLinea(obTicketLine, dt.Rows[i]["stock_minimo"].ToString(), dt.Rows[i]["stock_maximo"].ToString(), "cantidad",cantidad);
                    }
                    // The waiting window is hidden only on the normal path; the catch below only
                    // shows a message.
                    frmWaiting.ocultar();
                }
                // The total is refreshed only on success. The catch path leaves the grid and total
                // as they were.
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

        private void btnStockMinimo_Click(object sender, EventArgs e)
        {
            String almacen = cmbAlmacen.SelectedValue.ToString();
            String multitienda = cmbMultitienda.SelectedValue.ToString();
            String proveedor = cmbProveedor.SelectedValue.ToString();
            DataTable dt = new DataTable();
            Model.DAO.ps_stockDAO daPsStock = new Model.DAO.ps_stockDAO();
            // No flag, so the query returns the rows used for the minimum and maximum checks.
            dt = daPsStock.selectPedidoProveedorStockMinimo(proveedor, multitienda, almacen);
            if (dt.Rows.Count > 0)
            {
                frmWaiting.mostrar();
                dgvProductos.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // With no mode, every returned row is added, with units set to stock_maximo
                    // minus current stock.
                    LineaTicket obTicketLine = calcularPrecio(dt.Rows[i]["id_product"].ToString(), "", 0, true, dt.Rows[i]["id_product_attribute"].ToString());
                    nuevaLinea(obTicketLine, dt.Rows[i]["stock_minimo"].ToString(), dt.Rows[i]["stock_maximo"].ToString());
                }
                frmWaiting.ocultar();
            }
            else
            {
                // Shown when the query returns nothing, leaving the current lines in place.
                MessageBox.Show(PerformTranslate("COM_SIN_PRODUCTOS_BAJO_MAXIMOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            calcularTotal();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Crea un objeto LineaTicket con el producto, el nombre y las unidades indicados
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            // The combination and cost price come from precioCosteProducto; the product id, name
            // and units are set here, and a null combination id is normalised to "0".
            try
            {
                // Cost is looked up for the shop stored in the intIdShop setting, not for the
                // current cmbMultitienda selection.
                LineaTicket obLineaTicket = obProductos.precioCosteProducto(strIdProducto, cantidadLinea, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, false);
                obLineaTicket.StrIdProducto = strIdProducto;
                // When the lookup gives no name, the caller's name is used. Callers that pass ""
                // leave it empty, and nuevaLinea then fetches it with GetProductName.
                if (obLineaTicket.StrProducto == "")
                {
                    obLineaTicket.StrProducto = strNombreProducto;
                }
                // The caller's quantity always overwrites whatever units the lookup returned.
                obLineaTicket.StrUnidades = cantidadLinea.ToString();

                if (obLineaTicket.StrIdCombinacion == null)
                {
                    obLineaTicket.StrIdCombinacion = "0";
                }

                return obLineaTicket;
            }
            catch (Exception)
            {
                // Any failure returns null. nuevaLinea ignores null lines, so the product is
                // dropped with no message.
                return null;
            }
        }

        private void calcularTotal()
        {
            // Both totals are rebuilt from scratch. Each line is rounded before it is summed, so
            // the total always equals the sum of the rounded lines.
            dblTotalIva = 0;
            dblTotalSinIva = 0;

            foreach (DataGridViewRow dgrFila in dgvProductos.Rows)
            {
                // dgcTotalIva is a hidden column, but it is still summed. dblTotalIva is never
                // shown by this form.
                dblTotalIva = dblTotalIva + Math.Round(Tools.ConvertToDecimal(dgrFila.Cells["dgcTotalIva"].Value.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop);
                dblTotalSinIva = dblTotalSinIva + Math.Round(Tools.ConvertToDecimal(dgrFila.Cells["dgcTotal"].Value.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop);
            }

            // The displayed total uses default decimal formatting, not strDecimalPattern.
            txtTotalSinImpuestos.Text = dblTotalSinIva.ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
        }

        /// <summary>
        /// Cargar la plantilla grafica del formulario
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Colours, fonts and background images all come from the XML template. Any
                // failure, such as a missing image file, shows its message and leaves the
                // remaining controls unstyled.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // The values read below come from the "formulario" element of the template; each
                // later getElemento call switches to another section.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                ntcPestanas.Palette.Highlight = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightLight = obXml.getColor("BackColor");
                // The icon comes from the application resources, not from the template.
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlLight = obXml.getColor("BackColor");
                // The main panel fills the form below the title bar with a 3-pixel margin. The
                // Resize handler repeats the same sizing.
                pnlPrincipal.Width = this.Width - 6;
                // For example, a 612-pixel-high form with a 26-pixel title bar gives a panel 612 −
                // 26 − 6 = 580 high, starting at top 29.
                pnlPrincipal.Height = this.Height - mshFormulario.Height - 6;
                pnlPrincipal.Top = 3 + mshFormulario.Height;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Every Font built in this method is bold, with its family and size taken from the
                // current template element.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // Tab text is fixed to white whatever the template says.
                ntcPestanas.Palette.ControlText = Color.White;
                ntcPestanas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                // The form opens on the first tab, replacing the designer's SelectedIndex of 1.
                ntcPestanas.SelectedIndex = 0;
                lblFechaRecepcion.BackColor = obXml.getColor("BackColor");
                lblFechaRecepcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaRecepcion.ForeColor = obXml.getColor("ForeColor");
                lblFechaPedido.BackColor = obXml.getColor("BackColor");
                lblFechaPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaPedido.ForeColor = obXml.getColor("ForeColor");
                gbxStock.BackColor = obXml.getColor("BackColor");
                gbxStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxStock.ForeColor = obXml.getColor("ForeColor");
                rbtMantenerStock.BackColor = obXml.getColor("BackColor");
                rbtMantenerStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtMantenerStock.ForeColor = obXml.getColor("ForeColor");
                rbtSustituirStock.BackColor = obXml.getColor("BackColor");
                rbtSustituirStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtSustituirStock.ForeColor = obXml.getColor("ForeColor");
                rbtSumarStock.BackColor = obXml.getColor("BackColor");
                rbtSumarStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtSumarStock.ForeColor = obXml.getColor("ForeColor");
                gbxPrecioCoste.BackColor = obXml.getColor("BackColor");
                gbxPrecioCoste.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxPrecioCoste.ForeColor = obXml.getColor("ForeColor");
                rbtMantenerActual.BackColor = obXml.getColor("BackColor");
                rbtMantenerActual.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtMantenerActual.ForeColor = obXml.getColor("ForeColor");
                rbtUltimoPrecio.BackColor = obXml.getColor("BackColor");
                rbtUltimoPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtUltimoPrecio.ForeColor = obXml.getColor("ForeColor");
                lblFechaRecepcion.BackColor = obXml.getColor("BackColor");
                lblFechaRecepcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaRecepcion.ForeColor = obXml.getColor("ForeColor");
                lblCantidad.BackColor = obXml.getColor("BackColor");
                lblCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidad.ForeColor = obXml.getColor("ForeColor");
                rbtPonderar.BackColor = obXml.getColor("BackColor");
                rbtPonderar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtPonderar.ForeColor = obXml.getColor("ForeColor");
                gbxEstadoPedido.BackColor = obXml.getColor("BackColor");
                gbxEstadoPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxEstadoPedido.ForeColor = obXml.getColor("ForeColor");
                rbtEntradaDirecta.BackColor = obXml.getColor("BackColor");
                rbtEntradaDirecta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtEntradaDirecta.ForeColor = obXml.getColor("ForeColor");
                rbtPendienteRecibir.BackColor = obXml.getColor("BackColor");
                rbtPendienteRecibir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtPendienteRecibir.ForeColor = obXml.getColor("ForeColor");
                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");
                lblAlmacenes.BackColor = obXml.getColor("BackColor");
                lblAlmacenes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacenes.ForeColor = obXml.getColor("ForeColor");
                lblNotaPie.BackColor = obXml.getColor("BackColor");
                lblNotaPie.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNotaPie.ForeColor = obXml.getColor("ForeColor");
                lblProveedor.BackColor = obXml.getColor("BackColor");
                lblProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProveedor.ForeColor = obXml.getColor("ForeColor");
                lblTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                lblTotalSinImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");
                // The grid takes the label font and text colour, but its background stays as set
                // in the designer.
                dgvProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dgvProductos.ForeColor = obXml.getColor("ForeColor");

                // Text boxes, combos and date pickers all share the "textbox" element's colours
                // and font.
                obXml.getElemento("textbox");
                txtNotaProveedor.BackColor = obXml.getColor("BackColor");
                txtNotaProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNotaProveedor.ForeColor = obXml.getColor("ForeColor");
                txtCodBar.BackColor = obXml.getColor("BackColor");
                txtCodBar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodBar.ForeColor = obXml.getColor("ForeColor");
                txtTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                txtTotalSinImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");
                txtCantidad.BackColor = obXml.getColor("BackColor");
                txtCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCantidad.ForeColor = obXml.getColor("ForeColor");
                cmbProveedor.BackColor = obXml.getColor("BackColor");
                cmbProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbProveedor.ForeColor = obXml.getColor("ForeColor");
                cmbMultitienda.BackColor = obXml.getColor("BackColor");
                cmbMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbMultitienda.ForeColor = obXml.getColor("ForeColor");
                cmbAlmacen.BackColor = obXml.getColor("BackColor");
                cmbAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbAlmacen.ForeColor = obXml.getColor("ForeColor");
                dtpFechaRecepcion.BackColor = obXml.getColor("BackColor");
                dtpFechaRecepcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaRecepcion.ForeColor = obXml.getColor("ForeColor");
                dtpFechaPedido.BackColor = obXml.getColor("BackColor");
                dtpFechaPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaPedido.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile is called once per panel, so each panel holds its own copy of the
                // same image file.
                pnlProveedor.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMultitienda.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFechaPedido.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFechaRecepcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel1.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Buttons also get a background image, in addition to colours and font.
                obXml.getElemento("button");
                btnProductos.BackColor = obXml.getColor("BackColor");
                btnProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnProductos.ForeColor = obXml.getColor("ForeColor");
                btnProductos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnCargarPedido.BackColor = obXml.getColor("BackColor");
                btnCargarPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCargarPedido.ForeColor = obXml.getColor("ForeColor");
                btnCargarPedido.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnStockMinimo.BackColor = obXml.getColor("BackColor");
                btnStockMinimo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnStockMinimo.ForeColor = obXml.getColor("ForeColor");
                btnStockMinimo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");
                btnEliminar.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");
                btnCancelar.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnDesdeArchivo.BackColor = obXml.getColor("BackColor");
                btnDesdeArchivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnDesdeArchivo.ForeColor = obXml.getColor("ForeColor");
                btnDesdeArchivo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnGuardar.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnPdf.BackColor = obXml.getColor("BackColor");
                btnPdf.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnPdf.ForeColor = obXml.getColor("ForeColor");
                btnPdf.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnBajoMinimos.BackColor = obXml.getColor("BackColor");
                btnBajoMinimos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnBajoMinimos.ForeColor = obXml.getColor("ForeColor");
                btnBajoMinimos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnCargarTodos.BackColor = obXml.getColor("BackColor");
                btnCargarTodos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCargarTodos.ForeColor = obXml.getColor("ForeColor");
                btnCargarTodos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnStockCantidad.BackColor = obXml.getColor("BackColor");
                btnStockCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnStockCantidad.ForeColor = obXml.getColor("ForeColor");
                btnStockCantidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccion");
                // The note panel takes its image from the "panelDireccion" element, not from
                // "panelTextBox" like the other input panels.
                pnlNotaProveedor.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                // Only the exception message is shown. Styling already applied before the failure
                // stays in place.
                MessageBox.Show(e.Message);
            }
        }

        private void cbxMultitienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMultitienda.SelectedValue != null && cmbMultitienda.SelectedValue.ToString() != "0" && cmbMultitienda.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                Settings.Default.intIdShop = Convert.ToInt32(cmbMultitienda.SelectedValue.ToString());
                Settings.Default.Save();
                DataTable dtbAlmacenes = obAlmacenes.cargarResumen();
                dtbAlmacenes.Rows.Add(0, "Ninguno");
                cmbAlmacen.DataSource = dtbAlmacenes;
                cmbAlmacen.ValueMember = "id_warehouse";
                cmbAlmacen.DisplayMember = "name";
            }
        }

        private void chkIvaIncl_CheckedChanged(object sender, EventArgs e)
        {
            calcularTotal();
        }

        private void cmbMultitienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo is binding, SelectedValue is still a DataRowView. Warehouses are
            // reloaded for the shop only once a real shop id is available. The "Ninguno" row is
            // re-appended each time.
            if (cmbMultitienda.SelectedValue.GetType() != typeof(DataRowView))
            {
                DataTable dtbAlmacenes = new DataTable();
                // The shop id is passed so the warehouse list follows the chosen shop, unlike the
                // unfiltered list bound in the constructor.
                dtbAlmacenes = obAlmacenes.cargarResumen(cmbMultitienda.SelectedValue.ToString());
                dtbAlmacenes.Rows.Add(0, "Ninguno");
                // Rebinding resets the warehouse selection to the first row of the new list.
                cmbAlmacen.DataSource = dtbAlmacenes;
                cmbAlmacen.ValueMember = "id_warehouse";
                cmbAlmacen.DisplayMember = "name";
            }
        }

        /// <summary>
        /// Se encarga de detectar los cambios en los datos del DataGridView y calcular unos,
        /// en caso de afectar a calculos matematicos
        /// </summary>
        private void dgvPresupuesto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any edited cell, the description included, recomputes its row from the unit price
            // and units.
            if (dgvProductos.Rows.Count > 0)
            {
                // e.RowIndex is that of the edited cell, so only that row's totals are recomputed
                // before the order total.
                DataGridViewRow dgrFila = dgvProductos.Rows[e.RowIndex];

                recalcularTotalLinea(dgrFila);
            }

            // Runs even when the grid is empty, leaving a zero total.
            calcularTotal();
        }

        private void frmCrearPedidoAProveedor_Resize(object sender, EventArgs e)
        {
            // The same 3-pixel margin arithmetic as cargarPlantilla keeps the panel fitted below
            // the title bar after each resize.
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - mshFormulario.Height - 6;
            pnlPrincipal.Top = 3 + mshFormulario.Height;
            pnlPrincipal.Left = 3;
        }

        private void frmCrearPresupuesto_Load(object sender, EventArgs e)
        {
            // Designer texts are translation keys such as ALM_GUARDAR; this replaces them on the
            // form's controls.
            TranslateForm(this);

            // The custom title bar shows the translated form title instead of the standard
            // caption, since the form has no border.
            mshFormulario.lblForm.Text = PerformTranslate(this.Text);

            // The supplier list is bound here rather than in the constructor. That is why the
            // saved supplier can only be selected later, in Shown.
            cmbProveedor.DataSource = obProveedores.cargar();
            // The supplier list is bound after construction, so a new order starts on the list's
            // first supplier.
            cmbProveedor.DisplayMember = "name";
            cmbProveedor.ValueMember = "id_supplier";
        }

        private void frmCrearPresupuesto_Shown(object sender, EventArgs e)
        {
            // Styling is applied again after Load has bound and translated the controls.
            cargarPlantilla();

            if (blUpdate == true)
            {
                // The supplier is selected here because its combo gets its data in Load. Shop and
                // warehouse are set again because binding the shop combo reloads the warehouse
                // list.
                Tools.seleccionarValor(cmbProveedor, obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_supplier);
                // The shop is selected before the warehouse because a shop change can rebind the
                // warehouse list.
                Tools.seleccionarValor(cmbMultitienda, obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_shop);
                Tools.seleccionarValor(cmbAlmacen, obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_warehouse);
            }
        }

        /// <summary>
        /// Guarda o actualiza los datos en función de si ya existe el DTO o no
        /// </summary>
        private void guardar()
        {
            // Supplier, shop and warehouse ids are read straight from the combos, so each must
            // have a selection when saving.
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_supplier = cmbProveedor.SelectedValue.ToString();
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_shop = cmbMultitienda.SelectedValue.ToString();
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_warehouse = cmbAlmacen.SelectedValue.ToString();

            // Only two state values are written: the direct-entry tag, or the pending tag for
            // anything else.
            if (rbtEntradaDirecta.Checked)
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.State = rbtEntradaDirecta.Tag.ToString();
            }
            else
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.State = rbtPendienteRecibir.Tag.ToString();
            }

            if (rbtPonderar.Checked)
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Wholesale_price_change = rbtPonderar.Tag.ToString();
            }
            else if (rbtUltimoPrecio.Checked)
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Wholesale_price_change = rbtUltimoPrecio.Tag.ToString();
            }
            else
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Wholesale_price_change = rbtMantenerActual.Tag.ToString();
            }

            if (rbtSumarStock.Checked)
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Stock_change = rbtSumarStock.Tag.ToString();
            }
            else if (rbtSustituirStock.Checked)
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Stock_change = rbtSustituirStock.Tag.ToString();
            }
            else
            {
                obPedidosProveedores.obPeldazaSupplyOrderDTO.Stock_change = rbtMantenerStock.Tag.ToString();
            }

            // Cost prices change only on direct entry. They are computed from
            // lstPeldazaSupplyOrderProductsDTO as it stands before the list is rebuilt from the
            // grid below, and before any stock change. That way the weighted average uses the
            // stock held before this order.
            if (rbtEntradaDirecta.Checked)
            {
                if (rbtPonderar.Checked == true)
                {
                    // Weighted cost needs the old cost and the current stock, so it must run
                    // before sum or replace changes stock below.
                    PonderarPrecio();
                }
                else if (rbtUltimoPrecio.Checked == true)
                {
                    NuevoPrecio();
                }
            }

            // Dates are converted with CTime.toMysqlDate before being stored in the DTO.
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Note = txtNotaProveedor.Text;
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Date_order = CTime.toMysqlDate(dtpFechaPedido.Value);
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Date_reception = CTime.toMysqlDate(dtpFechaRecepcion.Value);
            // Saved orders are always marked as not deleted.
            obPedidosProveedores.obPeldazaSupplyOrderDTO.Deleted = "0";

            // The line list is rebuilt from the grid on every save, so removed rows disappear from
            // the order.
            obPedidosProveedores.lstPeldazaSupplyOrderProductsDTO.Clear();
            foreach (DataGridViewRow fila in dgvProductos.Rows)
            {
                // A fresh DTO is created per row, so each list entry is a separate object and not
                // one shared instance.
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO = new ps_peldaza_supply_order_productsDTO();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Id_product = fila.Cells["id_product"].Value.ToString();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Id_combination = fila.Cells["id_product_combination"].Value.ToString();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Quantity = fila.Cells["dgcUnidades"].Value.ToString();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Wholesale_price = fila.Cells["dgcPVP"].Value.ToString();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Total = fila.Cells["dgcTotal"].Value.ToString();
                obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Description = fila.Cells["dgcDescripcion"].Value.ToString();
                obPedidosProveedores.lstPeldazaSupplyOrderProductsDTO.Add(obPedidosProveedores.obPeldazaSupplyOrderProductsDTO);
                // Stock changes are prepared row by row only for direct entry; a pending order
                // stores its lines without touching stock.
                if (rbtEntradaDirecta.Checked)
                {
                    if (rbtSumarStock.Checked)
                    {
                        LineaTicket obLineaTicket = new LineaTicket();
                        obLineaTicket.StrUnidades = fila.Cells["dgcUnidades"].Value.ToString();
                        obLineaTicket.StrIdProducto = fila.Cells["id_product"].Value.ToString();
                        obLineaTicket.StrIdCombinacion = fila.Cells["id_product_combination"].Value.ToString();
                        // StrProducto carries the warehouse id here, not a name, for obMercancia.
                        obLineaTicket.StrProducto = cmbAlmacen.SelectedValue.ToString();
                        // The price passed with the stock line comes from the hidden dgcPvpIva
                        // column, not from the visible dgcPVP.
                        obLineaTicket.DblPrecioSinIva = Tools.ConvertToDecimal(fila.Cells["dgcPvpIva"].Value.ToString());
                        obMercancia.lstMercancia.Add(obLineaTicket);
                    }
                    else if (rbtSustituirStock.Checked)
                    {
                        // Replace mode sets both stock quantities to the line's units. For
                        // example, 12 units gives 12 and 12, whatever was there before.
                        obStock.setStock(obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Id_product, Convert.ToInt32(obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Quantity), Convert.ToInt32(obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Quantity), obPedidosProveedores.obPeldazaSupplyOrderProductsDTO.Id_combination, obPedidosProveedores.obPeldazaSupplyOrderDTO.Id_warehouse);
                    }
                }
            }

            // Sum mode adds all lines to stock in a single call after the loop, with aumentar set
            // to true.
            if (rbtEntradaDirecta.Checked && rbtSumarStock.Checked)
            {
                // aumentar is set just before the single guardar call that writes every queued
                // line.
                obMercancia.aumentar = true;
                obMercancia.guardar("0", false, 0, "0", "0");
            }

            // Insert for a new or duplicated order, update for one loaded by id.
            if (!blUpdate)
            {
                // blUpdate is false for a new order and after btnDuplicar_Click clears it.
                obPedidosProveedores.guardar();
            }
            else
            {
                obPedidosProveedores.actualizar();
            }
        }

        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {
            int intPestana = ntcPestanas.SelectedIndex;
            if (ntcPestanas.SelectedIndex == 2)
            {
                int numero = 0;

                DataTable dt = new DataTable();
                System.Array aryEstados = System.Enum.GetValues(typeof(CEstadosPresupuestos));

                dt.Columns.Add("id");
                dt.Columns.Add("nombre");
                dt.Rows.Clear();
                foreach (String s in System.Enum.GetNames(typeof(CEstadosPresupuestos)))
                {
                    DataRow dtFila;
                    dtFila = dt.NewRow();
                    dtFila[0] = aryEstados.GetValue(numero);
                    dtFila[1] = s;
                    dt.Rows.Add(dtFila);
                }

                if (blUpdate)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Adds one line to the grid or merges it into an existing one. Only the stock buttons pass
        /// stock_minimo, stock_maximo, modo and cantidadMinima; other callers pass just the line.
        /// </summary>
        private void nuevaLinea(LineaTicket obLineaTicket,String stock_minimo = "",String stock_maximo = "", String modo = "",int cantidadMinima = 0)
        {
            // A null line, or one named "$$$", is ignored.
            if (obLineaTicket == null
                || obLineaTicket.StrProducto == "$$$")
            {
                //no hace nada pq solo viene para el tema del abono, y en este form no hay abonos
            }
            else
            {
                if (obLineaTicket.StrProducto == "")
                {
                    // Callers that pass "" as the name, such as the stock buttons and the file
                    // import's combination path, rely on this lookup when the cost lookup gave no
                    // name either.
                    obLineaTicket.StrProducto = COperations.GetProductName(obLineaTicket.StrIdProducto);
                }

                bool existe = false;

                // Rows match on both hidden ids, so the same product with two combinations stays
                // as two rows.
                foreach (DataGridViewRow dgrFila in dgvProductos.Rows)
                {
                    // A product and combination already in the grid are not added twice. The new
                    // units are added to that row and its totals are recomputed. For example, 3
                    // existing plus 2 new gives 5.
                    if (dgrFila.Cells["id_product"].Value.ToString() == obLineaTicket.StrIdProducto
                        && dgrFila.Cells["id_product_combination"].Value.ToString() == obLineaTicket.StrIdCombinacion)
                    {
                        // The grid is hidden while rows change and is always shown again at the
                        // end of the method.
                        dgvProductos.Visible = false; //solo para combinaciones con stock <=0 mientras se calcula
                        dgrFila.Cells["dgcUnidades"].Value = (Convert.ToInt32(obLineaTicket.StrUnidades) + Convert.ToInt32(dgrFila.Cells["dgcUnidades"].Value.ToString())).ToString();
                        recalcularTotalLinea(dgrFila);
                        existe = true;
                        break;
                    }
                }

                // Stock modes apply only to new rows. For the stock buttons, a merged line still
                // carries its placeholder 0 units, so a product repeated in the query result adds
                // nothing.
                if (!existe)
                {
                    dgvProductos.Visible = false; //solo para combinaciones con stock <=0 mientras se calcula
                    // Current stock is read for the selected warehouse and shop. It fills the
                    // UdsEnStock column and drives the mode tests below.
                    String stockActual = obStock.getStockProducto(obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, cmbAlmacen.SelectedValue.ToString(), cmbMultitienda.SelectedValue.ToString());
                    // stock_maximo is non-empty only when the line comes from a stock query. In
                    // that case the units are computed here, not taken from the caller.
                    if(stock_maximo != "")
                    {
                        if (modo == "TodosProductos")
                        {
                            obLineaTicket.StrUnidades = "0";
                        }
                        else
                        {
                            // The maximum arrives as decimal text and only its integer part is
                            // kept. For example, "12.000000" with stock 5 gives 7 units. A stock
                            // above the maximum gives a negative quantity.
                            obLineaTicket.StrUnidades = (Convert.ToInt32(stock_maximo.Split('.')[0]) - Convert.ToInt32(stockActual)).ToString();
                        }
                        // The unit price is rounded first, then multiplied by the units and
                        // rounded again. For example, with 2 decimals a price of 2.346 becomes
                        // 2.35, and 7 units gives 16.45.
                        obLineaTicket.DblTotal = Math.Round((decimal)(Convert.ToInt64(obLineaTicket.StrUnidades) * Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop)), Properties.Settings.Default.intCantidadDecimalesPrestashop);
                        // The tax-inclusive total is built the same way from the tax-inclusive
                        // price, for the hidden dgcTotalIva column.
                        obLineaTicket.DblTotalIva = Math.Round((decimal)(Convert.ToInt64(obLineaTicket.StrUnidades) * Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop)), Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    }

                    if (modo == "" || modo == "TodosProductos")
                    {
                        // Values follow the designer's column order: units, description, price,
                        // price with tax, discount, total, total with tax, product id, combination
                        // id, stock.
                        dgvProductos.Rows.Add(obLineaTicket.StrUnidades, obLineaTicket.StrProducto, Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, stockActual);
                    }else if (modo == "cantidad") 
                    {
                        // In "cantidad" mode the row is added only when the typed amount is
                        // strictly greater than current stock.
                        if(cantidadMinima > Convert.ToInt32(stockActual))
                        {
                            dgvProductos.Rows.Add(obLineaTicket.StrUnidades, obLineaTicket.StrProducto, Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, stockActual);
                        }
                    }
                    else if (modo == "bajoMinimos")
                    {
                        // In "bajoMinimos" mode the row is added when stock is at or below the
                        // minimum, so stock equal to the minimum still qualifies.
                        if (Convert.ToInt32(stock_minimo.Split('.')[0]) >= Convert.ToInt32(stockActual))
                        {
                            dgvProductos.Rows.Add(obLineaTicket.StrUnidades, obLineaTicket.StrProducto, Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(), obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, stockActual);
                        }
                    }
                }
                existe = false;
            }
            // The grid is made visible again even when the line was ignored or filtered out.
            dgvProductos.Visible = true;
        }

        /// <summary>
        /// Replaces each line's cost price with the price on the order line, stored as it appears
        /// in that line's text.
        /// </summary>
        private void NuevoPrecio()
        {
            // Reads the line list as it stood before guardar rebuilds it from the grid.
            foreach (Model.Object.ps_peldaza_supply_order_productsDTO item in obPedidosProveedores.lstPeldazaSupplyOrderProductsDTO)
            {
                // A null or "0" combination id updates the product's cost price. Any other value
                // updates the combination's cost price.
                if (item.Id_combination == null || item.Id_combination == "0")
                {
                    obProductos.actualizarPrecioCosteProducto(item.Id_product, item.Wholesale_price);
                }
                else
                {
                    obProductos.actualizarPrecioCosteCombinacion(item.Id_combination, item.Wholesale_price);
                }
            }
        }

        /// <summary>
        /// Blends each line's previous cost with its order price, weighted by current stock and
        /// ordered units, and writes the result back.
        /// </summary>
        private void PonderarPrecio()
        {
            foreach (Model.Object.ps_peldaza_supply_order_productsDTO item in obPedidosProveedores.lstPeldazaSupplyOrderProductsDTO)
            {
                decimal dblPrecioAnterior;
                if (item.Id_combination == null || item.Id_combination == "0")
                {
                    dblPrecioAnterior = obProductos.precioCoste(item.Id_product);
                }
                else
                {
                    dblPrecioAnterior = obProductos.precioCoste(item.Id_product);
                }

                // The order price is the wholesale price from the line list, converted from its
                // stored text.
                decimal dblPrecioActual = Tools.ConvertToDecimal(item.Wholesale_price);
                // Stock is read for the chosen warehouse with shop "0".
                decimal dblStockActual = Tools.ConvertToDecimal(obStock.getStockProducto(item.Id_product, item.Id_combination, cmbAlmacen.SelectedValue.ToString(), "0"));
                // The ordered units act as the weight of the new price.
                decimal dblCantidad = Tools.ConvertToDecimal(item.Quantity);

                decimal dblNuevoPrecio = 0;

                try
                {
                    // Weighted average of the old cost over the old stock and the new price over
                    // the ordered units. For example, a cost of 10 on 20 units plus 10 units at 13
                    // gives (200 + 130) / 30 = 11. When stock plus quantity is zero, the division
                    // throws and the cost is written as 0.
                    dblNuevoPrecio = ((dblPrecioAnterior * dblStockActual) + (dblPrecioActual * dblCantidad)) / (dblStockActual + dblCantidad);
                }
                catch { }

                if (item.Id_combination == null || item.Id_combination == "0")
                {
                    // The computed decimal is written as text with its default ToString.
                    obProductos.actualizarPrecioCosteProducto(item.Id_product, dblNuevoPrecio.ToString());
                }
                else
                {
                    obProductos.actualizarPrecioCosteCombinacion(item.Id_combination, dblNuevoPrecio.ToString());
                }
            }
        }

        /// <summary>
        /// Recalcula el valor del total de la linea del dataGridView de productos
        /// </summary>
        /// <param name="dgrFila"></param>
        private void recalcularTotalLinea(DataGridViewRow dgrFila)
        {
            // Line totals are price times units, rounded to the configured decimals. For example,
            // 3 × 4.50 gives 13.50. Tax is not included.
            dgrFila.Cells["dgcTotal"].Value = Math.Round(Tools.ConvertToDecimal(dgrFila.Cells["dgcPVP"].Value.ToString()) * Tools.ConvertToDecimal(dgrFila.Cells["dgcUnidades"].Value.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop);
            // The tax-inclusive total uses the hidden dgcPvpIva column in the same way. As
            // everywhere in this form, Math.Round rounds midpoints to even, so 0.125 at 2 decimals
            // gives 0.12.
            dgrFila.Cells["dgcTotalIva"].Value = Math.Round(Tools.ConvertToDecimal(dgrFila.Cells["dgcPvpIva"].Value.ToString()) * Tools.ConvertToDecimal(dgrFila.Cells["dgcUnidades"].Value.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop);
        }

        private void txtCodBar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, as a barcode scanner sends after a code, triggers the lookup.
            if (e.KeyChar == (char)(Keys.Return))
            {
                // Each Enter runs one lookup; other keys only type into the box.
                AnadirPorCodigoDeBarras();
            }
        }

        /// <summary>
        /// Añade un producto al pedido mediante el código de barras
        /// </summary>
        private void AnadirPorCodigoDeBarras()
        {
            ps_productDAO daProducts = new ps_productDAO();
            DataTable dt;

            // An empty box skips the product search and falls through to the combination search.
            if (txtCodBar.Text == "")
            {
                dt = new DataTable();
            }
            else
            {
                // Searches products by the scanned code with the same arguments as the file
                // import.
                dt = obProductos.cargarProductosFiltro(txtCodBar.Text, "1", "0");
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    // A fresh scan counts as one unit; any units of a removed row are added to it.
                    int intCantidad = 1;

                    // With this setting on, an existing matching row is removed and its units are
                    // folded into a fresh line, so the line is rebuilt instead of merged in place.
                    if (Properties.Settings.Default.blRespetarDtoYPreciosEspecificos == true)
                    {
                        foreach (DataGridViewRow dgrFila in dgvProductos.Rows)
                        {
                            if (dgrFila.Cells["id_product"].Value.ToString() == dt.Rows[0].ItemArray[1].ToString() && dgrFila.Cells["id_product_combination"].Value.ToString() == dt.Rows[0].ItemArray[0].ToString())
                            {
                                intCantidad = intCantidad + Convert.ToInt32(dgrFila.Cells["dgcUnidades"].Value.ToString());
                                dgvProductos.ClearSelection();
                                dgvProductos.Rows[dgrFila.Index].Selected = true;
                                // PerformClick runs btnEliminar_Click, which removes the single
                                // selected row and recomputes the total.
                                btnEliminar.PerformClick();
                                break;
                            }
                        }
                    }

                    // Product matches pass column 0 as product id and column 2 as name, with no
                    // combination.
                    LineaTicket obTicketLine = calcularPrecio(dt.Rows[0].ItemArray[0].ToString(), dt.Rows[0].ItemArray[2].ToString(), intCantidad, false, "0");
                    nuevaLinea(obTicketLine);
                    calcularTotal();
                }
                catch
                {
                }
            }
            else
            {
                // Runs on a product miss and also when the box was empty.
                dt = obProductos.cargarCombinacionesFiltro(txtCodBar.Text);
                if (dt != null && dt.Rows.Count > 0)
                {
                    try
                    {
                        int intCantidad = 1;

                        if (Properties.Settings.Default.blRespetarDtoYPreciosEspecificos == true)
                        {
                            foreach (DataGridViewRow dgrFila in dgvProductos.Rows)
                            {
                                if (dgrFila.Cells["id_product"].Value.ToString() == dt.Rows[0].ItemArray[1].ToString() && dgrFila.Cells["id_product_combination"].Value.ToString() == dt.Rows[0].ItemArray[0].ToString())
                                {
                                    // For example, a row holding 4 units plus this scan gives
                                    // intCantidad 5, and the old row is deleted before the new
                                    // line is added.
                                    intCantidad = intCantidad + Convert.ToInt32(dgrFila.Cells["dgcUnidades"].Value.ToString());
                                    dgvProductos.ClearSelection();
                                    dgvProductos.Rows[dgrFila.Index].Selected = true;
                                    btnEliminar.PerformClick();
                                    break;
                                }
                            }
                        }
                        {
                            LineaTicket obTicketLine;
                            // Combination id "0" gives a line with just the product name. Any
                            // other id appends "|" and the combination name.
                            if (dt.Rows[0].ItemArray[0].ToString() == "0")
                            {
                                // Combination "0" is passed with blCombinacion false, so it is
                                // priced as a plain product.
                                obTicketLine = calcularPrecio(dt.Rows[0].ItemArray[1].ToString(), COperations.GetProductName(dt.Rows[0].ItemArray[1].ToString()), intCantidad, false, dt.Rows[0].ItemArray[0].ToString());
                            }
                            else
                            {
                                obTicketLine = calcularPrecio(dt.Rows[0].ItemArray[1].ToString(), COperations.GetProductName(dt.Rows[0].ItemArray[1].ToString()) + "|" + COperations.GetCombinationName(dt.Rows[0].ItemArray[0].ToString()), intCantidad, true, dt.Rows[0].ItemArray[0].ToString());
                            }
                            nuevaLinea(obTicketLine);
                            calcularTotal();
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Shown when neither search matches, and the box is then cleared below.
                    MessageBox.Show(PerformTranslate("TPV_PRODUCTO_NO_EXISTE"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }

            // The box is cleared in every case, ready for the next scan.
            txtCodBar.Text = "";
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container when disposing; the base call then disposes
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The radio button Tag values set here are the codes stored in the
        /// order, and the grid column names are the keys the code reads cells by.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ofdTexto = new System.Windows.Forms.OpenFileDialog();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpDatos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.pnlNotaProveedor = new System.Windows.Forms.Panel();
            this.txtNotaProveedor = new System.Windows.Forms.TextBox();
            this.pnlFechaRecepcion = new System.Windows.Forms.Panel();
            this.dtpFechaRecepcion = new System.Windows.Forms.DateTimePicker();
            this.pnlFechaPedido = new System.Windows.Forms.Panel();
            this.dtpFechaPedido = new System.Windows.Forms.DateTimePicker();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbAlmacen = new System.Windows.Forms.ComboBox();
            this.pnlMultitienda = new System.Windows.Forms.Panel();
            this.cmbMultitienda = new System.Windows.Forms.ComboBox();
            this.pnlProveedor = new System.Windows.Forms.Panel();
            this.cmbProveedor = new System.Windows.Forms.ComboBox();
            this.lblFechaRecepcion = new System.Windows.Forms.Label();
            this.lblFechaPedido = new System.Windows.Forms.Label();
            this.gbxStock = new System.Windows.Forms.GroupBox();
            this.rbtMantenerStock = new System.Windows.Forms.RadioButton();
            this.rbtSustituirStock = new System.Windows.Forms.RadioButton();
            this.rbtSumarStock = new System.Windows.Forms.RadioButton();
            this.gbxPrecioCoste = new System.Windows.Forms.GroupBox();
            this.rbtMantenerActual = new System.Windows.Forms.RadioButton();
            this.rbtUltimoPrecio = new System.Windows.Forms.RadioButton();
            this.rbtPonderar = new System.Windows.Forms.RadioButton();
            this.gbxEstadoPedido = new System.Windows.Forms.GroupBox();
            this.rbtEntradaDirecta = new System.Windows.Forms.RadioButton();
            this.rbtPendienteRecibir = new System.Windows.Forms.RadioButton();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.lblAlmacenes = new System.Windows.Forms.Label();
            this.lblNotaPie = new System.Windows.Forms.Label();
            this.lblProveedor = new System.Windows.Forms.Label();
            this.tbpProductos = new Nevron.UI.WinForm.Controls.NTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCodBar = new System.Windows.Forms.TextBox();
            this.lblCodBar = new System.Windows.Forms.Label();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.btnStockCantidad = new System.Windows.Forms.Button();
            this.btnCargarTodos = new System.Windows.Forms.Button();
            this.btnBajoMinimos = new System.Windows.Forms.Button();
            this.btnStockMinimo = new System.Windows.Forms.Button();
            this.btnCargarPedido = new System.Windows.Forms.Button();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtTotalSinImpuestos = new System.Windows.Forms.TextBox();
            this.btnDesdeArchivo = new System.Windows.Forms.Button();
            this.lblTotalSinImpuestos = new System.Windows.Forms.Label();
            this.btnProductos = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.dgcUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPVP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcPvpIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcDto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcTotalIva = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.id_product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_product_combination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UdsEnStock = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.btnPdf = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpDatos.SuspendLayout();
            this.pnlNotaProveedor.SuspendLayout();
            this.pnlFechaRecepcion.SuspendLayout();
            this.pnlFechaPedido.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.pnlMultitienda.SuspendLayout();
            this.pnlProveedor.SuspendLayout();
            this.gbxStock.SuspendLayout();
            this.gbxPrecioCoste.SuspendLayout();
            this.gbxEstadoPedido.SuspendLayout();
            this.tbpProductos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdTexto
            // 
            this.ofdTexto.Filter = "text Files(*.TXT;*.CSV)|*.TXT;*.CSV";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(5, 5);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(865, 26);
            this.mshFormulario.TabIndex = 15;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.btnPdf);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.btnCancelar);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 27);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(865, 580);
            this.pnlPrincipal.TabIndex = 3;
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Controls.Add(this.tbpDatos);
            this.ntcPestanas.Controls.Add(this.tbpProductos);
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 0);
            this.ntcPestanas.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.Padding = new System.Windows.Forms.Padding(4, 50, 4, 4);
            this.ntcPestanas.Palette.BlendStyle = Nevron.UI.BlendStyle.Gradient;
            this.ntcPestanas.Palette.Control = System.Drawing.Color.FromArgb(253, 253, 246);
            this.ntcPestanas.Palette.ControlDark = System.Drawing.Color.FromArgb(253, 253, 246);
            this.ntcPestanas.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ntcPestanas.Selectable = true;
            this.ntcPestanas.SelectedIndex = 1;
            this.ntcPestanas.Size = new System.Drawing.Size(865, 544);
            this.ntcPestanas.TabBorderPadding = 10;
            this.ntcPestanas.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 2;
            this.ntcPestanas.TabWidthPadding = 4;
            this.ntcPestanas.TextOrientation = Nevron.UI.TextOrientation.Horizontal;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpDatos
            // 
            this.tbpDatos.Controls.Add(this.pnlNotaProveedor);
            this.tbpDatos.Controls.Add(this.pnlFechaRecepcion);
            this.tbpDatos.Controls.Add(this.pnlFechaPedido);
            this.tbpDatos.Controls.Add(this.pnlAlmacen);
            this.tbpDatos.Controls.Add(this.pnlMultitienda);
            this.tbpDatos.Controls.Add(this.pnlProveedor);
            this.tbpDatos.Controls.Add(this.lblFechaRecepcion);
            this.tbpDatos.Controls.Add(this.lblFechaPedido);
            this.tbpDatos.Controls.Add(this.gbxStock);
            this.tbpDatos.Controls.Add(this.gbxPrecioCoste);
            this.tbpDatos.Controls.Add(this.gbxEstadoPedido);
            this.tbpDatos.Controls.Add(this.lblMultitienda);
            this.tbpDatos.Controls.Add(this.lblAlmacenes);
            this.tbpDatos.Controls.Add(this.lblNotaPie);
            this.tbpDatos.Controls.Add(this.lblProveedor);
            this.tbpDatos.Location = new System.Drawing.Point(4, 50);
            this.tbpDatos.Name = "tbpDatos";
            this.tbpDatos.Size = new System.Drawing.Size(857, 490);
            this.tbpDatos.TabIndex = 1;
            this.tbpDatos.Text = "ALM_DATOS_BASICOS";
            // 
            // pnlNotaProveedor
            // 
            this.pnlNotaProveedor.Controls.Add(this.txtNotaProveedor);
            this.pnlNotaProveedor.Location = new System.Drawing.Point(11, 287);
            this.pnlNotaProveedor.Name = "pnlNotaProveedor";
            this.pnlNotaProveedor.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNotaProveedor.Size = new System.Drawing.Size(500, 28);
            this.pnlNotaProveedor.TabIndex = 82;
            // 
            // txtNotaProveedor
            // 
            this.txtNotaProveedor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotaProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotaProveedor.Location = new System.Drawing.Point(8, 6);
            this.txtNotaProveedor.Margin = new System.Windows.Forms.Padding(5);
            this.txtNotaProveedor.Multiline = true;
            this.txtNotaProveedor.Name = "txtNotaProveedor";
            this.txtNotaProveedor.Size = new System.Drawing.Size(484, 16);
            this.txtNotaProveedor.TabIndex = 15;
            // 
            // pnlFechaRecepcion
            // 
            this.pnlFechaRecepcion.Controls.Add(this.dtpFechaRecepcion);
            this.pnlFechaRecepcion.Location = new System.Drawing.Point(560, 35);
            this.pnlFechaRecepcion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFechaRecepcion.Name = "pnlFechaRecepcion";
            this.pnlFechaRecepcion.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFechaRecepcion.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaRecepcion.TabIndex = 81;
            // 
            // dtpFechaRecepcion
            // 
            this.dtpFechaRecepcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaRecepcion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaRecepcion.Location = new System.Drawing.Point(3, 3);
            this.dtpFechaRecepcion.Name = "dtpFechaRecepcion";
            this.dtpFechaRecepcion.Size = new System.Drawing.Size(225, 20);
            this.dtpFechaRecepcion.TabIndex = 8;
            // 
            // pnlFechaPedido
            // 
            this.pnlFechaPedido.Controls.Add(this.dtpFechaPedido);
            this.pnlFechaPedido.Location = new System.Drawing.Point(560, 4);
            this.pnlFechaPedido.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFechaPedido.Name = "pnlFechaPedido";
            this.pnlFechaPedido.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFechaPedido.Size = new System.Drawing.Size(231, 28);
            this.pnlFechaPedido.TabIndex = 80;
            // 
            // dtpFechaPedido
            // 
            this.dtpFechaPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFechaPedido.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaPedido.Location = new System.Drawing.Point(3, 3);
            this.dtpFechaPedido.Name = "dtpFechaPedido";
            this.dtpFechaPedido.Size = new System.Drawing.Size(225, 20);
            this.dtpFechaPedido.TabIndex = 8;
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacen);
            this.pnlAlmacen.Location = new System.Drawing.Point(152, 68);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 79;
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacen.FormattingEnabled = true;
            this.cmbAlmacen.IntegralHeight = false;
            this.cmbAlmacen.ItemHeight = 13;
            this.cmbAlmacen.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(225, 21);
            this.cmbAlmacen.TabIndex = 11;
            // 
            // pnlMultitienda
            // 
            this.pnlMultitienda.Controls.Add(this.cmbMultitienda);
            this.pnlMultitienda.Location = new System.Drawing.Point(152, 35);
            this.pnlMultitienda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMultitienda.Name = "pnlMultitienda";
            this.pnlMultitienda.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMultitienda.Size = new System.Drawing.Size(231, 28);
            this.pnlMultitienda.TabIndex = 78;
            // 
            // cmbMultitienda
            // 
            this.cmbMultitienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMultitienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMultitienda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMultitienda.FormattingEnabled = true;
            this.cmbMultitienda.IntegralHeight = false;
            this.cmbMultitienda.ItemHeight = 13;
            this.cmbMultitienda.Location = new System.Drawing.Point(3, 3);
            this.cmbMultitienda.Name = "cmbMultitienda";
            this.cmbMultitienda.Size = new System.Drawing.Size(225, 21);
            this.cmbMultitienda.TabIndex = 11;
            this.cmbMultitienda.SelectedIndexChanged += new System.EventHandler(this.cmbMultitienda_SelectedIndexChanged);
            // 
            // pnlProveedor
            // 
            this.pnlProveedor.Controls.Add(this.cmbProveedor);
            this.pnlProveedor.Location = new System.Drawing.Point(152, 4);
            this.pnlProveedor.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProveedor.Name = "pnlProveedor";
            this.pnlProveedor.Padding = new System.Windows.Forms.Padding(3);
            this.pnlProveedor.Size = new System.Drawing.Size(231, 28);
            this.pnlProveedor.TabIndex = 77;
            // 
            // cmbProveedor
            // 
            this.cmbProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProveedor.FormattingEnabled = true;
            this.cmbProveedor.IntegralHeight = false;
            this.cmbProveedor.ItemHeight = 13;
            this.cmbProveedor.Location = new System.Drawing.Point(3, 3);
            this.cmbProveedor.Name = "cmbProveedor";
            this.cmbProveedor.Size = new System.Drawing.Size(225, 21);
            this.cmbProveedor.TabIndex = 11;
            // 
            // lblFechaRecepcion
            // 
            this.lblFechaRecepcion.AutoSize = true;
            this.lblFechaRecepcion.Location = new System.Drawing.Point(419, 41);
            this.lblFechaRecepcion.Name = "lblFechaRecepcion";
            this.lblFechaRecepcion.Size = new System.Drawing.Size(138, 13);
            this.lblFechaRecepcion.TabIndex = 76;
            this.lblFechaRecepcion.Text = "ALM_FECHA_RECEPCION";
            // 
            // lblFechaPedido
            // 
            this.lblFechaPedido.AutoSize = true;
            this.lblFechaPedido.Location = new System.Drawing.Point(419, 10);
            this.lblFechaPedido.Name = "lblFechaPedido";
            this.lblFechaPedido.Size = new System.Drawing.Size(117, 13);
            this.lblFechaPedido.TabIndex = 74;
            this.lblFechaPedido.Text = "ALM_FECHA_PEDIDO";
            // 
            // gbxStock
            // 
            this.gbxStock.Controls.Add(this.rbtMantenerStock);
            this.gbxStock.Controls.Add(this.rbtSustituirStock);
            this.gbxStock.Controls.Add(this.rbtSumarStock);
            this.gbxStock.Location = new System.Drawing.Point(217, 153);
            this.gbxStock.Name = "gbxStock";
            this.gbxStock.Size = new System.Drawing.Size(186, 97);
            this.gbxStock.TabIndex = 72;
            this.gbxStock.TabStop = false;
            this.gbxStock.Text = "ALM_STOCK";
            // 
            // rbtMantenerStock
            // 
            this.rbtMantenerStock.AutoSize = true;
            this.rbtMantenerStock.Location = new System.Drawing.Point(6, 66);
            this.rbtMantenerStock.Name = "rbtMantenerStock";
            this.rbtMantenerStock.Size = new System.Drawing.Size(162, 17);
            this.rbtMantenerStock.TabIndex = 2;
            this.rbtMantenerStock.Tag = "0";
            this.rbtMantenerStock.Text = "ALM_MANTENER_ACTUAL";
            this.rbtMantenerStock.UseVisualStyleBackColor = true;
            // 
            // rbtSustituirStock
            // 
            this.rbtSustituirStock.AutoSize = true;
            this.rbtSustituirStock.Location = new System.Drawing.Point(6, 43);
            this.rbtSustituirStock.Name = "rbtSustituirStock";
            this.rbtSustituirStock.Size = new System.Drawing.Size(153, 17);
            this.rbtSustituirStock.TabIndex = 1;
            this.rbtSustituirStock.Tag = "2";
            this.rbtSustituirStock.Text = "ALM_SUSTITUIR_STOCK";
            this.rbtSustituirStock.UseVisualStyleBackColor = true;
            // 
            // rbtSumarStock
            // 
            this.rbtSumarStock.AutoSize = true;
            this.rbtSumarStock.Checked = true;
            this.rbtSumarStock.Location = new System.Drawing.Point(7, 20);
            this.rbtSumarStock.Name = "rbtSumarStock";
            this.rbtSumarStock.Size = new System.Drawing.Size(92, 17);
            this.rbtSumarStock.TabIndex = 0;
            this.rbtSumarStock.TabStop = true;
            this.rbtSumarStock.Tag = "1";
            this.rbtSumarStock.Text = "ALM_SUMAR";
            this.rbtSumarStock.UseVisualStyleBackColor = true;
            // 
            // gbxPrecioCoste
            // 
            this.gbxPrecioCoste.Controls.Add(this.rbtMantenerActual);
            this.gbxPrecioCoste.Controls.Add(this.rbtUltimoPrecio);
            this.gbxPrecioCoste.Controls.Add(this.rbtPonderar);
            this.gbxPrecioCoste.Location = new System.Drawing.Point(11, 153);
            this.gbxPrecioCoste.Name = "gbxPrecioCoste";
            this.gbxPrecioCoste.Size = new System.Drawing.Size(200, 97);
            this.gbxPrecioCoste.TabIndex = 71;
            this.gbxPrecioCoste.TabStop = false;
            this.gbxPrecioCoste.Text = "ALM_PRECIO_COSTE";
            // 
            // rbtMantenerActual
            // 
            this.rbtMantenerActual.AutoSize = true;
            this.rbtMantenerActual.Location = new System.Drawing.Point(6, 66);
            this.rbtMantenerActual.Name = "rbtMantenerActual";
            this.rbtMantenerActual.Size = new System.Drawing.Size(162, 17);
            this.rbtMantenerActual.TabIndex = 2;
            this.rbtMantenerActual.Tag = "0";
            this.rbtMantenerActual.Text = "ALM_MANTENER_ACTUAL";
            this.rbtMantenerActual.UseVisualStyleBackColor = true;
            // 
            // rbtUltimoPrecio
            // 
            this.rbtUltimoPrecio.AutoSize = true;
            this.rbtUltimoPrecio.Location = new System.Drawing.Point(6, 43);
            this.rbtUltimoPrecio.Name = "rbtUltimoPrecio";
            this.rbtUltimoPrecio.Size = new System.Drawing.Size(140, 17);
            this.rbtUltimoPrecio.TabIndex = 1;
            this.rbtUltimoPrecio.Tag = "2";
            this.rbtUltimoPrecio.Text = "ALM_ULTIMO_PRECIO";
            this.rbtUltimoPrecio.UseVisualStyleBackColor = true;
            // 
            // rbtPonderar
            // 
            this.rbtPonderar.AutoSize = true;
            this.rbtPonderar.Checked = true;
            this.rbtPonderar.Location = new System.Drawing.Point(7, 20);
            this.rbtPonderar.Name = "rbtPonderar";
            this.rbtPonderar.Size = new System.Drawing.Size(114, 17);
            this.rbtPonderar.TabIndex = 0;
            this.rbtPonderar.TabStop = true;
            this.rbtPonderar.Tag = "1";
            this.rbtPonderar.Text = "ALM_PONDERAR";
            this.rbtPonderar.UseVisualStyleBackColor = true;
            // 
            // gbxEstadoPedido
            // 
            this.gbxEstadoPedido.Controls.Add(this.rbtEntradaDirecta);
            this.gbxEstadoPedido.Controls.Add(this.rbtPendienteRecibir);
            this.gbxEstadoPedido.Location = new System.Drawing.Point(409, 153);
            this.gbxEstadoPedido.Name = "gbxEstadoPedido";
            this.gbxEstadoPedido.Size = new System.Drawing.Size(200, 97);
            this.gbxEstadoPedido.TabIndex = 70;
            this.gbxEstadoPedido.TabStop = false;
            this.gbxEstadoPedido.Text = "ALM_ESTADO_PEDIDO";
            // 
            // rbtEntradaDirecta
            // 
            this.rbtEntradaDirecta.AutoSize = true;
            this.rbtEntradaDirecta.Location = new System.Drawing.Point(7, 43);
            this.rbtEntradaDirecta.Name = "rbtEntradaDirecta";
            this.rbtEntradaDirecta.Size = new System.Drawing.Size(158, 17);
            this.rbtEntradaDirecta.TabIndex = 1;
            this.rbtEntradaDirecta.Tag = "1";
            this.rbtEntradaDirecta.Text = "ALM_ENTRADA_DIRECTA";
            this.rbtEntradaDirecta.UseVisualStyleBackColor = true;
            // 
            // rbtPendienteRecibir
            // 
            this.rbtPendienteRecibir.AutoSize = true;
            this.rbtPendienteRecibir.Checked = true;
            this.rbtPendienteRecibir.Location = new System.Drawing.Point(7, 20);
            this.rbtPendienteRecibir.Name = "rbtPendienteRecibir";
            this.rbtPendienteRecibir.Size = new System.Drawing.Size(164, 17);
            this.rbtPendienteRecibir.TabIndex = 0;
            this.rbtPendienteRecibir.TabStop = true;
            this.rbtPendienteRecibir.Tag = "0";
            this.rbtPendienteRecibir.Text = "ALM_PENDIENTE_RECIBIR";
            this.rbtPendienteRecibir.UseVisualStyleBackColor = true;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Location = new System.Drawing.Point(8, 41);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(108, 13);
            this.lblMultitienda.TabIndex = 69;
            this.lblMultitienda.Text = "ALM_MULTITIENDA";
            // 
            // lblAlmacenes
            // 
            this.lblAlmacenes.AutoSize = true;
            this.lblAlmacenes.Location = new System.Drawing.Point(8, 73);
            this.lblAlmacenes.Name = "lblAlmacenes";
            this.lblAlmacenes.Size = new System.Drawing.Size(86, 13);
            this.lblAlmacenes.TabIndex = 67;
            this.lblAlmacenes.Text = "ALM_ALMACEN";
            // 
            // lblNotaPie
            // 
            this.lblNotaPie.AutoSize = true;
            this.lblNotaPie.Location = new System.Drawing.Point(8, 271);
            this.lblNotaPie.Name = "lblNotaPie";
            this.lblNotaPie.Size = new System.Drawing.Size(139, 13);
            this.lblNotaPie.TabIndex = 65;
            this.lblNotaPie.Text = "ALM_NOTA_PROVEEDOR";
            // 
            // lblProveedor
            // 
            this.lblProveedor.AutoSize = true;
            this.lblProveedor.Location = new System.Drawing.Point(8, 10);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(103, 13);
            this.lblProveedor.TabIndex = 62;
            this.lblProveedor.Text = "ALM_PROVEEDOR";
            // 
            // tbpProductos
            // 
            this.tbpProductos.Controls.Add(this.panel1);
            this.tbpProductos.Controls.Add(this.lblCodBar);
            this.tbpProductos.Controls.Add(this.lblCantidad);
            this.tbpProductos.Controls.Add(this.txtCantidad);
            this.tbpProductos.Controls.Add(this.btnStockCantidad);
            this.tbpProductos.Controls.Add(this.btnCargarTodos);
            this.tbpProductos.Controls.Add(this.btnBajoMinimos);
            this.tbpProductos.Controls.Add(this.btnStockMinimo);
            this.tbpProductos.Controls.Add(this.btnCargarPedido);
            this.tbpProductos.Controls.Add(this.pnlNombre);
            this.tbpProductos.Controls.Add(this.btnDesdeArchivo);
            this.tbpProductos.Controls.Add(this.lblTotalSinImpuestos);
            this.tbpProductos.Controls.Add(this.btnProductos);
            this.tbpProductos.Controls.Add(this.btnEliminar);
            this.tbpProductos.Controls.Add(this.dgvProductos);
            this.tbpProductos.Location = new System.Drawing.Point(4, 50);
            this.tbpProductos.Name = "tbpProductos";
            this.tbpProductos.Size = new System.Drawing.Size(857, 490);
            this.tbpProductos.TabIndex = 2;
            this.tbpProductos.Text = "ALM_PRODUCTOS";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCodBar);
            this.panel1.Location = new System.Drawing.Point(120, 11);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 77;
            this.panel1.TabStop = true;
            // 
            // txtCodBar
            // 
            this.txtCodBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodBar.Location = new System.Drawing.Point(8, 6);
            this.txtCodBar.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodBar.Name = "txtCodBar";
            this.txtCodBar.Size = new System.Drawing.Size(215, 13);
            this.txtCodBar.TabIndex = 1;
            this.txtCodBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBar_KeyPress);
            // 
            // lblCodBar
            // 
            this.lblCodBar.AutoSize = true;
            this.lblCodBar.Location = new System.Drawing.Point(18, 17);
            this.lblCodBar.Name = "lblCodBar";
            this.lblCodBar.Size = new System.Drawing.Size(96, 13);
            this.lblCodBar.TabIndex = 99;
            this.lblCodBar.Text = "CAT_UPC_EAN13";
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(674, 384);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(85, 13);
            this.lblCantidad.TabIndex = 98;
            this.lblCantidad.Text = "INF_CANTIDAD";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(750, 381);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(104, 20);
            this.txtCantidad.TabIndex = 97;
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnStockCantidad
            // 
            this.btnStockCantidad.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnStockCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStockCantidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStockCantidad.Location = new System.Drawing.Point(623, 335);
            this.btnStockCantidad.Name = "btnStockCantidad";
            this.btnStockCantidad.Size = new System.Drawing.Size(231, 27);
            this.btnStockCantidad.TabIndex = 96;
            this.btnStockCantidad.TabStop = false;
            this.btnStockCantidad.Text = "COM_CARGAR_PRODUCTOS_STOCK_BAJO_CANTIDAD";
            this.btnStockCantidad.UseVisualStyleBackColor = true;
            this.btnStockCantidad.Click += new System.EventHandler(this.btnStockCantidad_Click);
            // 
            // btnCargarTodos
            // 
            this.btnCargarTodos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCargarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCargarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargarTodos.Location = new System.Drawing.Point(623, 236);
            this.btnCargarTodos.Name = "btnCargarTodos";
            this.btnCargarTodos.Size = new System.Drawing.Size(231, 27);
            this.btnCargarTodos.TabIndex = 95;
            this.btnCargarTodos.TabStop = false;
            this.btnCargarTodos.Text = "COM_TODOS_PRODUCTOS_DE_PROVEEDOR";
            this.btnCargarTodos.UseVisualStyleBackColor = true;
            this.btnCargarTodos.Click += new System.EventHandler(this.btnCargarTodos_Click);
            // 
            // btnBajoMinimos
            // 
            this.btnBajoMinimos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBajoMinimos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajoMinimos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBajoMinimos.Location = new System.Drawing.Point(623, 302);
            this.btnBajoMinimos.Name = "btnBajoMinimos";
            this.btnBajoMinimos.Size = new System.Drawing.Size(231, 27);
            this.btnBajoMinimos.TabIndex = 94;
            this.btnBajoMinimos.TabStop = false;
            this.btnBajoMinimos.Text = "COM_CARGAR_PRODUCTOS_STOCK_MINIMO";
            this.btnBajoMinimos.UseVisualStyleBackColor = true;
            this.btnBajoMinimos.Click += new System.EventHandler(this.btnBajoMinimos_Click);
            // 
            // btnStockMinimo
            // 
            this.btnStockMinimo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnStockMinimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStockMinimo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStockMinimo.Location = new System.Drawing.Point(623, 269);
            this.btnStockMinimo.Name = "btnStockMinimo";
            this.btnStockMinimo.Size = new System.Drawing.Size(231, 27);
            this.btnStockMinimo.TabIndex = 93;
            this.btnStockMinimo.TabStop = false;
            this.btnStockMinimo.Text = "COM_CARGAR_STOCK_MAXIMO";
            this.btnStockMinimo.UseVisualStyleBackColor = true;
            this.btnStockMinimo.Click += new System.EventHandler(this.btnStockMinimo_Click);
            // 
            // btnCargarPedido
            // 
            this.btnCargarPedido.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCargarPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCargarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargarPedido.Location = new System.Drawing.Point(623, 203);
            this.btnCargarPedido.Name = "btnCargarPedido";
            this.btnCargarPedido.Size = new System.Drawing.Size(231, 27);
            this.btnCargarPedido.TabIndex = 92;
            this.btnCargarPedido.TabStop = false;
            this.btnCargarPedido.Text = "COM_CARGAR_DESDE_PEDIDO";
            this.btnCargarPedido.UseVisualStyleBackColor = true;
            this.btnCargarPedido.Click += new System.EventHandler(this.btnCargarPedido_Click);
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtTotalSinImpuestos);
            this.pnlNombre.Location = new System.Drawing.Point(623, 70);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 76;
            this.pnlNombre.TabStop = true;
            // 
            // txtTotalSinImpuestos
            // 
            this.txtTotalSinImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalSinImpuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalSinImpuestos.Location = new System.Drawing.Point(8, 6);
            this.txtTotalSinImpuestos.Margin = new System.Windows.Forms.Padding(5);
            this.txtTotalSinImpuestos.Name = "txtTotalSinImpuestos";
            this.txtTotalSinImpuestos.Size = new System.Drawing.Size(215, 13);
            this.txtTotalSinImpuestos.TabIndex = 1;
            this.txtTotalSinImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDesdeArchivo
            // 
            this.btnDesdeArchivo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDesdeArchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesdeArchivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesdeArchivo.Location = new System.Drawing.Point(623, 170);
            this.btnDesdeArchivo.Name = "btnDesdeArchivo";
            this.btnDesdeArchivo.Size = new System.Drawing.Size(231, 27);
            this.btnDesdeArchivo.TabIndex = 68;
            this.btnDesdeArchivo.Text = "ALM_CARGAR_DESDE_TXT";
            this.btnDesdeArchivo.UseVisualStyleBackColor = true;
            this.btnDesdeArchivo.Click += new System.EventHandler(this.btnDesdeArchivo_Click);
            // 
            // lblTotalSinImpuestos
            // 
            this.lblTotalSinImpuestos.AutoSize = true;
            this.lblTotalSinImpuestos.Location = new System.Drawing.Point(620, 54);
            this.lblTotalSinImpuestos.Name = "lblTotalSinImpuestos";
            this.lblTotalSinImpuestos.Size = new System.Drawing.Size(117, 13);
            this.lblTotalSinImpuestos.TabIndex = 64;
            this.lblTotalSinImpuestos.Text = "ALM_TOTAL_PEDIDO";
            // 
            // btnProductos
            // 
            this.btnProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProductos.Location = new System.Drawing.Point(623, 104);
            this.btnProductos.Name = "btnProductos";
            this.btnProductos.Size = new System.Drawing.Size(231, 27);
            this.btnProductos.TabIndex = 59;
            this.btnProductos.Text = "ALM_ANADIR_PRODUCTOS";
            this.btnProductos.UseVisualStyleBackColor = true;
            this.btnProductos.Click += new System.EventHandler(this.btnProductos_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(623, 137);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(231, 27);
            this.btnEliminar.TabIndex = 53;
            this.btnEliminar.Text = "ALM_ELIMINAR_LINEA";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // dgvProductos
            // 
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.AllowUserToDeleteRows = false;
            this.dgvProductos.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvProductos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUnidades,
            this.dgcDescripcion,
            this.dgcPVP,
            this.dgcPvpIva,
            this.dgcDto,
            this.dgcTotal,
            this.dgcTotalIva,
            this.id_product,
            this.id_product_combination,
            this.UdsEnStock});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductos.EnableHeadersVisualStyles = false;
            this.dgvProductos.GridColor = System.Drawing.Color.DimGray;
            this.dgvProductos.Location = new System.Drawing.Point(8, 54);
            this.dgvProductos.Name = "dgvProductos";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.dgvProductos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductos.RowTemplate.Height = 20;
            this.dgvProductos.Size = new System.Drawing.Size(609, 302);
            this.dgvProductos.TabIndex = 52;
            this.dgvProductos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuesto_CellEndEdit);
            // 
            // dgcUnidades
            // 
            this.dgcUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcUnidades.HeaderText = "ALM_UD";
            this.dgcUnidades.Name = "dgcUnidades";
            this.dgcUnidades.Width = 40;
            // 
            // dgcDescripcion
            // 
            this.dgcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDescripcion.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcDescripcion.HeaderText = "ALM_DESCRIPCION";
            this.dgcDescripcion.Name = "dgcDescripcion";
            this.dgcDescripcion.Width = 280;
            // 
            // dgcPVP
            // 
            this.dgcPVP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPVP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPVP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPVP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcPVP.HeaderText = "ALM_PVP";
            this.dgcPVP.Increment = 1D;
            this.dgcPVP.Name = "dgcPVP";
            this.dgcPVP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcPvpIva
            // 
            this.dgcPvpIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPvpIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPvpIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPvpIva.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcPvpIva.HeaderText = "PED_PVP_IVA";
            this.dgcPvpIva.Increment = 1D;
            this.dgcPvpIva.Name = "dgcPvpIva";
            this.dgcPvpIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPvpIva.Visible = false;
            // 
            // dgcDto
            // 
            this.dgcDto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDto.HeaderText = "PED_DTO";
            this.dgcDto.Name = "dgcDto";
            this.dgcDto.ReadOnly = true;
            this.dgcDto.Visible = false;
            // 
            // dgcTotal
            // 
            this.dgcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcTotal.FillWeight = 90F;
            this.dgcTotal.HeaderText = "ALM_TOTAL";
            this.dgcTotal.Increment = 1D;
            this.dgcTotal.Name = "dgcTotal";
            this.dgcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcTotalIva
            // 
            this.dgcTotalIva.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcTotalIva.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTotalIva.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcTotalIva.FillWeight = 90F;
            this.dgcTotalIva.HeaderText = "PED_TOTAL_IVA";
            this.dgcTotalIva.Increment = 1D;
            this.dgcTotalIva.Name = "dgcTotalIva";
            this.dgcTotalIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTotalIva.Visible = false;
            this.dgcTotalIva.Width = 73;
            // 
            // id_product
            // 
            this.id_product.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.id_product.HeaderText = "id_product";
            this.id_product.Name = "id_product";
            this.id_product.Visible = false;
            // 
            // id_product_combination
            // 
            this.id_product_combination.HeaderText = "id_product_combination";
            this.id_product_combination.Name = "id_product_combination";
            this.id_product_combination.Visible = false;
            // 
            // UdsEnStock
            // 
            this.UdsEnStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UdsEnStock.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.UdsEnStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UdsEnStock.DefaultCellStyle = dataGridViewCellStyle11;
            this.UdsEnStock.HeaderText = "UdsEnStock";
            this.UdsEnStock.Name = "UdsEnStock";
            this.UdsEnStock.ReadOnly = true;
            this.UdsEnStock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnPdf
            // 
            this.btnPdf.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.Location = new System.Drawing.Point(345, 550);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(168, 27);
            this.btnPdf.TabIndex = 74;
            this.btnPdf.Text = "ALM_PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(693, 550);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(168, 27);
            this.btnGuardar.TabIndex = 75;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(519, 550);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(168, 27);
            this.btnCancelar.TabIndex = 54;
            this.btnCancelar.Text = "ALM_CANCELAR_PRESUPUESTO";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmCrearPedidoAProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 612);
            this.Controls.Add(this.mshFormulario);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCrearPedidoAProveedor";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "ALM_PEDIDO_PROVEEDOR";
            this.Load += new System.EventHandler(this.frmCrearPresupuesto_Load);
            this.Shown += new System.EventHandler(this.frmCrearPresupuesto_Shown);
            this.Resize += new System.EventHandler(this.frmCrearPedidoAProveedor_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.ntcPestanas.ResumeLayout(false);
            this.tbpDatos.ResumeLayout(false);
            this.tbpDatos.PerformLayout();
            this.pnlNotaProveedor.ResumeLayout(false);
            this.pnlNotaProveedor.PerformLayout();
            this.pnlFechaRecepcion.ResumeLayout(false);
            this.pnlFechaPedido.ResumeLayout(false);
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlMultitienda.ResumeLayout(false);
            this.pnlProveedor.ResumeLayout(false);
            this.gbxStock.ResumeLayout(false);
            this.gbxStock.PerformLayout();
            this.gbxPrecioCoste.ResumeLayout(false);
            this.gbxPrecioCoste.PerformLayout();
            this.gbxEstadoPedido.ResumeLayout(false);
            this.gbxEstadoPedido.PerformLayout();
            this.tbpProductos.ResumeLayout(false);
            this.tbpProductos.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Open dialog for the file import, limited to .TXT and .CSV files.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdTexto;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpDatos;
        private System.Windows.Forms.Panel pnlNotaProveedor;
        private System.Windows.Forms.TextBox txtNotaProveedor;
        private System.Windows.Forms.Panel pnlFechaRecepcion;
        private System.Windows.Forms.DateTimePicker dtpFechaRecepcion;
        private System.Windows.Forms.Panel pnlFechaPedido;
        private System.Windows.Forms.DateTimePicker dtpFechaPedido;
        private System.Windows.Forms.Panel pnlAlmacen;
        /// <summary>
        /// Warehouse combo. Its value feeds stock reads, stock row creation, guardar and the PDF
        /// delivery block.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAlmacen;
        private System.Windows.Forms.Panel pnlMultitienda;
        /// <summary>
        /// Shop combo. Its value is stored with the order and limits the warehouse list and the
        /// stock queries.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbMultitienda;
        private System.Windows.Forms.Panel pnlProveedor;
        /// <summary>
        /// Supplier combo, bound in Load. Its value selects the products returned by the stock
        /// buttons.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbProveedor;
        private System.Windows.Forms.Label lblFechaRecepcion;
        private System.Windows.Forms.Label lblFechaPedido;
        private System.Windows.Forms.GroupBox gbxStock;
        /// <summary>
        /// Tag "0" keeps stock unchanged on direct entry.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtMantenerStock;
        /// <summary>
        /// Tag "2" replaces stock with each line's units.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtSustituirStock;
        /// <summary>
        /// Tag "1", the designer default, adds each line's units to stock.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtSumarStock;
        private System.Windows.Forms.GroupBox gbxPrecioCoste;
        /// <summary>
        /// Tag "0" leaves cost prices unchanged.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtMantenerActual;
        /// <summary>
        /// Tag "2" writes each line's price as the new cost.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtUltimoPrecio;
        /// <summary>
        /// Tag "1", the designer default, writes the weighted cost.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtPonderar;
        private System.Windows.Forms.GroupBox gbxEstadoPedido;
        /// <summary>
        /// Tag "1". Checking it makes guardar apply the stock and cost choices, and makes a
        /// reloaded order open view-only.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtEntradaDirecta;
        /// <summary>
        /// Tag "0", the designer default, stores the order without changing stock or cost.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtPendienteRecibir;
        private System.Windows.Forms.Label lblMultitienda;
        private System.Windows.Forms.Label lblAlmacenes;
        private System.Windows.Forms.Label lblNotaPie;
        private System.Windows.Forms.Label lblProveedor;
        private Nevron.UI.WinForm.Controls.NTabPage tbpProductos;
        private System.Windows.Forms.Panel pnlNombre;
        /// <summary>
        /// Shows the total without tax in default decimal format with the currency symbol.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalSinImpuestos;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnPdf;
        private System.Windows.Forms.Button btnDesdeArchivo;
        private System.Windows.Forms.Label lblTotalSinImpuestos;
        private System.Windows.Forms.Button btnProductos;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnEliminar;
        /// <summary>
        /// Order lines. Users cannot add or delete rows directly; rows come from nuevaLinea and are
        /// removed by btnEliminar.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvProductos;
        /// <summary>
        /// Custom title bar. Its height sets where pnlPrincipal starts in cargarPlantilla and in
        /// the Resize handler.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCargarPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDescripcion;
        /// <summary>
        /// Editable unit price without tax, used for dgcTotal, the stored wholesale price and the
        /// PDF.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPVP;
        /// <summary>
        /// Hidden price with tax, used for dgcTotalIva and as the price of summed stock lines.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPvpIva;
        /// <summary>
        /// Hidden read-only discount cell, filled from the line's DblDescuento.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDto;
        /// <summary>
        /// Line total without tax, the value calcularTotal sums and the PDF prints.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotalIva;
        /// <summary>
        /// Hidden product id. Together with the combination id it decides whether a new line merges
        /// into an existing row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id_product;
        /// <summary>
        /// Hidden combination id, with "0" meaning a plain product.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id_product_combination;
        /// <summary>
        /// Read-only stock in the chosen warehouse, as read when the row was added.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn UdsEnStock;
        private System.Windows.Forms.Button btnStockMinimo;
        private System.Windows.Forms.Button btnCargarTodos;
        private System.Windows.Forms.Button btnBajoMinimos;
        private System.Windows.Forms.Button btnStockCantidad;
        private System.Windows.Forms.Label lblCantidad;
        /// <summary>
        /// Typed threshold for btnStockCantidad. It must convert to an integer.
        /// </summary>
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Barcode box. Enter runs the lookup, and the box is cleared afterwards.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodBar;
        private System.Windows.Forms.Label lblCodBar;

        #endregion
    }
}
