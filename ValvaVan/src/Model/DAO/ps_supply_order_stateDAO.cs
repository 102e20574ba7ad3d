/*
 * Manages the prefixed supply_order_state table, which holds per-state settings such as
 * delivery_note, editable, receipt_state, pending_receipt, enclosed and color. Reads return a
 * DataTable, or null after showing the error. insert and update run one command in a transaction
 * and report success as a Boolean. The connection is closed in every method's finally block.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supply_order_stateDAO : Accesobd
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
                // Returns every state row. A caller must test for null, which stands for a failed
                // query.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_state;");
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
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order_state WHERE id_supply_order_state = '" + escapar(strId) + "' ;");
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
        public Boolean insert(ps_supply_order_stateDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Writes the six columns without an id, so the database sets the state key. Color
                // is the only escaped value. The other five are concatenated as they convert to
                // text.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supply_order_state` (`delivery_note`,`editable`,`receipt_state`,`pending_receipt`,`enclosed`,`color`) VALUES('" + obNuevo.Delivery_note + "','" + obNuevo.Editable + "','" + obNuevo.Receipt_state + "','" + obNuevo.Pending_receipt + "','" + obNuevo.Enclosed + "','" + escapar(obNuevo.Color) + "');");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // A failure at any step rolls back, shows the exception text and returns false to
                // the caller.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public Boolean update(ps_supply_order_stateDTO obActualizar) 

        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Overwrites all six settings of the state whose id is Id_supply_order_state. The
                // key itself is never changed.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "supply_order_state` set `delivery_note`='" + obActualizar.Delivery_note + "', `editable`='" + obActualizar.Editable + "', `receipt_state`='" + obActualizar.Receipt_state + "', `pending_receipt`='" + obActualizar.Pending_receipt + "', `enclosed`='" + obActualizar.Enclosed + "', `color`='" + escapar(obActualizar.Color) + "'  where `id_supply_order_state`= '" + obActualizar.Id_supply_order_state + "';");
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
                // Closes the connection after both success and failure.
                cerrarConexion();
            }
        }

    }
}
