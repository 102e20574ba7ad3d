/*
 * Gives select, select-by-id, insert and update access to the meta table, named by the
 * Settings.Default.strBDPrefix prefix plus "meta". Each method opens its own connection and closes
 * it in finally. Writes are wrapped in the inherited transaction calls: commit on success,
 * rollback on any exception. Failures are reported only through a MessageBox, so callers see null
 * from the selects and false from insert and update.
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
   internal  class ps_metaDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every row, or null if the query throws.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "meta;", true));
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
                this.abrirConexion(false, false);
                // Looks up rows by id_meta. The id is escaped and quoted, and a null id becomes
                // ''.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "meta WHERE id_meta = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Converts a value to text with Convert.ToString and escapes quotes and backslashes for a
        /// quoted literal. A null value yields ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_metaDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Only page is written; Id_meta is not part of the column list.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "meta` (`page`) VALUES('" + escapar(obNuevo.Page) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the open transaction so the failed insert leaves nothing behind, then
                // reports the error.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_metaDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Rewrites page on the row whose id_meta matches the DTO's Id_meta.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "meta` set `page`='" + escapar(obActualizar.Page) + "'  where `id_meta`= '" + escapar(obActualizar.Id_meta) + "';", true);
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
                // Runs after either commit or rollback, so the connection is closed on both paths.
                this.cerrarConexion();
            }
        }
    }
}
