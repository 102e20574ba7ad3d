/*
 * Reads and writes module_currency, the prefixed table that pairs a module with a shop and a
 * currency. The two select methods hand back a DataTable, or null once an error has been shown in
 * a MessageBox. The two write methods wrap one command in iniciarTransaccion and
 * aceptarTransaccion. On failure they call rechazarTransaccion and return false. Every method
 * opens its own connection and releases it in finally.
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
   internal  class ps_module_currencyDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every row, or null after the error box.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_currency;", true));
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
                // Filters on id_module, so one row comes back for each shop and currency entry of
                // the module.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_currency WHERE id_module = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Converts a value to text and escapes quotes and backslashes. A null value yields ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_module_currencyDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Writes id_module, id_shop and id_currency as quoted strings.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module_currency` (`id_module`,`id_shop`,`id_currency`) VALUES('" + escapar(obNuevo.Id_module) + "','" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_currency) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the insert transaction when the command throws.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_module_currencyDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Matches on id_module alone, so every currency row of that module is set to the DTO's id_shop and
// id_currency.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module_currency` set `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_currency`='" + escapar(obActualizar.Id_currency) + "'  where `id_module`= '" + escapar(obActualizar.Id_module) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back, shows the message and returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection whether the update committed or rolled back.
                this.cerrarConexion();
            }
        }
    }
}
