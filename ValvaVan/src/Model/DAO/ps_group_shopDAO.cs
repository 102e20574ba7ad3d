/*
 * Reads group_shop, the table pairing groups with shops, and builds its write statements. The two
 * select methods run their queries between abrirConexion and cerrarConexion and return null after
 * a message box on error. insert, update and delete only return SQL text for the caller to
 * execute. In embedded mode delete also reaches sincronizarDAO.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_group_shopDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_shop;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Returns every shop row of the group, because the lookup is by id_group.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_shop WHERE id_group = '" + strId + "' ;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          public string insert(ps_group_shopDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "group_shop` (`id_group`,`id_shop`) VALUES('" + obNuevo.Id_group + "','" + obNuevo.Id_shop + "');";
        }
        /// <summary>
        /// Matches on id_group only, so a group linked to several shops has all its rows set to the
        /// same id_shop.
        /// </summary>
        public string update(ps_group_shopDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group_shop` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_group`= '" + obActualizar.Id_group + "';";
        }
        /// <summary>
        /// Removes the group from every shop it is linked to.
        /// </summary>
        public string delete(ps_group_shopDTO obActualizar)
        {
            string consulta = "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "group_shop` where `id_group`= '" + obActualizar.Id_group + "';";
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincronizar = new sincronizarDAO();
                sincronizar.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }

        #endregion
               
    }
}
