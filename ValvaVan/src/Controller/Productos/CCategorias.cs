/*
 * Manages product categories stored in a category table and its group, language and shop link
 * tables: it loads them into DTO fields, saves or deletes them in transactions, and builds
 * WinForms tree nodes from them. To save, a caller fills obCategoryDTO and the link lists, either
 * directly or through CargarIdToDTO, then calls guardar or actualizar. Both write the main row and
 * then the link rows keyed by its id, inside one transaction opened with the inherited Accesobd
 * helpers. The tree builders read summary tables whose first three columns are name, id and parent
 * id, and hang each node under the node whose id equals its parent. loadToCmb and
 * cargarCategoriasToTree build SQL text from settings for the table prefix, language and selected
 * shops.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValvaVan.Controller.Productos
{
     class CCategorias : Accesobd
    {


        /// <summary>
        /// Link rows that guardar and actualizar write for obCategoryDTO; rellenarDTO replaces
        /// these lists with new instances, so a reference a caller kept to an old list is no longer
        /// the one saved.
        /// </summary>
        public List<ps_category_groupDTO> lstCategoryGroupDTO;
        public List<ps_category_langDTO> lstCategoryLangDTO;
        public List<ps_category_productDTO> lstCategoryProductDTO;
        public List<ps_category_shopDTO> lstCategoryShopDTO;
        /// <summary>
        /// The category being edited; its Id_category is stamped on every link row before it is
        /// written.
        /// </summary>
        public ps_categoryDTO obCategoryDTO;
        public ps_category_groupDTO obCategoryGroupDTO;
        public ps_category_langDTO obCategoryLangDTO;
        public ps_category_productDTO obCategoryProductDTO;
        public ps_category_shopDTO obCategoryShopDTO;
        /// <summary>
        /// DAOs return SQL text that is passed to the inherited ejecutarComando, or return
        /// DataTables from their select methods.
        /// </summary>
        private ps_categoryDAO obCategoryDAO;
        private ps_category_groupDAO obCategoryGroupDAO;
        private ps_category_langDAO obCategoryLangDAO;
        private ps_category_productDAO obCategoryProductDAO;
        private ps_category_shopDAO obCategoryShopDAO;

        /// <summary>
        /// Everything starts empty rather than null, so the save loops can run at once and simply
        /// write no link rows.
        /// </summary>
        public CCategorias()
        {
            obCategoryDTO = new ps_categoryDTO();
            obCategoryDAO = new ps_categoryDAO();

            obCategoryShopDTO = new ps_category_shopDTO();
            lstCategoryShopDTO = new List<ps_category_shopDTO>();
            obCategoryShopDAO = new ps_category_shopDAO();

            obCategoryProductDTO = new ps_category_productDTO();
            lstCategoryProductDTO = new List<ps_category_productDTO>();
            obCategoryProductDAO = new ps_category_productDAO();

            obCategoryLangDTO = new ps_category_langDTO();
            lstCategoryLangDTO = new List<ps_category_langDTO>();
            obCategoryLangDAO = new ps_category_langDAO();

            obCategoryGroupDTO = new ps_category_groupDTO();
            lstCategoryGroupDTO = new List<ps_category_groupDTO>();
            obCategoryGroupDAO = new ps_category_groupDAO();
        }


        /// <summary>
        /// Rewrites an existing category in one transaction: update the main row, then delete and
        /// re-insert each link set. On any exception that escapes, it rolls back, shows the message
        /// and returns false; the connection is closed in every case.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int intResultado = ejecutarComando(obCategoryDAO.update(obCategoryDTO));
                intResultado.ToString();

                //Actualizar category_group
                ejecutarComando(obCategoryGroupDAO.deleteFromCategory(obCategoryDTO.Id_category));
                // Delete-then-insert makes the stored groups equal the list exactly; an empty list
                // leaves the category with no group rows.
                foreach (ps_category_groupDTO o in lstCategoryGroupDTO)
                {
                    o.Id_category = obCategoryDTO.Id_category;
                    ejecutarComando(obCategoryGroupDAO.insert(o));
                }

                //Actualizar category_shop
                ejecutarComando(obCategoryShopDAO.delete(obCategoryDTO.Id_category));
                // Same replace pattern for shop links; this list also drives the language rows
                // below.
                foreach (ps_category_shopDTO o in lstCategoryShopDTO)
                {
                    o.Id_category = obCategoryDTO.Id_category;
                    
                    ejecutarComando(obCategoryShopDAO.insert(o));
                    

                }
             
                //Actualizar category_lang
                ejecutarComando(obCategoryLangDAO.delete(obCategoryDTO.Id_category));
                // Each language row is inserted once per shop, with Id_shop overwritten on the
                // same DTO each time. For example, 2 languages and 3 shops give 6 inserts, and an
                // empty shop list writes no language rows at all.
                foreach (ps_category_langDTO o in lstCategoryLangDTO)
                {
                    foreach (ps_category_shopDTO os in lstCategoryShopDTO)
                    {
                        // An exception from a single language insert is discarded here, so the
                        // loop goes on and the transaction is still committed.
                        try{
                            o.Id_category = obCategoryDTO.Id_category;
                            o.Id_shop = os.Id_shop;
                            ejecutarComando(obCategoryLangDAO.insert(o));
                        }
                        catch{
                        }
                    }
                }
               
                //Finalmente
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes every command run since iniciarTransaccion, so a partial update is not
                // kept.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Runs after both the return true and the return false paths.
                cerrarConexion();
            }
        }


        public DataTable cargar()
        {
            return obCategoryDAO.select();
        }

        public DataTable cargar(String strId)
        {
            return obCategoryDAO.select(strId);
        }

        /// <summary>
        /// Collects the first column of each row as a string; a null or empty result gives an empty
        /// list, not null.
        /// </summary>
        public List<string> cargarCategoriasProducto(string strId)
        {
            List<string> lstCategorias = new List<string>();
            DataTable dtbCategorias = obCategoryDAO.selectCategoriesProduct(strId);
            if (dtbCategorias != null && dtbCategorias.Rows.Count > 0)
            {
                foreach (DataRow drwRow in dtbCategorias.Rows)
                {
                    lstCategorias.Add(drwRow.ItemArray[0].ToString());
                }
            }
            return lstCategorias;
        }

        /// <summary>
        /// Fills the DTOs only when a row is found; otherwise the previous contents of the fields
        /// are left as they were.
        /// </summary>
        public void CargarIdToDTO(String strId)
        {
            DataTable dtb = cargar(strId);
            if (dtb != null && dtb.Rows.Count > 0)
            {
                rellenarDTO(dtb);
            }
        }


        public DataTable cargarResumen()
        {
            return obCategoryDAO.selectResume();
        }
        /// <summary>
        /// sort is passed straight to the DAO; CategoryTreeNodeListbyShop builds its tree from this
        /// table.
        /// </summary>
        public DataTable cargarResumen_id_shop(string id_shop, bool sort = false)
        {
            return obCategoryDAO.selectResume_Id_shop(id_shop, sort);
        }
        public DataTable cargarResumen_All_shops()
        {
            return obCategoryDAO.selectResumeAllShops();
        }


        /// <summary>
        /// Cargara todas las categorias existentes
        /// </summary>
        /// <returns></returns>
        public static List<ps_categoryDTO> loadToCmb()
        {

            // Returns distinct name/id pairs for categories linked to any shop in the
            // strTiendasSeleccionadas setting, in the configured language. Category 1 is excluded
            // and rows are ordered by parent id. Setting values are concatenated into the SQL as
            // they are.
            return View.Tools.ejecutaConsultaGenericoTabla<ps_categoryDTO>("SELECT DISTINCT  B.`name`, A.`id_category` FROM `" + Properties.Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE C.`id_shop` in (" + Properties.Settings.Default.strTiendasSeleccionadas + ") AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + "  AND A.`id_category` != 1  ORDER BY A.`id_parent` ASC ");

        }
        /// <summary>
        /// Cargara las categorias existentes de la tienda id_shop
        /// </summary>
        /// <param name="id_shop"></param>
        /// <returns></returns>
        public static List<ps_categoryDTO> loadToCmb(String id_shop)
        {
            // Same query, but the shop list comes from the argument after soloIds has filtered it.
            return View.Tools.ejecutaConsultaGenericoTabla<ps_categoryDTO>("SELECT DISTINCT  B.`name`, A.`id_category` FROM `" + Properties.Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE C.`id_shop` in (" + soloIds(id_shop) + ") AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + "  AND A.`id_category` != 1  ORDER BY A.`id_parent` ASC ");

        }

        /// <summary>
        /// Deja solo digitos, comas y espacios en una lista de identificadores
        /// </summary>
        private static string soloIds(string ids)
        {
            // Null or empty is returned unchanged. Otherwise only digits, commas and spaces are
            // kept, so "1, 2;x3" becomes "1, 23".
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == ' ').ToArray());
        }
        

        /// <summary>
        /// If a root shop category row exists, returns the children of the id in its second column;
        /// otherwise it falls back to the full summary.
        /// </summary>
        public DataTable categoriasTPV()
        {
            DataTable dtbResult = obCategoryDAO.selectRootShopCategory();
            if (dtbResult != null && dtbResult.Rows.Count > 0)
            {
                return obCategoryDAO.selectFromParentTPV(dtbResult.Rows[0].ItemArray[1].ToString());

            }
            else
            {
                return cargarResumen();
            }
            
        }
        public DataTable categoriasTPV(string strIdCategoria)
        {
            return obCategoryDAO.selectFromParentTPV(strIdCategoria);
        }

        /// <summary>
        /// Two passes over the summary. The first pass makes one node per row in lstAll and also
        /// puts rows whose parent column is 1 into lstTvn. Because these are the same node objects,
        /// children attached later appear under the returned roots. For example, rows (A,2,1) and
        /// (B,3,2) return A with B as its child.
        /// </summary>
        public List<TreeNode> CategoryTreeNodeList()
        {
            List<TreeNode> lstTvn = new List<TreeNode>();
            List<TreeNode> lstAll = new List<TreeNode>();
            DataTable dtbCategorias = cargarResumen();

            foreach (DataRow row in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = row.ItemArray[0].ToString();
                trwNodo.Tag = row.ItemArray[1].ToString();
                lstAll.Add(trwNodo);
                // The parent column must be numeric text, or Convert.ToInt32 throws.
                if (Convert.ToInt32(row.ItemArray[2].ToString()) == 1)
                {
                    lstTvn.Add(trwNodo);
                }
            }

            foreach (DataRow drwNodo in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = drwNodo.ItemArray[0].ToString();
                trwNodo.Tag = drwNodo.ItemArray[1].ToString();
                // Tags and parent ids are compared as strings, and Find returns the first match if
                // ids repeat. A row whose parent has no node stays unattached and appears only if
                // its parent is 1.
                TreeNode nodeFather = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[2].ToString());
                TreeNode nodeSon = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[1].ToString());
                if (nodeFather != null)
                {
                    nodeFather.Nodes.Add(nodeSon);
                }
            }

            return lstTvn;
        }
        /// <summary>
        /// Same two-pass linking as CategoryTreeNodeList, over the summary for the given shop list.
        /// </summary>
        public List<TreeNode> CategoryTreeNodeListbyShop(string id_shop, bool sort = false)
        {
            List<TreeNode> lstTvn = new List<TreeNode>();
            List<TreeNode> lstAll = new List<TreeNode>();
            DataTable dtbCategorias = cargarResumen_id_shop(id_shop, sort);

            foreach (DataRow row in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = row.ItemArray[0].ToString();
                trwNodo.Tag = row.ItemArray[1].ToString();
                lstAll.Add(trwNodo);
                if (Convert.ToInt32(row.ItemArray[2].ToString()) == 1)
                {
                    lstTvn.Add(trwNodo);
                }
            }

            foreach (DataRow drwNodo in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = drwNodo.ItemArray[0].ToString();
                trwNodo.Tag = drwNodo.ItemArray[1].ToString();
                TreeNode nodeFather = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[2].ToString());
                TreeNode nodeSon = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[1].ToString());
                if (nodeFather != null)
                {
                    nodeFather.Nodes.Add(nodeSon);
                }
            }

            return lstTvn;
        }

        /// <summary>
        /// Same two-pass linking, over the summary covering every shop.
        /// </summary>
        public List<TreeNode> CategoryTreeNodeListAllShops()
        {
            List<TreeNode> lstTvn = new List<TreeNode>();
            List<TreeNode> lstAll = new List<TreeNode>();
            DataTable dtbCategorias = cargarResumen_All_shops();

            foreach (DataRow row in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = row.ItemArray[0].ToString();
                trwNodo.Tag = row.ItemArray[1].ToString();
                lstAll.Add(trwNodo);
                if (Convert.ToInt32(row.ItemArray[2].ToString()) == 1)
                {
                    lstTvn.Add(trwNodo);
                }
            }

            foreach (DataRow drwNodo in dtbCategorias.Rows)
            {
                TreeNode trwNodo = new TreeNode();
                trwNodo.Text = drwNodo.ItemArray[0].ToString();
                trwNodo.Tag = drwNodo.ItemArray[1].ToString();
                TreeNode nodeFather = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[2].ToString());
                TreeNode nodeSon = lstAll.Find(r => r.Tag.ToString() == drwNodo.ItemArray[1].ToString());
                if (nodeFather != null)
                {
                    nodeFather.Nodes.Add(nodeSon);
                }
            }

            return lstTvn;
        }


        /// <summary>
        /// Deletes the category row and its group, shop and language links in one transaction.
        /// Product links are not touched here. Failure rolls back, shows the message and returns
        /// false.
        /// </summary>
        public bool eliminar(string strid)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(obCategoryDAO.delete(strid));
                ejecutarComando(obCategoryGroupDAO.deleteFromCategory(strid));
                ejecutarComando(obCategoryShopDAO.delete(strid));
                ejecutarComando(obCategoryLangDAO.delete(strid));
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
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

        public string getParent(string strIdCategoria)
        {
            return obCategoryDAO.getParent(strIdCategoria);
        }

        public string getParentTPV(string strIdCategoria)
        {
            return obCategoryDAO.getParentTPV(strIdCategoria);
        }

        /// <summary>
        /// Returns the id in the second column of the first root row, or "1" when there is none.
        /// </summary>
        public string getRoot()
        {
            DataTable dtbResult = obCategoryDAO.selectRootShopCategory();
            if (dtbResult != null && dtbResult.Rows.Count > 0)
            {
                return dtbResult.Rows[0].ItemArray[1].ToString();
            }
            return "1";
        }

        /// <summary>
        /// Inserts a new category, then its links, in one transaction. Unlike actualizar, a failing
        /// language insert is not caught per row, so it rolls back the whole save.
        /// </summary>
        public bool guardar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The value ejecutarComando returns for the insert becomes the new Id_category
                // used by every link row below.
                obCategoryDTO.Id_category = ejecutarComando(obCategoryDAO.insert(obCategoryDTO)).ToString();

                foreach (ps_category_groupDTO o in lstCategoryGroupDTO)
                {
                    o.Id_category = obCategoryDTO.Id_category;
                    ejecutarComando(obCategoryGroupDAO.insert(o));
                }

                foreach (ps_category_shopDTO o in lstCategoryShopDTO)
                {
                    o.Id_category = obCategoryDTO.Id_category;
                    ejecutarComando(obCategoryShopDAO.insert(o));
                }

                foreach (ps_category_langDTO o in lstCategoryLangDTO)
                {

                    // Language rows are multiplied by shops as in actualizar: each language DTO is
                    // inserted once per shop, with Id_shop set from that shop.
                    foreach (ps_category_shopDTO ts in lstCategoryShopDTO)
                    {
                        o.Id_category = obCategoryDTO.Id_category;
                        o.Id_shop = ts.Id_shop;
                        ejecutarComando(obCategoryLangDAO.insert(o));
                    }
                    
                }

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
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
        /// Cargará el control con todas las categorias
        /// </summary>
        /// <param name="trvCategorias"></param>
        /// 
        public void LoadCategoryTreeView(TreeView trvCategorias)
        {
            // Clearing first keeps repeated loads from duplicating nodes; ExpandAll shows every
            // level at once.
            List<TreeNode> lstTvn = CategoryTreeNodeList();
            trvCategorias.Nodes.Clear();

            foreach(TreeNode node in lstTvn)
            {
                trvCategorias.Nodes.Add(node);
            }
            trvCategorias.ExpandAll();
        }

        public void LoadCategoryTreeViewByShop(TreeView trvCategorias, string id_shop, bool sort = false)
        {
            List<TreeNode> lstTvn = CategoryTreeNodeListbyShop(id_shop, sort);
            trvCategorias.Nodes.Clear();

            foreach (TreeNode node in lstTvn)
            {
                trvCategorias.Nodes.Add(node);
            }
            trvCategorias.ExpandAll();
        }

        /// <summary>
        /// Same as LoadCategoryTreeViewByShop with sort left at false.
        /// </summary>
        public void LoadCategoryTreeViewByShopGroup(System.Windows.Forms.TreeView trvCategorias, string id_shop)
        {
            List<TreeNode> lstTvn = CategoryTreeNodeListbyShop(id_shop);
            trvCategorias.Nodes.Clear();

            foreach (TreeNode node in lstTvn)
            {
                trvCategorias.Nodes.Add(node);
            }
            trvCategorias.ExpandAll();
        }

        public void LoadCategoryTreeViewAllShops(System.Windows.Forms.TreeView trvCategorias)
        {
            List<TreeNode> lstTvn = CategoryTreeNodeListAllShops();
            trvCategorias.Nodes.Clear();

            foreach (TreeNode node in lstTvn)
            {
                trvCategorias.Nodes.Add(node);
            }
            trvCategorias.ExpandAll();
        }

        /// <summary>
        /// Agrega los datos de un datatable a los DTO correspondientes
        /// </summary>
        /// <param name="dtbCategoria">Datatable que contiene los datos de las categorias</param>
        private void rellenarDTO(DataTable dtbCategoria)
        {
            foreach (DataRow drwCategoria in dtbCategoria.Rows)
            {
                obCategoryDTO.Id_category = drwCategoria["id_category"].ToString();
                obCategoryDTO.Id_parent = drwCategoria["id_parent"].ToString();
                obCategoryDTO.Id_shop_default = drwCategoria["id_shop_default"].ToString();
                obCategoryDTO.Level_depth = drwCategoria["level_depth"].ToString();
                obCategoryDTO.Nleft = drwCategoria["nleft"].ToString();
                obCategoryDTO.Nright = drwCategoria["nright"].ToString();
                obCategoryDTO.Active = drwCategoria["active"].ToString();
                obCategoryDTO.Date_add = drwCategoria["date_add"].ToString();
                obCategoryDTO.Date_upd = drwCategoria["date_upd"].ToString();
                obCategoryDTO.Position = drwCategoria["position"].ToString();
                obCategoryDTO.Is_root_category = drwCategoria["is_root_category"].ToString();
            }

            dtbCategoria = obCategoryGroupDAO.select(obCategoryDTO.Id_category);
            lstCategoryGroupDTO = new List<ps_category_groupDTO>();
            foreach (DataRow drwCategoria in dtbCategoria.Rows)
            {
                ps_category_groupDTO catGroupObj = new ps_category_groupDTO();
                catGroupObj.Id_category = drwCategoria["id_category"].ToString();
                catGroupObj.Id_group = drwCategoria["id_group"].ToString();
                lstCategoryGroupDTO.Add(catGroupObj);
            }

            dtbCategoria = obCategoryLangDAO.select(obCategoryDTO.Id_category);
            lstCategoryLangDTO = new List<ps_category_langDTO>();
            foreach (DataRow drwCategoria in dtbCategoria.Rows)
            {
                ps_category_langDTO catLangObj = new ps_category_langDTO();
                catLangObj.Id_category = drwCategoria["id_category"].ToString();
                // Language rows carry id_shop, so the list can hold one entry per shop and
                // language pair.
                catLangObj.Id_shop = drwCategoria["id_shop"].ToString();
                catLangObj.Id_lang = drwCategoria["id_lang"].ToString();
                catLangObj.Name = drwCategoria["name"].ToString();
                catLangObj.Description = drwCategoria["description"].ToString();
                catLangObj.Link_rewrite = drwCategoria["link_rewrite"].ToString();
                catLangObj.Meta_title = drwCategoria["meta_title"].ToString();
                catLangObj.Meta_keywords = drwCategoria["meta_keywords"].ToString();
                catLangObj.Meta_description = drwCategoria["meta_description"].ToString();
                lstCategoryLangDTO.Add(catLangObj);
            }

            dtbCategoria = obCategoryShopDAO.select(obCategoryDTO.Id_category);
            lstCategoryShopDTO = new List<ps_category_shopDTO>();
            foreach (DataRow drwCategoria in dtbCategoria.Rows)
            {
                ps_category_shopDTO catShopObj = new ps_category_shopDTO();
                catShopObj.Id_category = drwCategoria["id_category"].ToString();
                catShopObj.Id_shop = drwCategoria["id_shop"].ToString();
                catShopObj.Position = drwCategoria["position"].ToString();
                lstCategoryShopDTO.Add(catShopObj);
            }
        }




        /// <summary>
        /// Builds a tree from one query grouped by category id and restricted to the filtered shop
        /// list. It is static and does not clear existing nodes before adding the new root.
        /// </summary>
        public static void cargarCategoriasToTree(TreeView treeView, string id_shop)
        {
            List<ps_categoryDTO> result = View.Tools.ejecutaConsultaGenericoTabla<ps_categoryDTO>("SELECT cl.name, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + Properties.Settings.Default.strBDPrefix + "category_lang AS cl INNER JOIN " + Properties.Settings.Default.strBDPrefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + Properties.Settings.Default.strBDPrefix + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + Properties.Settings.Default.strIdLang + " AND cs.id_shop in (" + soloIds(id_shop) + ") AND cl.id_shop in (" + soloIds(id_shop) + ") GROUP BY c.id_category");


            // Obtenemos la categoria root
            int aux = result.Min(r => Convert.ToInt32(r.Id_parent));
            // The root is taken as the category whose id equals the smallest parent id in the
            // result.
            ps_categoryDTO padre = result.Where(r => r.Id_category == aux.ToString()).FirstOrDefault();

            if (padre != null)
            {
                treeView.Nodes.Add(cargarCategoriasRecursivo(new TreeNode() { Tag = padre.Id_category, Text = padre.Name }, result));
            }
            else
            {
                // When no row has that id, the category whose id is one higher is used as the root
                // instead.
                aux += 1;
                ps_categoryDTO padre2 = result.Where(r => r.Id_category == aux.ToString()).FirstOrDefault();
                treeView.Nodes.Add(cargarCategoriasRecursivo(new TreeNode() { Tag = padre2.Id_category, Text = padre2.Name }, result));
            }


            treeView.ExpandAll();
        }

        /// <summary>
        /// Depth-first: children of the node's Tag are taken in name order, and each child is
        /// filled before it is added. The whole list is scanned at every node, and parent links
        /// must form a tree, because a cycle would recurse without end.
        /// </summary>
        public static TreeNode cargarCategoriasRecursivo(TreeNode parent, List<ps_categoryDTO> query)
        {
            foreach (ps_categoryDTO cat in query.Where(r => r.Id_parent == parent.Tag.ToString()).OrderBy(r => r.Name))
            {
                TreeNode tn = new TreeNode() { Tag = cat.Id_category, Text = cat.Name };
                // Recursividad
                cargarCategoriasRecursivo(tn, query);
                parent.Nodes.Add(tn);
            }

            return parent;
        }
    }



}
