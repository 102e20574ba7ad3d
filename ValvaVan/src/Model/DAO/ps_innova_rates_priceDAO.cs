using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;
using ValvaVan.Model.Objects;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for the per-rate price table. Every table name is built from the configured
    /// prefix, so the same code serves any shop prefix.
    /// </summary>
    class ps_innova_rates_priceDAO : Accesobd
    {
        /// <summary>
        /// Create the table in the database if it does not exist
        /// </summary>
        /// <returns></returns>
        public bool create()
        {
            // The primary key is the triple of rate, product and shop, so each shop holds at most
            // one price per rate and product, and a second insert of the same triple fails.
            string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "innova_rates_price` (`id_rate` INT(10) NOT NULL,`id_product` INT(10) NOT NULL,`id_shop` INT(10) NOT NULL,`price`NUMERIC(10,4) NOT NULL,  PRIMARY KEY (`id_rate`,`id_product`,`id_shop`)) ENGINE=MyISAM COLLATE='utf8_general_ci';";

            abrirConexion(false, false);
            // The result is the value returned by ejecutarComando. A return of zero is reported as
            // false, even when IF NOT EXISTS made the statement do nothing because the table
            // already exists.
            int i = ejecutarComando(strCrearTabla, true);
            cerrarConexion();
            if (i == 0)
            {

                return false;

            }
            else
            {

                return true;

            }
        }
        /// <summary>
        /// Check if the table exists or not
        /// </summary>
        /// <returns>bool, if exists return true</returns>
        public bool exists()
        {
            DataTable intResultado = new DataTable();
            bool blIsExist = false;
            try
            {
                abrirConexion(false, false);
                 // The lookup is limited to the configured schema, so a table with the same name
                 // in another database on the server does not count as existing.
                 intResultado = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "innova_rates_price' and TABLE_SCHEMA='" + global::ValvaVan.Properties.Settings.Default.strBD + "'", true);
                cerrarConexion();
                if (intResultado.Rows.Count > 0)
                {
                    blIsExist = true;
                    return blIsExist;
                }
                else
                {

                    return blIsExist;
                }
            }
            catch (Exception)
            {

                // Any error while checking counts as "does not exist", so callers cannot tell a
                // missing table from a failed query.
                return blIsExist;
            }
        }
        /// <summary>
        /// Database query to save prices
        /// </summary>
        /// <param name="idRate" > Rate ID</param>
        /// <param name="idProduct" > Product ID</param>
        /// <param name="idShop" > It ID shop</param>
        /// <param name="price" > Article Price</param>
        /// <returns></returns>
        public string guardaPrecioTarifa(string idRate, string idProduct, string idShop, string price)
        {
            // Only the SQL text is returned and nothing is executed; the caller runs it. Commas
            // are turned into dots so a price written with a decimal comma, as in "12,5", is
            // stored as 12.5. A null price throws here, because ToString is called before any null
            // check.
            return "INSERT INTO " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "innova_rates_price(`id_rate`,`id_product`,`id_shop`,`price`) VALUES ('" + MySqlHelper.EscapeString(idRate ?? "") + "','" + MySqlHelper.EscapeString(idProduct ?? "") + "','" + MySqlHelper.EscapeString(idShop ?? "") + "','" + MySqlHelper.EscapeString(price.ToString().Replace(",", ".")) + "');";
        }
        /// <summary>
        /// Query the rate by the data entered. ID of rate, idproductos and ID Shop.
        /// </summary>
        /// <param name="idRate"> Rate ID</param>
        /// <param name="idProduct"> Product ID</param>
        /// <param name="idShop"> It ID shop</param>
        /// <returns></returns>
        public ps_innova_rates_priceDTO damePrecioTarifa(string idRate, string idProduct, string idShop)
        {
            DataTable intResultado = new DataTable();
            ps_innova_rates_priceDTO obpsTarifa = new ps_innova_rates_priceDTO();
            try
            {
                abrirConexion(false, false);
                intResultado = ejecutarConsulta("SELECT * FROM " + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "innova_rates_price WHERE id_rate = '" + MySqlHelper.EscapeString(idRate ?? "") + "' AND id_product = '" + MySqlHelper.EscapeString(idProduct ?? "") + "' AND id_shop = '" + MySqlHelper.EscapeString(idShop ?? "") + "'", true);

                // Exactly one row is required. With no match, or with more than one, the method
                // returns null.
                if (intResultado.Rows.Count == 1)
                {
                    obpsTarifa.Price = intResultado.Rows[0]["price"].ToString();
                    obpsTarifa.Id_rate = idRate;
                    obpsTarifa.Id_product = idProduct;
                    obpsTarifa.Id_shop = idShop;

                }
                else 
                {
                    obpsTarifa = null;
                }
            }
            catch (Exception)
            {
              obpsTarifa = null;
            }
            cerrarConexion();
            return obpsTarifa; 
        }
        /// <summary>
        /// Gets the price according to the rate to check if it has discount on the article
        /// </summary>
        /// <param name="idRate"> Rate ID</param>
        /// <param name="idProduct"> Product ID</param>
        /// <returns></returns>
        public ps_innova_rates_priceDTO damePrecioArticuloTarifa(string idRate, string idProduct)
        {
            DataTable intResultado = new DataTable();
            ps_innova_rates_priceDTO obpsTarifa = new ps_innova_rates_priceDTO();
            try
            {
                abrirConexion(false, false);
                // Shop is not filtered, so a product priced in two shops under the same rate gives
                // two rows, and the exact-one check then returns null.
                intResultado = ejecutarConsulta("SELECT * FROM " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "innova_rates_price WHERE id_rate = '" + MySqlHelper.EscapeString(idRate ?? "") + "' AND id_product = '" + MySqlHelper.EscapeString(idProduct ?? "") + "'", true);

                if (intResultado.Rows.Count == 1)
                {
                    obpsTarifa.Price = intResultado.Rows[0]["price"].ToString();
                    obpsTarifa.Id_rate = idRate;
                    obpsTarifa.Id_product = idProduct;
                }
                else 
                {
                    obpsTarifa = null;
                }
            }
            catch (Exception)
            {
              obpsTarifa = null;
            }
            cerrarConexion();
            return obpsTarifa; 
        }
        /// <summary>
        /// Remove the link from a product to a rate
        /// </summary>
        /// <param name="idRate"> Ordered by Rate ID </param>
        public void borrarPrecioTarifa(string idRate)
        {
            try
            {
                abrirConexion(false, false);
                string strSql = "DELETE FROM " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "innova_rates_price WHERE id_rate = '" + MySqlHelper.EscapeString(idRate ?? "") + "'";
                // Every row of the rate is removed at once, across all products and shops.
                ejecutarConsulta(strSql, true);
                cerrarConexion();

                // In embedded mode the same DELETE text is also queued with Inserta_deleteLocal,
                // so the statement must stay self-contained. An error is shown here and the caller
                // goes on.
                if (global::ValvaVan.Properties.Settings.Default.blIsEmbedded)
                {

                     
                    sincronizarDAO objsincDAO = new sincronizarDAO();

                    objsincDAO.Inserta_deleteLocal(strSql);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
