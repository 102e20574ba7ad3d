/*
 * Reads and writes the status history of orders through the connection and query helpers of
 * BD.Accesobd. Each read opens a connection, runs one query, and closes the connection in finally.
 * On an exception it shows the message and returns null. insert and update return SQL text for the
 * caller to execute, while insertDirectly runs its statement immediately. Table names are built
 * from the strBDPrefix setting plus order_history.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_order_historyDAO:BD.Accesobd
    {
        /// <summary>
        /// Obtiene todo el historial de estados de los pedidos
        /// </summary>
        /// <returns>Tabla del resultado</returns>
        public DataTable select() {

            
            // Errors are reported only through a message box; the null return is the caller's only
            // sign that the query failed.
            try {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_history;", true);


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
        /// Looks up one history entry by its own id_order_history, not by order.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order_history = '" + strId + "' ;", true);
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
        /// Sorting by id_order_history descending puts the highest id first, so callers reading the
        /// first row get the entry with the largest id for that order.
        /// </summary>
        public DataTable selectByIdOrder(string strID)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = '" + strID + "' ORDER BY `id_order_history` DESC;", true);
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
        /// Same query as selectByIdOrder, run on the local connection.
        /// </summary>
        public DataTable selectByIdOrderLocal(string strID)
        {
            try
            {
                abrirConexionLocal(); 
                return ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = '" + strID + "' ORDER BY `id_order_history` DESC;");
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
        /// Devuelve una cadena para insertar
        /// </summary>
        /// <param name="obNuevo"></param>
        /// <returns></returns>
        public string insert(ps_order_historyDTO obNuevo)
        {

  
            // date_add is filled by the database's now() function, so the timestamp comes from the
            // server clock and the DTO's Date_add is ignored.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_history` " +
                           "(`id_employee`,`id_order`,`id_order_state`,`date_add`) VALUES('" + obNuevo.Id_employee + "'," +
                           "'" + obNuevo.Id_order + "'," +
                           "'" + obNuevo.Id_order_state + "'," +
                           "now()" +
                           ");";
        }

        /// <summary>
        /// Runs the same INSERT as insert immediately, again stamping date_add with now().
        /// </summary>
        public void insertDirectly(ps_order_historyDTO obNuevo)
        {

            try
            {
                abrirConexion(false, false);

                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_history` " +
                              "(`id_employee`,`id_order`,`id_order_state`,`date_add`) VALUES('" + obNuevo.Id_employee + "'," +
                              "'" + obNuevo.Id_order + "'," +
                              "'" + obNuevo.Id_order_state + "'," +
                              "now());",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
          
        }
        /// <summary>
        /// Devuelve una cadena para actualizar
        /// </summary>
        /// <param name="obActualizar"></param>
        /// <returns></returns>
        public string update(ps_order_historyDTO obActualizar)
        {
            
            // Unlike the insert paths, date_add is overwritten with the DTO's Date_add value
            // exactly as given, and the row is matched by id_order_history.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "order_history` set `id_employee`='" + obActualizar.Id_employee + "', `id_order`='" + obActualizar.Id_order + "', `id_order_state`='" + obActualizar.Id_order_state + "', `date_add`='" + obActualizar.Date_add + "'  where `id_order_history`= '" + obActualizar.Id_order_history + "';";
        }

        /// <summary>
        /// Devuelve un objeto en funcion de la orden (consulta)
        /// </summary>
        /// <param name="id_order"></param>
        /// <returns></returns>
        public ps_order_historyDTO selectByOrder(String id_order)
        {
            // This method adds no try/catch and does not open or close a connection itself, unlike
            // the other reads here; the query text is passed straight to
            // Tools.ejecutaConsultaGenericoObjeto.
            return Tools.ejecutaConsultaGenericoObjeto<ps_order_historyDTO>("Select * from " + Properties.Settings.Default.strBDPrefix + "order_history where id_order='" + id_order + "'");
        }

    }
}
