/*
 * Maintains newsletter, the prefixed table of email subscriptions. Each row holds shop, shop
 * group, email, the subscription date, the registration IP, the referer and an active value, and
 * is identified by id. select returns all rows, and select(strId) returns those with that id.
 * insert writes the seven data columns, and update rewrites all seven on the matching id. Every
 * method owns its connection from abrirConexion to cerrarConexion in finally. Writes commit or
 * roll back through the inherited transaction calls, and errors end in a MessageBox plus a null or
 * false return.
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
   internal  class ps_newsletterDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all subscription rows, or null on error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "newsletter;", true));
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
                // Filters on id. The value is escaped and quoted, and a null id becomes ''.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "newsletter WHERE id = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Gives the escaped text of any value. A null field, such as a missing http_referer, is
        /// stored as '' rather than NULL.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_newsletterDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The seven values are sent as quoted strings in the listed column order. Id is not written.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "newsletter` (`id_shop`,`id_shop_group`,`email`,`newsletter_date_add`,`ip_registration_newsletter`,`http_referer`,`active`) VALUES('" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_shop_group) + "','" + escapar(obNuevo.Email) + "','" + escapar(obNuevo.Newsletter_date_add) + "','" + escapar(obNuevo.Ip_registration_newsletter) + "','" + escapar(obNuevo.Http_referer) + "','" + escapar(obNuevo.Active) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the insert on failure, then shows the message and returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_newsletterDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Overwrites every data column, so DTO fields left null become '' in the row instead of keeping
// their old values.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "newsletter` set `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_shop_group`='" + escapar(obActualizar.Id_shop_group) + "', `email`='" + escapar(obActualizar.Email) + "', `newsletter_date_add`='" + escapar(obActualizar.Newsletter_date_add) + "', `ip_registration_newsletter`='" + escapar(obActualizar.Ip_registration_newsletter) + "', `http_referer`='" + escapar(obActualizar.Http_referer) + "', `active`='" + escapar(obActualizar.Active) + "'  where `id`= '" + escapar(obActualizar.Id) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the update transaction before reporting.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection after commit or rollback.
                this.cerrarConexion();
            }
        }
    }
}
