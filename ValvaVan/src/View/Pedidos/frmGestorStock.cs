/*
 * Shows a grid of per-product stock for the selected shop or shop group and warehouse, and lets
 * the user change a stock quantity by editing a cell. The constructor styles the form from an XML
 * template, fills the warehouse and tracking combos, builds the two order states used for stock
 * moves, and does the first load. cargar works out shop and shop_group from settings and binds the
 * grid to the rows returned by ps_deluxetrackingDAO. modificarInterfaz then shows or hides columns
 * according to the lot-tracking setting and the warehouse choice. Changing either combo, or any
 * cell value, reloads the grid. An edited cell is checked in DgvPedidos_CellValidating, confirmed
 * by the user, and applied either through hooks or through CStock.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmGestorStock : FormBase
    {
        public frmGestorStock()
        {
            // load stays true until construction ends, so cargar does not show its "select a shop
            // or group" message during the first load; the constructor shows it once at the end
            // instead.
            load = true;
            this.InitializeComponent();
            view = new System.Data.DataTable();
            deluxetrackingDAO = new ps_deluxetrackingDAO();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            // The shop and warehouse lists must be filled before loadCombobox, because setting the
            // warehouse combo's SelectedIndex there runs TscmbAlmacenes_SelectedIndexChanged,
            // which indexes id_name_warehouses.
            TranslateForm(this, TranslationType.RESX);
            id_name_shops = shopDAO.get_tuples_id_name();
            id_name_warehouses = warehouseDAO.get_tuple_id_name();
            loadCombobox();
            // initial_state is cleared only after the combos are filled, so selecting the first
            // warehouse in loadCombobox sets current_id_warehouse without loading the grid.
            initial_state = false;
            // The order states must exist before any edit reaches DgvPedidos_CellValidating, which
            // reads estadosDevolver[0] and [1].
            cargar_estados_pedidos();
            tsbRecargar_Click(new object(), new EventArgs());
            modificarInterfaz();
            load = false;
            // shop and shop_group were set by the load just above; both are 0 when several shops
            // are selected and no stock-sharing group applies.
            if (shop == 0 && shop_group == 0)
            {
                MessageBox.Show(PerformTranslate("DEBE_SELECCIONAR_TIENDA_O_GRUPO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Table prefix prepended to every table name in the SQL built by tsbEdiciónAvanzada_Click.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        private CTrackingEcologico obTrackingEcologico = new CTrackingEcologico();
        private CXml obXml = new CXml();

        private ps_shopDAO shopDAO = new ps_shopDAO();
        private ps_warehouseDAO warehouseDAO = new ps_warehouseDAO();

        private CProveedores obProveedor;

        private List<Tuple<int, string>> id_name_shops;
        private List<Tuple<int, string>> id_name_warehouses;
        /// <summary>
        /// -1 means no warehouse; it is the value while the trailing "none" entry of tscmbAlmacenes
        /// is selected.
        /// </summary>
        private int current_id_warehouse = -1;

        private ps_deluxetrackingDAO deluxetrackingDAO;
        private System.Data.DataTable view;
        /// <summary>
        /// While true, warehouse combo changes only record the warehouse and do not reload the
        /// grid.
        /// </summary>
        private bool initial_state = true;
        private List<ps_order_stateDTO> estadosVender = new List<ps_order_stateDTO>();
        private List<ps_order_stateDTO> estadosDevolver = new List<ps_order_stateDTO>();
        private CPedido obPedido = new CPedido();
        private CConfiguration obConfiguration = new CConfiguration();
        /// <summary>
        /// 0 when several shops are selected; otherwise the single shop id from settings. Set by
        /// cargar.
        /// </summary>
        private int shop;
        /// <summary>
        /// Set by cargar to the configured shop group id only when stock sharing applies, otherwise
        /// 0.
        /// </summary>
        private int shop_group;
        private ps_shop_groupDAO obShopGroupDAO = new ps_shop_groupDAO();
        private ps_shopDAO obShopDAO = new ps_shopDAO();
        private bool load;     
        /// <summary>
        /// Builds the two order states passed to CStock when moving stock. One is loaded from the
        /// configured PS_OS_CANCELED state; the other is built in memory with its Delivery,
        /// Invoice, Shipped and Logable flags set to "1".
        /// </summary>
        private void cargar_estados_pedidos()
        {
            ps_order_stateDTO obOrderStateCanceled = obPedido.obEstadoPedido.cargar(obConfiguration.getValueNew("PS_OS_CANCELED"));
            ps_order_stateDTO obOrderStateCorrecting = new ps_order_stateDTO();
            obOrderStateCorrecting.Delivery = "1";
            obOrderStateCorrecting.Invoice = "1";
            obOrderStateCorrecting.Shipped = "1";
            obOrderStateCorrecting.Logable = "1";

            // Both lists hold the same two objects in opposite order: estadosDevolver is [built
            // state, cancelled state].
            estadosVender.Add(obOrderStateCanceled);
            estadosVender.Add(obOrderStateCorrecting);
            estadosDevolver.Add(obOrderStateCorrecting);
            estadosDevolver.Add(obOrderStateCanceled);
        }
        /// <summary>
        /// Warehouse names are added in the same order as id_name_warehouses, so a combo index maps
        /// straight to a tuple. The translated "none" entry goes last, at index equal to the list's
        /// count.
        /// </summary>
        private void loadCombobox()
        {
            foreach (Tuple<int, string> tuple in id_name_warehouses)
            {
                tscmbAlmacenes.Items.Add(tuple.Item2);
            }
            tscmbAlmacenes.Items.Add(PerformTranslate("INF_NINGUNO"));
            tscmbAlmacenes.SelectedIndex = 0;

            // The tracking combo only gets its single "by lot" entry when lot tracking is enabled;
            // otherwise it stays empty and its SelectedIndex stays -1.
            if (Properties.Settings.Default.blTrakingEco)
            {
                tscmbTracking.Items.Add(PerformTranslate("POR_LOTE"));
                tscmbTracking.SelectedIndex = 0;
                tscmbTracking.Visible = true;
            }
        }
        /// <summary>
        /// Saves the original image in Tag before swapping in a recoloured copy, so MouseLeave can
        /// restore it. Labels without an image are left alone.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel button = (ToolStripLabel)sender;
            if (button.Image != null)
            {
                button.Tag = button.Image;
                button.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                button.Image = CParser.cambiarColorImagen(button.Image);
            }
        }

        /// <summary>
        /// Only acts when MouseEnter stored an image in Tag; the text colour is reset to white
        /// rather than to the colour it had before.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel button = (ToolStripLabel)sender;
            if (button.Tag != null)
            {
                button.ForeColor = System.Drawing.Color.White;
                button.Image = (System.Drawing.Image)button.Tag;
            }
        }
        /// <summary>
        /// Reloads the grid. It derives shop from the selected-shops setting: a comma-separated
        /// list means several shops and gives 0, while a single value is parsed as the shop id.
        /// </summary>
        private void cargar()
        {
            string exp = Settings.Default.strTiendasSeleccionadas;
            if (exp.Contains(","))
            {
                shop = 0;
            }
            else
            {
                shop = int.Parse(exp); 
            }
            
            shop_group = 0;

            // Stock sharing applies if the configured group shares stock, or if a single shop is
            // selected and that shop's own group shares stock. Either way, the value assigned is
            // the configured group id. Example: shop 3 whose group shares stock, with a configured
            // group of 0, leaves shop_group at 0.
            if ((Settings.Default.intIdShopGroup != 0
                && obShopGroupDAO.getbyidShopGroup(Settings.Default.intIdShopGroup).Share_stock == "1")
                || shop != 0 && obShopGroupDAO.getbyidShopGroup(int.Parse(obShopDAO.getbyidShop(shop).Id_shop_group)).Share_stock == "1"
                )
            {
                shop_group = Settings.Default.intIdShopGroup;
            }

            // Index 0 is the "by lot" entry, so "out_lot" is passed only when lot tracking filled
            // that combo; otherwise an empty string is passed.
            string tracking_register = tscmbTracking.SelectedIndex == 0 ? "out_lot" : "";

            frmWaiting.mostrar();

            // With neither a shop nor a group, the grid is bound to an empty list so that rows
            // from a previous load are cleared.
            if (shop == 0 && shop_group == 0)
            {
                System.Collections.Generic.List<string> empty_dataSource = new System.Collections.Generic.List<string>();
                dgvPedidos.PrimaryGrid.DataSource = empty_dataSource;
                if (!load)
                {
                    MessageBox.Show(PerformTranslate("DEBE_SELECCIONAR_TIENDA_O_GRUPO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                this.dgvPedidos.PrimaryGrid.DataSource = deluxetrackingDAO.Load_Gestor_Tracking_Ecologico(Properties.Settings.Default.blTrakingEco, this.current_id_warehouse, shop, shop_group, tracking_register);
            }
            

            modificarInterfaz();
            Refresh();
            frmWaiting.ocultar();
        }
        /// <summary>
        /// Styles the form from the XML template. Colours, fonts and the reload image are read
        /// after naming each template section with getElemento, so the calls must stay in this
        /// order. Any exception shows its message and skips the remaining styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset by 3 pixels on the top and left, matching what
                // frmGeneralPedidos_Resize does on every resize.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("btnEditar");

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // The reload label's image is loaded from the file path stored in the template's
                // BackgroundImage property.
                this.tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /*Almacenes*/
                this.tslAlmacenes.BackColor = obXml.getColor("BackColor");
                this.tslAlmacenes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tslAlmacenes.ForeColor = obXml.getColor("ForeColor");
                /*Tracking*/
                this.tslTracking.BackColor = obXml.getColor("BackColor");
                this.tslTracking.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tslTracking.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("btnGuardar");

                obXml.getElemento("btnPdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region eventos

        /// <summary>
        /// Any committed cell value change triggers the reload label's click handler, so the grid
        /// is re-read from the database after an edit.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                this.tsbRecargar.PerformClick();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Extends the selection to whole rows: each selected cell's row is selected.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in this.dgvPedidos.PrimaryGrid.SelectedCells)
            {
                this.dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// For each selected row, computes the stock difference as total minus current. It queries
        /// the quantity still pending in unshipped orders for that product and attribute, then
        /// either warns or sends the difference through the tracking-quantity hook. Example: total
        /// 10 and current 6 give a difference of 4. If 12 units are pending, 12 &gt; 10 shows the
        /// message and nothing is updated.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow row in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // productId
                        // productIdAttribute

                        string productId = row.Cells[15].Value.ToString();
                        string productIdAttribute = row.Cells[16].Value.ToString();
                        // stockTotal
                        int stockTotal = int.Parse(row.Cells[14].Value.ToString());
                        int currentCientStock = int.Parse(row.Cells[13].Value.ToString());

                        int difQuantity = stockTotal - currentCientStock;

                        // Extra order-state exclusions are appended to the WHERE clause: two fixed
                        // states when the shop URL matches, plus the configured
                        // PS_OS_AWAITINGCARDPAY state when that value parses as an integer.
                        string id_estado_tarjeta_no_terminada = "";
                        if (Settings.Default.strUrlShop.Contains("shop-customer.example"))
                        {
                            id_estado_tarjeta_no_terminada = "  AND os.id_order_state != 47 AND os.id_order_state != 53 ";
                        }

                        string db_id_estado_tarjeta_no_terminada_is_not = Tools.ejecutaConsultaGenericoCampo<string>("SELECT value from " + Settings.Default.strBDPrefix + "configuration where name ='PS_OS_AWAITINGCARDPAY'");

                        int id_estado_tarjeta;
                        if (!string.IsNullOrEmpty(db_id_estado_tarjeta_no_terminada_is_not) && int.TryParse(db_id_estado_tarjeta_no_terminada_is_not, out id_estado_tarjeta))
                        {
                            id_estado_tarjeta_no_terminada += " AND os.id_order_state !=" + id_estado_tarjeta;
                        }

                        // The pending quantity is ordered minus refunded for matching order lines.
                        // The product ids are escaped with MySqlHelper.EscapeString before being
                        // placed inside quotes.
                        int prodPend = Tools.ejecutaConsultaGenericoCampo<int>("SELECT SUM(od.product_quantity-od.product_quantity_refunded) as difQuantity FROM "
                        + ps_ + "order_detail od LEFT JOIN " + ps_ + "orders o ON o.id_order = od.id_order "
                            + "LEFT JOIN " + ps_ + "order_history oh ON oh.id_order = o.id_order AND oh.id_order_state = o.current_state LEFT JOIN " + ps_ + "order_state os ON "
                                + "os.id_order_state = oh.id_order_state WHERE (od.product_id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(productId) + "') AND " +
                                    "(od.product_attribute_id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(productIdAttribute) + "') AND (os.shipped != 1) AND (o.valid = 1 " +
                                    "OR (os.id_order_state != 8 AND os.id_order_state != 6 "
                                    + id_estado_tarjeta_no_terminada
                                    + ")) GROUP BY od.product_id, od.product_attribute_id");

                        if (prodPend > stockTotal)
                        {
                            difQuantity = prodPend - currentCientStock;
                            MessageBox.Show(PerformTranslate("La cantidad que resultaría al corregir es menor a la cantidad mínima de éste artículo en pedidos pendientes, debe agregar mas líneas del producto para poder corregir este producto: \n\n" + row.Cells[3].Value.ToString()), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            Tools.ejecutarHookAccion_updateTrackingQuantity(row.Cells[15].Value.ToString(),
                                row.Cells[16].Value.ToString(),
                                difQuantity.ToString(),
                               Properties.Settings.Default.intIdShop,
                               "frmGestorStock.tsbEdicionAvanzada_click",
                               "0");

                        }
                    }

                }
                else
                {
                    // An empty selection throws here and ends up in the same catch as any other
                    // failure, so every error shows the "no record selected" message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// cargar already calls modificarInterfaz at its end.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
            modificarInterfaz();
        }

        private void TscmbAlmacenes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index to a warehouse id. Example: with 2 warehouses, index 1 gives
            // the second warehouse's id, and index 2 (the "none" entry) gives -1.
            this.current_id_warehouse = this.id_name_warehouses.Count == this.tscmbAlmacenes.SelectedIndex ? -1 : this.id_name_warehouses[this.tscmbAlmacenes.SelectedIndex].Item1;
            if (!initial_state)
            {
                cargar();
            }

        }

        /// <summary>
        /// Runs when an edited cell is committed; only columns not marked AllowEdit = false can be
        /// edited. The difference between the new and old values drives the stock move. Example:
        /// old 10, typed 7, gives a difference of -3. A difference of 0 does nothing.
        /// </summary>
        private void DgvPedidos_CellValidating(object sender, GridCellValidatingEventArgs e)
        {
            ps_order_detailDAO odDAO = new ps_order_detailDAO();
            ps_order_detailDTONew order_detail = this.temporal_get_order_detailDTONew(e.GridCell.RowIndex);

            // Both the old and the new value must parse as integers; a non-numeric entry makes
            // int.Parse throw here.
            int cientStock = int.Parse(e.GridCell.Value.ToString());
            int difQuantity = int.Parse(e.FormattedValue.ToString()) - cientStock;

            if (difQuantity == 0)
            {
                return;
            }

            // Cell 3 is the on_tracking column; "1" marks a product managed by tracking lines.
            bool isEligibleTracking = e.GridCell.GridRow.Cells[3].Value.ToString() == "1" ? true : false;

            // Cell 20 is stock_avanzado and cell 21 is stock_almacenes. With advanced stock, a
            // removal larger than the warehouse stock is refused. Example: removing 3 when
            // warehouse stock is 2 shows the message.
            if (
                 int.Parse(((GridRow)this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]).Cells[20].Value.ToString()) == 1
                 && difQuantity < 0
                 && Math.Abs(difQuantity) > int.Parse(((GridRow)this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]).Cells[21].Value.ToString())
                )
            {
                System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_CANTIDAD_PARA_QUITAR_DEL_INVENTARIO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;

            }

            // For tracked products, cell 23 (disponible) must cover a removal, and cell 13
            // (out_lot) must be filled. Example: 2 available plus a difference of -3 gives -1,
            // which is refused. An empty out_lot is refused even when stock is being added.
            if (isEligibleTracking)
            {
                int sumaDisponibles = int.Parse(((GridRow)this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]).Cells[23].Value.ToString());

                if(e.GridCell.GridRow.Cells[13].Value != null && !string.IsNullOrEmpty(e.GridCell.GridRow.Cells[13].Value.ToString()))
                {
                    if (sumaDisponibles + difQuantity < 0)
                    {
                        System.Windows.Forms.MessageBox.Show(PerformTranslate("No hay suficientes lineas de tracking libres para realizar el movimiento deberá gestionar sus pedidos o su configuración de tracking relacionada que incluyan este producto para poder eliminar dicho stock"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }                       
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(PerformTranslate("No hay suficientes lineas de tracking libres para realizar el movimiento deberá gestionar sus pedidos o su configuración de tracking relacionada que incluyan este producto para poder eliminar dicho stock"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
            }

            // Nothing is written unless the user confirms.
            if (System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }


            CStock obStock = new CStock();


            bool blSuccess = false;
            // With lot tracking and hooks enabled, both the quantity and the lot are changed
            // through hooks. Any exception from them is shown to the user, and blSuccess stays
            // false on this path.
            if (Properties.Settings.Default.blTrakingEco
                && (Properties.Settings.Default.blHabilitarHooksAccionTPV
                || Properties.Settings.Default.blForceHook))
            {
                try
                {
                    Tools.ejecutarHookAccion_updateTrackingQuantity(order_detail.product_id, order_detail.product_attribute_id, difQuantity.ToString(),
                        Properties.Settings.Default.intIdShop,
                        "Gestor_de_stock",
                        this.tscmbAlmacenes.SelectedText);

                    Tools.ejecutarHookAccion_Modifica_Lote(order_detail.product_id, order_detail.product_attribute_id,
                                    Properties.Settings.Default.intIdShop,
                                    Properties.Settings.Default.intIdShopGroup,
                                    e.GridCell.GridRow.Cells[13].Value.ToString(),
                                    difQuantity,
                                    "Gestor_de_stock");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // A positive difference passes the built state first and the cancelled state
                // second; a negative difference swaps them. The absolute quantity is always
                // passed.
                if (Math.Sign(difQuantity) == 1)
                {
                    blSuccess = obStock.actualiza_stock_producto(order_detail, this.estadosDevolver[0], this.estadosDevolver[1], (decimal)Math.Abs(difQuantity), true, false);
                }
                else
                {
                    blSuccess = obStock.actualiza_stock_producto(order_detail, this.estadosDevolver[1], this.estadosDevolver[0], (decimal)Math.Abs(difQuantity), true, false);
                }
                // The lot hook runs only after a successful CStock update and only when the row
                // has an out lot.
                if (blSuccess
                    && e.GridCell.GridRow.Cells[13].Value != null && !string.IsNullOrEmpty(e.GridCell.GridRow.Cells[13].Value.ToString())
                    )
                {
                    Tools.ejecutarHookAccion_Modifica_Lote(order_detail.product_id, order_detail.product_attribute_id,
                                    Properties.Settings.Default.intIdShop,
                                    Properties.Settings.Default.intIdShopGroup,
                                    e.GridCell.GridRow.Cells[13].Value.ToString(),
                                    difQuantity,
                                    "Gestor_de_stock");
                }

            }
        }
        /// <summary>
        /// Builds the order-detail data that identifies the edited row's product and attribute from
        /// cells 1 and 2. The current warehouse is used only when the row's stock_avanzado cell is
        /// "1"; otherwise it is "0". id_shop is 0 when several shops are selected.
        /// </summary>
        private ps_order_detailDTONew temporal_get_order_detailDTONew(int index)
        {
            return new ps_order_detailDTONew()
                    {
                        product_attribute_id = ((GridRow)this.dgvPedidos.PrimaryGrid.Rows[index]).Cells[2].Value.ToString(),
                        id_warehouse = ((GridRow)this.dgvPedidos.PrimaryGrid.Rows[index]).Cells[20].Value.ToString() == "1" ? current_id_warehouse.ToString() : "0",
                        product_id = ((GridRow)this.dgvPedidos.PrimaryGrid.Rows[index]).Cells[1].Value.ToString(),
                        id_shop = shop.ToString()
                    };

        }
       

        /// <summary>
        /// Unlike the warehouse handler, this one reloads without checking initial_state.
        /// </summary>
        private void tscmbTracking_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsbRecargar.PerformClick();
        }
        
        private void tslAlmacenes_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Shows the lot-tracking columns and the tracking combo only when lot tracking is enabled.
        /// It always hides the id, on_tracking and stock_avanzado columns, which stay bound because
        /// validation reads them by position.
        /// </summary>
        private void modificarInterfaz()
        {
            //Desactivamos las columnas referentes al TrackingEcologico si este esta desactivado en la configuracion
            if (Properties.Settings.Default.blTrakingEco)
            {
                COMPROBAR_TRACKING.Visible = true;
                fecha_expiracion.Visible = true;
                out_lot.Visible = true;
                entry_lot.Visible = true;
                product_sold.Visible = true;
                fecha_expiracion.Visible = true;
                fecha_caducidad.Visible = true;
                gridColumn4.Visible = true;
                this.tslTracking.Visible = true;
                this.tscmbTracking.Visible = true;
                on_tracking.Visible = true;
            }
            else
            {
                COMPROBAR_TRACKING.Visible = false;
                fecha_expiracion.Visible = false;
                out_lot.Visible = false;
                entry_lot.Visible = false;
                product_sold.Visible = false;
                fecha_expiracion.Visible = false;
                fecha_caducidad.Visible = false;
                gridColumn4.Visible = false;
                this.tslTracking.Visible = false;
                this.tscmbTracking.Visible = false;
            }
            id_product.Visible = false;
            id_attribute.Visible = false;
            on_tracking.Visible = false;
            stock_avanzado.Visible = false;

            // A single item means no warehouses were loaded and only "none" is present, so the
            // warehouse selector is hidden.
            if (tscmbAlmacenes.Items.Count == 1)
            {
                tscmbAlmacenes.Visible = false;
                tslAlmacenes.Visible = false;
            }
            // Warehouse stock is shown only while a real warehouse is selected.
            if (tscmbAlmacenes.SelectedItem.ToString() == PerformTranslate("INF_NINGUNO"))
            {
                ALM_STOCK.Visible = false;
                return;
            }
            else
            {
                ALM_STOCK.Visible = true;
            }
        }

        #region metodos
        /// <summary>
        /// Public entry for reloading the grid from outside the form; it reloads, re-applies column
        /// visibility and repaints.
        /// </summary>
        public void DataRefresh()
        {
            cargar();
            modificarInterfaz();
            this.Refresh();
        }
        #endregion
    }
}
