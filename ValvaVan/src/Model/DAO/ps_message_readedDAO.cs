/*
 * Reads and writes the message_readed table, whose full name is the prefix in
 * Settings.Default.strBDPrefix followed by "message_readed". Each public method opens a connection
 * with the inherited Accesobd helpers, runs one SQL string, and closes the connection in finally,
 * so no connection stays open between calls. Writes run between iniciarTransaccion and
 * aceptarTransaccion. If anything throws, the transaction is rolled back with rechazarTransaccion,
 * the message is shown in a MessageBox, and the caller gets null or false instead of the
 * exception.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
   internal  class ps_message_readedDAO:Accesobd
    {
        /// <summary>
        /// Returns every row of the table, or null after the error box if the query throws.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "message_readed;", true));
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
        /// Filters on id_message. A null strId becomes an empty string, and EscapeString
        /// backslash-escapes quotes, so a'b is sent as 'a\'b'.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "message_readed WHERE id_message = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Turns any DTO value into text that can sit inside a single-quoted SQL literal. A null
        /// value gives an empty string, so the column receives '' rather than NULL.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_message_readedDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// All three values are sent as quoted string literals, whatever their type in the DTO.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "message_readed` (`id_message`,`id_employee`,`date_add`) VALUES('" + escapar(obNuevo.Id_message) + "','" + escapar(obNuevo.Id_employee) + "','" + escapar(obNuevo.Date_add) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the transaction opened above before the error is shown and false is
                // returned.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_message_readedDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The match is on id_message alone, so every row for that message gets the same id_employee and
// date_add.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "message_readed` set `id_employee`='" + escapar(obActualizar.Id_employee) + "', `date_add`='" + escapar(obActualizar.Date_add) + "'  where `id_message`= '" + escapar(obActualizar.Id_message) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
