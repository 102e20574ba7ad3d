/*
 * Stores the history entries of supply orders. Each entry names an order, an employee with first
 * and last name, a state id and a date. Reads return a DataTable, or null after a message box.
 * Writes run in a transaction: the commit returns true, and an exception rolls back, shows the
 * message and returns false. Each method opens its own connection and closes it in a finally
 * block.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supply_order_historyDAO : Accesobd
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
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_history;");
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
                // Looks up a single history entry by its own id, not by the supply order it
                // belongs to.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_history WHERE id_supply_order_history = '" + escapar(strId) + "' ;");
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
        /// Opens the connection, starts a transaction, runs the INSERT and commits, in that order.
        /// Any exception in those steps goes to the rollback in the catch block.
        /// </summary>
        public Boolean insert(ps_supply_order_historyDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // id_supply_order_history is not in the column list, so the database sets the new
                // entry's key. The two employee names are the only escaped values.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supply_order_history` (`id_supply_order`,`id_employee`,`employee_lastname`,`employee_firstname`,`id_state`,`date_add`) VALUES('" + obNuevo.Id_supply_order + "','" + obNuevo.Id_employee + "','" + escapar(obNuevo.Employee_lastname) + "','" + escapar(obNuevo.Employee_firstname) + "','" + obNuevo.Id_state + "','" + obNuevo.Date_add + "');");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // The rollback comes before the message box, so nothing half-written remains while
                // the user reads the error.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public Boolean update(ps_supply_order_historyDTO obActualizar) 

        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // All six data columns are overwritten, including id_supply_order, so this can
                // move an entry to another order. The row is matched by Id_supply_order_history.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "supply_order_history` set `id_supply_order`='" + obActualizar.Id_supply_order + "', `id_employee`='" + obActualizar.Id_employee + "', `employee_lastname`='" + escapar(obActualizar.Employee_lastname) + "', `employee_firstname`='" + escapar(obActualizar.Employee_firstname) + "', `id_state`='" + obActualizar.Id_state + "', `date_add`='" + obActualizar.Date_add + "'  where `id_supply_order_history`= '" + obActualizar.Id_supply_order_history + "';");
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

    }
}
