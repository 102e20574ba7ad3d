/*
 * Stores per-product stock limits and a location (stock_minimo, stock_maximo and ubicacion) in the
 * table named by the prefix plus lansato_stock_control, with each row tied to a product, a product
 * attribute and a shop. Unlike the DAOs that return SQL text, insert and update run their
 * statements at once. Errors here are swallowed instead of shown. getControlStock, existeRegistro
 * and update match the shop from Settings.Default.intIdShop, while insert takes the shop id as an
 * argument, so a row inserted for another shop is never found by the lookups.
 */
using System.Data;
using System.Windows;

using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Net.NetworkInformation;

namespace ValvaVan.Model.DAO
{
    class ps_lansato_stock_control : Accesobd
    {
        private static string escapar(object valor)
        {
            return global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Has no try block, so a connection or SQL error propagates to the caller. It returns
        /// false when ejecutarComando returns 0 and true otherwise.
        /// </summary>
        public Boolean create()
        {

            // IF NOT EXISTS lets this run when the table is already there. The table has no unique
            // key over product, attribute and shop, so calling insert twice stores two rows for
            // the same combination.
            string consulta = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "lansato_stock_control` (`id` int(10) unsigned NOT NULL AUTO_INCREMENT, `id_product` int(10) DEFAULT NULL, `id_product_attribute` int(10) DEFAULT NULL, `id_shop` int(10) DEFAULT NULL, `stock_minimo` decimal(10,2) DEFAULT '0.00', `stock_maximo` decimal(10,2) DEFAULT '0.00',  `ubicacion` varchar(255) DEFAULT NULL,  PRIMARY KEY (`id`)) ENGINE=MyISAM AUTO_INCREMENT=8 DEFAULT CHARSET=utf8;";
            this.abrirConexion(false, false);
            Int32 salida = 0;
            salida = this.ejecutarComando(consulta, true);
            this.cerrarConexion();

            if (salida == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the prefixed table exists in Settings.Default.strBD. Any exception
        /// returns false with no message.
        /// </summary>
        public Boolean exists()
        {
            DataTable resulta = new DataTable();
            Boolean result = false;

            try
            {
                this.abrirConexion(false, false);

                resulta = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "lansato_stock_control' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                this.cerrarConexion();

                if (resulta.Rows.Count > 0)
                {
                    result = true;

                    return result;
                }
                return result;

            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Returns a list of three elements: minimum, maximum and location of the first matching
        /// row, in that order. No row, or any error, gives three empty strings, so callers can
        /// always read indexes 0 to 2. The decimals come from the DataRow's ToString, which follows
        /// the current culture, so 5.00 may read 5,00.
        /// </summary>
        public System.Collections.Generic.List<string> getControlStock(string strIdProduct, string strIdCombination)
        {

            DataTable dt = new DataTable();
            try
            {
                this.abrirConexion(false, false);

                dt = this.ejecutarConsulta("select stock_minimo, stock_maximo, ubicacion from `" + Settings.Default.strBDPrefix + "lansato_stock_control` where id_product = '" + escapar(strIdProduct) + "'" +
                    " AND id_product_attribute = '" + escapar(strIdCombination) + "'" +
                    " AND id_shop = '" + Settings.Default.intIdShop + "'", true);
                

                this.cerrarConexion();

                if (dt.Rows.Count > 0)
                {
                    System.Collections.Generic.List<string> lstSaida = new System.Collections.Generic.List<string>();

                    DataRow row = dt.Rows[0];
                    lstSaida.Add(row["stock_minimo"].ToString());
                    lstSaida.Add(row["stock_maximo"].ToString());
                    lstSaida.Add(row["ubicacion"].ToString());

                    return lstSaida;
                }
                return new System.Collections.Generic.List<string> { "", "", "" };
            }
            catch (Exception)
            {
                return new System.Collections.Generic.List<string> { "", "", "" };
            }
          
            
        }

        /// <summary>
        /// Runs the INSERT immediately through ejecutarConsulta. On failure it only closes the
        /// connection, so the caller gets no sign that the row was not written.
        /// </summary>
        public void insert(string strIdProduct, string strIdProductAttribute, string strIdShop, string stockMinimo, string stockMaximo, string ubicacion)
        {
            try
            {
                this.abrirConexion(false, false);

                this.ejecutarConsulta("INSERT INTO `" + Settings.Default.strBDPrefix + "lansato_stock_control` (" +
                    "`id_product`," +
                    "`id_product_attribute`," +
                    "`id_shop`," +
                    "`stock_minimo`," +
                    "`stock_maximo`," +
                    "`ubicacion`) " +
                    "VALUES(" +
                    "'" + escapar(strIdProduct) + "'," +
                    "'" + escapar(strIdProductAttribute) + "'," +
                    "'" + escapar(strIdShop) + "'," +
                    "'" + escapar(stockMinimo) + "'," +
                    "'" + escapar(stockMaximo) + "'," +
                    "'" + escapar(ubicacion) + "');", true);

                this.cerrarConexion();
            }
            catch (Exception)
            {
                this.cerrarConexion();
            }
           
        }

        /// <summary>
        /// Changes the limits and location of the row that matches the product, the attribute and
        /// the shop from settings. If no row matches, nothing changes and no error is raised.
        /// </summary>
        public void update(string strIdProduct, string strIdProductAttribute, string strIdShop, string stockMinimo, string stockMaximo, string ubicacion)
        {
            try
            {
                this.abrirConexion(false, false);

                this.ejecutarConsulta("Update `" + Settings.Default.strBDPrefix + "lansato_stock_control` set " +

                "`stock_minimo` = '" + escapar(stockMinimo) + "'," +
                "`stock_maximo` = '" + escapar(stockMaximo) + "'," +
                "`ubicacion` = '" + escapar(ubicacion) + "'" +



                " where `id_product` = '" + escapar(strIdProduct) + "'" +
                " AND `id_product_attribute` = '" + escapar(strIdProductAttribute) + "'" +
                " AND `id_shop` = '" + Settings.Default.intIdShop + "';", true);

                this.cerrarConexion();
            }
            catch (Exception)
            {
                this.cerrarConexion();
            }

            
        }

        public void delete(String strIdCustomer)
        {
            
        }

        public DataTable select(String strIdCustomer)
        {
            
            return null;
        }
        /// <summary>
        /// Returns true when a row exists for the product, the attribute and the configured shop.
        /// An error also returns false, the same answer as no row.
        /// </summary>
        public Boolean existeRegistro(string strIdProduct, string strIdProductAttribute)
        {
            DataTable dt = new DataTable();
            try
            {
                this.abrirConexion(false, false);

                dt = this.ejecutarConsulta("select stock_minimo, stock_maximo, ubicacion from `" + Settings.Default.strBDPrefix + "lansato_stock_control` where id_product = '" + escapar(strIdProduct) + "'" +
                    " AND id_product_attribute = '" + escapar(strIdProductAttribute) + "'" +
                    " AND id_shop = '" + Settings.Default.intIdShop + "'", true);


                this.cerrarConexion();

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        

        public Boolean BajoMinimo()
        {
            Boolean bajo = false;

            int precio = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<int>("SELECT ");


            return bajo;
        }

    }
}
