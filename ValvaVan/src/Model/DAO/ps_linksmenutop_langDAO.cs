/*
 * Reads and writes the prefixed "linksmenutop_lang" table, which holds a label and link for each
 * menu link, language and shop. Every method opens the shared Accesobd connection and closes it in
 * finally. The selects return a DataTable, or null after a message box. insert and update commit
 * one statement in a transaction and return true, or roll back, show the error and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_linksmenutop_langDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string, then backslashes and single quotes are doubled before
        /// quoting.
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
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop_lang;", true);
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
        /// Filters on id_linksmenutop only, so one link yields a row for each language and shop
        /// combination it has.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop_lang WHERE id_linksmenutop = '" + Literal(strId) + "' ;", true);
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
        /// All five columns come from the DTO, so the caller supplies the whole key
        /// (id_linksmenutop, id_lang, id_shop).
        /// </summary>
        public bool insert(ps_linksmenutop_langDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop_lang` (`id_linksmenutop`,`id_lang`,`id_shop`,`label`,`link`) VALUES('" + Literal(obNuevo.Id_linksmenutop) + "','" + Literal(obNuevo.Id_lang) + "','" + Literal(obNuevo.Id_shop) + "','" + Literal(obNuevo.Label) + "','" + Literal(obNuevo.Link) + "');", true);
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
        /// The WHERE clause matches on the same id_lang and id_shop values that the SET clause
        /// writes, so those two columns never actually change. Only label and link are updated for
        /// that exact link, language and shop.
        /// </summary>
        public bool update(ps_linksmenutop_langDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop_lang` set `id_lang`='" + Literal(obActualizar.Id_lang) + "', `id_shop`='" + Literal(obActualizar.Id_shop) + "', `label`='" + Literal(obActualizar.Label) + "', `link`='" + Literal(obActualizar.Link) + "'  where `id_linksmenutop`= '" + Literal(obActualizar.Id_linksmenutop) + "' and `id_lang`= '" + Literal(obActualizar.Id_lang) + "' and `id_shop`= '" + Literal(obActualizar.Id_shop) + "';", true);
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
