/*
 * Keeps product stock in step across two layers of tables: per-warehouse batches in the stock
 * table, with their movement records in stock_mvt, and per-shop or per-shop-group totals in
 * stock_available. The read helpers sum these tables. The write paths first decide from the
 * product's base stock_available row whether it is storable. They then change batch rows, and
 * finally recompute or shift the stock_available rows for the combination and for the
 * product-level row with attribute "0". actualiza_stock_producto drives these writes from
 * order-state transitions, and packs are expanded into their components recursively. Methods
 * ending in Online address the second connection through the Online DAO calls and
 * ejecutarComandoOnline. Several methods write warehouse or shop ids into
 * Properties.Settings.Default and reuse the public DTO fields as scratch objects, so calls on one
 * instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Controller.Productos
{
    /// <summary>
    /// Derives from Accesobd and calls its abrirConexion, cerrarConexion, ejecutarComando,
    /// ejecutarConsulta and transaction methods directly. Every write made here therefore goes
    /// through the connection state held by this instance, and a method that opens a connection
    /// expects to be the only user of it until its finally block runs.
    /// </summary>
    class CStock : Accesobd
    {
        /// <summary>
        /// Public scratch DTO for batch rows. The mutating methods replace it with a fresh instance
        /// on entry and fill it field by field before calling the DAO, so after a call it holds
        /// only the last batch row built.
        /// </summary>
        public ps_stockDTO obStockDTO;
        ps_stockDAO obStockDAO;
        /// <summary>
        /// Public scratch DTO for stock_available rows. Each write method reuses the same object
        /// for every row it updates, resetting Id_product, Id_product_attribute, Id_shop,
        /// Id_shop_group and Quantity before each updateStockDirectly call. A caller reading it
        /// afterwards sees the last row written, usually the product-level one.
        /// </summary>
        public ps_stock_availableDTO obStockAvailableDTO;
        ps_stock_availableDAO obStockAvailableDAO;
        /// <summary>
        /// Log writer used by removeProduct and the pack and quantity helpers. Each call takes the
        /// employee id from settings, "0", the SQL text and a label naming the calling step.
        /// </summary>
        ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();
        /// <summary>
        /// Supplier alert access used only by checkProductAlert to read a supplier's transit days
        /// and to insert or clean product alerts.
        /// </summary>
        ps_in_supplier_alertDAO obSupplierAlert = new ps_in_supplier_alertDAO();

        private ps_warehouseDAO obWarehouse;
        private ps_product_shopDAO obProductShopDAO;
        private ps_warehouse_product_locationDAO obWarehouseProductLocation;
        private ps_packDAO obPackDAO;
        private ps_stock_mvtDAO obStockMvtDAO;
        private ps_stock_mvt_reasonDAO obStockMvtReasonDAO;
        /// <summary>
        /// A second writer of the same log type. The restar, sumar, setStock and updateQuantity
        /// paths log the exact query they just executed through it, labelled with the method name.
        /// </summary>
        private ps_idx_logDAO idx_logDAO;
        private CConfiguration obtenconfiguracion;
        private CEstadosPedidos obEstadoPedidos;

        public string[] idStock;
        /// <summary>
        /// Ids of the error and canceled order states. The list starts empty, and
        /// actualiza_stock_producto fills it through Carga_error_or_canceled_statuses the first
        /// time it finds the list empty.
        /// </summary>
        List<string> error_or_canceled_statuses;
        /// <summary>
        /// Cache for addSqlShopRestriction. It starts as an empty DTO and is replaced by a database
        /// lookup only while its Id_shop_group is null. Once a group with an id is loaded, that
        /// group is reused for every later shop passed on this instance.
        /// </summary>
        ps_shop_groupDTO shop_group = new ps_shop_groupDTO();
        /// <summary>
        /// True when configuration key PS_ADVANCED_STOCK_MANAGEMENT equals "1". It is combined with
        /// each product's own advanced-stock flag and with a real warehouse before batch quantities
        /// are read or written.
        /// </summary>
        private bool BOOL_PS_ADVANCED_STOCK_MANAGEMENT;
        /// <summary>
        /// Global pack stock type, consulted when a pack's own pack_stock_type is "3". The pack
        /// code tests it for 0, 2 or a positive value to decide whether components, the pack
        /// itself, or both are moved.
        /// </summary>
        private int PS_PACK_STOCK_TYPE;
        /// <summary>
        /// Table prefix captured once at construction and prepended to the table names in the
        /// queries this class builds itself.
        /// </summary>
        private string ps_;
        /// <summary>
        /// Holds the last update query built by the pack and quantity helpers, so the same text can
        /// be written to the log right after it is produced.
        /// </summary>
        string consultalog = "";


        /// <summary>
        /// Creates the DAOs once per instance and reads configuration only for the advanced-stock
        /// flag. Because the prefix is copied here, a later change to strBDPrefix reaches only the
        /// queries that read Properties.Settings.Default directly.
        /// </summary>
        public CStock()
        {
            obtenconfiguracion = new CConfiguration();

            // The flag is false on a new instance, so this test always triggers the single
            // configuration read.
            if (!BOOL_PS_ADVANCED_STOCK_MANAGEMENT)
            {
                BOOL_PS_ADVANCED_STOCK_MANAGEMENT = obtenconfiguracion.getValue("PS_ADVANCED_STOCK_MANAGEMENT") == "1";
            }

            ps_ = Properties.Settings.Default.strBDPrefix;
            obWarehouse = new ps_warehouseDAO();
            obStockDAO = new ps_stockDAO();
            obStockDTO = new ps_stockDTO();//Object
            obEstadoPedidos = new CEstadosPedidos();

            obStockAvailableDTO = new ps_stock_availableDTO();
            obStockAvailableDAO = new ps_stock_availableDAO();
            obProductShopDAO = new ps_product_shopDAO();

            obWarehouseProductLocation = new ps_warehouse_product_locationDAO();
            obPackDAO = new ps_packDAO();
            obStockMvtDAO = new ps_stock_mvtDAO();
                obStockMvtReasonDAO = new ps_stock_mvt_reasonDAO();
            error_or_canceled_statuses = new List<string>();
            idx_logDAO = new ps_idx_logDAO();
        }
        /// <summary>
        /// Both summaries hand the warehouse id to ps_stockDAO and return its table unchanged. The
        /// New variant also forwards registros as given.
        /// </summary>
        public DataTable cargarResumenAlmacen(string strWarehouse)
        {
            return obStockDAO.selectStockResume(strWarehouse);
        }
        public DataTable cargarResumenAlmacenNew(string strWarehouse, string registros)
        {
            return obStockDAO.selectStockResumeNew(strWarehouse, registros);
        }
        /// <summary>
        /// Chooses the stock source for one product combination. When the global flag is on, the
        /// product uses advanced stock management in idShop, and a warehouse other than "0" is
        /// given, the usable_quantity of that warehouse's batches is summed. Otherwise the
        /// stock_available sum for the shop is used. Example: flag on, product flagged "1" and
        /// warehouse "2" sum usable stock in warehouse 2; the same call with warehouse "0" falls
        /// back to stock_available.
        /// </summary>
        public string getStockProducto(string product_id, string product_attribute_id = "0", string id_warehouse = "0", string idShop = "0")
        {
            var ret = "0";
            // useAdvancedStockManagement is read per product and shop, so the same product can
            // take the batch path in one shop and the stock_available path in another.
            if (BOOL_PS_ADVANCED_STOCK_MANAGEMENT && obProductShopDAO.useAdvancedStockManagement(product_id, idShop) == "1" && id_warehouse != "0")
            {
                ret = getProductPhysicalQuantities(product_id, product_attribute_id, id_warehouse, true);
            }
            else
            {
                ret = getQuantityAvailableByProduct(product_id, product_attribute_id, idShop);
            }

            // A SUM over no rows yields no number, so the empty result is turned into "0" for
            // callers that convert it with ConvertToDecimal.
            if (string.IsNullOrEmpty(ret))
            {
                ret = "0";
            }

            return ret;
        }
        /// <summary>
        /// Sums physical_quantity, or usable_quantity when usable is true, over the batches of one
        /// product combination. id_warehouse is pasted into an IN list, so "1,3" sums two
        /// warehouses. "0" returns "0" without a query, and "CompruebaOtrosAlmacenes" removes the
        /// warehouse filter so every warehouse counts.
        /// </summary>
        public string getProductPhysicalQuantities(string id_product, string id_product_attribute, string id_warehouse = null, bool usable = false
            )
        {
            var include_warehouse = "";
            // Warehouse "0" means no warehouse, and its answer is fixed at zero rather than read
            // from the table.
            if (id_warehouse == "0")
            {
                return "0";
            }

            // Any value other than the all-warehouses marker becomes the content of the IN list,
            // exactly as passed.
            if (id_warehouse != "CompruebaOtrosAlmacenes")
            {
                include_warehouse = " AND id_warehouse IN(" + id_warehouse + ")";
            }

            // The backtick-quoted column is chosen before the query is built, and product and
            // attribute ids are compared as quoted strings.
            var result = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT SUM(" + (usable ? "`usable_quantity`" : "`physical_quantity`" )+ ") FROM " + ps_ + "stock WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '" + id_product_attribute + "'" + include_warehouse);
           
            return result;
        }
        /// <summary>
        /// Sums quantity in stock_available for one product combination, filtered by
        /// addSqlShopRestriction. An empty attribute id becomes "0", the product-level row. With
        /// id_shop null no shop filter is added, so the rows of every shop and group are summed
        /// together.
        /// </summary>
        public string getQuantityAvailableByProduct(string id_product, string id_product_attribute, string id_shop = null)
        {

            // Without this the query would end in "= " followed by nothing for the product-level
            // case.
            if (id_product_attribute == "")
            {
                id_product_attribute = "0";
            }

            // Product and attribute ids are placed unquoted here, unlike
            // getProductPhysicalQuantities, so they must be numeric text.
            var result = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT SUM(quantity) FROM " + ps_ + "stock_available WHERE `id_product` = " + id_product +
            " AND `id_product_attribute` = " + id_product_attribute + addSqlShopRestriction(id_shop));

            return result;

        }

        /// <summary>
        /// Builds the WHERE fragment that selects stock_available rows for one shop. If the shop's
        /// group shares stock, rows are keyed by group with id_shop 0; otherwise by shop with
        /// id_shop_group 0. addAnd only decides whether the fragment starts with AND. Example: shop
        /// 3 in sharing group 1 gives " AND `id_shop_group` = '1' AND `id_shop` = '0'", and
        /// unshared gives " AND `id_shop` = '3' AND `id_shop_group` = '0'".
        /// </summary>
        public string addSqlShopRestriction(string id_shop = null, bool addAnd = true)
        {
            var res = "";
            // A null shop id returns an empty fragment, so callers get no shop restriction at all.
            if (id_shop != null)
            {
                // The group lookup runs only while the cached group has no id. A second shop
                // passed to the same instance is therefore resolved with the first shop's group.
                if (shop_group == null || shop_group.Id_shop_group == null)
                {
                    shop_group = ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Properties.Settings.Default.strBDPrefix + "shop_group A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )" +
                  "WHERE (B.id_shop = '" + id_shop + "')");
                }
                // A null lookup result, or a group whose Share_stock is anything but "1", falls
                // through to the per-shop form.
                if (shop_group != null && shop_group.Share_stock == "1")
                {
                    // Without the leading AND the fragment can open a WHERE clause on its own.
                    if (!addAnd)
                    {
                        res += " `id_shop_group` = '" + shop_group.Id_shop_group + "'";
                        res += " AND `id_shop` = '0'";
                    }
                    else
                    {
                        res += " AND `id_shop_group` = '" + shop_group.Id_shop_group + "'";
                        res += " AND `id_shop` = '0'";

                    }

                }
                else
                {
                    // The per-shop form ties the rows to the shop and requires id_shop_group to be
                    // 0, the mirror of the shared form.
                    if (!addAnd)
                    {
                        res += " `id_shop` = '" + id_shop + "'";
                        res += " AND `id_shop_group` = '0'";
                    }
                    else
                    {
                        res += " AND `id_shop` = '" + id_shop + "'";
                        res += " AND `id_shop_group` = '0'";

                    }
                }
            }
            // Callers append this directly after their own conditions, so the leading space is
            // part of the contract.
            return res;
        }



        /// <summary>
        /// Returns the stock text shown for a product. It is a number read from stock_available or
        /// from warehouse batches, or, when buscador is set and the product is not taken from
        /// batches, one of the labels "No Almacenado" (for a combination) or "Combinaciones" (for
        /// the base product). The DataView caches go to the DAOs so a list can be filled without a
        /// query per row, and grouped is passed to the batch query.
        /// </summary>
        public string getStockProductoCrearProducto(string strIdProducto, string strCombinacion = "0", string strWarehouse = "0", string idShop = "0", string idShopGroup = "0",
            DataView cacheStockAvailable = null, DataView cacheStock = null, bool grouped = false, bool buscador = false)
        {
            string strStock = "0";
            bool bool_no_almacenado = false;

            // Zero ids mean use the configured default, so shop, shop group and warehouse are
            // filled from settings before any query runs.
            if (idShop == "0")
            {
                idShop = Properties.Settings.Default.intIdShop.ToString();
            }
            if (idShopGroup == "0")
            {
                idShopGroup = Properties.Settings.Default.intIdShopGroup.ToString();
            }
            if (strWarehouse == "0")
            {
                strWarehouse = Properties.Settings.Default.strDefaultWarehouse.ToString();
            }

            DataTable tabla;
            // Products that do not use advanced stock management in this shop read their figure
            // straight from stock_available for the requested combination.
            if (obProductShopDAO.useAdvancedStockManagement(strIdProducto, idShop) != "1")//no Productos de almacenes
            {
                // The search view marks such products for a label instead of a number; the label
                // replaces the figure at the end.
                if (buscador)
                {
                    bool_no_almacenado = true;
                }
                // The shop group is passed along with the shop, so the DAO can match a row stored
                // either per shop or per group.
                tabla = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, idShop, idShopGroup, cacheStockAvailable);

                // Column 0 of the first row is the quantity; with no row the result stays "0".
                if (tabla != null && tabla.Rows.Count > 0)
                {
                    strStock = tabla.Rows[0].ItemArray[0].ToString();
                }
            }
            else
            {
                // For advanced products the base row, attribute "0", is read first. It is used
                // only for its column 1, which this code treats as the storable flag.
                tabla = obStockAvailableDAO.selectStock(strIdProducto, "0", idShop, idShopGroup, cacheStockAvailable);

                // Column 1 equal to "1" sends the product to the warehouse batches; any other
                // value is handled like a non-storable product further down.
                if (tabla.Rows[0].ItemArray[1].ToString() == "1")
                {
                    bool bl_ProductoAlmacenado = obWarehouseProductLocation.productoEstaAlmacenado(strIdProducto, strCombinacion, strWarehouse);

                    if (bl_ProductoAlmacenado | !bl_ProductoAlmacenado)
                    {

                        // Storable products take their figure from the batches of the chosen
                        // warehouse. The cacheStock view and grouped flag are passed so the DAO
                        // can answer from memory or combine rows.
                        tabla = obStockDAO.selectStock(strIdProducto, strCombinacion, strWarehouse, cacheStock, "0", grouped);


                        if (tabla != null && tabla.Rows.Count > 0)
                        {
                            strStock = tabla.Rows[0].ItemArray[0].ToString();
                        }
                    }
                    else
                    {
                        if (buscador)
                        {
                            bool_no_almacenado = true;
                        }
                        if (strCombinacion != "0")
                        {
                            tabla = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, idShop, idShopGroup, cacheStockAvailable);
                            if (tabla != null && tabla.Rows.Count > 0)
                            {
                                strStock = tabla.Rows[0].ItemArray[0].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Advanced but not storable: only a specific combination gets a
                    // stock_available figure. The base product keeps "0" unless buscador swaps it
                    // for a label.
                    if (buscador)
                    {
                        bool_no_almacenado = true;
                    }

                    // Combination "0" is skipped on purpose here, leaving the base product without
                    // a numeric figure in this branch.
                    if (strCombinacion != "0")
                    {
                        tabla = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, idShop, idShopGroup, cacheStockAvailable);
                        if (tabla != null && tabla.Rows.Count > 0)
                        {
                            strStock = tabla.Rows[0].ItemArray[0].ToString();
                        }
                    }
                }
            }

            // The labels overwrite any number read above. Example: buscador true and a product
            // without advanced management give "No Almacenado" for combination "12" and
            // "Combinaciones" for combination "0".
            if (bool_no_almacenado)
            {
                strStock = "No Almacenado";
            }
            // Checked after the first test, so for the base product "Combinaciones" replaces "No
            // Almacenado".
            if (bool_no_almacenado && strCombinacion == "0")
            {
                strStock = "Combinaciones";

            }
            return strStock;
        }
        /// <summary>
        /// Each sumatorio helper runs one aggregate query through its DAO and converts the first
        /// cell to decimal. A null table, no rows, or an empty cell (a SUM over no rows) all yield
        /// 0.
        /// </summary>
        public decimal sumatorioStockAlmacen(string strIdProducto, string strWarehouse)
        {
            DataTable tabla = obStockDAO.sumatorioCantidadAlmacen(strIdProducto, strWarehouse);
            decimal intRes = 0;
            // The empty-cell test keeps ConvertToDecimal from being handed an empty string.
            if (tabla != null && tabla.Rows.Count > 0 && !string.IsNullOrEmpty(tabla.Rows[0].ItemArray[0].ToString()))
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Total over all warehouses for a product combination in one shop, as computed by
        /// ps_stockDAO.sumatorioCantidadTotal. sumarStock and setStock write it to the
        /// product-level stock_available row.
        /// </summary>
        public decimal sumatorioStockAlmacenes(string strIdProducto, string strIdCombinacion, string strIdShop)
        {
            DataTable tabla = obStockDAO.sumatorioCantidadTotal(strIdProducto, strIdCombinacion, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0 && !string.IsNullOrEmpty(tabla.Rows[0].ItemArray[0].ToString()))
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Same as sumatorioStockAlmacenes, but read through the DAO's online query, for
        /// sumarStockOnline.
        /// </summary>
        public decimal sumatorioStockAlmacenesOnline(string strIdProducto, string strIdCombinacion, string strIdShop)
        {
            DataTable tabla = obStockDAO.sumatorioCantidadTotalOnline(strIdProducto, strIdCombinacion, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0 && !string.IsNullOrEmpty(tabla.Rows[0].ItemArray[0].ToString()))
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Combination-level warehouse total from sumatorioCantidadTotalCombinacion. sumarStock and
        /// setStock add the moved quantity to it to set the combination's stock_available row.
        /// </summary>
        public decimal sumatorioStockAlmacenesCombinacion(string strIdProducto, string strIdCombinacion, string strIdShop)
        {
            DataTable tabla = obStockDAO.sumatorioCantidadTotalCombinacion(strIdProducto, strIdCombinacion, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0 && !string.IsNullOrEmpty(tabla.Rows[0].ItemArray[0].ToString()))
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Online counterpart used by restarStockOnline and sumarStockOnline to rebuild the
        /// combination row after the batches change.
        /// </summary>
        public decimal sumatorioStockAlmacenesCombinacionOnline(string strIdProducto, string strIdCombinacion, string strIdShop)
        {
            DataTable tabla = obStockDAO.sumatorioCantidadTotalCombinacionOnline(strIdProducto, strIdCombinacion, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0 && !string.IsNullOrEmpty(tabla.Rows[0].ItemArray[0].ToString()))
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Sums stock_available online for a product. Here only a null table or zero rows
        /// short-circuit to 0; any cell, empty or not, goes to ConvertToDecimal as is.
        /// </summary>
        public decimal sumatorioStockAvailableOnline(string strIdProducto, bool tieneCombinaciones = true, string strIdShop = "0")
        {
            DataTable tabla = obStockAvailableDAO.sumatorioCantidadOnline(strIdProducto, tieneCombinaciones, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0)
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// tieneCombinaciones and strIdShop are passed to sumatorioCantidad unchanged. The write
        /// methods call it with true after changing a combination row and store the result on the
        /// attribute-0 row. They call it with false when they add a delta to a product without
        /// combinations.
        /// </summary>
        public decimal sumatorioStockAvailable(string strIdProducto, bool tieneCombinaciones = true, string strIdShop = "0")
        {
            DataTable tabla = obStockAvailableDAO.sumatorioCantidad(strIdProducto, tieneCombinaciones, strIdShop);
            decimal intRes = 0;
            if (tabla != null && tabla.Rows.Count > 0)
            {
                intRes = ValvaVan.View.Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString());
            }
            return intRes;
        }
        /// <summary>
        /// Subtracts intCantidad units of a product. For storable products it drains the batch rows
        /// returned by selectForMovement: FIFO order for "FIFO", LIFO for "LIFO". Then, for every
        /// product, it rewrites stock_available for the configured shop, or for its group when the
        /// group shares stock. Returns false when the product has no stock_available row or any
        /// step throws.
        /// </summary>
        public bool restarStock(string strIdProducto, decimal intCantidad, string strCombinacion = "0", string strWarehouse = "0",
            string strGestion = "FIFO", string strIdSeller = "", string strIdOrder = "")
        {
            string strWarehouseActual;
            string strCantidad = "0";
            // Everything hinges on the base stock_available row: column 0 is its quantity and
            // column 1 the storable flag.
            DataTable TablaStock = obStockAvailableDAO.selectStock(strIdProducto);

            // Fresh scratch DTOs so no field from an earlier call leaks into the rows written
            // here.
            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();

            if (TablaStock != null && TablaStock.Rows.Count > 0)
            {
                try
                {
                    // The connection is opened before the first write and closed in finally on
                    // every exit, including the exception path that returns false.
                    abrirConexion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Only storable products touch warehouse batches; the stock_available update
                    // after this block runs in both cases.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        // The current default warehouse is saved in a local before a requested
                        // warehouse replaces it in settings.
                        strWarehouseActual = Properties.Settings.Default.strDefaultWarehouse;
                        if (strWarehouse != "0")
                        {
                            // A non-zero warehouse replaces the global default warehouse setting,
                            // and any code reading that setting afterwards sees the new value.
                            Properties.Settings.Default.strDefaultWarehouse = strWarehouse;
                        }
                        ps_stock_mvtDAO obMovimientoStock = new ps_stock_mvtDAO();

                        ps_productDAO obProductDAO = new ps_productDAO();
                        ps_stockDAO sobStockDAO = new ps_stockDAO();
                        DataTable tablaIdStock = new DataTable();
                        DataTable tabla = new DataTable();
                            string strconsultaprefijo = Properties.Settings.Default.strBDPrefix; 

                            // Any strGestion other than "FIFO" or "LIFO" leaves tablaIdStock as an
                            // empty table, so no batch id is taken from it below.
                            if (strGestion == "FIFO")
                            {
                                tablaIdStock = obMovimientoStock.selectForMovement(true, strIdProducto, strCombinacion, strWarehouse);
                            }
                            if (strGestion == "LIFO")
                            {
                                tablaIdStock = obMovimientoStock.selectForMovement(false, strIdProducto, strCombinacion, strWarehouse);
                            }


                            // Convert.ToInt32 rounds half to even, so 2.5 drains 2 units from the
                            // batches while stock_available is lowered by 2.5. intMarcador counts
                            // units still to take, and operador keeps the sign. A negative
                            // quantity such as -3 therefore adds 3 units to the first batch, since
                            // every stock level is at least -3.
                            int intMarcador = System.Math.Abs(System.Convert.ToInt32(intCantidad));
                            int operador = System.Convert.ToInt32(intCantidad);
                            // i indexes the batch list; intStockOP keeps the last id read, so a
                            // pass with i equal to Rows.Count reuses it.
                            int i = 0;
                            int intStockOP = 0;

                            // Loops until the quantity is covered or one pass past the last batch
                            // has run.
                            while (intMarcador > 0 && i <= tablaIdStock.Rows.Count)
                            {
                                // Only real rows supply a new batch id; the pass with i equal to
                                // Rows.Count keeps the previous one.
                                if (i < tablaIdStock.Rows.Count)
                                {
                                    intStockOP = System.Convert.ToInt32(tablaIdStock.Rows[i]["id_stock"]);
                                }
                                // Each batch is re-read by id so the update uses its current
                                // physical and usable quantities; a missing row counts as 0 for
                                // both.
                                tabla = sobStockDAO.select(intStockOP.ToString());

                                int intCantidadStock;
                                if (tabla.Rows.Count > 0)
                                {
                                    intCantidadStock = System.Convert.ToInt32(tabla.Rows[0]["physical_quantity"]);
                                }
                                else
                                {
                                    intCantidadStock = 0;
                                }
                                int intCantidadUsable;
                                if (tabla.Rows.Count > 0)
                                {
                                    intCantidadUsable = System.Convert.ToInt32(tabla.Rows[0]["usable_quantity"]);
                                }
                                else
                                {
                                    intCantidadUsable = 0;
                                }

                                if (i <= tablaIdStock.Rows.Count)
                                {
                                    // The batch covers what remains, so both quantities drop by
                                    // operador and the loop stops. Example: removing 7 from
                                    // batches of 4 and 10 first empties the 4, leaving operador at
                                    // 3, then sets the second batch to 7 physical and its usable
                                    // quantity minus 3.
                                    if (intCantidadStock >= operador)
                                    {
                                            obProductDAO.ejecutarMainSQL("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = " + ((intCantidadStock - operador).ToString().Replace(",", ".")) + ", usable_quantity = " + ((intCantidadUsable - operador).ToString().Replace(",", ".")) + " WHERE id_stock = " + intStockOP.ToString());
                                            intMarcador = 0;
                                            break;
                                    }
                                    else
                                    {
                                            // The batch is too small: it is emptied, and its
                                            // physical quantity comes off both counters before the
                                            // next batch is read.
                                            obProductDAO.ejecutarMainSQL("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = 0 , usable_quantity = 0 WHERE id_stock = " + intStockOP.ToString());
                                        intMarcador -= intCantidadStock;
                                        operador -= intCantidadStock;
                                        i++;
                                    }
                                }
                            }
                    }
                    // Provisional figure: every write below sets Quantity again before its query
                    // is built.
                    obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - intCantidad).ToString();
                    bool bool_share_stock = false;
                    string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                    // Whether the configured shop group shares stock decides how the
                    // stock_available rows are keyed. Shared means the group id with id_shop "0";
                    // otherwise the shop id with id_shop_group "0". When no row comes back the
                    // flag stays false.
                    DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                    if (tabla_sg.Rows.Count != 0)
                    {
                        if (tabla_sg.Rows[0][0].ToString() == "1")
                        {
                            bool_share_stock = true;
                        }
                        else
                        {
                            bool_share_stock = false;
                        }
                    }
                    // For a combination, its own row drops by intCantidad, and the product-level
                    // row is then rebuilt from sumatorioStockAvailable rather than decremented.
                    // Example: a combination row of 8 minus 3 is written as 5, and attribute 0
                    // then receives the fresh total.
                    if (strCombinacion != "0")
                    {
                        //Tambien actualizo el Total
                        TablaStock = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, Properties.Settings.Default.intIdShop.ToString());
                        if (TablaStock != null && TablaStock.Rows.Count > 0)
                        {
                            strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                            obStockAvailableDTO.Id_product = strIdProducto;
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            obStockAvailableDTO.Id_product_attribute = strCombinacion;
                            obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - intCantidad).ToString();

                            // updateStockDirectly only builds the SQL text; it is executed on the
                            // open connection and then logged word for word.
                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            // Statements run one by one without a transaction, so an exception
                            // after this point returns false with the earlier writes kept.
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");

                            // The same DTO is repointed at the product-level row; its keys are set
                            // again because the combination write used them.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = "0";
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // Recomputing the total after the combination write means the
                            // product-level row already reflects the subtraction.
                            obStockAvailableDTO.Quantity = sumatorioStockAvailable(strIdProducto).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");
                        }
                    }
                    else
                    {
                        // Without a combination only the product-level row is written.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The product-level row is read fresh with tieneCombinaciones false and
                        // then reduced. Example: 12 available minus 2 writes 10.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailable(strIdProducto, false) - intCantidad).ToString();

                        string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");
                    }

                    // true means every statement ran; the shop and warehouse used were those in
                    // settings at the time of the call.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }

            }
            return false;
        }

        /// <summary>
        /// Line-based form of restarStock. Product, combination, warehouse, shop and decimal
        /// quantity come from a LineaMercancia, and the batches are drained with decimal
        /// arithmetic. The sharing setting is resolved by Tools.share_stock for the line's shop
        /// instead of the configured shop group. The default warehouse setting is left untouched.
        /// </summary>
        public bool restarStockNew(LineaMercancia obLineaMercancia, string strGestion = "FIFO", string strIdSeller = "", string strIdOrder = "")
        {
            string strCantidad = "0";
            // The base row is looked up for the line's shop, so storability is judged per shop.
            DataTable TablaStock = obStockAvailableDAO.selectStock(obLineaMercancia.id_product, "0", obLineaMercancia.id_shop);

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();

            if (TablaStock != null && TablaStock.Rows.Count > 0)
            {
                try
                {
                    // Opened here and closed in finally, as in restarStock.
                    abrirConexion();
                    ValvaVan.Model.Object.ps_shop_groupDTO shop_group;
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Storable products drain the batches of the line's warehouse; others only get
                    // the stock_available update.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        ps_stock_mvtDAO obMovimientoStock = new ps_stock_mvtDAO();

                        ps_productDAO obProductDAO = new ps_productDAO();
                        ps_stockDAO sobStockDAO = new ps_stockDAO();
                        DataTable tablaIdStock = new DataTable();
                        DataTable tabla = new DataTable();


                        string strconsultaprefijo = Properties.Settings.Default.strBDPrefix;

                        // The line's warehouse is passed directly to selectForMovement, so no
                        // settings change is needed.
                        if (strGestion == "FIFO")
                        {
                            tablaIdStock = obMovimientoStock.selectForMovement(true, obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obLineaMercancia.id_warehouse);
                        }
                        if (strGestion == "LIFO")
                        {
                            tablaIdStock = obMovimientoStock.selectForMovement(false, obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obLineaMercancia.id_warehouse);
                        }


                        // Decimal counters keep fractional quantities exact. Example: removing 2.5
                        // from batches of 2 and 5 empties the first, leaves operador at 0.5, and
                        // sets the second to 4.5.
                        decimal intMarcador = Math.Abs(obLineaMercancia.product_quantity);
                        decimal operador = obLineaMercancia.product_quantity;
                        int i = 0;
                        int intStockOP = 0;

                        // Same loop shape as restarStock, including the extra pass that reuses the
                        // last id when the batches run out.
                        while (intMarcador > 0 && i <= tablaIdStock.Rows.Count)
                        {
                            if (i < tablaIdStock.Rows.Count)
                            {
                                intStockOP = Convert.ToInt32(tablaIdStock.Rows[i]["id_stock"]);
                            }
                            tabla = sobStockDAO.select(intStockOP.ToString());

                            int intCantidadStock;
                            if (tabla.Rows.Count > 0)
                            {
                                intCantidadStock = Convert.ToInt32(tabla.Rows[0]["physical_quantity"]);
                            }
                            else
                            {
                                intCantidadStock = 0;
                            }
                            int intCantidadUsable;
                            if (tabla.Rows.Count > 0)
                            {
                                intCantidadUsable = Convert.ToInt32(tabla.Rows[0]["usable_quantity"]);
                            }
                            else
                            {
                                intCantidadUsable = 0;
                            }

                            if (i <= tablaIdStock.Rows.Count)
                            {
                                // An int batch level is compared with a decimal remainder, so a
                                // batch of 4 covers a remainder of 3.5.
                                if (intCantidadStock >= operador)
                                {
                                    // Replace turns a comma decimal separator into a dot, so
                                    // fractional results such as 4.5 stay valid SQL literals.
                                    obProductDAO.ejecutarMainSQL("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = " + (intCantidadStock - operador).ToString().Replace(",", ".") + ", usable_quantity = " + (intCantidadUsable - operador).ToString().Replace(",", ".") + " WHERE id_stock = " + intStockOP.ToString());
                                    intMarcador = 0;
                                    break;
                                }
                                else
                                {
                                    obProductDAO.ejecutarMainSQL("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = 0 , usable_quantity = 0 WHERE id_stock = " + intStockOP.ToString());
                                    intMarcador -= intCantidadStock;
                                    operador -= intCantidadStock;
                                    i++;
                                }
                            }
                        }
                    }
                    // Provisional figure; each branch below sets Quantity again before writing.
                    obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - obLineaMercancia.product_quantity).ToString();
                    string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                    // The line shop's group decides the row keys below, in the same way
                    // bool_share_stock does in restarStock.
                    shop_group = ValvaVan.View.Tools.share_stock(obLineaMercancia.id_shop);

                    // A combination line updates its own row and then rebuilds the product-level
                    // total.
                    if (obLineaMercancia.id_product_attribute != "0")
                    {
                        //Tambien actualizo el Total
                        TablaStock = obStockAvailableDAO.selectStock(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obLineaMercancia.id_shop);
                        if (TablaStock != null && TablaStock.Rows.Count > 0)
                        {
                            strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                            obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                            // Shared groups key the row by group id with id_shop "0"; otherwise
                            // the line's shop with group "0".
                            if (shop_group.Share_stock == "1")
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            obStockAvailableDTO.Id_product_attribute = obLineaMercancia.id_product_attribute;
                            obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - obLineaMercancia.product_quantity).ToString();

                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");

                            // Second write targets the product-level row of the same shop or
                            // group.
                            obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                            obStockAvailableDTO.Id_product_attribute = "0";
                            if (shop_group.Share_stock == "1")
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // The product-level total is recomputed for the line's shop after the
                            // combination row has changed.
                            obStockAvailableDTO.Quantity = sumatorioStockAvailable(obLineaMercancia.id_product, true, obLineaMercancia.id_shop).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");
                        }
                    }
                    else
                    {
                        // A line without combination writes only the product-level row.
                        obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (shop_group.Share_stock == "1")
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // Reads the product-level figure for the line's shop and subtracts the
                        // line quantity. Example: 6 available, a line of 1.5 writes 4.5.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailable(obLineaMercancia.id_product, false, obLineaMercancia.id_shop) - obLineaMercancia.product_quantity).ToString();

                        string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restartStock");
                    }

                    // As in restarStock, there is no transaction, so a failure midway returns
                    // false with the writes already made left in place.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }

            }
            return false;
        }
        /// <summary>
        /// Get ps_stock collection
        /// </summary>
        /// <param name="id_product"></param>
        /// <param name="id_product_attribute"></param>
        /// <param name="id_warehouse"></param>
        /// <param name="price_te"></param>
        /// <returns></returns>
        public List<ps_stockDTO> getStockCollection(string id_product, string id_product_attribute, string id_warehouse = null, string price_te = null)
        {
            // Filters are added only for non-null arguments, so a null warehouse returns batches
            // in every warehouse.
            string query = "SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "stock` WHERE id_product = '" + id_product + "' AND id_product_attribute = '" + id_product_attribute + "' ";
            if (id_warehouse != null)
            {
                query += "AND id_warehouse = '" + id_warehouse + "' ";
            }
            // price_te is matched exactly after commas become dots, e.g. "3,5" becomes "3.5". This
            // is how addProduct finds a batch received at the same unit price.
            if (price_te != null)
            {
                query += "AND price_te = '" + price_te.Replace(",", ".") + "' ";
            }

            // No ORDER BY is added, so callers get the batches in the order the database returns
            // them.
            return ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_stockDTO>(query);
        }

        /// <summary>
        /// Weighted average unit price after adding quantity units at price_te to a batch:
        /// (physical * current price + quantity * price_te) / (physical + quantity), rounded to 6
        /// decimals. Example: 10 units at 5 plus 5 units at 8 gives (50 + 40) / 15 = 6.
        /// </summary>
        public decimal calculateWA(ps_stockDTO stock, decimal quantity, decimal price_te)
        {
            decimal physical_quantity = ValvaVan.View.Tools.ConvertToDecimal(stock.Physical_quantity);
            decimal stock_price_te = ValvaVan.View.Tools.ConvertToDecimal(stock.Price_te);
            // A zero denominator, such as a negative quantity equal to the stock held, returns 0
            // instead of dividing.
            if (physical_quantity + quantity == 0)
            {
                return 0;
            }

            // Rounding to 6 decimals keeps the stored average within the precision used for prices
            // in addProduct.
            return Math.Round(((physical_quantity * stock_price_te + quantity * price_te) / (physical_quantity + quantity)), 6);
        }


        /// <summary>
        /// Save a CStockMvt in the database.
        ///
        /// @param array $params Associative array containing :
        ///     string "id_product"              Id of Product
        ///     string "id_product_attribute"    Id of Product Attribute
        ///     string "id_warehouse"            Id of the warehouse
        ///     decimal "quantity"               Quantity
        ///     string "id_stock_mvt_reason"     Id of the reason of this movement
        ///     decimal "price_te"               Unit price tax excluded
        ///     boolean "is_usable"              is the product usable or not
        ///     string "id_supply_order"         id of the supply order if there are a reason
        /// </summary>
        public void addProduct(bool pedidoTPV,
            string id_product,
            string id_product_attribute,
            string id_warehouse,
            decimal quantity,
            string id_stock_mvt_reason,
            decimal price_te,
            bool is_usable = true,
            string id_supply_order = "")
        {

            // Employee id and name come from settings; the same name setting fills both first and
            // last name of the movement.
            string id_employee = Properties.Settings.Default.strIdEmpleado;
            string firstname = Properties.Settings.Default.strNombreEmpleado;
            string lastname = Properties.Settings.Default.strNombreEmpleado;
            // The price is rounded to 6 decimals before it is compared with batch prices or
            // stored.
            price_te = Math.Round(price_te, 6);

            // An empty or unknown reason id is replaced by configuration key
            // PS_STOCK_MVT_INC_REASON_DEFAULT.
            if (id_stock_mvt_reason == "" || !obStockMvtReasonDAO.exists(id_stock_mvt_reason))
            {
                id_stock_mvt_reason = obtenconfiguracion.getValueNew("PS_STOCK_MVT_INC_REASON_DEFAULT");
            }

            // The movement is built first and completed once the batch it credits is known.
            ps_stock_mvtDTO stock_mvt = new ps_stock_mvtDTO();

            // Id_stock stays empty until a batch is found or inserted below.
            stock_mvt.Id_stock = "";
            stock_mvt.Physical_quantity = quantity.ToString();
            stock_mvt.Id_stock_mvt_reason = id_stock_mvt_reason;
            stock_mvt.Id_supply_order = id_supply_order;
            stock_mvt.Price_te = price_te.ToString();
            stock_mvt.Id_employee = id_employee;
            stock_mvt.Employee_firstname = firstname;
            stock_mvt.Employee_lastname = lastname;
            // Sign "1" marks an incoming movement; removeProduct reads only movements with sign 1
            // as receipts.
            stock_mvt.Sign = "1";

            bool found = false;
            // The warehouse's management_type picks the costing model. "WA" keeps one batch per
            // product combination and averages its price; any other type keeps one batch per unit
            // price.
            string management_type = ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ValvaVan.Model.Object.ps_warehouseDTO>("Select * FROM `" + Properties.Settings.Default.strBDPrefix +
                "warehouse` WHERE id_warehouse = '" + id_warehouse + "'").Management_type;
            // Only the "WA" branch records last_wa and current_wa on the movement.
            if (management_type == "WA")
            {
                List<ps_stockDTO> stock_collection = getStockCollection(id_product, id_product_attribute, id_warehouse);
                //Calculate new Weighted Average: ((stock quantity * stock Wa Price) + (new stock quantity * new price)) / (stock quantity + new stock quantity)
                if (stock_collection.Count > 0)
                {
                    found = true;
                    // Only the first batch is used under WA. Example: a batch of 10 at 5 receiving
                    // 5 at 8 records last_wa 5 and current_wa 6, and the batch becomes 15 at 6.
                    ps_stockDTO stock = stock_collection[0];
                    string wa_last_price = stock.Price_te;
                    string wa_price = calculateWA(stock, quantity, price_te).ToString();

               
                    //Product already in stock, need to update
                    stock_mvt.Id_stock = stock.Id_stock;
                    stock_mvt.Last_wa = wa_last_price;
                    stock_mvt.Current_wa = wa_price;
                    // Physical quantity always grows by the received amount.
                    stock.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock.Physical_quantity) + quantity).ToString();
                    stock.Price_te = wa_price;
                    // Usable quantity grows only when is_usable is true; otherwise the received
                    // units count as physical but not usable.
                    stock.Usable_quantity = is_usable ? ((ValvaVan.View.Tools.ConvertToDecimal(stock.Usable_quantity) + quantity).ToString()) : stock.Usable_quantity;
                    stock.Id_warehouse = id_warehouse;
                   
                    obStockDAO.update_by_id_stock(stock);
                }
                else
                {
                    // A first receipt has no previous average, so last_wa is 0 and current_wa is
                    // the purchase price.
                    stock_mvt.Last_wa = "0";
                    stock_mvt.Current_wa = price_te.ToString();
                }
            }

            else
            {
                // Non-WA warehouses look for a batch at exactly this price. Receiving 4 at 3.5
                // where a 3.5 batch of 6 exists makes it 10; a receipt at 4.0 creates a new batch.
                List<ps_stockDTO> stock_collection = getStockCollection(id_product, id_product_attribute, id_warehouse, price_te.ToString());
                if (stock_collection.Count > 0)
                {
                    found = true;
                    ps_stockDTO stock = stock_collection[0];
                    stock.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock.Physical_quantity) + quantity).ToString();
                    // As under WA, usable stock moves only for usable receipts.
                    stock.Usable_quantity = is_usable ? (ValvaVan.View.Tools.ConvertToDecimal(stock.Usable_quantity) + quantity).ToString() : stock.Usable_quantity;
                    obStockDAO.update_by_id_stock(stock);
                    stock_mvt.Id_stock = stock.Id_stock;
                }
            }
            // No matching batch: a new one is inserted with physical and usable both equal to
            // quantity and with the rounded price.
            if (!found)
            {
                ps_stockDTO stock = new ps_stockDTO();
                stock.Id_product = id_product;
                stock.Id_product_attribute = id_product_attribute;
                stock.Physical_quantity = quantity.ToString();
                stock.Usable_quantity = quantity.ToString();
                stock.Price_te = price_te.ToString();
                stock.Id_warehouse = id_warehouse;
                // The value ejecutarComando returns for the insert becomes the movement's
                // id_stock.
                stock_mvt.Id_stock = ejecutarComando(obStockDAO.insert(stock)).ToString();
            }
            // The movement is inserted last, after its batch exists, and pedidoTPV is passed
            // through to the DAO's insert.
            stock_mvt.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            stock_mvt.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(stock_mvt, pedidoTPV)).ToString();
            return;

        }
        /// <summary>
        /// Handles every USEFUL stock remove cases
        /// the available quantity is decreased in all cases (if quantity is out of stock, it will be below 0 qty available can be negative)
        /// the physical quantity is decrease ONLY in cases :
        ///         - STATUS_PAYMENT_ACCEPTED
        ///         - STOCK_MVT_INVENTORY_DEDUCTION - if delete from back office
        ///         - STATUS_CUSTOMER_RETURN
        /// </summary>
        public void removeProduct(bool pedidoTPV, ps_order_detailDTONew product, string id_product_attribute, string id_warehouse, string id_shop, decimal quantity, string id_stock_mvt_reason,
            bool is_usable = true, string id_order = null, bool ignore_pack = false)
        {
            // The product's update date is touched first, before any check that may return early.
            ps_productDAO obProductDAO = new ps_productDAO();
            bool update = obProductDAO.updateDateUpd(int.Parse(product.product_id));

            // Empty or unknown reasons fall back to configuration key
            // PS_STOCK_MVT_DEC_REASON_DEFAULT.
            if (id_stock_mvt_reason == "" || !obStockMvtReasonDAO.exists(id_stock_mvt_reason))
            {
                id_stock_mvt_reason = obtenconfiguracion.getValueNew("PS_STOCK_MVT_DEC_REASON_DEFAULT");
            }

            // Packs are handled here and the method returns after this block. Components are
            // removed according to pack_stock_type. The pack's own stock is removed by calling
            // this method again with ignore_pack true, which skips this block and stops the
            // recursion.
            if (obPackDAO.isPack(product.product_id) && !ignore_pack)
            {
                //Update Pack stock

                if (product.pack_stock_type == "1" || product.pack_stock_type == "2" || (product.pack_stock_type == "3" && ValvaVan.View.Tools.ConvertToDecimal(PS_PACK_STOCK_TYPE) > 0))
                {
                    // Types "1" and "2", or "3" when the global type is positive, deduct the
                    // components.
                    ps_packDAO obPackDAO = new ps_packDAO();
                    // Components are listed for this shop, each with its quantity per pack and its
                    // pack attribute.
                    List<ps_productDTONew> products_pack = obPackDAO.getPackItems(product.product_id, id_shop);

                    foreach (ps_productDTONew product_pack in products_pack)
                    {
                        // Only components under advanced stock management have batches. Each is
                        // removed from the first linked warehouse that still exists, for quantity
                        // per pack times packs removed. Example: 3 packs holding 2 units each
                        // remove 6 units.
                        if (product_pack.advanced_stock_management == "1")//Stock management enabled
                        {
                            // Warehouses are listed for the component's pack attribute in this
                            // shop; their order decides which one is drained.
                            List<string> warehouses = obWarehouse.getProductWarehouseList(product_pack.id_product, product_pack.id_pack_product_attribute, id_shop);

                            foreach (string warehouse in warehouses)
                            {
                                if (obWarehouse.exists(warehouse))
                                {
                                    string pack_id_warehouse = warehouse;
                                    ps_order_detailDTONew product_pack_presta = new ps_order_detailDTONew();
                                    product_pack_presta.product_id = product_pack.id_product;
                                    removeProduct(
                                        pedidoTPV,
                                        product_pack_presta,
                                        product_pack.id_pack_product_attribute,
                                        pack_id_warehouse,
                                        id_shop,
                                        (ValvaVan.View.Tools.ConvertToDecimal(product_pack.quantity)) * quantity,
                                        id_stock_mvt_reason,
                                        is_usable,
                                        id_order);
                                    // Stops after the first existing warehouse, so a component is
                                    // never deducted twice.
                                    break;//Remove for first warehouse linked to the product
                                }
                            }
                        }
                    }
                }

                // Types "0" and "2", or "3" with global type 0 or 2, also deduct the pack's own
                // batches, so type "2" deducts both components and pack.
                if (product.pack_stock_type == "0" || product.pack_stock_type == "2" || (product.pack_stock_type == "3" && (this.PS_PACK_STOCK_TYPE == 0 || this.PS_PACK_STOCK_TYPE == 2)))
                {
                    //Update Pack Quantity
                    removeProduct(pedidoTPV, product, id_product_attribute, id_warehouse, id_shop, quantity, id_stock_mvt_reason, is_usable, id_order, true);
                }
                // The pack path never reaches the per-batch code below for the pack id itself.
                return;
            }

            //Update physical product quantity
            decimal physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(getProductPhysicalQuantities(product.product_id, id_product_attribute, id_warehouse)));
            decimal usable_quantity = (ValvaVan.View.Tools.ConvertToDecimal(getProductPhysicalQuantities(product.product_id, id_product_attribute, id_warehouse, true)));
            decimal available_quantity;
            // Unusable stock is physical minus usable. Example: physical 10 and usable 7 leave 3
            // unusable, and removing 4 unusable units returns without writing.
            if (!is_usable)
            {
                available_quantity = physical_quantity - usable_quantity;
            }
            else
            {
                available_quantity = usable_quantity;
            }
            bool bl_update = false;

            // Short stock ends the call silently; nothing is written and no error is raised to the
            // caller.
            if (available_quantity >= quantity)
            {
                bl_update = true;
            }
            else
            {
                return;
            }

            // The batch rows of this warehouse are read once and reused for both the WA and the
            // receipt-tracking paths.
            List<ps_stockDTO> stock_collection = getStockCollection(product.product_id, id_product_attribute, id_warehouse);
            // Without batch rows in this warehouse there is nothing to deduct.
            if (stock_collection.Count <= 0)
            {
                return;
            }
            // The warehouse row is loaded only for its management type.
            ValvaVan.Model.Object.ps_warehouseDTO obWarehouseDTO = ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ValvaVan.Model.Object.ps_warehouseDTO>("Select * FROM `" + Properties.Settings.Default.strBDPrefix +
                "warehouse` WHERE id_warehouse = '" + id_warehouse + "'");
            List<ps_stock_history_qty_availableDTO> items = new List<ps_stock_history_qty_availableDTO>();
            List<ps_stock_history_qty_availableDTO> results = new List<ps_stock_history_qty_availableDTO>();

            decimal qty = quantity;

            //Foreach the track of products entries input waking history in oldest order
            string management_type = obWarehouseDTO.Management_type;
            // Weighted-average warehouses deduct from the first batch in one movement priced at
            // the current average, so last_wa and current_wa are equal.
            if (management_type == "WA")
            {
                ps_stockDTO stock = stock_collection[0];
                ps_stock_mvtDTO stock_mvt = new ps_stock_mvtDTO();
                stock_mvt.Id_stock = stock.Id_stock;
                stock_mvt.Physical_quantity = quantity.ToString();
                stock_mvt.Id_stock_mvt_reason = id_stock_mvt_reason;
                stock_mvt.Id_order = id_order;
                // Outgoing movements under WA carry the batch's average price, not a purchase
                // price.
                stock_mvt.Price_te = stock.Price_te;
                stock_mvt.Last_wa = stock.Price_te;
                stock_mvt.Current_wa = stock.Price_te;
                stock_mvt.Id_employee = Properties.Settings.Default.strIdEmpleado;
                stock_mvt.Employee_firstname = Properties.Settings.Default.strNombreEmpleado;
                stock_mvt.Employee_lastname = Properties.Settings.Default.strNombreEmpleado;
                stock_mvt.Sign = "-1";

                // Physical always drops; usable drops only when the removed units were usable.
                stock.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock.Physical_quantity) - quantity).ToString();
                stock.Usable_quantity = is_usable ? (ValvaVan.View.Tools.ConvertToDecimal(stock.Usable_quantity) - quantity).ToString() : stock.Usable_quantity;

                // The batch is written before its movement is inserted.
                obStockDAO.update_by_id_stock(stock);

                stock_mvt.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                stock_mvt.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(stock_mvt, pedidoTPV)).ToString();
            }
            else
            {
                // FIFO and LIFO warehouses trace each remaining receipt: for every batch, each
                // positive movement's quantity minus the quantities of negative movements whose
                // referer points to it.
                foreach (ps_stockDTO stock in stock_collection)
                {

                    decimal stock_real_quantity_breakdown = (ValvaVan.View.Tools.ConvertToDecimal(stock.Physical_quantity));
                    // Batches with no physical stock contribute no receipts while a quantity is
                    // still wanted.
                    if (!(stock_real_quantity_breakdown <= 0 && qty > 0))
                    {
                        //get quantities not deducted for each entry, we use SUM(SM.physical_quantity) "sum_physical_quantity" - SUM(SM2.`physical_quantity`, 0) "sum_deducted"
                        //greater than 0 of the Stock Movements that were throughout the reception of the product according to the FIFO method
                        foreach (List<string> result in ValvaVan.View.Tools.ejecutaConsultaGenericoTablaObject("SELECT sm.`id_stock_mvt`, sm.`date_add`, sm.`physical_quantity`," +
                        "IF((sm2.`physical_quantity` is null), sm.`physical_quantity`, (sm.`physical_quantity` - SUM(sm2.`physical_quantity`))) as qty " +
                      "FROM `" + Properties.Settings.Default.strBDPrefix + "stock_mvt` sm " +
                      "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "stock_mvt` sm2 ON( sm2.`referer` = sm.`id_stock_mvt`) " +
                      "WHERE sm.`sign` = 1 AND sm.`id_stock` = '" + stock.Id_stock + "' GROUP BY sm.`id_stock_mvt` ORDER BY sm.`date_add` DESC"))
                        {
                            // Under FIFO, receipts already used up (remaining "0") are left out.
                            if (!(management_type == ("FIFO") && result[3] == "0"))//if the stock movement is not run out already taken into account
                            {

                                // timestamp holds the receipt's age in seconds since date_add, so
                                // larger values mean older receipts.
                                items.Add(new ps_stock_history_qty_availableDTO()
                                {
                                    id_stock = stock.Id_stock,
                                    id_stock_mvt = result[0],
                                    qty = ValvaVan.View.Tools.ConvertToDecimal(result[3]),
                                    timestamp = (int)(DateTime.UtcNow.Subtract(Convert.ToDateTime(result[1]))).TotalSeconds
                                });
                                // Under LIFO, receipts are collected newest first, since the query
                                // orders by date_add descending. Collection stops once their
                                // remaining quantities cover the batch's physical stock, so older,
                                // consumed receipts are ignored.
                                if (management_type == "LIFO")
                                {
                                    stock_real_quantity_breakdown -= ValvaVan.View.Tools.ConvertToDecimal(result[3]);
                                    if (stock_real_quantity_breakdown <= 0)
                                    {
                                        break;
                                    }
                                }

                            }

                        }
                    }
                }

                // The receipts from all batches are merged here before ordering.
                if (management_type == "LIFO")
                {
                    // LIFO draws from the youngest receipts first (smallest age).
                    items = items.OrderBy(o => o.timestamp).ToList();
                }
                else
                {
                    // Every other type draws from the oldest receipts first (largest age).
                    items = items.OrderByDescending(o => o.timestamp).ToList();
                }

                // Greedy allocation over the ordered receipts. Example under FIFO: receipts with 5
                // (older) and 3 remaining, removing 6, take 5 from the first and 1 from the
                // second, then stop.
                foreach (ps_stock_history_qty_availableDTO item in items)
                {
                    // A receipt that covers the rest takes exactly the remainder, and qty falls to
                    // 0.
                    if (item.qty >= qty)
                    {
                        ps_stock_history_qty_availableDTO dto = new ps_stock_history_qty_availableDTO();
                        dto.id_stock = item.id_stock;
                        dto.id_stock_mvt = item.id_stock_mvt;
                        dto.qty = qty;
                        qty = 0;
                        results.Add(dto);
                    }
                    else
                    {
                        // A smaller receipt is taken whole and only its quantity comes off the
                        // remainder.
                        ps_stock_history_qty_availableDTO dto = new ps_stock_history_qty_availableDTO();
                        dto.id_stock = item.id_stock;
                        dto.id_stock_mvt = item.id_stock_mvt;
                        dto.qty = item.qty;
                        qty -= item.qty;
                        results.Add(dto);
                    }
                    // Stops as soon as the quantity is collected; if the receipts fall short,
                    // results hold only what was found.
                    if (qty <= 0)
                    {
                        break;//we have collected the total quantity
                    }
                }

                // For each batch, one negative movement is written per receipt drawn from it, then
                // the batch is reduced by the total drawn.
                foreach (ps_stockDTO stock2 in stock_collection)
                {
                    // Results are regrouped by batch so each batch row is updated once.
                    List<ps_stock_history_qty_availableDTO> current_items = results.Where(x => x.id_stock == stock2.Id_stock).ToList();
                    if (current_items.Count() > 0)
                    {
                        decimal qty_taken_on_stock_breakdown = 0;

                        foreach (ps_stock_history_qty_availableDTO result in current_items)
                        {
                            ps_stock_mvtDTO stock_mvt = new ps_stock_mvtDTO();
                            stock_mvt.Id_stock = stock2.Id_stock;
                            // Movements store the absolute amount, and Sign "-1" carries the
                            // direction.
                            stock_mvt.Physical_quantity = Math.Abs(result.qty).ToString();
                            stock_mvt.Id_stock_mvt_reason = id_stock_mvt_reason;
                            stock_mvt.Id_order = id_order;
                            stock_mvt.Price_te = stock2.Price_te;
                            stock_mvt.Id_employee = Properties.Settings.Default.strIdEmpleado;
                            stock_mvt.Employee_firstname = Properties.Settings.Default.strNombreEmpleado;
                            stock_mvt.Employee_lastname = Properties.Settings.Default.strNombreEmpleado;
                            stock_mvt.Sign = "-1";
                            stock_mvt.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                            // referer ties the withdrawal to its receipt, which is what makes that
                            // receipt count as consumed in later calls.
                            stock_mvt.Referer = result.id_stock_mvt;
                            stock_mvt.Id_stock_mvt = ejecutarComando(obStockMvtDAO.insert(stock_mvt, pedidoTPV)).ToString();
                            qty_taken_on_stock_breakdown += result.qty;
                        }
                        // The batch drops by the sum drawn from it, for example 5 + 1 = 6 across
                        // two receipts of the same batch.
                        stock2.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock2.Physical_quantity) - qty_taken_on_stock_breakdown).ToString();
                        // Usable stock falls only for usable removals, matching the availability
                        // test above.
                        stock2.Usable_quantity = is_usable ? (ValvaVan.View.Tools.ConvertToDecimal(stock2.Usable_quantity) - qty_taken_on_stock_breakdown).ToString() : stock2.Usable_quantity;
                        obStockDAO.update_by_id_stock(stock2);
                    }
                }
            }

            // Reached only after a deduction went ahead; packs that contain this item may now show
            // more stock than the item allows.
            if (bl_update)
            {
                // isPacked checks whether this product combination is a component of any pack.
                if (obPackDAO.isPacked(product.product_id, id_product_attribute))
                {
                    // Each pack is returned with its own stock type, the units of this item per
                    // pack, and its quantity.
                    List<ps_productDTONew> packs = obPackDAO.getPacksContainingItem(product, product.product_attribute_id, id_shop);
                    foreach (ps_productDTONew pack in packs)
                    {
                        //Decrease packs available quantity if the pack's option see_stock_child is active

                        if (pack.pack_stock_type == "2" || (pack.pack_stock_type == "3" && this.PS_PACK_STOCK_TYPE == 2))
                        {

                            //We decrease the pack quantity on the quantity of the child remaining in stock yet (because it already has been deducted before)
                            string itemquantity = pack.pack_item_quantity;
                            // Remaining stock is the availability measured above minus the amount
                            // just removed.
                            string diferencia = (available_quantity - quantity).ToString();
                            // The quotient is not rounded, and negative results become 0. Example:
                            // 10 available, 4 removed and 2 per pack give 3; a pack showing 5 is
                            // lowered to 3.
                            string pack_quantity = Math.Max(0, ValvaVan.View.Tools.ConvertToDecimal(diferencia) / ValvaVan.View.Tools.ConvertToDecimal(itemquantity)).ToString();
                            ps_stock_availableDTO stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(pack.id_product, "0", id_shop);


                            // The pack figure is only ever lowered here; the update query is built
                            // by the DAO and logged.
                            if (ValvaVan.View.Tools.ConvertToDecimal(stock_available.Quantity) > ValvaVan.View.Tools.ConvertToDecimal(pack_quantity))
                            {
                                stock_available.Quantity = pack_quantity;
                                string query = obStockAvailableDAO.update(stock_available.Id_stock_available, stock_available.Quantity);
                                obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", query, "ps_stock_availableDAO, update pack");
                            }
                            // Packs with their own batches also lose the surplus over the cap:
                            // pack quantity minus cap, taken from the first existing pack
                            // warehouse with ignore_pack set.
                            if (pack.advanced_stock_management == "1")
                            {
                                // Example: a pack quantity of 5 and a cap of 3 remove 2 pack units
                                // from the batches.
                                string quantity_to_remove = (ValvaVan.View.Tools.ConvertToDecimal(pack.quantity) - ValvaVan.View.Tools.ConvertToDecimal(pack_quantity)).ToString();
                                if (ValvaVan.View.Tools.ConvertToDecimal(quantity_to_remove) > 0)
                                {
                                    // Pack warehouses are listed per shop; the order decides which
                                    // is drained.
                                    List<string> warehouses = this.obWarehouse.getPackWarehouses(pack.id_product, id_shop);
                                    bool found = false;
                                    foreach (string pack_warehouse in warehouses)
                                    {
                                        // found limits the removal to the first existing
                                        // warehouse.
                                        if (!found && obWarehouse.exists(pack_warehouse))
                                        {
                                            ps_order_detailDTONew product_product = new ps_order_detailDTONew();
                                            product_product.product_id = pack.id_product;
                                            removeProduct(pedidoTPV, product_product, null, pack_warehouse, id_shop, ValvaVan.View.Tools.ConvertToDecimal(quantity_to_remove),
                                                id_stock_mvt_reason, is_usable, id_order, true);
                                            found = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the connection and starts a transaction on it. Callers then run their stock calls
        /// and finish with aceptaTransacción or rechazaTransacción.
        /// </summary>
        public void iniciaTransacción()
        {
            abrirConexion();
            iniciarTransaccion();
        }
        /// <summary>
        /// Commits through the base class; it does not call cerrarConexion, so closing stays with
        /// the caller.
        /// </summary>
        public void aceptaTransacción()
        {
            aceptarTransaccion();
        }
        /// <summary>
        /// Rolls back through the base class, again leaving the connection open.
        /// </summary>
        public void rechazaTransacción()
        {
            rechazarTransaccion();
        }
        /// <summary>
        /// Applies the stock effects of moving an order line from oldState to newState. Sales
        /// counters and stock_available follow the logable flag and the error or canceled states.
        /// Warehouse batches follow the shipped flag, and only when the global flag is on, the
        /// line's warehouse exists, and the product uses advanced management in its shop. It always
        /// ends with the update hooks and checkStock and returns true.
        /// </summary>
        public bool actualiza_stock_producto(ps_order_detailDTONew product, ps_order_stateDTO oldState, ps_order_stateDTO newState, decimal cantidadReal = 0, bool blPedidoProveedor = false, bool pedidoEnTPV = true)
        {
            // A non-zero cantidadReal replaces the line quantity on the passed object before
            // anything is computed, so the caller's line is changed too.
            if (cantidadReal != 0)
            {
                product.product_quantity = cantidadReal;
            }
            // The error and canceled state ids are loaded once and kept for later calls on this
            // instance.
            if (error_or_canceled_statuses == null || error_or_canceled_statuses.Count == 0)
            {
                Carga_error_or_canceled_statuses();
            }

            string id_employee = Properties.Settings.Default.strIdEmpleado;

            // Logable, shipped and the error or canceled membership are the three inputs every
            // branch below is decided on.
            bool new_is_logable = newState.Logable == "1";
            bool old_is_logable = oldState.Logable == "1";
            bool new_is_error_or_canceled = error_or_canceled_statuses.Contains(newState.Id_order_state);
            // An old state with no id counts as error or canceled, as does one carrying the module
            // name compared here. A fresh order is therefore treated as coming from a state that
            // held no stock.
            bool old_is_error_or_canceled = (oldState.Id_order_state == null ? true : error_or_canceled_statuses.Contains(oldState.Id_order_state)) || oldState.Module_name == "LansatoBudget";
            // Shipped "1" marks states in which goods have physically left; only changes in this
            // flag touch warehouse batches.
            bool new_is_physical = (newState.Shipped == "1");
            bool old_is_physical = (oldState.Shipped == "1");
            bool existswarehouse = false;
            bool useAdvanced = false;
            // Warehouse "0" means no warehouse: existswarehouse and useAdvanced stay false and
            // both batch branches below are skipped.
            if (product.id_warehouse != "0")
            {
                existswarehouse = obWarehouse.exists(product.id_warehouse);
                useAdvanced = obProductShopDAO.useAdvancedStockManagement(product.product_id, product.id_shop) == "1";
            }

            // Becoming logable counts a sale, except for provider orders. Coming from an error,
            // canceled or empty state, it also takes the quantity off stock_available. Example: a
            // new order of 3 reaching a logable state lowers stock_available by 3.
            if (new_is_logable && !old_is_logable)
            {

                // Provider orders never touch the product_sale counters.
                if (!blPedidoProveedor)
                {
                    addProductSale(product.product_id, product.product_quantity);
                }
                // A negative delta lowers stock_available through updateQuantity.
                if (old_is_error_or_canceled)//State moving from logable but not error or canceled to logable and error or canceled
                {
                    updateQuantity(product, product.product_attribute_id, -product.product_quantity, product.id_shop);
                }

            }
            else if (!new_is_logable && old_is_logable)
            {

                // Leaving a logable state undoes the sale, again except for provider orders.
                if (!blPedidoProveedor)
                {
                    removeProductSale(product.product_id, product.product_quantity);
                }

                // When the new state is error or canceled, the quantity goes back to
                // stock_available.
                if (new_is_error_or_canceled)//State moving to logable but not error or canceled from logable with error or canceled
                {
                    updateQuantity(product, product.product_attribute_id, product.product_quantity, product.id_shop);
                }

            }
            else if (!new_is_logable && !old_is_logable && new_is_error_or_canceled && !old_is_error_or_canceled)
            {
                // Between two non-logable states, entering error or canceled from any other state
                // returns the quantity.
                updateQuantity(product, product.product_attribute_id, product.product_quantity, product.id_shop);
            }
            else if ((string.IsNullOrEmpty(oldState.Id_order_state) && newState.Module_name != "LansatoBudget") || oldState.Module_name == "LansatoBudget")
            {

                // Otherwise, a fresh order (empty old state id) not from the module named in the
                // condition, or an order whose old state carries that module name, lowers
                // stock_available by the line quantity, unless the product is a pack.
                if (!obPackDAO.isPack(product.product_id))//the product-pack quantity was not updated when create order,only its components
                {
                    updateQuantity(product, product.product_attribute_id, -product.product_quantity, product.id_shop);
                }
            }


            // Operator precedence reads this as (newly shipped and not a return line, or
            // un-shipped and a return line), combined with the three advanced-stock checks. The
            // single & operators evaluate every operand, all of which are plain booleans here.
            if ((new_is_physical & !old_is_physical & !product.blLineaDevolucion | !new_is_physical & old_is_physical & product.blLineaDevolucion) & BOOL_PS_ADVANCED_STOCK_MANAGEMENT & existswarehouse & useAdvanced)
            {
                // Units already refunded or returned are not shipped: 5 ordered, 1 refunded and 1
                // returned remove 3.
                decimal quantity = Convert.ToDecimal(product.product_quantity) - (ValvaVan.View.Tools.ConvertToDecimal(product.product_quantity_refunded)) - (ValvaVan.View.Tools.ConvertToDecimal(product.product_quantity_return));

                // A return line negates the quantity before removeProduct, whose availability test
                // then always passes.
                if (product.blLineaDevolucion)//quantity_reinjected
                {
                    quantity = -quantity;
                }
                //Default shipping state
                removeProduct(pedidoEnTPV, product, product.product_attribute_id, product.id_warehouse, product.id_shop, quantity,
                    (blPedidoProveedor ? "" : obtenconfiguracion.getValueNew("PS_STOCK_CUSTOMER_ORDER_REASON")),
                    true, product.id_order);
            }
            else if ((!new_is_physical & old_is_physical || product.blLineaDevolucion) & BOOL_PS_ADVANCED_STOCK_MANAGEMENT & existswarehouse & useAdvanced)
            {
                // Reverse path: leaving a shipped state, or any return line, with the same
                // advanced-stock checks. Packs put back each managed component from the negative
                // movements recorded for this order.
                if (obPackDAO.isPack(product.product_id))//if product pack but advanced stock management and
                {

                    // Components are listed for the line's shop; only those under advanced
                    // management are restored.
                    List<ps_productDTONew> products_pack = obPackDAO.getPackItems(product.product_id, product.id_shop);
                    foreach (ps_productDTONew product_pack in products_pack)
                    {
                        if (product_pack.advanced_stock_management == "1")//Stock management enabled
                        {
                            //update stock quantity
                            string qty = (ValvaVan.View.Tools.ConvertToDecimal(product_pack.quantity) * product.product_quantity).ToString();
                            // Negative movements are looked up for this order and component with
                            // attribute "0", limited by the component quantity computed above.
                            List<ps_stock_mvtDTO> stock_mvts = obStockMvtDAO.getNegativeStockMvts(product.id_order, product_pack.id_product, "0", qty);//pack without attribute
                            foreach (ps_stock_mvtDTO stock_mvt in stock_mvts)
                            {
                                // Each movement is added back to its own warehouse at its own
                                // price, with a default increase reason.
                                addProduct(pedidoEnTPV, product_pack.id_product, "0", stock_mvt.Id_warehouse, ValvaVan.View.Tools.ConvertToDecimal(stock_mvt.Physical_quantity), "", ValvaVan.View.Tools.ConvertToDecimal(stock_mvt.Price_te), true);
                            }
                            ps_order_detailDTONew product_presta = new ps_order_detailDTONew();
                            product_presta.product_id = product_pack.id_product;
                            // The component's stock_available rises by units per pack times line
                            // quantity.
                            updateQuantity(product_presta, "0", decimal.Parse(product_pack.quantity) * product.product_quantity, product.id_shop);
                        }
                    }
                }
                else
                {
                    // Provider orders simply receive the line into its warehouse at price_te.
                    if (blPedidoProveedor)//Provider Order
                    {
                        // addProduct picks the default increase reason because the reason is
                        // empty.
                        addProduct(pedidoEnTPV, product.product_id, product.product_attribute_id, product.id_warehouse, product.product_quantity, "", product.price_te);
                    }
                    else
                    {
                        //Reverse ALL stock mvt for id_order and this product
                        decimal quantity = product.product_quantity - (ValvaVan.View.Tools.ConvertToDecimal(product.product_quantity_refunded)) - (ValvaVan.View.Tools.ConvertToDecimal(product.product_quantity_return));
                        // Return lines negate the quantity here too, so the search below uses the
                        // negative figure.
                        if (product.blLineaDevolucion)//quantity_reinjected
                        {
                            quantity = -quantity;
                        }

                        // Finds the negative movements recorded for this order and combination,
                        // bounded by the quantity.
                        List<ps_stock_mvtDTO> stock_mvts = obStockMvtDAO.getNegativeStockMvts(product.id_order, product.product_id, product.product_attribute_id, quantity.ToString());
                        // Their summed physical quantities show how much can be reversed movement
                        // by movement.
                        decimal available_for_cancel = stock_mvts.Sum(item => Convert.ToDecimal(ValvaVan.View.Tools.ConvertToDecimal(item.Physical_quantity)));
                        // If there are none, or they total no more than the quantity, the whole
                        // quantity returns to the line's warehouse at the original wholesale
                        // price.
                        if (stock_mvts.Count == 0 || available_for_cancel <= quantity)
                        {
                            addProduct(pedidoEnTPV, product.product_id, product.product_attribute_id, product.id_warehouse, quantity, "", product.original_wholesale_price);
                        }
                        else
                        {
                            // Otherwise each movement is added back to its own warehouse at its
                            // own price. Example: movements of 2 and 2 against a quantity of 3
                            // total 4, so both are reversed.
                            foreach (ps_stock_mvtDTO stock_mvt in stock_mvts)
                            {
                                addProduct(pedidoEnTPV, product.product_id, product.product_attribute_id, stock_mvt.Id_warehouse, ValvaVan.View.Tools.ConvertToDecimal(stock_mvt.Physical_quantity), "", ValvaVan.View.Tools.ConvertToDecimal(stock_mvt.Price_te));
                            }
                        }
                    }
                }
            }
            // The hooks and checkStock run for every transition, including those that changed
            // nothing.
            ValvaVan.View.Tools.ejecutarHookAccion_actionUpdateQuantity(product.product_id, product.product_attribute_id, product.id_shop, "CStock.actualiza_stock");
            ValvaVan.View.Tools.ejecutarHookAccion_psStockSyncronize(product.product_id, false, "CStock.actualiza_stock");
            // checkStock receives the line and the pedidoEnTPV flag after all stock changes are
            // done.
            obStockDAO.checkStock(product, pedidoEnTPV);
            return true;
        }

        /// <summary>
        /// Reads sale_nbr from product_sale; removeProductSale uses it as its guard.
        /// </summary>
        public int getNumeroVentas(string id_product)
        {
            return ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<int>("SELECT `sale_nbr` FROM " + ps_ + "product_sale WHERE `id_product` = '" + id_product + "'");
        }

        /// <summary>
        /// Undoes one sale. When sale_nbr is non-zero and at least the quantity rounded up,
        /// quantity drops by product_quantity and sale_nbr by 1. Otherwise the row is deleted.
        /// Example: sale_nbr 3 and quantity 2 update the row; sale_nbr 1 and quantity 2.5 (ceiling
        /// 3) delete it.
        /// </summary>
        public void removeProductSale(string product_id, decimal product_quantity = 1)
        {
            int nbr = getNumeroVentas(product_id);
            // Math.Ceiling makes a fractional quantity count as the next whole unit in the
            // comparison.
            if (nbr != 0 && nbr >= Math.Ceiling(product_quantity))
            {
                ejecutarComando("UPDATE " + ps_ + "product_sale SET `quantity` = `quantity` - '" + product_quantity.ToString().Replace(",", ".") + "', `sale_nbr` = `sale_nbr` - 1, `date_upd` = NOW() WHERE `id_product` = '" + product_id + "'");
                return;
            }
            // Reached when there is no counter left to lower: the whole row goes.
            ejecutarComando("DELETE FROM " + ps_ + "product_sale WHERE `id_product` = '" + product_id + "'");
        }
        /// <summary>
        /// Records a sale with an insert-or-update: a new row starts with the quantity and sale_nbr
        /// 1, while an existing one adds the quantity and increments sale_nbr.
        /// </summary>
        public void addProductSale(string product_id, decimal product_quantity = 1)
        {
            // A negative quantity is treated as undoing a sale of its absolute value, e.g. -2
            // calls removeProductSale with 2.
            if (product_quantity < 0)
            {
                removeProductSale(product_id, -product_quantity);
                return;
            }

            try
            {
                // The MySQL ON DUPLICATE KEY UPDATE clause relies on id_product being a unique key
                // of product_sale. Any exception is caught and ignored, so the caller gets no
                // signal.
                ejecutarComando("INSERT INTO " + ps_ + "product_sale (`id_product`, `quantity`, `sale_nbr`, `date_upd`) VALUES('" + product_id + "', " + (product_quantity < 0 ? "0" : ValvaVan.View.Tools.decimalFormatToString(product_quantity)) + ", 1, NOW()) ON DUPLICATE KEY UPDATE `quantity` = `quantity` +" + ValvaVan.View.Tools.decimalFormatToString(product_quantity) + ", `sale_nbr` = `sale_nbr` + 1, `date_upd` = NOW();");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Applies delta_quantity to a pack in stock_available. Types "1" and "2", or "3" when
        /// Pack_Stock_Type() is positive, move each component. Types "0" and "2", or "3" with
        /// global type 0 or 2, move the pack's own row passed in as stock_available.
        /// </summary>
        public void updatePackQuantity(ps_order_detailDTONew product, ps_stock_availableDTO stock_available, decimal delta_quantity, string id_shop)
        {
            ps_productDAO obProductDAO = new ps_productDAO();
            // Touches the pack's update date before any stock changes.
            bool update = obProductDAO.updateDateUpd(int.Parse(product.product_id));

            // Component moves depend on the pack's own type, or on the DAO's Pack_Stock_Type() for
            // type "3".
            if (product.pack_stock_type == "1" || product.pack_stock_type == "2" || (product.pack_stock_type == "3" && obPackDAO.Pack_Stock_Type() > 0))
            {

                ps_packDAO obPackDAO = new ps_packDAO();
                // Components are listed for the shop, each with units per pack and its pack
                // attribute.
                List<ps_productDTONew> products_pack = obPackDAO.getPackItems(product.product_id, id_shop);
                foreach (ps_productDTONew product_pack in products_pack)
                {
                    //Update stock_quantity for product pack

                    ps_stock_availableDTO productsqlavail = obStockAvailableDAO.getStockAvailableIdByProductId(product_pack.id_product, product_pack.id_pack_product_attribute, id_shop);

                    decimal intCantidad = decimal.Parse(productsqlavail.Quantity);
                    // The component moves by delta times units per pack. Example: a delta of -2
                    // with 3 units per pack lowers the component by 6.
                    intCantidad += delta_quantity * decimal.Parse(product_pack.quantity);

                    consultalog = obStockAvailableDAO.update(productsqlavail.Id_stock_available, intCantidad.ToString());
                    obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, update pack 2");


                    // A component combination also moves its product-level row by the same amount.
                    if (product_pack.id_pack_product_attribute != "0")
                    {
                        //update stock_quantity for product pack all attributes

                        ps_stock_availableDTO stock_available_pack_global = obStockAvailableDAO.getStockAvailableIdByProductId(product_pack.id_product, "0", id_shop);
                        // A missing product-level row is skipped rather than created.
                        if (stock_available_pack_global != null)
                        {
                            stock_available_pack_global.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock_available_pack_global.Quantity) + delta_quantity * (decimal.Parse(product_pack.quantity))).ToString();

                            consultalog = obStockAvailableDAO.update(stock_available_pack_global.Id_stock_available, stock_available_pack_global.Quantity);
                            obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, update pack 3");

                        }
                    }

                }


            }
            // The pack's new figure comes from the DTO handed in, not from a fresh read.
            decimal newQuantity = decimal.Parse(stock_available.Quantity) + delta_quantity;
            // Type "2" moves both the components and the pack itself.
            if (product.pack_stock_type == "0" || product.pack_stock_type == "2" || (product.pack_stock_type == "3" && (this.PS_PACK_STOCK_TYPE == 0 || this.PS_PACK_STOCK_TYPE == 2)))
            {
                consultalog = obStockAvailableDAO.update(stock_available.Id_stock_available, newQuantity.ToString());
                obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, update pack 4");

            }
        }

        /// <summary>
        /// Caps packs that show child stock at the child's available quantity divided by units per
        /// pack.
        /// </summary>
        public void updatePacksQuantityContainingProduct(ps_order_detailDTONew product, string id_product_attribute, ps_stock_availableDTO stock_available, string id_shop)
        {
            List<ps_productDTONew> packs = obPackDAO.getPacksContainingItem(product, id_product_attribute, id_shop);
            foreach (ps_productDTONew pack in packs)
            {
                // Type "2", or "3" with global type 2, means the pack's stock follows its child.
                if (pack.pack_stock_type == "2" || (pack.pack_stock_type == "3" && PS_PACK_STOCK_TYPE == 2))//Decrease packs stock containing this product if the pack see_stock_child is ON
                {
                    string child_quantity = pack.pack_item_quantity;
                    // The figure is not rounded: 7 available with 2 per pack gives 3.5, and
                    // negative results become 0.
                    string pack_quantity = Math.Max(0, (ValvaVan.View.Tools.ConvertToDecimal(stock_available.Quantity)) / (ValvaVan.View.Tools.ConvertToDecimal(child_quantity))).ToString();
                    ps_stock_availableDTO pack_stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(pack.id_product, "0", id_shop);
                    // A pack is only ever lowered here, never raised.
                    if ((ValvaVan.View.Tools.ConvertToDecimal(pack_stock_available.Quantity)) > (ValvaVan.View.Tools.ConvertToDecimal(pack_quantity)))
                    {
                        pack_stock_available.Quantity = pack_quantity;
                        consultalog = obStockAvailableDAO.update(pack_stock_available.Id_stock_available, pack_stock_available.Quantity);
                        obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, update pack 5");
                    }
                }
            }
        }

        /// <summary>
        /// Moves stock_available for one product combination in a shop by delta_quantity. It
        /// ensures the row exists, sends packs to updatePackQuantity, changes the combination row
        /// and then the product-level row by the same delta. It also records a stock_mvt when
        /// Tools.Prestashop17oSuperior returns true, and runs the supplier alert check when the
        /// product's extra info asks for it.
        /// </summary>
        public void updateQuantity(ps_order_detailDTONew product, string id_product_attribute, decimal delta_quantity, string id_shop)
        {
            //actualizar indico de fecha
            ps_productDAO obProductDAO = new ps_productDAO();
            // The update date is set now and again after a non-pack update below.
            bool update = obProductDAO.updateDateUpd(int.Parse(product.product_id));
            ps_shop_groupDAO obShopGroupDAO = new ps_shop_groupDAO();
            // The result of this lookup is not kept.
            obShopGroupDAO.getbyidShopGroup(int.Parse(id_shop));
            // Supplies the shop and group ids used if the row has to be created.
            ValvaVan.Model.Object.ps_shopDTO id = ValvaVan.View.Tools.addSQLShopRestriction(id_shop);

            int intReserv = 0;

            //En caso de ir a almacen
            ps_stock_availableDTO stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, id_product_attribute, id_shop);
            // A missing row is inserted with quantity 0 and read back, so the delta below always
            // has an id to update.
            if (stock_available == null)
            {
                stock_available = new ps_stock_availableDTO();
                stock_available.Id_product = product.product_id;
                stock_available.Id_product_attribute = id_product_attribute;
                stock_available.Id_shop = id.id_shop;
                stock_available.Id_shop_group = id.Id_shop_group;
                stock_available.Quantity = "0";
                stock_available.Out_of_stock = "0";
                string query = obStockAvailableDAO.insertORupdate(stock_available);
                ValvaVan.View.Tools.EjecutaConsulta(query);
                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", query, "CStock updateQuantity");

                // Re-reading picks up the id the insert produced.
                stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, id_product_attribute, id_shop);
            }

            // intReserv is set to 0 just above.
            if (intReserv == 0)
            {
                // Packs move through their own helper, which decides between components and pack
                // by stock type.
                if (obPackDAO.isPack(product.product_id))
                {
                    //Update stock_quantity for product pack
                    updatePackQuantity(product, stock_available, delta_quantity, id_shop);
                }
                else
                {


                    // Example: a row of 5 with delta -2 is written as 3.
                    stock_available.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock_available.Quantity) + delta_quantity).ToString();

                    consultalog = obStockAvailableDAO.update(stock_available.Id_stock_available, stock_available.Quantity);
                    obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, updateQuantity 1 ");
                    // Touched again after the quantity write.
                    obProductDAO.updateDateUpd(int.Parse(product.product_id));

                    // Only decreases can leave packs showing more than their child allows, so only
                    // they trigger the cap.
                    if (delta_quantity < 0 && obPackDAO.isPacked(product.product_id, id_product_attribute))
                    {
                        updatePacksQuantityContainingProduct(product, id_product_attribute, stock_available, id_shop);
                    }

                }
            }

            // For a combination, the product-level row receives the same delta. Example: a
            // combination row of 4 and a product row of 10 with delta -1 become 3 and 9.
            if (id_product_attribute != "0")
            {
                // The product-level row is read for the same shop as the combination row.
                ps_stock_availableDTO stock_available_global = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, "0", id_shop);
                if (stock_available_global != null)
                {
                    stock_available_global.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock_available_global.Quantity) + delta_quantity).ToString();
                    consultalog = obStockAvailableDAO.update(stock_available_global.Id_stock_available, stock_available_global.Quantity);
                    obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, updateQuantity 2 ");

                }
                else//Le creo el global
                {
                    // A missing product-level row is built from the combination DTO with attribute
                    // "0", and the query insertTransaccion returns is logged.
                    stock_available.Id_product_attribute = "0";

                    // The combination DTO is altered in place here, so it no longer describes the
                    // combination after this line.
                    string query = obStockAvailableDAO.insertTransaccion(stock_available);
                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", query, "CStock updateQuantity");

                }
            }
            // Movement records are written only when this helper reports the matching platform
            // version.
            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                ps_stock_mvtDTO mvt_params = new ps_stock_mvtDTO();
                // The movement stores the absolute amount with a dot decimal separator.
                mvt_params.Physical_quantity = Math.Abs(delta_quantity).ToString().Replace(",", ".");
                mvt_params.Price_te = product.price_te.ToString().Replace(",", ".");
                // Increases get sign 1 and reason 1, decreases sign -1 and reason 2; a zero delta
                // counts as a decrease.
                mvt_params.Sign = (delta_quantity > 0 ? "1" : "-1");
                mvt_params.Id_stock_mvt_reason = (delta_quantity > 0 ? "1" : "2");
                // The movement is keyed on the stock_available id rather than on a batch id.
                mvt_params.Id_stock = stock_available.Id_stock_available;
                mvt_params.Last_wa = "0";
                mvt_params.Id_employee = Properties.Settings.Default.strIdEmpleado;
                mvt_params.Employee_firstname = Properties.Settings.Default.strNombreEmpleado;
                mvt_params.Employee_lastname = Properties.Settings.Default.strNombreEmpleado;
                mvt_params.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                // Executed through Tools.EjecutaConsulta, not on this instance's connection.
                ValvaVan.View.Tools.EjecutaConsulta(obStockMvtDAO.insert(mvt_params));
            }

            ps_idx_product_extra_infoDAO obProductInfo = new ps_idx_product_extra_infoDAO();
            // Only products flagged for alerts in their extra info run the supplier check.
            if (obProductInfo.GetInfo(int.Parse(product.product_id)).alert)
            {
                checkProductAlert(product, id_shop);
            }
        }

        /// <summary>
        /// Raises a supplier alert when sales over the supplier's transit time reach current stock.
        /// Example: transit 5 days, 12 units sold in that window and 10 in stock insert an alert.
        /// Without supplier settings the sales count stays 0, so an alert is raised whenever stock
        /// is 0 or below.
        /// </summary>
        public void checkProductAlert(ps_order_detailDTONew product, string id_shop)
        {
            ValvaVan.Model.DAO.ps_productDAO ob_Product = new ps_productDAO();
            ValvaVan.Model.DAO.ps_product_supplierDAO ob_ProductSupplier = new ps_product_supplierDAO();
            // The product's supplier id is read first, and the supplier's alert settings are
            // loaded by that id.
            string id_supplier = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("Select id_supplier from " + ps_ + "product where id_product=" + product.product_id);

            ps_in_supplier_alertDTO supplier = obSupplierAlert.getSupplier(id_supplier);
            // Reads the online stock_available figure for the combination; its first row must
            // exist and its quantity must fit an int.
            int stockactual = Convert.ToInt32(obStockAvailableDAO.selectStockOnline(product.product_id, product.product_attribute_id, id_shop).Rows[0]["quantity"]);
            int sumvendido = 0;

            //Miro ventas de X dias atras
            if (supplier != null)
            {
                // Sums ordered units of this combination in orders newer than now minus the
                // transit days, joined to stock_available rows of this shop.
                sumvendido = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<int>("select sum(od.product_quantity) from " + ps_ + "order_detail as od inner join " + ps_ + "orders as o on(o.id_order = od.id_order) inner " +
                "join " + ps_ + "stock_available as sa on(sa.id_product = od.product_id and sa.id_product_attribute = od.product_attribute_id) where o.date_add > DATE_SUB(NOW(), INTERVAL " + supplier.Tiempo_transito + " day) and product_id = " +
                product.product_id + " and product_attribute_id = " + product.product_attribute_id + " and sa.id_shop = " + id_shop);

            }
            //Miro si las ventas alcanzan el stock actual
            if (sumvendido >= stockactual)
            {
                // The alert is keyed by product and combination only.
                obSupplierAlert.insertAlerProduct(product.product_id, product.product_attribute_id);
            }

            //Borro alerta cuando llegue mira la cantidad pedida que no este a 0
            obSupplierAlert.cleanAlertProduct(product.product_id, product.product_attribute_id, 1);
        }

        /// <summary>
        /// Online counterpart of updateQuantity, without the stock_mvt and alert steps. If the shop
        /// has no row, a row found with shop "0" is copied to this shop with the delta as its
        /// quantity, and the delta step is skipped. If no such row exists either, the method
        /// returns without writing.
        /// </summary>
        public void updateQuantityTransaccionOnline(ps_order_detailDTONew product, string id_product_attribute, decimal delta_quantity, string id_shop)
        {
            //actualizar indico de fecha

            ps_productDAO obProductDAO = new ps_productDAO();
            // Touches the update date before any lookup, even if the method later returns without
            // writing.
            bool updatereset = obProductDAO.updateDateUpd(int.Parse(product.product_id));
            bool bl_creado = false;
            // "online" tells the DAO to read from the online tables.
            ps_stock_availableDTO stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, id_product_attribute, id_shop, "online");
            // No row for this shop: fall back to the one stored under shop "0".
            if (stock_available == null)
            {
                //Si existe la combinacion cojo el stock disponible
                stock_available = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, id_product_attribute, "0", "online");
                // Neither row exists, so there is nothing to copy or update.
                if (stock_available == null)
                {
                    //No existe stock available ni la combinacion
                    return;
                }
                else
                {
                    //existe combinacion pero cojo el stock available
                    bl_creado = true;
                    // The new row holds only the delta; a delta of -2 creates a row of -2.
                    stock_available.Quantity = delta_quantity.ToString();

                    // The shop and group ids for the copied row come from the online shop
                    // restriction.
                    ps_shopDTO shop = ValvaVan.View.Tools.addSQLShopRestrictionOnline(id_shop);
                    stock_available.Id_shop = shop.id_shop;
                    stock_available.Id_shop_group = shop.Id_shop_group;

                    // The query insertTransaccion returns is logged; bl_creado then prevents the
                    // delta from being applied a second time.
                    string query = obStockAvailableDAO.insertTransaccion(stock_available, "online");
                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", query, "CStock updateQuantityTransaccionOnline");
                }
            }
            // Only a row that already existed receives the delta.
            if (bl_creado==false)//la creado arriba
            {
                // Packs move through updatePackQuantity.
                if (obPackDAO.isPack(product.product_id))
                {
                    //Update stock_quantity for product pack
                    updatePackQuantity(product, stock_available, delta_quantity, id_shop);
                    
                }
                else
                {
                    // Example: an online row of 5 with delta 3 becomes 8.
                    stock_available.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock_available.Quantity) + delta_quantity).ToString();

                    consultalog = obStockAvailableDAO.update(stock_available.Id_stock_available, stock_available.Quantity, "online");
                    obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, updateQuantityTransaccionOnline 3");

                    // Decreases cap packs that contain this combination.
                    if (delta_quantity < 0 && obPackDAO.isPacked(product.product_id, id_product_attribute))
                    {
                        updatePacksQuantityContainingProduct(product, id_product_attribute, stock_available, id_shop);
                    }
                    
                }
            }

            // For a combination the online product-level row receives the same delta, or is
            // created from the combination DTO.
            if (id_product_attribute != "0")
            {
                // Read with the same shop id as the combination row.
                ps_stock_availableDTO stock_available_global = obStockAvailableDAO.getStockAvailableIdByProductId(product.product_id, "0", id_shop,"online");
                if (stock_available_global != null)
                {
                    stock_available_global.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(stock_available_global.Quantity) + delta_quantity).ToString();
                    consultalog = obStockAvailableDAO.update(stock_available_global.Id_stock_available, stock_available_global.Quantity, "online");
                    obIdxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", consultalog, "ps_stock_availableDAO, updateQuantityTransaccionOnline 4");
                }
                else//Le creo el global
                {
                    // The combination DTO is reused, keys and all, with only its attribute changed
                    // to "0".
                    stock_available.Id_product_attribute = "0";

                    // As above, the query is logged after insertTransaccion builds it.
                    string query = obStockAvailableDAO.insertTransaccion(stock_available, "online");
                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", query, "CStock updateQuantityTransaccionOnline");
                }
            }
        }
        /// <summary>
        /// Loads the PS_OS_ERROR and PS_OS_CANCELED state ids from configuration, replacing any
        /// earlier list.
        /// </summary>
        public void Carga_error_or_canceled_statuses()
        {
            // A new list each time, so a second call never duplicates ids.
            error_or_canceled_statuses = new List<string>();
            error_or_canceled_statuses.Add(obtenconfiguracion.getValueNew("PS_OS_ERROR"));
            error_or_canceled_statuses.Add(obtenconfiguracion.getValueNew("PS_OS_CANCELED"));
        }

        /// <summary>
        /// Online form of restarStock. The batches are drained with a positive counter only. For
        /// storable products, stock_available is rebuilt from online warehouse totals instead of
        /// being decremented; non-storable products are decremented as in restarStock, on the
        /// online connection.
        /// </summary>
        public bool restarStockOnline(string strIdProducto, decimal intCantidad, string strCombinacion = "0", string strWarehouse = "0",
            string strGestion = "FIFO", string strIdSeller = "", string strIdOrder = "")
        {
            string strWarehouseActual;
            string strCantidad = "0";
            // The base row is read online with the DAO's default combination and shop.
            DataTable TablaStock = obStockAvailableDAO.selectStockOnline(strIdProducto);

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();

            if (TablaStock != null && TablaStock.Rows.Count > 0)
            {
                try
                {
                    abrirConexion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // The storable flag in column 1 selects the batch path.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        strWarehouseActual = Properties.Settings.Default.strDefaultWarehouse;
                        if (strWarehouse != "0")
                        {
                            // As in restarStock, a given warehouse replaces the default warehouse
                            // setting.
                            Properties.Settings.Default.strDefaultWarehouse = strWarehouse;
                        }
                        ps_stock_mvtDAO obMovimientoStock = new ps_stock_mvtDAO();

                        ps_productDAO obProductDAO = new ps_productDAO();
                        ps_stockDAO sobStockDAO = new ps_stockDAO();
                        DataTable tablaIdStock = new DataTable();
                        DataTable tabla = new DataTable();
                        string strconsultaprefijo = Properties.Settings.Default.strBDPrefix;

                        // The online selectForMovement is used, with the same FIFO and LIFO
                        // choice.
                        if (strGestion == "FIFO")
                        {
                            tablaIdStock = obMovimientoStock.selectForMovementOnline(true, strIdProducto, strCombinacion, strWarehouse);
                        }
                        if (strGestion == "LIFO")
                        {
                            tablaIdStock = obMovimientoStock.selectForMovementOnline(false, strIdProducto, strCombinacion, strWarehouse);
                        }


                        // Convert.ToInt32 rounds half to even, and a zero or negative quantity
                        // skips the loop because intMarcador starts below 1.
                        int intMarcador = Convert.ToInt32(intCantidad);
                        int i = 0;
                        int intStockOP = 0;

                        // Same shape as restarStock, including one extra pass that reuses the last
                        // batch id.
                        while (intMarcador > 0 && i <= tablaIdStock.Rows.Count)
                        {
                            if (i < tablaIdStock.Rows.Count)
                            {
                                intStockOP = Convert.ToInt32(tablaIdStock.Rows[i]["id_stock"]);
                            }
                            // Batches are re-read through the online select.
                            tabla = sobStockDAO.selectOnline(intStockOP.ToString());

                            int intCantidadStock;
                            if (tabla.Rows.Count > 0)
                            {
                                intCantidadStock = Convert.ToInt32(tabla.Rows[0]["physical_quantity"]);
                            }
                            else
                            {
                                intCantidadStock = 0;
                            }
                            int intCantidadUsable;
                            if (tabla.Rows.Count > 0)
                            {
                                intCantidadUsable = Convert.ToInt32(tabla.Rows[0]["usable_quantity"]);
                            }
                            else
                            {
                                intCantidadUsable = 0;
                            }

                            if (i <= tablaIdStock.Rows.Count)
                            {
                                // There is no break here: setting intMarcador to 0 ends the loop
                                // at its next test. Example: removing 7 from 4 and 10 leaves 0 and
                                // 7.
                                if (intCantidadStock >= intMarcador)
                                {
                                    // Both quantities drop by the remaining count.
                                    obProductDAO.ejecutarMainSQLOnline("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = " + ((intCantidadStock - intMarcador).ToString().Replace(",", ".")) + ", usable_quantity = " + ((intCantidadUsable - intMarcador).ToString().Replace(",", ".")) + " WHERE id_stock = " + intStockOP.ToString());
                                    intMarcador = 0;
                                }
                                else
                                {
                                    // An undersized batch is emptied and its stock comes off the
                                    // remaining count.
                                    obProductDAO.ejecutarMainSQLOnline("UPDATE " + strconsultaprefijo + "stock SET physical_quantity = 0 , usable_quantity = 0 WHERE id_stock = " + intStockOP.ToString());
                                    intMarcador -= intCantidadStock;
                                    i++;
                                }
                            }
                        }


                        // The share flag below decides whether rows are keyed by group or by shop.
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;//No online hago la consulta siempre online, usando siempre ejecutarConsulta
                        // The flag comes from the configured shop group, read through
                        // ejecutarConsulta.
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }

                        //Actualizo almacen predeterminado

                        if (strWarehouse.Equals("0"))//Â¿Esto hay que cambiarlo? Si no viene almacen actualizo todos
                        {
                            // With no warehouse, the combination row becomes its online warehouse
                            // total minus the quantity, and the product-level row the online
                            // stock_available total for the shop.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = strCombinacion;
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // Example: an online warehouse total of 9 and a removal of 2 write 7.
                            obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacionOnline(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop) - intCantidad).ToString();
                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComandoOnline(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");

                            // The product-level keys are set again for the second write.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = "0";
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // The total is read after the combination write, so it already
                            // includes the change.
                            obStockAvailableDTO.Quantity = sumatorioStockAvailableOnline(strIdProducto, true, obStockAvailableDTO.Id_shop).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComandoOnline(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");
                        }
                        else//Resto a todos los almacenes los que esten asociados a esas tiendas, miro por las tiendas
                        {
                            // With a warehouse, every shop linked to it gets the combination's
                            // online warehouse total. The batches were already reduced, so nothing
                            // is subtracted here.
                            ValvaVan.Model.DAO.ps_warehouse_shopDAO ob_ws = new ps_warehouse_shopDAO();
                            // Lists the shops and groups attached to the warehouse online.
                            DataTable tabla_tiendas = ob_ws.selectWarehouseOnline(strWarehouse);
                            foreach (DataRow row in tabla_tiendas.Rows)
                            {
                                bool bool_share_stocks = false;
                                // The share flag comes from the configured shop group on each
                                // pass; the row supplies only the ids written.
                                DataTable tabla_sgs = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                                if (tabla_sgs.Rows.Count != 0)
                                {
                                    if (tabla_sgs.Rows[0][0].ToString() == "1")
                                    {
                                        bool_share_stocks = true;
                                    }
                                    else
                                    {
                                        bool_share_stocks = false;
                                    }
                                }
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;

                                // Shared stock keys the row by the linked row's group id.
                                if (bool_share_stocks == true)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // Unlike the no-warehouse branch, the total here is written as
                                // read.
                                obStockAvailableDTO.Quantity = sumatorioStockAlmacenesCombinacionOnline(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop).ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");

                                // For a combination, the product-level row of the same shop or
                                // group is set to its online total.
                                if (strCombinacion != "0")
                                {
                                    obStockAvailableDTO.Id_product = strIdProducto;
                                    obStockAvailableDTO.Id_product_attribute = "0";
                                    if (bool_share_stocks == true)
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }
                                    // The total is recomputed for each linked shop.
                                    obStockAvailableDTO.Quantity = sumatorioStockAvailableOnline(strIdProducto, true, obStockAvailableDTO.Id_shop).ToString();
                                    strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                    ejecutarComandoOnline(strQuery);
                                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");
                                }
                            }
                        }
                    }
                    else//No Almacenable
                    {
                        // Non-storable: the figure is the base row minus the quantity, written
                        // below in one of two ways.
                        obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - intCantidad).ToString();
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix; //Prefijo online no se va a usar
                        // The share flag is read once for this branch.
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }

                        // A combination updates its own row and then the product-level total.
                        if (strCombinacion != "0")
                        {
                            //Tambien actualizo el Total
                            TablaStock = obStockAvailableDAO.selectStockOnline(strIdProducto, strCombinacion, "0");
                            // The combination row is read with shop "0" and reduced by the
                            // quantity.
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;
                                // Example: a combination row of 6 minus 2 writes 4.
                                obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) - intCantidad).ToString();

                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");

                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = "0";
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // The product-level row is set to the online total for shop "0".
                                obStockAvailableDTO.Quantity = sumatorioStockAvailableOnline(strIdProducto, true, "0").ToString();
                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");
                            }
                        }
                        else
                        {
                            // Without a combination only the product-level row is written.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = "0";
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // The online product-level figure for shop "0" minus the quantity.
                            obStockAvailableDTO.Quantity = (sumatorioStockAvailableOnline(strIdProducto, false, "0") - intCantidad).ToString();

                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComandoOnline(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock restarStockOnline");
                        }


                    }

                    // There is no transaction, so returning false after an exception does not undo
                    // earlier writes.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }

            }
            return false;
        }

        /// <summary>
        /// Adds intCantidad of a product. Storable products get a batch in the default warehouse at
        /// price_te unless strIdSeller and strIdOrder are both given; then stock_available is
        /// recomputed. Non-storable products have stock_available raised directly. In finally,
        /// intIdShop is restored and settings are saved.
        /// </summary>
        public bool sumarStock(string strIdProducto, decimal intCantidad, string strCombinacion = "0", string strWarehouse = "0", string price_te = "0", string strIdSeller = "", string strIdOrder = "")
        {
            ps_productDAO obProductDAO = new ps_productDAO();
            // Touches the update date even when the product has no stock_available row and the
            // method returns false.
            bool updatereset = obProductDAO.updateDateUpd(int.Parse(strIdProducto));


            string strWarehouseActual;
            string strCantidad = "0";
            // The base row gives quantity and storable flag, as in restarStock.
            DataTable TablaStock = obStockAvailableDAO.selectStock(strIdProducto);

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();
            // The shop id captured here is written back in finally.
            string intIdShopActual = Properties.Settings.Default.intIdShop.ToString(); ;
            if (TablaStock != null && TablaStock.Rows.Count > 0)//Existe el producto en Stock
            {
                try
                {
                    abrirConexion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Storable products go through the batch step.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        strWarehouseActual = Properties.Settings.Default.strDefaultWarehouse;
                        if (strWarehouse != "0")
                        {
                            // The requested warehouse becomes the default for the batch lookup and
                            // is restored further down.
                            Properties.Settings.Default.strDefaultWarehouse = strWarehouse;
                        }
                        //AÃ±ado stock al almacen Predeterminado
                        //Si no me pasan Seller es que no es del tpv
                        if (strIdSeller != "" && strIdOrder != "")
                        {

                        }//No hay que hacer nada, ya se ha hecho con el addProduct
                        else
                        {
                            if (price_te == "FIFO" || price_te == "LIFO")//Aunque me pasen un FIFO o LIFO como el price_te pongo nulo ya que es un valor no valido
                            {
                                price_te = "0";
                            }

                            // Batches are matched on product, combination, default warehouse and
                            // exact price, so a different price_te starts a new batch.
                            TablaStock = obStockDAO.selectStock(strIdProducto, strCombinacion, Properties.Settings.Default.strDefaultWarehouse, null, price_te);

                            // A found batch gives the current quantity; otherwise it counts as 0.
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                            }
                            else
                            {
                                strCantidad = "0";
                            }
                            // The DTO takes strWarehouse as given, while the lookup used the
                            // default warehouse setting.
                            obStockDTO.Id_product = strIdProducto;
                            obStockDTO.Id_product_attribute = strCombinacion;
                            // Physical and usable both become the found quantity plus intCantidad.
                            obStockDTO.Id_warehouse = strWarehouse;
                            obStockDTO.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                            obStockDTO.Usable_quantity = obStockDTO.Physical_quantity;
                            obStockDTO.Price_te = price_te;
                            //cambiar comportamiento 2013_06_28 v 13.3.19.2
                            if (strCantidad != "0" || (strCantidad == "0" && TablaStock.Rows.Count > 0))//Actualizo cuando hay datos o no tengo ningun resultado asociado
                            {
                                // A found batch is updated; with no match a new batch is inserted.
                                // Example: a batch of 4 at price 2 receiving 3 at price 2 becomes
                                // 7.
                                obStockDAO.updateStock(obStockDTO);
                            }
                            else
                            {
                                // The insert runs on this instance's connection.
                                ejecutarComando(obStockDAO.insert(obStockDTO));
                            }
                        }
                        //Actualizo generico
                        bool bool_share_stock = false;
                        // The share flag decides the row keys for the stock_available writes.
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // The saved default warehouse goes back before stock_available is written.
                        Properties.Settings.Default.strDefaultWarehouse = strWarehouseActual;
                        //Actualizo almacen predeterminado
                        if (strWarehouse.Equals("0"))//Â¿Esto hay que cambiarlo? Si no viene almacen actualizo todos
                        {
                            // No warehouse: the combination row becomes its warehouse total plus
                            // intCantidad.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = strCombinacion;
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // Example: a combination warehouse total of 5 and an addition of 3
                            // write 8.
                            obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacion(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop) + intCantidad).ToString();
                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");

                            // The product-level row keeps the shop or group keys set above.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = "0";


                            // The product-level row takes the warehouse total for the combination,
                            // as read after the batch write.
                            obStockAvailableDTO.Quantity = sumatorioStockAlmacenes(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");


                        }
                        else//Resto a todos los almacenes los que esten asociados a esas tiendas, miro por las tiendas
                        {
                            // With a warehouse, every shop linked to it is written.
                            string strQuery = "";
                            ValvaVan.Model.DAO.ps_warehouse_shopDAO ob_ws = new ps_warehouse_shopDAO();
                            // Lists the shops and groups attached to the warehouse.
                            DataTable tabla_tiendas = ob_ws.selectWarehouse(strWarehouse);
                            string intCantidadTotal = "0";
                            // The first total computed is reused for every later shop.
                            bool bl_ForeachFirst = true;//Saco stock total la priemra iteracion del foreach, cuando actualizo varios warehouse a la segunda iteracion coge el ya actualizado y la resta es doble
                            foreach (DataRow row in tabla_tiendas.Rows)
                            {
                                bool bool_share_stocks = false;
                                // The share flag comes from the configured shop group on each
                                // pass.
                                DataTable tabla_sgs = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                                if (tabla_sgs.Rows.Count != 0)
                                {
                                    if (tabla_sgs.Rows[0][0].ToString() == "1")
                                    {
                                        bool_share_stocks = true;
                                    }
                                    else
                                    {
                                        bool_share_stocks = false;
                                    }
                                }
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;

                                if (bool_share_stocks == true)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }

                                // Only the first shop reads the total.
                                if (bl_ForeachFirst)//Calculo el stock disponible del primero
                                {
                                    obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacion(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop)).ToString();
                                    intCantidadTotal = obStockAvailableDTO.Quantity;
                                    bl_ForeachFirst = false;
                                }
                                else//No lo calculo, lo cojo ya calculado
                                {
                                    obStockAvailableDTO.Quantity = intCantidadTotal;
                                }

                                // Each linked shop's row is written and logged.
                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");
                                // For a combination, the product-level row becomes stock_available
                                // for shop "0" plus intCantidad.
                                if (strCombinacion != "0")
                                {
                                    obStockAvailableDTO.Id_product = strIdProducto;
                                    obStockAvailableDTO.Id_product_attribute = "0";
                                    if (bool_share_stocks == true)
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }
                                    // Example: a product-level figure of 10 plus 3 writes 13.
                                    obStockAvailableDTO.Quantity = (sumatorioStockAvailable(strIdProducto, false, "0") + intCantidad).ToString();
                                    strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                    ejecutarComando(strQuery);
                                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");
                                }
                            }
                        }


                    }
                    else//No almacenable
                    {
                        // Non-storable: the base row plus intCantidad, written below.
                        obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // A combination updates its own row, then the product-level total.
                        if (strCombinacion != "0")
                        {
                            //Tambien actualizo el Total
                            TablaStock = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, "0");
                            // The combination row, read with shop "0", gains intCantidad.
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // Example: 4 plus 3 writes 7.
                                obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");

                                // The product-level total is read after the combination write and
                                // stored on the attribute-0 row.
                                obStockAvailableDTO.Quantity = sumatorioStockAvailable(strIdProducto, true).ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = "0";
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");
                            }
                        }
                        else
                        {
                        // Without a combination only the product-level row is written.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The product-level figure for shop "0" plus intCantidad.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailable(strIdProducto, false, "0") + intCantidad).ToString();

                        string strQuery1 = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery1);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery1, "CStock sumarStock");
                        }
                    }

                    // true once every statement ran; there is no transaction.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // Runs on every exit after the connection opened: the captured shop id is
                    // restored and the settings are saved.
                    Properties.Settings.Default.intIdShop = Convert.ToInt32(intIdShopActual);
                    Properties.Settings.Default.Save();
                    cerrarConexion();
                }


            }
            return false;
        }
        /// <summary>
        /// Line-based form of sumarStock. The batch for the line's warehouse, combination and price
        /// is always credited. The sharing setting comes from Tools.share_stock for the line's
        /// shop, or for each linked shop. Settings are not changed.
        /// </summary>
        public bool sumarStockNew(LineaMercancia obLineaMercancia, string strIdOrder = "")
        {
            ps_productDAO obProductDAO = new ps_productDAO();
            // Touches the update date before checking whether the product has stock.
            bool updatereset = obProductDAO.updateDateUpd(int.Parse(obLineaMercancia.id_product));

            string strCantidad = "0";
            // The base row is read for the line's shop.
            DataTable TablaStock = obStockAvailableDAO.selectStock(obLineaMercancia.id_product, "0", obLineaMercancia.id_shop);

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();
            if (TablaStock != null && TablaStock.Rows.Count > 0)//Existe el producto en Stock
            {
                try
                {
                    abrirConexion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Storable products credit a batch and then recompute stock_available.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        //Â¿Si vienen pedidos de dos almacenes hay que repartir? Si no vienen pedido hay que poner 0 almacen
                        //AÃ±ado stock al almacen solicitado
                        TablaStock = obStockDAO.selectStock(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obLineaMercancia.id_warehouse, null, obLineaMercancia.price_te.ToString());

                        // A batch at the line's warehouse and price supplies the current quantity;
                        // otherwise it counts as 0.
                        if (TablaStock != null && TablaStock.Rows.Count > 0)
                        {
                            strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                        }
                        else
                        {
                            strCantidad = "0";
                        }
                        obStockDTO.Id_product = obLineaMercancia.id_product;
                        obStockDTO.Id_product_attribute = obLineaMercancia.id_product_attribute;
                        obStockDTO.Id_warehouse = obLineaMercancia.id_warehouse;
                        // Example: a batch of 4 and a line of 2.5 give 6.5 physical and usable.
                        obStockDTO.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + obLineaMercancia.product_quantity).ToString();
                        obStockDTO.Usable_quantity = obStockDTO.Physical_quantity;
                        obStockDTO.Price_te = obLineaMercancia.price_te.ToString();
                        //cambiar comportamiento 2013_06_28 v 13.3.19.2
                        if (strCantidad != "0" || (strCantidad == "0" && TablaStock.Rows.Count > 0))//Actualizo cuando hay datos o no tengo ningun resultado asociado
                        {
                            // An existing batch is updated.
                            obStockDAO.updateStock(obStockDTO);
                        }
                        else
                        {
                            // With no match, a new batch is inserted.
                            ejecutarComando(obStockDAO.insert(obStockDTO));
                        }



                        //Actualizo generico
                        ps_shop_groupDTO share_stock = ValvaVan.View.Tools.share_stock(obLineaMercancia.id_shop);

                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;

                        //Actualizo almacen predeterminado
                        if (obLineaMercancia.id_warehouse.Equals("0"))//Â¿Esto hay que cambiarlo? Si no viene almacen actualizo todos
                        {
                            // Warehouse "0": the combination row becomes its total plus the line
                            // quantity.
                            obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                            obStockAvailableDTO.Id_product_attribute = obLineaMercancia.id_product_attribute;
                            if (share_stock.Share_stock == "1")
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = share_stock.Id_shop_group;
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // Keyed by the line shop's group or by the shop itself.
                            obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacion(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obStockAvailableDTO.Id_shop) + obLineaMercancia.product_quantity).ToString();
                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");

                            obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                            obStockAvailableDTO.Id_product_attribute = "0";


                            // The product-level row takes the warehouse total for the combination.
                            obStockAvailableDTO.Quantity = sumatorioStockAlmacenes(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obStockAvailableDTO.Id_shop).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComando(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStock");


                        }
                        else//Resto a todos los almacenes los que esten asociados a esas tiendas, miro por las tiendas
                        {
                            // With a warehouse, every shop linked to it is written.
                            string strQuery = "";
                            ValvaVan.Model.DAO.ps_warehouse_shopDAO ob_ws = new ps_warehouse_shopDAO();
                            // Lists the shops and groups attached to the line's warehouse.
                            DataTable tabla_tiendas = ob_ws.selectWarehouse(obLineaMercancia.id_warehouse);
                            string strCantidadTotal = "0";
                            bool bl_ForeachFirst = true;//Saco stock total la priemra iteracion del foreach, cuando actualizo varios warehouse a la segunda iteracion coge el ya actualizado y la resta es doble
                            foreach (DataRow row in tabla_tiendas.Rows)
                            {
                                bool bool_share_stocks = false;
                                // Each linked shop resolves its own sharing setting.
                                ps_shop_groupDTO sgtable = ValvaVan.View.Tools.share_stock(row["id_shop"].ToString());
                                obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                                obStockAvailableDTO.Id_product_attribute = obLineaMercancia.id_product_attribute;

                                // Shared groups key the row by the group id returned for that
                                // shop.
                                if (sgtable.Share_stock == "1")
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = sgtable.Id_shop_group;
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }

                                // The first total is computed once and reused for the other shops.
                                if (bl_ForeachFirst)//Calculo el stock disponible del primero
                                {
                                    obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacion(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obStockAvailableDTO.Id_shop)).ToString();
                                    strCantidadTotal = obStockAvailableDTO.Quantity;
                                    bl_ForeachFirst = false;
                                }
                                else//No lo calculo, lo cojo ya calculado
                                {
                                    obStockAvailableDTO.Quantity = strCantidadTotal;
                                }

                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockNew");
                                // For a combination, the product-level row is also written for the
                                // linked shop.
                                if (obLineaMercancia.id_product_attribute != "0")
                                {
                                    obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                                    obStockAvailableDTO.Id_product_attribute = "0";
                                    if (bool_share_stocks == true)
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }
                                    // The product-level figure for the line's shop, plus the line
                                    // quantity.
                                    obStockAvailableDTO.Quantity = (sumatorioStockAvailable(obLineaMercancia.id_product, false, obLineaMercancia.id_shop) + obLineaMercancia.product_quantity).ToString();
                                    strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                    ejecutarComando(strQuery);
                                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockNew");
                                }
                            }
                        }


                    }
                    else//No almacenable
                    {
                        // Non-storable: the base row plus the line quantity, written below.
                        obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + obLineaMercancia.product_quantity).ToString();
                        string strConsultaPrefijos = Properties.Settings.Default.strBDPrefix;
                        abrirConexion();
                        // The line shop's group decides the row keys.
                        ps_shop_groupDTO shop_group = ValvaVan.View.Tools.share_stock(obLineaMercancia.id_shop);
                        // A combination updates its own row, then the product-level total.
                        if (obLineaMercancia.id_product_attribute != "0")
                        {
                            //Tambien actualizo el Total
                            TablaStock = obStockAvailableDAO.selectStock(obLineaMercancia.id_product, obLineaMercancia.id_product_attribute, obLineaMercancia.id_shop);
                            // The combination row is read for the line's shop.
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                                obStockAvailableDTO.Id_product_attribute = obLineaMercancia.id_product_attribute;
                                if (shop_group.Share_stock == "1")
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // Example: 3 plus a line of 2 writes 5.
                                obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + obLineaMercancia.product_quantity).ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockNew");

                                // The total for the line's shop, read after the combination write.
                                obStockAvailableDTO.Quantity = sumatorioStockAvailable(obLineaMercancia.id_product, true, obLineaMercancia.id_shop).ToString();
                                obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                                obStockAvailableDTO.Id_product_attribute = "0";
                                if (shop_group.Share_stock == "1")
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockNew");

                            }
                        }
                        else
                        {
                        // Without a combination only the product-level row is written.
                        obStockAvailableDTO.Id_product = obLineaMercancia.id_product;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (shop_group.Share_stock == "1")
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = shop_group.Id_shop_group;
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = obLineaMercancia.id_shop;
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The product-level figure for the line's shop plus the line quantity.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailable(obLineaMercancia.id_product, false, obLineaMercancia.id_shop) + obLineaMercancia.product_quantity).ToString();
                        string stratemp = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(stratemp);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", stratemp, "CStock sumarStockNew");
                        }
                    }

                    // There is no transaction, so returning false does not undo earlier writes.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }


            }
            return false;
        }
        /// <summary>
        /// Online form of sumarStock. The base row is read for shop "0", a new batch is inserted
        /// through ejecutarComandoOnline, and the stock_available writes use online totals. A call
        /// carrying seller or order skips the batch step.
        /// </summary>
        public bool sumarStockOnline(string strIdProducto, decimal intCantidad, string strCombinacion = "0", string strWarehouse = "0", string price_te = "0", string strIdSeller = "", string strIdOrder = "")
        {
            ps_productDAO obProductDAO = new ps_productDAO();
            bool updatereset = obProductDAO.updateDateUpd(int.Parse(strIdProducto));


            string strWarehouseActual;
            string strCantidad = "0";
            // The base row is read online for combination "0" and shop "0".
            DataTable TablaStock = obStockAvailableDAO.selectStockOnline(strIdProducto, "0", "0");

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();
            // The shop id captured here is restored in finally.
            string intIdShopActual = Properties.Settings.Default.intIdShop.ToString();
            if (TablaStock != null && TablaStock.Rows.Count > 0)//Existe el producto en Stock
            {
                try
                {
                    // Opens the online connection; finally runs cerrarConexion.
                    abrirConexionOnline();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {

                        strWarehouseActual = Properties.Settings.Default.strDefaultWarehouse;
                        if (strWarehouse != "0")
                        {
                            Properties.Settings.Default.strDefaultWarehouse = strWarehouse;
                        }

                        // Only calls with neither seller nor order credit the batch here.
                        if (strIdSeller == "" && strIdOrder == "")//AÃ±ado stock al almacen Predeterminado, Si me pasan Seller quiere decir que la llamada es del TPV y
                        //no hay que hacer nada, ya se ha hecho en paso pedido al Warehouse correcto asignando como parametro
                        {

                            // The batch is matched online on the default warehouse and exact
                            // price.
                            TablaStock = obStockDAO.selectStockOnline(strIdProducto, strCombinacion, Properties.Settings.Default.strDefaultWarehouse, null, price_te);
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                            }
                            else
                            {
                                strCantidad = "0";
                            }
                            obStockDTO.Id_product = strIdProducto;
                            obStockDTO.Id_product_attribute = strCombinacion;
                            obStockDTO.Id_warehouse = strWarehouse;
                            // Physical and usable both become the found quantity plus intCantidad.
                            obStockDTO.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                            obStockDTO.Usable_quantity = obStockDTO.Physical_quantity;
                            obStockDTO.Price_te = price_te;
                            //cambiar comportamiento 2013_06_28 v 13.3.19.2
                            if (strCantidad != "0" || (strCantidad == "0" && TablaStock.Rows.Count > 0))//Actualizo cuando hay datos o no tengo ningun resultado asociado
                            {
                                // An existing batch is updated through updateStock.
                                obStockDAO.updateStock(obStockDTO);
                            }
                            else
                            {
                                // A new batch is inserted on the online connection.
                                ejecutarComandoOnline(obStockDAO.insert(obStockDTO));
                            }
                        }

                        // The saved default warehouse is restored whether or not the batch step
                        // ran.
                        Properties.Settings.Default.strDefaultWarehouse = strWarehouseActual;
                        //Actualizo generico
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        // The share flag decides the row keys below.
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        //Actualizo almacen predeterminado
                        if (strWarehouse.Equals("0"))//Â¿Esto hay que cambiarlo? Si no viene almacen actualizo todos
                        {
                            // No warehouse: the combination row becomes its online total plus
                            // intCantidad.
                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = strCombinacion;
                            if (bool_share_stock)
                            {
                                obStockAvailableDTO.Id_shop = "0";
                                obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                            }
                            else
                            {
                                obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                obStockAvailableDTO.Id_shop_group = "0";
                            }
                            // Example: an online total of 2 plus 5 writes 7.
                            obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacionOnline(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop) + intCantidad).ToString();
                            string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComandoOnline(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");

                            obStockAvailableDTO.Id_product = strIdProducto;
                            obStockAvailableDTO.Id_product_attribute = "0";


                            // The product-level row takes the online warehouse total for the
                            // combination.
                            obStockAvailableDTO.Quantity = sumatorioStockAlmacenesOnline(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop).ToString();
                            strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                            ejecutarComandoOnline(strQuery);
                            idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");


                        }
                        else//Resto a todos los almacenes los que esten asociados a esas tiendas, miro por las tiendas
                        {
                            // With a warehouse, every shop linked to it online is written.
                            ValvaVan.Model.DAO.ps_warehouse_shopDAO ob_ws = new ps_warehouse_shopDAO();
                            DataTable tabla_tiendas = ob_ws.selectWarehouseOnline(strWarehouse);
                            string intCantidadTotal = "0";
                            bool bl_ForeachFirst = true;//Saco stock total la priemra iteracion del foreach, cuando actualizo varios warehouse a la segunda iteracion coge el ya actualizado y la resta es doble
                            foreach (DataRow row in tabla_tiendas.Rows)
                            {
                                bool bool_share_stocks = false;
                                // The share flag comes from the configured shop group on each
                                // pass.
                                DataTable tabla_sgs = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                                if (tabla_sgs.Rows.Count != 0)
                                {
                                    if (tabla_sgs.Rows[0][0].ToString() == "1")
                                    {
                                        bool_share_stocks = true;
                                    }
                                    else
                                    {
                                        bool_share_stocks = false;
                                    }
                                }
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;

                                if (bool_share_stocks == true)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }

                                if (bl_ForeachFirst)//Calculo el stock disponible del primero
                                {
                                    // Only the first shop reads the total.
                                    obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacionOnline(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop)).ToString();
                                    intCantidadTotal = obStockAvailableDTO.Quantity;
                                    bl_ForeachFirst = false;
                                }
                                else//No lo calculo, lo cojo ya calculado
                                {
                                    obStockAvailableDTO.Quantity = intCantidadTotal;
                                }

                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");
                                // For a combination, the product-level row becomes the online
                                // figure for shop "0" plus intCantidad.
                                if (strCombinacion != "0")
                                {
                                    obStockAvailableDTO.Id_product = strIdProducto;
                                    obStockAvailableDTO.Id_product_attribute = "0";
                                    if (bool_share_stocks == true)
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = row["id_shop_group"].ToString();
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = row["id_shop"].ToString();
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }
                                    // Example: 10 plus 5 writes 15.
                                    obStockAvailableDTO.Quantity = (sumatorioStockAvailableOnline(strIdProducto, false, "0") + intCantidad).ToString();
                                    strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                    ejecutarComandoOnline(strQuery);
                                    idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");
                                }
                            }
                        }


                    }
                    else//No almacenable
                    {
                        // Non-storable: the base row plus intCantidad, written below.
                        obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // A combination updates its own row, then the product-level total.
                        if (strCombinacion != "0")
                        {
                            //Tambien actualizo el Total
                            TablaStock = obStockAvailableDAO.selectStockOnline(strIdProducto, strCombinacion, "0");
                            // The combination row is read online with shop "0".
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // Example: 4 plus 1 writes 5.
                                obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");

                                // The online total, read after the combination write.
                                obStockAvailableDTO.Quantity = sumatorioStockAvailableOnline(strIdProducto, true).ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = "0";
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComandoOnline(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockOnline");
                            }
                        }
                        else
                        {
                        // Without a combination only the product-level row is written.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The online product-level figure for shop "0" plus intCantidad.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailableOnline(strIdProducto, false, "0") + intCantidad).ToString();
                        string strQuery1 = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComandoOnline(strQuery1);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery1, "CStock sumarStockOnline");
                        }
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // Restores the captured shop id, saves settings and closes the connection on
                    // every exit.
                    Properties.Settings.Default.intIdShop = Convert.ToInt32(intIdShopActual);
                    Properties.Settings.Default.Save();
                    cerrarConexion();
                }


            }
            return false;
        }
        /// <summary>
        /// Records opening stock. Storable products always get a new batch inserted, without
        /// touching stock_available. Non-storable products raise stock_available as sumarStock
        /// does.
        /// </summary>
        public bool sumarStockInicial(string strIdProducto, decimal intCantidad, string strCombinacion = "0", string strWarehouse = "0", string price_te = "0")
        {
            string strWarehouseActual;
            string strCantidad = "0";
            // The base row decides storability.
            DataTable TablaStock = obStockAvailableDAO.selectStock(strIdProducto);

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();

            if (TablaStock != null && TablaStock.Rows.Count > 0)//Existe el producto en Stock
            {
                try
                {
                    abrirConexion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Storable products only receive a batch row here.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        strWarehouseActual = Properties.Settings.Default.strDefaultWarehouse;
                        if (strWarehouse != "0")
                        {
                            Properties.Settings.Default.strDefaultWarehouse = strWarehouse;
                        }
                        //AÃ±ado stock al almacen Predeterminado

                        TablaStock = obStockDAO.selectStock(strIdProducto, strCombinacion, Properties.Settings.Default.strDefaultWarehouse, null, price_te);

                        // The quantity of a batch matching the default warehouse and price is
                        // folded into the new figure.
                        if (TablaStock != null && TablaStock.Rows.Count > 0)
                        {
                            strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                        }
                        else
                        {
                            strCantidad = "0";
                        }
                        obStockDTO.Id_product = strIdProducto;
                        obStockDTO.Id_product_attribute = strCombinacion;
                        obStockDTO.Id_warehouse = strWarehouse;
                        // Example: a matching batch of 2 and an opening amount of 5 give 7.
                        obStockDTO.Physical_quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                        obStockDTO.Usable_quantity = obStockDTO.Physical_quantity;
                        obStockDTO.Price_te = price_te;
                        // This is always an insert, even when a matching batch was found above.
                        ejecutarComando(obStockDAO.insert(obStockDTO));


                        // The saved default warehouse is restored after the insert.
                        Properties.Settings.Default.strDefaultWarehouse = strWarehouseActual;

                    }
                    else//No almacenable
                    {
                        // Non-storable: the base row plus intCantidad, written below.
                        obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // A combination updates its own row, then the product-level total.
                        if (strCombinacion != "0")
                        {
                            //Tambien actualizo el Total
                            TablaStock = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, "0");
                            // The combination row is read with shop "0".
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // The combination row gains intCantidad.
                                obStockAvailableDTO.Quantity = (ValvaVan.View.Tools.ConvertToDecimal(strCantidad) + intCantidad).ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockInicial");
                                // The product-level total, read after the combination write.
                                obStockAvailableDTO.Quantity = sumatorioStockAvailable(strIdProducto, true).ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = "0";
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }

                                strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock sumarStockInicial");
                            }
                        }
                        else
                        {
                        // Without a combination only the product-level row is written.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The product-level figure for shop "0" plus intCantidad.
                        obStockAvailableDTO.Quantity = (sumatorioStockAvailable(strIdProducto, false, "0") + intCantidad).ToString();
                        string strQuery1 = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery1);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery1, "CStock sumarStockInicial");
                        }
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }


            }
            return false;
        }
        /// <summary>
        /// Returns the id_stock of the first batch matching product, combination, warehouse and
        /// price, or "" when none matches.
        /// </summary>
        public string getIdStock(string strIdProducto, string strIdProductAtribute, string strIdWarehouse, string price_te)
        {
            string strIdStock = "";
            DataTable tablaIdStock = obStockDAO.selectIdStock(strIdProducto, strIdProductAtribute, strIdWarehouse, price_te);
            if (tablaIdStock != null && tablaIdStock.Rows.Count > 0)
            {
                strIdStock = tablaIdStock.Rows[0].ItemArray[0].ToString();
            }
            return strIdStock;
        }
        /// <summary>
        /// Same lookup through the online DAO.
        /// </summary>
        public string getIdStockOnline(string strIdProducto, string strIdProductAtribute, string strIdWarehouse, string price_te)
        {
            string strIdStock = "";
            DataTable tablaIdStock = obStockDAO.selectIdStockOnline(strIdProducto, strIdProductAtribute, strIdWarehouse, price_te);
            if (tablaIdStock != null && tablaIdStock.Rows.Count > 0)
            {
                strIdStock = tablaIdStock.Rows[0].ItemArray[0].ToString();
            }
            return strIdStock;
        }
        /// <summary>
        /// Sets absolute quantities rather than adding them. It runs in a transaction: any
        /// exception rolls back, shows the message in a message box and returns false. Storable
        /// products get their batch set to intCantidad physical and intCantidadUsable usable, then
        /// stock_available is derived; non-storable products have stock_available set to
        /// intCantidad.
        /// </summary>
        public bool setStock(string strIdProducto, int intCantidad, int intCantidadUsable, string strCombinacion = "0", string strWarehouse = "0")
        {
            ps_productDAO obProductDAO = new ps_productDAO();
            bool updatereset = obProductDAO.updateDateUpd(int.Parse(strIdProducto));

            string strCantidad = "0";
            // The base row is read for the combination with shop "0".
            DataTable TablaStock = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, "0");

            obStockDTO = new ps_stockDTO();
            obStockAvailableDTO = new ps_stock_availableDTO();

            if (TablaStock != null && TablaStock.Rows.Count > 0)//Existe el producto en Stock
            {
                try
                {
                    // The transaction covers every write below and ends in aceptarTransaccion or
                    // rechazarTransaccion.
                    abrirConexion();
                    iniciarTransaccion();
                    strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                    // Storable products set their batch first.
                    if (TablaStock.Rows[0].ItemArray[1].ToString() == "1")//Almacenable
                    {
                        // The batch is read for the given warehouse.
                        TablaStock = obStockDAO.selectStock(strIdProducto, strCombinacion, strWarehouse);//almacen 0

                        if (TablaStock != null && TablaStock.Rows.Count > 0)
                        {
                            strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                        }
                        obStockDTO.Id_product = strIdProducto;
                        obStockDTO.Id_product_attribute = strCombinacion;
                        obStockDTO.Id_warehouse = strWarehouse;
                        // Physical and usable take the new absolute values.
                        obStockDTO.Physical_quantity = intCantidad.ToString();
                        obStockDTO.Usable_quantity = intCantidadUsable.ToString();
                        // For a combination the same quantities are also written to the
                        // attribute-0 batch in that warehouse.
                        if (strCombinacion != "0")
                        {
                            obStockDAO.updateStock(obStockDTO);
                            obStockDTO.Id_product_attribute = "0";
                            obStockDTO.Physical_quantity = intCantidad.ToString();
                            obStockDTO.Usable_quantity = intCantidadUsable.ToString();
                        }
                        // Writes the combination batch, or the base batch when there is no
                        // combination.
                        obStockDAO.updateStock(obStockDTO);
                        //Actualizo generico
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // The combination row is keyed by shop or by group.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = strCombinacion;
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // Combination row: warehouse total plus intCantidad.
                        obStockAvailableDTO.Quantity = (sumatorioStockAlmacenesCombinacion(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop) + intCantidad).ToString();
                        string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock setStock");

                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        // Product row: warehouse total minus the product's current stock from
                        // getStockProducto, plus the new quantity. Example: total 20, current 5
                        // and new 8 give 23.
                        obStockAvailableDTO.Quantity = (sumatorioStockAlmacenes(strIdProducto, strCombinacion, obStockAvailableDTO.Id_shop) - ValvaVan.View.Tools.ConvertToDecimal(getStockProducto(strIdProducto,strCombinacion,strWarehouse,obStockAvailableDTO.Id_shop)) + intCantidad).ToString();
                        strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock setStock");

                    }
                    else
                    {
                        // Non-storable: intCantidad is the default figure, used as is for a
                        // product without combinations.
                        obStockAvailableDTO.Quantity = intCantidad.ToString();
                        bool bool_share_stock = false;
                        string strconsultaprefijos = Properties.Settings.Default.strBDPrefix;
                        DataTable tabla_sg = ejecutarConsulta("SELECT share_stock from " + strconsultaprefijos + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString(), true);
                        if (tabla_sg.Rows.Count != 0)
                        {
                            if (tabla_sg.Rows[0][0].ToString() == "1")
                            {
                                bool_share_stock = true;
                            }
                            else
                            {
                                bool_share_stock = false;
                            }
                        }
                        // For a combination, its own row is set, and a product-level figure is
                        // prepared.
                        if (strCombinacion != "0")
                        {
                            TablaStock = obStockAvailableDAO.selectStock(strIdProducto, strCombinacion, "0");
                            if (TablaStock != null && TablaStock.Rows.Count > 0)
                            {
                                strCantidad = TablaStock.Rows[0].ItemArray[0].ToString();
                                obStockAvailableDTO.Id_product = strIdProducto;
                                obStockAvailableDTO.Id_product_attribute = strCombinacion;
                                if (bool_share_stock)
                                {
                                    obStockAvailableDTO.Id_shop = "0";
                                    obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                                }
                                else
                                {
                                    obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                                    obStockAvailableDTO.Id_shop_group = "0";
                                }
                                // The combination row takes the absolute quantity.
                                obStockAvailableDTO.Quantity = intCantidad.ToString();
                                string strQuery = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                                ejecutarComando(strQuery);
                                idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery, "CStock setStock");
                                // The product-level figure is the total minus the current
                                // combination stock plus the new quantity; it is written below.
                                obStockAvailableDTO.Quantity = (sumatorioStockAvailable(strIdProducto, true)-ValvaVan.View.Tools.ConvertToDecimal(getStockProducto(strIdProducto, strCombinacion, strWarehouse)) + intCantidad).ToString();
                            }
                        }
                        // The product-level row is written in both cases.
                        obStockAvailableDTO.Id_product = strIdProducto;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        if (bool_share_stock)
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        // The query is built from the Quantity set above.
                        string strQuery1 = obStockAvailableDAO.updateStockDirectly(obStockAvailableDTO);
                        ejecutarComando(strQuery1);
                        idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strQuery1, "CStock setStock");
                    }
                    // Commits before returning true; cerrarConexion runs in finally.
                    aceptarTransaccion();
                    return true;
                }
                catch (Exception e)
                {
                    // Rolls back every write of this call and then reports the exception text to
                    // the user.
                    rechazarTransaccion();
                    MessageBox.Show(e.Message);

                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            return false;
        }
        /// <summary>
        /// First cell of the minimum-stock supplier order query for a supplier, shop and warehouse,
        /// or "" when there is no row; the final false goes to the DAO unchanged.
        /// </summary>
        public string getPedidoProveedorStockMinimo(string strIdSupplier, string strIdShop, string strIdWarehouse)
        {
            DataTable tablaCantidad = obStockDAO.selectPedidoProveedorStockMinimo(strIdSupplier, strIdShop, strIdWarehouse, false);
            string strCantidad = "";
            if (tablaCantidad != null && tablaCantidad.Rows.Count > 0)
            {
                strCantidad = tablaCantidad.Rows[0].ItemArray[0].ToString();
            }
            return strCantidad;
        }

        /// <summary>
        /// Sums stock_available quantity for one product combination with no shop or group filter,
        /// so the rows of every shop and group count.
        /// </summary>
        public string getAvailableStockByShopType(string id_product, string id_combination = "0")
        {
            return this.ejecutaConsultaGenericoCampo<string>("SELECT sum(quantity) FROM " + Properties.Settings.Default.strBDPrefix + "stock_available WHERE id_product = '" + id_product + "' AND id_product_attribute = '" + id_combination + "'");
        }
        
    }
}
