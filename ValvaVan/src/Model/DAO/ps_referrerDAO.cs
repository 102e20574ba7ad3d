/*
 * Reads and writes rows of the referrer table through the connection and command helpers inherited
 * from Accesobd. The table name is the configured table prefix followed by "referrer". Each method
 * opens the connection, runs one SQL statement and closes the connection in a finally block, so
 * the connection is released whether the call succeeds or fails. The two writes wrap their
 * statement in a transaction that is committed on success and rolled back on any exception. Errors
 * do not reach the caller: they are shown in a message box and returned as null or false.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_referrerDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns every row of the referrer table, or null after showing the error if opening the
        /// connection or running the query throws.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // With a prefix of "ps_", the statement becomes SELECT * from ps_referrer;.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer;", true);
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
        /// Returns the rows whose id_referrer equals strId, compared as a quoted string literal;
        /// null only means an exception was caught.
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
        /// Adds one referrer and returns true once the transaction commits; id_referrer is not in
        /// the column list.
        /// </summary>
        public bool insert(ps_referrerDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Every value, fees and date included, is escaped and written as a quoted string
                // literal, in the same order as the fourteen listed columns.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Passwd) + "','" + SqlTexto.Escapar(obNuevo.Http_referer_regexp) + "','" + SqlTexto.Escapar(obNuevo.Http_referer_like) + "','" + SqlTexto.Escapar(obNuevo.Request_uri_regexp) + "','" + SqlTexto.Escapar(obNuevo.Request_uri_like) + "','" + SqlTexto.Escapar(obNuevo.Http_referer_regexp_not) + "','" + SqlTexto.Escapar(obNuevo.Http_referer_like_not) + "','" + SqlTexto.Escapar(obNuevo.Request_uri_regexp_not) + "','" + SqlTexto.Escapar(obNuevo.Request_uri_like_not) + "','" + SqlTexto.Escapar(obNuevo.Base_fee) + "','" + SqlTexto.Escapar(obNuevo.Percent_fee) + "','" + SqlTexto.Escapar(obNuevo.Click_fee) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // The rollback runs before the message box, so a failed insert is undone before
                // the user sees the error.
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
        /// Overwrites all fourteen data columns of the row matching obActualizar.Id_referrer, so
        /// the caller must fill every field, not only the changed ones.
        /// </summary>
        public bool update(ps_referrerDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // If no row has that id, the statement changes nothing and, unless the helper
                // throws, the method still returns true.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "referrer` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `passwd`='" + SqlTexto.Escapar(obActualizar.Passwd) + "', `http_referer_regexp`='" + SqlTexto.Escapar(obActualizar.Http_referer_regexp) + "', `http_referer_like`='" + SqlTexto.Escapar(obActualizar.Http_referer_like) + "', `request_uri_regexp`='" + SqlTexto.Escapar(obActualizar.Request_uri_regexp) + "', `request_uri_like`='" + SqlTexto.Escapar(obActualizar.Request_uri_like) + "', `http_referer_regexp_not`='" + SqlTexto.Escapar(obActualizar.Http_referer_regexp_not) + "', `http_referer_like_not`='" + SqlTexto.Escapar(obActualizar.Http_referer_like_not) + "', `request_uri_regexp_not`='" + SqlTexto.Escapar(obActualizar.Request_uri_regexp_not) + "', `request_uri_like_not`='" + SqlTexto.Escapar(obActualizar.Request_uri_like_not) + "', `base_fee`='" + SqlTexto.Escapar(obActualizar.Base_fee) + "', `percent_fee`='" + SqlTexto.Escapar(obActualizar.Percent_fee) + "', `click_fee`='" + SqlTexto.Escapar(obActualizar.Click_fee) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add) + "'  where `id_referrer`= '" + SqlTexto.Escapar(obActualizar.Id_referrer) + "';", true);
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
