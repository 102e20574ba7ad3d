/*
 * Gives access to the customization table. The two select overloads open a connection, run one
 * query and always close it in finally; if anything throws, they show the message in a MessageBox
 * and return null. insert and update only build SQL text, which the caller must execute.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_customizationDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// strId is quoted and compared with id_customization.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization WHERE id_customization = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// id_customization is left out of the column list. Every other value, numbers included, is
        /// written as a quoted literal taken straight from the DTO.
        /// </summary>
        public string insert(ps_customizationDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "customization` (`id_product_attribute`,`id_address_delivery`,`id_cart`,`id_product`,`quantity`,`quantity_refunded`,`quantity_returned`,`in_cart`) VALUES('" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_address_delivery + "','" + obNuevo.Id_cart + "','" + obNuevo.Id_product + "','" + obNuevo.Quantity + "','" + obNuevo.Quantity_refunded + "','" + obNuevo.Quantity_returned + "','" + obNuevo.In_cart + "');";
        }


        /// <summary>
        /// Rewrites all eight data columns of the row whose id_customization equals the DTO's
        /// Id_customization; the key itself is never changed.
        /// </summary>
        public string update(ps_customizationDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "customization` set `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `id_address_delivery`='" + obActualizar.Id_address_delivery + "', `id_cart`='" + obActualizar.Id_cart + "', `id_product`='" + obActualizar.Id_product + "', `quantity`='" + obActualizar.Quantity + "', `quantity_refunded`='" + obActualizar.Quantity_refunded + "', `quantity_returned`='" + obActualizar.Quantity_returned + "', `in_cart`='" + obActualizar.In_cart + "'  where `id_customization`= '" + obActualizar.Id_customization + "';";
        }

    }
}
