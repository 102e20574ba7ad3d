/*
 * Loads, creates, updates and deletes customer groups along with their per-language names, shop
 * links and related rows, and fills WinForms combos and trees with group names; a small store
 * controller reads stores. CGrupos keeps the working group in public DTO fields, which callers
 * fill by hand or load with cargarIdToDTO before calling guardar, actualizar, actualizarInline or
 * borrar. Each write opens a connection and runs all its statements in one transaction through the
 * inherited Accesobd helpers, then commits. On an exception it rolls back, shows the message in a
 * MessageBox and returns false, and the connection is closed in the finally block. Shop links for
 * groups come from the comma-separated Settings.Default.strTiendasSeleccionadas, not from a list
 * the caller fills.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Controller.Clientes
{
    /// <summary>
    /// Group controller whose public DTO fields carry the shared state between the form and the
    /// write methods; one instance holds one working group at a time.
    /// </summary>
    class CGrupos : Accesobd
    {
        

        /// <summary>
        /// The group being edited; its Id_group keys every child insert and delete below.
        /// </summary>
        public ps_groupDTO obGroupDTO;
        private ps_groupDAO obGroupDAO;

        /// <summary>
        /// Per-language names written by guardar and actualizar; actualizar first deletes all
        /// stored names, so this list must hold the full set and not only the changes.
        /// </summary>
        public List<ps_group_langDTO> lstGroupLangDTO;
        /// <summary>
        /// Single language row written by actualizarInline and used to carry the group id for
        /// deletes; after cargarIdToDTO it points at the last language row read.
        /// </summary>
        public ps_group_langDTO obGroupLangDTO;
        private ps_group_langDAO obGroupLangDAO;

        public ps_group_shopDTO obGroupShopDTO;
        private ps_group_shopDAO obGroupShopDAO;

        /// <summary>
        /// Only borrar uses this, to delete reduction rows by group id; lstGroupReduction is not
        /// filled anywhere in this class.
        /// </summary>
        public ps_group_reductionDTO obGroupReductionDTO;
        public List<ps_group_reductionDTO> lstGroupReduction;
        private ps_group_reductionDAO obGroupReductionDAO;

        private ps_customer_groupDAO obCustomerGroupDAO;
        private ps_customerDAO obCustomerDAO;

        /// <summary>
        /// Every DTO, list and DAO is created here, so the public fields start non-null before any
        /// load.
        /// </summary>
        public CGrupos()
        {
            obGroupDTO = new ps_groupDTO();
            obGroupDAO = new ps_groupDAO();

            lstGroupLangDTO = new List<ps_group_langDTO>();
            obGroupLangDTO = new ps_group_langDTO();
            obGroupLangDAO = new ps_group_langDAO();

            obGroupShopDTO = new ps_group_shopDTO();
            obGroupShopDAO = new ps_group_shopDAO();

            obGroupReductionDTO = new ps_group_reductionDTO();
            lstGroupReduction = new List<ps_group_reductionDTO>();
            obGroupReductionDAO = new ps_group_reductionDAO();

            obCustomerGroupDAO = new ps_customer_groupDAO();
            obCustomerDAO = new ps_customerDAO();
        }


        /// <summary>
        /// These read methods pass straight through to the DAOs, where the filtering and SQL live.
        /// </summary>
        public DataTable cargar()
        {
            return obGroupDAO.select();
        }

        public DataTable cargarPorGrupo(String filtro)
        {
            return obGroupDAO.selectPorGrupo(filtro);
        }

        public DataTable cargarId(String strId)
        {
            return obGroupDAO.select(strId);
        }

        public DataTable cargarNombres()
        {
            return obGroupLangDAO.selectNombres();
        }

        /// <summary>
        /// Fills obGroupDTO and the language list from the first row found for strId; when nothing
        /// matches, the fields keep whatever they held before.
        /// </summary>
        public void cargarIdToDTO(String strId)
        {
            DataTable dt = obGroupDAO.select(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                rellenarDto(dt.Rows[0]);
            }
        }

        /// <summary>
        /// Copies each column as a string, then reads the language rows for the same id; for
        /// example, a group with two language rows yields a two-item lstGroupLangDTO.
        /// </summary>
        private void rellenarDto(DataRow dataRow)
        {
            obGroupDTO.Id_group = dataRow["id_group"].ToString();
            obGroupDTO.Reduction = dataRow["reduction"].ToString();
            obGroupDTO.Price_display_method = dataRow["price_display_method"].ToString();
            obGroupDTO.Show_prices = dataRow["show_prices"].ToString();
            obGroupDTO.Date_add = dataRow["date_add"].ToString();
            obGroupDTO.Date_upd = dataRow["date_upd"].ToString();

            DataTable dtLang = obGroupLangDAO.select(obGroupDTO.Id_group);

            // A fresh list replaces the old one so names from a previously loaded group do not
            // linger.
            lstGroupLangDTO = new List<ps_group_langDTO>();

            foreach (DataRow dr in dtLang.Rows)
            {
                // A new object per row keeps the list items distinct; the field is left pointing
                // at the last one, which is the row actualizarInline later writes.
                obGroupLangDTO = new ps_group_langDTO();
                obGroupLangDTO.Id_group = dr["id_group"].ToString();
                obGroupLangDTO.Id_lang = dr["id_lang"].ToString();
                obGroupLangDTO.Name = dr["name"].ToString();

                lstGroupLangDTO.Add(obGroupLangDTO);
            }
        }

        /// <summary>
        /// Inserts the group, its names and one shop link per selected shop in a single
        /// transaction; returns true after the commit and false after a rollback.
        /// </summary>
        public bool guardar()
        {
            // An empty display method skips the database work and reaches the throw below, outside
            // the try, so the caller gets ErrorObjetoVacioException instead of false.
            if ("" != obGroupDTO.Price_display_method)
            {
                try
                {

                    abrirConexion(false, false);
                    iniciarTransaccion();

                    //insertar grupo

                    obGroupDTO.Id_group = ejecutarComando(obGroupDAO.insert(obGroupDTO), true).ToString();

                    // insertar grupo lang
                    foreach (ps_group_langDTO obj in lstGroupLangDTO)
                    {
                        // Id_group now holds the value ejecutarComando returned for the group
                        // insert, and each child row is stamped with it before its own insert.
                        obj.Id_group = obGroupDTO.Id_group;
                        ejecutarComando(obGroupLangDAO.insert(obj), true);
                    }

                    // insertar grupo shop

                    String[] strTiendas = Settings.Default.strTiendasSeleccionadas.Split(',');

                    // The setting is split on commas, so "1,3" gives two inserts with Id_shop "1"
                    // and "3"; an empty setting still yields one item, an empty string.
                    foreach (String strStoreId in strTiendas)
                    {
                        // The same DTO is reused for every shop, so only its two keys change
                        // between inserts.
                        obGroupShopDTO.Id_group = obGroupDTO.Id_group;
                        obGroupShopDTO.Id_shop = strStoreId;

                        ejecutarComando(obGroupShopDAO.insert(obGroupShopDTO), true);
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

            throw new ErrorObjetoVacioException();
        }

        /// <summary>
        /// Writes the group row and the single obGroupLangDTO in one transaction; other language
        /// rows and shop links are left as they are.
        /// </summary>
        public bool actualizarInline()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                //actualizar grupo
                ejecutarComando(obGroupDAO.updateInline(obGroupDTO), true);

                ejecutarComando(obGroupLangDAO.updateInline(obGroupLangDTO), true);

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
        /// Updates the group row, then rebuilds its names and shop links, all in one transaction,
        /// so a failure leaves the old rows in place.
        /// </summary>
        public bool actualizar()
        {

            if ("" != obGroupDTO.Price_display_method)
            {
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();
                    //actualizar grupo
                    int i = ejecutarComando(obGroupDAO.update(obGroupDTO), true);

                    //borra grupo lang
                    obGroupLangDTO.Id_group = obGroupDTO.Id_group;
                    // Deletes every name for the group before reinserting lstGroupLangDTO; an
                    // empty list therefore leaves the group with no names once committed.
                    ejecutarComando(obGroupLangDAO.delete(obGroupLangDTO), true);

                    // insertar grupo lang
                    foreach (ps_group_langDTO obj in lstGroupLangDTO)
                    {
                        obj.Id_group = obGroupDTO.Id_group;
                        ejecutarComando(obGroupLangDAO.insert(obj), true);
                    }

                    //borrar grupo shop
                    obGroupShopDTO.Id_group = obGroupDTO.Id_group;
                    // Shop links are likewise deleted and rebuilt from the current setting, so a
                    // shop dropped from the setting loses its link to this group.
                    ejecutarComando(obGroupShopDAO.delete(obGroupShopDTO), true);

                    //insertar grupo shop
                    String[] strTiendas = Settings.Default.strTiendasSeleccionadas.Split(',');

                    foreach (String strStoreId in strTiendas)
                    {
                        obGroupShopDTO.Id_group = obGroupDTO.Id_group;
                        obGroupShopDTO.Id_shop = strStoreId;

                        ejecutarComando(obGroupShopDAO.insert(obGroupShopDTO), true);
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

            throw new ErrorObjetoVacioException();

        }


        /// <summary>
        /// Removes the group and everything tied to it in one transaction; every statement keys on
        /// obGroupDTO.Id_group, so that field must be set first.
        /// </summary>
        public bool borrar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // Borrar grupo
                ejecutarComando(obGroupDAO.delete(obGroupDTO), true);

                //borra grupo lang
                obGroupLangDTO.Id_group = obGroupDTO.Id_group;
                ejecutarComando(obGroupLangDAO.delete(obGroupLangDTO), true);

                // Borrar grupo_reduccion
                obGroupReductionDTO.Id_group = obGroupDTO.Id_group;
                ejecutarComando(obGroupReductionDAO.delete(obGroupReductionDTO), true);

                //borrar grupo shop
                obGroupShopDTO.Id_group = obGroupDTO.Id_group;
                ejecutarComando(obGroupShopDAO.delete(obGroupShopDTO), true);

                // Customer-group links and customer rows are handled last, after the group's own
                // tables; a failure in any step rolls all of them back.
                ejecutarComando(obCustomerGroupDAO.deleteGroup(obGroupDTO), true);

                ejecutarComando(obCustomerDAO.updateGroup(obGroupDTO), true);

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
        /// Returns, as a string, whatever obtenerId yields for the id_group column of the group
        /// table.
        /// </summary>
        public String id()
        {
            return obGroupDAO.obtenerId("id_group", "group").ToString();
        }

        /// <summary>
        /// Loads id and name pairs for groups that have a name in the language set by
        /// Settings.Default.strIdLang; the inner join drops groups without such a name.
        /// </summary>
        public void cargarGroupsToCombo(ComboBox cmbZonas)
        {
             var tipo_proposito_consulta = Accesobd.ejecutaConsultaACombo("SELECT A.`id_group`, A.`name` from `" + Settings.Default.strBDPrefix + "group_lang` as A inner join `" + Settings.Default.strBDPrefix + "group` as B on A.id_group = B.id_group  where `id_lang`= " + Settings.Default.strIdLang + ";", "id_group", "name");
            Tools.comboSetterAuto(cmbZonas, tipo_proposito_consulta);
        }


       
        public void cargarGroupsToCombo(ComboBox cmbZonas, int id)
        {
            var tipo_proposito_consulta = Accesobd.ejecutaConsultaACombo("SELECT A.`id_group`, A.`name` from `" + Settings.Default.strBDPrefix + "group_lang` as A inner join `" + Settings.Default.strBDPrefix + "group` as B on A.id_group = B.id_group  where `id_lang`= " + Settings.Default.strIdLang + ";", "id_group", "name");
            Tools.comboSetterAuto(cmbZonas, tipo_proposito_consulta);
            // id is applied as a position among the loaded items, not as a group id; a value
            // outside the item range makes the ComboBox throw ArgumentOutOfRangeException.
            cmbZonas.SelectedIndex = id;
        }

        
        /// <summary>
        /// Builds one root node per group, with the name as its text and the id kept in Tag for the
        /// caller to read back.
        /// </summary>
        public void cargarGroupsToTree(TreeView trvZonas)
        {
            trvZonas.Nodes.Clear();
            foreach (ps_group_langDTO obGroupLang in ejecutaConsultaGenericoTabla<ps_group_langDTO>("SELECT A.`id_group`, A.`name` from `" + Settings.Default.strBDPrefix + "group_lang` as A inner join `" + Settings.Default.strBDPrefix + "group` as B on A.id_group = B.id_group  where `id_lang`= " + Settings.Default.strIdLang + ";"))
            {
                TreeNode raiz = new TreeNode();
                raiz.Text = obGroupLang.Name;
                raiz.Tag = obGroupLang.Id_group;
                trvZonas.Nodes.Add(raiz);
            }

            trvZonas.ExpandAll();

        }


        /// <summary>
        /// Builds the same tree, but nodes whose id appears among checks start checked; a null
        /// checks leaves every node unchecked.
        /// </summary>
        public void cargarGroupsToTree<T>(TreeView trvZonas, List<T> checks = null)
        {
            trvZonas.Nodes.Clear();
            List<ps_group_langDTO> lpGroups = ejecutaConsultaGenericoTabla<ps_group_langDTO>("SELECT A.`id_group`, A.`name` from `" + Settings.Default.strBDPrefix + "group_lang` as A inner join `" + Settings.Default.strBDPrefix + "group` as B on A.id_group = B.id_group  where `id_lang`= " + Settings.Default.strIdLang + ";");
            // Each item's Id_group is read by reflection, so T must expose a public Id_group
            // property or the lookup yields null and the call throws. The query is deferred and
            // reruns for every Contains call. For example, checks holding Id_group "2" and "5"
            // tick exactly the nodes whose Tag is "2" or "5".
            var ids = (checks ?? new List<T>()).Select(r => r.GetType().GetProperty("Id_group").GetValue(r).ToString());
            foreach (ps_group_langDTO obGroupLang in lpGroups)
            {
                TreeNode raiz = new TreeNode();
                raiz.Text = obGroupLang.Name;
                raiz.Tag = obGroupLang.Id_group;
                if(ids.Contains(obGroupLang.Id_group))
                {
                    raiz.Checked = true;
                }
                trvZonas.Nodes.Add(raiz);
            }
            
            trvZonas.ExpandAll();

        }


    }

    /// <summary>
    /// Read-only store controller; cargarId reads obStoreDTO.Id_store, so the caller sets that
    /// field before calling it.
    /// </summary>
    class CStores : Accesobd
    {
      

        public ps_storeDTO obStoreDTO;
        private ps_storeDAO obStoreDAO;

     
        public CStores()
        {
            obStoreDTO = new ps_storeDTO();
            obStoreDAO = new ps_storeDAO();
        }


        public DataTable cargar()
        {
            return obStoreDAO.select();
        }

       

        public DataTable cargarId()
        {
            return obStoreDAO.select(obStoreDTO.Id_store);
        }
    }
}
