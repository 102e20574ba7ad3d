/*
 * Keeps one price per product in prefix + "idx_product_shop". create makes the table when it is
 * missing. The two GetInfo overloads read a row and fall back to a DTO built from their arguments.
 * Insert writes the price as an upsert keyed on id_product.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_product_shopDAO : Accesobd
    {
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Returns true if the table was found or created. Returns false after showing the error.
        /// </summary>
        public bool create()
        {
            try
            {
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + this.ps_ + "idx_product_shop' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + this.ps_ + "idx_product_shop` (" +
                        "`id_product` int(10) unsigned NOT NULL DEFAULT '0'," +
                        "`price` DECIMAL(20,6) NOT NULL" + "," +
                        "PRIMARY KEY(id_product)" +
                        ") " + "ENGINE=InnoDB DEFAULT CHARSET = utf8" + ";";
                    this.abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Matches on id and price together. With no match it returns the same id and price that
        /// were passed in, so the result looks the same whether or not a row was found.
        /// </summary>
        public ps_idx_product_shopDTO GetInfo(int id_product,decimal price)
        {
            ps_idx_product_shopDTO results = new ps_idx_product_shopDTO();
            results =
            Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_shopDTO>("SELECT id_product,price from " + this.ps_ + "idx_product_shop" +
             " where  id_product="+id_product+ " and price="+ price + " ");
            if (results == null)
            {
                results = new ps_idx_product_shopDTO
                {
                    id_product = id_product,
                    price = price
                };
            }
            return results;
        }
        /// <summary>
        /// A product without a row gets price 0.
        /// </summary>
        public ps_idx_product_shopDTO GetInfo(int id_product)
        {
            ps_idx_product_shopDTO results = new ps_idx_product_shopDTO();
            results =
            Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_shopDTO>("SELECT id_product,price from " + this.ps_ + "idx_product_shop" +
             " where  id_product=" + id_product +" ");
            if (results == null)
            {
                results = new ps_idx_product_shopDTO
                {
                    id_product = id_product,
                    price = 0
                };
            }
            return results;
        }
        /// <summary>
        /// InvariantCulture prints the price with a dot, for example 12.5 becomes "12.5", in both
        /// the VALUES list and the UPDATE part. A repeated id_product overwrites the price. Any
        /// exception returns false.
        /// </summary>
        public bool Insert(ps_idx_product_shopDTO obNuevo)
        {
            try
            {
                Tools.EjecutaConsulta("INSERT INTO " + this.ps_ + "idx_product_shop" +
                   " (id_product,price) VALUES('" +
                obNuevo.id_product + "','" +
                obNuevo.price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "') ON DUPLICATE KEY UPDATE price = " + obNuevo.price.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
