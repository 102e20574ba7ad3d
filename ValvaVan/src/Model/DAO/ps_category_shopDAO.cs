/*
 * Reads the prefixed category_shop table and turns DTOs into INSERT, UPDATE and DELETE statements,
 * which are returned as strings for the caller to run. Both select overloads open a connection
 * through the Accesobd base, run one query and close the connection in finally, even when the
 * query throws. A failure is shown in a message box and yields null. insert first queries the
 * table through Tools for the next position, so the database must be reachable before its SQL text
 * can exist. delete also passes its statement to sincronizarDAO when the embedded setting is on.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_category_shopDAO : Accesobd
    {
        /// <summary>
        /// Read from settings when the instance is created, so a prefix change only affects new
        /// instances; every statement joins it with table_name.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;
        string table_name = "category_shop";

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ps_ + table_name + ";", true);
            }
            catch (Exception ex)
            {
                // The caller gets null rather than an empty table, so it must check for null
                // before using the result.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ps_ + table_name + " WHERE id_category = '" + SqlTexto.Escapar(strId) + "' ;", true);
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
        public string insert(ps_category_shopDTO obNuevo)
        {
            // Position is always recomputed, overwriting any value the DTO carried. With positions
            // 0, 1 and 2 already stored for the category, the new row gets 3.
            obNuevo.Position = get_next_position(obNuevo.Id_category, obNuevo.Id_shop);
            return "INSERT INTO `" + ps_ + table_name + "` (`id_category`,`id_shop`,`position`) " +
				"VALUES(" +
				"'" + obNuevo.Id_category + "'," +
				"'" + obNuevo.Id_shop + "'," +
				"'" + obNuevo.Position + "');";
		}
        public string update(ps_category_shopDTO obActualizar)
        {
            return "Update `" + ps_ + table_name + "` set " +
				"`id_shop`='" + obActualizar.Id_shop + "'," +
				"`position`='" + obActualizar.Position + "' " +
				" where `id_category`= '" + obActualizar.Id_category+ "';";
		}
        public string delete(string strId)
        {
            string sql = "DELETE from " + ps_ + table_name + " WHERE id_category = '" + SqlTexto.Escapar(strId) + "' ;";
            // When the embedded setting is on, the same DELETE text is also handed to
            // sincronizarDAO before it is returned; the statement itself is not run here.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sinDao = new sincronizarDAO();
                sinDao.Inserta_deleteLocal(sql);
            }
            return sql;
        }

        public string get_next_position(string id_category, string id_shop)
        {
            // MAX over no rows is NULL, and NULL+1 stays NULL, so a null result below means the
            // category has no position yet.
            string position = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(`position`)+1 from " + ps_ + table_name + " WHERE id_category = " + id_category + ";");
            if (position == null)
            {
                position = "0";
            }
            return position;
        }

        /// <summary>
        /// True when any row matches category, shop and position together; the three values go into
        /// the SQL without quotes.
        /// </summary>
        private bool exist_position(string id_category, string id_shop, string position)
        {
            var result = Tools.ejecutaConsultaGenericoLista("SELECT `position` from " + ps_ + table_name + " where id_category = " + id_category +" AND id_shop = " + id_shop + " AND `position` = " + position + ";");
            return result.Count > 0;
        }
    }
}
