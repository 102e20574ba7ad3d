/*
 * Builds a bulk stock movement between an origin and a destination shop and warehouse, and prints
 * shelf labels for the movement's lines. A code search in AnadirPorCodigoDeBarras resolves a
 * product into the id_product, id_product_attribute and product_name fields. btnAdd_Click passes
 * those fields to nuevaLinea and then clears them, so a search has to come before each add.
 * nuevaLinea checks the product against the selected shops and warehouses, reads current stock on
 * each side, and adds or merges a row in the BindingList behind dgvProductos. The two label
 * handlers walk that same list and insert rows into the labels table, either one label per line or
 * one per unit moved.
 */
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Catalogo;
using ValvaVan.View.Tpv;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearMovimientoMasivo : FormBase
    {
        #region Declaraciones

        /// <summary>
        /// Set to true by nuevaLinea as soon as any added product has the ecological tracking flag.
        /// The shown code never sets it back to false, so it stays true for the rest of the form's
        /// life.
        /// </summary>
        public bool bltracking = false;

        /// <summary>
        /// Copy of the last product resolved by the code search. The shown code writes these two
        /// fields but never reads them.
        /// </summary>
        private string id_product_casar = "";
        private string id_product_attribute_casar = "";

        /// <summary>
        /// Product chosen by the last search. btnAdd_Click consumes these values and then resets
        /// them to null. A search that finds nothing sets both ids to "0".
        /// </summary>
        private string id_product;
        private string id_product_attribute;
        private string product_name;
        /// <summary>
        /// Text placed on the preview form's label when labels are generated with preview enabled.
        /// </summary>
        private string repor;

        /// <summary>
        /// Passed unchanged to the quick product creation form.
        /// </summary>
        private bool blTPV;

        /// <summary>
        /// Data access objects shared by every nuevaLinea call, used to read warehouse stock and
        /// per-shop stock_available rows.
        /// </summary>
        private ps_stockDAO obStockDAO = new ps_stockDAO();
        private ps_stock_availableDAO obStockAvailableDAO = new ps_stock_availableDAO();

        #endregion

        #region Metodos
        //coste = co nuevo coste (-999999 trigger para obtener el que tenga el producto en su ficha [ps_product][price] )
        public void nuevaLinea(string strId_product, string strId_product_attribute, string str_Idproduct_name, decimal dbl_product_quantity, decimal nuevo_coste = -999999, decimal uds_recibidas = 0, bool blCSV = false)
        {
            // Reads the product's extra info to get the tracking flag. int.Parse throws if
            // strId_product is not numeric, so callers must pass a numeric id.
            ps_idx_product_extra_infoDAO extraInfoDAO = new ps_idx_product_extra_infoDAO();
            ps_idx_product_extra_infoDTO extraInfoDTO = extraInfoDAO.GetInfo(int.Parse(strId_product));

            // Cost resolution: with the default sentinel, calcularPrecio supplies the product's
            // stored cost. Otherwise the caller's value is used as it is, so a cost of 0 is kept
            // as 0 and not looked up.
            ps_movimiento_masivoDTO obMovimiento = new ps_movimiento_masivoDTO
            {
                id_product = strId_product,
                id_product_attribute = strId_product_attribute,
                product_name = str_Idproduct_name,
                uds = dbl_product_quantity,
                uds_recibidas = uds_recibidas,
                wholesale_price = nuevo_coste != -999999 ? nuevo_coste : calcularPrecio(strId_product, strId_product_attribute),
                tracking = extraInfoDTO != null ? extraInfoDTO.tracking_ecologico : false
            };

            // The flag only ever moves from false to true here, so one tracked product marks the
            // whole movement.
            if (obMovimiento.tracking)
            {
                bltracking = obMovimiento.tracking;
            }

            if (obMovimiento != null)
            {
                // When the name equals this marker string, no row is added or merged, but the grid
                // is still refreshed below.
                if (obMovimiento.product_name != "$$$")
                {
                    bool existeElementoMovimiento = false;

                    // Finds a row for the same product and combination. SingleOrDefault throws if
                    // two rows match. Merging duplicates further down is what keeps at most one
                    // row per pair in the list.
                    ps_movimiento_masivoDTO movimiento = (dgvProductos.DataSource as System.ComponentModel.BindingList<ps_movimiento_masivoDTO>)
                                   .Where(r => r.id_product == obMovimiento.id_product && r.id_product_attribute == obMovimiento.id_product_attribute)
                                   .SingleOrDefault();

                    if (movimiento != null)
                    {
                        existeElementoMovimiento = true;
                    }
                    // Starts empty so that the Rows.Count checks below read 0 units when no
                    // warehouse query ran. The same table is reused for both the origin and the
                    // destination reads.
                    DataTable dtAlmacenDestinoOrigen = new DataTable();

                    // Shop, warehouse and supplier checks run only for a new row. Adding a product
                    // that is already listed skips them and just merges quantities.
                    if (!existeElementoMovimiento)
                    { //COMPROBACION DE REFERENCIAS Y ALMACENES
                        // SQL shop filters for the origin and destination shops. They are appended
                        // to the stock_available queries below.
                        string strShopOrigen = Tools.addSqlShopRestriction(cmbMultitiendaOrigen.SelectedValue.ToString(), true);
                        string strShopDestino = Tools.addSqlShopRestriction(cmbMultitiendaDestino.SelectedValue.ToString(), true);

                        if (chkAlmacenOrigen.Checked)
                        {

                            string strIdProductShopOrigen = "";

                            // Combination "0" means a product without combinations, so existence
                            // is checked in product_shop. Otherwise the specific combination is
                            // checked in product_attribute_shop.
                            if (obMovimiento.id_product_attribute == "0")
                            {
                                strIdProductShopOrigen = "select `id_product` from " + Settings.Default.strBDPrefix + "product_shop where `id_product` = " + obMovimiento.id_product + " and `id_shop` = '" + cmbMultitiendaOrigen.SelectedValue.ToString() + "'";
                            }
                            else
                            {
                                strIdProductShopOrigen = "select `id_product_attribute` from " + Settings.Default.strBDPrefix + "product_attribute_shop where `id_product_attribute` = " + obMovimiento.id_product_attribute + " and `id_shop` = '" + cmbMultitiendaOrigen.SelectedValue.ToString() + "'";
                            }

                            // An empty result means the product is not in the origin shop. For CSV
                            // imports the message and early return are skipped and processing goes
                            // on.
                            if (string.IsNullOrEmpty(Tools.ejecutaConsultaGenericoCampo<string>(strIdProductShopOrigen)) && !blCSV)
                            {
                                MessageBox.Show(PerformTranslate("MOV_PRODUCTO_NO_EXISTE_TIENDA_ORIGEN"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            // On newer platform versions this is forced to "0", so advanced stock
                            // is treated as off and origin stock always comes from
                            // stock_available. On older ones, depends_on_stock of the product's
                            // base row (attribute 0) decides.
                            string strAdvancedStockMOrigen = Tools.Prestashop17oSuperior() ? "0" : Tools.ejecutaConsultaGenericoCampo<string>("select `depends_on_stock` from " + Settings.Default.strBDPrefix + "stock_available " +
                                                                                                "where `id_product` = " + obMovimiento.id_product + " and `id_product_attribute` = " + 0 + strShopOrigen);

                            // A null result (no stock_available row) counts as no advanced
                            // management, just like "0".
                            bool producto_catalogo_avanzado_orgien = strAdvancedStockMOrigen != null && strAdvancedStockMOrigen != "0";
                            bool producto_combinacion_en_alm_origen = false;

                            if (producto_catalogo_avanzado_orgien)
                            {
                                // The product counts as located in the origin warehouse when any
                                // warehouse_product_location row for this product and combination
                                // names that warehouse.
                                producto_combinacion_en_alm_origen = Tools.ejecutaConsultaGenericoTabla<ps_warehouse_product_locationDTO>("select `id_warehouse` from " + Settings.Default.strBDPrefix + "warehouse_product_location " +
                                                                                                            "where `id_product` = " + obMovimiento.id_product + " and `id_product_attribute` = " + obMovimiento.id_product_attribute + "")
                                                                                                            .Where(r => r.Id_warehouse == intAlmacenOrigen().ToString())
                                                                                                            .Count() > 0;

                                if (!producto_combinacion_en_alm_origen && !blCSV)
                                {
                                    MessageBox.Show(PerformTranslate("MOV_PRODUCTO_NO_EXISTE_ALM_ORIGEN"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }

                            // Advanced stock and a location in the origin warehouse are both
                            // needed to read per-warehouse stock. In every other case, including a
                            // CSV import that skipped the location check, the shop's
                            // stock_available quantity is used.
                            if (producto_catalogo_avanzado_orgien & producto_combinacion_en_alm_origen)
                            { // todo correcto avanzado

                                decimal dbl_unitsOrigen;
                                dbl_unitsOrigen = 0;

                                // With no origin warehouse selected the table stays empty and
                                // origin stock stays 0.
                                if (cmbAlmacenOrigen.SelectedValue != null)
                                {
                                    dtAlmacenDestinoOrigen = obStockDAO.sumatorioCantidadTotalDesglosadoPorAlmacen(obMovimiento.id_product, obMovimiento.id_product_attribute, intAlmacenOrigen().ToString(), intTiendaOrigen().ToString());
                                }

                                if (dtAlmacenDestinoOrigen.Rows.Count > 0)
                                {
                                    dbl_unitsOrigen = Tools.ConvertToDecimal(dtAlmacenDestinoOrigen.Rows[0][1]);//Cantidad de existencias totales en almacen origen.
                                }

                                obMovimiento.advanced_stock_management = true;
                                obMovimiento.stock_src = dbl_unitsOrigen;
                            }
                            else
                            { //producto sin gestion avanzada en origen, usamos default: stock_availabla

                                // A missing stock_available row gives a source stock of 0, not an
                                // error.
                                ps_stock_availableDTO stockAvailableDTO_origen = obStockAvailableDAO.getStockAvailableIdByProductId(obMovimiento.id_product, obMovimiento.id_product_attribute, intTiendaOrigen().ToString());
                                obMovimiento.stock_src = Tools.ConvertToDecimal(stockAvailableDTO_origen != null ? stockAvailableDTO_origen.Quantity : "0");
                                obMovimiento.advanced_stock_management = false;
                            }
                        }
                     
                        // The destination checks mirror the origin ones, with one difference: a
                        // missing warehouse location can be created on the spot instead of
                        // rejecting the product.
                        if (chkAlmacenDestino.Checked)
                        {
                            //comprobamos que existe combinacion en la tienda de destino
                            string strIdProductShopDestino = "";

                            if (obMovimiento.id_product_attribute == "0")
                            {
                                strIdProductShopDestino = "select `id_product` from " + Settings.Default.strBDPrefix + "product_shop where `id_product` = " + obMovimiento.id_product + " and `id_shop` = '" + cmbMultitiendaDestino.SelectedValue.ToString() + "'";
                            }
                            else
                            {
                                strIdProductShopDestino = "select `id_product_attribute` from " + Settings.Default.strBDPrefix + "product_attribute_shop where `id_product_attribute` = " + obMovimiento.id_product_attribute + " and `id_shop` = '" + cmbMultitiendaDestino.SelectedValue.ToString() + "'";
                            }

                            // Same existence rule as for the origin, checked against the
                            // destination shop. CSV imports skip the message and the early return
                            // here too.
                            if ((string.IsNullOrEmpty(Tools.ejecutaConsultaGenericoCampo<string>(strIdProductShopDestino))) && !blCSV)
                            {
                                MessageBox.Show(PerformTranslate("MOV_PRODUCTO_NO_EXISTE_TIENDA_DESTINO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                           
                            // On newer platform versions this is forced to "0" again, so
                            // destination stock also falls back to stock_available.
                            string strAdvancedStockMDestino = Tools.Prestashop17oSuperior() ? "0" : Tools.ejecutaConsultaGenericoCampo<string>("select `depends_on_stock` from " + Settings.Default.strBDPrefix + "stock_available " +
                                                                                            "where `id_product` = " + obMovimiento.id_product + " and `id_product_attribute` = " + 0 + strShopDestino);

                            bool producto_catalogo_avanzado_destino = strAdvancedStockMDestino != null && strAdvancedStockMDestino != "0";
                            bool producto_combinacion_en_alm_destino = false;

                            if (producto_catalogo_avanzado_destino)
                            {
                                // Unlike the origin check, the warehouse is compared with the
                                // destination combo's SelectedValue, which throws if no
                                // destination warehouse is selected.
                                producto_combinacion_en_alm_destino = Tools.ejecutaConsultaGenericoTabla<ps_warehouse_product_locationDTO>("select `id_warehouse` from " + Settings.Default.strBDPrefix + "warehouse_product_location " +
                                                                                                            "where `id_product` = " + obMovimiento.id_product + " and `id_product_attribute` = " + obMovimiento.id_product_attribute + "")
                                                                                                            .Where(r => r.Id_warehouse == cmbAlmacenDestino.SelectedValue.ToString())
                                                                                                            .Count() > 0;

                                //Gestion de avanzado en destino pero combinacion no existe en el almacén.
                                if (!producto_combinacion_en_alm_destino && !blCSV)
                                {
                                    // Answering No leaves the line out. Answering Yes registers
                                    // the product in the destination warehouse and then goes on to
                                    // add it.
                                    if (MessageBox.Show(PerformTranslate("COM_PRODUCTO_COMBINACION_SELECCIONADO_NO_ESTA_ALMACEN"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    {
                                        return;
                                    }

                                    string strReference;
                                    string strEan13;
                                    string strUpc;

                                    ps_productDAO productoDAO = new ps_productDAO();
                                    ps_product_attributeDAO combinacionDAO = new ps_product_attributeDAO();
                                    // Reference, EAN13 and UPC are copied from the product row or
                                    // the combination row. Rows[0] throws if the product or
                                    // combination has no row.
                                    if (obMovimiento.id_product_attribute == "0")
                                    {
                                        DataTable dt_datos = productoDAO.select(obMovimiento.id_product);
                                        strReference = dt_datos.Rows[0]["reference"].ToString();
                                        strEan13 = dt_datos.Rows[0]["ean13"].ToString();
                                        strUpc = dt_datos.Rows[0]["upc"].ToString();
                                    }
                                    else
                                    {
                                        DataTable dt_datos = combinacionDAO.selectEan13yDatos(obMovimiento.id_product_attribute);
                                        strReference = dt_datos.Rows[0]["reference"].ToString();
                                        strEan13 = dt_datos.Rows[0]["ean13"].ToString();
                                        strUpc = dt_datos.Rows[0]["upc"].ToString();
                                    }
                                    ps_stockDAO stockDAO = new ps_stockDAO();
                                    ps_stockDTO stockDTO = new ps_stockDTO();

                                    // New stock record for the destination warehouse with zero
                                    // physical and usable quantity and the line's cost as its
                                    // price.
                                    stockDTO.Id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
                                    stockDTO.Id_product = obMovimiento.id_product; ;
                                    stockDTO.Id_product_attribute = obMovimiento.id_product_attribute;
                                    stockDTO.Reference = strReference;
                                    stockDTO.Ean13 = strEan13;
                                    stockDTO.Upc = strUpc;
                                    stockDTO.Physical_quantity = "0";
                                    stockDTO.Usable_quantity = "0";
                                    stockDTO.Price_te = obMovimiento.wholesale_price.ToString();

                                    // The stock record is inserted only when the query returns an
                                    // empty list for this product and combination. A null result
                                    // skips the insert too. The query does not filter by
                                    // warehouse.
                                    List<ps_stockDTO> RowExists = Tools.ejecutaConsultaGenericoTabla<ps_stockDTO>("Select * from `" + Settings.Default.strBDPrefix + "stock` WHERE id_product = '" + obMovimiento.id_product + "' AND id_product_attribute = '" + obMovimiento.id_product_attribute + "'");
                                    if (RowExists != null && RowExists.Count == 0)
                                    {
                                        // A failed insert shows the error and stops, so no
                                        // location row is created and the line is not added.
                                        if (!stockDAO.insertDirectly(stockDTO))
                                        {
                                            MessageBox.Show(PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA") + "( FRM_RECEPCIONAR_MERCANCIA | ACCION:AÑADIR PRODUCTO A PS_STOCK )", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }

                                    // Location row linking the product and combination to the
                                    // destination warehouse, with an empty location text.
                                    ps_warehouse_product_locationDTO locationDTO = new ps_warehouse_product_locationDTO();
                                    locationDTO.Id_product = obMovimiento.id_product; ;
                                    locationDTO.Id_product_attribute = obMovimiento.id_product_attribute;
                                    locationDTO.Id_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
                                    locationDTO.Location = "";

                                    ps_warehouse_product_locationDAO locationDAO = new ps_warehouse_product_locationDAO();
                                    // On success the line continues to be added. The local flag is
                                    // not updated, so this line's destination stock is then read
                                    // from stock_available.
                                    if (locationDAO.insertCorrecto(locationDTO))
                                    {
                                        MessageBox.Show(PerformTranslate("COM_INSERCION_CORRECTA_CUADRICULA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        MessageBox.Show(PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA") + "( FRM_RECEPCIONAR_MERCANCIA | ACCION:AÑADIR PRODUCTO A PS_STOCK )", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                }
                            }
                            // Same rule as for the origin: per-warehouse stock only with advanced
                            // stock and an existing location, stock_available otherwise.
                            if (producto_catalogo_avanzado_destino & producto_combinacion_en_alm_destino)
                            { // todo correcto avanzado

                                decimal dbl_unitsDestino;
                                dbl_unitsDestino = 0;

                                // With no destination warehouse selected the query is skipped, and
                                // the row count test reads whatever the table still holds.
                                if (cmbAlmacenDestino.SelectedValue != null)
                                {
                                    dtAlmacenDestinoOrigen = obStockDAO.sumatorioCantidadTotalDesglosadoPorAlmacen(obMovimiento.id_product, obMovimiento.id_product_attribute, intAlmacenDestino().ToString(), intTiendaDestino().ToString());
                                }

                                if (dtAlmacenDestinoOrigen.Rows.Count > 0)
                                {
                                    dbl_unitsDestino = Tools.ConvertToDecimal(dtAlmacenDestinoOrigen.Rows[0][1]);//Cantidad de existencias totales en almacen destino.
                                }

                                obMovimiento.stock_dst = dbl_unitsDestino;


                            }
                            else
                            { //producto sin gestion avanzada en destino, usamos default: stock_availabla

                                // A missing stock_available row gives a destination stock of 0.
                                ps_stock_availableDTO stockAvailableDTO_destino = obStockAvailableDAO.getStockAvailableIdByProductId(obMovimiento.id_product, obMovimiento.id_product_attribute, intTiendaDestino().ToString());
                                obMovimiento.stock_dst = Tools.ConvertToDecimal(stockAvailableDTO_destino != null ? stockAvailableDTO_destino.Quantity : "0");
                            }
                        }

                        // Any exception in the supplier check, for example no supplier selected,
                        // is only written to debug output, and the line is still added.
                        try
                        {
                            //comprobacion de que la ref no corresponda a otro proveedor
                            if (chkNotificarProveedor.Checked)
                            {
                                // A supplier mismatch only warns and does not stop the add.
                                // Because & does not short-circuit, the query runs even for CSV
                                // imports, whose warning is suppressed.
                                if (Tools.ejecutaConsultaGenericoCampo<string>("select `id_supplier` from " + Settings.Default.strBDPrefix + "product_supplier " +
                                                                               "where `id_product` = " + obMovimiento.id_product + " and `id_product_attribute` = " + obMovimiento.id_product_attribute) !=
                                    cmbProveedor.SelectedValue.ToString() & !blCSV)
                                {
                                    MessageBox.Show(PerformTranslate("COM_PROVEEDOR_NO_COINCIDE"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }
                    }
                    // Merge: the new quantity is added to the existing row. Example: a row with 3
                    // units and a new call with 2 gives 5.
                    if (movimiento != null)
                    {
                        movimiento.uds += obMovimiento.uds;
                        // The existing row's cost changes only when the caller passed an explicit
                        // cost and quick mode is off. Otherwise the first cost is kept.
                        if (nuevo_coste != -999999 && !chkModo.Checked)
                        {
                            movimiento.wholesale_price = obMovimiento.wholesale_price;
                        }
                    }

                    if (!existeElementoMovimiento)
                    {
                        // Units received come from the caller and default to 0.
                        obMovimiento.uds_recibidas = uds_recibidas;

                        if (nuevo_coste != -999999 && !chkModo.Checked)
                        {
                            obMovimiento.wholesale_price = nuevo_coste;
                        }

                        //añadimos la linea al dataGrid
                        (dgvProductos.DataSource as System.ComponentModel.BindingList<ps_movimiento_masivoDTO>)
                                       .Add(obMovimiento);

                        // Selects the newly added row, the last one, so it stands out in the grid.
                        // The previous row is deselected only when the index is above 1.
                        int linea = dgvProductos.Rows.Count - 1;
                        if (linea > 1)
                        {
                            dgvProductos.Rows[linea - 1].Selected = false;
                        }

                        dgvProductos.Rows[linea].Selected = true;
                        dgvProductos.Visible = true;
                    }

                    existeElementoMovimiento = false;
                }

                dgvProductos.Refresh(); //Para que se vea el estado del envio sin pulsar el botón de actualizar tiendas.
            }
        }

        private void AnadirPorCodigoDeBarras()
        {
            //EAN, UPC, REFERENCIA , CODIGO INTERNO
            //Debo mirar si el String es mayor de 4 caracteres y no es numérico, por el contrario podría ser
            //alguna de las otras referencias.

            //Debo mirar primero si lo que se ponha es un número de referencia o un EAN13

            id_product = "0";
            // Both ids start at "0", so the "product does not exist" branch below runs when the
            // search yields no single match, including when the search text is empty.
            id_product_attribute = "0";

            List<baseDTO> oListaCodigosBarras;
            if (string.IsNullOrEmpty(txtBuscador.Text))
            {
                oListaCodigosBarras = new List<baseDTO>();
            }
            else
            {
                // The search targets the origin shop and warehouse only when just the origin is
                // ticked. In every other combination it uses the destination.
                if (!chkAlmacenDestino.Checked && chkAlmacenOrigen.Checked)
                {

                    oListaCodigosBarras = Tools.ejecutaConsultaGenericoTabla<baseDTO>(
                        Tools.buscarProducto(
                            false,
                            txtBuscador.Text,
                            intTiendaOrigen().ToString(),
                            intAlmacenOrigen().ToString(),
                            true,
                            false,
                            false,
                            false,
                            "",
                            "",
                            "",
                            false
                        )
                    );
                }
                else
                {
                    oListaCodigosBarras = Tools.ejecutaConsultaGenericoTabla<baseDTO>(
                        Tools.buscarProducto(
                            false,
                            txtBuscador.Text,
                            intTiendaDestino().ToString(),
                            intAlmacenDestino().ToString(),
                            true,
                            false,
                            false,
                            false,
                            "",
                            "",
                            "",
                            false
                        )
                    );
                }
            }

            // Exactly one hit is taken directly. Several hits open a picker, and an empty choice
            // there aborts without changing the form.
            if (oListaCodigosBarras != null && oListaCodigosBarras.Count == 1)
            {
                id_product = oListaCodigosBarras[0].id_product;
                id_product_attribute = oListaCodigosBarras[0].id_product_attribute;
                product_name = oListaCodigosBarras[0].name;
            }
            else if (oListaCodigosBarras != null && oListaCodigosBarras.Count > 1)
            {
                //MOSTRAMOS UN MODAL CON LA LISTA.
                frmModalListaReferencia obFrm = new frmModalListaReferencia(oListaCodigosBarras);
                Tools.abrirModal(obFrm);

                if (string.IsNullOrEmpty(obFrm.strIdProducto))//No se selecciona nada, no continua
                {
                    return;
                }
                else
                {
                    id_product = obFrm.strIdProducto;
                    product_name = obFrm.strNombre;
                    id_product_attribute = obFrm.strIdCombinacion;
                }
            }

            // No product found: the user may create one quickly from the typed code. Declining
            // leaves the ids at "0" and still runs the quick mode step below.
            if (id_product == "0" && id_product_attribute == "0")
            { //PRODUCTO NO EXISTE
                if (MessageBox.Show(
                   PerformTranslate("TPV_PRODUCTO_NO_EXISTE"),
                   PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"),
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    frmModalProductoRapido frmProductoRapido = new frmModalProductoRapido(txtBuscador.Text, intTiendaOrigen().ToString(), intTiendaDestino().ToString(), intAlmacenOrigen().ToString(), intAlmacenDestino().ToString(), blTPV);
                    // Only a confirmed dialog adopts the new product, always as a product without
                    // combinations. Cancelling returns with the ids still at "0".
                    if (DialogResult.OK == Tools.abrirModal(frmProductoRapido))
                    {
                        id_product = frmProductoRapido.id_product;
                        id_product_attribute = "0";
                        product_name = frmProductoRapido.product_name;

                        if (cmbEstados.SelectedIndex != 3)//El estado recepcionado es el único que no envia nada a prestashop.
                        {
                            txtUnidadesEntrada.Text = "";
                        }
                        // Cost is shown with a dot as decimal separator whatever the current
                        // culture uses.
                        txtPrecioCoste.Text = this.calcularPrecio(id_product, id_product_attribute).ToString().Replace(',', '.');

                        id_product_casar = id_product;
                        id_product_attribute_casar = id_product_attribute;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                lblProducto.Text = product_name;
                if (cmbEstados.SelectedIndex != 3)//El estado recepcionado es el único que no envia nada a prestashop.
                {
                    txtUnidadesEntrada.Text = "";
                }
                txtPrecioCoste.Text = this.calcularPrecio(id_product, id_product_attribute).ToString().Replace(',', '.');

                id_product_casar = id_product;
                id_product_attribute_casar = id_product_attribute;
            }

            // In quick mode the add happens at once with quantity 1, and focus returns to the
            // search box for the next scan. Otherwise focus moves to the quantity box so the user
            // can type units.
            if (chkModo.Checked)
            {
                btnAdd.PerformClick();
                txtBuscador.Text = "";
                txtBuscador.Focus();
            }
            else
            {
                txtBuscador.Text = "";
                txtUnidadesEntrada.Focus();
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal: backslashes are doubled, then single
        /// quotes are doubled, and null becomes empty. Example: O'Neil gives O''Neil.
        /// </summary>
        private static string LiteralSql(string valor)
        {
            return (valor ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Adds the searched product as a movement line, refreshes the total and clears the search
        /// state.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // At least one side, origin or destination, must be enabled. Otherwise nuevaLinea
            // would have no shop or warehouse to check against.
            if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
            {
                MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            // A null or empty id means no search ran since the last add, so a second click adds
            // nothing. A search that found no product leaves "0" here, and that id is still passed
            // on.
            if (!string.IsNullOrEmpty(id_product))
            {
                if (chkModo.Checked)
                {
                    // Quick mode always moves 1 unit with the typed cost and 0 units received.
                    nuevaLinea(id_product, id_product_attribute, product_name, Tools.ConvertToDecimal("1", false), Tools.ConvertToDecimal(txtPrecioCoste.Text,false),decimal.Zero);
                }
                else
                {
                    nuevaLinea(id_product, id_product_attribute, product_name, Tools.ConvertToDecimal(txtUnidadesEntrada.Text,false), Tools.ConvertToDecimal(txtPrecioCoste.Text,false));
                }
                //limpiamos los cuadros de artículo y cantidad
                txtUnidadesEntrada.Text = "";
                txtPrecioCoste.Text = "";
          
                lblProducto.Text = "";

                // Clearing the ids is what stops the same product from being added twice by
                // repeated clicks.
                id_product = null;
                id_product_attribute = null;
            }

            calcularTotal();

            txtBuscador.Focus();
        }

        /// <summary>
        /// Generates one label per movement line, whatever its quantity, in the labels table, then
        /// shows a preview or a confirmation.
        /// </summary>
        private void btnAEtiquetas1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ps_productDAO obProductoDAO = new ps_productDAO();
            // When ticked, all labels already in the table are removed before the new ones are
            // written.
            if (chkVaciar.Checked)
            {
                obProductoDAO.ejecutarMainSQL("TRUNCATE TABLE `" + Settings.Default.strBDPrefix + "innova_labels`");
            }

            foreach (ps_movimiento_masivoDTO obMovimientoMasivo in dgvProductos.DataSource as System.ComponentModel.BindingList<ps_movimiento_masivoDTO>)

            {
                string product = LiteralSql(obMovimientoMasivo.product_name);
                string quantity = "1";
                string producto = "";
                string referencia = "";
                string ean = "";
                string precioCombi = "0";
                string id_prod = obMovimientoMasivo.id_product;
                string id_comb = obMovimientoMasivo.id_product_attribute;

                // The price including tax is the sale price without tax times (1 + rate/100).
                // Example: 10.00 at 21 gives 12.10.
                decimal iva = new ValvaVan.Controller.Productos.CProducto().obtener_tipo_iva(id_prod);
                decimal precio = new ValvaVan.Controller.Productos.CProducto().precioVentaSinIva(id_prod) * (1 + (iva / 100));

                // Only the first specific price row of the product is read, and only when
                // discounts are ticked.
                DataTable dt_comprobacion = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + id_prod + " LIMIT 1");
                decimal dct = 0;
                if (dt_comprobacion.Rows.Count > 0 && chkDescuentos.Checked)
                {
                    dct = Tools.ConvertToDecimal(dt_comprobacion.Rows[0]["reduction"].ToString());

                    // A reduction below 1 is applied as a fraction and one of 1 or more as an
                    // amount. Example: 12.10 with 0.2 gives 9.68, and with 2 gives 10.10.
                    if (dct < 1)
                    {
                        precio = precio - (precio * dct);
                    }
                    else
                    {
                        precio = precio - dct;
                    }
                }

                if (dgvProductos.Rows.Count > 0)
                {
                    producto = product;
                    // When ticked, the product's own reference (combination "0") is printed
                    // instead of the combination's.
                    if (chkTomarReferenciaPadre.Checked)
                    {
                        referencia = new ValvaVan.Controller.Productos.CProducto().getReference(id_prod, "0");
                    }
                    else
                    {
                        referencia = new ValvaVan.Controller.Productos.CProducto().getReference(id_prod, id_comb);
                    }
                    // The EAN13 comes from the product when there is no combination and from the
                    // combination otherwise.
                    if (id_comb == "0")
                    {
                        ean = new ValvaVan.Controller.Productos.CProducto().ean13ByIdProduct(id_prod);
                    }
                    if (id_comb != "0")
                    {
                        ean = new ValvaVan.Controller.Productos.CProducto().ean13ByIdProductAttribute(id_prod, id_comb);
                    }
                    if (id_comb == "0")
                    {
                        precioCombi = "0";
                    }
                    if (id_comb != "0")
                    {
                        precioCombi = new ValvaVan.Controller.Productos.CProducto().precioVentaCombinacionSinIva(id_comb).ToString().Replace(",", ".");
                    }
                    if (precioCombi == "")
                    {
                        precioCombi = "0";
                    }
                    // The combination price gets the same tax rate as the product. The dot is
                    // swapped for a comma before parsing and back to a dot after formatting.
                    precioCombi = (Tools.ConvertToDecimal(precioCombi.Replace(".", ","), false) * (1 + (iva / 100))).ToString().Replace(",", ".");
                }
                //añadimos los códigos de barras segús la cantidad
                for (int i = 0; i < Convert.ToInt32(quantity); i++)
                {
                    // Label price is the discounted product price plus the taxed combination
                    // price, written with a dot. Example: 12.10 plus 2.42 gives 14.52. The name
                    // was escaped earlier with LiteralSql.
                    obProductoDAO.ejecutarMainSQL("INSERT INTO `" + Settings.Default.strBDPrefix + "innova_labels`" +
                            "(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, " +
                            "`date_from`,`date_to`) " +
                            "VALUES " +
                            "('" + producto + "'," + (precio + Tools.ConvertToDecimal(precioCombi.Replace(".", ","), false)).ToString().Replace(",", ".") + ",'" + LiteralSql(referencia) + "','" + LiteralSql(ean) + "'," + dct.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                }
            }
            // The preview form receives the text held in repor on its label.
            if (chkPrevisualizar.Checked)
            {
                frmModalCrearEtiquetasVisualizar obFrm = new frmModalCrearEtiquetasVisualizar(false);
                obFrm.label.Text = this.repor;
                Tools.abrirModal(obFrm);
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GENERADAS_CORRECTAMENTE_PRODUCTO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same label generation, except that each line yields one label per whole unit moved.
        /// </summary>
        private void btnAEtiquetas2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ps_productDAO obProductoDAO = new ps_productDAO();
            if (chkVaciar.Checked)
            {
                obProductoDAO.ejecutarMainSQL("TRUNCATE TABLE `" + Settings.Default.strBDPrefix + "innova_labels`");
            }

            foreach (ps_movimiento_masivoDTO obMovimientoMasivo in dgvProductos.DataSource as System.ComponentModel.BindingList<ps_movimiento_masivoDTO>)

            {
                string product = LiteralSql(obMovimientoMasivo.product_name);
                // Fractional units are dropped. Example: 2.7 gives "2" and so two labels. A zero
                // or negative quantity gives no labels.
                string quantity = decimal.Truncate(obMovimientoMasivo.uds).ToString("0");
                string producto = "";
                string referencia = "";
                string ean = "";
                string precioCombi = "0";
                string id_prod = obMovimientoMasivo.id_product;
                string id_comb = obMovimientoMasivo.id_product_attribute;

                decimal iva = new ValvaVan.Controller.Productos.CProducto().obtener_tipo_iva(id_prod);
                decimal precio = new ValvaVan.Controller.Productos.CProducto().precioVentaSinIva(id_prod) * (1 + (iva / 100));

                DataTable dt_comprobacion = new ps_productDAO().ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "specific_price WHERE id_product = " + id_prod + " LIMIT 1");
                decimal dct = 0;
                if (dt_comprobacion.Rows.Count > 0 && chkDescuentos.Checked)
                {
                    dct = Tools.ConvertToDecimal(dt_comprobacion.Rows[0]["reduction"].ToString());

                    if (dct < 1)
                    {
                        precio = precio - (precio * dct);
                    }
                    else
                    {
                        precio = precio - dct;
                    }
                }

                if (dgvProductos.Rows.Count > 0)
                {
                    producto = product;
                    if (chkTomarReferenciaPadre.Checked)
                    {
                        referencia = new ValvaVan.Controller.Productos.CProducto().getReference(id_prod, "0");
                    }
                    else
                    {
                        referencia = new ValvaVan.Controller.Productos.CProducto().getReference(id_prod, id_comb);
                    }
                    if (id_comb == "0")
                    {
                        ean = new ValvaVan.Controller.Productos.CProducto().ean13ByIdProduct(id_prod);
                    }
                    if (id_comb != "0")
                    {
                        ean = new ValvaVan.Controller.Productos.CProducto().ean13ByIdProductAttribute(id_prod, id_comb);
                    }
                    if (id_comb == "0")
                    {
                        precioCombi = "0";
                    }
                    if (id_comb != "0")
                    {
                        precioCombi = new ValvaVan.Controller.Productos.CProducto().precioVentaCombinacionSinIva(id_comb).ToString().Replace(",", ".");
                    }
                    if (precioCombi == "")
                    {
                        precioCombi = "0";
                    }
                    // Here the combination price is formatted in the current culture without
                    // swapping separators, and the insert below replaces dots with commas before
                    // parsing it.
                    precioCombi = (Tools.ConvertToDecimal(precioCombi, false) * (1 + (iva / 100))).ToString();
                }

                //añadimos los códigos de barras segús la cantidad
                for (int i = 0; i < Convert.ToInt32(quantity); i++)
                {
                    obProductoDAO.ejecutarMainSQL("INSERT INTO `" + Settings.Default.strBDPrefix + "innova_labels`" +
                            "(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, " +
                            "`date_from`,`date_to`) " +
                            "VALUES " +
                            "('" + producto + "'," + (precio + Tools.ConvertToDecimal(precioCombi.Replace(".", ","), false)).ToString().Replace(",", ".") + ",'" + LiteralSql(referencia) + "','" + LiteralSql(ean) + "'," + dct.ToString().Replace(",", ".") + ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')");
                }
            }
            // Same ending as the one-label variant: a preview with the repor text, or a
            // confirmation message.
            if (chkPrevisualizar.Checked)
            {
                frmModalCrearEtiquetasVisualizar obFrm = new frmModalCrearEtiquetasVisualizar(false);
                obFrm.label.Text = this.repor;
                Tools.abrirModal(obFrm);
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GENERADAS_CORRECTAMENTE_PRODUCTO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
