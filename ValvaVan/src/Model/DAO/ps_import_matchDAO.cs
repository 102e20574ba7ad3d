/*
 * Reads and writes rows of the prefixed import_match table through the connection and transaction
 * helpers inherited from Accesobd. Each method opens its own connection and closes it in a finally
 * block, so no connection is kept between calls. The select methods return a DataTable, or null
 * after showing the error in a message box. Insert and update run one command inside a transaction
 * and return true after commit, or false after rollback and a message.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for the prefixed import_match table, which stores named column mappings used
    /// when importing.
    /// </summary>
    class ps_import_matchDAO : Accesobd
    {
        /// <summary>
        /// Convert.ToString turns a null value into an empty string, so a missing DTO field is
        /// written as '' rather than SQL NULL; for example, a Skip of 1 becomes the literal '1'.
        /// </summary>
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // The table prefix from settings goes into the SQL unescaped; only DTO values and
                // ids pass through escaping.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "import_match;");
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Callers must test for null before reading rows, since a failed query gives no
                // table.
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
                this.abrirConexion(false, false);
                // A null id is sent as an empty string, so the query still runs instead of
                // throwing.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "import_match WHERE id_import_match = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                return dt;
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
        
        public bool insert(ps_import_matchDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                // The transaction is started only after the connection opens, and it ends with
                // commit or rollback before the finally block closes the connection.
                this.iniciarTransaccion();
                // match is a reserved word in MySQL, so the backquotes around the column name are
                // required.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "import_match` (`name`,`match`,`skip`) VALUES('" + Escapar(obNuevo.Name) + "','" + Escapar(obNuevo.Match) + "','" + Escapar(obNuevo.Skip) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction before the error is shown; the method then
                // returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_import_matchDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The row is found by id_import_match, and name, match and skip are all replaced
                // together.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "import_match` set `name`='" + Escapar(obActualizar.Name) + "', `match`='" + Escapar(obActualizar.Match) + "', `skip`='" + Escapar(obActualizar.Skip) + "'  where `id_import_match`= '" + Escapar(obActualizar.Id_import_match) + "';");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                // False is returned only after the message has been shown, so callers need not
                // report the error again.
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
