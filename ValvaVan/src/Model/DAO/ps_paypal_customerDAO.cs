/*
 * Stores and reads the link between a customer and a PayPal email in the prefixed paypal_customer
 * table. Each database method opens a connection through Accesobd, runs one statement, reports any
 * exception in a message box and closes the connection in finally. Reads return null on error.
 * Inserts and updates run in a transaction, rolling back and returning false on error. All values
 * go through escapar into quoted literals.
 */
using System;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    class ps_paypal_customerDAO :Accesobd

    {
                  
         
        /// <summary>
        /// Returns all links, or null after the error is shown.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "paypal_customer;", true);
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
        /// Looks up by id_paypal_customer, the row's own id, not by id_customer.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "paypal_customer WHERE id_paypal_customer = '" + escapar(strId) + "' ;", true);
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
        /// id_paypal_customer is not in the column list, so its value is left to the table. Each
        /// call adds a row, even for a customer who already has one.
        /// </summary>
        public bool insert(ps_paypal_customerDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "paypal_customer` (`id_customer`,`paypal_email`) VALUES('" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Paypal_email) + "');", true);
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
        /// Matches on Id_paypal_custome and overwrites both id_customer and paypal_email. A caller
        /// changing only the email must still pass the current id_customer. A missing row still
        /// returns true.
        /// </summary>
        public bool update(ps_paypal_customerDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "paypal_customer` set `id_customer`='" + escapar(obActualizar.Id_customer) + "', `paypal_email`='" + escapar(obActualizar.Paypal_email) + "'  where `id_paypal_customer`= '" + escapar(obActualizar.Id_paypal_custome) + "';", true);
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
        /// Null becomes '' before escaping.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
