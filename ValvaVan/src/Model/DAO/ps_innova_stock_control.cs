using System;
using System.Collections.Generic;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Minimum and maximum stock and a location per product, combination and shop
    /// (innova_stock_control). Lookups and updates use the current shop; these methods run their
    /// SQL themselves.
    /// </summary>
    public class ps_innova_stock_control : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "innova_stock_control"; } }

        private DataTable consultar(string strSql, params object[] valores)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, strSql, valores);
        }

        public bool create()
        {
            try
            {
                consultar("CREATE TABLE IF NOT EXISTS `" + tabla + "` (`id` int(10) unsigned NOT NULL AUTO_INCREMENT, `id_product` int(10) DEFAULT NULL, `id_product_attribute` int(10) DEFAULT NULL, "
                    + "`id_shop` int(10) DEFAULT NULL, `stock_minimo` decimal(10,2) DEFAULT '0.00', `stock_maximo` decimal(10,2) DEFAULT '0.00', `ubicacion` varchar(255) DEFAULT NULL, PRIMARY KEY (`id`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool exists()
        {
            try
            {
                return consultar("select Table_Name from information_schema.TABLES where Table_Name = :p0 and TABLE_SCHEMA = :p1", tabla, Settings.Default.strBD).Rows.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private DataTable fila(string strIdProduct, string strIdCombination)
        {
            return consultar("SELECT `stock_minimo`, `stock_maximo`, `ubicacion` FROM `" + tabla + "` WHERE `id_product` = :p0 AND `id_product_attribute` = :p1 AND `id_shop` = :p2",
                strIdProduct, strIdCombination, Settings.Default.intIdShop);
        }

        /// <summary>Minimum, maximum and location of the first matching row; three empty strings when there is none or on error.</summary>
        public List<string> getControlStock(string strIdProduct, string strIdCombination)
        {
            try
            {
                DataTable dt = fila(strIdProduct, strIdCombination);
                if (dt.Rows.Count > 0)
                {
                    return new List<string> { dt.Rows[0]["stock_minimo"].ToString(), dt.Rows[0]["stock_maximo"].ToString(), dt.Rows[0]["ubicacion"].ToString() };
                }
            }
            catch (Exception) { }
            return new List<string> { "", "", "" };
        }

        public bool existeRegistro(string strIdProduct, string strIdProductAttribute)
        {
            try
            {
                return fila(strIdProduct, strIdProductAttribute).Rows.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The row is written for strIdShop; errors are dropped.</summary>
        public void insert(string strIdProduct, string strIdProductAttribute, string strIdShop, string stockMinimo, string stockMaximo, string ubicacion)
        {
            try
            {
                consultar("INSERT INTO `" + tabla + "` (`id_product`,`id_product_attribute`,`id_shop`,`stock_minimo`,`stock_maximo`,`ubicacion`) VALUES (:p0, :p1, :p2, :p3, :p4, :p5)",
                    strIdProduct, strIdProductAttribute, strIdShop, numero(stockMinimo), numero(stockMaximo), ubicacion);
            }
            catch (Exception) { }
        }

        /// <summary>Updates the row of the current shop; strIdShop is not used, as in the lookups. Errors are dropped.</summary>
        public void update(string strIdProduct, string strIdProductAttribute, string strIdShop, string stockMinimo, string stockMaximo, string ubicacion)
        {
            try
            {
                consultar("UPDATE `" + tabla + "` SET `stock_minimo` = :p0, `stock_maximo` = :p1, `ubicacion` = :p2 WHERE `id_product` = :p3 AND `id_product_attribute` = :p4 AND `id_shop` = :p5",
                    numero(stockMinimo), numero(stockMaximo), ubicacion, strIdProduct, strIdProductAttribute, Settings.Default.intIdShop);
            }
            catch (Exception) { }
        }

        private static string numero(string valor) { return (valor ?? "").Replace(",", "."); }
    }
}
