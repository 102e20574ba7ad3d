/*
 * Reads and writes the prefixed "lang_shop" table, which links id_lang to id_shop. Every method
 * opens the shared Accesobd connection and closes it in finally. The selects return a DataTable,
 * or null after a message box. insert and update run one statement in a transaction: they commit
 * and return true, or roll back, show the error and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_lang_shopDAO : Accesobd
    {
        /// <summary>
        /// Same escaping as in the other DAOs: null becomes an empty string, then backslashes and
        /// single quotes are doubled before the value is quoted.
        /// </summary>
        private static string Literal(object valor)
        {
            return (valor == null ? "" : valor.ToString()).Replace("\\", "\\\\").Replace("'", "''");
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang_shop;", true);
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
        /// Filters on id_lang only, so a language linked to several shops returns one row per shop.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang_shop WHERE id_lang = '" + Literal(strId) + "' ;", true);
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
        /// Writes both key columns from the DTO. Nothing is generated.
        /// </summary>
        public bool insert(ps_lang_shopDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang_shop` (`id_lang`,`id_shop`) VALUES('" + Literal(obNuevo.Id_lang) + "','" + Literal(obNuevo.Id_shop) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Matches on id_lang alone and sets id_shop. Every row for that language therefore gets
        /// the same id_shop: a language linked to shops 1 and 2, updated to 3, ends with both rows
        /// on shop 3.
        /// </summary>
        public bool update(ps_lang_shopDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang_shop` set `id_shop`='" + Literal(obActualizar.Id_shop) + "'  where `id_lang`= '" + Literal(obActualizar.Id_lang) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
