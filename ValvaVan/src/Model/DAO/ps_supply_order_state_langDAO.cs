/*
 * Handles the per-language names of supply order states, one row for each state and language. The
 * select overloads read with open, query and close steps. They show a message box and return null
 * if an exception occurs. insert and update wrap their single command in a transaction, return
 * true after the commit, and return false after a rollback. A finally block closes the connection
 * in every method.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supply_order_state_langDAO : Accesobd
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
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_state_lang;");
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
                // Filters only on id_supply_order_state, so a state translated into three
                // languages returns three rows.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_state_lang WHERE id_supply_order_state = '" + escapar(strId) + "' ;");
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
        public Boolean insert(ps_supply_order_state_langDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The caller supplies both key parts, Id_supply_order_state and Id_lang. Only Name
                // is escaped before it goes into the literal.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supply_order_state_lang` (`id_supply_order_state`,`id_lang`,`name`) VALUES('" + obNuevo.Id_supply_order_state + "','" + obNuevo.Id_lang + "','" + escapar(obNuevo.Name) + "');");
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

        public Boolean update(ps_supply_order_state_langDTO obActualizar) 

        {
            try
            {
                abrirConexion();
                // The transaction starts after the connection is opened and before the UPDATE
                // runs.
                iniciarTransaccion();
                // The WHERE clause uses id_supply_order_state and id_lang, so only the row of
                // that state in this language receives the name.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "supply_order_state_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + escapar(obActualizar.Name) + "'  where `id_supply_order_state`= '" + obActualizar.Id_supply_order_state + "' and `id_lang`= '" + obActualizar.Id_lang + "';");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // This runs after the rollback, so the message appears once the row is already
                // back to its previous state.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                // Closes the connection whether the update committed or rolled back.
                cerrarConexion();
            }
        }

    }
}
