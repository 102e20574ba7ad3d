/*
 * Records goods entering and leaving stock, one line at a time. It updates lot quantities through
 * CStock and writes stock movement rows through the stock movement DAO. Callers fill lstMercancia
 * (for guardar and guardarInicial) or lstLineasMercancia (for actualizar), then set aumentar and,
 * for withdrawals, strGestion before calling. Each save method opens a connection and a
 * transaction, handles every line, then commits; on any exception it rolls back, shows the message
 * and returns false, and it closes the connection in both cases. Entries change stock and log one
 * movement; withdrawals walk the product's lots in FIFO or LIFO order, log one movement per lot
 * drawn from, then subtract the line's total through CStock.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    /// <summary>
    /// The connection, transaction and command calls used below (abrirConexion, iniciarTransaccion,
    /// ejecutarComando, aceptarTransaccion, rechazarTransaccion, cerrarConexion) are inherited from
    /// Accesobd.
    /// </summary>
    class CMercancia : Accesobd
    {
        /// <summary>
        /// Not filled by any method here; callers may use it to hold movement rows.
        /// </summary>
        public List<ps_stock_mvtDTO> lstStockMvtDTO;
        /// <summary>
        /// Reassigned to a fresh DTO at the start of every line in each save method. After a line
        /// is handled it holds the last movement written, so its Id_stock_mvt is what the
        /// association insert reads.
        /// </summary>
        public ps_stock_mvtDTO obStockMvtDTO;
        ps_stock_mvtDAO obStockMvtDAO;
        /// <summary>
        /// Input for guardar and guardarInicial. These methods read StrIdProducto,
        /// StrIdCombinacion, StrProducto, StrUnidades and DblPrecioSinIva from each line.
        /// </summary>
        public List<LineaTicket> lstMercancia;
        /// <summary>
        /// Input for actualizar, whose lines carry typed quantity, price and warehouse fields
        /// instead of the strings on LineaTicket.
        /// </summary>
        public List<LineaMercancia> lstLineasMercancia;
        public ps_stock_mvt_reason_langDTO obStockMvtReasonLangDTO;
        ps_stock_mvt_reason_langDAO obStockMvtReasonLangDAO;

        /// <summary>
        /// One CStock instance is shared by every method and every line of a batch.
        /// </summary>
        CStock obStock;

        /// <summary>
        /// Chooses the branch taken for every line in a batch: true logs an entry with sign "1",
        /// false walks lots and logs withdrawals with sign "-1".
        /// </summary>
        public bool aumentar = true;
        /// <summary>
        /// Read only on the withdrawal branches. "FIFO" and "LIFO" pass true and false to
        /// selectForMovement. Any other value leaves the lot table empty, so guardar and actualizar
        /// log no lot movements and guardarInicial throws on its first row access.
        /// </summary>
        public string strGestion = "FIFO";
        public string strIdAlmacen = "0";
        public string strIDOrder = "";

        public CMercancia()
        {
            obStockMvtDTO = new ps_stock_mvtDTO();
            obStockMvtDAO = new ps_stock_mvtDAO();

            lstMercancia = new List<LineaTicket>();
            lstLineasMercancia = new List<LineaMercancia>();

            lstStockMvtDTO = new List<ps_stock_mvtDTO>();

            obStockMvtReasonLangDTO = new ps_stock_mvt_reason_langDTO();
            obStockMvtReasonLangDAO = new ps_stock_mvt_reason_langDAO();

            obStock = new CStock();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal built by string concatenation. A null
        /// value is returned unchanged.
        /// </summary>
        private static string escaparValor(string valor)
        {
            if (valor == null)
            {
                return valor;
            }
            // Backslashes are doubled before quotes, so the backslashes that escape quotes are not
            // doubled again. For example a'b\c becomes a''b\\c.
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// This method and the three below return the DAO query result directly, without opening a
        /// connection or transaction here.
        /// </summary>
        public DataTable getReasonResume()
        {
            return obStockMvtReasonLangDAO.selectResume();
        }

        public DataTable getStockResume(string limite)
        {
            return obStockMvtDAO.selectResume(limite);
        }

        public DataTable getStockResumeByProductId(string id_product)
        {
            return obStockMvtDAO.getStockResumeByProductId(id_product);
        }

        public DataTable getStockResumeByOperation(string idOperacion)
        {
            return obStockMvtDAO.selectResumeByOperation(idOperacion);
        }

        /// <summary>
        /// Saves stock changes for lstMercancia and returns true once every line is committed. A
        /// non-"0" id_operacion also links each line's last movement row to that operation.
        /// blAlmacen picks the reason id on every movement row, and strIdSeller is passed through
        /// to CStock.
        /// </summary>
        public Boolean guardar(string id_operacion = "0", Boolean blAlmacen = false, int tipoGestion = 0, String strOtroAlmacen = "0", string strIdSeller = "0")
        {
            try
            {
                // Everything in the loop runs after iniciarTransaccion, so a failure on any line
                // rolls back the lines already written in this call.
                abrirConexion(false, false);
                iniciarTransaccion();
                foreach (LineaTicket oLinea in lstMercancia)
                {
                    // A fresh DTO per line keeps Id_stock_mvt and the other fields from one line
                    // out of the next.
                    obStockMvtDTO = new ps_stock_mvtDTO();
                    if (aumentar == true)
                    {
                        // Zero or positive units go to sumarStock and negative units go to
                        // restarStock. In both cases the absolute value is passed, so the
                        // direction comes from the method chosen, not from the sign.
                        if (Tools.ConvertToDecimal(oLinea.StrUnidades) >= 0)
                        {
                            obStock.sumarStock(oLinea.StrIdProducto, (Math.Abs(Tools.ConvertToDecimal(oLinea.StrUnidades))), oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."), strIdSeller);
                        }
                        else
                        {
                            obStock.restarStock(oLinea.StrIdProducto, (Math.Abs(Tools.ConvertToDecimal(oLinea.StrUnidades))), oLinea.StrIdCombinacion, oLinea.StrProducto, "FIFO", strIdSeller);
                        }

                        // The reason id depends only on blAlmacen. Withdrawals below use a
                        // different pair of ids for the same flag.
                        if (blAlmacen == true)
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "7";
                        }
                        else
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "1";
                        }
                        // The raw unit string is stored, so a negative entry keeps its minus sign
                        // in Physical_quantity while Sign stays "1".
                        obStockMvtDTO.Physical_quantity = oLinea.StrUnidades;
                        // ToString follows the current culture, so a comma decimal separator is
                        // swapped for a dot to keep the value valid in SQL. For example 12,5
                        // becomes 12.5. The same conversion is applied to every price and quantity
                        // below.
                        obStockMvtDTO.Price_te = oLinea.DblPrecioSinIva.ToString().Replace(",", ".");
                        obStockMvtDTO.Sign = "1";
                        // The lot is looked up after the stock call above, so a lot that
                        // sumarStock has just created can be found. StrProducto is passed where
                        // actualizar passes id_warehouse, and it is also stored in Last_wa.
                        obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                        obStockMvtDTO.Last_wa = oLinea.StrProducto;
                        obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                        // The insert's return value becomes the movement id, which the association
                        // insert at the end of the line reads.
                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                        {
                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                        }
                        else
                        {
                            // When no lot is found, restarStock is called with zero units before
                            // the lookup is repeated. Both outcomes of the retry insert the
                            // movement row.
                            obStock.restarStock(oLinea.StrIdProducto, 0, oLinea.StrIdCombinacion, oLinea.StrProducto, "FIFO", strIdSeller);
                            obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                            }
                            else
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                            }
                        }
                    }
                    else
                    {
                        // The lots are walked with the absolute value. A line with negative units
                        // gives stock back (restarStock below adds it), so its movements keep the
                        // negative sign.
                        decimal intUnidadesDescontar = Math.Abs(Tools.ConvertToDecimal(oLinea.StrUnidades));
                        decimal dcmSigno = Math.Sign(Tools.ConvertToDecimal(oLinea.StrUnidades));

                        // This local shadows the obStockMvtDAO field for the rest of the branch,
                        // so lot selection and movement inserts here use a new DAO instance.
                        ps_stock_mvtDAO obStockMvtDAO = new ps_stock_mvtDAO();
                        ps_productDAO obProductoDAO = new ps_productDAO();
                        ps_stockDAO obSotckDAO = new ps_stockDAO();

                        DataTable dtbLotesValidosMovimiento = new DataTable();
                        DataTable dtbLoteValido = new DataTable();
                        String strTabla = Settings.Default.strBDPrefix;
                        // Both checks are plain string comparisons. The two values are exclusive,
                        // so at most one query runs.
                        if (strGestion == "FIFO")
                        {
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(true, oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto);
                        }
                        if (strGestion == "LIFO")
                        {
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(false, oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto);
                        }
                        // pRow indexes the lot table in the chosen order. It only moves forward:
                        // it advances past a lot once that lot is used up or has no quantity.
                        int pRow = 0;
                        // Each pass either finishes the line on one lot, records a partial draw
                        // and moves on, skips an empty lot, or stops. For example, 10 units
                        // against lots of 4, 0 and 8 give movements of 4 and 6, with the empty lot
                        // skipped.
                        while (intUnidadesDescontar > 0)
                        {
                            // If no lots exist, the remaining units are set to zero so the loop
                            // ends without a movement row. The restarStock call after the loop
                            // still runs with the line's full quantity.
                            if (dtbLotesValidosMovimiento.Rows.Count > 0)
                            {
                                // The condition lets one pass run with pRow equal to the row
                                // count. On that pass id_stock stays 0, and lot 0 is looked up.
                                if (pRow <= dtbLotesValidosMovimiento.Rows.Count)
                                {
                                    int id_stock = 0;
                                    // This guard keeps the id read inside the table. The price
                                    // reads further down index the same row without such a guard.
                                    if (pRow < dtbLotesValidosMovimiento.Rows.Count)
                                    {
                                        id_stock = Convert.ToInt32(dtbLotesValidosMovimiento.Rows[pRow]["id_stock"]);
                                    }
                                    dtbLoteValido = obSotckDAO.select(id_stock.ToString());

                                    decimal dcmPhysicalQuantity = 0.0M;
                                    if (dtbLoteValido.Rows.Count > 0)
                                    {
                                        dcmPhysicalQuantity = Tools.ConvertToDecimal(dtbLoteValido.Rows[0]["physical_quantity"]);
                                    }
                                    decimal dcmUsableQuantity = 0.0M;
                                    if (dtbLoteValido.Rows.Count > 0)
                                    {
                                        dcmUsableQuantity = Tools.ConvertToDecimal(dtbLoteValido.Rows[0]["usable_quantity"]);
                                    }

                                    // The lot quantity is re-read from the stock table for each
                                    // lot instead of taken from the movement query, so the
                                    // comparison uses the lot's current physical_quantity.
                                    if (dcmPhysicalQuantity >= intUnidadesDescontar)
                                    {
                                        if (blAlmacen == true)
                                        {
                                            obStockMvtDTO.Id_stock_mvt_reason = "6";
                                        }
                                        else
                                        {
                                            obStockMvtDTO.Id_stock_mvt_reason = "2";
                                        }
                                        // The lot covers everything left, so the whole remainder
                                        // is logged with the line's sign. For example, with 6 left
                                        // and sign -1 the value is -6.
                                        obStockMvtDTO.Physical_quantity = (dcmSigno * intUnidadesDescontar).ToString().Replace(",", ".");
                                        // The price comes from the selected movement row, not from
                                        // the line, so each movement carries the cost of the lot
                                        // it draws from.
                                        obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                        obStockMvtDTO.Sign = "-1";
                                        obStockMvtDTO.Id_stock = id_stock.ToString();
                                        // Withdrawal movements store "0" in Last_wa, while entries
                                        // store the line's warehouse value there.
                                        obStockMvtDTO.Last_wa = "0";
                                        obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                        obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                        obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                        obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                        // Id_stock here is the text of an int, so it is never
                                        // empty. The fallback lookup only matters if that
                                        // assignment changes.
                                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                        {
                                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                        }
                                        else
                                        {
                                            obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                            }
                                        }
                                        // Setting the remainder to zero ends the loop after this
                                        // lot, without moving pRow.
                                        intUnidadesDescontar = 0;
                                    }
                                    else
                                    {
                                        // A partly covering lot is drained completely: its full
                                        // physical quantity is logged and subtracted from the
                                        // remainder. Lots with zero or negative quantity are
                                        // skipped without a movement row.
                                        if (dcmPhysicalQuantity > 0)
                                        {
                                            if (blAlmacen == true)
                                            {
                                                obStockMvtDTO.Id_stock_mvt_reason = "6";
                                            }
                                            else
                                            {
                                                obStockMvtDTO.Id_stock_mvt_reason = "2";
                                            }
                                            obStockMvtDTO.Physical_quantity = (dcmSigno * dcmPhysicalQuantity).ToString().Replace(",", ".");
                                            obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                            obStockMvtDTO.Sign = "-1";
                                            obStockMvtDTO.Id_stock = id_stock.ToString();
                                            obStockMvtDTO.Last_wa = "0";
                                            obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                            obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                            obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                            obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                            }
                                            else
                                            {
                                                obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                                                if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                                {
                                                    obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                                }
                                            }
                                            // For example, with 10 left and a lot of 4, the
                                            // remainder becomes 6 and the next lot is read.
                                            intUnidadesDescontar = intUnidadesDescontar - dcmPhysicalQuantity;
                                            pRow = pRow + 1;
                                            continue;
                                        }
                                        else
                                        {
                                            // Skipping an empty lot also runs on the pass where
                                            // pRow equals the row count. With no lot 0 that lands
                                            // beyond the count, so the next pass breaks.
                                            pRow = pRow + 1;
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached once pRow is past the row count. Units still left
                                    // have no movement row, though restarStock below is still
                                    // given the line's full quantity.
                                    break;
                                }
                            }
                            else
                            {
                                // pRow is advanced here too, but the loop ends anyway because the
                                // remainder is now zero.
                                intUnidadesDescontar = 0;
                                pRow = pRow + 1;
                                continue;
                            }
                        }

                        // Settings.Default.strDefaultWarehouse holds the line's StrProducto only
                        // around this restarStock call and is then restored. If restarStock
                        // throws, the restore is skipped and the changed value stays in the
                        // settings object.
                        string oldWarehouse = Settings.Default.strDefaultWarehouse;
                        Settings.Default.strDefaultWarehouse = oLinea.StrProducto;
                        // Unlike the entry branch, the signed unit value is passed here rather
                        // than its absolute value.
                        obStock.restarStock(oLinea.StrIdProducto, Tools.ConvertToDecimal(oLinea.StrUnidades), oLinea.StrIdCombinacion, oLinea.StrProducto, "FIFO", strIdSeller);
                        Settings.Default.strDefaultWarehouse = oldWarehouse;
                    }
                    // "0" means no operation, so no association is written. Otherwise one
                    // association row is written per line, linking only the last movement id of
                    // that line, even when several lots were drawn from.
                    if (id_operacion != "0")
                    {
                        // Only id_operacion goes through escaparValor before it is concatenated
                        // into the statement. The table name takes the configured prefix.
                        ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "in_warehouse_movement_associations` (id_warehouse_master_movement,id_stock_movement) VALUES ('" + escaparValor(id_operacion) + "','" + this.obStockMvtDTO.Id_stock_mvt + "')", true);
                    }
                }
                // The commit comes after all lines are done, so a batch is stored whole or not at
                // all.
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback undoes the inserts of every line in this call. The error reaches
                // the user only as a message box, and the caller only sees false.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Does the same as guardar but over lstLineasMercancia, whose lines carry typed fields.
        /// Stock is changed through the line-based sumarStockNew and restarStockNew where CStock
        /// accepts the whole line, and the same FIFO/LIFO withdrawal loop and operation association
        /// apply.
        /// </summary>
        public Boolean actualizar(string id_operacion = "0", Boolean blAlmacen = false, int tipoGestion = 0, String strOtroAlmacen = "0", string strIdSeller = "0")
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                foreach (LineaMercancia oLinea in lstLineasMercancia)
                {
                    obStockMvtDTO = new ps_stock_mvtDTO();
                    if (aumentar == true)
                    {
                        // Zero or positive quantities go to sumarStockNew with the whole line.
                        // Negative ones go to restarStock with the absolute quantity and the
                        // line's own warehouse id.
                        if (Tools.ConvertToDecimal(oLinea.product_quantity) >= 0)
                        {
                            obStock.sumarStockNew(oLinea, strIdSeller);
                        }
                        else
                        {
                            obStock.restarStock(oLinea.id_product, (Math.Abs(oLinea.product_quantity)), oLinea.id_product_attribute, oLinea.id_warehouse, "FIFO", strIdSeller);
                        }

                        if (blAlmacen == true)
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "7";
                        }
                        else
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "1";
                        }
                        // product_quantity is stored with its sign, so negative entries keep a
                        // minus in Physical_quantity while Sign is "1".
                        obStockMvtDTO.Physical_quantity = oLinea.product_quantity.ToString().Replace(",", ".");
                        obStockMvtDTO.Price_te = oLinea.price_te.ToString().Replace(",", ".");
                        obStockMvtDTO.Sign = "1";
                        // The lot is found by product, attribute, warehouse and price. Last_wa
                        // gets the same warehouse id on the next line.
                        obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse, oLinea.price_te.ToString().Replace(",", "."));
                        obStockMvtDTO.Last_wa = oLinea.id_warehouse;
                        obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                        {
                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                        }
                        else
                        {
                            // Unlike guardar, the retry here runs the same lookup again with no
                            // zero-unit restarStock call in between. Both outcomes still insert
                            // the row.
                            obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse, oLinea.price_te.ToString().Replace(",", "."));
                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                            }
                            else
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                            }
                        }
                    }
                    else
                    {
                        // The lot walk uses the absolute quantity, and dcmSigno restores the sign
                        // on each logged amount. A line of -5 against a lot of 8 logs -5.
                        decimal intUnidadesDescontar = Math.Abs(oLinea.product_quantity);
                        decimal dcmSigno = Math.Sign(oLinea.product_quantity);

                        ps_stock_mvtDAO obStockMvtDAO = new ps_stock_mvtDAO();
                        ps_productDAO obProductoDAO = new ps_productDAO();
                        ps_stockDAO obSotckDAO = new ps_stockDAO();

                        DataTable dtbLotesValidosMovimiento = new DataTable();
                        DataTable dtbLoteValido = new DataTable();
                        String strTabla = Settings.Default.strBDPrefix;
                        if (strGestion == "FIFO")
                        {
                            // Lots are selected by the line's own warehouse id instead of a string
                            // field standing in for it.
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(true, oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse);
                        }
                        if (strGestion == "LIFO")
                        {
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(false, oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse);
                        }
                        int pRow = 0;
                        // The loop follows the same steps as in guardar. It stops when the
                        // remainder reaches zero, when there are no lots, or once pRow passes the
                        // row count.
                        while (intUnidadesDescontar > 0)
                        {
                            if (dtbLotesValidosMovimiento.Rows.Count > 0)
                            {
                                if (pRow <= dtbLotesValidosMovimiento.Rows.Count)
                                {
                                    int id_stock = 0;
                                    if (pRow < dtbLotesValidosMovimiento.Rows.Count)
                                    {
                                        id_stock = Convert.ToInt32(dtbLotesValidosMovimiento.Rows[pRow]["id_stock"]);
                                    }
                                    dtbLoteValido = obSotckDAO.select(id_stock.ToString());

                                    decimal dcmPhysicalQuantity = 0.0M;
                                    if (dtbLoteValido.Rows.Count > 0)
                                    {
                                        dcmPhysicalQuantity = Tools.ConvertToDecimal(dtbLoteValido.Rows[0]["physical_quantity"]);
                                    }
                                    decimal dcmUsableQuantity = 0.0M;
                                    if (dtbLoteValido.Rows.Count > 0)
                                    {
                                        dcmUsableQuantity = Tools.ConvertToDecimal(dtbLoteValido.Rows[0]["usable_quantity"]);
                                    }

                                    if (dcmPhysicalQuantity >= intUnidadesDescontar)
                                    {
                                        if (blAlmacen == true)
                                        {
                                            obStockMvtDTO.Id_stock_mvt_reason = "6";
                                        }
                                        else
                                        {
                                            obStockMvtDTO.Id_stock_mvt_reason = "2";
                                        }
                                        // For example, with 3 units left, sign +1 and a lot
                                        // holding 8, one movement of 3 is logged at that lot's
                                        // price and the loop ends.
                                        obStockMvtDTO.Physical_quantity = (dcmSigno * intUnidadesDescontar).ToString().Replace(",", ".");
                                        obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                        obStockMvtDTO.Sign = "-1";
                                        obStockMvtDTO.Id_stock = id_stock.ToString();
                                        obStockMvtDTO.Last_wa = "0";
                                        obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                        obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                        obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                        obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                        {
                                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                        }
                                        else
                                        {
                                            obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse, oLinea.price_te.ToString().Replace(",", "."));
                                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                            }
                                        }

                                        intUnidadesDescontar = 0;
                                    }
                                    else
                                    {
                                        if (dcmPhysicalQuantity > 0)
                                        {
                                            if (blAlmacen == true)
                                            {
                                                obStockMvtDTO.Id_stock_mvt_reason = "6";
                                            }
                                            else
                                            {
                                                obStockMvtDTO.Id_stock_mvt_reason = "2";
                                            }
                                            obStockMvtDTO.Physical_quantity = (dcmSigno * dcmPhysicalQuantity).ToString().Replace(",", ".");
                                            obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                            obStockMvtDTO.Sign = "-1";
                                            obStockMvtDTO.Id_stock = id_stock.ToString();
                                            obStockMvtDTO.Last_wa = "0";
                                            obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                            obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                            obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                            obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                            }
                                            else
                                            {
                                                obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.id_product, oLinea.id_product_attribute, oLinea.id_warehouse, oLinea.price_te.ToString().Replace(",", "."));
                                                if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                                {
                                                    obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                                }
                                            }

                                            intUnidadesDescontar = intUnidadesDescontar - dcmPhysicalQuantity;
                                            pRow = pRow + 1;
                                            continue;
                                        }
                                        else
                                        {
                                            pRow = pRow + 1;
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                intUnidadesDescontar = 0;
                                pRow = pRow + 1;
                                continue;
                            }
                        }

                        // The stock subtraction is done once per line after all lot movements are
                        // logged. The default warehouse setting is not swapped here, unlike in
                        // guardar.
                        obStock.restarStockNew(oLinea, "FIFO", strIdSeller);
                    }

                    // The association uses the Id_stock_mvt of the last insert for this line, so a
                    // line drawn from several lots links one movement.
                    if (id_operacion != "0")
                    {
                        ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "in_warehouse_movement_associations` (id_warehouse_master_movement,id_stock_movement) VALUES ('" + escaparValor(id_operacion) + "','" + this.obStockMvtDTO.Id_stock_mvt + "')", true);
                    }
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Loads an initial batch from lstMercancia. There is no operation association and no
        /// seller, and units are whole numbers. An empty seller string is passed wherever CStock
        /// takes one.
        /// </summary>
        public Boolean guardarInicial(Boolean blAlmacen = false, int tipoGestion = 0, String strOtroAlmacen = "0")
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                foreach (LineaTicket oLinea in lstMercancia)
                {
                    obStockMvtDTO = new ps_stock_mvtDTO();
                    if (aumentar == true)
                    {
                        // Convert.ToInt32 on the unit string throws on fractional or non-numeric
                        // text such as 2.5. The catch then rolls back the whole batch.
                        obStock.sumarStockInicial(oLinea.StrIdProducto, Convert.ToInt32(oLinea.StrUnidades), oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));

                        if (blAlmacen == true)
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "7";
                        }
                        else
                        {
                            obStockMvtDTO.Id_stock_mvt_reason = "1";
                        }
                        // The unit text is stored as given, so the stored quantity matches the
                        // integer passed to sumarStockInicial.
                        obStockMvtDTO.Physical_quantity = oLinea.StrUnidades;
                        obStockMvtDTO.Price_te = oLinea.DblPrecioSinIva.ToString().Replace(",", ".");
                        obStockMvtDTO.Sign = "1";
                        obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                        obStockMvtDTO.Last_wa = oLinea.StrProducto;
                        obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                        obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                        {
                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                        }
                        else
                        {
                            // As in guardar, a missing lot triggers a zero-unit restarStock and a
                            // second lookup. Here the movement is inserted only if the second
                            // lookup finds a lot.
                            obStock.restarStock(oLinea.StrIdProducto, 0, oLinea.StrIdCombinacion, oLinea.StrProducto, "FIFO", "");
                            obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                            if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                            }
                        }
                    }
                    else
                    {
                        // Units are taken as a signed int with no absolute value, so zero or
                        // negative units skip the loop entirely and go straight to the restarStock
                        // call after it.
                        int intUnidadesDescontar = Convert.ToInt32(oLinea.StrUnidades);

                        ps_stock_mvtDAO obStockMvtDAO = new ps_stock_mvtDAO();
                        ps_productDAO obProductoDAO = new ps_productDAO();
                        ps_stockDAO obSotckDAO = new ps_stockDAO();

                        DataTable dtbLotesValidosMovimiento = new DataTable();
                        DataTable dtbLoteValido = new DataTable();
                        String strTabla = Settings.Default.strBDPrefix;
                        if (strGestion == "FIFO")
                        {
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(true, oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto);
                        }
                        if (strGestion == "LIFO")
                        {
                            dtbLotesValidosMovimiento = obStockMvtDAO.selectForMovement(false, oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto);
                        }
                        int pRow = 0;
                        // This loop has no checks for an empty table or for the row count. The
                        // selected lots must hold enough quantity to cover the units; otherwise
                        // Rows[pRow] throws once the lots run out, and the whole batch is rolled
                        // back.
                        while (intUnidadesDescontar > 0)
                        {
                            // The lot row from the stock table must exist too, because Rows[0] is
                            // read below without checking the count.
                            int id_stock = Convert.ToInt32(dtbLotesValidosMovimiento.Rows[pRow]["id_stock"]);
                            dtbLoteValido = obSotckDAO.select(id_stock.ToString());

                            int intPhysicalQuantity = Convert.ToInt32(dtbLoteValido.Rows[0]["physical_quantity"]);
                            int intPhysicalUsableQuantity = Convert.ToInt32(dtbLoteValido.Rows[0]["usable_quantity"]);

                            // A single lot covering the remainder logs the remainder and ends the
                            // loop. For example, 7 units against lots of 5 and 9 log 5, then 2.
                            if (intPhysicalQuantity >= intUnidadesDescontar)
                            {
                                if (blAlmacen == true)
                                {
                                    obStockMvtDTO.Id_stock_mvt_reason = "6";
                                }
                                else
                                {
                                    obStockMvtDTO.Id_stock_mvt_reason = "2";
                                }
                                obStockMvtDTO.Physical_quantity = intUnidadesDescontar.ToString().Replace(",", ".");
                                obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                obStockMvtDTO.Sign = "-1";
                                obStockMvtDTO.Id_stock = id_stock.ToString();
                                obStockMvtDTO.Last_wa = "0";
                                obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                {
                                    obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                }
                                else
                                {
                                    obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                                    if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                    {
                                        obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                    }
                                }

                                intUnidadesDescontar = 0;
                            }
                            else
                            {
                                if (intPhysicalQuantity > 0)
                                {
                                    if (blAlmacen == true)
                                    {
                                        obStockMvtDTO.Id_stock_mvt_reason = "6";
                                    }
                                    else
                                    {
                                        obStockMvtDTO.Id_stock_mvt_reason = "2";
                                    }
                                    // Quantities here are ints, so the decimal separator swap has
                                    // nothing to change.
                                    obStockMvtDTO.Physical_quantity = intPhysicalQuantity.ToString().Replace(",", ".");
                                    obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtbLotesValidosMovimiento.Rows[pRow]["price_te"]).ToString().Replace(",", ".");
                                    obStockMvtDTO.Sign = "-1";
                                    obStockMvtDTO.Id_stock = id_stock.ToString();
                                    obStockMvtDTO.Last_wa = "0";
                                    obStockMvtDTO.Id_employee = Settings.Default.strIdEmpleado;
                                    obStockMvtDTO.Employee_firstname = Settings.Default.strNombreEmpleado;
                                    obStockMvtDTO.Employee_lastname = Settings.Default.strNombreEmpleado;
                                    obStockMvtDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                                    if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                    {
                                        obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                    }
                                    else
                                    {
                                        obStockMvtDTO.Id_stock = obStock.getIdStock(oLinea.StrIdProducto, oLinea.StrIdCombinacion, oLinea.StrProducto, oLinea.DblPrecioSinIva.ToString().Replace(",", "."));
                                        if (!string.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                        {
                                            obStockMvtDTO.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(obStockMvtDTO), true).ToString();
                                        }
                                    }

                                    // The remainder shrinks by the whole lot, and pRow moves to
                                    // the next lot in FIFO or LIFO order.
                                    intUnidadesDescontar = intUnidadesDescontar - intPhysicalQuantity;
                                    pRow = pRow + 1;
                                    continue;
                                }
                                else
                                {
                                    pRow = pRow + 1;
                                    continue;
                                }
                            }
                        }

                        // The default warehouse setting is swapped around the stock subtraction
                        // and restored afterwards, as in guardar. A failure inside restarStock
                        // skips the restore.
                        string oldWarehouse = Settings.Default.strDefaultWarehouse;
                        Settings.Default.strDefaultWarehouse = oLinea.StrProducto;
                        obStock.restarStock(oLinea.StrIdProducto, Tools.ConvertToDecimal(oLinea.StrUnidades), oLinea.StrIdCombinacion, oLinea.StrProducto, "FIFO", "");
                        Settings.Default.strDefaultWarehouse = oldWarehouse;
                    }
                }
                // The commit comes only after every line, so an exception on any line leaves none
                // of the batch stored.
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
