/*
 * Controller for warehouses on top of the Accesobd database base class. Read methods hand off to
 * the warehouse DAOs, or run generic SELECTs built from the table prefix in settings and map the
 * rows to ps_warehouseDTO lists. cargarIdToDTO fills the public warehouse DTO, the carrier and
 * shop lists and the address from the database. guardar and actualizar write those same public
 * fields, so a caller loads or fills them first. Every write method opens a connection, runs its
 * commands in one transaction, rolls back and shows the error in a message box on failure, and
 * closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Controller.Productos;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Controller.Clientes;
using ValvaVan.View;
using ValvaVan.View.Generics;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Controller.Almacenes
{
    class CAlmacenes: Accesobd
    {
        public ps_warehouseDTO obWarehouseDTO;
        private ps_warehouseDAO obWarehouseDAO;
        public ps_warehouse_carrierDTO obWarehouseCarrierDTO;
        /// <summary>
        /// Filled by cargarIdToDTO, which appends without clearing. guardar and actualizar insert
        /// every entry in this list for the warehouse.
        /// </summary>
        public List<ps_warehouse_carrierDTO> lstWarehouseCarrierDTO;
        private ps_warehouse_carrierDAO obWarehouseCarrierDAO;
        public ps_warehouse_shopDTO obWarehouseShopDTO;
        /// <summary>
        /// Same handling as the carrier list. actualizar replaces the stored warehouse-shop links
        /// with exactly these entries.
        /// </summary>
        public List<ps_warehouse_shopDTO> lstWarehouseShopDTO;
        private ps_warehouse_shopDAO obWarehouseShopDAO;
        public ps_addressDTO obAddressDTO;
        private ps_addressDAO obAddressDAO;
        private CDirecciones obDireccion;
        private CStock obStock;

        public CAlmacenes()
        {
            obWarehouseDTO = new ps_warehouseDTO();
            obWarehouseDAO = new ps_warehouseDAO();
            obWarehouseCarrierDTO = new ps_warehouse_carrierDTO();
            lstWarehouseCarrierDTO = new List<ps_warehouse_carrierDTO>();
            obWarehouseCarrierDAO = new ps_warehouse_carrierDAO();
            obWarehouseShopDTO = new ps_warehouse_shopDTO();
            lstWarehouseShopDTO = new List<ps_warehouse_shopDTO>();
            obWarehouseShopDAO = new ps_warehouse_shopDAO();
            obAddressDTO = new ps_addressDTO();
            obAddressDAO = new ps_addressDAO();
            obDireccion = new CDirecciones();
            obStock = new CStock();
        }

        /// <summary>
        /// Turns any value into a string, with null becoming "", and escapes it with
        /// MySqlHelper.EscapeString so it can sit inside a quoted SQL literal in the queries built
        /// here.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        public DataTable cargar()
        {
            return obWarehouseDAO.select();
        }

        public DataTable cargar(string strId)
        {
            return obWarehouseDAO.select(strId);
        }

        /// <summary>
        /// With ignoreShops false the summary is limited to the given shop; with true it goes
        /// through the all-warehouses overload selectResume(true).
        /// </summary>
        public DataTable cargarResumen(string strIdShopSelected, bool ignoreShops = false)
        {
            if (ignoreShops == false)
            {
                return obWarehouseDAO.selectResume(strIdShopSelected);
            }
            else if (ignoreShops == true)
            {
                return obWarehouseDAO.selectResume(true);
            }
            return null;
        }

        public DataTable cargarResumen()
        {
            return obWarehouseDAO.selectResume(false);
        }

        /// <summary>
        /// Returns only warehouses not marked deleted. With ignoreShops true no shop filter is
        /// applied; otherwise warehouses are joined to warehouse_shop and filtered by shop.
        /// </summary>
        public List<ps_warehouseDTO> cargarResumenGenerico(string strIdShopSelected=null, bool ignoreShops = false)
        {
            //Devuelve todos los almacenes de una tienda
            if (ignoreShops == false)
            {
                // A null or empty shop id falls back to the shop number configured in
                // Settings.intIdShop, which is put into the SQL unquoted, while a given id is
                // escaped and quoted.
                if (!string.IsNullOrEmpty(strIdShopSelected))
                {
                    return ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= '" + escapar(strIdShopSelected) + "';");
                }
                return ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= " + Properties.Settings.Default.intIdShop + ";");
            }
            return ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Properties.Settings.Default.strBDPrefix + "warehouse` as A WHERE A.`deleted` = 0;");
        }

        /// <summary>
        /// Same query as the shop branch of cargarResumenGenerico, but with no fallback: an empty
        /// id is sent as ''.
        /// </summary>
        public List<ps_warehouseDTO> cargarAlmacenesTienda(string id_shop)
        {
            return ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT A.`id_warehouse`, A.`name` from `" + Properties.Settings.Default.strBDPrefix + "warehouse` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "warehouse_shop` as B ON  B.`id_warehouse` = A.`id_warehouse` WHERE A.`deleted` = 0 AND B.`id_shop`= '" + escapar(id_shop) + "';");
        }

        public List<ps_warehouseDTO> cargarResumenList()
        {
            return obWarehouseDAO.selectResumeList(false);
        }

        public DataTable cargarResumenTienda(string strIdShopSelected)
        {
            return obWarehouseDAO.selectResumeTienda(strIdShopSelected);
        }

        public DataTable cargarResumenTiendasseleccionadas()
        {
            return obWarehouseDAO.selectResumeTiendasseleccionadas();
        }

        /// <summary>
        /// Shows the waiting form, then rebuilds the stock summary of one warehouse as a table of
        /// five string columns. Source columns are read by position: 4 is the product, 5 is the
        /// combination, 0 is copied to pQuantity and 1 to uQuantity. A change in the column order
        /// of CStock.cargarResumenAlmacen shifts these values.
        /// </summary>
        public DataTable cargarResumenAlmacen(string strIdWarehouse)
        {
            frmWaiting.mostrar();
            DataTable datos = obStock.cargarResumenAlmacen(strIdWarehouse);
            DataTable t = new DataTable();
            t.Columns.Add("id_product");
            t.Columns.Add("id_product_attribute");
            t.Columns.Add("nombre");
            t.Columns.Add("pQuantity");
            t.Columns.Add("uQuantity");
            foreach (DataRow fila in datos.Rows)
            {
                DataRow fil = t.NewRow();
                fil["id_product"] = fila.ItemArray[4].ToString();
                fil["id_product_attribute"] = fila.ItemArray[5].ToString();
                // The display name is the product name, " - ", then the combination name. Each of
                // the two lookups runs once per row.
                fil["nombre"] = COperations.GetProductName(fila.ItemArray[4].ToString()) + " - " + COperations.GetCombinationName(fila.ItemArray[5].ToString());
                fil["pQuantity"] = fila.ItemArray[0].ToString();
                fil["uQuantity"] = fila.ItemArray[1].ToString();
                t.Rows.Add(fil);


            }
            return t;
        }

        public DataTable cargarResumenAlmacenNew(string strIdWarehouse,string registros)
        {
            return obStock.cargarResumenAlmacenNew(strIdWarehouse, registros);
        }

        public DataTable cargarResumenDataGrid()
        {
            return obWarehouseDAO.selectResumeDataGrid();
        }

        /// <summary>
        /// Does nothing when no warehouse row matches strId. Otherwise it copies the first row into
        /// obWarehouseDTO, appends one carrier DTO and one shop DTO per related row, and loads the
        /// address through CDirecciones.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtTemporal = cargar(strId);
            if (dtTemporal != null && dtTemporal.Rows.Count > 0)
            {
                obWarehouseDTO.Id_warehouse = dtTemporal.Rows[0]["id_warehouse"].ToString();
                obWarehouseDTO.Id_currency = dtTemporal.Rows[0]["id_currency"].ToString();
                obWarehouseDTO.Id_address = dtTemporal.Rows[0]["id_address"].ToString();
                obWarehouseDTO.Id_employee = dtTemporal.Rows[0]["id_employee"].ToString();
                obWarehouseDTO.Reference = dtTemporal.Rows[0]["reference"].ToString();
                obWarehouseDTO.Name = dtTemporal.Rows[0]["name"].ToString();
                obWarehouseDTO.Management_type = dtTemporal.Rows[0]["management_type"].ToString();
                obWarehouseDTO.Deleted = dtTemporal.Rows[0]["deleted"].ToString();

                dtTemporal = obWarehouseCarrierDAO.select(strId);
                if (dtTemporal != null && dtTemporal.Rows.Count > 0)
                {
                    foreach (DataRow row in dtTemporal.Rows)
                    {
                        // A new object is made for each row so that each list entry is a separate
                        // instance; assigning the fields of one shared object would leave every
                        // entry with the last row's values.
                        obWarehouseCarrierDTO = new ps_warehouse_carrierDTO();
                        obWarehouseCarrierDTO.Id_carrier = row["id_carrier"].ToString();
                        obWarehouseCarrierDTO.Id_warehouse = row["id_warehouse"].ToString();
                        lstWarehouseCarrierDTO.Add(obWarehouseCarrierDTO);
                    }
                }

                dtTemporal = obWarehouseShopDAO.select(strId);
                if (dtTemporal != null && dtTemporal.Rows.Count > 0)
                {
                    foreach (DataRow row in dtTemporal.Rows)
                    {
                        obWarehouseShopDTO = new ps_warehouse_shopDTO();
                        obWarehouseShopDTO.Id_shop = row["id_shop"].ToString();
                        obWarehouseShopDTO.Id_warehouse = row["id_warehouse"].ToString();
                        lstWarehouseShopDTO.Add(obWarehouseShopDTO);
                    }
                }

                // The address is looked up by the id just read from the warehouse row, and
                // obAddressDTO is then pointed at the DTO that CDirecciones filled.
                obDireccion.cargarIdDireccionToDTO(obWarehouseDTO.Id_address);
                obAddressDTO = obDireccion.obAddressDTO;
            }
        }

        /// <summary>
        /// The order of steps matters. The warehouse is inserted first to get its id, and the
        /// carrier links, shop links and address are stamped with that id. The address id exists
        /// only after its own insert, so the warehouse is then updated to store it. Any failure
        /// rolls back all of these steps and returns false.
        /// </summary>
        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value returned by ejecutarComando with true is used as the new warehouse id.
                obWarehouseDTO.Id_warehouse = ejecutarComando(obWarehouseDAO.insert(obWarehouseDTO), true).ToString();
                foreach (ps_warehouse_carrierDTO obwDTO in lstWarehouseCarrierDTO)
                {
                    obwDTO.Id_warehouse = obWarehouseDTO.Id_warehouse;
                    ejecutarComando(obWarehouseCarrierDAO.insert(obwDTO), true);
                }

                foreach (ps_warehouse_shopDTO obwDTO in lstWarehouseShopDTO)
                {
                    obwDTO.Id_warehouse = obWarehouseDTO.Id_warehouse;
                    ejecutarComando(obWarehouseShopDAO.insert(obwDTO), true);
                }

                obAddressDTO.Id_warehouse = obWarehouseDTO.Id_warehouse;
                obAddressDTO.Id_address = ejecutarComando(obAddressDAO.insert(obAddressDTO), true).ToString();
                obWarehouseDTO.Id_address = obAddressDTO.Id_address;
                // Second write to the same warehouse row, needed because the address id was
                // unknown at the first insert.
                ejecutarComando(obWarehouseDAO.update(obWarehouseDTO), true);

                aceptarTransaccion();
                return true;
            }
            catch (Exception Excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(Excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Rewrites the warehouse row. It then deletes all carrier and shop links for the warehouse
        /// and inserts the current list contents, so an empty list leaves the warehouse with no
        /// links. The address row is updated, not inserted.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                ejecutarComando(obWarehouseDAO.update(obWarehouseDTO), true);

                ejecutarComando(obWarehouseCarrierDAO.delete(obWarehouseDTO.Id_warehouse), true);
                foreach (ps_warehouse_carrierDTO obwDTO in lstWarehouseCarrierDTO)
                {
                    obwDTO.Id_warehouse = obWarehouseDTO.Id_warehouse;
                    ejecutarComando(obWarehouseCarrierDAO.insert(obwDTO), true);
                }


                ejecutarComando(obWarehouseShopDAO.delete(obWarehouseDTO.Id_warehouse), true);
                foreach (ps_warehouse_shopDTO obwDTO in lstWarehouseShopDTO)
                {
                    obwDTO.Id_warehouse = obWarehouseDTO.Id_warehouse;
                    ejecutarComando(obWarehouseShopDAO.insert(obwDTO), true);
                }

                ejecutarComando(obAddressDAO.update(obAddressDTO), true);

                aceptarTransaccion();
                return true;
            }
            catch (Exception Excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(Excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Puts a product or combination under warehouse stock management, with defaults of
        /// combination "0" and warehouse "1". It switches advanced stock management on for the
        /// product and for its shop record, adds a location row, and switches the available stock
        /// to warehouse mode, all in one transaction. After the commit it calls restarStock with a
        /// quantity of 0 and "FIFO".
        /// </summary>
        public bool almacenarProducto(string strIdProducto, string strIdCombinacion = "0", string strIdAlmacen = "1")
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                ejecutarComando(new ps_productDAO().updateAdvancedStockManagement(strIdProducto), true);
                ejecutarComando(new ps_productDAO().updateAdvancedStockManagementShop(strIdProducto), true);
                ps_warehouse_product_locationDTO obWarehouse_locationDTO = new ps_warehouse_product_locationDTO();
                obWarehouse_locationDTO.Id_product = strIdProducto;
                obWarehouse_locationDTO.Id_product_attribute = strIdCombinacion;
                obWarehouse_locationDTO.Id_warehouse = strIdAlmacen;
                obWarehouse_locationDTO.Location = "";
                obWarehouse_locationDTO.Id_warehouse_product_location = "";
                // Any exception from this insert is swallowed, so the rest of the transaction goes
                // on even if the location row was not written.
                try
                {
                    ejecutarComando(new ps_warehouse_product_locationDAO().insert(obWarehouse_locationDTO), true);
                }
                catch (Exception)
                {
                    //GUARDA UN STOCK DE UN PRODUCTO QUE YA TIENE UN STOCK DE ESE PRODUCTO PARA ESE ALMACEN
                }
                ejecutarComando(new ps_stock_availableDAO().updateToWarehouse(strIdProducto, strIdCombinacion), true);

                aceptarTransaccion();
                obStock.restarStock(strIdProducto, 0, strIdCombinacion, strIdAlmacen, "FIFO", "", "");
                return true;
            }
            catch (Exception Excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(Excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Static helper with no transaction. It collects the Tag of each checked top-level node as
        /// a warehouse id. Then, for every product and warehouse pair, it inserts a stock row with
        /// zero quantities and zero price, plus a location row. Example: 3 products and 2 checked
        /// warehouses give 6 calls and 12 INSERTs.
        /// </summary>
        public static void almacenarProductos(List<ValvaVan.Model.Object.ps_order_detailDTONew> productos, TreeNodeCollection tnc)
        {
            List<string> lstWarehouses = new List<string>();
            foreach (TreeNode tn in tnc)
            {
                if (tn.Checked)
                {
                    // Tags are the warehouse ids set by cargarAlmacenesToTree; child nodes are not
                    // visited.
                    lstWarehouses.Add(tn.Tag.ToString());
                }
            }
            foreach (ps_order_detailDTONew producto in productos)
            {
                foreach (string wp in lstWarehouses)
                {
                    ejecutaConsultaVoid("INSERT INTO " + Properties.Settings.Default.strBDPrefix + "stock (`id_warehouse`,`id_product`,`id_product_attribute`,`reference`,`ean13`,`upc`,`physical_quantity`,`usable_quantity`,`price_te`) values ('" + escapar(wp) + "','" + escapar(producto.product_id) + "','" + escapar(producto.product_attribute_id) + "','" + escapar(producto.product_reference) + "','" + escapar(producto.product_ean13) + "','" + escapar(producto.product_upc) + "','0','0','0');INSERT INTO " + Properties.Settings.Default.strBDPrefix + "warehouse_product_location (`id_product`,`id_product_attribute`,`id_warehouse`) VALUES ('" + escapar(producto.product_id) + "','" + escapar(producto.product_attribute_id) + "','" + escapar(wp) + "');");
                }
            }
        }

        /// <summary>
        /// Deletes one warehouse through the DAO inside a transaction; it returns false and shows
        /// the error in a message box on failure.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obWarehouseDAO.delete(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception Excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(Excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Rebuilds the tree as a flat list with one node per warehouse: Text holds the name and
        /// Tag holds the id that almacenarProductos later reads. Unlike cargarResumenGenerico, this
        /// query does not filter out deleted warehouses.
        /// </summary>
        public static void cargarAlmacenesToTree(TreeView trvAlmacenes)
        {
            trvAlmacenes.Nodes.Clear();
            List<ps_warehouseDTO> lstResultados = Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT `id_warehouse`, `name` from " + Properties.Settings.Default.strBDPrefix + "warehouse;");
            foreach (ps_warehouseDTO sw in lstResultados)
            {
                TreeNode wtreeNode = new TreeNode();
                wtreeNode.Text = sw.Name;
                wtreeNode.Tag = sw.Id_warehouse;

                trvAlmacenes.Nodes.Add(wtreeNode);
            }
            trvAlmacenes.ExpandAll();
        }

    }
}
