/*
 * Reads and writes rows of the referrer table, whose name is the configured strBDPrefix followed
 * by "referrer". Every method opens a connection through the inherited BD.Accesobd helpers and
 * closes it in a finally block, so no call leaves a connection open. Reads hand back a DataTable,
 * or null after showing the error in a message box. Writes run one command inside a transaction:
 * aceptarTransaccion on success, rechazarTransaccion on any exception, with the outcome reported
 * as a bool.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Declares no fields of its own. All connection, query, command and transaction work goes
    /// through the methods inherited from BD.Accesobd.
    /// </summary>
    class ps_referrerDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns every row of the table. If strBDPrefix were "ps_", for example, the statement
        /// would read from ps_referrer.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // The return value is computed before the finally block runs, so ejecutarConsulta
                // fills the table before cerrarConexion closes the connection.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer;", true);
            }
            catch (Exception e)
            {
                // The exception is not rethrown. The user sees its message and the caller receives
                // null, so every caller must check for null before reading rows.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the rows whose id_referrer equals strId. strId is placed between single quotes
        /// in the WHERE clause.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer WHERE id_referrer = '" + strId + "' ;", true);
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
        /// Inserts one referrer built from the DTO. id_referrer is not in the column list, so this
        /// method never sets it. The result is true only after aceptarTransaccion has returned.
        /// </summary>
        public bool insert(ps_referrerDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Each property, including the fees and date_add, is concatenated between single
                // quotes. A null property therefore becomes an empty '' literal.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + obNuevo.Name + "','" + obNuevo.Passwd + "','" + obNuevo.Http_referer_regexp + "','" + obNuevo.Http_referer_like + "','" + obNuevo.Request_uri_regexp + "','" + obNuevo.Request_uri_like + "','" + obNuevo.Http_referer_regexp_not + "','" + obNuevo.Http_referer_like_not + "','" + obNuevo.Request_uri_regexp_not + "','" + obNuevo.Request_uri_like_not + "','" + obNuevo.Base_fee + "','" + obNuevo.Percent_fee + "','" + obNuevo.Click_fee + "','" + obNuevo.Date_add + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the message box, pairing with iniciarTransaccion
                // above on the failure path.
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
        /// Overwrites every column except id_referrer on the row whose id_referrer matches the
        /// DTO's Id_referrer.
        /// </summary>
        public bool update(ps_referrerDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "referrer` set `name`='" + obActualizar.Name + "', `passwd`='" + obActualizar.Passwd + "', `http_referer_regexp`='" + obActualizar.Http_referer_regexp + "', `http_referer_like`='" + obActualizar.Http_referer_like + "', `request_uri_regexp`='" + obActualizar.Request_uri_regexp + "', `request_uri_like`='" + obActualizar.Request_uri_like + "', `http_referer_regexp_not`='" + obActualizar.Http_referer_regexp_not + "', `http_referer_like_not`='" + obActualizar.Http_referer_like_not + "', `request_uri_regexp_not`='" + obActualizar.Request_uri_regexp_not + "', `request_uri_like_not`='" + obActualizar.Request_uri_like_not + "', `base_fee`='" + obActualizar.Base_fee + "', `percent_fee`='" + obActualizar.Percent_fee + "', `click_fee`='" + obActualizar.Click_fee + "', `date_add`='" + obActualizar.Date_add + "'  where `id_referrer`= '" + obActualizar.Id_referrer + "';", true);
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
    }
}
