/*
 * Stores and reads product serial numbers in the prefixed in_serials table, where each row is tied
 * to a product, a combination and optionally an order. The read methods open a connection, run one
 * query, close it in finally, and on an error show the message and return null. insert and update
 * only build statement text. actualizaSeries and guardarNumerosSeriePorPedido walk a DataTable,
 * choose insert or update for each row, join the statements into one batch and run it in a single
 * call. The stock and name queries join in_serials or stock_available with the language tables,
 * using the configured prefix and language id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_in_serialsDAO : Accesobd
    {

        /// <summary>
        /// This is a plain CREATE TABLE with no IF NOT EXISTS. id_serial auto-increments and every
        /// other column is nullable, so insert can leave id_serial out.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "in_serials` (`id_serial` int(10) unsigned NOT NULL AUTO_INCREMENT,`id_product` int(10) unsigned DEFAULT NULL,`id_product_attribute` int(10) unsigned DEFAULT NULL, `serial_number` varchar(100) DEFAULT NULL,`id_order` int(10) unsigned DEFAULT NULL,PRIMARY KEY (`id_serial`))COLLATE='utf8_general_ci';";

        /// <summary>
        /// Check if the table exists or not
        /// </summary>
        /// <returns>bool, if exists return true</returns>
        public bool exist()
        {
            try
            {
                abrirConexion(false, false);

                // Looks the table up in information_schema by its prefixed name within the
                // configured schema strBD; any row found means the table exists. A query error
                // shows the message and reports false, the same result as a missing table.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials' and TABLE_SCHEMA='" + global::ValvaVan.Properties.Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Creates the table in the database
        /// </summary>
        /// <returns>bool, if no exception return true</returns>
        public bool create()
        {
            try
            {

                abrirConexion(false, false);


                // The statement has no IF NOT EXISTS, so running it when the table already exists
                // raises an error, which is shown and returned as false. Call exist first.
                ejecutarComando(strCrearTabla, true);


                return true;


            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Select items for id_product
        /// </summary>
        /// <param name="id_product">id_product</param>
        /// <returns>DataTable</returns>
        public DataTable selectByIdProduct(string id_product)
        {
            try
            {

                abrirConexion(false, false);

                // The id is escaped and quoted; a null id is sent as an empty string instead of
                // throwing.
                return ejecutarConsulta("SELECT * from " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials where id_product = '" + MySqlHelper.EscapeString(id_product ?? "") + "';", true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Select items for id_product with the product and combination name
        /// </summary>
        /// <param name="id_product">id_product</param>
        /// <returns>DataTable</returns>
        public DataTable selectByIdProductConNombre(string id_product)
        {
            try
            {

                abrirConexion(false, false);

                // Builds a display name for each row. Combination 0 keeps only the product name.
                // Any other combination gives the product name, ' - ', then name2. name2 joins
                // each attribute name plus a trailing space with MySQL's default comma, so a shirt
                // with Red and XL gives 'Shirt - Red ,XL ', in no fixed attribute order. An
                // id_order of 0 is shown as an empty string.
                string strSql = "SELECT id_serial,id_product,t1.id_product_attribute,IF(t1.id_product_attribute = 0,name1,CONCAT(IFNULL(name1,''), ' - ', IFNULL(name2,''))) as name,IF(id_order = 0,'',id_order) as id_order,serial_number ";

                strSql += "from ((Select s.*, pl.name as name1 ";
                // t1 holds the product's serial rows with the product name in the configured
                // language. The LEFT JOIN keeps serials that have no name row in that language,
                // and name1 is then NULL.
                strSql += "from " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials s LEFT JOIN `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` pl ON(s.id_product = pl.id_product AND pl.id_lang = " + global::ValvaVan.Properties.Settings.Default.strIdLang + ") where s.id_product = '" + MySqlHelper.EscapeString(id_product ?? "") + "') t1 ";
                // t2 gives one name2 for each combination, built from all of its attribute names.
                // The outer LEFT JOIN keeps serials whose combination has no attribute rows.
                strSql += "LEFT JOIN(Select pac.id_product_attribute, GROUP_CONCAT(IFNULL(al.name, ''), ' ') as name2 from `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` pac ";
                strSql += "LEFT JOIN `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` al ON(al.id_attribute = pac.id_attribute AND al.id_lang = " + global::ValvaVan.Properties.Settings.Default.strIdLang + ") group by id_product_attribute) t2 ON t1.id_product_attribute = t2.id_product_attribute) order by id_product_attribute";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Select item for serial_number
        /// </summary>
        /// <param name="serial_number">serial_number</param>
        /// <returns>DataTable</returns>
        public DataTable selectBySerialNumber(string serial_number)
        {
                        try
            {

                abrirConexion(false, false);

                // Matches serial_number exactly. Several rows can come back, because the only key
                // on the table is id_serial.
                return ejecutarConsulta("SELECT * from " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials where serial_number = '" + MySqlHelper.EscapeString(serial_number ?? "") + "';", true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Counts the free serial numbers of each combination of a product
        /// </summary>
        /// <param name="id_product">id_product</param>
        /// <returns>DataTable</returns>
        public DataTable stockByCombinationConSerial(string id_product)
        {
            try
            {

                abrirConexion(false, false);
                // Starts from product_attribute so every combination of the product appears. A
                // combination with no free serial gets 0, because COUNT(id_serial) ignores the
                // NULLs of unmatched rows. A serial counts as free when id_order is NULL or equals
                // ''. MySQL compares '' as the number 0, so an id_order of 0 also counts as free.
                // Example: combination 12 with serials for orders NULL, 0 and 57 gives stock 2.
                string strSql = "select pa.id_product, pa.id_product_attribute, COUNT(id_serial) AS stock from " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute pa left join " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials pis ON(pa.id_product_attribute = pis.id_product_attribute and (id_order = '' or isnull(id_order))) where pa.id_product = '" + MySqlHelper.EscapeString(id_product ?? "") + "' group by id_product_attribute order by id_product_attribute";
                return ejecutarConsulta(strSql, true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Gets the available stock of each combination of a product with its name
        /// </summary>
        /// <param name="id_product">id_product</param>
        /// <returns>DataTable</returns>
        public DataTable stockByCombination(string id_product)
        {
                        try
            {
            
                abrirConexion(false, false);
                // Stock here comes from stock_available, not from serials: quantities are summed
                // for each product and combination. The INNER JOIN to product_lang drops rows that
                // have no product name in the configured language. Names follow the same rule as
                // in selectByIdProductConNombre.
                string strSql = "SELECT id_product,t1.id_product_attribute,IF(t1.id_product_attribute = 0,name1,CONCAT(IFNULL(name1,''), ' - ', IFNULL(name2,''))) as name,stock ";
            
                strSql += "from((SELECT s.id_product, s.id_product_attribute, pl.name as name1, sum(s.quantity) as stock ";
                strSql += "FROM " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_available s ";
                strSql += "INNER JOIN `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` pl ON(s.id_product = pl.id_product AND pl.id_lang = " + global::ValvaVan.Properties.Settings.Default.strIdLang + ") where s.id_product = '" + MySqlHelper.EscapeString(id_product ?? "") + "' GROUP BY id_product, id_product_attribute) t1 ";
                strSql += "LEFT JOIN(Select pac.id_product_attribute, GROUP_CONCAT(IFNULL(al.name, ''), ' ') as name2 from `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "product_attribute_combination` pac ";
                strSql += "LEFT JOIN `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "attribute_lang` al ON(al.id_attribute = pac.id_attribute AND al.id_lang = " + global::ValvaVan.Properties.Settings.Default.strIdLang + ") group by id_product_attribute) t2 ON t1.id_product_attribute = t2.id_product_attribute)  order by id_product_attribute";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Gets an SQL query instruction to insert a new serial number
        /// </summary>
        /// <param name="obNuevo">New item</param>
        /// <returns></returns>
        public string insert(ps_in_serialsDTO obNuevo)
        {
            // Returns text only, ending in '; ' so that several statements can be joined into one
            // batch. id_serial is left out so the auto-increment fills it. All four values are
            // escaped and sent as quoted strings, and nulls become empty strings.
            return "INSERT INTO `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials` (`id_product`,`id_product_attribute`,`serial_number`,`id_order`) VALUES('" + MySqlHelper.EscapeString(obNuevo.Id_product ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Id_product_attribute ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Serial_number ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Id_order ?? "") + "'); ";
        }

        /// <summary>
        /// Gets an SQL query instruction to update
        /// </summary>
        /// <param name="obActualizar">Elemento to update</param>
        /// <returns></returns>
        public string update(ps_in_serialsDTO obActualizar)
        {

            // Rewrites every column of the row whose id_serial matches. The text also ends in '; '
            // so it can be batched.
            return "Update `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials` set `id_product`='" + MySqlHelper.EscapeString(obActualizar.Id_product ?? "") + "', `id_product_attribute`='" + MySqlHelper.EscapeString(obActualizar.Id_product_attribute ?? "") + "', `serial_number`='" + MySqlHelper.EscapeString(obActualizar.Serial_number ?? "") + "', `id_order`='" + MySqlHelper.EscapeString(obActualizar.Id_order ?? "") + "' where `id_serial`= '" + MySqlHelper.EscapeString(obActualizar.Id_serial ?? "") + "'; ";
        }

        /// <summary>
        /// Inserts the new serial numbers and updates the existing ones
        /// </summary>
        /// <param name="TablaSeries">Serial numbers</param>
        public void actualizaSeries(DataTable TablaSeries)
        {
            abrirConexion(false, false);
            string strSql = "";

            // Cells are read with ToString, so DBNull becomes an empty string. A row with no
            // id_serial but with a serial number becomes an insert. A row with an id_serial
            // becomes an update, even if its serial number is now blank. A row with neither is
            // skipped. Example: rows (blank, 'A1') and (7, 'B2') yield one INSERT and one UPDATE
            // in the same string.
            foreach (DataRow Registro in TablaSeries.Rows)
            {
                ps_in_serialsDTO obSerialsDTO = new ps_in_serialsDTO();
                obSerialsDTO.Id_serial = Registro["id_serial"].ToString();
                obSerialsDTO.Id_product = Registro["id_product"].ToString();
                obSerialsDTO.Id_product_attribute = Registro["id_product_attribute"].ToString();
                obSerialsDTO.Id_order = Registro["id_order"].ToString();
                obSerialsDTO.Serial_number = Registro["serial_number"].ToString();

                if(obSerialsDTO.Id_serial=="" && obSerialsDTO.Serial_number != "")
                { 
                    strSql += this.insert(obSerialsDTO);

                }
                else if (obSerialsDTO.Id_serial != "")
                {
                    strSql += this.update(obSerialsDTO);
                }

            }

            // All statements go to the database in one ejecutarConsulta call, and an empty batch
            // skips the call. There is no try here, so a failure reaches the caller.
            if (strSql != "")
            {
                ejecutarConsulta(strSql, true);
            }

            cerrarConexion();

        }
        /// <summary>
        /// Saves the serial numbers of the products of an order
        /// </summary>
        /// <param name="idPedido">Order id</param>
        /// <param name="dtbProductosTickets">Products with their serial numbers</param>
        public void guardarNumerosSeriePorPedido(string idPedido, DataTable dtbProductosTickets)
        {

            abrirConexion(false, false);
            string strSql = "";

            foreach (DataRow Registro in dtbProductosTickets.Rows)
            {
                ps_in_serialsDTO obSerialsDTO = new ps_in_serialsDTO();
                obSerialsDTO.Id_serial = Registro["id_serial"].ToString();
                obSerialsDTO.Id_product = Registro["id_product"].ToString();
                // Here the combination comes from the id_product_combination column, and every row
                // gets the given order id in place of any order it had. Rows are inserted, updated
                // or skipped by the same rule as in actualizaSeries.
                obSerialsDTO.Id_product_attribute = Registro["id_product_combination"].ToString();
                obSerialsDTO.Id_order = idPedido;
                obSerialsDTO.Serial_number = Registro["serial_number"].ToString();

                if (obSerialsDTO.Id_serial == "" && obSerialsDTO.Serial_number != "")
                {
                    strSql += this.insert(obSerialsDTO);

                }
                else if (obSerialsDTO.Id_serial != "")
                {
                    strSql += this.update(obSerialsDTO);
                }

            }

            if (strSql != "")
            {
                ejecutarConsulta(strSql, true);
            }

            cerrarConexion();
        }
            public DataTable existeSerial(string serial_number)
        {
            abrirConexion(false, false);

            // Unlike the select methods, this has no try, so a query error reaches the caller
            // instead of a message box.
            DataTable TablaSerials = ejecutarConsulta("select * from `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "in_serials` where serial_number = '" + MySqlHelper.EscapeString(serial_number ?? "") + "';", true);

            cerrarConexion();

            return TablaSerials;
        }

        public void existeConOrden(DataTable obProductosSerials, ps_in_serialsDTO obSerialsDTO)
        {
            abrirConexion(false, false);

            string strSql = "";
            

            ejecutarConsulta(strSql, true);

            cerrarConexion();
        }              

    }
}
