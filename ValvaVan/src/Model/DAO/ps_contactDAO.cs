/*
 * Accesses the prefixed contact table. Its selects follow the shared open, query and
 * close-in-finally pattern with null on failure, and insert and update return SQL text for the
 * caller to execute.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_contactDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every contact row.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up one contact by id_contact, compared as a quoted string.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact WHERE id_contact = '" + strId + "' ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_contact is left out of the column list. Email, Customer_service and Position are
        /// concatenated as they are.
        /// </summary>
        public string insert(ps_contactDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "contact` (`email`,`customer_service`,`position`) VALUES('"
                                                                         + obNuevo.Email + "','"
                                                                         + obNuevo.Customer_service + "','"
                                                                         + obNuevo.Position + "');";
        }

        /// <summary>
        /// Rewrites email, customer_service and position for the row whose id_contact matches the
        /// DTO.
        /// </summary>
        public string update(ps_contactDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "contact` set `email`='" + obActualizar.Email
                                                    + "', `customer_service`='" + obActualizar.Customer_service
                                                    + "', `position`='" + obActualizar.Position
                         + "'  where `id_contact`= '" + obActualizar.Id_contact + "';";
        }
    }
}
