/*
 * Stores one price per product variant in idx_product_attribute_shop, keyed by product and
 * attribute. create builds the table once. Both GetInfo overloads return a stored row or, when
 * none matches, a new DTO filled with the requested values, so the result is never null. Insert
 * upserts the price, and Delete removes rows by attribute id.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Linq;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_product_attribute_shopDAO : Accesobd
    {
        String ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        public bool create()
        {
            try
            {
                // The table is created only when information_schema shows no table with this name
                // in the configured schema. The method returns true whether or not it was created,
                // false with a message box on error, and closes the connection in finally.
                if (this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + "idx_product_attribute_shop' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + ps_ + "idx_product_attribute_shop` "+
                                            "(`id_product` int(10) unsigned NOT NULL DEFAULT '0',"+
                                             "`id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0',"+
                                             "`price` DECIMAL(20,6) NOT NULL, "+
                                             "PRIMARY KEY(id_product,id_product_attribute)) "+
                                            "ENGINE=InnoDB DEFAULT CHARSET = utf8;";
                        
                    abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// This overload also filters on price, so it finds a row only when the stored price equals
        /// the one passed. The decimal is added to the query with current-culture formatting, while
        /// Insert uses the invariant culture. With no match, the DTO returned carries the given
        /// price.
        /// </summary>
        public ps_idx_product_attribute_shopDTO GetInfo(int id_product, int id_product_attribute, decimal price)
        {
            ps_idx_product_attribute_shopDTO ob_idx_product_attribute_shop = new ps_idx_product_attribute_shopDTO();
            ob_idx_product_attribute_shop = View.Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_attribute_shopDTO>("SELECT id_product, id_product_attribute, price from " + ps_ + "idx_product_attribute_shop where  id_product=" + id_product + " and price=" + price + " and id_product_attribute=" + id_product_attribute + " ");
            if (ob_idx_product_attribute_shop == null)
            {
                ob_idx_product_attribute_shop = new ps_idx_product_attribute_shopDTO();
                ob_idx_product_attribute_shop.id_product = id_product;
                ob_idx_product_attribute_shop.id_product_attribute = id_product_attribute;
                ob_idx_product_attribute_shop.price = price;
            }
            return ob_idx_product_attribute_shop;
        }
        /// <summary>
        /// Matches on the two key columns only. If no row exists, the fallback DTO has price 0.
        /// </summary>
        public ps_idx_product_attribute_shopDTO GetInfo(int id_product, int id_product_attribute)
        {
            ps_idx_product_attribute_shopDTO ob_idx_product_attribute_shop = new ps_idx_product_attribute_shopDTO();
            ob_idx_product_attribute_shop = View.Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_attribute_shopDTO>("SELECT id_product, id_product_attribute, price from " + ps_ + "idx_product_attribute_shop where  id_product=" + id_product + " and id_product_attribute=" + id_product_attribute + " ");
            if (ob_idx_product_attribute_shop == null)
            {
                ob_idx_product_attribute_shop = new ps_idx_product_attribute_shopDTO();
                ob_idx_product_attribute_shop.id_product = id_product;
                ob_idx_product_attribute_shop.id_product_attribute = id_product_attribute;
                ob_idx_product_attribute_shop.price = 0;
            }
            return ob_idx_product_attribute_shop;
        }
        public bool Insert(ps_idx_product_attribute_shopDTO obNuevo)
        {
            try
            {
                // The invariant culture always prints the decimal with a dot, e.g. 12.5 becomes
                // '12.5'. ON DUPLICATE KEY UPDATE replaces the price when the product/attribute
                // pair already exists. Any exception returns false.
                ValvaVan.View.Tools.EjecutaConsulta("INSERT INTO " + ps_ + "idx_product_attribute_shop (id_product, id_product_attribute, price) " +
                    "VALUES('" + obNuevo.id_product + "','" + obNuevo.id_product_attribute + "','" + obNuevo.price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "') " +
                    "ON DUPLICATE KEY UPDATE price = '" + obNuevo.price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'");
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool Delete(int id_product_attribute)
        {
            try
            {
                // Filters on the attribute id alone, so rows for that id are removed across all
                // products. An argument of 0 removes every row of products without combinations.
                ValvaVan.View.Tools.EjecutaConsulta("DELETE FROM " + ps_ + "idx_product_attribute_shop WHERE id_product_attribute = " + id_product_attribute + "");
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
