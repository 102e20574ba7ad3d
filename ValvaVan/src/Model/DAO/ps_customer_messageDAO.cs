/*
 * Handles customer messages, which are grouped into threads in the prefixed customer_message and
 * customer_thread tables. insert, update and delete return SQL text for the caller to run. The
 * select methods open a connection, query, and close in finally, returning null after showing any
 * error. The free-text fields message, file_name, ip_address and user_agent are passed through
 * SqlTexto.Escapar before quoting, while ids, dates and flags are inserted as they are.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    internal class ps_customer_messageDAO : Accesobd
    {
        /// <summary>
        /// Returns two statements joined by a semicolon: first the thread's messages, then the
        /// thread row itself. The messages are removed before the thread they belong to.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "customer_message` WHERE `id_customer_thread` = '" + strId + "';DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "customer_thread` WHERE `id_customer_thread` = '" + strId + "'";
        }

        public string insert(ps_customer_messageDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "customer_message` (`id_customer_thread`,`id_employee`,`message`,`file_name`,`ip_address`,`user_agent`,`date_add`,`private`,`read`) VALUES('" + obNuevo.Id_customer_thread + "','" + obNuevo.Id_employee + "','" + SqlTexto.Escapar(obNuevo.Message) + "','" + SqlTexto.Escapar(obNuevo.File_name) + "','" + SqlTexto.Escapar(obNuevo.Ip_address) + "','" + SqlTexto.Escapar(obNuevo.User_agent) + "','" + obNuevo.Date_add + "','" + obNuevo.Isprivate + "','" + obNuevo.Read + "');";
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_message;", true);
                return tabla;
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
        /// Lists the messages of one thread, newest first. When id_employee is nonzero, the row
        /// joins that employee and shows the employee's full name. When it is 0, the row joins
        /// employee 1 only so that it appears once, and is labelled 'cliente'. file_name comes back
        /// as 1 when an attachment name is present and 0 when it is null or empty.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select A.id_customer_message, IF(A.id_employee,CONCAT(B.firstname,' ',B.lastname),'cliente') as employee, A.date_add, CASE WHEN A.file_name IS NULL OR A.file_name = '' THEN 0 ELSE 1 END as file_name FROM " + Properties.Settings.Default.strBDPrefix + "customer_message as A, " + Properties.Settings.Default.strBDPrefix + "employee as B where IF(A.id_employee,B.id_employee = A.id_employee,B.id_employee = 1) AND A.id_customer_thread = '" + strId + "' ORDER BY A.date_add DESC ;", true);
                return tabla;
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
        /// Returns the text of one message by id_customer_message through
        /// Tools.ejecutaConsultaGenericoCampo. It returns null after showing the error if the call
        /// throws.
        /// </summary>
        public string selectMessage(string strId)
        {
            try
            {
                abrirConexion(false, false);
                string message = Tools.ejecutaConsultaGenericoCampo<string>("select message FROM " + Properties.Settings.Default.strBDPrefix + "customer_message where `id_customer_message` = '" + strId + "';");
                
                return message; 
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
        /// Builds an UPDATE that rewrites every column of the message with the matching
        /// id_customer_message, so the DTO must be fully filled.
        /// </summary>
        public string update(ps_customer_messageDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_message` set `id_customer_thread`='" + obActualizar.Id_customer_thread + "', `id_employee`='" + obActualizar.Id_employee + "', `message`='" + SqlTexto.Escapar(obActualizar.Message) + "', `file_name`='" + SqlTexto.Escapar(obActualizar.File_name) + "', `ip_address`='" + SqlTexto.Escapar(obActualizar.Ip_address) + "', `user_agent`='" + SqlTexto.Escapar(obActualizar.User_agent) + "', `date_add`='" + obActualizar.Date_add + "', `private`='" + obActualizar.Isprivate + "', `read`='" + obActualizar.Read + "'  where `id_customer_message`= '" + obActualizar.Id_customer_message + "';";
        }

        /// <summary>
        /// Marks every message of the thread as read by setting read to '1', whoever sent it.
        /// </summary>
        public string update(string strId)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_message` set  `read`='1'  where `id_customer_thread`= '" + strId + "';";
        }
    }
}
