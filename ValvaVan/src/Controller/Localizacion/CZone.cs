/*
 * Manages zone records and their per-shop links for the WinForms screens, using the connection and
 * transaction helpers inherited from Accesobd. guardar inserts the zone from obZoneDTO and then
 * one link for each entry a caller has already put in lstZoneShopDTO. eliminar removes the links
 * before the zone, and both methods do their work inside one transaction. The two
 * cargarZonasToTree methods fill a TreeView with the zones linked to the shops listed in
 * Settings.Default.strTiendasSeleccionadas, and the generic one also ticks the zones found in a
 * given list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Controller.Localizacion
{
    internal class CZone : Accesobd
    {
        /*======================================================================================*/
        public ps_zoneDTO obZoneDTO;
        private ps_zoneDAO obZoneDAO;
        /*======================================================================================*/
        public ps_zone_shopDTO obZoneShopDTO;
        /// <summary>
        /// guardar does not rebuild this list, unlike the currency controller. The caller fills it
        /// with one entry per shop before saving, and an empty list saves the zone with no shop
        /// links.
        /// </summary>
        public List<ps_zone_shopDTO> lstZoneShopDTO;
        private ps_zone_shopDAO obZoneShopDAO;

        /*======================================================================================*/
        public CZone()
        {
            obZoneDTO = new ps_zoneDTO();
            obZoneDAO = new ps_zoneDAO();

            obZoneShopDTO = new ps_zone_shopDTO();
            lstZoneShopDTO = new List<ps_zone_shopDTO>();
            obZoneShopDAO = new ps_zone_shopDAO();
        }
        /*======================================================================================*/
        public DataTable cargar()
        {
            return obZoneDAO.select();
        }
        /*======================================================================================*/
        public DataTable cargarResumen()
        {
            return obZoneDAO.selectResume();
        }
        /*======================================================================================*/
        public bool guardar()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();

                // The value returned for the insert becomes Id_zone and is then written into every
                // link, overwriting any Id_zone the caller put there.
                obZoneDTO.Id_zone = ejecutarComando(obZoneDAO.insert(obZoneDTO), true).ToString();

                /*luego guardamos el registro en todas las tiendas correspondientes */
                new ps_shopDAO();
                foreach (ps_zone_shopDTO item in lstZoneShopDTO)
                {
                    item.Id_zone = obZoneDTO.Id_zone;
                    ejecutarComando(obZoneShopDAO.insert(item), true);
                }
                // The commit comes only after the zone and all its links were sent. An exception
                // in any insert goes to the catch, which rolls back, shows the message and returns
                // false.
                aceptarTransaccion();
                return true;
            }
            catch (System.Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /*======================================================================================*/
        public bool actualizar()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(obZoneDAO.update(obZoneDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (System.Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /*======================================================================================*/
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                
                // Both commands get the same strId, and the zone-shop delete runs first, so the
                // links are removed before the zone row's delete is sent.
                ejecutarComando(obZoneShopDAO.delete(strId), true);
                ejecutarComando(obZoneDAO.delete(strId), true);

                aceptarTransaccion();
                return true;
            }
            catch (System.Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Rebuilds the tree as a flat list with one root node per zone. The node text is the name,
        /// and the Tag holds the Id_zone string for callers to read back.
        /// </summary>
        public void cargarZonasToTree(TreeView trvZonas)
        {
            trvZonas.Nodes.Clear();

            // The distinct keeps a zone once even when several selected shops link to it.
            // strTiendasSeleccionadas is pasted into IN(...) as is, so it has to hold a
            // comma-separated list of shop ids.
            List<ps_zoneDTO> ps_zonalstDTO = ejecutaConsultaGenericoTabla<ps_zoneDTO>("Select distinct A.id_zone, A.name, A.active " + "From " + Settings.Default.strBDPrefix + "zone as A " + "INNER JOIN " + Settings.Default.strBDPrefix + "zone_shop as B ON B.id_zone = A.id_zone " + "Where B.id_shop in (" + Settings.Default.strTiendasSeleccionadas + ");");
            foreach (ps_zoneDTO itemDTO in ps_zonalstDTO)
            {
                TreeNode nodo = new TreeNode();

                nodo.Text = itemDTO.Name;
                nodo.Tag = itemDTO.Id_zone;
                trvZonas.Nodes.Add(nodo);
            }
            trvZonas.ExpandAll();
        }

        /// <summary>
        /// Builds the same tree as the method above, but ticks each zone whose id appears among the
        /// Id_zone values of checks. When checks is null, nothing is ticked.
        /// </summary>
        public void cargarZonasToTree<T>(TreeView trvZonas, List<T> checks = null)
        {
            trvZonas.Nodes.Clear();

            List<ps_zoneDTO> ps_zonalstDTO = ejecutaConsultaGenericoTabla<ps_zoneDTO>("Select distinct A.id_zone, A.name, A.active " + "From " + Settings.Default.strBDPrefix + "zone as A " + "INNER JOIN " + Settings.Default.strBDPrefix + "zone_shop as B ON B.id_zone = A.id_zone " + "Where B.id_shop in (" + Settings.Default.strTiendasSeleccionadas + ");");

            // Reads Id_zone by reflection on each element's runtime type, so T needs a public
            // Id_zone property with a non-null value, or the ToString call throws. The Select is
            // lazy, so each Contains below runs it over the whole list again.
            IEnumerable<String> linqList = (checks ?? new List<T>()).Select(r => r.GetType().GetProperty("Id_zone").GetValue(r).ToString());

            foreach (ps_zoneDTO itemDTO in ps_zonalstDTO)
            {
                TreeNode nodo = new TreeNode();

                nodo.Text = itemDTO.Name;
                nodo.Tag = itemDTO.Id_zone;
                // For example, checks holding Id_zone "3" and "7", with zones 3, 5 and 7 from the
                // query, give ticked nodes for 3 and 7 and an unticked node for 5. Matching uses
                // exact string equality.
                if (linqList.Contains(itemDTO.Id_zone))
                {
                    nodo.Checked = true;
                }
                trvZonas.Nodes.Add(nodo);
            }
            trvZonas.ExpandAll();
        }
    }
}
