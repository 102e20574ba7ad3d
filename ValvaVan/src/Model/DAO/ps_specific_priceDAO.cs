/*
 * Reads and writes rows of the prefixed specific_price table through the connection helpers
 * inherited from Accesobd. Every public method opens a connection, runs one SQL statement built by
 * string concatenation, and closes the connection in a finally block. The writes wrap their
 * statement in a transaction that is accepted on success and rolled back when an exception is
 * caught. Failures are shown in a message box and reported to the caller as a null or false
 * return, not rethrown.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_specific_priceDAO: Accesobd
    {
        /// <summary>
        /// Returns every row of the table. The table name is the configured prefix plus
        /// specific_price, so a prefix of ps_ gives ps_specific_price. A null return means an
        /// exception was caught and already displayed.
        /// </summary>
        public DataTable select() {
            try
            {
                this.abrirConexion(false, false);
                // The query result is evaluated before the finally block runs, so the connection
                // closes only after the DataTable has been produced.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price;", true);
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
        /// Looks up rows by id_specific_price. The id is escaped and wrapped in single quotes, so
        /// MySQL receives it as a string literal.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price WHERE id_specific_price = '" + escapar(strId) + "' ;", true);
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
        /// Inserts one row from the DTO. id_specific_price is not in the column list, so
        /// obNuevo.Id_specific_price is not used here.
        /// </summary>
        public bool insert(ps_specific_priceDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // from and to are backtick-quoted because they are MySQL reserved words. Every
                // value goes through escapar and is single-quoted, which leaves MySQL to convert
                // the text to each column's type.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "specific_price` (`id_specific_price_rule`,`id_cart`,`id_product`,`id_shop`,`id_shop_group`,`id_currency`,`id_country`,`id_group`,`id_customer`,`id_product_attribute`,`price`,`from_quantity`,`reduction`,`reduction_type`,`from`,`to`) VALUES('" + escapar(obNuevo.Id_specific_price_rule) + "','" + escapar(obNuevo.Id_cart) + "','" + escapar(obNuevo.Id_product) + "','" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_shop_group) + "','" + escapar(obNuevo.Id_currency) + "','" + escapar(obNuevo.Id_country) + "','" + escapar(obNuevo.Id_group) + "','" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Id_product_attribute) + "','" + escapar(obNuevo.Price) + "','" + escapar(obNuevo.From_quantity) + "','" + escapar(obNuevo.Reduction) + "','" + escapar(obNuevo.Reduction_type) + "','" + escapar(obNuevo.From) + "','" + escapar(obNuevo.To) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the transaction before reporting the error, so the caller only sees
                // false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Overwrites all sixteen data columns of the row whose id_specific_price matches the DTO.
        /// The id itself is used only in the WHERE clause.
        /// </summary>
        public bool update(ps_specific_priceDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "specific_price` set `id_specific_price_rule`='" + escapar(obActualizar.Id_specific_price_rule) + "', `id_cart`='" + escapar(obActualizar.Id_cart) + "', `id_product`='" + escapar(obActualizar.Id_product) + "', `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_shop_group`='" + escapar(obActualizar.Id_shop_group) + "', `id_currency`='" + escapar(obActualizar.Id_currency) + "', `id_country`='" + escapar(obActualizar.Id_country) + "', `id_group`='" + escapar(obActualizar.Id_group) + "', `id_customer`='" + escapar(obActualizar.Id_customer) + "', `id_product_attribute`='" + escapar(obActualizar.Id_product_attribute) + "', `price`='" + escapar(obActualizar.Price) + "', `from_quantity`='" + escapar(obActualizar.From_quantity) + "', `reduction`='" + escapar(obActualizar.Reduction) + "', `reduction_type`='" + escapar(obActualizar.Reduction_type) + "', `from`='" + escapar(obActualizar.From) + "', `to`='" + escapar(obActualizar.To) + "'  where `id_specific_price`= '" + escapar(obActualizar.Id_specific_price) + "';", true);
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
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Turns any value into escaped text. Convert.ToString yields an empty string for null, and
        /// MySqlHelper.EscapeString backslash-escapes quotes, so O'Brien becomes O\'Brien inside
        /// the quoted literal.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
