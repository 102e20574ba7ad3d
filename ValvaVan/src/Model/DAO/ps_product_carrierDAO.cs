/*
 * Reads the product_carrier table and builds SQL text to add or change its rows. The table name is
 * the configured strBDPrefix followed by product_carrier, so a prefix of ps_ gives
 * ps_product_carrier. The two select methods open a connection through the inherited Accesobd
 * helpers, run the query and close it again. The insert and update methods never touch the
 * database: they only return a statement, which a caller must run separately.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_carrierDAO : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// The finally block calls cerrarConexion after the return value is produced, so the
        /// connection is closed on success and on error. On error the message is shown and null is
        /// returned, so a null result means failure, not an empty table.
        /// </summary>
        public System.Data.DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_carrier;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // strId is placed between quotes exactly as given, and every row whose id_product
                // matches is returned.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_carrier WHERE id_product = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_product_carrierDTO obNuevo)
        {
            string strInsersion;

            // Every value is written as a quoted literal through its default string conversion,
            // numbers included.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_carrier` (`id_product`,`id_carrier_reference`,`id_shop`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_carrier_reference + "','" + obNuevo.Id_shop + "');";

            return strInsersion;
        }

        public string update(ps_product_carrierDTO obActualizar)
        {
            string strInsersion;

            // The WHERE clause matches only id_product, so every row for that product gets the
            // same carrier reference and shop.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_carrier` set `id_carrier_reference`='" + obActualizar.Id_carrier_reference + "', `id_shop`='" + obActualizar.Id_shop + "'  where `id_product`= '" + obActualizar.Id_product + "';";

            return strInsersion;
        }

        /// <summary>
        /// Builds the same INSERT as the DTO overload from three raw strings.
        /// </summary>
        public string insert(string id_product, string id_carrier_reference, string id_shop)
        {
            string strInsersion;

            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_carrier` (`id_product`,`id_carrier_reference`,`id_shop`) VALUES('" + id_product + "','" + id_carrier_reference + "','" + id_shop + "');";

            return strInsersion;
        }
    }
}
