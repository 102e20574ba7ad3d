using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Supplier lead times (in_supplier_alert: days in transit per supplier) and the low-stock
    /// product alerts built from them (in_supplier_alert_product, sent = 1 once the supplier was
    /// asked for the goods).
    /// </summary>
    public class ps_in_supplier_alertDAO : Accesobd
    {
        private static string ps_ { get { return Settings.Default.strBDPrefix; } }

        private DataTable consultar(string strSql, params object[] valores)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, strSql, valores);
        }

        public void create()
        {
            consultar("CREATE TABLE IF NOT EXISTS `" + ps_ + "in_supplier_alert` (`id_supplier_alert` INT(11) NOT NULL AUTO_INCREMENT, `id_supplier` INT(11) NOT NULL DEFAULT 0, "
                + "`tiempo_transito` VARCHAR(255) NOT NULL DEFAULT '', PRIMARY KEY (`id_supplier_alert`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
            consultar("CREATE TABLE IF NOT EXISTS `" + ps_ + "in_supplier_alert_product` (`id_product` INT(11) NOT NULL, `id_product_attribute` INT(11) NOT NULL DEFAULT 0, "
                + "`date_add` DATETIME NOT NULL, `sent` INT(1) NOT NULL DEFAULT 0, `last_date` DATETIME NOT NULL, PRIMARY KEY (`id_product`,`id_product_attribute`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
        }

        public string insert(ps_in_supplier_alertDTO obNuevo)
        {
            return "INSERT INTO `" + ps_ + "in_supplier_alert` (`id_supplier`,`tiempo_transito`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_supplier) + "','" + SqlTexto.Escapar(obNuevo.Tiempo_transito) + "');";
        }

        public string update(ps_in_supplier_alertDTO obActualizar)
        {
            return "UPDATE `" + ps_ + "in_supplier_alert` SET `id_supplier`='" + SqlTexto.Escapar(obActualizar.Id_supplier) + "', `tiempo_transito`='" + SqlTexto.Escapar(obActualizar.Tiempo_transito)
                + "' WHERE `id_supplier_alert`= '" + SqlTexto.Escapar(obActualizar.Id_supplier_alert) + "';";
        }

        /// <summary>The lead time row of a supplier.</summary>
        public DataTable select(string strIdSupplier)
        {
            try
            {
                return consultar("SELECT * FROM `" + ps_ + "in_supplier_alert` WHERE `id_supplier` = :p0", strIdSupplier);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>The lead time of a supplier, or null when it has none.</summary>
        public ps_in_supplier_alertDTO getSupplier(string id_supplier)
        {
            DataTable dt = consultar("SELECT * FROM `" + ps_ + "in_supplier_alert` WHERE `id_supplier` = :p0 LIMIT 1", id_supplier);
            if (dt.Rows.Count == 0) return null;
            return new ps_in_supplier_alertDTO
            {
                Id_supplier_alert = dt.Rows[0]["id_supplier_alert"].ToString(),
                Id_supplier = dt.Rows[0]["id_supplier"].ToString(),
                Tiempo_transito = dt.Rows[0]["tiempo_transito"].ToString()
            };
        }

        /// <summary>Opens an alert for the product; an alert already open only gets its last date renewed.</summary>
        public void insertAlerProduct(string id_product, string id_product_attribute)
        {
            consultar("INSERT INTO `" + ps_ + "in_supplier_alert_product` (`id_product`,`id_product_attribute`,`date_add`,`sent`,`last_date`) VALUES (:p0, :p1, NOW(), 0, NOW()) "
                + "ON DUPLICATE KEY UPDATE `last_date` = NOW()", id_product, id_product_attribute);
        }

        /// <summary>Removes the product's alert when its sent flag equals sent (1: the goods asked for have come).</summary>
        public void cleanAlertProduct(string id_product, string id_product_attribute, int sent)
        {
            consultar("DELETE FROM `" + ps_ + "in_supplier_alert_product` WHERE `id_product` = :p0 AND `id_product_attribute` = :p1 AND `sent` = :p2", id_product, id_product_attribute, sent);
        }

        public void setSupplierSent(int id_product, int id_product_attribute)
        {
            consultar("UPDATE `" + ps_ + "in_supplier_alert_product` SET `sent` = 1, `last_date` = NOW() WHERE `id_product` = :p0 AND `id_product_attribute` = :p1", id_product, id_product_attribute);
        }

        /// <summary>The open alerts with reference and name; estado and yaTraspasado both give the sent flag.</summary>
        public DataTable selectProducts()
        {
            try
            {
                return consultar("SELECT a.`id_product` AS product_id, a.`id_product_attribute` AS product_attribute_id, IF(a.`id_product_attribute` > 0, pa.`reference`, p.`reference`) AS reference, "
                    + "pl.`name`, a.`date_add`, a.`sent` AS estado, a.`sent` AS yaTraspasado, a.`last_date` FROM `" + ps_ + "in_supplier_alert_product` a "
                    + "INNER JOIN `" + ps_ + "product` p ON p.`id_product` = a.`id_product` LEFT JOIN `" + ps_ + "product_attribute` pa ON pa.`id_product_attribute` = a.`id_product_attribute` "
                    + "LEFT JOIN `" + ps_ + "product_lang` pl ON pl.`id_product` = a.`id_product` AND pl.`id_lang` = :p0 AND pl.`id_shop` = :p1 ORDER BY a.`date_add` DESC",
                    Settings.Default.strIdLang, Settings.Default.intIdShop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The check CStock.checkProductAlert makes for one product, for every product with alerts
        /// on (idx_product_extra_info.alert): an alert opens when the units sold in the supplier's
        /// days in transit reach the stock of the current shop.
        /// </summary>
        public void checkAllAlerts()
        {
            consultar("INSERT INTO `" + ps_ + "in_supplier_alert_product` (`id_product`,`id_product_attribute`,`date_add`,`sent`,`last_date`) "
                + "SELECT sa.`id_product`, sa.`id_product_attribute`, NOW(), 0, NOW() FROM `" + ps_ + "stock_available` sa "
                + "INNER JOIN `" + ps_ + "idx_product_extra_info` x ON x.`id_product` = sa.`id_product` AND x.`alert` = 1 "
                + "INNER JOIN `" + ps_ + "product` p ON p.`id_product` = sa.`id_product` LEFT JOIN `" + ps_ + "in_supplier_alert` s ON s.`id_supplier` = p.`id_supplier` "
                + "WHERE sa.`id_shop` = :p0 AND (sa.`id_product_attribute` > 0 OR NOT EXISTS (SELECT 1 FROM `" + ps_ + "product_attribute` pa WHERE pa.`id_product` = sa.`id_product`)) "
                + "AND IF(s.`id_supplier` IS NULL, 0, (SELECT IFNULL(SUM(od.`product_quantity`), 0) FROM `" + ps_ + "order_detail` od INNER JOIN `" + ps_ + "orders` o ON o.`id_order` = od.`id_order` "
                + "WHERE od.`product_id` = sa.`id_product` AND od.`product_attribute_id` = sa.`id_product_attribute` AND o.`date_add` > DATE_SUB(NOW(), INTERVAL s.`tiempo_transito` DAY))) >= sa.`quantity` "
                + "ON DUPLICATE KEY UPDATE `last_date` = NOW()", Settings.Default.intIdShop);
        }
    }
}
