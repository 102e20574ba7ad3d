using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Stock movements (stock_mvt). insert only builds the SQL text; the reads run here. A
    /// movement's warehouse and product come from its stock row.
    /// </summary>
    public class ps_stock_mvtDAO : Accesobd
    {
        private static string ps_ { get { return Settings.Default.strBDPrefix; } }

        private static string numero(string valor) { return SqlTexto.Escapar(valor).Replace(",", "."); }

        /// <summary>pedidoTPV does not change the statement.</summary>
        public string insert(ps_stock_mvtDTO obNuevo, bool pedidoTPV = false)
        {
            return "INSERT INTO `" + ps_ + "stock_mvt` (`id_stock`,`id_order`,`id_supply_order`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`,`price_te`,`last_wa`,`current_wa`,`referer`) VALUES('"
                + SqlTexto.Escapar(obNuevo.Id_stock) + "','" + SqlTexto.Escapar(obNuevo.Id_order) + "','" + SqlTexto.Escapar(obNuevo.Id_supply_order) + "','" + SqlTexto.Escapar(obNuevo.Id_stock_mvt_reason) + "','"
                + SqlTexto.Escapar(obNuevo.Id_employee) + "','" + SqlTexto.Escapar(obNuevo.Employee_lastname) + "','" + SqlTexto.Escapar(obNuevo.Employee_firstname) + "','"
                + numero(obNuevo.Physical_quantity) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "','" + SqlTexto.Escapar(obNuevo.Sign) + "','" + numero(obNuevo.Price_te) + "','"
                + numero(obNuevo.Last_wa) + "','" + numero(obNuevo.Current_wa) + "','" + SqlTexto.Escapar(obNuevo.Referer) + "');";
        }

        /// <summary>
        /// Stock lots (id_stock, price_te) of the product in the warehouse that still hold units: oldest
        /// entry first for FIFO (blFifo true), newest entry first for LIFO.
        /// </summary>
        private static string lotes(bool blFifo)
        {
            return "SELECT s.`id_stock`, s.`price_te` FROM `" + ps_ + "stock` s LEFT JOIN `" + ps_ + "stock_mvt` sm ON sm.`id_stock` = s.`id_stock` AND sm.`sign` = 1 "
                + "WHERE s.`id_product` = :p0 AND s.`id_product_attribute` = :p1 AND s.`id_warehouse` = :p2 AND s.`physical_quantity` > 0 GROUP BY s.`id_stock` "
                + (blFifo ? "ORDER BY MIN(sm.`date_add`) ASC, s.`id_stock` ASC" : "ORDER BY MAX(sm.`date_add`) DESC, s.`id_stock` DESC");
        }

        public DataTable selectForMovement(bool blFifo, string strIdProducto, string strIdCombinacion, string strIdAlmacen)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, lotes(blFifo), strIdProducto, strIdCombinacion, strIdAlmacen);
        }

        /// <summary>Same as selectForMovement on the online database.</summary>
        public DataTable selectForMovementOnline(bool blFifo, string strIdProducto, string strIdCombinacion, string strIdAlmacen)
        {
            abrirConexionOnline();
            return ejecutarConsulta(conexionOnline, lotes(blFifo), strIdProducto, strIdCombinacion, strIdAlmacen);
        }

        /// <summary>
        /// The exits (sign -1) of the order for the product, newest first, taken until their units
        /// reach strCantidad; each carries the warehouse of its stock row.
        /// </summary>
        public List<ps_stock_mvtDTO> getNegativeStockMvts(string id_order, string id_product, string id_product_attribute, string strCantidad)
        {
            abrirConexion();
            DataTable dt = ejecutarConsulta(conexion, "SELECT sm.`id_stock_mvt`, sm.`id_stock`, sm.`id_order`, sm.`id_stock_mvt_reason`, sm.`physical_quantity`, sm.`price_te`, sm.`sign`, sm.`date_add`, s.`id_warehouse` FROM `"
                + ps_ + "stock_mvt` sm INNER JOIN `" + ps_ + "stock` s ON s.`id_stock` = sm.`id_stock` WHERE sm.`sign` = -1 AND sm.`id_order` = :p0 AND s.`id_product` = :p1 AND s.`id_product_attribute` = :p2 ORDER BY sm.`date_add` DESC",
                id_order, id_product, id_product_attribute);
            decimal cantidad, total = 0;
            decimal.TryParse((strCantidad ?? "").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out cantidad);
            List<ps_stock_mvtDTO> lista = new List<ps_stock_mvtDTO>();
            foreach (DataRow r in dt.Rows)
            {
                if (total >= cantidad) break;
                total += Convert.ToDecimal(r["physical_quantity"]);
                lista.Add(new ps_stock_mvtDTO
                {
                    Id_stock_mvt = r["id_stock_mvt"].ToString(),
                    Id_stock = r["id_stock"].ToString(),
                    Id_order = r["id_order"].ToString(),
                    Id_stock_mvt_reason = r["id_stock_mvt_reason"].ToString(),
                    Physical_quantity = r["physical_quantity"].ToString(),
                    Price_te = Convert.ToString(r["price_te"], CultureInfo.InvariantCulture),
                    Sign = r["sign"].ToString(),
                    Date_add = r["date_add"].ToString(),
                    Id_warehouse = r["id_warehouse"].ToString()
                });
            }
            return lista;
        }

        /// <summary>
        /// Movement list for the grids: id_stock_mvt, product_name, warehouse_name, reason (the
        /// reason id, which picks the arrow image), employee, physical_quantity and date_add.
        /// </summary>
        private DataTable resumen(string strJoin, string strWhere, string strLimite, params object[] valores)
        {
            object[] todos = new object[valores.Length + 2];
            todos[0] = Settings.Default.strIdLang;
            todos[1] = Settings.Default.intIdShop;
            valores.CopyTo(todos, 2);
            try
            {
                abrirConexion();
                return ejecutarConsulta(conexion, "SELECT sm.`id_stock_mvt`, pl.`name` AS product_name, w.`name` AS warehouse_name, sm.`id_stock_mvt_reason` AS reason, "
                    + "IFNULL(CONCAT(e.`firstname`, ' ', e.`lastname`), sm.`employee_firstname`) AS employee, sm.`physical_quantity`, sm.`date_add` FROM `" + ps_ + "stock_mvt` sm " + strJoin
                    + " LEFT JOIN `" + ps_ + "stock` s ON s.`id_stock` = sm.`id_stock` LEFT JOIN `" + ps_ + "warehouse` w ON w.`id_warehouse` = s.`id_warehouse`"
                    + " LEFT JOIN `" + ps_ + "product_lang` pl ON pl.`id_product` = s.`id_product` AND pl.`id_lang` = :p0 AND pl.`id_shop` = :p1"
                    + " LEFT JOIN `" + ps_ + "employee` e ON e.`id_employee` = sm.`id_employee` " + strWhere + " ORDER BY sm.`id_stock_mvt` DESC" + strLimite, todos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>strLimite is the row count from the toolbar combo; "Todos" or any non-number lists all.</summary>
        public DataTable selectResume(string strLimite)
        {
            int limite;
            return resumen("", "", int.TryParse(strLimite, out limite) ? " LIMIT " + limite : "");
        }

        public DataTable getStockResumeByProductId(string id_product)
        {
            return resumen("", "WHERE s.`id_product` = :p2", "", id_product);
        }

        /// <summary>The movements tied to a warehouse operation through in_warehouse_movement_associations.</summary>
        public DataTable selectResumeByOperation(string idOperacion)
        {
            return resumen("INNER JOIN `" + ps_ + "in_warehouse_movement_associations` a ON a.`id_stock_movement` = sm.`id_stock_mvt`", "WHERE a.`id_warehouse_master_movement` = :p2", "", idOperacion);
        }
    }
}
