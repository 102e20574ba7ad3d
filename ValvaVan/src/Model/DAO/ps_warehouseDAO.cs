/*
 * Reads and maintains warehouses and works out which warehouses hold a product. Warehouses are
 * never removed: delete builds an update that sets deleted to 1, and most reads filter on deleted
 * = 0. Read methods open a connection, run one query and close it in finally, returning null or an
 * empty list after showing the error. Insert, update and delete only return SQL for the caller to
 * run. getPackWarehouses builds on getProductWarehouseList, which uses the shop group's
 * share_stock flag to decide which shops' warehouses count.
 */
namespace ValvaVan.Model.DAO {
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using ValvaVan.Model.BD;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;
    using ValvaVan.View;

    #endregion Using

    /// <summary>
    /// Clase que contiene operaciones relacionadas con la tabla  warehouse
    /// </summary>
    internal class ps_warehouseDAO : Accesobd {

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla warehouse
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                // Only rows with deleted = 0 are returned, so warehouses removed through delete
                // stay hidden here.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse WHERE `deleted` = 0;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns, as a DataView, one row for each combination of product, product_shop, language
        /// text, stock row, warehouse and shop. All joins are inner, so products without stock or
        /// without text in the configured language are left out. Deleted warehouses are not
        /// filtered.
        /// </summary>
        public DataView selectExtended() {
            try {
                string ps_ = Settings.Default.strBDPrefix;
                this.abrirConexion();
                // The id_lang filter sits inside the product_lang join condition, so each product
                // contributes only its text in Settings.Default.strIdLang. A product stocked in
                // two warehouses yields two rows.
                string sql = "select p.*,ps.*, " +
                             "w.*, s.*, pl.*," +
                             " sh.* from " + ps_ + "product p " +
                             "inner join " + ps_ + "product_shop ps on " +
                             "(ps.id_product = p.id_product) " +
                             "inner join " + ps_ + "product_lang pl on (pl.id_product = p.id_product and id_lang = " + Settings.Default.strIdLang + ") " +
                             "inner join " + ps_ + "stock s on " +
                             "(s.id_product = p.id_product) " +
                             "inner join " + ps_ + "warehouse w " +
                             "on (w.id_warehouse = s.id_warehouse) " +
                             "inner join " + ps_ + "shop sh on (sh.id_shop = ps.id_shop)";

                // ejecutarConsultaDw gives a DataView rather than a DataTable, which is the type
                // this method hands back.
                DataView dt = this.ejecutarConsultaDw(sql);

                return dt;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla warehouse con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_warehouse</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse WHERE id_warehouse = '" + strId + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene los almacenes filtrando por la tienda actual si el flag es FALSO
        /// Si el flag es TRUE, obtiene todos los almacenes sin filtrar por tienda
        /// </summary>
        /// <param name="ignoreShops">Indica si se debe ignorar tienda o no</param>
        /// <returns>DataTable con los datos de la consulta</returns>
        public DataTable selectResume(bool ignoreShops = false) {
            // The empty table is overwritten by whichever query runs; on failure the method
            // returns null, not this table.
            DataTable dt = new DataTable();
            try {
                this.abrirConexion();
                // By default only warehouses linked in warehouse_shop to the current shop,
                // Settings.Default.intIdShop, are listed. With ignoreShops true, every non-deleted
                // warehouse is listed once, with no join.
                if (!ignoreShops) {
                    dt = this.ejecutarConsulta("SELECT A.`id_warehouse`, A.`name` from `" + Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + Settings.Default.intIdShop.ToString() + "  ;", true);
                } else {
                    dt = this.ejecutarConsulta("SELECT A.`id_warehouse`, A.`name` from `" + Settings.Default.strBDPrefix + "warehouse` as A WHERE A.`deleted` = 0;", true);
                }
                return dt;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists every non-deleted warehouse of all shops, because it calls selectResume(true), as
        /// pairs of numeric id and name. A row with id 7 and name Central becomes (7, "Central").
        /// </summary>
        public List<Tuple<int, string>> get_tuple_id_name()
        {            
            return selectResume(true).AsEnumerable().Select(rw => 
                new Tuple<int, string>(Convert.ToInt32(rw["id_warehouse"]), Convert.ToString(rw["name"]))).ToList();

        }
        /// <summary>
        /// Obtiene los almacenes filtrando por la tienda actual si el flag es FALSO
        /// Si el flag es TRUE, obtiene todos los almacenes sin filtrar por tienda
        /// </summary>
        /// <param name="ignoreShops">Indica si se debe ignorar tienda o no</param>
        /// <returns>Lista con los almacenes de la consulta</returns>
        public List<ps_warehouseDTO> selectResumeList(bool ignoreShops = false)
        {            
            // Starts as an empty list, so if the query throws, the catch block hands back an empty
            // list rather than null, unlike the DataTable methods.
            List<ps_warehouseDTO> list = new List<ps_warehouseDTO>();
            try {
                this.abrirConexion();
                if (!ignoreShops)
                {
                    // Uses the same two queries as selectResume(bool), but the rows come back
                    // through Tools.ejecutaConsultaGenericoTabla as ps_warehouseDTO objects, with
                    // only id_warehouse and name selected.
                    list = Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + Settings.Default.intIdShop.ToString() + "  ;");
                }
                else
                {
                    list = Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Settings.Default.strBDPrefix + "warehouse` as A WHERE A.`deleted` = 0;");
                }
                return list;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return list;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene todos almacenes filtrado por id_shop
        /// </summary>
        /// <param name="id_shop">Id tienda por la que filtrar, entero</param>
        /// <returns>DataTable con los datos de la consulta</returns>
        public DataTable selectResumeTienda(string id_shop)
        {
            try
            {
                this.abrirConexion();
                // id_shop is placed without quotes, so it must be numeric text. The result is the
                // same as from selectResume(string).
                return this.ejecutarConsulta("SELECT A.`id_warehouse`, A.`name` " +
                    "from `" + Settings.Default.strBDPrefix + "warehouse` as A " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "warehouse_shop` as B " +
                    "ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + id_shop + "  ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Resume los almacenes filtrando por las tiendas seleccionadas
        /// </summary>
        /// <returns>DataTable con los datos de la consulta</returns>
        public DataTable selectResumeTiendasseleccionadas() {
            try {
                this.abrirConexion();
                // strTiendasSeleccionadas is inserted as the body of an IN list, so it must hold
                // comma-separated ids. GROUP BY collapses a warehouse linked to several of those
                // shops into one row: "1,3", with warehouse 5 in both shops, gives a single row
                // for 5.
                return this.ejecutarConsulta("SELECT A.`id_warehouse`, A.`name` " +
                    "from `" + Settings.Default.strBDPrefix + "warehouse` as A " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "warehouse_shop` as B " +
                    "ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.id_shop in ("+Settings.Default.strTiendasSeleccionadas+") GROUP BY A.`id_warehouse`", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Resume los almacenes filtrando por id_shop
        /// </summary>
        /// <param name="strIdShopSelected">Id de la tabla ps_shop correspondiente a la tienda deseada</param>
        /// <returns>Almacenes pertenecientes a id_shop</returns>
        public DataTable selectResume(string strIdShopSelected)
        {
            try {
                this.abrirConexion();
                // Same query as selectResumeTienda, with the shop id given by the caller instead
                // of the current shop.
                return this.ejecutarConsulta("SELECT A.`id_warehouse`, A.`name` from `" + Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + strIdShopSelected + "  ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene un resumen de los almacenes con los datos necesarios para poblar la grilla de saldos
        /// </summary>
        /// <returns>DataTable que contien los resultados</returns>
        public DataTable selectResumeDataGrid() {
            try {
                this.abrirConexion();
                // Builds one grid row per warehouse. administrador is the employee's first and
                // last name joined by a space, and localizacion is city and country ISO code
                // joined by a comma, so Lyon and FR give "Lyon, FR". The inner joins leave out any
                // warehouse without an employee, an address carrying its id_warehouse, or a
                // country. A warehouse with two addresses appears twice.
                return this.ejecutarConsulta("SELECT A.id_warehouse,A.reference, A.name, Concat(B.firstname,' ',B.lastname) AS administrador,concat(C.city,', ',D.iso_code) as localizacion,C.phone " +
                                             "FROM " + Settings.Default.strBDPrefix + "warehouse as A " +
                                             "INNER JOIN " + Settings.Default.strBDPrefix + "employee as B " +
                                             "ON B.id_employee = A.id_employee " +
                                             "INNER JOIN " + Settings.Default.strBDPrefix + "address as C " +
                                             "ON C.id_warehouse = A.id_warehouse " +
                                             "INNER JOIN " + Settings.Default.strBDPrefix + "country as D " +
                                             "ON D.id_country = C.id_country " +
                                             "Where A.deleted = '0' ", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla warehouse
        /// </summary>
        /// <param name="ps_warehouseDTO">registro a insertar</param>
        /// <returns>string con la consulta sql</returns>
        public string insert(ps_warehouseDTO obNuevo) {
            // Only builds the statement; the caller runs it. Reference and Name pass through
            // SqlTexto.Escapar, while the ids, Management_type and Deleted are placed in quotes as
            // given.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "warehouse` (`id_currency`,`id_address`,`id_employee`,`reference`,`name`,`management_type`,`deleted`) VALUES('" + obNuevo.Id_currency + "','" + obNuevo.Id_address + "','" + obNuevo.Id_employee + "','" + SqlTexto.Escapar(obNuevo.Reference) + "','" + SqlTexto.Escapar(obNuevo.Name) + "','" + obNuevo.Management_type + "','" + obNuevo.Deleted + "');";
        }

        /// <summary>
        /// Actualiza un registro de la tabla warehouse
        /// </summary>
        /// <param name="ps_warehouseDTO">registro a actualizar</param>
        /// <returns>string con la consulta sql</returns>
        public string update(ps_warehouseDTO obActualizar) {
            // Overwrites every column, deleted included, of the row chosen by Id_warehouse, so the
            // DTO must carry all current values or they are replaced.
            return "Update `" + Settings.Default.strBDPrefix + "warehouse` set `id_currency`='" + obActualizar.Id_currency + "', `id_address`='" + obActualizar.Id_address + "', `id_employee`='" + obActualizar.Id_employee + "', `reference`='" + SqlTexto.Escapar(obActualizar.Reference) + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `management_type`='" + obActualizar.Management_type + "', `deleted`='" + obActualizar.Deleted + "'  where `id_warehouse`= '" + obActualizar.Id_warehouse + "';";
        }

        /// <summary>
        /// Se marca el almacen como eliminado
        /// </summary>
        /// <param name="strId">Identificador de almacen</param>
        /// <returns>string con la consulta sql</returns>
        public string delete(string strId) {
            // A soft delete: the row stays and deleted becomes 1, which the deleted = 0 filters in
            // the reads then exclude. In embedded mode the statement is also handed to
            // sincronizarDAO.Inserta_deleteLocal.
            string cmd = "Update `" + Settings.Default.strBDPrefix + "warehouse` set `deleted`='1'  where `id_warehouse`= '" + strId + "';";
            if (Settings.Default.blIsEmbedded) {
                sincronizarDAO dao = new sincronizarDAO();
                dao.Inserta_deleteLocal(cmd);
            }

            return cmd;
        }

        /// <summary>
        /// Verifica si el almacen existe y no se encuentra marcado como eliminado
        /// </summary>
        /// <param name="id_warehouse">Id de almacen, entero</param>
        /// <returns>true si aun no se encuentra marcado, falso si si se encuentra marcado como eliminado</returns>
        public  bool exists(string id_warehouse) {
            // Counts the matching non-deleted rows through Tools.ejecutaConsultaGenericoTabla, so
            // a deleted or unknown id gives false.
            string sql = "SELECT id_warehouse FROM `" + Settings.Default.strBDPrefix + "warehouse` WHERE `id_warehouse`= '" + id_warehouse + "' AND `deleted`= '0';" ;

            return Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>(sql).Count > 0;
        }

        /// <summary>
        /// Obtiene los almacenes correspondientes a el producto seleccionado en las tiendas que comparten stock con la tienda indicada
        /// </summary>
        /// <param name="id_product">Id de producto, cadena de caracteres</param>
        /// <returns>Lista de almacenes</returns>
        public List<string> getProductWarehouseList(string id_product, string id_product_attribute, string id_shop)
        {
            // A null or empty attribute id is replaced by "0", so the query always has an
            // attribute value to compare.
            if (string.IsNullOrEmpty(id_product_attribute))
            {
                id_product_attribute = "0";
            }

            bool share_stock = false;
            List<string> shops = new List<string>();
            // Finds the group of id_shop. If no group is found, share_stock stays false and only
            // the shop itself is used.
            ps_shop_groupDTO shop_group = Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT sg.* FROM " + Settings.Default.strBDPrefix + "shop_group sg INNER JOIN " + Settings.Default.strBDPrefix + "shop s ON (s.`id_shop_group` = sg.`id_shop_group`) WHERE s.`id_shop` = '" + id_shop + "'");
            if (shop_group != null)
            {
                share_stock = shop_group.Share_stock == "1";
            }

            // When the group shares stock, every shop that ps_shopDAO.getShopsID returns for that
            // group is searched. For example, shop 2 in a group of shops 1, 2 and 3 gives IN
            // (1,2,3); without sharing it gives IN (2).
            if (share_stock)
            {
                shops = new ps_shopDAO().getShopsID(true, shop_group.Id_shop_group);
            }
            else
            {
                shops.Add(id_shop);
            }


            string sql = "SELECT wpl.id_warehouse FROM `" + Settings.Default.strBDPrefix + "warehouse_product_location` as wpl ";
            // A warehouse counts only when it has a location row for the product and attribute, is
            // linked to one of the chosen shops, and is not deleted.
            sql += "INNER JOIN  `" + Settings.Default.strBDPrefix + "warehouse_shop` as ws " +
                    "ON(ws.id_warehouse = wpl.id_warehouse AND id_shop IN (" + String.Join(",", shops) + ")) ";
            sql += "INNER JOIN  `" + Settings.Default.strBDPrefix + "warehouse` as w " +
                    "ON(ws.id_warehouse = w.id_warehouse) ";
            sql += "WHERE id_product = '" + id_product + "' ";
            sql += "AND id_product_attribute = '" + id_product_attribute + "' ";
            sql += "AND w.deleted = '0' ";
            // GROUP BY keeps each warehouse once, even when it is linked to several of the chosen
            // shops.
            sql += "GROUP BY wpl.id_warehouse";

            // The warehouse ids come back as strings.
            return Tools.ejecutaConsultaGenericoLista(sql);
        }

        /// <summary>
        /// Permite obtener los almacenes del pack dependiendo si este tiene stock pac por orden
        /// </summary>
        /// <param name="id_product">Id de product </param>
        /// <param name="id_shop">Id de shop</param>
        /// <returns>Lista con los almacenes</returns>
        public List<string> getPackWarehouses(string id_product, string id_shop)
        {
            List<string> warehouses = new List<string>();

            // A product that is not a pack gets an empty list at once, without further queries.
            if (!(new ps_packDAO().isPack(id_product)))
            {
                return warehouses;
            }
            // The pack's own warehouses: every warehouse with a location row for the pack id,
            // whatever the attribute.
            List<string> default_warehouses = Tools.ejecutaConsultaGenericoTabla<string>("SELECT id_warehouse FROM `"+Settings.Default.strBDPrefix+"warehouse_product_location` WHERE id_product = '"+id_product+"'");
            List<ps_productDTONew> packItems = new ps_packDAO().getPackItems(id_product, id_shop);
            
            foreach (var item in packItems)
            {
                // Only items with advanced_stock_management set to "1" contribute; if no item has
                // it, the result is empty.
                if (item.advanced_stock_management == "1")
                {
                    foreach (var product_warehouse in getProductWarehouseList(item.id_product,item.id_pack_product_attribute,id_shop))
                    {
                        // Keeps an item's warehouse only if the pack itself is located there,
                        // adding each id once in first-seen order. With pack warehouses 1 and 2,
                        // item A in 2 and 3, and item B in 1 and 2, the result is [2, 1].
                        if (default_warehouses.Contains(product_warehouse) && !warehouses.Contains(product_warehouse))
                        {
                            warehouses.Add(product_warehouse);
                        }
                    }
                }
            }
            
            return warehouses;
        }

        #endregion Métodos
    }
}
