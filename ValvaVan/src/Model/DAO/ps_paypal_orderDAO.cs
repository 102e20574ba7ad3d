/*
 * Records and reads PayPal payment details per order in the prefixed paypal_order table, where
 * id_order identifies the row. Every database method opens a connection through Accesobd and
 * closes it in finally, and any exception is shown in a message box. Reads return null on error.
 * Writes run in a transaction that rolls back and returns false. Numeric and date values are sent
 * as quoted text built by escapar, so MySQL converts them to the column types.
 */
using System;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    class ps_paypal_orderDAO :Accesobd

    {
                  
         
        /// <summary>
        /// Returns all payment rows, or null after the error is shown.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "paypal_order;", true);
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
        /// Looks up payment rows by id_order, the same key update uses.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "paypal_order WHERE id_order = '" + escapar(strId) + "' ;", true);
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
        /// All ten columns are written from the DTO, with id_order supplied by the caller. Each
        /// value, including total_paid and payment_date, is converted to text with Convert.ToString
        /// and quoted. A null DTO field is stored as ''.
        /// </summary>
        public bool insert(ps_paypal_orderDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "paypal_order` (`id_order`,`id_transaction`,`id_invoice`,`currency`,`total_paid`,`shipping`,`capture`,`payment_date`,`payment_method`,`payment_status`) VALUES('" + escapar(obNuevo.Id_order) + "','" + escapar(obNuevo.Id_transaction) + "','" + escapar(obNuevo.Id_invoice) + "','" + escapar(obNuevo.Currency) + "','" + escapar(obNuevo.Total_paid) + "','" + escapar(obNuevo.Shipping) + "','" + escapar(obNuevo.Capture) + "','" + escapar(obNuevo.Payment_date) + "','" + escapar(obNuevo.Payment_method) + "','" + escapar(obNuevo.Payment_status) + "');", true);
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
        /// Overwrites every payment column except id_order for the matching order, so the DTO must
        /// carry the current values of fields that should stay unchanged. An unmatched id_order
        /// still commits and returns true.
        /// </summary>
        public bool update(ps_paypal_orderDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "paypal_order` set `id_transaction`='" + escapar(obActualizar.Id_transaction) + "', `id_invoice`='" + escapar(obActualizar.Id_invoice) + "', `currency`='" + escapar(obActualizar.Currency) + "', `total_paid`='" + escapar(obActualizar.Total_paid) + "', `shipping`='" + escapar(obActualizar.Shipping) + "', `capture`='" + escapar(obActualizar.Capture) + "', `payment_date`='" + escapar(obActualizar.Payment_date) + "', `payment_method`='" + escapar(obActualizar.Payment_method) + "', `payment_status`='" + escapar(obActualizar.Payment_status) + "'  where `id_order`= '" + escapar(obActualizar.Id_order) + "';", true);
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
        /// Null becomes '' and quotes and backslashes are escaped for the single-quoted literals
        /// above.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
