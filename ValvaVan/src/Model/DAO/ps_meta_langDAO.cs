/*
 * Maintains meta_lang, the table named by the configured prefix plus "meta_lang", which holds one
 * row per meta, shop and language. select returns the whole table, and select(strId) returns every
 * shop and language row of one id_meta. insert writes all seven columns. update rewrites only the
 * four text columns of a row identified by id_meta, id_shop and id_lang together. Each call owns
 * its connection from abrirConexion to cerrarConexion in finally. Writes commit through
 * aceptarTransaccion or roll back through rechazarTransaccion, and errors become a MessageBox plus
 * a null or false return.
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
   internal  class ps_meta_langDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all rows, or null after showing the error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "meta_lang;", true));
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
                // Filters on id_meta only, so one meta with two languages in one shop returns two
                // rows.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "meta_lang WHERE id_meta = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Makes a quoted-literal-ready string: Convert.ToString, then MySqlHelper.EscapeString. A
        /// null value gives ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_meta_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The three ids and the four texts are all sent as quoted strings in the column order listed.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "meta_lang` (`id_meta`,`id_shop`,`id_lang`,`title`,`description`,`keywords`,`url_rewrite`) VALUES('" + escapar(obNuevo.Id_meta) + "','" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_lang) + "','" + escapar(obNuevo.Title) + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Keywords) + "','" + escapar(obNuevo.Url_rewrite) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the insert transaction before the error box and the false result.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_meta_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                // The transaction is opened before the command, so a failure inside it can be
                // rolled back in the catch.
                this.iniciarTransaccion();
// The WHERE clause uses id_meta, id_shop and id_lang, so only the one shop and language row
// gets the new title, description, keywords and url.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "meta_lang` set `title`='" + escapar(obActualizar.Title) + "', `description`='" + escapar(obActualizar.Description) + "', `keywords`='" + escapar(obActualizar.Keywords) + "', `url_rewrite`='" + escapar(obActualizar.Url_rewrite) + "'  where `id_meta`= '" + escapar(obActualizar.Id_meta) + "' and `id_shop`= '" + escapar(obActualizar.Id_shop) + "' and `id_lang`= '" + escapar(obActualizar.Id_lang) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back so that the update is either fully applied or not applied.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection on success and failure alike.
                this.cerrarConexion();
            }
        }
    }
}
