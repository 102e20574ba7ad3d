/*
 * Reads, inserts and updates page view counters stored per page, shop and date range in the
 * prefixed page_viewed table. Every method except escapar opens a connection through Accesobd and
 * closes it in finally. Failures are shown in a message box and returned as null for reads or
 * false for writes. Writes run inside a transaction that is rolled back when the command throws.
 * All values are escaped into quoted SQL literals.
 */
using System;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    class ps_page_viewedDAO :Accesobd

    {
                  
         
        /// <summary>
        /// Returns every counter row, or null after showing the error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "page_viewed;", true);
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

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // The single-row lookup uses id_page, while update also matches id_shop and
                // id_date_range. Any other key columns are never checked here.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "page_viewed WHERE id_page = '" + escapar(strId) + "' ;", true);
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
        /// All five columns come from the DTO, including counter, so the caller sets the starting
        /// count. Nothing here checks for an existing row with the same page, shop and range.
        /// </summary>
        public bool insert(ps_page_viewedDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "page_viewed` (`id_page`,`id_shop_group`,`id_shop`,`id_date_range`,`counter`) VALUES('" + escapar(obNuevo.Id_page) + "','" + escapar(obNuevo.Id_shop_group) + "','" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_date_range) + "','" + escapar(obNuevo.Counter) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool update(ps_page_viewedDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The row is matched on id_page, id_shop and id_date_range, and the other columns are
                // overwritten, so the DTO must carry the current values of fields it does not mean to
                // change. A missing row still commits and reports true.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "page_viewed` set `id_shop_group`='" + escapar(obActualizar.Id_shop_group) + "', `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_date_range`='" + escapar(obActualizar.Id_date_range) + "', `counter`='" + escapar(obActualizar.Counter) + "'  where `id_page`= '" + escapar(obActualizar.Id_page) + "' and `id_shop`= '" + escapar(obActualizar.Id_shop) + "' and `id_date_range`= '" + escapar(obActualizar.Id_date_range) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Values of any type are first turned into text with Convert.ToString, with null becoming
        /// '', and then escaped.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
