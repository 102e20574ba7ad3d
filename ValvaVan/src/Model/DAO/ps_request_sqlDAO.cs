/*
 * Stores named SQL statements as text in the request_sql table and reads them back. Every method
 * opens a connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or
 * null after a message box. Writes run one command between iniciarTransaccion and
 * aceptarTransaccion, calling rechazarTransaccion and returning false on any exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_request_sqlDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every stored statement. Nothing in the returned sql column is executed
                // here.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "request_sql;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the row whose id_request_sql equals strId, quoted in the WHERE clause.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "request_sql WHERE id_request_sql = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// id_request_sql is not written. Only the name and the statement text are written.
        /// </summary>
        public bool insert(ps_request_sqlDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Both Name and Sql go through SqlTexto.Escapar, so the statement is stored as a
                // quoted string literal rather than run.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "request_sql` (`name`,`sql`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Sql) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Replaces name and sql on the row matched by Id_request_sql.
        /// </summary>
        public bool update(ps_request_sqlDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The same escaping is applied as on insert, so stored and updated texts are
                // treated alike.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "request_sql` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `sql`='" + SqlTexto.Escapar(obActualizar.Sql) + "'  where `id_request_sql`= '" + obActualizar.Id_request_sql + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion pairs with iniciarTransaccion before the message box and
                // false.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
