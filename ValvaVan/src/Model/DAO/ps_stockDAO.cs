/*
 * Reads and writes warehouse stock rows in the prefixed stock table: it fetches single rows,
 * per-price quantities and summed quantities per product, combination, warehouse or shop, and it
 * builds or runs insert, update and delete statements. A stock row is identified by product,
 * combination (id_product_attribute, 0 for a product without combinations), warehouse and unit
 * price price_te, so several rows can exist for one product in one warehouse. Nearly every read
 * opens a connection inherited from Accesobd, runs the query, reports any exception in a message
 * box, returns null and closes the connection in finally. The methods ending in Online use the
 * inherited online open and query calls instead.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Every method shares the inherited connection, so a read must finish before another starts. A
    /// null return means the query failed and the user has already been shown the message, while a
    /// query that finds nothing returns a table with no rows.
    /// </summary>
    class ps_stockDAO : Accesobd
    {
        /// <summary>
        /// Reads the table prefix once, when the object is built, and only updateStock and getStock
        /// use this copy. The other methods read the setting on every call, so a prefix changed at
        /// run time reaches them but not these two.
        /// </summary>
        private string ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;

        //Se obtiene la tabla completa
        public DataTable select() 
        {
            // The finally block runs after the query result is taken, so the connection is closed
            // before the caller receives the table, and it is also closed when the query throws.
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
           
        }

        //Se obtiene una fila
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // The id is compared as a quoted string, so a value such as "15" matches the
                // numeric column id_stock 15 through MySQL's type conversion.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE id_stock = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Looks up the same single row as select(strId) through the online connection calls, yet
        /// the finally block closes it with the same cerrarConexion used by the local methods.
        /// </summary>
        public DataTable selectOnline(string strId)
        {
            try
            {
                abrirConexionOnline();
                return ejecutarConsultaOnline("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE id_stock = '" + strId + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Totals stock per product and combination across every warehouse linked in warehouse_shop
        /// to the configured shop, with s1 holding usable and s2 physical quantity. For example, 4
        /// units in warehouse 1 and 6 in warehouse 2 give s1 = 10. The s.* columns are taken from
        /// one row of each group, so warehouse, price and id fields are not totals.
        /// </summary>
        public DataTable selectGroupedStock()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT s.*, sum(s.usable_quantity) as s1, sum(s.physical_quantity) as s2 from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock s INNER JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop ws ON (ws.id_warehouse = s.id_warehouse AND ws.id_shop = " + ValvaVan.Properties.Settings.Default.intIdShop.ToString() + ") GROUP BY s.id_product, s.id_product_attribute", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Within one warehouse it collapses the rows that differ only by price_te. For example,
        /// rows at prices 10 and 12 holding 3 and 5 usable units give uQuantity 8. The warehouse id
        /// is placed in the SQL unquoted, so it must be a number.
        /// </summary>
        public DataTable selectStockResume(string strWarehouse)
        {
            try
            {
                abrirConexion(false, false);
                string query = "SELECT sum(s.physical_quantity) as pQuantity, sum(s.usable_quantity) as uQuantity, s.* FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock s WHERE id_warehouse = "+strWarehouse+" GROUP BY id_product, id_product_attribute";

                return ejecutarConsulta(query, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Builds the stock summary list for one warehouse with a display name and capped to a row
        /// count. The names come from product_lang in the configured language, and combination
        /// names come from attribute_lang.
        /// </summary>
        public DataTable selectStockResumeNew(string strWarehouse, string registros)
        {
            try
            {
                abrirConexion(false, false);

                //Obtenemos la tienda del producto
                string shop = null;
                // When the program is not working across all shops, names come from the configured
                // shop. Otherwise the first shop returned by the shop table supplies them, so each
                // product gets one name row instead of one per shop.
                if (!ValvaVan.View.Tools.allShops())
                {
                    shop = " AND pl.id_shop = " +ValvaVan.Properties.Settings.Default.intIdShop;
                }
                else
                {
                    shop = " AND pl.id_shop = " + ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_shop from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "shop limit 1");
                }


                // The IFNULL calls keep CONCAT from returning NULL when a part is missing, so a
                // product without combinations is named "Name - " rather than getting an empty
                // name.
                string query = "SELECT id_product,t1.id_product_attribute,CONCAT(IFNULL(name1,\"\"), ' - ', IFNULL(name2,\"\")) as nombre,pQuantity, uQuantity, ean13, reference from ";
                // Subquery t1 totals physical and usable quantity per product and combination in
                // the warehouse, so rows that differ only by price are merged. The inner join to
                // product_lang drops products that have no name in the chosen language and shop.
                query += "((SELECT s.id_product, s.id_product_attribute, pl.name as name1, sum(s.physical_quantity) as pQuantity, sum(s.usable_quantity) as uQuantity, s.ean13, s.reference FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock s INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` pl ON(s.id_product = pl.id_product AND pl.id_lang = "+ ValvaVan.Properties.Settings.Default.strIdLang + shop +") WHERE id_warehouse = " + strWarehouse + " GROUP BY id_product, id_product_attribute) t1 ";
                query += "LEFT JOIN(Select pac.id_product_attribute, GROUP_CONCAT(IFNULL(al.name, ''), '') as name2 from `"+ ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` pac LEFT JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` al ON(al.id_attribute = pac.id_attribute AND al.id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + ") group by id_product_attribute) t2 ON t1.id_product_attribute = t2.id_product_attribute)"+ (registros == "Todos"? "" : " LIMIT " + registros);
                return ejecutarConsulta(query, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Returns every stock row, at every price, for one product and combination in one
        /// warehouse. All three ids are placed in the SQL unquoted, so they must be numeric
        /// strings.
        /// </summary>
        public DataTable selectStockResumeById(string strIdProducto, string strIdCombinacion, string strWarehouse)
        {
            try
            {
                abrirConexion(false, false);
                string query = "SELECT * FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE id_warehouse = " + strWarehouse + " and id_product = "+strIdProducto+" and id_product_attribute = "+strIdCombinacion;

                return ejecutarConsulta(query, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Returns the usable quantity of a product and combination, either from the database or by
        /// filtering a caller-supplied view of already-loaded stock. Warehouse "0" means every
        /// warehouse. The database path returns one row with a quantity column, or no rows when
        /// nothing matches. The cache path returns all columns of the matching rows without summing
        /// them, so callers must read the result according to which path they used.
        /// </summary>
        public DataTable selectStock(string strIdProducto, string strIdCombinacion, string strIdWarehouse, DataView cacheStock = null, string price_te = "0", bool grouped = false)
        {
            DataTable result = new DataTable();
            try
            {
                // The connection is opened only when there is no cache, and the finally block
                // checks the same condition, so every open is matched by one close.
                if (cacheStock == null)
                {
                    abrirConexion(false, false);
                    if (strIdWarehouse != "0")
                    {
                        // Without grouping, only the row at the given unit price counts. The
                        // price's decimal comma becomes a point so SQL reads it as a number, so
                        // "12,50" becomes 12.50. With the default "0", only rows priced at zero
                        // match.
                        if (!grouped)
                        {
                            result = ejecutarConsulta("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' AND `price_te` = "+price_te.Replace(",",".")+" GROUP BY id_product, id_product_attribute;", true);
                        }

                        // Grouped mode ignores price_te and totals every price row of the product
                        // in that warehouse, so 3 units at 10 and 5 at 12 give quantity 8.
                        if (grouped)
                        {
                            result = ejecutarConsulta("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' GROUP BY id_product, id_product_attribute;", true);
                        }
                    }
                    else
                    {
                        // With warehouse "0" the sum covers every warehouse in the table. It
                        // neither filters by shop nor by price, so grouped and price_te have no
                        // effect here.
                        result = ejecutarConsulta("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' GROUP BY id_product, id_product_attribute;", true);
                    }
                }

                else //El stock ya ha sido cargado en cache
                {
                    if (strIdWarehouse != "0")
                    {
                        // Setting RowFilter changes the caller's view, and the filter stays in
                        // place after this method returns. ToTable then copies only the rows that
                        // pass the filter into a new table.
                        cacheStock.RowFilter = "`id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "'";
                        result.TableName = "atributos";
                        result = cacheStock.ToTable();
                    }
                    else
                    {
                        // Without a warehouse, the filter keeps every cached row for the product
                        // and combination across all warehouses and prices.
                        cacheStock.RowFilter = "`id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "'";
                        result.TableName = "atributos";
                        result = cacheStock.ToTable();
                    }

                }
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // When a cache was passed, no connection was opened, so none is closed.
                if (cacheStock == null)
                {
                    cerrarConexion();
                }
            }
        }

        /// <summary>
        /// Applies the same branching as selectStock through the online query calls: the warehouse
        /// and grouping rules and the cache filtering are the same. The cache path never touches a
        /// connection, and the finally block closes only when the online connection was opened.
        /// </summary>
        public DataTable selectStockOnline(string strIdProducto, string strIdCombinacion, string strIdWarehouse, DataView cacheStock = null, string price_te = "0", bool grouped = false)
        {
            DataTable result = new DataTable();
            try
            {
                if (cacheStock == null)
                {
                    abrirConexionOnline();
                    if (strIdWarehouse != "0")
                    {
                        if (!grouped)
                        {
                            // The decimal comma in the price becomes a point so the value can sit
                            // unquoted in the SQL.
                            result = ejecutarConsultaOnline("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' AND `price_te` = " + price_te.Replace(",", ".") + " GROUP BY id_product, id_product_attribute;");
                        }
                        
                        if (grouped)
                        {
                            result = ejecutarConsultaOnline("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' GROUP BY id_product, id_product_attribute;");
                        }
                    }
                    else
                    {
                        result = ejecutarConsultaOnline("SELECT sum(`usable_quantity`) as quantity from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' GROUP BY id_product, id_product_attribute;");
                    }
                }

                else //El stock ya ha sido cargado en cache
                {
                    if (strIdWarehouse != "0")
                    {
                        cacheStock.RowFilter = "`id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "'";
                        result.TableName = "atributos";
                        result = cacheStock.ToTable();
                    }
                    else
                    {
                        cacheStock.RowFilter = "`id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "'";
                        result.TableName = "atributos";
                        result = cacheStock.ToTable();
                    }

                }
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                if (cacheStock == null)
                {
                    cerrarConexion();
                }
            }
        }

        /// <summary>
        /// Finds the id of the stock row matching product, combination, warehouse and exact unit
        /// price. Because of LIMIT 1 the table holds at most one row, and an empty table means no
        /// row exists for that price yet.
        /// </summary>
        public DataTable selectIdStock(string strIdProducto, string strIdCombinacion, string strIdWarehouse, string price_te)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT `id_stock` from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' and `price_te` = " + price_te.Replace(",", ".") + " LIMIT 1;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Performs the same id lookup as selectIdStock through the online calls, then closes with
        /// the shared cerrarConexion.
        /// </summary>
        public DataTable selectIdStockOnline(string strIdProducto, string strIdCombinacion, string strIdWarehouse, string price_te)
        {
            try
            {
                abrirConexionOnline();
                return ejecutarConsultaOnline("SELECT `id_stock` from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` = '" + strIdWarehouse + "' and `price_te` = " + price_te.Replace(",", ".") + " LIMIT 1;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectPedidoProveedorStockMinimo(string stridSupplier, string strIdShop, string strIdWarehouse, bool todosProductos = false)
        {
            // A warehouse of "0" means no warehouse was chosen, so no stock join is added.
            bool blAlmacen = strIdWarehouse == "0" ? false : true;

            try
            {
                abrirConexion(false, false);

                //Añadimos el stock_maximo y el stock_minimo
                string query = "SELECT p.id_product, IFNULL(pa.id_product_attribute, 0) as id_product_attribute,\tIFNULL(sc.stock_minimo, \"\") as 'stock_minimo', IFNULL(sc.stock_maximo, \"\") as 'stock_maximo' ";
                query += "FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_shop p ";
                query += "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute pa ON (p.id_product = pa.id_product) ";
                query += "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_shop pas ON (pa.id_product_attribute = pas.id_product_attribute and pas.id_shop = '" + strIdShop+ "') ";
                query += "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination pac ON(pac.id_product_attribute = pas.id_product_attribute) ";
                query += "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "innova_stock_control sc ON(sc.id_product_attribute = pas.id_product_attribute and sc.id_shop = '" + strIdShop+"') ";
                // The inner join drops every product or combination that has no product_supplier
                // entry for this supplier. Simple products must be registered with combination 0.
                query += "INNER JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_supplier sup ON(sup.id_product = p.id_product and sup.id_product_attribute = (IFNULL(pas.id_product_attribute, 0))  and sup.id_supplier = '" + stridSupplier + "') ";

                if (blAlmacen) //Añadimos el almacen si se ha seleccionado uno
                {
                    // The inner join keeps only pairs that have at least one stock row in the
                    // chosen warehouse. Several price rows are folded back to one by the GROUP BY
                    // below.
                    query += "INNER JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock s ON(s.id_product = p.id_product and s.id_product_attribute = (IFNULL(pas.id_product_attribute, 0)) and s.id_warehouse = '"+strIdWarehouse+"') ";
                }

                if (todosProductos)
                {
                    query += "where  p.id_shop = '" + strIdShop + "' ";
                }
                else
                {
                    // Pairs with no stock-control row get "" from IFNULL, so this condition
                    // removes them along with pairs that lack one of the two limits.
                    query += "where stock_minimo <> \"\" and stock_maximo <> \"\" and p.id_shop = '" + strIdShop + "' ";
                }
                
                // Grouping on the product and the combination from product_attribute_combination
                // removes the duplicates the joins create. Without it, a combination with three
                // attributes would appear three times.
                query += "GROUP BY p.id_product,pac.id_product_attribute ";
                query += "order by p.id_product";

                return ejecutarConsulta(query, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        //Inserción directamente en la base de datos
        public bool insertDirectly(ps_stockDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                // The statement text comes from insert below. Failures are reported in a message
                // box and turned into false instead of being thrown.
                ejecutarComando(insert(obNuevo), true);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        //Obtenemos la cadena con la consulta de inserción SQL
        public string insert(ps_stockDTO obNuevo)
        {
            // Only builds the statement. Every value, including quantities and price, is written
            // as a quoted string, and the price's decimal comma becomes a point, so "9,95" is
            // stored as 9.95. id_stock is left out, so the database must assign it.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` "
                    + "(`id_warehouse`,`id_product`,`id_product_attribute`,`reference`,`ean13`,`upc`,`physical_quantity`,`usable_quantity`,`price_te`) "
                + "VALUES "
                   + "('" + obNuevo.Id_warehouse    + "','"
                          + obNuevo.Id_product  + "','"
                          + obNuevo.Id_product_attribute+"','"
                          + obNuevo.Reference+ "','"
                          + obNuevo.Ean13+ "','"
                          + obNuevo.Upc+ "','"
                          + obNuevo.Physical_quantity+ "','"
                          + obNuevo.Usable_quantity+ "','"
                          + obNuevo.Price_te.Replace(",", ".") + "');";

        }

        //Obtenemos la cadena con la consulta de actualización
        public string update(ps_stockDTO obActualizar)
        {
            // Only builds the statement. It rewrites every column of the row whose id_stock
            // matches, and LIMIT 1 ensures at most one row changes even if the id were not unique.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` "
                   + "set `id_warehouse`='" + obActualizar.Id_warehouse
                   + "', `id_product`='" + obActualizar.Id_product 
                   + "', `id_product_attribute`='" + obActualizar.Id_product_attribute
                   + "', `reference`='" + obActualizar.Reference
                   + "', `ean13`='" + obActualizar.Ean13
                   + "', `upc`='" + obActualizar.Upc
                   + "', `physical_quantity`='" + obActualizar.Physical_quantity
                   + "', `usable_quantity`='" + obActualizar.Usable_quantity
                   + "', `price_te`='" + obActualizar.Price_te.Replace(",", ".") 
                     + "'  where `id_stock`= '" + obActualizar.Id_stock+"' LIMIT 1;";
        }

        //Creamos la consulta de borrado
        public string delete(ps_stockDTO obActualizar)
        {
            // Only builds the statement. Price is not part of the match, so it removes every price
            // row of the product and combination in that warehouse.
            return "Delete from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` "
                 + "where  `id_warehouse`='" + obActualizar.Id_warehouse
                        + "' and `id_product`='" + obActualizar.Id_product
                        + "' and `id_product_attribute`='" + obActualizar.Id_product_attribute+"';";
        }



        /// <summary>
        /// Sets both quantities on the single stock row matching product, warehouse, combination
        /// and unit price, then calls checkStock for the configured shop. A null price is treated
        /// as 0. Unlike the select methods, this method neither opens nor closes a connection
        /// itself.
        /// </summary>
        public void updateStock(ps_stockDTO obActualizar)
        {
            string price_te = obActualizar.Price_te == null ? "0" : obActualizar.Price_te.Replace(",", ".");
            ejecutarComando( "Update `" + ps_ + "stock` set  "
                    + "`physical_quantity`='" + obActualizar.Physical_quantity
                    + "', `usable_quantity`='" + obActualizar.Usable_quantity
                   + "' where `id_product`= '" + obActualizar.Id_product
                   + "' AND `id_warehouse`='" + obActualizar.Id_warehouse
                   + "' AND `id_product_attribute`='" + obActualizar.Id_product_attribute
                           + "' AND `price_te` = "+price_te.Replace(",",".")+" LIMIT 1;", true);

            // Runs only after the update statement has executed without throwing. A failing update
            // throws before this line is reached.
            checkStock(obActualizar.Id_product, obActualizar.Id_product_attribute, Properties.Settings.Default.intIdShop, obActualizar.Id_warehouse, false);
        }

        public void update_by_id_stock(ValvaVan.Model.Object.ps_stockDTO obActualizar)
        {
            // Updates only the two quantity columns of the row with the given id_stock, and leaves
            // warehouse, product and price untouched. Like updateStock, it does not open or close
            // a connection itself.
            string query = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` set  "
                    + "`physical_quantity`='" + obActualizar.Physical_quantity
                    + "', `usable_quantity`='" + obActualizar.Usable_quantity
                    + "' where `id_stock`= '" + obActualizar.Id_stock
                    + "' LIMIT 1;";

            ejecutarComando(query, true);
        }

        public void checkStock(string id_product, string id_attribute, int id_shop, string id_warehouse, bool blTpv = false)
        {
        }

        public void checkStock(ValvaVan.Model.Object.ps_order_detailDTONew obActualizar, bool blTpv)
        {
        }

        /// <summary>
        /// Reads the stock_available row of a product and combination for a shop. When that shop's
        /// group shares stock (Share_stock "1"), the filter switches from the shop to its group.
        /// For example, shop 2 in shared group 1 turns "id_shop=2" into "id_shop_group=1".
        /// </summary>
        public ps_stockDTO getStock(string id_product, string id_attribute, int id_shop)
        {
            ps_shop_groupDAO dao = new ps_shop_groupDAO();

            string query = string.Format("id_shop={0}", id_shop);
            // The code assumes getbyidShop returns an object, because nu is dereferenced on the
            // next line without a null check.
            ps_shop_groupDTO nu = dao.getbyidShop(id_shop);

            if (nu.Share_stock == "1")
            {
                query = "id_shop_group=" + nu.Id_shop_group;
            }

            return ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_stockDTO>("SELECT * from "+ps_ + "stock_available where id_product=" + id_product + " and id_product_attribute = " + id_attribute+" and "+ query+"");
        }

        public DataTable checkRow(string strIdProducto, string strIdWarehouse, string strIdProductAttribute)
        {
            try
            {
                abrirConexion(false, false);
                // Returns every stock row, at every price, for the product, combination and
                // warehouse. The combination id is inserted unquoted, so it must be numeric.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = " + strIdProductAttribute + " AND `id_warehouse` = '" + strIdWarehouse + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable sumatorioCantidadAlmacen(string strIdProducto, string strIdWarehouse)
        {
            try
            {
                abrirConexion(false, false);
                // Adds up the usable and physical quantities of all combinations of the product in
                // one warehouse. Rows with combination 0 are skipped, so a product without
                // combinations gives NULL sums. The two result columns have no alias, so callers
                // must read them by position.
                return ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> 0 AND `id_warehouse` = '" + strIdWarehouse + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Totals a product's usable and physical stock over the non-deleted warehouses linked to a
        /// shop. A shop of "0" means the configured shop. The result is one row with two unnamed
        /// columns, read by position.
        /// </summary>
        public DataTable sumatorioCantidadTotal(string strIdProducto, string strIdCombinacion, string strIdShop = "0")
        {
            if(strIdShop == "0" )
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }

            DataTable stProd;
            try
            {
                abrirConexion(false, false);
                // Any non-zero combination sums the rows of all the product's combinations, not
                // just the one passed, because the filter is id_product_attribute <> 0. For
                // example, sizes S and M holding 2 and 3 give 5 whichever of them was asked for.
                if (strIdCombinacion != "0")
                {
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> 0 AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + ");", true);
                }
                else //Si no tiene atributos, no delvemos aquellas que sí lo tienen también
                {
                    // For a product without combinations, only combination 0 rows count. This
                    // keeps the base row of a product that also has combinations from adding to
                    // the total.
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "'AND `id_product_attribute` = 0  AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B WHERE A.`deleted` = 0 AND A.`id_warehouse` = B.`id_warehouse` AND B.`id_shop`= " + strIdShop + ");", true);
                }

                return stProd;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs the same two totals as sumatorioCantidadTotal through the online query calls, with
        /// the same shop default of "0" meaning the configured shop. It then closes with the shared
        /// cerrarConexion.
        /// </summary>
        public DataTable sumatorioCantidadTotalOnline(string strIdProducto, string strIdCombinacion, string strIdShop = "0")
        {
            if (strIdShop == "0")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }

            DataTable stProd;
            try
            {
                abrirConexionOnline();
                if (strIdCombinacion != "0")
                {
                    stProd = ejecutarConsultaOnline("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> 0 AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + ");");
                }
                else //Si no tiene atributos, no delvemos aquellas que sí lo tienen también
                {
                    stProd = ejecutarConsultaOnline("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "'AND `id_product_attribute` = 0  AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B WHERE A.`deleted` = 0 AND A.`id_warehouse` = B.`id_warehouse` AND B.`id_shop`= " + strIdShop + ");");
                }
                
                return stProd;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Works like sumatorioCantidadTotal but returns one row per warehouse instead of a single
        /// total. Here the configured shop is used when the shop argument is the empty string
        /// rather than "0". The rows carry only the two sums, not the warehouse id, so their order
        /// is the only link to a warehouse.
        /// </summary>
        public DataTable sumatorioCantidadTotalDesglosado(string strIdProducto, string strIdCombinacion, string strIdWwarehouse, string strIdShop = "")
        {
            if (strIdShop == "")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }
            DataTable stProd;
            try
            {
                abrirConexion(false, false);
                if (strIdCombinacion != "0")
                {
                    // Grouping by warehouse, product and combination yields one row per warehouse
                    // and combination. As in the total, any non-zero combination includes all of
                    // the product's combinations.
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> 0 AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + ") GROUP BY id_warehouse, id_product, id_product_attribute;", true);
                }
                else
                {
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "'AND `id_product_attribute` = 0  AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B WHERE A.`deleted` = 0 AND A.`id_warehouse` = B.`id_warehouse` AND B.`id_shop`= " + strIdShop + ") GROUP BY id_warehouse, id_product, id_product_attribute;", true);
                }

                return stProd;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Narrows the breakdown to a single warehouse, which must also be linked to the shop and
        /// not deleted. A non-zero combination matches only that exact combination. The warehouse
        /// id is inserted unquoted, so it must be numeric.
        /// </summary>
        public DataTable sumatorioCantidadTotalDesglosadoPorAlmacen(string strIdProducto, string strIdCombinacion, string strIdWwarehouse, string strIdShop = "")
        {
            if (strIdShop == "")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }

            DataTable stProd;
            try
            {
                abrirConexion(false, false);
                if (strIdCombinacion != "0")
                {
                    // Because the combination filter is exact, the grouping leaves at most one
                    // row. An unlinked or deleted warehouse gives an empty table.
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '" + strIdCombinacion + "' AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + " AND B.`id_warehouse`= "+ strIdWwarehouse + ") GROUP BY id_warehouse, id_product, id_product_attribute;", true);
                }
                else
                {
                    stProd = ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "'AND `id_product_attribute` = 0  AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A, `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B WHERE A.`deleted` = 0 AND A.`id_warehouse` = B.`id_warehouse` AND B.`id_shop`= " + strIdShop + " AND B.`id_warehouse`= " + strIdWwarehouse+") GROUP BY id_warehouse, id_product, id_product_attribute;", true);
                }

                return stProd;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Totals one exact combination, or the base row when given 0, across the shop's
        /// non-deleted warehouses. A shop of "0" means the configured shop. Because there is no
        /// GROUP BY, the result is always one row, holding NULLs when nothing matches.
        /// </summary>
        public DataTable sumatorioCantidadTotalCombinacion(string strIdProducto, string strIdCombinacion, string strIdShop = "0")
        {
            if (strIdShop == "0")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }

            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` =" + strIdCombinacion + " AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON A.`id_warehouse` = B.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + ");", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs the same exact-combination total through the online query calls and closes with the
        /// shared cerrarConexion. The combination id is inserted unquoted, so it must be numeric.
        /// </summary>
        public DataTable sumatorioCantidadTotalCombinacionOnline(string strIdProducto, string strIdCombinacion, string strIdShop = "0")
        {
            if (strIdShop == "0")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }

            try
            {
                abrirConexionOnline();
                return ejecutarConsultaOnline("SELECT SUM(`usable_quantity`),SUM(`physical_quantity`) from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` =" + strIdCombinacion + " AND `id_warehouse` in (SELECT A.`id_warehouse` from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON A.`id_warehouse` = B.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShop + ");");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
