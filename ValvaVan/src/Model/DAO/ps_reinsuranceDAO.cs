/*
 * Reads and writes the reinsurance table, whose rows tie an id_shop to a file_name. Each method
 * opens a connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or
 * null after a message box. Inserts and updates run one command between iniciarTransaccion and
 * aceptarTransaccion, call rechazarTransaccion on any exception and return the outcome as a bool.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_reinsuranceDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all rows. The table is built before the finally block closes the
                // connection.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "reinsurance;", true);
            }
            catch (Exception e)
            {
                // Failures become a message box and a null result, never an exception for the
                // caller.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the rows whose id_reinsurance equals strId, quoted in the WHERE clause.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "reinsurance WHERE id_reinsurance = '" + strId + "' ;", true);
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
        /// Writes only id_shop and file_name. id_reinsurance is not in the column list.
        /// </summary>
        public bool insert(ps_reinsuranceDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // File_name passes through SqlTexto.Escapar before it is placed between the single
                // quotes.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "reinsurance` (`id_shop`,`file_name`) VALUES('" + obNuevo.Id_shop + "','" + SqlTexto.Escapar(obNuevo.File_name) + "');", true);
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
        /// The match is on id_reinsurance alone and id_shop is in the SET list, so an update can
        /// move the row to another shop.
        /// </summary>
        public bool update(ps_reinsuranceDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "reinsurance` set `id_shop`='" + obActualizar.Id_shop + "', `file_name`='" + SqlTexto.Escapar(obActualizar.File_name) + "'  where `id_reinsurance`= '" + obActualizar.Id_reinsurance + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion pairs with iniciarTransaccion above before the message box
                // and false.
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
