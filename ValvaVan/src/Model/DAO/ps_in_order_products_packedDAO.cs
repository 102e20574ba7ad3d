/*
 * Handles the in_order_products_packed table, which records for each order, product and attribute
 * how many units were packed and how many remain, together with a ubication_reference text. The
 * table has no primary key, so rows are read and removed by id_order. select(strId) returns all
 * lines of one order and delete removes them all in one statement. The only write statements built
 * here are insert and delete, and both only return SQL text. exist, create and the selects open
 * and close the connection themselves and report errors in a MessageBox.
 */
using System;
using System.Linq;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Properties;
using System.Windows.Forms;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
  class ps_in_order_products_packedDAO : Accesobd
    {
        /// <summary>
        /// There is neither a key nor a unique constraint. Inserting the same line twice therefore
        /// leaves two identical rows, and select and delete both treat them as separate rows of the
        /// order.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_order_products_packed` (`id_order` INT(11) NULL DEFAULT NULL,`id_product` INT(11) NULL DEFAULT NULL,`id_product_attribute` INT(11) NULL DEFAULT NULL,`ubication_reference` VARCHAR(50) NULL DEFAULT NULL,`quantity_packed` INT(11) NULL DEFAULT NULL,`quantity_remaining` INT(11) NULL DEFAULT NULL)COLLATE='utf8_general_ci';";

        /// <summary>
        /// Returns true only when the prefixed table name is found in schema strBD. A query error
        /// is shown and reported as false.
        /// </summary>
        public bool exist()
        {
            bool blTablaExiste = false;
            try
            {
                abrirConexion();
                //Se comprueba si existe la tabla
                DataTable dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_order_products_packed" + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blTablaExiste = true;
                    return blTablaExiste;
                }
                else
                {
                    return blTablaExiste;
                }
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return blTablaExiste;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs a plain CREATE TABLE inside a transaction. If the table already exists it fails,
        /// shows the error and returns false.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception errorGenerado)
            {
                rechazarTransaccion();
                MessageBox.Show(errorGenerado.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_order_products_packed" + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// strId is compared with id_order, so the result holds every packed line of that order.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_order_products_packed" + " WHERE id_order = '" + Escapar(strId) + "' " + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value fits inside quoted SQL text; for
        /// example O'Neil becomes O''Neil. A null input returns null, which concatenates as an
        /// empty string.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? null : valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public string insert(ps_in_order_products_packedDTO obNuevo)
        {
            // Every value is written in quotes, including the integer columns. A null property
            // ends up as '' between the quotes.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_order_products_packed` (`id_order`,`id_product`,`id_product_attribute`,`ubication_reference`,`quantity_packed`,`quantity_remaining`) VALUES('" + Escapar(obNuevo.Id_order) + "','" + Escapar(obNuevo.Id_product) + "','" + Escapar(obNuevo.Id_product_attribute) + "','" + Escapar(obNuevo.Ubication_reference) + "','" + Escapar(obNuevo.Quantity_packed) + "','" + Escapar(obNuevo.Quantity_remaining) + "');";
        }       
        
        public string delete(string strIdOrder)
        {
            // Matches only id_order, so all packed lines of that order are removed together
            // whatever their product or attribute.
            return "Delete from `" + Settings.Default.strBDPrefix + "in_order_products_packed` where `id_order`= '" + Escapar(strIdOrder) + "';";
        }

    }
}
