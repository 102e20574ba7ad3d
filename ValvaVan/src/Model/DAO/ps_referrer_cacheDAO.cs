/*
 * Maps the referrer_cache table, which pairs an id_connections_source with an id_referrer, to
 * DataTable reads and transactional writes. Each call opens its own connection through the
 * BD.Accesobd base and closes it in finally. Reads report failures in a message box and return
 * null. Writes commit through aceptarTransaccion, call rechazarTransaccion on any exception and
 * return false.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_referrer_cacheDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // The returned table is produced before the finally block closes the connection.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer_cache;", true);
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
        /// Looks rows up by id_connections_source, not by id_referrer. strId is quoted into the
        /// WHERE clause.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer_cache WHERE id_connections_source = '" + strId + "' ;", true);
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
        /// Both columns come from the DTO, so the caller chooses the pairing. Any database error
        /// ends as a message box and false.
        /// </summary>
        public bool insert(ps_referrer_cacheDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Id_connections_source and Id_referrer are each wrapped in single quotes. A null
                // value becomes ''.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "referrer_cache` (`id_connections_source`,`id_referrer`) VALUES('" + obNuevo.Id_connections_source + "','" + obNuevo.Id_referrer + "');", true);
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
        /// id_connections_source is the match key and only id_referrer changes, so every row with
        /// that source is re-pointed to the DTO's Id_referrer.
        /// </summary>
        public bool update(ps_referrer_cacheDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "referrer_cache` set `id_referrer`='" + obActualizar.Id_referrer + "'  where `id_connections_source`= '" + obActualizar.Id_connections_source + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion pairs with iniciarTransaccion on the failure path, before
                // the user is told.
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
