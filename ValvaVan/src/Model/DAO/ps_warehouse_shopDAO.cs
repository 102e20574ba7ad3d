/*
 * Reads and builds statements for the warehouse_shop link table, whose rows pair an id_shop with
 * an id_warehouse. The read methods open a connection from the Accesobd base, run one query and
 * close the connection in finally. On an exception they show it in a message box and return null.
 * insert, update and delete never touch the database; they return SQL text for the caller to run.
 * Every value goes through escapar and is quoted, and the table name is the configured strBDPrefix
 * followed by the table's own name.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_warehouse_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                // The query runs before the finally block closes the connection, because the
                // return value is evaluated first.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_shop;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // A warehouse linked to several shops comes back as one row per shop.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_shop WHERE id_warehouse = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectWarehouse(string strId)
        {
            try
            {
                abrirConexion();
                // Runs the same query as select(String).
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_shop WHERE id_warehouse = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectWarehouseOnline(string strId)
        {
            try
            {
                abrirConexionOnline();
                // The join adds each shop's id_shop_group from the shop table to the link columns.
                // It goes through the online connection and query methods rather than the ones the
                // other reads use.
                return ejecutarConsultaOnline("SELECT a.*,b.id_shop_group from " + Settings.Default.strBDPrefix + "warehouse_shop a inner join " + Settings.Default.strBDPrefix + "shop b on b.id_shop = a.id_shop WHERE a.id_warehouse = '" + escapar(strId) + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public String insert(ps_warehouse_shopDTO obNuevo)
        {
            // Returns the statement only; nothing is written until the caller executes it.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "warehouse_shop` (`id_shop`,`id_warehouse`) VALUES('" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_warehouse) + "');";
        }

        public String update(ps_warehouse_shopDTO obActualizar)
        {
            // Rows are matched by id_shop, so every link of that shop is pointed at the given
            // warehouse.
            return "Update `" + Settings.Default.strBDPrefix + "warehouse_shop` set `id_warehouse`='" + escapar(obActualizar.Id_warehouse) + "'  where `id_shop`= '" + escapar(obActualizar.Id_shop) + "';";
        }

        public String delete(String strId)
        {
            // Removes every shop link of the warehouse at once, not a single pair.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "warehouse_shop` where `id_warehouse`= '" + escapar(strId) + "';";
        }

        public List<string> selectTiendasAsociadasAlmacen(String strId)
        {

            List<string> tiendasAlmacen = new List<string>();
            try
            {
                abrirConexion();
                // Each row adds its id_shop as text. A warehouse with no links yields an empty
                // list; a failure part way yields null, never a partial list.
                foreach (System.Data.DataRow row in ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_shop WHERE id_warehouse = '" + escapar(strId) + "' ;", true).Rows)
                {
                    tiendasAlmacen.Add(row["id_shop"].ToString());                    
                }
                return tiendasAlmacen;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and EscapeString backslash-escapes
        /// quotes and similar characters. The result can then sit inside the single quotes the
        /// statements put around it; for example, it's becomes it\'s.
        /// </summary>
        private static String escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
