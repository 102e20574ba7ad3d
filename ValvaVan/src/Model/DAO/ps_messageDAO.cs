/*
 * Reads the prefixed message table by message id or by order id, and builds insert and update text
 * for it. The select methods open a connection, run one query, and close it in finally. On error
 * they show a message box and return null. insert and update only return SQL strings, which a
 * caller must execute.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_messageDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "message" + ";");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // Matches the escaped id against id_message, giving at most the row with that key.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "message" + " WHERE " + "id_message" + " = '" + escapar(strId) + "' ;");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Filters on id_order instead of id_message, so it returns every message attached to one
        /// order; an order with none gives an empty table.
        /// </summary>
        public DataTable selectByOrder(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "message" + " WHERE " + "id_order" + " = '" + escapar(strId) + "' ;");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //------Insert------
        public string insert(ps_messageDTO obNuevo)
        {
            // Only the message text is escaped. Isprivate fills the column named private, and the
            // ids and date are quoted as written.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "message" + "` (`id_cart`,`id_customer`,`id_employee`,`id_order`,`message`,`private`,`date_add`) VALUES('" + obNuevo.Id_cart + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_employee + "','" + obNuevo.Id_order + "','" + escapar(obNuevo.Message) + "','" + obNuevo.Isprivate + "','" + obNuevo.Date_add + "');";
        }

        //------Update------
        public string update(ps_messageDTO obActualizar)
        {
            // Overwrites all columns, including id_order and date_add, of the row matching
            // Id_message.
            return "Update `" + Settings.Default.strBDPrefix + "message" + "` set `id_cart`='" + obActualizar.Id_cart + "', `id_customer`='" + obActualizar.Id_customer + "', `id_employee`='" + obActualizar.Id_employee + "', `id_order`='" + obActualizar.Id_order + "', `message`='" + escapar(obActualizar.Message) + "', `private`='" + obActualizar.Isprivate + "', `date_add`='" + obActualizar.Date_add + "'  where `id_message`= '" + obActualizar.Id_message + "';";
        }

        /// <summary>
        /// Doubles backslashes, then escapes single quotes; null returns null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
