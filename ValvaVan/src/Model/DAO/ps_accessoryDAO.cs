/*
 * Maintains the prefixed accessory table, which pairs a product id_product_1 with another product
 * id_product_2. The reads return a DataTable, or null after showing the error. The writes open a
 * connection, run one concatenated statement inside a transaction, commit or roll back, and return
 * success as a bool. Every method closes the connection in its finally block.
 */
using System;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_accessoryDAO : Accesobd
    {
        /// <summary>
        /// Escapes the text form of a value for a single-quoted MySQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string valorSQL(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        // mostrar todos
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "accessory;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // mostrar datos por id.
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // Looks up by the first product of the pair, so every accessory linked to that
                // product is returned.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "accessory WHERE id_product_1 = '" + valorSQL(strId) + "' ;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
       
        // Insertar
        public bool insert(ps_accessoryDTO obNuevo)
        {
            try
            {
                abrirConexion();

                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "accessory` (`id_product_1`,`id_product_2`) VALUES('" + valorSQL(obNuevo.Id_product_1) + "','" + valorSQL(obNuevo.Id_product_2) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception error)
            {
                rechazarTransaccion();
                MessageBox.Show(error.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        // Actualizar
        public bool update(ps_accessoryDTO obActualizar)
        {
            try
            {
                abrirConexion();

                iniciarTransaccion();

                // Matches only on id_product_1, so every row with that first product gets this
                // id_product_2, however many such rows exist.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "accessory` set `id_product_2`='" + valorSQL(obActualizar.Id_product_2) + "'  where `id_product_1`= '" + valorSQL(obActualizar.Id_product_1) + "';", true);

                aceptarTransaccion();
                return true;
            }
            catch (Exception error)
            {
                // Rolls back before showing the message, so the update is not committed.
                rechazarTransaccion();
                MessageBox.Show(error.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
