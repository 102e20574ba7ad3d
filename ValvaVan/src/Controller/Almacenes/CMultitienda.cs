/*
 * Controller for shops and shop groups. It reads them through the DAOs or through generic SELECTs
 * built with the table prefix from settings, and fills a TreeView with non-deleted groups as
 * parent nodes and their active shops beneath. An optional first node with Tag 0 stands for all
 * shops; its caption is translated once in the constructor. The generic overload also pre-checks
 * shop nodes whose id appears as the Id_shop property of objects in a given list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CMultitienda: Accesobd
    {
        public List<ps_shopDTO> lstShopDTO;
        public ps_shopDTO obShopDTO;
        private ps_shopDAO obShopDAO;
        public ps_shop_groupDTO obShopGroupDTO;
        private ps_shop_groupDAO obShopGroupDAO;
        private string todas_las_tiendas;

        public CMultitienda()
        {
            lstShopDTO = new List<ps_shopDTO>();
            obShopDTO = new ps_shopDTO();
            obShopDAO = new ps_shopDAO();
            obShopGroupDTO = new ps_shop_groupDTO();
            obShopGroupDAO = new ps_shop_groupDAO();
            // A FormBase instance is created only to call PerformTranslate; the translated caption
            // is kept for both tree builders.
            FormBase _form = new FormBase();
            todas_las_tiendas = _form.PerformTranslate("COM_TODAS_LAS_TIENDAS", SharedServices.Core.Classes.TranslationType.User);
        }

        public DataTable cargar()
        {
            return obShopDAO.select();
        }

        public DataTable cargarId(string strIdShop)
        {
            return obShopDAO.select(strIdShop);
        }

        public DataTable cargarResumen()
        {
            return obShopDAO.selectResume();
        }

        public List<ps_shopDTO> cargarResumenGenerico()
        {
            return ejecutaConsultaGenericoTabla<ps_shopDTO>("SELECT `id_shop`,`id_shop_group`,`name` from " + Properties.Settings.Default.strBDPrefix + "shop where `active`= 1;");
        }

        public DataTable cargarResumenGroup()
        {
            return obShopGroupDAO.selectResume();
        }

        public void cargarResumenToTree(TreeView trvTiendas, bool anadeTodasTiendas = true)
        {
            trvTiendas.Nodes.Clear();
            if (anadeTodasTiendas)
            {
                // This Tag is the integer 0, while the group and shop node Tags hold the ids from
                // the DTOs.
                trvTiendas.Nodes.Add(new TreeNode()
                {
                    Text = todas_las_tiendas,
                    Tag = 0
                });
            }      
            // Only groups with deleted = 0 and shops with active = 1 are loaded, so a shop whose
            // group is missing from the first list never gets a node.
            List<ps_shop_groupDTO> lstShopgroupDTO = ejecutaConsultaGenericoTabla<ps_shop_groupDTO>("SELECT `id_shop_group`,`name` from " + Properties.Settings.Default.strBDPrefix + "shop_group WHERE deleted = 0;");
            List<ps_shopDTO> lstShopDTO = ejecutaConsultaGenericoTabla<ps_shopDTO>("SELECT `id_shop`,`id_shop_group`,`name` from " + Properties.Settings.Default.strBDPrefix + "shop where `active`= 1;");
           
            foreach (ps_shop_groupDTO sgroup in lstShopgroupDTO)
            {
                TreeNode gtreeNode = new TreeNode();
                gtreeNode.Text = sgroup.Name;
                gtreeNode.Tag = sgroup.Id_shop_group;
            
                // Attaches each shop to the group whose Id_shop_group matches. For example, shops
                // in group 2 go under group 2's node only.
                foreach (ps_shopDTO tienda in lstShopDTO.Where(r => r.Id_shop_group == sgroup.Id_shop_group))
                {
                    TreeNode streeNode = new TreeNode();
                    streeNode.Text = tienda.Name;
                    streeNode.Tag = tienda.Id_shop;
                    gtreeNode.Nodes.Add(streeNode);
                }
                trvTiendas.Nodes.Add(gtreeNode);
            }
            trvTiendas.ExpandAll();
        }

        public void cargarResumenToTree<T>(TreeView trvTiendas, List<T> checks, bool anadeTodasTiendas = true)
        {
            trvTiendas.Nodes.Clear();
            if (anadeTodasTiendas)
            {
                trvTiendas.Nodes.Add(new TreeNode()
                {
                    Text = todas_las_tiendas,
                    Tag = 0
                });
            }
            List<ps_shop_groupDTO> lstShopgroupDTO = ejecutaConsultaGenericoTabla<ps_shop_groupDTO>("SELECT `id_shop_group`,`name` from " + Properties.Settings.Default.strBDPrefix + "shop_group WHERE deleted = 0;");
            List<ps_shopDTO> lstShopDTO = ejecutaConsultaGenericoTabla<ps_shopDTO>("SELECT `id_shop`,`id_shop_group`,`name` from " + Properties.Settings.Default.strBDPrefix + "shop where `active`= 1;");
            // Reads a public Id_shop property by reflection from each element, so every element
            // needs that property with a non-null value. The query is lazy, so it runs again on
            // each Contains call below.
            var origenes = checks.Select(r => r.GetType().GetProperty("Id_shop").GetValue(r).ToString());

            foreach (ps_shop_groupDTO sgroup in lstShopgroupDTO)
            {
                TreeNode gtreeNode = new TreeNode();
                gtreeNode.Text = sgroup.Name;
                gtreeNode.Tag = sgroup.Id_shop_group;
                if (origenes.Contains(sgroup.Id_shop_group))
                {
                    gtreeNode.Checked = true;
                }

                foreach (ps_shopDTO tienda in lstShopDTO.Where(r => r.Id_shop_group == sgroup.Id_shop_group))
                {
                    TreeNode streeNode = new TreeNode();
                    streeNode.Text = tienda.Name;
                    streeNode.Tag = tienda.Id_shop;
                    // The comparison is by string equality with the Id_shop values read from
                    // checks.
                    if (origenes.Contains(tienda.Id_shop))
                    {
                        streeNode.Checked = true;
                    }
                    gtreeNode.Nodes.Add(streeNode);
                }
                trvTiendas.Nodes.Add(gtreeNode);
            }
            trvTiendas.ExpandAll();
        }
    }
}
