/*
 * Reads and writes delivery rows, each one the price a carrier charges in a zone for a price range
 * or a weight range. Every select opens a connection, runs one query and closes it in finally; on
 * error it shows the message and returns null. selectPriceByPrice and selectPriceByWeight find the
 * charge for a given order value or weight by joining the matching range table. insert and update
 * only return SQL text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_deliveryDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "delivery;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Despite the parameter name, strId is compared with id_carrier, so this returns every
        /// delivery row of that carrier across zones and ranges.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "delivery WHERE id_carrier = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Narrows one carrier's rows to a single price range.
        /// </summary>
        public DataTable selectByRangePrice(string strId, string strIdPriceRange)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "delivery WHERE id_carrier = '" + strId + "' AND id_range_price ='" + strIdPriceRange + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Narrows one carrier's rows to a single weight range.
        /// </summary>
        public DataTable selectByRangeWeight(string strId, string strIdWeightRange)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "delivery WHERE id_carrier = '" + strId + "' AND id_range_weight ='" + strIdWeightRange + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectPriceByPrice(string strPrice, string strCarrier, string strZone)
        {
            try
            {
                abrirConexion();
                // The price has its decimal comma turned into a dot and is quoted. Zone and
                // carrier go in unquoted and must be numeric text. The range is half-open,
                // delimiter1 <= price < delimiter2: with ranges 0–50 and 50–100, "50,00" becomes
                // '50.00' and matches only the 50–100 row. The conditions on r also drop delivery
                // rows with no joined range, because comparisons with NULL are never true.
                string strSql = "SELECT d.`price` FROM `" + Settings.Default.strBDPrefix + "delivery` d LEFT JOIN `" + Settings.Default.strBDPrefix + "range_price` r ON d.`id_range_price` = r.`id_range_price` WHERE d.`id_zone` = " + strZone + " AND '" + strPrice.Replace(',','.') + "' >= r.`delimiter1` AND '" + strPrice.Replace(',', '.') + "' < r.`delimiter2` AND d.`id_carrier` = " + strCarrier + " ORDER BY r.`delimiter1` ASC";
                return ejecutarConsulta(strSql, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectPriceByWeight(string strWeight, string strCarrier, string strZone)
        {
            try
            {
                abrirConexion();
                // Here the weight is unquoted and the upper bound is inclusive, so a weight of 5
                // with ranges 0–5 and 5–10 matches both rows. ORDER BY delimiter1 ASC puts the 0–5
                // row first. An empty or non-numeric strWeight makes the SQL invalid and ends in
                // the catch.
                string strSql = "SELECT d.`price` FROM `" + Settings.Default.strBDPrefix + "delivery` d LEFT JOIN `" + Settings.Default.strBDPrefix + "range_weight` r ON d.`id_range_weight` = r.`id_range_weight` WHERE d.`id_zone` = " + strZone + " AND " + strWeight.Replace(',', '.') + " >= r.`delimiter1` AND " + strWeight.Replace(',', '.') + " <= r.`delimiter2` AND d.`id_carrier` = " + strCarrier + " ORDER BY r.`delimiter1` ASC";
                return ejecutarConsulta(strSql, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public string insert(ps_deliveryDTO obNuevo)
        {
            // A null, empty or "0" id becomes the unquoted SQL NULL, and anything else is quoted:
            // Id_shop "0" writes null, Id_shop "1" writes '1'. The next three lines apply the same
            // rule.
            string valId_shop = string.IsNullOrEmpty(obNuevo.Id_shop) || obNuevo.Id_shop == "0" ? "null" : "'" + obNuevo.Id_shop + "'";
            string valId_shop_group = string.IsNullOrEmpty(obNuevo.Id_shop_group) || obNuevo.Id_shop_group == "0" ? "null" : "'" + obNuevo.Id_shop_group + "'";
            string valId_range_price = string.IsNullOrEmpty(obNuevo.Id_range_price) || obNuevo.Id_range_price == "0" ? "null" : "'" + obNuevo.Id_range_price + "'";
            string valId_range_weight = string.IsNullOrEmpty(obNuevo.Id_range_weight) || obNuevo.Id_range_weight == "0" ? "null" : "'" + obNuevo.Id_range_weight + "'";

            // Price must not be null, since Replace is called on it with no try around it. Its
            // comma is turned into a dot, so "4,5" is stored as '4.5'.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "delivery` (`id_shop`,`id_shop_group`,`id_carrier`,`id_range_price`,`id_range_weight`,`id_zone`,`price`) VALUES(" + valId_shop + "," + valId_shop_group + ",'" + obNuevo.Id_carrier + "'," + valId_range_price + "," + valId_range_weight + ",'" + obNuevo.Id_zone + "','" + obNuevo.Price.Replace(',', '.') + "');";
        }


        public string update(ps_deliveryDTO obActualizar)
        {
            // This skips insert's null mapping, so a "0" id is written as '0'; Price still gets
            // the comma-to-dot change.
            return "Update `" + Settings.Default.strBDPrefix + "delivery` set `id_shop`='" + obActualizar.Id_shop + "', `id_shop_group`='" + obActualizar.Id_shop_group + "', `id_carrier`='" + obActualizar.Id_carrier + "', `id_range_price`='" + obActualizar.Id_range_price + "', `id_range_weight`='" + obActualizar.Id_range_weight + "', `id_zone`='" + obActualizar.Id_zone + "', `price`='" + obActualizar.Price.Replace(',', '.') + "'  where `id_delivery`= '" + obActualizar.Id_delivery + "';";
        }

    }
}
