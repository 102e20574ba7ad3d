/*
 * Maintains the tab_advice table, which pairs a tab id with an advice id. Reads return a
 * DataTable, or null after showing the error. insert and update run in a transaction and return
 * true on commit, or false after a rollback and a message box. Each method opens and then closes
 * its own connection.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_tab_adviceDAO : Accesobd
    {
        private static String escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tab_advice;");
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
        
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // Filters on id_tab, so it returns every advice linked to that tab.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tab_advice WHERE id_tab = '" + escapar(strId) + "' ;");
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
        public Boolean insert(ps_tab_adviceDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Both ids are written as quoted values. No column is escaped, because the row
                // holds only these two ids.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "tab_advice` (`id_tab`,`id_advice`) VALUES('" + obNuevo.Id_tab + "','" + obNuevo.Id_advice + "');");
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

        public Boolean update(ps_tab_adviceDTO obActualizar) 

        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The WHERE clause has only id_tab, so every row of that tab gets the new
                // id_advice. A tab with two links ends up with two identical pairs.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "tab_advice` set `id_advice`='" + obActualizar.Id_advice + "'  where `id_tab`= '" + obActualizar.Id_tab + "';");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Shows the exception text only after the rollback, then returns false.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

    }
}
