/*
 * Reads and writes the links between customers and groups in the prefixed customer_group table.
 * Query methods open a connection, run one SELECT and close the connection in finally. They return
 * null after showing any error. Write methods only return SQL text for the caller to execute.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    internal class ps_customer_groupDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_group;", true);
                return tabla;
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
        /// Returns every group link of one customer. It is empty when the customer has none.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_group WHERE id_customer = '" + strId + "' ;", true);
                return tabla;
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
        /// Runs the same customer lookup as select(strId) but through an explicit connection. When
        /// online is true it uses abrirConexionOnline and ejecutarConsultaOnline; otherwise it uses
        /// abrirConexionLocal and ejecutarConsultaLocal. cerrarConexion runs in finally in both
        /// cases.
        /// </summary>
        public DataTable select2plano(string strId, bool online=false)
        {
            DataTable tabla;
            try
            {
                if (online)
                {
                    abrirConexionOnline();
                    tabla = ejecutarConsultaOnline("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_group WHERE id_customer = '" + strId + "' ;");
                }
                else
                {
                    abrirConexionLocal();
                    tabla = ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_group WHERE id_customer = '" + strId + "' ;");
                }

                
                return tabla;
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

        public string insert(ps_customer_groupDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "customer_group` (`id_customer`,`id_group`) VALUES('" + obNuevo.Id_customer + "','" + obNuevo.Id_group + "');";
        }

        /// <summary>
        /// The WHERE matches on id_customer only, so every group link of that customer is set to
        /// the same id_group.
        /// </summary>
        public string update(ps_customer_groupDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_group` set `id_group`='" + obActualizar.Id_group + "'  where `id_customer`= '" + obActualizar.Id_customer + "';";
        }

       /// <summary>
       /// Removes every group link of the customer in the DTO. Only its Id_customer is used.
       /// </summary>
       public string deleteCustomer(ps_customerDTO obActualizar)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "customer_group` where `id_customer`= '" + obActualizar.Id_customer + "';";
        }

        /// <summary>
        /// Removes every customer link to the group. When blIsEmbedded is on, the statement is also
        /// passed to sincronizarDAO.Inserta_deleteLocal before being returned.
        /// </summary>
        public string deleteGroup(ps_groupDTO obActualizar)
        {
            String strDelete = "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "customer_group` where `id_group`= '" + obActualizar.Id_group + "';";

            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO oSincro = new sincronizarDAO();
                oSincro.Inserta_deleteLocal(strDelete);
            }

            return strDelete;
        }

        /// <summary>
        /// Returns the customers linked to one group, matched on id_group rather than id_customer.
        /// </summary>
        public DataTable selectByIdGroup(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_group WHERE id_group = '" + strId + "' ;", true);
                return tabla;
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
    }
}
